namespace EvneLio.CandidateList
{
    partial class fProgress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            this.npFormProgress = new PureComponents.NicePanel.NicePanel();
            this.pbFiller = new System.Windows.Forms.PictureBox();
            this.lText = new System.Windows.Forms.Label();
            this.npFormProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormProgress
            // 
            this.npFormProgress.BackColor = System.Drawing.Color.Transparent;
            this.npFormProgress.Controls.Add(this.lText);
            this.npFormProgress.Controls.Add(this.pbFiller);
            this.npFormProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.npFormProgress.FooterVisible = false;
            this.npFormProgress.HeaderVisible = false;
            this.npFormProgress.Name = "npFormProgress";
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            panelStyle1.ContainerStyle = containerStyle1;
            this.npFormProgress.Style = panelStyle1;
            this.npFormProgress.TabStop = false;
            // 
            // pbFiller
            // 
            this.pbFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbFiller.Image = global::EvneLio.CandidateList.Properties.Resources.ProgressFiller;
            this.pbFiller.Name = "pbFiller";
            this.pbFiller.Size = new System.Drawing.Size(320, 24);
            this.pbFiller.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // lText
            // 
            this.lText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lText.Name = "lText";
            this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fProgress
            // 
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.ControlBox = false;
            this.Controls.Add(this.npFormProgress);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Probíhá zpracování";
            this.TopMost = true;
            this.npFormProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PureComponents.NicePanel.NicePanel npFormProgress;
        private System.Windows.Forms.PictureBox pbFiller;
        private System.Windows.Forms.Label lText;
    }
}
