/*
 * These tests use SqlCEAccessManager directly, without Global, on a private copy of the blank
 * database that Dispose deletes. The test inserts barcodes and two shipments, gives the shipments
 * barcodes, then reads them back through the typed DataSets the forms use. It checks the computed
 * columns and the order of the rows.
 */
using System;
using System.IO;
using BO;
using DataAccess;
using Xunit;

namespace ZaldeRen.Tests
{
    // The typed DataSets of BO filled through SqlCEAccessManager and read the way the forms read them.
    public class TipiziraniDataSetoviTests : IDisposable
    {
        readonly string _mapa = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly SqlCEAccessManager _da;

        public TipiziraniDataSetoviTests()
        {
            Directory.CreateDirectory(_mapa);
            string baza = Path.Combine(_mapa, "VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelnoRex_3P_FENBENIX_Compact_Pocetna_Baza.sdf"), baza);
            _da = new SqlCEAccessManager("data source = " + baza);
        }

        public void Dispose() { Directory.Delete(_mapa, true); }

        [Fact]
        public void PosiljkeNaljepniceIGradovi_DolazeTipizirani()
        {
            _da.OpenDatabaseConnection();
            _da.UnosZaduzeniBarkod(new string[] { "B4", "B3", "B2", "B1", null }, "CE001");
            _da.CloseDatabaseConnection();
            // Each insert returns the new shipment's id. The first has cargo off and return
            // service on, the second cargo on and payer code 2.
            int prva = _da.UnosExportPosiljke("CE001", "Ana", "Firma A", "01", 1, "Ilica 1", 100m, 25.5m, "",
                false, true, false, false, true, true, false, false, 1, "A", "B", "C", "admin");
            int druga = _da.UnosExportPosiljke("CE001", "Ivo", "Firma B", "02", 2, "Riva 2", 50m, 0m, "",
                false, false, false, false, false, false, true, false, 2, "", "", "", "admin");
            // Each call gives the shipment one more free barcode, in barcode order. Two calls per
            // shipment give B1 and B2 to the first and B3 and B4 to the second.
            foreach (int id in new[] { prva, prva, druga, druga })
                _da.IzmjenaZaduzeniBarkodovi(id, "CE001");

            DSExportPosiljke posiljke = new DSExportPosiljke();
            _da.OdabirExportPosiljke(posiljke.Tabela, "CE001");
            int n = 0;
            foreach (DSExportPosiljke.TabelaRow r in posiljke.Tabela)
            {
                // The first row read must be the first shipment, and every later row the second.
                bool p = n++ == 0;
                Assert.Equal(p ? prva : druga, r.EPO_Id);
                Assert.Equal(p ? "10000 Zagreb" : "21000 Split", r.Grad);
                // Payer codes 1 and 2 come back as the display texts the forms show.
                Assert.Equal(p ? "Pr->R1" : "Is->G", r.Platitelj);
                Assert.Equal(p ? 25.5m : 0m, r.EPO_Otkupnina);
                Assert.Equal(p, r.EPO_UslugaPovratnica);
                Assert.True(r.IsEPO_DatumPrintanjaNull() && r.IsExportiranoNull());
            }
            Assert.Equal(2, n);

            // One row per barcode, in barcode order.
            DSReportNaljepnicePaketa naljepnice = new DSReportNaljepnicePaketa();
            _da.ReportNaljepnicePaketa(naljepnice.Tabela, "CE001");
            string redovi = "";
            foreach (DSReportNaljepnicePaketa.TabelaRow r in naljepnice.Tabela)
                redovi += r.ZBA_Barkod + ":" + (r.EPO_Id == prva ? "1" : "2") + ":" + r.CGR_Id.ToString("00000") + (r.EPO_UslugaCargo ? "C" : "") + " ";
            Assert.Equal("B1:1:00001 B2:1:00001 B3:2:00002C B4:2:00002C ", redovi);
            Assert.Equal("Is->G", naljepnice.Tabela[3]["Platitelj"]);

            DSGradovi2 gradovi = new DSGradovi2();
            _da.OdabirGradovi(gradovi.Tabela);
            Assert.Equal(1, gradovi.Tabela.Rows[0][0]);
            // On a typed table, Select builds its array through the typed table, so the cast to
            // TabelaRow[] holds.
            DSGradovi2.TabelaRow[] split = (DSGradovi2.TabelaRow[])gradovi.Tabela.Select("CGR_Id = 2");
            Assert.Equal("21000 Split", split[0].Grad);
            Assert.True(split[0].CGR_UslugaCargo);
        }
    }
}
