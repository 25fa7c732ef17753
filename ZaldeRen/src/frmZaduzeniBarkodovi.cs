/*
 * A small dialog that lists the free barcodes held for the current client, given by
 * Global.CECODENarucitelja, in a read-only grid with a count underneath. The constructor fills the
 * client text box and then calls PopuniGrid. PopuniGrid loads rows either from the server through
 * a stored procedure or from the compact database, depending on Global.KoristiCompactBazu. It
 * merges them into a field dataset bound to the grid. OK only closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;

namespace ZaldeRen
{
    public class frmZaduzeniBarkodovi : Form
    {
        private DataGrid grdGrid;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn colBarkod;

        /// <summary>
        /// Long-lived dataset the grid binds to. PopuniGrid loads into a fresh local dataset and
        /// merges it here, so this instance is never replaced.
        /// </summary>
        private BO.DSZaduzeniBarkodoviFENBENIX _dsZaduzeniBarkodovi = new BO.DSZaduzeniBarkodoviFENBENIX();

        private Button btnOK;
        private ToolTip toolTip1;
        private Label lblPreostaloBarkodova;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txtCECODE;

        public frmZaduzeniBarkodovi()
        {
            InitializeComponent();

            txtCECODE.Text = Global.CECODENarucitelja + " - " + Global.KontaktOsobaNarucitelja;

            this.PopuniGrid();

            btnOK.Select();
        }


        private void PopuniGrid()
        {
            BO.DSZaduzeniBarkodoviFENBENIX dsZaduzeniBarkodovi = new BO.DSZaduzeniBarkodoviFENBENIX();

            Cursor.Current = Cursors.WaitCursor;
            // Chooses the store. False queries the server through a stored procedure filtered by
            // the client code; true asks the compact database accessor for the same code.
            if (Global.KoristiCompactBazu == false)
            {
                ArrayList pars = new ArrayList();
                pars.Add(new Parametar("@ZBA_CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
                
                Global.DA.OdabirDataset(dsZaduzeniBarkodovi.Tabela, "spce_OdabirZaduzeniBarkodovi_Slobodni", pars, Global.DA.Conn);
                Cursor.Current = Cursors.Default;
                // On Cancel the method returns before rebinding, so the grid and the count label
                // keep their previous content; on first load that is an empty grid and the
                // designer label text.
                if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return;
            }
            else
            {
                try
                {
                    Global.CompactDA.OdabirZaduzeniBarkodovi_Slobodni(dsZaduzeniBarkodovi.Tabela, Global.CECODENarucitelja);

                }
                catch (Exception ex)
                {
                    // The error is only shown. Execution continues and binds whatever rows were
                    // loaded, possibly none, which gives a count of 0.
                    MessageBox.Show(ex.Message);
                }
            }

            // Detached first so the bound grid does not follow the table while it is cleared and
            // refilled.
            grdGrid.DataSource = null;
            _dsZaduzeniBarkodovi.Clear();
            _dsZaduzeniBarkodovi.Merge(dsZaduzeniBarkodovi);
            _dsZaduzeniBarkodovi.Tabela.DefaultView.AllowNew = false;
            _dsZaduzeniBarkodovi.Tabela.DefaultView.AllowDelete = false;
            _dsZaduzeniBarkodovi.Tabela.DefaultView.AllowEdit = false;
            _dsZaduzeniBarkodovi.Tabela.DefaultView.RowFilter = string.Empty;
            grdGrid.DataSource = _dsZaduzeniBarkodovi.Tabela.DefaultView;

            // Counts rows through the view, which, with the filter cleared just above, is every
            // loaded row; for example, 25 rows give "Preostalo barkodova: 25".
            lblPreostaloBarkodova.Text = "Preostalo barkodova: " + _dsZaduzeniBarkodovi.Tabela.DefaultView.Count;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.grdGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colBarkod = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblPreostaloBarkodova = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCECODE = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grdGrid
            // 
            this.grdGrid.AllowSorting = false;
            this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
            this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
            this.grdGrid.CaptionText = "Lista";
            this.grdGrid.DataMember = "";
            this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grdGrid.Location = new System.Drawing.Point(16, 72);
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.RowHeaderWidth = 15;
            this.grdGrid.Size = new System.Drawing.Size(160, 288);
            this.grdGrid.TabIndex = 0;
            this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.DataGrid = this.grdGrid;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.colBarkod});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "Tabela";
            this.dataGridTableStyle1.ReadOnly = true;
            this.dataGridTableStyle1.RowHeadersVisible = false;
            // 
            // colBarkod
            // 
            this.colBarkod.Format = "";
            this.colBarkod.FormatInfo = null;
            this.colBarkod.HeaderText = "Barkod";
            this.colBarkod.MappingName = "ZBA_Barkod";
            this.colBarkod.NullText = "";
            this.colBarkod.ReadOnly = true;
            this.colBarkod.Width = 140;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Location = new System.Drawing.Point(64, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblPreostaloBarkodova
            // 
            this.lblPreostaloBarkodova.AutoSize = true;
            this.lblPreostaloBarkodova.Location = new System.Drawing.Point(16, 368);
            this.lblPreostaloBarkodova.Name = "lblPreostaloBarkodova";
            this.lblPreostaloBarkodova.Size = new System.Drawing.Size(108, 13);
            this.lblPreostaloBarkodova.TabIndex = 3;
            this.lblPreostaloBarkodova.Text = "Preostalo barkodova:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Za klijenta:";
            // 
            // txtCECODE
            // 
            this.txtCECODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCECODE.Location = new System.Drawing.Point(16, 32);
            this.txtCECODE.Name = "txtCECODE";
            this.txtCECODE.ReadOnly = true;
            this.txtCECODE.Size = new System.Drawing.Size(160, 20);
            this.txtCECODE.TabIndex = 5;
            // 
            // frmZaduzeniBarkodovi
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(194, 435);
            this.Controls.Add(this.txtCECODE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPreostaloBarkodova);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmZaduzeniBarkodovi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preostali barkodovi";
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
