/*
 * Lists licence categories from the config as a checklist and writes the checked codes,
 * comma-separated, back into the caller's label. On load the list can be narrowed to C and D
 * categories, and items whose code appears in the label are pre-checked. Confirming may be refused
 * when B and D codes are mixed.
 */
using EvneLio.CandidateList.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvneLio.CandidateList
{
    public partial class fLicenseForm : Form
    {
        public enum LicensesType
        {
            RequestedLicenses = 0,
            CurrentLicenses
        }

        /// <summary>
        /// The caller's label object; its Text carries the selection in and out.
        /// </summary>
        private Label sourceLabel;
        private bool _isProfesniZpusobilost;
        private bool _proSkupiny;
        private LicensesType _licensesType;

        public fLicenseForm(ref Label source, string header, bool isProfesniZpusobilost, bool proSkupiny, LicensesType licensesType)
        {
            InitializeComponent();
            sourceLabel = source;
            _isProfesniZpusobilost = isProfesniZpusobilost;
            _proSkupiny = proSkupiny;
            _licensesType = licensesType;
            lHeader.Text = header;
        }

        private void fLicenseForm_Load(object sender, EventArgs e)
        {
            try
            {
                Program.ConfigKey licensesKey;
                if (_licensesType == LicensesType.CurrentLicenses)
                {
                    licensesKey = Program.ConfigKey.currentLicenses;
                }
                else
                {
                    licensesKey = Program.ConfigKey.licenses;
                }
                clbLicenses.Items.Clear();
                string licenses = Program.ConfigGet(licensesKey).Trim();
                if (licenses.Length > 0)
                {
                    // Items go into the list in split order, so an index into licensePositions is
                    // the same item's index in clbLicenses; the pre-check loop depends on this.
                    string[] licensePositions = licenses.Split(',');
                    if (_isProfesniZpusobilost)
                    {
                        licensePositions = licensePositions.Where(x => x.StartsWith("C") || x.StartsWith("D")).ToArray();

                    }
                    clbLicenses.Items.AddRange(licensePositions);
                    // An item is pre-checked when its code, as sbSelect_Click stores it, matches
                    // a value from the label. Values that match no item are ignored and are lost
                    // on the next save.
                    foreach (string ro in sourceLabel.Text.Split(','))
                    {
                        int index = Array.FindIndex(licensePositions, x => Code(x) == ro);
                        if (index > -1)
                        {
                            clbLicenses.SetItemChecked(index, true);
                        }
                    }
                    this.ActiveControl = clbLicenses;
                    // The filter can leave nothing, for example from "AM,A,B"; without this guard,
                    // SelectedIndex = 0 would throw.
                    if (clbLicenses.Items.Count > 0)
                    {
                        clbLicenses.SelectedIndex = 0;
                    }
                }
                else
                {
                    MessageBox.Show("Nejsou nadefinována řidičská oprávnění.", "Oprávnění");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Oprávnění");
            }
            
        }

        private void sbSelect_Click(object sender, EventArgs e)
        {
            var ro = new List<string>();
            // StartsWith counts every variant, so checking B+E together with D1 counts as the
            // combination B,D.
            bool B = false;
            bool D = false;
            for (int i = 0; i < clbLicenses.Items.Count; i++)
            {
                if (clbLicenses.GetItemChecked(i))
                {
                    var roFlag = Code((string)clbLicenses.Items[i]);
                    ro.Add(roFlag);
                    if (roFlag.StartsWith("B")) B = true;
                    if (roFlag.StartsWith("D")) D = true;
                }
            }
            if (_proSkupiny && (B & D))
            {
                MessageBox.Show("Nepovolená kombinace B,D", "Kontrola");
                // Leaves DialogResult unset, so the dialog stays open for the user to change the
                // selection.
                return;
            }
            sourceLabel.Text = string.Join(",", ro);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The code of a listed category: the text before the first space.
        /// </summary>
        private static string Code(string item)
        {
            // For an item "C1 x" this gives "C1"; an item with no space, as in the currentLicenses
            // list, is its own code.
            return item.Split(' ')[0].Trim();
        }

        private void sbStorno_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
