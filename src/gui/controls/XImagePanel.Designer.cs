namespace com.mivenia.framework.gui.controls
{
    partial class XImagePanel
    {
        private System.Windows.Forms.PictureBox canvas;
        private System.Windows.Forms.RadioButton mbtnZoomReal;
        private System.Windows.Forms.RadioButton mbtnZoomFit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.canvas = new System.Windows.Forms.PictureBox();
            this.mbtnZoomReal = new System.Windows.Forms.RadioButton();
            this.mbtnZoomFit = new System.Windows.Forms.RadioButton();
            this.canvas.SuspendLayout();
            this.SuspendLayout();
            // 
            // hScrollBar
            // 
            this.hScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            // 
            // vScrollBar
            // 
            this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            // 
            // canvas
            // 
            this.canvas.Controls.Add(this.mbtnZoomReal);
            this.canvas.Controls.Add(this.mbtnZoomFit);
            this.canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas.Name = "canvas";
            this.canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintEvent);
            this.canvas.MouseEnter += new System.EventHandler(this.OnCanvasMouseEnter);
            // 
            // mbtnZoomReal
            // 
            this.mbtnZoomReal.Appearance = System.Windows.Forms.Appearance.Button;
            this.mbtnZoomReal.Location = new System.Drawing.Point(2, 2);
            this.mbtnZoomReal.Name = "mbtnZoomReal";
            this.mbtnZoomReal.Size = new System.Drawing.Size(32, 22);
            this.mbtnZoomReal.Text = "1:1";
            this.mbtnZoomReal.CheckedChanged += new System.EventHandler(this.OnZoomModeChanged);
            // 
            // mbtnZoomFit
            // 
            this.mbtnZoomFit.Appearance = System.Windows.Forms.Appearance.Button;
            this.mbtnZoomFit.Checked = true;
            this.mbtnZoomFit.Location = new System.Drawing.Point(36, 2);
            this.mbtnZoomFit.Name = "mbtnZoomFit";
            this.mbtnZoomFit.Size = new System.Drawing.Size(32, 22);
            this.mbtnZoomFit.Text = "Fit";
            // 
            // XImagePanel
            // 
            this.Controls.Add(this.canvas);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);
            this.Name = "XImagePanel";
            this.Size = new System.Drawing.Size(240, 180);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnMouseWheelScroll);
            this.Resize += new System.EventHandler(this.OnResize);
            this.canvas.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
