using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace BO {
    public partial class DSPosiljke : DataSet {
        
        public partial class GM_PosiljkeDataTable : DataTable, System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGM_PosiljkeRow(GM_PosiljkeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_PosiljkeRow AddGM_PosiljkeRow(int CPO_Id, int CPO_BrojPosiljke, int CPO_IdPoslovnicaNarucitelja, int CPO_IdPoslovnicaPrikupa, int CPO_IdPoslovnicaPrimatelja, int CPO_IdPoslovnicaPlatitelja, int CPO_IdDispeceraNarudzbe, int CPO_IdKuriraPrikupa, int CPO_IdKuriraIsporuke, System.DateTime CPO_VrijemeNarudzbe, System.DateTime CPO_VrijemeZakljucenja, System.DateTime CPO_VrijemeStorniranja, System.DateTime CPO_VrijemeFakturiranja, string CPO_Napomena, decimal CPO_StopaPoreza, decimal CPO_Rabat, decimal CPO_Otkupnina, decimal CPO_Vrijednost, int CPO_IdNacinaPlacanja, decimal CPO_ProcijenjenaVrijednostBezPDV, decimal CPO_ProcijenjenaVrijednost, decimal CPO_UkupnaCijena, decimal CPO_UkupnaTezina, int CPO_BrojPaketa, bool CPO_IzraditiFakturu, bool CPO_Predracun, bool CPO_VracenaPosiljka, bool CPO_Povrat, int CPO_PovratIz, bool CPO_UslugaDDD, bool CPO_UslugaVDD, bool CPO_UslugaFC, bool CPO_UslugaSubota, bool CPO_UslugaPovratnica, bool CPO_UslugaOtkupnina, bool CPO_UslugaCargo, bool CPO_UslugaCarina, string CPO_KupcevBrojRacuna, decimal CPO_IznosKupcevogRacuna, string CPO_IdStatusa, string DispecerNarudzbe, string DispecerPrikupa, string DispecerIsporuke, string KurirPrikupa, string KurirIsporuke, int Status, int BrojPosiljkeOriginala, int IdLogiraniDjelatnik, string CPO_CECODENarucitelja, string CPO_CECODEPrikupa, string CPO_CECODEPrimatelja, string CPO_CECODEPlatitelja, string CPO_KontaktOsobaNarucitelja, string CPO_KontaktOsobaPrikupa, string CPO_KontaktOsobaPrimatelja, string CPO_TelefonNarucitelja, string CPO_TelefonPrikupa, string CPO_FirmaPrimatelja, string CPO_TelefonPrimatelja, int CPO_IdUlBrNarucitelja, int CPO_IdUlBrPrikupa, int CPO_IdUlBrPrimatelja, int CPO_IdUlBrPlatitelja, string CPO_NaruciteljAdresa, string CPO_PrikupAdresa, string CPO_PrimateljAdresa, string CPO_PlatiteljAdresa, int CPO_NaruciteljGradId, int CPO_PrikupGradId, int CPO_PrimateljGradId, int CPO_PlatiteljGradId, string CPO_PoljeKupcaA, string CPO_PoljeKupcaB, string CPO_PoljeKupcaC, int CPO_TipPosiljke, bool CPO_KoristiNaruciteljevCjenik, string CPO_BrojParagonBloka, System.DateTime CPO_VrijemeObradeUplate, int CPO_IdPoslovnicaUnosa, int CPO_IdPoslovnicaPrikupaStvarna, int CPO_IdPoslovnicaIsporukeStvarna, int CPO_IdZona, int CPO_IdCjenikZaglavlje, System.DateTime CPO_CjenikAzuriran, string CPO_CarinskaIspostava, string CPO_Spediter, int CPO_BrojPaketaNajavljeni, System.DateTime CPO_VrijemeVaganja) {
                GM_PosiljkeRow rowGM_PosiljkeRow = ((GM_PosiljkeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CPO_Id,
                        CPO_BrojPosiljke,
                        CPO_IdPoslovnicaNarucitelja,
                        CPO_IdPoslovnicaPrikupa,
                        CPO_IdPoslovnicaPrimatelja,
                        CPO_IdPoslovnicaPlatitelja,
                        CPO_IdDispeceraNarudzbe,
                        CPO_IdKuriraPrikupa,
                        CPO_IdKuriraIsporuke,
                        CPO_VrijemeNarudzbe,
                        CPO_VrijemeZakljucenja,
                        CPO_VrijemeStorniranja,
                        CPO_VrijemeFakturiranja,
                        CPO_Napomena,
                        CPO_StopaPoreza,
                        CPO_Rabat,
                        CPO_Otkupnina,
                        CPO_Vrijednost,
                        CPO_IdNacinaPlacanja,
                        CPO_ProcijenjenaVrijednostBezPDV,
                        CPO_ProcijenjenaVrijednost,
                        CPO_UkupnaCijena,
                        CPO_UkupnaTezina,
                        CPO_BrojPaketa,
                        CPO_IzraditiFakturu,
                        CPO_Predracun,
                        CPO_VracenaPosiljka,
                        CPO_Povrat,
                        CPO_PovratIz,
                        CPO_UslugaDDD,
                        CPO_UslugaVDD,
                        CPO_UslugaFC,
                        CPO_UslugaSubota,
                        CPO_UslugaPovratnica,
                        CPO_UslugaOtkupnina,
                        CPO_UslugaCargo,
                        CPO_UslugaCarina,
                        CPO_KupcevBrojRacuna,
                        CPO_IznosKupcevogRacuna,
                        CPO_IdStatusa,
                        DispecerNarudzbe,
                        DispecerPrikupa,
                        DispecerIsporuke,
                        KurirPrikupa,
                        KurirIsporuke,
                        Status,
                        BrojPosiljkeOriginala,
                        IdLogiraniDjelatnik,
                        CPO_CECODENarucitelja,
                        CPO_CECODEPrikupa,
                        CPO_CECODEPrimatelja,
                        CPO_CECODEPlatitelja,
                        CPO_KontaktOsobaNarucitelja,
                        CPO_KontaktOsobaPrikupa,
                        CPO_KontaktOsobaPrimatelja,
                        CPO_TelefonNarucitelja,
                        CPO_TelefonPrikupa,
                        CPO_FirmaPrimatelja,
                        CPO_TelefonPrimatelja,
                        CPO_IdUlBrNarucitelja,
                        CPO_IdUlBrPrikupa,
                        CPO_IdUlBrPrimatelja,
                        CPO_IdUlBrPlatitelja,
                        CPO_NaruciteljAdresa,
                        CPO_PrikupAdresa,
                        CPO_PrimateljAdresa,
                        CPO_PlatiteljAdresa,
                        CPO_NaruciteljGradId,
                        CPO_PrikupGradId,
                        CPO_PrimateljGradId,
                        CPO_PlatiteljGradId,
                        CPO_PoljeKupcaA,
                        CPO_PoljeKupcaB,
                        CPO_PoljeKupcaC,
                        CPO_TipPosiljke,
                        CPO_KoristiNaruciteljevCjenik,
                        CPO_BrojParagonBloka,
                        CPO_VrijemeObradeUplate,
                        CPO_IdPoslovnicaUnosa,
                        CPO_IdPoslovnicaPrikupaStvarna,
                        CPO_IdPoslovnicaIsporukeStvarna,
                        CPO_IdZona,
                        CPO_IdCjenikZaglavlje,
                        CPO_CjenikAzuriran,
                        CPO_CarinskaIspostava,
                        CPO_Spediter,
                        CPO_BrojPaketaNajavljeni,
                        CPO_VrijemeVaganja};
                rowGM_PosiljkeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGM_PosiljkeRow);
                return rowGM_PosiljkeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GM_PosiljkeDataTable cln = ((GM_PosiljkeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GM_PosiljkeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCPO_Id = base.Columns["CPO_Id"];
                this.columnCPO_BrojPosiljke = base.Columns["CPO_BrojPosiljke"];
                this.columnCPO_IdPoslovnicaNarucitelja = base.Columns["CPO_IdPoslovnicaNarucitelja"];
                this.columnCPO_IdPoslovnicaPrikupa = base.Columns["CPO_IdPoslovnicaPrikupa"];
                this.columnCPO_IdPoslovnicaPrimatelja = base.Columns["CPO_IdPoslovnicaPrimatelja"];
                this.columnCPO_IdPoslovnicaPlatitelja = base.Columns["CPO_IdPoslovnicaPlatitelja"];
                this.columnCPO_IdDispeceraNarudzbe = base.Columns["CPO_IdDispeceraNarudzbe"];
                this.columnCPO_IdKuriraPrikupa = base.Columns["CPO_IdKuriraPrikupa"];
                this.columnCPO_IdKuriraIsporuke = base.Columns["CPO_IdKuriraIsporuke"];
                this.columnCPO_VrijemeNarudzbe = base.Columns["CPO_VrijemeNarudzbe"];
                this.columnCPO_VrijemeZakljucenja = base.Columns["CPO_VrijemeZakljucenja"];
                this.columnCPO_VrijemeStorniranja = base.Columns["CPO_VrijemeStorniranja"];
                this.columnCPO_VrijemeFakturiranja = base.Columns["CPO_VrijemeFakturiranja"];
                this.columnCPO_Napomena = base.Columns["CPO_Napomena"];
                this.columnCPO_StopaPoreza = base.Columns["CPO_StopaPoreza"];
                this.columnCPO_Rabat = base.Columns["CPO_Rabat"];
                this.columnCPO_Otkupnina = base.Columns["CPO_Otkupnina"];
                this.columnCPO_Vrijednost = base.Columns["CPO_Vrijednost"];
                this.columnCPO_IdNacinaPlacanja = base.Columns["CPO_IdNacinaPlacanja"];
                this.columnCPO_ProcijenjenaVrijednostBezPDV = base.Columns["CPO_ProcijenjenaVrijednostBezPDV"];
                this.columnCPO_ProcijenjenaVrijednost = base.Columns["CPO_ProcijenjenaVrijednost"];
                this.columnCPO_UkupnaCijena = base.Columns["CPO_UkupnaCijena"];
                this.columnCPO_UkupnaTezina = base.Columns["CPO_UkupnaTezina"];
                this.columnCPO_BrojPaketa = base.Columns["CPO_BrojPaketa"];
                this.columnCPO_IzraditiFakturu = base.Columns["CPO_IzraditiFakturu"];
                this.columnCPO_Predracun = base.Columns["CPO_Predracun"];
                this.columnCPO_VracenaPosiljka = base.Columns["CPO_VracenaPosiljka"];
                this.columnCPO_Povrat = base.Columns["CPO_Povrat"];
                this.columnCPO_PovratIz = base.Columns["CPO_PovratIz"];
                this.columnCPO_UslugaDDD = base.Columns["CPO_UslugaDDD"];
                this.columnCPO_UslugaVDD = base.Columns["CPO_UslugaVDD"];
                this.columnCPO_UslugaFC = base.Columns["CPO_UslugaFC"];
                this.columnCPO_UslugaSubota = base.Columns["CPO_UslugaSubota"];
                this.columnCPO_UslugaPovratnica = base.Columns["CPO_UslugaPovratnica"];
                this.columnCPO_UslugaOtkupnina = base.Columns["CPO_UslugaOtkupnina"];
                this.columnCPO_UslugaCargo = base.Columns["CPO_UslugaCargo"];
                this.columnCPO_UslugaCarina = base.Columns["CPO_UslugaCarina"];
                this.columnCPO_KupcevBrojRacuna = base.Columns["CPO_KupcevBrojRacuna"];
                this.columnCPO_IznosKupcevogRacuna = base.Columns["CPO_IznosKupcevogRacuna"];
                this.columnCPO_IdStatusa = base.Columns["CPO_IdStatusa"];
                this.columnDispecerNarudzbe = base.Columns["DispecerNarudzbe"];
                this.columnDispecerPrikupa = base.Columns["DispecerPrikupa"];
                this.columnDispecerIsporuke = base.Columns["DispecerIsporuke"];
                this.columnKurirPrikupa = base.Columns["KurirPrikupa"];
                this.columnKurirIsporuke = base.Columns["KurirIsporuke"];
                this.columnStatus = base.Columns["Status"];
                this.columnBrojPosiljkeOriginala = base.Columns["BrojPosiljkeOriginala"];
                this.columnIdLogiraniDjelatnik = base.Columns["IdLogiraniDjelatnik"];
                this.columnCPO_CECODENarucitelja = base.Columns["CPO_CECODENarucitelja"];
                this.columnCPO_CECODEPrikupa = base.Columns["CPO_CECODEPrikupa"];
                this.columnCPO_CECODEPrimatelja = base.Columns["CPO_CECODEPrimatelja"];
                this.columnCPO_CECODEPlatitelja = base.Columns["CPO_CECODEPlatitelja"];
                this.columnCPO_KontaktOsobaNarucitelja = base.Columns["CPO_KontaktOsobaNarucitelja"];
                this.columnCPO_KontaktOsobaPrikupa = base.Columns["CPO_KontaktOsobaPrikupa"];
                this.columnCPO_KontaktOsobaPrimatelja = base.Columns["CPO_KontaktOsobaPrimatelja"];
                this.columnCPO_TelefonNarucitelja = base.Columns["CPO_TelefonNarucitelja"];
                this.columnCPO_TelefonPrikupa = base.Columns["CPO_TelefonPrikupa"];
                this.columnCPO_FirmaPrimatelja = base.Columns["CPO_FirmaPrimatelja"];
                this.columnCPO_TelefonPrimatelja = base.Columns["CPO_TelefonPrimatelja"];
                this.columnCPO_IdUlBrNarucitelja = base.Columns["CPO_IdUlBrNarucitelja"];
                this.columnCPO_IdUlBrPrikupa = base.Columns["CPO_IdUlBrPrikupa"];
                this.columnCPO_IdUlBrPrimatelja = base.Columns["CPO_IdUlBrPrimatelja"];
                this.columnCPO_IdUlBrPlatitelja = base.Columns["CPO_IdUlBrPlatitelja"];
                this.columnCPO_NaruciteljAdresa = base.Columns["CPO_NaruciteljAdresa"];
                this.columnCPO_PrikupAdresa = base.Columns["CPO_PrikupAdresa"];
                this.columnCPO_PrimateljAdresa = base.Columns["CPO_PrimateljAdresa"];
                this.columnCPO_PlatiteljAdresa = base.Columns["CPO_PlatiteljAdresa"];
                this.columnCPO_NaruciteljGradId = base.Columns["CPO_NaruciteljGradId"];
                this.columnCPO_PrikupGradId = base.Columns["CPO_PrikupGradId"];
                this.columnCPO_PrimateljGradId = base.Columns["CPO_PrimateljGradId"];
                this.columnCPO_PlatiteljGradId = base.Columns["CPO_PlatiteljGradId"];
                this.columnCPO_PoljeKupcaA = base.Columns["CPO_PoljeKupcaA"];
                this.columnCPO_PoljeKupcaB = base.Columns["CPO_PoljeKupcaB"];
                this.columnCPO_PoljeKupcaC = base.Columns["CPO_PoljeKupcaC"];
                this.columnCPO_TipPosiljke = base.Columns["CPO_TipPosiljke"];
                this.columnCPO_KoristiNaruciteljevCjenik = base.Columns["CPO_KoristiNaruciteljevCjenik"];
                this.columnCPO_BrojParagonBloka = base.Columns["CPO_BrojParagonBloka"];
                this.columnCPO_VrijemeObradeUplate = base.Columns["CPO_VrijemeObradeUplate"];
                this.columnCPO_IdPoslovnicaUnosa = base.Columns["CPO_IdPoslovnicaUnosa"];
                this.columnCPO_IdPoslovnicaPrikupaStvarna = base.Columns["CPO_IdPoslovnicaPrikupaStvarna"];
                this.columnCPO_IdPoslovnicaIsporukeStvarna = base.Columns["CPO_IdPoslovnicaIsporukeStvarna"];
                this.columnCPO_IdZona = base.Columns["CPO_IdZona"];
                this.columnCPO_IdCjenikZaglavlje = base.Columns["CPO_IdCjenikZaglavlje"];
                this.columnCPO_CjenikAzuriran = base.Columns["CPO_CjenikAzuriran"];
                this.columnCPO_CarinskaIspostava = base.Columns["CPO_CarinskaIspostava"];
                this.columnCPO_Spediter = base.Columns["CPO_Spediter"];
                this.columnCPO_BrojPaketaNajavljeni = base.Columns["CPO_BrojPaketaNajavljeni"];
                this.columnCPO_VrijemeVaganja = base.Columns["CPO_VrijemeVaganja"];
            }
            
            public event GM_PosiljkeRowChangeEventHandler GM_PosiljkeRowDeleted {
                add {
                    this.rowDeletedHandler += value;
                }
                remove {
                    this.rowDeletedHandler -= value;
                }
            }
        }
    }
}

#pragma warning restore 1591
