namespace com.mivenia.framework.gui.message
{
	partial class DlgProgress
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
			this.components = new System.ComponentModel.Container();
			this.labelMessage = new System.Windows.Forms.Label();
			this.labelStep = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.labelPercent = new System.Windows.Forms.Label();
			this.labelTime = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 9);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(360, 20);
			// 
			// labelStep
			// 
			this.labelStep.Location = new System.Drawing.Point(12, 32);
			this.labelStep.Name = "labelStep";
			this.labelStep.Size = new System.Drawing.Size(360, 20);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 56);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(310, 20);
			// 
			// labelPercent
			// 
			this.labelPercent.Location = new System.Drawing.Point(328, 56);
			this.labelPercent.Name = "labelPercent";
			this.labelPercent.Size = new System.Drawing.Size(44, 20);
			// 
			// labelTime
			// 
			this.labelTime.Location = new System.Drawing.Point(12, 84);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(200, 20);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(297, 82);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.Text = "Cancel";
			// 
			// DlgProgress
			// 
			this.ClientSize = new System.Drawing.Size(384, 116);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelStep);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.labelPercent);
			this.Controls.Add(this.labelTime);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DlgProgress";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
