/*
 * Drives the main window fCandidateList end to end: each test opens a new window through Open,
 * calls its event handlers by name, gives the dialogs they raise lambdas just before the click,
 * and then checks the grids, Program.CandidateList, the stored configuration or the files written.
 * AddRows puts applicants straight into the list without the applicant dialog, while Fill and Pick
 * supply valid input where the dialog itself is under test. SendUploadsListToService runs the
 * separate eTestySStub process and later the loopback Proxy. It also changes process-wide state
 * (the appSettings url, WebRequest.DefaultWebProxy and the stored proxy credentials), and its
 * finally block puts all of it back.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EvneLio.CandidateList;
using EvneLio.CandidateList.Classes;
using Xunit;

namespace CandidateList.Tests
{
    /// <summary>One test for each task of the main window, driven through its handlers.</summary>
    public class MainWindowTests : FormTests
    {
        /// <summary>
        /// Window under test. Every helper below reads it, so Open must run before any of them.
        /// </summary>
        protected fCandidateList main;

        /// <summary>
        /// Show raises Load, and DoEvents lets the queued messages run, so the controls hold their
        /// start values before the test reads them.
        /// </summary>
        protected fCandidateList Open()
        {
            main = new fCandidateList();
            main.Show();
            Application.DoEvents();
            return main;
        }

        protected DataGridView Grid(string name = "dgvList")
        {
            return Ui.Get<DataGridView>(main, name);
        }

        /// <summary>
        /// Convert.ToString turns a null cell Value into "", so assertions compare plain strings
        /// even for empty cells.
        /// </summary>
        protected string Cell(int row, string column, string grid = "dgvList")
        {
            return Convert.ToString(Grid(grid).Rows[row].Cells[column].Value);
        }

        /// <summary>Fills the applicant dialog with a valid applicant for the default exam.</summary>
        internal static void Fill(Form d, string first, string last, string birthNumber = "9001011239")
        {
            Ui.Get<TextBox>(d, "tbFirstName").Text = first;
            Ui.Get<TextBox>(d, "tbLastName").Text = last;
            Ui.Get<TextBox>(d, "tbID").Text = birthNumber;
            // Setting Text raises no Validated event, so the handler that reacts to the birth
            // number is run explicitly.
            Ui.Click(d, "tbID_Validated");
            Ui.Get<TextBox>(d, "tbStreet").Text = "Dlouhá";
            Ui.Get<TextBox>(d, "tbStreetNumber").Text = "12";
            Ui.Get<TextBox>(d, "tbZIP").Text = "11000";
            Ui.Get<TextBox>(d, "tbCity").Text = "Praha";
            // The requested groups are normally chosen in the licence picker; writing the label
            // directly gives the dialog a valid value without opening it.
            Ui.Get<Label>(d, "lRequestedDrivingLicense").Text = "B";
        }

        /// <summary>Adds applicants to the open list the way EditCandidate stores them.</summary>
        protected void AddRows(params string[] surnames)
        {
            // Each applicant gets only a surname, a first name and a test type; every other field
            // stays as CreateCandidate leaves it.
            foreach (string surname in surnames)
            {
                XmlNode x = null;
                Program.CandidateList.CreateCandidate(ref x);
                Utl.NodeValSet(x, "surname", surname);
                Utl.NodeValSet(x, "firstname", "Jan");
                Utl.NodeValSet(x, "testtype", "prvni");
                Program.CandidateList.AddCandidate(x);
            }
            // Ids are renumbered once after all rows are in, and BindData is then called so the
            // grid shows the new rows.
            Program.CandidateList.RecalculateId();
            Ui.Call(main, "BindData");
        }

        protected static void Pick(Form d, params string[] licences)
        {
            var clb = Ui.Get<CheckedListBox>(d, "clbLicenses");
            // IndexOf gives -1 for a name the picker does not offer, and SetItemChecked(-1) throws
            // ArgumentOutOfRangeException, so only offered groups may be passed.
            foreach (string l in licences)
                clb.SetItemChecked(clb.Items.IndexOf(l), true);
            Ui.Click(d, "sbSelect_Click");
        }

        protected static Action<Form> Answer(string button)
        {
            // Returns a dialog handler that passes the button name to Ui.Press, as in
            // Answer("Yes") for a confirmation.
            return f => Ui.Press(f, button);
        }

        [Fact]
        public void StartFillsHeaderFromConfig()
        {
            // Worked example: a stored last number of 41 must show as 42, a slash and the current
            // year, so the window offers the next list number.
            Program.ConfigSet(Program.ConfigKey.lastnumber, "41");
            Program.ConfigSet(Program.ConfigKey.examplace, "Brno");
            Open();
            Assert.Equal("123456", Ui.Get<TextBox>(main, "tbSchoolNumber").Text);
            Assert.Equal("Autoškola", Ui.Get<TextBox>(main, "tbSchool").Text);
            Assert.Equal("42/" + DateTime.Now.Year, Ui.Get<TextBox>(main, "tbCislo").Text);
            Assert.Equal("Brno", Ui.Get<TextBox>(main, "tbExamPlace").Text);
            Assert.Equal(3, Ui.Get<ComboBox>(main, "tbEvidence").Items.Count);
        }

        [Fact]
        public void EvidenceTypeShowsItsFields()
        {
            Open();
            var evidence = Ui.Get<ComboBox>(main, "tbEvidence");
            // Index 2 shows only the exam place and hides the teaching place and the vehicle
            // panel; index 1 brings the vehicle panel back.
            evidence.SelectedIndex = 2;
            Assert.True(Ui.Get<TextBox>(main, "tbExamPlace").Visible);
            Assert.False(Ui.Get<TextBox>(main, "tbPlace").Visible);
            Assert.False(Ui.Get<Panel>(main, "ppVehicle").Visible);
            evidence.SelectedIndex = 1;
            Assert.True(Ui.Get<Panel>(main, "ppVehicle").Visible);
            Assert.Equal(new object[] { "Základní", "Rozšíření", "Zvláštní část" }, Ui.Get<ComboBox>(main, "tbDruh").Items.Cast<object>());
            Assert.Single(Ui.Get<ComboBox>(main, "tbForma").Items);
        }

        [Fact]
        public void AddApplicantShowsEveryColumn()
        {
            Open();
            // The first handler fills the applicant dialog. The two Pick handlers answer the
            // pickers that sbCurrentLicense_Click and sbRequestedLicense_Click open, so the
            // current group becomes B and the requested one C.
            Ui.OnDialogs(d =>
            {
                Fill(d, "Jan", "Novák");
                Ui.Get<TextBox>(d, "tbRegistryNumber").Text = "E-7";
                Ui.Get<TextBox>(d, "tbNote").Text = "pozn";
                Ui.Get<ComboBox>(d, "cbZkouska").SelectedIndex = 1;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                // WinForms fires only for user changes, so the handler is run by hand.
                Ui.Click(d, "cbZkouska_SelectionChangeCommitted");
                Ui.Get<TextBox>(d, "tbDrivingLicence").Text = "EK123456";
                Ui.Click(d, "sbCurrentLicense_Click");
                // The picker starts with the groups already in the label checked, so the B written
                // by Fill is cleared to leave only C requested.
                Ui.Get<Label>(d, "lRequestedDrivingLicense").Text = "";
                Ui.Click(d, "sbRequestedLicense_Click");
                Ui.Click(d, "sbSave_Click");
            }, d => Pick(d, "B"), d => Pick(d, "C"));
            Ui.Click(main, "sbAdd_Click");

            Assert.Equal(1, Grid().RowCount);
            // The expected values follow the grid's column order. No date of birth is typed
            // anywhere, so the date column relies on tbID_Validated deriving it from the birth
            // number.
            Assert.Equal(new[] { "1", "E-7", "Novák", "Jan", "1.1.1990", "Dlouhá", "12", "Praha", "B", "C", "pozn" },
                Grid().Columns.Cast<DataGridViewColumn>().Select(c => Cell(0, c.Name)));
            XmlNode stored = Program.CandidateList.GetCandidate("1");
            Assert.Equal("rozsireni", Utl.NodeValGet(stored, "testtype"));
            Assert.Equal("EK123456", Utl.NodeValGet(stored, "drivinglicence"));
        }

        [Fact]
        public void EditApplicantChangesRowInPlace()
        {
            Open();
            Ui.OnDialogs(d => { Fill(d, "Jan", "Novák"); Ui.Click(d, "sbSave_Click"); });
            Ui.Click(main, "sbAdd_Click");
            string shown = null;
            Ui.OnDialogs(d =>
            {
                // Captured inside the dialog to prove that the edit form opens with the stored
                // surname and birth number.
                shown = Ui.Get<TextBox>(d, "tbLastName").Text + "/" + Ui.Get<TextBox>(d, "tbID").Text;
                Ui.Get<TextBox>(d, "tbCity").Text = "Brno";
                Ui.Click(d, "sbSave_Click");
            });
            Grid().Rows[0].Selected = true;
            Ui.Click(main, "sbEdit_Click");

            Assert.Equal("Novák/9001011239", shown);
            Assert.Equal(1, Grid().RowCount);
            Assert.Equal("Brno", Cell(0, "City"));
        }

        [Fact]
        public void DeleteApplicantRenumbersLaterRows()
        {
            Open();
            AddRows("Prvni", "Druhy", "Treti");
            // The Yes answers the delete confirmation, whose text must name the applicant being
            // deleted.
            Ui.OnDialogs(Answer("Yes"));
            Grid().Rows[0].Selected = true;
            Ui.Click(main, "sbDelete_Click");

            Assert.Equal(2, Grid().RowCount);
            // With the first of three rows gone, the remaining two move up and take ids 1 and 2.
            Assert.Equal("1 Druhy 2 Treti", string.Join(" ", Enumerable.Range(0, 2).Select(i => Cell(i, "id") + " " + Cell(i, "LastName"))));
            Assert.Contains("Prvni", Ui.Messages[0]);
        }

        [Fact]
        public void VehiclesAreAddedEditedAndDeleted()
        {
            Open();
            Ui.OnDialogs(d =>
            {
                Ui.Get<TextBox>(d, "tbVehicleType").Text = "Škoda Octavia";
                Ui.Get<TextBox>(d, "tbVehicleRZ").Text = "1AB 2345";
                Ui.Click(d, "sbSave_Click");
            });
            Ui.Click(main, "sbAddV_Click");
            // The first vehicle gets id 1 in the vid column.
            Assert.Equal("1|Škoda Octavia|1AB 2345", Cell(0, "vid", "dgvVehicle") + "|" + Cell(0, "vehicletype", "dgvVehicle") + "|" + Cell(0, "vehiclerz", "dgvVehicle"));

            // Only the RZ changes, and the row count must stay 1, so editing replaces the vehicle
            // in place instead of adding one.
            Ui.OnDialogs(d => { Ui.Get<TextBox>(d, "tbVehicleRZ").Text = "2AB 0001"; Ui.Click(d, "sbSave_Click"); });
            Grid("dgvVehicle").Rows[0].Selected = true;
            Ui.Click(main, "sbEditV_Click");
            Assert.Equal(1, Grid("dgvVehicle").RowCount);
            Assert.Equal("2AB 0001", Cell(0, "vehiclerz", "dgvVehicle"));

            Ui.OnDialogs(Answer("Yes"));
            Grid("dgvVehicle").Rows[0].Selected = true;
            Ui.Click(main, "sbDeleteV_Click");
            Assert.Equal(0, Grid("dgvVehicle").RowCount);
        }

        [Fact]
        public void StudyPlanTermsAreStoredInList()
        {
            Open();
            // Choosing the second study form makes the bISP button visible.
            Ui.Get<ComboBox>(main, "tbForma").SelectedIndex = 1;
            Assert.True(Ui.Get<Button>(main, "bISP").Visible);
            DateTime a = new DateTime(2027, 3, 10), b = new DateTime(2027, 3, 2);
            Ui.OnDialogs(d =>
            {
                var cal = Ui.Get<MonthCalendar>(d, "cal");
                // The terms are chosen through the DateSelected handler, the later date first.
                Ui.Call(d, "cal_DateSelected", cal, new DateRangeEventArgs(a, a));
                Ui.Call(d, "cal_DateSelected", cal, new DateRangeEventArgs(b, b));
                Ui.Click(d, "sbSelect_Click");
            });
            Ui.Click(main, "bISP_Click");

            // The earlier date comes first both in ISP and in the stored term nodes, so terms are
            // kept in date order, not in the order they were picked.
            Assert.Equal(new[] { b, a }, Program.CandidateList.ISP);
            Assert.Equal("02.03.2027 10.03.2027", string.Join(" ", Program.CandidateList.GetElementsByTagName("term").Cast<XmlNode>().Select(t => t.InnerText)));

            // With this study form the list holds at most five applicants: the sixth add is
            // refused with a message, and the grid keeps five rows.
            AddRows("A", "B", "C", "D", "E");
            Ui.OnDialogs(Answer("OK"));
            Ui.Click(main, "sbAdd_Click");
            Assert.Contains("pouze 5 žadatelů", Ui.Messages.Last());
            Assert.Equal(5, Grid().RowCount);
        }

        [Fact]
        public void LicencePickerOffersOnlyTruckAndBusForProfessionalExam()
        {
            var label = new Label { Text = "D" };
            // Because the label already holds D, the picker starts with D checked.
            var picker = new fLicenseForm(ref label, "Skupiny", true, true, fLicenseForm.LicensesType.RequestedLicenses);
            picker.Show();
            var clb = Ui.Get<CheckedListBox>(picker, "clbLicenses");
            Assert.Equal("C1,C1+E,C,C+E,D1,D1+E,D,D+E", string.Join(",", clb.Items.Cast<string>()));
            Assert.Equal(new[] { "D" }, clb.CheckedItems.Cast<string>());
            Pick(picker, "C");
            // Picking C adds to the existing D, and the label lists the groups in the picker's
            // order, so C comes before D.
            Assert.Equal("C,D", label.Text);
        }

        [Fact]
        public void PrintShowsListOnPages()
        {
            Open();
            AddRows("Novák");
            XmlNode x = Program.CandidateList.GetCandidate("1");
            string[] values = { "dateofbirth", "1.1.1990", "birthnumber", "9001011239", "street", "Hlavní", "streetnumber", "12", "postcode", "11000", "city", "Praha",
                "license", "B,C", "licenserequested", "C+E,D", "note", "Poznámka k uchazeči o čtyřiceti znacích." };
            // values holds name and value pairs, so the loop steps by two and writes values[i + 1]
            // into the node named values[i].
            for (int i = 0; i < values.Length; i += 2)
                Utl.NodeValSet(x, values[i], values[i + 1]);
            Ui.Get<TextBox>(main, "tbPlace").Text = "Praha 4";
            string text = null;
            int pages = 0;
            Ui.OnDialogs(d => { text = PrintTests.Lines(d); pages = PrintTests.Pages(d); Ui.Click(d, "sbCancel_Click"); });
            Ui.Click(main, "sbPrint_Click");

            Assert.Contains(TypEvidence.GetList()[0].Name, text);
            Assert.Contains("Adresa konání výuky : Praha 4", text);
            // One printed row joins the number, the full name, the birth date and number, the
            // address, the current and requested groups and the note with '|'.
            Assert.Contains("1|Novák Jan|1.1.1990 / 9001011239|Hlavní 12, 11000 Praha|B,C|C+E,D|Poznámka k uchazeči o čtyřiceti znacích.", text);
            Assert.Contains("RZ vozidla", text);
            // Even with the forty-character note, a single applicant fits on one page.
            Assert.Equal(1, pages);
        }

        protected string Folder()
        {
            // Points the xmlpath setting at an xml folder under Ui.Dir and returns that path, so
            // the test can find the files written there.
            string dir = Path.Combine(Ui.Dir, "xml");
            Program.ConfigSet(Program.ConfigKey.xmlpath, dir);
            return dir;
        }

        [Fact]
        public void CreateFileSavesListAndStoresNumber()
        {
            string dir = Folder();
            Open();
            Ui.Get<ComboBox>(main, "tbEvidence").SelectedIndex = 2;
            Ui.Get<TextBox>(main, "tbExamPlace").Text = "Praha 4";
            AddRows("Novák");
            Ui.OnDialogs(d => Ui.Click(d, "sbSave_Click"), Answer("OK"));
            Ui.Click(main, "sbCreate_Click");

            // The expected name is today's date as yyyyMMdd, the school number and the list number
            // padded to three digits; the 001 suffix and the stored lastnumber of 1 must agree.
            string file = Path.Combine(dir, DateTime.Today.ToString("yyyyMMdd") + "_123456_001.xml");
            Assert.Contains(file, Ui.Messages.Last());
            var saved = new XmlDocument();
            saved.Load(file);
            Assert.Equal("Novák", saved.SelectSingleNode("/root/participants/participant/surname").InnerText);
            Assert.Single(saved.SelectNodes("/root/participants/participant"));
            Assert.Equal("1", Program.ConfigGet(Program.ConfigKey.lastnumber));
            // The exam place is remembered for the next list, while the teaching place, hidden for
            // this evidence type, is stored empty.
            Assert.Equal("Praha 4", Program.ConfigGet(Program.ConfigKey.examplace));
            Assert.Equal("", Program.ConfigGet(Program.ConfigKey.place));
            // Creating the file empties the grid for the next list.
            Assert.Equal(0, Grid().RowCount);
        }

        /// <summary>
        /// Points appSettings `url` at another address for this run: Mono keeps the parsed
        /// configuration in its ClientConfigurationSystem and does not reload it.
        /// </summary>
        static void SetUrl(string url)
        {
            // Both fields are private. If either name is missing, GetField returns null and the
            // next call throws, so the test fails here.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var config = (Configuration)system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            config.AppSettings.Settings["url"].Value = url;
        }

        /// <summary>
        /// A forward proxy on loopback that answers 407 until a request carries Basic credentials
        /// `credentials`, then passes that connection on to the stand-in, which knows itself as
        /// localhost on `port`.
        /// </summary>
        static TcpListener Proxy(string authority, int port, string credentials)
        {
            // Port 0 lets the system choose a free port, which the caller reads from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string expected = "Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials));
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (SocketException) { return; }
                    new Thread(() =>
                    {
                        var stream = client.GetStream();
                        string header = "";
                        // The header is read byte by byte up to the blank line, so any request
                        // body stays unread in the stream and is forwarded unchanged.
                        for (int b; !header.EndsWith("\r\n\r\n") && (b = stream.ReadByte()) >= 0; )
                            header += (char)b;
                        // Only the first request header on each connection is checked. After the
                        // 407 the connection is closed, so the client must connect again with
                        // credentials.
                        if (!header.Contains(expected))
                        {
                            byte[] refusal = Encoding.ASCII.GetBytes("HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"proxy\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            stream.Write(refusal, 0, refusal.Length);
                            client.Close();
                            return;
                        }
                        var server = new TcpClient();
                        server.Connect(IPAddress.Loopback, port);
                        var upstream = server.GetStream();
                        // The absolute URI in the request line becomes a bare path, and the Host
                        // header is rewritten to localhost and the port so that the eTestySStub
                        // listener accepts the request.
                        byte[] head = Encoding.ASCII.GetBytes(header.Replace("http://" + authority, "").Replace("Host: " + authority, "Host: localhost:" + port));
                        upstream.Write(head, 0, head.Length);
                        // Client-to-server bytes are copied on a background thread while this
                        // thread copies the reply back. When the server side ends, both
                        // connections are closed, and an IOException from a side that closed first
                        // is ignored.
                        new Thread(() => { try { stream.CopyTo(upstream); } catch (IOException) { } }) { IsBackground = true }.Start();
                        try { upstream.CopyTo(stream); } catch (IOException) { }
                        client.Close();
                        server.Close();
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void SendUploadsListToService()
        {
            int port;
            // Binding a listener to port 0 and stopping it gives a port that was free a moment
            // ago; both the service and the url then use it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string received = Path.Combine(Ui.Dir, "received");
            // Relative path from the test binary to the eTestySStub build output.
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/eTestyS/bin/Debug/net48/eTestySStub.exe"));
            string url = Program.ConfigGet(Program.ConfigKey.url);
            SetUrl("http://localhost:" + port + "/eTestyS.asmx");
            TcpListener proxy = null;
            IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
            // The stored proxy credentials are read here so that the finally block can write them
            // back.
            string oldUser = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyUserName);
            string oldPassword = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyPassword);
            using (var service = Process.Start(new ProcessStartInfo("mono", "\"" + stub + "\" " + port + " \"" + received + "\" 123456=KLIC") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // The service prints one line after its listener starts, so reading that line
                    // waits until requests can be accepted.
                    service.StandardOutput.ReadLine();
                    string dir = Folder();
                    // With a wrong login key the service refuses the list: its message must reach
                    // the user, the grid keeps both rows and no file is stored.
                    Program.ConfigSet(Program.ConfigKey.loginkey, "SPATNY");
                    Open();
                    Ui.Get<ComboBox>(main, "tbEvidence").SelectedIndex = 2;
                    AddRows("Novák", "Svoboda");
                    Action<Form> send = d =>
                    {
                        Ui.Get<CheckBox>(d, "chbSendToServer").Checked = true;
                        Ui.Click(d, "sbSave_Click");
                        // If sbSave_Click leaves DialogResult at None, the dialog is still open,
                        // so it is closed to let the click on sbCreate return.
                        if (d.DialogResult == DialogResult.None) d.Close();
                    };
                    Ui.OnDialogs(send, Answer("OK"));
                    Ui.Click(main, "sbCreate_Click");
                    Assert.Contains("Neplatné číslo autoškoly nebo přihlašovací klíč.", Ui.Messages.Last());
                    Assert.Equal(2, Grid().RowCount);
                    // The service creates this folder when it starts, so the real check is that
                    // the folder holds no file.
                    Assert.False(Directory.Exists(received) && Directory.GetFiles(received).Any());

                    Program.ConfigSet(Program.ConfigKey.loginkey, "KLIC");
                    Ui.OnDialogs(send, Answer("OK"));
                    Ui.Click(main, "sbCreate_Click");
                    Assert.Contains("Soubor byl odeslán na server MD.", Ui.Messages.Last());
                    string uploaded = Directory.GetFiles(received).Single();
                    // Names of saved lists start with the date and end with the padded list
                    // number, so the last one by name is the file just created; the upload must
                    // match it text for text.
                    string saved = Directory.GetFiles(dir).OrderBy(f => f).Last();
                    Assert.Equal(File.ReadAllText(saved), File.ReadAllText(uploaded));

                    // Through a proxy that asks for the user name and password stored in
                    // Nastavení / Připojení; the service's name is known only to the proxy.
                    SetUrl("http://etestys.test:" + port + "/eTestyS.asmx");
                    // The proxy accepts only the user name and password written to the registry
                    // below, so a successful upload shows that the stored proxy credentials are
                    // sent.
                    proxy = Proxy("etestys.test:" + port, port, "uzivatel:heslo");
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyUserName, "uzivatel");
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyPassword, "heslo");
                    AddRows("Dvořák");
                    Ui.OnDialogs(send, Answer("OK"));
                    Ui.Click(main, "sbCreate_Click");
                    Assert.Contains("Soubor byl odeslán na server MD.", Ui.Messages.Last());
                    // A second stored file shows that the third upload, the one through the proxy,
                    // arrived.
                    Assert.Equal(2, Directory.GetFiles(received).Length);
                }
                finally
                {
                    // Undoes every global change the test made, even after a failed assertion.
                    service.Kill();
                    SetUrl(url);
                    proxy?.Stop();
                    WebRequest.DefaultWebProxy = defaultProxy;
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyUserName, oldUser);
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyPassword, oldPassword);
                }
            }
        }

        [Fact]
        public void OpenRestoresListAndHeader()
        {
            Open();
            Program.CandidateList.SetHeader(2, "654321", "P1", "Škola", "", "7/2026", "", "Plzeň", "05.01.2027", "");
            AddRows("Novák");
            var cl = Program.CandidateList;
            cl.Candidates.RemoveChild(cl.Candidates.FirstChild);
            cl.Vehicles.RemoveChild(cl.Vehicles.FirstChild);
            string file = Path.Combine(Ui.Dir, "saved.xml");
            cl.Save(file);
            // The first window is disposed before a new one opens, so everything checked
            // afterwards has to come from the opened file.
            main.Dispose();
            Ui.Reset();
            Open();
            // The OpenFile handler answers the file dialog with the saved file.
            Ui.OnDialogs(OpenFile(file), Answer("OK"));
            Ui.Click(main, "tsmiOpen_Click");

            Assert.Equal(2, Ui.Get<ComboBox>(main, "tbEvidence").SelectedIndex);
            Assert.Equal("654321|P1|Škola|7/2026|Plzeň", string.Join("|", new[] { "tbSchoolNumber", "tbSchoolExt", "tbSchool", "tbCislo", "tbExamPlace" }.Select(n => Ui.Get<TextBox>(main, n).Text)));
            // The exam date, stored as text in day.month.year form, must come back as the date
            // picker's value.
            Assert.Equal(new DateTime(2027, 1, 5), Ui.Get<DateTimePicker>(main, "dtpExamDate").Value.Date);
            Assert.Equal("Novák", Cell(0, "LastName"));
            Assert.Equal(1, Grid().RowCount);
        }

        Action<Form> OpenFile(string file)
        {
            return d =>
            {
                // The file name box is a private field of FileDialog, reached through the window's
                // ofdOpen. Writing the path there and pressing Open picks the file.
                var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Ui.Get<OpenFileDialog>(main, "ofdOpen"));
                name.Text = file;
                Ui.Press(d, "Open");
            };
        }

        [Fact]
        public void OpenOfNonListKeepsListWorking()
        {
            string dir = Folder();
            Open();
            Ui.Get<TextBox>(main, "tbPlace").Text = "Praha 4";
            AddRows("Novák");
            string file = Path.Combine(Ui.Dir, "text.xml");
            File.WriteAllText(file, "Toto neni seznam");
            // Yes answers the first question, OpenFile answers the file dialog, and OK dismisses
            // the error message.
            Ui.OnDialogs(Answer("Yes"), OpenFile(file), Answer("OK"));
            Ui.Click(main, "tsmiOpen_Click");
            Assert.Contains("Při otevírání souboru se vyskytla chyba.", Ui.Messages.Last());

            // After the failed open the earlier row is still in the list, so the saved file must
            // hold both applicants.
            AddRows("Svoboda");
            Ui.OnDialogs(d => Ui.Click(d, "sbSave_Click"), Answer("OK"));
            Ui.Click(main, "sbCreate_Click");
            var saved = new XmlDocument();
            saved.Load(Directory.GetFiles(dir).Single());
            Assert.Equal("Novák|Svoboda", string.Join("|", saved.SelectNodes("/root/participants/participant/surname").Cast<XmlNode>().Select(n => n.InnerText)));
        }

        [Fact]
        public void NewListClearsRowsAfterConfirmation()
        {
            Open();
            AddRows("Novák");
            Ui.OnDialogs(Answer("No"));
            // No keeps the rows; only a later Yes clears the grid.
            Ui.Click(main, "tsmiNovy_Click");
            Assert.Equal(1, Grid().RowCount);
            Ui.OnDialogs(Answer("Yes"));
            Ui.Click(main, "tsmiNovy_Click");
            Assert.Equal(0, Grid().RowCount);
        }

        [Fact]
        public void FolderSettingIsStored()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Ui.Dir, "vystup")).FullName;
            Open();
            Ui.OnDialogs(d =>
            {
                // The folder the user picks in the tree ends up in the dialog's SelectedPath.
                ((FolderBrowserDialog)Ui.Get<object>(d, "owner")).SelectedPath = dir;
                Ui.Press(d, "OK");
            });
            Ui.Click(main, "xmlToolStripMenuItem_Click");
            Assert.Equal(dir, Program.ConfigGet(Program.ConfigKey.xmlpath));
        }

        [Fact]
        public void ConnectionSettingsAreStored()
        {
            Open();
            // A random suffix makes the user name differ from any earlier value, so a match proves
            // that this run stored it.
            string user = "proxy" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.OnDialogs(d =>
            {
                Ui.Get<TextBox>(d, "tbLoginKey").Text = "KLIC";
                Ui.Get<TextBox>(d, "tbUserName").Text = user;
                Ui.Get<TextBox>(d, "tbPassword").Text = "heslo";
                Ui.Click(d, "sbSave_Click");
            });
            // The old values are read before the click and restored right after the new ones are
            // read, before any assertion can fail and leave them changed.
            string oldUser = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyUserName);
            string oldPassword = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyPassword);
            Ui.Click(main, "tsmiAuthorizeSettings_Click");
            string storedUser = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyUserName);
            string storedPassword = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyPassword);
            RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyUserName, oldUser);
            RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyPassword, oldPassword);
            Assert.Equal("KLIC", Program.ConfigGet(Program.ConfigKey.loginkey));
            Assert.Equal(user, storedUser);
            Assert.Equal("heslo", storedPassword);
        }

        [Fact]
        public void AboutAndExitWithConfirmation()
        {
            Open();
            Ui.OnDialogs(Answer("OK"));
            Ui.Click(main, "tsmiAbout_Click");
            // The about text must name the program.
            Assert.Contains("Seznam žadatelů", Ui.Messages.Last());
            Ui.OnDialogs(Answer("No"));
            Ui.Click(main, "tsmiExit_Click");
            Assert.True(main.Visible);
            Ui.OnDialogs(Answer("Yes"));
            Ui.Click(main, "tsmiExit_Click");
            // After Yes the window is either disposed or hidden, and both count as closed.
            Assert.True(main.IsDisposed || !main.Visible);
        }
    }
}
