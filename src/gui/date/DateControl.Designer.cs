namespace com.mivenia.framework.gui.date
{
    partial class DateControl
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
            this.gbDateTimeGroup = new System.Windows.Forms.Panel();
            this.TxtDate = new System.Windows.Forms.TextBox();
            this.DtpDate = new com.mivenia.framework.gui.date.DatePicker();
            this.gbDateTimeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDateTimeGroup
            // 
            this.gbDateTimeGroup.Controls.Add(this.DtpDate);
            this.gbDateTimeGroup.Controls.Add(this.TxtDate);
            this.gbDateTimeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDateTimeGroup.Name = "gbDateTimeGroup";
            // 
            // TxtDate
            // 
            this.TxtDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.TxtDate.Width = 80;
            this.TxtDate.Name = "TxtDate";
            this.TxtDate.ReadOnly = true;
            // 
            // DtpDate
            // 
            this.DtpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtpDate.Name = "DtpDate";
            this.DtpDate.SelectedDateChanged += new System.Action<System.DateTime>(this.OnSelectedDateChanged);
            // 
            // DateControl
            // 
            this.Controls.Add(this.gbDateTimeGroup);
            this.Name = "DateControl";
            this.Size = new System.Drawing.Size(160, 22);
            this.gbDateTimeGroup.ResumeLayout(false);
            this.gbDateTimeGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
