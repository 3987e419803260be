/*
 * Fills the two text boxes from the caller's vehicle type and RZ and runs the modal dialog. The OK
 * and Storno buttons only set DialogResult, which ends that modal loop. Only on OK are the texts
 * copied back into the caller's variables.
 */
using System;
using System.Windows.Forms;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// Dialog for one training vehicle. The caller's values are changed only when the user
    /// confirms with OK.
    /// </summary>
    public partial class fVehicle : Form
    {
        public fVehicle()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(ref string vehicleType, ref string vehicleRZ)
        {
            tbVehicleType.Text = vehicleType;
            tbVehicleRZ.Text = vehicleRZ;

            DialogResult result = base.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The copied values are trimmed, so spaces typed at either end of a box never
                // reach the caller.
                vehicleType = tbVehicleType.Text.Trim();
                vehicleRZ = tbVehicleRZ.Text.Trim();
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
