using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Globalization;
using DataAccess;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ZaldeRen
{
	public class frmListaPosiljki : System.Windows.Forms.Form
	{
		#region Controls

		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colKontaktOsobaPrimatelja;
		private System.Windows.Forms.DataGridTextBoxColumn colFirmaPrimatelja;
		private System.Windows.Forms.DataGridTextBoxColumn colTelefonPrimatelja;
		private System.Windows.Forms.DataGridTextBoxColumn colBrojPaketa;
		private System.Windows.Forms.DataGridTextBoxColumn colOtkupnina;
		private System.Windows.Forms.DataGridTextBoxColumn colDatumUnosa;
		private System.Windows.Forms.DataGridBoolColumn colUslugaPovratnica;
		private System.Windows.Forms.DataGridBoolColumn colUslugaOtkupnina;
		private System.Windows.Forms.DataGridTextBoxColumn colUserUnio;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtFKontaktOsobaPrimatelja;
		private System.Windows.Forms.TextBox txtFTelefonPrimatelja;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtFUserUnio;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnIspis;
		private System.Windows.Forms.Button btnBrisi;
		private System.Windows.Forms.Button btnIzlaz;
		private System.Windows.Forms.Button btnSpremi;
		private System.Windows.Forms.DataGridTextBoxColumn colPrimateljGrad;
		private System.Windows.Forms.DataGridTextBoxColumn colPrimateljAdresa;
		private System.Windows.Forms.DataGridTextBoxColumn colDatumExporta;
		private System.Windows.Forms.DataGridTextBoxColumn colDatumPrintanja;
		private System.Windows.Forms.DataGridTextBoxColumn colPoljeKupcaA;
		private System.Windows.Forms.DataGridTextBoxColumn colPoljeKupcaB;
		private System.Windows.Forms.DataGridTextBoxColumn colPoljeKupcaC;
		private System.Windows.Forms.DataGridTextBoxColumn colPlatitelj;
		private System.Windows.Forms.Button btnIspisNaljepnica;
		private System.Windows.Forms.CheckBox chkOznaciSve;
		private System.Windows.Forms.DataGridBoolColumn colUslugaSubota;
		private System.Windows.Forms.DateTimePicker dtpDatumUnosa;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblNaziv;
		private System.Windows.Forms.Label lblAdresa;
		private System.Windows.Forms.Button btnNovaPosiljka;
		private System.Windows.Forms.DataGridBoolColumn colUslugaVDD;
		private System.Windows.Forms.DataGridBoolColumn colUslugaFC;
		private System.Windows.Forms.DataGridBoolColumn colUslugaCargo;
		private System.Windows.Forms.DataGridBoolColumn colUslugaCarina;
		private System.Windows.Forms.CheckBox chkPrikaziIZavrsene;
		private System.Windows.Forms.Button btnZavrsiDan;
		private System.Windows.Forms.DataGridBoolColumn colIspisano;
		private System.Windows.Forms.DataGridBoolColumn colExportirano;
		private System.Windows.Forms.Button btnExportDistribucijskeListe;
		private System.Windows.Forms.Button btnPrintajSelektirane;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Member Variables

        private BO.DSGradovi2 _dsGradovi = new BO.DSGradovi2();
		private BO.DSDopustenaKombinacijaUsluga _dsDopustenaKombinacijaUsluga = new BO.DSDopustenaKombinacijaUsluga();
		private BO.DSExportPosiljke _dsExportPosiljke = new BO.DSExportPosiljke();
        private BO.DSExportPosiljke.TabelaRow _rowExportPosiljke;
		private int _selektiraniRedak = -1;
		private int _selektiraniStupac = -1;

		#endregion

		#region Constructor & Load

		public frmListaPosiljki()
		{
			InitializeComponent();

			// ukloni kolone koje se ne smiju vidjeti
			if (!Global.klijentVDDDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaVDD))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaVDD);
			if (!Global.klijentFCDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaFC))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaFC);
			if (!Global.klijentSubotaDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaSubota))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaSubota);
			if (!Global.klijentPovratnicaDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaPovratnica))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaPovratnica);
			if (!Global.klijentOtkupninaDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaOtkupnina))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaOtkupnina);
			if (!Global.klijentCargoDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaCargo))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaCargo);
			if (!Global.klijentCarinaDozvoljena)
				if (dataGridTableStyle1.GridColumnStyles.Contains(colUslugaCarina))
					dataGridTableStyle1.GridColumnStyles.Remove(colUslugaCarina);

			try
			{
				PretvoriEnterUTab(this);

				if (!Global.KoristiCompactBazu)
				{
					// Cities and allowed service combinations are loaded once and shared with the
					// entry and city-picker forms opened from here.
					Global.DA.OdabirDataset(_dsGradovi.Tabela, "spce_OdabirGradovi"); // bez sifre, jer se pojavljuje i ispod gdje se zove grad odabir !!!!!!!!!!!!!
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
					Global.DA.OdabirDataset(_dsDopustenaKombinacijaUsluga.Tabela, "spce_OdabirDopustenaKombinacijaUsluga"); 
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
                        Global.CompactDA.OdabirGradovi(_dsGradovi.Tabela);
						Global.CompactDA.OdabirDopustenaKombinacijaUsluga(_dsDopustenaKombinacijaUsluga.Tabela); 
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}

				}

				PopuniGrid();

				// attach row changed subscriber
				_dsExportPosiljke.Tabela.RowChanged += new DataRowChangeEventHandler(Tabela_RowChanged);

				// attach double click to Broj Paketa
				colBrojPaketa.TextBox.Validated += new System.EventHandler(this.ColBrojPaketa_Validated);
				colBrojPaketa.TextBox.DoubleClick += new System.EventHandler(this.ColBrojPaketa_DoubleClick);

				FiltrirajListu();

				this.lblNaziv.Text = "(" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja + ", " + Global.TelefonNarucitelja;
				this.lblAdresa.Text = Global.NaruciteljAdresa + ", " + Global.NaruciteljGradHPBroj + " " + Global.NaruciteljGradNaziv;
			}
			catch(Exception exc)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);	
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPosiljki));
			this.grdGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.colIspisano = new System.Windows.Forms.DataGridBoolColumn();
			this.colExportirano = new System.Windows.Forms.DataGridBoolColumn();
			this.colKontaktOsobaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colFirmaPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPrimateljAdresa = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPrimateljGrad = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colTelefonPrimatelja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colBrojPaketa = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colUslugaVDD = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaFC = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaSubota = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaPovratnica = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaOtkupnina = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaCargo = new System.Windows.Forms.DataGridBoolColumn();
			this.colUslugaCarina = new System.Windows.Forms.DataGridBoolColumn();
			this.colOtkupnina = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPlatitelj = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPoljeKupcaA = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPoljeKupcaB = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colPoljeKupcaC = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colUserUnio = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colDatumPrintanja = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colDatumExporta = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colDatumUnosa = new System.Windows.Forms.DataGridTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dtpDatumUnosa = new System.Windows.Forms.DateTimePicker();
			this.label17 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtFUserUnio = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtFTelefonPrimatelja = new System.Windows.Forms.TextBox();
			this.txtFKontaktOsobaPrimatelja = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnIspis = new System.Windows.Forms.Button();
			this.btnBrisi = new System.Windows.Forms.Button();
			this.btnIzlaz = new System.Windows.Forms.Button();
			this.btnSpremi = new System.Windows.Forms.Button();
			this.btnIspisNaljepnica = new System.Windows.Forms.Button();
			this.btnNovaPosiljka = new System.Windows.Forms.Button();
			this.btnZavrsiDan = new System.Windows.Forms.Button();
			this.btnExportDistribucijskeListe = new System.Windows.Forms.Button();
			this.btnPrintajSelektirane = new System.Windows.Forms.Button();
			this.chkOznaciSve = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblNaziv = new System.Windows.Forms.Label();
			this.lblAdresa = new System.Windows.Forms.Label();
			this.chkPrikaziIZavrsene = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdGrid
			// 
			this.grdGrid.AllowSorting = false;
			this.grdGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.grdGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grdGrid.CaptionForeColor = System.Drawing.Color.Black;
			this.grdGrid.CaptionText = "Lista pošiljaka";
			this.grdGrid.DataMember = "";
			this.grdGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdGrid.Location = new System.Drawing.Point(8, 88);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.RowHeaderWidth = 15;
			this.grdGrid.Size = new System.Drawing.Size(936, 472);
			this.grdGrid.TabIndex = 3;
			this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
				this.dataGridTableStyle1});
			this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
			this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
			this.grdGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdGrid_MouseDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.grdGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.colIspisano,
				this.colExportirano,
				this.colKontaktOsobaPrimatelja,
				this.colFirmaPrimatelja,
				this.colPrimateljAdresa,
				this.colPrimateljGrad,
				this.colTelefonPrimatelja,
				this.colBrojPaketa,
				this.colUslugaVDD,
				this.colUslugaFC,
				this.colUslugaSubota,
				this.colUslugaPovratnica,
				this.colUslugaOtkupnina,
				this.colUslugaCargo,
				this.colUslugaCarina,
				this.colOtkupnina,
				this.colPlatitelj,
				this.colPoljeKupcaA,
				this.colPoljeKupcaB,
				this.colPoljeKupcaC,
				this.colUserUnio,
				this.colDatumPrintanja,
				this.colDatumExporta,
				this.colDatumUnosa});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Tabela";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// colIspisano
			// 
			this.colIspisano.HeaderText = "Isp";
			this.colIspisano.MappingName = "Printano";
			this.colIspisano.NullText = "";
			this.colIspisano.Width = 30;
			// 
			// colExportirano
			// 
			this.colExportirano.HeaderText = "Zav";
			this.colExportirano.MappingName = "Exportirano";
			this.colExportirano.NullText = "";
			this.colExportirano.Width = 30;
			// 
			// colKontaktOsobaPrimatelja
			// 
			this.colKontaktOsobaPrimatelja.Format = "";
			this.colKontaktOsobaPrimatelja.FormatInfo = null;
			this.colKontaktOsobaPrimatelja.HeaderText = "Kontakt";
			this.colKontaktOsobaPrimatelja.MappingName = "EPO_KontaktOsobaPrimatelja";
			this.colKontaktOsobaPrimatelja.NullText = "";
			this.colKontaktOsobaPrimatelja.Width = 90;
			// 
			// colFirmaPrimatelja
			// 
			this.colFirmaPrimatelja.Format = "";
			this.colFirmaPrimatelja.FormatInfo = null;
			this.colFirmaPrimatelja.HeaderText = "Firma";
			this.colFirmaPrimatelja.MappingName = "EPO_FirmaPrimatelja";
			this.colFirmaPrimatelja.NullText = "";
			this.colFirmaPrimatelja.Width = 90;
			// 
			// colPrimateljAdresa
			// 
			this.colPrimateljAdresa.Format = "";
			this.colPrimateljAdresa.FormatInfo = null;
			this.colPrimateljAdresa.HeaderText = "Adresa";
			this.colPrimateljAdresa.MappingName = "EPO_PrimateljAdresa";
			this.colPrimateljAdresa.NullText = "";
			this.colPrimateljAdresa.Width = 90;
			// 
			// colPrimateljGrad
			// 
			this.colPrimateljGrad.Format = "";
			this.colPrimateljGrad.FormatInfo = null;
			this.colPrimateljGrad.HeaderText = "Mjesto";
			this.colPrimateljGrad.MappingName = "Grad";
			this.colPrimateljGrad.NullText = "";
			this.colPrimateljGrad.ReadOnly = true;
			this.colPrimateljGrad.Width = 80;
			// 
			// colTelefonPrimatelja
			// 
			this.colTelefonPrimatelja.Format = "";
			this.colTelefonPrimatelja.FormatInfo = null;
			this.colTelefonPrimatelja.HeaderText = "Telefon ";
			this.colTelefonPrimatelja.MappingName = "EPO_TelefonPrimatelja";
			this.colTelefonPrimatelja.NullText = "";
			this.colTelefonPrimatelja.Width = 60;
			// 
			// colBrojPaketa
			// 
			this.colBrojPaketa.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.colBrojPaketa.Format = "";
			this.colBrojPaketa.FormatInfo = null;
			this.colBrojPaketa.HeaderText = "Pak";
			this.colBrojPaketa.MappingName = "EPO_BrojPaketa";
			this.colBrojPaketa.NullText = "";
			this.colBrojPaketa.Width = 30;
			// 
			// colUslugaVDD
			// 
			this.colUslugaVDD.HeaderText = "VDD";
			this.colUslugaVDD.MappingName = "EPO_UslugaVDD";
			this.colUslugaVDD.NullText = "";
			this.colUslugaVDD.ReadOnly = true;
			this.colUslugaVDD.Width = 30;
			// 
			// colUslugaFC
			// 
			this.colUslugaFC.HeaderText = "PP";
			this.colUslugaFC.MappingName = "EPO_UslugaFC";
			this.colUslugaFC.NullText = "";
			this.colUslugaFC.ReadOnly = true;
			this.colUslugaFC.Width = 30;
			// 
			// colUslugaSubota
			// 
			this.colUslugaSubota.AllowNull = false;
			this.colUslugaSubota.HeaderText = "Sub";
			this.colUslugaSubota.MappingName = "EPO_UslugaSubota";
			this.colUslugaSubota.NullText = "";
			this.colUslugaSubota.ReadOnly = true;
			this.colUslugaSubota.Width = 30;
			// 
			// colUslugaPovratnica
			// 
			this.colUslugaPovratnica.AllowNull = false;
			this.colUslugaPovratnica.HeaderText = "Pov";
			this.colUslugaPovratnica.MappingName = "EPO_UslugaPovratnica";
			this.colUslugaPovratnica.NullText = "";
			this.colUslugaPovratnica.ReadOnly = true;
			this.colUslugaPovratnica.Width = 30;
			// 
			// colUslugaOtkupnina
			// 
			this.colUslugaOtkupnina.AllowNull = false;
			this.colUslugaOtkupnina.HeaderText = "Otk";
			this.colUslugaOtkupnina.MappingName = "EPO_UslugaOtkupnina";
			this.colUslugaOtkupnina.NullText = "";
			this.colUslugaOtkupnina.ReadOnly = true;
			this.colUslugaOtkupnina.Width = 30;
			// 
			// colUslugaCargo
			// 
			this.colUslugaCargo.HeaderText = "Cargo";
			this.colUslugaCargo.MappingName = "EPO_UslugaCargo";
			this.colUslugaCargo.NullText = "";
			this.colUslugaCargo.ReadOnly = true;
			this.colUslugaCargo.Width = 30;
			// 
			// colUslugaCarina
			// 
			this.colUslugaCarina.HeaderText = "Carina";
			this.colUslugaCarina.MappingName = "EPO_UslugaCarina";
			this.colUslugaCarina.NullText = "";
			this.colUslugaCarina.ReadOnly = true;
			this.colUslugaCarina.Width = 30;
			// 
			// colOtkupnina
			// 
			this.colOtkupnina.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.colOtkupnina.Format = "#,##0.00";
			this.colOtkupnina.FormatInfo = null;
			this.colOtkupnina.HeaderText = "Otkup";
			this.colOtkupnina.MappingName = "EPO_Otkupnina";
			this.colOtkupnina.NullText = "";
			this.colOtkupnina.Width = 50;
			// 
			// colPlatitelj
			// 
			this.colPlatitelj.Format = "";
			this.colPlatitelj.FormatInfo = null;
			this.colPlatitelj.HeaderText = "Platitelj";
			this.colPlatitelj.MappingName = "Platitelj";
			this.colPlatitelj.NullText = "";
			this.colPlatitelj.ReadOnly = true;
			this.colPlatitelj.Width = 50;
			// 
			// colPoljeKupcaA
			// 
			this.colPoljeKupcaA.Format = "";
			this.colPoljeKupcaA.FormatInfo = null;
			this.colPoljeKupcaA.HeaderText = "Polje A";
			this.colPoljeKupcaA.MappingName = "EPO_PoljeKupcaA";
			this.colPoljeKupcaA.NullText = "";
			this.colPoljeKupcaA.Width = 40;
			// 
			// colPoljeKupcaB
			// 
			this.colPoljeKupcaB.Format = "";
			this.colPoljeKupcaB.FormatInfo = null;
			this.colPoljeKupcaB.HeaderText = "Polje B";
			this.colPoljeKupcaB.MappingName = "EPO_PoljeKupcaB";
			this.colPoljeKupcaB.NullText = "";
			this.colPoljeKupcaB.Width = 40;
			// 
			// colPoljeKupcaC
			// 
			this.colPoljeKupcaC.Format = "";
			this.colPoljeKupcaC.FormatInfo = null;
			this.colPoljeKupcaC.HeaderText = "Polje C";
			this.colPoljeKupcaC.MappingName = "EPO_PoljeKupcaC";
			this.colPoljeKupcaC.NullText = "";
			this.colPoljeKupcaC.Width = 40;
			// 
			// colUserUnio
			// 
			this.colUserUnio.Format = "";
			this.colUserUnio.FormatInfo = null;
			this.colUserUnio.HeaderText = "Unio";
			this.colUserUnio.MappingName = "EPO_UserUnio";
			this.colUserUnio.NullText = "";
			this.colUserUnio.ReadOnly = true;
			this.colUserUnio.Width = 50;
			// 
			// colDatumPrintanja
			// 
			this.colDatumPrintanja.Format = "dd.MM.yyyy";
			this.colDatumPrintanja.FormatInfo = null;
			this.colDatumPrintanja.HeaderText = "Ispisano";
			this.colDatumPrintanja.MappingName = "EPO_DatumPrintanja";
			this.colDatumPrintanja.NullText = "";
			this.colDatumPrintanja.ReadOnly = true;
			this.colDatumPrintanja.Width = 65;
			// 
			// colDatumExporta
			// 
			this.colDatumExporta.Format = "dd.MM.yyyy";
			this.colDatumExporta.FormatInfo = null;
			this.colDatumExporta.HeaderText = "Završeno";
			this.colDatumExporta.MappingName = "EPO_DatumExporta";
			this.colDatumExporta.NullText = "";
			this.colDatumExporta.ReadOnly = true;
			this.colDatumExporta.Width = 65;
			// 
			// colDatumUnosa
			// 
			this.colDatumUnosa.Format = "dd.MM.yyyy";
			this.colDatumUnosa.FormatInfo = null;
			this.colDatumUnosa.HeaderText = "Unešeno";
			this.colDatumUnosa.MappingName = "EPO_DatumUnosa";
			this.colDatumUnosa.NullText = "";
			this.colDatumUnosa.ReadOnly = true;
			this.colDatumUnosa.Width = 65;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dtpDatumUnosa);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtFUserUnio);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtFTelefonPrimatelja);
			this.groupBox1.Controls.Add(this.txtFKontaktOsobaPrimatelja);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(376, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filteri";
			// 
			// dtpDatumUnosa
			// 
			this.dtpDatumUnosa.Checked = false;
			this.dtpDatumUnosa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDatumUnosa.Location = new System.Drawing.Point(176, 40);
			this.dtpDatumUnosa.Name = "dtpDatumUnosa";
			this.dtpDatumUnosa.ShowCheckBox = true;
			this.dtpDatumUnosa.Size = new System.Drawing.Size(104, 20);
			this.dtpDatumUnosa.TabIndex = 5;
			this.dtpDatumUnosa.ValueChanged += new System.EventHandler(this.txtFilter_TextChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(288, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 16);
			this.label17.TabIndex = 6;
			this.label17.Text = "Unio:";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(176, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 16);
			this.label13.TabIndex = 4;
			this.label13.Text = "Dat. unosa:";
			// 
			// txtFUserUnio
			// 
			this.txtFUserUnio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFUserUnio.Location = new System.Drawing.Point(288, 40);
			this.txtFUserUnio.Name = "txtFUserUnio";
			this.txtFUserUnio.Size = new System.Drawing.Size(72, 20);
			this.txtFUserUnio.TabIndex = 7;
			this.txtFUserUnio.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			this.txtFUserUnio.Enter += new System.EventHandler(this.txtFilter_Enter);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(96, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "Telefon:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "Prima:";
			// 
			// txtFTelefonPrimatelja
			// 
			this.txtFTelefonPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFTelefonPrimatelja.Location = new System.Drawing.Point(96, 40);
			this.txtFTelefonPrimatelja.Name = "txtFTelefonPrimatelja";
			this.txtFTelefonPrimatelja.Size = new System.Drawing.Size(72, 20);
			this.txtFTelefonPrimatelja.TabIndex = 3;
			this.txtFTelefonPrimatelja.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			this.txtFTelefonPrimatelja.Enter += new System.EventHandler(this.txtFilter_Enter);
			// 
			// txtFKontaktOsobaPrimatelja
			// 
			this.txtFKontaktOsobaPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFKontaktOsobaPrimatelja.Location = new System.Drawing.Point(16, 40);
			this.txtFKontaktOsobaPrimatelja.Name = "txtFKontaktOsobaPrimatelja";
			this.txtFKontaktOsobaPrimatelja.Size = new System.Drawing.Size(72, 20);
			this.txtFKontaktOsobaPrimatelja.TabIndex = 1;
			this.txtFKontaktOsobaPrimatelja.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
			this.txtFKontaktOsobaPrimatelja.Enter += new System.EventHandler(this.txtFilter_Enter);
			// 
			// btnIspis
			// 
			this.btnIspis.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIspis.Image = ((System.Drawing.Image)(resources.GetObject("btnIspis.Image")));
			this.btnIspis.Location = new System.Drawing.Point(386, 592);
			this.btnIspis.Name = "btnIspis";
			this.btnIspis.Size = new System.Drawing.Size(40, 40);
			this.btnIspis.TabIndex = 9;
			this.btnIspis.TabStop = false;
			this.toolTip1.SetToolTip(this.btnIspis, "Ispis distributivne liste");
			this.btnIspis.UseVisualStyleBackColor = false;
			this.btnIspis.Visible = false;
			this.btnIspis.Click += new System.EventHandler(this.btnIspis_Click);
			// 
			// btnBrisi
			// 
			this.btnBrisi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnBrisi.Image = ((System.Drawing.Image)(resources.GetObject("btnBrisi.Image")));
			this.btnBrisi.Location = new System.Drawing.Point(160, 568);
			this.btnBrisi.Name = "btnBrisi";
			this.btnBrisi.Size = new System.Drawing.Size(40, 40);
			this.btnBrisi.TabIndex = 6;
			this.btnBrisi.TabStop = false;
			this.toolTip1.SetToolTip(this.btnBrisi, "Briše selektiranu pošiljku");
			this.btnBrisi.UseVisualStyleBackColor = false;
			this.btnBrisi.Click += new System.EventHandler(this.btnBrisi_Click);
			// 
			// btnIzlaz
			// 
			this.btnIzlaz.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIzlaz.Image = ((System.Drawing.Image)(resources.GetObject("btnIzlaz.Image")));
			this.btnIzlaz.Location = new System.Drawing.Point(904, 568);
			this.btnIzlaz.Name = "btnIzlaz";
			this.btnIzlaz.Size = new System.Drawing.Size(40, 40);
			this.btnIzlaz.TabIndex = 12;
			this.btnIzlaz.TabStop = false;
			this.toolTip1.SetToolTip(this.btnIzlaz, "Izlaz ");
			this.btnIzlaz.UseVisualStyleBackColor = false;
			this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
			// 
			// btnSpremi
			// 
			this.btnSpremi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnSpremi.Image = ((System.Drawing.Image)(resources.GetObject("btnSpremi.Image")));
			this.btnSpremi.Location = new System.Drawing.Point(432, 592);
			this.btnSpremi.Name = "btnSpremi";
			this.btnSpremi.Size = new System.Drawing.Size(40, 40);
			this.btnSpremi.TabIndex = 10;
			this.btnSpremi.TabStop = false;
			this.toolTip1.SetToolTip(this.btnSpremi, "Spremi");
			this.btnSpremi.UseVisualStyleBackColor = false;
			this.btnSpremi.Visible = false;
			this.btnSpremi.Click += new System.EventHandler(this.btnSpremi_Click);
			// 
			// btnIspisNaljepnica
			// 
			this.btnIspisNaljepnica.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnIspisNaljepnica.Image = ((System.Drawing.Image)(resources.GetObject("btnIspisNaljepnica.Image")));
			this.btnIspisNaljepnica.Location = new System.Drawing.Point(8, 568);
			this.btnIspisNaljepnica.Name = "btnIspisNaljepnica";
			this.btnIspisNaljepnica.Size = new System.Drawing.Size(40, 40);
			this.btnIspisNaljepnica.TabIndex = 4;
			this.btnIspisNaljepnica.TabStop = false;
			this.toolTip1.SetToolTip(this.btnIspisNaljepnica, "Ispis naljepnica");
			this.btnIspisNaljepnica.UseVisualStyleBackColor = false;
			this.btnIspisNaljepnica.Click += new System.EventHandler(this.btnIspisNaljepnica_Click);
			// 
			// btnNovaPosiljka
			// 
			this.btnNovaPosiljka.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNovaPosiljka.Image = ((System.Drawing.Image)(resources.GetObject("btnNovaPosiljka.Image")));
			this.btnNovaPosiljka.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnNovaPosiljka.Location = new System.Drawing.Point(480, 568);
			this.btnNovaPosiljka.Name = "btnNovaPosiljka";
			this.btnNovaPosiljka.Size = new System.Drawing.Size(40, 40);
			this.btnNovaPosiljka.TabIndex = 11;
			this.btnNovaPosiljka.TabStop = false;
			this.toolTip1.SetToolTip(this.btnNovaPosiljka, "Unos pošiljki");
			this.btnNovaPosiljka.UseVisualStyleBackColor = false;
			this.btnNovaPosiljka.Click += new System.EventHandler(this.btnNovaPosiljka_Click);
			// 
			// btnZavrsiDan
			// 
			this.btnZavrsiDan.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnZavrsiDan.Image = ((System.Drawing.Image)(resources.GetObject("btnZavrsiDan.Image")));
			this.btnZavrsiDan.Location = new System.Drawing.Point(56, 568);
			this.btnZavrsiDan.Name = "btnZavrsiDan";
			this.btnZavrsiDan.Size = new System.Drawing.Size(40, 40);
			this.btnZavrsiDan.TabIndex = 5;
			this.btnZavrsiDan.TabStop = false;
			this.toolTip1.SetToolTip(this.btnZavrsiDan, "Završi dan");
			this.btnZavrsiDan.UseVisualStyleBackColor = false;
			this.btnZavrsiDan.Click += new System.EventHandler(this.btnZavrsiDan_Click);
			// 
			// btnExportDistribucijskeListe
			// 
			this.btnExportDistribucijskeListe.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnExportDistribucijskeListe.Image = ((System.Drawing.Image)(resources.GetObject("btnExportDistribucijskeListe.Image")));
			this.btnExportDistribucijskeListe.Location = new System.Drawing.Point(112, 568);
			this.btnExportDistribucijskeListe.Name = "btnExportDistribucijskeListe";
			this.btnExportDistribucijskeListe.Size = new System.Drawing.Size(40, 40);
			this.btnExportDistribucijskeListe.TabIndex = 14;
			this.btnExportDistribucijskeListe.TabStop = false;
			this.toolTip1.SetToolTip(this.btnExportDistribucijskeListe, "Export distribucijske liste");
			this.btnExportDistribucijskeListe.UseVisualStyleBackColor = false;
			this.btnExportDistribucijskeListe.Click += new System.EventHandler(this.btnExportDistribucijskeListe_Click);
			// 
			// btnPrintajSelektirane
			// 
			this.btnPrintajSelektirane.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnPrintajSelektirane.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintajSelektirane.Image")));
			this.btnPrintajSelektirane.Location = new System.Drawing.Point(219, 568);
			this.btnPrintajSelektirane.Name = "btnPrintajSelektirane";
			this.btnPrintajSelektirane.Size = new System.Drawing.Size(40, 40);
			this.btnPrintajSelektirane.TabIndex = 15;
			this.btnPrintajSelektirane.TabStop = false;
			this.toolTip1.SetToolTip(this.btnPrintajSelektirane, "Ispis naljepnica koje su selektirane");
			this.btnPrintajSelektirane.UseVisualStyleBackColor = false;
			this.btnPrintajSelektirane.Click += new System.EventHandler(this.btnPrintajSelektirane_Click);
			// 
			// chkOznaciSve
			// 
			this.chkOznaciSve.AutoSize = true;
			this.chkOznaciSve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkOznaciSve.Location = new System.Drawing.Point(752, 0);
			this.chkOznaciSve.Name = "chkOznaciSve";
			this.chkOznaciSve.Size = new System.Drawing.Size(76, 17);
			this.chkOznaciSve.TabIndex = 13;
			this.chkOznaciSve.Text = "Označi sve";
			this.chkOznaciSve.UseVisualStyleBackColor = true;
			this.chkOznaciSve.Visible = false;
			this.chkOznaciSve.CheckedChanged += new System.EventHandler(this.chkOznaciSve_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblNaziv);
			this.groupBox2.Controls.Add(this.lblAdresa);
			this.groupBox2.Location = new System.Drawing.Point(392, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 56);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pošiljatelj";
			// 
			// lblNaziv
			// 
			this.lblNaziv.AutoSize = true;
			this.lblNaziv.Location = new System.Drawing.Point(16, 16);
			this.lblNaziv.Name = "lblNaziv";
			this.lblNaziv.Size = new System.Drawing.Size(85, 13);
			this.lblNaziv.TabIndex = 0;
			this.lblNaziv.Text = "Naziv pošiljatelja";
			// 
			// lblAdresa
			// 
			this.lblAdresa.AutoSize = true;
			this.lblAdresa.Location = new System.Drawing.Point(16, 32);
			this.lblAdresa.Name = "lblAdresa";
			this.lblAdresa.Size = new System.Drawing.Size(91, 13);
			this.lblAdresa.TabIndex = 1;
			this.lblAdresa.Text = "Adresa pošiljatelja";
			// 
			// chkPrikaziIZavrsene
			// 
			this.chkPrikaziIZavrsene.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPrikaziIZavrsene.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPrikaziIZavrsene.Location = new System.Drawing.Point(784, 64);
			this.chkPrikaziIZavrsene.Name = "chkPrikaziIZavrsene";
			this.chkPrikaziIZavrsene.Size = new System.Drawing.Size(160, 24);
			this.chkPrikaziIZavrsene.TabIndex = 2;
			this.chkPrikaziIZavrsene.Text = "Prikaži i završene pošiljke";
			this.chkPrikaziIZavrsene.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPrikaziIZavrsene.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
			// 
			// frmListaPosiljki
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(952, 616);
			this.Controls.Add(this.btnPrintajSelektirane);
			this.Controls.Add(this.btnExportDistribucijskeListe);
			this.Controls.Add(this.btnZavrsiDan);
			this.Controls.Add(this.chkPrikaziIZavrsene);
			this.Controls.Add(this.btnNovaPosiljka);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.grdGrid);
			this.Controls.Add(this.chkOznaciSve);
			this.Controls.Add(this.btnIspisNaljepnica);
			this.Controls.Add(this.btnSpremi);
			this.Controls.Add(this.btnIzlaz);
			this.Controls.Add(this.btnBrisi);
			this.Controls.Add(this.btnIspis);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmListaPosiljki";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lista pošiljaka";
			this.Load += new System.EventHandler(this.frmListaPosiljki_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Walks the control tree and hooks Enter-to-next-control on leaf text boxes, combo boxes
		/// and date pickers that take tab focus. Containers are only descended into; the hook is
		/// not attached to them.
		/// </summary>
		private void PretvoriEnterUTab(Control ctlParent)
		{
			if(ctlParent.Controls.Count==0) 
			{ 
				if(((ctlParent is TextBox) || (ctlParent is ComboBox) || (ctlParent is DateTimePicker)) && ctlParent.TabStop) 
				{
					ctlParent.KeyDown += new KeyEventHandler(KeyDownEnter); 
				} 
			} 
			else 
			{ 
				foreach(Control ctl in ctlParent.Controls) 
				{ 
					PretvoriEnterUTab(ctl); 
				} 
			}
		}

		private void KeyDownEnter(object sender, KeyEventArgs e) 
		{ 
			if(e.KeyCode==Keys.Return) 
			{ 
				SelectNextControl((Control)sender, true, true, true, true);
			} 
		}

		#endregion

		#region Method

		/// <summary>
		/// Reloads this client's consignments from the database into the dataset the grid is bound
		/// to. Any unsaved edits in the grid are lost.
		/// </summary>
		private void PopuniGrid()
		{
			// ocisti datume ispisa i exporta gdje je cijeli dan 0:0:0 
			if (!Global.KoristiCompactBazu)
			{
				Global.DA.IzmjenaDataset("spce_OcistiNepravilnePosiljke", Global.DA.Conn);
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return;
			}
			else
			{
				try
				{
					Global.CompactDA.OcistiNepravilnePosiljke();
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
				}

			}

			BO.DSExportPosiljke ds = new BO.DSExportPosiljke();
			ArrayList param = new ArrayList();
			param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
			
			if (!Global.KoristiCompactBazu)
			{
				Global.DA.OdabirDataset(ds.Tabela, "spce_OdabirExportPosiljke", param, Global.DA.Conn);
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return;
			}
			else
			{
				try
				{
					Global.CompactDA.OdabirExportPosiljke(ds.Tabela, Global.CECODENarucitelja);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
				}
			}

			// The flags are derived in the loaded copy, so the grid shows a printed or exported
			// tick based on whether the date is null.
			foreach (BO.DSExportPosiljke.TabelaRow r in ds.Tabela)
			{
				if (r.IsEPO_DatumExportaNull())
					r.Exportirano = false;
				else
					r.Exportirano = true;
				if (r.IsEPO_DatumPrintanjaNull())
					r.Printano = false;
				else
					r.Printano = true;
			}

			// The grid is unbound while the dataset is cleared and merged, and then rebound.
			// AllowNew and AllowDelete stop rows from being added or removed directly in the grid.
			grdGrid.DataSource = null;
			this._dsExportPosiljke.Clear();
			this._dsExportPosiljke.Merge(ds);
			this._dsExportPosiljke.Tabela.DefaultView.AllowNew = false;
			this._dsExportPosiljke.Tabela.DefaultView.AllowDelete = false;
			grdGrid.DataSource = this._dsExportPosiljke.Tabela.DefaultView;

			//Select
			grdGrid_CurrentCellChanged(null, null);

		}

		/// <summary>
		/// Keeps _rowExportPosiljke pointing at the data row under the current grid row, or null
		/// when no row is current. The other handlers work on this field.
		/// </summary>
		private void grdGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Mono's DataGrid gives row 0 also for an empty list
			if (grdGrid.CurrentRowIndex > -1 && grdGrid.CurrentRowIndex < this._dsExportPosiljke.Tabela.DefaultView.Count)
				this._rowExportPosiljke = (BO.DSExportPosiljke.TabelaRow)this._dsExportPosiljke.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
			else
				this._rowExportPosiljke = null;
		}

		private void txtFilter_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void txtFilter_TextChanged(object sender, System.EventArgs e)
		{
			FiltrirajListu();
		}

		private void chkFilter_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrirajListu();
		}

		/// <summary>
		/// Rebuilds the view's RowFilter from the filter boxes. Each part starts with " AND "; the
		/// first five characters are then cut off so the filter begins with the first condition.
		/// With no conditions the filter is empty and every row is shown.
		/// </summary>
		private void FiltrirajListu()
		{
			CultureInfo us = new CultureInfo("en-US", true);
			string kontaktOsobaPrimatelja = null;
			string telefonPrimatelja = null;
			string datumUnosaOd = null, datumUnosaDo = null;
			string userunio = null;

			if (txtFKontaktOsobaPrimatelja.Text.Trim() != string.Empty)
				kontaktOsobaPrimatelja = txtFKontaktOsobaPrimatelja.Text.Trim().Replace("'", "''");

			if (txtFTelefonPrimatelja.Text.Trim() != string.Empty)
				telefonPrimatelja = txtFTelefonPrimatelja.Text.Trim().Replace("'", "''");

			if (dtpDatumUnosa.Checked)
			{
				// The date filter compares strictly between 00:00:00 and 23:59:59 of the chosen
				// day. Records stamped at exactly those two times fall outside it.
				datumUnosaOd = dtpDatumUnosa.Value.Date.ToString("yyyy-MM-dd") + " 00:00:00";
				datumUnosaDo = dtpDatumUnosa.Value.Date.ToString("yyyy-MM-dd") + " 23:59:59";
			}

			if (txtFUserUnio.Text.Trim() != string.Empty)
				userunio = txtFUserUnio.Text.Trim().Replace("'", "''");

			string noviFilter = string.Empty;
			if ((kontaktOsobaPrimatelja != null) && (kontaktOsobaPrimatelja != string.Empty))
				noviFilter = noviFilter + " AND (EPO_KontaktOsobaPrimatelja LIKE '%" + kontaktOsobaPrimatelja + "%')";

			if ((telefonPrimatelja != null) && (telefonPrimatelja != string.Empty))
				noviFilter = noviFilter + " AND (EPO_TelefonPrimatelja LIKE '%" + telefonPrimatelja + "%')";

			if ((datumUnosaOd != null) && (datumUnosaOd != string.Empty) && (datumUnosaDo != null) && (datumUnosaDo != string.Empty))
				noviFilter = noviFilter + " AND (#" + datumUnosaOd + "# < EPO_DatumUnosa AND EPO_DatumUnosa < #" + datumUnosaDo + "#)";

			if ((userunio != null) && (userunio != string.Empty))
				noviFilter = noviFilter + " AND (EPO_UserUnio LIKE '%" + userunio + "%')";

			// Unless "show finished" is checked, only consignments with no export date are listed.
			if(!this.chkPrikaziIZavrsene.Checked)
				noviFilter += " AND (EPO_DatumExporta IS NULL)";

			if (noviFilter.Length > 5)
				noviFilter = noviFilter.Substring(5);

			// The filter is set and the current row re-read only when the text actually changes,
			// so rapid typing with the same result does not reset the current row.
			if (_dsExportPosiljke.Tabela.DefaultView.RowFilter != noviFilter)
			{
				// Mono's DataGrid follows a changed filter (and leaves the focus and the current
				// row free) only when unbound while it changes
				grdGrid.DataSource = null;
				_dsExportPosiljke.Tabela.DefaultView.RowFilter = noviFilter;
				grdGrid.DataSource = _dsExportPosiljke.Tabela.DefaultView;
				grdGrid_CurrentCellChanged(null, null);
			}

		}

		private void btnSpremi_Click(object sender, System.EventArgs e)
		{
			if (Spremi())
				PopuniGrid();
		}

		private void btnBrisi_Click(object sender, System.EventArgs e)
		{
			Brisi();
		}

		private void btnIspis_Click(object sender, System.EventArgs e)
		{
			Ispis(false);
		}

		private void btnIspisNaljepnica_Click(object sender, System.EventArgs e)
		{
			IspisNaljepnica(false);
		}

		private void btnIzlaz_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Tabela_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			ValidirajPolja((BO.DSExportPosiljke.TabelaRow) e.Row);
		}

		private void ColBrojPaketa_Validated(object sender, System.EventArgs e)
		{
			ValidirajPolja(this._rowExportPosiljke);
		}

		/// <summary>
		/// Replaces a null or negative package count with 0. ProvjeriNuznePodatke then rejects 0,
		/// so the user has to enter a real count.
		/// </summary>
		private void ValidirajPolja(BO.DSExportPosiljke.TabelaRow row)
		{
			if (row == null)
				return;
			if (row.IsEPO_BrojPaketaNull() || row.EPO_BrojPaketa < 0)
				row.EPO_BrojPaketa = 0;
		}

		private void btnZavrsiDan_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(Poruka.PotvrdaZaExport.text, Poruka.PotvrdaZaExport.caption, Poruka.PotvrdaZaExport.buttons, Poruka.PotvrdaZaExport.icon) != DialogResult.Yes)
				return;

			// Gives the user a last chance to print outstanding labels. ZavrsiDan then checks
			// again and stops if any labels remain unprinted.
			IspisNaljepnica(true);
			ZavrsiDan();
		}

		/// <summary>
		/// Deletes the current consignment only if it has never been printed or exported, and only
		/// after the user confirms. The list is then reloaded.
		/// </summary>
		private void Brisi()
		{
			if (this._rowExportPosiljke == null)
				return;
			BO.DSExportPosiljke.TabelaRow r = (BO.DSExportPosiljke.TabelaRow)this._dsExportPosiljke.Tabela.DefaultView[grdGrid.CurrentRowIndex].Row;
			if (r == null)
				return;

			if (r != null)
			{
				if (!r.IsEPO_DatumExportaNull() || !r.IsEPO_DatumPrintanjaNull())
				{
					MessageBox.Show(Poruka.ZapisExportiranNemaBrisanja.text, Poruka.ZapisExportiranNemaBrisanja.caption, Poruka.ZapisExportiranNemaBrisanja.buttons, Poruka.ZapisExportiranNemaBrisanja.icon);
					return;
				}
			}

			if (MessageBox.Show(Poruka.PotvrdaZaBrisanje.text, Poruka.PotvrdaZaBrisanje.caption, Poruka.PotvrdaZaBrisanje.buttons, Poruka.PotvrdaZaBrisanje.icon) != DialogResult.Yes)
				return;

			ArrayList param = new ArrayList();
			if ((r != null) && !r.IsEPO_IdNull())
				param.Add(new Parametar("@IdExportPosiljke", SqlDbType.Int, r.EPO_Id));

			if (!Global.KoristiCompactBazu)
			{
				Global.DA.IzmjenaDataset("spce_StornoExportPosiljke", param, Global.DA.Conn);
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return;
			}
			else
			{
				try
				{
					int count = Global.CompactDA.StornoExportPosiljke(r.EPO_Id);
					if (count == 0)
						MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
				}

			}

			PopuniGrid();
		}

		/// <summary>
		/// Day-end run. It refuses to start while labels are still unprinted, writes a single
		/// fixed-width file of every unexported consignment, shows the pickup list, then stamps
		/// each of those consignments with the same export time. Returns true only when every step
		/// completed.
		/// </summary>
		private bool ZavrsiDan()
		{
			try
			{
				ArrayList param = new ArrayList();

				// prekidam ako postoje neispisane naljepnice

				BO.DSReportNaljepnicePaketa dsP = new BO.DSReportNaljepnicePaketa();
				if (!Global.KoristiCompactBazu)
				{
					param.Clear();
					param.Add(new Parametar("@CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));

					Global.DA.OdabirDataset(dsP.Tabela, "spce_ReportNaljepnicePaketa", param);
					Cursor.Current = Cursors.Default;
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return false;
				}
				else
				{
					try
					{
						Global.CompactDA.ReportNaljepnicePaketa(dsP.Tabela, Global.CECODENarucitelja);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}
				}

				// Any row returned here is a label that has not been printed yet. Finishing the
				// day in that state is refused.
				if (dsP.Tabela.Rows.Count > 0)
				{
					MessageBox.Show(Poruka.PostojeNeispisaneNaljepnice2.text, Poruka.PostojeNeispisaneNaljepnice2.caption, Poruka.PostojeNeispisaneNaljepnice2.buttons, Poruka.PostojeNeispisaneNaljepnice2.icon);
					return false;
				}

				BO.DSExportPosiljke dsE = new BO.DSExportPosiljke();
				param.Clear();
				param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
				if (!Global.KoristiCompactBazu)
				{
					Global.DA.OdabirDataset(dsE.Tabela, "spce_OdabirNeexportiranihPosiljki", param, Global.DA.Conn);
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return false;
				}
				else
				{
					try
					{
						Global.CompactDA.OdabirNeexportiranihPosiljki(dsE.Tabela, Global.CECODENarucitelja);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}
				}

				if (dsE.Tabela.Rows.Count == 0)
				{
					MessageBox.Show(Poruka.NemaPosiljkiZaExport.text, Poruka.NemaPosiljkiZaExport.caption, Poruka.NemaPosiljkiZaExport.buttons, Poruka.NemaPosiljkiZaExport.icon);
					return false;
				}

				// This single timestamp is used both in the file name and as the export date
				// written to every consignment, so the file and the database records match. The
				// seconds in the file name keep two runs on the same day from writing to the same
				// file.
				DateTime dateExport = DateTime.Now;
				if (!Directory.Exists(Global.FolderExportFiles))
					Directory.CreateDirectory(Global.FolderExportFiles);
				string exportFileName = Global.ExportFileName + "_" + Global.CECODENarucitelja + "_" + dateExport.ToString("yyMMdd_HHmmss") + Global.ExportFileExtension;
				string fullFileName = System.IO.Path.Combine(Global.FolderExportFiles, exportFileName);

				Cursor.Current = Cursors.WaitCursor;

				BO.DSZaduzeniBarkodoviFENBENIX ds = new BO.DSZaduzeniBarkodoviFENBENIX();
				StreamWriter sWriter = null;
				// Opened in append mode. If a file with this name already exists, the new records
				// are added after its contents.
				sWriter = new StreamWriter(fullFileName, true, System.Text.Encoding.UTF8);

				try
				{
					// upisi nalog dostave
					string s = string.Empty;
					// Record type 11 is the header, one per file. It holds the sender's code,
					// contact, phone, city id, city name, postal number and address at widths
					// 2+10+50+25+13+25+10+50 = 185 characters.
					s = MyStringFormat("11", 2);
					sWriter.Write(s);
					s = MyStringFormat(Global.CECODENarucitelja, 10);
					sWriter.Write(s);
					s = MyStringFormat(Global.KontaktOsobaNarucitelja, 50);
					sWriter.Write(s);
					s = MyStringFormat(Global.TelefonNarucitelja, 25);
					sWriter.Write(s);
					s = MyIntegerNumberFormat(Global.NaruciteljGradId);
					sWriter.Write(s);
					s = MyStringFormat(Global.NaruciteljGradNaziv, 25);
					sWriter.Write(s);
					s = MyStringFormat(Global.NaruciteljGradHPBroj, 10);
					sWriter.Write(s);
					s = MyStringFormat(Global.NaruciteljAdresa, 50);
					sWriter.Write(s);

					sWriter.WriteLine();

					// upisi po paket
					foreach (DataRowView iRow in dsE.Tabela.DefaultView)
					{
						BO.DSExportPosiljke.TabelaRow r = (BO.DSExportPosiljke.TabelaRow)iRow.Row;

						// Record type 12 is one per consignment. The field order and widths here
						// make up the file layout, so reordering them or changing a width breaks
						// whatever reads the file.
						s = MyStringFormat("12", 2);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_KontaktOsobaPrimatelja"], 50);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_FirmaPrimatelja"], 100);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_TelefonPrimatelja"], 25);
						sWriter.Write(s);
						s = MyIntegerNumberFormat(r["EPO_PrimateljGradId"]);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_PrimateljAdresa"], 50);
						sWriter.Write(s);
						s = MyIntegerNumberFormat(r["EPO_BrojPaketa"]);
						sWriter.Write(s);
						s = MyDecimalNumberFormat(r["EPO_Vrijednost"]);
						sWriter.Write(s);
						s = MyDecimalNumberFormat(r["EPO_Otkupnina"]);
						sWriter.Write(s);
						// Line breaks are removed from the note because each record has to stay on
						// a single line of the file.
						string napomena = r["EPO_Napomena"].ToString().Replace("\n", "");
						napomena = napomena.Replace("\r", "");
						s = MyStringFormat(napomena, 500);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaDDD"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaVDD"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaFC"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaSubota"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaPovratnica"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaOtkupnina"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaCargo"]);
						sWriter.Write(s);
						s = MyBoolFormat(r["EPO_UslugaCarina"]);
						sWriter.Write(s);
						s = MyIntegerNumberFormat(r["EPO_Platitelj"]);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_PoljeKupcaA"], 100);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_PoljeKupcaB"], 100);
						sWriter.Write(s);
						s = MyStringFormat(r["EPO_PoljeKupcaC"], 100);
						sWriter.Write(s);
						s = MyDateTimeFormat(r["EPO_DatumUnosa"]);
						sWriter.Write(s);

						sWriter.WriteLine();

						// upisi za svaki barkod tezinu
						ds.Clear();
						param.Clear();
						param.Add(new Parametar("@ZBA_IdExportPosiljke", SqlDbType.Int, r.EPO_Id));
						if (!Global.KoristiCompactBazu)
						{
							Global.DA.OdabirDataset(ds.Tabela, "spce_OdabirZaduzeniBarkodovi_ZaPosiljku", param, Global.DA.Conn);
							if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
								return false;
						}
						else
						{
							try
							{
								Global.CompactDA.OdabirZaduzeniBarkodovi_ZaPosiljku(ds.Tabela, r.EPO_Id);
							}
							catch (Exception exc)
							{
								MessageBox.Show(exc.Message);
							}

						}

						foreach (BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow rb in ds.Tabela)
						{
							// upisi za svaki paket tezinu
							s = MyStringFormat("13", 2);
							sWriter.Write(s);
							s = MyStringFormat(rb["ZBA_Barkod"], 20);
							sWriter.Write(s);
							s = MyDecimalNumberFormat(rb["ZBA_Tezina"]);
							sWriter.Write(s);

							sWriter.WriteLine();
						}
					}
				}
				finally
				{
					if (sWriter != null)
						sWriter.Dispose();
				}

				
				// Ispis report liste
				Ispis(true);


				// The file is already closed at this point. If a database call fails in this loop,
				// the file stays on disk while some consignments are left without an export date.
				foreach (DataRowView iRow in dsE.Tabela.DefaultView)
				{
					BO.DSExportPosiljke.TabelaRow r = (BO.DSExportPosiljke.TabelaRow)iRow.Row;

					param.Clear();
					param.Add(new Parametar("@EPO_Id", SqlDbType.Int, r.EPO_Id));
					param.Add(new Parametar("@DatumExporta", SqlDbType.DateTime, dateExport));
					if (!Global.KoristiCompactBazu)
					{
						Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljka_DatumExporta", param, Global.DA.Conn);
						if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
							return false;
					}
					else
					{
						try
						{
							Global.CompactDA.IzmjenaExportPosiljka_DatumExporta(r.EPO_Id, dateExport);
						}
						catch (Exception exc)
						{
							MessageBox.Show(exc.Message);
						}
					}
				}

				Cursor.Current = Cursors.Default;
				MessageBox.Show(string.Format(Poruka.PodaciExportirani2.text, exportFileName), Poruka.PodaciExportirani2.caption, Poruka.PodaciExportirani2.buttons, Poruka.PodaciExportirani2.icon);
				System.Diagnostics.Process.Start("explorer.exe", Global.FolderExportFiles);

				PopuniGrid();
				FiltrirajListu();
				return true;
			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}
		}

		/// <summary>
		/// Pads with spaces or truncates so the field is exactly "length" characters, which the
		/// fixed-width export depends on. DBNull becomes a field of spaces. Example: "Ana" at
		/// length 5 becomes "Ana  ", and "Ivanović" at length 5 becomes "Ivano". The width counts
		/// characters, not the UTF-8 bytes written to the file.
		/// </summary>
		private string MyStringFormat(object polje, int length)
		{
			string ret = "";
			if (!(polje is DBNull))
				ret = polje.ToString();
			string postuni = "";
			for (int i = 0; i < length; i++)
				postuni += " ";
			if (ret.Length < length)
				ret = (ret + postuni).Substring(0, length);
			else if (ret.Length > length)
				ret = ret.Substring(0, length);

			return ret;
		}

		/// <summary>
		/// Formats a money or weight field for the export file as a 13-character number with two
		/// implied decimals. DBNull and text that does not parse both become 0, so a bad value is
		/// written as zeros and no error is raised.
		/// </summary>
		private string MyDecimalNumberFormat(object polje)
		{
			decimal param = 0;
			if (!(polje is DBNull))
				decimal.TryParse(polje.ToString(), out param);
			
			string ret;
			// Negative numbers spend one of the eleven integer digits on the sign so the width
			// stays the same. A value needing more digits than the pattern holds is still written
			// in full, which widens the record and shifts every later field.
			if (param >= 0)
				ret = param.ToString("00000000000.00");
			else
				ret = param.ToString("-0000000000.00");

			// Drops the decimal separator so each money field is always 13 characters with two
			// implied decimals. Example: 12.5 formats as "00000000012.50" and becomes
			// "0000000001250"; -3.2 formats as "-0000000003.20" and becomes "-000000000320". The
			// removed character is the culture's separator, so the position is fixed whatever
			// symbol the culture uses.
			ret = ret.Remove(11, 1);

			return ret;
		}

		/// <summary>
		/// Writes an integer field 13 characters wide, zero-padded, with a leading minus that takes
		/// one digit place. Example: 42 becomes "0000000000042" and -7 becomes "-000000000007".
		/// DBNull and text that does not parse are written as zero.
		/// </summary>
		private string MyIntegerNumberFormat(object polje)
		{
			int param = 0;
			if (!(polje is DBNull))
				int.TryParse(polje.ToString(), out param);
			
			string ret;
			if (param >= 0)
				ret = param.ToString("0000000000000");
			else
				ret = param.ToString("-000000000000");

			return ret;
		}

		/// <summary>
		/// Writes one character, "T" or "F". DBNull and any text bool.TryParse does not accept both
		/// count as false.
		/// </summary>
		private string MyBoolFormat(object polje)
		{
			bool param = false;
			if (!(polje is DBNull))
				bool.TryParse( polje.ToString(), out param);
			
			string ret;
			if (param)
				ret = "T";
			else
				ret = "F";

			return ret;
		}

		/// <summary>
		/// Writes a date as "ddMMyyyy HHmmss", 15 characters. DBNull gives the current time; text
		/// that does not parse makes TryParse set the value to DateTime.MinValue, not the current
		/// time.
		/// </summary>
		private string MyDateTimeFormat(object polje)
		{
			DateTime param = DateTime.Now;
			if (!(polje is DBNull))
				DateTime.TryParse(polje.ToString(), out param);

			// The pattern has no separators, so it always yields the same width in every culture.
			string ret = param.ToString("ddMMyyyy HHmmss");

			return ret;
		}

		/// <summary>
		/// Saves added and edited rows in the table. For each row it inserts or updates the
		/// consignment, adjusts the barcodes reserved for it, and refreshes its package count. The
		/// first row that fails validation or a save step makes the method return false; rows
		/// already saved stay saved.
		/// </summary>
		private bool Spremi()
		{
			ArrayList param = new ArrayList();

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Nothing to save is treated as success.
				DataSet dsChange = this._dsExportPosiljke.GetChanges();
				if (dsChange == null)
					return true;

				foreach(BO.DSExportPosiljke.TabelaRow r in this._dsExportPosiljke.Tabela)
				{
					if (r.RowState == DataRowState.Added)
					{
						ValidirajPolja(r);
						if (!ProvjeriNuznePodatke(r))
							return false;

						param.Clear();
						param.Add(new Parametar("@EPO_Id", SqlDbType.Int, 0));
						param.Add(new Parametar("@EPO_CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
						if (!r.IsEPO_KontaktOsobaPrimateljaNull())
							param.Add(new Parametar("@EPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, r.EPO_KontaktOsobaPrimatelja));
						if (!r.IsEPO_FirmaPrimateljaNull())
							param.Add(new Parametar("EPO_FirmaPrimatelja", SqlDbType.NVarChar, 100, r.EPO_FirmaPrimatelja));
						if (!r.IsEPO_TelefonPrimateljaNull())
							param.Add(new Parametar("@EPO_TelefonPrimatelja", SqlDbType.VarChar, 25, r.EPO_TelefonPrimatelja));
						if (!r.IsEPO_PrimateljGradIdNull())
							param.Add(new Parametar("@EPO_PrimateljGradId", SqlDbType.Int, r.EPO_PrimateljGradId));
						if (!r.IsEPO_PrimateljAdresaNull())
							param.Add(new Parametar("@EPO_PrimateljAdresa", SqlDbType.NVarChar, 50, r.EPO_PrimateljAdresa));
						if (!r.IsEPO_VrijednostNull())
							param.Add(new Parametar("@EPO_Vrijednost", SqlDbType.Decimal, 9, r.EPO_Vrijednost));
						if (!r.IsEPO_OtkupninaNull())
							param.Add(new Parametar("@EPO_Otkupnina", SqlDbType.Decimal, 9, r.EPO_Otkupnina));
						if (!r.IsEPO_NapomenaNull())
							param.Add(new Parametar("@EPO_Napomena", SqlDbType.NVarChar, 500, r.EPO_Napomena));
						if (!r.IsEPO_UslugaDDDNull())
							param.Add(new Parametar("@EPO_UslugaDDD", SqlDbType.Bit, r.EPO_UslugaDDD));
						if (!r.IsEPO_UslugaVDDNull())
							param.Add(new Parametar("@EPO_UslugaVDD", SqlDbType.Bit, r.EPO_UslugaVDD));
						if (!r.IsEPO_UslugaFCNull())
							param.Add(new Parametar("@EPO_UslugaFC", SqlDbType.Bit, r.EPO_UslugaFC));
						if (!r.IsEPO_UslugaSubotaNull())
							param.Add(new Parametar("@EPO_UslugaSubota", SqlDbType.Bit, r.EPO_UslugaSubota));
						if (!r.IsEPO_UslugaPovratnicaNull())
							param.Add(new Parametar("@EPO_UslugaPovratnica", SqlDbType.Bit, r.EPO_UslugaPovratnica));
						if (!r.IsEPO_UslugaOtkupninaNull())
							param.Add(new Parametar("@EPO_UslugaOtkupnina", SqlDbType.Bit, r.EPO_UslugaOtkupnina));
						if (!r.IsEPO_UslugaCargoNull())
							param.Add(new Parametar("@EPO_UslugaCargo", SqlDbType.Bit, r.EPO_UslugaCargo));
						if (!r.IsEPO_UslugaCarinaNull())
							param.Add(new Parametar("@EPO_UslugaCarina", SqlDbType.Bit, r.EPO_UslugaCarina));
						if (!r.IsEPO_PlatiteljNull())
							param.Add(new Parametar("@EPO_Platitelj", SqlDbType.Int, r.EPO_Platitelj));
						if (!r.IsEPO_PoljeKupcaANull())
							param.Add(new Parametar("@EPO_PoljeKupcaA", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaA));
						if (!r.IsEPO_PoljeKupcaBNull())
							param.Add(new Parametar("@EPO_PoljeKupcaB", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaB));
						if (!r.IsEPO_PoljeKupcaCNull())
							param.Add(new Parametar("@EPO_PoljeKupcaC", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaC));
						param.Add(new Parametar("@EPO_UserUnio", SqlDbType.NVarChar, 25, Global.PrijavljeniDjelatnik.KOR_KorisnickoIme));

						int idEPO = -1;
						if (!Global.KoristiCompactBazu)
						{
							idEPO = Global.DA.UnosDataset("spce_UnosExportPosiljke", param, Global.DA.Conn);
							if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
								return false;
						}
						else
						{
							try
							{
								idEPO = Global.CompactDA.UnosExportPosiljke(Global.CECODENarucitelja, r.EPO_KontaktOsobaPrimatelja,
											r.EPO_FirmaPrimatelja, r.EPO_TelefonPrimatelja,
											r.EPO_PrimateljGradId, r.EPO_PrimateljAdresa, r.EPO_Vrijednost,
											r.EPO_Otkupnina, r.EPO_Napomena, r.EPO_UslugaDDD,
											r.EPO_UslugaVDD, r.EPO_UslugaFC, r.EPO_UslugaSubota,
											r.EPO_UslugaPovratnica, r.EPO_UslugaOtkupnina,
											r.EPO_UslugaCargo, r.EPO_UslugaCarina, r.EPO_Platitelj,
											r.EPO_PoljeKupcaA, r.EPO_PoljeKupcaB, r.EPO_PoljeKupcaC,
											Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);

							}
							catch (Exception exc)
							{
								MessageBox.Show(exc.Message);
								return false;
							}


						}

						// Barcodes can only be reserved once the new consignment id is known. The
						// package count is refreshed afterwards so it reflects the barcodes
						// actually assigned.
						if (!SpremiPakete(idEPO, r.EPO_BrojPaketa, false))
							return false;

						param.Clear();
						param.Add(new Parametar("@EPO_Id", SqlDbType.Int, idEPO));
						if (!Global.KoristiCompactBazu)
						{
							Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke_AzurirajBrojPaketa", param, Global.DA.Conn);
							if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
								return false;
						}
						else
						{
							try
							{
								Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(idEPO);
							}
							catch (Exception exc)
							{
								MessageBox.Show(exc.Message);
							}


						}

						r.AcceptChanges();

						//* snimi u adresar
						if (Global.PamtiAdresar)
						{
							param.Clear();
							param.Add(new Parametar("@ADR_Id", SqlDbType.Int, 0));
							if (!r.IsEPO_KontaktOsobaPrimateljaNull())
								param.Add(new Parametar("@ADR_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, r.EPO_KontaktOsobaPrimatelja));
							if (!r.IsEPO_FirmaPrimateljaNull())
								param.Add(new Parametar("@ADR_FirmaPrimatelja", SqlDbType.NVarChar, 50, r.EPO_FirmaPrimatelja));
							if (!r.IsEPO_TelefonPrimateljaNull())
								param.Add(new Parametar("@ADR_TelefonPrimatelja", SqlDbType.VarChar, 25, r.EPO_TelefonPrimatelja));
							if (!r.IsEPO_PrimateljGradIdNull())
								param.Add(new Parametar("@ADR_PrimateljGradId", SqlDbType.Int, r.EPO_PrimateljGradId));
							if (!r.IsEPO_PrimateljAdresaNull())
								param.Add(new Parametar("@ADR_PrimateljAdresa", SqlDbType.NVarChar, 50, r.EPO_PrimateljAdresa));
							
							if (!Global.KoristiCompactBazu)
							{
								Global.DA.UnosDataset("spce_UnosAdresar", param, Global.DA.Conn);
								if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
									return false;
							}
							else
							{
								try
								{
									Global.CompactDA.UnosAdresar(r.EPO_KontaktOsobaPrimatelja, r.EPO_FirmaPrimatelja, r.EPO_TelefonPrimatelja,
																r.EPO_PrimateljGradId, r.EPO_PrimateljAdresa);
								}
								catch (Exception exc)
								{
									MessageBox.Show(exc.Message);
								}
							}
						}
					}
					else if (r.RowState == DataRowState.Modified)
					{
						// samo ako nije exportirano moze se mijenjati paket
						if (r.IsEPO_DatumExportaNull())
						{
							ValidirajPolja(r);
							if (!ProvjeriNuznePodatke(r))
								return false;

							param.Clear();
							param.Add(new Parametar("@EPO_Id", SqlDbType.Int, r.EPO_Id));
							if (!r.IsEPO_KontaktOsobaPrimateljaNull())
								param.Add(new Parametar("@EPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, r.EPO_KontaktOsobaPrimatelja));
							if (!r.IsEPO_FirmaPrimateljaNull())
								param.Add(new Parametar("EPO_FirmaPrimatelja", SqlDbType.NVarChar, 100, r.EPO_FirmaPrimatelja));
							if (!r.IsEPO_TelefonPrimateljaNull())
								param.Add(new Parametar("@EPO_TelefonPrimatelja", SqlDbType.VarChar, 25, r.EPO_TelefonPrimatelja));
							if (!r.IsEPO_PrimateljGradIdNull())
								param.Add(new Parametar("@EPO_PrimateljGradId", SqlDbType.Int, r.EPO_PrimateljGradId));
							if (!r.IsEPO_PrimateljAdresaNull())
								param.Add(new Parametar("@EPO_PrimateljAdresa", SqlDbType.NVarChar, 50, r.EPO_PrimateljAdresa));
							if (!r.IsEPO_VrijednostNull())
								param.Add(new Parametar("@EPO_Vrijednost", SqlDbType.Decimal, 9, r.EPO_Vrijednost));
							if (!r.IsEPO_OtkupninaNull())
								param.Add(new Parametar("@EPO_Otkupnina", SqlDbType.Decimal, 9, r.EPO_Otkupnina));
							if (!r.IsEPO_NapomenaNull())
								param.Add(new Parametar("@EPO_Napomena", SqlDbType.NVarChar, 500, r.EPO_Napomena));
							if (!r.IsEPO_UslugaDDDNull())
								param.Add(new Parametar("@EPO_UslugaDDD", SqlDbType.Bit, r.EPO_UslugaDDD));
							if (!r.IsEPO_UslugaVDDNull())
								param.Add(new Parametar("@EPO_UslugaVDD", SqlDbType.Bit, r.EPO_UslugaVDD));
							if (!r.IsEPO_UslugaFCNull())
								param.Add(new Parametar("@EPO_UslugaFC", SqlDbType.Bit, r.EPO_UslugaFC));
							if (!r.IsEPO_UslugaSubotaNull())
								param.Add(new Parametar("@EPO_UslugaSubota", SqlDbType.Bit, r.EPO_UslugaSubota));
							if (!r.IsEPO_UslugaPovratnicaNull())
								param.Add(new Parametar("@EPO_UslugaPovratnica", SqlDbType.Bit, r.EPO_UslugaPovratnica));
							if (!r.IsEPO_UslugaOtkupninaNull())
								param.Add(new Parametar("@EPO_UslugaOtkupnina", SqlDbType.Bit, r.EPO_UslugaOtkupnina));
							if (!r.IsEPO_UslugaCargoNull())
								param.Add(new Parametar("@EPO_UslugaCargo", SqlDbType.Bit, r.EPO_UslugaCargo));
							if (!r.IsEPO_UslugaCarinaNull())
								param.Add(new Parametar("@EPO_UslugaCarina", SqlDbType.Bit, r.EPO_UslugaCarina));
							if (!r.IsEPO_PlatiteljNull())
								param.Add(new Parametar("@EPO_Platitelj", SqlDbType.Int, r.EPO_Platitelj));
							if (!r.IsEPO_PoljeKupcaANull())
								param.Add(new Parametar("@EPO_PoljeKupcaA", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaA));
							if (!r.IsEPO_PoljeKupcaBNull())
								param.Add(new Parametar("@EPO_PoljeKupcaB", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaB));
							if (!r.IsEPO_PoljeKupcaCNull())
								param.Add(new Parametar("@EPO_PoljeKupcaC", SqlDbType.NVarChar, 100, r.EPO_PoljeKupcaC));

							if (!Global.KoristiCompactBazu)
							{
								Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke", param, Global.DA.Conn);
								if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
									return false;
							}
							else
							{
								try
								{
									Global.CompactDA.IzmjenaExportPosiljke(r.EPO_Id, r.EPO_KontaktOsobaPrimatelja,
										r.EPO_FirmaPrimatelja, r.EPO_TelefonPrimatelja, r.EPO_PrimateljGradId,
										r.EPO_PrimateljAdresa, r.EPO_Vrijednost, r.EPO_Otkupnina, r.EPO_Napomena,
										r.EPO_UslugaDDD, r.EPO_UslugaVDD, r.EPO_UslugaFC, r.EPO_UslugaSubota,
										r.EPO_UslugaPovratnica, r.EPO_UslugaOtkupnina, r.EPO_UslugaCargo,
										r.EPO_UslugaCarina, r.EPO_Platitelj, r.EPO_PoljeKupcaA, r.EPO_PoljeKupcaB,
										r.EPO_PoljeKupcaC);
								}
								catch (Exception exc)
								{
									MessageBox.Show(exc.Message);
									return false;
								}
							}

							if (!SpremiPakete(r.EPO_Id, r.EPO_BrojPaketa, true))
								return false;

							param.Clear();
							param.Add(new Parametar("@EPO_Id", SqlDbType.Int, r.EPO_Id));

							if (!Global.KoristiCompactBazu)
							{
								Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke_AzurirajBrojPaketa", param, Global.DA.Conn);
								if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
									return false;
							}
							else
							{
								try
								{
									Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(r.EPO_Id);
								}
								catch (Exception exc)
								{
									MessageBox.Show(exc.Message);
								}
							}

							r.AcceptChanges();

						}
					}
				}
 
				MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
				Cursor.Current = Cursors.Default;
				return true;
			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}
		}

		/// <summary>
		/// Writes a plain-text request for more barcodes and returns its path, or an empty string
		/// if that fails. Here the folder and file name are joined by plain concatenation, unlike
		/// the day-end export, which uses Path.Combine.
		/// </summary>
		private static string GenerirajZahtjevZaBarkodove()
		{
			try 
			{
				DateTime dateExport = DateTime.Now;
			
				if (!Directory.Exists(Global.FolderExportFiles))
					Directory.CreateDirectory(Global.FolderExportFiles);

				string exportFileName = Global.FolderExportFiles + Global.ZahtjevFileName + "_" + Global.CECODENarucitelja + "_" + dateExport.ToString("yyMMdd_HHmmss") + Global.ZahtjevFileExtension;
			
				StreamWriter sWriter = new StreamWriter(exportFileName);

				try
				{
					sWriter.WriteLine("Zahtjev za dodjelom barkodova");
					sWriter.WriteLine();
					sWriter.WriteLine("CECODE:  " + Global.CECODENarucitelja); 
					sWriter.WriteLine("Klijent: " + Global.KontaktOsobaNarucitelja); 
					sWriter.WriteLine("Telefon: " + Global.TelefonNarucitelja);
					sWriter.WriteLine();
					sWriter.WriteLine("Datum: " + dateExport.ToString("dd.MM.yyyy HH:mm:ss")); 
				}
				finally
				{
					if (sWriter != null)
						sWriter.Dispose();
				}

				return exportFileName;
			}
			catch(Exception exc)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}

			return "";

		}

		/// <summary>
		/// Reserves free barcodes for a consignment, one per package. For a new consignment it
		/// reserves "brojPaketa" barcodes. For an edit it reserves or releases only the difference
		/// from the number already assigned. If there are too few free barcodes, it writes a
		/// request file, shows a message and returns false without reserving anything.
		/// </summary>
		public static bool SpremiPakete(int idPosiljke, int brojPaketa, bool izmjenaPaketa)
		{
			try
			{
				// broji koliko paketa je za ovo CECODE slobodno
				BO.DSZaduzeniBarkodoviFENBENIX ds = new BO.DSZaduzeniBarkodoviFENBENIX();
				int countSlobodni = 0;

				if (!Global.KoristiCompactBazu)
				{
					DataSet dsCount = new DataSet();
					dsCount.Tables.Add();

					ArrayList param = new ArrayList();
					param.Add(new Parametar("@ZBA_CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));

					Global.DA.OdabirDataset(dsCount.Tables[0], "spce_OdabirZaduzeniBarkodovi_Count", param);
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return false;

					// The count query returns a single row. A null count is treated as zero free
					// barcodes.
					if (dsCount.Tables[0].Rows[0]["BrojSlobodnih"] != DBNull.Value)
						countSlobodni = int.Parse(dsCount.Tables[0].Rows[0]["BrojSlobodnih"].ToString());

					if (!izmjenaPaketa)
					{
						if (countSlobodni < brojPaketa)
						{
							string fileNameZadatak = GenerirajZahtjevZaBarkodove();
							MessageBox.Show(string.Format(Poruka.NedovoljnoBarkodova.text, fileNameZadatak), Poruka.NedovoljnoBarkodova.caption, Poruka.NedovoljnoBarkodova.buttons, Poruka.NedovoljnoBarkodova.icon);
							return false;
						}
						for (int i = 0; i < brojPaketa; i++)
						{
							param.Clear();
							param.Add(new Parametar("@ZBA_IdExportPosiljke", SqlDbType.Int, idPosiljke));
							param.Add(new Parametar("@ZBA_CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
							Global.DA.IzmjenaDataset("spce_IzmjenaZaduzeniBarkodovi", param, Global.DA.Conn);
							if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
								return false;
						}
					}
					else
					{
						// provjeri koliko je bilo paketa za tu posiljku i smanji/povecaj za razliku
						ds.Tabela.Clear();
						int postojeciPaketa = 0;

						param.Clear();
						param.Add(new Parametar("@ZBA_IdExportPosiljke", SqlDbType.Int, idPosiljke));
						Global.DA.OdabirDataset(ds.Tabela, "spce_OdabirZaduzeniBarkodovi_ZaPosiljku", param, Global.DA.Conn);

						if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
							return false;
						DataRow[] rows = ds.Tabela.Select("ZBA_IdExportPosiljke = " + idPosiljke.ToString());
						if (rows.Length != 0)
							postojeciPaketa = rows.Length;
						// Example: the consignment had 3 packages and now has 5, so razlika is 2
						// and two more barcodes are reserved. If it drops from 3 to 1, razlika is
						// -2 and the last two assigned rows are released.
						int razlika = brojPaketa - postojeciPaketa;

						if (razlika > 0)
						{
							if (countSlobodni < razlika)
							{
								string fileNameZadatak = GenerirajZahtjevZaBarkodove();
								MessageBox.Show(string.Format(Poruka.NedovoljnoBarkodova.text, fileNameZadatak), Poruka.NedovoljnoBarkodova.caption, Poruka.NedovoljnoBarkodova.buttons, Poruka.NedovoljnoBarkodova.icon);
								return false;
							}
							for (int i = 0; i < razlika; i++)
							{
								param.Clear();
								param.Add(new Parametar("@ZBA_IdExportPosiljke", SqlDbType.Int, idPosiljke));
								param.Add(new Parametar("@ZBA_CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
								Global.DA.IzmjenaDataset("spce_IzmjenaZaduzeniBarkodovi", param, Global.DA.Conn);
								if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
									return false;
							}
						}
						else if (razlika < 0)
						{
							// ponisti dodijeljene paketa u negativnoj razlici
							int i = rows.Length - 1;
							for (int j = razlika; j < 0; j++)
							{
								BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow r = (BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow)rows[i];
								param.Clear();
								param.Add(new Parametar("@ZBA_Id", SqlDbType.Int, r.ZBA_Id));
								Global.DA.IzmjenaDataset("spce_PonistiZaduzeneBarkodove", param, Global.DA.Conn);
								if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
									return false;
								i--;
							}
						}
					}
				}
				else
				{
					DataRow[] rowsC;

					try
					{
						Global.CompactDA.OdabirZaduzeniBarkodovi(ds.Tabela, Global.CECODENarucitelja);

						// On the compact database a barcode counts as free when it is assigned to
						// no consignment and has no release time.
						rowsC = ds.Tabela.Select("ZBA_IdExportPosiljke IS NULL AND ZBA_VrijemeRazduzenja IS NULL");


						if (!izmjenaPaketa)
						{
							if (rowsC.Length < brojPaketa)
							{
								string fileNameZadatak = GenerirajZahtjevZaBarkodove();
								MessageBox.Show(string.Format(Poruka.NedovoljnoBarkodova.text, fileNameZadatak), Poruka.NedovoljnoBarkodova.caption, Poruka.NedovoljnoBarkodova.buttons, Poruka.NedovoljnoBarkodova.icon);
								return false;
							}
							for (int i = 0; i < brojPaketa; i++)
							{
								Global.CompactDA.IzmjenaZaduzeniBarkodovi(idPosiljke, Global.CECODENarucitelja);
							}
						}
						else
						{
							// provjeri koliko je bilo paketa za tu posiljku i smanji/povecaj za razliku
							int postojeciPaketa = 0;

							DataRow[] rows = ds.Tabela.Select("ZBA_IdExportPosiljke = " + idPosiljke.ToString());
							if (rows.Length != 0)
								postojeciPaketa = rows.Length;
							int razlika = brojPaketa - postojeciPaketa;

							if (razlika > 0)
							{
								if (rowsC.Length < razlika)
								{
									string fileNameZadatak = GenerirajZahtjevZaBarkodove();
									MessageBox.Show(string.Format(Poruka.NedovoljnoBarkodova.text, fileNameZadatak), Poruka.NedovoljnoBarkodova.caption, Poruka.NedovoljnoBarkodova.buttons, Poruka.NedovoljnoBarkodova.icon);
									return false;
								}
								for (int i = 0; i < razlika; i++)
								{
									Global.CompactDA.IzmjenaZaduzeniBarkodovi(idPosiljke, Global.CECODENarucitelja);
								}
							}
							else if (razlika < 0)
							{
								// ponisti dodijeljene paketa u negativnoj razlici
								int i = rows.Length - 1;
								for (int j = razlika; j < 0; j++)
								{
									BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow r = (BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow)rows[i];
									Global.CompactDA.PonistiZaduzeneBarkodove(r.ZBA_Id);
									i--;
								}
							}
						}
						return true;
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
						return false;
					}
				}

				return true;
			}
			catch(Exception exc)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
				return false;
			}

		}

		/// <summary>
		/// Checks the fields that must be filled in before saving. It shows a message for the first
		/// one that is missing and returns false. A collect-on-delivery amount above zero requires
		/// the collect-on-delivery service to be enabled.
		/// </summary>
		private bool ProvjeriNuznePodatke(BO.DSExportPosiljke.TabelaRow rowExportPosiljke)
		{
			if (rowExportPosiljke.IsEPO_KontaktOsobaPrimateljaNull() || (!rowExportPosiljke.IsEPO_KontaktOsobaPrimateljaNull() && rowExportPosiljke.EPO_KontaktOsobaPrimatelja == ""))
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Kontakt osoba", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				return false;
			}
			
			if (rowExportPosiljke.IsEPO_PrimateljGradIdNull())
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Grad", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				return false;
			}
			
			if (rowExportPosiljke.IsEPO_PrimateljAdresaNull())
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Adresa", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				return false;
			}
			
			if (!rowExportPosiljke.IsEPO_OtkupninaNull() && rowExportPosiljke.EPO_Otkupnina > 0 && !rowExportPosiljke.IsEPO_UslugaOtkupninaNull() && !rowExportPosiljke.EPO_UslugaOtkupnina)
			{
				MessageBox.Show(Poruka.OtkupninaBezFlaga.text, Poruka.OtkupninaBezFlaga.caption, Poruka.OtkupninaBezFlaga.buttons, Poruka.OtkupninaBezFlaga.icon);
				return false;
			}
			
			if (rowExportPosiljke.IsEPO_BrojPaketaNull() || rowExportPosiljke.EPO_BrojPaketa == 0)
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Broj paketa", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				return false;
			}
			
			if (rowExportPosiljke.IsEPO_PlatiteljNull())
			{
				MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Platitelj", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Shows the pickup list in a preview window. The collect-on-delivery total and the
		/// return-receipt count are computed over distinct consignments, because the report data
		/// has one row per package.
		/// </summary>
		private void Ispis(bool zavrsiDan)
		{
			try
			{
				BO.DSReportListaPreuzimanjaFENBENIX ds = new BO.DSReportListaPreuzimanjaFENBENIX();
				ArrayList param = new ArrayList();
				param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
				if (!Global.KoristiCompactBazu)
				{
					Global.DA.OdabirDataset(ds.Tabela, "spce_ReportListaPreuzimanjaFENBENIX3", param, Global.DA.Conn);
					Cursor.Current = Cursors.Default;
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
						Global.CompactDA.ReportListaPreuzimanjaFENBENIX3(ds.Tabela, Global.CECODENarucitelja);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}
				}

				foreach (BO.DSReportListaPreuzimanjaFENBENIX.TabelaRow r in ds.Tabela)
				{
					if (!r.IsZBA_BarkodNull())
						r.BarkodPaketa = BarkodFormat.GetCode128A(r.ZBA_Barkod);
				}

				string[] columnOtkupninaPovratnica = { "EPO_Id", "EPO_Otkupnina", "EPO_UslugaPovratnica", "EPO_UslugaCargo" };
				// ToTable with distinct=true collapses the package rows of a consignment into a
				// single row. Without it, a consignment with 3 packages would add its collect
				// amount three times.
				DataTable dtP = ((DataTable)ds.Tabela).DefaultView.ToTable(true, columnOtkupninaPovratnica);
				object sumObj = dtP.Compute("SUM(EPO_Otkupnina)", "");
				object countObj = dtP.Compute("COUNT(EPO_Id)", "EPO_UslugaPovratnica = True");
				decimal sumOtkupnina = 0;
				if (sumObj != null && sumObj != System.DBNull.Value)
					sumOtkupnina = decimal.Parse(sumObj.ToString());
				int countPovratnica = 0;
				if (countObj != null && countObj != System.DBNull.Value)
					countPovratnica = int.Parse(countObj.ToString());

				ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2 report = new ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2();
				report.SetDataSource(ds);

				DateTime nadatum = new DateTime();
				nadatum = DateTime.Now;

				report.SetParameterValue("PosiljateljNaziv", "(" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja);
				report.SetParameterValue("SumaOtkupnina", sumOtkupnina);
				report.SetParameterValue("BrojSPovratnicom", countPovratnica);
				report.SetParameterValue("NaDatum", nadatum);
				report.SetParameterValue("VerzijaAplikacije", "v" + Application.ProductVersion);


				frmPrintPreview printPreview = new frmPrintPreview(report);

				// forma se prikazuje i u taskbaru
				printPreview.ShowInTaskbar =true;
				printPreview.ShowDialog();
				printPreview.Dispose();


			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// Same report as Ispis, but for a list that was already exported. The date shown is the
		/// export date of the first row (now, for the active list), so the dataset must contain at
		/// least one row.
		/// </summary>
		internal static void IspisDistributivneListeNaDatum(BO.DSReportListaPreuzimanjaFENBENIX ds)
		{
			try
			{
				BO.DSReportListaPreuzimanjaFENBENIX dsP = new BO.DSReportListaPreuzimanjaFENBENIX();
				// The rows of the caller's dataset are used directly, so the barcode field is
				// filled in on that same dataset.
				dsP = ds;
				foreach (BO.DSReportListaPreuzimanjaFENBENIX.TabelaRow r in dsP.Tabela)
				{
					if (!r.IsZBA_BarkodNull())
						r.BarkodPaketa = BarkodFormat.GetCode128A(r.ZBA_Barkod);
				}

				string[] columnOtkupninaPovratnica = { "EPO_Id", "EPO_Otkupnina", "EPO_UslugaPovratnica", "EPO_UslugaCargo" };
				DataTable dtP = ((DataTable)ds.Tabela).DefaultView.ToTable(true, columnOtkupninaPovratnica);
				object sumObj = dtP.Compute("SUM(EPO_Otkupnina)", "");
				object countObj = dtP.Compute("COUNT(EPO_Id)", "EPO_UslugaPovratnica = True");
				decimal sumOtkupnina = 0;
				if (sumObj != null && sumObj != System.DBNull.Value)
					sumOtkupnina = decimal.Parse(sumObj.ToString());
				int countPovratnica = 0;
				if (countObj != null && countObj != System.DBNull.Value)
					countPovratnica = int.Parse(countObj.ToString());

				ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2 report = new ZaldeRen.Reports.crListaPreuzimanjaFENBENIX2();
				report.SetDataSource(dsP);

				BO.DSReportListaPreuzimanjaFENBENIX.TabelaRow prviRedak = (BO.DSReportListaPreuzimanjaFENBENIX.TabelaRow)ds.Tabela.Rows[0];
				DateTime nadatum = prviRedak.IsEPO_DatumExportaNull() ? DateTime.Now : prviRedak.EPO_DatumExporta;

				report.SetParameterValue("PosiljateljNaziv", "(" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja);
				report.SetParameterValue("SumaOtkupnina", sumOtkupnina);
				report.SetParameterValue("BrojSPovratnicom", countPovratnica);
				report.SetParameterValue("NaDatum", nadatum);
				report.SetParameterValue("VerzijaAplikacije", "v" + Application.ProductVersion);

				frmPrintPreview printPreview = new frmPrintPreview(report);
				printPreview.ShowDialog();
				printPreview.Dispose();
			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// Prints every label the label query returns, then stamps those consignments with one
		/// shared print time. "zavrsetakDana" hides the "nothing to print" message and asks for
		/// confirmation first, because the day-end run calls this.
		/// </summary>
		private void IspisNaljepnica(bool zavrsetakDana)
		{
			try
			{
				BO.DSReportNaljepnicePaketa ds = new BO.DSReportNaljepnicePaketa();

				if (!Global.KoristiCompactBazu)
				{
					ArrayList param = new ArrayList();
					param.Add(new Parametar("@CECODE", SqlDbType.VarChar, 10, Global.CECODENarucitelja));

					Global.DA.OdabirDataset(ds.Tabela, "spce_ReportNaljepnicePaketa", param);
					Cursor.Current = Cursors.Default;
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
						Global.CompactDA.ReportNaljepnicePaketa(ds.Tabela, Global.CECODENarucitelja);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}

				}

				DodajGradUsluga(ds);

				foreach(BO.DSReportNaljepnicePaketa.TabelaRow r in ds.Tabela)
				{
					if (!r.IsZBA_BarkodNull())
						r.BarkodPaketa = BarkodFormat.GetCode128A(r.ZBA_Barkod);
					if (!r.IsCGR_HPBrojNull())
						r.BarkodHPBroj = BarkodFormat.GetCode128A(r.CGR_HPBroj);
					if (!r.IsZBA_BarkodNull() && !r.IsGradUslugaNull())
						r.BarkodDugi = BarkodFormat.GetCode128A(r.ZBA_Barkod + r.GradUsluga);
				}

				if (ds.Tabela.Rows.Count == 0)
				{
					if (!zavrsetakDana)
						MessageBox.Show(Poruka.NemaNaljepnicaZaIspis.text, Poruka.NemaNaljepnicaZaIspis.caption, Poruka.NemaNaljepnicaZaIspis.buttons, Poruka.NemaNaljepnicaZaIspis.icon);
					return;
				}

				if (zavrsetakDana)
				{
					if (MessageBox.Show(Poruka.PostojeNeispisaneNaljepnice.text, Poruka.PostojeNeispisaneNaljepnice.caption, Poruka.PostojeNeispisaneNaljepnice.buttons, Poruka.PostojeNeispisaneNaljepnice.icon) == DialogResult.No)
						return;
				}

				if (Global.KoristiPrinterZaNaljepnice)
				{
					ZaldeRen.Reports.crNaljepnicePaketa_Zebra4 report = new ZaldeRen.Reports.crNaljepnicePaketa_Zebra4();
					report.SetDataSource(ds);

					report.SetParameterValue("PosiljateljNaziv", Global.KontaktOsobaNarucitelja);
					report.SetParameterValue("PosiljateljAdresa", Global.NaruciteljAdresa);
					report.SetParameterValue("PosiljateljHPBroj", Global.NaruciteljGradHPBroj);
					report.SetParameterValue("PosiljateljTelefon", Global.TelefonNarucitelja);
					report.SetParameterValue("PosiljateljMjesto", Global.NaruciteljGradNaziv);

					Global.PodesiPrinterZaNaljepnice(report, Global.PrinterZaNaljepnice);
					report.PrintToPrinter(1, true, 0, 0);
				}
				else
				{
					MessageBox.Show(Poruka.UmetniteNaljepnice.text, Poruka.UmetniteNaljepnice.caption, Poruka.UmetniteNaljepnice.buttons, Poruka.UmetniteNaljepnice.icon);
					BO.DSReportNaljepnicePaketa dsIspis = NaljepniceOdPozicije(ds);
					if (dsIspis == null)
						return;
				
					ZaldeRen.Reports.crNaljepnicePaketa4 report = new ZaldeRen.Reports.crNaljepnicePaketa4();
					report.SetDataSource(dsIspis);

					report.SetParameterValue("PosiljateljNaziv", Global.KontaktOsobaNarucitelja);
					report.SetParameterValue("PosiljateljAdresa", Global.NaruciteljAdresa);
					report.SetParameterValue("PosiljateljHPBroj", Global.NaruciteljGradHPBroj);
					report.SetParameterValue("PosiljateljTelefon", Global.TelefonNarucitelja);
					report.SetParameterValue("PosiljateljMjesto", Global.NaruciteljGradNaziv);

					report.PrintToPrinter(1, true, 0, 0);
				}

				// Each printed consignment gets the same timestamp. Once a print date is set, the
				// consignment can no longer be deleted or edited from this list.
				DateTime iPrintanja = DateTime.Now;
				foreach (BO.DSReportNaljepnicePaketa.TabelaRow r in ds.Tabela)
				{
					ArrayList param = new ArrayList();
					param.Add(new Parametar("@EPO_Id", SqlDbType.Int, r.EPO_Id));
					param.Add(new Parametar("@EPO_DatumPrintanja", SqlDbType.DateTime, iPrintanja));
					if (!Global.KoristiCompactBazu)
					{
						Global.DA.OdabirDataset(ds.Tabela, "spce_IzmjenaExportPosiljka_DatumPrintanja", param, Global.DA.Conn);
						if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
							return;
					}
					else
					{
						try
						{
							Global.CompactDA.IzmjenaExportPosiljka_DatumPrintanja(r.EPO_Id, iPrintanja);
						}
						catch (Exception exc)
						{
							MessageBox.Show(exc.Message);
						}
					}

					// The local row is updated as well, but PopuniGrid reloads everything from the
					// database straight afterwards.
					r.EPO_DatumPrintanja = iPrintanja;
				}

				PopuniGrid();
			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		// doda u ds reporta kombinaciju grad HP usluga (8 bitova) za potrebe sorta ispisa naljepnica.
		public static void DodajGradUsluga(BO.DSReportNaljepnicePaketa dsReportNaljepnicePaketa)
		{
			int usluga = 0;

			foreach(BO.DSReportNaljepnicePaketa.TabelaRow r in dsReportNaljepnicePaketa.Tabela)
			{
				usluga = 0;

				if (!r.IsEPO_UslugaDDDNull() && r.EPO_UslugaDDD)
					usluga += 1;
				if (!r.IsEPO_UslugaVDDNull() && r.EPO_UslugaVDD)
					usluga += 2;
				if (!r.IsEPO_UslugaFCNull() && r.EPO_UslugaFC)
					usluga += 4; 
				if (!r.IsEPO_UslugaSubotaNull() && r.EPO_UslugaSubota)
					usluga += 8; 
				if (!r.IsEPO_UslugaPovratnicaNull() && r.EPO_UslugaPovratnica)
					usluga += 16; 
				if (!r.IsEPO_UslugaOtkupninaNull() && r.EPO_UslugaOtkupnina)
					usluga += 32; 
				if (!r.IsEPO_UslugaCargoNull() && r.EPO_UslugaCargo)
					usluga += 64; 
				if (!r.IsEPO_UslugaCarinaNull() && r.EPO_UslugaCarina)
					usluga += 128; 

				r.GradUsluga = r.CGR_Id.ToString("00000") + usluga.ToString("000");
			}
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Stores where the mouse went down. The double-click handler uses this to open the edit
		/// form only when the row header was clicked.
		/// </summary>
		private void grdGrid_MouseDown(object sender, MouseEventArgs e)
		{
			System.Windows.Forms.DataGrid.HitTestInfo hti = grdGrid.HitTest(new Point(e.X, e.Y));

			// click na row-header
			if (hti.Type == System.Windows.Forms.DataGrid.HitTestType.RowHeader)
			{
				this._selektiraniRedak = hti.Row;
				this._selektiraniStupac = -1;
			}
			else if (hti.Type == System.Windows.Forms.DataGrid.HitTestType.Cell)
			{
				this._selektiraniRedak = hti.Row;
				this._selektiraniStupac = hti.Column;
			}
			else 
			{
				this._selektiraniRedak = -1;
				this._selektiraniStupac = -1;
			}
		}

		private void grdGrid_DoubleClick(object sender, System.EventArgs e)
		{
			//RowHeader
			if (this._selektiraniRedak > -1 && this._selektiraniStupac == -1 && this._rowExportPosiljke.IsEPO_DatumPrintanjaNull() && this._rowExportPosiljke.IsEPO_DatumExportaNull() )
			{
				frmUnosPosiljke frm = new frmUnosPosiljke(this._dsGradovi, this._dsDopustenaKombinacijaUsluga, _rowExportPosiljke);

				frm.ShowDialog();
				if (frm.Success)
				{
					this._rowExportPosiljke = frm.RowExportPosiljkeNew;
					PopuniGrid();
				}
				frm.Dispose();
			}
		}

		private void ColKontaktOsobaPrimatelja_TextChanged(object sender, System.EventArgs e)
		{
			TextBox c = (TextBox) sender;

			// Typing a single space into the contact field opens the address book picker, when
			// address book storage is turned on.
			if (Global.PamtiAdresar && c.Text == " ")
			{
				this.OtvoriOdabirAdresar();
				if (this._rowExportPosiljke != null && !this._rowExportPosiljke.IsEPO_KontaktOsobaPrimateljaNull())
					c.Text = this._rowExportPosiljke.EPO_KontaktOsobaPrimatelja;
			}
		}

		private void OtvoriOdabirAdresar()
		{
			if (this._rowExportPosiljke != null)
			{
				frmOdabirAdresar2 frm = new frmOdabirAdresar2();
				frm.ShowDialog();

				if (frm.Success)
				{
					BO.DSAdresar.TabelaRow rowSelektiraniAdresar = frm.SelektiraniAdresar;
					if (rowSelektiraniAdresar != null)
					{
						if (!rowSelektiraniAdresar.IsADR_KontaktOsobaPrimateljaNull())
							_rowExportPosiljke.EPO_KontaktOsobaPrimatelja = rowSelektiraniAdresar.ADR_KontaktOsobaPrimatelja;
						if (!rowSelektiraniAdresar.IsADR_TelefonPrimateljaNull())
							_rowExportPosiljke.EPO_TelefonPrimatelja = rowSelektiraniAdresar.ADR_TelefonPrimatelja;
						if (!rowSelektiraniAdresar.IsADR_PrimateljGradIdNull())
							_rowExportPosiljke.EPO_PrimateljGradId = rowSelektiraniAdresar.ADR_PrimateljGradId;
						if (!rowSelektiraniAdresar.IsGradNull())
							_rowExportPosiljke.Grad = rowSelektiraniAdresar.Grad;
						if (!rowSelektiraniAdresar.IsADR_PrimateljAdresaNull())
							_rowExportPosiljke.EPO_PrimateljAdresa = rowSelektiraniAdresar.ADR_PrimateljAdresa;
					}
				}
				frm.Dispose();
			}
		}

		private void ColBrojPaketa_DoubleClick(object sender, System.EventArgs e)
		{
			if (this._rowExportPosiljke != null && !this._rowExportPosiljke.IsEPO_IdNull())
			{
				frmListaPaketa frm = new frmListaPaketa(this._rowExportPosiljke.EPO_Id, true);
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		private void ColPrimateljGrad_DoubleClick(object sender, System.EventArgs e)
		{
			OtvoriOdabirGrada();
		}

		private void OtvoriOdabirGrada()
		{
			if (this._rowExportPosiljke != null)
			{
				frmOdabirGrad frm = new frmOdabirGrad(_dsGradovi);
				frm.ShowDialog();

				if (frm.Success)
				{
					BO.DSGradovi2.TabelaRow rowGrad = frm.SelektiraniGrad;
					if (rowGrad != null)
					{
						if (!rowGrad.IsCGR_IdNull())
							this._rowExportPosiljke.EPO_PrimateljGradId = rowGrad.CGR_Id;
						if (!rowGrad.IsCGR_HPBrojNull() && !rowGrad.IsGradNull())
							this._rowExportPosiljke.Grad = rowGrad.Grad;
					}
					else
					{
						this._rowExportPosiljke.SetEPO_PrimateljGradIdNull();
						this._rowExportPosiljke.SetGradNull();
					}
				}
				frm.Dispose();
			}
		}

		private void ColPlatitelj_DoubleClick(object sender, System.EventArgs e)
		{
			OtvoriOdabirPlatitelja();
		}

		private void OtvoriOdabirPlatitelja()
		{
			if (this._rowExportPosiljke != null)
			{
				frmOdabirPlatitelj frm = new frmOdabirPlatitelj();
				frm.ShowDialog();

				if (frm.Success)
				{
					this._rowExportPosiljke.EPO_Platitelj = frm.Platitelj;
					this._rowExportPosiljke.Platitelj = frm.PlatiteljText;
				}
				frm.Dispose();
			}
		}

		private void chkOznaciSve_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkOznaciSve.Checked)
				SelektirajSveRetke();
			else
				DeSelektirajSveRetke();
		}

		private void SelektirajSveRetke()
		{
			for(int i = 0; i < this._dsExportPosiljke.Tabela.DefaultView.Count; i++)
				grdGrid.Select(i);
		}

		private void DeSelektirajSveRetke()
		{
			for(int i = 0; i < this._dsExportPosiljke.Tabela.DefaultView.Count; i++)
				grdGrid.UnSelect(i);
		}

		private void btnNovaPosiljka_Click(object sender, System.EventArgs e)
		{
			frmUnosPosiljke frm = new frmUnosPosiljke(_dsGradovi, _dsDopustenaKombinacijaUsluga);
			frm.PosiljkaUnesena += new EventHandler(frmUnosPosiljke_PosiljkaUnesena);
			frm.ShowDialog();
			frm.PosiljkaUnesena -= new EventHandler(frmUnosPosiljke_PosiljkaUnesena);
			frm.Dispose();

			PopuniGrid();
		}

		private void frmUnosPosiljke_PosiljkaUnesena(object sender, System.EventArgs e)
		{
			PopuniGrid();
		}

		private void btnExportDistribucijskeListe_Click(object sender, System.EventArgs e)
		{
			frmDistributivnaListaOdabirDatuma frm = new frmDistributivnaListaOdabirDatuma();
			frm.ShowDialog();
			frm.Dispose();

			if (frm.Success)
			{
				BO.DSReportListaPreuzimanjaFENBENIX ds = new BO.DSReportListaPreuzimanjaFENBENIX();

				if (!Global.KoristiCompactBazu)
				{
					ArrayList param = new ArrayList();
					param.Add(new Parametar("@DatumExporta", SqlDbType.DateTime, frm.SelektiraniRedak.Datum));
					param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
					Global.DA.OdabirDataset(ds.Tabela, "spce_OdabirDistributivnaListaExport", param, Global.DA.Conn);
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
						Global.CompactDA.OdabirDistributivnaListaExport(ds.Tabela, frm.SelektiraniRedak.Datum, Global.CECODENarucitelja);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}
				}

				if (frm.radSpremanjeIzvjestaja.Checked)
				{
					if (!Directory.Exists(Global.FolderExportFiles))
						Directory.CreateDirectory(Global.FolderExportFiles);

					SaveFileDialog fileDialog = new SaveFileDialog();
					fileDialog.DefaultExt = "CSV";
					fileDialog.Filter = "(*.CSV)|*.CSV";
					fileDialog.AddExtension = true;
					fileDialog.RestoreDirectory = true;
					fileDialog.Title = "Gdje želite spremiti datoteku?";

					fileDialog.InitialDirectory = Global.FolderExportFiles;
					// The suggested file name uses the date of the chosen list, not the current
					// time.
					fileDialog.FileName = Global.ExportFileName + "_" + frm.SelektiraniRedak.Datum.ToString("yyMMdd_HHmmss") + ".CSV";

					if (fileDialog.ShowDialog() == DialogResult.OK)
					{
						Cursor.Current = Cursors.WaitCursor;
						// snimanje
						StreamWriter sWriter = null;
						sWriter = new StreamWriter(fileDialog.FileName, false, System.Text.Encoding.UTF8);

						try
						{
							// Datum
							string s = string.Empty;
							s = "Datum: " + frm.SelektiraniRedak.Datum.ToString("dd.MM.yyyy HH:mm.ss");
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();
							sWriter.WriteLine();

							// Pošiljatelj
							s = "Pošiljke preuzete od klijenta: (" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja;
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();
							sWriter.WriteLine();

							// header
							s = "Firma";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Kontakt osoba";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Telefon";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Adresa";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Poštanski broj";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Grad";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Usluge";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Polje kupca A";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Polje kupca B";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Polje kupca C";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Barkod";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							s = "Težina paketa";
							s += ";";
							sWriter.Write(s);
							s = string.Empty;

							sWriter.WriteLine();

							// data
							foreach(BO.DSReportListaPreuzimanjaFENBENIX.TabelaRow r in ds.Tabela)
							{
								s = r.EPO_FirmaPrimatelja;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.EPO_KontaktOsobaPrimatelja;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.EPO_TelefonPrimatelja;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.EPO_PrimateljAdresa;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.CGR_HPBroj;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.CGR_Naziv;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = string.Empty;
								if (r.EPO_UslugaPovratnica)
									s += "POVRATNICA ";
								if (r.EPO_UslugaCargo)
									s += "CARGO";
								s += ";";
								sWriter.Write(s);
								s = string.Empty;


								s = r.EPO_PoljeKupcaA;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.EPO_PoljeKupcaB;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.EPO_PoljeKupcaC;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								s = r.ZBA_Barkod;
								s += ";";
								sWriter.Write(s);
								s = string.Empty;
						
								s = string.Empty;
								if (!r.IsZBA_TezinaNull())
								{
									decimal zbaT = r.ZBA_Tezina;
									s = zbaT.ToString("0.000");
								}
								s += ";";
								sWriter.Write(s);
								s = string.Empty;

								sWriter.WriteLine();
							}

							// footer
							sWriter.WriteLine();

							string[] columnPovratnica = { "EPO_Id", "EPO_UslugaPovratnica", "EPO_UslugaCargo" };
							DataTable dtP = ((DataTable)ds.Tabela).DefaultView.ToTable(true, columnPovratnica);
							object countPObj = dtP.Compute("COUNT(EPO_Id)", "EPO_UslugaPovratnica = True");
							object countCObj = dtP.Compute("COUNT(EPO_Id)", "EPO_UslugaCargo = True");
							object countUObj = dtP.Compute("COUNT(EPO_Id)", "");
							// Counts over the full table with one row per package, so this is the
							// number of non-cargo packages. The counts above use the distinct
							// consignment table instead, so they count orders.
							object countPakObj = ((DataTable)ds.Tabela).Compute("COUNT(EPO_Id)", "EPO_UslugaCargo = False");

							int countPovratnica = 0;
							if (countPObj != null && countPObj != System.DBNull.Value)
								countPovratnica = int.Parse(countPObj.ToString());
							int countCago = 0;
							if (countCObj != null && countCObj != System.DBNull.Value)
								countCago = int.Parse(countCObj.ToString());
							int countNaKlijenta = 0;
							if (countUObj != null && countUObj != System.DBNull.Value)
								countNaKlijenta = int.Parse(countUObj.ToString());
							int countPak = 0;
							if (countPakObj != null && countPakObj != System.DBNull.Value)
								countPak = int.Parse(countPakObj.ToString());


							s = "Broj narudžbi: " + countNaKlijenta.ToString();
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();

							s = "Broj paketa: " + countPak.ToString();
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();

							s = "Br. cargo dokumenta: " + countCago.ToString();
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();

							s = "Br. povrat dokumenta: " + countPovratnica.ToString();
							sWriter.Write(s);
							s = string.Empty;
							sWriter.WriteLine();
						}
						finally
						{
							if (sWriter != null)
								sWriter.Dispose();
						}

						Cursor.Current = Cursors.Default;
						MessageBox.Show(string.Format(Poruka.PodaciExportirani.text, fileDialog.FileName), Poruka.PodaciExportirani.caption, Poruka.PodaciExportirani.buttons, Poruka.PodaciExportirani.icon);
						System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(fileDialog.FileName));
					}
				}
				else if (frm.radPregled.Checked)
				{
					IspisDistributivneListeNaDatum(ds);
				}
			}
		}

		/// <summary>
		/// Asks on which of the sheet's four labels the print starts. The report gets a copy of ds
		/// with an empty row for each place before it, so those places stay blank and the print
		/// dates are set on the real rows alone. Null when the user cancels.
		/// </summary>
		private BO.DSReportNaljepnicePaketa NaljepniceOdPozicije(BO.DSReportNaljepnicePaketa ds)
		{
			frmRazmjestajNaPapiru frm = new frmRazmjestajNaPapiru();
			frm.ShowDialog();
			BO.DSReportNaljepnicePaketa dsIspis = null;
			if (frm.Success)
			{
				dsIspis = (BO.DSReportNaljepnicePaketa) ds.Copy();
				for (int i = 1; i < frm.Pozicija; i++)
					dsIspis.Tabela.Rows.InsertAt(dsIspis.Tabela.NewRow(), 0);
			}
			frm.Dispose();
			return dsIspis;
		}

		/// <summary>
		/// Print selected records
		/// </summary>
		private void btnPrintajSelektirane_Click(object sender, System.EventArgs e)
		{
			//http://support.microsoft.com/kb/307484
			//http://www.codeproject.com/KB/database/DataGrid_Selection_SP.aspx
			CurrencyManager cmP1 = (CurrencyManager)this.BindingContext[grdGrid.DataSource, grdGrid.DataMember];
			DataView dvP1 = (DataView)cmP1.List;

			// Builds a WHERE clause from the selected rows. Example: rows with ids 5 and 9 give "
			// WHERE  EPO_Id = 5 OR  EPO_Id = 9". A length of 7 means nothing was appended, because
			// " WHERE " is 7 characters long.
			string whereUvjeti = " WHERE ";
			for (int i = 0; i < dvP1.Count; i++)
			{
				if (grdGrid.IsSelected(i))
				{
					// The grid index is used on the same default view the grid is bound to, so the
					// visible row order and filter apply.
					BO.DSExportPosiljke.TabelaRow r = (BO.DSExportPosiljke.TabelaRow) this._dsExportPosiljke.Tabela.DefaultView[i].Row;
					whereUvjeti = whereUvjeti + " EPO_Id = " + r.EPO_Id.ToString() + " OR " ;
				}
			}

			if (whereUvjeti.Length == 7)
			{
				MessageBox.Show("Niste selektirali zapise.");
				return;
			}
			else
				whereUvjeti = whereUvjeti.Remove(whereUvjeti.Length - 4, 4); //makni zadnji OR

			try
			{
				BO.DSReportNaljepnicePaketa ds = new BO.DSReportNaljepnicePaketa();

				if (!Global.KoristiCompactBazu)
				{
					ArrayList param = new ArrayList();
					param.Add(new Parametar("@WhereUvjet", SqlDbType.NVarChar, 4000, whereUvjeti));
					Global.DA.OdabirDataset(ds.Tabela, "spce_ReportNaljepnicePaketaSelektirani", param);
					Cursor.Current = Cursors.Default;
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
						return;
				}
				else
				{
					try
					{
						Global.CompactDA.ReportNaljepnicePaketaSelektirani(ds.Tabela, whereUvjeti);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message);
					}
				}

				DodajGradUsluga(ds);

				foreach(BO.DSReportNaljepnicePaketa.TabelaRow r in ds.Tabela)
				{
					if (!r.IsZBA_BarkodNull())
						r.BarkodPaketa = BarkodFormat.GetCode128A(r.ZBA_Barkod);
					if (!r.IsCGR_HPBrojNull())
						r.BarkodHPBroj = BarkodFormat.GetCode128A(r.CGR_HPBroj);
					if (!r.IsZBA_BarkodNull() && !r.IsGradUslugaNull())
						r.BarkodDugi = BarkodFormat.GetCode128A(r.ZBA_Barkod + r.GradUsluga);
				}

				if (Global.KoristiPrinterZaNaljepnice)
				{
					ZaldeRen.Reports.crNaljepnicePaketa_Zebra4 report = new ZaldeRen.Reports.crNaljepnicePaketa_Zebra4();
					report.SetDataSource(ds);

					report.SetParameterValue("PosiljateljNaziv", Global.KontaktOsobaNarucitelja);
					report.SetParameterValue("PosiljateljAdresa", Global.NaruciteljAdresa);
					report.SetParameterValue("PosiljateljHPBroj", Global.NaruciteljGradHPBroj);
					report.SetParameterValue("PosiljateljTelefon", Global.TelefonNarucitelja);
					report.SetParameterValue("PosiljateljMjesto", Global.NaruciteljGradNaziv);

					Global.PodesiPrinterZaNaljepnice(report, Global.PrinterZaNaljepnice);
					report.PrintToPrinter(1, true, 0, 0);
				}
				else
				{
					MessageBox.Show(Poruka.UmetniteNaljepnice.text, Poruka.UmetniteNaljepnice.caption, Poruka.UmetniteNaljepnice.buttons, Poruka.UmetniteNaljepnice.icon);
					BO.DSReportNaljepnicePaketa dsIspis = NaljepniceOdPozicije(ds);
					if (dsIspis == null)
						return;
				
					ZaldeRen.Reports.crNaljepnicePaketa4 report = new ZaldeRen.Reports.crNaljepnicePaketa4();
					report.SetDataSource(dsIspis);

					report.SetParameterValue("PosiljateljNaziv", Global.KontaktOsobaNarucitelja);
					report.SetParameterValue("PosiljateljAdresa", Global.NaruciteljAdresa);
					report.SetParameterValue("PosiljateljHPBroj", Global.NaruciteljGradHPBroj);
					report.SetParameterValue("PosiljateljTelefon", Global.TelefonNarucitelja);
					report.SetParameterValue("PosiljateljMjesto", Global.NaruciteljGradNaziv);

					report.PrintToPrinter(1, true, 0, 0);
				}
			}
			catch(Exception exc)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Poruka.OpcaGreska.text + exc.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		#endregion

		#region Forma Load
		/// <summary>
		/// The button for reprinting selected labels is shown only when reprinting is enabled in
		/// the settings.
		/// </summary>
		private void frmListaPosiljki_Load(object sender, EventArgs e)
		{
			if(Global.PonovnoPrintanjeNaljepnica)
				this.btnPrintajSelektirane.Visible = true;
			else
				this.btnPrintajSelektirane.Visible = false;
		}
		#endregion
	}
}
