namespace EvneLio.CandidateList
{
    partial class fSettings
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
            this.npFormSettings = new PureComponents.NicePanel.NicePanel();
            this.lLoginKey = new System.Windows.Forms.Label();
            this.tbLoginKey = new System.Windows.Forms.TextBox();
            this.lUrl = new System.Windows.Forms.Label();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.lUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.sbSave = new DotNetSkin.SkinControls.SkinButton();
            this.sbCancel = new DotNetSkin.SkinControls.SkinButton();
            this.npFormSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormSettings
            // 
            this.npFormSettings.BackColor = System.Drawing.Color.Transparent;
            this.npFormSettings.Controls.Add(this.lLoginKey);
            this.npFormSettings.Controls.Add(this.tbLoginKey);
            this.npFormSettings.Controls.Add(this.lUrl);
            this.npFormSettings.Controls.Add(this.tbUrl);
            this.npFormSettings.Controls.Add(this.lUserName);
            this.npFormSettings.Controls.Add(this.tbUserName);
            this.npFormSettings.Controls.Add(this.lPassword);
            this.npFormSettings.Controls.Add(this.tbPassword);
            this.npFormSettings.Controls.Add(this.sbSave);
            this.npFormSettings.Controls.Add(this.sbCancel);
            this.npFormSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.npFormSettings.FooterVisible = false;
            this.npFormSettings.HeaderText = "Nastavení připojení";
            this.npFormSettings.HeaderVisible = false;
            this.npFormSettings.Name = "npFormSettings";
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            panelStyle1.ContainerStyle = containerStyle1;
            this.npFormSettings.Style = panelStyle1;
            this.npFormSettings.TabStop = false;
            // 
            // lLoginKey
            // 
            this.lLoginKey.AutoSize = true;
            this.lLoginKey.Location = new System.Drawing.Point(20, 24);
            this.lLoginKey.Name = "lLoginKey";
            this.lLoginKey.Text = "Přihlašovací klíč :";
            // 
            // tbLoginKey
            // 
            this.tbLoginKey.Location = new System.Drawing.Point(170, 20);
            this.tbLoginKey.Name = "tbLoginKey";
            this.tbLoginKey.Size = new System.Drawing.Size(210, 21);
            this.tbLoginKey.TabIndex = 0;
            // 
            // lUrl
            // 
            this.lUrl.AutoSize = true;
            this.lUrl.Location = new System.Drawing.Point(20, 58);
            this.lUrl.Name = "lUrl";
            this.lUrl.Text = "Adresa služby (URL) :";
            // 
            // tbUrl
            // 
            this.tbUrl.Location = new System.Drawing.Point(170, 54);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(210, 21);
            this.tbUrl.TabIndex = 1;
            // 
            // lUserName
            // 
            this.lUserName.AutoSize = true;
            this.lUserName.Location = new System.Drawing.Point(20, 92);
            this.lUserName.Name = "lUserName";
            this.lUserName.Text = "Uživatel proxy :";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(170, 88);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(210, 21);
            this.tbUserName.TabIndex = 2;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(20, 126);
            this.lPassword.Name = "lPassword";
            this.lPassword.Text = "Heslo proxy :";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(170, 122);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(210, 21);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // sbSave
            // 
            this.sbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSave.Image = global::EvneLio.CandidateList.Properties.Resources.ok;
            this.sbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSave.Location = new System.Drawing.Point(285, 160);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(95, 51);
            this.sbSave.TabIndex = 4;
            this.sbSave.Text = "OK";
            this.sbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.CausesValidation = false;
            this.sbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbCancel.Image = global::EvneLio.CandidateList.Properties.Resources.back;
            this.sbCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbCancel.Location = new System.Drawing.Point(185, 160);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(95, 51);
            this.sbCancel.TabIndex = 5;
            this.sbCancel.Text = "Storno";
            this.sbCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // fSettings
            // 
            this.AcceptButton = this.sbSave;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(400, 224);
            this.Controls.Add(this.npFormSettings);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavení připojení";
            this.npFormSettings.ResumeLayout(false);
            this.npFormSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private PureComponents.NicePanel.NicePanel npFormSettings;
        private System.Windows.Forms.Label lLoginKey;
        private System.Windows.Forms.TextBox tbLoginKey;
        private System.Windows.Forms.Label lUrl;
        private System.Windows.Forms.TextBox tbUrl;
        private System.Windows.Forms.Label lUserName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private DotNetSkin.SkinControls.SkinButton sbSave;
        private DotNetSkin.SkinControls.SkinButton sbCancel;
    }
}
