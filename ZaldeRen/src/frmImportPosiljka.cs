/*
 * Lets the user map the columns of a semicolon-separated file to shipment fields. On load, the
 * file's first line is split on ';'. Each piece, with its zero-based position as Id, is added to
 * thirteen separate one-table DataSets, one per mapping combo box, and the form closes if there
 * are fewer than 13 pieces. Otherwise the combos are filled from those tables and preselected so
 * that field n starts at column n. OK copies each selected Id into a public Stupac field; if every
 * field is chosen and the five contact fields use distinct columns, it sets Success and closes,
 * and the caller then reads Success and the Stupac fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Data;
using ZaldeRen;

namespace ZaldeRen
{
	public class frmImportPosiljka : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays false unless OK passes both of its checks, so the early close in Load also leaves
		/// it false; Cancel sets it to false explicitly.
		/// </summary>
		public Boolean Success;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.ComboBox cboKontaktOsoba;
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
		private System.Windows.Forms.ComboBox cboPoljeB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboPoljeA;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboBrojPaketa;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cboPlatitelj;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboPoljeC;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cboUslugaVDD;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox cboIznosOtkupnine;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cboUslugaFC;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cboUslugaSubota;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cboUslugaPovratnica;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cboUslugaOtkupnina;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cboUslugaCargo;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cboUslugaCarina;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cboFirmaPrimatelja;
		private System.Windows.Forms.Label label12;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before PretvoriEnterUTab, because the Enter handler is
		/// attached only to controls already in the Controls tree. Each DataSet gets one table with
		/// an Id column (column position) and an Opis column (header text), which Load fills and
		/// NapuniComboBoxove binds by those names. The path is only stored here; the file is opened
		/// in Load.
		/// </summary>
		public frmImportPosiljka(string filePath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			PretvoriEnterUTab(this);

			_dsKontaktOsoba.Tables.Add();
			_dsKontaktOsoba.Tables[0].Columns.Add("Id", typeof(int));
			_dsKontaktOsoba.Tables[0].Columns.Add("Opis", typeof(string));
			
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
			
			_dsFirmaPrimatelja.Tables.Add();
			_dsFirmaPrimatelja.Tables[0].Columns.Add("Id", typeof(int));
			_dsFirmaPrimatelja.Tables[0].Columns.Add("Opis", typeof(string));
			
			_dsBrojPaketa.Tables.Add();
			_dsBrojPaketa.Tables[0].Columns.Add("Id", typeof(int));
			_dsBrojPaketa.Tables[0].Columns.Add("Opis", typeof(string));
			
			_dsPoljeA.Tables.Add();
			_dsPoljeA.Tables[0].Columns.Add("Id", typeof(int));
			_dsPoljeA.Tables[0].Columns.Add("Opis", typeof(string));
			
			_dsPoljeB.Tables.Add();
			_dsPoljeB.Tables[0].Columns.Add("Id", typeof(int));
			_dsPoljeB.Tables[0].Columns.Add("Opis", typeof(string));
			
			_dsPoljeC.Tables.Add();
			_dsPoljeC.Tables[0].Columns.Add("Id", typeof(int));
			_dsPoljeC.Tables[0].Columns.Add("Opis", typeof(string));
			
			_dsPlatitelj.Tables.Add();
			_dsPlatitelj.Tables[0].Columns.Add("Id", typeof(int));
			_dsPlatitelj.Tables[0].Columns.Add("Opis", typeof(string));

			_dsUslugaPovratnica.Tables.Add();
			_dsUslugaPovratnica.Tables[0].Columns.Add("Id", typeof(int));
			_dsUslugaPovratnica.Tables[0].Columns.Add("Opis", typeof(string));

			_dsUslugaCargo.Tables.Add();
			_dsUslugaCargo.Tables[0].Columns.Add("Id", typeof(int));
			_dsUslugaCargo.Tables[0].Columns.Add("Opis", typeof(string));

			_filePath = filePath;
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            btnOK = new System.Windows.Forms.Button();
            btnOdustani = new System.Windows.Forms.Button();
            cboKontaktOsoba = new System.Windows.Forms.ComboBox();
            cboAdresa = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            cboMjesto = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            cboPostanskiBroj = new System.Windows.Forms.ComboBox();
            cboTelefon = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cboPoljeB = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cboPoljeA = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            cboBrojPaketa = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            cboPlatitelj = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            cboPoljeC = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            cboUslugaVDD = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            cboIznosOtkupnine = new System.Windows.Forms.ComboBox();
            label19 = new System.Windows.Forms.Label();
            cboUslugaFC = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            cboUslugaSubota = new System.Windows.Forms.ComboBox();
            label14 = new System.Windows.Forms.Label();
            cboUslugaPovratnica = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            cboUslugaOtkupnina = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            cboUslugaCargo = new System.Windows.Forms.ComboBox();
            label20 = new System.Windows.Forms.Label();
            cboUslugaCarina = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            cboFirmaPrimatelja = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Location = new System.Drawing.Point(128, 474);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOdustani
            // 
            this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdustani.Location = new System.Drawing.Point(208, 474);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(64, 23);
            this.btnOdustani.TabIndex = 28;
            this.btnOdustani.TabStop = false;
            this.btnOdustani.Text = "Odustani";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // cboKontaktOsoba
            // 
            this.cboKontaktOsoba.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboKontaktOsoba.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboKontaktOsoba.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKontaktOsoba.FormattingEnabled = true;
            this.cboKontaktOsoba.Location = new System.Drawing.Point(128, 184);
            this.cboKontaktOsoba.Name = "cboKontaktOsoba";
            this.cboKontaktOsoba.Size = new System.Drawing.Size(224, 21);
            this.cboKontaktOsoba.TabIndex = 10;
            this.cboKontaktOsoba.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
            // 
            // cboAdresa
            // 
            this.cboAdresa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboAdresa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAdresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAdresa.FormattingEnabled = true;
            this.cboAdresa.Location = new System.Drawing.Point(128, 88);
            this.cboAdresa.Name = "cboAdresa";
            this.cboAdresa.Size = new System.Drawing.Size(224, 21);
            this.cboAdresa.TabIndex = 4;
            this.cboAdresa.Validating += new System.ComponentModel.CancelEventHandler(this.cboText_Validating);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(40, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Kontakt osoba:";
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
            this.cboMjesto.Location = new System.Drawing.Point(128, 120);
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
            this.cboPostanskiBroj.Location = new System.Drawing.Point(128, 152);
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
            this.cboTelefon.Location = new System.Drawing.Point(128, 216);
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
            // cboPoljeB
            // 
            this.cboPoljeB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPoljeB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPoljeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoljeB.FormattingEnabled = true;
            this.cboPoljeB.Location = new System.Drawing.Point(128, 308);
            this.cboPoljeB.Name = "cboPoljeB";
            this.cboPoljeB.Size = new System.Drawing.Size(224, 21);
            this.cboPoljeB.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, 308);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "Polje B:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPoljeA
            // 
            this.cboPoljeA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPoljeA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPoljeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoljeA.FormattingEnabled = true;
            this.cboPoljeA.Location = new System.Drawing.Point(128, 276);
            this.cboPoljeA.Name = "cboPoljeA";
            this.cboPoljeA.Size = new System.Drawing.Size(224, 21);
            this.cboPoljeA.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(40, 276);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.TabIndex = 15;
            this.label6.Text = "Polje A:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBrojPaketa
            // 
            this.cboBrojPaketa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboBrojPaketa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBrojPaketa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBrojPaketa.FormattingEnabled = true;
            this.cboBrojPaketa.Location = new System.Drawing.Point(128, 244);
            this.cboBrojPaketa.Name = "cboBrojPaketa";
            this.cboBrojPaketa.Size = new System.Drawing.Size(224, 21);
            this.cboBrojPaketa.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(40, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 13;
            this.label9.Text = "Broj paketa:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPlatitelj
            // 
            this.cboPlatitelj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPlatitelj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlatitelj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlatitelj.FormattingEnabled = true;
            this.cboPlatitelj.Location = new System.Drawing.Point(128, 372);
            this.cboPlatitelj.Name = "cboPlatitelj";
            this.cboPlatitelj.Size = new System.Drawing.Size(224, 21);
            this.cboPlatitelj.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(40, 372);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "Platitelj:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPoljeC
            // 
            this.cboPoljeC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPoljeC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPoljeC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoljeC.FormattingEnabled = true;
            this.cboPoljeC.Location = new System.Drawing.Point(128, 340);
            this.cboPoljeC.Name = "cboPoljeC";
            this.cboPoljeC.Size = new System.Drawing.Size(224, 21);
            this.cboPoljeC.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(40, 340);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 16);
            this.label16.TabIndex = 19;
            this.label16.Text = "Polje C:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUslugaVDD
            // 
            this.cboUslugaVDD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaVDD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaVDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaVDD.FormattingEnabled = true;
            this.cboUslugaVDD.Location = new System.Drawing.Point(128, 532);
            this.cboUslugaVDD.Name = "cboUslugaVDD";
            this.cboUslugaVDD.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaVDD.TabIndex = 26;
            this.cboUslugaVDD.Visible = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(40, 532);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 25;
            this.label17.Text = "VDD:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // cboIznosOtkupnine
            // 
            this.cboIznosOtkupnine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIznosOtkupnine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIznosOtkupnine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIznosOtkupnine.FormattingEnabled = true;
            this.cboIznosOtkupnine.Location = new System.Drawing.Point(120, 616);
            this.cboIznosOtkupnine.Name = "cboIznosOtkupnine";
            this.cboIznosOtkupnine.Size = new System.Drawing.Size(224, 21);
            this.cboIznosOtkupnine.TabIndex = 24;
            this.cboIznosOtkupnine.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(32, 616);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.TabIndex = 23;
            this.label19.Text = "Iznos otkupnine:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Visible = false;
            // 
            // cboUslugaFC
            // 
            this.cboUslugaFC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaFC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaFC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaFC.FormattingEnabled = true;
            this.cboUslugaFC.Location = new System.Drawing.Point(128, 562);
            this.cboUslugaFC.Name = "cboUslugaFC";
            this.cboUslugaFC.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaFC.TabIndex = 28;
            this.cboUslugaFC.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(40, 562);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 27;
            this.label10.Text = "PP:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // cboUslugaSubota
            // 
            this.cboUslugaSubota.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaSubota.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaSubota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaSubota.FormattingEnabled = true;
            this.cboUslugaSubota.Location = new System.Drawing.Point(128, 584);
            this.cboUslugaSubota.Name = "cboUslugaSubota";
            this.cboUslugaSubota.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaSubota.TabIndex = 30;
            this.cboUslugaSubota.Visible = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(40, 592);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 29;
            this.label14.Text = "Subota:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // cboUslugaPovratnica
            // 
            this.cboUslugaPovratnica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaPovratnica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaPovratnica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaPovratnica.FormattingEnabled = true;
            this.cboUslugaPovratnica.Location = new System.Drawing.Point(128, 408);
            this.cboUslugaPovratnica.Name = "cboUslugaPovratnica";
            this.cboUslugaPovratnica.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaPovratnica.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(24, 408);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "Povrat otpremnica:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUslugaOtkupnina
            // 
            this.cboUslugaOtkupnina.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaOtkupnina.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaOtkupnina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaOtkupnina.FormattingEnabled = true;
            this.cboUslugaOtkupnina.Location = new System.Drawing.Point(128, 576);
            this.cboUslugaOtkupnina.Name = "cboUslugaOtkupnina";
            this.cboUslugaOtkupnina.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaOtkupnina.TabIndex = 34;
            this.cboUslugaOtkupnina.Visible = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(40, 576);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 16);
            this.label18.TabIndex = 33;
            this.label18.Text = "Otkupnina:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Visible = false;
            // 
            // cboUslugaCargo
            // 
            this.cboUslugaCargo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaCargo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaCargo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaCargo.FormattingEnabled = true;
            this.cboUslugaCargo.Location = new System.Drawing.Point(128, 442);
            this.cboUslugaCargo.Name = "cboUslugaCargo";
            this.cboUslugaCargo.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaCargo.TabIndex = 26;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(40, 442);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 16);
            this.label20.TabIndex = 25;
            this.label20.Text = "Cargo:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUslugaCarina
            // 
            this.cboUslugaCarina.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUslugaCarina.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUslugaCarina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUslugaCarina.FormattingEnabled = true;
            this.cboUslugaCarina.Location = new System.Drawing.Point(128, 544);
            this.cboUslugaCarina.Name = "cboUslugaCarina";
            this.cboUslugaCarina.Size = new System.Drawing.Size(224, 21);
            this.cboUslugaCarina.TabIndex = 38;
            this.cboUslugaCarina.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(40, 544);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 16);
            this.label21.TabIndex = 37;
            this.label21.Text = "Carina:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Visible = false;
            // 
            // cboFirmaPrimatelja
            // 
            this.cboFirmaPrimatelja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboFirmaPrimatelja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFirmaPrimatelja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirmaPrimatelja.FormattingEnabled = true;
            this.cboFirmaPrimatelja.Location = new System.Drawing.Point(128, 56);
            this.cboFirmaPrimatelja.Name = "cboFirmaPrimatelja";
            this.cboFirmaPrimatelja.Size = new System.Drawing.Size(224, 21);
            this.cboFirmaPrimatelja.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 16);
            this.label12.TabIndex = 1;
            this.label12.Text = "Firma:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmImportPosiljka
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(399, 510);
            this.Controls.Add(this.cboFirmaPrimatelja);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cboUslugaCarina);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cboUslugaCargo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cboUslugaOtkupnina);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboUslugaPovratnica);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboUslugaSubota);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboUslugaFC);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboUslugaVDD);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cboIznosOtkupnine);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cboPlatitelj);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboPoljeC);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cboPoljeB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboPoljeA);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboBrojPaketa);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboTelefon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboPostanskiBroj);
            this.Controls.Add(this.cboAdresa);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboMjesto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboKontaktOsoba);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmImportPosiljka";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preuzimanje pošiljke";
            this.Load += new System.EventHandler(this.frmImportPosiljka_Load);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// One DataSet per mapping combo; Load puts an identical copy of the header list into each,
		/// so every combo gets its own table rather than sharing one.
		/// </summary>
		DataSet _dsKontaktOsoba = new DataSet();
		DataSet _dsAdresa = new DataSet();
		DataSet _dsMjesto = new DataSet();
		DataSet _dsPostanskiBroj = new DataSet();
		DataSet _dsTelefon = new DataSet();
		DataSet _dsFirmaPrimatelja = new DataSet();
		DataSet _dsBrojPaketa = new DataSet();
		DataSet _dsPoljeA = new DataSet();
		DataSet _dsPoljeB = new DataSet();
		DataSet _dsPoljeC = new DataSet();
		DataSet _dsPlatitelj = new DataSet();
		DataSet _dsUslugaPovratnica = new DataSet();
		DataSet _dsUslugaCargo = new DataSet();
		/// <summary>
		/// Set by the constructor and read once in Load.
		/// </summary>
		string _filePath = "";

		/// <summary>
		/// Zero-based column positions chosen for each field, meaningful only when Success is true;
		/// -1 is both the initial value and the value btnOK treats as no selection.
		/// </summary>
		public int StupacKontaktOsoba = -1;
		public int StupacAdresa = -1;
		public int StupacMjesto = -1;
		public int StupacPostanskiBroj = -1;
		public int StupacTelefon = -1;
		public int StupacFirmaPrimatelja = -1;
		public int StupacBrojPaketa = -1;
		public int StupacPoljeA = -1;
		public int StupacPoljeB = -1;
		public int StupacPoljeC = -1;
		public int StupacPlatitelj = -1;
		public int StupacUslugaPovratnica = -1;
		public int StupacUslugaCargo = -1;

		private void frmImportPosiljka_Load(object sender, System.EventArgs e)
		{
			string strRow;
			string[] arrRow;
			// The reader is disposed in the finally block below.
			StreamReader sr = new StreamReader(_filePath);

			try
			{
				bool prviRed = true;
				// The condition stops at end of file or at an empty line, and the break below
				// stops the second pass, so only the header line is read; a file that is empty or
				// whose first line is empty leaves every table without rows.
				while (((strRow = sr.ReadLine()) != null) && (strRow.Length > 0))
				{
					if (!prviRed) break;
					prviRed = false;
					// Example: "Firma;Adresa;Mjesto" yields rows (0, Firma), (1, Adresa), (2,
					// Mjesto) in each of the 13 tables; a trailing ';' adds one more row with
					// empty text, since Split keeps empty pieces.
					arrRow = strRow.Split(';');
					for (int i=0; i < arrRow.Length; i++)
					{
						_dsKontaktOsoba.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsAdresa.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsMjesto.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsPostanskiBroj.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsTelefon.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsFirmaPrimatelja.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsBrojPaketa.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsPoljeA.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsPoljeB.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsPoljeC.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsPlatitelj.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsUslugaPovratnica.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
						_dsUslugaCargo.Tables[0].Rows.Add(new object[]{i, arrRow[i]});
					}
				}
			}
			finally
			{
				// Runs even if adding a row throws, so the file handle is released either way.
				if (sr != null) ((IDisposable)sr).Dispose();
			}

			// The defaults below select indexes 0 to 12, so fewer than 13 columns, also from an
			// empty file, would leave those selections out of range. The form closes instead of
			// showing an incomplete mapping.
			if (_dsFirmaPrimatelja.Tables[0].Rows.Count < 13)
			{
				MessageBox.Show(Poruka.ImportAdresar6.text, 
					Poruka.ImportAdresar6.caption, 
					Poruka.ImportAdresar6.buttons, 
					Poruka.ImportAdresar6.icon);
				// Closing from Load leaves Success false and every Stupac field at -1, and the
				// return keeps the combos from being filled or preselected.
				this.Close();
				return;
			}

			// Must follow the row-count check, because the SelectedIndex assignments below need at
			// least 13 items in each combo.
			NapuniComboBoxove();

			// Preselects item n for field n, so a file whose columns already come in this order
			// needs no changes and the user only corrects mismatches.
			cboFirmaPrimatelja.SelectedIndex = 0;
			cboAdresa.SelectedIndex = 1;
			cboMjesto.SelectedIndex = 2;
			cboPostanskiBroj.SelectedIndex = 3;
			cboKontaktOsoba.SelectedIndex = 4;
			cboTelefon.SelectedIndex = 5;
			cboBrojPaketa.SelectedIndex = 6;
			cboPoljeA.SelectedIndex = 7;
			cboPoljeB.SelectedIndex = 8;
			cboPoljeC.SelectedIndex = 9;
			cboPlatitelj.SelectedIndex = 10;
			cboUslugaPovratnica.SelectedIndex = 11;
			cboUslugaCargo.SelectedIndex = 12;

			cboKontaktOsoba.Focus();
		}

		/// <summary>
		/// Walks the control tree recursively. It attaches KeyDownEnter only to leaf controls
		/// (those with no children) that are a TextBox, ComboBox or DateTimePicker with TabStop on;
		/// containers are descended into but not hooked. Controls added after the constructor runs
		/// are not hooked.
		/// </summary>
		private void PretvoriEnterUTab(Control ctlParent)
		{
			if (ctlParent.Controls.Count == 0)
			{
				if (((ctlParent is TextBox) || (ctlParent is ComboBox) || (ctlParent is DateTimePicker)) && (ctlParent.TabStop))
				{
					ctlParent.KeyDown += new KeyEventHandler(KeyDownEnter);
				}
			}
			else
			{
				foreach (Control child in ctlParent.Controls) PretvoriEnterUTab(child);
			}
		}

		private void KeyDownEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Moves focus forward to the next tab-stop control, descending into containers and
				// wrapping from the last to the first, so Enter acts like Tab.
				this.SelectNextControl((Control)sender, true, true, true, true);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// IDComba reads the selected Id, which Load set to the column position; a -1 from it
			// counts as no selection in the check below.
			StupacKontaktOsoba = PomocneFn.IDComba(cboKontaktOsoba);
			StupacAdresa = PomocneFn.IDComba(cboAdresa);
			StupacMjesto = PomocneFn.IDComba(cboMjesto);
			StupacPostanskiBroj = PomocneFn.IDComba(cboPostanskiBroj);
			StupacTelefon = PomocneFn.IDComba(cboTelefon);
			StupacFirmaPrimatelja = PomocneFn.IDComba(cboFirmaPrimatelja);
			StupacBrojPaketa = PomocneFn.IDComba(cboBrojPaketa);
			StupacPoljeA = PomocneFn.IDComba(cboPoljeA);
			StupacPoljeB = PomocneFn.IDComba(cboPoljeB);
			StupacPoljeC = PomocneFn.IDComba(cboPoljeC);
			StupacPlatitelj = PomocneFn.IDComba(cboPlatitelj);
			StupacUslugaPovratnica = PomocneFn.IDComba(cboUslugaPovratnica);
			StupacUslugaCargo = PomocneFn.IDComba(cboUslugaCargo);

			// Any unmapped field shows a message and leaves the form open; Stupac fields assigned
			// above keep their new values until the next OK.
			if (StupacKontaktOsoba == -1 || StupacAdresa == -1 || StupacMjesto == -1 || 
				StupacPostanskiBroj == -1 || StupacTelefon == -1  || StupacFirmaPrimatelja == -1  || StupacBrojPaketa == -1  ||
				StupacPoljeA == -1  || StupacPoljeB == -1  || StupacPoljeC == -1  || StupacPlatitelj == -1  || 
				StupacUslugaPovratnica == -1 || StupacUslugaCargo == -1)
			{
				MessageBox.Show(Poruka.ImportAdresar1.text, 
					Poruka.ImportAdresar1.caption, 
					Poruka.ImportAdresar1.buttons, 
					Poruka.ImportAdresar1.icon);
				return;
			}

			// Only the five contact fields must use pairwise distinct columns, and these ten
			// comparisons cover every pair of them. Firm, package count, fields A to C, payer and
			// the two service fields may share a column with each other or with a contact field.
			// Example: address and town both on column 1 is rejected, while firm and payer both on
			// column 0 is accepted.
			if ((StupacKontaktOsoba == StupacAdresa) ||
				(StupacKontaktOsoba == StupacMjesto) ||
				(StupacKontaktOsoba == StupacPostanskiBroj) ||
				(StupacKontaktOsoba == StupacTelefon) ||
				(StupacAdresa == StupacMjesto) ||
				(StupacAdresa == StupacPostanskiBroj) ||
				(StupacAdresa == StupacTelefon) ||
				(StupacMjesto == StupacPostanskiBroj) ||
				(StupacMjesto == StupacTelefon) ||
				(StupacPostanskiBroj == StupacTelefon))
			{
				MessageBox.Show(Poruka.ImportAdresar2.text, 
					Poruka.ImportAdresar2.caption, 
					Poruka.ImportAdresar2.buttons, 
					Poruka.ImportAdresar2.icon);
				return;
			}

			// Success is set before Close so the caller can read it once the form has closed.
			Success = true;
			this.Close();
		}

		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is also Cancel, so a modal ShowDialog returns Cancel in
			// addition to Success being false.
			Success = false;
			this.Close();
		}

		/// <summary>
		/// Binds each combo to its own table, passing the Id and Opis column names; it must run
		/// after Load has filled the tables and before any SelectedIndex is set.
		/// </summary>
		private void NapuniComboBoxove()
		{
			PomocneFn.NapuniComboBox(cboKontaktOsoba, _dsKontaktOsoba.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboAdresa, _dsAdresa.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboMjesto, _dsMjesto.Tables[0], true, "Id", "Opis", null);
            PomocneFn.NapuniComboBox(cboPostanskiBroj, _dsPostanskiBroj.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboTelefon, _dsTelefon.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboFirmaPrimatelja, _dsFirmaPrimatelja.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboBrojPaketa, _dsBrojPaketa.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboPoljeA, _dsPoljeA.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboPoljeB, _dsPoljeB.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboPoljeC, _dsPoljeC.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboPlatitelj, _dsPlatitelj.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboUslugaPovratnica, _dsUslugaPovratnica.Tables[0], true, "Id", "Opis", null);
			PomocneFn.NapuniComboBox(cboUslugaCargo, _dsUslugaCargo.Tables[0], true, "Id", "Opis", null);
		}

		private void cboText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
