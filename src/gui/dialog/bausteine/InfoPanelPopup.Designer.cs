namespace com.mivenia.framework.gui.dialog.bausteine
{
    partial class InfoPanelPopup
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
            this.infoPanel = new System.Windows.Forms.Panel();
            this.modulePanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // infoPanel
            // 
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanel.Height = DlgHeight;
            this.infoPanel.Name = "infoPanel";
            // 
            // modulePanel
            // 
            this.modulePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modulePanel.Name = "modulePanel";
            // 
            // InfoPanelPopup
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.modulePanel);
            this.Controls.Add(this.infoPanel);
            this.Name = "InfoPanelPopup";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
