using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldeRen
{
    public class frmUnosPosiljke : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read by the caller after the form closes. Only the edit-mode save path sets it to true
        /// and cancelling sets it to false. New-mode saves leave it unchanged because the form
        /// stays open.
        /// </summary>
        public bool Success = false;

        /// <summary>
        /// The mode is chosen by which constructor runs: this stays null for a new shipment and
        /// holds the edited row otherwise. frmUnosPosiljke_Load, btnOK_Click and Spremi all branch
        /// on it.
        /// </summary>
        private BO.DSExportPosiljke.TabelaRow _rowExportPosiljke = null;

        /// <summary>
        /// Filled by btnOK_Click from row 0 of _dsExportPosiljke after an edit-mode save, so it
        /// holds the values as they were on the form, not a row read back from the database. Stays
        /// null in new mode and after cancelling.
        /// </summary>
        private BO.DSExportPosiljke.TabelaRow _rowExportPosiljkeNew = null;
        public BO.DSExportPosiljke.TabelaRow RowExportPosiljkeNew
        {
            get
            {
                return _rowExportPosiljkeNew;
            }
        }

        /// <summary>
        /// Town row whose CGR_Usluga flags decide which service checkboxes are enabled. The
        /// constructor, the town picker and the address book picker keep it in step with GradId,
        /// and OcistiFormu clears it to null.
        /// </summary>
        public BO.DSGradovi2.TabelaRow SelektiraniGrad = null;

        /// <summary>
        /// These initial instances are replaced by the data sets passed to the constructor, so the
        /// towns and the allowed combinations come from the caller.
        /// </summary>
        private BO.DSGradovi2 _dsGradovi = new BO.DSGradovi2();
        private BO.DSDopustenaKombinacijaUsluga _dsDopustenaKombinacijaUsluga = new BO.DSDopustenaKombinacijaUsluga();
        /// <summary>
        /// Holds at most the single row that Spremi rebuilds after an edit, from which
        /// RowExportPosiljkeNew is taken.
        /// </summary>
        private BO.DSExportPosiljke _dsExportPosiljke = new BO.DSExportPosiljke();
        /// <summary>
        /// Receives the barcodes assigned to the edited shipment. Only the first row's weight is
        /// used.
        /// </summary>
        private BO.DSZaduzeniBarkodoviFENBENIX _dsZaduzeniBarkodovi = new BO.DSZaduzeniBarkodoviFENBENIX();

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Id returned by the last insert in Spremi. OcistiFormu resets it to -1.
        /// </summary>
        private int _noviId = -1;
        /// <summary>
        /// A value of -1 means no town is chosen. ProvjeriNuzne refuses to save while it holds, and
        /// txtGrad_Enter opens the town picker.
        /// </summary>
        public int GradId = -1;
        public string GradNaziv = "";
        public string GradHPBroj = "";
        /// <summary>
        /// A value of -1 means no payer, which ProvjeriNuzne refuses and which makes
        /// txtPlatitelj_Enter open the payer picker. OcistiFormu sets 1, so a new shipment starts
        /// with payer 1 and its label already filled.
        /// </summary>
        public int Platitelj = -1;
        public string PlatiteljText = "";
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtPrima;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGrad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAdresa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOdabirGrada;
        private System.Windows.Forms.TextBox txtBrojPaketa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkUslugaPovratnica;
        private System.Windows.Forms.TextBox txtOtkupnina;
        private System.Windows.Forms.TextBox txtVrijednost;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkUslugaSubota;
        private System.Windows.Forms.TextBox txtPoljeKupcaA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPoljeKupcaB;
        private System.Windows.Forms.TextBox txtPoljeKupcaC;
        private System.Windows.Forms.Button btnOdabirPlatitelja;
        private System.Windows.Forms.TextBox txtPlatitelj;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnOdustani;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkUslugaCarina;
        private System.Windows.Forms.CheckBox chkUslugaOtkupnina;
        private System.Windows.Forms.CheckBox chkUslugaFC;
        private System.Windows.Forms.CheckBox chkUslugaVDD;
        private System.Windows.Forms.CheckBox chkUslugaCargo;
        private System.Windows.Forms.CheckBox chkUslugaDDD;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNapomena;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSaljeAdresa;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSaljeMjesto;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSaljeTelefon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSaljeKlijent;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFirmaPrimatelja;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblOtkupnina;
        private System.Windows.Forms.TextBox txtTezinaPaketa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label20;

        /// <summary>
        /// New-shipment mode. _rowExportPosiljke stays null, so the controls are reset by
        /// OcistiFormu when the form loads. PretvoriEnterUTab must run after InitializeComponent
        /// because it walks the controls that call creates.
        /// </summary>
        public frmUnosPosiljke(BO.DSGradovi2 dsGradovi, BO.DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga)
        {
            InitializeComponent();
            PretvoriEnterUTab(this);

            _dsGradovi = dsGradovi;
            _dsDopustenaKombinacijaUsluga = dsDopustenaKombinacijaUsluga;
        }
        /// <summary>
        /// Edit mode. Fills the recipient, payer, reference and service controls from
        /// rowExportPosiljke and reads the package weight from the shipment's assigned barcodes.
        /// The row must not be null, because its EPO_Id is read at once.
        /// </summary>
        public frmUnosPosiljke(BO.DSGradovi2 dsGradovi, BO.DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga, BO.DSExportPosiljke.TabelaRow rowExportPosiljke)
        {
            InitializeComponent();
            PretvoriEnterUTab(this);

            _rowExportPosiljke = rowExportPosiljke;

            _dsZaduzeniBarkodovi.Clear();
            ArrayList lstPar = new ArrayList();
            lstPar.Add(new DataAccess.Parametar("@ZBA_IdExportPosiljke", System.Data.SqlDbType.Int, _rowExportPosiljke.EPO_Id));
            // Reads the barcodes through the stored procedure on the server database, or through
            // CompactDA when the compact database is in use. The same split recurs throughout
            // Spremi.
            if (!Global.KoristiCompactBazu)
            {
                Global.DA.OdabirDataset(_dsZaduzeniBarkodovi.Tabela, "spce_OdabirZaduzeniBarkodovi_ZaPosiljku", lstPar, Global.DA.Conn);
                // When the status check returns Cancel, the constructor stops here. None of the
                // row's values then reach the controls, and the form keeps its designer defaults
                // in edit mode.
                if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                {
                    return;
                }
            }
            else
            {
                try
                {
                    Global.CompactDA.OdabirZaduzeniBarkodovi_ZaPosiljku(_dsZaduzeniBarkodovi.Tabela, _rowExportPosiljke.EPO_Id);
                }
                catch (Exception ex)
                {
                    // A compact database error is only shown. Filling continues with an empty
                    // barcode table, so the weight keeps its default.
                    MessageBox.Show(ex.Message);
                }
            }

            // When the shipment has no assigned barcodes the table is empty, and the weight
            // keeps its default.
            BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow rowZaduzeniBarkodovi = _dsZaduzeniBarkodovi.Tabela.Rows.Count > 0 ? (BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow)_dsZaduzeniBarkodovi.Tabela.Rows[0] : null;
            if (rowZaduzeniBarkodovi != null && !rowZaduzeniBarkodovi.IsZBA_TezinaNull())
            {
                // Formatted with two decimals, so a stored weight of 2.5 appears as 2.50 with the
                // current culture's decimal separator.
                txtTezinaPaketa.Text = rowZaduzeniBarkodovi.ZBA_Tezina.ToString("0.00");
            }

            // Assigned before the town lookup below, which searches _dsGradovi.
            _dsGradovi = dsGradovi;
            _dsDopustenaKombinacijaUsluga = dsDopustenaKombinacijaUsluga;

            txtFirmaPrimatelja.Text = _rowExportPosiljke.EPO_FirmaPrimatelja;
            txtAdresa.Text = _rowExportPosiljke.EPO_PrimateljAdresa;

            // Builds a DataTable filter such as CGR_Id = 42 from the shipment's town id to find
            // its town row.
            BO.DSGradovi2.TabelaRow[] dataRowsGrad = (BO.DSGradovi2.TabelaRow[])
                    _dsGradovi.Tabela.Select(
                    "CGR_Id = " + _rowExportPosiljke.EPO_PrimateljGradId.ToString());

            BO.DSGradovi2.TabelaRow rowGrad = null;
            if (dataRowsGrad.Length > 0)
            {
                rowGrad = dataRowsGrad[0];
            }
            // If the town is not in the list, GradId stays -1, txtGrad stays empty and
            // PostaviDopusteneUsluge is not run. Saving will then demand that a town be picked.
            if (rowGrad != null)
            {
                GradId = rowGrad.CGR_Id;
                GradNaziv = rowGrad.CGR_Naziv;
                GradHPBroj = rowGrad.CGR_HPBroj;
                SelektiraniGrad = rowGrad;

                txtGrad.Text = GradHPBroj + " " + GradNaziv;

                // Runs before the stored service values are applied below, and those assignments
                // still set Checked on boxes this call has disabled.
                PostaviDopusteneUsluge();
            }

            txtPrima.Text = _rowExportPosiljke.EPO_KontaktOsobaPrimatelja;
            txtTelefon.Text = _rowExportPosiljke.EPO_TelefonPrimatelja;

            txtBrojPaketa.Text = _rowExportPosiljke.EPO_BrojPaketa.ToString();

            // A null payer leaves Platitelj at -1 and txtPlatitelj empty, so a payer must be
            // chosen before saving.
            if (!_rowExportPosiljke.IsEPO_PlatiteljNull())
            {
                Platitelj = _rowExportPosiljke.EPO_Platitelj;
                // Payer 1 gets the first label and every other value gets the second.
                if (Platitelj == 1)
                {
                    PlatiteljText = "Pr->R1";
                }
                else
                {
                    PlatiteljText = "Is->G";
                }
                txtPlatitelj.Text = PlatiteljText;
            }

            txtPoljeKupcaA.Text = _rowExportPosiljke.EPO_PoljeKupcaA;
            txtPoljeKupcaB.Text = _rowExportPosiljke.EPO_PoljeKupcaB;
            txtPoljeKupcaC.Text = _rowExportPosiljke.EPO_PoljeKupcaC;

            // Each assignment that changes a box raises CheckedChanged. A newly checked service is
            // therefore tested by ProvjeriKombinacijuUsluga against the boxes already set above
            // it, and unchecked if the combination is not allowed. Checking COD also shows and
            // focuses txtOtkupnina.
            chkUslugaVDD.Checked = _rowExportPosiljke.EPO_UslugaVDD;
            chkUslugaFC.Checked = _rowExportPosiljke.EPO_UslugaFC;
            chkUslugaSubota.Checked = _rowExportPosiljke.EPO_UslugaSubota;
            chkUslugaPovratnica.Checked = _rowExportPosiljke.EPO_UslugaPovratnica;
            chkUslugaOtkupnina.Checked = _rowExportPosiljke.EPO_UslugaOtkupnina;
            chkUslugaCargo.Checked = _rowExportPosiljke.EPO_UslugaCargo;
            chkUslugaCarina.Checked = _rowExportPosiljke.EPO_UslugaCarina;

            // Set after the COD checkbox, so the stored amount replaces whatever that checkbox's
            // handler left in the field. For example, 150 is shown as 150.00.
            txtOtkupnina.Text = _rowExportPosiljke.EPO_Otkupnina.ToString("0.00");

            txtBrojPaketa.Text = _rowExportPosiljke.EPO_BrojPaketa.ToString();
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. btnOdustani carries DialogResult.Cancel, and
        /// txtOtkupnina and lblOtkupnina start hidden until COD is checked. txtVrijednost,
        /// txtNapomena and chkUslugaDDD are hidden. chkUslugaDDD starts checked and disabled,
        /// nothing in this form changes it, and so every save sends it as checked. The service
        /// checkboxes and txtPlatitelj have TabStop false, so Tab and Enter skip them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOdabirGrada = new System.Windows.Forms.Button();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnOdabirPlatitelja = new System.Windows.Forms.Button();
            this.txtPrima = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrad = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdresa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBrojPaketa = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkUslugaPovratnica = new System.Windows.Forms.CheckBox();
            this.txtOtkupnina = new System.Windows.Forms.TextBox();
            this.txtVrijednost = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkUslugaSubota = new System.Windows.Forms.CheckBox();
            this.txtPoljeKupcaA = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPoljeKupcaB = new System.Windows.Forms.TextBox();
            this.txtPoljeKupcaC = new System.Windows.Forms.TextBox();
            this.txtPlatitelj = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkUslugaCarina = new System.Windows.Forms.CheckBox();
            this.chkUslugaOtkupnina = new System.Windows.Forms.CheckBox();
            this.chkUslugaFC = new System.Windows.Forms.CheckBox();
            this.chkUslugaVDD = new System.Windows.Forms.CheckBox();
            this.chkUslugaCargo = new System.Windows.Forms.CheckBox();
            this.chkUslugaDDD = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNapomena = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSaljeAdresa = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSaljeMjesto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSaljeTelefon = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSaljeKlijent = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFirmaPrimatelja = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblOtkupnina = new System.Windows.Forms.Label();
            this.txtTezinaPaketa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOdabirGrada
            // 
            this.btnOdabirGrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdabirGrada.Location = new System.Drawing.Point(260, 231);
            this.btnOdabirGrada.Name = "btnOdabirGrada";
            this.btnOdabirGrada.Size = new System.Drawing.Size(20, 20);
            this.btnOdabirGrada.TabIndex = 16;
            this.btnOdabirGrada.TabStop = false;
            this.btnOdabirGrada.Text = ". .";
            this.toolTip1.SetToolTip(this.btnOdabirGrada, "Očisti korisnika");
            this.btnOdabirGrada.Click += new System.EventHandler(this.btnOdabirGrada_Click);
            // 
            // btnOdustani
            // 
            this.btnOdustani.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdustani.Location = new System.Drawing.Point(640, 408);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(96, 23);
            this.btnOdustani.TabIndex = 46;
            this.btnOdustani.TabStop = false;
            this.btnOdustani.Text = "Izlaz (Esc)";
            this.toolTip1.SetToolTip(this.btnOdustani, "Zatvori prozor bez spremanja");
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(16, 408);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 23);
            this.btnOK.TabIndex = 45;
            this.btnOK.Text = "SPREMI";
            this.toolTip1.SetToolTip(this.btnOK, "Dodaj novu pošiljku");
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOdabirPlatitelja
            // 
            this.btnOdabirPlatitelja.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdabirPlatitelja.Location = new System.Drawing.Point(176, 368);
            this.btnOdabirPlatitelja.Name = "btnOdabirPlatitelja";
            this.btnOdabirPlatitelja.Size = new System.Drawing.Size(20, 20);
            this.btnOdabirPlatitelja.TabIndex = 27;
            this.btnOdabirPlatitelja.TabStop = false;
            this.btnOdabirPlatitelja.Text = ". .";
            this.btnOdabirPlatitelja.Click += new System.EventHandler(this.btnOdabirPlatitelja_Click);
            // 
            // txtPrima
            // 
            this.txtPrima.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrima.Location = new System.Drawing.Point(80, 255);
            this.txtPrima.Name = "txtPrima";
            this.txtPrima.Size = new System.Drawing.Size(280, 20);
            this.txtPrima.TabIndex = 18;
            this.txtPrima.TextChanged += new System.EventHandler(this.txtPrima_TextChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(32, 256);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 20);
            this.label31.TabIndex = 17;
            this.label31.Text = "Kontakt:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTelefon
            // 
            this.txtTelefon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefon.Location = new System.Drawing.Point(80, 279);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(176, 20);
            this.txtTelefon.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "Tel:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGrad
            // 
            this.txtGrad.BackColor = System.Drawing.Color.Gainsboro;
            this.txtGrad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrad.Location = new System.Drawing.Point(80, 231);
            this.txtGrad.Name = "txtGrad";
            this.txtGrad.ReadOnly = true;
            this.txtGrad.Size = new System.Drawing.Size(176, 20);
            this.txtGrad.TabIndex = 15;
            this.txtGrad.Enter += new System.EventHandler(this.txtGrad_Enter);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(32, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.TabIndex = 14;
            this.label2.Text = "Mjesto:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAdresa
            // 
            this.txtAdresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdresa.Location = new System.Drawing.Point(80, 207);
            this.txtAdresa.Name = "txtAdresa";
            this.txtAdresa.Size = new System.Drawing.Size(240, 20);
            this.txtAdresa.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "Adresa:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBrojPaketa
            // 
            this.txtBrojPaketa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrojPaketa.Location = new System.Drawing.Point(96, 320);
            this.txtBrojPaketa.Name = "txtBrojPaketa";
            this.txtBrojPaketa.Size = new System.Drawing.Size(40, 20);
            this.txtBrojPaketa.TabIndex = 22;
            this.txtBrojPaketa.Text = "0";
            this.txtBrojPaketa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBrojPaketa.Validated += new System.EventHandler(this.txtBrojPaketa_Validated);
            this.txtBrojPaketa.Validating += new System.ComponentModel.CancelEventHandler(this.txtBrojPaketa_Validating);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 21;
            this.label4.Text = "Broj paketa:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUslugaPovratnica
            // 
            this.chkUslugaPovratnica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaPovratnica.ForeColor = System.Drawing.Color.Black;
            this.chkUslugaPovratnica.Location = new System.Drawing.Point(424, 256);
            this.chkUslugaPovratnica.Name = "chkUslugaPovratnica";
            this.chkUslugaPovratnica.Size = new System.Drawing.Size(162, 17);
            this.chkUslugaPovratnica.TabIndex = 39;
            this.chkUslugaPovratnica.TabStop = false;
            this.chkUslugaPovratnica.Text = "(F4) Povrat otpremnica";
            this.chkUslugaPovratnica.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // txtOtkupnina
            // 
            this.txtOtkupnina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtkupnina.Location = new System.Drawing.Point(552, 280);
            this.txtOtkupnina.Name = "txtOtkupnina";
            this.txtOtkupnina.Size = new System.Drawing.Size(64, 20);
            this.txtOtkupnina.TabIndex = 41;
            this.txtOtkupnina.Text = "0";
            this.txtOtkupnina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtkupnina.Visible = false;
            this.txtOtkupnina.Validating += new System.ComponentModel.CancelEventHandler(this.txtOtkupnina_Validating);
            // 
            // txtVrijednost
            // 
            this.txtVrijednost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVrijednost.Location = new System.Drawing.Point(328, 411);
            this.txtVrijednost.Name = "txtVrijednost";
            this.txtVrijednost.Size = new System.Drawing.Size(32, 20);
            this.txtVrijednost.TabIndex = 50;
            this.txtVrijednost.Text = "0";
            this.txtVrijednost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrijednost.Visible = false;
            this.txtVrijednost.Validating += new System.ComponentModel.CancelEventHandler(this.txtVrijednost_Validating);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(301, 410);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 16);
            this.label7.TabIndex = 49;
            this.label7.Text = "Vrijednost:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // chkUslugaSubota
            // 
            this.chkUslugaSubota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaSubota.ForeColor = System.Drawing.Color.Black;
            this.chkUslugaSubota.Location = new System.Drawing.Point(424, 231);
            this.chkUslugaSubota.Name = "chkUslugaSubota";
            this.chkUslugaSubota.Size = new System.Drawing.Size(162, 17);
            this.chkUslugaSubota.TabIndex = 38;
            this.chkUslugaSubota.TabStop = false;
            this.chkUslugaSubota.Text = "(F3) Subota";
            this.chkUslugaSubota.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // txtPoljeKupcaA
            // 
            this.txtPoljeKupcaA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoljeKupcaA.Location = new System.Drawing.Point(440, 40);
            this.txtPoljeKupcaA.Name = "txtPoljeKupcaA";
            this.txtPoljeKupcaA.Size = new System.Drawing.Size(280, 20);
            this.txtPoljeKupcaA.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(416, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 29;
            this.label9.Text = "A:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPoljeKupcaB
            // 
            this.txtPoljeKupcaB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoljeKupcaB.Location = new System.Drawing.Point(440, 64);
            this.txtPoljeKupcaB.Name = "txtPoljeKupcaB";
            this.txtPoljeKupcaB.Size = new System.Drawing.Size(280, 20);
            this.txtPoljeKupcaB.TabIndex = 32;
            // 
            // txtPoljeKupcaC
            // 
            this.txtPoljeKupcaC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoljeKupcaC.Location = new System.Drawing.Point(440, 88);
            this.txtPoljeKupcaC.Name = "txtPoljeKupcaC";
            this.txtPoljeKupcaC.Size = new System.Drawing.Size(280, 20);
            this.txtPoljeKupcaC.TabIndex = 34;
            // 
            // txtPlatitelj
            // 
            this.txtPlatitelj.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPlatitelj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlatitelj.Location = new System.Drawing.Point(96, 368);
            this.txtPlatitelj.Name = "txtPlatitelj";
            this.txtPlatitelj.ReadOnly = true;
            this.txtPlatitelj.Size = new System.Drawing.Size(76, 20);
            this.txtPlatitelj.TabIndex = 26;
            this.txtPlatitelj.TabStop = false;
            this.txtPlatitelj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlatitelj.Enter += new System.EventHandler(this.txtPlatitelj_Enter);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 368);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 20);
            this.label12.TabIndex = 25;
            this.label12.Text = "Platitelj:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUslugaCarina
            // 
            this.chkUslugaCarina.AutoSize = true;
            this.chkUslugaCarina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaCarina.Location = new System.Drawing.Point(424, 328);
            this.chkUslugaCarina.Name = "chkUslugaCarina";
            this.chkUslugaCarina.Size = new System.Drawing.Size(109, 17);
            this.chkUslugaCarina.TabIndex = 44;
            this.chkUslugaCarina.TabStop = false;
            this.chkUslugaCarina.Text = "(F7) Carinska roba";
            this.chkUslugaCarina.UseVisualStyleBackColor = true;
            this.chkUslugaCarina.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // chkUslugaOtkupnina
            // 
            this.chkUslugaOtkupnina.AutoSize = true;
            this.chkUslugaOtkupnina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaOtkupnina.Location = new System.Drawing.Point(424, 280);
            this.chkUslugaOtkupnina.Name = "chkUslugaOtkupnina";
            this.chkUslugaOtkupnina.Size = new System.Drawing.Size(128, 17);
            this.chkUslugaOtkupnina.TabIndex = 40;
            this.chkUslugaOtkupnina.TabStop = false;
            this.chkUslugaOtkupnina.Text = "(F5) COD - Otkupnina:";
            this.chkUslugaOtkupnina.UseVisualStyleBackColor = true;
            this.chkUslugaOtkupnina.CheckedChanged += new System.EventHandler(this.chkUslugaOtkupnina_CheckedChanged);
            // 
            // chkUslugaFC
            // 
            this.chkUslugaFC.AutoSize = true;
            this.chkUslugaFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaFC.Location = new System.Drawing.Point(424, 207);
            this.chkUslugaFC.Name = "chkUslugaFC";
            this.chkUslugaFC.Size = new System.Drawing.Size(183, 17);
            this.chkUslugaFC.TabIndex = 37;
            this.chkUslugaFC.TabStop = false;
            this.chkUslugaFC.Text = "(F2) PP - Plaća primatelj";
            this.chkUslugaFC.UseVisualStyleBackColor = true;
            this.chkUslugaFC.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // chkUslugaVDD
            // 
            this.chkUslugaVDD.AutoSize = true;
            this.chkUslugaVDD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaVDD.Location = new System.Drawing.Point(424, 183);
            this.chkUslugaVDD.Name = "chkUslugaVDD";
            this.chkUslugaVDD.Size = new System.Drawing.Size(215, 17);
            this.chkUslugaVDD.TabIndex = 36;
            this.chkUslugaVDD.TabStop = false;
            this.chkUslugaVDD.Text = "(F1) VDD - Vremenski definirana dostava";
            this.chkUslugaVDD.UseVisualStyleBackColor = true;
            this.chkUslugaVDD.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // chkUslugaCargo
            // 
            this.chkUslugaCargo.AutoSize = true;
            this.chkUslugaCargo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaCargo.Location = new System.Drawing.Point(424, 304);
            this.chkUslugaCargo.Name = "chkUslugaCargo";
            this.chkUslugaCargo.Size = new System.Drawing.Size(72, 17);
            this.chkUslugaCargo.TabIndex = 43;
            this.chkUslugaCargo.TabStop = false;
            this.chkUslugaCargo.Text = "(F6) Cargo";
            this.chkUslugaCargo.UseVisualStyleBackColor = true;
            this.chkUslugaCargo.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // chkUslugaDDD
            // 
            this.chkUslugaDDD.AutoSize = true;
            this.chkUslugaDDD.Checked = true;
            this.chkUslugaDDD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUslugaDDD.Enabled = false;
            this.chkUslugaDDD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUslugaDDD.Location = new System.Drawing.Point(352, 416);
            this.chkUslugaDDD.Name = "chkUslugaDDD";
            this.chkUslugaDDD.Size = new System.Drawing.Size(141, 17);
            this.chkUslugaDDD.TabIndex = 51;
            this.chkUslugaDDD.TabStop = false;
            this.chkUslugaDDD.Text = "DDD - dostava drugi dan";
            this.chkUslugaDDD.UseVisualStyleBackColor = true;
            this.chkUslugaDDD.Visible = false;
            this.chkUslugaDDD.CheckedChanged += new System.EventHandler(this.chkUsluga_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(400, 160);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 17);
            this.label16.TabIndex = 35;
            this.label16.Text = "USLUGE:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(16, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "PRIMATELJ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(232, 411);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 16);
            this.label8.TabIndex = 47;
            this.label8.Text = "Napomena:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            // 
            // txtNapomena
            // 
            this.txtNapomena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNapomena.Location = new System.Drawing.Point(256, 411);
            this.txtNapomena.Multiline = true;
            this.txtNapomena.Name = "txtNapomena";
            this.txtNapomena.Size = new System.Drawing.Size(40, 24);
            this.txtNapomena.TabIndex = 48;
            this.txtNapomena.Visible = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(16, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "POŠILJATELJ:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSaljeAdresa
            // 
            this.txtSaljeAdresa.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSaljeAdresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaljeAdresa.Location = new System.Drawing.Point(80, 64);
            this.txtSaljeAdresa.Name = "txtSaljeAdresa";
            this.txtSaljeAdresa.ReadOnly = true;
            this.txtSaljeAdresa.Size = new System.Drawing.Size(240, 20);
            this.txtSaljeAdresa.TabIndex = 4;
            this.txtSaljeAdresa.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(32, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 20);
            this.label14.TabIndex = 3;
            this.label14.Text = "Adresa:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSaljeMjesto
            // 
            this.txtSaljeMjesto.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSaljeMjesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaljeMjesto.Location = new System.Drawing.Point(80, 88);
            this.txtSaljeMjesto.Name = "txtSaljeMjesto";
            this.txtSaljeMjesto.ReadOnly = true;
            this.txtSaljeMjesto.Size = new System.Drawing.Size(176, 20);
            this.txtSaljeMjesto.TabIndex = 6;
            this.txtSaljeMjesto.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(32, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 20);
            this.label15.TabIndex = 5;
            this.label15.Text = "Mjesto:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSaljeTelefon
            // 
            this.txtSaljeTelefon.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSaljeTelefon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaljeTelefon.Location = new System.Drawing.Point(80, 112);
            this.txtSaljeTelefon.Name = "txtSaljeTelefon";
            this.txtSaljeTelefon.ReadOnly = true;
            this.txtSaljeTelefon.Size = new System.Drawing.Size(176, 20);
            this.txtSaljeTelefon.TabIndex = 8;
            this.txtSaljeTelefon.TabStop = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(48, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 20);
            this.label17.TabIndex = 7;
            this.label17.Text = "Tel:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSaljeKlijent
            // 
            this.txtSaljeKlijent.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSaljeKlijent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaljeKlijent.Location = new System.Drawing.Point(80, 40);
            this.txtSaljeKlijent.Name = "txtSaljeKlijent";
            this.txtSaljeKlijent.ReadOnly = true;
            this.txtSaljeKlijent.Size = new System.Drawing.Size(280, 20);
            this.txtSaljeKlijent.TabIndex = 2;
            this.txtSaljeKlijent.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(32, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 20);
            this.label18.TabIndex = 1;
            this.label18.Text = "Klijent:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(416, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 20);
            this.label10.TabIndex = 31;
            this.label10.Text = "B:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(416, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 20);
            this.label11.TabIndex = 33;
            this.label11.Text = "C:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(400, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(152, 16);
            this.label19.TabIndex = 28;
            this.label19.Text = "REFERENTNA POLJA:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFirmaPrimatelja
            // 
            this.txtFirmaPrimatelja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirmaPrimatelja.Location = new System.Drawing.Point(80, 183);
            this.txtFirmaPrimatelja.Name = "txtFirmaPrimatelja";
            this.txtFirmaPrimatelja.Size = new System.Drawing.Size(280, 20);
            this.txtFirmaPrimatelja.TabIndex = 11;
            this.txtFirmaPrimatelja.TextChanged += new System.EventHandler(this.txtFirmaPrimatelja_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(32, 184);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 20);
            this.label21.TabIndex = 10;
            this.label21.Text = "Firma:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOtkupnina
            // 
            this.lblOtkupnina.Location = new System.Drawing.Point(616, 280);
            this.lblOtkupnina.Name = "lblOtkupnina";
            this.lblOtkupnina.Size = new System.Drawing.Size(32, 16);
            this.lblOtkupnina.TabIndex = 42;
            this.lblOtkupnina.Text = "Kn";
            this.lblOtkupnina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOtkupnina.Visible = false;
            // 
            // txtTezinaPaketa
            // 
            this.txtTezinaPaketa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTezinaPaketa.Location = new System.Drawing.Point(96, 344);
            this.txtTezinaPaketa.Name = "txtTezinaPaketa";
            this.txtTezinaPaketa.Size = new System.Drawing.Size(40, 20);
            this.txtTezinaPaketa.TabIndex = 24;
            this.txtTezinaPaketa.Text = "0";
            this.txtTezinaPaketa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTezinaPaketa.Validating += new System.ComponentModel.CancelEventHandler(this.txtTezinaPaketa_Validating);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 344);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabIndex = 23;
            this.label6.Text = "Težina paketa:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(136, 344);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 16);
            this.label20.TabIndex = 52;
            this.label20.Text = "kg";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // frmUnosPosiljke
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(747, 445);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblOtkupnina);
            this.Controls.Add(this.txtOtkupnina);
            this.Controls.Add(this.txtTezinaPaketa);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFirmaPrimatelja);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSaljeAdresa);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSaljeMjesto);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtSaljeTelefon);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtSaljeKlijent);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkUslugaCarina);
            this.Controls.Add(this.chkUslugaOtkupnina);
            this.Controls.Add(this.chkUslugaFC);
            this.Controls.Add(this.chkUslugaVDD);
            this.Controls.Add(this.chkUslugaCargo);
            this.Controls.Add(this.chkUslugaDDD);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnOdabirPlatitelja);
            this.Controls.Add(this.txtPlatitelj);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPoljeKupcaC);
            this.Controls.Add(this.txtPoljeKupcaB);
            this.Controls.Add(this.txtPoljeKupcaA);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNapomena);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkUslugaSubota);
            this.Controls.Add(this.txtVrijednost);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkUslugaPovratnica);
            this.Controls.Add(this.txtBrojPaketa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnOdabirGrada);
            this.Controls.Add(this.txtAdresa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGrad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTelefon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPrima);
            this.Controls.Add(this.label31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmUnosPosiljke";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unos pošiljke";
            this.Load += new System.EventHandler(this.frmUnosPosiljke_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Hides the services the client may not use, then stacks the visible ones 24 pixels apart
        /// from y = 183, in the fixed order VDD, FC, Subota, Povratnica, COD, Cargo, Carina. Hidden
        /// boxes keep their designer positions. For example, with only VDD and Subota allowed, VDD
        /// lands at 183 and Subota at 207.
        /// </summary>
        private void frmUnosPosiljke_Load(object sender, System.EventArgs e)
        {
            DozvoljeneUslugeZaKlijenta();

            int y = 183;
            if (Global.klijentVDDDozvoljena)
            {
                chkUslugaVDD.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentFCDozvoljena)
            {
                chkUslugaFC.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentSubotaDozvoljena)
            {
                chkUslugaSubota.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentPovratnicaDozvoljena)
            {
                chkUslugaPovratnica.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentOtkupninaDozvoljena)
            {
                chkUslugaOtkupnina.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentCargoDozvoljena)
            {
                chkUslugaCargo.Location = new System.Drawing.Point(424, y);
                y += 24;
            }
            if (Global.klijentCarinaDozvoljena)
            {
                chkUslugaCarina.Location = new System.Drawing.Point(424, y);
                y += 24;
            }

            // Only a new shipment is cleared. In edit mode the constructor has already filled the
            // controls, and clearing would discard those values.
            if (_rowExportPosiljke == null)
            {
                OcistiFormu();
            }

            // The sender fields always come from the logged-in client's data in Global, in both
            // modes, and they are read-only.
            txtSaljeKlijent.Text = "(" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja;
            txtSaljeAdresa.Text = Global.NaruciteljAdresa;
            txtSaljeMjesto.Text = Global.NaruciteljGradHPBroj + " " + Global.NaruciteljGradNaziv;
            txtSaljeTelefon.Text = Global.TelefonNarucitelja;
        }

        /// <summary>
        /// Raised after every successful save in both modes, before the form is cleared. Handlers
        /// receive null event args.
        /// </summary>
        public event System.EventHandler PosiljkaUnesena;
        protected virtual void OnPosiljkaUnesena(EventArgs e)
        {
            if (PosiljkaUnesena != null)
            {
                PosiljkaUnesena(this, e);
            }
        }

        /// <summary>
        /// Walks the control tree recursively and hooks KeyDownEnter only on leaf controls of the
        /// listed input types. A control that has children is searched but not hooked itself. Each
        /// run adds another handler, so calling it twice on the same form would move focus twice
        /// per Enter.
        /// </summary>
        protected void PretvoriEnterUTab(Control ctlParent)
        {
            if (ctlParent.Controls.Count > 0)
            {
                foreach (Control ctl in ctlParent.Controls)
                {
                    PretvoriEnterUTab(ctl);
                }
                return;
            }

            bool unosniElement = ctlParent is TextBox
                || ctlParent is ComboBox
                || ctlParent is DateTimePicker
                || ctlParent is RadioButton
                || ctlParent is CheckBox;

            if (unosniElement)
            {
                ctlParent.KeyDown += new KeyEventHandler(KeyDownEnter);
            }
        }

        /// <summary>
        /// Makes Enter move focus forward as Tab does. SelectNextControl goes forward, stops only
        /// at tab stops, descends into nested containers and wraps at the end, so controls with
        /// TabStop false, such as the service boxes, are skipped.
        /// </summary>
        protected void KeyDownEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// ValidateChildren runs each Validating handler, and any handler that cancels stops the
        /// save before Spremi. A value a validator rejects therefore never reaches Spremi's Parse
        /// calls.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this.ValidateChildren())
                {
                    return;
                }

                if (!Spremi())
                {
                    return;
                }

                // Listeners are notified before the form is cleared. If COD was checked, clearing
                // it moves focus to btnOK, so focus is then put back on the firm field for the
                // next entry.
                OnPosiljkaUnesena(null);
                OcistiFormu();
                txtFirmaPrimatelja.Focus();

                // In edit mode the row rebuilt by Spremi is handed out and the form closes. In new
                // mode the form stays open with blank fields.
                if (_rowExportPosiljke != null)
                {
                    _rowExportPosiljkeNew = (BO.DSExportPosiljke.TabelaRow)_dsExportPosiljke.Tabela.Rows[0];
                    Success = true;
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                // Also catches exceptions thrown by PosiljkaUnesena handlers or while clearing the
                // form.
                MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
            }
        }
       

        /// <summary>
        /// Closing here leaves RowExportPosiljkeNew null. Escape reaches this handler through
        /// ProcessCmdKey.
        /// </summary>
        private void btnOdustani_Click(object sender, System.EventArgs e)
        {
            Success = false;
            this.Close();
        }
        /// <summary>
        /// Resets every field to new-entry defaults, and unchecking COD hides its amount field
        /// through that checkbox's own handler. The service checkboxes keep the Enabled states the
        /// last town gave them. Platitelj becomes 1 rather than -1, so a payer need not be picked
        /// again.
        /// </summary>
        private void OcistiFormu()
        {
            _noviId = -1;
            txtPrima.Text = "";
            txtTelefon.Text = "";
            GradId = -1;
            GradNaziv = "";
            GradHPBroj = "";
            SelektiraniGrad = null;
            txtGrad.Text = "";
            txtAdresa.Text = "";
            txtBrojPaketa.Text = "0";
            txtTezinaPaketa.Text = "0";

            chkUslugaSubota.Checked = false;
            chkUslugaPovratnica.Checked = false;
            txtVrijednost.Text = "0";
            txtOtkupnina.Text = "0";
            txtNapomena.Text = "";

            Platitelj = 1;
            txtPlatitelj.Text = "Pr->R1";

            txtPoljeKupcaA.Text = "";
            txtPoljeKupcaB.Text = "";
            txtPoljeKupcaC.Text = "";
            txtFirmaPrimatelja.Text = "";
            chkUslugaVDD.Checked = false;
            chkUslugaFC.Checked = false;
            chkUslugaSubota.Checked = false;
            chkUslugaPovratnica.Checked = false;
            chkUslugaOtkupnina.Checked = false;
            chkUslugaCargo.Checked = false;
            chkUslugaCarina.Checked = false;

            // Runs the Validating handlers over the reset values, in which every numeric field
            // holds 0.
            this.ValidateChildren();
        }

        /// <summary>
        /// Shows the town picker modally. A successful pick with no row clears the town, while a
        /// cancelled picker leaves the town and services as they were. Focus moves to the contact
        /// field either way, which also keeps txtGrad_Enter from reopening the picker.
        /// </summary>
        private void btnOdabirGrada_Click(object sender, System.EventArgs e)
        {
            frmOdabirGrad frm = new frmOdabirGrad(_dsGradovi);
            frm.ShowDialog();

            if (frm.Success)
            {
                BO.DSGradovi2.TabelaRow row = frm.SelektiraniGrad;
                if (row != null)
                {
                    GradId = row.CGR_Id;
                    GradNaziv = row.CGR_Naziv;
                    GradHPBroj = row.CGR_HPBroj;
                    SelektiraniGrad = row;
                }
                else
                {
                    GradId = -1;
                    GradNaziv = "";
                    GradHPBroj = "";
                    SelektiraniGrad = null;
                }

                // With no town this yields a single space, since both parts are empty.
                txtGrad.Text = GradHPBroj + " " + GradNaziv;

                // Re-evaluated after every successful pick, so services the new town lacks are
                // disabled and unchecked.
                PostaviDopusteneUsluge();
            }

            txtPrima.Focus();
        }

        /// <summary>
        /// Empty text passes untouched. A valid amount above zero checks COD automatically. For
        /// example, 150 checks the box, and its handler then tests the combination; if that fails,
        /// the handler unchecks the box again and resets the amount to 0.00. Zero or negative
        /// amounts leave the box as it is.
        /// </summary>
        private void txtOtkupnina_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt.Text.Length > 0)
            {
                // The helper's result alone decides. On failure the text is selected and, because
                // the event is cancelled, focus stays in the field.
                if (!PomocneFn.IsValidDecimal(txt, "Otkupnina", true))
                {
                    e.Cancel = true;
                    txt.SelectAll();
                    return;
                }
            }

            if (txt.Text.Length > 0 && decimal.Parse(txt.Text) > 0)
                chkUslugaOtkupnina.Checked = true;
        }

        /// <summary>
        /// Empty text passes here, but Spremi parses this field with decimal.Parse, so an empty
        /// value ends in the general error message there.
        /// </summary>
        private void txtVrijednost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt.Text.Length > 0)
            {
                if (!PomocneFn.IsValidDecimal(txt, "Vrijednost", true))
                {
                    e.Cancel = true;
                    txt.SelectAll();
                    return;
                }
            }
        }
        /// <summary>
        /// Empty text passes here. ProvjeriNuzne then calls int.Parse on it, which throws, and
        /// Spremi's catch reports the general error.
        /// </summary>
        private void txtBrojPaketa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt.Text.Length > 0)
            {
                if (!PomocneFn.IsValidInt(txt, "Broj paketa", true))
                {
                    e.Cancel = true;
                    txt.SelectAll();
                    return;
                }
            }
        }

        /// <summary>
        /// A cancelled picker leaves Platitelj unchanged. Focus then moves to reference field A,
        /// which keeps txtPlatitelj_Enter from reopening the picker.
        /// </summary>
        private void btnOdabirPlatitelja_Click(object sender, System.EventArgs e)
        {
            frmOdabirPlatitelj frm = new frmOdabirPlatitelj();
            frm.ShowDialog();

            if (frm.Success)
            {
                Platitelj = frm.Platitelj;
                PlatiteljText = frm.PlatiteljText;

                txtPlatitelj.Text = PlatiteljText;
            }

            txtPoljeKupcaA.Focus();
        }

        /// <summary>
        /// Checks the required recipient data in a fixed order and stops at the first gap, showing
        /// a message and focusing that field. Text checks trim, so a field holding only spaces
        /// counts as empty. Only a package count of exactly zero is refused here, and int.Parse
        /// relies on the text having passed its validator.
        /// </summary>
        private bool ProvjeriNuzne()
        {
            if (txtFirmaPrimatelja.Text.Trim().Length == 0)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Firma primatelja", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtFirmaPrimatelja.Focus();
                txtFirmaPrimatelja.SelectAll();
                return false;
            }

            if (txtPrima.Text.Trim().Length == 0)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Klijent (primatelj)", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtPrima.Focus();
                txtPrima.SelectAll();
                return false;
            }
            if (GradId == -1)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Mjesto (primatelj)", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtGrad.Focus();
                return false;
            }
            if (txtAdresa.Text.Trim().Length == 0)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Adresa (primatelj)", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtAdresa.Focus();
                txtAdresa.SelectAll();
                return false;
            }

            if (int.Parse(txtBrojPaketa.Text) == 0)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Broj paketa", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtBrojPaketa.Focus();
                txtBrojPaketa.SelectAll();
                return false;
            }

            if (Platitelj == -1)
            {
                MessageBox.Show(Poruka.PodatakNijeUpisan.text + "Platitelj", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                txtPlatitelj.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies an extra rule only to the town ids listed in the string below. When GradId is
        /// one of them, reference field C must hold a number above zero; for any other town the
        /// method returns true.
        /// </summary>
        private bool ProvjeriPrimateljaIVrijednost()
        {
            string stringOptimizacijaPovratnice380i387 = ";7785;7786;7787;7788;7789;7790;7791;7792;7793;7794;7795;7796;7797;7798;7799;7800;7801;7802;7803;7804;7805;7806;7807;7808;7809;7810;7811;7812;7813;7814;7815;7816;7817;7818;7819;7820;7821;7822;7823;7824;7825;7826;7827;7828;7829;7830;7831;7832;7833;7834;7835;7836;7837;7838;7839;7840;7841;7842;7843;7844;7845;7846;7847;7848;7849;7850;7851;7852;7853;7854;7855;7856;7857;7858;7859;7860;7861;7862;7863;7864;7865;7866;7867;7868;7869;7870;7871;7872;7873;7874;7875;7876;7877;7878;7879;7880;7881;7882;7883;7884;7885;7886;7887;7888;7889;7890;7891;7892;7893;7894;7895;7896;7897;7898;7900;7901;7902;7903;7904;7905;7906;7907;7908;7909;7910;7911;7912;7913;7914;7915;7916;7917;7918;7919;7920;7921;7922;7923;7924;7925;7926;7927;7928;7929;7930;7931;7932;7933;7934;7935;7936;7937;7938;7939;7940;7941;7942;7943;7944;7945;7946;7947;7948;7949;7950;7951;7952;7953;7954;13791;13792;13793;13794;13795;13796;13797;13798;13799;13800;13801;13802;";

            bool PoreskaUprava = false;

            // Both the id and the list are wrapped in semicolons, so only a whole entry matches.
            // An id of 778 is not found even though 7785 is listed, because ;778; does not occur
            // in the list.
            if (stringOptimizacijaPovratnice380i387.Contains(";" + GradId.ToString() + ";"))
            {
                PoreskaUprava = true;
            }

            if (PoreskaUprava)
            {
                double vrijednostPoiljkeC = 0;
                // double.TryParse uses the current culture, so empty or non-numeric text fails
                // here. Zero and negative values fail in the branch below, while 120 passes.
                if (!double.TryParse(txtPoljeKupcaC.Text, out vrijednostPoiljkeC))
                {
                    MessageBox.Show(Poruka.PodatakNijeUpisan.text
                    + "Vrijednost pošiljke (polje kupca C)", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                    txtPoljeKupcaC.Focus();
                    return false;
                }
                else
                {
                    if (vrijednostPoiljkeC <= 0)
                    {
                        MessageBox.Show(Poruka.PodatakNijeUpisan.text
                        + "Vrijednost pošiljke (polje kupca C)", Poruka.PodatakNijeUpisan.caption, Poruka.PodatakNijeUpisan.buttons, Poruka.PodatakNijeUpisan.icon);
                        txtPoljeKupcaC.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Performs the whole save after the two checks. It returns false on a failed check, on a
        /// Cancel status from any server call, when SpremiPakete fails, or on an exception. Steps
        /// written before a failure stay written, since nothing here undoes them. Compact errors in
        /// the new-shipment count and weight updates and in the address book insert are only shown,
        /// and the save still returns true.
        /// </summary>
        private bool Spremi()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!ProvjeriNuzne())
                {
                    return false;
                }

                if (!ProvjeriPrimateljaIVrijednost())
                {
                    return false;
                }

                ArrayList lstPar = new ArrayList();

                int id = -1;

                // New shipment: inserts it and takes the returned id, which every later step in
                // this branch uses.
                if (_rowExportPosiljke == null)
                {
                    if (!Global.KoristiCompactBazu)
                    {
                        lstPar.Clear();
                        // Id 0 is sent here. The id used afterwards is the value UnosDataset
                        // returns.
                        lstPar.Add(new DataAccess.Parametar("@EPO_Id", System.Data.SqlDbType.Int, 0));
                        lstPar.Add(new DataAccess.Parametar("@EPO_CECODENarucitelja", System.Data.SqlDbType.VarChar, 10, Global.CECODENarucitelja));
                        lstPar.Add(new DataAccess.Parametar("@EPO_KontaktOsobaPrimatelja", System.Data.SqlDbType.NVarChar, 50, txtPrima.Text));
                        lstPar.Add(new DataAccess.Parametar("EPO_FirmaPrimatelja", System.Data.SqlDbType.NVarChar, 100, txtFirmaPrimatelja.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_TelefonPrimatelja", System.Data.SqlDbType.VarChar, 25, txtTelefon.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PrimateljGradId", System.Data.SqlDbType.Int, GradId));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PrimateljAdresa", System.Data.SqlDbType.NVarChar, 50, txtAdresa.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Vrijednost", System.Data.SqlDbType.Decimal, 9, decimal.Parse(txtVrijednost.Text)));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Otkupnina", System.Data.SqlDbType.Decimal, 9, decimal.Parse(txtOtkupnina.Text)));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Napomena", System.Data.SqlDbType.NVarChar, 500, txtNapomena.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaDDD", System.Data.SqlDbType.Bit, chkUslugaDDD.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaVDD", System.Data.SqlDbType.Bit, chkUslugaVDD.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaFC", System.Data.SqlDbType.Bit, chkUslugaFC.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaSubota", System.Data.SqlDbType.Bit, chkUslugaSubota.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaPovratnica", System.Data.SqlDbType.Bit, chkUslugaPovratnica.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaOtkupnina", System.Data.SqlDbType.Bit, chkUslugaOtkupnina.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaCargo", System.Data.SqlDbType.Bit, chkUslugaCargo.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaCarina", System.Data.SqlDbType.Bit, chkUslugaCarina.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Platitelj", System.Data.SqlDbType.Int, Platitelj));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaA", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaA.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaB", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaB.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaC", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaC.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UserUnio", System.Data.SqlDbType.NVarChar, 25, Global.PrijavljeniDjelatnik.KOR_KorisnickoIme));
                        id = Global.DA.UnosDataset("spce_UnosExportPosiljke", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        id = Global.CompactDA.UnosExportPosiljke(Global.CECODENarucitelja, txtPrima.Text,
                            txtFirmaPrimatelja.Text, txtTelefon.Text, GradId, txtAdresa.Text,
                            decimal.Parse(txtVrijednost.Text), decimal.Parse(txtOtkupnina.Text),
                            txtNapomena.Text, chkUslugaDDD.Checked, chkUslugaVDD.Checked, chkUslugaFC.Checked,
                            chkUslugaSubota.Checked, chkUslugaPovratnica.Checked,
                            chkUslugaOtkupnina.Checked, chkUslugaCargo.Checked, chkUslugaCarina.Checked,
                            Platitelj, txtPoljeKupcaA.Text, txtPoljeKupcaB.Text, txtPoljeKupcaC.Text,
                            Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);
                    }
                    _noviId = id;
                    // Packages are saved only after the shipment row exists, since they need its
                    // id. False is passed for a new shipment, and the edit branch passes true.
                    if (!frmListaPosiljki.SpremiPakete(id, int.Parse(txtBrojPaketa.Text), false))
                    {
                        return false;
                    }
                    // The package count update runs after SpremiPakete and is followed by the
                    // weight update. On the server each call is followed by its own status check.
                    if (!Global.KoristiCompactBazu)
                    {
                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@EPO_Id", System.Data.SqlDbType.Int, id));
                        Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke_AzurirajBrojPaketa", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }

                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@ZBA_IdExportPosiljke", System.Data.SqlDbType.Int, id));
                        // With an empty weight, the @ZBA_Tezina parameter is left out of the call,
                        // whereas the compact branch sends 0.
                        if (txtTezinaPaketa.Text != "")
                        {
                            lstPar.Add(new DataAccess.Parametar("@ZBA_Tezina", System.Data.SqlDbType.Decimal, decimal.Parse(txtTezinaPaketa.Text)));
                        }
                        Global.DA.IzmjenaDataset("spce_ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Errors in these two compact updates are shown but not returned, so the
                        // save continues to the address book step and reports success.
                        try
                        {
                            Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(id);

                            decimal dTezina = 0;
                            if (txtTezinaPaketa.Text != "")
                            {
                                dTezina = decimal.Parse(txtTezinaPaketa.Text);
                            }
                            Global.CompactDA.ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke(id, dTezina);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                else
                {
                    // Existing shipment: updates it by EPO_Id with the same fields as the insert
                    // except the client code and the user. It then repeats the package, count and
                    // weight steps with the edit flag set.
                    if (!Global.KoristiCompactBazu)
                    {
                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@EPO_Id", System.Data.SqlDbType.Int, _rowExportPosiljke.EPO_Id));
                        lstPar.Add(new DataAccess.Parametar("@EPO_KontaktOsobaPrimatelja", System.Data.SqlDbType.NVarChar, 50, txtPrima.Text));
                        lstPar.Add(new DataAccess.Parametar("EPO_FirmaPrimatelja", System.Data.SqlDbType.NVarChar, 100, txtFirmaPrimatelja.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_TelefonPrimatelja", System.Data.SqlDbType.VarChar, 25, txtTelefon.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PrimateljGradId", System.Data.SqlDbType.Int, GradId));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PrimateljAdresa", System.Data.SqlDbType.NVarChar, 50, txtAdresa.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Vrijednost", System.Data.SqlDbType.Decimal, 9, decimal.Parse(txtVrijednost.Text)));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Otkupnina", System.Data.SqlDbType.Decimal, 9, decimal.Parse(txtOtkupnina.Text)));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Napomena", System.Data.SqlDbType.NVarChar, 500, txtNapomena.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaDDD", System.Data.SqlDbType.Bit, chkUslugaDDD.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaVDD", System.Data.SqlDbType.Bit, chkUslugaVDD.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaFC", System.Data.SqlDbType.Bit, chkUslugaFC.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaSubota", System.Data.SqlDbType.Bit, chkUslugaSubota.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaPovratnica", System.Data.SqlDbType.Bit, chkUslugaPovratnica.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaOtkupnina", System.Data.SqlDbType.Bit, chkUslugaOtkupnina.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaCargo", System.Data.SqlDbType.Bit, chkUslugaCargo.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_UslugaCarina", System.Data.SqlDbType.Bit, chkUslugaCarina.Checked));
                        lstPar.Add(new DataAccess.Parametar("@EPO_Platitelj", System.Data.SqlDbType.Int, Platitelj));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaA", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaA.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaB", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaB.Text));
                        lstPar.Add(new DataAccess.Parametar("@EPO_PoljeKupcaC", System.Data.SqlDbType.NVarChar, 100, txtPoljeKupcaC.Text));
                        Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }

                        if (!frmListaPosiljki.SpremiPakete(_rowExportPosiljke.EPO_Id, int.Parse(txtBrojPaketa.Text), true))
                        {
                            return false;
                        }

                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@EPO_Id", System.Data.SqlDbType.Int, _rowExportPosiljke.EPO_Id));
                        Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke_AzurirajBrojPaketa", lstPar, Global.DA.Conn);

                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }

                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@ZBA_IdExportPosiljke", System.Data.SqlDbType.Int, _rowExportPosiljke.EPO_Id));
                        if (txtTezinaPaketa.Text != "")
                        {
                            lstPar.Add(new DataAccess.Parametar("@ZBA_Tezina", System.Data.SqlDbType.Decimal, decimal.Parse(txtTezinaPaketa.Text)));
                        }
                        Global.DA.IzmjenaDataset("spce_ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Unlike the new-shipment compact branch, these calls have no local catch,
                        // so an error reaches the outer catch and the save returns false.
                        Global.CompactDA.IzmjenaExportPosiljke(_rowExportPosiljke.EPO_Id, txtPrima.Text,
                        txtFirmaPrimatelja.Text, txtTelefon.Text, GradId, txtAdresa.Text,
                        decimal.Parse(txtVrijednost.Text), decimal.Parse(txtOtkupnina.Text),
                        txtNapomena.Text, chkUslugaDDD.Checked, chkUslugaVDD.Checked, chkUslugaFC.Checked,
                        chkUslugaSubota.Checked, chkUslugaPovratnica.Checked,
                        chkUslugaOtkupnina.Checked, chkUslugaCargo.Checked, chkUslugaCarina.Checked,
                        Platitelj, txtPoljeKupcaA.Text, txtPoljeKupcaB.Text, txtPoljeKupcaC.Text);

                        if (!frmListaPosiljki.SpremiPakete(_rowExportPosiljke.EPO_Id, int.Parse(txtBrojPaketa.Text), true))
                        {
                            return false;
                        }

                        Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(_rowExportPosiljke.EPO_Id);
                        decimal dTezina = 0;
                        if (txtTezinaPaketa.Text != "")
                        {
                            dTezina = decimal.Parse(txtTezinaPaketa.Text);
                        }
                        Global.CompactDA.ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke(_rowExportPosiljke.EPO_Id, dTezina);
                    }

                    // Clearing first keeps the rebuilt row at index 0, where btnOK_Click reads it.
                    // Fields the form does not hold get DateTime.MinValue, an empty string or
                    // false. The town text and the payer label are stored as their display values.
                    if (_rowExportPosiljke != null)
                    {
                        _dsExportPosiljke.Clear();
                        _dsExportPosiljke.Tabela.AddTabelaRow(_rowExportPosiljke.EPO_Id, txtPrima.Text,
                                txtFirmaPrimatelja.Text, txtTelefon.Text, GradId, txtAdresa.Text,
                                int.Parse(txtBrojPaketa.Text), decimal.Parse(txtVrijednost.Text), decimal.Parse(txtOtkupnina.Text),
                                txtNapomena.Text, chkUslugaDDD.Checked, chkUslugaVDD.Checked, chkUslugaFC.Checked, chkUslugaSubota.Checked,
                                chkUslugaPovratnica.Checked, chkUslugaOtkupnina.Checked, chkUslugaCargo.Checked, chkUslugaCarina.Checked,
                                Platitelj, txtPoljeKupcaA.Text, txtPoljeKupcaB.Text, txtPoljeKupcaC.Text,
                                DateTime.MinValue, DateTime.MinValue, "", DateTime.MinValue, txtGrad.Text,
                                PlatiteljText, DateTime.MinValue, false, false);
                    }
                }

                // When Global.PamtiAdresar is set, the recipient is added to the address book
                // after every save that got this far, in both modes, with id 0.
                if (Global.PamtiAdresar)
                {
                    if (!Global.KoristiCompactBazu)
                    {
                        lstPar.Clear();
                        lstPar.Add(new DataAccess.Parametar("@ADR_Id", System.Data.SqlDbType.Int, 0));
                        lstPar.Add(new DataAccess.Parametar("@ADR_KontaktOsobaPrimatelja", System.Data.SqlDbType.NVarChar, 50, txtPrima.Text));
                        lstPar.Add(new DataAccess.Parametar("@ADR_FirmaPrimatelja", System.Data.SqlDbType.NVarChar, 50, txtFirmaPrimatelja.Text));
                        lstPar.Add(new DataAccess.Parametar("@ADR_TelefonPrimatelja", System.Data.SqlDbType.VarChar, 25, txtTelefon.Text));
                        lstPar.Add(new DataAccess.Parametar("@ADR_PrimateljGradId", System.Data.SqlDbType.Int, GradId));
                        lstPar.Add(new DataAccess.Parametar("@ADR_PrimateljAdresa", System.Data.SqlDbType.NVarChar, 50, txtAdresa.Text));
                        Global.DA.UnosDataset("spce_UnosAdresar", lstPar, Global.DA.Conn);
                        if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        try
                        {
                            Global.CompactDA.UnosAdresar(txtPrima.Text, txtFirmaPrimatelja.Text,
                                txtTelefon.Text, GradId, txtAdresa.Text);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return false;
            }
        }

        /// <summary>
        /// Entering the read-only town field with no town opens the picker. The picker then moves
        /// focus to the contact field, so entering the field does not loop.
        /// </summary>
        private void txtGrad_Enter(object sender, System.EventArgs e)
        {
            if (GradId == -1)
            {
                btnOdabirGrada_Click(null, null);
            }
        }

        /// <summary>
        /// Same pattern for the payer. txtPlatitelj has TabStop false, so this runs only when the
        /// field is clicked or focused directly.
        /// </summary>
        private void txtPlatitelj_Enter(object sender, System.EventArgs e)
        {
            if (Platitelj == -1)
            {
                btnOdabirPlatitelja_Click(null, null);
            }
        }

        private void txtPrima_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills only the fields whose address book values are not null, so a partial entry leaves
        /// the other fields' current text. A cancelled picker changes nothing and leaves focus
        /// where it was.
        /// </summary>
        private void OtvoriOdabirAdresar()
        {
            frmOdabirAdresar2 frm = new frmOdabirAdresar2();
            frm.ShowDialog();

            if (frm.Success)
            {
                BO.DSAdresar.TabelaRow row = frm.SelektiraniAdresar;
                if (row != null)
                {
                    if (!row.IsADR_KontaktOsobaPrimateljaNull())
                    {
                        txtPrima.Text = row.ADR_KontaktOsobaPrimatelja;
                    }

                    if (!row.IsADR_FirmaPrimateljaNull())
                    {
                        txtFirmaPrimatelja.Text = row.ADR_FirmaPrimatelja;
                    }

                    if (!row.IsADR_TelefonPrimateljaNull())
                    {
                        txtTelefon.Text = row.ADR_TelefonPrimatelja;
                    }

                    if (!row.IsADR_PrimateljGradIdNull())
                    {
                        // GradId is set before the lookup below. A town id missing from _dsGradovi
                        // still becomes GradId, so ProvjeriNuzne accepts it while the services
                        // keep the earlier town's state.
                        GradId = row.ADR_PrimateljGradId;
                    }

                    // SelektiraniGrad is set only when the town id is found, and otherwise it
                    // keeps its earlier value. The allowed services are recalculated when it is set.
                    BO.DSGradovi2.TabelaRow[] dataRowsGrad = (BO.DSGradovi2.TabelaRow[])
                            _dsGradovi.Tabela.Select(
                            "CGR_Id = " + GradId);

                    if (dataRowsGrad.Length > 0)
                    {
                        SelektiraniGrad = dataRowsGrad[0];
                        PostaviDopusteneUsluge();
                    }

                    // The town text comes from the address book row's Grad value, not from the
                    // town list.
                    if (!row.IsGradNull())
                    {
                        txtGrad.Text = row.Grad;
                    }

                    if (!row.IsADR_PrimateljAdresaNull())
                    {
                        txtAdresa.Text = row.ADR_PrimateljAdresa;
                    }
                }

                // Focus moves to the package count, after the recipient fields just filled.
                txtBrojPaketa.Focus();
                txtBrojPaketa.SelectAll();
            }
        }

        /// <summary>
        /// F1 to F7 toggle the matching service only while its box is enabled by the town and
        /// allowed for the client, whatever control has focus. Each toggle raises CheckedChanged,
        /// so the combination check still applies. Escape runs the cancel path. Every key, handled
        /// or not, is also passed to the base class, whose result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool bRet = false;

            if ((keyData == Keys.F1) && (chkUslugaVDD.Enabled && Global.klijentVDDDozvoljena))
            {
                chkUslugaVDD.Checked = !chkUslugaVDD.Checked;
            }
            else if ((keyData == Keys.F2) && (chkUslugaFC.Enabled && Global.klijentFCDozvoljena))
            {
                chkUslugaFC.Checked = !chkUslugaFC.Checked;
            }
            else if ((keyData == Keys.F3) && (chkUslugaSubota.Enabled && Global.klijentSubotaDozvoljena))
            {
                chkUslugaSubota.Checked = !chkUslugaSubota.Checked;
            }
            else if ((keyData == Keys.F4) && (chkUslugaPovratnica.Enabled && Global.klijentPovratnicaDozvoljena))
            {
                chkUslugaPovratnica.Checked = !chkUslugaPovratnica.Checked;
            }
            else if ((keyData == Keys.F5) && (chkUslugaOtkupnina.Enabled && Global.klijentOtkupninaDozvoljena))
            {
                chkUslugaOtkupnina.Checked = !chkUslugaOtkupnina.Checked;
            }
            else if ((keyData == Keys.F6) && (chkUslugaCargo.Enabled && Global.klijentCargoDozvoljena))
            {
                chkUslugaCargo.Checked = !chkUslugaCargo.Checked;
            }
            else if ((keyData == Keys.F7) && (chkUslugaCarina.Enabled && Global.klijentCarinaDozvoljena))
            {
                chkUslugaCarina.Checked = !chkUslugaCarina.Checked;
            }
            else if (keyData == Keys.Escape)
            {
                btnOdustani_Click(null, null);
            }

            bRet = base.ProcessCmdKey(ref msg, keyData);
            return bRet;
        }

        /// <summary>
        /// Shared by every service checkbox except COD. Only checking is tested. Setting Checked
        /// back to false raises this handler again, where it does nothing.
        /// </summary>
        private void chkUsluga_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                if (!ProvjeriKombinacijuUsluga())
                {
                    ((CheckBox)sender).Checked = false;
                }
            }
        }

        /// <summary>
        /// For each rule row that names a checked service, every checked service must be allowed by
        /// that row, including the named service itself. For example, with VDD and Subota checked,
        /// a row for VDD whose DKS_UslugaSubota is false returns false. An empty rule table, or one
        /// with no row naming a checked service, returns true. The box just checked already counts
        /// as checked here.
        /// </summary>
        private bool ProvjeriKombinacijuUsluga()
        {
            foreach (BO.DSDopustenaKombinacijaUsluga.TabelaRow row in _dsDopustenaKombinacijaUsluga.Tabela)
            {
                if ((chkUslugaDDD.Checked && row.DKS_Usluga == "DDD")
                    || (chkUslugaVDD.Checked && row.DKS_Usluga == "VDD")
                    || (chkUslugaFC.Checked && row.DKS_Usluga == "FC")
                    || (chkUslugaSubota.Checked && row.DKS_Usluga == "Subota")
                    || (chkUslugaPovratnica.Checked && row.DKS_Usluga == "Povratnica")
                    || (chkUslugaOtkupnina.Checked && row.DKS_Usluga == "Otkupnina")
                    || (chkUslugaCargo.Checked && row.DKS_Usluga == "Cargo")
                    || (chkUslugaCarina.Checked && row.DKS_Usluga == "Carina"))
                {
                    if (chkUslugaDDD.Checked && !row.DKS_UslugaDDD) return false;
                    if (chkUslugaVDD.Checked && !row.DKS_UslugaVDD) return false;
                    if (chkUslugaFC.Checked && !row.DKS_UslugaFC) return false;
                    if (chkUslugaSubota.Checked && !row.DKS_UslugaSubota) return false;
                    if (chkUslugaPovratnica.Checked && !row.DKS_UslugaPovratnica) return false;
                    if (chkUslugaOtkupnina.Checked && !row.DKS_UslugaOtkupnina) return false;
                    if (chkUslugaCargo.Checked && !row.DKS_UslugaCargo) return false;
                    if (chkUslugaCarina.Checked && !row.DKS_UslugaCarina) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Enables each service from the selected town's flag. With no town or a null flag, the box
        /// is disabled. The second half unchecks every disabled box, which raises the checkbox
        /// handlers, so dropping COD this way also hides its amount and resets it to 0.00.
        /// </summary>
        private void PostaviDopusteneUsluge()
        {
            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaVDDNull())
                chkUslugaVDD.Enabled = SelektiraniGrad.CGR_UslugaVDD;
            else
                chkUslugaVDD.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaFCNull())
                chkUslugaFC.Enabled = SelektiraniGrad.CGR_UslugaFC;
            else
                chkUslugaFC.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaSubotaNull())
                chkUslugaSubota.Enabled = SelektiraniGrad.CGR_UslugaSubota;
            else
                chkUslugaSubota.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaPovratnicaNull())
                chkUslugaPovratnica.Enabled = SelektiraniGrad.CGR_UslugaPovratnica;
            else
                chkUslugaPovratnica.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaOtkupninaNull())
                chkUslugaOtkupnina.Enabled = SelektiraniGrad.CGR_UslugaOtkupnina;
            else
                chkUslugaOtkupnina.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaCargoNull())
                chkUslugaCargo.Enabled = SelektiraniGrad.CGR_UslugaCargo;
            else
                chkUslugaCargo.Enabled = false;

            if (SelektiraniGrad != null && !SelektiraniGrad.IsCGR_UslugaCarinaNull())
                chkUslugaCarina.Enabled = SelektiraniGrad.CGR_UslugaCarina;
            else
                chkUslugaCarina.Enabled = false;

            if (!chkUslugaVDD.Enabled)
            {
                chkUslugaVDD.Checked = false;
            }

            if (!chkUslugaFC.Enabled)
            {
                chkUslugaFC.Checked = false;
            }

            if (!chkUslugaSubota.Enabled)
            {
                chkUslugaSubota.Checked = false;
            }

            if (!chkUslugaPovratnica.Enabled)
            {
                chkUslugaPovratnica.Checked = false;
            }

            if (!chkUslugaOtkupnina.Enabled)
            {
                chkUslugaOtkupnina.Checked = false;
            }

            if (!chkUslugaCargo.Enabled)
            {
                chkUslugaCargo.Checked = false;
            }

            if (!chkUslugaCarina.Enabled)
            {
                chkUslugaCarina.Checked = false;
            }
        }

        /// <summary>
        /// COD's own handler. Checking runs the combination test; on failure it unchecks the box,
        /// which re-enters this handler on the unchecked path, and then returns. A successful check
        /// shows and focuses the amount. Unchecking hides it, sets it to 0.00 and moves focus to
        /// btnOK.
        /// </summary>
        private void chkUslugaOtkupnina_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                if (!ProvjeriKombinacijuUsluga())
                {
                    ((CheckBox)sender).Checked = false;
                    return;
                }

                txtOtkupnina.Visible = true;
                lblOtkupnina.Visible = true;
                txtOtkupnina.Focus();
                txtOtkupnina.SelectAll();
            }
            else
            {
                txtOtkupnina.Visible = false;
                lblOtkupnina.Visible = false;
                // The custom format prints zero as 0.00, the same two decimals used elsewhere on
                // the form.
                txtOtkupnina.Text = (0).ToString("######0.00");
                btnOK.Focus();
            }
        }

        private void txtBrojPaketa_Validated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets visibility only. The Enabled state comes from the town in PostaviDopusteneUsluge,
        /// and ProcessCmdKey reads the Global flags again rather than Visible.
        /// </summary>
        private void DozvoljeneUslugeZaKlijenta()
        {
            chkUslugaVDD.Visible = Global.klijentVDDDozvoljena;
            chkUslugaFC.Visible = Global.klijentFCDozvoljena;
            chkUslugaSubota.Visible = Global.klijentSubotaDozvoljena;
            chkUslugaPovratnica.Visible = Global.klijentPovratnicaDozvoljena;
            chkUslugaOtkupnina.Visible = Global.klijentOtkupninaDozvoljena;
            chkUslugaCargo.Visible = Global.klijentCargoDozvoljena;
            chkUslugaCarina.Visible = Global.klijentCarinaDozvoljena;
        }

        /// <summary>
        /// Empty text passes here. Spremi then leaves the weight parameter out on the server, or
        /// sends 0 to the compact database.
        /// </summary>
        private void txtTezinaPaketa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt.Text.Length > 0)
            {
                if (!PomocneFn.IsValidDecimal(txt, "Težina paketa", true))
                {
                    e.Cancel = true;
                    txt.SelectAll();
                    return;
                }
            }
        }

        /// <summary>
        /// Typing a single space as the whole firm name opens the address book picker when
        /// Global.PamtiAdresar is set. When the picker fills the firm field this handler runs
        /// again, but the new text is not a lone space, so the picker does not reopen.
        /// </summary>
        private void txtFirmaPrimatelja_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (Global.PamtiAdresar)
            {
                if (txt.Text == " ")
                    OtvoriOdabirAdresar();
            }
        }

    }
}
