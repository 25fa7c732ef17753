/*
 * Login dialog that looks up a user by name and password hash, either through the server data
 * access layer or the compact database. The password is hashed on the client with GetHashPassword,
 * and the hash is sent only when a password was typed. If a user row comes back, the first one is
 * stored as the logged-in employee and the dialog closes; otherwise a failure message is shown and
 * the dialog stays open. Cancel ends the whole application, not just this dialog.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using Crypto;
using DataAccess;
using System.Data;

namespace ZaldeRen
{
	/// <summary>
	/// Summary description for frmPrijava.
	/// </summary>
	public class frmPrijava : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox txbLogin;
		private System.Windows.Forms.TextBox txbZaporka;
		private System.Windows.Forms.Button btnOdustani;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Uses the standard colours, the same ones the designer sets.
		/// </summary>
		public frmPrijava()
			: this(Color.WhiteSmoke, Color.LightSteelBlue)
		{
		}
		
		public frmPrijava(Color bojaProzora, Color bojaTipki)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Applied after InitializeComponent so that these colours override the designer
			// values.
			this.BackColor = bojaProzora;
			btnOK.BackColor = bojaTipki;
			btnOdustani.BackColor = bojaTipki;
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPrijava));
			this.txbLogin = new System.Windows.Forms.TextBox();
			this.txbZaporka = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txbLogin
			// 
			this.txbLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txbLogin.Location = new System.Drawing.Point(104, 16);
			this.txbLogin.MaxLength = 15;
			this.txbLogin.Name = "txbLogin";
			this.txbLogin.Size = new System.Drawing.Size(112, 20);
			this.txbLogin.TabIndex = 1;
			this.txbLogin.Text = "";
            this.txbLogin.Enter += new System.EventHandler(this.txbLogin_Enter);
			// 
			// txbZaporka
			// 
			this.txbZaporka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txbZaporka.Location = new System.Drawing.Point(104, 40);
			this.txbZaporka.MaxLength = 30;
			this.txbZaporka.Name = "txbZaporka";
			this.txbZaporka.PasswordChar = '*';
			this.txbZaporka.Size = new System.Drawing.Size(112, 20);
			this.txbZaporka.TabIndex = 3;
			this.txbZaporka.Text = "";
			this.txbZaporka.Enter += new System.EventHandler(this.txbZaporka_Enter);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Korisničko ime:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Lozinka:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txbZaporka);
			this.groupBox1.Controls.Add(this.txbLogin);
			this.groupBox1.Location = new System.Drawing.Point(13, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(235, 76);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnOK.Location = new System.Drawing.Point(48, 101);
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
			this.btnOdustani.Location = new System.Drawing.Point(136, 101);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(80, 23);
			this.btnOdustani.TabIndex = 2;
			this.btnOdustani.Text = "Odustani";
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// frmPrijava
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnOdustani;
			this.ClientSize = new System.Drawing.Size(258, 136);
			this.ControlBox = false;
			this.Controls.Add(this.btnOdustani);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPrijava";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Prijava";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// On the server path an empty password leaves the password parameter out, and on the
		/// compact path it is passed as null. Either way, only a non-empty result table counts as a
		/// successful login.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			BO.DSKorisnikFENBENIX dsKorisnikFENBENIX = new BO.DSKorisnikFENBENIX();

			// daj djelatnika iz baze podataka koji ima zapisani login i zaporku. 
			// ovdje, na klijentu, radi se provjera na lozinku jer je enkriptirana
            ArrayList lstParametri = new ArrayList();
			lstParametri.Add(new Parametar("@KOR_KorisnickoIme",System.Data.SqlDbType.VarChar, 15, txbLogin.Text));
			
			//ako je lozinka prekratka zaista mozemo p0retpostaviti da je prazna
			if (txbZaporka.Text.Length > 0)
				lstParametri.Add(new Parametar("@KOR_Zaporka", System.Data.SqlDbType.VarChar, 50, GetHashPassword(txbZaporka.Text)));
			
			// A Cancel outcome from the status check returns with the dialog still open.
			if (!Global.KoristiCompactBazu)
			{
				// standardan pristup
				bool sveIreturnValues = Global.DA.OdabirDataset(dsKorisnikFENBENIX.Tabela, "spce_ProvjeriLogin", lstParametri);

				if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return;
			}
			else
			{
				// compact BAZA
                try
                {
                    string sifra = null;
                    if (txbZaporka.Text.Length > 0) sifra = GetHashPassword(txbZaporka.Text);
                    Global.CompactDA.ProvjeriLogin(dsKorisnikFENBENIX.Tabela, txbLogin.Text, sifra);
                }
                catch (Exception ex)
                {
                    // The error is only shown; the row count check below still decides the
                    // outcome.
                    MessageBox.Show(ex.Message);
                }
			}

            //dohvati DS_KorisnikFENBENIX -> samo JEDNOG REC
			if (dsKorisnikFENBENIX.Tabela.Count == 0) 
			{
				// korisnik nije prijavljen
				MessageBox.Show(Poruka.NeuspjesnaPrijava.text, Poruka.NeuspjesnaPrijava.caption, Poruka.NeuspjesnaPrijava.buttons, Poruka.NeuspjesnaPrijava.icon);
				// Focus goes back to the user name so the user can retry without reopening the
				// dialog.
				txbLogin.Focus();	
				return;
			}
			else
			{
				// djelatnik se uspjesno prijavio na sustav
				Global.PrijavljeniDjelatnik = dsKorisnikFENBENIX.Tabela[0];
			}
			Close();
		}

		#region public static string GetHashPassword(string password)
		/// <summary>
		/// Encodes the text as UTF-8, hashes it with MD5 into 16 bytes and returns them as Base64.
		/// Every result is therefore 24 characters ending in "==", which fits the 50-character
		/// parameter.
		/// </summary>
		public static string GetHashPassword(string password)
		{
			// First we need to convert the string into bytes, which
			// means using a text encoder.

			byte[] passwordAsBytes = Encoding.UTF8.GetBytes(password);

			// the MD5CryptoServiceProvider requires a byte array as its input, and will
			// return the computed hash code in an array of bytes. It also implements
			// various cryptographic interfaces.

			byte[] hashedPasswordAsBytes = null;
			MD5CryptoServiceProvider objMD5CryptoService = new MD5CryptoServiceProvider();

			hashedPasswordAsBytes = objMD5CryptoService.ComputeHash(passwordAsBytes);
			
			string hashedPassword = Convert.ToBase64String(hashedPasswordAsBytes);

			// convert the hash bytes to a Base64 string
			return Convert.ToBase64String(hashedPasswordAsBytes);
		}
		#endregion
		private void txbLogin_Enter(object sender, System.EventArgs e)
		{
			// Selecting everything on entry lets typing replace the previous value.
			txbLogin.SelectAll();
		}

		private void txbZaporka_Enter(object sender, System.EventArgs e)
		{
			txbZaporka.SelectAll();
		}

		private void btnOdustani_Click(object sender, System.EventArgs e)
		{
			// Exits the application, since without a login no other form is opened from here.
			Application.Exit();
		}
	}
}
