namespace ZaldeRen {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmOdabirAktivniExport : System.Windows.Forms.Form {
        public bool Success;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnOdustani;
        private System.Windows.Forms.RadioButton radAktivni;
        private System.Windows.Forms.RadioButton radExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DateTimePicker dtpNaDatum;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.radAktivni = new System.Windows.Forms.RadioButton();
            this.radExport = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dtpNaDatum = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Location = new System.Drawing.Point(40, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnOdustani
            //
            this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdustani.Location = new System.Drawing.Point(120, 136);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(64, 23);
            this.btnOdustani.TabIndex = 3;
            this.btnOdustani.TabStop = false;
            this.btnOdustani.Text = "Odustani";
            this.btnOdustani.UseVisualStyleBackColor = false;
            //
            // radAktivni
            //
            this.radAktivni.AutoSize = true;
            this.radAktivni.Checked = true;
            this.radAktivni.Location = new System.Drawing.Point(32, 32);
            this.radAktivni.Name = "radAktivni";
            this.radAktivni.Size = new System.Drawing.Size(82, 17);
            this.radAktivni.TabIndex = 0;
            this.radAktivni.TabStop = true;
            this.radAktivni.Text = "Aktivna lista";
            this.toolTip1.SetToolTip(this.radAktivni, "Aktivna lista");
            this.radAktivni.UseVisualStyleBackColor = true;
            this.radAktivni.CheckedChanged += new System.EventHandler(this.radAktivni_CheckedChanged);
            //
            // radExport
            //
            this.radExport.AutoSize = true;
            this.radExport.Location = new System.Drawing.Point(32, 64);
            this.radExport.Name = "radExport";
            this.radExport.Size = new System.Drawing.Size(108, 17);
            this.radExport.TabIndex = 1;
            this.radExport.Text = "Za datum exporta";
            this.toolTip1.SetToolTip(this.radExport, "Za datum exporta");
            this.radExport.UseVisualStyleBackColor = true;
            this.radExport.CheckedChanged += new System.EventHandler(this.radExport_CheckedChanged);
            //
            // dtpNaDatum
            //
            this.dtpNaDatum.CustomFormat = "dd.MM.yyyy";
            this.dtpNaDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNaDatum.Location = new System.Drawing.Point(72, 88);
            this.dtpNaDatum.Name = "dtpNaDatum";
            this.dtpNaDatum.Size = new System.Drawing.Size(80, 20);
            this.dtpNaDatum.TabIndex = 4;
            //
            // frmOdabirAktivniExport
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnOdustani;
            this.ClientSize = new System.Drawing.Size(221, 174);
            this.Controls.Add(this.dtpNaDatum);
            this.Controls.Add(this.radExport);
            this.Controls.Add(this.radAktivni);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOdabirAktivniExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odabir platitelja";
            this.Load += new System.EventHandler(this.frmOdabirAktivniExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
