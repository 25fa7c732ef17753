/*
 * Asks for the label position, 1 to 4, at which printing should start, and returns it through
 * public fields for the caller to read after the form closes. Pozicija stays -1 and Success false
 * until OK accepts a value. Pressing Enter in a leaf input control moves focus forward as Tab
 * does.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmRazmjestajNaPapiru.
	/// </summary>
	public class frmRazmjestajNaPapiru : System.Windows.Forms.Form
	{
		public bool Success;
		private System.Windows.Forms.Button btnOdustani;
		private System.Windows.Forms.TextBox txtPozicija;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.IContainer components;

		public int Pozicija=-1;

		public frmRazmjestajNaPapiru()
		{
			InitializeComponent();

			// pretvaramo enter u tabulator
			this.PretvoriEnterUTab(this);
		}

		/// <summary>
		/// Walks the control tree recursively. Only controls without children of the listed input
		/// kinds get the Enter handler; containers are searched but never get the handler
		/// themselves.
		/// </summary>
		protected void PretvoriEnterUTab(Control ctlParent)
		{
			if (ctlParent.Controls.Count == 0)
			{
				if (ctlParent is TextBox || ctlParent is ComboBox || ctlParent is DateTimePicker || ctlParent is RadioButton || ctlParent is CheckBox)
					ctlParent.KeyDown += new KeyEventHandler(this.KeyDownEnter);
			}
			else
			{
				foreach (Control ctlChild in ctlParent.Controls)
				{
					PretvoriEnterUTab(ctlChild);
				}
			}
		}

		protected void KeyDownEnter(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Moves to the next control in tab order, counting only tab stops, and wraps
				// around after the last one.
				this.SelectNextControl((Control) sender, true, true, true, true);
			}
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
			this.btnOdustani = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.txtPozicija = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOdustani.Location = new System.Drawing.Point(47, 88);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(88, 23);
			this.btnOdustani.TabIndex = 3;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Odustani";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.Location = new System.Drawing.Point(151, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtPozicija
			// 
			this.txtPozicija.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPozicija.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtPozicija.Location = new System.Drawing.Point(247, 26);
			this.txtPozicija.Name = "txtPozicija";
			this.txtPozicija.Size = new System.Drawing.Size(30, 23);
			this.txtPozicija.TabIndex = 1;
			this.txtPozicija.Validated += new System.EventHandler(this.txtPozicija_Validated);
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(12, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(238, 35);
			this.label13.TabIndex = 0;
			this.label13.Text = "Od koje naljepnice početi ispis (1-4):";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmRazmjestajNaPapiru
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(290, 126);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPozicija);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.btnOdustani);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "frmRazmjestajNaPapiru";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pozicija naljepnice na papiru";
			this.Load += new System.EventHandler(this.frmRazmjestajNaPapiru_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
			
				// ValidateChildren raises txtPozicija's Validated event, which shows a format
				// message for bad input. The check below then returns without a message, so the
				// dialog stays open.
				if (!this.ValidateChildren()) return;
			
				if (txtPozicija.Text.Length == 0 || (txtPozicija.Text.Trim() != "1" && txtPozicija.Text.Trim() != "2" && txtPozicija.Text.Trim() != "3" && txtPozicija.Text.Trim() != "4")) return;

				Success = true;
			
				// Only the four trimmed strings reach this line, so the conversion succeeds;
				// Convert.ToInt32 accepts the leading and trailing spaces that the comparison
				// trimmed away.
				Pozicija = Convert.ToInt32(txtPozicija.Text);

				if (!Success) return;
				Success = true;
				this.Close();
			
			}
			catch (Exception gr)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + gr.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// Marks the dialog as cancelled; Pozicija keeps whatever value it had.
		/// </summary>
		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			this.Success = false;
			this.Close();
		}

		private void frmRazmjestajNaPapiru_Load(object sender, System.EventArgs e)
		{
			// If the caller filled txtPozicija before showing the form, focus skips past it to the
			// next tab stop, the OK button, because Odustani is not a tab stop.
			if (txtPozicija.Text.Length > 0)
			{
				this.SelectNextControl(txtPozicija, true, true, true, true);
	
			}
		}

		private void txtPozicija_Validated(object sender, System.EventArgs e)
		{
			// Runs when focus leaves the box, so a wrong value is reported at once. Empty text
			// also counts as wrong.
			if ((txtPozicija.Text.Trim() != "1" && txtPozicija.Text.Trim() != "2" && txtPozicija.Text.Trim() != "3" && txtPozicija.Text.Trim() != "4") || txtPozicija.Text.Trim() == string.Empty)
				MessageBox.Show(Poruka.PogresanFormatPodatka.text, Poruka.PogresanFormatPodatka.caption, Poruka.PogresanFormatPodatka.buttons, Poruka.PogresanFormatPodatka.icon);
		}
	}
}
