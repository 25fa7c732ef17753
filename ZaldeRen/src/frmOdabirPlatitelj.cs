/*
 * A small dialog picks who pays: the first option, checked at start, gives Platitelj 1 with
 * "Pr->R1", and the second gives 2 with "Is->G".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRen
{
	/// <summary>
	/// Odabir platitelja pošiljke: 1 = "Pr->R1", 2 = "Is->G".
	/// </summary>
	public class frmOdabirPlatitelj : System.Windows.Forms.Form
	{
		public bool Success = false;
		public int Platitelj = 1;
		public string PlatiteljText = "Pr->R1";

		private System.Windows.Forms.RadioButton radPrimatelj;
		private System.Windows.Forms.RadioButton radIsporucitelj;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnOdustani;

		public frmOdabirPlatitelj()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.radPrimatelj = new System.Windows.Forms.RadioButton();
			this.radIsporucitelj = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// radPrimatelj
			// 
			this.radPrimatelj.Checked = true;
			this.radPrimatelj.Location = new System.Drawing.Point(32, 24);
			this.radPrimatelj.Name = "radPrimatelj";
			this.radPrimatelj.Size = new System.Drawing.Size(120, 20);
			this.radPrimatelj.TabIndex = 0;
			this.radPrimatelj.TabStop = true;
			this.radPrimatelj.Text = "Pr->R1";
			// 
			// radIsporucitelj
			// 
			this.radIsporucitelj.Location = new System.Drawing.Point(32, 56);
			this.radIsporucitelj.Name = "radIsporucitelj";
			this.radIsporucitelj.Size = new System.Drawing.Size(120, 20);
			this.radIsporucitelj.TabIndex = 1;
			this.radIsporucitelj.Text = "Is->G";
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(24, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(104, 96);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(64, 23);
			this.btnOdustani.TabIndex = 3;
			this.btnOdustani.Text = "Odustani";
			// 
			// frmOdabirPlatitelj
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(192, 134);
			this.Controls.Add(this.btnOdustani);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.radIsporucitelj);
			this.Controls.Add(this.radPrimatelj);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmOdabirPlatitelj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odabir platitelja";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (radPrimatelj.Checked)
			{
				Platitelj = 1;
				PlatiteljText = "Pr->R1";
			}
			else
			{
				Platitelj = 2;
				PlatiteljText = "Is->G";
			}

			// Only OK sets Success, so after Cancel the fields keep their starting values and
			// Success stays false.
			Success = true;
			this.Close();
		}
	}
}
