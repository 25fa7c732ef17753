/*
 * Changes one user's password. OK first checks that the two new entries match. It then confirms
 * the old password by running the login check for that user with the old password's hash. Only if
 * that check returns a row does it write the new hash. Global.KoristiCompactBazu decides whether
 * both steps go to stored procedures on the server or to the compact database. An empty box
 * becomes a null hash, so its parameter is left out.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DataAccess;

namespace ZaldeRen
{
	/// <summary>
	/// Promjena lozinke korisnika: stara lozinka se provjerava kao pri prijavi, nova se sprema
	/// kao hash (prazna lozinka = bez lozinke).
	/// </summary>
	public class frmPromijeniLozinka : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtStaraZaporka;
		private System.Windows.Forms.TextBox txtZaporka;
		private System.Windows.Forms.TextBox txtZaporka2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnOdustani;

		/// <summary>
		/// The account whose password is checked and changed; it is set once, in the constructor.
		/// </summary>
		private string _korisnickoIme;

		public frmPromijeniLozinka(string korisnickoIme)
		{
			InitializeComponent();
			_korisnickoIme = korisnickoIme;
			this.Text = "Promjena lozinke - " + korisnickoIme;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtStaraZaporka = new System.Windows.Forms.TextBox();
			this.txtZaporka = new System.Windows.Forms.TextBox();
			this.txtZaporka2 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Stara lozinka:";
			// 
			// txtStaraZaporka
			// 
			this.txtStaraZaporka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStaraZaporka.Location = new System.Drawing.Point(112, 16);
			this.txtStaraZaporka.MaxLength = 30;
			this.txtStaraZaporka.Name = "txtStaraZaporka";
			this.txtStaraZaporka.PasswordChar = '*';
			this.txtStaraZaporka.Size = new System.Drawing.Size(112, 20);
			this.txtStaraZaporka.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Nova lozinka:";
			// 
			// txtZaporka
			// 
			this.txtZaporka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtZaporka.Location = new System.Drawing.Point(112, 40);
			this.txtZaporka.MaxLength = 30;
			this.txtZaporka.Name = "txtZaporka";
			this.txtZaporka.PasswordChar = '*';
			this.txtZaporka.Size = new System.Drawing.Size(112, 20);
			this.txtZaporka.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "Ponovi lozinku:";
			// 
			// txtZaporka2
			// 
			this.txtZaporka2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtZaporka2.Location = new System.Drawing.Point(112, 64);
			this.txtZaporka2.MaxLength = 30;
			this.txtZaporka2.Name = "txtZaporka2";
			this.txtZaporka2.PasswordChar = '*';
			this.txtZaporka2.Size = new System.Drawing.Size(112, 20);
			this.txtZaporka2.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtStaraZaporka);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtZaporka);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtZaporka2);
			this.groupBox1.Location = new System.Drawing.Point(13, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(243, 100);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(56, 124);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOdustani.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOdustani.Location = new System.Drawing.Point(144, 124);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(80, 23);
			this.btnOdustani.TabIndex = 2;
			this.btnOdustani.Text = "Odustani";
			// 
			// frmPromijeniLozinka
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(268, 160);
			this.Controls.Add(this.btnOdustani);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmPromijeniLozinka";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Promjena lozinke";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Compared before anything is hashed or queried, so a mismatch stops here without
			// touching the database.
			if (!string.Equals(txtZaporka.Text, txtZaporka2.Text))
			{
				MessageBox.Show(Poruka.PodatakKrivoUpisan2.text + "za potvrdu zaporke", Poruka.PodatakKrivoUpisan2.caption, Poruka.PodatakKrivoUpisan2.buttons, Poruka.PodatakKrivoUpisan2.icon);
				return;
			}

			string staraSifra = null;
			// An empty box leaves null, so no @KOR_Zaporka parameter is added and the compact call
			// receives null instead.
			if (txtStaraZaporka.Text.Length > 0) staraSifra = frmPrijava.GetHashPassword(txtStaraZaporka.Text);
			string novaSifra = null;
			if (txtZaporka.Text.Length > 0) novaSifra = frmPrijava.GetHashPassword(txtZaporka.Text);

			BO.DSKorisnikFENBENIX dsKorisnik = new BO.DSKorisnikFENBENIX();

			ArrayList lstParametri = new ArrayList();
			lstParametri.Add(new Parametar("@KOR_KorisnickoIme", System.Data.SqlDbType.VarChar, 15, _korisnickoIme));
			if (staraSifra != null)
				lstParametri.Add(new Parametar("@KOR_Zaporka", System.Data.SqlDbType.VarChar, 50, staraSifra));

			if (!Global.KoristiCompactBazu)
			{
				Global.DA.OdabirDataset(dsKorisnik.Tabela, "spce_ProvjeriLogin", lstParametri);
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return;
			}
			else
			{
				try
				{
					Global.CompactDA.ProvjeriLogin(dsKorisnik.Tabela, _korisnickoIme, staraSifra);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}

			// No row means the user name and old hash did not match, so nothing is saved and focus
			// returns to the old password box.
			if (dsKorisnik.Tabela.Count == 0)
			{
				MessageBox.Show(Poruka.PogresnaLozinka.text, Poruka.PogresnaLozinka.caption, Poruka.PogresnaLozinka.buttons, Poruka.PogresnaLozinka.icon);
				txtStaraZaporka.Focus();
				return;
			}

			if (!Global.KoristiCompactBazu)
			{
				// A fresh list is built because the check's list may already hold the old hash
				// under the same parameter name.
				lstParametri = new ArrayList();
				lstParametri.Add(new Parametar("@KOR_KorisnickoIme", System.Data.SqlDbType.VarChar, 15, _korisnickoIme));
				if (novaSifra != null)
					lstParametri.Add(new Parametar("@KOR_Zaporka", System.Data.SqlDbType.VarChar, 50, novaSifra));

				Global.DA.IzmjenaDataset("spce_IzmjenaZaporka", lstParametri);
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return;
			}
			else
			{
				try
				{
					Global.CompactDA.IzmjenaZaporka(_korisnickoIme, novaSifra);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}

			// Reached only when both the check and the update finished without a cancel status or
			// an exception.
			MessageBox.Show(Poruka.PodaciSpremljeni.text, Poruka.PodaciSpremljeni.caption, Poruka.PodaciSpremljeni.buttons, Poruka.PodaciSpremljeni.icon);
			Close();
		}
	}
}
