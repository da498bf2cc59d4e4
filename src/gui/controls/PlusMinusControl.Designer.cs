namespace com.mivenia.framework.gui.controls
{
    partial class PlusMinusControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mbtnPlus = new com.mivenia.framework.gui.controls.FramelessImageButton();
            this.mbtnMinus = new com.mivenia.framework.gui.controls.FramelessImageButton();
            this.SuspendLayout();
            // 
            // mbtnPlus
            // 
            this.mbtnPlus.Location = new System.Drawing.Point(0, 0);
            this.mbtnPlus.Name = "mbtnPlus";
            this.mbtnPlus.Size = new System.Drawing.Size(24, 24);
            this.mbtnPlus.Text = "+";
            this.mbtnPlus.Click += new System.EventHandler(this.OnPlusClick);
            // 
            // mbtnMinus
            // 
            this.mbtnMinus.Location = new System.Drawing.Point(24, 0);
            this.mbtnMinus.Name = "mbtnMinus";
            this.mbtnMinus.Size = new System.Drawing.Size(24, 24);
            this.mbtnMinus.Text = "-";
            this.mbtnMinus.Click += new System.EventHandler(this.OnMinusClick);
            // 
            // PlusMinusControl
            // 
            this.Controls.Add(this.mbtnPlus);
            this.Controls.Add(this.mbtnMinus);
            this.Name = "PlusMinusControl";
            this.Size = new System.Drawing.Size(48, 24);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
