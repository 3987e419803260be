using System.Windows.Forms;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// Small window that tells what a long operation is doing. The caller keeps the UI thread
    /// busy, so every text change is painted at once.
    /// </summary>
    public partial class fProgress : Form
    {
        public fProgress(string text)
        {
            InitializeComponent();
            lText.Text = text;
        }

        public void SetText(string text)
        {
            lText.Text = text;
            Refresh();
        }
    }
}
