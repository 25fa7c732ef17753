/*
 * Writes one record back to the database through the adapter's prepared UpdateCommand, with every
 * column value passed as a separate argument. Update fills the command's parameters strictly by
 * position. The new column values come first, then the Original_ values, some of which travel as a
 * 0/1 null flag followed by the value, and CCN_Id comes last. It then opens the command's
 * connection only if it is not already open, runs the statement once, and closes the connection
 * again only if it had found it closed. The Adapter and its UpdateCommand, with 118 parameters in
 * exactly this order, must already exist; the method only sets their values.
 */
namespace BO.DSCCNalogTableAdapters {
    public partial class OP_CCNalogTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Loads one record's new and original column values into UpdateCommand, executes it, and
        /// returns the count ExecuteNonQuery reports. The attributes keep the debugger from
        /// stepping in, tie the method to the TableAdapter help keyword, and mark it as the default
        /// Update method that data-source designers offer for this component. Every argument is
        /// nullable or a string, so any column can be sent as a database NULL. No argument is
        /// validated here, so range or type problems only surface when the statement executes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> CCN_BrojNaloga, global::System.Nullable<int> CCN_IdPoslovnicaNarucitelja, global::System.Nullable<int> CCN_IdPoslovnicaPrikupa, global::System.Nullable<int> CCN_IdPoslovnicaPrimatelja, global::System.Nullable<int> CCN_IdPoslovnicaPlatitelja, global::System.Nullable<int> CCN_IdDispeceraNarudzbe, global::System.Nullable<int> CCN_IdKuriraPrikupa, global::System.Nullable<int> CCN_IdKuriraIsporuke, global::System.Nullable<global::System.DateTime> CCN_VrijemeNarudzbe, global::System.Nullable<global::System.DateTime> CCN_VrijemeIsporuke, global::System.Nullable<global::System.DateTime> CCN_VrijemeZakljucenja, global::System.Nullable<global::System.DateTime> CCN_VrijemeStorniranja, global::System.Nullable<global::System.DateTime> CCN_RokPrikupa, string CCN_Napomena, global::System.Nullable<int> CCN_IdTipaUsluge, global::System.Nullable<decimal> CCN_StopaPoreza, global::System.Nullable<decimal> CCN_Rabat, global::System.Nullable<decimal> CCN_Otkupnina, global::System.Nullable<decimal> CCN_Vrijednost, global::System.Nullable<int> CCN_IdNacinaPlacanja, global::System.Nullable<decimal> CCN_ProcijenjenaVrijednostBezPDV, global::System.Nullable<decimal> CCN_ProcijenjenaVrijednost, global::System.Nullable<decimal> CCN_UkupnaCijena, global::System.Nullable<decimal> CCN_UkupnaTezina, global::System.Nullable<int> CCN_BrojPaketa, global::System.Nullable<bool> CCN_IzraditiFakturu, global::System.Nullable<bool> CCN_Povrat, global::System.Nullable<int> CCN_PovratIz, global::System.Nullable<bool> CCN_SPovratnicom, global::System.Nullable<bool> CCN_SOtkupninom, global::System.Nullable<bool> CCN_SOtkupninomNaZiro, global::System.Nullable<bool> CCN_OdabranNacinPlacanja, string CCN_KupcevBrojRacuna, global::System.Nullable<decimal> CCN_IznosKupcevogRacuna, string CCN_IdStatusa, string CCN_CECODENarucitelja, string CCN_CECODEPrikupa, string CCN_CECODEPrimatelja, string CCN_CECODEPlatitelja, string CCN_KontaktOsobaNarucitelja, string CCN_KontaktOsobaPrikupa, string CCN_KontaktOsobaPrimatelja, string CCN_TelefonNarucitelja, string CCN_TelefonPrikupa, string CCN_TelefonPrimatelja, global::System.Nullable<int> CCN_IdUlBrNarucitelja, global::System.Nullable<int> CCN_IdUlBrPrikupa, global::System.Nullable<int> CCN_IdUlBrPrimatelja, global::System.Nullable<int> CCN_IdUlBrPlatitelja, global::System.Nullable<int> Original_CCN_Id, global::System.Nullable<int> Original_CCN_BrojNaloga, global::System.Nullable<int> Original_CCN_IdPoslovnicaNarucitelja, global::System.Nullable<int> Original_CCN_IdPoslovnicaPrikupa, global::System.Nullable<int> Original_CCN_IdPoslovnicaPrimatelja, global::System.Nullable<int> Original_CCN_IdPoslovnicaPlatitelja, global::System.Nullable<int> Original_CCN_IdDispeceraNarudzbe, global::System.Nullable<int> Original_CCN_IdKuriraPrikupa, global::System.Nullable<int> Original_CCN_IdKuriraIsporuke, global::System.Nullable<global::System.DateTime> Original_CCN_VrijemeNarudzbe, global::System.Nullable<global::System.DateTime> Original_CCN_VrijemeIsporuke, global::System.Nullable<global::System.DateTime> Original_CCN_VrijemeZakljucenja, global::System.Nullable<global::System.DateTime> Original_CCN_VrijemeStorniranja, global::System.Nullable<global::System.DateTime> Original_CCN_RokPrikupa, string Original_CCN_Napomena, global::System.Nullable<int> Original_CCN_IdTipaUsluge, global::System.Nullable<decimal> Original_CCN_StopaPoreza, global::System.Nullable<decimal> Original_CCN_Rabat, global::System.Nullable<decimal> Original_CCN_Otkupnina, global::System.Nullable<decimal> Original_CCN_Vrijednost, global::System.Nullable<int> Original_CCN_IdNacinaPlacanja, global::System.Nullable<decimal> Original_CCN_ProcijenjenaVrijednostBezPDV, global::System.Nullable<decimal> Original_CCN_ProcijenjenaVrijednost, global::System.Nullable<decimal> Original_CCN_UkupnaCijena, global::System.Nullable<decimal> Original_CCN_UkupnaTezina, global::System.Nullable<int> Original_CCN_BrojPaketa, global::System.Nullable<bool> Original_CCN_IzraditiFakturu, global::System.Nullable<bool> Original_CCN_Povrat, global::System.Nullable<int> Original_CCN_PovratIz, global::System.Nullable<bool> Original_CCN_SPovratnicom, global::System.Nullable<bool> Original_CCN_SOtkupninom, global::System.Nullable<bool> Original_CCN_SOtkupninomNaZiro, global::System.Nullable<bool> Original_CCN_OdabranNacinPlacanja, string Original_CCN_KupcevBrojRacuna, global::System.Nullable<decimal> Original_CCN_IznosKupcevogRacuna, string Original_CCN_IdStatusa, string Original_CCN_CECODENarucitelja, string Original_CCN_CECODEPrikupa, string Original_CCN_CECODEPrimatelja, string Original_CCN_CECODEPlatitelja, string Original_CCN_KontaktOsobaNarucitelja, string Original_CCN_KontaktOsobaPrikupa, string Original_CCN_KontaktOsobaPrimatelja, string Original_CCN_TelefonNarucitelja, string Original_CCN_TelefonPrikupa, string Original_CCN_TelefonPrimatelja, global::System.Nullable<int> Original_CCN_IdUlBrNarucitelja, global::System.Nullable<int> Original_CCN_IdUlBrPrikupa, global::System.Nullable<int> Original_CCN_IdUlBrPrimatelja, global::System.Nullable<int> Original_CCN_IdUlBrPlatitelja, global::System.Nullable<int> CCN_Id) {
            // New values bind by index, not by name: CCN_BrojNaloga goes to slot 0,
            // CCN_IdPoslovnicaNarucitelja to 1, and so on in argument order through
            // CCN_IdUlBrPlatitelja at 48. Changing the argument order or the command's parameter
            // collection without the other would put values into the wrong columns without any
            // error.
            if ((CCN_BrojNaloga.HasValue == true)) {
                // The cast leaves the number unchanged; the int is boxed into the parameter's
                // object Value, so 42 is sent as 42.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(CCN_BrojNaloga.Value));
            }
            else {
                // A missing value is written as DBNull.Value, which ADO.NET sends as a database
                // NULL; a plain C# null in Value is not treated the same way by providers.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaNarucitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(CCN_IdPoslovnicaNarucitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Same present-or-DBNull rule, at slot 2; every slot from 0 to 48 is assigned on every
            // call, so no value from an earlier call can linger in the new-value block.
            if ((CCN_IdPoslovnicaPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(CCN_IdPoslovnicaPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaPrimatelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(CCN_IdPoslovnicaPrimatelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdPoslovnicaPlatitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(CCN_IdPoslovnicaPlatitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdDispeceraNarudzbe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(CCN_IdDispeceraNarudzbe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdKuriraPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(CCN_IdKuriraPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdKuriraIsporuke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(CCN_IdKuriraIsporuke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Dates follow the same pattern. The DateTime is passed unchanged, with no time-zone
            // conversion or truncation here, so the column type decides what precision is kept.
            if ((CCN_VrijemeNarudzbe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((System.DateTime)(CCN_VrijemeNarudzbe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeIsporuke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((System.DateTime)(CCN_VrijemeIsporuke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeZakljucenja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((System.DateTime)(CCN_VrijemeZakljucenja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((CCN_VrijemeStorniranja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((System.DateTime)(CCN_VrijemeStorniranja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((CCN_RokPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((System.DateTime)(CCN_RokPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Strings have no HasValue, so the test is a null-reference check with the branches in
            // the opposite order. Only a null reference becomes DBNull; any other string, whatever
            // its length, is sent as given.
            if ((CCN_Napomena == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(CCN_Napomena));
            }
            if ((CCN_IdTipaUsluge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(CCN_IdTipaUsluge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Decimal amounts go through without rounding, so 12.345 is passed as 12.345 and any
            // scaling is left to the database column.
            if ((CCN_StopaPoreza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(CCN_StopaPoreza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((CCN_Rabat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(CCN_Rabat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((CCN_Otkupnina.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(CCN_Otkupnina.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((CCN_Vrijednost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(CCN_Vrijednost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdNacinaPlacanja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(CCN_IdNacinaPlacanja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((CCN_ProcijenjenaVrijednostBezPDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(CCN_ProcijenjenaVrijednostBezPDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((CCN_ProcijenjenaVrijednost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(CCN_ProcijenjenaVrijednost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((CCN_UkupnaCijena.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(CCN_UkupnaCijena.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((CCN_UkupnaTezina.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(CCN_UkupnaTezina.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The package count is bound as an int with no bounds check, so 0 or a negative number
            // is sent exactly as given.
            if ((CCN_BrojPaketa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(CCN_BrojPaketa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // Booleans bind as bool, and a null becomes DBNull rather than false, so an unset
            // value stays distinct from an explicit false.
            if ((CCN_IzraditiFakturu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((bool)(CCN_IzraditiFakturu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((CCN_Povrat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((bool)(CCN_Povrat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // CCN_PovratIz is an int, unlike the bool arguments at slots 26 and 28, so it follows
            // the integer pattern.
            if ((CCN_PovratIz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(CCN_PovratIz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((CCN_SPovratnicom.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((bool)(CCN_SPovratnicom.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((CCN_SOtkupninom.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(CCN_SOtkupninom.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((CCN_SOtkupninomNaZiro.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((bool)(CCN_SOtkupninomNaZiro.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((CCN_OdabranNacinPlacanja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(CCN_OdabranNacinPlacanja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // Same null-only rule as the other strings; length and content are not checked, so an
            // over-long value is only dealt with when the statement executes.
            if ((CCN_KupcevBrojRacuna == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(CCN_KupcevBrojRacuna));
            }
            if ((CCN_IznosKupcevogRacuna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(CCN_IznosKupcevogRacuna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // CCN_IdStatusa is a string despite its Id prefix, so it follows the null-reference
            // rule rather than HasValue.
            if ((CCN_IdStatusa == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(CCN_IdStatusa));
            }
            if ((CCN_CECODENarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(CCN_CECODENarucitelja));
            }
            if ((CCN_CECODEPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(CCN_CECODEPrikupa));
            }
            if ((CCN_CECODEPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(CCN_CECODEPrimatelja));
            }
            if ((CCN_CECODEPlatitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(CCN_CECODEPlatitelja));
            }
            if ((CCN_KontaktOsobaNarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(CCN_KontaktOsobaNarucitelja));
            }
            if ((CCN_KontaktOsobaPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(CCN_KontaktOsobaPrikupa));
            }
            if ((CCN_KontaktOsobaPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(CCN_KontaktOsobaPrimatelja));
            }
            if ((CCN_TelefonNarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(CCN_TelefonNarucitelja));
            }
            if ((CCN_TelefonPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(CCN_TelefonPrikupa));
            }
            if ((CCN_TelefonPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(CCN_TelefonPrimatelja));
            }
            // Slots 45 to 48 close the block of 49 new values; everything from slot 49 on carries
            // the Original_ arguments and then CCN_Id.
            if ((CCN_IdUlBrNarucitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((int)(CCN_IdUlBrNarucitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(CCN_IdUlBrPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPrimatelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(CCN_IdUlBrPrimatelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((CCN_IdUlBrPlatitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(CCN_IdUlBrPlatitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // Original_CCN_Id takes slot 49 directly after the new values, as a single slot with
            // no null flag.
            if ((Original_CCN_Id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(Original_CCN_Id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // Original_CCN_BrojNaloga at slot 50 is the last single-slot original before the first
            // flagged pair.
            if ((Original_CCN_BrojNaloga.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(Original_CCN_BrojNaloga.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // From here on, 18 of the originals take two consecutive slots, a flag first and then
            // the value. Original_CCN_IdPoslovnicaNarucitelja uses slots 51 and 52, so each flag
            // pushes every later index one further than the argument count alone would give.
            // Adding or removing a flag means renumbering every slot after it.
            if ((Original_CCN_IdPoslovnicaNarucitelja.HasValue == true)) {
                // Flag 0 means the original is present and the next slot holds it; the literal is
                // boxed as an int, so the flag parameter receives the number 0 or 1.
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_CCN_IdPoslovnicaNarucitelja.Value));
            }
            else {
                // A null original sets its flag to 1 and its value slot to DBNull, so the command
                // gets both an explicit null indicator and a NULL value. For example, a null
                // Original_CCN_IdPoslovnicaNarucitelja gives slot 51 = 1 and slot 52 = DBNull.
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdPoslovnicaPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(Original_CCN_IdPoslovnicaPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Same flag-then-value layout at slots 55 and 56; a present value of 7 gives 55 = 0
            // and 56 = 7.
            if ((Original_CCN_IdPoslovnicaPrimatelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(Original_CCN_IdPoslovnicaPrimatelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdPoslovnicaPlatitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Original_CCN_IdPoslovnicaPlatitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdDispeceraNarudzbe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_CCN_IdDispeceraNarudzbe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdKuriraPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_CCN_IdKuriraPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // The courier originals keep the paired layout, so Original_CCN_IdKuriraIsporuke lands
            // on slots 63 and 64 and the next argument starts at 65.
            if ((Original_CCN_IdKuriraIsporuke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_CCN_IdKuriraIsporuke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // Original_CCN_VrijemeNarudzbe has only slot 65 and no flag, so a null original
            // reaches the command only as DBNull, unlike its neighbours at 66 and 67.
            if ((Original_CCN_VrijemeNarudzbe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((System.DateTime)(Original_CCN_VrijemeNarudzbe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // Flagged again, with the flag at 66 and the value at 67.
            if ((Original_CCN_VrijemeIsporuke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((System.DateTime)(Original_CCN_VrijemeIsporuke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // A single slot, 68, with no flag, sitting between the flagged pairs at 66–67 and
            // 69–70. Which originals carry a flag must match the command's parameter list one for
            // one.
            if ((Original_CCN_VrijemeZakljucenja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((System.DateTime)(Original_CCN_VrijemeZakljucenja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // The flag is at 69 and the value at 70; a present Original_CCN_VrijemeStorniranja
            // gives 69 = 0 and puts that DateTime in 70.
            if ((Original_CCN_VrijemeStorniranja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((System.DateTime)(Original_CCN_VrijemeStorniranja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // Original_CCN_RokPrikupa is a flagged pair at slots 71 and 72, following the same
            // present-gives-0 rule.
            if ((Original_CCN_RokPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((System.DateTime)(Original_CCN_RokPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // For string originals the null branch comes first and sets the flag to 1, and the
            // non-null branch sets 0. This matches the nullable cases, where a present value also
            // gives 0.
            if ((Original_CCN_Napomena == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                // A non-null original note is passed as given, with flag 0 at slot 73 and the text
                // at 74.
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_CCN_Napomena));
            }
            // Original_CCN_IdTipaUsluge through Original_CCN_Otkupnina take one slot each, 75 to
            // 78, with null sent as DBNull.
            if ((Original_CCN_IdTipaUsluge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(Original_CCN_IdTipaUsluge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_StopaPoreza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((decimal)(Original_CCN_StopaPoreza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_Rabat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((decimal)(Original_CCN_Rabat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_Otkupnina.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(Original_CCN_Otkupnina.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // Original_CCN_Vrijednost is one of two decimal originals with a flag, using 79 for
            // the flag and 80 for the amount; the other is Original_CCN_IznosKupcevogRacuna at 97
            // and 98.
            if ((Original_CCN_Vrijednost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(Original_CCN_Vrijednost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // Slots 81 through 88 hold single-slot originals, from the payment-method id through
            // Original_CCN_Povrat.
            if ((Original_CCN_IdNacinaPlacanja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((int)(Original_CCN_IdNacinaPlacanja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            // The decimal originals at 82 to 85 have no flag, so a null one is distinguishable
            // only by the DBNull value itself.
            if ((Original_CCN_ProcijenjenaVrijednostBezPDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_CCN_ProcijenjenaVrijednostBezPDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_ProcijenjenaVrijednost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((decimal)(Original_CCN_ProcijenjenaVrijednost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_UkupnaCijena.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(Original_CCN_UkupnaCijena.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_UkupnaTezina.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((decimal)(Original_CCN_UkupnaTezina.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_BrojPaketa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((int)(Original_CCN_BrojPaketa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IzraditiFakturu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((bool)(Original_CCN_IzraditiFakturu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_Povrat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((bool)(Original_CCN_Povrat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // Original_CCN_PovratIz is flagged, with the flag at 89 and the value at 90, while the
            // boolean originals around it take one slot each.
            if ((Original_CCN_PovratIz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_CCN_PovratIz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // The boolean originals from 91 to 94 take one slot each; a null is sent as DBNull,
            // not as false.
            if ((Original_CCN_SPovratnicom.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((bool)(Original_CCN_SPovratnicom.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_SOtkupninom.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((bool)(Original_CCN_SOtkupninom.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_SOtkupninomNaZiro.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((bool)(Original_CCN_SOtkupninomNaZiro.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_OdabranNacinPlacanja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((bool)(Original_CCN_OdabranNacinPlacanja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // The account-number original pairs flag 95 with value 96: null gives 1 and DBNull,
            // and any string gives 0 and the text.
            if ((Original_CCN_KupcevBrojRacuna == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_CCN_KupcevBrojRacuna));
            }
            // Flag at 97, value at 98; a present amount of 150.00 gives 97 = 0 and 98 = 150.00.
            if ((Original_CCN_IznosKupcevogRacuna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((decimal)(Original_CCN_IznosKupcevogRacuna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // The status, the four CECODE originals and the three contact originals take one slot
            // each, 99 through 106, with null sent as DBNull.
            if ((Original_CCN_IdStatusa == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_CCN_IdStatusa));
            }
            if ((Original_CCN_CECODENarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_CCN_CECODENarucitelja));
            }
            if ((Original_CCN_CECODEPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_CCN_CECODEPrikupa));
            }
            if ((Original_CCN_CECODEPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_CCN_CECODEPrimatelja));
            }
            if ((Original_CCN_CECODEPlatitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_CCN_CECODEPlatitelja));
            }
            if ((Original_CCN_KontaktOsobaNarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_CCN_KontaktOsobaNarucitelja));
            }
            if ((Original_CCN_KontaktOsobaPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Original_CCN_KontaktOsobaPrikupa));
            }
            if ((Original_CCN_KontaktOsobaPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_CCN_KontaktOsobaPrimatelja));
            }
            // The three telephone originals are flagged pairs at 107–108, 109–110 and 111–112,
            // each following the string rule where null gives flag 1.
            if ((Original_CCN_TelefonNarucitelja == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_CCN_TelefonNarucitelja));
            }
            if ((Original_CCN_TelefonPrikupa == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_CCN_TelefonPrikupa));
            }
            if ((Original_CCN_TelefonPrimatelja == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_CCN_TelefonPrimatelja));
            }
            // The four IdUlBr originals close the original block at slots 113 through 116, one
            // slot each.
            if ((Original_CCN_IdUlBrNarucitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((int)(Original_CCN_IdUlBrNarucitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdUlBrPrikupa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((int)(Original_CCN_IdUlBrPrikupa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdUlBrPrimatelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((int)(Original_CCN_IdUlBrPrimatelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_CCN_IdUlBrPlatitelja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((int)(Original_CCN_IdUlBrPlatitelja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            // CCN_Id is the final argument and binds to the final slot, 117, separate from
            // Original_CCN_Id at 49; both are taken as given, and nothing here checks that they
            // agree.
            if ((CCN_Id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((int)(CCN_Id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // The state is captured before anything changes, so the finally block can tell whether
            // this call was the one that opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND rather
            // than equality; any state with that bit set is reused as it is.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves before the try begins, so the finally block
                // does not run and no execute is attempted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // Declared outside the try so it can be returned after the finally; it is always
            // assigned on the normal path, because a failing ExecuteNonQuery leaves by exception
            // instead.
            int returnValue;
            try {
                // Runs the statement once with all 118 slots set above. No transaction is created
                // here, so any transaction in effect is whatever the command already carries.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again, whether the
                // execute succeeded or threw; a connection the caller had already opened stays
                // open under the caller's control.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Returns the count unchanged; a zero is returned rather than thrown, so callers must
            // check the value themselves.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
