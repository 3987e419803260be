/*
 * A modal dialog for picking a set of dates. The constructor copies the given dates, each calendar
 * click toggles one day in or out of that list, and ShowDates re-sorts the list, bolds its days in
 * the calendar and rebuilds one label per date. The buttons only set DialogResult, and after
 * closing the caller reads the list through GetISP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvneLio.CandidateList
{
    public partial class fISPForm : Form
    {
        private List<DateTime> dates = new List<DateTime>();

        public fISPForm(List<DateTime> list)
        {
            InitializeComponent();
            // AddRange copies the elements, so later changes to the caller's list and to this one
            // stay separate.
            dates.AddRange(list);
        }

        private void fISPForm_Load(object sender, EventArgs e)
        {
            try
            {
                tc.SelectedTab = tp1;
                ShowDates();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Oprávnění");
            }
        }

        private void sbSelect_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void sbStorno_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void cal_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The comparison uses .Date, so any time of day is ignored, and clicking the same day
            // twice first adds it and then removes it.
            if (dates.Contains(e.Start.Date))
            {
                dates.Remove(e.Start.Date);
            }
            else
            {
                dates.Add(e.Start.Date);
            }
            ShowDates();
        }

        private void ShowDates()
        {
            dates.Sort();
            // BeginInvoke queues this assignment to run after the current handler returns, so it
            // happens after the immediate assignment below.
            this.BeginInvoke(new Action(() => { 
                cal.RemoveAllBoldedDates();
                cal.BoldedDates = dates.ToArray();
            }));
            cal.BoldedDates = dates.ToArray();
            pSelected.SuspendLayout();
            // The labels are copied to an array before Clear so they can still be disposed once
            // they are detached.
            var oldLabels = pSelected.Controls.Cast<Control>().ToArray();
            pSelected.Controls.Clear();
            foreach (Control label in oldLabels)
            {
                label.Dispose();
            }
            // Labels are stacked top to bottom. With three dates and label height h, the tops are
            // 0, h and 2h, and the panel ends up 3h tall.
            int top = 0;
            foreach(DateTime dt in dates)
            {
                Label p = new Label { Left = 0, Top = top, Text = dt.ToString("dd.MM.yyyy") };
                p.Click += new EventHandler(p_Click);
                top += p.Height;
                pSelected.Controls.Add(p);
            }
            pSelected.Height = top;
            pSelected.ResumeLayout();
        }

        private void p_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the live list rather than a copy.
        /// </summary>
        internal List<DateTime> GetISP()
        {
            return dates;
        }
    }
}
