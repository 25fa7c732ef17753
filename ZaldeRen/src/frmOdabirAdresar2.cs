/*
 * Dialog for picking one recipient from the address book, or deleting several. PopuniGrid fills a
 * single DataTable from either the SQL stored procedure or the compact database, and the read-only
 * grid binds to that table's DefaultView. Because of this, grid row indices are view indices, not
 * table indices. Typing in the filter box rebuilds the view's RowFilter. OK, Enter or a
 * double-click stores the current view row in SelektiraniAdresar, sets Success and closes the
 * form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using ZaldeRen;
using System.Data;
using BO;
using DataAccess;

namespace ZaldeRen 
{
	public class frmOdabirAdresar2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The form owns this dataset and refills it in place. Its table's DefaultView is the
		/// grid's only data source.
		/// </summary>
		private DSAdresar _dsAdresar = new DSAdresar();
        /// <summary>
        /// Stays false unless btnOK_Click accepted a row, so callers should test it before reading
        /// SelektiraniAdresar.
        /// </summary>
        public bool Success;
        /// <summary>
        /// Also updated on every current-cell change, so it can hold a row even when the dialog was
        /// cancelled.
        /// </summary>
        public DSAdresar.TabelaRow SelektiraniAdresar;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colKontaktOsobaPrimatelja;
		private System.Windows.Forms.DataGridTextBoxColumn colFirmaPrimatelja;
		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTextBoxColumn colTelefonPrimatelja;
		private System.Windows.Forms.DataGridTextBoxColumn colGrad;
		private System.Windows.Forms.DataGridTextBoxColumn colPrimateljAdresa;
		private System.Windows.Forms.TextBox txtFilter;
		private System.Windows.Forms.Button btnObrisi;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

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
		private void InitializeComponent()
		{
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colKontaktOsobaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colFirmaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPrimateljAdresa = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colGrad = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colTelefonPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtFilter = new System.Windows.Forms.TextBox();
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
			this.grdGrid.Location = new System.Drawing.Point(8, 64);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeaderWidth = 20;
			this.grdGrid.Size = new System.Drawing.Size(696, 424);
			this.grdGrid.TabIndex = 1;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle1});
			this.grdGrid.TabStop = false;
			this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.colFirmaPrimatelja,
																												  this.colPrimateljAdresa,
																												  this.colGrad,
																												  this.colKontaktOsobaPrimatelja,
																												  this.colTelefonPrimatelja});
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
			this.colKontaktOsobaPrimatelja.Width = 150;
			// 
			// colFirmaPrimatelja
			// 
			this.colFirmaPrimatelja.Format = "";
			this.colFirmaPrimatelja.FormatInfo = null;
			this.colFirmaPrimatelja.HeaderText = "Firma";
			this.colFirmaPrimatelja.MappingName = "ADR_FirmaPrimatelja";
			this.colFirmaPrimatelja.NullText = "";
			this.colFirmaPrimatelja.Width = 150;
			// 
			// colPrimateljAdresa
			// 
			this.colPrimateljAdresa.Format = "";
			this.colPrimateljAdresa.FormatInfo = null;
			this.colPrimateljAdresa.HeaderText = "Adresa";
			this.colPrimateljAdresa.MappingName = "ADR_PrimateljAdresa";
			this.colPrimateljAdresa.NullText = "";
			this.colPrimateljAdresa.Width = 176;
			// 
			// colGrad
			// 
			this.colGrad.Format = "";
			this.colGrad.FormatInfo = null;
			this.colGrad.HeaderText = "Mjesto";
			this.colGrad.MappingName = "Grad";
			this.colGrad.NullText = "";
			this.colGrad.Width = 90;
			// 
			// colTelefonPrimatelja
			// 
			this.colTelefonPrimatelja.Format = "";
			this.colTelefonPrimatelja.FormatInfo = null;
			this.colTelefonPrimatelja.HeaderText = "Telefon";
			this.colTelefonPrimatelja.MappingName = "ADR_TelefonPrimatelja";
			this.colTelefonPrimatelja.NullText = "";
			this.colTelefonPrimatelja.Width = 90;
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(360, 496);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(96, 23);
			this.btnOdustani.TabIndex = 3;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Odustani (Esc)";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(256, 496);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(96, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.TabStop = false;
			this.btnOK.Text = "OK (Enter)";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtFilter);
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(696, 56);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filter";
			// 
			// txtFilter
			// 
			this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFilter.Location = new System.Drawing.Point(8, 24);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Size = new System.Drawing.Size(680, 20);
			this.txtFilter.TabIndex = 0;
			this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// btnObrisi
			// 
			this.btnObrisi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnObrisi.Location = new System.Drawing.Point(608, 496);
			this.btnObrisi.Name = "btnObrisi";
			this.btnObrisi.Size = new System.Drawing.Size(96, 23);
			this.btnObrisi.TabIndex = 4;
			this.btnObrisi.TabStop = false;
			this.btnObrisi.Text = "Obriši";
			this.btnObrisi.UseVisualStyleBackColor = false;
			this.btnObrisi.Click += new System.EventHandler(this.btnObrisi_Click);
			// 
			// frmOdabirAdresar2
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(711, 525);
			this.Controls.Add(this.btnObrisi);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grdGrid);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnOdustani);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOdabirAdresar2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odabir primatelja iz adresara";
			this.Load += new System.EventHandler(this.frmOdabirAdresar2_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		
		public frmOdabirAdresar2()
		{
			InitializeComponent();
			// Controls the grid hosts get their own double-click handler, so double-clicking
			// inside a cell also accepts the row.
			grdGrid.ControlAdded += new ControlEventHandler(grdGrid_ControlAdded);
		}

		#region Events
        private void frmOdabirAdresar2_Load(object sender, EventArgs e)
        {
			PopuniGrid();
		}

		private void grdGrid_ControlAdded(object sender, ControlEventArgs e)
		{
			e.Control.DoubleClick += new EventHandler(grdGrid_CellDoubleClick);
		}

		private void grdGrid_CellDoubleClick(object sender, EventArgs e)
        {
			btnOK_Click(null,null);
		}

		private void grdGrid_DoubleClick(object sender, EventArgs e)
        {
			btnOK_Click(null,null);
		}

        #endregion

        #region Metode

		/// <summary>
		/// Used on load and after deletions. The RowFilter already on DefaultView survives the
		/// Clear, so a reload keeps the user's current filter.
		/// </summary>
		private void PopuniGrid()
		{
			// Mono's DataGrid loses its rows when its bound table is emptied and refilled
			grdGrid.DataSource = null;
			_dsAdresar.Tabela.Clear();
			if (!Global.KoristiCompactBazu)
			{
				Global.DA.OdabirDataset(_dsAdresar.Tabela, "spce_OdabirAdresar");
				// On Cancel the method returns before rebinding, leaving the grid with no data
				// source.
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return;
			}
			else
			{
				try
				{
					Global.CompactDA.OdabirAdresar(_dsAdresar.Tabela);
				}
				catch(Exception ex)
				{
					// A load error on the compact path only shows a message. Whatever rows were
					// loaded are still bound below.
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
			}

			grdGrid.DataSource = _dsAdresar.Tabela.DefaultView;

			OznaciSelektiranog();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A row is accepted only if the current index lies inside the filtered view, not the
			// whole table.
			int i = grdGrid.CurrentRowIndex;
			if (i == -1 || i >= _dsAdresar.Tabela.DefaultView.Count)
			{
				MessageBox.Show(Poruka.NijeOdabranZapis.text, Poruka.NijeOdabranZapis.caption, Poruka.NijeOdabranZapis.buttons, Poruka.NijeOdabranZapis.icon);
				return;
			}
			SelektiraniAdresar = (DSAdresar.TabelaRow)(DataRow)_dsAdresar.Tabela.DefaultView[i].Row;			
			Success = true;
			Close();
		}

		private void btnOdustani_Click(object sender, EventArgs e)
        {
			Close();
		}

		private void txtFilter_TextChanged(object sender, EventArgs e)
        {
			FiltrirajListu2();
		}

		/// <summary>
		/// Makes user text literal inside a DataView LIKE pattern. The wildcards and brackets are
		/// wrapped in brackets, and a quote is doubled so it cannot end the string literal. For
		/// example, O'Neil 50% becomes O''Neil 50[%].
		/// </summary>
		private static string EscapeLikeValue(string value)
		{
			StringBuilder sb = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				if (c == '[' || c == ']' || c == '%' || c == '*')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each space-separated word adds an OR group over six columns, matching the word or the
		/// whole typed text as a prefix. The groups are joined with AND. For "Ana Split", a row
		/// passes if some column starts with "Ana" and some column starts with "Split". Empty or
		/// all-space text gives an empty filter, which shows every row.
		/// </summary>
		private void FiltrirajListu2()
        {			
			CultureInfo rs_RS = new CultureInfo("en-US", true);
			char[] whitespace = new char[] {' '};
			string[] dijelovi = txtFilter.Text.Split(whitespace, StringSplitOptions.RemoveEmptyEntries);
			String filter = String.Empty;
			string cijeliTekst = EscapeLikeValue(txtFilter.Text);
			foreach (String dio in dijelovi)
			{
				if (dio != null && dio != String.Empty)
				{
					string dioTekst = EscapeLikeValue(dio);
					filter = filter + " AND " +
													"((ADR_KontaktOsobaPrimatelja LIKE '" + dioTekst + "%') OR " +
													"(ADR_FirmaPrimatelja LIKE '" + dioTekst + "%') OR " +
													"(ADR_TelefonPrimatelja LIKE '" + dioTekst + "%') OR " +
													"(CGR_HPBroj LIKE '" + dioTekst + "%') OR " +
													"(CGR_Naziv LIKE '" + dioTekst + "%') OR " +
													"(ADR_PrimateljAdresa LIKE '" + dioTekst + "%') OR " +
													"(ADR_KontaktOsobaPrimatelja LIKE '" + cijeliTekst + "%') OR " +
													"(ADR_FirmaPrimatelja LIKE '" + cijeliTekst + "%') OR " +
													"(ADR_TelefonPrimatelja LIKE '" + cijeliTekst + "%') OR " +
													"(CGR_HPBroj LIKE '" + cijeliTekst + "%') OR " +
													"(CGR_Naziv LIKE '" + cijeliTekst + "%') OR " +
													"(ADR_PrimateljAdresa LIKE '" + cijeliTekst + "%'))";
				}
			}
			// Drops the leading " AND " (five characters) left by the first group.
			if (filter.Length > 5)
				filter = filter.Substring(5);

			// RowFilter is reassigned only when it differs, avoiding a needless view refresh on
			// each keystroke.
			// Mono's DataGrid follows a changed filter (and leaves the focus and the current row
			// free) only when unbound while it changes
			if (_dsAdresar.Tabela.DefaultView.RowFilter != filter)
			{
				grdGrid.DataSource = null;
				_dsAdresar.Tabela.DefaultView.RowFilter = filter;
				grdGrid.DataSource = _dsAdresar.Tabela.DefaultView;
			}

			OznaciSelektiranog();
		}

		/// <summary>
		/// Only rows highlighted in the grid are deleted, each by its ADR_Id. The local table is
		/// not changed while the loop runs, so view indices stay valid. The grid shows the new
		/// state only after PopuniGrid runs.
		/// </summary>
		private void btnObrisi_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Poruka.PotvrdaZaBrisanje.text, Poruka.PotvrdaZaBrisanje.caption, Poruka.PotvrdaZaBrisanje.buttons, Poruka.PotvrdaZaBrisanje.icon) != DialogResult.Yes)
                return;

            System.Collections.ArrayList lstParametri = new System.Collections.ArrayList();
			if (!Global.KoristiCompactBazu)
			{
				DSAdresar.TabelaRow trec = null;
				for (int i = 0; i < _dsAdresar.Tabela.DefaultView.Count; i++)
				{
					if (grdGrid.IsSelected(i))
					{
						trec = (DSAdresar.TabelaRow)(DataRow)_dsAdresar.Tabela.DefaultView[i].Row;

						lstParametri.Clear();
						lstParametri.Add(new DataAccess.Parametar("@ADR_Id", System.Data.SqlDbType.Int, trec.ADR_Id));
						Global.DA.IzmjenaDataset("spce_BrisiAdresar", lstParametri, Global.DA.Conn);
						// Returning here skips PopuniGrid, so rows already deleted stay visible
						// until the next reload.
						if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
							return;
					}
				}
			}
			else
			{
				try
				{
					DSAdresar.TabelaRow trec = null;
					for (int i = 0; i < _dsAdresar.Tabela.DefaultView.Count; i++)
					{
						if (grdGrid.IsSelected(i))
						{
							trec = (DSAdresar.TabelaRow)(DataRow)_dsAdresar.Tabela.DefaultView[i].Row;
							int ret = Global.CompactDA.BrisiAdresar(trec.ADR_Id);

							// A result of 0 from the compact delete shows a "record does not
							// exist" message and the loop goes on.
							if (ret == 0)
								MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
						}
					}
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
			}
			PopuniGrid();
		}


		private void grdGrid_CurrentCellChanged(object sender, EventArgs e)
        {
			//each change of the grid when is realized, we are setting selected...
			if (_dsAdresar != null)
				if (_dsAdresar.Tabela.DefaultView.Count > 0)
					SelektiraniAdresar = (DSAdresar.TabelaRow)(DataRow)_dsAdresar.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;

			OznaciSelektiranog();
		}

		/// <summary>
		/// Called after each reload, filter change and current-cell change, so the highlight always
		/// follows the current row.
		/// </summary>
		private void OznaciSelektiranog()
        {
			//Selektiraj
			int i = grdGrid.CurrentRowIndex;
			// Keeps the current row highlighted; with no current row any leftover selections are
			// cleared.
			// Mono's DataGrid gives row 0 also for an empty list
			if (i >= 0 && i < _dsAdresar.Tabela.DefaultView.Count)
				grdGrid.Select(i);
			else
			{
				for (int k = 0; k < _dsAdresar.Tabela.DefaultView.Count; k++)
					if (grdGrid.IsSelected(k))
						grdGrid.UnSelect(k);					
			}
		}
		#endregion

		/// <summary>
		/// Enter runs the OK logic. Up, Down, Page Up and Page Down move focus to the grid, so they
		/// browse rows even while the filter box has focus. Every key is then passed to the base
		/// method, and its result is what this method returns.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
			bool result = false;
			if (keyData == Keys.Return)
			{
				btnOK_Click(null,null);
				result = true;
			}
			else if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Next || keyData == Keys.Prior)
			    grdGrid.Focus();
			result = base.ProcessCmdKey(ref msg, keyData);
			return result;
		}
	}
}
