namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSNalozi : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GM_NaloziDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCNA_Id;
            
            private global::System.Data.DataColumn columnCNA_BrojNaloga;
            
            private global::System.Data.DataColumn columnCNA_TipNaloga;
            
            private global::System.Data.DataColumn columnCNA_IdNarucitelja;
            
            private global::System.Data.DataColumn columnCNA_IdPrikupa;
            
            private global::System.Data.DataColumn columnCNA_IdPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_IdPlatitelja;
            
            private global::System.Data.DataColumn columnCNA_IdPoslovnicaNarucitelja;
            
            private global::System.Data.DataColumn columnCNA_IdPoslovnicaPrikupa;
            
            private global::System.Data.DataColumn columnCNA_IdPoslovnicaPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_IdPoslovnicaPlatitelja;
            
            private global::System.Data.DataColumn columnCNA_IdDispeceraNarudzbe;
            
            private global::System.Data.DataColumn columnCNA_IdKuriraPrikupa;
            
            private global::System.Data.DataColumn columnCNA_IdKuriraIsporuke;
            
            private global::System.Data.DataColumn columnCNA_VrijemeNarudzbe;
            
            private global::System.Data.DataColumn columnCNA_VrijemeZakljucenja;
            
            private global::System.Data.DataColumn columnCNA_VrijemeStorniranja;
            
            private global::System.Data.DataColumn columnCNA_VrijemeFakturiranja;
            
            private global::System.Data.DataColumn columnCNA_Napomena;
            
            private global::System.Data.DataColumn columnCNA_StopaPoreza;
            
            private global::System.Data.DataColumn columnCNA_Rabat;
            
            private global::System.Data.DataColumn columnCNA_Otkupnina;
            
            private global::System.Data.DataColumn columnCNA_Vrijednost;
            
            private global::System.Data.DataColumn columnCNA_IdNacinaPlacanja;
            
            private global::System.Data.DataColumn columnCNA_ProcijenjenaVrijednostBezPDV;
            
            private global::System.Data.DataColumn columnCNA_ProcijenjenaVrijednost;
            
            private global::System.Data.DataColumn columnCNA_UkupnaCijena;
            
            private global::System.Data.DataColumn columnCNA_UkupnaTezina;
            
            private global::System.Data.DataColumn columnCNA_BrojPaketa;
            
            private global::System.Data.DataColumn columnCNA_BrojFlatova;
            
            private global::System.Data.DataColumn columnCNA_Paleta;
            
            private global::System.Data.DataColumn columnCNA_IzraditiFakturu;
            
            private global::System.Data.DataColumn columnCNA_Povrat;
            
            private global::System.Data.DataColumn columnCNA_PovratIz;
            
            private global::System.Data.DataColumn columnCNA_UslugaDDD;
            
            private global::System.Data.DataColumn columnCNA_UslugaVDD;
            
            private global::System.Data.DataColumn columnCNA_UslugaFC;
            
            private global::System.Data.DataColumn columnCNA_UslugaSubota;
            
            private global::System.Data.DataColumn columnCNA_UslugaPovratnica;
            
            private global::System.Data.DataColumn columnCNA_UslugaOtkupnina;
            
            private global::System.Data.DataColumn columnCNA_UslugaCargo;
            
            private global::System.Data.DataColumn columnCNA_UslugaCarina;
            
            private global::System.Data.DataColumn columnCNA_KupcevBrojRacuna;
            
            private global::System.Data.DataColumn columnCNA_IznosKupcevogRacuna;
            
            private global::System.Data.DataColumn columnCNA_IdStatusa;
            
            private global::System.Data.DataColumn columnDispecerNarudzbe;
            
            private global::System.Data.DataColumn columnDispecerPrikupa;
            
            private global::System.Data.DataColumn columnDispecerIsporuke;
            
            private global::System.Data.DataColumn columnKurirPrikupa;
            
            private global::System.Data.DataColumn columnKurirIsporuke;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnBrojPosiljkeOriginala;
            
            private global::System.Data.DataColumn columnIdLogiraniDjelatnik;
            
            private global::System.Data.DataColumn columnCNA_CECODENarucitelja;
            
            private global::System.Data.DataColumn columnCNA_CECODEPrikupa;
            
            private global::System.Data.DataColumn columnCNA_CECODEPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_CECODEPlatitelja;
            
            private global::System.Data.DataColumn columnCNA_KontaktOsobaNarucitelja;
            
            private global::System.Data.DataColumn columnCNA_KontaktOsobaPrikupa;
            
            private global::System.Data.DataColumn columnCNA_KontaktOsobaPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_TelefonNarucitelja;
            
            private global::System.Data.DataColumn columnCNA_TelefonPrikupa;
            
            private global::System.Data.DataColumn columnCNA_TelefonPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_IdUlBrNarucitelja;
            
            private global::System.Data.DataColumn columnCNA_IdUlBrPrikupa;
            
            private global::System.Data.DataColumn columnCNA_IdUlBrPrimatelja;
            
            private global::System.Data.DataColumn columnCNA_IdUlBrPlatitelja;
            
            private global::System.Data.DataColumn columnCNA_NaruciteljAdresa;
            
            private global::System.Data.DataColumn columnCNA_PrikupAdresa;
            
            private global::System.Data.DataColumn columnCNA_PrimateljAdresa;
            
            private global::System.Data.DataColumn columnCNA_PlatiteljAdresa;
            
            private global::System.Data.DataColumn columnCNA_NaruciteljGradId;
            
            private global::System.Data.DataColumn columnCNA_PrikupGradId;
            
            private global::System.Data.DataColumn columnCNA_PrimateljGradId;
            
            private global::System.Data.DataColumn columnCNA_PlatiteljGradId;
            
            private global::System.Data.DataColumn columnCNA_IsporukaSubotom;
            
            private global::System.Data.DataColumn columnIsporukaNaOtok;
            
            private global::System.Data.DataColumn columnCNA_PoljeKupcaA;
            
            private global::System.Data.DataColumn columnCNA_PoljeKupcaB;
            
            private global::System.Data.DataColumn columnCNA_PoljeKupcaC;
            
            private global::System.Data.DataColumn columnCNA_PrikupitiDo;
            
            private global::System.Data.DataColumn columnCNA_VrijemeUnosa;
            
            private global::System.Data.DataColumn columnCNA_VrijemeZaduzivanja;
            
            private global::System.Data.DataColumn columnCNA_VrijemePrikupa;
            
            private global::System.Data.DataColumn columnCNA_KoristiNaruciteljevCjenik;
            
            private global::System.Data.DataColumn columnCNA_IdZona;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjePON;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjeUTO;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjeSRI;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjeCET;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjePET;
            
            private global::System.Data.DataColumn columnCNA_PonavljanjeSUB;
            
            private global::System.Data.DataColumn columnCNA_FirmaPrimatelja;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public GM_NaloziRow AddGM_NaloziRow(
                        int CNA_Id, 
                        int CNA_BrojNaloga, 
                        string CNA_TipNaloga, 
                        int CNA_IdNarucitelja, 
                        int CNA_IdPrikupa, 
                        int CNA_IdPrimatelja, 
                        int CNA_IdPlatitelja, 
                        int CNA_IdPoslovnicaNarucitelja, 
                        int CNA_IdPoslovnicaPrikupa, 
                        int CNA_IdPoslovnicaPrimatelja, 
                        int CNA_IdPoslovnicaPlatitelja, 
                        int CNA_IdDispeceraNarudzbe, 
                        int CNA_IdKuriraPrikupa, 
                        int CNA_IdKuriraIsporuke, 
                        System.DateTime CNA_VrijemeNarudzbe, 
                        System.DateTime CNA_VrijemeZakljucenja, 
                        System.DateTime CNA_VrijemeStorniranja, 
                        System.DateTime CNA_VrijemeFakturiranja, 
                        string CNA_Napomena, 
                        decimal CNA_StopaPoreza, 
                        decimal CNA_Rabat, 
                        decimal CNA_Otkupnina, 
                        decimal CNA_Vrijednost, 
                        int CNA_IdNacinaPlacanja, 
                        decimal CNA_ProcijenjenaVrijednostBezPDV, 
                        decimal CNA_ProcijenjenaVrijednost, 
                        decimal CNA_UkupnaCijena, 
                        decimal CNA_UkupnaTezina, 
                        int CNA_BrojPaketa, 
                        int CNA_BrojFlatova, 
                        int CNA_Paleta, 
                        bool CNA_IzraditiFakturu, 
                        bool CNA_Povrat, 
                        int CNA_PovratIz, 
                        bool CNA_UslugaDDD, 
                        bool CNA_UslugaVDD, 
                        bool CNA_UslugaFC, 
                        bool CNA_UslugaSubota, 
                        bool CNA_UslugaPovratnica, 
                        bool CNA_UslugaOtkupnina, 
                        bool CNA_UslugaCargo, 
                        bool CNA_UslugaCarina, 
                        string CNA_KupcevBrojRacuna, 
                        decimal CNA_IznosKupcevogRacuna, 
                        string CNA_IdStatusa, 
                        string DispecerNarudzbe, 
                        string DispecerPrikupa, 
                        string DispecerIsporuke, 
                        string KurirPrikupa, 
                        string KurirIsporuke, 
                        int Status, 
                        int BrojPosiljkeOriginala, 
                        int IdLogiraniDjelatnik, 
                        string CNA_CECODENarucitelja, 
                        string CNA_CECODEPrikupa, 
                        string CNA_CECODEPrimatelja, 
                        string CNA_CECODEPlatitelja, 
                        string CNA_KontaktOsobaNarucitelja, 
                        string CNA_KontaktOsobaPrikupa, 
                        string CNA_KontaktOsobaPrimatelja, 
                        string CNA_TelefonNarucitelja, 
                        string CNA_TelefonPrikupa, 
                        string CNA_TelefonPrimatelja, 
                        int CNA_IdUlBrNarucitelja, 
                        int CNA_IdUlBrPrikupa, 
                        int CNA_IdUlBrPrimatelja, 
                        int CNA_IdUlBrPlatitelja, 
                        string CNA_NaruciteljAdresa, 
                        string CNA_PrikupAdresa, 
                        string CNA_PrimateljAdresa, 
                        string CNA_PlatiteljAdresa, 
                        int CNA_NaruciteljGradId, 
                        int CNA_PrikupGradId, 
                        int CNA_PrimateljGradId, 
                        int CNA_PlatiteljGradId, 
                        bool CNA_IsporukaSubotom, 
                        bool IsporukaNaOtok, 
                        string CNA_PoljeKupcaA, 
                        string CNA_PoljeKupcaB, 
                        string CNA_PoljeKupcaC, 
                        System.DateTime CNA_PrikupitiDo, 
                        System.DateTime CNA_VrijemeUnosa, 
                        System.DateTime CNA_VrijemeZaduzivanja, 
                        System.DateTime CNA_VrijemePrikupa, 
                        bool CNA_KoristiNaruciteljevCjenik, 
                        int CNA_IdZona, 
                        bool CNA_PonavljanjePON, 
                        bool CNA_PonavljanjeUTO, 
                        bool CNA_PonavljanjeSRI, 
                        bool CNA_PonavljanjeCET, 
                        bool CNA_PonavljanjePET, 
                        bool CNA_PonavljanjeSUB, 
                        string CNA_FirmaPrimatelja) {
                GM_NaloziRow rowGM_NaloziRow = ((GM_NaloziRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CNA_Id,
                        CNA_BrojNaloga,
                        CNA_TipNaloga,
                        CNA_IdNarucitelja,
                        CNA_IdPrikupa,
                        CNA_IdPrimatelja,
                        CNA_IdPlatitelja,
                        CNA_IdPoslovnicaNarucitelja,
                        CNA_IdPoslovnicaPrikupa,
                        CNA_IdPoslovnicaPrimatelja,
                        CNA_IdPoslovnicaPlatitelja,
                        CNA_IdDispeceraNarudzbe,
                        CNA_IdKuriraPrikupa,
                        CNA_IdKuriraIsporuke,
                        CNA_VrijemeNarudzbe,
                        CNA_VrijemeZakljucenja,
                        CNA_VrijemeStorniranja,
                        CNA_VrijemeFakturiranja,
                        CNA_Napomena,
                        CNA_StopaPoreza,
                        CNA_Rabat,
                        CNA_Otkupnina,
                        CNA_Vrijednost,
                        CNA_IdNacinaPlacanja,
                        CNA_ProcijenjenaVrijednostBezPDV,
                        CNA_ProcijenjenaVrijednost,
                        CNA_UkupnaCijena,
                        CNA_UkupnaTezina,
                        CNA_BrojPaketa,
                        CNA_BrojFlatova,
                        CNA_Paleta,
                        CNA_IzraditiFakturu,
                        CNA_Povrat,
                        CNA_PovratIz,
                        CNA_UslugaDDD,
                        CNA_UslugaVDD,
                        CNA_UslugaFC,
                        CNA_UslugaSubota,
                        CNA_UslugaPovratnica,
                        CNA_UslugaOtkupnina,
                        CNA_UslugaCargo,
                        CNA_UslugaCarina,
                        CNA_KupcevBrojRacuna,
                        CNA_IznosKupcevogRacuna,
                        CNA_IdStatusa,
                        DispecerNarudzbe,
                        DispecerPrikupa,
                        DispecerIsporuke,
                        KurirPrikupa,
                        KurirIsporuke,
                        Status,
                        BrojPosiljkeOriginala,
                        IdLogiraniDjelatnik,
                        CNA_CECODENarucitelja,
                        CNA_CECODEPrikupa,
                        CNA_CECODEPrimatelja,
                        CNA_CECODEPlatitelja,
                        CNA_KontaktOsobaNarucitelja,
                        CNA_KontaktOsobaPrikupa,
                        CNA_KontaktOsobaPrimatelja,
                        CNA_TelefonNarucitelja,
                        CNA_TelefonPrikupa,
                        CNA_TelefonPrimatelja,
                        CNA_IdUlBrNarucitelja,
                        CNA_IdUlBrPrikupa,
                        CNA_IdUlBrPrimatelja,
                        CNA_IdUlBrPlatitelja,
                        CNA_NaruciteljAdresa,
                        CNA_PrikupAdresa,
                        CNA_PrimateljAdresa,
                        CNA_PlatiteljAdresa,
                        CNA_NaruciteljGradId,
                        CNA_PrikupGradId,
                        CNA_PrimateljGradId,
                        CNA_PlatiteljGradId,
                        CNA_IsporukaSubotom,
                        IsporukaNaOtok,
                        CNA_PoljeKupcaA,
                        CNA_PoljeKupcaB,
                        CNA_PoljeKupcaC,
                        CNA_PrikupitiDo,
                        CNA_VrijemeUnosa,
                        CNA_VrijemeZaduzivanja,
                        CNA_VrijemePrikupa,
                        CNA_KoristiNaruciteljevCjenik,
                        CNA_IdZona,
                        CNA_PonavljanjePON,
                        CNA_PonavljanjeUTO,
                        CNA_PonavljanjeSRI,
                        CNA_PonavljanjeCET,
                        CNA_PonavljanjePET,
                        CNA_PonavljanjeSUB,
                        CNA_FirmaPrimatelja};
                rowGM_NaloziRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGM_NaloziRow);
                return rowGM_NaloziRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                GM_NaloziDataTable cln = ((GM_NaloziDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GM_NaloziDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnCNA_Id = base.Columns["CNA_Id"];
                this.columnCNA_BrojNaloga = base.Columns["CNA_BrojNaloga"];
                this.columnCNA_TipNaloga = base.Columns["CNA_TipNaloga"];
                this.columnCNA_IdNarucitelja = base.Columns["CNA_IdNarucitelja"];
                this.columnCNA_IdPrikupa = base.Columns["CNA_IdPrikupa"];
                this.columnCNA_IdPrimatelja = base.Columns["CNA_IdPrimatelja"];
                this.columnCNA_IdPlatitelja = base.Columns["CNA_IdPlatitelja"];
                this.columnCNA_IdPoslovnicaNarucitelja = base.Columns["CNA_IdPoslovnicaNarucitelja"];
                this.columnCNA_IdPoslovnicaPrikupa = base.Columns["CNA_IdPoslovnicaPrikupa"];
                this.columnCNA_IdPoslovnicaPrimatelja = base.Columns["CNA_IdPoslovnicaPrimatelja"];
                this.columnCNA_IdPoslovnicaPlatitelja = base.Columns["CNA_IdPoslovnicaPlatitelja"];
                this.columnCNA_IdDispeceraNarudzbe = base.Columns["CNA_IdDispeceraNarudzbe"];
                this.columnCNA_IdKuriraPrikupa = base.Columns["CNA_IdKuriraPrikupa"];
                this.columnCNA_IdKuriraIsporuke = base.Columns["CNA_IdKuriraIsporuke"];
                this.columnCNA_VrijemeNarudzbe = base.Columns["CNA_VrijemeNarudzbe"];
                this.columnCNA_VrijemeZakljucenja = base.Columns["CNA_VrijemeZakljucenja"];
                this.columnCNA_VrijemeStorniranja = base.Columns["CNA_VrijemeStorniranja"];
                this.columnCNA_VrijemeFakturiranja = base.Columns["CNA_VrijemeFakturiranja"];
                this.columnCNA_Napomena = base.Columns["CNA_Napomena"];
                this.columnCNA_StopaPoreza = base.Columns["CNA_StopaPoreza"];
                this.columnCNA_Rabat = base.Columns["CNA_Rabat"];
                this.columnCNA_Otkupnina = base.Columns["CNA_Otkupnina"];
                this.columnCNA_Vrijednost = base.Columns["CNA_Vrijednost"];
                this.columnCNA_IdNacinaPlacanja = base.Columns["CNA_IdNacinaPlacanja"];
                this.columnCNA_ProcijenjenaVrijednostBezPDV = base.Columns["CNA_ProcijenjenaVrijednostBezPDV"];
                this.columnCNA_ProcijenjenaVrijednost = base.Columns["CNA_ProcijenjenaVrijednost"];
                this.columnCNA_UkupnaCijena = base.Columns["CNA_UkupnaCijena"];
                this.columnCNA_UkupnaTezina = base.Columns["CNA_UkupnaTezina"];
                this.columnCNA_BrojPaketa = base.Columns["CNA_BrojPaketa"];
                this.columnCNA_BrojFlatova = base.Columns["CNA_BrojFlatova"];
                this.columnCNA_Paleta = base.Columns["CNA_Paleta"];
                this.columnCNA_IzraditiFakturu = base.Columns["CNA_IzraditiFakturu"];
                this.columnCNA_Povrat = base.Columns["CNA_Povrat"];
                this.columnCNA_PovratIz = base.Columns["CNA_PovratIz"];
                this.columnCNA_UslugaDDD = base.Columns["CNA_UslugaDDD"];
                this.columnCNA_UslugaVDD = base.Columns["CNA_UslugaVDD"];
                this.columnCNA_UslugaFC = base.Columns["CNA_UslugaFC"];
                this.columnCNA_UslugaSubota = base.Columns["CNA_UslugaSubota"];
                this.columnCNA_UslugaPovratnica = base.Columns["CNA_UslugaPovratnica"];
                this.columnCNA_UslugaOtkupnina = base.Columns["CNA_UslugaOtkupnina"];
                this.columnCNA_UslugaCargo = base.Columns["CNA_UslugaCargo"];
                this.columnCNA_UslugaCarina = base.Columns["CNA_UslugaCarina"];
                this.columnCNA_KupcevBrojRacuna = base.Columns["CNA_KupcevBrojRacuna"];
                this.columnCNA_IznosKupcevogRacuna = base.Columns["CNA_IznosKupcevogRacuna"];
                this.columnCNA_IdStatusa = base.Columns["CNA_IdStatusa"];
                this.columnDispecerNarudzbe = base.Columns["DispecerNarudzbe"];
                this.columnDispecerPrikupa = base.Columns["DispecerPrikupa"];
                this.columnDispecerIsporuke = base.Columns["DispecerIsporuke"];
                this.columnKurirPrikupa = base.Columns["KurirPrikupa"];
                this.columnKurirIsporuke = base.Columns["KurirIsporuke"];
                this.columnStatus = base.Columns["Status"];
                this.columnBrojPosiljkeOriginala = base.Columns["BrojPosiljkeOriginala"];
                this.columnIdLogiraniDjelatnik = base.Columns["IdLogiraniDjelatnik"];
                this.columnCNA_CECODENarucitelja = base.Columns["CNA_CECODENarucitelja"];
                this.columnCNA_CECODEPrikupa = base.Columns["CNA_CECODEPrikupa"];
                this.columnCNA_CECODEPrimatelja = base.Columns["CNA_CECODEPrimatelja"];
                this.columnCNA_CECODEPlatitelja = base.Columns["CNA_CECODEPlatitelja"];
                this.columnCNA_KontaktOsobaNarucitelja = base.Columns["CNA_KontaktOsobaNarucitelja"];
                this.columnCNA_KontaktOsobaPrikupa = base.Columns["CNA_KontaktOsobaPrikupa"];
                this.columnCNA_KontaktOsobaPrimatelja = base.Columns["CNA_KontaktOsobaPrimatelja"];
                this.columnCNA_TelefonNarucitelja = base.Columns["CNA_TelefonNarucitelja"];
                this.columnCNA_TelefonPrikupa = base.Columns["CNA_TelefonPrikupa"];
                this.columnCNA_TelefonPrimatelja = base.Columns["CNA_TelefonPrimatelja"];
                this.columnCNA_IdUlBrNarucitelja = base.Columns["CNA_IdUlBrNarucitelja"];
                this.columnCNA_IdUlBrPrikupa = base.Columns["CNA_IdUlBrPrikupa"];
                this.columnCNA_IdUlBrPrimatelja = base.Columns["CNA_IdUlBrPrimatelja"];
                this.columnCNA_IdUlBrPlatitelja = base.Columns["CNA_IdUlBrPlatitelja"];
                this.columnCNA_NaruciteljAdresa = base.Columns["CNA_NaruciteljAdresa"];
                this.columnCNA_PrikupAdresa = base.Columns["CNA_PrikupAdresa"];
                this.columnCNA_PrimateljAdresa = base.Columns["CNA_PrimateljAdresa"];
                this.columnCNA_PlatiteljAdresa = base.Columns["CNA_PlatiteljAdresa"];
                this.columnCNA_NaruciteljGradId = base.Columns["CNA_NaruciteljGradId"];
                this.columnCNA_PrikupGradId = base.Columns["CNA_PrikupGradId"];
                this.columnCNA_PrimateljGradId = base.Columns["CNA_PrimateljGradId"];
                this.columnCNA_PlatiteljGradId = base.Columns["CNA_PlatiteljGradId"];
                this.columnCNA_IsporukaSubotom = base.Columns["CNA_IsporukaSubotom"];
                this.columnIsporukaNaOtok = base.Columns["IsporukaNaOtok"];
                this.columnCNA_PoljeKupcaA = base.Columns["CNA_PoljeKupcaA"];
                this.columnCNA_PoljeKupcaB = base.Columns["CNA_PoljeKupcaB"];
                this.columnCNA_PoljeKupcaC = base.Columns["CNA_PoljeKupcaC"];
                this.columnCNA_PrikupitiDo = base.Columns["CNA_PrikupitiDo"];
                this.columnCNA_VrijemeUnosa = base.Columns["CNA_VrijemeUnosa"];
                this.columnCNA_VrijemeZaduzivanja = base.Columns["CNA_VrijemeZaduzivanja"];
                this.columnCNA_VrijemePrikupa = base.Columns["CNA_VrijemePrikupa"];
                this.columnCNA_KoristiNaruciteljevCjenik = base.Columns["CNA_KoristiNaruciteljevCjenik"];
                this.columnCNA_IdZona = base.Columns["CNA_IdZona"];
                this.columnCNA_PonavljanjePON = base.Columns["CNA_PonavljanjePON"];
                this.columnCNA_PonavljanjeUTO = base.Columns["CNA_PonavljanjeUTO"];
                this.columnCNA_PonavljanjeSRI = base.Columns["CNA_PonavljanjeSRI"];
                this.columnCNA_PonavljanjeCET = base.Columns["CNA_PonavljanjeCET"];
                this.columnCNA_PonavljanjePET = base.Columns["CNA_PonavljanjePET"];
                this.columnCNA_PonavljanjeSUB = base.Columns["CNA_PonavljanjeSUB"];
                this.columnCNA_FirmaPrimatelja = base.Columns["CNA_FirmaPrimatelja"];
            }
        }
    }
}

#pragma warning restore 1591
