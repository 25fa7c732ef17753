/*
 * Drives the shipment list and main window through their buttons for client CE001, which gets
 * master data and three free barcodes, HR01 to HR03, before each test. Each test sets Odgovori,
 * and the Odgovor hook set in the constructor posts that answer once into each modal form's own
 * message loop, then records the form for disposal. Posiljka inserts shipments the way an import
 * would, so the list, print, day-end, distribution list and exit jobs find data. The tests then
 * check the messages shown, rows read back through Upit, and the files written to the export
 * folder or the working directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldeRen.Tests
{
    // The shipment jobs of frmListaPosiljki as the main window's Pošiljke button opens it, for
    // client CE001 with three free barcodes.
    public class PosiljkeTests : ProgramTest, IDisposable
    {
        /// <summary>
        /// It ends with a directory separator, so file names are appended to it directly.
        /// </summary>
        readonly string Izvoz;
        /// <summary>
        /// Each modal form seen once, so it is answered only on first sight and disposed at the
        /// end.
        /// </summary>
        readonly List<Form> _modalne = new List<Form>();
        // The answer to a modal form, run once from the form's own loop (Mono's timer does not
        // tick inside its own Tick, so the dialogs an answer opens are left to the base); null
        // has the form closed.
        Func<Form, Action> Odgovori = f => null;

        static PosiljkeTests()
        {
            // explorer.exe, which day-end and the CSV export start, is the stand-in in stubs/
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs"));
            // The stubs folder goes first on PATH, so it is searched before any system folder.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public PosiljkeTests()
        {
            // The session logs in as admin with an empty password.
            Prijava("admin", "");
            Global.CompactDA.UnosMaticniPodaci("CE001", "Ana Anić", "01 2345", 1, "Ilica 1", true, true, true, true, true, true, true);
            // The client code must be set before UcitajNarucitelja, which loads that client.
            Global.CECODENarucitelja = "CE001";
            Global.UcitajNarucitelja();
            // Both the program's export folder and this field point to TREX under the test folder.
            Global.FolderExportFiles = Izvoz = Path.Combine(Mapa, "TREX") + Path.DirectorySeparatorChar;
            Global.CompactDA.OpenDatabaseConnection();
            foreach (string barkod in new[] { "HR01", "HR02", "HR03" })
                Global.CompactDA.UnosZaduzeniBarkod(barkod, "CE001");
            Global.CompactDA.CloseDatabaseConnection();
            Odgovor = f =>
            {
                // Odgovori is asked every time, so a test can replace it after the hook is
                // installed.
                Action odgovor = Odgovori(f);
                if (!_modalne.Contains(f))
                {
                    _modalne.Add(f);
                    if (odgovor != null)
                        f.BeginInvoke(odgovor);
                }
                // Reports to the base whether this test has an answer for the form.
                return odgovor != null;
            };
        }

        // The modal forms the jobs leave undisposed would be finalized after the run
        public new void Dispose()
        {
            foreach (Form f in _modalne)
                f.Dispose();
            // The hiding Dispose must still call the base to undo its own setup.
            base.Dispose();
        }

        // A shipment as the shipment import saves it: row, one barcode per package, count, weight.
        static int Posiljka(string firma, int paketa)
        {
            // City 2 reads back as Split, and the 12.5 argument is written as 1250 in the day-end
            // export.
            int id = Global.CompactDA.UnosExportPosiljke("CE001", "Kontakt " + firma, firma, "021 555", 2, "Riva 1", 0, 12.5m, "",
                true, false, false, false, true, false, false, false, 1, "A1", "", "", "admin");
            // Creates paketa package rows, each taking the next free barcode, which fails if too
            // few are free.
            Assert.True(frmListaPosiljki.SpremiPakete(id, paketa, false));
            Global.CompactDA.IzmjenaExportPosiljke_AzurirajBrojPaketa(id);
            // Every package gets weight 1.5, which the exports write as 150 and 1.500.
            Global.CompactDA.ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke(id, 1.5m);
            return id;
        }

        // Presses Open/Save in Mono's file dialog form f, with the file chosen in its own folder
        // view first (as a click on it does) unless datoteka is null
        static void PotvrdiDatoteku(Form f, string datoteka)
        {
            // The dialog object is read from the form's owner field, and its private file setter
            // and Open/Save button are reached by reflection.
            object dlg = Polje<object>(f, "owner");
            if (datoteka != null)
                typeof(FileDialog).GetMethod("SetFileAndDirectory", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { datoteka });
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).PerformClick();
        }

        // Answers the sheet's start position with pozicija, or presses Odustani where it is null
        static Func<Form, Action> NaPapiru(string pozicija)
        {
            // Only the sheet position form is answered; every other form gets null.
            return f => f is frmRazmjestajNaPapiru ? () =>
            {
                if (pozicija != null)
                    Upisi(f, "txtPozicija", pozicija);
                Klik(f, pozicija != null ? "btnOK" : "btnOdustani");
            } : (Action)null;
        }

        static int Broj(string sql)
        {
            // Meant for scalar queries such as COUNT(*): first column of the first row.
            return Convert.ToInt32(Upit(sql).Rows[0][0]);
        }

        static DataView Lista(frmListaPosiljki lista)
        {
            // The list's rows are read from its private dataset, so the asserts see what the grid
            // shows.
            return Polje<BO.DSExportPosiljke>(lista, "_dsExportPosiljke").Tabela.DefaultView;
        }

        [Fact]
        public void NovaPosiljka_OdbijaPraznoTrazeBarkodoveIRezervira()
        {
            Global.PamtiAdresar = true;
            Odgovori = f => f is frmUnosPosiljke ? () =>
            {
                // OK with empty fields gives the PodatakNijeUpisan message naming Firma
                // primatelja.
                Klik(f, "btnOK");
                Upisi(f, "txtFirmaPrimatelja", "Firma d.o.o.");
                Upisi(f, "txtPrima", "Marko");
                Upisi(f, "txtAdresa", "Vukovarska 5");
                ((frmUnosPosiljke)f).GradId = 2;
                // Four packages with only three free barcodes gives NedovoljnoBarkodova and writes
                // a request file.
                Upisi(f, "txtBrojPaketa", "4");
                Klik(f, "btnOK");
                // Two packages at 2.25 fit the free barcodes and save without any message.
                Upisi(f, "txtBrojPaketa", "2");
                Upisi(f, "txtTezinaPaketa", "2.25");
                Klik(f, "btnOK");
                Klik(f, "btnOdustani");
            } : (Action)null;
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());
            Klik(lista, "btnNovaPosiljka");

            // The request file name starts with the client code, and it is the file the message
            // names.
            string zahtjev = Assert.Single(Directory.GetFiles(Izvoz, "TREXZahtjev_CE001_*.txt"));
            Assert.Equal(new[] { Poruka.PodatakNijeUpisan.text + "Firma primatelja", string.Format(Poruka.NedovoljnoBarkodova.text, zahtjev) }, Poruke);
            Assert.Equal(new[] { "Zahtjev za dodjelom barkodova", "", "CECODE:  CE001", "Klijent: Ana Anić", "Telefon: 01 2345", "" },
                File.ReadAllLines(zahtjev).Take(6));

            DataRowView posiljka = Assert.Single(Lista(lista).Cast<DataRowView>());
            Assert.Equal("Firma d.o.o.", posiljka["EPO_FirmaPrimatelja"]);
            Assert.Equal(2, posiljka["EPO_BrojPaketa"]);
            Assert.Equal("admin", posiljka["EPO_UserUnio"]);
            BO.DSZaduzeniBarkodoviFENBENIX paketi = new BO.DSZaduzeniBarkodoviFENBENIX();
            Global.CompactDA.OdabirZaduzeniBarkodovi_ZaPosiljku(paketi.Tabela, (int)posiljka["EPO_Id"]);
            // Weights are formatted with the invariant culture, so the decimal point does not
            // depend on the machine's settings.
            Assert.Equal(new[] { "HR01 2.25", "HR02 2.25" }, paketi.Tabela.Cast<BO.DSZaduzeniBarkodoviFENBENIX.TabelaRow>().Select(r => r.ZBA_Barkod + " " + r.ZBA_Tezina.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            // With PamtiAdresar set, saving the shipment also stores the recipient in the address
            // book.
            Assert.Equal("Marko", Assert.Single(Upit("SELECT ADR_KontaktOsobaPrimatelja FROM OP_Adresar").Rows.Cast<DataRow>())[0]);
        }

        // A double click in the package count cell opens the weights; a save that fails keeps the edit for the next OK.
        [Fact]
        public void ListaPaketa_TezinaSeSpremaIPoslijeGreske()
        {
            int id = Posiljka("Prva", 2);
            string baza = Path.Combine(Mapa, "VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf");
            Odgovori = f => f is frmListaPaketa ? () =>
            {
                // Only the second package's weight changes, to 2.5.
                Polje<BO.DSZaduzeniBarkodoviFENBENIX>(f, "_dsZaduzeniBarkodovi").Tabela[1].ZBA_Tezina = 2.5m;
                // Moving the database away makes the first OK's save fail; moving it back lets the
                // second OK save the same edit.
                File.Move(baza, baza + ".x");
                Klik(f, "btnOK");
                File.Move(baza + ".x", baza);
                Klik(f, "btnOK");
            } : (Action)null;
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());

            // OnDoubleClick is protected, so reflection raises it on the package count cell's text
            // box as a real double click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Polje<DataGridTextBoxColumn>(lista, "colBrojPaketa").TextBox, new object[] { EventArgs.Empty });

            // Three messages are expected, the last being the PodatakMijenjan confirmation of the
            // successful save.
            Assert.Equal(3, Poruke.Count);
            Assert.Equal(Poruka.PodatakMijenjan.text, Poruke[2]);
            // The first package keeps 1.5 and the second has the 2.5 entered before the failed
            // save.
            Assert.Equal(new[] { 1.5m, 2.5m }, Upit("SELECT ZBA_Tezina FROM OP_ZaduzeniBarkodovi WHERE ZBA_IdExportPosiljke = " + id + " ORDER BY ZBA_Barkod")
                .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public void Brisanje_OdbijaIspisanuStornIraNeispisanu()
        {
            int ispisana = Posiljka("Prva", 1), neispisana = Posiljka("Druga", 1);
            Global.CompactDA.IzmjenaExportPosiljka_DatumPrintanja(ispisana, DateTime.Now);
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());
            DataGrid grid = Polje<DataGrid>(lista, "grdGrid");

            Klik(lista, "btnBrisi");
            // The first row is the printed shipment; this moves to the unprinted one.
            grid.CurrentRowIndex = 1;
            Klik(lista, "btnBrisi");

            // The printed shipment is refused; the unprinted one asks for confirmation, and
            // OdgovorNaPoruku answers it.
            Assert.Equal(new[] { Poruka.ZapisExportiranNemaBrisanja.text, Poruka.PotvrdaZaBrisanje.text }, Poruke);
            // The printed row keeps state "A"; the deleted one becomes "X" but stays in the table.
            Assert.Equal(new[] { ispisana + "A", neispisana + "X" },
                Upit("SELECT EPO_Id, EPO_Stanje FROM ZA_ExportPosiljke ORDER BY EPO_Id").Rows.Cast<DataRow>().Select(r => r[0] + "" + r[1]));
            // After storno only the printed shipment remains in the list.
            Assert.Equal(ispisana, Assert.Single(Lista(lista).Cast<DataRowView>())["EPO_Id"]);
        }

        [Fact]
        public void IspisNaljepnica_JedanRedakPoBarkoduIDatumIspisa()
        {
            int id = Posiljka("Prva", 2);
            Odgovori = NaPapiru("1");
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());

            Klik(lista, "btnIspisNaljepnica");

            Assert.Equal(Poruka.UmetniteNaljepnice.text, Assert.Single(Poruke));
            // The label data file is written to the working directory, one tab-separated line per
            // package that starts with the shipment id.
            string[] redci = File.ReadAllLines("crNaljepnicePaketa4.txt").Where(l => l.StartsWith(id + "\t")).ToArray();
            Assert.Equal(2, redci.Length);
            // Each line carries the barcode in its Code 128A encoding, in barcode order.
            Assert.Contains("\t" + BarkodFormat.GetCode128A("HR01") + "\t", redci[0]);
            Assert.Contains("\t" + BarkodFormat.GetCode128A("HR02") + "\t", redci[1]);
            Assert.Equal(1, Broj("SELECT COUNT(*) FROM ZA_ExportPosiljke WHERE EPO_DatumPrintanja IS NOT NULL"));
            // After printing, the list row shows Printano for the shipment.
            Assert.True((bool)Lista(lista)[0]["Printano"]);
        }

        [Fact]
        public void IspisNaPapiru_PraznaMjestaPrijeNaljepnicaIOdustani()
        {
            int prva = Posiljka("Prva", 2), druga = Posiljka("Druga", 1);
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());

            Odgovori = NaPapiru(null);
            Klik(lista, "btnIspisNaljepnica");
            // Cancelling the position form writes no label file and sets no print date.
            Assert.False(File.Exists("crNaljepnicePaketa4.txt"));
            Assert.Equal(0, Broj("SELECT COUNT(*) FROM ZA_ExportPosiljke WHERE EPO_DatumPrintanja IS NOT NULL"));

            Odgovori = NaPapiru("3");
            Klik(lista, "btnIspisNaljepnica");

            // Position 3 leaves two empty slots, seen as blank ids, before the three labels: two
            // for the first shipment and one for the second.
            Assert.Equal(new[] { "", "", prva + "", prva + "", druga + "" },
                File.ReadAllLines("crNaljepnicePaketa4.txt").Where(l => l.Contains("\t")).Select(l => l.Split('\t')[0]));
            Assert.Equal(2, Broj("SELECT COUNT(*) FROM ZA_ExportPosiljke WHERE EPO_DatumPrintanja IS NOT NULL"));
        }

        [Fact]
        public void ZavrsiDan_IspisujeNaljepnicePiseTrexIPamtiDatum()
        {
            int prva = Posiljka("Prva", 2), druga = Posiljka("Druga", 1);
            // Only the second shipment is unprinted, so day-end asks about it and prints its label
            // first.
            Global.CompactDA.IzmjenaExportPosiljka_DatumPrintanja(prva, DateTime.Now);
            Odgovori = NaPapiru("1");
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());

            Klik(lista, "btnZavrsiDan");

            string trex = Assert.Single(Directory.GetFiles(Izvoz, "*.trex"));
            // Expected order: confirm export, unprinted labels found, insert labels, then the
            // success message with the .trex file name.
            Assert.Equal(new[] { Poruka.PotvrdaZaExport.text, Poruka.PostojeNeispisaneNaljepnice.text, Poruka.UmetniteNaljepnice.text,
                string.Format(Poruka.PodaciExportirani2.text, Path.GetFileName(trex)) }, Poruke);
            string[] zapisi = File.ReadAllLines(trex);
            // One client record 11 of 185 characters, then per shipment a record 12 of 1115
            // characters followed by one record 13 of 35 characters per package.
            Assert.Equal(new[] { "11 185", "12 1115", "13 35", "13 35", "12 1115", "13 35" }, zapisi.Select(z => z.Substring(0, 2) + " " + z.Length));
            Assert.StartsWith("11CE001     Ana Anić" + new string(' ', 42) + "01 2345", zapisi[0]);
            Assert.StartsWith("12Kontakt Prva", zapisi[1]);
            // Three 13-digit zero-padded fields read as 2, 0 and 1250, the last being 12.5 with
            // two implied decimals.
            Assert.Equal("0000000000002" + "0000000000000" + "0000000001250", zapisi[1].Substring(240, 39));
            // Record 13 holds the barcode padded to 20 characters and the weight 1.5 as 150; the
            // second shipment's package has HR03.
            Assert.Equal("13HR01                0000000000150", zapisi[2]);
            Assert.Equal("13HR03                0000000000150", zapisi[5]);
            // Exported shipments drop out of the list.
            Assert.Empty(Lista(lista));

            frmDistributivnaListaOdabirDatuma odabir = Prikazi(new frmDistributivnaListaOdabirDatuma());
            Klik(odabir, "btnOK");
            // The file name carries the stored export date in yyMMdd_HHmmss, so both come from the
            // same time value.
            Assert.Equal("TREXExport_CE001_" + odabir.SelektiraniRedak.Datum.ToString("yyMMdd_HHmmss") + ".trex", Path.GetFileName(trex));
            Assert.Equal(2, Broj("SELECT COUNT(*) FROM ZA_ExportPosiljke WHERE EPO_DatumExporta IS NOT NULL"));
        }

        [Fact]
        public void DistribucijskaLista_PrazanOdabirTraziZapis()
        {
            frmDistributivnaListaOdabirDatuma odabir = Prikazi(new frmDistributivnaListaOdabirDatuma());

            Klik(odabir, "btnOK");

            Assert.Equal(Poruka.NijeOdabranZapis.text, Assert.Single(Poruke));
            // OK with no row selected shows NijeOdabranZapis and leaves Success false.
            Assert.False(odabir.Success);
        }

        [Fact]
        public void DistribucijskaLista_CsvSePiseIznova()
        {
            int id = Posiljka("Prva", 2);
            Global.CompactDA.IzmjenaExportPosiljka_DatumExporta(id, new DateTime(2024, 5, 6, 14, 30, 15));
            // The CSV name is built from the fixed export time in yyMMdd_HHmmss form.
            string csv = Izvoz + "TREXExport_240506_143015.CSV";
            Directory.CreateDirectory(Izvoz);
            // The file already exists with other content; the expected lines below show it is
            // rewritten, not appended to.
            File.WriteAllText(csv, "stara lista\n");
            OdgovorNaPoruku = DialogResult.OK;
            Odgovori = f => f is frmDistributivnaListaOdabirDatuma ? () =>
            {
                ((frmDistributivnaListaOdabirDatuma)f).radSpremanjeIzvjestaja.Checked = true;
                Klik(f, "btnOK");
            } : f.Text == "Gdje želite spremiti datoteku?" ? () => PotvrdiDatoteku(f, null)
            : (Action)null;
            frmListaPosiljki lista = Prikazi(new frmListaPosiljki());

            Klik(lista, "btnExportDistribucijskeListe");

            Assert.Equal(string.Format(Poruka.PodaciExportirani.text, csv), Poruke.Last());
            // One CSV line per package, weights with three decimals, then shipment, package and
            // document counts.
            Assert.Equal(new[] { "Datum: 06.05.2024 14:30.15", "", "Pošiljke preuzete od klijenta: (CE001) Ana Anić", "",
                "Firma;Kontakt osoba;Telefon;Adresa;Poštanski broj;Grad;Usluge;Polje kupca A;Polje kupca B;Polje kupca C;Barkod;Težina paketa;",
                "Prva;Kontakt Prva;021 555;Riva 1;21000;Split;POVRATNICA ;A1;;;HR01;1.500;",
                "Prva;Kontakt Prva;021 555;Riva 1;21000;Split;POVRATNICA ;A1;;;HR02;1.500;",
                "", "Broj narudžbi: 1", "Broj paketa: 2", "Br. cargo dokumenta: 0", "Br. povrat dokumenta: 1" }, File.ReadAllLines(csv));
        }

        [Fact]
        public void ImportBarkodova_PreskaceTudjeIDupleBarkodove()
        {
            Global.CompactDA.UnosMaticniPodaci("CE002", "Ivo Ivić", "01 6789", 1, "Ilica 2", true, true, true, true, true, true, true);
            Global.CompactDA.OpenDatabaseConnection();
            Global.CompactDA.UnosZaduzeniBarkod("HR09", "CE002");
            Global.CompactDA.CloseDatabaseConnection();
            string datoteka = Path.Combine(Mapa, "barkodovi.txt");
            // The list mixes a new barcode, an empty line, another client's HR09 with spaces, and
            // one with trailing spaces.
            File.WriteAllLines(datoteka, new[] { "HR04", "", " HR09 ", "HR05  " });
            OdgovorNaPoruku = DialogResult.OK;
            // DialogForm is the type name of the file dialog form, matched by name.
            Odgovori = f => f.GetType().Name == "DialogForm" ? () => PotvrdiDatoteku(f, datoteka) : (Action)null;
            frmGlavna glavna = Prikazi(new frmGlavna());

            Klik(glavna, "btnImportBarkodova");
            // The second import of the same file adds nothing, shows GreskaPriImportu, and again
            // reports HR09 as belonging to another client.
            Klik(glavna, "btnImportBarkodova");

            Assert.Equal(new[] { Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.text + "HR09",
                Poruka.GreskaPriImportu_ImportBarkodova.text, Poruka.ZaduzeniBarkodoviNaPogresnogKlijenta.text + "HR09" }, Poruke);
            // HR04 and HR05 are stored trimmed for CE001, and HR09 stays with CE002.
            Assert.Equal(new[] { "HR01 CE001", "HR02 CE001", "HR03 CE001", "HR04 CE001", "HR05 CE001", "HR09 CE002" },
                Upit("SELECT ZBA_Barkod, ZBA_CECODE FROM OP_ZaduzeniBarkodovi ORDER BY ZBA_Barkod").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void Izlaz_PitaZaNeisprintaneINezavrsene()
        {
            Posiljka("Prva", 1);
            frmGlavna glavna = Prikazi(new frmGlavna());

            OdgovorNaPoruku = DialogResult.No;
            // Answering No to the unprinted labels question keeps the main window open.
            Klik(glavna, "btnIzlaz");
            Assert.True(glavna.Visible);
            OdgovorNaPoruku = DialogResult.Yes;
            glavna.Close();

            Assert.False(glavna.Visible);
            // Each exit attempt asks about unprinted labels; only the second, answered Yes, goes
            // on to ask about unfinished shipments.
            Assert.Equal(new[] { Poruka.PostojeNeisprintaneNaljepnice.text + "(CE001) Ana Anić\n", Poruka.PostojeNeisprintaneNaljepnice.text + "(CE001) Ana Anić\n",
                Poruka.PostojeNezavrsenePosiljke.text + "(CE001) Ana Anić\n" }, Poruke);
        }
    }
}
