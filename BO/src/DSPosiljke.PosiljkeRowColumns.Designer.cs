namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPosiljke : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GM_PosiljkeRow : global::System.Data.DataRow {
            #region CPO_KontaktOsobaNarucitelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_KontaktOsobaNarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_KontaktOsobaNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_KontaktOsobaNarucitelja\' in table \'GM_Posiljke\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_KontaktOsobaNaruciteljaColumn] = value;
                }
            }
            #endregion

            #region CPO_KontaktOsobaPrikupa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_KontaktOsobaPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_KontaktOsobaPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_KontaktOsobaPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_KontaktOsobaPrikupaColumn] = value;
                }
            }
            #endregion

            #region CPO_KontaktOsobaPrimatelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_KontaktOsobaPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_KontaktOsobaPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_KontaktOsobaPrimatelja\' in table \'GM_Posiljke\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_KontaktOsobaPrimateljaColumn] = value;
                }
            }
            #endregion

            #region CPO_TelefonNarucitelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_TelefonNarucitelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_TelefonNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_TelefonNarucitelja\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_TelefonNaruciteljaColumn] = value;
                }
            }
            #endregion

            #region CPO_TelefonPrikupa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_TelefonPrikupa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_TelefonPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_TelefonPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_TelefonPrikupaColumn] = value;
                }
            }
            #endregion

            #region CPO_FirmaPrimatelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_FirmaPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_FirmaPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_FirmaPrimatelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_FirmaPrimateljaColumn] = value;
                }
            }
            #endregion

            #region CPO_TelefonPrimatelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_TelefonPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_TelefonPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_TelefonPrimatelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_TelefonPrimateljaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdUlBrNarucitelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdUlBrNarucitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdUlBrNaruciteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdUlBrNarucitelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdUlBrNaruciteljaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdUlBrPrikupa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdUlBrPrikupa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdUlBrPrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdUlBrPrikupa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdUlBrPrikupaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdUlBrPrimatelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdUlBrPrimatelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdUlBrPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdUlBrPrimatelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdUlBrPrimateljaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdUlBrPlatitelja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdUlBrPlatitelja {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdUlBrPlatiteljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdUlBrPlatitelja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdUlBrPlatiteljaColumn] = value;
                }
            }
            #endregion

            #region CPO_NaruciteljAdresa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_NaruciteljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_NaruciteljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_NaruciteljAdresa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_NaruciteljAdresaColumn] = value;
                }
            }
            #endregion

            #region CPO_PrikupAdresa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PrikupAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PrikupAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PrikupAdresa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PrikupAdresaColumn] = value;
                }
            }
            #endregion

            #region CPO_PrimateljAdresa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PrimateljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PrimateljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PrimateljAdresa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PrimateljAdresaColumn] = value;
                }
            }
            #endregion

            #region CPO_PlatiteljAdresa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PlatiteljAdresa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PlatiteljAdresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PlatiteljAdresa\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PlatiteljAdresaColumn] = value;
                }
            }
            #endregion

            #region CPO_NaruciteljGradId Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_NaruciteljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_NaruciteljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_NaruciteljGradId\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_NaruciteljGradIdColumn] = value;
                }
            }
            #endregion

            #region CPO_PrikupGradId Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_PrikupGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_PrikupGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PrikupGradId\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PrikupGradIdColumn] = value;
                }
            }
            #endregion

            #region CPO_PrimateljGradId Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_PrimateljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_PrimateljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PrimateljGradId\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PrimateljGradIdColumn] = value;
                }
            }
            #endregion

            #region CPO_PlatiteljGradId Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_PlatiteljGradId {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_PlatiteljGradIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PlatiteljGradId\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PlatiteljGradIdColumn] = value;
                }
            }
            #endregion

            #region CPO_PoljeKupcaA Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PoljeKupcaA {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PoljeKupcaAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PoljeKupcaA\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PoljeKupcaAColumn] = value;
                }
            }
            #endregion

            #region CPO_PoljeKupcaB Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PoljeKupcaB {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PoljeKupcaBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PoljeKupcaB\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PoljeKupcaBColumn] = value;
                }
            }
            #endregion

            #region CPO_PoljeKupcaC Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_PoljeKupcaC {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_PoljeKupcaCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_PoljeKupcaC\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_PoljeKupcaCColumn] = value;
                }
            }
            #endregion

            #region CPO_TipPosiljke Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_TipPosiljke {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_TipPosiljkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_TipPosiljke\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_TipPosiljkeColumn] = value;
                }
            }
            #endregion

            #region CPO_KoristiNaruciteljevCjenik Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CPO_KoristiNaruciteljevCjenik {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Posiljke.CPO_KoristiNaruciteljevCjenikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_KoristiNaruciteljevCjenik\' in table \'GM_Posiljke\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_KoristiNaruciteljevCjenikColumn] = value;
                }
            }
            #endregion

            #region CPO_BrojParagonBloka Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_BrojParagonBloka {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_BrojParagonBlokaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_BrojParagonBloka\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_BrojParagonBlokaColumn] = value;
                }
            }
            #endregion

            #region CPO_VrijemeObradeUplate Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeObradeUplate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeObradeUplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeObradeUplate\' in table \'GM_Posiljke\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeObradeUplateColumn] = value;
                }
            }
            #endregion

            #region CPO_IdPoslovnicaUnosa Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaUnosa {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaUnosaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaUnosa\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaUnosaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdPoslovnicaPrikupaStvarna Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaPrikupaStvarna {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaStvarnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaPrikupaStvarna\' in table \'GM_Posiljke\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaStvarnaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdPoslovnicaIsporukeStvarna Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdPoslovnicaIsporukeStvarna {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdPoslovnicaIsporukeStvarnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdPoslovnicaIsporukeStvarna\' in table \'GM_Posiljke\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdPoslovnicaIsporukeStvarnaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdZona Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdZona {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdZonaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdZona\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdZonaColumn] = value;
                }
            }
            #endregion

            #region CPO_IdCjenikZaglavlje Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_IdCjenikZaglavlje {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_IdCjenikZaglavljeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_IdCjenikZaglavlje\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_IdCjenikZaglavljeColumn] = value;
                }
            }
            #endregion

            #region CPO_CjenikAzuriran Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_CjenikAzuriran {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_CjenikAzuriranColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CjenikAzuriran\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CjenikAzuriranColumn] = value;
                }
            }
            #endregion

            #region CPO_CarinskaIspostava Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_CarinskaIspostava {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_CarinskaIspostavaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_CarinskaIspostava\' in table \'GM_Posiljke\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_CarinskaIspostavaColumn] = value;
                }
            }
            #endregion

            #region CPO_Spediter Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPO_Spediter {
                get {
                    try {
                        return ((string)(this[this.tableGM_Posiljke.CPO_SpediterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_Spediter\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_SpediterColumn] = value;
                }
            }
            #endregion

            #region CPO_BrojPaketaNajavljeni Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPO_BrojPaketaNajavljeni {
                get {
                    try {
                        return ((int)(this[this.tableGM_Posiljke.CPO_BrojPaketaNajavljeniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_BrojPaketaNajavljeni\' in table \'GM_Posiljke\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_BrojPaketaNajavljeniColumn] = value;
                }
            }
            #endregion

            #region CPO_VrijemeVaganja Property
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CPO_VrijemeVaganja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Posiljke.CPO_VrijemeVaganjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPO_VrijemeVaganja\' in table \'GM_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Posiljke.CPO_VrijemeVaganjaColumn] = value;
                }
            }
            #endregion

            #region IsCPO_IdNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdNull() {
                this[this.tableGM_Posiljke.CPO_IdColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_BrojPosiljkeNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_BrojPosiljkeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_BrojPosiljkeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_BrojPosiljkeNull() {
                this[this.tableGM_Posiljke.CPO_BrojPosiljkeColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdPoslovnicaNaruciteljaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaNaruciteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaNaruciteljaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdPoslovnicaPrikupaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdPoslovnicaPrimateljaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrimateljaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdPoslovnicaPlatiteljaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaPlatiteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaPlatiteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaPlatiteljaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaPlatiteljaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdDispeceraNarudzbeNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdDispeceraNarudzbeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdDispeceraNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdDispeceraNarudzbeNull() {
                this[this.tableGM_Posiljke.CPO_IdDispeceraNarudzbeColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdKuriraPrikupaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdKuriraPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdKuriraPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdKuriraPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_IdKuriraPrikupaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdKuriraIsporukeNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdKuriraIsporukeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdKuriraIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdKuriraIsporukeNull() {
                this[this.tableGM_Posiljke.CPO_IdKuriraIsporukeColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_VrijemeNarudzbeNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeNarudzbeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeNarudzbeNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeNarudzbeColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_VrijemeZakljucenjaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeZakljucenjaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeZakljucenjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeZakljucenjaNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeZakljucenjaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_VrijemeStorniranjaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeStorniranjaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeStorniranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeStorniranjaNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeStorniranjaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_VrijemeFakturiranjaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeFakturiranjaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeFakturiranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeFakturiranjaNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeFakturiranjaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_NapomenaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_NapomenaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_NapomenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_NapomenaNull() {
                this[this.tableGM_Posiljke.CPO_NapomenaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_StopaPorezaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_StopaPorezaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_StopaPorezaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_StopaPorezaNull() {
                this[this.tableGM_Posiljke.CPO_StopaPorezaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_RabatNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_RabatNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_RabatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_RabatNull() {
                this[this.tableGM_Posiljke.CPO_RabatColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_OtkupninaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_OtkupninaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_OtkupninaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_OtkupninaNull() {
                this[this.tableGM_Posiljke.CPO_OtkupninaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_VrijednostNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijednostNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijednostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijednostNull() {
                this[this.tableGM_Posiljke.CPO_VrijednostColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_IdNacinaPlacanjaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdNacinaPlacanjaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdNacinaPlacanjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdNacinaPlacanjaNull() {
                this[this.tableGM_Posiljke.CPO_IdNacinaPlacanjaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_ProcijenjenaVrijednostBezPDVNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_ProcijenjenaVrijednostBezPDVNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostBezPDVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_ProcijenjenaVrijednostBezPDVNull() {
                this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostBezPDVColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_ProcijenjenaVrijednostNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_ProcijenjenaVrijednostNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_ProcijenjenaVrijednostNull() {
                this[this.tableGM_Posiljke.CPO_ProcijenjenaVrijednostColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_UkupnaCijenaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UkupnaCijenaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UkupnaCijenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UkupnaCijenaNull() {
                this[this.tableGM_Posiljke.CPO_UkupnaCijenaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_UkupnaTezinaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UkupnaTezinaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UkupnaTezinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UkupnaTezinaNull() {
                this[this.tableGM_Posiljke.CPO_UkupnaTezinaColumn] = global::System.Convert.DBNull;
            }
            #endregion

            #region IsCPO_BrojPaketaNull Method
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_BrojPaketaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_BrojPaketaColumn);
            }
            #endregion
        }
    }
}
#pragma warning restore 1591
