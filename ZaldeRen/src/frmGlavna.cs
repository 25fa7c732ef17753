/*
 * Main window of the program: the header shows the client's code and contact person with the
 * logged-in user name, and each button opens a modal screen. The Global.KoristiCompactBazu setting
 * picks the data path, either stored procedures through Global.DA or calls on Global.CompactDA,
 * and all queries are for the client in Global.CECODENarucitelja. The address and shipment imports
 * run in two steps: a file is chosen, a first dialog maps its columns, then lookup tables are
 * loaded and a second dialog imports the rows. Closing the window can be cancelled by warnings
 * about unfinished work in the compact database.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.IO;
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
		private System.Windows.Forms.Button btnImportBarkodova;
		private System.Windows.Forms.Button btnListaPreuzimanja;
		private System.Windows.Forms.Button btnPreostaliBarkodovi;
		private System.Windows.Forms.Button btnMaticniPodaci;
		private System.Windows.Forms.Button btnOdabirKlijenta;
		private System.Windows.Forms.Button btnKorisnici;
		private System.Windows.Forms.Button btnIzlaz;

		public frmGlavna()
		{
			InitializeComponent();
			// Main creates this form only after the login has set PrijavljeniDjelatnik, so the
			// user name can be read here without a null check.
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
			this.btnImportBarkodova = new System.Windows.Forms.Button();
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
			// btnImportBarkodova
			// 
			this.btnImportBarkodova.Location = new System.Drawing.Point(16, 176);
			this.btnImportBarkodova.Name = "btnImportBarkodova";
			this.btnImportBarkodova.TabIndex = 5;
			this.btnImportBarkodova.Text = "Import barkodova";
			this.btnImportBarkodova.Click += new System.EventHandler(this.btnImportBarkodova_Click);
			// 
			// btnListaPreuzimanja
			// 
			this.btnListaPreuzimanja.Location = new System.Drawing.Point(16, 208);
			this.btnListaPreuzimanja.Name = "btnListaPreuzimanja";
			this.btnListaPreuzimanja.TabIndex = 6;
			this.btnListaPreuzimanja.Text = "Lista preuzimanja";
			this.btnListaPreuzimanja.Click += new System.EventHandler(this.btnListaPreuzimanja_Click);
			// 
			// btnPreostaliBarkodovi
			// 
			this.btnPreostaliBarkodovi.Location = new System.Drawing.Point(16, 240);
			this.btnPreostaliBarkodovi.Name = "btnPreostaliBarkodovi";
			this.btnPreostaliBarkodovi.TabIndex = 7;
			this.btnPreostaliBarkodovi.Text = "Preostali barkodovi";
			this.btnPreostaliBarkodovi.Click += new System.EventHandler(this.btnPreostaliBarkodovi_Click);
			// 
			// btnMaticniPodaci
			// 
			this.btnMaticniPodaci.Location = new System.Drawing.Point(16, 272);
			this.btnMaticniPodaci.Name = "btnMaticniPodaci";
			this.btnMaticniPodaci.TabIndex = 8;
			this.btnMaticniPodaci.Text = "Matični podaci";
			this.btnMaticniPodaci.Click += new System.EventHandler(this.btnMaticniPodaci_Click);
			// 
			// btnOdabirKlijenta
			// 
			this.btnOdabirKlijenta.Location = new System.Drawing.Point(16, 304);
			this.btnOdabirKlijenta.Name = "btnOdabirKlijenta";
			this.btnOdabirKlijenta.TabIndex = 9;
			this.btnOdabirKlijenta.Text = "Odabir klijenta";
			this.btnOdabirKlijenta.Click += new System.EventHandler(this.btnOdabirKlijenta_Click);
			// 
			// btnKorisnici
			// 
			this.btnKorisnici.Location = new System.Drawing.Point(16, 336);
			this.btnKorisnici.Name = "btnKorisnici";
			this.btnKorisnici.TabIndex = 10;
			this.btnKorisnici.Text = "Korisnici";
			this.btnKorisnici.Click += new System.EventHandler(this.btnKorisnici_Click);
			// 
			// btnIzlaz
			// 
			this.btnIzlaz.Location = new System.Drawing.Point(16, 376);
			this.btnIzlaz.Name = "btnIzlaz";
			this.btnIzlaz.TabIndex = 11;
			this.btnIzlaz.Text = "Izlaz";
			this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
			// 
			// frmGlavna
			// 
			foreach (Button btn in new Button[] { btnPosiljke, btnAdresar, btnImportAdresara, btnImportPosiljaka, btnImportBarkodova, btnListaPreuzimanja, btnPreostaliBarkodovi, btnMaticniPodaci, btnOdabirKlijenta, btnKorisnici, btnIzlaz })
			{
				btn.BackColor = System.Drawing.Color.LightSteelBlue;
				btn.Size = new System.Drawing.Size(232, 26);
				this.Controls.Add(btn);
			}
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(264, 416);
			this.Controls.Add(this.lblKlijent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmGlavna";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TREX";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGlavna_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Screens opened with using are disposed as soon as their modal dialog closes.
		/// </summary>
		private void btnPosiljke_Click(object sender, System.EventArgs e)
		{
			using (frmListaPosiljki frm = new frmListaPosiljki()) frm.ShowDialog();
		}

		private void btnAdresar_Click(object sender, System.EventArgs e)
		{
			using (frmOdabirAdresar frm = new frmOdabirAdresar()) frm.ShowDialog();
		}

		private void btnImportAdresara_Click(object sender, System.EventArgs e)
		{
			string filePath = OdaberiDatoteku();
			if (filePath == null) return;

			// The first dialog only chooses which file columns hold which fields; the second step
			// runs only if it reports Success.
			frmImportAdresar frm = new frmImportAdresar(filePath);
			frm.ShowDialog();
			frm.Dispose();
			if (!frm.Success) return;

			DSGradovi2 dsGradovi = new DSGradovi2();
			// Passing null loads cities only, because an address import does not need the allowed
			// service combinations.
			if (!UcitajGradove(dsGradovi, null)) return;

			using (frmImportAdresar2 frm2 = new frmImportAdresar2(filePath, dsGradovi, frm.StupacNaziv, frm.StupacFirmaPrimatelja, frm.StupacAdresa, frm.StupacMjesto, frm.StupacPostanskiBroj, frm.StupacTelefon)) frm2.ShowDialog();
		}

		private void btnImportPosiljaka_Click(object sender, System.EventArgs e)
		{
			string filePath = OdaberiDatoteku();
			if (filePath == null) return;

			// Same flow as the address import, but it also loads the allowed service combinations
			// and passes many more column choices.
			frmImportPosiljka frm = new frmImportPosiljka(filePath);
			frm.ShowDialog();
			frm.Dispose();
			if (!frm.Success) return;

			DSGradovi2 dsGradovi = new DSGradovi2();
			DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga = new DSDopustenaKombinacijaUsluga();
			if (!UcitajGradove(dsGradovi, dsDopustenaKombinacijaUsluga)) return;

			using (frmImportPosiljka2 frm2 = new frmImportPosiljka2(filePath, dsGradovi, dsDopustenaKombinacijaUsluga, frm.StupacKontaktOsoba, frm.StupacAdresa, frm.StupacMjesto, frm.StupacPostanskiBroj, frm.StupacTelefon, frm.StupacFirmaPrimatelja, frm.StupacBrojPaketa, frm.StupacPoljeA, frm.StupacPoljeB, frm.StupacPoljeC, frm.StupacPlatitelj, frm.StupacUslugaPovratnica, frm.StupacUslugaCargo)) frm2.ShowDialog();
		}

		/// <summary>
		/// Zadužuje trenutnog klijenta barkodovima iz datoteke (jedan barkod u retku).
		/// </summary>
		private void btnImportBarkodova_Click(object sender, System.EventArgs e)
		{
			string filePath = OdaberiDatoteku();
			if (filePath == null) return;

			try
			{
				// Barcodes already assigned to the current client; a line matching one of these,
				// or an earlier line of the same file, is not inserted again and only raises the
				// duplicate warning.
				ArrayList zaduzeni = ZaduzeniBarkodovi();
				ArrayList novi = new ArrayList();
				bool dupli = false;
				// Example: lines "A", "", " B ", "A" with A already assigned give novi = [B] and
				// dupli = true, because blank lines are skipped and lines are trimmed.
				foreach (string redak in File.ReadAllLines(filePath))
				{
					string barkod = redak.Trim();
					if (barkod == "") continue;
					if (zaduzeni.Contains(barkod) || novi.Contains(barkod))
						dupli = true;
					else
						novi.Add(barkod);
				}

				// The connection is opened once for the whole insert loop and is closed in finally
				// even if an insert throws.
				Global.CompactDA.OpenDatabaseConnection();
				try
				{
					// barkod koji već postoji (na drugom klijentu) se preskače
					foreach (string barkod in novi)
						Global.CompactDA.UnosZaduzeniBarkod(barkod, Global.CECODENarucitelja);
				}
				finally
				{
					Global.CompactDA.CloseDatabaseConnection();
				}

				// Reading the list again after inserting shows which new barcodes did not end up
				// on this client; those are reported as belonging to another client.
				zaduzeni = ZaduzeniBarkodovi();
				string tudji = "";
				foreach (string barkod in novi)
					if (!zaduzeni.Contains(barkod))
						tudji += (tudji == "" ? "" : ", ") + barkod;

				// Both warnings can be shown one after the other; the success message appears only
				// when there were no duplicates and every new barcode was assigned.
				if (dupli)
					MessageBox.Show(Poruka.GreskaPriImportu_ImportBarkodova.text, Poruka.GreskaPriImportu_ImportBarkodova.caption, Poruka.GreskaPriImportu_ImportBarkodova.buttons, Poruka.GreskaPriImportu_ImportBarkodova.icon);
				if (tudji != "")
					MessageBox.Show(Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.text + tudji, Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.caption, Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.buttons, Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.icon);
				else if (!dupli)
					MessageBox.Show(Poruka.PodaciUspjesnoPreuzeti.text, Poruka.PodaciUspjesnoPreuzeti.caption, Poruka.PodaciUspjesnoPreuzeti.buttons, Poruka.PodaciUspjesnoPreuzeti.icon);
			}
			catch (Exception exc)
			{
				// Any failure, such as an unreadable file or a database error, ends the import
				// with only the exception text.
				MessageBox.Show(exc.Message);
			}
		}

		/// <summary>
		/// Returns the ZBA_Barkod values of the current client as strings, so Contains compares
		/// barcode text.
		/// </summary>
		private ArrayList ZaduzeniBarkodovi()
		{
			DSZaduzeniBarkodoviFENBENIX ds = new DSZaduzeniBarkodoviFENBENIX();
			Global.CompactDA.OdabirZaduzeniBarkodovi(ds.Tabela, Global.CECODENarucitelja);
			ArrayList barkodovi = new ArrayList();
			foreach (DSZaduzeniBarkodoviFENBENIX.TabelaRow r in ds.Tabela)
				barkodovi.Add(r.ZBA_Barkod);
			return barkodovi;
		}

		private void btnListaPreuzimanja_Click(object sender, System.EventArgs e)
		{
			frmOdabirAktivniExport frm = new frmOdabirAktivniExport();
			frm.ShowDialog();
			frm.Dispose();
			if (!frm.Success) return;

			// NaDatum ostaje DateTime.MinValue za aktivnu listu
			DSReportListaPreuzimanjaFENBENIX ds = new DSReportListaPreuzimanjaFENBENIX();
			if (!Global.KoristiCompactBazu)
			{
				ArrayList param = new ArrayList();
				// On the server path, choice 1 sends NULL as @NaDatum and any other choice sends
				// the chosen date; the compact path always passes NaDatum.
				param.Add(new Parametar("@NaDatum", SqlDbType.DateTime, frm.Odabir == 1 ? (object)DBNull.Value : frm.NaDatum));
				param.Add(new Parametar("@CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
				Global.DA.OdabirDataset(ds.Tabela, "spce_ReportListaPreuzimanjaFENBENIX2", param, Global.DA.Conn);
				// A Cancel outcome of the call stops the handler before the empty check or
				// printing.
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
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

			// An empty result shows a message and prints nothing.
			if (ds.Tabela.Count == 0)
			{
				MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
				return;
			}
			frmListaPosiljki.IspisDistributivneListeNaDatum(ds);
		}

		private void btnPreostaliBarkodovi_Click(object sender, System.EventArgs e)
		{
			using (frmZaduzeniBarkodovi frm = new frmZaduzeniBarkodovi()) frm.ShowDialog();
		}

		private void btnMaticniPodaci_Click(object sender, System.EventArgs e)
		{
			using (frmMaticniPodaci frm = new frmMaticniPodaci()) frm.ShowDialog();
		}

		private void btnOdabirKlijenta_Click(object sender, System.EventArgs e)
		{
			frmOdabirFENBENIXMaticniPodaci frm = new frmOdabirFENBENIXMaticniPodaci();
			frm.ShowDialog();
			frm.Dispose();
			if (!frm.Success) return;

			// Only the saved setting changes; Global.CECODENarucitelja keeps the old client for
			// this session, which is why the user is told to restart.
			Global.WriteSetting("CECODENarucitelja", frm.SelektiraniRedak.MPO_CECODENarucitelja);
			MessageBox.Show(Poruka.PodaciSpremljeniPotrebanRestart.text, Poruka.PodaciSpremljeniPotrebanRestart.caption, Poruka.PodaciSpremljeniPotrebanRestart.buttons, Poruka.PodaciSpremljeniPotrebanRestart.icon);
		}

		private void btnKorisnici_Click(object sender, System.EventArgs e)
		{
			using (frmSigurnost frm = new frmSigurnost()) frm.ShowDialog();
		}

		private void btnIzlaz_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Prije izlaska upozorava na neisprintane naljepnice i nezavršene pošiljke; No ostavlja program otvoren.
		/// </summary>
		private void frmGlavna_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The server database gets no exit checks, so the window closes at once.
			if (!Global.KoristiCompactBazu) return;

			DataTable dt = new DataTable();
			Global.CompactDA.ProvjeriNesprintaneNaljepnice(dt);
			// A No answer cancels closing and skips the second check; any other answer goes on to
			// the unfinished-shipments check.
			if (dt.Rows.Count > 0 && MessageBox.Show(Poruka.PostojeNeisprintaneNaljepnice.text + Program.Klijenti(dt.Select()), Poruka.PostojeNeisprintaneNaljepnice.caption, Poruka.PostojeNeisprintaneNaljepnice.buttons, Poruka.PostojeNeisprintaneNaljepnice.icon) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}

			dt = new DataTable();
			Global.CompactDA.ProvjeriZavrsiDan(dt);
			if (dt.Rows.Count > 0 && MessageBox.Show(Poruka.PostojeNezavrsenePosiljke.text + Program.Klijenti(dt.Select()), Poruka.PostojeNezavrsenePosiljke.caption, Poruka.PostojeNezavrsenePosiljke.buttons, Poruka.PostojeNezavrsenePosiljke.icon) == DialogResult.No)
				e.Cancel = true;
		}

		private string OdaberiDatoteku()
		{
			// Offers .txt and .csv files first, with every file type as a second filter.
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Tekstualne datoteke (*.txt;*.csv)|*.txt;*.csv|Sve datoteke (*.*)|*.*";
			// Null means the user cancelled, and every caller stops on null.
			if (dlg.ShowDialog() != DialogResult.OK) return null;
			return dlg.FileName;
		}

		/// <summary>
		/// Puni gradove (i dopuštene kombinacije usluga kad je dsDopustenaKombinacijaUsluga zadan)
		/// kao konstruktor frmListaPosiljki.
		/// </summary>
		private bool UcitajGradove(DSGradovi2 dsGradovi, DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga)
		{
			// Returns false if the user cancels after a failed server call or if a compact query
			// throws, so callers skip the second import dialog; true means all requested tables
			// were filled.
			if (!Global.KoristiCompactBazu)
			{
				Global.DA.OdabirDataset(dsGradovi.Tabela, "spce_OdabirGradovi");
				if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
					return false;
				// The combinations table is filled only when the caller passed one, on both data
				// paths.
				if (dsDopustenaKombinacijaUsluga != null)
				{
					Global.DA.OdabirDataset(dsDopustenaKombinacijaUsluga.Tabela, "spce_OdabirDopustenaKombinacijaUsluga");
					if (Global.ProvjeriStatus() == IshodPoziva.Cancel)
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
