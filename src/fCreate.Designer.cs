namespace EvneLio.CandidateList
{
    partial class fCreate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.npFormCreate = new PureComponents.NicePanel.NicePanel();
            this.llxmldir = new System.Windows.Forms.LinkLabel();
            this.llSettings = new System.Windows.Forms.LinkLabel();
            this.lserver1 = new System.Windows.Forms.Label();
            this.chbClearList = new System.Windows.Forms.CheckBox();
            this.chbSendToServer = new System.Windows.Forms.CheckBox();
            this.sbSave = new DotNetSkin.SkinControls.SkinButton();
            this.sbCancel = new DotNetSkin.SkinControls.SkinButton();
            this.npFormCreate.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormCreate
            // 
            this.npFormCreate.BackColor = System.Drawing.Color.Transparent;
            this.npFormCreate.CloseButton = true;
            this.npFormCreate.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            containerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.STATIONERY;
            containerImage1.Image = null;
            containerImage1.Size = PureComponents.NicePanel.ContainerImageSize.NORMAL;
            containerImage1.Transparency = 50;
            this.npFormCreate.ContainerImage = containerImage1;
            this.npFormCreate.ContextMenuButton = false;
            this.npFormCreate.Controls.Add(this.llxmldir);
            this.npFormCreate.Controls.Add(this.llSettings);
            this.npFormCreate.Controls.Add(this.lserver1);
            this.npFormCreate.Controls.Add(this.chbClearList);
            this.npFormCreate.Controls.Add(this.chbSendToServer);
            this.npFormCreate.Controls.Add(this.sbSave);
            this.npFormCreate.Controls.Add(this.sbCancel);
            this.npFormCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            headerImage1.Image = null;
            this.npFormCreate.FooterImage = headerImage1;
            this.npFormCreate.FooterText = "";
            this.npFormCreate.FooterVisible = false;
            this.npFormCreate.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = PureComponents.NicePanel.ImageClipArt.STATIONERY;
            headerImage2.Image = null;
            this.npFormCreate.HeaderImage = headerImage2;
            this.npFormCreate.HeaderText = "Vytvoření souboru";
            this.npFormCreate.HeaderVisible = false;
            this.npFormCreate.IsExpanded = true;
            this.npFormCreate.Location = new System.Drawing.Point(0, 0);
            this.npFormCreate.MinimizeButton = true;
            this.npFormCreate.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.ParentForm;
            this.npFormCreate.Name = "npFormCreate";
            this.npFormCreate.OriginalFooterVisible = false;
            this.npFormCreate.OriginalHeight = 0;
            this.npFormCreate.Resizable = false;
            this.npFormCreate.ShowCaptions = false;
            this.npFormCreate.ShowChildFocus = false;
            this.npFormCreate.ShowDescriptions = false;
            this.npFormCreate.Size = new System.Drawing.Size(429, 281);
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            containerStyle1.BorderStyle = PureComponents.NicePanel.BorderStyle.CORNERED;
            containerStyle1.CaptionAlign = PureComponents.NicePanel.CaptionAlign.VERTICAL;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            containerStyle1.FillStyle = PureComponents.NicePanel.FillStyle.RADIAL_GLASS;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            containerStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            containerStyle1.Shape = PureComponents.NicePanel.Shape.BOTH_ROUNDED;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(42)))), ((int)(((byte)(127)))));
            panelHeaderStyle1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(191)))), ((int)(((byte)(227)))));
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(215)))));
            panelHeaderStyle1.FillStyle = PureComponents.NicePanel.FillStyle.HORIZONTAL_GLASS;
            panelHeaderStyle1.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle1.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle1.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(198)))), ((int)(((byte)(237)))));
            panelHeaderStyle1.Size = PureComponents.NicePanel.PanelHeaderSize.SMALL;
            panelHeaderStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(215)))));
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(191)))), ((int)(((byte)(227)))));
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(42)))), ((int)(((byte)(127)))));
            panelHeaderStyle2.FillStyle = PureComponents.NicePanel.FillStyle.VERTICAL_GLASS;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(251)))));
            panelHeaderStyle2.Size = PureComponents.NicePanel.PanelHeaderSize.NORMAL;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.npFormCreate.Style = panelStyle1;
            this.npFormCreate.TabIndex = 0;
            this.npFormCreate.TabStop = false;
            this.npFormCreate.Click += new System.EventHandler(this.npFormCreate_Click);
            // 
            // llxmldir
            // 
            this.llxmldir.AutoSize = true;
            this.llxmldir.Location = new System.Drawing.Point(45, 64);
            this.llxmldir.Name = "llxmldir";
            this.llxmldir.Size = new System.Drawing.Size(245, 18);
            this.llxmldir.TabIndex = 6;
            this.llxmldir.TabStop = true;
            this.llxmldir.Text = "Nastavení / Adresář pro uložení XML";
            this.llxmldir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llxmldir_LinkClicked);
            // 
            // llSettings
            // 
            this.llSettings.AutoSize = true;
            this.llSettings.Location = new System.Drawing.Point(45, 176);
            this.llSettings.Name = "llSettings";
            this.llSettings.Size = new System.Drawing.Size(141, 18);
            this.llSettings.TabIndex = 1;
            this.llSettings.TabStop = true;
            this.llSettings.Text = "Nastavení / Připojení";
            this.llSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSettings_LinkClicked);
            // 
            // lserver1
            // 
            this.lserver1.Location = new System.Drawing.Point(45, 134);
            this.lserver1.Name = "lserver1";
            this.lserver1.Size = new System.Drawing.Size(340, 42);
            this.lserver1.TabIndex = 5;
            this.lserver1.Text = "Odeslání na server MD je možné pouze v případě, že jsou vyplněny parametry připojen" +
    "í.";
            // 
            // chbClearList
            // 
            this.chbClearList.AutoSize = true;
            this.chbClearList.Checked = true;
            this.chbClearList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbClearList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chbClearList.Location = new System.Drawing.Point(28, 39);
            this.chbClearList.Name = "chbClearList";
            this.chbClearList.Size = new System.Drawing.Size(268, 21);
            this.chbClearList.TabIndex = 2;
            this.chbClearList.Text = "Po uložení smazat stávající seznam";
            this.chbClearList.UseVisualStyleBackColor = true;
            // 
            // chbSendToServer
            // 
            this.chbSendToServer.AutoSize = true;
            this.chbSendToServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chbSendToServer.Location = new System.Drawing.Point(28, 108);
            this.chbSendToServer.Name = "chbSendToServer";
            this.chbSendToServer.Size = new System.Drawing.Size(244, 21);
            this.chbSendToServer.TabIndex = 0;
            this.chbSendToServer.Text = "Současně odeslat na server MD";
            this.chbSendToServer.UseVisualStyleBackColor = true;
            this.chbSendToServer.CheckedChanged += new System.EventHandler(this.chbSendToServer_CheckedChanged);
            // 
            // sbSave
            // 
            this.sbSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSave.Image = global::EvneLio.CandidateList.Properties.Resources.save;
            this.sbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSave.Location = new System.Drawing.Point(324, 232);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(95, 40);
            this.sbSave.TabIndex = 3;
            this.sbSave.Text = "Vytvořit";
            this.sbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbSave.UseVisualStyleBackColor = true;
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Image = global::EvneLio.CandidateList.Properties.Resources.back;
            this.sbCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbCancel.Location = new System.Drawing.Point(224, 232);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(95, 40);
            this.sbCancel.TabIndex = 4;
            this.sbCancel.Text = "Storno";
            this.sbCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbCancel.UseVisualStyleBackColor = true;
            // 
            // fCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 281);
            this.Controls.Add(this.npFormCreate);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCreate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vytvoření souboru";
            this.npFormCreate.ResumeLayout(false);
            this.npFormCreate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PureComponents.NicePanel.NicePanel npFormCreate;
        private System.Windows.Forms.CheckBox chbSendToServer;
        private System.Windows.Forms.CheckBox chbClearList;
        private System.Windows.Forms.Label lserver1;
        private System.Windows.Forms.LinkLabel llSettings;
        private System.Windows.Forms.LinkLabel llxmldir;
        private DotNetSkin.SkinControls.SkinButton sbSave;
        private DotNetSkin.SkinControls.SkinButton sbCancel;

    }
}
