/*
 * These tests run the start steps one at a time on the fresh working folder that ProgramTest
 * prepares. They cover login, loading the current client from the config into Global, the check
 * for clients without barcodes, restoring a missing config and upgrading the database schema. They
 * also cover reading a plain or encrypted connection string and the Code 128 text used for
 * barcodes.
 */
using System.IO;
using Xunit;

namespace ZaldeRen.Tests
{
    // The program's start as Program.Main joins it: config, login, current client, upgrade, main window.
    public class PokretanjeTests : ProgramTest
    {
        [Fact]
        public void Prijava_KlijentIGlavniProzor()
        {
            // A wrong password leaves no user logged in and a single NeuspjesnaPrijava message.
            Prijava("admin", "kriva");
            Assert.Null(Global.PrijavljeniDjelatnik);
            Assert.Equal(Poruka.NeuspjesnaPrijava.text, Assert.Single(Poruke));

            Prijava("admin", "");
            Assert.Equal("admin", Global.PrijavljeniDjelatnik.KOR_KorisnickoIme);

            Global.CompactDA.UnosMaticniPodaci("CE001", "Ana Anić", "01 2345", 2, "Ilica 1", true, false, true, false, true, false, true);
            // The client code is written to the config. Initialize then rereads it, so
            // UcitajNarucitelja loads CE001 and city 2 resolves to Split.
            Global.WriteSetting("CECODENarucitelja", "CE001");
            Assert.True(Global.Initialize(Global._configPath));
            Assert.NotNull(Global.UcitajNarucitelja());
            Assert.Equal("Ana Anić", Global.KontaktOsobaNarucitelja);
            Assert.Equal("Split", Global.NaruciteljGradNaziv);
            Assert.Equal(2, Global.NaruciteljGradId);
            Assert.True(Global.klijentSubotaDozvoljena);
            Assert.False(Global.klijentFCDozvoljena);

            // Disposing the main window when the block ends keeps it out of later forms handling.
            using (frmGlavna glavna = Prikazi(new frmGlavna()))
                Assert.Contains("CE001", Polje<System.Windows.Forms.Label>(glavna, "lblKlijent").Text);
        }

        [Fact]
        public void PokretanjeImenujeKlijentaBezBarkodova()
        {
            Global.CompactDA.UnosMaticniPodaci("CE001", "Ana Anić", "01 2345", 2, "Ilica 1", true, true, true, true, true, true, true);
            Global.CompactDA.UnosMaticniPodaci("CE002", "Ivo Ivić", "01 6789", 2, "Ilica 2", true, true, true, true, true, true, true);
            Global.CompactDA.OpenDatabaseConnection();
            Global.CompactDA.UnosZaduzeniBarkod("HR01", "CE002");
            Global.CompactDA.CloseDatabaseConnection();

            // CE002 has a barcode, so only CE001 is listed, as "(code) contact" followed by a
            // newline.
            Program.ProvjeriBarkodove();

            Assert.Equal(Poruka.KlijentiBezZaduzenihBarkodova.text + "(CE001) Ana Anić\n", Assert.Single(Poruke));
        }

        [Fact]
        public void NedostajuciConfigSeVracaIzPredloska()
        {
            string config = Path.Combine(Mapa, "ZaldeRen.exe.config");
            Directory.CreateDirectory(Path.Combine(Mapa, "ConfigOriginal"));
            // With the config moved into ConfigOriginal, Initialize copies it back.
            // KoristiCompactBazu, set to false first, is then read again from the restored file.
            File.Move(config, Path.Combine(Mapa, "ConfigOriginal", "ZaldeRen.exe.config"));
            Global.KoristiCompactBazu = false;

            Assert.True(Global.Initialize(config));
            Assert.True(File.Exists(config));
            Assert.True(Global.KoristiCompactBazu);
        }

        [Fact]
        public void NadogradnjaIzVerzije2200()
        {
            Global.CompactDA.ExecuteQuery("DROP TABLE TableCE9");
            Global.CompactDA.UnosMaticniPodaci("CE001", "Ana", "01", 1, "Ilica 1", true, true, true, true, true, true, true);

            Assert.True(UpgradeDatabase.NadogradiVerzijuBaze("2.2.0.0"));

            Assert.Equal("2.3.2.0", Upit("SELECT MPO_VerzijaBaze FROM OP_MaticniPodaci").Rows[0][0]);
            Global.CompactDA.ExecuteQuery("INSERT INTO TableCE9 (C2, C3) VALUES ('B', GETDATE())");
        }

        [Fact]
        public void ConnStringOtvorenIKriptiran()
        {
            Global.WriteSetting("connString", "Data Source=.;Initial Catalog=TREX");
            Assert.True(Global.Initialize(Global._configPath));
            Assert.Equal("Data Source=.;Initial Catalog=TREX", Global.ConnectionStringData);

            // An encrypted value and a plain one both reach ConnectionStringData as the plain
            // string.
            Global.WriteSetting("connString", Crypto.CryptoManager.Encrypt("Data Source=X;Initial Catalog=TREX", Global.CRYPT_KLJUC));
            Assert.True(Global.Initialize(Global._configPath));
            Assert.Equal("Data Source=X;Initial Catalog=TREX", Global.ConnectionStringData);
        }

        [Fact]
        public void BarkodCode128A()
        {
            // start A (Ë), data, modulo-103 check, stop (Î): 12345 -> check 89 ('y'), 1234567890123 -> 64 ('`')
            Assert.Equal("\u00CB12345y\u00CE", BarkodFormat.GetCode128A("12345"));
            Assert.Equal("\u00CB1234567890123`\u00CE", BarkodFormat.GetCode128A("1234567890123"));
            // Empty input gives an empty string, with no start or stop characters.
            Assert.Equal("", BarkodFormat.GetCode128A(""));
        }
    }
}
