namespace EvneLio.CandidateList
{
    partial class fLicenseForm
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
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.npFormSelectSchool = new PureComponents.NicePanel.NicePanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.clbLicenses = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbStorno = new DotNetSkin.SkinControls.SkinButton();
            this.sbSelect = new DotNetSkin.SkinControls.SkinButton();
            this.npFormSelectSchool.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormSelectSchool
            // 
            this.npFormSelectSchool.BackColor = System.Drawing.Color.Transparent;
            this.npFormSelectSchool.CloseButton = true;
            this.npFormSelectSchool.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            containerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)33;
            containerImage1.Image = null;
            containerImage1.Size = (PureComponents.NicePanel.ContainerImageSize)0;
            containerImage1.Transparency = 50;
            this.npFormSelectSchool.ContainerImage = containerImage1;
            this.npFormSelectSchool.ContextMenuButton = false;
            this.npFormSelectSchool.Controls.Add(this.panel3);
            this.npFormSelectSchool.Controls.Add(this.panel2);
            this.npFormSelectSchool.Controls.Add(this.panel1);
            this.npFormSelectSchool.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)0;
            headerImage1.Image = null;
            this.npFormSelectSchool.FooterImage = headerImage1;
            this.npFormSelectSchool.FooterText = "";
            this.npFormSelectSchool.FooterVisible = false;
            this.npFormSelectSchool.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = (PureComponents.NicePanel.ImageClipArt)33;
            headerImage2.Image = null;
            this.npFormSelectSchool.HeaderImage = headerImage2;
            this.npFormSelectSchool.HeaderText = "Oprávnění";
            this.npFormSelectSchool.HeaderVisible = false;
            this.npFormSelectSchool.IsExpanded = true;
            this.npFormSelectSchool.Location = new System.Drawing.Point(0, 0);
            this.npFormSelectSchool.MinimizeButton = true;
            this.npFormSelectSchool.MouseMoveTarget = (PureComponents.NicePanel.MouseMoveTarget)2;
            this.npFormSelectSchool.Name = "npFormSelectSchool";
            this.npFormSelectSchool.OriginalFooterVisible = false;
            this.npFormSelectSchool.OriginalHeight = 0;
            this.npFormSelectSchool.Resizable = false;
            this.npFormSelectSchool.Size = new System.Drawing.Size(327, 457);
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(142, 179, 231);
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.BorderStyle = (PureComponents.NicePanel.BorderStyle)2;
            containerStyle1.CaptionAlign = (PureComponents.NicePanel.CaptionAlign)0;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.FillStyle = (PureComponents.NicePanel.FillStyle)4;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            containerStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            containerStyle1.Shape = (PureComponents.NicePanel.Shape)0;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(9, 42, 127);
            panelHeaderStyle1.ButtonColor = System.Drawing.Color.FromArgb(172, 191, 227);
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(102, 145, 215);
            panelHeaderStyle1.FillStyle = (PureComponents.NicePanel.FillStyle)2;
            panelHeaderStyle1.FlashBackColor = System.Drawing.Color.FromArgb(243, 122, 1);
            panelHeaderStyle1.FlashFadeColor = System.Drawing.Color.FromArgb(255, 215, 159);
            panelHeaderStyle1.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(169, 198, 237);
            panelHeaderStyle1.Size = (PureComponents.NicePanel.PanelHeaderSize)16;
            panelHeaderStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(102, 145, 215);
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(172, 191, 227);
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(9, 42, 127);
            panelHeaderStyle2.FillStyle = (PureComponents.NicePanel.FillStyle)1;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(243, 122, 1);
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(255, 215, 159);
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(215, 230, 251);
            panelHeaderStyle2.Size = (PureComponents.NicePanel.PanelHeaderSize)24;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.npFormSelectSchool.Style = panelStyle1;
            this.npFormSelectSchool.TabIndex = 3;
            this.npFormSelectSchool.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.clbLicenses);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 36);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.panel3.Size = new System.Drawing.Size(327, 353);
            this.panel3.TabIndex = 27;
            // 
            // clbLicenses
            // 
            this.clbLicenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbLicenses.CheckOnClick = true;
            this.clbLicenses.ColumnWidth = 100;
            this.clbLicenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbLicenses.FormattingEnabled = true;
            this.clbLicenses.Location = new System.Drawing.Point(10, 4);
            this.clbLicenses.MultiColumn = true;
            this.clbLicenses.Name = "clbLicenses";
            this.clbLicenses.Size = new System.Drawing.Size(307, 345);
            this.clbLicenses.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lHeader);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(327, 36);
            this.panel2.TabIndex = 25;
            // 
            // lHeader
            // 
            this.lHeader.AutoSize = true;
            this.lHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lHeader.Location = new System.Drawing.Point(14, 10);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(64, 17);
            this.lHeader.TabIndex = 23;
            this.lHeader.Text = "Hlavička";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbStorno);
            this.panel1.Controls.Add(this.sbSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 389);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 68);
            this.panel1.TabIndex = 24;
            // 
            // sbStorno
            // 
            this.sbStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStorno.CausesValidation = false;
            this.sbStorno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbStorno.Image = global::EvneLio.CandidateList.Properties.Resources.back;
            this.sbStorno.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbStorno.Location = new System.Drawing.Point(116, 10);
            this.sbStorno.Name = "sbStorno";
            this.sbStorno.Size = new System.Drawing.Size(95, 51);
            this.sbStorno.TabIndex = 4;
            this.sbStorno.Text = "Zpět";
            this.sbStorno.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbStorno.UseVisualStyleBackColor = true;
            this.sbStorno.Click += new System.EventHandler(this.sbStorno_Click);
            // 
            // sbSelect
            // 
            this.sbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSelect.Image = global::EvneLio.CandidateList.Properties.Resources.select;
            this.sbSelect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSelect.Location = new System.Drawing.Point(220, 10);
            this.sbSelect.Name = "sbSelect";
            this.sbSelect.Size = new System.Drawing.Size(95, 51);
            this.sbSelect.TabIndex = 3;
            this.sbSelect.Text = "Nastavit";
            this.sbSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbSelect.UseVisualStyleBackColor = true;
            this.sbSelect.Click += new System.EventHandler(this.sbSelect_Click);
            // 
            // fLicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 457);
            this.Controls.Add(this.npFormSelectSchool);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fLicenseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oprávnění";
            this.Load += new System.EventHandler(this.fLicenseForm_Load);
            this.npFormSelectSchool.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PureComponents.NicePanel.NicePanel npFormSelectSchool;
        private DotNetSkin.SkinControls.SkinButton sbStorno;
        private DotNetSkin.SkinControls.SkinButton sbSelect;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.CheckedListBox clbLicenses;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
    }
}
