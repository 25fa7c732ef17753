using System;
using System.Windows.Forms;

namespace ZaldeRen
{
	public partial class frmImportPosiljka2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridView grdGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboEncoding;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKontaktOsoba;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAdresa;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMjesto;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPostanskiBroj;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTelefon;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFirmaPrimatelja;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBrojPaketa;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPoljeA;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPoljeB;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPoljeC;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPlatitelj;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIznosOtkupnine;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaVDD;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaFC;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaSubota;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaPovratnica;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaOtkupnina;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaCargo;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUslugaCarina;
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOdustani = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.grdGrid = new System.Windows.Forms.DataGridView();
			this.colKontaktOsoba = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAdresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMjesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPostanskiBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFirmaPrimatelja = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBrojPaketa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPoljeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPoljeB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPoljeC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPlatitelj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIznosOtkupnine = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaVDD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaSubota = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaPovratnica = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaOtkupnina = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUslugaCarina = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.btnOdustani.Location = new System.Drawing.Point(488, 528);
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
			this.btnOK.Location = new System.Drawing.Point(392, 528);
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
									this.colKontaktOsoba,
									this.colTelefon,
									this.colBrojPaketa,
									this.colPoljeA,
									this.colPoljeB,
									this.colPoljeC,
									this.colPlatitelj,
									this.colUslugaPovratnica,
									this.colUslugaCargo});
			this.grdGrid.Location = new System.Drawing.Point(16, 80);
			this.grdGrid.Name = "grdGrid";
			this.grdGrid.ReadOnly = true;
			this.grdGrid.RowHeadersVisible = false;
			this.grdGrid.Size = new System.Drawing.Size(928, 440);
			this.grdGrid.TabIndex = 3;
			this.grdGrid.TabStop = false;
			this.grdGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGrid_CellDoubleClick);
			// 
			// colKontaktOsoba
			// 
			this.colKontaktOsoba.DataPropertyName = "KontaktOsoba";
			this.colKontaktOsoba.HeaderText = "Kontakt osoba";
			this.colKontaktOsoba.Name = "colKontaktOsoba";
			this.colKontaktOsoba.ReadOnly = true;
			this.colKontaktOsoba.Width = 150;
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
			// colFirmaPrimatelja
			// 
			this.colFirmaPrimatelja.DataPropertyName = "FirmaPrimatelja";
			this.colFirmaPrimatelja.HeaderText = "Firma";
			this.colFirmaPrimatelja.Name = "colFirmaPrimatelja";
			this.colFirmaPrimatelja.ReadOnly = true;
			// 
			// colBrojPaketa
			// 
			this.colBrojPaketa.DataPropertyName = "BrojPaketa";
			this.colBrojPaketa.HeaderText = "Paketa";
			this.colBrojPaketa.Name = "colBrojPaketa";
			this.colBrojPaketa.ReadOnly = true;
			// 
			// colPoljeA
			// 
			this.colPoljeA.DataPropertyName = "PoljeA";
			this.colPoljeA.HeaderText = "Polje A";
			this.colPoljeA.Name = "colPoljeA";
			this.colPoljeA.ReadOnly = true;
			// 
			// colPoljeB
			// 
			this.colPoljeB.DataPropertyName = "PoljeB";
			this.colPoljeB.HeaderText = "Polje B";
			this.colPoljeB.Name = "colPoljeB";
			this.colPoljeB.ReadOnly = true;
			// 
			// colPoljeC
			// 
			this.colPoljeC.DataPropertyName = "PoljeC";
			this.colPoljeC.HeaderText = "Polje C";
			this.colPoljeC.Name = "colPoljeC";
			this.colPoljeC.ReadOnly = true;
			// 
			// colPlatitelj
			// 
			this.colPlatitelj.DataPropertyName = "Platitelj";
			this.colPlatitelj.HeaderText = "Platitelj";
			this.colPlatitelj.Name = "colPlatitelj";
			this.colPlatitelj.ReadOnly = true;
			// 
			// colIznosOtkupnine
			// 
			this.colIznosOtkupnine.DataPropertyName = "IznosOtkupnine";
			this.colIznosOtkupnine.HeaderText = "Iznos otk.";
			this.colIznosOtkupnine.Name = "colIznosOtkupnine";
			this.colIznosOtkupnine.ReadOnly = true;
			// 
			// colUslugaVDD
			// 
			this.colUslugaVDD.DataPropertyName = "VDD";
			this.colUslugaVDD.HeaderText = "VDD";
			this.colUslugaVDD.Name = "colUslugaVDD";
			this.colUslugaVDD.ReadOnly = true;
			// 
			// colUslugaFC
			// 
			this.colUslugaFC.DataPropertyName = "FC";
			this.colUslugaFC.HeaderText = "PP";
			this.colUslugaFC.Name = "colUslugaFC";
			this.colUslugaFC.ReadOnly = true;
			// 
			// colUslugaSubota
			// 
			this.colUslugaSubota.DataPropertyName = "Subota";
			this.colUslugaSubota.HeaderText = "Subota";
			this.colUslugaSubota.Name = "colUslugaSubota";
			this.colUslugaSubota.ReadOnly = true;
			// 
			// colUslugaPovratnica
			// 
			this.colUslugaPovratnica.DataPropertyName = "Povratnica";
			this.colUslugaPovratnica.HeaderText = "Povrat otpremnica";
			this.colUslugaPovratnica.Name = "colUslugaPovratnica";
			this.colUslugaPovratnica.ReadOnly = true;
			// 
			// colUslugaOtkupnina
			// 
			this.colUslugaOtkupnina.DataPropertyName = "Otkupnina";
			this.colUslugaOtkupnina.HeaderText = "Otkupnina";
			this.colUslugaOtkupnina.Name = "colUslugaOtkupnina";
			this.colUslugaOtkupnina.ReadOnly = true;
			// 
			// colUslugaCargo
			// 
			this.colUslugaCargo.DataPropertyName = "Cargo";
			this.colUslugaCargo.HeaderText = "Cargo";
			this.colUslugaCargo.Name = "colUslugaCargo";
			this.colUslugaCargo.ReadOnly = true;
			// 
			// colUslugaCarina
			// 
			this.colUslugaCarina.DataPropertyName = "Carina";
			this.colUslugaCarina.HeaderText = "Carina";
			this.colUslugaCarina.Name = "colUslugaCarina";
			this.colUslugaCarina.ReadOnly = true;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label4.Location = new System.Drawing.Point(16, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(448, 20);
			this.label4.TabIndex = 6;
			this.label4.Text = "1. Ako hrvatska slova (ć, š, ž, đ) nisu prepoznata - promijenite encoding:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmImportPosiljka2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(960, 560);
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
			this.Name = "frmImportPosiljka2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pregled preuzetih pošiljki";
			this.Load += new System.EventHandler(this.frmImportPosiljka2_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
