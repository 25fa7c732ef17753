/*
 * Presents a modal choice between the active list and an export-date filter, and leaves the result
 * in public fields for the caller to read after the form closes. The date picker is enabled only
 * while the date option is selected, and the OK handler copies the choice into Odabir and NaDatum
 * before setting Success.
 */
using System;
using System.Windows.Forms;

namespace ZaldeRen
{
    public partial class frmOdabirAktivniExport : Form
    {
        public int Odabir = 1; //1 = Aktivna lista; 2 = Filter na datum
        /// <summary>
        /// Stays at MinValue unless OK is pressed with the date option selected.
        /// </summary>
        public DateTime NaDatum = DateTime.MinValue;

        public frmOdabirAktivniExport()
        {
            InitializeComponent();
        }

        private void frmOdabirAktivniExport_Load(object sender, EventArgs e)
        {
            radAktivni.Checked = true;
            dtpNaDatum.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (radAktivni.Checked)
            {
                this.Odabir = 1;
            }
            else
            {
                this.Odabir = 2;
                this.NaDatum = dtpNaDatum.Value;
            }

            Success = true;
            this.Close();
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            Success = false;
            this.Close();
        }

        private void radAktivni_CheckedChanged(object sender, EventArgs e)
        {
            if (radAktivni.Checked)
            {
                dtpNaDatum.Enabled = false;
            }
            else
            {
                dtpNaDatum.Enabled = true;
            }
        }

        /// <summary>
        /// Reads radAktivni rather than radExport; with two radio buttons in one group the result
        /// is the same whichever one raised the event.
        /// </summary>
        private void radExport_CheckedChanged(object sender, EventArgs e)
        {
            if (radAktivni.Checked)
            {
                dtpNaDatum.Enabled = false;
            }
            else
            {
                dtpNaDatum.Enabled = true;
            }
        }
    }
}
