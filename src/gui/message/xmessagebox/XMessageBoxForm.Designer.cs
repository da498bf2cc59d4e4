namespace com.mivenia.framework.gui.message.xmessagebox
{
	partial class XMessageBoxForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.richMessageBox = new com.mivenia.framework.gui.message.xmessagebox.XRichMessageBox();
			this.SuspendLayout();
			// 
			// richMessageBox
			// 
			this.richMessageBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richMessageBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richMessageBox.Name = "richMessageBox";
			this.richMessageBox.ReadOnly = true;
			// 
			// XMessageBoxForm
			// 
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.Controls.Add(this.richMessageBox);
			this.Name = "XMessageBoxForm";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
