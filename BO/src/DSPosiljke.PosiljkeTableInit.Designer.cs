#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPosiljke : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GM_PosiljkeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCPO_Id = new global::System.Data.DataColumn("CPO_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Id);
                this.columnCPO_BrojPosiljke = new global::System.Data.DataColumn("CPO_BrojPosiljke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_BrojPosiljke);
                this.columnCPO_IdPoslovnicaNarucitelja = new global::System.Data.DataColumn("CPO_IdPoslovnicaNarucitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaNarucitelja);
                this.columnCPO_IdPoslovnicaPrikupa = new global::System.Data.DataColumn("CPO_IdPoslovnicaPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaPrikupa);
                this.columnCPO_IdPoslovnicaPrimatelja = new global::System.Data.DataColumn("CPO_IdPoslovnicaPrimatelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaPrimatelja);
                this.columnCPO_IdPoslovnicaPlatitelja = new global::System.Data.DataColumn("CPO_IdPoslovnicaPlatitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaPlatitelja);
                this.columnCPO_IdDispeceraNarudzbe = new global::System.Data.DataColumn("CPO_IdDispeceraNarudzbe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdDispeceraNarudzbe);
                this.columnCPO_IdKuriraPrikupa = new global::System.Data.DataColumn("CPO_IdKuriraPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdKuriraPrikupa);
                this.columnCPO_IdKuriraIsporuke = new global::System.Data.DataColumn("CPO_IdKuriraIsporuke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdKuriraIsporuke);
                this.columnCPO_VrijemeNarudzbe = new global::System.Data.DataColumn("CPO_VrijemeNarudzbe", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeNarudzbe);
                this.columnCPO_VrijemeZakljucenja = new global::System.Data.DataColumn("CPO_VrijemeZakljucenja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeZakljucenja);
                this.columnCPO_VrijemeStorniranja = new global::System.Data.DataColumn("CPO_VrijemeStorniranja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeStorniranja);
                this.columnCPO_VrijemeFakturiranja = new global::System.Data.DataColumn("CPO_VrijemeFakturiranja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeFakturiranja);
                this.columnCPO_Napomena = new global::System.Data.DataColumn("CPO_Napomena", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Napomena);
                this.columnCPO_StopaPoreza = new global::System.Data.DataColumn("CPO_StopaPoreza", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_StopaPoreza);
                this.columnCPO_Rabat = new global::System.Data.DataColumn("CPO_Rabat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Rabat);
                this.columnCPO_Otkupnina = new global::System.Data.DataColumn("CPO_Otkupnina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Otkupnina);
                this.columnCPO_Vrijednost = new global::System.Data.DataColumn("CPO_Vrijednost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Vrijednost);
                this.columnCPO_IdNacinaPlacanja = new global::System.Data.DataColumn("CPO_IdNacinaPlacanja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdNacinaPlacanja);
                this.columnCPO_ProcijenjenaVrijednostBezPDV = new global::System.Data.DataColumn("CPO_ProcijenjenaVrijednostBezPDV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_ProcijenjenaVrijednostBezPDV);
                this.columnCPO_ProcijenjenaVrijednost = new global::System.Data.DataColumn("CPO_ProcijenjenaVrijednost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_ProcijenjenaVrijednost);
                this.columnCPO_UkupnaCijena = new global::System.Data.DataColumn("CPO_UkupnaCijena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UkupnaCijena);
                this.columnCPO_UkupnaTezina = new global::System.Data.DataColumn("CPO_UkupnaTezina", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UkupnaTezina);
                this.columnCPO_BrojPaketa = new global::System.Data.DataColumn("CPO_BrojPaketa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_BrojPaketa);
                this.columnCPO_IzraditiFakturu = new global::System.Data.DataColumn("CPO_IzraditiFakturu", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IzraditiFakturu);
                this.columnCPO_Predracun = new global::System.Data.DataColumn("CPO_Predracun", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Predracun);
                this.columnCPO_VracenaPosiljka = new global::System.Data.DataColumn("CPO_VracenaPosiljka", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VracenaPosiljka);
                this.columnCPO_Povrat = new global::System.Data.DataColumn("CPO_Povrat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Povrat);
                this.columnCPO_PovratIz = new global::System.Data.DataColumn("CPO_PovratIz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PovratIz);
                this.columnCPO_UslugaDDD = new global::System.Data.DataColumn("CPO_UslugaDDD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaDDD);
                this.columnCPO_UslugaVDD = new global::System.Data.DataColumn("CPO_UslugaVDD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaVDD);
                this.columnCPO_UslugaFC = new global::System.Data.DataColumn("CPO_UslugaFC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaFC);
                this.columnCPO_UslugaSubota = new global::System.Data.DataColumn("CPO_UslugaSubota", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaSubota);
                this.columnCPO_UslugaPovratnica = new global::System.Data.DataColumn("CPO_UslugaPovratnica", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaPovratnica);
                this.columnCPO_UslugaOtkupnina = new global::System.Data.DataColumn("CPO_UslugaOtkupnina", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaOtkupnina);
                this.columnCPO_UslugaCargo = new global::System.Data.DataColumn("CPO_UslugaCargo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaCargo);
                this.columnCPO_UslugaCarina = new global::System.Data.DataColumn("CPO_UslugaCarina", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_UslugaCarina);
                this.columnCPO_KupcevBrojRacuna = new global::System.Data.DataColumn("CPO_KupcevBrojRacuna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_KupcevBrojRacuna);
                this.columnCPO_IznosKupcevogRacuna = new global::System.Data.DataColumn("CPO_IznosKupcevogRacuna", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IznosKupcevogRacuna);
                this.columnCPO_IdStatusa = new global::System.Data.DataColumn("CPO_IdStatusa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdStatusa);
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
                this.columnCPO_CECODENarucitelja = new global::System.Data.DataColumn("CPO_CECODENarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CECODENarucitelja);
                this.columnCPO_CECODEPrikupa = new global::System.Data.DataColumn("CPO_CECODEPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CECODEPrikupa);
                this.columnCPO_CECODEPrimatelja = new global::System.Data.DataColumn("CPO_CECODEPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CECODEPrimatelja);
                this.columnCPO_CECODEPlatitelja = new global::System.Data.DataColumn("CPO_CECODEPlatitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CECODEPlatitelja);
                this.columnCPO_KontaktOsobaNarucitelja = new global::System.Data.DataColumn("CPO_KontaktOsobaNarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_KontaktOsobaNarucitelja);
                this.columnCPO_KontaktOsobaPrikupa = new global::System.Data.DataColumn("CPO_KontaktOsobaPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_KontaktOsobaPrikupa);
                this.columnCPO_KontaktOsobaPrimatelja = new global::System.Data.DataColumn("CPO_KontaktOsobaPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_KontaktOsobaPrimatelja);
                this.columnCPO_TelefonNarucitelja = new global::System.Data.DataColumn("CPO_TelefonNarucitelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_TelefonNarucitelja);
                this.columnCPO_TelefonPrikupa = new global::System.Data.DataColumn("CPO_TelefonPrikupa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_TelefonPrikupa);
                this.columnCPO_FirmaPrimatelja = new global::System.Data.DataColumn("CPO_FirmaPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_FirmaPrimatelja);
                this.columnCPO_TelefonPrimatelja = new global::System.Data.DataColumn("CPO_TelefonPrimatelja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_TelefonPrimatelja);
                this.columnCPO_IdUlBrNarucitelja = new global::System.Data.DataColumn("CPO_IdUlBrNarucitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdUlBrNarucitelja);
                this.columnCPO_IdUlBrPrikupa = new global::System.Data.DataColumn("CPO_IdUlBrPrikupa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdUlBrPrikupa);
                this.columnCPO_IdUlBrPrimatelja = new global::System.Data.DataColumn("CPO_IdUlBrPrimatelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdUlBrPrimatelja);
                this.columnCPO_IdUlBrPlatitelja = new global::System.Data.DataColumn("CPO_IdUlBrPlatitelja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdUlBrPlatitelja);
                this.columnCPO_NaruciteljAdresa = new global::System.Data.DataColumn("CPO_NaruciteljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_NaruciteljAdresa);
                this.columnCPO_PrikupAdresa = new global::System.Data.DataColumn("CPO_PrikupAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PrikupAdresa);
                this.columnCPO_PrimateljAdresa = new global::System.Data.DataColumn("CPO_PrimateljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PrimateljAdresa);
                this.columnCPO_PlatiteljAdresa = new global::System.Data.DataColumn("CPO_PlatiteljAdresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PlatiteljAdresa);
                this.columnCPO_NaruciteljGradId = new global::System.Data.DataColumn("CPO_NaruciteljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_NaruciteljGradId);
                this.columnCPO_PrikupGradId = new global::System.Data.DataColumn("CPO_PrikupGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PrikupGradId);
                this.columnCPO_PrimateljGradId = new global::System.Data.DataColumn("CPO_PrimateljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PrimateljGradId);
                this.columnCPO_PlatiteljGradId = new global::System.Data.DataColumn("CPO_PlatiteljGradId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PlatiteljGradId);
                this.columnCPO_PoljeKupcaA = new global::System.Data.DataColumn("CPO_PoljeKupcaA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PoljeKupcaA);
                this.columnCPO_PoljeKupcaB = new global::System.Data.DataColumn("CPO_PoljeKupcaB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PoljeKupcaB);
                this.columnCPO_PoljeKupcaC = new global::System.Data.DataColumn("CPO_PoljeKupcaC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_PoljeKupcaC);
                this.columnCPO_TipPosiljke = new global::System.Data.DataColumn("CPO_TipPosiljke", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_TipPosiljke);
                this.columnCPO_KoristiNaruciteljevCjenik = new global::System.Data.DataColumn("CPO_KoristiNaruciteljevCjenik", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_KoristiNaruciteljevCjenik);
                this.columnCPO_BrojParagonBloka = new global::System.Data.DataColumn("CPO_BrojParagonBloka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_BrojParagonBloka);
                this.columnCPO_VrijemeObradeUplate = new global::System.Data.DataColumn("CPO_VrijemeObradeUplate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeObradeUplate);
                this.columnCPO_IdPoslovnicaUnosa = new global::System.Data.DataColumn("CPO_IdPoslovnicaUnosa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaUnosa);
                this.columnCPO_IdPoslovnicaPrikupaStvarna = new global::System.Data.DataColumn("CPO_IdPoslovnicaPrikupaStvarna", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaPrikupaStvarna);
                this.columnCPO_IdPoslovnicaIsporukeStvarna = new global::System.Data.DataColumn("CPO_IdPoslovnicaIsporukeStvarna", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdPoslovnicaIsporukeStvarna);
                this.columnCPO_IdZona = new global::System.Data.DataColumn("CPO_IdZona", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdZona);
                this.columnCPO_IdCjenikZaglavlje = new global::System.Data.DataColumn("CPO_IdCjenikZaglavlje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_IdCjenikZaglavlje);
                this.columnCPO_CjenikAzuriran = new global::System.Data.DataColumn("CPO_CjenikAzuriran", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CjenikAzuriran);
                this.columnCPO_CarinskaIspostava = new global::System.Data.DataColumn("CPO_CarinskaIspostava", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_CarinskaIspostava);
                this.columnCPO_Spediter = new global::System.Data.DataColumn("CPO_Spediter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_Spediter);
                this.columnCPO_BrojPaketaNajavljeni = new global::System.Data.DataColumn("CPO_BrojPaketaNajavljeni", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_BrojPaketaNajavljeni);
                this.columnCPO_VrijemeVaganja = new global::System.Data.DataColumn("CPO_VrijemeVaganja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPO_VrijemeVaganja);
                this.columnCPO_PoljeKupcaB.Caption = "CPO_PoljeKupcaA";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_PosiljkeRow NewGM_PosiljkeRow() {
                return ((GM_PosiljkeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GM_PosiljkeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GM_PosiljkeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new GM_PosiljkeRowChangeEvent(((GM_PosiljkeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new GM_PosiljkeRowChangeEvent(((GM_PosiljkeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new GM_PosiljkeRowChangeEvent(((GM_PosiljkeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new GM_PosiljkeRowChangeEvent(((GM_PosiljkeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGM_PosiljkeRow(GM_PosiljkeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSPosiljke ds = new DSPosiljke();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GM_PosiljkeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GM_Paketi_PosiljkeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCPA_Id;
            
            private global::System.Data.DataColumn columnCPA_IdPosiljke;
            
            private global::System.Data.DataColumn columnCPA_IdGradRute;
            
            private global::System.Data.DataColumn columnCPA_BarcodePaketa;
            
            private global::System.Data.DataColumn columnCPA_IzmjerenaTezina;
            
            private global::System.Data.DataColumn columnCPA_ProcjenjenaTezina;
            
            private global::System.Data.DataColumn columnCPA_Tezina;
            
            private global::System.Data.DataColumn columnCPA_Volumen;
            
            private global::System.Data.DataColumn columnCPA_VolumenX;
            
            private global::System.Data.DataColumn columnCPA_VolumenY;
            
            private global::System.Data.DataColumn columnCPA_VolumenZ;
            
            private global::System.Data.DataColumn columnCPA_VrijemeSkeniranja;
            
            private global::System.Data.DataColumn columnCPA_IdDjelatnik;
            
            private global::System.Data.DataColumn columnCPA_IdPoslovnicaSkeniranja;
            
            private global::System.Data.DataColumn columnCPA_IdVoziloKurir;
            
            private global::System.Data.DataColumn columnCPA_IdPoslovnicaDruga;
            
            private global::System.Data.DataColumn columnCPA_Flat;
            
            private global::System.Data.DataColumn columnCPA_IdStatus;
            
            private global::System.Data.DataColumn columnCPA_VrijemeVaganja;

            private GM_Paketi_PosiljkeRowChangeEventHandler rowChangingHandler;

            private GM_Paketi_PosiljkeRowChangeEventHandler rowChangedHandler;

            private GM_Paketi_PosiljkeRowChangeEventHandler rowDeletingHandler;

            private GM_Paketi_PosiljkeRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GM_Paketi_PosiljkeDataTable() {
                this.TableName = "GM_Paketi_Posiljke";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_Paketi_PosiljkeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GM_Paketi_PosiljkeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_IdColumn {
                get {
                    return this.columnCPA_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_IdPosiljkeColumn {
                get {
                    return this.columnCPA_IdPosiljke;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_IdGradRuteColumn {
                get {
                    return this.columnCPA_IdGradRute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_BarcodePaketaColumn {
                get {
                    return this.columnCPA_BarcodePaketa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_IzmjerenaTezinaColumn {
                get {
                    return this.columnCPA_IzmjerenaTezina;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_ProcjenjenaTezinaColumn {
                get {
                    return this.columnCPA_ProcjenjenaTezina;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_TezinaColumn {
                get {
                    return this.columnCPA_Tezina;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_VolumenColumn {
                get {
                    return this.columnCPA_Volumen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_VolumenXColumn {
                get {
                    return this.columnCPA_VolumenX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_VolumenYColumn {
                get {
                    return this.columnCPA_VolumenY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPA_VolumenZColumn {
                get {
                    return this.columnCPA_VolumenZ;
                }
            }
        }
    }
}

#pragma warning restore 1591
