/*
 * Builds the INSERT and UPDATE commands that write OP_CCNalog rows through a SqlDataAdapter. Both
 * commands are assembled once, on first use, from the kolone name/type list. Each column becomes a
 * parameter bound to the row's current value. UPDATE also binds every original value, so its WHERE
 * clause matches the row only if none of those columns changed since it was read. Setting
 * Connection forces the commands to exist first and then points both of them at the new
 * connection.
 */
namespace BO.DSCCNalogTableAdapters {
    using System.Data;
    using System.Data.SqlClient;
    
    public partial class OP_CCNalogTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on first read of Adapter. It holds only an Insert and an Update command; no
        /// Select or Delete command is set here.
        /// </summary>
        private SqlDataAdapter _adapter;
        
        private SqlConnection _connection;
        
        // The columns of OP_CCNalog with their types, in the order Insert and Update index their parameters.
        private static readonly object[] kolone = new object[] {
                "CCN_BrojNaloga", SqlDbType.Int, "CCN_IdPoslovnicaNarucitelja", SqlDbType.Int, "CCN_IdPoslovnicaPrikupa", SqlDbType.Int,
                "CCN_IdPoslovnicaPrimatelja", SqlDbType.Int, "CCN_IdPoslovnicaPlatitelja", SqlDbType.Int, "CCN_IdDispeceraNarudzbe", SqlDbType.Int,
                "CCN_IdKuriraPrikupa", SqlDbType.Int, "CCN_IdKuriraIsporuke", SqlDbType.Int, "CCN_VrijemeNarudzbe", SqlDbType.DateTime,
                "CCN_VrijemeIsporuke", SqlDbType.DateTime, "CCN_VrijemeZakljucenja", SqlDbType.DateTime, "CCN_VrijemeStorniranja", SqlDbType.DateTime,
                "CCN_RokPrikupa", SqlDbType.DateTime, "CCN_Napomena", SqlDbType.NVarChar, "CCN_IdTipaUsluge", SqlDbType.Int,
                "CCN_StopaPoreza", SqlDbType.Decimal, "CCN_Rabat", SqlDbType.Decimal, "CCN_Otkupnina", SqlDbType.Decimal,
                "CCN_Vrijednost", SqlDbType.Decimal, "CCN_IdNacinaPlacanja", SqlDbType.Int, "CCN_ProcijenjenaVrijednostBezPDV", SqlDbType.Decimal,
                "CCN_ProcijenjenaVrijednost", SqlDbType.Decimal, "CCN_UkupnaCijena", SqlDbType.Decimal, "CCN_UkupnaTezina", SqlDbType.Decimal,
                "CCN_BrojPaketa", SqlDbType.Int, "CCN_IzraditiFakturu", SqlDbType.Bit, "CCN_Povrat", SqlDbType.Bit, "CCN_PovratIz", SqlDbType.Int,
                "CCN_SPovratnicom", SqlDbType.Bit, "CCN_SOtkupninom", SqlDbType.Bit, "CCN_SOtkupninomNaZiro", SqlDbType.Bit,
                "CCN_OdabranNacinPlacanja", SqlDbType.Bit, "CCN_KupcevBrojRacuna", SqlDbType.NVarChar, "CCN_IznosKupcevogRacuna", SqlDbType.Decimal,
                "CCN_IdStatusa", SqlDbType.NVarChar, "CCN_CECODENarucitelja", SqlDbType.NVarChar, "CCN_CECODEPrikupa", SqlDbType.NVarChar,
                "CCN_CECODEPrimatelja", SqlDbType.NVarChar, "CCN_CECODEPlatitelja", SqlDbType.NVarChar,
                "CCN_KontaktOsobaNarucitelja", SqlDbType.NVarChar, "CCN_KontaktOsobaPrikupa", SqlDbType.NVarChar,
                "CCN_KontaktOsobaPrimatelja", SqlDbType.NVarChar, "CCN_TelefonNarucitelja", SqlDbType.NVarChar,
                "CCN_TelefonPrikupa", SqlDbType.NVarChar, "CCN_TelefonPrimatelja", SqlDbType.NVarChar, "CCN_IdUlBrNarucitelja", SqlDbType.Int,
                "CCN_IdUlBrPrikupa", SqlDbType.Int, "CCN_IdUlBrPrimatelja", SqlDbType.Int, "CCN_IdUlBrPlatitelja", SqlDbType.Int };
        
        // Columns whose original value may be NULL: Update sends an @IsNull_ flag before their original value.
        private static readonly string[] koloneIsNull = new string[] {
                "CCN_IdPoslovnicaNarucitelja", "CCN_IdPoslovnicaPrikupa", "CCN_IdPoslovnicaPrimatelja", "CCN_IdPoslovnicaPlatitelja",
                "CCN_IdDispeceraNarudzbe", "CCN_IdKuriraPrikupa", "CCN_IdKuriraIsporuke", "CCN_VrijemeIsporuke", "CCN_VrijemeStorniranja",
                "CCN_RokPrikupa", "CCN_Napomena", "CCN_Vrijednost", "CCN_PovratIz", "CCN_KupcevBrojRacuna", "CCN_IznosKupcevogRacuna",
                "CCN_TelefonNarucitelja", "CCN_TelefonPrikupa", "CCN_TelefonPrimatelja" };
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataAdapter Adapter {
            get {
                // The first read builds both commands and their SQL text, and later reads reuse
                // them.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SqlConnection Connection {
            get {
                return this._connection;
            }
            set {
                this._connection = value;
                // Reading Adapter runs InitAdapter if needed, which already copies _connection.
                // These two lines cover an adapter built before the connection was assigned.
                this.Adapter.InsertCommand.Connection = value;
                this.Adapter.UpdateCommand.Connection = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static SqlParameter Parametar(string ime, SqlDbType tip, string kolona, DataRowVersion verzija, bool nullMapping) {
            // Size, precision and scale are 0, so SqlClient infers them from the value. When
            // nullMapping is true, the parameter carries 1 if the source column is null and 0
            // otherwise; the @IsNull_ flags depend on this.
            return new SqlParameter(ime, tip, 0, ParameterDirection.Input, 0, 0, kolona, verzija, nullMapping, null, "", "", "");
        }
        
        // Insert: 49 values. Update: the 49 values, @Original_CCN_Id, the 49 originals (18 with an @IsNull_ flag first), @CCN_Id.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
            this._adapter.InsertCommand = new SqlCommand();
            this._adapter.InsertCommand.Connection = this._connection;
            this._adapter.UpdateCommand = new SqlCommand();
            this._adapter.UpdateCommand.Connection = this._connection;
            SqlParameterCollection ip = this._adapter.InsertCommand.Parameters;
            SqlParameterCollection up = this._adapter.UpdateCommand.Parameters;
            string stupci = "", vrijednosti = "", set = "", uvjet = "([CCN_Id] = @Original_CCN_Id)";
            // The loop steps by 2 over the flat array: kolone[i] is the column name and
            // kolone[i+1] is its SqlDbType. Insert and Update get separate parameter objects
            // because a SqlParameter can belong to only one collection.
            for (int i = 0; (i < kolone.Length); i = (i + 2)) {
                string k = ((string)(kolone[i]));
                ip.Add(Parametar("@" + k, ((SqlDbType)(kolone[(i + 1)])), k, DataRowVersion.Current, false));
                up.Add(Parametar("@" + k, ((SqlDbType)(kolone[(i + 1)])), k, DataRowVersion.Current, false));
                // Each piece starts with ", " and Substring(2) below drops the leading separator.
                // For example, ", [CCN_BrojNaloga], [CCN_IdPoslovnicaNarucitelja]" becomes
                // "[CCN_BrojNaloga], [CCN_IdPoslovnicaNarucitelja]".
                stupci += ", [" + k + "]";
                vrijednosti += ", @" + k;
                set += ", [" + k + "] = @" + k;
            }
            // CCN_Id is not among the written columns. It only identifies the row, through its
            // original value in WHERE and its current value in the trailing SELECT.
            up.Add(Parametar("@Original_CCN_Id", SqlDbType.Int, "CCN_Id", DataRowVersion.Original, false));
            for (int i = 0; (i < kolone.Length); i = (i + 2)) {
                string k = ((string)(kolone[i]));
                // Take CCN_Napomena as an example. If its original value is NULL, the flag is 1
                // and the IS NULL branch matches. If it has an original value, the flag is 0 and
                // only the equality branch can match. Columns outside koloneIsNull get a plain
                // equality test.
                if ((global::System.Array.IndexOf(koloneIsNull, k) >= 0)) {
                    up.Add(Parametar("@IsNull_" + k, SqlDbType.Int, k, DataRowVersion.Original, true));
                    uvjet += " AND ((@IsNull_" + k + " = 1 AND [" + k + "] IS NULL) OR ([" + k + "] = @Original_" + k + "))";
                }
                else {
                    uvjet += " AND ([" + k + "] = @Original_" + k + ")";
                }
                up.Add(Parametar("@Original_" + k, ((SqlDbType)(kolone[(i + 1)])), k, DataRowVersion.Original, false));
            }
            up.Add(Parametar("@CCN_Id", SqlDbType.Int, "CCN_Id", DataRowVersion.Current, false));
            // Parameter names and SQL placeholders come from the same string k, so renaming a
            // column in kolone keeps both in step.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[OP_CCNalog] (" + stupci.Substring(2) + ") VALUES (" + vrijednosti.Substring(2) + ")";
            // Comparing every original value makes this an optimistic concurrency check. If any
            // column was changed elsewhere, no row matches and SqlDataAdapter reports a
            // concurrency violation. The trailing SELECT returns the stored row so the adapter can
            // refresh the DataRow.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[OP_CCNalog] SET " + set.Substring(2) + " WHERE (" + uvjet + ");\r\n" +
                "SELECT * FROM OP_CCNalog WHERE (CCN_Id = @CCN_Id)";
        }
    }
}
