using System;
using System.Windows.Forms;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// Connection settings for the upload to the MD server: login key, service address and the
    /// proxy credentials. The caller's values are changed only when the user confirms with OK.
    /// </summary>
    public partial class fSettings : Form
    {
        public fSettings()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(ref string loginKey, ref string url, ref string userName, ref string password)
        {
            tbLoginKey.Text = loginKey;
            tbUrl.Text = url;
            tbUserName.Text = userName;
            tbPassword.Text = password;

            DialogResult result = base.ShowDialog();

            if (result == DialogResult.OK)
            {
                loginKey = tbLoginKey.Text.Trim();
                url = tbUrl.Text.Trim();
                userName = tbUserName.Text.Trim();
                password = tbPassword.Text;
            }

            return result;
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
