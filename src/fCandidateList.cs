/*
 * Main window where a list of candidates and, for some evidence types, training vehicles is built,
 * edited, opened from an XML file, printed and generated to a file. All list data lives in the
 * shared Program.CandidateList object, and the two grids only show its DataView and DataVehicles
 * through BindData. Before each dialog that reads or changes the list (print, create, candidate or
 * vehicle edit), the header fields on the form are copied into that object with SetHeader, so the
 * dialog sees current values. The evidence type combo controls which item lists the type and form
 * combos offer and, through ShowFields, which panels and fields are visible. Init resets the form
 * and the list to values from the configuration.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using EvneLio.CandidateList.Classes;
using EvneLio.CandidateList.Properties;
using PureComponents.NicePanel;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// Hlavní okno aplikace
    /// </summary>
    public partial class fCandidateList : Form
    {
        // configuration
        public const bool cfgISPandExamDate = true;

        /// <summary>
        /// Next list number: the configured last number plus one, set in Init and passed to the
        /// create dialog.
        /// </summary>
        protected int lastNumber;

        /// <summary>
        /// Item lists swapped into tbForma and tbDruh by tbEvidence_SelectedIndexChanged. The
        /// alternative lists are used only for evidence index 1; the full lists match the items the
        /// designer puts in at start.
        /// </summary>
        readonly object[] _formaFull = { "Kurz", "Individuální studijní plán"};
        readonly object[] _formaAlternative = { "Kurz"};
        readonly object[] _druhFull = { "Základní", "Rozšiřující", "Doplňovací"};
        readonly object[] _druhAlternative = { "Základní", "Rozšíření", "Zvláštní část"};

        /// <summary>
        /// Last tbForma index the user was allowed to keep, used to undo a refused switch to the
        /// individual study plan.
        /// </summary>
        private int _tbFormaLastSelectedIndex = 0;

        public fCandidateList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// nastaveni pri nahrani dokumentu
        /// </summary>
        private void FormCandidateList_Load(object sender, EventArgs e)
        {
            // The footer shows the running assembly's product version after a fixed prefix.
            npFormList.FooterText = @"| v. " + Application.ProductVersion;

            // Init must run after InitializeComponent so the controls it fills exist.
            Init();
        }

        /// <summary>
        /// Rebinds both grids to the shared list's views. It is called after every load, add, edit
        /// or delete so the grids show the current data.
        /// </summary>
        private void BindData()
        {
            dgvList.DataSource = Program.CandidateList.DataView;
            dgvVehicle.DataSource = Program.CandidateList.DataVehicles;
        }

        /// <summary>
        /// Nastaveni adresare pro ukladani a otevirani xml souboru
        /// </summary>
        private void xmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Configures the folder used for saving XML files and as the starting folder in the
            // open dialog.
            Utl.ConfigSaveDir();
        }

        /// <summary>
        /// otevreni okna na nastaveni pripojeni
        /// </summary>
        private void tsmiAuthorizeSettings_Click(object sender, EventArgs e)
        {
            Program.ChangeSettings();
        }

        /// <summary>
        /// Ukonceni dokumentu
        /// </summary>
        private void FormCandidateList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels closing. This also covers the Exit menu item,
            // because it calls Close.
            if (MessageBox.Show("Opravdu chcete ukončit aplikaci?", "Ukončit aplikaci", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void sbPrint_Click(object sender, EventArgs e)
        {
            // The selected evidence type decides the print layout passed to the print dialog; -1
            // is passed as-is when nothing is selected.
            PrintDoc(tbEvidence.SelectedIndex);
        }

        private void PrintDoc(int typ)
        {
            try
            {
                //Test on data
                if (dgvList.RowCount <= 0)
                {
                    // An empty list does not block printing; the user only has to confirm.
                    if (MessageBox.Show("Nejsou zadány žádné údaje o uchazečích.\nPokračovat v tisku?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Header values are pushed into the list before the print form gets it, so the
            // printout uses what is on screen now. Unlike sbCreate_Click, the date picker text is
            // always used here.
            Program.CandidateList.SetHeader(
                tbEvidence.SelectedIndex,
                tbSchoolNumber.Text,
                tbSchoolExt.Text,
                tbSchool.Text,
                tbDruh.Text,
                tbCislo.Text, 
                tbPlace.Text, 
                tbExamPlace.Text, 
                dtpExamDate.Text, 
                tbForma.Text);

            using (var form = new fPrint())
            {
                   form.XmlDocPrint = Program.CandidateList;
                   form.PrintTyp = typ;
                   form.ShowDialog();
            }
        }

        private void sbCreate_Click(object sender, EventArgs e)
        {
            // The save folder comes from configuration. It is trimmed, so a value of only spaces
            // counts as not set.
            string path = Program.ConfigGet(Program.ConfigKey.xmlpath).Trim();

            //Test on data
            try
            {
                // Each failed check throws, so the catch below shows only the first problem's
                // message and stops.
                if (path.Length == 0)
                    throw new Exception("Není nastaven adresář pro uložení souboru.\nZvolte prosím adresář v menu Nastavení.");
                if (tbSchoolNumber.Text.Trim().Length == 0)
                    throw new Exception("Pole číslo autoškoly je povinné.");
                if (dgvList.RowCount <= 0)
                    throw new Exception("Nejsou zadány žádné údaje o uchazečích");
           }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When the date picker is hidden, today's date is used instead, both as text in
            // dd.MM.yyyy format and as a DateTime for the create dialog.
            var date = dtpExamDate.Text;
            var dateD = dtpExamDate.Value;
            if (!dtpExamDate.Visible)
            {
                date = DateTime.Today.ToString("dd.MM.yyyy");
                dateD = DateTime.Today;
            }

            Program.CandidateList.SetHeader(
                tbEvidence.SelectedIndex, 
                tbSchoolNumber.Text,
                tbSchoolExt.Text,
                tbSchool.Text,
                tbDruh.Text,
                tbCislo.Text,
                tbPlace.Text,
                tbExamPlace.Text,
                date,
                tbForma.Text);

            // The create dialog gets the list number from Init and the current header values. When
            // it returns OK and asks for it, the whole form is reset.
            using (var dlg = new fCreate(tbExamPlace.Text, lastNumber, dateD, tbSchoolNumber.Text, tbSchoolExt.Text, tbEvidence.SelectedIndex))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (dlg.DoInitAfter)
                        Init();
                }

            }
        }

        /// <summary>
        /// Pridani dalsiho cloveka
        /// </summary>
        private void sbAdd_Click(object sender, EventArgs e)
        {
            // Index 1 is the individual study plan in the full form list, and it allows at most 5
            // candidates. With 5 rows already shown, adding a sixth is refused; with 4 rows the
            // add goes ahead.
            if ((tbForma.SelectedIndex == 1) && (dgvList.RowCount >= 5))
            {
                MessageBox.Show("V individuálním studijním plánu může být pouze 5 žadatelů.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AddCandidate();
        }

        /// <summary>
        /// Editace zaznamu
        /// </summary>
        private void sbEdit_Click(object sender, EventArgs e)
        {
            EditRow();
        }

      
        private void sbDelete_Click(object sender, EventArgs e)
        {
                // The column names passed in give the id cell and the two cells shown in the
                // confirmation.
                DeleteRow(dgvList, "tohoto žadatele", "ID", "LastName", "FirstName");
        }

        /// <summary>
        /// Shared delete for both grids. It does nothing unless exactly one row is selected, reads
        /// the id from column col0, and asks for confirmation showing the col1 and col2 values. It
        /// then removes the item from the list that matches the grid instance passed in.
        /// </summary>
        private void DeleteRow(DataGridView dgv, string text, string col0, string col1, string col2)
        {
            if (dgv.SelectedRows.Count != 1)
                return;

            var id = dgv.SelectedRows[0].Cells[col0].Value.ToString();
            var msg = string.Format("Skutečně chcete odstranit " + text + " ze seznamu?\n{0} {1} ?", dgv.SelectedRows[0].Cells[col1].Value, dgv.SelectedRows[0].Cells[col2].Value);

            if (MessageBox.Show(msg, "Smazat záznam", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Routing is by reference to the grid, so a grid other than these two would
                // confirm and rebind without removing anything.
                if (dgv == dgvList)
                    Program.CandidateList.RemoveCandidate(id);
                else if (dgv == dgvVehicle)
                    Program.CandidateList.RemoveVehicle(id);

                // Rebinding after removal refreshes the grid from the shared list.
                BindData();
            }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // Chained assignment: edit and delete are enabled together only for a single selected
            // row, and the context-menu items follow the buttons.
            sbEdit.Enabled =
            sbDelete.Enabled = dgvList.SelectedRows.Count == 1;
            tsmiEdit.Enabled = sbEdit.Enabled;
            tsmiDelete.Enabled = sbDelete.Enabled;
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
             // The About box shows the window title and the product version.
             MessageBox.Show(Text + "\n\n" + Application.ProductVersion, @"Informace");
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             // A row index below zero is a header click, which must not open the editor.
             if (e.RowIndex < 0)
                return;

            EditRow();
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            // If the user declines to replace the current rows, nothing is opened.
            if(!CheckDataExist())
                return;

            // The configured folder becomes the dialog's starting folder only if it is set and
            // exists. Otherwise the dialog keeps its default.
            var xmlpath = Program.ConfigGet(Program.ConfigKey.xmlpath).Trim();
            if (xmlpath.Length > 0)
                if (Directory.Exists(xmlpath))
                    ofdOpen.InitialDirectory = xmlpath;

            if (ofdOpen.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The load replaces the shared list; the grids are rebound before the header
                    // fields are filled from it.
                    Program.CandidateList.LoadFromFile(ofdOpen.FileName);
                    BindData();

                    //header
                    tbEvidence.SelectedIndex = Program.CandidateList.EvidenceType;

                    // The evidence type must be set before these lines: its change handler refills
                    // the type and form combos, so the saved texts are matched against the item
                    // lists for that evidence type.
                    tbDruh.SelectedItem = Program.CandidateList.TeachName;
                    tbForma.SelectedItem = Program.CandidateList.Form;
                    tbSchoolNumber.Text = Program.CandidateList.SchoolNumber;
                    tbSchoolExt.Text = Program.CandidateList.SchoolExt;
                    tbSchool.Text = Program.CandidateList.School;
                    tbCislo.Text = Program.CandidateList.OrderNumber;
                    tbExamPlace.Text = Program.CandidateList.ExamPlace;
                    tbPlace.Text = Program.CandidateList.Place;
                    string msg = "";
                    try
                    {
                        // If the stored date does not parse, today's date is shown instead of
                        // failing the whole load.
                        var d = DateTime.Parse(Program.CandidateList.ExamDate);
                        dtpExamDate.Value = d;
                    }
                    catch
                    {
                        dtpExamDate.Value = DateTime.Today;
                    }

                    // For evidence index 2 the list number shown is the one from the file, not the
                    // one computed in Init, so the user is told.
                    if (tbEvidence.SelectedIndex == 2)
                    {
                        msg += @"Pořadové číslo seznamu bylo načteno z původního souboru.";
                    }
                    if (msg.Length > 0)
                    {
                       MessageBox.Show(msg, @"Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception)
                {
                    // Any failure while loading or filling the fields ends in this single generic
                    // message.
                    MessageBox.Show(@"Při otevírání souboru se vyskytla chyba.", @"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Udela test na existenci dat a pokud existuji zobrazi message
        /// </summary>
        private bool CheckDataExist(bool newFile = false)
        {
            // With an empty grid it returns true without asking. Otherwise it returns true only
            // when the user answers Yes. newFile only picks which warning text is shown.
            if (dgvList.Rows.Count > 0)
            {
                string msg;
                if (newFile)
                    msg = "Aktuální seznam žadatelů bude smazán." + Environment.NewLine + "Vytvořit nový soubor?";
                else
                    msg = "Při otevření souboru bude nahrazen aktuální seznam žadatelů." + Environment.NewLine + "Otevřít soubor?";

                if (
                    System.Windows.Forms.MessageBox.Show(msg, "Upozornění",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) !=
                    System.Windows.Forms.DialogResult.Yes)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Edituje radek v gridu
        /// </summary>
        private void EditRow()
        {
            // Editing needs exactly one selected row; otherwise nothing happens.
            if (dgvList.SelectedRows.Count != 1)
                return;

            // The id cell of the selected row is used to look up that candidate's XML node in the
            // shared list.
            var id = dgvList.SelectedRows[0].Cells["ID"].Value.ToString();
            var xml = Program.CandidateList.GetCandidate(id);

            // Passes an existing node, so EditCandidate updates it in place and does not add it
            // again.
            EditCandidate(ref xml);
        }

        /// <summary>
        /// Pridava dalsiho cloveka
        /// </summary>
        private void AddCandidate()
        {
            // A null node tells EditCandidate to create a new candidate.
            XmlNode xml = null;
            EditCandidate(ref xml);
        }

        /// <summary>
        /// Otevira okno pro vkladani a editaci informaci o uchazecich
        /// </summary>
        private void EditCandidate(ref XmlNode xmlCandidate)
        {
            //set header
            Program.CandidateList.SetHeader(
                tbEvidence.SelectedIndex,
                tbSchoolNumber.Text,
                tbSchoolExt.Text,
                tbSchool.Text,
                tbDruh.Text,
                tbCislo.Text, 
                tbPlace.Text, 
                tbExamPlace.Text, 
                dtpExamDate.Text,
                tbForma.Text);

            // A null node means add. CreateCandidate fills the reference with a new node, which is
            // added to the list only after the dialog returns OK. On cancel the new node is never
            // added.
            var isNew = false;
            if (xmlCandidate == null)
            {
                Program.CandidateList.CreateCandidate(ref xmlCandidate);
                isNew = true;
            }

            // Every field the dialog can change is read from the node here and written back below
            // under the same element name.
            string surname = Utl.NodeValGet(xmlCandidate, "surname");
            string firstname = Utl.NodeValGet(xmlCandidate, "firstname");
            string degree = Utl.NodeValGet(xmlCandidate, "degree");
            string registry = Utl.NodeValGet(xmlCandidate, "registry");
            string dateofbirth = Utl.NodeValGet(xmlCandidate, "dateofbirth");
            string birthnumber = Utl.NodeValGet(xmlCandidate, "birthnumber");
            string nationality = Utl.NodeValGet(xmlCandidate, "nationality");
            string street = Utl.NodeValGet(xmlCandidate, "street");
            string streetnumber = Utl.NodeValGet(xmlCandidate, "streetnumber");
            string city = Utl.NodeValGet(xmlCandidate, "city");
            string postcode = Utl.NodeValGet(xmlCandidate, "postcode");
            string testtype = Utl.NodeValGet(xmlCandidate, "testtype");
            string license = Utl.NodeValGet(xmlCandidate, "license");
            string licensenone = Utl.NodeValGet(xmlCandidate, "licensenone");
            string licenserequested = Utl.NodeValGet(xmlCandidate, "licenserequested");
            string typeexam = Utl.NodeValGet(xmlCandidate, "typeexam");
            string typeexamext = Utl.NodeValGet(xmlCandidate, "typeexamext");
            string note = Utl.NodeValGet(xmlCandidate, "note");
            string drivinglicence = Utl.NodeValGet(xmlCandidate, "drivinglicence");
            string finishdate = Utl.NodeValGet(xmlCandidate, "finishdate");
            string trainingrange = Utl.NodeValGet(xmlCandidate, "trainingrange");

            // The candidate dialog is set up from the evidence type: a flag for index 1 and the
            // index itself.
            var typ = tbEvidence.SelectedIndex;
            using (var dlg = new fCandidate(typ == 1, typ))
            {
                // On any result other than OK the method returns before writing, so an edited node
                // keeps its old values. The header has already been updated by SetHeader above.
                if (dlg.ShowDialog(ref firstname, 
                    ref surname, 
                    ref degree, 
                    ref birthnumber, 
                    ref dateofbirth, 
                    ref nationality,
                    ref registry, 
                    ref street, 
                    ref streetnumber, 
                    ref city, 
                    ref postcode,
                    ref testtype, 
                    ref license,
                    ref licensenone,
                    ref licenserequested,
                    ref typeexam, 
                    ref typeexamext, 
                    ref note, 
                    ref drivinglicence,
                    ref finishdate,
                    ref trainingrange) != DialogResult.OK)
                    return;
            }

            //zapis dat do xml-node
              Utl.NodeValSet(xmlCandidate, "surname", surname);
              // Writes each value returned by the dialog back into the node.
              Utl.NodeValSet(xmlCandidate, "firstname", firstname);
              Utl.NodeValSet(xmlCandidate, "degree", degree);
              Utl.NodeValSet(xmlCandidate, "registry", registry);
              Utl.NodeValSet(xmlCandidate, "dateofbirth", dateofbirth);
              Utl.NodeValSet(xmlCandidate, "birthnumber", birthnumber);
              Utl.NodeValSet(xmlCandidate, "nationality", nationality);
              Utl.NodeValSet(xmlCandidate, "street", street);
              Utl.NodeValSet(xmlCandidate, "streetnumber", streetnumber);
              Utl.NodeValSet(xmlCandidate, "city", city);
              Utl.NodeValSet(xmlCandidate, "postcode", postcode);
              Utl.NodeValSet(xmlCandidate, "license", license);
              Utl.NodeValSet(xmlCandidate, "licensenone", licensenone);
              Utl.NodeValSet(xmlCandidate, "licenserequested", licenserequested);
              Utl.NodeValSet(xmlCandidate, "testtype", testtype);
              Utl.NodeValSet(xmlCandidate, "typeexam", typeexam);
              Utl.NodeValSet(xmlCandidate, "typeexamext", typeexamext);
              Utl.NodeValSet(xmlCandidate, "note", note);
              Utl.NodeValSet(xmlCandidate, "drivinglicence", drivinglicence);
              Utl.NodeValSet(xmlCandidate, "finishdate", finishdate);
              Utl.NodeValSet(xmlCandidate, "trainingrange", trainingrange);
            
            // A new node is appended only now, after all values are set.
            if(isNew)
                Program.CandidateList.AddCandidate(xmlCandidate);

            // Row ids are renumbered after each change, then the grid is rebound to show them.
            Program.CandidateList.RecalculateId();
            BindData();
        }

        private void tsmiNovy_Click(object sender, EventArgs e)
        {
            // If the user keeps the current rows, the form is left as it is. Otherwise Init resets
            // the header fields and clears the list.
            if (!CheckDataExist(true)) 
                return;

            Init();
        }

        #region Vehicle

        /// <summary>
        /// Editace zaznamu
        /// </summary>
        private void EditRowVehicle()
        {
            // Same flow as EditRow, but for the vehicle grid, using the VID cell to look up the
            // vehicle node.
            if (dgvVehicle.SelectedRows.Count != 1)
                return;

            var id = dgvVehicle.SelectedRows[0].Cells["VID"].Value.ToString();
            var xml = Program.CandidateList.GetVehicle(id);

            EditVehicle(ref xml);
        }

        /// <summary>
        /// Pridava dalsi auto
        /// </summary>
        private void AddVehicle()
        {
            // A null node makes EditVehicle create a new vehicle.
            XmlNode xml = null;
            EditVehicle(ref xml);
        }

        /// <summary>
        /// Otevira okno pro vkladani a editaci informaci o vozidlech
        /// </summary>
        private void EditVehicle(ref XmlNode xmlVehicle)
        {
             //set header
            Program.CandidateList.SetHeader(
                tbEvidence.SelectedIndex, 
                tbSchoolNumber.Text, 
                tbSchoolExt.Text, 
                tbSchool.Text, 
                tbDruh.Text, 
                tbCislo.Text, 
                tbPlace.Text, 
                tbExamPlace.Text, 
                dtpExamDate.Text, 
                tbForma.Text);

           // As in EditCandidate: a created node is added only after OK, and vehicle ids are
           // renumbered after each change.
           var isNew = false;
            if (xmlVehicle == null)
            {
                Program.CandidateList.CreateVehicle(ref xmlVehicle);
                isNew = true;
            }

            var vehicletype = Utl.NodeValGet(xmlVehicle, "vehicletype");
            var vehiclerz = Utl.NodeValGet(xmlVehicle, "vehiclerz");

            using (var dlg = new fVehicle())
            {
                // Cancel returns before any values are written.
                if (dlg.ShowDialog(ref vehicletype, ref vehiclerz) != DialogResult.OK)
                    return;
            }

            //zapis dat do xml-node
            Utl.NodeValSet(xmlVehicle, "vehicletype", vehicletype);
            Utl.NodeValSet(xmlVehicle, "vehiclerz", vehiclerz);

            if (isNew)
                Program.CandidateList.AddVehicle(xmlVehicle);
            Program.CandidateList.RecalculateVid();
            BindData();
        }

        private void dgvVehicle_SelectionChanged(object sender, EventArgs e)
        {
            // Vehicle edit and delete, in the buttons and the context menu, need exactly one
            // selected row.
            sbEditV.Enabled = dgvVehicle.SelectedRows.Count == 1;
            sbDeleteV.Enabled = dgvVehicle.SelectedRows.Count == 1;
            tmsiEditVehicle.Enabled = sbEditV.Enabled;
            tmsiDeleteVehicle.Enabled = sbDeleteV.Enabled;
        }

        private void dgvVehicle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             // Double-clicking a header (row index below zero) is ignored.
             if (e.RowIndex < 0)
                return;

            EditRowVehicle();
        }

        #endregion

        private void tbEvidence_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Layout is suspended while both combos are refilled. The catch makes sure it is
            // resumed even when a step throws; the exception itself is not reported.
            this.SuspendLayout();
            try
            {
                // Evidence index 1 gets the alternative type list and only the course form; every
                // other index gets the full lists.
                if (tbEvidence.SelectedIndex == 1)
                {
                    tbForma.Items.Clear();
                    tbDruh.Items.Clear();
                    tbDruh.Items.AddRange(_druhAlternative);
                    tbForma.Items.AddRange(_formaAlternative);
                }
                else
                {
                    tbForma.Items.Clear();
                    tbDruh.Items.Clear();
                    tbDruh.Items.AddRange(_druhFull);
                    tbForma.Items.AddRange(_formaFull);
                }
                // Resetting both selections to the first item fires their change handlers, which
                // call ShowFields, before the explicit call below.
                tbDruh.SelectedIndex = 0;
                tbForma.SelectedIndex = 0;
                ShowFields();
                this.ResumeLayout();
            }
            catch (Exception)
            {
                this.ResumeLayout();
            }
        }
        private void tbDruh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowFields();
        }

        private void tbForma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The individual study plan is refused when more than 5 rows exist. The earlier
            // selection is restored, which fires this handler again with that index; that nested
            // call passes the check and records it. For example, 6 rows plus a choice of the plan
            // returns to Kurz, while exactly 5 rows are allowed.
            if ((dgvList.RowCount > 5) && ((string)tbForma.SelectedItem == "Individuální studijní plán"))
            {
                    tbForma.SelectedIndex = _tbFormaLastSelectedIndex;
                    MessageBox.Show("V individuálním studijním plánu může být pouze 5 žadatelů.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }
            ShowFields();
            // The index is recorded only after the choice is accepted, so a refused choice can be
            // undone.
            _tbFormaLastSelectedIndex = tbForma.SelectedIndex;

        }

        private void Init()
        {
            // Setting DataSource last, after ValueMember and DisplayMember, binds the evidence
            // combo and can fire its change handler, which refills the type and form lists.
            this.tbEvidence.ValueMember = "Code";
            this.tbEvidence.DisplayMember = "Name";
            this.tbEvidence.DataSource = TypEvidence.GetList();
            this.ActiveControl = this.tbEvidence;

            // The list-number box sits at the same spot as the type combo. ShowFields shows only
            // one of them at a time.
            tbCislo.Location = tbDruh.Location;

            tbDruh.SelectedIndex = 0;
            tbForma.SelectedIndex = 0;

            ShowFields();

            tbSchoolNumber.Text = Program.ConfigGet(Program.ConfigKey.school);
            tbSchool.Text = Program.ConfigGet(Program.ConfigKey.schoolname);
            tbSchoolExt.Text = Program.ConfigGet(Program.ConfigKey.ext);

            // The "0" prefix makes a missing configured number parse as 0. A stored "17" becomes
            // "017", so 17, the next number is 18, and the box shows "18/" plus the current year.
            var number = Convert.ToInt32("0" + Program.ConfigGet(Program.ConfigKey.lastnumber));
            lastNumber = number + 1;
            tbCislo.Text = lastNumber.ToString();
            if(tbCislo.Text != string.Empty)
                tbCislo.Text = tbCislo.Text + @"/" + DateTime.Now.Year.ToString();
            dtpExamDate.Value = DateTime.Today;
            tbExamPlace.Text = Program.ConfigGet(Program.ConfigKey.examplace);
            tbPlace.Text = Program.ConfigGet(Program.ConfigKey.place);
            // Columns are defined in the designer with DataPropertyName, so automatic column
            // creation is turned off before binding.
            dgvList.AutoGenerateColumns = false;
            dgvVehicle.AutoGenerateColumns = false;

            // Clears the shared list before rebinding, so a new form starts with empty grids.
            Program.CandidateList.Init();

            BindData();
        }

        /// <summary>
        /// Zobrazeni rizeni a testu podle typu evidence
        /// </summary>
        private void ShowFields()
        {
            // With no evidence type selected, the list and vehicle panels are hidden and print,
            // save and the candidate menu are disabled, so none of them can run without a type.
            if (tbEvidence.SelectedIndex == -1)
            {
                pAutoskola.Visible = false;
                pTests.Visible = false;
                pBottom.Visible = false;

                tsmiPrint.Enabled = false;
                tsmiSave.Enabled = false;
                tsmiCandidate.Enabled = false;
                return;
            }
            tsmiPrint.Enabled = true;
            tsmiSave.Enabled = true;
            tsmiCandidate.Enabled = true;

            // Indexes 0 and 1 show training fields: start date, teaching address, type and form
            // combos, and the vehicle list. The ISP button appears only for form index 1.
            if ((tbEvidence.SelectedIndex == 0) || (tbEvidence.SelectedIndex == 1))
            {
                lExamDate.Text = "Datum zahájení :";
                lExamPlace.Text = "Adresa konání výuky :";

                tbPlace.Visible = true;
                tbExamPlace.Visible = false;
                lDruhCislo.Text = "Druh výuky a výcviku :";
                tbDruh.Visible = true;
                lForma.Visible = true;
                tbForma.Visible = true;
                tbCislo.Visible = false;

                if(tbForma.SelectedIndex == 1)
                    bISP.Visible = true;
                else
                    bISP.Visible = false;

                ppVehicle.Visible = true;
            }
            else if (tbEvidence.SelectedIndex == 2)
            {
                lExamDate.Text = "Datum zkoušky :";
                lExamPlace.Text = "Místo konání zkoušky :";

                tbPlace.Visible = false;
                tbExamPlace.Visible = true;
                lDruhCislo.Text = "Pořadové číslo seznamu :";
                tbDruh.Visible = false;
                lForma.Visible = false;
                tbForma.Visible = false;
                tbCislo.Visible = true;
                dtpExamDate.Visible = true;
                bISP.Visible = false;
                ppVehicle.Visible = false;
            }

            // Any other selected index keeps the previous field layout; only the three panels are
            // shown again.
            pAutoskola.Visible = true;
            pTests.Visible = true;
            pBottom.Visible = true;
        }

        private void sbAddV_Click(object sender, EventArgs e)
        {
            AddVehicle();
        }

        private void sbEditV_Click(object sender, EventArgs e)
        {
            EditRowVehicle();
        }

        private void sbDeleteV_Click(object sender, EventArgs e)
        {
               // Vehicle rows use vid for the id and show type and plate in the confirmation.
               DeleteRow(dgvVehicle, "toto vozidlo", "vid", "vehicletype", "vehiclerz");
        }

        private void bISP_Click(object sender, EventArgs e)
        {
            // The dialog starts from the list's current ISP, which is replaced only when the
            // dialog returns OK.
            using (var form = new fISPForm(Program.CandidateList.ISP))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    Program.CandidateList.ISP = form.GetISP();

            }
        }

        private void tbSchoolNumber_Validated(object sender, EventArgs e)
        {
            // Only colors the box and never blocks input: a trimmed length of 0 or 6 is shown
            // normally, any other length in dark red. For example, "12345" turns red and "123456"
            // does not.
            if ((tbSchoolNumber.Text.Trim().Length != 6) &&  (tbSchoolNumber.Text.Trim().Length != 0))
            {
                tbSchoolNumber.ForeColor = Color.DarkRed;
            }
            else
            {
                tbSchoolNumber.ForeColor = SystemColors.WindowText;
            }
        }

    }
}
