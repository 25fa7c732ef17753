/*
 * These tests drive the program's import, address book, client and user forms through the
 * ProgramTest helpers. Each test writes its input files into the test folder, shows the forms
 * without blocking, types into fields and clicks buttons. It then checks the message box texts
 * that the base timer collected in Poruke and the rows left in the database, read with Stupac. A
 * modal picker that a form opens is answered by setting Odgovor before the call that opens it.
 * Reflection reaches handlers and grid cells that have no button or public member.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldeRen.Tests
{
    // The main window's address book, file imports, clients and users, run through their own
    // forms as the main window opens them, on the blank database filled in each test.
    public class AdresarKlijentiKorisniciTests : ProgramTest
    {
        /// <summary>
        /// Returns the first column of every row as a string, in query order, so a whole result can
        /// be compared with one string array in Assert.Equal.
        /// </summary>
        static string[] Stupac(string sql)
        {
            return Upit(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        /// <summary>
        /// The file goes into Mapa, which Dispose deletes. With no lines given, an empty file is
        /// written, as "prazna.txt" uses.
        /// </summary>
        string Datoteka(string ime, params string[] retci)
        {
            string put = Path.Combine(Mapa, ime);
            File.WriteAllLines(put, retci);
            return put;
        }

        // A handler of a control that is hidden or has no button of its own
        static void Pozovi(Form f, string metoda, params object[] argumenti)
        {
            // With no arguments, the handler gets (null, EventArgs.Empty), the usual event
            // signature; otherwise the arguments go through unchanged. A modal form opened inside
            // the handler blocks Invoke until the base timer answers or closes it.
            f.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, argumenti.Length > 0 ? argumenti : new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        // A click on a grid cell
        static void Redak(Form f, int red, int stupac)
        {
            // Moving CurrentCell changes the grid's current row, which the forms read as the
            // selected entry. DataGridCell takes the row first, then the column.
            Polje<DataGrid>(f, "grdGrid").CurrentCell = new DataGridCell(red, stupac);
            Application.DoEvents();
        }

        /// <summary>
        /// Fills a new typed city table from the database, in the shape the import preview forms
        /// take in their constructors.
        /// </summary>
        static BO.DSGradovi2 Gradovi()
        {
            BO.DSGradovi2 ds = new BO.DSGradovi2();
            Global.CompactDA.OdabirGradovi(ds.Tabela);
            return ds;
        }

        [Fact]
        public void ImportAdresara_NepoznatoMjestoCekaOdabirPaAdresar()
        {
            // Both the five-column file and the empty file end with the same message,
            // ImportAdresar5, and go no further.
            string kratka = Datoteka("kratka.txt", "Firma;Adresa;Mjesto;Broj;Kontakt", "A;B;Zagreb;10000;K");
            Prikazi(new frmImportAdresar(kratka));
            Prikazi(new frmImportAdresar(Datoteka("prazna.txt")));
            Assert.Equal(new[] { Poruka.ImportAdresar5.text, Poruka.ImportAdresar5.text }, Poruke);

            string put = Datoteka("adrese.txt", "Firma;Adresa;Mjesto;Broj;Kontakt;Telefon",
                "Alfa d.o.o.;Ilica 10;Zagreb;10000;Ana Alfić;01 111",
                "Beta;Riva 2;Splitt;21000;Bero Betić;021 222",
                "Gama;Trg 3;Nepoznato;99999;Goran Gamić;099 333");
            // OK on the column step sets Success and the column indexes that the preview form is
            // built from.
            frmImportAdresar stupci = Prikazi(new frmImportAdresar(put));
            Klik(stupci, "btnOK");
            Assert.True(stupci.Success);
            frmImportAdresar2 pregled = Prikazi(new frmImportAdresar2(put, Gradovi(), stupci.StupacNaziv, stupci.StupacFirmaPrimatelja,
                stupci.StupacAdresa, stupci.StupacMjesto, stupci.StupacPostanskiBroj, stupci.StupacTelefon));
            // The Zagreb and Splitt rows come out as "A". The row with Nepoznato and 99999 comes
            // out as "X" and waits for a city to be picked.
            Assert.Equal(new object[] { "A", "A", "X" }, Polje<BO.DSAdresarImport>(pregled, "_dsAdresarImport").Tabela.Rows.Cast<DataRow>().Select(r => r["Status"]));

            // While a row is still "X", OK shows ImportAdresar4 and saves nothing, so OP_Adresar
            // stays empty.
            Klik(pregled, "btnOK");
            Assert.Equal(Poruka.ImportAdresar4.text, Poruke.Last());
            Assert.Empty(Stupac("SELECT ADR_Id FROM OP_Adresar"));

            // a filter that left no city, cleared, then the third of 20000 Dubrovnik, 21000 Split, 23000 Zadar
            int gradovaBezFiltra = 0;
            // The base timer calls this for the city picker that the double-click opens. It counts
            // the rows visible after the filter is cleared, then filters on "2" and confirms the
            // grid's row 2. That city is saved as id 5.
            Odgovor = f =>
            {
                Upisi(f, "txtFilter", "x");
                Upisi(f, "txtFilter", "");
                gradovaBezFiltra = Polje<DataGrid>(f, "grdGrid").BindingContext[Polje<BO.DSGradovi2>(f, "_dsGradovi").Tabela.DefaultView].Count;
                Upisi(f, "txtFilter", "2");
                Redak(f, 2, 0);
                Klik(f, "btnOK");
                return true;
            };
            // Column 0, row 2 is Gama, the only "X" row.
            Pozovi(pregled, "grdGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 2));
            Assert.Equal(8, gradovaBezFiltra);
            Klik(pregled, "btnOK");
            Assert.Equal(Poruka.PodaciImportirani.text, Poruke.Last());
            // Each entry shows its firm, city id and contact. Gama's 5 comes from the picker.
            Assert.Equal(new[] { "Alfa d.o.o. 1 Ana Alfić", "Beta 2 Bero Betić", "Gama 5 Goran Gamić" },
                Stupac("SELECT ADR_FirmaPrimatelja || ' ' || ADR_PrimateljGradId || ' ' || ADR_KontaktOsobaPrimatelja FROM OP_Adresar ORDER BY ADR_Id"));

            // Adresar: filters, delete of the current entry, picking one after a filter left none
            frmOdabirAdresar adresar = Prikazi(new frmOdabirAdresar());
            // The Split filter leaves only Beta, and row 0 makes it current.
            Upisi(adresar, "txtFGrad", "Split");
            Redak(adresar, 0, 1);
            int poruka = Poruke.Count;
            // The first click deletes Beta after the confirmation, which the base timer answers
            // with Yes. The second click, on the now empty filtered grid, raises no message, as
            // counting from poruka shows.
            Klik(adresar, "btnObrisi");
            Klik(adresar, "btnObrisi");
            Assert.Equal(new[] { Poruka.PotvrdaZaBrisanje.text }, Poruke.Skip(poruka));
            Upisi(adresar, "txtFGrad", "");
            Assert.Equal(new[] { "Alfa d.o.o.", "Gama" }, Stupac("SELECT ADR_FirmaPrimatelja FROM OP_Adresar ORDER BY ADR_Id"));
            // No firm matches "x", so OK has no row to return and shows NijeOdabranZapis.
            Upisi(adresar, "txtFFirmaPrimatelja", "x");
            Klik(adresar, "btnOK");
            Assert.Equal(Poruka.NijeOdabranZapis.text, Poruke.Last());
            Upisi(adresar, "txtFFirmaPrimatelja", "");
            // With the filter cleared, row 1 is Gama, the second of the two entries left.
            Redak(adresar, 1, 0);
            Klik(adresar, "btnOK");
            Assert.Equal("Gama", adresar.SelektiraniAdresar.ADR_FirmaPrimatelja);

            // The entry form's picker: word filter, pick, delete of the selected rows
            frmOdabirAdresar2 odabir = Prikazi(new frmOdabirAdresar2());
            Upisi(odabir, "txtFilter", "x");
            Upisi(odabir, "txtFilter", "");
            Assert.Equal(2, odabir.BindingContext[Polje<BO.DSAdresar>(odabir, "_dsAdresar").Tabela.DefaultView].Count);
            // The filter "0" still leaves both entries, so row 1 remains Gama.
            Upisi(odabir, "txtFilter", "0");
            Redak(odabir, 1, 0);
            Klik(odabir, "btnOK");
            Assert.Equal("Gama", odabir.SelektiraniAdresar.ADR_FirmaPrimatelja);
            odabir = Prikazi(new frmOdabirAdresar2());
            // Both words must match, and "goran" matches "Goran", so only Gama is left. btnObrisi
            // then deletes it, with the confirmation answered Yes.
            Upisi(odabir, "txtFilter", "goran 23000");
            Klik(odabir, "btnObrisi");
            Assert.Equal(new[] { "Alfa d.o.o." }, Stupac("SELECT ADR_FirmaPrimatelja FROM OP_Adresar"));
        }

        [Fact]
        public void ImportPosiljaka_UslugeKlijentaPaPosiljkeSBarkodovima()
        {
            // Logs in as admin with an empty password. The saved shipments later carry "admin" as
            // the user who entered them.
            Prijava("admin", "");
            Global.CompactDA.UnosMaticniPodaci("CE001", "Ana", "01", 1, "Ilica 1", false, false, false, true, false, false, false);
            // UcitajNarucitelja loads CE001's allowed services into Global. The import checks the
            // file against them, and the first round shows that cargo is not among them.
            Global.CECODENarucitelja = "CE001";
            Global.UcitajNarucitelja();
            // The four barcodes are inserted inside an explicitly opened connection, all assigned
            // to CE001.
            Global.CompactDA.OpenDatabaseConnection();
            foreach (string barkod in new[] { "HR01", "HR02", "HR03", "HR04" })
                Global.CompactDA.UnosZaduzeniBarkod(barkod, "CE001");
            Global.CompactDA.CloseDatabaseConnection();
            string put = Datoteka("posiljke.txt", "Firma;Adresa;Mjesto;Broj;Kontakt;Telefon;Paketa;A;B;C;Platitelj;Povrat;Cargo",
                "Alfa;Ilica 10;Zagreb;10000;Ana Alfić;01 111;2;A1;B1;C1;1;1;0",
                "Delta;Korzo 1;Rijeka;51000;;051 9;1;;;;2;0;1");
            BO.DSDopustenaKombinacijaUsluga kombinacije = new BO.DSDopustenaKombinacijaUsluga();
            Global.CompactDA.OdabirDopustenaKombinacijaUsluga(kombinacije.Tabela);

            // The empty file gives ImportAdresar6 as the only message so far.
            Prikazi(new frmImportPosiljka(Datoteka("prazna.txt")));
            Assert.Equal(Poruka.ImportAdresar6.text, Assert.Single(Poruke));
            // The same file is imported twice. The first round is refused because Delta asks for
            // cargo, and the second runs after cargo is allowed.
            for (int i = 0; i < 2; i++)
            {
                frmImportPosiljka s = Prikazi(new frmImportPosiljka(put));
                Klik(s, "btnOK");
                Assert.True(s.Success);
                Klik(Prikazi(new frmImportPosiljka2(put, Gradovi(), kombinacije, s.StupacKontaktOsoba, s.StupacAdresa, s.StupacMjesto,
                    s.StupacPostanskiBroj, s.StupacTelefon, s.StupacFirmaPrimatelja, s.StupacBrojPaketa, s.StupacPoljeA, s.StupacPoljeB,
                    s.StupacPoljeC, s.StupacPlatitelj, s.StupacUslugaPovratnica, s.StupacUslugaCargo)), "btnOK");
                if (i == 0)
                {
                    // Cargo is not the client's: nothing is saved
                    Assert.Equal(Poruka.ImportOtkazanUsluge.text, Poruke.Last());
                    Assert.Empty(Stupac("SELECT EPO_Id FROM ZA_ExportPosiljke"));
                    // Allowing cargo in Global is enough for the second round to save both rows.
                    Global.klijentCargoDozvoljena = true;
                }
            }

            Assert.Equal(Poruka.PodaciImportirani.text, Poruke.Last());
            // Delta's empty contact is saved as "X". Alfa keeps its packages 2, return service 1,
            // payer 1 and field A1.
            Assert.Equal(new[] { "CE001 Alfa Ana Alfić 1 2 1 0 1 A1 admin", "CE001 Delta X 3 1 0 1 2  admin" },
                Stupac("SELECT EPO_CECODENarucitelja || ' ' || EPO_FirmaPrimatelja || ' ' || EPO_KontaktOsobaPrimatelja || ' ' || EPO_PrimateljGradId || ' ' || " +
                    "EPO_BrojPaketa || ' ' || EPO_UslugaPovratnica || ' ' || EPO_UslugaCargo || ' ' || EPO_Platitelj || ' ' || EPO_PoljeKupcaA || ' ' || EPO_UserUnio " +
                    "FROM ZA_ExportPosiljke ORDER BY EPO_Id"));
            // Barcodes go to shipments in barcode order, one per package. Alfa's two packages take
            // HR01 and HR02, Delta's one takes HR03, and HR04 stays free.
            Assert.Equal(new[] { "HR01 1", "HR02 1", "HR03 2", "HR04 " },
                Stupac("SELECT ZBA_Barkod || ' ' || IFNULL(ZBA_IdExportPosiljke, '') FROM OP_ZaduzeniBarkodovi ORDER BY ZBA_Barkod"));
        }

        [Fact]
        public void MaticniPodaci_DodajIzmijeniOdaberiObrisi()
        {
            Prijava("admin", "");
            frmMaticniPodaci forma = Prikazi(new frmMaticniPodaci());
            // Each call fills the client fields, picks the city through SelectedValue and saves.
            Action<string, string, string, int> klijent = (cecode, kontakt, telefon, grad) =>
            {
                Upisi(forma, "txtCECODENarucitelja", cecode);
                Upisi(forma, "txtKontaktOsobaNarucitelja", kontakt);
                Upisi(forma, "txtTelefonNarucitelja", telefon);
                Upisi(forma, "txtAdresaNarucitelja", "Ilica 1");
                Polje<ComboBox>(forma, "cboGradovi").SelectedValue = grad;
                Klik(forma, "btnSpremi");
            };
            klijent("CE001", "Ana", "01 111", 2);
            klijent("CE002", "Bero", "", 1);
            // A second CE001 is refused with MaticniPodatakPostoji, and the stored CE001 is not
            // changed.
            klijent("CE001", "Dupli", "", 1);
            Assert.Equal(Poruka.MaticniPodatakPostoji.text, Poruke.Last());

            // Row 0 is CE001. Making it current loads its fields into the text boxes, so the
            // following save changes that client.
            Redak(forma, 0, 1);
            Assert.Equal("Ana", Polje<TextBox>(forma, "txtKontaktOsobaNarucitelja").Text);
            Upisi(forma, "txtTelefonNarucitelja", "051 222");
            Polje<ComboBox>(forma, "cboGradovi").SelectedValue = 3;
            Klik(forma, "btnSpremi");
            // CE001 now has the new phone and city 3. CE002's empty phone leaves two spaces in its
            // row.
            Assert.Equal(new[] { "CE001 Ana 051 222 3 Ilica 1", "CE002 Bero  1 Ilica 1" },
                Stupac("SELECT MPO_CECODENarucitelja || ' ' || MPO_KontaktOsobaNarucitelja || ' ' || MPO_TelefonNarucitelja || ' ' || MPO_NaruciteljGradId || ' ' || MPO_NaruciteljAdresa FROM OP_MaticniPodaci ORDER BY 1"));

            // Odabir klijenta stores the chosen client for the next start
            Odgovor = f =>
            {
                // The client picker opened from the main window takes row 1, CE002.
                Redak(f, 1, 0);
                Klik(f, "btnOK");
                return true;
            };
            Pozovi(Prikazi(new frmGlavna()), "btnOdabirKlijenta_Click");
            Assert.Equal(Poruka.PodaciSpremljeniPotrebanRestart.text, Poruke.Last());
            // The choice is written into the config file, and a restart message is shown.
            Assert.Contains("key=\"CECODENarucitelja\" value=\"CE002\"", File.ReadAllText(Global._configPath));

            // Row 1 of the client form's grid is CE002. Its delete handler is called directly.
            Redak(forma, 1, 1);
            Pozovi(forma, "btnIzbrisi_Click");
            Assert.Equal(new[] { "CE001" }, Stupac("SELECT MPO_CECODENarucitelja FROM OP_MaticniPodaci"));
            // After the delete, the client form's grid shows only the one remaining row.
            Assert.Equal(1, Polje<DataGrid>(forma, "grdGrid").VisibleRowCount);
        }

        [Fact]
        public void Korisnici_DodajBezLozinkeIzmijeniObrisiPrijava()
        {
            frmSigurnost forma = Prikazi(new frmSigurnost());
            // Each call fills the login and both password fields, then saves.
            Action<string, string, string> korisnik = (ime, lozinka, potvrda) =>
            {
                Upisi(forma, "txtLogin", ime);
                Upisi(forma, "txtZaporka", lozinka);
                Upisi(forma, "txtZaporka2", potvrda);
                Klik(forma, "btnSpremi");
            };
            // A user with an empty password is accepted.
            korisnik("pero", "", "");
            korisnik("ivo", "abc", "abd");
            // A confirmation that differs is rejected, and the message names the field that
            // failed.
            Assert.Equal(Poruka.PodatakKrivoUpisan2.text + "za potvrdu zaporke", Poruke.Last());
            korisnik("ivo", "abc", "abc");
            korisnik("pero", "", "");
            Assert.Equal(Poruka.KorisnikPostoji.text, Poruke.Last());
            // The new user can log in with the empty password.
            Prijava("pero", "");
            Assert.Equal("pero", Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);

            // Row 1 is ivo. Renaming him to ivan and setting the administrator button changes that
            // user in place.
            Redak(forma, 1, 0);
            Upisi(forma, "txtLogin", "ivan");
            Polje<RadioButton>(forma, "rbAdministrator").Checked = true;
            Klik(forma, "btnSpremi");
            // Row 2 is pero, as the login field confirms. Its delete follows.
            Redak(forma, 2, 0);
            Assert.Equal("pero", Polje<TextBox>(forma, "txtLogin").Text);
            Klik(forma, "btnIzbrisi");
            // The delete leaves pero's row with KOR_Stanje X instead of removing it. ivan keeps
            // the hash of "abc" and now has type A.
            Assert.Equal(new[] { "admin  A A", "ivan " + frmPrijava.GetHashPassword("abc") + " A A", "pero  K X" },
                Stupac("SELECT KOR_KorisnickoIme || ' ' || IFNULL(KOR_Zaporka, '') || ' ' || KOR_Tip || ' ' || KOR_Stanje FROM OP_Korisnik ORDER BY 1"));
        }

        [Fact]
        public void PromjenaLozinke_KrivaStaraOdbijenaNovaVrijedi()
        {
            // The user is inserted directly, with the password already hashed the way frmPrijava
            // hashes it.
            Global.CompactDA.UnosKorisnik("ivo", frmPrijava.GetHashPassword("staro"), "K");
            Action<string, string> promjena = (stara, nova) =>
            {
                frmPromijeniLozinka f = Prikazi(new frmPromijeniLozinka("ivo"));
                Upisi(f, "txtStaraZaporka", stara);
                Upisi(f, "txtZaporka", nova);
                Upisi(f, "txtZaporka2", nova);
                Klik(f, "btnOK");
            };
            // A wrong old password is refused with PogresnaLozinka.
            promjena("krivo", "novo");
            Assert.Equal(Poruka.PogresnaLozinka.text, Poruke.Last());
            promjena("staro", "novo");
            Assert.Equal(Poruka.PodaciSpremljeni.text, Poruke.Last());

            // After the change, the old password no longer logs in, and PrijavljeniDjelatnik stays
            // null.
            Prijava("ivo", "staro");
            Assert.Null(Global.PrijavljeniDjelatnik);
            Prijava("ivo", "novo");
            Assert.Equal("ivo", Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);
        }
    }
}
