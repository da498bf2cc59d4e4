using System.Drawing;
using System.Windows.Forms;
using com.mivenia.framework.common.services.interfaces;

namespace com.mivenia.framework.gui.controls
{
    /// <summary>
    /// A button that shows only its image (or text), without a frame.
    /// </summary>
    public class FramelessImageButton : Button
    {
        public FramelessImageButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }
    }

    /// <summary>
    /// The error provider of a dialog.
    /// </summary>
    public class MiveniaErrorProvider : ErrorProvider, IMiveniaErrorProvider
    {
        /// <summary>
        /// The top of the part of the dialog that shows the errors.
        /// </summary>
        public int ErrorsSplit { get; set; }
    }

    public static class Utility
    {
        /// <summary>
        /// The part of the image to draw: the 1:1 part of the view size, or the whole image; empty without an image.
        /// </summary>
        public static Rectangle GetSourceImageRectangle(Image pImage, Rectangle pView, bool pbZoomReal)
        {
            if (pImage == null)
                return Rectangle.Empty;

            return pbZoomReal ? new Rectangle(Point.Empty, pView.Size) : new Rectangle(Point.Empty, pImage.Size);
        }

        /// <summary>
        /// Whether the control has a size that can be drawn on.
        /// </summary>
        public static bool CheckBounds(this Control pControl)
        {
            return pControl.Width > 0 && pControl.Height > 0;
        }
    }
}
