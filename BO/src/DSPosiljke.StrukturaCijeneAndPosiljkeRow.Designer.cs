namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSPosiljke")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSPosiljke : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GM_Struktura_CijeneRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGU_RacunanjeCijeneNull() {
                this[this.tableGM_Struktura_Cijene.CGU_RacunanjeCijeneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGU_KolicinaFiksnaNull() {
                return this.IsNull(this.tableGM_Struktura_Cijene.CGU_KolicinaFiksnaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGU_KolicinaFiksnaNull() {
                this[this.tableGM_Struktura_Cijene.CGU_KolicinaFiksnaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGU_KolicinaPretpostavljenaNull() {
                return this.IsNull(this.tableGM_Struktura_Cijene.CGU_KolicinaPretpostavljenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGU_KolicinaPretpostavljenaNull() {
                this[this.tableGM_Struktura_Cijene.CGU_KolicinaPretpostavljenaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GM_PosiljkeRow : global::System.Data.DataRow {
            
            private GM_PosiljkeDataTable tableGM_Posiljke;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_PosiljkeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGM_Posiljke = ((GM_PosiljkeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_Id {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Id\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_BrojPosiljke {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_BrojPosiljkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_BrojPosiljke\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_BrojPosiljkeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaNarucitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaNarucitelja\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaNaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaPrikupa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaPrimatelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaPrimatelja\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaPlatitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaPlatiteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaPlatitelja\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaPlatiteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdDispeceraNarudzbe {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdDispeceraNarudzbeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdDispeceraNarudzbe\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdDispeceraNarudzbeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdKuriraPrikupa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdKuriraPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdKuriraPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdKuriraPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdKuriraIsporuke {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdKuriraIsporukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdKuriraIsporuke\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdKuriraIsporukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeNarudzbe {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeNarudzbeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeNarudzbe\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeNarudzbeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeZakljucenja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeZakljucenjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeZakljucenja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeZakljucenjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeStorniranja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeStorniranjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeStorniranja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeStorniranjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeFakturiranja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeFakturiranjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeFakturiranja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeFakturiranjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_Napomena {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_NapomenaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Napomena\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_NapomenaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_StopaPoreza {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_StopaPorezaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_StopaPoreza\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_StopaPorezaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_Rabat {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_RabatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Rabat\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_RabatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_Otkupnina {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_OtkupninaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Otkupnina\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_OtkupninaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_Vrijednost {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_VrijednostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Vrijednost\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijednostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdNacinaPlacanja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdNacinaPlacanjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdNacinaPlacanja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdNacinaPlacanjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_ProcijenjenaVrijednostBezPDV {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostBezPDVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_ProcijenjenaVrijednostBezPDV\' in table \'GM_Posiljke\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostBezPDVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_ProcijenjenaVrijednost {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_ProcijenjenaVrijednost\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_UkupnaCijena {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_UkupnaCijenaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UkupnaCijena\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UkupnaCijenaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_UkupnaTezina {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_UkupnaTezinaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UkupnaTezina\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UkupnaTezinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_BrojPaketa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_BrojPaketaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_BrojPaketa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_BrojPaketaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_IzraditiFakturu {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_IzraditiFakturuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IzraditiFakturu\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IzraditiFakturuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_Predracun {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_PredracunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Predracun\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PredracunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_VracenaPosiljka {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_VracenaPosiljkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VracenaPosiljka\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VracenaPosiljkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_Povrat {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_PovratColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Povrat\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PovratColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_PovratIz {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_PovratIzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PovratIz\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PovratIzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaDDD {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaDDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaDDD\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaDDDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaVDD {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaVDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaVDD\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaVDDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaFC {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaFCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaFC\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaFCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaSubota {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaSubotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaSubota\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaSubotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaPovratnica {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaPovratnicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaPovratnica\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaPovratnicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaOtkupnina {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaOtkupninaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaOtkupnina\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaOtkupninaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaCargo {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaCargoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaCargo\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaCargoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_UslugaCarina {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_UslugaCarinaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_UslugaCarina\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_UslugaCarinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_KupcevBrojRacuna {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_KupcevBrojRacunaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_KupcevBrojRacuna\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_KupcevBrojRacunaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CPO_IznosKupcevogRacuna {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Posiljke.CPO_IznosKupcevogRacunaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IznosKupcevogRacuna\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IznosKupcevogRacunaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_IdStatusa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_IdStatusaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdStatusa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdStatusaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerNarudzbe {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.DispecerNarudzbeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerNarudzbe\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.DispecerNarudzbeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.DispecerPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.DispecerPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerIsporuke {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.DispecerIsporukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerIsporuke\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.DispecerIsporukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KurirPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.KurirPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KurirPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.KurirPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KurirIsporuke {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.KurirIsporukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KurirIsporuke\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.KurirIsporukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrojPosiljkeOriginala {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.BrojPosiljkeOriginalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrojPosiljkeOriginala\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.BrojPosiljkeOriginalaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdLogiraniDjelatnik {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.IdLogiraniDjelatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdLogiraniDjelatnik\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.IdLogiraniDjelatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_CECODENarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_CECODENaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CECODENarucitelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CECODENaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_CECODEPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_CECODEPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CECODEPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CECODEPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_CECODEPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_CECODEPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CECODEPrimatelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CECODEPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_CECODEPlatitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_CECODEPlatiteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CECODEPlatitelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CECODEPlatiteljaColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
