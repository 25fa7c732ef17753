/*
 * Shows a semicolon-separated address file in a read-only grid, matches each row to a city from
 * the supplied city table, and on OK writes every row to the address book. The constructor only
 * stores the file path, the city table and the column positions; Load fills the encoding list and
 * then calls PopuniGrid, which reads the file and marks each row "A" (city found) or "X" (not
 * found), colouring the X rows red through ObojiRedak. Double-clicking an X row lets the user pick
 * its city, and changing the encoding re-reads the file after a confirmation. OK refuses to import
 * while any X row remains, and sets Success only when the import finishes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using System.IO;
using System.Text;
using System.Data;

namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmImportAdresar2.
	/// </summary>
	public class frmImportAdresar2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set to true only at the end of a completed import in btnOK_Click, so the caller can
        /// check it after the dialog closes.
        /// </summary>
        public bool Success;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridView grdGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the parsed rows; the grid is bound to its DefaultView, so a view index is also
        /// used as a grid row index.
        /// </summary>
        private BO.DSAdresarImport _dsAdresarImport = new BO.DSAdresarImport();
        private BO.DSGradovi2 _dsGradovi = new BO.DSGradovi2();
        /// <summary>
        /// Zero-based positions of each field within a split line; they stay -1 until the
        /// constructor supplies the real positions.
        /// </summary>
        private int _stupacNaziv = -1;
        private int _stupacFirmaPrimatelja = -1;
        private int _stupacAdresa = -1;
        private int _stupacMjesto = -1;
        private int _stupacPostanskiBroj = -1;
        private int _stupacTelefon = -1;
        private string _filePath = "";
        private System.Windows.Forms.DataGridViewTextBoxColumn colNaziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirmaPrimatelja;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMjesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostanskiBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefon;
        private System.Windows.Forms.ComboBox cboEncoding;
        private System.Windows.Forms.Label label4;

		public frmImportAdresar2(string filePath, BO.DSGradovi2 dsGradovi, int stupacNaziv, int stupacFirmaPrimatelja, int stupacAdresa, int stupacMjesto, int stupacPostanskiBroj, int stupacTelefon)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Turned off so that only the designer columns, bound through their DataPropertyName,
            // appear in the grid.
            this.grdGrid.AutoGenerateColumns = false;

            // The supplied city table replaces the empty one created by the field initializer.
            _dsGradovi = dsGradovi;
            _filePath = filePath;
            _stupacNaziv = stupacNaziv;
            _stupacFirmaPrimatelja = stupacFirmaPrimatelja;
            _stupacAdresa = stupacAdresa;
            _stupacMjesto = stupacMjesto;
            _stupacPostanskiBroj = stupacPostanskiBroj;
            _stupacTelefon = stupacTelefon;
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
            this.btnOdustani = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grdGrid = new System.Windows.Forms.DataGridView();
            this.colNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirmaPrimatelja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMjesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostanskiBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOdustani
            // 
            this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdustani.Location = new System.Drawing.Point(336, 528);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(80, 23);
            this.btnOdustani.TabIndex = 5;
            this.btnOdustani.TabStop = false;
            this.btnOdustani.Text = "Odustani";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Location = new System.Drawing.Point(240, 528);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grdGrid
            // 
            this.grdGrid.AllowUserToAddRows = false;
            this.grdGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFirmaPrimatelja,
            this.colAdresa,
            this.colMjesto,
            this.colPostanskiBroj,
            this.colNaziv,
            this.colTelefon});
            this.grdGrid.Location = new System.Drawing.Point(16, 80);
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.ReadOnly = true;
            this.grdGrid.RowHeadersVisible = false;
            this.grdGrid.Size = new System.Drawing.Size(624, 440);
            this.grdGrid.TabIndex = 3;
            this.grdGrid.TabStop = false;
            this.grdGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGrid_CellDoubleClick);
            // 
            // colNaziv
            // 
            this.colNaziv.DataPropertyName = "Naziv";
            this.colNaziv.HeaderText = "Kontakt";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.ReadOnly = true;
            this.colNaziv.Width = 150;
            // 
            // colFirmaPrimatelja
            // 
            this.colFirmaPrimatelja.DataPropertyName = "Firma";
            this.colFirmaPrimatelja.HeaderText = "Firma";
            this.colFirmaPrimatelja.Name = "colFirmaPrimatelja";
            this.colFirmaPrimatelja.ReadOnly = true;
            this.colFirmaPrimatelja.Width = 150;
            // 
            // colAdresa
            // 
            this.colAdresa.DataPropertyName = "Adresa";
            this.colAdresa.HeaderText = "Adresa";
            this.colAdresa.Name = "colAdresa";
            this.colAdresa.ReadOnly = true;
            this.colAdresa.Width = 150;
            // 
            // colMjesto
            // 
            this.colMjesto.DataPropertyName = "Mjesto";
            this.colMjesto.HeaderText = "Mjesto";
            this.colMjesto.Name = "colMjesto";
            this.colMjesto.ReadOnly = true;
            // 
            // colPostanskiBroj
            // 
            this.colPostanskiBroj.DataPropertyName = "PostanskiBroj";
            this.colPostanskiBroj.HeaderText = "Pošt.br.";
            this.colPostanskiBroj.Name = "colPostanskiBroj";
            this.colPostanskiBroj.ReadOnly = true;
            this.colPostanskiBroj.Width = 60;
            // 
            // colTelefon
            // 
            this.colTelefon.DataPropertyName = "Telefon";
            this.colTelefon.HeaderText = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.ReadOnly = true;
            this.colTelefon.Width = 140;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(16, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "2. Ako vidite crvene redove - njima aplikacija nije prepoznala mjesto. Dvokliknit" +
                "e ih i postavite mjesto.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(16, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "3. Kada je sve OK - kliknite tipku OK.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEncoding
            // 
            this.cboEncoding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboEncoding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncoding.FormattingEnabled = true;
            this.cboEncoding.Location = new System.Drawing.Point(440, 8);
            this.cboEncoding.Name = "cboEncoding";
            this.cboEncoding.Size = new System.Drawing.Size(128, 21);
            this.cboEncoding.TabIndex = 7;
            this.cboEncoding.TabStop = false;
            this.cboEncoding.SelectedValueChanged += new System.EventHandler(this.cboEncoding_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(16, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(448, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "1. Ako hrvatska slova (ć, š, ž, đ) nisu prepoznata - promijenite encoding:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmImportAdresar2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(654, 560);
            this.Controls.Add(this.cboEncoding);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdGrid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnOdustani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportAdresar2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pregled preuzetog adresara";
            this.Load += new System.EventHandler(this.frmImportAdresar2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void frmImportAdresar2_Load(object sender, System.EventArgs e)
		{
            //encoding
            DataSet ds = new DataSet();
            // A one-column table whose "Id" strings serve as both display text and value;
            // PopuniGrid compares these exact strings to choose the encoding.
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Id");
            ds.Tables[0].Rows.Add("Default");
            ds.Tables[0].Rows.Add("ASCII");
            ds.Tables[0].Rows.Add("UTF32");
            ds.Tables[0].Rows.Add("UTF8");
            ds.Tables[0].Rows.Add("UTF7");
            // The handler is detached while binding, so selection changes raised by setting
            // DataSource do not reach the prompt-and-reload handler.
            cboEncoding.SelectedValueChanged -= new EventHandler(cboEncoding_SelectedValueChanged);
            cboEncoding.ValueMember = "Id";
            cboEncoding.DisplayMember = "Id";
            cboEncoding.DataSource = ds.Tables[0];
            cboEncoding.SelectedValueChanged += new EventHandler(cboEncoding_SelectedValueChanged);
            cboEncoding.SelectedIndex = 0;

            // The file is read here for the first time, with the encoding just selected.
            PopuniGrid();
		}

        /// <summary>
        /// Rebuilds the import table from the file. The first line is skipped as a header, and each
        /// later line is split on ';' and must have at least six fields. A city is looked up by
        /// postal code, then by name, then by both together, and only a single match counts. Any
        /// exception stops the read and is shown in a message; rows added before the failure stay
        /// in the table.
        /// </summary>
        private void PopuniGrid()
        {
            // Counts the lines fully handled, the header included, so when reading fails it is one
            // less than the failing line's number: a bad third line reports 2.
            int stupacNumber = 0;
            try
            {
                // Cleared first so that a re-read after an encoding change does not append
                // duplicate rows.
                _dsAdresarImport.Tabela.Clear();

                //encoding
                Encoding encoding = Encoding.Default;
                // Any value not matched below, "Default" included, keeps Encoding.Default.
                if (cboEncoding.SelectedValue.ToString() == "ASCII")
                {
                    encoding = Encoding.ASCII;
                }
                else if (cboEncoding.SelectedValue.ToString() == "UTF32")
                {
                    encoding = Encoding.UTF32;
                }
                else if (cboEncoding.SelectedValue.ToString() == "UTF8")
                {
                    encoding = Encoding.UTF8;
                }
                else if (cboEncoding.SelectedValue.ToString() == "UTF7")
                {
                    encoding = Encoding.UTF7;
                }

                string redak;
                using (StreamReader reader = new StreamReader(_filePath, encoding))
                {
                    bool firstRow = true;
                    // Reading stops at the end of the file or at the first empty line, whichever
                    // comes first.
                    while ((redak = reader.ReadLine()) != null && redak.Length > 0)
                    {
                        if (firstRow)
                        {
                            firstRow = false;
                            stupacNumber++;
                            continue;
                        }
                        string[] stupci = redak.Split(';');
                        // A line with fewer than six fields aborts the whole read; extra fields
                        // are ignored, and a column position beyond the field count also throws
                        // into the same catch.
                        if (stupci != null && stupci.Length < 6)
                        {
                            throw new Exception("Redak ima pogrešan broj polja.");
                        }
                        // The row starts with GradId -1 and an empty Status, which the lookups
                        // below fill in.
                        BO.DSAdresarImport.TabelaRow noviRow = _dsAdresarImport.Tabela.AddTabelaRow(stupci[_stupacNaziv], stupci[_stupacFirmaPrimatelja], stupci[_stupacAdresa], stupci[_stupacMjesto], stupci[_stupacPostanskiBroj], stupci[_stupacTelefon], -1, "");
                        // Apostrophes are removed because the value is placed inside a quoted
                        // literal in the Select filter text.
                        noviRow.PostanskiBroj = noviRow.PostanskiBroj.Replace("'","");
                        DataRow[] mjesto = _dsGradovi.Tabela.Select("CGR_HPBroj = '" + noviRow.PostanskiBroj + "'");
                        // Exactly one postal-code match decides the city; zero or several matches
                        // fall through to the name lookup.
                        if (mjesto.Length == 1)
                        {
                            noviRow.GradId = (int)mjesto[0]["CGR_Id"];
                        }
                        else
                        {
                            // The stripped name is also what stays in the row and shows in the
                            // grid.
                            noviRow.Mjesto = noviRow.Mjesto.Replace("'", "");
                            mjesto = _dsGradovi.Tabela.Select("CGR_Naziv = '" + noviRow.Mjesto + "'");
                            if (mjesto.Length == 1)
                            {
                                noviRow.GradId = (int)mjesto[0]["CGR_Id"];
                            }
                            else
                            {
                                // Used when the code and the name each match several cities: if
                                // two cities share the code and two share the name, only the one
                                // having both is accepted.
                                mjesto = _dsGradovi.Tabela.Select("CGR_HPBroj = '" + noviRow.PostanskiBroj + "' AND CGR_Naziv = '" + noviRow.Mjesto + "'");
                                if (mjesto.Length == 1)
                                {
                                    noviRow.GradId = (int)mjesto[0]["CGR_Id"];
                                }
                            }
                        }
                        // An X row is painted red and blocks the import in btnOK_Click until a
                        // city is chosen for it.
                        if (noviRow.IsGradIdNull() || noviRow.GradId == -1)
                            noviRow.Status = "X";
                        else
                            noviRow.Status = "A";
                        stupacNumber++;
                    }
                }
                // Bound only after filling, then every row is coloured by its view index.
                this.grdGrid.DataSource = _dsAdresarImport.Tabela.DefaultView;
                for (int i = 0; i < _dsAdresarImport.Tabela.DefaultView.Count; i++)
                {
                    ObojiRedak(i);
                }
            }
            catch (Exception ex)
            {
                // The format text receives the line count, and the exception text is appended
                // after it.
                MessageBox.Show(String.Format(Poruka.GreskaPriImportu2.text, stupacNumber) + ex.Message,
                    Poruka.GreskaPriImportu2.caption, Poruka.GreskaPriImportu2.buttons, Poruka.GreskaPriImportu2.icon);
            }

        }

        //oboji redak ovisno o statusu
        private void ObojiRedak(int i)
        {
            // Ignores indexes outside the view, such as the -1 a header cell can give.
            if (i < 0 || _dsAdresarImport.Tabela.DefaultView.Count <= i) return;
            BO.DSAdresarImport.TabelaRow row = (BO.DSAdresarImport.TabelaRow)_dsAdresarImport.Tabela.DefaultView[i].Row;
            if (row.Status == "X")
            {
                grdGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                grdGrid.Rows[i].DefaultCellStyle.ForeColor = Color.White;
            }
            else
            {
                grdGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                grdGrid.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Imports the rows only when none has status X. On the server path each row is sent as one
        /// stored procedure call with an ADR_Id of 0, and a Cancel outcome stops the loop with the
        /// earlier rows already sent. On the compact path the rows go in batches of 30 through
        /// parallel arrays, and a failed batch is shown in a message before the loop continues.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
		{
            try
            {
                //provjeri prvo da li ima retka sa statusom X (mjesta koja se ne podudaraju!)
                if (_dsAdresarImport.Tabela.Select("Status = 'X'").Length > 0)
                {
                    MessageBox.Show(Poruka.ImportAdresar4.text, Poruka.ImportAdresar4.caption, Poruka.ImportAdresar4.buttons, Poruka.ImportAdresar4.icon);
                    return;
                }

                // Batch buffers used only on the compact path; slot k of every array describes the
                // same row.
                string[] naziv = new string[30];
                string[] firma = new string[30];
                string[] tel = new string[30];
                int[] grad = new int[30];
                string[] adresa = new string[30];
                Cursor.Current = Cursors.WaitCursor;
                if (!Global.KoristiCompactBazu)
                {
                    //puni
		            for (int i = 0; i < _dsAdresarImport.Tabela.DefaultView.Count; i++)
                    {
                        BO.DSAdresarImport.TabelaRow row = (BO.DSAdresarImport.TabelaRow)_dsAdresarImport.Tabela.DefaultView[i].Row;
                        ArrayList lstParametri = new ArrayList();
		                lstParametri.Add(new Parametar("@ADR_Id",System.Data.SqlDbType.Int,0));
                        lstParametri.Add(new Parametar("@ADR_KontaktOsobaPrimatelja",System.Data.SqlDbType.NVarChar,50,row.Naziv));
                        lstParametri.Add(new Parametar("@ADR_FirmaPrimatelja",System.Data.SqlDbType.NVarChar,50,row.Firma));
                        lstParametri.Add(new Parametar("@ADR_TelefonPrimatelja",System.Data.SqlDbType.VarChar, 25, row.Telefon));
                        lstParametri.Add(new Parametar("@ADR_PrimateljGradId",System.Data.SqlDbType.Int,row.GradId));
                        lstParametri.Add(new Parametar("@ADR_PrimateljAdresa",System.Data.SqlDbType.NVarChar,50,row.Adresa));

                        //standardan pristup
                        int sveIreturnValues = Global.DA.UnosDataset("spce_UnosAdresar", lstParametri, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return;
                    }
                }
                else
                {
                    // za compactDA
                    Global.CompactDA.OpenDatabaseConnection();

                    int stupac = 0;
                    // Unused slots are padded with empty strings and a city id of -1.
                    for (int i = 0; i < 30; i++)
                    {
                        naziv[i] = "";
                        firma[i] = "";
                        tel[i] = "";
                        grad[i] = -1;
                        adresa[i] = "";
                    }
                    for (int i = 0; i < _dsAdresarImport.Tabela.DefaultView.Count; i++)
                    {
                        BO.DSAdresarImport.TabelaRow row = (BO.DSAdresarImport.TabelaRow)_dsAdresarImport.Tabela.DefaultView[i].Row;
                        naziv[stupac] = row.Naziv;
                        firma[stupac] = row.Firma;
                        tel[stupac] = row.Telefon;
                        grad[stupac] = row.GradId;
                        adresa[stupac] = row.Adresa;
                        stupac++;
                        // A full batch is sent when the 30th slot fills: with 65 rows, batches go
                        // after rows 30 and 60, and the last 5 rows are sent below with 25 padded
                        // slots.
                        if (stupac == 30)
                        {
                            stupac = 0;
                            try
                            {
                                Global.CompactDA.UnosAdresar(naziv, firma, tel, grad, adresa);
                            }
                            catch(Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
		                    // Reset after each batch so a shorter final batch does not carry rows
		                    // from the batch before it.
		                    for(int j = 0; j < 30; j++)
                            {
                                naziv[j] = "";
                                firma[j] = "";
                                tel[j] = "";
                                grad[j] = -1;
                                adresa[j] = "";
                            }
                        }
                    }
                    // Sends the partial last batch; when the row count is an exact multiple of 30,
                    // nothing is left and no call is made.
                    if (stupac > 0)
                    {
                        try
                        {
                            Global.CompactDA.UnosAdresar(naziv, firma, tel, grad, adresa);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }

                    Global.CompactDA.CloseDatabaseConnection();
                }

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Poruka.PodaciImportirani.text, Poruka.PodaciImportirani.caption, Poruka.PodaciImportirani.buttons, Poruka.PodaciImportirani.icon);
                // Reached only after both paths finish without an exception escaping to the outer
                // catch.
                Success = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
            }
		}

		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// Acts only on X rows: the city picker opens on the same city table, and a confirmed
        /// choice copies the city's id, name and postal code into the row, sets it to "A" and
        /// repaints it.
        /// </summary>
        private void grdGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            if (i < 0 || _dsAdresarImport.Tabela.DefaultView.Count <= i) return;
            BO.DSAdresarImport.TabelaRow row = (BO.DSAdresarImport.TabelaRow)_dsAdresarImport.Tabela.DefaultView[i].Row;
            if (row.Status != "X") return;
            frmOdabirGrad frm = new frmOdabirGrad(_dsGradovi);
            frm.ShowDialog();
            if (frm.Success)
            {
                BO.DSGradovi2.TabelaRow grad = frm.SelektiraniGrad;
                if (grad != null)
                {
                    row.GradId = grad.CGR_Id;
                    row.Mjesto = grad.CGR_Naziv;
                    row.PostanskiBroj = grad.CGR_HPBroj;
                    row.Status = "A";
                    ObojiRedak(i);
                }
            }
        }

        /// <summary>
        /// Only a Yes answer re-reads the file; on any other answer the grid keeps the rows read
        /// with the earlier encoding.
        /// </summary>
        private void cboEncoding_SelectedValueChanged(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(Poruka.ImportAdresar3.text,
                Poruka.ImportAdresar3.caption, Poruka.ImportAdresar3.buttons,
                Poruka.ImportAdresar3.icon) == DialogResult.Yes)
            {
                PopuniGrid();
            }
        }



    }
}
