/*
 * Writes the current candidate list to a numbered XML file in the configured folder and, when the
 * option is shown and enabled, uploads the same list to the SOAP service. The constructor stores
 * the exam place, number, date and school identifiers, and decides whether the upload box is
 * usable from the saved login key, URL and the selectedIndex passed in. sbSave_Click then stores
 * config values, makes sure the folder exists, picks the next file index, trims and saves the
 * list, and may upload it. Afterwards it either keeps the trimmed list or restores a backup taken
 * before saving. Success is reported through DialogResult.OK and DoInitAfter.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using EvneLio.CandidateList.Classes;
using EvneLio.CandidateList.eTestyS;

using Utl = EvneLio.CandidateList.Classes.Utl;

namespace EvneLio.CandidateList
{
    public partial class fCreate : Form
    {
        /// <summary>
        /// Along with examPlace, this is written to config under its key when Save is pressed,
        /// before any check, and again after a successful run.
        /// </summary>
        protected int lastNumber;
        protected string examPlace = "";
        /// <summary>
        /// datum, schoolNumber and schoolExt make up the file name as
        /// yyyyMMdd_&lt;schoolNumber&gt;_&lt;schoolExt&gt;_NNN.xml; the _&lt;schoolExt&gt; part is
        /// dropped when the extension is empty after trimming.
        /// </summary>
        protected DateTime datum;
        protected string schoolNumber = "";
        protected string schoolExt = "";

        /// <summary>
        /// Set only on success, from the clear-list box; when false the list is put back to its
        /// state before saving within sbSave_Click.
        /// </summary>
        public bool DoInitAfter;

        public fCreate(string examPlace, int lastNumber, DateTime datum, string schoolNumber, string schoolExt, int selectedIndex)
        {
            InitializeComponent();

            // Both values are trimmed, so a whitespace-only login key or URL counts as missing and
            // leaves the upload box disabled.
            string lk = Program.ConfigGet(Program.ConfigKey.loginkey).Trim();
            string url = Program.ConfigGet(Program.ConfigKey.url).Trim();

            chbSendToServer.Checked = false;
            chbSendToServer.Enabled = (lk.Length > 0) && (url.Length > 0);

            this.examPlace = examPlace;
            this.lastNumber = lastNumber;
            this.datum = datum;
            this.schoolNumber = schoolNumber.Trim();
            this.schoolExt = schoolExt.Trim();

            // pro koordinátora nebo předsedu není možné odesílat na server - z důvodu chybějících oprávnění
            if (selectedIndex != 2)
            {
                chbSendToServer.Checked = false;
                chbSendToServer.Visible = false;
                lserver1.Visible = false;
                llSettings.Visible = false;
            }
        }

        #region Obsluha událostí

        #region sbSave_Click

        /// <summary>
        /// Runs the whole create flow under a progress window: config, folder check, file-name
        /// search, save, optional upload, then the result message and restoring or keeping the
        /// list. The ok flag carries failure from one step to the next, and each error hides the
        /// progress window before its message box.
        /// </summary>
        private void sbSave_Click(object sender, EventArgs e)
        {
            using (fProgress frm = new fProgress("Kontrola konfigurace..."))
            {
                try
                {
                    // The progress window is shown non-modally; the outer finally closes it on
                    // every path, including the early return below.
                    frm.Show();

                    frm.SetText("Kontrola...");

                    bool ok = true;

                    //výstupní adresář
                    string outputPath = Program.ConfigGet(Program.ConfigKey.xmlpath).Trim();

                    //datum, číslo zkušebny
                    Program.ConfigSet(Program.ConfigKey.lastnumber, lastNumber.ToString());
                    // These config writes happen before any check, so they persist even when the
                    // folder or the save later fails.
                    Program.ConfigSet(Program.ConfigKey.examplace, examPlace);

                    // kontrola existence výstupního adresáře
                    try
                    {
                        // A failure here only sets ok to false; the file-name search below still
                        // runs, but no save or upload follows.
                        if (!Directory.Exists(outputPath))
                        {
                            Directory.CreateDirectory(outputPath);
                        }
                    }
                    catch
                    {
                        if (frm.Visible)
                        {
                            frm.Hide();
                        }

                        MessageBox.Show("Adresář pro uložení souboru neexistuje a nelze jej vytvořit.\nOpravte prosím nastavení v menu nastavení.\n\nAdresář: " + outputPath,
                            "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        ok = false;
                    }

                    //heledá se vhodný název souboru
                    string schoolext = string.IsNullOrEmpty(schoolExt) ? string.Empty : "_" + schoolExt;

                    // Braces in the folder or school number are doubled so that String.Format
                    // below reads them as text.
                    string filename = Path.Combine(outputPath, datum.ToString("yyyyMMdd") + "_" + schoolNumber + schoolext).Replace("{", "{{").Replace("}", "}}") + "_{0}.xml";

                    string newFileName = String.Empty;

                    // Scans indexes from 999 down to 001 and takes one above the highest file
                    // found. Example: _001 and _002 exist, so 999 to 003 are absent; at i = 3,
                    // _002 is found and _003 is chosen. Lower gaps are not reused: with only _005
                    // present, the result is _006 even though 001 is free.
                    for (int i = 1000; i > 1; i--)
                    {
                        string nr = (i - 1).ToString();
                        nr = nr.PadLeft(3, '0');

                        newFileName = String.Format(filename, nr);

                        if (File.Exists(newFileName))
                        {
                            nr = i.ToString();
                            nr = nr.PadLeft(3, '0');

                            // With _999 taken there is no free index left, so newFileName is
                            // emptied and the message below is shown.
                            newFileName = i < 1000 ? String.Format(filename, nr) : String.Empty;

                            break;
                        }
                        // No file found down to 001, so the loop stops with newFileName left at
                        // index 001.
                        if (i == 2)
                        {
                            break;
                        }

                        newFileName = String.Empty;
                    }
                    // An empty name means _999 already exists; returning here still closes the
                    // progress window through the finally below.
                    if (newFileName == String.Empty)
                    {
                        MessageBox.Show("Byl nalezen soubor s maximálním indexem (999)" + System.Environment.NewLine + "Prosím, vyčistěte výstupní adresář (" + outputPath + ")", "Upozornění", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        return;
                    }

                    filename = newFileName;

                    //uložení seznamu
                    string backupCandidateList = Program.CandidateList.InnerXml;

                    if (ok)
                    {
                        try
                        {
                            frm.SetText("Ukládání seznamu...");

                            // The first child of Candidates and of Vehicles is removed from
                            // Program.CandidateList itself before saving, so both the file and any
                            // upload carry the list without them; backupCandidateList, taken just
                            // above, is what brings them back.
                            EvneLio.CandidateList.Classes.CandidateList cl = Program.CandidateList;
                            cl.Candidates.RemoveChild(cl.Candidates.FirstChild);
                            cl.Vehicles.RemoveChild(cl.Vehicles.FirstChild);
                            cl.Save(filename);
                        }
                        catch (Exception ex)
                        {
                            if (frm.Visible)
                            {
                                frm.Hide();
                            }

                            MessageBox.Show("Soubor nebylo možné vytvořit.\n\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            ok = false;
                        }
                    }

                    if (ok && chbSendToServer.Checked)
                    {
                        // Mono's WCF client at times waits out its timeout when it is called under
                        // the Windows Forms synchronization context, so the upload runs without it.
                        SynchronizationContext context = SynchronizationContext.Current;
                        // Kept null until built, so the finally below only aborts a client that
                        // was actually created.
                        eTestySSoapClient cli = null;
                        try
                        {
                            frm.SetText("Odesílání na server MD...");

                            string p_lk = Program.ConfigGet(Program.ConfigKey.loginkey).Trim();
                            string p_url = Program.ConfigGet(Program.ConfigKey.url).Trim();
                            string p_user = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyUserName);
                            string p_pass = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyPassword);

                            //síťovou komunikaci řeším sám
                            //načtení služby						
                            BasicHttpSecurityMode mode;
                            if (p_url.Trim().ToLower().StartsWith("https://"))
                            {
                                mode = BasicHttpSecurityMode.Transport;
                            }
                            else
                            {
                                mode = BasicHttpSecurityMode.None;
                            }

                            EndpointAddress ep = new EndpointAddress(p_url);

                            BasicHttpBinding bind = new BasicHttpBinding(mode);

                            // Windows transport credentials are requested only when a proxy user
                            // name is stored in the current user's registry.
                            if (!String.IsNullOrEmpty(p_user))
                            {
                                bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                            }

                            cli = new eTestySSoapClient(bind, ep);

                            if (!string.IsNullOrEmpty(p_user))
                            {
                                cli.ClientCredentials.UserName.UserName = p_user;
                                cli.ClientCredentials.UserName.Password = p_pass;
                                // The stored user name and password are the proxy's. The client
                                // credentials answer only the server, so the proxy the binding
                                // uses (the default one) gets them too.
                                WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(p_user, p_pass);
                            }

                            SynchronizationContext.SetSynchronizationContext(null);
                            // The upload sends the school number held in the list itself, not the
                            // schoolNumber field, together with the login key and the trimmed
                            // list's XML as UTF-8 bytes in Base64.
                            RequestResult result = cli.UploadCandidateList(Program.CandidateList.SchoolNumber, p_lk,
                                                                           Convert.ToBase64String(
                                                                               Encoding.UTF8.GetBytes(
                                                                                   Program.CandidateList.InnerXml)));

                            // A negative service answer is turned into an exception so that it
                            // reaches the same message and ok = false path as network errors; a
                            // missing UserMessage falls back to a fixed text.
                            if (!result.StatusOK)
                            {
                                throw new ApplicationException(string.IsNullOrEmpty(result.UserMessage) ? "Nespecifikovaná chyba" : result.UserMessage);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (frm.Visible)
                            {
                                frm.Hide();
                            }

                            MessageBox.Show("Soubor se nepodařilo přenést na server MD.\n\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            ok = false;
                        }
                        finally
                        {
                            // The saved context is restored before the client is aborted, whether
                            // the call succeeded or threw.
                            SynchronizationContext.SetSynchronizationContext(context);
                            // The request has been answered or has failed, so the channel is
                            // released either way.
                            if (cli != null)
                            {
                                cli.Abort();
                            }
                        }
                    }

                    if (frm.Visible)
                    {
                        frm.Hide();
                    }

                    if (ok)
                    {
                        // The sent line appears whenever the box is checked; on this path a
                        // checked box means the upload returned StatusOK.
                        MessageBox.Show("Byl vytvořen soubor s definicí žadatelů.\n\n" + filename + (chbSendToServer.Checked ? "\n\nSoubor byl odeslán na server MD." : ""), "Potvrzení",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Program.ConfigSet(Program.ConfigKey.lastnumber, lastNumber.ToString());
                        Program.ConfigSet(Program.ConfigKey.examplace, examPlace);

                        DoInitAfter = chbClearList.Checked;

                        // pokud bude zadáno "Smazat seznam" vše se provádí až v události OnClosed
                        // protože teprve pak je možné smazat zadané žadatele
                        if (!DoInitAfter)
                        {
                            Program.CandidateList.InnerXml = backupCandidateList;
                        }

                        DialogResult = DialogResult.OK; // OnClosed probíhá až po zavolání Close();
                    }
                    else
                    {
                        // On any failure the list is restored; if only the upload failed, the file
                        // already written stays in the folder.
                        Program.CandidateList.InnerXml = backupCandidateList;
                    }
                }
                finally
                {
                    frm.Close();
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Sending forces the clear-list box on and locks it. Unchecking send unlocks it but leaves
        /// it checked, since the OR keeps its current value: checked, then unchecked gives Enabled
        /// true and Checked still true.
        /// </summary>
        private void chbSendToServer_CheckedChanged(object sender, EventArgs e)
        {
            sbSave.Text = chbSendToServer.Checked ? "Odeslat" : "Vytvořit";
            sbSave.Image = chbSendToServer.Checked ? Properties.Resources.send : Properties.Resources.save;
            chbClearList.Enabled = !chbSendToServer.Checked;
            chbClearList.Checked = chbSendToServer.Checked || chbClearList.Checked;
        }

        private void llSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The upload box becomes usable only when Program.ChangeSettings returns true.
            chbSendToServer.Enabled = Program.ChangeSettings();
        }
        
        private void llxmldir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only changes the output folder through Utl.ConfigSaveDir; outputPath is read again
            // each time Save is pressed.
            Utl.ConfigSaveDir();
        }

        #endregion

        /// <summary>
        /// Wired to the panel's Click event in the designer setup; it has no effect.
        /// </summary>
        private void npFormCreate_Click(object sender, EventArgs e)
        {

        }
    }
}
