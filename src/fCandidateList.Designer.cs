using System.ComponentModel;
using System.Windows.Forms;
using DotNetSkin.SkinControls;
using PureComponents.NicePanel;

namespace EvneLio.CandidateList
{
    partial class fCandidateList
    {
        /// <summary>
        /// Vyžadovaná proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true, pokud mají být spravované prostředky uvolněny; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCandidateList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpExamDate = new System.Windows.Forms.DateTimePicker();
            this.tbExamPlace = new System.Windows.Forms.TextBox();
            this.tbCislo = new System.Windows.Forms.TextBox();
            this.tbSchoolNumber = new System.Windows.Forms.TextBox();
            this.lExamPlace = new System.Windows.Forms.Label();
            this.lExamDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pdPrint = new System.Drawing.Printing.PrintDocument();
            this.npFormList = new PureComponents.NicePanel.NicePanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pTests = new System.Windows.Forms.Panel();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Registry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Street = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StreetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.license = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.licenserequested = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sbAdd = new DotNetSkin.SkinControls.SkinButton();
            this.sbDelete = new DotNetSkin.SkinControls.SkinButton();
            this.sbEdit = new DotNetSkin.SkinControls.SkinButton();
            this.pAutoskola = new System.Windows.Forms.Panel();
            this.tbPlace = new System.Windows.Forms.TextBox();
            this.tbForma = new System.Windows.Forms.ComboBox();
            this.lForma = new System.Windows.Forms.Label();
            this.bISP = new DotNetSkin.SkinControls.SkinButton();
            this.tbDruh = new System.Windows.Forms.ComboBox();
            this.lDruhCislo = new System.Windows.Forms.Label();
            this.pEvidence = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSchoolExt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbEvidence = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSchool = new System.Windows.Forms.TextBox();
            this.pBottom = new System.Windows.Forms.Panel();
            this.ppVehicle = new System.Windows.Forms.Panel();
            this.dgvVehicle = new System.Windows.Forms.DataGridView();
            this.vid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicletype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehiclerz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsVehicle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsiAddVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiEditVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiDeleteVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sbAddV = new DotNetSkin.SkinControls.SkinButton();
            this.sbDeleteV = new DotNetSkin.SkinControls.SkinButton();
            this.sbEditV = new DotNetSkin.SkinControls.SkinButton();
            this.lVehicle = new System.Windows.Forms.Label();
            this.pVehicle = new System.Windows.Forms.Panel();
            this.sbCreate = new DotNetSkin.SkinControls.SkinButton();
            this.sbPrintVycvik = new DotNetSkin.SkinControls.SkinButton();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNovy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiXmlPath = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnectionSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCandidate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddCandidate = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdOpen = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.npFormList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.cmsList.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pAutoskola.SuspendLayout();
            this.pEvidence.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.ppVehicle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehicle)).BeginInit();
            this.cmsVehicle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pVehicle.SuspendLayout();
            this.msMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpExamDate
            // 
            this.dtpExamDate.CustomFormat = "d.M.yyyy";
            this.dtpExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExamDate.Location = new System.Drawing.Point(213, 69);
            this.dtpExamDate.Name = "dtpExamDate";
            this.dtpExamDate.Size = new System.Drawing.Size(191, 26);
            this.dtpExamDate.TabIndex = 3;
            // 
            // tbExamPlace
            // 
            this.tbExamPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbExamPlace.Location = new System.Drawing.Point(213, 100);
            this.tbExamPlace.Name = "tbExamPlace";
            this.tbExamPlace.Size = new System.Drawing.Size(411, 26);
            this.tbExamPlace.TabIndex = 4;
            // 
            // tbCislo
            // 
            this.tbCislo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCislo.Location = new System.Drawing.Point(411, 8);
            this.tbCislo.Name = "tbCislo";
            this.tbCislo.Size = new System.Drawing.Size(191, 26);
            this.tbCislo.TabIndex = 1;
            // 
            // tbSchoolNumber
            // 
            this.tbSchoolNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSchoolNumber.Location = new System.Drawing.Point(213, 39);
            this.tbSchoolNumber.Name = "tbSchoolNumber";
            this.tbSchoolNumber.Size = new System.Drawing.Size(97, 26);
            this.tbSchoolNumber.TabIndex = 0;
            this.toolTip.SetToolTip(this.tbSchoolNumber, "Při předání seznamu žadatelů přihlášených\r\nke zkoušce elektronickou cestou jde o číslo \r\nautoškoly evidované v centrálním systému\r\neTesty.");
            this.tbSchoolNumber.Validated += new System.EventHandler(this.tbSchoolNumber_Validated);
            // 
            // lExamPlace
            // 
            this.lExamPlace.AutoSize = true;
            this.lExamPlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lExamPlace.Location = new System.Drawing.Point(10, 103);
            this.lExamPlace.Name = "lExamPlace";
            this.lExamPlace.Size = new System.Drawing.Size(160, 17);
            this.lExamPlace.TabIndex = 3;
            this.lExamPlace.Text = "Adresa konání výuky :";
            // 
            // lExamDate
            // 
            this.lExamDate.AutoSize = true;
            this.lExamDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lExamDate.Location = new System.Drawing.Point(10, 73);
            this.lExamDate.Name = "lExamDate";
            this.lExamDate.Size = new System.Drawing.Size(79, 17);
            this.lExamDate.TabIndex = 2;
            this.lExamDate.Text = "Datum ... :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(10, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Číslo autoškoly :";
            // 
            // npFormList
            // 
            this.npFormList.BackColor = System.Drawing.Color.Transparent;
            this.npFormList.CloseButton = true;
            this.npFormList.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            containerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            containerImage1.Image = null;
            containerImage1.Size = PureComponents.NicePanel.ContainerImageSize.Original;
            containerImage1.Transparency = 50;
            this.npFormList.ContainerImage = containerImage1;
            this.npFormList.ContextMenuButton = false;
            this.npFormList.Controls.Add(this.panel1);
            this.npFormList.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            headerImage1.Image = null;
            this.npFormList.FooterImage = headerImage1;
            this.npFormList.FooterText = "";
            this.npFormList.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            headerImage2.Image = null;
            this.npFormList.HeaderImage = headerImage2;
            this.npFormList.HeaderText = "Seznam kandidátů řízení motorových vozidel / Přihláška k výuce a výcviku";
            this.npFormList.HeaderVisible = false;
            this.npFormList.IsExpanded = true;
            this.npFormList.Location = new System.Drawing.Point(0, 0);
            this.npFormList.Margin = new System.Windows.Forms.Padding(3, 21, 3, 3);
            this.npFormList.MinimizeButton = true;
            this.npFormList.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.Self;
            this.npFormList.Name = "npFormList";
            this.npFormList.OriginalFooterVisible = true;
            this.npFormList.OriginalHeight = 0;
            this.npFormList.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.npFormList.Resizable = false;
            this.npFormList.ShowCaptions = false;
            this.npFormList.ShowChildFocus = false;
            this.npFormList.ShowDescriptions = false;
            this.npFormList.Size = new System.Drawing.Size(881, 662);
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            containerStyle1.BorderStyle = PureComponents.NicePanel.BorderStyle.ThreeD;
            containerStyle1.CaptionAlign = PureComponents.NicePanel.CaptionAlign.CLeft;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            containerStyle1.FillStyle = PureComponents.NicePanel.FillStyle.CenterHorizontal;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            containerStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            containerStyle1.Shape = PureComponents.NicePanel.Shape.RoundRect;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(42)))), ((int)(((byte)(127)))));
            panelHeaderStyle1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(191)))), ((int)(((byte)(227)))));
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(215)))));
            panelHeaderStyle1.FillStyle = PureComponents.NicePanel.FillStyle.CenterVertical;
            panelHeaderStyle1.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle1.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle1.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(198)))), ((int)(((byte)(237)))));
            panelHeaderStyle1.Size = PureComponents.NicePanel.PanelHeaderSize.Small;
            panelHeaderStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(215)))));
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(191)))), ((int)(((byte)(227)))));
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(42)))), ((int)(((byte)(127)))));
            panelHeaderStyle2.FillStyle = PureComponents.NicePanel.FillStyle.CenterVertical;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(251)))));
            panelHeaderStyle2.Size = PureComponents.NicePanel.PanelHeaderSize.Large;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.npFormList.Style = panelStyle1;
            this.npFormList.TabIndex = 16;
            this.npFormList.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pTests);
            this.panel1.Controls.Add(this.pAutoskola);
            this.panel1.Controls.Add(this.pEvidence);
            this.panel1.Controls.Add(this.pBottom);
            this.panel1.Controls.Add(this.msMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 4, 10, 20);
            this.panel1.Size = new System.Drawing.Size(881, 662);
            this.panel1.TabIndex = 33;
            // 
            // pTests
            // 
            this.pTests.Controls.Add(this.dgvList);
            this.pTests.Controls.Add(this.panel3);
            this.pTests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTests.Location = new System.Drawing.Point(10, 270);
            this.pTests.Name = "pTests";
            this.pTests.Size = new System.Drawing.Size(861, 213);
            this.pTests.TabIndex = 26;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.ColumnHeadersHeight = 30;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Registry,
            this.LastName,
            this.FirstName,
            this.BirthDate,
            this.Street,
            this.StreetNumber,
            this.City,
            this.license,
            this.licenserequested,
            this.note});
            this.dgvList.ContextMenuStrip = this.cmsList;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvList.GridColor = System.Drawing.Color.Azure;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.ShowEditingIcon = false;
            this.dgvList.Size = new System.Drawing.Size(812, 213);
            this.dgvList.TabIndex = 5;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.id.DefaultCellStyle = dataGridViewCellStyle6;
            this.id.Frozen = true;
            this.id.HeaderText = "Poř.č.";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 40;
            // 
            // Registry
            // 
            this.Registry.DataPropertyName = "registry";
            this.Registry.HeaderText = "Evid.č.";
            this.Registry.Name = "Registry";
            this.Registry.ReadOnly = true;
            // 
            // LastName
            // 
            this.LastName.DataPropertyName = "surname";
            this.LastName.HeaderText = "Příjmení";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            this.LastName.Width = 180;
            // 
            // FirstName
            // 
            this.FirstName.DataPropertyName = "firstname";
            this.FirstName.HeaderText = "Jméno";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.DataPropertyName = "dateofbirth";
            this.BirthDate.HeaderText = "Datum narození";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            this.BirthDate.Width = 120;
            // 
            // Street
            // 
            this.Street.DataPropertyName = "street";
            this.Street.HeaderText = "Ulice";
            this.Street.Name = "Street";
            this.Street.ReadOnly = true;
            // 
            // StreetNumber
            // 
            this.StreetNumber.DataPropertyName = "streetNumber";
            this.StreetNumber.HeaderText = "č.p./č.ev.";
            this.StreetNumber.Name = "StreetNumber";
            this.StreetNumber.ReadOnly = true;
            // 
            // City
            // 
            this.City.DataPropertyName = "city";
            this.City.HeaderText = "Obec";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            // 
            // license
            // 
            this.license.DataPropertyName = "license";
            this.license.HeaderText = "Žadatel vlastní ŘO";
            this.license.Name = "license";
            this.license.ReadOnly = true;
            this.license.Width = 160;
            // 
            // licenserequested
            // 
            this.licenserequested.DataPropertyName = "licenserequested";
            this.licenserequested.HeaderText = "Žadatel žádá o ŘO";
            this.licenserequested.Name = "licenserequested";
            this.licenserequested.ReadOnly = true;
            this.licenserequested.Width = 160;
            // 
            // note
            // 
            this.note.DataPropertyName = "note";
            this.note.HeaderText = "Poznámka";
            this.note.Name = "note";
            this.note.ReadOnly = true;
            // 
            // cmsList
            // 
            this.cmsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiDelete});
            this.cmsList.Name = "cmsList";
            this.cmsList.Size = new System.Drawing.Size(150, 76);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiAdd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiAdd.Image = global::EvneLio.CandidateList.Properties.Resources.addcandidate;
            this.tsmiAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(149, 24);
            this.tsmiAdd.Text = "Přidat...";
            this.tsmiAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Enabled = false;
            this.tsmiEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiEdit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiEdit.Image = global::EvneLio.CandidateList.Properties.Resources.ImageEdit;
            this.tsmiEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(149, 24);
            this.tsmiEdit.Text = "Editovat...";
            this.tsmiEdit.Click += new System.EventHandler(this.sbEdit_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Enabled = false;
            this.tsmiDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiDelete.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiDelete.Image = global::EvneLio.CandidateList.Properties.Resources.delete;
            this.tsmiDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(149, 24);
            this.tsmiDelete.Text = "Odstranit";
            this.tsmiDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.sbAdd);
            this.panel3.Controls.Add(this.sbDelete);
            this.panel3.Controls.Add(this.sbEdit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(812, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(49, 213);
            this.panel3.TabIndex = 30;
            // 
            // sbAdd
            // 
            this.sbAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbAdd.Image = global::EvneLio.CandidateList.Properties.Resources.addcandidate;
            this.sbAdd.Location = new System.Drawing.Point(6, 30);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(35, 34);
            this.sbAdd.TabIndex = 28;
            this.sbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbAdd.UseVisualStyleBackColor = true;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // sbDelete
            // 
            this.sbDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbDelete.Enabled = false;
            this.sbDelete.Image = global::EvneLio.CandidateList.Properties.Resources.delete;
            this.sbDelete.Location = new System.Drawing.Point(6, 110);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new System.Drawing.Size(35, 34);
            this.sbDelete.TabIndex = 29;
            this.sbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbDelete.UseVisualStyleBackColor = true;
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // sbEdit
            // 
            this.sbEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbEdit.Enabled = false;
            this.sbEdit.Image = global::EvneLio.CandidateList.Properties.Resources.ImageEdit;
            this.sbEdit.Location = new System.Drawing.Point(6, 70);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new System.Drawing.Size(35, 34);
            this.sbEdit.TabIndex = 27;
            this.sbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbEdit.UseVisualStyleBackColor = true;
            this.sbEdit.Click += new System.EventHandler(this.sbEdit_Click);
            // 
            // pAutoskola
            // 
            this.pAutoskola.Controls.Add(this.tbPlace);
            this.pAutoskola.Controls.Add(this.tbForma);
            this.pAutoskola.Controls.Add(this.lForma);
            this.pAutoskola.Controls.Add(this.bISP);
            this.pAutoskola.Controls.Add(this.tbDruh);
            this.pAutoskola.Controls.Add(this.lDruhCislo);
            this.pAutoskola.Controls.Add(this.lExamDate);
            this.pAutoskola.Controls.Add(this.lExamPlace);
            this.pAutoskola.Controls.Add(this.tbCislo);
            this.pAutoskola.Controls.Add(this.dtpExamDate);
            this.pAutoskola.Controls.Add(this.tbExamPlace);
            this.pAutoskola.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAutoskola.Location = new System.Drawing.Point(10, 132);
            this.pAutoskola.Name = "pAutoskola";
            this.pAutoskola.Size = new System.Drawing.Size(861, 138);
            this.pAutoskola.TabIndex = 33;
            // 
            // tbPlace
            // 
            this.tbPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlace.Location = new System.Drawing.Point(213, 100);
            this.tbPlace.Name = "tbPlace";
            this.tbPlace.Size = new System.Drawing.Size(411, 26);
            this.tbPlace.TabIndex = 40;
            // 
            // tbForma
            // 
            this.tbForma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbForma.FormattingEnabled = true;
            this.tbForma.Items.AddRange(new object[] {
            "Kurz",
            "Individuální studijní plán"});
            this.tbForma.Location = new System.Drawing.Point(213, 38);
            this.tbForma.Name = "tbForma";
            this.tbForma.Size = new System.Drawing.Size(191, 26);
            this.tbForma.TabIndex = 39;
            this.tbForma.SelectedIndexChanged += new System.EventHandler(this.tbForma_SelectedIndexChanged);
            // 
            // lForma
            // 
            this.lForma.AutoSize = true;
            this.lForma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lForma.Location = new System.Drawing.Point(10, 42);
            this.lForma.Name = "lForma";
            this.lForma.Size = new System.Drawing.Size(61, 17);
            this.lForma.TabIndex = 38;
            this.lForma.Text = "Forma :";
            // 
            // bISP
            // 
            this.bISP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bISP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bISP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bISP.Location = new System.Drawing.Point(411, 68);
            this.bISP.Name = "bISP";
            this.bISP.Size = new System.Drawing.Size(153, 27);
            this.bISP.TabIndex = 37;
            this.bISP.Text = "Vyplnění ISP";
            this.bISP.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.bISP.UseVisualStyleBackColor = true;
            this.bISP.Click += new System.EventHandler(this.bISP_Click);
            // 
            // tbDruh
            // 
            this.tbDruh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbDruh.FormattingEnabled = true;
            this.tbDruh.Items.AddRange(new object[] {
            "Základní",
            "Rozšiřující",
            "Doplňovací"});
            this.tbDruh.Location = new System.Drawing.Point(213, 7);
            this.tbDruh.Name = "tbDruh";
            this.tbDruh.Size = new System.Drawing.Size(191, 26);
            this.tbDruh.TabIndex = 34;
            this.tbDruh.SelectedIndexChanged += new System.EventHandler(this.tbDruh_SelectedIndexChanged);
            // 
            // lDruhCislo
            // 
            this.lDruhCislo.AutoSize = true;
            this.lDruhCislo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDruhCislo.Location = new System.Drawing.Point(10, 11);
            this.lDruhCislo.Name = "lDruhCislo";
            this.lDruhCislo.Size = new System.Drawing.Size(163, 17);
            this.lDruhCislo.TabIndex = 31;
            this.lDruhCislo.Text = "Druh výuky a výcviku :";
            // 
            // pEvidence
            // 
            this.pEvidence.Controls.Add(this.label2);
            this.pEvidence.Controls.Add(this.tbSchoolExt);
            this.pEvidence.Controls.Add(this.label7);
            this.pEvidence.Controls.Add(this.tbEvidence);
            this.pEvidence.Controls.Add(this.label6);
            this.pEvidence.Controls.Add(this.label1);
            this.pEvidence.Controls.Add(this.tbSchoolNumber);
            this.pEvidence.Controls.Add(this.tbSchool);
            this.pEvidence.Dock = System.Windows.Forms.DockStyle.Top;
            this.pEvidence.Location = new System.Drawing.Point(10, 29);
            this.pEvidence.Name = "pEvidence";
            this.pEvidence.Size = new System.Drawing.Size(861, 103);
            this.pEvidence.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(527, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 17);
            this.label2.TabIndex = 37;
            this.label2.Text = "Rozlišení v názvu souboru :";
            // 
            // tbSchoolExt
            // 
            this.tbSchoolExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSchoolExt.Location = new System.Drawing.Point(708, 39);
            this.tbSchoolExt.Name = "tbSchoolExt";
            this.tbSchoolExt.Size = new System.Drawing.Size(145, 26);
            this.tbSchoolExt.TabIndex = 38;
            this.toolTip.SetToolTip(this.tbSchoolExt, resources.GetString("tbSchoolExt.ToolTip"));
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(10, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 17);
            this.label7.TabIndex = 35;
            this.label7.Text = "Typ evidence :";
            // 
            // tbEvidence
            // 
            this.tbEvidence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbEvidence.FormattingEnabled = true;
            this.tbEvidence.Location = new System.Drawing.Point(213, 7);
            this.tbEvidence.Name = "tbEvidence";
            this.tbEvidence.Size = new System.Drawing.Size(640, 26);
            this.tbEvidence.TabIndex = 36;
            this.tbEvidence.SelectedIndexChanged += new System.EventHandler(this.tbEvidence_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(10, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 17);
            this.label6.TabIndex = 33;
            this.label6.Text = "Název autoškoly :";
            // 
            // tbSchool
            // 
            this.tbSchool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSchool.Location = new System.Drawing.Point(213, 71);
            this.tbSchool.Name = "tbSchool";
            this.tbSchool.Size = new System.Drawing.Size(640, 26);
            this.tbSchool.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.panel4);
            this.pBottom.Controls.Add(this.pVehicle);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(10, 483);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(861, 159);
            this.pBottom.TabIndex = 34;
            // 
            // ppVehicle
            // 
            this.ppVehicle.Controls.Add(this.dgvVehicle);
            this.ppVehicle.Controls.Add(this.panel2);
            this.ppVehicle.Controls.Add(this.lVehicle);
            this.ppVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppVehicle.Location = new System.Drawing.Point(0, 0);
            this.ppVehicle.Name = "ppVehicle";
            this.ppVehicle.Size = new System.Drawing.Size(411, 159);
            this.ppVehicle.TabIndex = 1;
            // 
            // dgvVehicle
            // 
            this.dgvVehicle.AllowUserToAddRows = false;
            this.dgvVehicle.AllowUserToDeleteRows = false;
            this.dgvVehicle.AllowUserToResizeRows = false;
            this.dgvVehicle.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvVehicle.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVehicle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvVehicle.ColumnHeadersHeight = 30;
            this.dgvVehicle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVehicle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vid,
            this.vehicletype,
            this.vehiclerz});
            this.dgvVehicle.ContextMenuStrip = this.cmsVehicle;
            this.dgvVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVehicle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVehicle.GridColor = System.Drawing.Color.Azure;
            this.dgvVehicle.Location = new System.Drawing.Point(0, 25);
            this.dgvVehicle.MultiSelect = false;
            this.dgvVehicle.Name = "dgvVehicle";
            this.dgvVehicle.RowHeadersVisible = false;
            this.dgvVehicle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvVehicle.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvVehicle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehicle.ShowEditingIcon = false;
            this.dgvVehicle.Size = new System.Drawing.Size(355, 134);
            this.dgvVehicle.TabIndex = 27;
            this.dgvVehicle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVehicle_CellDoubleClick);
            this.dgvVehicle.SelectionChanged += new System.EventHandler(this.dgvVehicle_SelectionChanged);
            // 
            // vid
            // 
            this.vid.DataPropertyName = "vid";
            this.vid.HeaderText = "ID";
            this.vid.Name = "vid";
            this.vid.Width = 40;
            // 
            // vehicletype
            // 
            this.vehicletype.DataPropertyName = "vehicletype";
            this.vehicletype.HeaderText = "Tovární značka a typ";
            this.vehicletype.Name = "vehicletype";
            this.vehicletype.Width = 160;
            // 
            // vehiclerz
            // 
            this.vehiclerz.DataPropertyName = "vehiclerz";
            this.vehiclerz.HeaderText = "RZ vozidla";
            this.vehiclerz.Name = "vehiclerz";
            // 
            // cmsVehicle
            // 
            this.cmsVehicle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsiAddVehicle,
            this.tmsiEditVehicle,
            this.tmsiDeleteVehicle});
            this.cmsVehicle.Name = "cmsList";
            this.cmsVehicle.Size = new System.Drawing.Size(150, 76);
            // 
            // tmsiAddVehicle
            // 
            this.tmsiAddVehicle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tmsiAddVehicle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tmsiAddVehicle.Image = global::EvneLio.CandidateList.Properties.Resources.ok;
            this.tmsiAddVehicle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tmsiAddVehicle.Name = "tmsiAddVehicle";
            this.tmsiAddVehicle.Size = new System.Drawing.Size(149, 24);
            this.tmsiAddVehicle.Text = "Přidat...";
            this.tmsiAddVehicle.Click += new System.EventHandler(this.sbAddV_Click);
            // 
            // tmsiEditVehicle
            // 
            this.tmsiEditVehicle.Enabled = false;
            this.tmsiEditVehicle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tmsiEditVehicle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tmsiEditVehicle.Image = global::EvneLio.CandidateList.Properties.Resources.ImageEdit;
            this.tmsiEditVehicle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tmsiEditVehicle.Name = "tmsiEditVehicle";
            this.tmsiEditVehicle.Size = new System.Drawing.Size(149, 24);
            this.tmsiEditVehicle.Text = "Editovat...";
            this.tmsiEditVehicle.Click += new System.EventHandler(this.sbEditV_Click);
            // 
            // tmsiDeleteVehicle
            // 
            this.tmsiDeleteVehicle.Enabled = false;
            this.tmsiDeleteVehicle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tmsiDeleteVehicle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tmsiDeleteVehicle.Image = global::EvneLio.CandidateList.Properties.Resources.delete;
            this.tmsiDeleteVehicle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tmsiDeleteVehicle.Name = "tmsiDeleteVehicle";
            this.tmsiDeleteVehicle.Size = new System.Drawing.Size(149, 24);
            this.tmsiDeleteVehicle.Text = "Odstranit";
            this.tmsiDeleteVehicle.Click += new System.EventHandler(this.sbDeleteV_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.sbAddV);
            this.panel2.Controls.Add(this.sbDeleteV);
            this.panel2.Controls.Add(this.sbEditV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(355, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(56, 134);
            this.panel2.TabIndex = 29;
            // 
            // sbAddV
            // 
            this.sbAddV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbAddV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbAddV.Image = global::EvneLio.CandidateList.Properties.Resources.ok;
            this.sbAddV.Location = new System.Drawing.Point(11, 10);
            this.sbAddV.Name = "sbAddV";
            this.sbAddV.Size = new System.Drawing.Size(35, 34);
            this.sbAddV.TabIndex = 31;
            this.sbAddV.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbAddV.UseVisualStyleBackColor = true;
            this.sbAddV.Click += new System.EventHandler(this.sbAddV_Click);
            // 
            // sbDeleteV
            // 
            this.sbDeleteV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbDeleteV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbDeleteV.Enabled = false;
            this.sbDeleteV.Image = global::EvneLio.CandidateList.Properties.Resources.delete;
            this.sbDeleteV.Location = new System.Drawing.Point(11, 90);
            this.sbDeleteV.Name = "sbDeleteV";
            this.sbDeleteV.Size = new System.Drawing.Size(35, 34);
            this.sbDeleteV.TabIndex = 32;
            this.sbDeleteV.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbDeleteV.UseVisualStyleBackColor = true;
            this.sbDeleteV.Click += new System.EventHandler(this.sbDeleteV_Click);
            // 
            // sbEditV
            // 
            this.sbEditV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbEditV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbEditV.Enabled = false;
            this.sbEditV.Image = global::EvneLio.CandidateList.Properties.Resources.ImageEdit;
            this.sbEditV.Location = new System.Drawing.Point(11, 50);
            this.sbEditV.Name = "sbEditV";
            this.sbEditV.Size = new System.Drawing.Size(35, 34);
            this.sbEditV.TabIndex = 30;
            this.sbEditV.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbEditV.UseVisualStyleBackColor = true;
            this.sbEditV.Click += new System.EventHandler(this.sbEditV_Click);
            // 
            // lVehicle
            // 
            this.lVehicle.AutoSize = true;
            this.lVehicle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lVehicle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lVehicle.Location = new System.Drawing.Point(0, 0);
            this.lVehicle.Name = "lVehicle";
            this.lVehicle.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lVehicle.Size = new System.Drawing.Size(315, 25);
            this.lVehicle.TabIndex = 28;
            this.lVehicle.Text = "Seznam cvičných vozidel k provádění výcviku";
            // 
            // pVehicle
            // 
            this.pVehicle.Controls.Add(this.sbCreate);
            this.pVehicle.Controls.Add(this.sbPrintVycvik);
            this.pVehicle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pVehicle.Location = new System.Drawing.Point(411, 0);
            this.pVehicle.Name = "pVehicle";
            this.pVehicle.Size = new System.Drawing.Size(450, 159);
            this.pVehicle.TabIndex = 0;
            // 
            // sbCreate
            // 
            this.sbCreate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbCreate.Image = global::EvneLio.CandidateList.Properties.Resources.save;
            this.sbCreate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbCreate.Location = new System.Drawing.Point(95, 94);
            this.sbCreate.Name = "sbCreate";
            this.sbCreate.Size = new System.Drawing.Size(179, 51);
            this.sbCreate.TabIndex = 10;
            this.sbCreate.Text = "Vygenerovat soubor";
            this.sbCreate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbCreate.UseVisualStyleBackColor = true;
            this.sbCreate.Click += new System.EventHandler(this.sbCreate_Click);
            // 
            // sbPrintVycvik
            // 
            this.sbPrintVycvik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbPrintVycvik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbPrintVycvik.Image = global::EvneLio.CandidateList.Properties.Resources.print;
            this.sbPrintVycvik.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbPrintVycvik.Location = new System.Drawing.Point(280, 94);
            this.sbPrintVycvik.Name = "sbPrintVycvik";
            this.sbPrintVycvik.Size = new System.Drawing.Size(162, 51);
            this.sbPrintVycvik.TabIndex = 29;
            this.sbPrintVycvik.Text = "Vytisknout";
            this.sbPrintVycvik.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbPrintVycvik.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbPrintVycvik.UseVisualStyleBackColor = true;
            this.sbPrintVycvik.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // msMain
            // 
            this.msMain.BackColor = System.Drawing.Color.Transparent;
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiSettings,
            this.tsmiCandidate});
            this.msMain.Location = new System.Drawing.Point(10, 4);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(861, 25);
            this.msMain.TabIndex = 12;
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPrint,
            this.tsmiSave,
            this.tsmiOpen,
            this.tsmiNovy,
            this.toolStripSeparator2,
            this.tsmiAbout,
            this.toolStripSeparator1,
            this.tsmiExit});
            this.tsmiFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiFile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(71, 21);
            this.tsmiFile.Text = "Soubor";
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiPrint.Image = global::EvneLio.CandidateList.Properties.Resources.print;
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(230, 22);
            this.tsmiPrint.Text = "Vytiskout...";
            this.tsmiPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiSave.Image = global::EvneLio.CandidateList.Properties.Resources.save;
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(230, 22);
            this.tsmiSave.Text = "Vygenerovat soubor...";
            this.tsmiSave.Click += new System.EventHandler(this.sbCreate_Click);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiOpen.Image = global::EvneLio.CandidateList.Properties.Resources.open;
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(230, 22);
            this.tsmiOpen.Text = "Otevřít soubor...";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiNovy
            // 
            this.tsmiNovy.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiNovy.Name = "tsmiNovy";
            this.tsmiNovy.Size = new System.Drawing.Size(230, 22);
            this.tsmiNovy.Text = "Nový";
            this.tsmiNovy.Click += new System.EventHandler(this.tsmiNovy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(230, 22);
            this.tsmiAbout.Text = "O programu...";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(230, 22);
            this.tsmiExit.Text = "Konec";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiXmlPath,
            this.tsmiConnectionSettings});
            this.tsmiSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiSettings.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new System.Drawing.Size(88, 21);
            this.tsmiSettings.Text = "Nastavení";
            // 
            // tsmiXmlPath
            // 
            this.tsmiXmlPath.BackColor = System.Drawing.Color.Transparent;
            this.tsmiXmlPath.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiXmlPath.Name = "tsmiXmlPath";
            this.tsmiXmlPath.Size = new System.Drawing.Size(222, 22);
            this.tsmiXmlPath.Text = "Adresař uložení xml...";
            this.tsmiXmlPath.Click += new System.EventHandler(this.xmlToolStripMenuItem_Click);
            // 
            // tsmiConnectionSettings
            // 
            this.tsmiConnectionSettings.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiConnectionSettings.Name = "tsmiConnectionSettings";
            this.tsmiConnectionSettings.Size = new System.Drawing.Size(222, 22);
            this.tsmiConnectionSettings.Text = "Připojení...";
            this.tsmiConnectionSettings.Click += new System.EventHandler(this.tsmiAuthorizeSettings_Click);
            // 
            // tsmiCandidate
            // 
            this.tsmiCandidate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddCandidate});
            this.tsmiCandidate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmiCandidate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiCandidate.Name = "tsmiCandidate";
            this.tsmiCandidate.Size = new System.Drawing.Size(71, 21);
            this.tsmiCandidate.Text = "Žadatel";
            // 
            // tsmiAddCandidate
            // 
            this.tsmiAddCandidate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tsmiAddCandidate.Image = global::EvneLio.CandidateList.Properties.Resources.addcandidate;
            this.tsmiAddCandidate.Name = "tsmiAddCandidate";
            this.tsmiAddCandidate.Size = new System.Drawing.Size(129, 22);
            this.tsmiAddCandidate.Text = "Přidat...";
            this.tsmiAddCandidate.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // ofdOpen
            // 
            this.ofdOpen.DefaultExt = "xml";
            this.ofdOpen.Filter = "XML soubor|*.xml";
            this.ofdOpen.Title = "Otevřít soubor";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 20000;
            this.toolTip.InitialDelay = 200;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ppVehicle);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(411, 159);
            this.panel4.TabIndex = 1;
            // 
            // fCandidateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 662);
            this.Controls.Add(this.npFormList);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(600, 424);
            this.Name = "fCandidateList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seznam žadatelů";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCandidateList_FormClosing);
            this.Load += new System.EventHandler(this.FormCandidateList_Load);
            this.npFormList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pTests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.cmsList.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pAutoskola.ResumeLayout(false);
            this.pAutoskola.PerformLayout();
            this.pEvidence.ResumeLayout(false);
            this.pEvidence.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ppVehicle.ResumeLayout(false);
            this.ppVehicle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehicle)).EndInit();
            this.cmsVehicle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pVehicle.ResumeLayout(false);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private NicePanel npFormList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbExamPlace;
        private System.Windows.Forms.Label lExamPlace;
        private System.Windows.Forms.Label lExamDate;
        private System.Windows.Forms.TextBox tbCislo;
        private System.Drawing.Printing.PrintDocument pdPrint;
        private System.Windows.Forms.Label lDruhCislo;
        private System.Windows.Forms.DateTimePicker dtpExamDate;
        private DataGridView dgvList;
        private SkinButton sbEdit;
        private SkinButton sbAdd;
        private DataGridView dgvVehicle;
        private Label lVehicle;
        private ContextMenuStrip cmsVehicle;
        private ToolStripMenuItem tmsiAddVehicle;
        private ToolStripMenuItem tmsiEditVehicle;
        private ToolStripMenuItem tmsiDeleteVehicle;
        private DataGridViewTextBoxColumn vid;
        private DataGridViewTextBoxColumn vehicletype;
        private DataGridViewTextBoxColumn vehiclerz;
        private SkinButton sbEditV;
        private SkinButton sbPrintVycvik;
        private Panel ppVehicle;
        private SkinButton sbAddV;
        private SkinButton sbDeleteV;
        private Panel panel2;
        private TextBox tbSchoolNumber;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn Registry;
        private DataGridViewTextBoxColumn LastName;
        private DataGridViewTextBoxColumn FirstName;
        private DataGridViewTextBoxColumn BirthDate;
        private MenuStrip msMain;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripMenuItem tsmiXmlPath;
        private SkinButton sbCreate;
        private Panel panel3;
        private ToolStripMenuItem tsmiCandidate;
        private ToolStripMenuItem tsmiAddCandidate;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiSave;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuStrip cmsList;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripMenuItem tsmiEdit;
        private ToolStripMenuItem tsmiDelete;
        private OpenFileDialog ofdOpen;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripMenuItem tsmiPrint;
        private ToolStripMenuItem tsmiConnectionSettings;
        private DataGridViewTextBoxColumn StreetNumber;
        private DataGridViewTextBoxColumn Street;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn license;
        private DataGridViewTextBoxColumn licenserequested;
        private DataGridViewTextBoxColumn note;
        private ToolStripMenuItem tsmiNovy;
        private SkinButton sbDelete;
        private Panel panel1;
        private TextBox tbSchool;
        private Label label6;
        private Panel pAutoskola;
        private ComboBox tbDruh;
        private Panel panel4;
        private Label label7;
        private ComboBox tbEvidence;
        private SkinButton bISP;
        private Panel pEvidence;
        private Label label2;
        private TextBox tbSchoolExt;
        private Panel pTests;
        private Panel pBottom;
        private Panel pVehicle;
        private ComboBox tbForma;
        private Label lForma;
        private ToolTip toolTip;
        private TextBox tbPlace;
    }
}
