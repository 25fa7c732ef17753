/*
 * Loads a semicolon-separated shipment file into a typed table, matches each row to a city and
 * saves the rows as export shipments. The constructor stores the file path, the city and
 * service-combination tables, and the zero-based position of each field in a split line. Load
 * fills the encoding list and calls PopuniGrid, which reads the file, sets each row's GradId and
 * Status, binds the grid and colours the rows with ObojiRedak. Double-clicking a red row lets the
 * user pick a city, and changing the encoding reloads the file after the user confirms. OK checks
 * the rows, writes each one to the server or compact database, then checks service combinations,
 * and sets Success only when the whole run finishes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using BO;
using DataAccess;

namespace ZaldeRen
{
	/// <summary>
	/// Pregled prije potvrde unosa pošiljke
	/// </summary>
	public partial class frmImportPosiljka2 : Form
	{
		/// <summary>
		/// Sadržaj dataseta s izvaze.
		/// </summary>
		private DSPosiljkaImport _dsPosiljkaImport = new DSPosiljkaImport();
		/// <summary>
		/// Gradovi
		/// </summary>
		private DSGradovi2 _dsGradovi = new DSGradovi2();
		/// <summary>
		/// DSDopustenaKombinacijaUsluga
		/// </summary>
		private DSDopustenaKombinacijaUsluga _dsDopustenaKombinacijaUsluga = new DSDopustenaKombinacijaUsluga();
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacKontaktOsoba = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacAdresa = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacMjesto = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacPostanskiBroj = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacTelefon = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacFirmaPrimatelja = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacBrojPaketa = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacPoljeA = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacPoljeB = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacPoljeC = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacPlatitelj = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacUslugaPovratnica = -1;
		/// <summary>
		/// Index stupaca u datoteci koja je importirana
		/// </summary>
		private int _stupacUslugaCargo = -1;
		/// <summary>
		/// Datoteka koja je importirana.
		/// </summary>
		private string _filePath = "";

		/// <summary>
		/// Uspjeh
		/// </summary>
		public bool Success = false;

		/// <summary>
		/// Every index must be below the field count of each data line, because PopuniGrid indexes
		/// the split array directly and an out-of-range index ends the load through its catch
		/// block.
		/// </summary>
		public frmImportPosiljka2(string filePath, DSGradovi2 dsGradovi, DSDopustenaKombinacijaUsluga dsDopustenaKombinacijaUsluga, int stupacKontaktOsoba, int stupacAdresa, int stupacMjesto, int stupacPostanskiBroj, int stupacTelefon, int stupacFirmaPrimatelja, int stupacBrojPaketa, int stupacPoljeA, int stupacPoljeB, int stupacPoljeC, int stupacPlatitelj, int stupacUslugaPovratnica, int stupacUslugaCargo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Only the columns added in InitializeComponent are shown, matched to table columns by
			// DataPropertyName, so Status and GradId stay hidden.
			grdGrid.AutoGenerateColumns = false;

			// The form keeps the caller's instances and only reads from them, including when it
			// passes the city table on to the city picker.
			_dsGradovi = dsGradovi;
			_dsDopustenaKombinacijaUsluga = dsDopustenaKombinacijaUsluga;

			_filePath = filePath;

			_stupacKontaktOsoba = stupacKontaktOsoba;
			_stupacAdresa = stupacAdresa;
			_stupacMjesto = stupacMjesto;
			_stupacPostanskiBroj = stupacPostanskiBroj;
			_stupacTelefon = stupacTelefon;
			_stupacFirmaPrimatelja = stupacFirmaPrimatelja;
			_stupacBrojPaketa = stupacBrojPaketa;
			_stupacPoljeA = stupacPoljeA;
			_stupacPoljeB = stupacPoljeB;
			_stupacPoljeC = stupacPoljeC;
			_stupacPlatitelj = stupacPlatitelj;
			_stupacUslugaPovratnica = stupacUslugaPovratnica;
			_stupacUslugaCargo = stupacUslugaCargo;
		}

		private void frmImportPosiljka2_Load(object sender, EventArgs e)
		{
			//stvaranje tablice s encodingom
			DataSet dsHelper = new DataSet();
			// The names in this table are compared as strings in PopuniGrid, so a name added here
			// needs a matching branch there.
			dsHelper.Tables.Add();
			dsHelper.Tables[0].Columns.Add("Id");
			dsHelper.Tables[0].Rows.Add(new object[] { "Default" });
			dsHelper.Tables[0].Rows.Add(new object[] { "ASCII" });
			dsHelper.Tables[0].Rows.Add(new object[] { "UTF32" });
			dsHelper.Tables[0].Rows.Add(new object[] { "UTF8" });
			dsHelper.Tables[0].Rows.Add(new object[] { "UTF7" });

			//popunavanje dropdowna s encodingom
			cboEncoding.SelectedValueChanged -= new EventHandler(cboEncoding_SelectedValueChanged);
			// The handler is detached while binding because setting DataSource can raise
			// SelectedValueChanged, which would ask the reload question before anything was
			// loaded.
			cboEncoding.ValueMember = "Id";
			cboEncoding.DisplayMember = "Id";
			cboEncoding.DataSource = dsHelper.Tables[0];
			cboEncoding.SelectedValueChanged += new EventHandler(cboEncoding_SelectedValueChanged);
			cboEncoding.SelectedIndex = 0;

			// Called directly so the first load does not go through the confirmation prompt in the
			// change handler.
			PopuniGrid();
		}

		/// <summary>
		/// Rebuilds the import table from the file on every call, so any cities picked by hand are
		/// lost when it runs again.
		/// </summary>
		private void PopuniGrid()
		{
			try
			{
				//prvo sve brišem
				_dsPosiljkaImport.Tabela.Clear();
				
				//ucitavanje datoteke
				string linija;

				// "Default" and any unmatched name fall through to Encoding.Default, the system's
				// default code page.
				Encoding encoding = Encoding.Default;
				if (cboEncoding.SelectedValue.ToString() == "ASCII") encoding = Encoding.ASCII;
				else if (cboEncoding.SelectedValue.ToString() == "UTF32") encoding = Encoding.UTF32;
				else if (cboEncoding.SelectedValue.ToString() == "UTF8") encoding = Encoding.UTF8;
				else if (cboEncoding.SelectedValue.ToString() == "UTF7") encoding = Encoding.UTF7;

				using(StreamReader sr = new StreamReader(_filePath, encoding))
				{
					bool prvaLinija = true;
					string[] elementi;
					DSPosiljkaImport.TabelaRow posiljka;

					// Reading stops at end of file or at the first empty line, so lines after a
					// blank line are never imported.
					while ((linija = sr.ReadLine()) != null && linija.Length > 0)
					{
						//prva linija je zaglavlje
						if (prvaLinija)
						{
							// The first line is treated as a header and skipped even if it holds
							// data.
							prvaLinija = false;
							continue;
						}

						// No quoting is handled, so a semicolon inside a value shifts later
						// fields; "Ivo;Ilica 1;Zagreb;10000" gives "Zagreb" at index 2 and "10000"
						// at index 3.
						elementi = linija.Split(';');

						//uzmi sve podatke koje smo dobili
						posiljka = _dsPosiljkaImport.Tabela.AddTabelaRow(elementi[_stupacKontaktOsoba],
							elementi[_stupacAdresa],
							elementi[_stupacMjesto],
							elementi[_stupacPostanskiBroj],
							elementi[_stupacTelefon],
							elementi[_stupacFirmaPrimatelja],
							elementi[_stupacBrojPaketa],
							elementi[_stupacPoljeA],
							elementi[_stupacPoljeB],
							elementi[_stupacPoljeC],
							elementi[_stupacPlatitelj],
							"",
							"",
							"",
							"",
							elementi[_stupacUslugaPovratnica],
							"",
							elementi[_stupacUslugaCargo],
							"",
							-1,
							"");

						//makni eventualne ' iz pošt.broja koji smetaju kod pretrage
						posiljka.PostanskiBroj = posiljka.PostanskiBroj.Replace("'", "");
						//probaj naći grad po pošt-broju
						DataRow[] rez = _dsGradovi.Tabela.Select("CGR_HPBroj = '" + posiljka.PostanskiBroj + "'");
						// Apostrophes are removed from the postal code and place name because both
						// are quoted with ' inside the Select filter. The city is looked up by
						// postal code, then by name, then by both, and a try counts only when it
						// yields exactly one row. If none does, GradId keeps the value the row was
						// created with, and the row gets Status "X" when GradId is null or -1,
						// otherwise "A".
						if (rez.Length == 1)
						{
							posiljka.GradId = (int)rez[0]["CGR_Id"];
						}
						else
						{
							//probaj naći grad po mjestu
							posiljka.Mjesto = posiljka.Mjesto.Replace("'", "");
							rez = _dsGradovi.Tabela.Select("CGR_Naziv = '" + posiljka.Mjesto + "'");
							if (rez.Length == 1)
							{
								posiljka.GradId = (int)rez[0]["CGR_Id"];
							}
							else
							{
								//probaj naći grad po pošt.broju i mjestu
								rez = _dsGradovi.Tabela.Select("CGR_HPBroj = '" + posiljka.PostanskiBroj + "' AND CGR_Naziv = '" + posiljka.Mjesto + "'");
								// Needed when code and name each match several cities but together
								// match one; for example two cities share "10000" and two share a
								// name, yet only one has both.
								if (rez.Length == 1)
								{
									posiljka.GradId = (int)rez[0]["CGR_Id"];
								}
							}
						}

						//stavi status
						if (posiljka.IsGradIdNull() || posiljka.GradId == -1) posiljka.Status = "X";
						else posiljka.Status = "A";
					}
				}

				//pod ovim postavljanjem DataSourcea sve radi bolje nego kad sam mijenjao podatke u datasourceu-u
				grdGrid.DataSource = _dsPosiljkaImport.Tabela.DefaultView;

				//označi redove koji dobivaju defaultne vrijednosti
				for (int i = 0; i < _dsPosiljkaImport.Tabela.DefaultView.Count; i++)
				{
					// Grid row i and DefaultView[i] are the same record because the grid is bound
					// to that view, which is why colouring must follow the binding.
					ObojiRedak(i);
				}
			}
			catch (Exception ex)
			{
				// Rows read before the failure stay in the table, and the grid shows whatever it
				// is still bound to.
				MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		/// <summary>
		/// An index outside the view is ignored; a row with Status "X" becomes white on red and any
		/// other status gets black on white.
		/// </summary>
		private void ObojiRedak(int i)
		{
			//ako red ne postoji - izlazim
			if (i < 0 || _dsPosiljkaImport.Tabela.DefaultView.Count <= i) return;

			DSPosiljkaImport.TabelaRow posiljka = (DSPosiljkaImport.TabelaRow)_dsPosiljkaImport.Tabela.DefaultView[i].Row;
			
			if (posiljka.Status == "X")
			{
				grdGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
				grdGrid.Rows[i].DefaultCellStyle.ForeColor = Color.White;
			}
			else
			{
				grdGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
				grdGrid.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Runs four stages in order: refuse while any row is unresolved, stop on any service the
		/// client may not use, save each row with its packages, then report incompatible service
		/// combinations.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				//provjeri da nije preostalo nijedno crveno obojano(ne znače gradovi)
				if (_dsPosiljkaImport.Tabela.Select("Status = 'X'").Length > 0)
				{
					// The form stays open so the user can fix the red rows by double-clicking
					// them.
					MessageBox.Show(Poruka.ImportAdresar4.text, Poruka.ImportAdresar4.caption, Poruka.ImportAdresar4.buttons, Poruka.ImportAdresar4.icon);
					return;
				}

				//provjeri da se ne unose usluge koje klijent NE koristi
				foreach (DSPosiljkaImport.TabelaRow posiljka in _dsPosiljkaImport.Tabela)
				{
					// Closing here leaves Success false and nothing saved, since this check runs
					// before any insert.
					if (posiljka.VDD == "1" && !Global.klijentVDDDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.FC == "1" && !Global.klijentFCDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.Subota == "1" && !Global.klijentSubotaDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.Povratnica == "1" && !Global.klijentPovratnicaDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.Otkupnina == "1" && !Global.klijentOtkupninaDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.Cargo == "1" && !Global.klijentCargoDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
					if (posiljka.Carina == "1" && !Global.klijentCarinaDozvoljena)
					{
						MessageBox.Show(Poruka.ImportOtkazanUsluge.text, Poruka.ImportOtkazanUsluge.caption, Poruka.ImportOtkazanUsluge.buttons, Poruka.ImportOtkazanUsluge.icon);
						Close();
						return;
					}
				}

				//ako su svi mjesta u redu - unesi ih u bazu
				ArrayList parametri;
				int nStatus, ePosId;
				string kontaktOsoba;
				decimal iznosOtkupnine;
				bool vdd;
				bool fc;
				bool sub;
				bool pov;
				bool otk;
				bool crg;
				bool crn;
				int platitelj;

				// Rows are saved one at a time, so a return or exception partway through leaves
				// earlier rows in the database and Success false.
				for (int i=0; i<_dsPosiljkaImport.Tabela.DefaultView.Count; i++)
				{
					//uzmi redak
					DSPosiljkaImport.TabelaRow posiljka = (DSPosiljkaImport.TabelaRow)_dsPosiljkaImport.Tabela.DefaultView[i].Row;

					//snimi u bazu
					parametri = new ArrayList();
					// The value returned by the insert is used afterwards as the shipment id for
					// SpremiPakete and for the package-count update.
					nStatus = -1;

					// An empty or null contact person is stored as "X".
					kontaktOsoba = "X";
					if (!posiljka.IsKontaktOsobaNull() && posiljka.KontaktOsoba != "") kontaktOsoba = posiljka.KontaktOsoba;

					iznosOtkupnine = 0;
					// Parsing uses the current culture, and a value that fails to parse leaves 0,
					// because TryParse sets its out value to zero on failure.
					if (!posiljka.IsIznosOtkupnineNull()) decimal.TryParse(posiljka.IznosOtkupnine, out iznosOtkupnine);
					
					vdd = false;
					fc = false;
					sub = false;
					pov = false;
					otk = false;
					crg = false;
					crn = false;
					// Only the exact string "1" turns a service on; "true" or "yes" give false.
					if (posiljka.VDD == "1") vdd = true;
					if (posiljka.FC == "1") fc = true;
					if (posiljka.Subota == "1") sub = true;
					if (posiljka.Povratnica == "1") pov = true;
					if (posiljka.Otkupnina == "1") otk = true;
					if (posiljka.Cargo == "1") crg = true;
					if (posiljka.Carina == "1") crn = true;

					// "2" gives payer 2, and every other value, including empty, gives 1.
					platitelj = 1;
					if (posiljka.Platitelj == "2") platitelj = 2; //2 je pošiljatelj

					// Both branches store the same values; the compact call also takes an extra
					// empty string argument.
					if (!Global.KoristiCompactBazu)
					{
						parametri.Clear();
						parametri.Add(new Parametar("@EPO_Id", SqlDbType.Int, 0));
						parametri.Add(new Parametar("@EPO_CECODENarucitelja", SqlDbType.VarChar, 10, Global.CECODENarucitelja));
						parametri.Add(new Parametar("@EPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, kontaktOsoba));
						parametri.Add(new Parametar("EPO_FirmaPrimatelja", SqlDbType.NVarChar, 100, posiljka.FirmaPrimatelja));
						parametri.Add(new Parametar("@EPO_TelefonPrimatelja", SqlDbType.VarChar, 25, posiljka.Telefon));
						parametri.Add(new Parametar("@EPO_PrimateljGradId", SqlDbType.Int, posiljka.GradId));
						parametri.Add(new Parametar("@EPO_PrimateljAdresa", SqlDbType.NVarChar, 50, posiljka.Adresa));
						// The declared value is always stored as zero, and DDD below is always on.
						parametri.Add(new Parametar("@EPO_Vrijednost", SqlDbType.Decimal, 9, decimal.Parse("0")));
						parametri.Add(new Parametar("@EPO_Otkupnina", SqlDbType.Decimal, 9, iznosOtkupnine));
						parametri.Add(new Parametar("@EPO_UslugaDDD", SqlDbType.Bit, true));
						parametri.Add(new Parametar("@EPO_UslugaVDD", SqlDbType.Bit, vdd));
						parametri.Add(new Parametar("@EPO_UslugaFC", SqlDbType.Bit, fc));
						parametri.Add(new Parametar("@EPO_UslugaSubota", SqlDbType.Bit, sub));
						parametri.Add(new Parametar("@EPO_UslugaPovratnica", SqlDbType.Bit, pov));
						parametri.Add(new Parametar("@EPO_UslugaOtkupnina", SqlDbType.Bit, otk));
						parametri.Add(new Parametar("@EPO_UslugaCargo", SqlDbType.Bit, crg));
						parametri.Add(new Parametar("@EPO_UslugaCarina", SqlDbType.Bit, crn));
						parametri.Add(new Parametar("@EPO_Platitelj", SqlDbType.Int, platitelj));
						parametri.Add(new Parametar("@EPO_PoljeKupcaA", SqlDbType.NVarChar, 100, posiljka.PoljeA));
						parametri.Add(new Parametar("@EPO_PoljeKupcaB", SqlDbType.NVarChar, 100, posiljka.PoljeB));
						parametri.Add(new Parametar("@EPO_PoljeKupcaC", SqlDbType.NVarChar, 100, posiljka.PoljeC));
						parametri.Add(new Parametar("@EPO_UserUnio", SqlDbType.NVarChar, 25, Global.PrijavljeniDjelatnik.KOR_KorisnickoIme));
						nStatus = Global.DA.UnosDataset("spce_UnosExportPosiljke", parametri, Global.DA.Conn);
						// On Cancel the method returns with the form still open; rows already
						// inserted stay saved.
						if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return; //u slucaju timeouta, ispad konekcije ili sl.
					}
					else
					{
						nStatus = Global.CompactDA.UnosExportPosiljke(Global.CECODENarucitelja,
							kontaktOsoba,
							posiljka.FirmaPrimatelja,
							posiljka.Telefon,
							posiljka.GradId,
							posiljka.Adresa,
							decimal.Parse("0"),
							iznosOtkupnine,
							"",
							true,
							vdd,
							fc,
							sub,
							pov,
							otk,
							crg,
							crn,
							platitelj,
							posiljka.PoljeA,
							posiljka.PoljeB,
							posiljka.PoljeC,
							Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);
					}

					// int.Parse throws on a non-numeric package count, after this row has been
					// inserted; a false result from SpremiPakete also stops the loop.
					if (!frmListaPosiljki.SpremiPakete(nStatus, int.Parse(posiljka.BrojPaketa), false)) return;

					if (!Global.KoristiCompactBazu)
					{
						parametri.Clear();
						parametri.Add(new Parametar("@EPO_Id", SqlDbType.Int, nStatus));
						// Runs only after SpremiPakete succeeded for this shipment id.
						Global.DA.IzmjenaDataset("spce_IzmjenaExportPosiljke_AzurirajBrojPaketa", parametri, Global.DA.Conn);
						if (Global.ProvjeriStatus() == IshodPoziva.Cancel) return; //ako je timeout, ispad konekcije ili sl.
					}
					else
					{
						Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(nStatus);
					}
				}

				//provjeri da li su u grdPregled uslugeUnesene na dopuštene kombinacije
				foreach (DSPosiljkaImport.TabelaRow posiljka in _dsPosiljkaImport.Tabela)
				{
					// DDD is passed as an empty string, so no rule is applied for DDD here; a
					// failure shows a message per row but does not undo the saved rows.
					if (!ProvjeriKombinacijuUsluga("", posiljka.VDD, posiljka.FC, posiljka.Subota, posiljka.Povratnica, posiljka.Otkupnina, posiljka.Cargo, posiljka.Carina))
					{
						MessageBox.Show(Poruka.PostojeNekompatibilneUsluge.text, Poruka.PostojeNekompatibilneUsluge.caption, Poruka.PostojeNekompatibilneUsluge.buttons, Poruka.PostojeNekompatibilneUsluge.icon);
					}
				}

				MessageBox.Show(Poruka.PodaciImportirani.text, Poruka.PodaciImportirani.caption, Poruka.PodaciImportirani.buttons, Poruka.PodaciImportirani.icon);

				// Set before Close so the caller can read it after ShowDialog returns.
				Success = true;
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Poruka.OpcaGreska.text + ex.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
			}
		}

		private void btnOdustani_Click(object sender, EventArgs e)
		{
			// Leaves Success false.
			Close();
		}

		private void grdGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			int nIndex = e.RowIndex;

			// Header clicks give RowIndex -1 and are ignored here.
			if (nIndex < 0 || _dsPosiljkaImport.Tabela.DefaultView.Count <= nIndex) return;

			DSPosiljkaImport.TabelaRow posiljka = (DSPosiljkaImport.TabelaRow)_dsPosiljkaImport.Tabela.DefaultView[nIndex].Row;

			// Only unresolved rows open the picker; green rows cannot be changed this way.
			if (posiljka.Status != "X") return;

			frmOdabirGrad frmOdabirGrad = new frmOdabirGrad(_dsGradovi);
			frmOdabirGrad.ShowDialog();

			if (frmOdabirGrad.Success)
			{
				DSGradovi2.TabelaRow grad = frmOdabirGrad.SelektiraniGrad;
				if (grad != null)
				{
					// Id, name and postal code all come from the chosen city so the row agrees
					// with the city table; only this row is recoloured.
					posiljka.GradId = grad.CGR_Id;
					posiljka.Mjesto = grad.CGR_Naziv;
					posiljka.PostanskiBroj = grad.CGR_HPBroj;
					posiljka.Status = "A";
					ObojiRedak(nIndex);
				}
			}
		}

		private void cboEncoding_SelectedValueChanged(object sender, EventArgs e)
		{
			// Yes reloads the file with the new encoding; No keeps the old rows even though the
			// list now shows the new encoding.
			if (MessageBox.Show(Poruka.ImportAdresar3.text, Poruka.ImportAdresar3.caption, Poruka.ImportAdresar3.buttons, Poruka.ImportAdresar3.icon) == DialogResult.Yes)
			{
				PopuniGrid();
			}
		}

		/// <summary>
		/// For each rule row whose DKS_Usluga names a requested service ("1"), every requested
		/// service must be allowed by that row's flags. Example: VDD and Subota requested, rule row
		/// "VDD" with DKS_UslugaSubota false gives false. A rule row that does not allow its own
		/// service rejects that service even when it is requested alone.
		/// </summary>
		private bool ProvjeriKombinacijuUsluga(string uslugaDDD, string uslugaVDD, string uslugaFC, string uslugaSubota, string uslugaPovratnica, string uslugaOtkupnina, string uslugaCargo, string uslugaCarina)
		{
			foreach (DSDopustenaKombinacijaUsluga.TabelaRow dr in _dsDopustenaKombinacijaUsluga.Tabela)
			{
				if ((uslugaDDD == "1" && dr.DKS_Usluga == "DDD") || 
					(uslugaVDD == "1" && dr.DKS_Usluga == "VDD") || 
					(uslugaFC == "1" && dr.DKS_Usluga == "FC") || 
					(uslugaSubota == "1" && dr.DKS_Usluga == "Subota") || 
					(uslugaPovratnica == "1" && dr.DKS_Usluga == "Povratnica") || 
					(uslugaOtkupnina == "1" && dr.DKS_Usluga == "Otkupnina") || 
					(uslugaCargo == "1" && dr.DKS_Usluga == "Cargo") || 
					(uslugaCarina == "1" && dr.DKS_Usluga == "Carina"))
				{
					if (uslugaDDD == "1" && dr.DKS_UslugaDDD == false) return false;
					if (uslugaVDD == "1" && dr.DKS_UslugaVDD == false) return false;
					if (uslugaFC == "1" && dr.DKS_UslugaFC == false) return false;
					if (uslugaSubota == "1" && dr.DKS_UslugaSubota == false) return false;
					if (uslugaPovratnica == "1" && dr.DKS_UslugaPovratnica == false) return false;
					if (uslugaOtkupnina == "1" && dr.DKS_UslugaOtkupnina == false) return false;
					if (uslugaCargo == "1" && dr.DKS_UslugaCargo == false) return false;
					if (uslugaCarina == "1" && dr.DKS_UslugaCarina == false) return false;
				}
			}
			// Also returned when the rule table is empty or no rule names a requested service.
			return true;
		}
	}
}
