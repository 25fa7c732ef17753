#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSNalozi : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GM_NaloziRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_ProcijenjenaVrijednostBezPDV {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostBezPDVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_ProcijenjenaVrijednostBezPDV\' in table \'GM_Nalozi\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostBezPDVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_ProcijenjenaVrijednost {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_ProcijenjenaVrijednost\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_UkupnaCijena {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Nalozi.CNA_UkupnaCijenaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UkupnaCijena\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UkupnaCijenaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_UkupnaTezina {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Nalozi.CNA_UkupnaTezinaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UkupnaTezina\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UkupnaTezinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_BrojPaketa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_BrojPaketaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_BrojPaketa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_BrojPaketaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_BrojFlatova {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_BrojFlatovaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_BrojFlatova\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_BrojFlatovaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_Paleta {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_PaletaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_Paleta\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PaletaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_IzraditiFakturu {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_IzraditiFakturuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IzraditiFakturu\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IzraditiFakturuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_Povrat {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PovratColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_Povrat\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PovratColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_PovratIz {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_PovratIzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PovratIz\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PovratIzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaDDD {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaDDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaDDD\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaDDDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaVDD {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaVDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaVDD\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaVDDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaFC {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaFCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaFC\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaFCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaSubota {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaSubotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaSubota\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaSubotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaPovratnica {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaPovratnicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaPovratnica\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaPovratnicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaOtkupnina {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaOtkupninaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaOtkupnina\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaOtkupninaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaCargo {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaCargoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaCargo\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaCargoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_UslugaCarina {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_UslugaCarinaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_UslugaCarina\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_UslugaCarinaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_KupcevBrojRacuna {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_KupcevBrojRacunaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_KupcevBrojRacuna\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_KupcevBrojRacunaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNA_IznosKupcevogRacuna {
                get {
                    try {
                        return ((decimal)(this[this.tableGM_Nalozi.CNA_IznosKupcevogRacunaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IznosKupcevogRacuna\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IznosKupcevogRacunaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_IdStatusa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_IdStatusaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdStatusa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdStatusaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerNarudzbe {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.DispecerNarudzbeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerNarudzbe\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.DispecerNarudzbeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.DispecerPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.DispecerPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DispecerIsporuke {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.DispecerIsporukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DispecerIsporuke\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.DispecerIsporukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KurirPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.KurirPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KurirPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.KurirPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KurirIsporuke {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.KurirIsporukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KurirIsporuke\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.KurirIsporukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrojPosiljkeOriginala {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.BrojPosiljkeOriginalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrojPosiljkeOriginala\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.BrojPosiljkeOriginalaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdLogiraniDjelatnik {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.IdLogiraniDjelatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdLogiraniDjelatnik\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.IdLogiraniDjelatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_CECODENarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_CECODENaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_CECODENarucitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_CECODENaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_CECODEPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_CECODEPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_CECODEPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_CECODEPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_CECODEPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_CECODEPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_CECODEPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_CECODEPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_CECODEPlatitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_CECODEPlatiteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_CECODEPlatitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_CECODEPlatiteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_KontaktOsobaNarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_KontaktOsobaNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_KontaktOsobaNarucitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_KontaktOsobaNaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_KontaktOsobaPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_KontaktOsobaPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_KontaktOsobaPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_KontaktOsobaPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_KontaktOsobaPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_KontaktOsobaPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_KontaktOsobaPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_KontaktOsobaPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_TelefonNarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_TelefonNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_TelefonNarucitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_TelefonNaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_TelefonPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_TelefonPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_TelefonPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_TelefonPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_TelefonPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_TelefonPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_TelefonPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_TelefonPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdUlBrNarucitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_IdUlBrNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdUlBrNarucitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdUlBrNaruciteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdUlBrPrikupa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_IdUlBrPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdUlBrPrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdUlBrPrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdUlBrPrimatelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_IdUlBrPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdUlBrPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdUlBrPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdUlBrPlatitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_IdUlBrPlatiteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdUlBrPlatitelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdUlBrPlatiteljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_NaruciteljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_NaruciteljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_NaruciteljAdresa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_NaruciteljAdresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PrikupAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PrikupAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PrikupAdresa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PrikupAdresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PrimateljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PrimateljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PrimateljAdresa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PrimateljAdresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PlatiteljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PlatiteljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PlatiteljAdresa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PlatiteljAdresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_NaruciteljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_NaruciteljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_NaruciteljGradId\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_NaruciteljGradIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_PrikupGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_PrikupGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PrikupGradId\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PrikupGradIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_PrimateljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_PrimateljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PrimateljGradId\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PrimateljGradIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_PlatiteljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_PlatiteljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PlatiteljGradId\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PlatiteljGradIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_IsporukaSubotom {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_IsporukaSubotomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IsporukaSubotom\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IsporukaSubotomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsporukaNaOtok {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.IsporukaNaOtokColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsporukaNaOtok\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.IsporukaNaOtokColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PoljeKupcaA {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PoljeKupcaAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PoljeKupcaA\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PoljeKupcaAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PoljeKupcaB {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PoljeKupcaBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PoljeKupcaB\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PoljeKupcaBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_PoljeKupcaC {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_PoljeKupcaCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PoljeKupcaC\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PoljeKupcaCColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
