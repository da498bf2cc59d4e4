using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog
{
    public static class ControlDirtyExtensions
    {
        /// <summary>
        /// A control is dirty where it is a dirty dialog or holds one.
        /// </summary>
        public static bool IsDirty(this Control pControl)
        {
            var dialog = pControl as DialogBase;
            if (dialog != null)
                return dialog.IsDirty;

            foreach (Control child in pControl.Controls)
            {
                if (child.IsDirty())
                    return true;
            }

            return false;
        }
    }
}
