// --- IMPORTS ---
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace com.mivenia.framework.gui.controls
{
    /// <summary>
    /// CLASS XImagePanel.
    /// </summary>
    public partial class XImagePanel : UserControl
    {
        #region DECLARATIONS

        #region Private fields

        private float _mZoomFactor;                     // Actual zoom factor of the view
        private int _mHOffset;                          // Scroll horizontal offset
        private int _mVOffset;                          // Scroll vertical offset
        private Size _mImageSize;                       // Outer view size
        private Bitmap _mOutImage;                      // Outer image
        private bool _mbDirty;                          // Flag if repaint needed
        private IContainer components;
        private HScrollBar hScrollBar;
        private VScrollBar vScrollBar;
        private InterpolationMode _mInterpolationMode;  // Parameter for drawing
        private bool _mbUseMouseWheelForZoom;           // Flag to control mouse wheel
        private bool _mbAutoToggleMouseWheelFunction;   // Flag to control mouse wheel auto toggling
        private bool _mbKeepZoomSetting;                // Flag if to keep zoom
        private bool _mbAutoFocusFlag;                  // Flag to provide auto focus

        #endregion Private fields

        #endregion DECLARATIONS

        #region CTORS

        /// <summary>
        /// Ctor of XImagePanel
        /// </summary>
        public XImagePanel()
        {
            // Must come first: the ZoomFactor setter below calls AdjustSize, which reads canvas
            // and both scroll bars.
            InitializeComponent();

            // Init fields
            ZoomFactor = 1;
            InterpolationMode = InterpolationMode.Default;

            // Prevent flicker drawing
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        #endregion CTORS

        #region METHODS

        /// <summary>
        /// Paint event
        /// </summary>
        private void PaintCanvas(Graphics lobjGraph)
        {
            // Set up image sizes and scrollbars
            Rectangle srcRect = Utility.GetSourceImageRectangle(OutImage, ClientRectangle, mbtnZoomReal.Checked);
            // Size before zoom; the target below is this divided by the zoom and shifted by the
            // offsets, so at zoom 2 an 800 px width covers 400 px.
            int w = DrawnSize.Width, h = DrawnSize.Height;

            // Set up the drawing mode
            lobjGraph.InterpolationMode = InterpolationMode;

            // Set up the drawing attributes and draw the image using the ImageAttributes class.
            Point[] destinationPoints =
                {
                    new Point(-HOffset, -VOffset),                                              //Destination zone
                    new Point(-HOffset + (int) (w/ZoomFactor), -VOffset),
                    new Point(-HOffset, -VOffset + (int) (h/ZoomFactor))
                };

            if (OutImage != null)
            {
                using (ImageAttributes ia = new ImageAttributes())
                {
                    // Mirrored tiling keeps interpolation at the image borders from blending in
                    // empty pixels.
                    ia.SetWrapMode(WrapMode.TileFlipXY);
                    lobjGraph.DrawImage(OutImage, destinationPoints, srcRect, GraphicsUnit.Pixel, ia);
                }
            }
            _mbDirty = false;
        }

        /// <summary>
        /// Sets the scroll bars from image size, zoom and view size
        /// </summary>
        private void AdjustSize()
        {
            // The canvas, not this control: the docked scroll bars take part of the client area.
            Size view = canvas.ClientSize;
            Size drawn = DrawnSize;

            // Ranges use the size after zoom, as PaintCanvas does; e.g. 800 px at zoom 2 gives a
            // range of 400.
            SetScrollRange(hScrollBar, (int)(drawn.Width / ZoomFactor), view.Width);
            SetScrollRange(vScrollBar, (int)(drawn.Height / ZoomFactor), view.Height);
            // Passes the offsets through ScrollTo again, clamping them to the new range; otherwise
            // they could lie past the end after a zoom or resize.
            HOffset = HOffset;
            VOffset = VOffset;
        }

        /// <summary>
        /// Scroll range of a bar: the drawn size less the view size
        /// </summary>
        private static void SetScrollRange(ScrollBar pBar, int plDrawn, int plView)
        {
            // At least 1: with 0 the last value ScrollTo allows would be Maximum + 1, which the
            // bar rejects.
            pBar.LargeChange = Math.Max(1, plView);
            // The bar's highest reachable value is Maximum - LargeChange + 1; e.g. drawn 1000,
            // view 300 gives Maximum 999 and a top offset of 700.
            pBar.Maximum = Math.Max(0, plDrawn - 1);
            pBar.Enabled = plDrawn > plView;
        }

        /// <summary>
        /// Keeps an offset inside the scroll range, shows it on the bar and repaints
        /// </summary>
        private int ScrollTo(ScrollBar pBar, int plOffset)
        {
            // Min first, then Max: the last reachable value is negative when the image fits, e.g.
            // drawn 200, view 300 gives 199 - 300 + 1 = -100, so 0.
            pBar.Value = Math.Max(0, Math.Min(plOffset, pBar.Maximum - pBar.LargeChange + 1));
            canvas.Invalidate();
            // The offset fields take this clamped value, so they always match the bar.
            return pBar.Value;
        }

        /// <summary>
        /// Moves the offset of the bar that scrolled
        /// </summary>
        private void ScrollChanged(int plOldValue, int plNewValue, ScrollBar pBar)
        {
            if (pBar == hScrollBar)
                HOffset = plNewValue;
            else
                VOffset = plNewValue;
        }

        #endregion METHODS

        #region Events related

        /// <summary>
        /// Mouse hovering in
        /// </summary>
        private void OnCanvasMouseEnter(object sender, EventArgs e)

        {
            // Focuses on hover so wheel events reach the panel without a click.
            if (AutoFocus) Focus();
        }

        /// <summary>
        /// Mouse wheel scrolling
        /// </summary>
        private void OnMouseWheelScroll(object sender, MouseEventArgs e)
        {
            //Get the wheel data
            int delta = (e.Delta > 0 ? 1 : -1) * SystemInformation.MouseWheelScrollLines;

            // delta is plus or minus SystemInformation.MouseWheelScrollLines; e.g. with 3 lines
            // one notch zooms by 1.03 or 0.97, or scrolls 48 px. The match on ModifierKeys is
            // exact, so Ctrl+Shift or Alt do nothing here.
            switch (Control.ModifierKeys)
            {
                case Keys.None:
                    if (UseMouseWheelForZoom)
                        ZoomFactor = ZoomFactor * (1f + delta / 100f);
                    else
                        VOffset = VOffset - (delta * 16);
                    break;
                case Keys.Control:
                    if (UseMouseWheelForZoom)
                        VOffset = VOffset - (delta * 16);
                    else
                        ZoomFactor = ZoomFactor * (1f + delta / 100f);
                    break;
                case Keys.Shift:
                    HOffset = HOffset - (delta * 16);
                    break;
            }

            // Toggles after every wheel event, matched or not, so successive notches alternate
            // zoom and scroll.
            if (AutoToggleMouseWheeFunction)
                UseMouseWheelForZoom = !UseMouseWheelForZoom;

            Focus();
        }

        /// <summary>
        /// Control resizing event - does perform repaint if possible - flag usage!
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            this.AdjustSize();
            this.Invalidate();
        }

        /// <summary>
        /// Scroll event
        /// </summary>
        private void OnScroll(object sender, ScrollEventArgs e)
        {
            this.ScrollChanged(e.OldValue, e.NewValue, (ScrollBar)sender);

            Invalidate();
        }

        /// <summary>
        /// Zoom-real or zoom-fit toggled: AdjustSize repaints the canvas
        /// </summary>
        private void OnZoomModeChanged(object sender, EventArgs e)
        {
            // Only mbtnZoomReal is wired, but both radio buttons share the canvas as parent, so
            // checking Fit unchecks Real and still fires this.
            AdjustSize();
        }

        /// <summary>
        /// Draw on canvas event
        /// </summary>
        private void OnPaintEvent(object sender, PaintEventArgs e)
        {
            PaintCanvas(e.Graphics);
        }

        #endregion Events related

        #region PROPERTIES

        /// <summary>
        /// *NOM* Do auto-focus
        /// </summary>
        public bool AutoFocus
        {
            get { return _mbAutoFocusFlag; }
            set { _mbAutoFocusFlag = value; }
        }

        /// <summary>
        /// *NOM* Zoom factor
        /// </summary>
        public float ZoomFactor
        {
            get { return _mZoomFactor; }

            set
            {
                _mZoomFactor = value;
                // Clamped to 0.1..100; e.g. 0 becomes 0.1, so the divisions by the zoom never
                // divide by zero.
                if (_mZoomFactor < 0.1f) _mZoomFactor = 0.1f;
                if (_mZoomFactor > 100f) _mZoomFactor = 100f;
                AdjustSize();
                Invalidate();
            }
        }

        /// <summary>
        /// *NOM* Canoas size
        /// </summary>
        public Size CanvasSize
        {
            get { return _mImageSize; }

            set
            {
                // value is a copy of the struct, so raising it to 10 x 10 leaves the caller's Size
                // unchanged.
                if (value.Width < 10) value.Width = 10;
                if (value.Height < 10) value.Height = 10;
                _mImageSize = new Size(value.Width, value.Height);
                AdjustSize();
                Invalidate();
            }
        }

        /// <summary>
        /// *NOM* Image
        /// </summary>
        public Bitmap Image
        {
            get { return OutImage; }

            set
            {
                // Only the reference is kept; the bitmap must stay undisposed while it is shown.
                OutImage = value;
                AdjustSize();
                Invalidate();
            }
        }

        /// <summary>
        /// Horizontal scroll offset, kept inside the scroll range
        /// </summary>
        public int HOffset
        {
            get { return _mHOffset; }

            set
            {
                _mHOffset = ScrollTo(hScrollBar, value);
            }
        }

        /// <summary>
        /// Vertical scroll offset, kept inside the scroll range
        /// </summary>
        public int VOffset
        {
            get { return _mVOffset; }

            set
            {
                _mVOffset = ScrollTo(vScrollBar, value);
            }
        }

        private Bitmap OutImage
        {
            get { return _mOutImage; }
            set { _mOutImage = value; }
        }

        /// <summary>
        /// Size the image is drawn at before the zoom: its own size (1:1) or the view size
        /// </summary>
        private Size DrawnSize
        {
            // In Fit mode the whole image is stretched to the canvas size without keeping its
            // aspect ratio, e.g. 800x600 into 400x400.
            get { return OutImage == null ? Size.Empty : mbtnZoomReal.Checked ? OutImage.Size : canvas.ClientSize; }
        }

        /// <summary>
        /// Parameter for drawing
        /// </summary>
        public InterpolationMode InterpolationMode
        {
            get { return _mInterpolationMode; }

            set
            {
                // Repaints only on a real change, and only when the canvas has a size to draw on.
                if (_mInterpolationMode != value)
                {
                    _mInterpolationMode = value;
                    if (canvas.CheckBounds()) canvas.Invalidate();
                }
            }
        }

        /// <summary>
        /// Flag if to use the mouse wheel to zoom or to offset
        /// </summary>
        public bool UseMouseWheelForZoom
        {
            get { return _mbUseMouseWheelForZoom; }  
            set { _mbUseMouseWheelForZoom = value; } 
        }

        /// <summary>
        /// Flag if to auto toggle mouse wheel functionality
        /// </summary>
        public bool AutoToggleMouseWheeFunction
        {
            get { return _mbAutoToggleMouseWheelFunction; }
            set { _mbAutoToggleMouseWheelFunction = value; }
        }

        /// <summary>
        /// Flag if to keep settings of zoom when loading another image
        /// </summary>
        public bool KeepZoomOnLoadImage
        {
            get { return _mbKeepZoomSetting; }
            set
            {
                _mbKeepZoomSetting = value;
                if (_mbKeepZoomSetting)
                {
                    mbtnZoomReal.Visible = false;
                    mbtnZoomFit.Visible = false;
                }
                else
                {
                    mbtnZoomReal.Visible = true;
                    mbtnZoomFit.Visible = true;
                }
            }
        }


        #endregion PROPERTIES
    }    // END CLASS DEFINITION XImagePanel
}        // END NAMESPACE com.mivenia.framework.gui.controls
