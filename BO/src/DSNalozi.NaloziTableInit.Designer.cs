#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSNalozi")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DSNalozi : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GM_NaloziDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnCNA_Id = new global::System.Data.DataColumn("CNA_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Id);
                this.columnCNA_BrojNaloga = new global::System.Data.DataColumn("CNA_BrojNaloga", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_BrojNaloga);
                this.columnCNA_TipNaloga = new global::System.Data.DataColumn("CNA_TipNaloga", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_TipNaloga);
                this.columnCNA_IdNarucitelja = new global::System.Data.DataColumn("CNA_IdNarucitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdNarucitelja);
                this.columnCNA_IdPrikupa = new global::System.Data.DataColumn("CNA_IdPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPrikupa);
                this.columnCNA_IdPrimatelja = new global::System.Data.DataColumn("CNA_IdPrimatelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPrimatelja);
                this.columnCNA_IdPlatitelja = new global::System.Data.DataColumn("CNA_IdPlatitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPlatitelja);
                this.columnCNA_IdPoslovnicaNarucitelja = new global::System.Data.DataColumn("CNA_IdPoslovnicaNarucitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPoslovnicaNarucitelja);
                this.columnCNA_IdPoslovnicaPrikupa = new global::System.Data.DataColumn("CNA_IdPoslovnicaPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPoslovnicaPrikupa);
                this.columnCNA_IdPoslovnicaPrimatelja = new global::System.Data.DataColumn("CNA_IdPoslovnicaPrimatelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPoslovnicaPrimatelja);
                this.columnCNA_IdPoslovnicaPlatitelja = new global::System.Data.DataColumn("CNA_IdPoslovnicaPlatitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdPoslovnicaPlatitelja);
                this.columnCNA_IdDispeceraNarudzbe = new global::System.Data.DataColumn("CNA_IdDispeceraNarudzbe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdDispeceraNarudzbe);
                this.columnCNA_IdKuriraPrikupa = new global::System.Data.DataColumn("CNA_IdKuriraPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdKuriraPrikupa);
                this.columnCNA_IdKuriraIsporuke = new global::System.Data.DataColumn("CNA_IdKuriraIsporuke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdKuriraIsporuke);
                this.columnCNA_VrijemeNarudzbe = new global::System.Data.DataColumn("CNA_VrijemeNarudzbe", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeNarudzbe);
                this.columnCNA_VrijemeZakljucenja = new global::System.Data.DataColumn("CNA_VrijemeZakljucenja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeZakljucenja);
                this.columnCNA_VrijemeStorniranja = new global::System.Data.DataColumn("CNA_VrijemeStorniranja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeStorniranja);
                this.columnCNA_VrijemeFakturiranja = new global::System.Data.DataColumn("CNA_VrijemeFakturiranja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeFakturiranja);
                this.columnCNA_Napomena = new global::System.Data.DataColumn("CNA_Napomena", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Napomena);
                this.columnCNA_StopaPoreza = new global::System.Data.DataColumn("CNA_StopaPoreza", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_StopaPoreza);
                this.columnCNA_Rabat = new global::System.Data.DataColumn("CNA_Rabat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Rabat);
                this.columnCNA_Otkupnina = new global::System.Data.DataColumn("CNA_Otkupnina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Otkupnina);
                this.columnCNA_Vrijednost = new global::System.Data.DataColumn("CNA_Vrijednost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Vrijednost);
                this.columnCNA_IdNacinaPlacanja = new global::System.Data.DataColumn("CNA_IdNacinaPlacanja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdNacinaPlacanja);
                this.columnCNA_ProcijenjenaVrijednostBezPDV = new global::System.Data.DataColumn("CNA_ProcijenjenaVrijednostBezPDV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_ProcijenjenaVrijednostBezPDV);
                this.columnCNA_ProcijenjenaVrijednost = new global::System.Data.DataColumn("CNA_ProcijenjenaVrijednost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_ProcijenjenaVrijednost);
                this.columnCNA_UkupnaCijena = new global::System.Data.DataColumn("CNA_UkupnaCijena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UkupnaCijena);
                this.columnCNA_UkupnaTezina = new global::System.Data.DataColumn("CNA_UkupnaTezina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UkupnaTezina);
                this.columnCNA_BrojPaketa = new global::System.Data.DataColumn("CNA_BrojPaketa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_BrojPaketa);
                this.columnCNA_BrojFlatova = new global::System.Data.DataColumn("CNA_BrojFlatova", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_BrojFlatova);
                this.columnCNA_Paleta = new global::System.Data.DataColumn("CNA_Paleta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Paleta);
                this.columnCNA_IzraditiFakturu = new global::System.Data.DataColumn("CNA_IzraditiFakturu", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IzraditiFakturu);
                this.columnCNA_Povrat = new global::System.Data.DataColumn("CNA_Povrat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_Povrat);
                this.columnCNA_PovratIz = new global::System.Data.DataColumn("CNA_PovratIz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PovratIz);
                this.columnCNA_UslugaDDD = new global::System.Data.DataColumn("CNA_UslugaDDD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaDDD);
                this.columnCNA_UslugaVDD = new global::System.Data.DataColumn("CNA_UslugaVDD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaVDD);
                this.columnCNA_UslugaFC = new global::System.Data.DataColumn("CNA_UslugaFC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaFC);
                this.columnCNA_UslugaSubota = new global::System.Data.DataColumn("CNA_UslugaSubota", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaSubota);
                this.columnCNA_UslugaPovratnica = new global::System.Data.DataColumn("CNA_UslugaPovratnica", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaPovratnica);
                this.columnCNA_UslugaOtkupnina = new global::System.Data.DataColumn("CNA_UslugaOtkupnina", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaOtkupnina);
                this.columnCNA_UslugaCargo = new global::System.Data.DataColumn("CNA_UslugaCargo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaCargo);
                this.columnCNA_UslugaCarina = new global::System.Data.DataColumn("CNA_UslugaCarina", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_UslugaCarina);
                this.columnCNA_KupcevBrojRacuna = new global::System.Data.DataColumn("CNA_KupcevBrojRacuna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_KupcevBrojRacuna);
                this.columnCNA_IznosKupcevogRacuna = new global::System.Data.DataColumn("CNA_IznosKupcevogRacuna", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IznosKupcevogRacuna);
                this.columnCNA_IdStatusa = new global::System.Data.DataColumn("CNA_IdStatusa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdStatusa);
                this.columnDispecerNarudzbe = new global::System.Data.DataColumn("DispecerNarudzbe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDispecerNarudzbe);
                this.columnDispecerPrikupa = new global::System.Data.DataColumn("DispecerPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDispecerPrikupa);
                this.columnDispecerIsporuke = new global::System.Data.DataColumn("DispecerIsporuke", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDispecerIsporuke);
                this.columnKurirPrikupa = new global::System.Data.DataColumn("KurirPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKurirPrikupa);
                this.columnKurirIsporuke = new global::System.Data.DataColumn("KurirIsporuke", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKurirIsporuke);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnBrojPosiljkeOriginala = new global::System.Data.DataColumn("BrojPosiljkeOriginala", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrojPosiljkeOriginala);
                this.columnIdLogiraniDjelatnik = new global::System.Data.DataColumn("IdLogiraniDjelatnik", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdLogiraniDjelatnik);
                this.columnCNA_CECODENarucitelja = new global::System.Data.DataColumn("CNA_CECODENarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_CECODENarucitelja);
                this.columnCNA_CECODEPrikupa = new global::System.Data.DataColumn("CNA_CECODEPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_CECODEPrikupa);
                this.columnCNA_CECODEPrimatelja = new global::System.Data.DataColumn("CNA_CECODEPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_CECODEPrimatelja);
                this.columnCNA_CECODEPlatitelja = new global::System.Data.DataColumn("CNA_CECODEPlatitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_CECODEPlatitelja);
                this.columnCNA_KontaktOsobaNarucitelja = new global::System.Data.DataColumn("CNA_KontaktOsobaNarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_KontaktOsobaNarucitelja);
                this.columnCNA_KontaktOsobaPrikupa = new global::System.Data.DataColumn("CNA_KontaktOsobaPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_KontaktOsobaPrikupa);
                this.columnCNA_KontaktOsobaPrimatelja = new global::System.Data.DataColumn("CNA_KontaktOsobaPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_KontaktOsobaPrimatelja);
                this.columnCNA_TelefonNarucitelja = new global::System.Data.DataColumn("CNA_TelefonNarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_TelefonNarucitelja);
                this.columnCNA_TelefonPrikupa = new global::System.Data.DataColumn("CNA_TelefonPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_TelefonPrikupa);
                this.columnCNA_TelefonPrimatelja = new global::System.Data.DataColumn("CNA_TelefonPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_TelefonPrimatelja);
                this.columnCNA_IdUlBrNarucitelja = new global::System.Data.DataColumn("CNA_IdUlBrNarucitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdUlBrNarucitelja);
                this.columnCNA_IdUlBrPrikupa = new global::System.Data.DataColumn("CNA_IdUlBrPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdUlBrPrikupa);
                this.columnCNA_IdUlBrPrimatelja = new global::System.Data.DataColumn("CNA_IdUlBrPrimatelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdUlBrPrimatelja);
                this.columnCNA_IdUlBrPlatitelja = new global::System.Data.DataColumn("CNA_IdUlBrPlatitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdUlBrPlatitelja);
                this.columnCNA_NaruciteljAdresa = new global::System.Data.DataColumn("CNA_NaruciteljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_NaruciteljAdresa);
                this.columnCNA_PrikupAdresa = new global::System.Data.DataColumn("CNA_PrikupAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PrikupAdresa);
                this.columnCNA_PrimateljAdresa = new global::System.Data.DataColumn("CNA_PrimateljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PrimateljAdresa);
                this.columnCNA_PlatiteljAdresa = new global::System.Data.DataColumn("CNA_PlatiteljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PlatiteljAdresa);
                this.columnCNA_NaruciteljGradId = new global::System.Data.DataColumn("CNA_NaruciteljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_NaruciteljGradId);
                this.columnCNA_PrikupGradId = new global::System.Data.DataColumn("CNA_PrikupGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PrikupGradId);
                this.columnCNA_PrimateljGradId = new global::System.Data.DataColumn("CNA_PrimateljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PrimateljGradId);
                this.columnCNA_PlatiteljGradId = new global::System.Data.DataColumn("CNA_PlatiteljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PlatiteljGradId);
                this.columnCNA_IsporukaSubotom = new global::System.Data.DataColumn("CNA_IsporukaSubotom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IsporukaSubotom);
                this.columnIsporukaNaOtok = new global::System.Data.DataColumn("IsporukaNaOtok", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsporukaNaOtok);
                this.columnCNA_PoljeKupcaA = new global::System.Data.DataColumn("CNA_PoljeKupcaA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PoljeKupcaA);
                this.columnCNA_PoljeKupcaB = new global::System.Data.DataColumn("CNA_PoljeKupcaB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PoljeKupcaB);
                this.columnCNA_PoljeKupcaC = new global::System.Data.DataColumn("CNA_PoljeKupcaC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PoljeKupcaC);
                this.columnCNA_PrikupitiDo = new global::System.Data.DataColumn("CNA_PrikupitiDo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PrikupitiDo);
                this.columnCNA_VrijemeUnosa = new global::System.Data.DataColumn("CNA_VrijemeUnosa", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeUnosa);
                this.columnCNA_VrijemeZaduzivanja = new global::System.Data.DataColumn("CNA_VrijemeZaduzivanja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemeZaduzivanja);
                this.columnCNA_VrijemePrikupa = new global::System.Data.DataColumn("CNA_VrijemePrikupa", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_VrijemePrikupa);
                this.columnCNA_KoristiNaruciteljevCjenik = new global::System.Data.DataColumn("CNA_KoristiNaruciteljevCjenik", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_KoristiNaruciteljevCjenik);
                this.columnCNA_IdZona = new global::System.Data.DataColumn("CNA_IdZona", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_IdZona);
                this.columnCNA_PonavljanjePON = new global::System.Data.DataColumn("CNA_PonavljanjePON", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjePON);
                this.columnCNA_PonavljanjeUTO = new global::System.Data.DataColumn("CNA_PonavljanjeUTO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjeUTO);
                this.columnCNA_PonavljanjeSRI = new global::System.Data.DataColumn("CNA_PonavljanjeSRI", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjeSRI);
                this.columnCNA_PonavljanjeCET = new global::System.Data.DataColumn("CNA_PonavljanjeCET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjeCET);
                this.columnCNA_PonavljanjePET = new global::System.Data.DataColumn("CNA_PonavljanjePET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjePET);
                this.columnCNA_PonavljanjeSUB = new global::System.Data.DataColumn("CNA_PonavljanjeSUB", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_PonavljanjeSUB);
                this.columnCNA_FirmaPrimatelja = new global::System.Data.DataColumn("CNA_FirmaPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNA_FirmaPrimatelja);
                this.columnCNA_Id.Caption = "CPO_Id";
                this.columnCNA_BrojNaloga.Caption = "CPO_BrojPosiljke";
                this.columnCNA_IdNarucitelja.Caption = "CPO_IdNarucitelja";
                this.columnCNA_IdPrikupa.Caption = "CPO_IdPrikupa";
                this.columnCNA_IdPrimatelja.Caption = "CPO_IdPrimatelja";
                this.columnCNA_IdPlatitelja.Caption = "CPO_IdPlatitelja";
                this.columnCNA_IdPoslovnicaNarucitelja.Caption = "CPO_IdPoslovnicaNarucitelja";
                this.columnCNA_IdPoslovnicaPrikupa.Caption = "CPO_IdPoslovnicaPrikupa";
                this.columnCNA_IdPoslovnicaPrimatelja.Caption = "CPO_IdPoslovnicaPrimatelja";
                this.columnCNA_IdPoslovnicaPlatitelja.Caption = "CPO_IdPoslovnicaPlatitelja";
                this.columnCNA_IdDispeceraNarudzbe.Caption = "CPO_IdDispeceraNarudzbe";
                this.columnCNA_IdKuriraPrikupa.Caption = "CPO_IdKuriraPrikupa";
                this.columnCNA_IdKuriraIsporuke.Caption = "CPO_IdKuriraIsporuke";
                this.columnCNA_VrijemeNarudzbe.Caption = "CPO_VrijemeNarudzbe";
                this.columnCNA_VrijemeZakljucenja.Caption = "CPO_VrijemeZakljucenja";
                this.columnCNA_VrijemeStorniranja.Caption = "CPO_VrijemeStorniranja";
                this.columnCNA_VrijemeFakturiranja.Caption = "CPO_VrijemeFakturiranja";
                this.columnCNA_Napomena.Caption = "CPO_Napomena";
                this.columnCNA_StopaPoreza.Caption = "CPO_StopaPoreza";
                this.columnCNA_Rabat.Caption = "CPO_Rabat";
                this.columnCNA_Otkupnina.Caption = "CPO_Otkupnina";
                this.columnCNA_Vrijednost.Caption = "CPO_Vrijednost";
                this.columnCNA_IdNacinaPlacanja.Caption = "CPO_IdNacinaPlacanja";
                this.columnCNA_ProcijenjenaVrijednostBezPDV.Caption = "CPO_ProcijenjenaVrijednostBezPDV";
                this.columnCNA_ProcijenjenaVrijednost.Caption = "CPO_ProcijenjenaVrijednost";
                this.columnCNA_UkupnaCijena.Caption = "CPO_UkupnaCijena";
                this.columnCNA_UkupnaTezina.Caption = "CPO_UkupnaTezina";
                this.columnCNA_BrojPaketa.Caption = "CPO_BrojPaketa";
                this.columnCNA_IzraditiFakturu.Caption = "CPO_IzraditiFakturu";
                this.columnCNA_Povrat.Caption = "CPO_Povrat";
                this.columnCNA_PovratIz.Caption = "CPO_PovratIz";
                this.columnCNA_KupcevBrojRacuna.Caption = "CPO_KupcevBrojRacuna";
                this.columnCNA_IznosKupcevogRacuna.Caption = "CPO_IznosKupcevogRacuna";
                this.columnCNA_IdStatusa.Caption = "CPO_IdStatusa";
                this.columnCNA_CECODENarucitelja.Caption = "CPO_CECODENarucitelja";
                this.columnCNA_CECODEPrikupa.Caption = "CPO_CECODEPrikupa";
                this.columnCNA_CECODEPrimatelja.Caption = "CPO_CECODEPrimatelja";
                this.columnCNA_CECODEPlatitelja.Caption = "CPO_CECODEPlatitelja";
                this.columnCNA_KontaktOsobaNarucitelja.Caption = "CPO_KontaktOsobaNarucitelja";
                this.columnCNA_KontaktOsobaPrikupa.Caption = "CPO_KontaktOsobaPrikupa";
                this.columnCNA_KontaktOsobaPrimatelja.Caption = "CPO_KontaktOsobaPrimatelja";
                this.columnCNA_TelefonNarucitelja.Caption = "CPO_TelefonNarucitelja";
                this.columnCNA_TelefonPrikupa.Caption = "CPO_TelefonPrikupa";
                this.columnCNA_TelefonPrimatelja.Caption = "CPO_TelefonPrimatelja";
                this.columnCNA_IdUlBrNarucitelja.Caption = "CPO_IdUlBrNarucitelja";
                this.columnCNA_IdUlBrPrikupa.Caption = "CPO_IdUlBrPrikupa";
                this.columnCNA_IdUlBrPrimatelja.Caption = "CPO_IdUlBrPrimatelja";
                this.columnCNA_IdUlBrPlatitelja.Caption = "CPO_IdUlBrPlatitelja";
                this.columnCNA_NaruciteljAdresa.Caption = "CPO_NaruciteljAdresa";
                this.columnCNA_PrikupAdresa.Caption = "CPO_PrikupAdresa";
                this.columnCNA_PrimateljAdresa.Caption = "CPO_PrimateljAdresa";
                this.columnCNA_PlatiteljAdresa.Caption = "CPO_PlatiteljAdresa";
                this.columnCNA_NaruciteljGradId.Caption = "CPO_NaruciteljGradId";
                this.columnCNA_PrikupGradId.Caption = "CPO_PrikupGradId";
                this.columnCNA_PrimateljGradId.Caption = "CPO_PrimateljGradId";
                this.columnCNA_PlatiteljGradId.Caption = "CPO_PlatiteljGradId";
                this.columnCNA_PoljeKupcaA.Caption = "CPO_PoljeKupcaA";
                this.columnCNA_PoljeKupcaB.Caption = "CPO_PoljeKupcaB";
                this.columnCNA_PoljeKupcaC.Caption = "CPO_PoljeKupcaC";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public GM_NaloziRow NewGM_NaloziRow() {
                return ((GM_NaloziRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GM_NaloziRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(GM_NaloziRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GM_NaloziRowChanged != null)) {
                    this.GM_NaloziRowChanged(this, new GM_NaloziRowChangeEvent(((GM_NaloziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GM_NaloziRowChanging != null)) {
                    this.GM_NaloziRowChanging(this, new GM_NaloziRowChangeEvent(((GM_NaloziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GM_NaloziRowDeleted != null)) {
                    this.GM_NaloziRowDeleted(this, new GM_NaloziRowChangeEvent(((GM_NaloziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GM_NaloziRowDeleting != null)) {
                    this.GM_NaloziRowDeleting(this, new GM_NaloziRowChangeEvent(((GM_NaloziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveGM_NaloziRow(GM_NaloziRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
