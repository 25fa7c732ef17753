/*
 * Dialog that picks a recipient from the address book. On Load, rows are read into
 * _dsAdresar.Tabela, from a stored procedure or from the compact database, and the grid is bound
 * to the table's DefaultView. Five filter boxes build the view's RowFilter on every text change.
 * The OK button, Enter, and a double-click on the grid or on any control it holds all go through
 * btnOK_Click, which stores the row and closes. Moving the current cell also updates
 * SelektiraniAdresar, which is the row the delete button removes before the list is reloaded.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BO;
using DataAccess;

namespace ZaldeRen {
    public class frmOdabirAdresar : System.Windows.Forms.Form {
        /// <summary>
        /// True only when btnOK_Click accepted a row; Odustani and Esc leave it false.
        /// </summary>
        public bool Success;

        /// <summary>
        /// Set both by OK and by every current-cell change, so it can hold a row even when Success
        /// is false, for example when the user moves through the list and then cancels.
        /// </summary>
        public BO.DSAdresar.TabelaRow SelektiraniAdresar;

        #region Windows Form obrada
        
        /// <summary>
        /// The grid is bound to this table's DefaultView; filters and reloads work on the same
        /// instance.
        /// </summary>
        BO.DSAdresar _dsAdresar=new BO.DSAdresar();

        private System.Windows.Forms.Button btnOdustani;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn colKontaktOsobaPrimatelja;
        private System.Windows.Forms.DataGridTextBoxColumn colFirmaPrimatelja;
        private System.Windows.Forms.DataGrid grdGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFGrad;
        private System.Windows.Forms.DataGridTextBoxColumn colTelefonPrimatelja;
        private System.Windows.Forms.DataGridTextBoxColumn colGrad;
        private System.Windows.Forms.DataGridTextBoxColumn colPrimateljAdresa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFPrimateljAdresa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFTelefonPrimatelja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFKontaktOsobaPrimatelja;
        private System.Windows.Forms.Button btnObrisi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFFirmaPrimatelja;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colKontaktOsobaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colFirmaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colTelefonPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colGrad = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPrimateljAdresa = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFFirmaPrimatelja = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFPrimateljAdresa = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFTelefonPrimatelja = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFKontaktOsobaPrimatelja = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtFGrad = new System.Windows.Forms.TextBox();
			this.btnObrisi = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Lista";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(8, 80);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeaderWidth = 20;
			this.grdGrid.Size = new System.Drawing.Size(696, 408);
			this.grdGrid.TabIndex = 1;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle1});
			this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			this.grdGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdGrid_KeyDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.colKontaktOsobaPrimatelja,
																												   this.colFirmaPrimatelja,
																												   this.colTelefonPrimatelja,
																												   this.colGrad,
																												   this.colPrimateljAdresa});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// colKontaktOsobaPrimatelja
			// 
			this.colKontaktOsobaPrimatelja.Format = "";
			this.colKontaktOsobaPrimatelja.FormatInfo = null;
			this.colKontaktOsobaPrimatelja.HeaderText = "Kontakt osoba";
			this.colKontaktOsobaPrimatelja.MappingName = "ADR_KontaktOsobaPrimatelja";
			this.colKontaktOsobaPrimatelja.NullText = "";
			this.colKontaktOsobaPrimatelja.Width = 220;
			// 
			// colFirmaPrimatelja
			// 
			this.colFirmaPrimatelja.Format = "";
			this.colFirmaPrimatelja.FormatInfo = null;
			this.colFirmaPrimatelja.HeaderText = "Firma";
			this.colFirmaPrimatelja.MappingName = "ADR_FirmaPrimatelja";
			this.colFirmaPrimatelja.NullText = "";
			this.colFirmaPrimatelja.Width = 220;
			// 
			// colTelefonPrimatelja
			// 
			this.colTelefonPrimatelja.Format = "";
			this.colTelefonPrimatelja.FormatInfo = null;
			this.colTelefonPrimatelja.HeaderText = "Telefon";
			this.colTelefonPrimatelja.MappingName = "ADR_TelefonPrimatelja";
			this.colTelefonPrimatelja.NullText = "";
			this.colTelefonPrimatelja.Width = 80;
			// 
			// colGrad
			// 
			this.colGrad.Format = "";
			this.colGrad.FormatInfo = null;
			this.colGrad.HeaderText = "Mjesto";
			this.colGrad.MappingName = "Grad";
			this.colGrad.NullText = "";
			this.colGrad.Width = 80;
			// 
			// colPrimateljAdresa
			// 
			this.colPrimateljAdresa.Format = "";
			this.colPrimateljAdresa.FormatInfo = null;
			this.colPrimateljAdresa.HeaderText = "Adresa";
			this.colPrimateljAdresa.MappingName = "ADR_PrimateljAdresa";
			this.colPrimateljAdresa.NullText = "";
			this.colPrimateljAdresa.Width = 220;
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(400, 496);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(80, 23);
			this.btnOdustani.TabIndex = 3;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Odustani";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(224, 496);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.TabStop = false;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtFFirmaPrimatelja);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtFPrimateljAdresa);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtFTelefonPrimatelja);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtFKontaktOsobaPrimatelja);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtFGrad);
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(696, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filteri";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(152, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "Firma:";
			// 
			// txtFFirmaPrimatelja
			// 
			this.txtFFirmaPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFFirmaPrimatelja.Location = new System.Drawing.Point(152, 40);
			this.txtFFirmaPrimatelja.Name = "txtFFirmaPrimatelja";
			this.txtFFirmaPrimatelja.Size = new System.Drawing.Size(128, 20);
			this.txtFFirmaPrimatelja.TabIndex = 3;
			this.txtFFirmaPrimatelja.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(560, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Adresa:";
			// 
			// txtFPrimateljAdresa
			// 
			this.txtFPrimateljAdresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFPrimateljAdresa.Location = new System.Drawing.Point(560, 40);
			this.txtFPrimateljAdresa.Name = "txtFPrimateljAdresa";
			this.txtFPrimateljAdresa.Size = new System.Drawing.Size(128, 20);
			this.txtFPrimateljAdresa.TabIndex = 9;
			this.txtFPrimateljAdresa.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(288, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Telefon:";
			// 
			// txtFTelefonPrimatelja
			// 
			this.txtFTelefonPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFTelefonPrimatelja.Location = new System.Drawing.Point(288, 40);
			this.txtFTelefonPrimatelja.Name = "txtFTelefonPrimatelja";
			this.txtFTelefonPrimatelja.Size = new System.Drawing.Size(128, 20);
			this.txtFTelefonPrimatelja.TabIndex = 5;
			this.txtFTelefonPrimatelja.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kontakt osoba:";
			// 
			// txtFKontaktOsobaPrimatelja
			// 
			this.txtFKontaktOsobaPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFKontaktOsobaPrimatelja.Location = new System.Drawing.Point(16, 40);
			this.txtFKontaktOsobaPrimatelja.Name = "txtFKontaktOsobaPrimatelja";
			this.txtFKontaktOsobaPrimatelja.Size = new System.Drawing.Size(128, 20);
			this.txtFKontaktOsobaPrimatelja.TabIndex = 1;
			this.txtFKontaktOsobaPrimatelja.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(424, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Grad:";
			// 
			// txtFGrad
			// 
			this.txtFGrad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFGrad.Location = new System.Drawing.Point(424, 40);
			this.txtFGrad.Name = "txtFGrad";
			this.txtFGrad.Size = new System.Drawing.Size(128, 20);
			this.txtFGrad.TabIndex = 7;
			this.txtFGrad.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// btnObrisi
			// 
			this.btnObrisi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnObrisi.Location = new System.Drawing.Point(312, 496);
			this.btnObrisi.Name = "btnObrisi";
			this.btnObrisi.Size = new System.Drawing.Size(80, 23);
			this.btnObrisi.TabIndex = 4;
			this.btnObrisi.TabStop = false;
			this.btnObrisi.Text = "Obriši";
			this.btnObrisi.UseVisualStyleBackColor = false;
			this.btnObrisi.Click += new System.EventHandler(this.btnObrisi_Click);			
			// 
			// frmOdabirAdresar
			// 
			AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(711, 528);
			this.Controls.Add(this.btnObrisi);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grdGrid);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnOdustani);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOdabirAdresar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odabir primatelja iz adresara";
			this.Load += new System.EventHandler(this.frmOdabirAdresar_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
        #endregion
        
        #region Interface methods
        public frmOdabirAdresar(){
			InitializeComponent();
            //dodat da se može raditi DoubleClick nad svim kolonama u gridu
            grdGrid.ControlAdded +=new ControlEventHandler(grdGrid_ControlAdded);
			
        }

        #endregion

        #region Events

		private void frmOdabirAdresar_Load(object sender, System.EventArgs e) {
            // Loading runs on Load rather than in the constructor, so the query runs when the form
            // is first shown.
            PopuniGrid();
		}
        #region DoubleClick detekcija
        //dodat da se može raditi DoubleClick nad svim kolonama u gridu
        private void grdGrid_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every control the grid adds gets the handler, so double-clicks on them select just
            // as a double-click on the grid does.
            e.Control.DoubleClick += new EventHandler(grdGrid_CellDoubleClick);
        }

        private void grdGrid_CellDoubleClick(object sender, System.EventArgs e)
        {
            // btnOK_Click ignores its arguments, so passing nulls is enough.
            btnOK_Click(null, null);
        }

        private void grdGrid_CellKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(null, null);
            }
        }
        #endregion
        
        private void grdGrid_DoubleClick(object sender, System.EventArgs e) {
			btnOK_Click(null, null);
		}

		private void grdGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode==Keys.Return) {
				btnOK_Click(null, null);
			}
		}

		private void PopuniGrid() {
            // Mono's DataGrid loses its rows when its bound table is emptied and refilled
            grdGrid.DataSource = null;
            // The table is cleared before the refill, so a reload does not duplicate rows. The
            // view's RowFilter is not reset, so the current filter also applies to the reloaded
            // rows.
            _dsAdresar.Tabela.Clear();
            
            if(!Global.KoristiCompactBazu)
            {
                Global.DA.OdabirDataset(_dsAdresar.Tabela, "spce_OdabirAdresar");
                // On Cancel the grid stays unbound and shows no rows.
                if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                {
                    return;
                }
            }
            else
            {
                try
                {
                    Global.CompactDA.OdabirAdresar(_dsAdresar.Tabela);
                }
                catch (Exception exp)
                {
                    // After an error, the grid is still rebound to whatever rows were read.
                    MessageBox.Show(exp.Message);
                }
            }
            
            grdGrid.DataSource = _dsAdresar.Tabela.DefaultView;
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			int row=grdGrid.CurrentRowIndex;
			// Mono's DataGrid gives row 0 also for an empty list
			if (row==-1 || row>=_dsAdresar.Tabela.DefaultView.Count) {
				MessageBox.Show(Poruka.NijeOdabranZapis.text, Poruka.NijeOdabranZapis.caption, Poruka.NijeOdabranZapis.buttons, Poruka.NijeOdabranZapis.icon);
				return;
			}

            // The row is read through the DefaultView, so an index in a filtered list maps to the
            // right table row.
            SelektiraniAdresar = (BO.DSAdresar.TabelaRow)_dsAdresar.Tabela.DefaultView[row].Row;
            Success = true;
			this.Close();

		}

		private void btnOdselektiraj_Click(object sender, System.EventArgs e) {
            SelektiraniAdresar=null;
            Success = true;
            this.Close();
		}
		
		private void btnOdustani_Click(object sender, System.EventArgs e) {
			// Success stays false; the button's DialogResult is Cancel, and it is the form's
			// CancelButton, so Esc takes the same path.
			this.Close();
		}

        private void chkPrikaziSve_CheckedChanged(object sender, EventArgs e)
        {
            PopuniGrid();
        }

        private void txtFilter_TextChanged(object sender, System.EventArgs e) {
			FiltrirajListu();
		}

		/// <summary>
		/// Builds text that matches literally inside a quoted LIKE pattern. Each of * % [ ] is
		/// wrapped in brackets and a single quote is doubled, so the value cannot end the string
		/// literal. Example: 50% [x] becomes 50[%] [[]x[]], and O'Brien becomes O''Brien.
		/// </summary>
		private static string EscapeLike(string value) {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char ch in value) {
				if (ch == '*' || ch == '%' || ch == '[' || ch == ']') {
					sb.Append('[').Append(ch).Append(']');
				} else if (ch == '\'') {
					sb.Append("''");
				} else {
					sb.Append(ch);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each box with non-blank trimmed text adds an AND clause with a LIKE '%text%' on its
		/// column, so a row must match every filled box. Example: only Grad = Split gives " AND
		/// (Grad LIKE '%Split%')", and after the prefix is cut it gives "(Grad LIKE '%Split%')".
		/// With all boxes blank the filter is empty and every row shows.
		/// </summary>
		private void FiltrirajListu() {
			System.Globalization.CultureInfo MyCulture=new System.Globalization.CultureInfo("en-US", true);
           
            string fKontaktOsobaPrimatelja = null;
            if (txtFKontaktOsobaPrimatelja.Text.Trim() != String.Empty) fKontaktOsobaPrimatelja = txtFKontaktOsobaPrimatelja.Text.Trim();	
            
            string fFirmaPrimatelja = null;
            if (txtFFirmaPrimatelja.Text.Trim() != String.Empty) fFirmaPrimatelja = txtFFirmaPrimatelja.Text.Trim();

            string fTelefonPrimatelja = null;
            if (txtFTelefonPrimatelja.Text.Trim() != String.Empty) fTelefonPrimatelja = txtFTelefonPrimatelja.Text.Trim();
			
            string fGrad = null;
			if (txtFGrad.Text.Trim() != String.Empty) fGrad = txtFGrad.Text.Trim();

            string fPrimateljAdresa= null;
            if (txtFPrimateljAdresa.Text.Trim() != String.Empty) fPrimateljAdresa = txtFPrimateljAdresa.Text.Trim();
						
			string filter="";
            if (fKontaktOsobaPrimatelja != null && fKontaktOsobaPrimatelja!=String.Empty)
                filter += " AND (ADR_KontaktOsobaPrimatelja LIKE '%" + EscapeLike(fKontaktOsobaPrimatelja) + "%')";

            if (fFirmaPrimatelja != null && fFirmaPrimatelja != String.Empty)
                filter += " AND (ADR_FirmaPrimatelja LIKE '%" + EscapeLike(fFirmaPrimatelja) + "%')";  
			
            if (fTelefonPrimatelja != null && fTelefonPrimatelja != String.Empty)
                filter += " AND (ADR_TelefonPrimatelja LIKE '%" + EscapeLike(fTelefonPrimatelja) + "%')";	
            
            if (fGrad != null && fGrad != String.Empty)
				filter +=" AND (Grad LIKE '%" + EscapeLike(fGrad) + "%')";

            if (fPrimateljAdresa != null && fPrimateljAdresa != String.Empty)
                filter += " AND (ADR_PrimateljAdresa LIKE '%" + EscapeLike(fPrimateljAdresa) + "%')";

            // Cuts the leading " AND " (five characters) from the first clause.
            if (filter.Length>5) {
				filter=filter.Substring(5);
			}
			// Rebinding is skipped when the text yields the same filter, for example after typing
			// a trailing space that trimming removes.
			if (_dsAdresar.Tabela.DefaultView.RowFilter!=filter) {
				// Mono's DataGrid, bound while the filter changes, takes the focus and loses its rows
				grdGrid.DataSource = null;
				_dsAdresar.Tabela.DefaultView.RowFilter=filter;
				grdGrid.DataSource = _dsAdresar.Tabela.DefaultView;
			}
		}

		private void btnObrisi_Click(object sender, System.EventArgs e) {
			// SelektiraniAdresar comes from the current-cell handler, so this deletes the row
			// under the cursor; with none set, nothing happens.
			if (SelektiraniAdresar==null) return;
			// Nothing is deleted unless the confirmation returns Yes.
			if (MessageBox.Show(Poruka.PotvrdaZaBrisanje.text, Poruka.PotvrdaZaBrisanje.caption, Poruka.PotvrdaZaBrisanje.buttons, Poruka.PotvrdaZaBrisanje.icon)!=DialogResult.Yes) {
				return;
			}

            ArrayList lstParametri = new ArrayList();
            if (!Global.KoristiCompactBazu)
            {
                lstParametri.Add(new Parametar("@ADR_Id", System.Data.SqlDbType.Int, SelektiraniAdresar.ADR_Id));
                Global.DA.IzmjenaDataset("spce_BrisiAdresar", lstParametri, Global.DA.Conn);
                // On Cancel the method returns without reloading, so the list still shows the old
                // rows.
                if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                {
                    return;
                }
            }
            else
            {
                try
                {
                    int vraceno = Global.CompactDA.BrisiAdresar(SelektiraniAdresar.ADR_Id);
                    // Zero rows affected means the record no longer existed, and the user is told
                    // so.
                    if (vraceno == 0)
                    {
                        MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
                    }
                }
                catch (Exception exp)
                {
                    // The reload below still runs after an error.
                    MessageBox.Show(exp.Message);
                }
            }

            // Reloading drops the deleted row, so SelektiraniAdresar is cleared and then set again
            // from the row under the cursor, if the list still has one.
            SelektiraniAdresar = null;
            PopuniGrid();
            grdGrid_CurrentCellChanged(null, null);
		}

		private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e) {
			// With no rows in the view, SelektiraniAdresar keeps its previous value, which
			// btnObrisi_Click has just set to null.
			if (_dsAdresar!=null && _dsAdresar.Tabela.DefaultView.Count>0) {
                SelektiraniAdresar = (BO.DSAdresar.TabelaRow)_dsAdresar.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
			}
		}

        #endregion
    }

}
