/*
 * Checks the number parser, the candidate list, the config readers and the forms by calling them
 * directly and inspecting their private fields through Ui's reflection helpers. ListTests,
 * DialogTests and PrintTests each start from Ui.Reset, which gives every test a fresh program
 * folder and an empty Program.CandidateList. Form tests arm Ui.OnDialogs before the click that
 * opens a modal dialog, because the click blocks until a timer answers that dialog. FormTests
 * closes every open form when a test ends and fails the test if any dialog was left unanswered.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EvneLio.CandidateList;
using EvneLio.CandidateList.Classes;
using Xunit;

namespace CandidateList.Tests
{
    public class RCTests
    {
        /// <summary>
        /// Worked check digit: for 9001011239, 900101123 mod 11 is 9, which matches the last digit.
        /// For 9001011020, 900101102 mod 11 is 10, so only a final 0 is accepted. For 9051011233,
        /// 905101123 mod 11 is 3.
        /// </summary>
        [Theory]
        [InlineData("9001011239", 1, true)]      // check digit = prefix mod 11
        [InlineData("9001011238", 1, false)]
        [InlineData("9001011020", 1, true)]      // remainder 10 needs a final 0
        [InlineData("9001011021", 1, false)]
        [InlineData("500101123", 1, true)]       // nine digits: 1900s, no check digit
        [InlineData("540101123", 1, false)]      // nine digits from year 54 on
        [InlineData("9051011233", 1, true)]      // +50 for women, any year
        [InlineData("0421011239", 1, true)]      // +20 only after 2003
        [InlineData("9021011230", 1, false)]
        [InlineData("0471011233", 1, true)]      // +70 only after 2003
        [InlineData("9071011235", 1, false)]
        [InlineData("9001511233", 1, true)]      // day over 50
        [InlineData("9004311234", 1, false)]     // 31 April
        [InlineData("0002291234", 1, true)]      // 29 February of a leap year
        [InlineData("0102291233", 1, false)]
        [InlineData("9001010000", 2, true)]      // foreigner without the four digits
        [InlineData("9001010000", 1, false)]
        [InlineData("900101/1239", 1, true)]     // slash form
        [InlineData("800101/abc", 1, false)]     // unparseable text is invalid, not an exception
        [InlineData("800101/", 1, false)]
        [InlineData("abc", 1, false)]
        public void CheckValid(string number, int nationality, bool valid)
        {
            // Every case, the malformed ones included, must return a result and not throw. Only
            // IsValid is compared.
            Assert.Equal(valid, RCParser.FromString(number, nationality).IsValid);
        }

        [Fact]
        public void BornDateAndSex()
        {
            // Month 51 minus the 50 offset gives January, and year 90 gives 1990, so the born date
            // is 1990-01-01 and the sex is woman.
            RC woman = RCParser.FromString("9051011233", 1);
            Assert.Equal(new DateTime(1990, 1, 1), woman.GetBornDate());
            Assert.Equal(RC.PohlaviT.Zena, woman.Pohlavi);
            // Month 21 minus the 20 offset gives January, and year 04 gives 2004, so the born date
            // is 2004-01-01 and the sex is man.
            RC man = RCParser.FromString("0421011239", 1);
            Assert.Equal(new DateTime(2004, 1, 1), man.GetBornDate());
            Assert.Equal(RC.PohlaviT.Muz, man.Pohlavi);
            // A nine-digit number prints with the slash after the sixth digit.
            Assert.Equal("900101/123", RCParser.FromString("900101123", 1).ToString());
        }
    }

    public class ListTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and empty
        /// list.
        /// </summary>
        public ListTests()
        {
            Ui.Reset();
        }

        /// <summary>
        /// CreateCandidate fills x, which starts as null, with a new node and its next id. The
        /// surname is set before AddCandidate puts the node in the list.
        /// </summary>
        static XmlNode Add(string surname)
        {
            XmlNode x = null;
            Program.CandidateList.CreateCandidate(ref x);
            Utl.NodeValSet(x, "surname", surname);
            Program.CandidateList.AddCandidate(x);
            return x;
        }

        [Fact]
        public void IdsAndTemplateRows()
        {
            var cl = Program.CandidateList;
            Assert.Equal("2", Utl.NodeValGet(Add("A"), "id"));   // the template row counts
            Add("B");
            Add("C");
            // Three rows follow the template, and the returned 4 is one past the last id that the
            // view shows. The view leaves out the template, so its ids start again at 1.
            Assert.Equal(4, cl.RecalculateId());
            Assert.Equal("1 2 3", string.Join(" ", cl.DataView.Cast<System.Data.DataRowView>().Select(r => r["id"])));
            // Removing a missing id, for a candidate or a vehicle, must not throw. Removing id 1
            // renumbers B and C to 1 and 2.
            cl.RemoveCandidate("1");
            cl.RemoveCandidate("9");
            cl.RemoveVehicle("9");
            Assert.Null(cl.GetCandidate("9"));
            Assert.Equal("B:1 C:2", string.Join(" ", cl.DataView.Cast<System.Data.DataRowView>().Select(r => r["surname"] + ":" + r["id"])));

            XmlNode v = null;
            cl.CreateVehicle(ref v);
            Utl.NodeValSet(v, "vehiclerz", "1A1");
            cl.AddVehicle(v);
            // With one vehicle added, RecalculateVid returns 2, which is one past the count.
            Assert.Equal(2, cl.RecalculateVid());
            Assert.Equal(1, cl.DataVehicles.Count);
            // Init empties both views but keeps one child in Candidates, which is the template
            // row.
            cl.Init();
            Assert.Equal(0, cl.DataView.Count);
            Assert.Equal(0, cl.DataVehicles.Count);
            Assert.Single(cl.Candidates.ChildNodes);
        }

        [Fact]
        public void LoadFromFileInsertsTemplateAgain()
        {
            var cl = Program.CandidateList;
            Add("A");
            cl.RecalculateId();
            // Removing the template row before saving gives a file without one, so the load below
            // must insert the template itself.
            cl.Candidates.RemoveChild(cl.Candidates.FirstChild);
            string file = Path.Combine(Ui.Dir, "l.xml");
            cl.Save(file);
            // Reset replaces Program.CandidateList, so from here on the test reads
            // Program.CandidateList and not the old local cl.
            Ui.Reset();
            Program.CandidateList.LoadFromFile(file);
            Assert.Equal("", Utl.NodeValGet(Program.CandidateList.Candidates.FirstChild, "id"));
            Assert.Equal(1, Program.CandidateList.DataView.Count);
            XmlNode x = null;
            Program.CandidateList.CreateCandidate(ref x);
            // The inserted template and the one loaded row make two, so the next id is 3.
            Assert.Equal("3", Utl.NodeValGet(x, "id"));
        }

        [Theory]
        [InlineData("2", 2)]
        [InlineData("3", 0)]
        [InlineData("-1", 0)]
        [InlineData("x", 0)]
        public void EvidenceTypeOutOfRangeIsZero(string stored, int expected)
        {
            // Only "2" is read back as itself. The values 3, -1 and text that is not a number all
            // fall back to 0.
            Program.CandidateList.SelectSingleNode("/root/carschool/evidencetype").InnerText = stored;
            Assert.Equal(expected, Program.CandidateList.EvidenceType);
        }

        [Fact]
        public void StudyPlanSkipsBadTerms()
        {
            XmlNode isp = Program.CandidateList.SelectSingleNode("/root/carschool/isp");
            // Terms are parsed as day.month.year. 31 February and "x" are dropped without an
            // error, so only 1 February 2027 stays.
            isp.InnerXml = "<term>01.02.2027</term><term>31.02.2027</term><term>x</term>";
            Assert.Equal(new[] { new DateTime(2027, 2, 1) }, Program.CandidateList.ISP);
        }

        [Fact]
        public void ProgramReadsOptionsFromConfig()
        {
            // These values come from the config folder that Ui.Reset copies into the program
            // folder.
            Assert.Equal(new[] { "Základní", "Zrychlená", "Rozšiřující" }, Program.GetTestTypesForExam("zkouska_pp"));
            Assert.Equal("PZ", Program.GetTestTypeExamExt("zkouska_pp"));
            Assert.Equal("", Program.GetTestTypeExamExt("prvni"));
            Assert.Equal(new[] { "70 hodin", "35 hodin" }, Program.GetRangeForTestType("Rozšiřující").Select(r => r.Item1));
            Assert.Empty(Program.GetRangeForTestType("Neznámý"));
            Assert.Equal("http://localhost:8731/eTestyS.asmx", Program.ConfigGet(Program.ConfigKey.url));
            string config = Path.Combine(Ui.Dir, "config", "config.xml");
            // When the ext element is gone, ConfigGet returns an empty string and leaves the file
            // as it is, without writing the element back.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<ext />", ""));
            Assert.Equal("", Program.ConfigGet(Program.ConfigKey.ext));
            Assert.DoesNotContain("<ext", File.ReadAllText(config));
            // ConfigSet for the url key leaves the config file without the new value.
            Program.ConfigSet(Program.ConfigKey.url, "http://jinam");
            Assert.DoesNotContain("jinam", File.ReadAllText(config));
        }

        [Fact]
        public void ExamKindsPerEvidenceType()
        {
            // Evidence type 0 offers three exam kinds, type 1 offers one and type 2 offers four.
            // Type 3 offers none.
            Assert.Equal("prvni rozsireni bodovy", string.Join(" ", DruhZkousky.GetList(0).Select(d => d.Code)));
            Assert.Equal("zkouska_pp", string.Join(" ", DruhZkousky.GetList(1).Select(d => d.Code)));
            Assert.Equal(4, DruhZkousky.GetList(2).Count);
            Assert.Empty(DruhZkousky.GetList(3));
        }

        /// <summary>The list must not be made before Main knows the program's folder.</summary>
        [Fact]
        public void ListIsNotCreatedBeforeProgramFolderIsKnown()
        {
            // The current directory belongs to the process and not to an AppDomain, so the new
            // domain sees the test binaries' folder too.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A new domain has its own static fields, so Program is initialised there from scratch
            // and not by the earlier tests.
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The callback runs in the other domain, so it hands back its result through the
                // domain data and not through a captured variable.
                domain.DoCallBack(TouchProgram);
                Assert.Equal(true, domain.GetData("noList"));
            }
            finally
            {
                // Unloading in finally frees the domain even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Reading Program.CandidateList runs Program's static initialisation in that domain, and
        /// the list must still be null afterwards.
        /// </summary>
        static void TouchProgram()
        {
            AppDomain.CurrentDomain.SetData("noList", Program.CandidateList == null);
        }
    }

    public class DialogTests : FormTests
    {

        [Fact]
        public void LicencePickerRules()
        {
            // Each config item is a group code, then a space and a description. The label receives
            // only the codes.
            Program.ConfigSet(Program.ConfigKey.licenses, "B nákladní,D autobus");
            var label = new Label { Text = "" };
            var picker = new fLicenseForm(ref label, "Skupiny", false, true, fLicenseForm.LicensesType.RequestedLicenses);
            picker.Show();
            var clb = Ui.Get<CheckedListBox>(picker, "clbLicenses");
            clb.SetItemChecked(0, true);
            clb.SetItemChecked(1, true);
            // The answer is armed before the click, because the refusal message box blocks
            // sbSelect_Click until a timer presses OK.
            Ui.OnDialogs(f => Ui.Press(f, "OK"));
            Ui.Click(picker, "sbSelect_Click");
            Assert.Contains("Nepovolená kombinace B,D", Ui.Messages.Last());
            // A refused combination leaves the caller's label unchanged.
            Assert.Equal("", label.Text);
            clb.SetItemChecked(0, false);
            Ui.Click(picker, "sbSelect_Click");
            // With only the second item checked, the label gets the code D. That click opens no
            // message box, so nothing more needs answering.
            Assert.Equal("D", label.Text);
            picker = new fLicenseForm(ref label, "Skupiny", false, true, fLicenseForm.LicensesType.RequestedLicenses);
            picker.Show();
            // A new picker built on the same label pre-checks the items that match the label's
            // codes.
            Assert.Equal(new object[] { "D autobus" }, Ui.Get<CheckedListBox>(picker, "clbLicenses").CheckedItems.Cast<object>());
        }

        static fCandidate Applicant()
        {
            // The form is shown before its fields are filled, so its load code has already run.
            var d = new fCandidate(false, 0);
            d.Show();
            MainWindowTests.Fill(d, "Jan", "Novák");
            return d;
        }

        /// <summary>
        /// ValidateForm is private and is reached through reflection. The armed answer closes the
        /// one message box that the refusal opens, and the message text is then read from
        /// Ui.Messages.
        /// </summary>
        static string Refusal(fCandidate d, string answer = "OK")
        {
            Ui.OnDialogs(f => Ui.Press(f, answer));
            Assert.False((bool)Ui.Call(d, "ValidateForm"));
            return Ui.Messages.Last();
        }

        [Fact]
        public void ApplicantValidation()
        {
            fCandidate d = Applicant();
            Assert.True((bool)Ui.Call(d, "ValidateForm"));

            // Each block below breaks one field, checks the refusal, then restores the field so
            // that the next check reaches its own rule.
            Ui.Get<TextBox>(d, "tbFirstName").Text = "";
            Assert.Contains("'Jméno'", Refusal(d));
            Ui.Get<TextBox>(d, "tbFirstName").Text = "Jan";

            Ui.Get<TextBox>(d, "tbID").Text = "800101/abc";
            // The Validated handler is run by hand, since no focus change happens here. It turns
            // an unparseable number red.
            Ui.Click(d, "tbID_Validated");
            Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(d, "tbID").ForeColor);
            Assert.Contains("'Rodné číslo' není ve správném tvaru.", Refusal(d));

            // This number is valid on its own, but its date, 2004-01-01, disagrees with the date
            // picker, so the form is refused.
            Ui.Get<TextBox>(d, "tbID").Text = "0421011239";
            Assert.Contains("se neshodují", Refusal(d));

            Ui.Get<TextBox>(d, "tbID").Text = "";
            // One day short of 14 years is refused. Exactly 14 years, set next, is accepted, which
            // sets the boundary.
            Ui.Get<DateTimePicker>(d, "dtpDateOfBirth").Value = DateTime.Today.AddYears(-14).AddDays(1);
            Assert.Contains("nižší než 14 let", Refusal(d));
            Ui.Get<DateTimePicker>(d, "dtpDateOfBirth").Value = DateTime.Today.AddYears(-14);

            Ui.Get<TextBox>(d, "tbZIP").Text = "1100000";
            // This refusal asks a question, and answering No keeps the form refused. The
            // requested-licence label is then cleared so that, with a good ZIP, the licence rule
            // is the one that fails.
            Assert.Contains("PSČ není ve správném tvaru", Refusal(d, "No"));
            Ui.Get<Label>(d, "lRequestedDrivingLicense").Text = "";
            Ui.Get<TextBox>(d, "tbZIP").Text = "11000";
            Assert.Contains("'Pro skupiny vozidel'", Refusal(d));
        }

        [Fact]
        public void ProfessionalExamOffersTestTypesAndRanges()
        {
            var d = new fCandidate(true, 1);
            d.Show();
            Ui.Get<ComboBox>(d, "cbTypTestu").SelectedItem = "Zrychlená";
            Assert.Equal(new[] { "Základní", "Zrychlená", "Rozšiřující" }, Ui.Get<ComboBox>(d, "cbTypTestu").Items.Cast<string>());
            // For this test type only one range is offered, while Rozšiřující offers two.
            Assert.Equal("140 hodin", string.Join(",", Ui.Get<ComboBox>(d, "cbRozsah").Items.Cast<object>()));
        }

        [Fact]
        public void CreateRefusals()
        {
            var main = new fCandidateList();
            main.Show();
            // Each call arms one OK answer, clicks Create and returns the text of the message it
            // showed. The three checks below go in the order in which sbCreate_Click tests them.
            Func<string> refusal = () =>
            {
                Ui.OnDialogs(f => Ui.Press(f, "OK"));
                Ui.Click(main, "sbCreate_Click");
                return Ui.Messages.Last();
            };
            Assert.Contains("Není nastaven adresář", refusal());
            Program.ConfigSet(Program.ConfigKey.xmlpath, Path.Combine(Ui.Dir, "xml"));
            // A school number made of only a space counts as missing.
            Ui.Get<TextBox>(main, "tbSchoolNumber").Text = " ";
            Assert.Contains("číslo autoškoly je povinné", refusal());
            Ui.Get<TextBox>(main, "tbSchoolNumber").Text = "123456";
            Assert.Contains("Nejsou zadány žádné údaje", refusal());
        }

        [Fact]
        public void CreateStopsAtIndex999()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Ui.Dir, "xml")).FullName;
            Program.ConfigSet(Program.ConfigKey.xmlpath, dir);
            // The file name takes the date as year, month and day, then the school number and the
            // index. A file that already has index 999 leaves no free index.
            string name = Path.Combine(dir, "20270105_123456_{0}.xml");
            File.WriteAllText(string.Format(name, "999"), "<root/>");
            string before = Program.CandidateList.InnerXml;
            var create = new fCreate("", 5, new DateTime(2027, 1, 5), "123456", "", 0);
            create.Show();
            Ui.OnDialogs(f => Ui.Press(f, "OK"));
            Ui.Click(create, "sbSave_Click");
            Assert.Contains("maximálním indexem (999)", Ui.Messages.Last());
            Assert.False(File.Exists(string.Format(name, "1000")));
            // The refused save must leave both the folder and the list XML untouched.
            Assert.Equal(before, Program.CandidateList.InnerXml);
        }

        [Theory]
        [InlineData(2, "KLIC", true, true)]
        [InlineData(2, "", true, false)]
        [InlineData(0, "KLIC", false, true)]
        public void SendBoxOnlyForExamListWithLoginKey(int evidence, string key, bool visible, bool enabled)
        {
            Program.ConfigSet(Program.ConfigKey.loginkey, key);
            var create = new fCreate("", 1, DateTime.Today, "123456", "", evidence);
            create.Show();
            var box = Ui.Get<CheckBox>(create, "chbSendToServer");
            // The box shows only for evidence type 2, and it is enabled only with a non-empty
            // login key. Evidence 0 with a key keeps it hidden yet enabled.
            Assert.Equal(visible, box.Visible);
            Assert.Equal(enabled, box.Enabled);
        }

        [Fact]
        public void LayoutFollowsWindowAfterEvidenceChange()
        {
            var main = new fCandidateList();
            main.Show();
            Ui.Get<ComboBox>(main, "tbEvidence").SelectedIndex = 2;
            var grid = Ui.Get<DataGridView>(main, "dgvList");
            int width = grid.Width;
            main.Width += 200;
            // DoEvents processes the resize, so the grid's new width can be read here. The grid
            // must still follow the window after the evidence change.
            Application.DoEvents();
            Assert.Equal(width + 200, grid.Width);
        }
    }

    public class PrintTests : FormTests
    {

        /// <summary>Every printed row, its cells joined by '|'.</summary>
        internal static string Lines(Form print)
        {
            // lines is a private field of the print form, and every element holds a Cells array.
            var lines = (IEnumerable)Ui.Get<object>(print, "lines");
            return string.Join("\n", lines.Cast<object>().Select(l => string.Join("|", Ui.Get<string[]>(l, "Cells"))));
        }

        /// <summary>Prints to the preview, checks that no cell was cut, and counts the pages.</summary>
        internal static int Pages(Form print)
        {
            var pd = Ui.Get<PrintDocument>(print, "pdPrint");
            // PreviewPrintController renders the pages into memory, so no printer is needed.
            var preview = new PreviewPrintController();
            pd.PrintController = preview;
            pd.Print();
            foreach (object line in (IEnumerable)Ui.Get<object>(print, "lines"))
            {
                string[] cells = Ui.Get<string[]>(line, "Cells");
                var wrapped = Ui.Get<IList[]>(line, "Wrapped");
                // Wrapped holds the pieces that each cell was broken into. Joined with spaces
                // removed, they must give back the cell, which proves that no characters were lost
                // at the breaks.
                for (int i = 0; i < cells.Length; i++)
                    Assert.Equal(cells[i].Replace(" ", ""), string.Concat(wrapped[i].Cast<string>()).Replace(" ", ""));
            }
            return preview.GetPreviewPageInfo().Length;
        }

        static fPrint Show(int typ)
        {
            // Both properties are set in the initializer, before Show.
            var print = new fPrint { XmlDocPrint = Program.CandidateList, PrintTyp = typ };
            print.Show();
            return print;
        }

        [Fact]
        public void ExamLayoutAndMorePages()
        {
            var cl = Program.CandidateList;
            cl.SetHeader(2, "123456", "", "Autoškola", "", "3/2027", "", "Brno", "05.01.2027", "");
            // 120 rows are more than one page holds, so the page count below must exceed 1.
            for (int i = 0; i < 120; i++)
            {
                XmlNode x = null;
                cl.CreateCandidate(ref x);
                Utl.NodeValSet(x, "surname", "Novák" + i);
                Utl.NodeValSet(x, "testtype", "zkouska_pp");
                Utl.NodeValSet(x, "typeexam", "Základní");
                Utl.NodeValSet(x, "typeexamext", "PZ");
                cl.AddCandidate(x);
            }
            // Ids are renumbered after the adds and before printing.
            cl.RecalculateId();
            fPrint print = Show(2);
            string text = Lines(print);
            Assert.Contains("Pořadové číslo seznamu : 3/2027", text);
            Assert.Contains("Místo konání zkoušky : Brno", text);
            Assert.Contains("|Zkouška profesní způsobilosti PZ|Základní|", text);
            // The exam list print type has no vehicle column.
            Assert.DoesNotContain("RZ vozidla", text);
            Assert.True(Pages(print) > 1);
        }
    }
}
