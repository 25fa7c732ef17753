namespace ZaldeRen {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmOdabirFENBENIXMaticniPodaci : System.Windows.Forms.Form {
		public bool Success;
		
		BO.DSMaticniPodaci _dsFenbenixMaticniPodaci = new BO.DSMaticniPodaci();
        public BO.DSMaticniPodaci DsFenbenixMaticniPodaci { get { return _dsFenbenixMaticniPodaci; } }

		BO.DSMaticniPodaci.TabelaRow _selektiraniRedak;
        public BO.DSMaticniPodaci.TabelaRow SelektiraniRedak { get { return _selektiraniRedak; } }

		private System.Windows.Forms.DataGrid grdGrid;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn colCECODENarucitelja;
		private System.Windows.Forms.DataGridTextBoxColumn colKontaktOsobaNarucitelja;
		private System.Windows.Forms.DataGridTextBoxColumn colTelefonNarucitelja;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.DataGridTextBoxColumn colNaruciteljGrad;
		private System.Windows.Forms.DataGridTextBoxColumn colNaruciteljAdresa;
		private System.Windows.Forms.DataGridTextBoxColumn colNaruciteljGradHPBroj;
        private System.Windows.Forms.Label lblKlijent;
        private Label label13;
        private Label label1;

        private System.ComponentModel.Container components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.grdGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colCECODENarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colKontaktOsobaNarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colTelefonNarucitelja = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colNaruciteljGradHPBroj = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colNaruciteljGrad = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colNaruciteljAdresa = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.lblKlijent = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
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
            this.grdGrid.Location = new System.Drawing.Point(8, 72);
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.grdGrid.ReadOnly = true;
            this.grdGrid.RowHeaderWidth = 20;
            this.grdGrid.SelectionForeColor = System.Drawing.Color.White;
            this.grdGrid.Size = new System.Drawing.Size(500, 288);
            this.grdGrid.TabIndex = 3;
            this.grdGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.grdGrid.TabStop = false;
            this.grdGrid.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.grdGrid_ControlAdded);
            this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
            this.grdGrid.CurrentCellChanged += new System.EventHandler(this.grdGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.grdGrid;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.colCECODENarucitelja,
            this.colKontaktOsobaNarucitelja,
            this.colTelefonNarucitelja,
            this.colNaruciteljGradHPBroj,
            this.colNaruciteljGrad,
            this.colNaruciteljAdresa});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "Tabela";
            this.dataGridTableStyle1.ReadOnly = true;
            // 
            // colCECODENarucitelja
            // 
            this.colCECODENarucitelja.Format = "";
            this.colCECODENarucitelja.FormatInfo = null;
            this.colCECODENarucitelja.HeaderText = "CECODE";
            this.colCECODENarucitelja.MappingName = "MPO_CECODENarucitelja";
            this.colCECODENarucitelja.NullText = "";
            this.colCECODENarucitelja.Width = 60;
            // 
            // colKontaktOsobaNarucitelja
            // 
            this.colKontaktOsobaNarucitelja.Format = "";
            this.colKontaktOsobaNarucitelja.FormatInfo = null;
            this.colKontaktOsobaNarucitelja.HeaderText = "Klijent";
            this.colKontaktOsobaNarucitelja.MappingName = "MPO_KontaktOsobaNarucitelja";
            this.colKontaktOsobaNarucitelja.NullText = "";
            this.colKontaktOsobaNarucitelja.Width = 120;
            // 
            // colTelefonNarucitelja
            // 
            this.colTelefonNarucitelja.Format = "";
            this.colTelefonNarucitelja.FormatInfo = null;
            this.colTelefonNarucitelja.HeaderText = "Telefon";
            this.colTelefonNarucitelja.MappingName = "MPO_TelefonNarucitelja";
            this.colTelefonNarucitelja.NullText = "";
            this.colTelefonNarucitelja.Width = 60;
            // 
            // colNaruciteljGradHPBroj
            // 
            this.colNaruciteljGradHPBroj.Format = "";
            this.colNaruciteljGradHPBroj.FormatInfo = null;
            this.colNaruciteljGradHPBroj.HeaderText = "P.br.";
            this.colNaruciteljGradHPBroj.MappingName = "CGR_HPBroj";
            this.colNaruciteljGradHPBroj.NullText = "";
            this.colNaruciteljGradHPBroj.Width = 40;
            // 
            // colNaruciteljGrad
            // 
            this.colNaruciteljGrad.Format = "";
            this.colNaruciteljGrad.FormatInfo = null;
            this.colNaruciteljGrad.HeaderText = "Mjesto";
            this.colNaruciteljGrad.MappingName = "CGR_Naziv";
            this.colNaruciteljGrad.NullText = "";
            this.colNaruciteljGrad.Width = 60;
            // 
            // colNaruciteljAdresa
            // 
            this.colNaruciteljAdresa.Format = "";
            this.colNaruciteljAdresa.FormatInfo = null;
            this.colNaruciteljAdresa.HeaderText = "Adresa";
            this.colNaruciteljAdresa.MappingName = "MPO_NaruciteljAdresa";
            this.colNaruciteljAdresa.NullText = "";
            this.colNaruciteljAdresa.Width = 120;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Location = new System.Drawing.Point(160, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK (Enter)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOdustani
            // 
            this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdustani.Location = new System.Drawing.Point(264, 368);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(96, 23);
            this.btnOdustani.TabIndex = 5;
            this.btnOdustani.TabStop = false;
            this.btnOdustani.Text = "Odustani (Esc)";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // lblKlijent
            // 
            this.lblKlijent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKlijent.Location = new System.Drawing.Point(208, 16);
            this.lblKlijent.Name = "lblKlijent";
            this.lblKlijent.Size = new System.Drawing.Size(296, 16);
            this.lblKlijent.TabIndex = 1;
            this.lblKlijent.Text = "KLIJENT:";
            this.lblKlijent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(8, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(208, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "TRENUTNO ODABRANI KLIJENT:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Odaberite drugog klijenta:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmOdabirFENBENIXMaticniPodaci
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnOdustani;
            this.ClientSize = new System.Drawing.Size(517, 399);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblKlijent);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.grdGrid);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOdabirFENBENIXMaticniPodaci";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odabir TREX klijenta";
            this.Load += new System.EventHandler(this.frmOdabirFenbenixMaticniPodaci_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    }
}
