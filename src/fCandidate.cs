/*
 * A modal WinForms dialog for editing one exam candidate's personal data, address and exam
 * details. A caller passes the record as ref strings into ShowDialog. ShowDialog copies them into
 * the controls, runs the dialog and, only on OK, writes the edited values back. The chosen exam, a
 * bound DruhZkousky item, decides which licence fields are shown and which are marked required by
 * a bold label. The test type and training range combos refill in a cascade from it. Text boxes
 * are normalised while typing and on leaving, and ValidateForm checks everything on Save, focusing
 * the first field that fails.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Globalization;
using EvneLio.CandidateList.Classes;
using System.Linq;
using System.Collections.Generic;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// The form and its ShowDialog overload must be used together: the plain base ShowDialog would
    /// open the dialog without loading or returning any data.
    /// </summary>
    public class fCandidate : Form
    {
        /// <summary>
        /// Set once by the constructor and read only in sbRequestedLicense_Click, where true forces
        /// the req argument of fLicenseForm to true whatever exam is selected.
        /// </summary>
        private bool _isProfesniZpusobilost = false;
        private bool hidingCal = false;
        /// <summary>
        /// A calendar built in code and added straight to the form, not to a group box, so it can
        /// overlap any group; GetLocation therefore works in form client coordinates.
        /// </summary>
        private MonthCalendar calx;
        private System.ComponentModel.IContainer components = null;
        private PureComponents.NicePanel.NicePanel npFormCandidate;
        private DotNetSkin.SkinControls.SkinButton sbSave;
        private DotNetSkin.SkinControls.SkinButton sbCancel;
        private TextBox tbNote;
        private Label label17;
        private Label label16;
        private Label lblCurrentDrivingLicense;
        private Label lRCInfo;
        private TextBox tbRegistryNumber;
        private Label label5;
        private GroupBox gbResidence;
        private TextBox tbStreet;
        private Label label1;
        private Label label2;
        private TextBox tbCity;
        private TextBox tbZIP;
        private GroupBox gbPersonal;
        private Label label4;
        private TextBox tbTitle;
        private Label label3;
        private Label lRC;
        private Label label19;
        private TextBox tbLastName;
        private ComboBox cbNationality;
        private TextBox tbID;
        private TextBox tbFirstName;
        private GroupBox gbTest;
        private Label lblRequestedDrivingLicense;
        private Label lRequiredFields;
        private DotNetSkin.SkinControls.SkinButton sbCurrentLicense;
        private DotNetSkin.SkinControls.SkinButton sbRequestedLicense;
        private Label lCurrentDrivingLicense;
        private Label lRequestedDrivingLicense;
        private TextBox tbDrivingLicence;
        private Label lDrivingLicence;
        private Label label7;
        /// <summary>
        /// Despite its name this is a ComboBox: InitializeComponent shrinks its own list to one
        /// pixel, and its DropDown event opens calx instead, so its text holds the finish date
        /// picked there or typed by hand.
        /// </summary>
        private ComboBox dtpFinish;
        private Panel cpanel;
        private Panel panel1;
        private Label label10;
        private Label label8;
        private Label lRozsah;
        private ComboBox cbZkouska;
        private ComboBox cbTypTestu;
        private ComboBox cbRozsah;
        private CheckBox cbCurrentDLNone;
        private TextBox tbStreetNumber;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Starts with a CustomFormat of a single space so it shows blank;
        /// dtpDateOfBirth_ValueChanged switches the format the first time a value is set, and later
        /// code reads a non-blank CustomFormat as "a date has been entered".
        /// </summary>
        private DateTimePicker dtpDateOfBirth;
        private Label lbTypTestu;

        /// <summary>
        /// The item type for cbRozsah; ToString gives Text so the combo displays Text, while
        /// ShowDialog returns Value as trainingRange.
        /// </summary>
        internal class ComboBoxItem
        {
            public string Text { get; set; }
            public string Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Binding the DruhZkousky list with ValueMember Code is what makes SelectedItem a
        /// DruhZkousky and SelectedValue its code string, which the exam handlers and ShowDialog
        /// both rely on.
        /// </summary>
        public fCandidate(bool isProfesniZpusobilost, int typEvidence)
        {
            InitializeComponent();
            var list = DruhZkousky.GetList(typEvidence);
            this.cbZkouska.ValueMember = "Code";
            this.cbZkouska.DisplayMember = "Name";
            this.cbZkouska.DataSource = list;
            _isProfesniZpusobilost = isProfesniZpusobilost;
            calx = new MonthCalendar();
            calx.FirstDayOfWeek = Day.Monday;
            calx.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            calx.MaxSelectionCount = 1;
            calx.Size = new System.Drawing.Size(192, 207);
            calx.Visible = false;
            // The calendar must be added and brought to the front after InitializeComponent, or
            // the docked panel would be drawn over it.
            this.Controls.Add(this.calx);
            this.calx.BringToFront();
            calx.DateSelected += new DateRangeEventHandler(cal_DateSelected);
            calx.Leave += new EventHandler(cal_Leave);
            calx.Enter += new EventHandler(cal_Enter);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, so a failed validation simply leaves the
        /// dialog open with the message already shown.
        /// </summary>
        private void sbSave_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Handles TextChanged for the name and title boxes, so it runs on every keystroke,
        /// including changes made by code.
        /// </summary>
        private void ValidateName(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            if ((sender as TextBox).Text.Length > 0)
            {
                // The caret is saved first because rewriting Text moves it. Digits are removed,
                // the first letter is upper-cased, and the caret is then clamped to the new
                // length: "jan2" with the caret at 4 becomes "Jan" with the caret at 3.
                int selectionStart = (sender as TextBox).SelectionStart;
                (sender as TextBox).Text = Regex.Replace((sender as TextBox).Text, @"\d", "");
                (sender as TextBox).Text = ((sender as TextBox).Text.Length > 0) ? ((sender as TextBox).Text.Substring(0, 1).ToUpper() + (sender as TextBox).Text.Substring(1)) : "";
                (sender as TextBox).SelectionStart = selectionStart < (sender as TextBox).Text.Length ? selectionStart : (sender as TextBox).Text.Length;
            }
        }

        /// <summary>
        /// Like ValidateName but without digit removal, since street and city text may hold
        /// numbers; it only upper-cases the first character and keeps the caret.
        /// </summary>
        private void ValidateAddress(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            if ((sender as TextBox).Text.Length > 0)
            {
                int selectionStart = (sender as TextBox).SelectionStart;
                (sender as TextBox).Text = ((sender as TextBox).Text.Length > 0) ? ((sender as TextBox).Text.Substring(0, 1).ToUpper() + (sender as TextBox).Text.Substring(1)) : "";
                (sender as TextBox).SelectionStart = selectionStart < (sender as TextBox).Text.Length ? selectionStart : (sender as TextBox).Text.Length;
            }
        }

        /// <summary>
        /// Runs on Validating, when focus leaves a name box: it strips any digits left over and
        /// trims surrounding spaces; it never cancels the focus change.
        /// </summary>
        private void CharactersValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            (sender as TextBox).Text = Regex.Replace((sender as TextBox).Text, @"\d", "");
            (sender as TextBox).Text = (sender as TextBox).Text.Trim();
        }

        /// <summary>
        /// Keeps only digits and trims, so "12 a3" becomes "123".
        /// </summary>
        private void NumbersValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            (sender as TextBox).Text = Regex.Replace((sender as TextBox).Text, @"\D", "");
            (sender as TextBox).Text = (sender as TextBox).Text.Trim();
        }

        /// <summary>
        /// Only trims; for tbID this happens before tbID_Validated parses the number.
        /// </summary>
        private void TextValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            (sender as TextBox).Text = (sender as TextBox).Text.Trim();
        }

        /// <summary>
        /// Returns whether the number parses as valid and, when it does, the derived birth date as
        /// "dd.MM.yyyy" text in birthDate.
        /// </summary>
        private bool GetBirthDateFromBirthNumber(string number, ref string birthDate)
        {
            // Cleared first so a caller gets an empty string, not its old value, on failure.
            birthDate = string.Empty;

            // The selected nationality is passed along, so the same digits can be judged
            // differently for index 0 and index 1.
            RC _rc = RCParser.FromString(number, GetNationalityID());

            // IsValid is nullable; a null result counts as invalid.
            if (!_rc.IsValid.GetValueOrDefault(false))
            {
                return false;
            }

            birthDate = _rc.GetBornDate().ToString("dd.MM.yyyy");
            return true;
        }

        private bool IsValidBirthNumber(string number)
        {
            return RCParser.FromString(number, this.GetNationalityID()).IsValid.GetValueOrDefault(false);
        }

        /// <summary>
        /// Maps the combo position to a 1-based id: "Česká republika" at index 0 gives 1, "jiná"
        /// gives 2, and no selection gives 0.
        /// </summary>
        private int GetNationalityID()
        {
            return cbNationality.SelectedIndex + 1;
        }

        /// <summary>
        /// Each failed check sets ActiveControl to the offending field and throws; the single catch
        /// shows the message and returns false, so only the first failure in this fixed order is
        /// reported.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (tbFirstName.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbFirstName;
                    throw new Exception("Není vyplněno pole 'Jméno'.");
                }

                if (tbLastName.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbLastName;
                    throw new Exception("Není vyplněno pole 'Příjmení'.");
                }

                // Decides below whether the ZIP is checked for the five-digit form.
                var isCzechRepublic = cbNationality.SelectedItem.ToString() == "Česká republika";

                // The birth number is optional, but if entered it must be valid; this check must
                // stay before the date comparison, which relies on the derivation succeeding.
                if (tbID.Text.Trim().Length > 0 && !IsValidBirthNumber(tbID.Text))
                {
                    this.ActiveControl = tbID;
                    throw new Exception("'Rodné číslo' není ve správném tvaru.");
                }

                // The comparison applies only when a birth date has been entered (non-blank
                // CustomFormat); both sides are formatted as "dd.MM.yyyy" text so only the day,
                // month and year count.
                if (tbID.Text.Trim().Length > 0 && (dtpDateOfBirth.CustomFormat.Trim().Length > 0))
                {
                    string _birthDate = null;
                    GetBirthDateFromBirthNumber(tbID.Text, ref _birthDate);

                    DateTime dtp = dtpDateOfBirth.Value.Date;
                    if (dtp.ToString("dd.MM.yyyy") != _birthDate)
                    {
                        this.ActiveControl = dtpDateOfBirth;
                        throw new Exception("'Datum narození' a 'Rodné číslo' se neshodují.");
                    }
                }

                if (cbNationality.SelectedIndex == -1)
                {
                    this.ActiveControl = cbNationality;
                    throw new Exception("Není vyplněno pole 'Státní příslušnost'.");
                }

                if (String.IsNullOrEmpty(dtpDateOfBirth.Text.Trim()))
                {
                    this.ActiveControl = dtpDateOfBirth;
                    throw new Exception("Není vyplněno pole 'Datum narození'.");
                }

                // Anyone born later than today minus 14 years is rejected: a birth date 13 years
                // and 11 months back fails, and one exactly 14 years back passes.
                if (dtpDateOfBirth.Value.Date > DateTime.Today.AddYears(-14))
                {
                    this.ActiveControl = dtpDateOfBirth;
                    throw new Exception("Věk je podle data narození nižší než 14 let.");
                }

                if (tbStreet.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbStreet;
                    throw new Exception("Není vyplněno pole 'Ulice'.");
                }

                if (tbStreetNumber.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbStreetNumber;
                    throw new Exception("Není vyplněno pole 'č.p./č.ev.'.");
                }

                if (tbZIP.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbZIP;
                    throw new Exception("Není vyplněno pole 'PSČ'.");
                }

                // For the first nationality the ZIP is checked after removing spaces: more than
                // five characters or text that does not parse as an integer asks the user whether
                // to keep it.
                if (isCzechRepublic)
                {
                    var zip = tbZIP.Text.Replace(" ", "");
                    var i = 0;
                    if (zip.Length > 5 || !Int32.TryParse(zip, out i))
                    {
                        // Answering No returns false directly, with no second message box;
                        // answering Yes keeps the text as typed and goes on with the remaining
                        // checks.
                        if (MessageBox.Show("PSČ není ve správném tvaru, chcete jej tak ponechat?", "Validace", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.ActiveControl = tbZIP;
                            return false;
                        }
                    }
                    else
                    {
                        // A good ZIP is stored without spaces, so "110 00" is saved as "11000".
                        tbZIP.Text = zip;
                    }
                }

                if (tbCity.Text.Trim().Length == 0)
                {
                    this.ActiveControl = tbCity;
                    throw new Exception("Není vyplněno pole 'Obec'.");
                }

                if (cbZkouska.SelectedIndex == -1)
                {
                    this.ActiveControl = cbZkouska;
                    throw new Exception("Není vyplněno pole 'Typ testu'.");
                }

                // The current licence label is visible only when the exam's Vlastnene is non-zero,
                // so these checks are skipped for other exams.
                if (lCurrentDrivingLicense.Visible)
                {
                    // With the "none" box offered, exactly one of the two must hold: licence
                    // groups chosen or the box checked; both or neither fail with the same
                    // message.
                    if (cbCurrentDLNone.Visible)
                    {
                        if (cbCurrentDLNone.Checked && lCurrentDrivingLicense.Text.Trim().Length > 0)
                        {
                            this.ActiveControl = cbCurrentDLNone;
                            throw new Exception("Chybné zádání pole 'Držitel ŘO'.");
                        }

                        if (!cbCurrentDLNone.Checked && lCurrentDrivingLicense.Text.Trim().Length == 0)
                        {
                            this.ActiveControl = cbCurrentDLNone;
                            throw new Exception("Chybné zádání pole 'Držitel ŘO'.");
                        }
                    }
                    else
                    {
                        // With the box hidden, cbZkouska_SelectionChangeCommitted has unchecked
                        // it, so this requires chosen licence groups.
                        if (!cbCurrentDLNone.Checked && lCurrentDrivingLicense.Text.Trim().Length == 0)
                        {
                            this.ActiveControl = cbCurrentDLNone;
                            throw new Exception("Chybné zádání pole 'Držitel ŘO'.");
                        }
                    }
                }

                // Required only while the exam shows the picker (ZadaO != 0).
                if (sbRequestedLicense.Visible && lRequestedDrivingLicense.Text.Trim().Length == 0)
                {
                    this.ActiveControl = sbRequestedLicense;
                    throw new Exception("Není vyplněno pole 'Pro skupiny vozidel'.");
                }

                // The bold label is the requiredness flag here: cbZkouska_SelectionChangeCommitted
                // makes it bold when the exam's ROPozadovano is true.
                if (lDrivingLicence.Font.Style == FontStyle.Bold)
                {
                    if (tbDrivingLicence.Text.Trim().Length == 0)
                    {
                        this.ActiveControl = tbDrivingLicence;
                        throw new Exception("Není vyplněno pole 'Číslo ŘP'.");
                    }
                }
            }
            catch (Exception exc)
            {
                // Every throw above lands here; the return value is what keeps the dialog open.
                MessageBox.Show(exc.Message, "Upozornění");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes each non-digit as it is typed and clamps the caret as ValidateName does; this
        /// also runs when ShowDialog assigns the incoming ZIP.
        /// </summary>
        private void tbZIP_TextChanged(object sender, EventArgs e)
        {
            int selectionStart = (sender as TextBox).SelectionStart;
            (sender as TextBox).Text = Regex.Replace((sender as TextBox).Text, @"\D", "");
            (sender as TextBox).SelectionStart = selectionStart < (sender as TextBox).Text.Length ? selectionStart : (sender as TextBox).Text.Length;
        }

        /// <summary>
        /// Load fires inside base.ShowDialog, after the overload has filled the controls, so Init
        /// sees the caller's values.
        /// </summary>
        private void fCandidate_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Each argument is both input and output; outputs are written only when the result is OK,
        /// so on Cancel the caller's strings are left as they came in.
        /// </summary>
        public DialogResult ShowDialog(ref string firstName,
                                       ref string lastName,
                                       ref string title,
                                       ref string birthNumber,
                                       ref string birthDate,
                                       ref string nationality,
                                       ref string registryNumber,
                                       ref string street,
                                       ref string streetNumber,
                                       ref string city,
                                       ref string zip,
                                       ref string testType,
                                       ref string license,
                                       ref string licenseNone,
                                       ref string licenseRequested,
                                       ref string typeExam,
                                       ref string typeExamExt,
                                       ref string note,
                                       ref string drivingLicence,
                                       ref string finishDate,
                                       ref string trainingRange)
        {
            tbFirstName.Text = firstName;
            tbLastName.Text = lastName;
            tbTitle.Text = title;
            tbID.Text = birthNumber;
            // An empty nationality defaults to the first item; text matching no item leaves the
            // selection as it was, and Init then falls back to index 0.
            cbNationality.SelectedItem = (nationality.Length > 0 ? nationality : "Česká republika");
            tbRegistryNumber.Text = registryNumber;
            tbDrivingLicence.Text = drivingLicence;
            tbStreet.Text = street;
            tbStreetNumber.Text = streetNumber;
            tbCity.Text = city;
            tbZIP.Text = zip;
            lCurrentDrivingLicense.Text = license;
            // Only the exact text "none" checks the box; ShowDialog writes back "none" or an empty
            // string.
            cbCurrentDLNone.Checked = licenseNone == "none";
            // An empty test type defaults to the code "prvni"; a code missing from the bound list
            // leaves SelectedValue unchanged, so the following check falls back to the first exam.
            var curTestType = (testType.Length > 0 ? testType : "prvni");
            cbZkouska.SelectedValue = curTestType;
            if ((string)cbZkouska.SelectedValue != curTestType)
            {
                cbZkouska.SelectedIndex = 0;
            }
            // Must come after the exam is selected, because cbZkouska_SelectedIndexChanged refills
            // cbTypTestu; IndexOf gives -1 for an unknown value, leaving no test type.
            cbTypTestu.SelectedIndex = cbTypTestu.Items.IndexOf(typeExam);
            lRequestedDrivingLicense.Text = licenseRequested;
            tbNote.Text = note;
            dtpFinish.Text = finishDate;
            // Must come after the test type, whose SelectedIndexChanged refills cbRozsah;
            // FindStringExact matches on the displayed text, which equals Value here, and gives -1
            // when not found.
            cbRozsah.SelectedIndex = cbRozsah.FindStringExact(trainingRange);

            DateTime dt;
            // The birth date is read as "d.M.yyyy" text; setting Value also turns on the visible
            // format through ValueChanged, while unparsable text leaves the picker blank.
            if (DateTime.TryParseExact(birthDate, "d.M.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                dtpDateOfBirth.Value = dt;
            }

            // The modal loop runs here; Load, Init and all validation happen inside this call.
            DialogResult result = base.ShowDialog();

            if (result == DialogResult.OK)
            {
                firstName = tbFirstName.Text;
                lastName = tbLastName.Text;
                title = tbTitle.Text;
                birthNumber = tbID.Text;
                nationality = cbNationality.SelectedItem.ToString();
                registryNumber = tbRegistryNumber.Text;
                street = tbStreet.Text;
                streetNumber = tbStreetNumber.Text;
                city = tbCity.Text;
                zip = tbZIP.Text;
                license = lCurrentDrivingLicense.Text;
                // Written back as "none" when checked and as an empty string otherwise, matching
                // how it is read in.
                licenseNone = (cbCurrentDLNone.Checked ? "none" : string.Empty);
                licenseRequested = lRequestedDrivingLicense.Text;
                testType = cbZkouska.SelectedValue.ToString();
                typeExam = cbTypTestu.Text;
                // Derived from the returned exam code, not entered on the form.
                typeExamExt = Program.GetTestTypeExamExt(testType);
                note = tbNote.Text;
                drivingLicence = tbDrivingLicence.Text;
                finishDate = dtpFinish.Text;
                // With no range selected, for instance because cbRozsah was hidden or cleared, an
                // empty string is returned.
                var si = cbRozsah.SelectedItem as ComboBoxItem;
                trainingRange = si != null ? si.Value : string.Empty;

                // With a birth number but no date entered, the date is derived from the number:
                // "dd.MM.yyyy" text is re-emitted as "d.M.yyyy", so a day written 05 comes back as
                // 5. If neither is present, birthDate keeps its incoming value.
                if (tbID.Text.Trim().Length > 0 && (dtpDateOfBirth.CustomFormat.Trim().Length <= 0))
                {
                    string _birthDate = null;
                    if (GetBirthDateFromBirthNumber(tbID.Text, ref _birthDate))
                    {
                        birthDate = DateTime.ParseExact(_birthDate, "dd.MM.yyyy", CultureInfo.InvariantCulture).ToString("d.M.yyyy", CultureInfo.InvariantCulture);
                    }
                }
                else if (dtpDateOfBirth.CustomFormat.Trim().Length > 0)
                {
                    // An entered date is always returned from the picker, in the same "d.M.yyyy"
                    // form that ShowDialog reads.
                    birthDate = dtpDateOfBirth.Value.ToString("d.M.yyyy", CultureInfo.InvariantCulture);
                }
            }

            return result;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs after TextValidate has trimmed the box: a valid number fills the birth date picker,
        /// an invalid non-empty one turns the text red, and an empty one is left in the normal
        /// colour.
        /// </summary>
        private void tbID_Validated(object sender, EventArgs e)
        {
            string _birthDate = "";

            if (GetBirthDateFromBirthNumber(tbID.Text, ref _birthDate))
            {
                // Setting Value here also makes the picker visible through
                // dtpDateOfBirth_ValueChanged, so the later consistency check in ValidateForm
                // applies.
                dtpDateOfBirth.Value = DateTime.ParseExact(_birthDate, "dd.MM.yyyy", CultureInfo.CurrentCulture);
                tbID.ForeColor = SystemColors.WindowText;
            }
            else
            {
                if (tbID.Text.Trim().Length > 0)
                {
                    tbID.ForeColor = Color.Red;
                }
                else
                {
                    tbID.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Resets the red marking while the user edits; tbID_Validated colours it again on leaving.
        /// </summary>
        private void tbID_Enter(object sender, EventArgs e)
        {
            tbID.ForeColor = SystemColors.WindowText;
        }

        /// <summary>
        /// The label is handed by ref to fLicenseForm; whatever text it holds after the dialog
        /// decides whether the "none" box is unchecked, which keeps the two from contradicting each
        /// other in ValidateForm.
        /// </summary>
        private void sbCurrentLicense_Click(object sender, EventArgs e)
        {
            using (fLicenseForm f = new fLicenseForm(ref lCurrentDrivingLicense, "Žadatel vlastní řidičské oprávnění", false, false, fLicenseForm.LicensesType.CurrentLicenses))
            {
                f.ShowDialog();
                if (lCurrentDrivingLicense.Text.Length > 0)
                {
                    cbCurrentDLNone.Checked = false;
                }
            }
        }

        private void sbRequestedLicense_Click(object sender, EventArgs e)
        {
            // req is true for the professional flag or when the selected exam code is
            // "zkouska_pp"; it is passed on to fLicenseForm unchanged.
            bool req = _isProfesniZpusobilost || (string) cbZkouska.SelectedValue == "zkouska_pp";

            using (fLicenseForm f = new fLicenseForm(ref lRequestedDrivingLicense, "Zkouška pro skupiny řidičského oprávnění", req, true, fLicenseForm.LicensesType.RequestedLicenses))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the calendar: a second drop-down click hides it, otherwise it is placed under
        /// the combo and focused.
        /// </summary>
        private void dtpFinish_DropDown(object sender, EventArgs e)
        {
            if (this.calx.Visible)
            {
                this.calx.Hide();
            }
            else
            {
                // Tag "0" marks the finish field as the target; cal_DateSelected writes only when
                // the tag holds this value.
                this.calx.Tag = "0";
                this.calx.Location = GetLocation(dtpFinish);
                this.calx.Show();
                this.calx.Focus();
            }
        }

        /// <summary>
        /// Converts the combo's position to screen coordinates through its parent and then back
        /// into form coordinates, so nesting inside group boxes does not shift the calendar.
        /// </summary>
        private Point GetLocation(ComboBox ctrl)
        {
            var p = ctrl.Parent.PointToScreen(ctrl.Location);
            // Aligns the calendar's right edge with the combo's: with the combo 137 wide and the
            // calendar 192, X moves 55 to the left and Y moves down by the combo height.
            p.X += ctrl.Width - this.calx.Width;
            p.Y += ctrl.Height;
            return this.PointToClient(p);
        }

        private void dtpFinish_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void dtpFinish_Leave(object sender, EventArgs e)
        {
        }

        private void cal_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.calx.Hide();

            // The chosen day is written as "d.M.yyyy", the same form ShowDialog returns as
            // finishDate.
            if ((string)(this.calx.Tag) == "0")
                dtpFinish.Text = e.Start.ToString("d.M.yyyy");
        }

        /// <summary>
        /// Closes the combo's own tiny list once focus reaches the calendar, so only the calendar
        /// is open.
        /// </summary>
        private void cal_Enter(object sender, EventArgs e)
        {
            dtpFinish.DroppedDown = false;
        }

        private void cal_Leave(object sender, EventArgs e)
        {
        }

        private void cbNationality_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowFields();
        }

        /// <summary>
        /// Index 0 keeps the label "Rodné číslo"; any other nationality relabels the same tbID box
        /// and shows lRCInfo beside it.
        /// </summary>
        private void ShowFields()
        {
            if (cbNationality.SelectedIndex == 0)
            {
                lRC.Text = "Rodné číslo :";
                lRCInfo.Visible = false;
            }
            else
            {
                lRC.Text = "Datum narození :";
                lRCInfo.Visible = true;
            }
        }

        /// <summary>
        /// Sets first focus, makes sure a nationality is selected before relabelling, and applies
        /// the exam layout once.
        /// </summary>
        private void Init()
        {
            this.ActiveControl = tbFirstName;

            if (cbNationality.SelectedIndex < 0) cbNationality.SelectedIndex = 0;
            ShowFields();

            // SelectionChangeCommitted fires only for user picks, not for the SelectedValue set in
            // ShowDialog, so it is called here by hand; the null EventArgs is never read.
            this.cbZkouska_SelectionChangeCommitted(this, null);
        }

        /// <summary>
        /// Applies the selected exam's flags to the licence fields; clearing hidden fields here can
        /// discard licence text that ShowDialog loaded.
        /// </summary>
        private void cbZkouska_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var zkouska = this.cbZkouska.SelectedItem as DruhZkousky;
            if (zkouska != null)
            {
                // Vlastnene 0 hides and empties the current licence; otherwise the label turns
                // bold to mark it required.
                if (zkouska.Vlastnene == 0)
                {
                    sbCurrentLicense.Visible = false;
                    lCurrentDrivingLicense.Text = string.Empty;
                    lCurrentDrivingLicense.Visible = false;
                    lblCurrentDrivingLicense.Visible = false;
                    lblCurrentDrivingLicense.Font = new Font(lblCurrentDrivingLicense.Font, FontStyle.Regular);
                }
                else
                {
                    sbCurrentLicense.Visible = true;
                    lCurrentDrivingLicense.Visible = true;
                    lblCurrentDrivingLicense.Visible = true;
                    lblCurrentDrivingLicense.Font = new Font(lblCurrentDrivingLicense.Font, FontStyle.Bold);
                }

                // A hidden "none" box is also unchecked, so ValidateForm then needs licence text
                // instead.
                if (zkouska.Nevlastni == 0)
                {
                    cbCurrentDLNone.Visible = false;
                    cbCurrentDLNone.Checked = false;
                }
                else
                {
                    cbCurrentDLNone.Visible = true;
                }

                // Exams that take no requested groups clear any earlier selection, and
                // ValidateForm then asks for none.
                if (zkouska.ZadaO == 0)
                {
                    sbRequestedLicense.Visible = false;
                    lRequestedDrivingLicense.Text = string.Empty;
                    lblRequestedDrivingLicense.Font = new Font(lblCurrentDrivingLicense.Font, FontStyle.Regular);
                }
                else
                {
                    sbRequestedLicense.Visible = true;
                    lblRequestedDrivingLicense.Font = new Font(lblCurrentDrivingLicense.Font, FontStyle.Bold);
                }

                // The bold style set here is what ValidateForm reads to require the licence
                // number.
                if (zkouska.ROPozadovano)
                {
                    lDrivingLicence.Font = new Font(lDrivingLicence.Font, FontStyle.Bold);
                }
                else
                {
                    lDrivingLicence.Font = new Font(lDrivingLicence.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Rebuilds the range list for the chosen test type; Clear also drops any earlier range
        /// selection.
        /// </summary>
        private void cbTypTestu_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ranges = Program.GetRangeForTestType(cbTypTestu.Text);
            // Both Text and Value take Item1, so the value returned from a range equals its
            // displayed text.
            var rangesArray = ranges.Select(range => new ComboBoxItem { Text = range.Item1, Value = range.Item1 }).ToArray();

            // An empty result hides the label and the combo, and an empty list leaves cbRozsah
            // with no selection.
            cbRozsah.Items.Clear();

            if (!ranges.Any())
            {
                lRozsah.Visible = false;
                cbRozsah.Visible = false;
            }
            else
            {
                lRozsah.Visible = true;
                cbRozsah.Visible = true;

                cbRozsah.Items.AddRange(rangesArray);
            }
        }

        /// <summary>
        /// Refills the test type list for exams whose TypTestu is above zero; after Clear no test
        /// type is selected until the user or ShowDialog picks one.
        /// </summary>
        private void cbZkouska_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = cbZkouska.SelectedItem as DruhZkousky;
            if (item != null)
            {
                if (item.TypTestu > 0)
                {
                    lbTypTestu.Visible = true;
                    cbTypTestu.Visible = true;
                    cbTypTestu.Items.Clear();
                    var testTypes = Program.GetTestTypesForExam(item.Code);
                    cbTypTestu.Items.AddRange(testTypes);
                }
                else
                {
                    lbTypTestu.Visible = false;
                    cbTypTestu.Visible = false;
                    // A hidden test type, and with it the range, is not returned to the caller.
                    cbTypTestu.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Checking "none" clears any licence groups; the reverse case is handled in
        /// sbCurrentLicense_Click.
        /// </summary>
        private void cbCurrentDLNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCurrentDLNone.Checked)
            {
                lCurrentDrivingLicense.Text = string.Empty;
            }
        }
        /// <summary>
        /// The format is set on every change and never set back to blank, so once a date appears
        /// the picker stays visible for the life of the form.
        /// </summary>
        private void dtpDateOfBirth_ValueChanged(object sender, EventArgs e)
        {
            dtpDateOfBirth.CustomFormat = "dd.MM.yyyy";
        }

        /// <summary>
        /// Disposes the designer container when disposing; calx is a form control and is disposed
        /// along with the form's other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every event handler used above; the blank CustomFormat
        /// of the birth date picker, the one-pixel list of dtpFinish and the two nationality items
        /// set here are relied on by the logic above.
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
            this.npFormCandidate = new PureComponents.NicePanel.NicePanel();
            this.cpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbSave = new DotNetSkin.SkinControls.SkinButton();
            this.lRequiredFields = new System.Windows.Forms.Label();
            this.sbCancel = new DotNetSkin.SkinControls.SkinButton();
            this.gbTest = new System.Windows.Forms.GroupBox();
            this.cbCurrentDLNone = new System.Windows.Forms.CheckBox();
            this.cbRozsah = new System.Windows.Forms.ComboBox();
            this.cbTypTestu = new System.Windows.Forms.ComboBox();
            this.lRozsah = new System.Windows.Forms.Label();
            this.lbTypTestu = new System.Windows.Forms.Label();
            this.sbRequestedLicense = new DotNetSkin.SkinControls.SkinButton();
            this.sbCurrentLicense = new DotNetSkin.SkinControls.SkinButton();
            this.lblRequestedDrivingLicense = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.cbZkouska = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCurrentDrivingLicense = new System.Windows.Forms.Label();
            this.lCurrentDrivingLicense = new System.Windows.Forms.Label();
            this.lRequestedDrivingLicense = new System.Windows.Forms.Label();
            this.gbResidence = new System.Windows.Forms.GroupBox();
            this.tbStreetNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbStreet = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.tbZIP = new System.Windows.Forms.TextBox();
            this.gbPersonal = new System.Windows.Forms.GroupBox();
            this.dtpDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpFinish = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbDrivingLicence = new System.Windows.Forms.TextBox();
            this.lDrivingLicence = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lRC = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.cbNationality = new System.Windows.Forms.ComboBox();
            this.tbID = new System.Windows.Forms.TextBox();
            this.lRCInfo = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbRegistryNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.npFormCandidate.SuspendLayout();
            this.cpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbTest.SuspendLayout();
            this.gbResidence.SuspendLayout();
            this.gbPersonal.SuspendLayout();
            this.SuspendLayout();
            // 
            // npFormCandidate
            // 
            this.npFormCandidate.BackColor = System.Drawing.Color.Transparent;
            this.npFormCandidate.CloseButton = true;
            this.npFormCandidate.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomRight;
            containerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)0;
            containerImage1.Image = null;
            containerImage1.Size = (PureComponents.NicePanel.ContainerImageSize)0;
            containerImage1.Transparency = 50;
            this.npFormCandidate.ContainerImage = containerImage1;
            this.npFormCandidate.ContextMenuButton = false;
            this.npFormCandidate.Controls.Add(this.cpanel);
            this.npFormCandidate.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)0;
            headerImage1.Image = null;
            this.npFormCandidate.FooterImage = headerImage1;
            this.npFormCandidate.FooterText = "";
            this.npFormCandidate.FooterVisible = false;
            this.npFormCandidate.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = (PureComponents.NicePanel.ImageClipArt)31;
            headerImage2.Image = null;
            this.npFormCandidate.HeaderImage = headerImage2;
            this.npFormCandidate.HeaderText = "Kandidát řízení motorových vozidel";
            this.npFormCandidate.HeaderVisible = false;
            this.npFormCandidate.IsExpanded = true;
            this.npFormCandidate.Location = new System.Drawing.Point(0, 0);
            this.npFormCandidate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.npFormCandidate.MinimizeButton = true;
            this.npFormCandidate.MouseMoveTarget = (PureComponents.NicePanel.MouseMoveTarget)2;
            this.npFormCandidate.Name = "npFormCandidate";
            this.npFormCandidate.OriginalFooterVisible = false;
            this.npFormCandidate.OriginalHeight = 0;
            this.npFormCandidate.Resizable = false;
            this.npFormCandidate.ShowCaptions = false;
            this.npFormCandidate.ShowChildFocus = false;
            this.npFormCandidate.ShowDescriptions = false;
            this.npFormCandidate.Size = new System.Drawing.Size(667, 663);
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(142, 179, 231);
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.BorderStyle = (PureComponents.NicePanel.BorderStyle)2;
            containerStyle1.CaptionAlign = (PureComponents.NicePanel.CaptionAlign)0;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.FillStyle = (PureComponents.NicePanel.FillStyle)4;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            containerStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            panelHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(169, 198, 237);
            panelHeaderStyle1.Size = (PureComponents.NicePanel.PanelHeaderSize)16;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(102, 145, 215);
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(172, 191, 227);
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(9, 42, 127);
            panelHeaderStyle2.FillStyle = (PureComponents.NicePanel.FillStyle)1;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(243, 122, 1);
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(255, 215, 159);
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(215, 230, 251);
            panelHeaderStyle2.Size = (PureComponents.NicePanel.PanelHeaderSize)24;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.npFormCandidate.Style = panelStyle1;
            this.npFormCandidate.TabIndex = 17;
            this.npFormCandidate.TabStop = false;
            // 
            // cpanel
            // 
            this.cpanel.Controls.Add(this.panel1);
            this.cpanel.Controls.Add(this.gbTest);
            this.cpanel.Controls.Add(this.gbResidence);
            this.cpanel.Controls.Add(this.gbPersonal);
            this.cpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpanel.Location = new System.Drawing.Point(0, 0);
            this.cpanel.Name = "cpanel";
            this.cpanel.Padding = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.cpanel.Size = new System.Drawing.Size(667, 663);
            this.cpanel.TabIndex = 60;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbSave);
            this.panel1.Controls.Add(this.lRequiredFields);
            this.panel1.Controls.Add(this.sbCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 587);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 76);
            this.panel1.TabIndex = 60;
            // 
            // sbSave
            // 
            this.sbSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSave.Image = EvneLio.CandidateList.Properties.Resources.ok;
            this.sbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbSave.Location = new System.Drawing.Point(541, 19);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(95, 51);
            this.sbSave.TabIndex = 16;
            this.sbSave.Text = "Uložit";
            this.sbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbSave.UseVisualStyleBackColor = true;
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // lRequiredFields
            // 
            this.lRequiredFields.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lRequiredFields.AutoSize = true;
            this.lRequiredFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRequiredFields.Location = new System.Drawing.Point(10, 50);
            this.lRequiredFields.Name = "lRequiredFields";
            this.lRequiredFields.Size = new System.Drawing.Size(254, 17);
            this.lRequiredFields.TabIndex = 27;
            this.lRequiredFields.Text = "* tučně označené položky jsou povinné";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbCancel.Image = EvneLio.CandidateList.Properties.Resources.back;
            this.sbCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbCancel.Location = new System.Drawing.Point(440, 19);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(95, 51);
            this.sbCancel.TabIndex = 17;
            this.sbCancel.Text = "Storno";
            this.sbCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sbCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sbCancel.UseVisualStyleBackColor = true;
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // gbTest
            // 
            this.gbTest.Controls.Add(this.cbCurrentDLNone);
            this.gbTest.Controls.Add(this.cbRozsah);
            this.gbTest.Controls.Add(this.cbTypTestu);
            this.gbTest.Controls.Add(this.lRozsah);
            this.gbTest.Controls.Add(this.lbTypTestu);
            this.gbTest.Controls.Add(this.sbRequestedLicense);
            this.gbTest.Controls.Add(this.sbCurrentLicense);
            this.gbTest.Controls.Add(this.lblRequestedDrivingLicense);
            this.gbTest.Controls.Add(this.label16);
            this.gbTest.Controls.Add(this.tbNote);
            this.gbTest.Controls.Add(this.cbZkouska);
            this.gbTest.Controls.Add(this.label17);
            this.gbTest.Controls.Add(this.lblCurrentDrivingLicense);
            this.gbTest.Controls.Add(this.lCurrentDrivingLicense);
            this.gbTest.Controls.Add(this.lRequestedDrivingLicense);
            this.gbTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTest.Location = new System.Drawing.Point(10, 354);
            this.gbTest.Name = "gbTest";
            this.gbTest.Size = new System.Drawing.Size(647, 209);
            this.gbTest.TabIndex = 59;
            this.gbTest.TabStop = false;
            this.gbTest.Text = "Zkouška";
            // 
            // cbCurrentDLNone
            // 
            this.cbCurrentDLNone.AutoSize = true;
            this.cbCurrentDLNone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCurrentDLNone.Location = new System.Drawing.Point(528, 116);
            this.cbCurrentDLNone.Name = "cbCurrentDLNone";
            this.cbCurrentDLNone.Size = new System.Drawing.Size(83, 21);
            this.cbCurrentDLNone.TabIndex = 16;
            this.cbCurrentDLNone.Text = "nevlastní";
            this.cbCurrentDLNone.UseVisualStyleBackColor = true;
            this.cbCurrentDLNone.CheckedChanged += new System.EventHandler(this.cbCurrentDLNone_CheckedChanged);
            // 
            // cbRozsah
            // 
            this.cbRozsah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRozsah.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRozsah.Location = new System.Drawing.Point(226, 79);
            this.cbRozsah.Name = "cbRozsah";
            this.cbRozsah.Size = new System.Drawing.Size(296, 26);
            this.cbRozsah.TabIndex = 14;
            this.cbRozsah.Visible = false;
            // 
            // cbTypTestu
            // 
            this.cbTypTestu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypTestu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbTypTestu.Location = new System.Drawing.Point(226, 49);
            this.cbTypTestu.Name = "cbTypTestu";
            this.cbTypTestu.Size = new System.Drawing.Size(296, 26);
            this.cbTypTestu.TabIndex = 13;
            this.cbTypTestu.SelectedIndexChanged += new System.EventHandler(this.cbTypTestu_SelectedIndexChanged);
            // 
            // lRozsah
            // 
            this.lRozsah.AutoSize = true;
            this.lRozsah.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRozsah.Location = new System.Drawing.Point(10, 83);
            this.lRozsah.Name = "lRozsah";
            this.lRozsah.Size = new System.Drawing.Size(118, 17);
            this.lRozsah.TabIndex = 64;
            this.lRozsah.Text = "Rozsah školení :";
            this.lRozsah.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lRozsah.Visible = false;
            // 
            // lbTypTestu
            // 
            this.lbTypTestu.AutoSize = true;
            this.lbTypTestu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTypTestu.Location = new System.Drawing.Point(10, 53);
            this.lbTypTestu.Name = "lbTypTestu";
            this.lbTypTestu.Size = new System.Drawing.Size(83, 17);
            this.lbTypTestu.TabIndex = 63;
            this.lbTypTestu.Text = "Typ testu :";
            this.lbTypTestu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sbRequestedLicense
            // 
            this.sbRequestedLicense.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbRequestedLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbRequestedLicense.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbRequestedLicense.Location = new System.Drawing.Point(477, 147);
            this.sbRequestedLicense.Name = "sbRequestedLicense";
            this.sbRequestedLicense.Size = new System.Drawing.Size(45, 26);
            this.sbRequestedLicense.TabIndex = 17;
            this.sbRequestedLicense.Text = "...";
            this.sbRequestedLicense.UseVisualStyleBackColor = true;
            this.sbRequestedLicense.Click += new System.EventHandler(this.sbRequestedLicense_Click);
            // 
            // sbCurrentLicense
            // 
            this.sbCurrentLicense.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.sbCurrentLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbCurrentLicense.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sbCurrentLicense.Location = new System.Drawing.Point(477, 114);
            this.sbCurrentLicense.Name = "sbCurrentLicense";
            this.sbCurrentLicense.Size = new System.Drawing.Size(45, 26);
            this.sbCurrentLicense.TabIndex = 15;
            this.sbCurrentLicense.Text = "...";
            this.sbCurrentLicense.UseVisualStyleBackColor = true;
            this.sbCurrentLicense.Click += new System.EventHandler(this.sbCurrentLicense_Click);
            // 
            // lblRequestedDrivingLicense
            // 
            this.lblRequestedDrivingLicense.AutoSize = true;
            this.lblRequestedDrivingLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRequestedDrivingLicense.Location = new System.Drawing.Point(10, 150);
            this.lblRequestedDrivingLicense.Name = "lblRequestedDrivingLicense";
            this.lblRequestedDrivingLicense.Size = new System.Drawing.Size(149, 17);
            this.lblRequestedDrivingLicense.TabIndex = 58;
            this.lblRequestedDrivingLicense.Text = "Pro skupiny vozidel :";
            this.lblRequestedDrivingLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(10, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 17);
            this.label16.TabIndex = 55;
            this.label16.Text = "Zkouška :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNote
            // 
            this.tbNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNote.Location = new System.Drawing.Point(226, 177);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(408, 26);
            this.tbNote.TabIndex = 18;
            this.tbNote.Validating += new System.ComponentModel.CancelEventHandler(this.TextValidate);
            // 
            // cbZkouska
            // 
            this.cbZkouska.DisplayMember = "Name";
            this.cbZkouska.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZkouska.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbZkouska.Items.AddRange(new object[] {
            "Zkouška k získání ŘO",
            "Zkouška k rozšíření ŘO",
            "Zkouška k přezkoušení odborné způsobilosti",
            "Zkouška profesní způsobilosti"});
            this.cbZkouska.Location = new System.Drawing.Point(226, 19);
            this.cbZkouska.Name = "cbZkouska";
            this.cbZkouska.Size = new System.Drawing.Size(408, 26);
            this.cbZkouska.TabIndex = 12;
            this.cbZkouska.ValueMember = "Code";
            this.cbZkouska.SelectedIndexChanged += new System.EventHandler(this.cbZkouska_SelectedIndexChanged);
            this.cbZkouska.SelectionChangeCommitted += new System.EventHandler(this.cbZkouska_SelectionChangeCommitted);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(10, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 17);
            this.label17.TabIndex = 56;
            this.label17.Text = "Poznámka :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentDrivingLicense
            // 
            this.lblCurrentDrivingLicense.AutoSize = true;
            this.lblCurrentDrivingLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrentDrivingLicense.Location = new System.Drawing.Point(10, 119);
            this.lblCurrentDrivingLicense.Name = "lblCurrentDrivingLicense";
            this.lblCurrentDrivingLicense.Size = new System.Drawing.Size(77, 17);
            this.lblCurrentDrivingLicense.TabIndex = 54;
            this.lblCurrentDrivingLicense.Text = "Držitel ŘO :";
            this.lblCurrentDrivingLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCurrentDrivingLicense
            // 
            this.lCurrentDrivingLicense.BackColor = System.Drawing.Color.Gainsboro;
            this.lCurrentDrivingLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCurrentDrivingLicense.Location = new System.Drawing.Point(226, 113);
            this.lCurrentDrivingLicense.Name = "lCurrentDrivingLicense";
            this.lCurrentDrivingLicense.Size = new System.Drawing.Size(245, 26);
            this.lCurrentDrivingLicense.TabIndex = 61;
            this.lCurrentDrivingLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lRequestedDrivingLicense
            // 
            this.lRequestedDrivingLicense.BackColor = System.Drawing.Color.Gainsboro;
            this.lRequestedDrivingLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lRequestedDrivingLicense.Location = new System.Drawing.Point(226, 146);
            this.lRequestedDrivingLicense.Name = "lRequestedDrivingLicense";
            this.lRequestedDrivingLicense.Size = new System.Drawing.Size(244, 26);
            this.lRequestedDrivingLicense.TabIndex = 62;
            this.lRequestedDrivingLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbResidence
            // 
            this.gbResidence.Controls.Add(this.tbStreetNumber);
            this.gbResidence.Controls.Add(this.label11);
            this.gbResidence.Controls.Add(this.label10);
            this.gbResidence.Controls.Add(this.tbStreet);
            this.gbResidence.Controls.Add(this.label1);
            this.gbResidence.Controls.Add(this.label2);
            this.gbResidence.Controls.Add(this.tbCity);
            this.gbResidence.Controls.Add(this.tbZIP);
            this.gbResidence.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbResidence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbResidence.Location = new System.Drawing.Point(10, 263);
            this.gbResidence.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbResidence.Name = "gbResidence";
            this.gbResidence.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbResidence.Size = new System.Drawing.Size(647, 91);
            this.gbResidence.TabIndex = 58;
            this.gbResidence.TabStop = false;
            this.gbResidence.Text = "Adresa bydliště";
            // 
            // tbStreetNumber
            // 
            this.tbStreetNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStreetNumber.Location = new System.Drawing.Point(541, 24);
            this.tbStreetNumber.MaxLength = 10;
            this.tbStreetNumber.Name = "tbStreetNumber";
            this.tbStreetNumber.Size = new System.Drawing.Size(93, 26);
            this.tbStreetNumber.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(455, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 17);
            this.label11.TabIndex = 18;
            this.label11.Text = "č.p./č.ev. :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(237, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 17);
            this.label10.TabIndex = 17;
            this.label10.Text = "Obec :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStreet
            // 
            this.tbStreet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStreet.Location = new System.Drawing.Point(153, 24);
            this.tbStreet.MaxLength = 100;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Size = new System.Drawing.Size(288, 26);
            this.tbStreet.TabIndex = 9;
            this.tbStreet.TextChanged += new System.EventHandler(this.ValidateAddress);
            this.tbStreet.Validating += new System.ComponentModel.CancelEventHandler(this.TextValidate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(10, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "PSČ :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Ulice :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCity
            // 
            this.tbCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCity.Location = new System.Drawing.Point(295, 56);
            this.tbCity.MaxLength = 20;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(339, 26);
            this.tbCity.TabIndex = 12;
            this.tbCity.TextChanged += new System.EventHandler(this.ValidateAddress);
            this.tbCity.Validating += new System.ComponentModel.CancelEventHandler(this.TextValidate);
            // 
            // tbZIP
            // 
            this.tbZIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZIP.Location = new System.Drawing.Point(153, 56);
            this.tbZIP.MaxLength = 10;
            this.tbZIP.Name = "tbZIP";
            this.tbZIP.Size = new System.Drawing.Size(75, 26);
            this.tbZIP.TabIndex = 11;
            this.tbZIP.TextChanged += new System.EventHandler(this.tbZIP_TextChanged);
            // 
            // gbPersonal
            // 
            this.gbPersonal.Controls.Add(this.dtpDateOfBirth);
            this.gbPersonal.Controls.Add(this.label12);
            this.gbPersonal.Controls.Add(this.label8);
            this.gbPersonal.Controls.Add(this.dtpFinish);
            this.gbPersonal.Controls.Add(this.label7);
            this.gbPersonal.Controls.Add(this.tbDrivingLicence);
            this.gbPersonal.Controls.Add(this.lDrivingLicence);
            this.gbPersonal.Controls.Add(this.label4);
            this.gbPersonal.Controls.Add(this.tbTitle);
            this.gbPersonal.Controls.Add(this.label3);
            this.gbPersonal.Controls.Add(this.lRC);
            this.gbPersonal.Controls.Add(this.label19);
            this.gbPersonal.Controls.Add(this.tbLastName);
            this.gbPersonal.Controls.Add(this.cbNationality);
            this.gbPersonal.Controls.Add(this.tbID);
            this.gbPersonal.Controls.Add(this.lRCInfo);
            this.gbPersonal.Controls.Add(this.tbFirstName);
            this.gbPersonal.Controls.Add(this.tbRegistryNumber);
            this.gbPersonal.Controls.Add(this.label5);
            this.gbPersonal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPersonal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbPersonal.Location = new System.Drawing.Point(10, 4);
            this.gbPersonal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gbPersonal.Name = "gbPersonal";
            this.gbPersonal.Size = new System.Drawing.Size(647, 259);
            this.gbPersonal.TabIndex = 57;
            this.gbPersonal.TabStop = false;
            this.gbPersonal.Text = "Osobní údaje";
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.CustomFormat = " ";
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(153, 154);
            this.dtpDateOfBirth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.Size = new System.Drawing.Size(170, 26);
            this.dtpDateOfBirth.TabIndex = 4;
            this.dtpDateOfBirth.ValueChanged += new System.EventHandler(this.dtpDateOfBirth_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(10, 160);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 17);
            this.label12.TabIndex = 52;
            this.label12.Text = "Datum narození :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(10, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 17);
            this.label8.TabIndex = 51;
            this.label8.Text = "Příjmení :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpFinish
            // 
            this.dtpFinish.DropDownHeight = 1;
            this.dtpFinish.DropDownWidth = 1;
            this.dtpFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dtpFinish.FormattingEnabled = true;
            this.dtpFinish.IntegralHeight = false;
            this.dtpFinish.ItemHeight = 18;
            this.dtpFinish.Location = new System.Drawing.Point(497, 220);
            this.dtpFinish.MaxDropDownItems = 1;
            this.dtpFinish.Name = "dtpFinish";
            this.dtpFinish.Size = new System.Drawing.Size(137, 26);
            this.dtpFinish.TabIndex = 7;
            this.dtpFinish.DropDown += new System.EventHandler(this.dtpFinish_DropDown);
            this.dtpFinish.DropDownClosed += new System.EventHandler(this.dtpFinish_DropDownClosed);
            this.dtpFinish.Leave += new System.EventHandler(this.dtpFinish_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(367, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 17);
            this.label7.TabIndex = 48;
            this.label7.Text = "Ukončení výcviku :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDrivingLicence
            // 
            this.tbDrivingLicence.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDrivingLicence.Location = new System.Drawing.Point(153, 189);
            this.tbDrivingLicence.Name = "tbDrivingLicence";
            this.tbDrivingLicence.Size = new System.Drawing.Size(170, 26);
            this.tbDrivingLicence.TabIndex = 5;
            // 
            // lDrivingLicence
            // 
            this.lDrivingLicence.AutoSize = true;
            this.lDrivingLicence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDrivingLicence.Location = new System.Drawing.Point(10, 191);
            this.lDrivingLicence.Name = "lDrivingLicence";
            this.lDrivingLicence.Size = new System.Drawing.Size(65, 17);
            this.lDrivingLicence.TabIndex = 46;
            this.lDrivingLicence.Text = "Číslo ŘP :";
            this.lDrivingLicence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(10, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 23;
            this.label4.Text = "Jméno :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTitle
            // 
            this.tbTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTitle.Location = new System.Drawing.Point(499, 23);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(136, 26);
            this.tbTitle.TabIndex = 0;
            this.tbTitle.TabStop = false;
            this.tbTitle.TextChanged += new System.EventHandler(this.ValidateName);
            this.tbTitle.Validating += new System.ComponentModel.CancelEventHandler(this.CharactersValidate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(367, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Titul :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lRC
            // 
            this.lRC.AutoSize = true;
            this.lRC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRC.Location = new System.Drawing.Point(9, 124);
            this.lRC.Name = "lRC";
            this.lRC.Size = new System.Drawing.Size(86, 17);
            this.lRC.TabIndex = 10;
            this.lRC.Text = "Rodné číslo :";
            this.lRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(10, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 17);
            this.label19.TabIndex = 21;
            this.label19.Text = "Státní příslušnost :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLastName
            // 
            this.tbLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLastName.Location = new System.Drawing.Point(153, 55);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(170, 26);
            this.tbLastName.TabIndex = 1;
            this.tbLastName.TextChanged += new System.EventHandler(this.ValidateName);
            this.tbLastName.Validating += new System.ComponentModel.CancelEventHandler(this.CharactersValidate);
            // 
            // cbNationality
            // 
            this.cbNationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNationality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNationality.FormattingEnabled = true;
            this.cbNationality.Items.AddRange(new object[] {
            "Česká republika",
            "jiná"});
            this.cbNationality.Location = new System.Drawing.Point(153, 87);
            this.cbNationality.Name = "cbNationality";
            this.cbNationality.Size = new System.Drawing.Size(170, 26);
            this.cbNationality.TabIndex = 2;
            this.cbNationality.SelectedIndexChanged += new System.EventHandler(this.cbNationality_SelectedIndexChanged);
            // 
            // tbID
            // 
            this.tbID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbID.Location = new System.Drawing.Point(153, 121);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(170, 26);
            this.tbID.TabIndex = 3;
            this.tbID.Enter += new System.EventHandler(this.tbID_Enter);
            this.tbID.Validating += new System.ComponentModel.CancelEventHandler(this.TextValidate);
            this.tbID.Validated += new System.EventHandler(this.tbID_Validated);
            // 
            // lRCInfo
            // 
            this.lRCInfo.AutoSize = true;
            this.lRCInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRCInfo.Location = new System.Drawing.Point(329, 123);
            this.lRCInfo.Name = "lRCInfo";
            this.lRCInfo.Size = new System.Drawing.Size(258, 17);
            this.lRCInfo.TabIndex = 44;
            this.lRCInfo.Text = "ve formátu RČ, poslední čtyři místa 0000";
            this.lRCInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFirstName
            // 
            this.tbFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFirstName.Location = new System.Drawing.Point(153, 23);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(170, 26);
            this.tbFirstName.TabIndex = 0;
            this.tbFirstName.TextChanged += new System.EventHandler(this.ValidateName);
            this.tbFirstName.Validating += new System.ComponentModel.CancelEventHandler(this.CharactersValidate);
            // 
            // tbRegistryNumber
            // 
            this.tbRegistryNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRegistryNumber.Location = new System.Drawing.Point(153, 221);
            this.tbRegistryNumber.Name = "tbRegistryNumber";
            this.tbRegistryNumber.Size = new System.Drawing.Size(170, 26);
            this.tbRegistryNumber.TabIndex = 6;
            this.tbRegistryNumber.Validating += new System.ComponentModel.CancelEventHandler(this.TextValidate);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(10, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 17);
            this.label5.TabIndex = 38;
            this.label5.Text = "Evid. č. žadatele :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fCandidate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 663);
            this.Controls.Add(this.npFormCandidate);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCandidate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Žadatel";
            this.Load += new System.EventHandler(this.fCandidate_Load);
            this.npFormCandidate.ResumeLayout(false);
            this.cpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbTest.ResumeLayout(false);
            this.gbTest.PerformLayout();
            this.gbResidence.ResumeLayout(false);
            this.gbResidence.PerformLayout();
            this.gbPersonal.ResumeLayout(false);
            this.gbPersonal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
