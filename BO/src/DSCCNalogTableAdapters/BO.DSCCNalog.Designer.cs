namespace BO.DSCCNalogTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class OP_CCNalogTableAdapter : global::System.ComponentModel.Component
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    global::System.Nullable<int> CCN_BrojNaloga, 
                    global::System.Nullable<int> CCN_IdPoslovnicaNarucitelja, 
                    global::System.Nullable<int> CCN_IdPoslovnicaPrikupa, 
                    global::System.Nullable<int> CCN_IdPoslovnicaPrimatelja, 
                    global::System.Nullable<int> CCN_IdPoslovnicaPlatitelja, 
                    global::System.Nullable<int> CCN_IdDispeceraNarudzbe, 
                    global::System.Nullable<int> CCN_IdKuriraPrikupa, 
                    global::System.Nullable<int> CCN_IdKuriraIsporuke, 
                    global::System.Nullable<global::System.DateTime> CCN_VrijemeNarudzbe, 
                    global::System.Nullable<global::System.DateTime> CCN_VrijemeIsporuke, 
                    global::System.Nullable<global::System.DateTime> CCN_VrijemeZakljucenja, 
                    global::System.Nullable<global::System.DateTime> CCN_VrijemeStorniranja, 
                    global::System.Nullable<global::System.DateTime> CCN_RokPrikupa, 
                    string CCN_Napomena, 
                    global::System.Nullable<int> CCN_IdTipaUsluge, 
                    global::System.Nullable<decimal> CCN_StopaPoreza, 
                    global::System.Nullable<decimal> CCN_Rabat, 
                    global::System.Nullable<decimal> CCN_Otkupnina, 
                    global::System.Nullable<decimal> CCN_Vrijednost, 
                    global::System.Nullable<int> CCN_IdNacinaPlacanja, 
                    global::System.Nullable<decimal> CCN_ProcijenjenaVrijednostBezPDV, 
                    global::System.Nullable<decimal> CCN_ProcijenjenaVrijednost, 
                    global::System.Nullable<decimal> CCN_UkupnaCijena, 
                    global::System.Nullable<decimal> CCN_UkupnaTezina, 
                    global::System.Nullable<int> CCN_BrojPaketa, 
                    global::System.Nullable<bool> CCN_IzraditiFakturu, 
                    global::System.Nullable<bool> CCN_Povrat, 
                    global::System.Nullable<int> CCN_PovratIz, 
                    global::System.Nullable<bool> CCN_SPovratnicom, 
                    global::System.Nullable<bool> CCN_SOtkupninom, 
                    global::System.Nullable<bool> CCN_SOtkupninomNaZiro, 
                    global::System.Nullable<bool> CCN_OdabranNacinPlacanja, 
                    string CCN_KupcevBrojRacuna, 
                    global::System.Nullable<decimal> CCN_IznosKupcevogRacuna, 
                    string CCN_IdStatusa, 
                    string CCN_CECODENarucitelja, 
                    string CCN_CECODEPrikupa, 
                    string CCN_CECODEPrimatelja, 
                    string CCN_CECODEPlatitelja, 
                    string CCN_KontaktOsobaNarucitelja, 
                    string CCN_KontaktOsobaPrikupa, 
                    string CCN_KontaktOsobaPrimatelja, 
                    string CCN_TelefonNarucitelja, 
                    string CCN_TelefonPrikupa, 
                    string CCN_TelefonPrimatelja, 
                    global::System.Nullable<int> CCN_IdUlBrNarucitelja, 
                    global::System.Nullable<int> CCN_IdUlBrPrikupa, 
                    global::System.Nullable<int> CCN_IdUlBrPrimatelja, 
                    global::System.Nullable<int> CCN_IdUlBrPlatitelja) {
            if ((CCN_BrojNaloga.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(CCN_BrojNaloga.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaNarucitelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(CCN_IdPoslovnicaNarucitelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaPrikupa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(CCN_IdPoslovnicaPrikupa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaPrimatelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(CCN_IdPoslovnicaPrimatelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaPlatitelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(CCN_IdPoslovnicaPlatitelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdDispeceraNarudzbe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(CCN_IdDispeceraNarudzbe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdKuriraPrikupa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(CCN_IdKuriraPrikupa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdKuriraIsporuke.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(CCN_IdKuriraIsporuke.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeNarudzbe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((System.DateTime)(CCN_VrijemeNarudzbe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeIsporuke.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((System.DateTime)(CCN_VrijemeIsporuke.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeZakljucenja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((System.DateTime)(CCN_VrijemeZakljucenja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeStorniranja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((System.DateTime)(CCN_VrijemeStorniranja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((CCN_RokPrikupa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((System.DateTime)(CCN_RokPrikupa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((CCN_Napomena == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(CCN_Napomena));
            }
            if ((CCN_IdTipaUsluge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(CCN_IdTipaUsluge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((CCN_StopaPoreza.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(CCN_StopaPoreza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((CCN_Rabat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(CCN_Rabat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((CCN_Otkupnina.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(CCN_Otkupnina.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((CCN_Vrijednost.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(CCN_Vrijednost.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdNacinaPlacanja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(CCN_IdNacinaPlacanja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((CCN_ProcijenjenaVrijednostBezPDV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(CCN_ProcijenjenaVrijednostBezPDV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((CCN_ProcijenjenaVrijednost.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(CCN_ProcijenjenaVrijednost.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((CCN_UkupnaCijena.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(CCN_UkupnaCijena.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((CCN_UkupnaTezina.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(CCN_UkupnaTezina.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((CCN_BrojPaketa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(CCN_BrojPaketa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((CCN_IzraditiFakturu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(CCN_IzraditiFakturu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((CCN_Povrat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(CCN_Povrat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((CCN_PovratIz.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(CCN_PovratIz.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((CCN_SPovratnicom.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((bool)(CCN_SPovratnicom.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((CCN_SOtkupninom.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(CCN_SOtkupninom.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((CCN_SOtkupninomNaZiro.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(CCN_SOtkupninomNaZiro.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((CCN_OdabranNacinPlacanja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(CCN_OdabranNacinPlacanja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((CCN_KupcevBrojRacuna == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(CCN_KupcevBrojRacuna));
            }
            if ((CCN_IznosKupcevogRacuna.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(CCN_IznosKupcevogRacuna.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdStatusa == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(CCN_IdStatusa));
            }
            if ((CCN_CECODENarucitelja == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(CCN_CECODENarucitelja));
            }
            if ((CCN_CECODEPrikupa == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(CCN_CECODEPrikupa));
            }
            if ((CCN_CECODEPrimatelja == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(CCN_CECODEPrimatelja));
            }
            if ((CCN_CECODEPlatitelja == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(CCN_CECODEPlatitelja));
            }
            if ((CCN_KontaktOsobaNarucitelja == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(CCN_KontaktOsobaNarucitelja));
            }
            if ((CCN_KontaktOsobaPrikupa == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(CCN_KontaktOsobaPrikupa));
            }
            if ((CCN_KontaktOsobaPrimatelja == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(CCN_KontaktOsobaPrimatelja));
            }
            if ((CCN_TelefonNarucitelja == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CCN_TelefonNarucitelja));
            }
            if ((CCN_TelefonPrikupa == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CCN_TelefonPrikupa));
            }
            if ((CCN_TelefonPrimatelja == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(CCN_TelefonPrimatelja));
            }
            if ((CCN_IdUlBrNarucitelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(CCN_IdUlBrNarucitelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPrikupa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(CCN_IdUlBrPrikupa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPrimatelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(CCN_IdUlBrPrimatelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPlatitelja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(CCN_IdUlBrPlatitelja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
