/*
 * Each test gets its own copy of the blank compact database in a random temp folder, opened
 * through SqlCEAccessManager, and the folder is deleted afterwards, so no test sees another's
 * rows. The helpers insert a fixed shipment for client CE001, add barcodes between an explicit
 * open and close of the connection, and fill a fresh DataTable through any select method passed as
 * a delegate. The tests call the access methods in the order the program would and assert on
 * returned ids, counts and column values. The last test runs installutil under mono in a folder
 * that holds only the library and the blank database.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using DataAccess;
using Xunit;

namespace ZaldeRen.Tests
{
    // The compact database's data paths, through SqlCEAccessManager on a copy of the blank database.
    public class CompactBazaTests : IDisposable
    {
        /// <summary>
        /// The blank database beside the test binaries is only copied and never opened, so every
        /// test starts from the same content.
        /// </summary>
        const string PocetnaBaza = "VelnoRex_3P_FENBENIX_Compact_Pocetna_Baza.sdf";
        /// <summary>
        /// The installer test expects this file to be created from PocetnaBaza when it is missing
        /// and left untouched when it exists.
        /// </summary>
        const string RadnaBaza = "VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf";
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random folder and
        /// database.
        /// </summary>
        readonly string _mapa = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly SqlCEAccessManager _da;

        public CompactBazaTests()
        {
            Directory.CreateDirectory(_mapa);
            // File.Copy throws if the target exists; the new random folder means it never does
            // here.
            File.Copy(Path.Combine(Bin, PocetnaBaza), Path.Combine(_mapa, RadnaBaza));
            _da = new SqlCEAccessManager("data source = " + Path.Combine(_mapa, RadnaBaza));
        }

        /// <summary>
        /// The recursive delete also removes the files the installer test copies in.
        /// </summary>
        public void Dispose() { Directory.Delete(_mapa, true); }

        /// <summary>
        /// Returns the id from UnosExportPosiljke, which the tests use as EPO_Id; gradId picks the
        /// city, e.g. 1 reads back as "10000 Zagreb", 2 as "21000 Split" and 3 as Rijeka.
        /// </summary>
        int Posiljka(int gradId = 1)
        {
            return _da.UnosExportPosiljke("CE001", "Ana Anić", "Firma d.o.o.", "+385 1 2345 678", gradId, "Ilica 1", 100m, 0m, "",
                true, false, false, false, true, false, false, false, 1, "A", "B", "C", "admin");
        }

        void Barkodovi(params string[] barkodovi)
        {
            // Barcode inserts are wrapped in an explicit open and close, the only calls in this
            // file made that way.
            _da.OpenDatabaseConnection();
            foreach (string b in barkodovi) _da.UnosZaduzeniBarkod(b, "CE001");
            _da.CloseDatabaseConnection();
        }

        /// <summary>
        /// Lets a select method that fills a caller's table be used as one expression, e.g.
        /// Tablica(_da.OdabirKorisnik).
        /// </summary>
        static DataTable Tablica(Action<DataTable> odabir)
        {
            DataTable dt = new DataTable();
            odabir(dt);
            return dt;
        }

        [Fact]
        public void Prijava_BezZaporkeISaZaporkom()
        {
            DataTable dt = new DataTable();
            // The blank database accepts "Admin" with no password, so the user name is matched
            // case-insensitively and the row's KOR_Tip is "A".
            Assert.Equal(1, _da.ProvjeriLogin(dt, "Admin", null));
            Assert.Equal("A", dt.Rows[0]["KOR_Tip"]);

            _da.IzmjenaZaporka("admin", "ZaporkaHash==");
            Assert.Equal(1, _da.ProvjeriLogin(new DataTable(), "admin", "ZaporkaHash=="));
            dt = new DataTable();
            // A wrong hash returns 0 and leaves the table empty; once a password is set, a null
            // password is rejected too.
            Assert.Equal(0, _da.ProvjeriLogin(dt, "admin", "Kriva=="));
            Assert.Equal(0, dt.Rows.Count);
            Assert.Equal(0, _da.ProvjeriLogin(new DataTable(), "admin", null));
        }

        [Fact]
        public void Korisnici_UnosIzmjenaBrisanje()
        {
            int id = _da.UnosKorisnik("pero", "h==", "K");
            // The id is expected above 1 because the blank database already holds one user, which
            // is still there after the delete below.
            Assert.True(id > 1);
            // A name differing only in case is a duplicate and gives -1 instead of an id.
            Assert.Equal(-1, _da.UnosKorisnik("PERO", "x==", "K"));
            _da.IzmjenaKorisnik(id, "ivo", "A");
            DataRow ivo = Tablica(_da.OdabirKorisnik).Select("KOR_KorisnickoIme = 'ivo'")[0];
            Assert.Equal("A", ivo["KOR_Tip"]);
            _da.BrisiKorisnik(id);
            Assert.Equal(1, Tablica(_da.OdabirKorisnik).Rows.Count);
        }

        [Fact]
        public void Posiljke_UnosIzmjenaStorno()
        {
            int id = Posiljka();
            DataRow r = Tablica(dt => _da.OdabirExportPosiljke(dt, "CE001")).Rows[0];
            Assert.Equal(id, Convert.ToInt32(r["EPO_Id"]));
            // Grad and Platitelj are computed columns: Grad joins postal code and city name, and
            // Platitelj follows the payer flags passed in.
            Assert.Equal("10000 Zagreb", r["Grad"]);
            Assert.Equal("Pr->R1", r["Platitelj"]);
            Assert.Equal(true, r["EPO_UslugaPovratnica"]);

            _da.IzmjenaExportPosiljke(id, "Ana Anić", "Firma d.o.o.", "", 2, "Riva 2", 50m, 10m, "", true, false, false, false, false, true, false, false, 2, "", "", "");
            // A null client code selects across all clients, so the edited row is still found.
            r = Tablica(dt => _da.OdabirExportPosiljke(dt, null)).Rows[0];
            Assert.Equal("21000 Split", r["Grad"]);
            Assert.Equal("Is->G", r["Platitelj"]);
            Assert.Equal(10m, r["EPO_Otkupnina"]);

            // Storno returns 1 and removes the shipment from the select.
            Assert.Equal(1, _da.StornoExportPosiljke(id));
            Assert.Equal(0, Tablica(dt => _da.OdabirExportPosiljke(dt, null)).Rows.Count);
        }

        [Fact]
        public void Barkodovi_ZaduzivanjeDodjelaPonistavanje()
        {
            // "b0001" differs from "B0001" only in case; a free count of 2 means it was not added
            // as a third barcode.
            Barkodovi("B0002", "B0001", "b0001");
            Assert.Equal(2, Tablica(dt => _da.OdabirZaduzeniBarkodovi_Slobodni(dt, "CE001")).Rows.Count);

            int id = Posiljka();
            _da.IzmjenaZaduzeniBarkodovi(id, "CE001");
            _da.IzmjenaExportPosiljke_AzurirajBrojPaketa(id);
            DataRow barkod = Tablica(dt => _da.OdabirZaduzeniBarkodovi_ZaPosiljku(dt, id)).Rows[0];
            // B0001 is assigned although it was inserted after B0002, so assignment takes the
            // lowest barcode.
            Assert.Equal("B0001", barkod["ZBA_Barkod"]);
            Assert.Equal(1, Tablica(dt => _da.OdabirExportPosiljke(dt, "CE001")).Rows[0]["EPO_BrojPaketa"]);
            Assert.Equal("B0002", Tablica(dt => _da.OdabirZaduzeniBarkodovi_Slobodni(dt, "CE001")).Rows[0]["ZBA_Barkod"]);

            // Resetting the barcode by its ZBA_Id makes it free again, bringing the count back to
            // 2.
            _da.PonistiZaduzeneBarkodove(Convert.ToInt32(barkod["ZBA_Id"]));
            Assert.Equal(2, Tablica(dt => _da.OdabirZaduzeniBarkodovi_Slobodni(dt, "CE001")).Rows.Count);
        }

        [Fact]
        public void DatumiPrintanjaIExporta_NaljepniceIDistributivnaLista()
        {
            Barkodovi("B0001", "B0002");
            int prva = Posiljka(), druga = Posiljka(3);
            _da.IzmjenaZaduzeniBarkodovi(prva, "CE001");
            _da.IzmjenaZaduzeniBarkodovi(druga, "CE001");

            DataTable naljepnice = Tablica(dt => _da.ReportNaljepnicePaketa(dt, "CE001"));
            Assert.Equal(2, naljepnice.Rows.Count);
            // Labels come one row per assigned barcode, ordered from B0001.
            Assert.Equal("B0001", naljepnice.Rows[0]["ZBA_Barkod"]);
            _da.IzmjenaExportPosiljka_DatumPrintanja(prva, DateTime.Now);
            // Once the first shipment has a print date, only the second shipment's barcode is left
            // on the labels report.
            Assert.Equal("B0002", Tablica(dt => _da.ReportNaljepnicePaketa(dt, null)).Rows[0]["ZBA_Barkod"]);

            DateTime datumExporta = DateTime.Now;
            _da.IzmjenaExportPosiljka_DatumExporta(prva, datumExporta);
            _da.IzmjenaExportPosiljka_DatumExporta(druga, datumExporta);
            DataTable datumi = Tablica(dt => _da.OdabirDistributivnaListaDatumExporta(dt, "CE001"));
            // The export date reads back exactly, and feeding it into the distribution list select
            // finds both shipments.
            Assert.Equal(datumExporta, datumi.Rows[0]["Datum"]);
            Assert.Equal(2, Tablica(dt => _da.OdabirDistributivnaListaExport(dt, (DateTime)datumi.Rows[0]["Datum"], "CE001")).Rows.Count);
            Assert.Equal(2, Tablica(dt => _da.ReportListaPreuzimanjaFENBENIX2(dt, datumExporta, "CE001")).Rows.Count);
            // A date one day earlier matches nothing, so the pickup list selects by export date.
            Assert.Equal(0, Tablica(dt => _da.ReportListaPreuzimanjaFENBENIX2(dt, datumExporta.AddDays(-1), "CE001")).Rows.Count);
        }

        [Fact]
        public void Adresar_UnosOdabirBrisanje()
        {
            int id = _da.UnosAdresar("Ana Anić", "Firma d.o.o.", null, 2, "Riva 1");
            Assert.True(id > 0);
            // The address book rejects a case-only duplicate with -1.
            Assert.Equal(-1, _da.UnosAdresar("ana anić", "Firma d.o.o.", null, 2, "Riva 1"));
            Assert.Equal("21000 Split", Tablica(_da.OdabirAdresar).Rows[0]["Grad"]);
            Assert.Equal(1, _da.BrisiAdresar(id));
            Assert.Equal(0, Tablica(_da.OdabirAdresar).Rows.Count);
        }

        [Fact]
        public void MaticniPodaci_GradoviIKombinacijeUsluga()
        {
            Assert.Equal("10000 Zagreb", Tablica(_da.OdabirGradovi).Rows[0]["Grad"]);
            // The blank database ships with eight allowed service combinations.
            Assert.Equal(8, Tablica(_da.OdabirDopustenaKombinacijaUsluga).Rows.Count);

            _da.UnosMaticniPodaci("CE001", "Pero Perić", "01 111 222", 1, "Ilica 5", true, false, false, true, false, false, false);
            Assert.Equal("Zagreb", Tablica(_da.OdabirMaticniPodaci).Rows[0]["CGR_Naziv"]);
            _da.IzmjenaMaticniPodaci2("CE001", "Pero Perić", "01 111 222", 3, "Korzo 1", true, true, false, false, true, false, false);
            DataRow r = Tablica(_da.OdabirMaticniPodaci).Rows[0];
            Assert.Equal("Rijeka", r["CGR_Naziv"]);
            // The three service flags read back as the edit set them.
            Assert.Equal(new object[] { true, false, true }, new[] { r["MPO_UslugaFC"], r["MPO_UslugaPovratnica"], r["MPO_UslugaOtkupnina"] });
            _da.BrisiMaticniPodaci("CE001");
            Assert.Equal(0, Tablica(_da.OdabirMaticniPodaci).Rows.Count);

            string nema = Path.Combine(_mapa, "nema.sdf");
            // A missing database file makes the select throw a plain Exception and does not create
            // the file.
            Assert.Throws<Exception>(() => new SqlCEAccessManager("data source = " + nema).OdabirGradovi(new DataTable()));
            Assert.False(File.Exists(nema));
        }

        // As an installer runs it: installutil on SQLCompact.dll, in a folder of its own, for a new user.
        [Fact]
        public void Instalacija_KopiraPocetnuBazuINePrepisujeRadnu()
        {
            // Only the library and the blank database are placed in the folder, and the
            // constructor's working copy is removed, as on a new install.
            foreach (string f in new[] { "SQLCompact.dll", PocetnaBaza })
                File.Copy(Path.Combine(Bin, f), Path.Combine(_mapa, f), true);
            File.Delete(Path.Combine(_mapa, RadnaBaza));

            // Without the runtime setup the launch fails, and the next run tries it again.
            Assert.DoesNotContain("nothing to install", Instaliraj());
            File.Copy(Path.Combine(Bin, "SSCERuntime-ENU-x86.msi"), Path.Combine(_mapa, "SSCERuntime-ENU-x86.msi"));
            // With the runtime setup present the output contains "nothing to install", and the
            // working database is a byte-for-byte copy of the blank one.
            Assert.Contains("nothing to install", Instaliraj());
            Assert.Equal(File.ReadAllBytes(Path.Combine(_mapa, PocetnaBaza)), File.ReadAllBytes(Path.Combine(_mapa, RadnaBaza)));

            // An existing working database with other content must survive a later run unchanged.
            File.WriteAllText(Path.Combine(_mapa, RadnaBaza), "radna");
            Assert.DoesNotContain("nothing to install", Instaliraj());
            Assert.Equal("radna", File.ReadAllText(Path.Combine(_mapa, RadnaBaza)));
        }

        string Instaliraj()
        {
            // Runs installutil under mono in the test folder and returns what it wrote to standard
            // output.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe SQLCompact.dll")
            {
                WorkingDirectory = _mapa, UseShellExecute = false, RedirectStandardOutput = true
            };
            // Mono keeps the registry under $HOME; without a display an error box would fail instead of waiting.
            psi.EnvironmentVariables["HOME"] = _mapa;
            psi.EnvironmentVariables.Remove("DISPLAY");
            // The runtime setup is looked for beside the installer, not in a folder on the caller's PATH.
            psi.EnvironmentVariables["PATH"] = "/usr/bin:/bin";
            using (Process p = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot block
                // the child while the test waits.
                string izlaz = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return izlaz;
            }
        }
    }
}
