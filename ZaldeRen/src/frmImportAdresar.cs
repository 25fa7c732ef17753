/*
 * Lets the user map the semicolon-separated columns in the first line of a text file onto six
 * address fields. On Load that line is split, and each column text becomes a row (Id = column
 * index, Opis = text) in six parallel tables, one per combo box. OK reads the chosen Ids into the
 * public Stupac fields, requires all six to be set and pairwise distinct, then sets Success and
 * closes. The caller reads Success and the fields after the form closes, and Enter in an input
 * control moves focus like Tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ZaldeRen
{
	public class frmImportAdresar : System.Windows.Forms.Form
	{
		private string _filePath = "";
		/// <summary>
		/// Each combo box gets its own table with identical rows instead of sharing one table; all
		/// six are built the same way in the constructor.
		/// </summary>
		private DataSet _dsNaziv = new DataSet();
		private DataSet  _dsFirmaPrimatelja = new DataSet();
		private DataSet  _dsAdresa = new DataSet();
		private DataSet  _dsMjesto = new DataSet();
		private DataSet  _dsPostanskiBroj = new DataSet();
		private DataSet _dsTelefon = new DataSet();

		/// <summary>
		/// These stay -1 until OK is pressed, and are assigned even when the checks in btnOK_Click
		/// then fail, so callers must test Success first.
		/// </summary>
		public int StupacNaziv = -1;
		public int StupacFirmaPrimatelja = -1;
		public int StupacAdresa = -1;  
		public int StupacMjesto = -1; 
		public int StupacPostanskiBroj = -1; 
		public int StupacTelefon = -1; 
		public bool Success = false;

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.ComboBox cboNaziv;
		private System.Windows.Forms.ComboBox cboAdresa;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cboMjesto;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cboPostanskiBroj;
		private System.Windows.Forms.ComboBox cboTelefon;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboFirmaPrimatelja;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmImportAdresar(string filePath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent, because the controls it hooks must already exist.
			PretvoriEnterUTab(this);

			#region dataset definitions
			_dsNaziv.Tables.Add();
			_dsNaziv.Tables[0].Columns.Add("Id", typeof(int));
			_dsNaziv.Tables[0].Columns.Add("Opis", typeof(string));

			_dsFirmaPrimatelja.Tables.Add();
			_dsFirmaPrimatelja.Tables[0].Columns.Add("Id", typeof(int));
			_dsFirmaPrimatelja.Tables[0].Columns.Add("Opis", typeof(string));

			_dsAdresa.Tables.Add();
			_dsAdresa.Tables[0].Columns.Add("Id", typeof(int));
			_dsAdresa.Tables[0].Columns.Add("Opis", typeof(string));

			_dsMjesto.Tables.Add();
			_dsMjesto.Tables[0].Columns.Add("Id", typeof(int));
			_dsMjesto.Tables[0].Columns.Add("Opis", typeof(string));

			_dsPostanskiBroj.Tables.Add();
			_dsPostanskiBroj.Tables[0].Columns.Add("Id", typeof(int));
			_dsPostanskiBroj.Tables[0].Columns.Add("Opis", typeof(string));

			_dsTelefon.Tables.Add();
			_dsTelefon.Tables[0].Columns.Add("Id", typeof(int));
			_dsTelefon.Tables[0].Columns.Add("Opis", typeof(string));
			#endregion

			// The file is only stored here and is opened in Load, so a missing or unreadable path
			// throws from Load rather than from the constructor.
			_filePath = filePath;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.cboNaziv = new System.Windows.Forms.ComboBox();
			this.cboAdresa = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cboMjesto = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cboPostanskiBroj = new System.Windows.Forms.ComboBox();
			this.cboTelefon = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboFirmaPrimatelja = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(104, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 23);
			this.btnOK.TabIndex = 13;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(184, 248);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(64, 23);
			this.btnOdustani.TabIndex = 14;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Odustani";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// cboNaziv
			// 
			this.cboNaziv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboNaziv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboNaziv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNaziv.FormattingEnabled = true;
			this.cboNaziv.Location = new System.Drawing.Point(96, 184);
			this.cboNaziv.Name = "cboNaziv";
			this.cboNaziv.Size = new System.Drawing.Size(224, 21);
			this.cboNaziv.TabIndex = 10;
			this.cboNaziv.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
			// 
			// cboAdresa
			// 
			this.cboAdresa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAdresa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAdresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdresa.FormattingEnabled = true;
			this.cboAdresa.Location = new System.Drawing.Point(96, 88);
			this.cboAdresa.Name = "cboAdresa";
			this.cboAdresa.Size = new System.Drawing.Size(224, 21);
			this.cboAdresa.TabIndex = 4;
			this.cboAdresa.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(40, 184);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "Kontakt:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(40, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "Adresa:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(24, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(296, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Odaberite stupce koji odgovaraju ovim poljima:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(40, 152);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.TabIndex = 7;
			this.label7.Text = "Pošt. broj:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboMjesto
			// 
			this.cboMjesto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboMjesto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMjesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMjesto.FormattingEnabled = true;
			this.cboMjesto.Location = new System.Drawing.Point(96, 120);
			this.cboMjesto.Name = "cboMjesto";
			this.cboMjesto.Size = new System.Drawing.Size(224, 21);
			this.cboMjesto.TabIndex = 6;
			this.cboMjesto.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(40, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 16);
			this.label8.TabIndex = 5;
			this.label8.Text = "Mjesto:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPostanskiBroj
			// 
			this.cboPostanskiBroj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboPostanskiBroj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboPostanskiBroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPostanskiBroj.FormattingEnabled = true;
			this.cboPostanskiBroj.Location = new System.Drawing.Point(96, 152);
			this.cboPostanskiBroj.Name = "cboPostanskiBroj";
			this.cboPostanskiBroj.Size = new System.Drawing.Size(224, 21);
			this.cboPostanskiBroj.TabIndex = 8;
			this.cboPostanskiBroj.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
			// 
			// cboTelefon
			// 
			this.cboTelefon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboTelefon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTelefon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTelefon.FormattingEnabled = true;
			this.cboTelefon.Location = new System.Drawing.Point(96, 216);
			this.cboTelefon.Name = "cboTelefon";
			this.cboTelefon.Size = new System.Drawing.Size(224, 21);
			this.cboTelefon.TabIndex = 12;
			this.cboTelefon.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 216);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 11;
			this.label1.Text = "Telefon:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFirmaPrimatelja
			// 
			this.cboFirmaPrimatelja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboFirmaPrimatelja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFirmaPrimatelja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFirmaPrimatelja.FormattingEnabled = true;
			this.cboFirmaPrimatelja.Location = new System.Drawing.Point(96, 56);
			this.cboFirmaPrimatelja.Name = "cboFirmaPrimatelja";
			this.cboFirmaPrimatelja.Size = new System.Drawing.Size(224, 21);
			this.cboFirmaPrimatelja.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Firma:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmImportAdresar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(356, 287);
			this.Controls.Add(this.cboFirmaPrimatelja);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cboTelefon);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboPostanskiBroj);
			this.Controls.Add(this.cboAdresa);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cboMjesto);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cboNaziv);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnOdustani);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmImportAdresar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Preuzimanje adresara";
			this.Load += new System.EventHandler(this.frmImportAdresar_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmImportAdresar_Load(object sender, System.EventArgs e)
		{
			string line;
			using (StreamReader sr = new StreamReader(_filePath))
			{
				bool prviRed = true;
				// Only the first line is read, because the flag breaks out on the second pass. An
				// empty first line ends the loop at once and leaves every table empty.
				for (;(line = sr.ReadLine()) != null && line.Length > 0;)
				{
					if(!prviRed)
						break;
					prviRed = false;

					// Every separator makes a column, so "Ime;Ulica;Grad;10000;Kontakt;Tel" gives
					// Ids 0 to 5, and "A;;B" gives three entries, one of them empty.
					string[] colTexts = line.Split(';');
					for(int i = 0; i <	colTexts.Length; i++)
					{
						_dsFirmaPrimatelja.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
						_dsAdresa.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
						_dsMjesto.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
						_dsPostanskiBroj.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
						_dsNaziv.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
						_dsTelefon.Tables[0].Rows.Add(new Object[]{i, colTexts[i]});
					}
				}
			}

			// Six fields must map to six distinct columns. Fewer than six, also from an empty
			// file, closes the form before any combo is filled, and Success stays false.
			if(_dsNaziv.Tables[0].Rows.Count < 6)
			{
				MessageBox.Show(Poruka.ImportAdresar5.text, Poruka.ImportAdresar5.caption, 	Poruka.ImportAdresar5.buttons, Poruka.ImportAdresar5.icon);
				this.Close();
				return;
			}

			NapuniComboBoxove();
			// Each combo starts at a different position, and the Rows.Count check above keeps
			// positions 0 to 5 within the rows loaded.
			cboFirmaPrimatelja.SelectedIndex = 0;
			cboAdresa.SelectedIndex = 1;
			cboMjesto.SelectedIndex = 2;
			cboPostanskiBroj.SelectedIndex = 3;
			cboNaziv.SelectedIndex = 4;
			cboTelefon.SelectedIndex = 5;
			cboFirmaPrimatelja.Focus();
		}

		private void PretvoriEnterUTab(Control ctlParent)
		{
			// Only leaf controls are hooked. Containers are walked into but get no handler
			// themselves.
			if(ctlParent.Controls.Count == 0) 
			{
				if ((ctlParent is TextBox || ctlParent is ComboBox || ctlParent is DateTimePicker) && ctlParent.TabStop == true)
				{
					ctlParent.KeyDown += new KeyEventHandler(this.KeyDownEnter);
				}
			}
			else
			{
				foreach (Control ctlChild in ctlParent.Controls)
				{
					PretvoriEnterUTab(ctlChild);
				}
			}
		}

		private void KeyDownEnter(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			if (e.KeyCode == Keys.Return) 
			{
				// Moves forward to the next tab-stop control, including nested ones, and wraps
				// after the last.
				this.SelectNextControl((Control)sender, true, true , true, true);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			StupacNaziv = PomocneFn.IDComba(cboNaziv);
			StupacFirmaPrimatelja = PomocneFn.IDComba(cboFirmaPrimatelja);
			StupacAdresa = PomocneFn.IDComba(cboAdresa);
			StupacMjesto = PomocneFn.IDComba(cboMjesto);
			StupacPostanskiBroj = PomocneFn.IDComba(cboPostanskiBroj);
			StupacTelefon = PomocneFn.IDComba(cboTelefon);

			// A result of -1 from IDComba counts as no column chosen. The form stays open with
			// Success false.
			if(StupacNaziv == -1 || StupacFirmaPrimatelja == -1 || StupacAdresa == -1 || StupacMjesto == -1 || StupacPostanskiBroj == -1 || StupacTelefon == -1)
			{
				MessageBox.Show(Poruka.ImportAdresar1.text, Poruka.ImportAdresar1.caption, Poruka.ImportAdresar1.buttons, Poruka.ImportAdresar1.icon);
				return;
			}

			// Checks all 15 pairs of the six fields. For example, Naziv = 2 and Mjesto = 2 shows
			// the duplicate message and keeps the form open.
			if(StupacNaziv == StupacFirmaPrimatelja	|| StupacNaziv == StupacAdresa	|| StupacNaziv == StupacMjesto	|| StupacNaziv == StupacPostanskiBroj	||
				StupacNaziv == StupacTelefon ||
				StupacFirmaPrimatelja == StupacAdresa || StupacFirmaPrimatelja == StupacMjesto || StupacFirmaPrimatelja == StupacPostanskiBroj || 
				StupacFirmaPrimatelja == StupacTelefon ||
				StupacAdresa == StupacMjesto || StupacAdresa == StupacPostanskiBroj ||
				StupacAdresa == StupacTelefon ||
				StupacMjesto == StupacPostanskiBroj ||
				StupacMjesto == StupacTelefon ||
				StupacPostanskiBroj == StupacTelefon)
			{
				MessageBox.Show(Poruka.ImportAdresar2.text, Poruka.ImportAdresar2.caption, Poruka.ImportAdresar2.buttons, Poruka.ImportAdresar2.icon);
				return;	
			}
			// Success is set before Close so it is already true when the caller regains control.
			Success = true;	
			this.Close();
		}

		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			// Resets Success, which matters if OK was pressed earlier and failed validation, since
			// the Stupac fields may already hold values.
			this.Success = false;
			this.Close();	
		}

		private void NapuniComboBoxove()
		{
			// Binds Id as the value and Opis as the shown text, which is what IDComba later reads
			// back as the column index.
			PomocneFn.NapuniComboBox(cboNaziv, _dsNaziv.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboFirmaPrimatelja, _dsFirmaPrimatelja.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboAdresa, _dsAdresa.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboMjesto, _dsMjesto.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboPostanskiBroj, _dsPostanskiBroj.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboTelefon, _dsTelefon.Tables[0], true, "Id", "Opis", null);
		}

		private void cboText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
