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
            // Flat style with a zero border width drops the button frame.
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
        /// The part of the image to draw: the whole image, drawn at its own size (1:1) or at the view size; empty without an image.
        /// </summary>
        public static Rectangle GetSourceImageRectangle(Image pImage, Rectangle pView, bool pbZoomReal)
        {
            if (pImage == null)
                return Rectangle.Empty;

            // The source is always the whole image; e.g. an 800x600 image gives (0, 0, 800, 600).
            return new Rectangle(Point.Empty, pImage.Size);
        }

        /// <summary>
        /// Whether the control has a size that can be drawn on.
        /// </summary>
        public static bool CheckBounds(this Control pControl)
        {
            // A zero width or height, e.g. while minimised, leaves nothing to draw on.
            return pControl.Width > 0 && pControl.Height > 0;
        }
    }
}
