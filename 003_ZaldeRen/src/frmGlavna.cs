using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;

namespace ZaldeRen
{
	/// <summary>
	/// Glavni prozor: otvara ekrane programa.
	/// </summary>
	public class frmGlavna : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblKlijent;
		private System.Windows.Forms.Button btnPosiljke;
		private System.Windows.Forms.Button btnAdresar;
		private System.Windows.Forms.Button btnImportAdresara;
		private System.Windows.Forms.Button btnImportPosiljaka;
		private System.Windows.Forms.Button btnListaPreuzimanja;
		private System.Windows.Forms.Button btnPreostaliBarkodovi;
		private System.Windows.Forms.Button btnMaticniPodaci;
		private System.Windows.Forms.Button btnOdabirKlijenta;
		private System.Windows.Forms.Button btnKorisnici;
		private System.Windows.Forms.Button btnIzlaz;

		public frmGlavna()
		{
			InitializeComponent();
			lblKlijent.Text = "(" + Global.CECODENarucitelja + ") " + Global.KontaktOsobaNarucitelja + " - " + Global.PrijavljeniDjelatnik.KOR_KorisnickoIme;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblKlijent = new System.Windows.Forms.Label();
			this.btnPosiljke = new System.Windows.Forms.Button();
			this.btnAdresar = new System.Windows.Forms.Button();
			this.btnImportAdresara = new System.Windows.Forms.Button();
			this.btnImportPosiljaka = new System.Windows.Forms.Button();
			this.btnListaPreuzimanja = new System.Windows.Forms.Button();
			this.btnPreostaliBarkodovi = new System.Windows.Forms.Button();
			this.btnMaticniPodaci = new System.Windows.Forms.Button();
			this.btnOdabirKlijenta = new System.Windows.Forms.Button();
			this.btnKorisnici = new System.Windows.Forms.Button();
			this.btnIzlaz = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblKlijent
			// 
			this.lblKlijent.Location = new System.Drawing.Point(16, 8);
			this.lblKlijent.Name = "lblKlijent";
			this.lblKlijent.Size = new System.Drawing.Size(232, 32);
			this.lblKlijent.TabIndex = 0;
			// 
			// btnPosiljke
			// 
			this.btnPosiljke.Location = new System.Drawing.Point(16, 48);
			this.btnPosiljke.Name = "btnPosiljke";
			this.btnPosiljke.TabIndex = 1;
			this.btnPosiljke.Text = "Pošiljke";
			this.btnPosiljke.Click += new System.EventHandler(this.btnPosiljke_Click);
			// 
			// btnAdresar
			// 
			this.btnAdresar.Location = new System.Drawing.Point(16, 80);
			this.btnAdresar.Name = "btnAdresar";
			this.btnAdresar.TabIndex = 2;
			this.btnAdresar.Text = "Adresar";
			this.btnAdresar.Click += new System.EventHandler(this.btnAdresar_Click);
			// 
			// btnImportAdresara
			// 
			this.btnImportAdresara.Location = new System.Drawing.Point(16, 112);
			this.btnImportAdresara.Name = "btnImportAdresara";
			this.btnImportAdresara.TabIndex = 3;
			this.btnImportAdresara.Text = "Import adresara";
			this.btnImportAdresara.Click += new System.EventHandler(this.btnImportAdresara_Click);
			// 
			// btnImportPosiljaka
			// 
			this.btnImportPosiljaka.Location = new System.Drawing.Point(16, 144);
			this.btnImportPosiljaka.Name = "btnImportPosiljaka";
			this.btnImportPosiljaka.TabIndex = 4;
			this.btnImportPosiljaka.Text = "Import pošiljaka";
			this.btnImportPosiljaka.Click += new System.EventHandler(this.btnImportPosiljaka_Click);
			// 
			// btnListaPreuzimanja
			// 
			this.btnListaPreuzimanja.Location = new System.Drawing.Point(16, 176);
			this.btnListaPreuzimanja.Name = "btnListaPreuzimanja";
			this.btnListaPreuzimanja.TabIndex = 5;
			this.btnListaPreuzimanja.Text = "Lista preuzimanja";
			this.btnListaPreuzimanja.Click += new System.EventHandler(this.btnListaPreuzimanja_Click);
			// 
			// btnPreostaliBarkodovi
			// 
			this.btnPreostaliBarkodovi.Location = new System.Drawing.Point(16, 208);
			this.btnPreostaliBarkodovi.Name = "btnPreostaliBarkodovi";
			this.btnPreostaliBarkodovi.TabIndex = 6;
			this.btnPreostaliBarkodovi.Text = "Preostali barkodovi";
			this.btnPreostaliBarkodovi.Click += new System.EventHandler(this.btnPreostaliBarkodovi_Click);
			// 
			// btnMaticniPodaci
			// 
			this.btnMaticniPodaci.Location = new System.Drawing.Point(16, 240);
			this.btnMaticniPodaci.Name = "btnMaticniPodaci";
			this.btnMaticniPodaci.TabIndex = 7;
			this.btnMaticniPodaci.Text = "Matični podaci";
			this.btnMaticniPodaci.Click += new System.EventHandler(this.btnMaticniPodaci_Click);
			// 
			// btnOdabirKlijenta
			// 
			this.btnOdabirKlijenta.Location = new System.Drawing.Point(16, 272);
			this.btnOdabirKlijenta.Name = "btnOdabirKlijenta";
			this.btnOdabirKlijenta.TabIndex = 8;
			this.btnOdabirKlijenta.Text = "Odabir klijenta";
			this.btnOdabirKlijenta.Click += new System.EventHandler(this.btnOdabirKlijenta_Click);
			// 
			// btnKorisnici
			// 
			this.btnKorisnici.Location = new System.Drawing.Point(16, 304);
			this.btnKorisnici.Name = "btnKorisnici";
			this.btnKorisnici.TabIndex = 9;
			this.btnKorisnici.Text = "Korisnici";
			this.btnKorisnici.Click += new System.EventHandler(this.btnKorisnici_Click);
			// 
			// btnIzlaz
			// 
			this.btnIzlaz.Location = new System.Drawing.Point(16, 344);
			this.btnIzlaz.Name = "btnIzlaz";
			this.btnIzlaz.TabIndex = 10;
			this.btnIzlaz.Text = "Izlaz";
			this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
			// 
			// frmGlavna
			// 
			foreach (Button btn in new Button[] { btnPosiljke, btnAdresar, btnImportAdresara, btnImportPosiljaka, btnListaPreuzimanja, btnPreostaliBarkodovi, btnMaticniPodaci, btnOdabirKlijenta, btnKorisnici, btnIzlaz })
			{
				btn.BackColor = System.Drawing.Color.LightSteelBlue;
				btn.Size = new System.Drawing.Size(232, 26);
				this.Controls.Add(btn);
			}
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(264, 384);
			this.Controls.Add(this.lblKlijent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmGlavna";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TREX";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnPosiljke_Click(object sender, System.EventArgs e)
		{
			new frmListaPosiljki().ShowDialog();
		}

		private void btnAdresar_Click(object sender, System.EventArgs e)
		{
			new frmOdabirAdresar().ShowDialog();
		}

		private void btnImportAdresara_Click(object sender, System.EventArgs e)
		{
			string filePath = OdaberiDatoteku();
			if (filePath == null) return;

			frmImportAdresar frm = new frmImportAdresar(filePath);
			frm.ShowDialog();
			if (!frm.Success) return;

			DSGradovi2 dsGradovi = new DSGradovi2();
			if (!UcitajGradove(dsGradovi, null)) return;

			new frmImportAdresar2(filePath, dsGradovi, frm.StupacNaziv, frm.StupacFirmaPrimatelja, frm.StupacAdresa, frm.StupacMjesto, frm.StupacPostanskiBroj, frm.StupacTelefon).ShowDialog();
		}

		private void btnImportPosiljaka_Click(object sender, System.EventArgs e)
		{
			string filePath = OdaberiDatoteku();
			if (filePath == null) return;

			frmImportPosiljka frm = new frmImportPosiljka(filePath);
			frm.ShowDialog();
			if (!frm.Success) return;

			DSGradovi2 dsGradovi = new DSGradovi2();
			DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga = new DSDopustenaKombinacijaUsluga();
			if (!UcitajGradove(dsGradovi, dsDopustenaKombinacijaUsluga)) return;

			new frmImportPosiljka2(filePath, dsGradovi, dsDopustenaKombinacijaUsluga, frm.StupacKontaktOsoba, frm.StupacAdresa, frm.StupacMjesto, frm.StupacPostanskiBroj, frm.StupacTelefon, frm.StupacFirmaPrimatelja, frm.StupacBrojPaketa, frm.StupacPoljeA, frm.StupacPoljeB, frm.StupacPoljeC, frm.StupacPlatitelj, frm.StupacUslugaPovratnica, frm.StupacUslugaCargo).ShowDialog();
		}

		private void btnListaPreuzimanja_Click(object sender, System.EventArgs e)
		{
			frmOdabirAktivniExport frm = new frmOdabirAktivniExport();
			frm.ShowDialog();
			if (!frm.Success) return;

			// NaDatum ostaje DateTime.MinValue za aktivnu listu
			DSReportListaPreuzimanjaFENBENIX ds = new DSReportListaPreuzimanjaFENBENIX();
			if (!Global.KoristiCompactBazu)
			{
				ArrayList param = new ArrayList();
				param.Add(new Parametar("@NaDatum", SqlDbType.DateTime, frm.Odabir == 1 ? (object)DBNull.Value : frm.NaDatum));
				param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
				Global.DA.OdabirDataset(ds.Tabela, "spce_ReportListaPreuzimanjaFENBENIX2", param, Global.DA.Conn);
				if (Global.ProvjeriStatus() == pp.Cancel)
					return;
			}
			else
			{
				try
				{
					Global.CompactDA.ReportListaPreuzimanjaFENBENIX2(ds.Tabela, frm.NaDatum, Global.CECODENarucitelja);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
					return;
				}
			}

			if (ds.Tabela.Count == 0)
			{
				MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
				return;
			}
			frmListaPosiljki.IspisDistributivneListeNaDatum(ds);
		}

		private void btnPreostaliBarkodovi_Click(object sender, System.EventArgs e)
		{
			new frmZaduzeniBarkodovi().ShowDialog();
		}

		private void btnMaticniPodaci_Click(object sender, System.EventArgs e)
		{
			new frmMaticniPodaci().ShowDialog();
		}

		private void btnOdabirKlijenta_Click(object sender, System.EventArgs e)
		{
			frmOdabirFENBENIXMaticniPodaci frm = new frmOdabirFENBENIXMaticniPodaci();
			frm.ShowDialog();
			if (!frm.Success) return;

			Global.WriteSetting("CECODENarucitelja", frm.SelektiraniRedak.MPO_CECODENarucitelja);
			MessageBox.Show(Poruka.PodaciSpremljeniPotrebanRestart.text, Poruka.PodaciSpremljeniPotrebanRestart.caption, Poruka.PodaciSpremljeniPotrebanRestart.buttons, Poruka.PodaciSpremljeniPotrebanRestart.icon);
		}

		private void btnKorisnici_Click(object sender, System.EventArgs e)
		{
			new frmSigurnost().ShowDialog();
		}

		private void btnIzlaz_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private string OdaberiDatoteku()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Tekstualne datoteke (*.txt;*.csv)|*.txt;*.csv|Sve datoteke (*.*)|*.*";
			if (dlg.ShowDialog() != DialogResult.OK) return null;
			return dlg.FileName;
		}

		/// <summary>
		/// Puni gradove (i dopuštene kombinacije usluga kad je dsDopustenaKombinacijaUsluga zadan)
		/// kao konstruktor frmListaPosiljki.
		/// </summary>
		private bool UcitajGradove(DSGradovi2 dsGradovi, DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga)
		{
			if (!Global.KoristiCompactBazu)
			{
				Global.DA.OdabirDataset(dsGradovi.Tabela, "spce_OdabirGradovi");
				if (Global.ProvjeriStatus() == pp.Cancel)
					return false;
				if (dsDopustenaKombinacijaUsluga != null)
				{
					Global.DA.OdabirDataset(dsDopustenaKombinacijaUsluga.Tabela, "spce_OdabirDopustenaKombinacijaUsluga");
					if (Global.ProvjeriStatus() == pp.Cancel)
						return false;
				}
			}
			else
			{
				try
				{
					Global.CompactDA.OdabirGradovi(dsGradovi.Tabela);
					if (dsDopustenaKombinacijaUsluga != null)
						Global.CompactDA.OdabirDopustenaKombinacijaUsluga(dsDopustenaKombinacijaUsluga.Tabela);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
					return false;
				}
			}
			return true;
		}
	}
}
