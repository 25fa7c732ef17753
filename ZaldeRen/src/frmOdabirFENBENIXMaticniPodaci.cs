/*
 * Lets the user pick a client record from a read-only grid and hands the chosen row back through
 * SelektiraniRedak and Success. The constructor loads rows from either the server database or the
 * compact database into the form's dataset, binds the grid to a view sorted by CECODE, and
 * highlights the current row. Double-clicks on the grid or its child controls, the OK button and
 * the Enter key all lead to btnOK_Click, which reads the row through the same sorted view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BO;

namespace ZaldeRen {
    public partial class frmOdabirFENBENIXMaticniPodaci : System.Windows.Forms.Form {
        public frmOdabirFENBENIXMaticniPodaci() {
            InitializeComponent();
            PopuniGrid();
        }

        private void frmOdabirFenbenixMaticniPodaci_Load(object sender, EventArgs e) {
            this.lblKlijent.Text = "(" + ZaldeRen.Global.CECODENarucitelja + ") " + ZaldeRen.Global.KontaktOsobaNarucitelja;
        }

        private void grdGrid_ControlAdded(object sender, ControlEventArgs e) {
            // Controls added inside the grid get their own double-click hooked too, so
            // double-clicking anywhere in a cell confirms the choice.
            e.Control.DoubleClick += new EventHandler(this.grdGrid_CellDoubleClick);
        }

        private void grdGrid_CellDoubleClick(object sender, System.EventArgs e) {
            btnOK_Click(null, null);
        }

        private void grdGrid_DoubleClick(object sender, EventArgs e) {
            btnOK_Click(null, null);
        }

        private void PopuniGrid() {
            _dsFenbenixMaticniPodaci.Clear();
            
            if (!Global.KoristiCompactBazu)
            {
                Global.DA.OdabirDataset(_dsFenbenixMaticniPodaci.Tabela, "spce_OdabirMaticniPodaci", Global.DA.Conn);
                // A cancelled status returns at once, leaving the grid unbound and nothing
                // highlighted.
                if (ZaldeRen.Global.ProvjeriStatus() == IshodPoziva.Cancel)
                    return;
            }
            else
            {
                try
                {
                    Global.CompactDA.OdabirMaticniPodaci(_dsFenbenixMaticniPodaci.Tabela);
                }
                catch (Exception ex1)
                {
                    // A compact-database error is only shown; the view is still set up and bound
                    // with whatever rows were loaded.
                    MessageBox.Show(ex1.Message);
                }
            }
            _dsFenbenixMaticniPodaci.Tabela.DefaultView.AllowNew = false;
            _dsFenbenixMaticniPodaci.Tabela.DefaultView.RowFilter = string.Empty;
            _dsFenbenixMaticniPodaci.Tabela.DefaultView.Sort = _dsFenbenixMaticniPodaci.Tabela.MPO_CECODENaruciteljaColumn.ColumnName + " ASC";
            grdGrid.DataSource = _dsFenbenixMaticniPodaci.Tabela.DefaultView;

            OznaciSelektiranog();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (grdGrid.CurrentRowIndex > -1) {
                // CurrentRowIndex counts rows of the sorted DefaultView, not of the table, so the
                // row must be taken from the view; for example, index 0 is the row with the lowest
                // CECODE, wherever it sits in Tabela.
                _selektiraniRedak = ((DataRowView)_dsFenbenixMaticniPodaci.Tabela.DefaultView[grdGrid.CurrentRowIndex]).Row as DSMaticniPodaci.TabelaRow;
                this.Success = true;
                this.Close();
            }
            else
                MessageBox.Show(Poruka.NijeOdabranZapis.text, Poruka.NijeOdabranZapis.caption, Poruka.NijeOdabranZapis.buttons, Poruka.NijeOdabranZapis.icon);
        }

        private void btnOdustani_Click(object sender, EventArgs e) {
            this.Success = false;
            this.Close();
        }

        private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e) {
            OznaciSelektiranog();
        }

        private void OznaciSelektiranog() {
            // This highlights the whole current row. With no current row, every selection is
            // cleared. Mono's DataGrid reports row 0 as current in an empty list.
            int index = grdGrid.CurrentRowIndex;
            // For an empty list with index 0, the check 0 < Count fails and the loop below runs
            // zero times.
            if (index >= 0 && index < _dsFenbenixMaticniPodaci.Tabela.DefaultView.Count)
                grdGrid.Select(index);
            else {
                for (int i = 0; i < _dsFenbenixMaticniPodaci.Tabela.DefaultView.Count; i++) {
                    if (grdGrid.IsSelected(i))
                        grdGrid.UnSelect(i);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool blnReturn = false;

            if (keyData == Keys.Enter)
            {
                btnOK_Click(null, null);
                blnReturn = true;
            }
            else if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.PageDown || keyData == Keys.PageUp)
            {
                // Only moves focus to the grid; the key still goes to base.ProcessCmdKey below,
                // whose result is returned.
                grdGrid.Focus();
            }
            
            blnReturn = base.ProcessCmdKey(ref msg, keyData);
            return blnReturn;
        }
    }
}
