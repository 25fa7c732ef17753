using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DataAccess;
using BO;

namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmMaticniPodaci.
	/// </summary>
	public class frmMaticniPodaci : Form
	{
		private DSMaticniPodaci.TabelaRow _rowMaticniPodaci=null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button btnSpremi;
		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.Button btnIzlaz;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtCECODENarucitelja;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtKontaktOsobaNarucitelja;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtTelefonNarucitelja;
		private System.Windows.Forms.Button btnNovi;
		private System.Windows.Forms.Button btnIzbrisi;
		private System.Windows.Forms.DataGridTextBoxColumn colCECODENarucitelja;
		private System.Windows.Forms.DataGridTextBoxColumn colKontaktOsobaNarucitelja;
		private System.Windows.Forms.TextBox txtAdresaNarucitelja;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridTextBoxColumn colGradNarucitelja;
		private System.Windows.Forms.TextBox txtHPBroj;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboGradovi;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkUslugaCarina;
		private System.Windows.Forms.CheckBox chkUslugaPovratnica;
		private System.Windows.Forms.CheckBox chkUslugaCargo;
		private System.Windows.Forms.CheckBox chkUslugaOtkupnina;
		private System.Windows.Forms.CheckBox chkUslugaSubota;
		private System.Windows.Forms.CheckBox chkUslugaFC;
		private System.Windows.Forms.CheckBox chkUslugaVDD;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private StanjaForme _Stanje;		

		private DSMaticniPodaci _dsMaticniPodaci=new DSMaticniPodaci();
		private DSGradovi2 _dsGradovi=new DSGradovi2();

		public frmMaticniPodaci()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			PretvoriEnterUTab(this);
			Stanje=StanjaForme.Novi;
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
		/// <summary>
		/// Every assignment goes through PostaviStanje, so the button and field enabling always
		/// matches the state.
		/// </summary>
		public StanjaForme Stanje{
			set{
				_Stanje=value;
				PostaviStanje(value);
			}
			get{
				return (StanjaForme)_Stanje;
			}
		}

		/// <summary>
		/// Postavlja stanje forme
		/// </summary>
		/// <param name="stanje"></param>
		private void PostaviStanje(StanjaForme stanje){
			switch(stanje){
				case StanjaForme.Novi:
					btnNovi.Enabled=false;
					txtCECODENarucitelja.Enabled=true;						
					break;
				case StanjaForme.Postojeci:
					btnNovi.Enabled=true;
					txtCECODENarucitelja.Enabled=false;
					break;
			}
		}
		private void frmMaticniPodaci_Load(object sender, System.EventArgs e)
		{
			// Filling the grid fires no row selection, because the handler is detached while the
			// data is bound. The fields are then cleared for a new entry.
			NapuniGrid();
			OcistiPolja();
			Stanje=StanjaForme.Novi;
			// The server path loads cities through a stored procedure. The compact path shows any
			// error in a message box and continues.
			if(!Global.KoristiCompactBazu)
				Global.DA.OdabirDataset(_dsGradovi.Tabela, "spce_OdabirGradovi");
			else
			{
				try
				{
					Global.CompactDA.OdabirGradovi(_dsGradovi.Tabela);
				}
				catch(Exception Ex)
				{
					MessageBox.Show(Ex.Message);
				}
			}
 			PomocneFn.NapuniComboBox(cboGradovi,_dsGradovi.Tabela,true,"CGR_Id","CGR_Naziv","CGR_Naziv ASC");
			if(_dsGradovi.Tabela.Rows.Count>0)
				cboGradovi.SelectedValue=_dsGradovi.Tabela.Rows[0][0];
		}

		/// <summary>
		/// Recurses down to leaf controls and hooks Enter only on focusable TextBox, ComboBox and
		/// DateTimePicker controls. cboGradovi has TabStop off, so it gets no handler.
		/// </summary>
		private void PretvoriEnterUTab(Control ctlParent)
		{
			if(ctlParent.Controls.Count == 0)
			{
				if ((ctlParent is TextBox || ctlParent is ComboBox || ctlParent is DateTimePicker) 
					&& ctlParent.TabStop)
					ctlParent.KeyDown += new KeyEventHandler(KeyDownEnter);
			}
			else
			{
				foreach (Control ct in ctlParent.Controls)
				{
					PretvoriEnterUTab(ct);
				}
			}
		}
		private void KeyDownEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Moves focus forward through tab stops, including nested controls, and wraps from the
			// last control back to the first.
			if(e.KeyCode== Keys.Enter)
				SelectNextControl((Control)sender, true, true, true, true);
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
			this.colCECODENarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colKontaktOsobaNarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colGradNarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cboGradovi = new System.Windows.Forms.ComboBox();
			this.txtHPBroj = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtAdresaNarucitelja = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTelefonNarucitelja = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtKontaktOsobaNarucitelja = new System.Windows.Forms.TextBox();
			this.txtCECODENarucitelja = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnIzlaz = new System.Windows.Forms.Button();
			this.btnSpremi = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.btnIzbrisi = new System.Windows.Forms.Button();
			this.btnNovi = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkUslugaCarina = new System.Windows.Forms.CheckBox();
			this.chkUslugaPovratnica = new System.Windows.Forms.CheckBox();
			this.chkUslugaCargo = new System.Windows.Forms.CheckBox();
			this.chkUslugaOtkupnina = new System.Windows.Forms.CheckBox();
			this.chkUslugaSubota = new System.Windows.Forms.CheckBox();
			this.chkUslugaFC = new System.Windows.Forms.CheckBox();
			this.chkUslugaVDD = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Matični podaci";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(16, 20);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeaderWidth = 20;
			this.grdGrid.Size = new System.Drawing.Size(441, 396);
			this.grdGrid.TabIndex = 6;
			this.grdGrid.TabStop = false;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle1});
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.colCECODENarucitelja,
																												  this.colKontaktOsobaNarucitelja,
																												  this.colGradNarucitelja});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			// 
			// colCECODENarucitelja
			// 
			this.colCECODENarucitelja.Format = "";
			this.colCECODENarucitelja.FormatInfo = null;
			this.colCECODENarucitelja.HeaderText = "CECODE";
			this.colCECODENarucitelja.MappingName = "MPO_CECODENarucitelja";
			this.colCECODENarucitelja.NullText = "";
			this.colCECODENarucitelja.ReadOnly = true;
			this.colCECODENarucitelja.Width = 110;
			// 
			// colKontaktOsobaNarucitelja
			// 
			this.colKontaktOsobaNarucitelja.Format = "";
			this.colKontaktOsobaNarucitelja.FormatInfo = null;
			this.colKontaktOsobaNarucitelja.HeaderText = "Klijent";
			this.colKontaktOsobaNarucitelja.MappingName = "MPO_KontaktOsobaNarucitelja";
			this.colKontaktOsobaNarucitelja.NullText = "";
			this.colKontaktOsobaNarucitelja.Width = 150;
			// 
			// colGradNarucitelja
			// 
			this.colGradNarucitelja.Format = "";
			this.colGradNarucitelja.FormatInfo = null;
			this.colGradNarucitelja.HeaderText = "Mjesto";
			this.colGradNarucitelja.MappingName = "CGR_Naziv";
			this.colGradNarucitelja.NullText = "";
			this.colGradNarucitelja.ReadOnly = true;
			this.colGradNarucitelja.Width = 140;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox1.Controls.Add(this.cboGradovi);
			this.groupBox1.Controls.Add(this.txtHPBroj);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtAdresaNarucitelja);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtTelefonNarucitelja);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtKontaktOsobaNarucitelja);
			this.groupBox1.Controls.Add(this.txtCECODENarucitelja);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(464, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 212);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// cboGradovi
			// 
			this.cboGradovi.FormattingEnabled = true;
			this.cboGradovi.Location = new System.Drawing.Point(88, 112);
			this.cboGradovi.Name = "cboGradovi";
			this.cboGradovi.Size = new System.Drawing.Size(192, 21);
			this.cboGradovi.TabIndex = 7;
			this.cboGradovi.TabStop = false;
			// 
			// txtHPBroj
			// 
			this.txtHPBroj.AcceptsTab = true;
			this.txtHPBroj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHPBroj.Enabled = false;
			this.txtHPBroj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtHPBroj.Location = new System.Drawing.Point(88, 148);
			this.txtHPBroj.MaxLength = 30;
			this.txtHPBroj.Name = "txtHPBroj";
			this.txtHPBroj.Size = new System.Drawing.Size(192, 20);
			this.txtHPBroj.TabIndex = 9;
			this.txtHPBroj.Text = "123456789012345678901234567890";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 28);
			this.label6.TabIndex = 8;
			this.label6.Text = "Pošt. broj:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAdresaNarucitelja
			// 
			this.txtAdresaNarucitelja.AcceptsTab = true;
			this.txtAdresaNarucitelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAdresaNarucitelja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtAdresaNarucitelja.Location = new System.Drawing.Point(88, 180);
			this.txtAdresaNarucitelja.MaxLength = 30;
			this.txtAdresaNarucitelja.Name = "txtAdresaNarucitelja";
			this.txtAdresaNarucitelja.Size = new System.Drawing.Size(192, 20);
			this.txtAdresaNarucitelja.TabIndex = 11;
			this.txtAdresaNarucitelja.Text = "123456789012345678901234567890";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 176);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 28);
			this.label1.TabIndex = 10;
			this.label1.Text = "Adresa:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 112);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 28);
			this.label2.TabIndex = 6;
			this.label2.Text = "Mjesto:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTelefonNarucitelja
			// 
			this.txtTelefonNarucitelja.AcceptsTab = true;
			this.txtTelefonNarucitelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTelefonNarucitelja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtTelefonNarucitelja.Location = new System.Drawing.Point(88, 84);
			this.txtTelefonNarucitelja.MaxLength = 30;
			this.txtTelefonNarucitelja.Name = "txtTelefonNarucitelja";
			this.txtTelefonNarucitelja.Size = new System.Drawing.Size(192, 20);
			this.txtTelefonNarucitelja.TabIndex = 5;
			this.txtTelefonNarucitelja.Text = "123456789012345678901234567890";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 28);
			this.label5.TabIndex = 4;
			this.label5.Text = "Telefon:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtKontaktOsobaNarucitelja
			// 
			this.txtKontaktOsobaNarucitelja.AcceptsTab = true;
			this.txtKontaktOsobaNarucitelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKontaktOsobaNarucitelja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtKontaktOsobaNarucitelja.Location = new System.Drawing.Point(88, 52);
			this.txtKontaktOsobaNarucitelja.MaxLength = 30;
			this.txtKontaktOsobaNarucitelja.Name = "txtKontaktOsobaNarucitelja";
			this.txtKontaktOsobaNarucitelja.Size = new System.Drawing.Size(192, 20);
			this.txtKontaktOsobaNarucitelja.TabIndex = 3;
			this.txtKontaktOsobaNarucitelja.Text = "123456789012345678901234567890";
			// 
			// txtCECODENarucitelja
			// 
			this.txtCECODENarucitelja.AcceptsTab = true;
			this.txtCECODENarucitelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCECODENarucitelja.Location = new System.Drawing.Point(88, 24);
			this.txtCECODENarucitelja.MaxLength = 10;
			this.txtCECODENarucitelja.Name = "txtCECODENarucitelja";
			this.txtCECODENarucitelja.Size = new System.Drawing.Size(104, 20);
			this.txtCECODENarucitelja.TabIndex = 1;
			this.txtCECODENarucitelja.Text = "123456789012345";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 28);
			this.label3.TabIndex = 0;
			this.label3.Text = "CECODE:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 28);
			this.label4.TabIndex = 2;
			this.label4.Text = "Klijent:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnIzlaz
			// 
			this.btnIzlaz.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIzlaz.Location = new System.Drawing.Point(680, 400);
			this.btnIzlaz.Name = "btnIzlaz";
			this.btnIzlaz.Size = new System.Drawing.Size(136, 23);
			this.btnIzlaz.TabIndex = 5;
			this.btnIzlaz.TabStop = false;
			this.btnIzlaz.Text = "Izlaz";
			this.btnIzlaz.UseVisualStyleBackColor = false;
			this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
			// 
			// btnSpremi
			// 
			this.btnSpremi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnSpremi.Location = new System.Drawing.Point(680, 368);
			this.btnSpremi.Name = "btnSpremi";
			this.btnSpremi.Size = new System.Drawing.Size(136, 23);
			this.btnSpremi.TabIndex = 2;
			this.btnSpremi.TabStop = false;
			this.btnSpremi.Text = "Spremi";
			this.btnSpremi.UseVisualStyleBackColor = false;
			this.btnSpremi.Click += new System.EventHandler(this.btnSpremi_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 428);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(825, 22);
			this.statusBar.TabIndex = 7;
			// 
			// btnIzbrisi
			// 
			this.btnIzbrisi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIzbrisi.Location = new System.Drawing.Point(512, 392);
			this.btnIzbrisi.Name = "btnIzbrisi";
			this.btnIzbrisi.Size = new System.Drawing.Size(136, 23);
			this.btnIzbrisi.TabIndex = 4;
			this.btnIzbrisi.TabStop = false;
			this.btnIzbrisi.Text = "Izbriši";
			this.btnIzbrisi.UseVisualStyleBackColor = false;
			this.btnIzbrisi.Visible = false;
			this.btnIzbrisi.Click += new System.EventHandler(this.btnIzbrisi_Click);
			// 
			// btnNovi
			// 
			this.btnNovi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNovi.Location = new System.Drawing.Point(680, 340);
			this.btnNovi.Name = "btnNovi";
			this.btnNovi.Size = new System.Drawing.Size(136, 23);
			this.btnNovi.TabIndex = 3;
			this.btnNovi.TabStop = false;
			this.btnNovi.Text = "Novi zapis";
			this.btnNovi.UseVisualStyleBackColor = false;
			this.btnNovi.Click += new System.EventHandler(this.btnNovi_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkUslugaPovratnica);
			this.groupBox2.Controls.Add(this.chkUslugaCargo);
			this.groupBox2.Location = new System.Drawing.Point(464, 234);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(352, 62);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Usluge:";
			// 
			// chkUslugaCarina
			// 
			this.chkUslugaCarina.Enabled = false;
			this.chkUslugaCarina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaCarina.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaCarina.Location = new System.Drawing.Point(464, 344);
			this.chkUslugaCarina.Name = "chkUslugaCarina";
			this.chkUslugaCarina.Size = new System.Drawing.Size(96, 17);
			this.chkUslugaCarina.TabIndex = 7;
			this.chkUslugaCarina.TabStop = false;
			this.chkUslugaCarina.Text = "(F7) Carina";
			this.chkUslugaCarina.Visible = false;
			// 
			// chkUslugaPovratnica
			// 
			this.chkUslugaPovratnica.Enabled = false;
			this.chkUslugaPovratnica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaPovratnica.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaPovratnica.Location = new System.Drawing.Point(8, 16);
			this.chkUslugaPovratnica.Name = "chkUslugaPovratnica";
			this.chkUslugaPovratnica.Size = new System.Drawing.Size(146, 17);
			this.chkUslugaPovratnica.TabIndex = 4;
			this.chkUslugaPovratnica.TabStop = false;
			this.chkUslugaPovratnica.Text = "(F4) Povrat otpremnica";
			// 
			// chkUslugaCargo
			// 
			this.chkUslugaCargo.Enabled = false;
			this.chkUslugaCargo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaCargo.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaCargo.Location = new System.Drawing.Point(8, 40);
			this.chkUslugaCargo.Name = "chkUslugaCargo";
			this.chkUslugaCargo.Size = new System.Drawing.Size(80, 16);
			this.chkUslugaCargo.TabIndex = 6;
			this.chkUslugaCargo.TabStop = false;
			this.chkUslugaCargo.Text = "(F6) Cargo";
			// 
			// chkUslugaOtkupnina
			// 
			this.chkUslugaOtkupnina.Enabled = false;
			this.chkUslugaOtkupnina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaOtkupnina.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaOtkupnina.Location = new System.Drawing.Point(520, 328);
			this.chkUslugaOtkupnina.Name = "chkUslugaOtkupnina";
			this.chkUslugaOtkupnina.Size = new System.Drawing.Size(96, 17);
			this.chkUslugaOtkupnina.TabIndex = 5;
			this.chkUslugaOtkupnina.TabStop = false;
			this.chkUslugaOtkupnina.Text = "(F5) Otkupnina";
			this.chkUslugaOtkupnina.Visible = false;
			// 
			// chkUslugaSubota
			// 
			this.chkUslugaSubota.Enabled = false;
			this.chkUslugaSubota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaSubota.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaSubota.Location = new System.Drawing.Point(544, 352);
			this.chkUslugaSubota.Name = "chkUslugaSubota";
			this.chkUslugaSubota.Size = new System.Drawing.Size(88, 16);
			this.chkUslugaSubota.TabIndex = 3;
			this.chkUslugaSubota.TabStop = false;
			this.chkUslugaSubota.Text = "(F3) Subota";
			this.chkUslugaSubota.Visible = false;
			// 
			// chkUslugaFC
			// 
			this.chkUslugaFC.Enabled = false;
			this.chkUslugaFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaFC.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaFC.Location = new System.Drawing.Point(488, 360);
			this.chkUslugaFC.Name = "chkUslugaFC";
			this.chkUslugaFC.Size = new System.Drawing.Size(88, 16);
			this.chkUslugaFC.TabIndex = 2;
			this.chkUslugaFC.TabStop = false;
			this.chkUslugaFC.Text = "(F2) PP";
			this.chkUslugaFC.Visible = false;
			// 
			// chkUslugaVDD
			// 
			this.chkUslugaVDD.Enabled = false;
			this.chkUslugaVDD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUslugaVDD.ForeColor = System.Drawing.Color.Black;
			this.chkUslugaVDD.Location = new System.Drawing.Point(472, 328);
			this.chkUslugaVDD.Name = "chkUslugaVDD";
			this.chkUslugaVDD.Size = new System.Drawing.Size(88, 16);
			this.chkUslugaVDD.TabIndex = 1;
			this.chkUslugaVDD.TabStop = false;
			this.chkUslugaVDD.Text = "(F1) VDD";
			this.chkUslugaVDD.Visible = false;
			// 
			// frmMaticniPodaci
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(825, 450);
			this.Controls.Add(this.chkUslugaCarina);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnNovi);
			this.Controls.Add(this.btnIzbrisi);
			this.Controls.Add(this.chkUslugaOtkupnina);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.chkUslugaSubota);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkUslugaFC);
			this.Controls.Add(this.btnIzlaz);
			this.Controls.Add(this.chkUslugaVDD);
			this.Controls.Add(this.btnSpremi);
			this.Controls.Add(this.grdGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmMaticniPodaci";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Matični podaci";
			this.Load += new System.EventHandler(this.frmMaticniPodaci_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		protected void NapuniGrid()
		{
			// The handler is detached while the data is reloaded and rebound, so that changing the
			// grid's DataSource does not fire CurrentCellChanged against a half-filled table. It
			// is attached again only at the end of a full reload.
			grdGrid.CurrentCellChanged-=new EventHandler(grdGrid_CurrentCellChanged);
			DSMaticniPodaci dsMaticniPodaci=new DSMaticniPodaci();

			if(!Global.KoristiCompactBazu)
			{
				Cursor.Current = Cursors.WaitCursor;
				Global.DA.OdabirDataset(dsMaticniPodaci.Tabela, "spce_OdabirMaticniPodaci");
				Cursor.Current = Cursors.Default;
				// On Cancel the method returns before the table is replaced, so the grid keeps its
				// previous contents.
				if(Global.ProvjeriStatus()==IshodPoziva.Cancel)
					return;
			}
			else
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					Global.CompactDA.OdabirMaticniPodaci(dsMaticniPodaci.Tabela);
				}
				catch(Exception Ex)
				{
					MessageBox.Show(Ex.Message);
				}
				Cursor.Current = Cursors.Default;
			}
			// Clear and Merge refill the same dataset instance that the grid and the Select
			// filters use, instead of replacing it with a new object.
			// Mono's DataGrid loses its rows when its bound table is emptied and refilled
			grdGrid.DataSource=null;
			_dsMaticniPodaci.Clear();
			_dsMaticniPodaci.Merge(dsMaticniPodaci);

			// Without new rows in the view, every grid row index points to an existing record in
			// DefaultView.
			_dsMaticniPodaci.Tabela.DefaultView.AllowNew=false;
			// The grid shows the sorted view, so a grid row index is a position in this sorted
			// order and not in Tabela.Rows.
			_dsMaticniPodaci.Tabela.DefaultView.Sort="MPO_CECODENarucitelja ASC";
			grdGrid.DataSource=_dsMaticniPodaci.Tabela.DefaultView;
			grdGrid.CurrentCellChanged+=new EventHandler(grdGrid_CurrentCellChanged);
		}
		private void PopuniPoljaSaSelektiranim()
		{
			// Each text field falls back to an empty string when the row is missing or the column
			// is null.
			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsMPO_CECODENaruciteljaNull())
				txtCECODENarucitelja.Text=_rowMaticniPodaci.MPO_CECODENarucitelja.ToString();
			else
				txtCECODENarucitelja.Text="";
			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsMPO_KontaktOsobaNaruciteljaNull())
				txtKontaktOsobaNarucitelja.Text=_rowMaticniPodaci.MPO_KontaktOsobaNarucitelja.ToString();
			else
				txtKontaktOsobaNarucitelja.Text="";
			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsMPO_TelefonNaruciteljaNull())
				txtTelefonNarucitelja.Text=_rowMaticniPodaci.MPO_TelefonNarucitelja.ToString();
			else
				txtTelefonNarucitelja.Text="";
			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsMPO_NaruciteljAdresaNull())
				txtAdresaNarucitelja.Text=_rowMaticniPodaci.MPO_NaruciteljAdresa.ToString();
			else
				txtAdresaNarucitelja.Text="";

			// The city is selected by its display name. With no city on the row, the first row of
			// the cities table, if it has any, is selected.
			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsCGR_NazivNull())
				cboGradovi.Text=_rowMaticniPodaci.CGR_Naziv.ToString();
			else if(_dsGradovi.Tabela.Rows.Count>0)
				cboGradovi.SelectedValue=_dsGradovi.Tabela.Rows[0][0];
 			if(_rowMaticniPodaci!=null && !_rowMaticniPodaci.IsCGR_HPBrojNull())
				txtHPBroj.Text=_rowMaticniPodaci.CGR_HPBroj.ToString();
			else
				txtHPBroj.Text="";
			
			chkUslugaVDD.Checked=_rowMaticniPodaci.MPO_UslugaVDD;
			chkUslugaFC.Checked=_rowMaticniPodaci.MPO_UslugaFC;
			chkUslugaSubota.Checked=_rowMaticniPodaci.MPO_UslugaSubota;
			chkUslugaPovratnica.Checked=_rowMaticniPodaci.MPO_UslugaPovratnica;
			chkUslugaOtkupnina.Checked=_rowMaticniPodaci.MPO_UslugaOtkupnina;
			chkUslugaCargo.Checked=_rowMaticniPodaci.MPO_UslugaCargo;
			chkUslugaCarina.Checked=_rowMaticniPodaci.MPO_UslugaCarina;
			// Loading a row into the fields always switches the form to the existing-record state.
			Stanje=StanjaForme.Postojeci;
		}
		
		private void OcistiPolja()
		{
			txtCECODENarucitelja.Text="";
			txtKontaktOsobaNarucitelja.Text="";
			txtTelefonNarucitelja.Text="";
			// The first city is selected only when the cities table has rows, so an empty table
			// leaves the combo as it is.
			if(_dsGradovi.Tabela.Rows.Count>0)
				cboGradovi.SelectedValue=_dsGradovi.Tabela.Rows[0][0];
			txtHPBroj.Text="";
			txtAdresaNarucitelja.Text="";
			chkUslugaVDD.Checked=false;
			chkUslugaFC.Checked=false;
			chkUslugaSubota.Checked=false;
			chkUslugaPovratnica.Checked=false;
			chkUslugaOtkupnina.Checked=false;
			chkUslugaCargo.Checked=false;
			chkUslugaCarina.Checked=false;

		}

		private void btnSpremi_Click(object sender, System.EventArgs e)
		{
			// Fields are checked in form order. The first empty one gets focus and stops the save.
			if(!ProvjeriNuzne())
				return;

			ArrayList arrParametri=new ArrayList();
			arrParametri.Add(new Parametar("@MPO_CECODENarucitelja",SqlDbType.VarChar,10,txtCECODENarucitelja.Text));
			arrParametri.Add(new Parametar("@MPO_KontaktOsobaNarucitelja",SqlDbType.NVarChar,50,txtKontaktOsobaNarucitelja.Text));
			arrParametri.Add(new Parametar("@MPO_TelefonNarucitelja",SqlDbType.VarChar,25,txtTelefonNarucitelja.Text));
			arrParametri.Add(new Parametar("@MPO_NaruciteljGradId",SqlDbType.Int,PomocneFn.IDComba(cboGradovi)));
			arrParametri.Add(new Parametar("@MPO_NaruciteljAdresa",SqlDbType.NVarChar,50,txtAdresaNarucitelja.Text));
			arrParametri.Add(new Parametar("@MPO_UslugaVDD",SqlDbType.Bit,chkUslugaVDD.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaFC",SqlDbType.Bit,chkUslugaFC.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaSubota",SqlDbType.Bit,chkUslugaSubota.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaPovratnica",SqlDbType.Bit,chkUslugaPovratnica.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaOtkupnina",SqlDbType.Bit,chkUslugaOtkupnina.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaCargo",SqlDbType.Bit,chkUslugaCargo.Checked));
			arrParametri.Add(new Parametar("@MPO_UslugaCarina",SqlDbType.Bit,chkUslugaCarina.Checked));

			// An update needs both the existing state and a selected row. Otherwise the save falls
			// through to the insert branch only in the new state.
			if(Stanje==StanjaForme.Postojeci && _rowMaticniPodaci!=null)
			{
				if(!Global.KoristiCompactBazu)
				{
					Global.DA.IzmjenaDataset("spce_IzmjenaMaticniPodaci2", arrParametri);
					if(Global.ProvjeriStatus()==IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
						Global.CompactDA.IzmjenaMaticniPodaci2(txtCECODENarucitelja.Text,
							txtKontaktOsobaNarucitelja.Text,txtTelefonNarucitelja.Text,PomocneFn.IDComba(cboGradovi),
							txtAdresaNarucitelja.Text,chkUslugaVDD.Checked,chkUslugaFC.Checked,chkUslugaSubota.Checked,
							chkUslugaPovratnica.Checked,chkUslugaOtkupnina.Checked,chkUslugaCargo.Checked,chkUslugaCarina.Checked);
					}
					catch(Exception Ex)
					{
						MessageBox.Show(Ex.Message);
						return;
					}
				}
			}
			else if(Stanje==StanjaForme.Novi)
			{
				if(!Global.KoristiCompactBazu)
				{
					Global.DA.IzmjenaDataset("spce_UnosMaticniPodaci", arrParametri);
					if(Global.ProvjeriStatus()==IshodPoziva.Cancel)
						return;
				}
				else
				{
					// Only the compact database is checked here for a duplicate code, and only
					// against the rows loaded into the grid. Single quotes are doubled for the
					// filter expression, so O'Neil becomes 'O''Neil'.
					if(_dsMaticniPodaci.Tabela.Select("MPO_CECODENarucitelja = '"+txtCECODENarucitelja.Text.Replace("'","''")+"'").Length>0)
					{
						MessageBox.Show(Poruka.MaticniPodatakPostoji.text, Poruka.MaticniPodatakPostoji.caption,
							Poruka.MaticniPodatakPostoji.buttons, Poruka.MaticniPodatakPostoji.icon);
						return;
					}
					try
					{
						Global.CompactDA.UnosMaticniPodaci(txtCECODENarucitelja.Text,
							txtKontaktOsobaNarucitelja.Text,txtTelefonNarucitelja.Text,PomocneFn.IDComba(cboGradovi),
							txtAdresaNarucitelja.Text,chkUslugaVDD.Checked,chkUslugaFC.Checked,chkUslugaSubota.Checked,
							chkUslugaPovratnica.Checked,chkUslugaOtkupnina.Checked,chkUslugaCargo.Checked,chkUslugaCarina.Checked);
					}
					catch(Exception Ex)
					{
						MessageBox.Show(Ex.Message);
						return;
					}
				}
			}
			MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption,
				Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);

			// After a save the list is reloaded, the fields are cleared and the form returns to
			// the new-record state, ready for the next entry.
			NapuniGrid();
			OcistiPolja();
			Stanje=StanjaForme.Novi;
		}

		private bool ProvjeriNuzne()
		{
			if(txtCECODENarucitelja.Text.Length==0){
				MessageBox.Show(Poruka.PodatakNijeUpisan.text+"CECODE naručitelja", Poruka.PodatakNijeUpisan.caption,
					Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				txtCECODENarucitelja.Focus();
				return false;
			}

			if(txtKontaktOsobaNarucitelja.Text.Length==0){
				MessageBox.Show(Poruka.PodatakNijeUpisan.text+"Kontakt osoba naručitelja", Poruka.PodatakNijeUpisan.caption,
					Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				txtKontaktOsobaNarucitelja.Focus();
				return false;
			}

			if(txtAdresaNarucitelja.Text.Length==0)
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text+"Adresa naručitelja", Poruka.PodatakNijeUpisan.caption,
					Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				txtAdresaNarucitelja.Focus();
				return false;
			}

			return true;
		}

		private void btnIzlaz_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// The row is read through DefaultView because CurrentRowIndex counts rows in sorted
			// view order. With Rows[i] a different record would be picked whenever the sort moves
			// rows.
			_rowMaticniPodaci = (DSMaticniPodaci.TabelaRow)_dsMaticniPodaci.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
			statusBar.Text="";
			PopuniPoljaSaSelektiranim();
		}
		
		private void btnNovi_Click(object sender, System.EventArgs e)
		{
			OcistiPolja();
			Stanje=StanjaForme.Novi;
		}
		private void btnIzbrisi_Click(object sender, System.EventArgs e)
		{
			// Confirmation is asked before checking whether a row is selected.
			if(MessageBox.Show(Poruka.PotvrdaZaBrisanje.text, Poruka.PotvrdaZaBrisanje.caption,
				Poruka.PotvrdaZaBrisanje.buttons, Poruka.PotvrdaZaBrisanje.icon)!=DialogResult.Yes)return;
			if(_rowMaticniPodaci==null)return;

			ArrayList arrParametri=new ArrayList();
			// The record to delete is identified by the code shown in the text box, not by the
			// selected row object.
			arrParametri.Add(new	Parametar("@MPO_CECODENarucitelja", SqlDbType.VarChar, 10, txtCECODENarucitelja.Text));

			if(!Global.KoristiCompactBazu)
				Global.DA.IzmjenaDataset("spce_BrisiMaticniPodaci", arrParametri);
			else
			{
				// Before deleting from the compact database, the code must match a loaded row.
				// Quotes are escaped the same way as in the insert check.
				if(_dsMaticniPodaci.Tabela.Select("MPO_CECODENarucitelja = '"+txtCECODENarucitelja.Text.Replace("'","''")+"'").Length<=0)
				{
					MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption,
						Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
					return;
				}
				try
				{
					Global.CompactDA.BrisiMaticniPodaci(txtCECODENarucitelja.Text);
				}
				catch(Exception Ex)
				{
					MessageBox.Show(Ex.Message);
				}
			}

			NapuniGrid();
			OcistiPolja();
			Stanje=StanjaForme.Novi;
		}

	}
}
