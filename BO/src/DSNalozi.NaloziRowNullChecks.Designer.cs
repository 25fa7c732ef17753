#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSNalozi : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GM_NaloziRow : global::System.Data.DataRow {
            
            private GM_NaloziDataTable tableGM_Nalozi;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_PrikupitiDo {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Nalozi.CNA_PrikupitiDoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PrikupitiDo\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PrikupitiDoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeUnosa {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeUnosaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeUnosa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_VrijemeUnosaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemeZaduzivanja {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemeZaduzivanjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemeZaduzivanja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_VrijemeZaduzivanjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CNA_VrijemePrikupa {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGM_Nalozi.CNA_VrijemePrikupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_VrijemePrikupa\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_VrijemePrikupaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_KoristiNaruciteljevCjenik {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_KoristiNaruciteljevCjenikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_KoristiNaruciteljevCjenik\' in table \'GM_Nalozi\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_KoristiNaruciteljevCjenikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNA_IdZona {
                get {
                    try {
                        return ((int)(this[this.tableGM_Nalozi.CNA_IdZonaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_IdZona\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_IdZonaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjePON {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjePONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjePON\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjePONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjeUTO {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjeUTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjeUTO\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjeUTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjeSRI {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjeSRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjeSRI\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjeSRIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjeCET {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjeCETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjeCET\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjeCETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjePET {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjePETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjePET\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjePETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CNA_PonavljanjeSUB {
                get {
                    try {
                        return ((bool)(this[this.tableGM_Nalozi.CNA_PonavljanjeSUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_PonavljanjeSUB\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_PonavljanjeSUBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNA_FirmaPrimatelja {
                get {
                    try {
                        return ((string)(this[this.tableGM_Nalozi.CNA_FirmaPrimateljaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNA_FirmaPrimatelja\' in table \'GM_Nalozi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Nalozi.CNA_FirmaPrimateljaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdNull() {
                this[this.tableGM_Nalozi.CNA_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_BrojNalogaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_BrojNalogaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_BrojNalogaNull() {
                this[this.tableGM_Nalozi.CNA_BrojNalogaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_TipNalogaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_TipNalogaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_TipNalogaNull() {
                this[this.tableGM_Nalozi.CNA_TipNalogaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdNaruciteljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdNaruciteljaNull() {
                this[this.tableGM_Nalozi.CNA_IdNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPrikupaNull() {
                this[this.tableGM_Nalozi.CNA_IdPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPrimateljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPrimateljaNull() {
                this[this.tableGM_Nalozi.CNA_IdPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPlatiteljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPlatiteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPlatiteljaNull() {
                this[this.tableGM_Nalozi.CNA_IdPlatiteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPoslovnicaNaruciteljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPoslovnicaNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPoslovnicaNaruciteljaNull() {
                this[this.tableGM_Nalozi.CNA_IdPoslovnicaNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPoslovnicaPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPoslovnicaPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPoslovnicaPrikupaNull() {
                this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPoslovnicaPrimateljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPoslovnicaPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPoslovnicaPrimateljaNull() {
                this[this.tableGM_Nalozi.CNA_IdPoslovnicaPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdPoslovnicaPlatiteljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdPoslovnicaPlatiteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdPoslovnicaPlatiteljaNull() {
                this[this.tableGM_Nalozi.CNA_IdPoslovnicaPlatiteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdDispeceraNarudzbeNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdDispeceraNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdDispeceraNarudzbeNull() {
                this[this.tableGM_Nalozi.CNA_IdDispeceraNarudzbeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdKuriraPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdKuriraPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdKuriraPrikupaNull() {
                this[this.tableGM_Nalozi.CNA_IdKuriraPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdKuriraIsporukeNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdKuriraIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdKuriraIsporukeNull() {
                this[this.tableGM_Nalozi.CNA_IdKuriraIsporukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_VrijemeNarudzbeNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_VrijemeNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_VrijemeNarudzbeNull() {
                this[this.tableGM_Nalozi.CNA_VrijemeNarudzbeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_VrijemeZakljucenjaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_VrijemeZakljucenjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_VrijemeZakljucenjaNull() {
                this[this.tableGM_Nalozi.CNA_VrijemeZakljucenjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_VrijemeStorniranjaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_VrijemeStorniranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_VrijemeStorniranjaNull() {
                this[this.tableGM_Nalozi.CNA_VrijemeStorniranjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_VrijemeFakturiranjaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_VrijemeFakturiranjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_VrijemeFakturiranjaNull() {
                this[this.tableGM_Nalozi.CNA_VrijemeFakturiranjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_NapomenaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_NapomenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_NapomenaNull() {
                this[this.tableGM_Nalozi.CNA_NapomenaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_StopaPorezaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_StopaPorezaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_StopaPorezaNull() {
                this[this.tableGM_Nalozi.CNA_StopaPorezaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_RabatNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_RabatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_RabatNull() {
                this[this.tableGM_Nalozi.CNA_RabatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_OtkupninaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_OtkupninaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_OtkupninaNull() {
                this[this.tableGM_Nalozi.CNA_OtkupninaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_VrijednostNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_VrijednostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_VrijednostNull() {
                this[this.tableGM_Nalozi.CNA_VrijednostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdNacinaPlacanjaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdNacinaPlacanjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdNacinaPlacanjaNull() {
                this[this.tableGM_Nalozi.CNA_IdNacinaPlacanjaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_ProcijenjenaVrijednostBezPDVNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostBezPDVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_ProcijenjenaVrijednostBezPDVNull() {
                this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostBezPDVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_ProcijenjenaVrijednostNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_ProcijenjenaVrijednostNull() {
                this[this.tableGM_Nalozi.CNA_ProcijenjenaVrijednostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UkupnaCijenaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UkupnaCijenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UkupnaCijenaNull() {
                this[this.tableGM_Nalozi.CNA_UkupnaCijenaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UkupnaTezinaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UkupnaTezinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UkupnaTezinaNull() {
                this[this.tableGM_Nalozi.CNA_UkupnaTezinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_BrojPaketaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_BrojPaketaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_BrojPaketaNull() {
                this[this.tableGM_Nalozi.CNA_BrojPaketaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_BrojFlatovaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_BrojFlatovaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_BrojFlatovaNull() {
                this[this.tableGM_Nalozi.CNA_BrojFlatovaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_PaletaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_PaletaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_PaletaNull() {
                this[this.tableGM_Nalozi.CNA_PaletaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IzraditiFakturuNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IzraditiFakturuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IzraditiFakturuNull() {
                this[this.tableGM_Nalozi.CNA_IzraditiFakturuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_PovratNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_PovratColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_PovratNull() {
                this[this.tableGM_Nalozi.CNA_PovratColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_PovratIzNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_PovratIzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_PovratIzNull() {
                this[this.tableGM_Nalozi.CNA_PovratIzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaDDDNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaDDDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaDDDNull() {
                this[this.tableGM_Nalozi.CNA_UslugaDDDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaVDDNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaVDDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaVDDNull() {
                this[this.tableGM_Nalozi.CNA_UslugaVDDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaFCNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaFCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaFCNull() {
                this[this.tableGM_Nalozi.CNA_UslugaFCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaSubotaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaSubotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaSubotaNull() {
                this[this.tableGM_Nalozi.CNA_UslugaSubotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaPovratnicaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaPovratnicaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaPovratnicaNull() {
                this[this.tableGM_Nalozi.CNA_UslugaPovratnicaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaOtkupninaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaOtkupninaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaOtkupninaNull() {
                this[this.tableGM_Nalozi.CNA_UslugaOtkupninaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaCargoNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaCargoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaCargoNull() {
                this[this.tableGM_Nalozi.CNA_UslugaCargoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_UslugaCarinaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_UslugaCarinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_UslugaCarinaNull() {
                this[this.tableGM_Nalozi.CNA_UslugaCarinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_KupcevBrojRacunaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_KupcevBrojRacunaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_KupcevBrojRacunaNull() {
                this[this.tableGM_Nalozi.CNA_KupcevBrojRacunaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IznosKupcevogRacunaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IznosKupcevogRacunaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IznosKupcevogRacunaNull() {
                this[this.tableGM_Nalozi.CNA_IznosKupcevogRacunaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_IdStatusaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_IdStatusaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_IdStatusaNull() {
                this[this.tableGM_Nalozi.CNA_IdStatusaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerNarudzbeNull() {
                return this.IsNull(this.tableGM_Nalozi.DispecerNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerNarudzbeNull() {
                this[this.tableGM_Nalozi.DispecerNarudzbeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.DispecerPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerPrikupaNull() {
                this[this.tableGM_Nalozi.DispecerPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerIsporukeNull() {
                return this.IsNull(this.tableGM_Nalozi.DispecerIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerIsporukeNull() {
                this[this.tableGM_Nalozi.DispecerIsporukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurirPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.KurirPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurirPrikupaNull() {
                this[this.tableGM_Nalozi.KurirPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurirIsporukeNull() {
                return this.IsNull(this.tableGM_Nalozi.KurirIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurirIsporukeNull() {
                this[this.tableGM_Nalozi.KurirIsporukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableGM_Nalozi.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableGM_Nalozi.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrojPosiljkeOriginalaNull() {
                return this.IsNull(this.tableGM_Nalozi.BrojPosiljkeOriginalaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrojPosiljkeOriginalaNull() {
                this[this.tableGM_Nalozi.BrojPosiljkeOriginalaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdLogiraniDjelatnikNull() {
                return this.IsNull(this.tableGM_Nalozi.IdLogiraniDjelatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdLogiraniDjelatnikNull() {
                this[this.tableGM_Nalozi.IdLogiraniDjelatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_CECODENaruciteljaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_CECODENaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_CECODENaruciteljaNull() {
                this[this.tableGM_Nalozi.CNA_CECODENaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNA_CECODEPrikupaNull() {
                return this.IsNull(this.tableGM_Nalozi.CNA_CECODEPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNA_CECODEPrikupaNull() {
                this[this.tableGM_Nalozi.CNA_CECODEPrikupaColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
