namespace EvneLio.CandidateList
{
    partial class fISPForm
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
            this.tc = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.cal = new System.Windows.Forms.MonthCalendar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.px = new System.Windows.Forms.Panel();
            this.pSelected = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sbStorno = new DotNetSkin.SkinControls.SkinButton();
            this.sbSelect = new DotNetSkin.SkinControls.SkinButton();
            this.npFormSelectSchool.SuspendLayout();
            this.tc.SuspendLayout();
            this.tp1.SuspendLayout();
            this.px.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.npFormSelectSchool.Controls.Add(this.tc);
            this.npFormSelectSchool.Controls.Add(this.panel2);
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
            this.npFormSelectSchool.HeaderText = "Individuální studijní plán";
            this.npFormSelectSchool.HeaderVisible = false;
            this.npFormSelectSchool.IsExpanded = true;
            this.npFormSelectSchool.Location = new System.Drawing.Point(0, 0);
            this.npFormSelectSchool.MinimizeButton = true;
            this.npFormSelectSchool.MouseMoveTarget = (PureComponents.NicePanel.MouseMoveTarget)2;
            this.npFormSelectSchool.Name = "npFormSelectSchool";
            this.npFormSelectSchool.OriginalFooterVisible = false;
            this.npFormSelectSchool.OriginalHeight = 0;
            this.npFormSelectSchool.Resizable = false;
            this.npFormSelectSchool.Size = new System.Drawing.Size(541, 351);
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
            // tc
            // 
            this.tc.Controls.Add(this.tp1);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(541, 281);
            this.tc.TabIndex = 26;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.cal);
            this.tp1.Controls.Add(this.panel3);
            this.tp1.Controls.Add(this.px);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(533, 255);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "Datum";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // cal
            // 
            this.cal.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cal.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.cal.Location = new System.Drawing.Point(3, 3);
            this.cal.MaxSelectionCount = 1;
            this.cal.Name = "cal";
            this.cal.ShowToday = false;
            this.cal.TabIndex = 3;
            this.cal.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.cal_DateSelected);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 213);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(402, 39);
            this.panel3.TabIndex = 2;
            // 
            // px
            // 
            this.px.AutoScroll = true;
            this.px.Controls.Add(this.pSelected);
            this.px.Dock = System.Windows.Forms.DockStyle.Right;
            this.px.Location = new System.Drawing.Point(405, 3);
            this.px.Name = "px";
            this.px.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.px.Size = new System.Drawing.Size(125, 249);
            this.px.TabIndex = 1;
            // 
            // pSelected
            // 
            this.pSelected.Location = new System.Drawing.Point(0, 4);
            this.pSelected.Name = "pSelected";
            this.pSelected.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pSelected.Size = new System.Drawing.Size(97, 202);
            this.pSelected.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.sbStorno);
            this.panel2.Controls.Add(this.sbSelect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(541, 70);
            this.panel2.TabIndex = 25;
            // 
            // sbStorno
            // 
            this.sbStorno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbStorno.CausesValidation = false;
            this.sbStorno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbStorno.Image = EvneLio.CandidateList.Properties.Resources.back;
            this.sbStorno.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbStorno.Location = new System.Drawing.Point(334, 7);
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
            this.sbSelect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbSelect.Image = EvneLio.CandidateList.Properties.Resources.select;
            this.sbSelect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSelect.Location = new System.Drawing.Point(434, 7);
            this.sbSelect.Name = "sbSelect";
            this.sbSelect.Size = new System.Drawing.Size(95, 51);
            this.sbSelect.TabIndex = 3;
            this.sbSelect.Text = "Nastavit";
            this.sbSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbSelect.UseVisualStyleBackColor = true;
            this.sbSelect.Click += new System.EventHandler(this.sbSelect_Click);
            // 
            // fISPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 351);
            this.Controls.Add(this.npFormSelectSchool);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fISPForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Individuální studijní plán";
            this.Load += new System.EventHandler(this.fISPForm_Load);
            this.npFormSelectSchool.ResumeLayout(false);
            this.tc.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.px.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PureComponents.NicePanel.NicePanel npFormSelectSchool;
        private DotNetSkin.SkinControls.SkinButton sbStorno;
        private DotNetSkin.SkinControls.SkinButton sbSelect;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.MonthCalendar cal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel px;
        private System.Windows.Forms.Panel pSelected;
    }
}
