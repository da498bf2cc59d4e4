using System.Windows.Forms;

namespace com.mivenia.framework.gui.controls.helper
{
    public interface ITooltipControl
    {
    }

    public interface ISyntaxErrorProvider
    {
    }

    /// <summary>
    /// A control that stands for a frameless image button: its name, text and bounds.
    /// </summary>
    public class WinFormsControlAdapter : Control
    {
        public WinFormsControlAdapter(FramelessImageButton pButton) : base(pButton.Text, pButton.Left, pButton.Top, pButton.Width, pButton.Height)
        {
            Name = pButton.Name;
        }
    }
}
