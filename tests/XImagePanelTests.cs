/*
 * Checks the XImagePanel image viewer by painting its inner PictureBox to a bitmap and reading
 * single pixels. Picture draws three colored bands at known x positions, so a pixel's color tells
 * which picture column appears at a screen position under a given zoom and offset. ShowOn sizes
 * the panel and picks nearest-neighbor sampling so band edges stay sharp. It then shows the form
 * and pumps messages before any pixel is read. Other tests check that offsets, zoom factor and
 * canvas size are held within bounds.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using com.mivenia.framework.gui.controls;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class XImagePanelTests
    {
        /// <summary>
        /// 400 x 400: red left of x = 50, blue from there on, lime from x = 390.
        /// </summary>
        private static Bitmap Picture()
        {
            var picture = new Bitmap(400, 400);
            using (var graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.Blue);
                graphics.FillRectangle(Brushes.Red, 0, 0, 50, 400);
                graphics.FillRectangle(Brushes.Lime, 390, 0, 10, 400);
            }
            return picture;
        }

        private static PictureBox Canvas(XImagePanel panel)
        {
            // The panel must hold exactly one PictureBox, the canvas that paints the image.
            return panel.Controls.OfType<PictureBox>().Single();
        }

        /// <summary>
        /// A pixel of what the canvas paints.
        /// </summary>
        private static Color PixelAt(XImagePanel panel, int x, int y)
        {
            var canvas = Canvas(panel);
            using (var shot = new Bitmap(canvas.Width, canvas.Height))
            {
                // DrawToBitmap renders the canvas into a bitmap of the canvas's own size, so x and
                // y are canvas coordinates.
                canvas.DrawToBitmap(shot, new Rectangle(0, 0, canvas.Width, canvas.Height));
                return shot.GetPixel(x, y);
            }
        }

        private static void ShowOn(Form form, XImagePanel panel)
        {
            panel.Size = new Size(240, 180);
            panel.InterpolationMode = InterpolationMode.NearestNeighbor;
            form.Controls.Add(panel);
            form.Show();
            // Pumping messages lets layout and the first paint finish before pixels are read.
            Application.DoEvents();
        }

        [Fact]
        public void ShowsThePictureFittedAndScrollsItOneToOne()
        {
            using (var form = new Form())
            {
                var panel = new XImagePanel();
                ShowOn(form, panel);
                panel.Image = Picture();

                // zoom-fit: the whole picture fills the view, its red eighth on the left
                Assert.Equal(Color.Red.ToArgb(), PixelAt(panel, 10, 100).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), PixelAt(panel, 100, 100).ToArgb());
                // In zoom-fit the 400-wide picture spans the view width, so the view's last column
                // falls in the lime band from x = 390.
                int view = Canvas(panel).ClientSize.Width;
                Assert.Equal(Color.Lime.ToArgb(), PixelAt(panel, view - 1, 100).ToArgb());

                // zoom-real, magnified two times: picture x = (screen x + offset) / 2
                Canvas(panel).Controls.OfType<RadioButton>().First(b => b.Name == "mbtnZoomReal").Checked = true;
                // Factor 0.5 magnifies two times, so with offset 0 screen x 80 shows picture x 40,
                // inside the red band below 50.
                panel.ZoomFactor = 0.5f;
                Assert.Equal(Color.Red.ToArgb(), PixelAt(panel, 80, 100).ToArgb());

                var bar = panel.Controls.OfType<HScrollBar>().Single();
                // A thumb-position scroll to 40 is raised through the protected OnScroll, as a
                // drag would be, and the panel takes it as its horizontal offset.
                TestSupport.Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 40, ScrollOrientation.HorizontalScroll));

                Assert.Equal(40, panel.HOffset);
                Assert.Equal(40, bar.Value);
                // Now picture x = (80 + 40) / 2 = 60, past 50, so the pixel is blue.
                Assert.Equal(Color.Blue.ToArgb(), PixelAt(panel, 80, 100).ToArgb());

                // zoom-real at zoom one: the picture is wider than the view, its right edge is reached by scrolling
                panel.ZoomFactor = 1;
                panel.HOffset = 10000;
                // The offset is clamped to picture width minus view width, which leaves the view's
                // last column on picture x 399, in the lime band.
                Assert.Equal(400 - view, panel.HOffset);
                Assert.Equal(Color.Lime.ToArgb(), PixelAt(panel, view - 1, 100).ToArgb());
            }
        }

        [Fact]
        public void OffsetsStayInsideTheDrawnPicture()
        {
            using (var form = new Form())
            {
                var panel = new XImagePanel();
                ShowOn(form, panel);

                panel.HOffset = 50;
                // Without an image there is nothing to scroll, so the offset is clamped to 0.
                Assert.Equal(0, panel.HOffset);

                panel.Image = Picture();
                panel.ZoomFactor = 0.5f;
                int view = Canvas(panel).ClientSize.Width;

                panel.HOffset = 10000;
                // After ZoomFactor 0.5 the expected maximum is 2 * view - view. The drawn picture
                // therefore counts as twice the view's width, and the offset stops where its right
                // edge meets the view's.
                Assert.Equal(2 * view - view, panel.HOffset);

                panel.VOffset = -5;
                // Negative offsets are clamped to 0.
                Assert.Equal(0, panel.VOffset);
            }
        }

        [Fact]
        public void ZoomAndCanvasSizeKeepTheirBounds()
        {
            using (var panel = new XImagePanel())
            {
                panel.ZoomFactor = 0.01f;
                // Zoom factors are held between 0.1 and 100, and values outside that range are
                // clamped rather than rejected.
                Assert.Equal(0.1f, panel.ZoomFactor);

                panel.ZoomFactor = 1000f;
                Assert.Equal(100f, panel.ZoomFactor);

                panel.CanvasSize = new Size(1, 50);
                // A canvas width below 10 is raised to 10, while the height of 50 is kept.
                Assert.Equal(new Size(10, 50), panel.CanvasSize);
            }
        }
    }
}
