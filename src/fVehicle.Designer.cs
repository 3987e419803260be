namespace EvneLio.CandidateList
{
    partial class fVehicle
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
            this.npFormVehicle = new PureComponents.NicePanel.NicePanel();
            this.lVehicleType = new System.Windows.Forms.Label();
            this.tbVehicleType = new System.Windows.Forms.TextBox();
            this.lVehicleRZ = new System.Windows.Forms.Label();
            this.tbVehicleRZ = new System.Windows.Forms.TextBox();
            this.sbSave = new DotNetSkin.SkinControls.SkinButton();
            this.sbCancel = new DotNetSkin.SkinControls.SkinButton();
            this.npFormVehicle.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormVehicle
            // 
            this.npFormVehicle.BackColor = System.Drawing.Color.Transparent;
            this.npFormVehicle.Controls.Add(this.lVehicleType);
            this.npFormVehicle.Controls.Add(this.tbVehicleType);
            this.npFormVehicle.Controls.Add(this.lVehicleRZ);
            this.npFormVehicle.Controls.Add(this.tbVehicleRZ);
            this.npFormVehicle.Controls.Add(this.sbSave);
            this.npFormVehicle.Controls.Add(this.sbCancel);
            this.npFormVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.npFormVehicle.FooterVisible = false;
            this.npFormVehicle.HeaderText = "Vozidlo";
            this.npFormVehicle.HeaderVisible = false;
            this.npFormVehicle.Name = "npFormVehicle";
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            panelStyle1.ContainerStyle = containerStyle1;
            this.npFormVehicle.Style = panelStyle1;
            this.npFormVehicle.TabStop = false;
            // 
            // lVehicleType
            // 
            this.lVehicleType.AutoSize = true;
            this.lVehicleType.Location = new System.Drawing.Point(20, 24);
            this.lVehicleType.Name = "lVehicleType";
            this.lVehicleType.Text = "Tovární značka a typ :";
            // 
            // tbVehicleType
            // 
            this.tbVehicleType.Location = new System.Drawing.Point(170, 20);
            this.tbVehicleType.MaxLength = 100;
            this.tbVehicleType.Name = "tbVehicleType";
            this.tbVehicleType.Size = new System.Drawing.Size(210, 21);
            this.tbVehicleType.TabIndex = 0;
            // 
            // lVehicleRZ
            // 
            this.lVehicleRZ.AutoSize = true;
            this.lVehicleRZ.Location = new System.Drawing.Point(20, 58);
            this.lVehicleRZ.Name = "lVehicleRZ";
            this.lVehicleRZ.Text = "RZ vozidla :";
            // 
            // tbVehicleRZ
            // 
            this.tbVehicleRZ.Location = new System.Drawing.Point(170, 54);
            this.tbVehicleRZ.MaxLength = 20;
            this.tbVehicleRZ.Name = "tbVehicleRZ";
            this.tbVehicleRZ.Size = new System.Drawing.Size(110, 21);
            this.tbVehicleRZ.TabIndex = 1;
            // 
            // sbSave
            // 
            this.sbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSave.Image = global::EvneLio.CandidateList.Properties.Resources.ok;
            this.sbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSave.Location = new System.Drawing.Point(285, 92);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(95, 51);
            this.sbSave.TabIndex = 2;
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
            this.sbCancel.Location = new System.Drawing.Point(185, 92);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(95, 51);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "Storno";
            this.sbCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // fVehicle
            // 
            this.AcceptButton = this.sbSave;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(400, 156);
            this.Controls.Add(this.npFormVehicle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fVehicle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vozidlo";
            this.npFormVehicle.ResumeLayout(false);
            this.npFormVehicle.PerformLayout();
            this.ResumeLayout(false);
        }

        private PureComponents.NicePanel.NicePanel npFormVehicle;
        private System.Windows.Forms.Label lVehicleType;
        private System.Windows.Forms.TextBox tbVehicleType;
        private System.Windows.Forms.Label lVehicleRZ;
        private System.Windows.Forms.TextBox tbVehicleRZ;
        private DotNetSkin.SkinControls.SkinButton sbSave;
        private DotNetSkin.SkinControls.SkinButton sbCancel;
    }
}
