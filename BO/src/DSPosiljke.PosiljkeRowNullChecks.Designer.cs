#pragma warning disable 1591

namespace BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPosiljke : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GM_PosiljkeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_BrojPaketaNull() {
                this[this.tableGM_Posiljke.CPO_BrojPaketaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IzraditiFakturuNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IzraditiFakturuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IzraditiFakturuNull() {
                this[this.tableGM_Posiljke.CPO_IzraditiFakturuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PredracunNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PredracunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PredracunNull() {
                this[this.tableGM_Posiljke.CPO_PredracunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VracenaPosiljkaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VracenaPosiljkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VracenaPosiljkaNull() {
                this[this.tableGM_Posiljke.CPO_VracenaPosiljkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PovratNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PovratColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PovratNull() {
                this[this.tableGM_Posiljke.CPO_PovratColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PovratIzNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PovratIzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PovratIzNull() {
                this[this.tableGM_Posiljke.CPO_PovratIzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaDDDNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaDDDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaDDDNull() {
                this[this.tableGM_Posiljke.CPO_UslugaDDDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaVDDNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaVDDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaVDDNull() {
                this[this.tableGM_Posiljke.CPO_UslugaVDDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaFCNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaFCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaFCNull() {
                this[this.tableGM_Posiljke.CPO_UslugaFCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaSubotaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaSubotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaSubotaNull() {
                this[this.tableGM_Posiljke.CPO_UslugaSubotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaPovratnicaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaPovratnicaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaPovratnicaNull() {
                this[this.tableGM_Posiljke.CPO_UslugaPovratnicaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaOtkupninaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaOtkupninaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaOtkupninaNull() {
                this[this.tableGM_Posiljke.CPO_UslugaOtkupninaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaCargoNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaCargoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaCargoNull() {
                this[this.tableGM_Posiljke.CPO_UslugaCargoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_UslugaCarinaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_UslugaCarinaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_UslugaCarinaNull() {
                this[this.tableGM_Posiljke.CPO_UslugaCarinaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_KupcevBrojRacunaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_KupcevBrojRacunaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_KupcevBrojRacunaNull() {
                this[this.tableGM_Posiljke.CPO_KupcevBrojRacunaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IznosKupcevogRacunaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IznosKupcevogRacunaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IznosKupcevogRacunaNull() {
                this[this.tableGM_Posiljke.CPO_IznosKupcevogRacunaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdStatusaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdStatusaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdStatusaNull() {
                this[this.tableGM_Posiljke.CPO_IdStatusaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerNarudzbeNull() {
                return this.IsNull(this.tableGM_Posiljke.DispecerNarudzbeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerNarudzbeNull() {
                this[this.tableGM_Posiljke.DispecerNarudzbeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.DispecerPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerPrikupaNull() {
                this[this.tableGM_Posiljke.DispecerPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDispecerIsporukeNull() {
                return this.IsNull(this.tableGM_Posiljke.DispecerIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDispecerIsporukeNull() {
                this[this.tableGM_Posiljke.DispecerIsporukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurirPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.KurirPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurirPrikupaNull() {
                this[this.tableGM_Posiljke.KurirPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurirIsporukeNull() {
                return this.IsNull(this.tableGM_Posiljke.KurirIsporukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurirIsporukeNull() {
                this[this.tableGM_Posiljke.KurirIsporukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableGM_Posiljke.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableGM_Posiljke.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrojPosiljkeOriginalaNull() {
                return this.IsNull(this.tableGM_Posiljke.BrojPosiljkeOriginalaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrojPosiljkeOriginalaNull() {
                this[this.tableGM_Posiljke.BrojPosiljkeOriginalaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdLogiraniDjelatnikNull() {
                return this.IsNull(this.tableGM_Posiljke.IdLogiraniDjelatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdLogiraniDjelatnikNull() {
                this[this.tableGM_Posiljke.IdLogiraniDjelatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CECODENaruciteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CECODENaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CECODENaruciteljaNull() {
                this[this.tableGM_Posiljke.CPO_CECODENaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CECODEPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CECODEPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CECODEPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_CECODEPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CECODEPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CECODEPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CECODEPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_CECODEPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CECODEPlatiteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CECODEPlatiteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CECODEPlatiteljaNull() {
                this[this.tableGM_Posiljke.CPO_CECODEPlatiteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_KontaktOsobaNaruciteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_KontaktOsobaNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_KontaktOsobaNaruciteljaNull() {
                this[this.tableGM_Posiljke.CPO_KontaktOsobaNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_KontaktOsobaPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_KontaktOsobaPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_KontaktOsobaPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_KontaktOsobaPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_KontaktOsobaPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_KontaktOsobaPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_KontaktOsobaPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_KontaktOsobaPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_TelefonNaruciteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_TelefonNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_TelefonNaruciteljaNull() {
                this[this.tableGM_Posiljke.CPO_TelefonNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_TelefonPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_TelefonPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_TelefonPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_TelefonPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_FirmaPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_FirmaPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_FirmaPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_FirmaPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_TelefonPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_TelefonPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_TelefonPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_TelefonPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdUlBrNaruciteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdUlBrNaruciteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdUlBrNaruciteljaNull() {
                this[this.tableGM_Posiljke.CPO_IdUlBrNaruciteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdUlBrPrikupaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdUlBrPrikupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdUlBrPrikupaNull() {
                this[this.tableGM_Posiljke.CPO_IdUlBrPrikupaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdUlBrPrimateljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdUlBrPrimateljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdUlBrPrimateljaNull() {
                this[this.tableGM_Posiljke.CPO_IdUlBrPrimateljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdUlBrPlatiteljaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdUlBrPlatiteljaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdUlBrPlatiteljaNull() {
                this[this.tableGM_Posiljke.CPO_IdUlBrPlatiteljaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_NaruciteljAdresaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_NaruciteljAdresaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_NaruciteljAdresaNull() {
                this[this.tableGM_Posiljke.CPO_NaruciteljAdresaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PrikupAdresaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PrikupAdresaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PrikupAdresaNull() {
                this[this.tableGM_Posiljke.CPO_PrikupAdresaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PrimateljAdresaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PrimateljAdresaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PrimateljAdresaNull() {
                this[this.tableGM_Posiljke.CPO_PrimateljAdresaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PlatiteljAdresaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PlatiteljAdresaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PlatiteljAdresaNull() {
                this[this.tableGM_Posiljke.CPO_PlatiteljAdresaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_NaruciteljGradIdNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_NaruciteljGradIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_NaruciteljGradIdNull() {
                this[this.tableGM_Posiljke.CPO_NaruciteljGradIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PrikupGradIdNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PrikupGradIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PrikupGradIdNull() {
                this[this.tableGM_Posiljke.CPO_PrikupGradIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PrimateljGradIdNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PrimateljGradIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PrimateljGradIdNull() {
                this[this.tableGM_Posiljke.CPO_PrimateljGradIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PlatiteljGradIdNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PlatiteljGradIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PlatiteljGradIdNull() {
                this[this.tableGM_Posiljke.CPO_PlatiteljGradIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PoljeKupcaANull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PoljeKupcaAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PoljeKupcaANull() {
                this[this.tableGM_Posiljke.CPO_PoljeKupcaAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PoljeKupcaBNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PoljeKupcaBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PoljeKupcaBNull() {
                this[this.tableGM_Posiljke.CPO_PoljeKupcaBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_PoljeKupcaCNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_PoljeKupcaCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_PoljeKupcaCNull() {
                this[this.tableGM_Posiljke.CPO_PoljeKupcaCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_TipPosiljkeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_TipPosiljkeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_TipPosiljkeNull() {
                this[this.tableGM_Posiljke.CPO_TipPosiljkeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_KoristiNaruciteljevCjenikNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_KoristiNaruciteljevCjenikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_KoristiNaruciteljevCjenikNull() {
                this[this.tableGM_Posiljke.CPO_KoristiNaruciteljevCjenikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_BrojParagonBlokaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_BrojParagonBlokaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_BrojParagonBlokaNull() {
                this[this.tableGM_Posiljke.CPO_BrojParagonBlokaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeObradeUplateNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeObradeUplateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeObradeUplateNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeObradeUplateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaUnosaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaUnosaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaUnosaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaUnosaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaPrikupaStvarnaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaStvarnaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaPrikupaStvarnaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaPrikupaStvarnaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdPoslovnicaIsporukeStvarnaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdPoslovnicaIsporukeStvarnaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdPoslovnicaIsporukeStvarnaNull() {
                this[this.tableGM_Posiljke.CPO_IdPoslovnicaIsporukeStvarnaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdZonaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdZonaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdZonaNull() {
                this[this.tableGM_Posiljke.CPO_IdZonaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_IdCjenikZaglavljeNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_IdCjenikZaglavljeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_IdCjenikZaglavljeNull() {
                this[this.tableGM_Posiljke.CPO_IdCjenikZaglavljeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CjenikAzuriranNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CjenikAzuriranColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CjenikAzuriranNull() {
                this[this.tableGM_Posiljke.CPO_CjenikAzuriranColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_CarinskaIspostavaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_CarinskaIspostavaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_CarinskaIspostavaNull() {
                this[this.tableGM_Posiljke.CPO_CarinskaIspostavaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_SpediterNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_SpediterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_SpediterNull() {
                this[this.tableGM_Posiljke.CPO_SpediterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_BrojPaketaNajavljeniNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_BrojPaketaNajavljeniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_BrojPaketaNajavljeniNull() {
                this[this.tableGM_Posiljke.CPO_BrojPaketaNajavljeniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPO_VrijemeVaganjaNull() {
                return this.IsNull(this.tableGM_Posiljke.CPO_VrijemeVaganjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPO_VrijemeVaganjaNull() {
                this[this.tableGM_Posiljke.CPO_VrijemeVaganjaColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GM_Paketi_PosiljkeRow : global::System.Data.DataRow {
            
            private GM_Paketi_PosiljkeDataTable tableGM_Paketi_Posiljke;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GM_Paketi_PosiljkeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGM_Paketi_Posiljke = ((GM_Paketi_PosiljkeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_Id {
                get {
                    try {
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_Id\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_IdPosiljke {
                get {
                    try {
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdPosiljkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdPosiljke\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdPosiljkeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPA_IdGradRute {
                get {
                    try {
                        return ((int)(this[this.tableGM_Paketi_Posiljke.CPA_IdGradRuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_IdGradRute\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Paketi_Posiljke.CPA_IdGradRuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CPA_BarcodePaketa {
                get {
                    try {
                        return ((string)(this[this.tableGM_Paketi_Posiljke.CPA_BarcodePaketaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPA_BarcodePaketa\' in table \'GM_Paketi_Posiljke\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGM_Paketi_Posiljke.CPA_BarcodePaketaColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
