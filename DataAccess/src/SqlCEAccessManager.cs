/*
 * Wraps one SQL Server Compact connection and offers one method per database operation on tables
 * for client master data, cities, allowed service combinations, export shipments, assigned
 * barcodes, an address book and users. Most methods build a parameterised command, open the shared
 * _connCE, run the command or fill a caller's DataTable, and close the connection in finally. A
 * smaller group expects the caller to have opened the connection with OpenDatabaseConnection and
 * leaves it open. Methods with a typed catch rethrow SqlCeException as a plain Exception; a few
 * catch everything and return a status value instead. Users, cities and shipments are removed by
 * setting a Stanje column to 'X', while client rows, address entries and service combinations are
 * deleted outright.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace DataAccess
{
    /// <summary>
    /// Holds one connection and at most one explicit transaction, and every method works through
    /// that same _connCE. A method that opens and closes the connection itself will, in its finally
    /// block, close a connection that a caller is holding open for ExecuteQuery2 or a transaction.
    /// </summary>
    public class SqlCEAccessManager
    {
        /// <summary>
        /// The single connection used by every command. It is null when the constructor got a null
        /// or empty string, and stays null until ConnCE is assigned.
        /// </summary>
        SqlCeConnection _connCE;
        /// <summary>
        /// Lets a caller swap the connection; all following calls use the new one. _tranCE is not
        /// touched, so it keeps referring to any transaction begun on the old connection.
        /// </summary>
        public SqlCeConnection ConnCE
        {
            get
            {
                return _connCE;
            }
            set
            {
                _connCE = value;
            }
        }

        /// <summary>
        /// Set by BeginDatabaseTransaction and used by ExecuteTransactionQuery,
        /// CommitDatabaseTransaction and RollbackDatabaseTransaction. It is only ever replaced,
        /// never cleared, so after a commit it still points at the finished transaction.
        /// </summary>
        SqlCeTransaction _tranCE;

        /// <summary>
        /// Static, so it is shared by all instances. Most methods set it true just before the
        /// database call and false in finally, so it reads true only while such a call runs. If two
        /// instances run at once, whichever finishes first writes false while the other is still
        /// working.
        /// </summary>
        public static bool DBExecute;
        
        /// <summary>
        /// Only stores the connection; nothing is opened here.
        /// </summary>
        public SqlCEAccessManager(string connString)
        {
            // A null or empty string skips creation. _connCE stays null, and every method then
            // fails on first use until ConnCE is set.
            if (connString != null && connString != String.Empty)
            {
                _connCE = new SqlCeConnection(connString);
            }
        }

        /// <summary>
        /// Required before the methods that do not open the connection themselves: ExecuteQuery2,
        /// ExecuteTransactionQuery, both UnosZaduzeniBarkod overloads, IzbrisiDupliBarkod, the
        /// array UnosAdresar and ImportGradova. It is also required before
        /// BeginDatabaseTransaction.
        /// </summary>
        public void OpenDatabaseConnection()
        {
            _connCE.Open();
        }

        /// <summary>
        /// Pairs with OpenDatabaseConnection. When a transaction was begun, call this after
        /// CommitDatabaseTransaction or RollbackDatabaseTransaction.
        /// </summary>
        public void CloseDatabaseConnection()
        {
            _connCE.Close();
        }
        /// <summary>
        /// Needs an open connection. Calling it again before a commit or rollback overwrites
        /// _tranCE, and the reference to the earlier transaction is lost.
        /// </summary>
        public void BeginDatabaseTransaction()
        {
            _tranCE = _connCE.BeginTransaction();
        }
        /// <summary>
        /// _tranCE starts null, so calling this before any BeginDatabaseTransaction throws a
        /// NullReferenceException.
        /// </summary>
        public void CommitDatabaseTransaction()
        {
            _tranCE.Commit();
        }
        /// <summary>
        /// The counterpart of CommitDatabaseTransaction after a failed ExecuteTransactionQuery.
        /// Like commit, it needs a transaction to have been begun.
        /// </summary>
        public void RollbackDatabaseTransaction()
        {
            _tranCE.Rollback();
        }

        /// <summary>
        /// Runs arbitrary SELECT text and adds the rows to dt without clearing it first. It never
        /// opens the connection: the data adapter opens a closed connection for the fill and closes
        /// it again, and leaves an open one open. It therefore works both inside and outside an
        /// OpenDatabaseConnection pair. No transaction is attached.
        /// </summary>
        public void SelectData(DataTable dt, string query)
        {
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                // DBExecute is raised inside the try, so the finally lowers it even when Fill
                // throws.
                DBExecute = true;
                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                // Only the message survives. The SqlCeException type and its error details are
                // dropped, so callers can only catch Exception. Exceptions of other types skip
                // this catch and pass through unchanged.
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
        }
        /// <summary>
        /// Same as SelectData, but the command is bound to the given transaction, which has to
        /// belong to _connCE. The returned value is always 0 and is not a row count.
        /// </summary>
        public int SelectTransactionData(DataTable dt, string query, SqlCeTransaction tran)
        {
            int result = 0;
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE, tran);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;
                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
            return result;
        }

        /// <summary>
        /// Runs a non-query statement in its own open/execute/close cycle. Because it closes in
        /// finally, it ends any connection held open by OpenDatabaseConnection; ExecuteQuery2 and
        /// ExecuteTransactionQuery are the variants for that situation.
        /// </summary>
        public void ExecuteQuery(string query)
        {
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                // Open sits inside the try, so a failing Open still reaches finally, which calls
                // Close and lowers DBExecute.
                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
            
        }
      
        /// <summary>
        /// The same open/fill/close cycle as the fixed queries below, for arbitrary SELECT text.
        /// Rows are added to whatever dt already holds.
        /// </summary>
        public void ExecuteQuery(DataTable dt, string query)
        {
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
           
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
            
        }
        
        /// <summary>
        /// Variant of ExecuteQuery(string) that neither opens nor closes. The connection has to be
        /// open already and remains open afterwards. No transaction is attached.
        /// </summary>
        public void ExecuteQuery2(string query)
        {
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
            
        }

        /// <summary>
        /// Runs the statement inside _tranCE. The expected order is OpenDatabaseConnection,
        /// BeginDatabaseTransaction, one or more calls here, then CommitDatabaseTransaction (or
        /// RollbackDatabaseTransaction after an exception), then CloseDatabaseConnection. A failure
        /// here does not roll anything back by itself.
        /// </summary>
        public void ExecuteTransactionQuery(string query)
        {
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE, _tranCE);
            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;
                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with every OP_MaticniPodaci row plus CGR_Naziv and CGR_HPBroj of its
        /// MPO_NaruciteljGradId city. The LEFT JOIN keeps rows whose city id has no OP_Gradovi row,
        /// with NULL in both city columns. City Stanje is not checked, so cities removed by
        /// BrisiGrad still supply their names.
        /// </summary>
        public void OdabirMaticniPodaci(DataTable dt)
        {
            string query = "SELECT OP_MaticniPodaci.*, CGR_Naziv, CGR_HPBroj " +
                            "FROM OP_MaticniPodaci LEFT JOIN OP_Gradovi ON MPO_NaruciteljGradId = CGR_Id ";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with active cities plus a computed Grad column and sorts by it. Example:
        /// CGR_HPBroj 'P1' and CGR_Naziv 'N' give Grad 'P1 N'. Since the sort is on this joined
        /// text, HPBroj decides the order first and Naziv only among equal HPBroj values. Cities
        /// set to 'X' by BrisiGrad drop out of this list.
        /// </summary>
        public void OdabirGradovi(DataTable dt)
        {
            string query = "SELECT *, CGR_HPBroj + ' ' + CGR_Naziv AS Grad FROM OP_Gradovi WHERE CGR_Stanje = 'A' ORDER BY Grad ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Updates the client row whose MPO_CECODENarucitelja equals the given code. The code
        /// column also appears in the SET list but gets its own value back, so it cannot be changed
        /// here. When no row matches, nothing changes and no error is raised. IzmjenaMaticniPodaci,
        /// by contrast, inserts the row when it is missing.
        /// </summary>
        public void IzmjenaMaticniPodaci2(string CECODENarucitelja, string KontaktOsobaNarucitelja, string TelefonNarucitelja,
                                         int NaruciteljGradId, string NaruciteljAdresa, bool uslugaVDD, bool uslugaFC, bool uslugaSubota,
                                         bool uslugaPovratnica, bool uslugaOtkupnina, bool uslugaCargo, bool uslugaCarina)
        {
            string query = "  UPDATE OP_MaticniPodaci SET MPO_CECODENarucitelja = @MPO_CECODENarucitelja, " +                                          
                                                        " MPO_KontaktOsobaNarucitelja = @MPO_KontaktOsobaNarucitelja," +
                                                        " MPO_TelefonNarucitelja = @MPO_TelefonNarucitelja, " +
                                                        " MPO_NaruciteljGradId = @MPO_NaruciteljGradId, " +
                                                        " MPO_NaruciteljAdresa = @MPO_NaruciteljAdresa, " +
                                                        " MPO_UslugaVDD = @MPO_UslugaVDD, MPO_UslugaFC = @MPO_UslugaFC, " +
                                                        " MPO_UslugaSubota = @MPO_UslugaSubota, " +
                                                        " MPO_UslugaPovratnica = @MPO_UslugaPovratnica, " +
                                                        " MPO_UslugaOtkupnina = @MPO_UslugaOtkupnina, " +
                                                        " MPO_UslugaCargo = @MPO_UslugaCargo, " +
                                                        " MPO_UslugaCarina = @MPO_UslugaCarina " +
                            " WHERE MPO_CECODENarucitelja = @MPO_CECODENarucitelja";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            // The single @MPO_CECODENarucitelja parameter supplies both the SET occurrence and the
            // WHERE occurrence in the text above.
            cmd.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar)).Value = KontaktOsobaNarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_TelefonNarucitelja", SqlDbType.NVarChar)).Value = TelefonNarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljGradId", SqlDbType.Int)).Value = NaruciteljGradId;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljAdresa", SqlDbType.NVarChar)).Value = NaruciteljAdresa;
            // bool values are bound as Bit, so true is stored as 1 and false as 0.
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaVDD", SqlDbType.Bit)).Value = uslugaVDD;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaFC", SqlDbType.Bit)).Value = uslugaFC;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaSubota", SqlDbType.Bit)).Value = uslugaSubota;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaPovratnica", SqlDbType.Bit)).Value = uslugaPovratnica;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaOtkupnina", SqlDbType.Bit)).Value = uslugaOtkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaCargo", SqlDbType.Bit)).Value = uslugaCargo;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaCarina", SqlDbType.Bit)).Value = uslugaCarina;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Inserts a client row with the same twelve values that IzmjenaMaticniPodaci2 updates. It
        /// does not look for an existing code first; IzmjenaMaticniPodaci does that check and
        /// chooses between insert and update.
        /// </summary>
        public void UnosMaticniPodaci(string CECODENarucitelja, string KontaktOsobaNarucitelja, string TelefonNarucitelja,
                                         int NaruciteljGradId, string NaruciteljAdresa, bool uslugaVDD, bool uslugaFC,
                                         bool uslugaSubota, bool uslugaPovratnica, bool uslugaOtkupnina, bool uslugaCargo, bool uslugaCarina)
        {
            string query = " INSERT INTO OP_MaticniPodaci (" +
                                                            " MPO_CECODENarucitelja," +
                                                            "MPO_KontaktOsobaNarucitelja," +
                                                            "MPO_TelefonNarucitelja," +
                                                            "MPO_NaruciteljGradId," +
                                                            "MPO_NaruciteljAdresa," +
                                                            "MPO_UslugaVDD," +
                                                            "MPO_UslugaFC," +
                                                            "MPO_UslugaSubota," +
                                                            "MPO_UslugaPovratnica," +
                                                            "MPO_UslugaOtkupnina," +
                                                            "MPO_UslugaCargo," +
                                                            "MPO_UslugaCarina) " +
                            " VALUES (" +
                                      " @MPO_CECODENarucitelja," +
                                      " @MPO_KontaktOsobaNarucitelja," +
                                      " @MPO_TelefonNarucitelja," +
                                      " @MPO_NaruciteljGradId," +
                                      " @MPO_NaruciteljAdresa," +
                                      " @MPO_UslugaVDD," +
                                      " @MPO_UslugaFC," +
                                      " @MPO_UslugaSubota," +
                                      " @MPO_UslugaPovratnica," +
                                      " @MPO_UslugaOtkupnina," +
                                      " @MPO_UslugaCargo," +
                                      " @MPO_UslugaCarina" +
                            " )";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar)).Value = KontaktOsobaNarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_TelefonNarucitelja", SqlDbType.NVarChar)).Value = TelefonNarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljGradId", SqlDbType.Int)).Value = NaruciteljGradId;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljAdresa", SqlDbType.NVarChar)).Value = NaruciteljAdresa;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaVDD", SqlDbType.Bit)).Value = uslugaVDD;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaFC", SqlDbType.Bit)).Value = uslugaFC;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaSubota", SqlDbType.Bit)).Value = uslugaSubota;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaPovratnica", SqlDbType.Bit)).Value = uslugaPovratnica;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaOtkupnina", SqlDbType.Bit)).Value = uslugaOtkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaCargo", SqlDbType.Bit)).Value = uslugaCargo;
            cmd.Parameters.Add(new SqlCeParameter("@MPO_UslugaCarina", SqlDbType.Bit)).Value = uslugaCarina;
            

            cmd.CommandType = CommandType.Text;
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Physically deletes the client row or rows with this code, unlike the Stanje-based
        /// removal used for users, cities and shipments. Shipments and barcodes that carry the code
        /// are left alone. ProvjeriNesprintaneNaljepnice and ProvjeriZavrsiDan inner-join on the
        /// client row, so that client's shipments disappear from those two lists.
        /// </summary>
        public void BrisiMaticniPodaci(string CECODENarucitelja)
        {
            string query = " DELETE FROM OP_MaticniPodaci WHERE MPO_CECODENarucitelja = @MPO_CECODENarucitelja";
            
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            
            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();


                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with the whole OP_DopustenaKombinacijaUsluga table, unfiltered and unordered.
        /// The rows are maintained by ImportDopustenaKombinacijaUsluga and
        /// BrisiDopustenaKombinacijaUsluga.
        /// </summary>
        public void OdabirDopustenaKombinacijaUsluga(DataTable dt)
        {
            string query = "SELECT * FROM OP_DopustenaKombinacijaUsluga";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Deletes active shipments whose EPO_BrojPaketa is still 0. UnosExportPosiljke inserts
        /// every shipment with 0, and IzmjenaExportPosiljke_AzurirajBrojPaketa later writes the
        /// number of linked barcodes. This removes shipments that never got that count, or whose
        /// count was taken while no barcode was linked.
        /// </summary>
        public void OcistiNepravilnePosiljke()
        {
            string query = "DELETE FROM ZA_ExportPosiljke WHERE EPO_BrojPaketa = 0 AND EPO_Stanje = 'A'";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with active shipments, a Grad column built as in OdabirGradovi, and Platitelj
        /// mapped from EPO_Platitelj: 1 gives 'Pr-&gt;R1', 2 gives 'Is-&gt;G', any other value
        /// gives NULL. A NULL code matches every client; otherwise only that client's rows are
        /// returned. The INNER JOIN drops shipments whose city id has no OP_Gradovi row. City
        /// Stanje is not checked.
        /// </summary>
        public void OdabirExportPosiljke(DataTable dt, string CECODENarucitelja)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_HPBroj + ' ' + CGR_Naziv AS Grad, CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj " +
                            "FROM ZA_ExportPosiljke " +
                            "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                            "WHERE (@CECODENarucitelja IS NULL OR EPO_CECODENarucitelja = @CECODENarucitelja) AND EPO_Stanje = 'A' " +
                            "ORDER BY EPO_Id ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Same columns and client filter as OdabirExportPosiljke, limited to active shipments
        /// still missing EPO_DatumPrintanja or EPO_DatumExporta. A shipment leaves this list only
        /// after both dates are set by the two IzmjenaExportPosiljka_ methods.
        /// PonistiExportPosiljke clears the export date and brings it back.
        /// </summary>
        public void ProvjeriNezavrsenePosiljke(DataTable dt, string CECODENarucitelja)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_HPBroj + ' ' + CGR_Naziv AS Grad, " +
                                    "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj " +
                            "FROM ZA_ExportPosiljke " +
                            "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                            "WHERE (@CECODENarucitelja IS NULL OR EPO_CECODENarucitelja = @CECODENarucitelja) " +
                                           "AND EPO_Stanje = 'A' AND (EPO_DatumPrintanja IS NULL OR EPO_DatumExporta IS NULL) " +
                            "ORDER BY EPO_Id ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Returns one row per client label for clients with at least one active, unprinted
        /// shipment. The label is '(' + code + ') ' + contact; for example, code 'C1' and contact
        /// 'K' give '(C1) K'. GROUP BY on that text folds all of a client's shipments into one row.
        /// The INNER JOIN requires a matching OP_MaticniPodaci row, and a NULL contact turns the
        /// whole label NULL.
        /// </summary>
        public void ProvjeriNesprintaneNaljepnice(DataTable dt)
        {
            string query = "SELECT '(' + ZA_ExportPosiljke.EPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja AS Klijent " +
                           "FROM ZA_ExportPosiljke " +
                                "INNER JOIN OP_MaticniPodaci ON EPO_CECODENarucitelja = MPO_CECODENarucitelja " +
                           "WHERE EPO_Stanje = 'A' AND EPO_DatumPrintanja IS NULL " +
                           "GROUP BY ( '(' + ZA_ExportPosiljke.EPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja ) ";
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Same label and grouping as ProvjeriNesprintaneNaljepnice, but it picks clients with
        /// active shipments that have no EPO_DatumExporta, whether printed or not. An empty dt
        /// means every active shipment has an export date.
        /// </summary>
        public void ProvjeriZavrsiDan(DataTable dt)
        {
            string query = "SELECT '(' + ZA_ExportPosiljke.EPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja AS Klijent " +
                           "FROM ZA_ExportPosiljke " +
                                "INNER JOIN OP_MaticniPodaci ON EPO_CECODENarucitelja = MPO_CECODENarucitelja " +
                           "WHERE EPO_Stanje = 'A' AND EPO_DatumExporta IS NULL " +
                           "GROUP BY ( '(' + ZA_ExportPosiljke.EPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja ) ";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Like OdabirExportPosiljke, limited to shipments without an export date. The code must
        /// match exactly: there is no NULL-means-all branch, and since = NULL is never true, a NULL
        /// code returns no rows.
        /// </summary>
        public void OdabirNeexportiranihPosiljki(DataTable dt, string CECODENarucitelja)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_HPBroj + ' ' + CGR_Naziv AS Grad, " +
                                        "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj " +
                            "FROM ZA_ExportPosiljke " +
                            "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                            "WHERE (EPO_CECODENarucitelja = @CECODENarucitelja)  AND EPO_Stanje = 'A' AND EPO_DatumExporta IS NULL " +
                            "ORDER BY EPO_Id ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;
                _connCE.Open();
                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }
        
        /// <summary>
        /// Inserts one shipment and returns its EPO_Id. The insert and the id lookup share one
        /// local transaction on the shared connection. EPO_BrojPaketa starts at 0, and
        /// EPO_DatumUnosa and EPO_TimeStamp come from GETDATE(). The 0 is replaced later by
        /// IzmjenaExportPosiljke_AzurirajBrojPaketa; until then OcistiNepravilnePosiljke would
        /// delete the row. The connection is closed on every path.
        /// </summary>
        public int UnosExportPosiljke(string CECODENarucitelja, string KontaktOsobaPrimatelja, string FirmaPrimatelja, string TelefonPrimatelja,
                                    int PrimateljGradId, string PrimateljAdresa, decimal Vrijednost,
                                    decimal Otkupnina, string Napomena, bool UslugaDDD, bool UslugaVDD, bool UslugaFC, bool UslugaSubota,
                                        bool UslugaPovratnica, bool UslugaOtkupnina, bool UslugaCargo, bool UslugaCarina, int Platitelj,
                                        string PoljeKupcaA, string PoljeKupcaB, string PoljeKupcaC, string UserUnio)
        {

            // The connection is opened before the transaction, because a transaction can only be
            // begun on an open connection. This method uses its own local transaction, not
            // _tranCE.
            try
            {
                _connCE.Open();
            }
            catch
            {
                _connCE.Close();
            }

            // -1 is only the starting value. On success it is replaced by the looked-up id; on
            // failure the method throws rather than returning it.
            int posiljkaId = -1;

            string query = "INSERT  INTO ZA_ExportPosiljke ( " +
                                    "EPO_CECODENarucitelja , " +
                                    "EPO_KontaktOsobaPrimatelja , " +
                                    "EPO_FirmaPrimatelja , " +
                                    "EPO_TelefonPrimatelja , " +
                                    "EPO_PrimateljGradId , " +
                                    "EPO_PrimateljAdresa , " +
                                    "EPO_BrojPaketa , " +
                                    "EPO_Vrijednost , " +
                                    "EPO_Otkupnina , " +
                                    "EPO_Napomena , " +
                                    "EPO_UslugaDDD , " +
                                    "EPO_UslugaVDD , " +
                                    "EPO_UslugaFC , " +
                                    "EPO_UslugaSubota , " +
                                    "EPO_UslugaPovratnica , " +
                                    "EPO_UslugaOtkupnina , " +
                                    "EPO_UslugaCargo , " +
                                    "EPO_UslugaCarina , " +
                                    "EPO_Platitelj , " +
                                    "EPO_PoljeKupcaA , " +
                                    "EPO_PoljeKupcaB , " +
                                    "EPO_PoljeKupcaC , " +
                                    "EPO_DatumUnosa, " +
                                    "EPO_UserUnio, " +
                                    "EPO_TimeStamp " +
                                ")VALUES  ( " +
                                    "@EPO_CECODENarucitelja , " +
                                    "@EPO_KontaktOsobaPrimatelja , " +
                                    "@EPO_FirmaPrimatelja , " +
                                    "@EPO_TelefonPrimatelja , " +
                                    "@EPO_PrimateljGradId , " +
                                    "@EPO_PrimateljAdresa , " +
                                    "0 , " +
                                    "@EPO_Vrijednost , " +
                                    "@EPO_Otkupnina , " +
                                    "@EPO_Napomena , " +
                                    "@EPO_UslugaDDD , " +
                                    "@EPO_UslugaVDD , " +
                                    "@EPO_UslugaFC , " +
                                    "@EPO_UslugaSubota , " +
                                    "@EPO_UslugaPovratnica , " +
                                    "@EPO_UslugaOtkupnina , " +
                                    "@EPO_UslugaCargo , " +
                                    "@EPO_UslugaCarina , " +
                                    "@EPO_Platitelj , " +
                                    "@EPO_PoljeKupcaA , " +
                                    "@EPO_PoljeKupcaB , " +
                                    "@EPO_PoljeKupcaC , " +
                                    "GETDATE() , " +
                                    "@EPO_UserUnio , " +
                                    "GETDATE() " +
                                ")";


            // The new row is taken to be the one with the largest EPO_Id. The lookup runs inside
            // the same transaction as the insert, so it sees that row before the commit.
            string queryDohvatZadnjeUnesenogId = "SELECT MAX(EPO_Id) FROM ZA_ExportPosiljke";

            // Both commands are bound to trans, so the insert and the MAX lookup commit or roll
            // back together.
            SqlCeTransaction trans = _connCE.BeginTransaction();

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE, trans);
            SqlCeCommand cmdZadnjiId = new SqlCeCommand(queryDohvatZadnjeUnesenogId, _connCE, trans);
            
            cmd.Parameters.Add(new SqlCeParameter("@EPO_CECODENarucitelja", SqlDbType.NChar)).Value = CECODENarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar)).Value = KontaktOsobaPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_FirmaPrimatelja", SqlDbType.NVarChar)).Value = FirmaPrimatelja;
            // The recipient phone is cut to its first 25 characters before binding; a 30-character
            // value keeps characters 0 to 24. null and shorter values pass unchanged. The bulk
            // UnosAdresar applies the same 25 limit.
            String t = TelefonPrimatelja;
            if(t != null && t.Length>25)
            {
                t = TelefonPrimatelja.Substring(0,25);
            }
            cmd.Parameters.Add(new SqlCeParameter("@EPO_TelefonPrimatelja", SqlDbType.NVarChar)).Value = t;

            cmd.Parameters.Add(new SqlCeParameter("@EPO_PrimateljGradId", SqlDbType.Int)).Value = PrimateljGradId;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PrimateljAdresa", SqlDbType.NVarChar)).Value = PrimateljAdresa;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Vrijednost", SqlDbType.Decimal)).Value = Vrijednost;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Otkupnina", SqlDbType.Decimal)).Value = Otkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Napomena", SqlDbType.NVarChar)).Value = Napomena;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaDDD", SqlDbType.Bit)).Value = UslugaDDD;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaVDD", SqlDbType.Bit)).Value = UslugaVDD;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaFC", SqlDbType.Bit)).Value = UslugaFC;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaSubota", SqlDbType.Bit)).Value = UslugaSubota;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaPovratnica", SqlDbType.Bit)).Value = UslugaPovratnica;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaOtkupnina", SqlDbType.Bit)).Value = UslugaOtkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaCargo", SqlDbType.Bit)).Value = UslugaCargo;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaCarina", SqlDbType.Bit)).Value = UslugaCarina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Platitelj", SqlDbType.Int)).Value = Platitelj;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaA", SqlDbType.NVarChar)).Value = PoljeKupcaA;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaB", SqlDbType.NVarChar)).Value = PoljeKupcaB;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaC", SqlDbType.NVarChar)).Value = PoljeKupcaC;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UserUnio", SqlDbType.NVarChar)).Value = UserUnio;

            cmd.CommandType = CommandType.Text;
            cmdZadnjiId.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                cmd.ExecuteNonQuery();

                // ExecuteScalar returns MAX(EPO_Id) as an object, which is unboxed to int.
                posiljkaId = (int)cmdZadnjiId.ExecuteScalar();

                // Commit runs before the return. The finally block still closes the connection and
                // lowers DBExecute after the return value has been fixed.
                trans.Commit();

                return posiljkaId;
            }
            catch (SqlCeException ex)
            {
                // The rollback undoes the insert, so no half-created shipment is left behind
                // before the wrapped exception is thrown.
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }
        
        /// <summary>
        /// Fills dt with every barcode row assigned to the code: linked or free, released or not.
        /// OdabirZaduzeniBarkodovi_Slobodni narrows this to free rows.
        /// </summary>
        public void OdabirZaduzeniBarkodovi(DataTable dt, string cecode)
        {
            string query = "SELECT * FROM OP_ZaduzeniBarkodovi WHERE ZBA_CECODE = @ZBA_CECODE";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_CECODE", SqlDbType.NVarChar)).Value = cecode;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Assigns one barcode to a code only when that barcode text is not yet in
        /// OP_ZaduzeniBarkodovi for any code. An existing barcode is skipped without any signal to
        /// the caller. ZBA_VrijemeZaduzenja comes from GETDATE() and ZBA_VrijemeRazduzenja starts
        /// NULL. The method neither opens nor closes the connection, so OpenDatabaseConnection has
        /// to come first.
        /// </summary>
        public void UnosZaduzeniBarkod(string barkod, string cecode)
        {
            int postoji = -1;
         
            string query = "INSERT INTO OP_ZaduzeniBarkodovi (ZBA_Barkod, ZBA_CECODE, ZBA_VrijemeZaduzenja, ZBA_VrijemeRazduzenja)VALUES (@Barkod, @ZBA_CECODE, GETDATE(), NULL)";
            string queryProvjeraPostojanjaBarkoda = "SELECT COUNT(*) FROM OP_ZaduzeniBarkodovi WHERE ZBA_Barkod = @Barkod";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjeraPostojanjaBarkoda = new SqlCeCommand(queryProvjeraPostojanjaBarkoda, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@Barkod", SqlDbType.NVarChar)).Value = barkod;
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_CECODE", SqlDbType.NVarChar)).Value = cecode;
            cmdProvjeraPostojanjaBarkoda.Parameters.Add(new SqlCeParameter("@Barkod", SqlDbType.NVarChar)).Value = barkod;
            
            cmd.CommandType = CommandType.Text;
            cmdProvjeraPostojanjaBarkoda.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                // COUNT(*) comes back as an int; 0 means the barcode occurs nowhere in the table.
                postoji = (int)cmdProvjeraPostojanjaBarkoda.ExecuteScalar();

                if (postoji == 0)
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
        }

        /// <summary>
        /// Bulk variant that builds one INSERT ... SELECT ... UNION ALL statement from up to 30
        /// entries, stopping at the first null or empty entry. It runs on the already open
        /// connection. There is no existence check, so repeated barcodes can be inserted;
        /// IzbrisiDupliBarkod removes every unlinked copy of a repeated barcode. The array needs 30
        /// elements, or a null or empty entry before its end.
        /// </summary>
        public void UnosZaduzeniBarkod(String[] barkod, string cecode)
        {
            try
            {
                DBExecute = true;
                int i = 0;
                bool kreiranUpit = false;//da li je kreiran ikakav upit
                string query = "INSERT INTO OP_ZaduzeniBarkodovi (ZBA_Barkod, ZBA_CECODE, ZBA_VrijemeZaduzenja, ZBA_VrijemeRazduzenja)";
                // The values are pasted into the SQL text, so single quotes are doubled: O'K
                // becomes 'O''K'. A null code concatenates as an empty string and is stored as ''.
                string sigurniCecode = cecode != null ? cecode.Replace("'", "''") : null;

                // Each pass appends one SELECT row plus ' UNION ALL '. For barcodes B1, B2 and
                // code C the text grows to: SELECT 'B1', 'C' ,GETDATE() , NULL UNION ALL  SELECT
                // 'B2', 'C' ,GETDATE() , NULL UNION ALL.
                while (i < 30 && barkod[i] != null && barkod[i] != "")
                {
                    kreiranUpit = true;
                    query += " SELECT '" + barkod[i].Replace("'", "''") + "', '" + sigurniCecode + "' ,GETDATE() , NULL UNION ALL ";
                    i++;
                }

                //oduzima se zadnji UNION ALL u upitu koji se uvijek salje
                query = query.Substring(0, query.Length - 10);

                // The Substring above removes the last 10 characters, 'UNION ALL ', so the final
                // row ends in 'NULL '. With no rows it trims the bare INSERT header instead, which
                // never runs because kreiranUpit stays false.
                SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                cmd.CommandType = CommandType.Text;

                if (kreiranUpit)
                {
                    cmd.ExecuteNonQuery();
                }

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
        }

        /// <summary>
        /// Deletes every OP_ZaduzeniBarkodovi row whose barcode text occurs more than once in the
        /// table and that is not linked to a shipment. Example: barcode B on three rows, one of
        /// them linked; the two unlinked rows go and the linked one stays. When no copy is linked,
        /// all copies are deleted and the barcode has to be assigned again. Needs an open
        /// connection.
        /// </summary>
        public void IzbrisiDupliBarkod()
        {
            try
            {
                DBExecute = true;

                // The inner query counts every row per barcode, linked ones included, so a single
                // linked copy is enough to make its unlinked twins count as duplicates.
                string query = "DELETE FROM OP_ZaduzeniBarkodovi WHERE ZBA_Id IN ( " +
                                    "SELECT ZBA_Id " +
                                    "FROM  " +
                                    "( " +
                                        "SELECT ZBA_Barkod AS Barkod, COUNT(ZBA_Id) AS Ponavljanja " +
                                        "FROM OP_ZaduzeniBarkodovi " +
                                        "GROUP BY ZBA_Barkod " +
                                    ") AS T " +
                                    "INNER JOIN OP_ZaduzeniBarkodovi ON Barkod = ZBA_Barkod " +
                                    "WHERE Ponavljanja > 1 AND ZBA_IdExportPosiljke IS NULL " +
                                    ") ";

                SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                cmd.CommandType = CommandType.Text;


                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }

        }

        /// <summary>
        /// Links one free barcode of the code to the given shipment and stamps ZBA_TimeStamp. Free
        /// means both ZBA_IdExportPosiljke and ZBA_VrijemeRazduzenja are NULL. Each call links
        /// exactly one barcode, so n calls link n barcodes.
        /// </summary>
        public void IzmjenaZaduzeniBarkodovi(int IdExportPosiljke, string cecode)
        {
            int minZaduzeniBarkodId = -1;

            string query = "UPDATE OP_ZaduzeniBarkodovi SET ZBA_IdExportPosiljke = @ZBA_IdExportPosiljke, ZBA_TimeStamp = GETDATE() WHERE ZBA_Id = @ZBA_Id";

            // T2 takes MIN(ZBA_Barkod) as text, so 'B10' sorts before 'B9'. The join back to T1
            // turns that barcode value into its ZBA_Id; the pick is the smallest barcode text, not
            // the smallest ZBA_Id.
            string querySelektMinId = "SELECT ZBA_Id FROM OP_ZaduzeniBarkodovi AS T1 " +
                                    "INNER JOIN ( SELECT MIN(ZBA_Barkod) AS ZBA_Barkod FROM OP_ZaduzeniBarkodovi " +
                                    "WHERE ZBA_IdExportPosiljke IS NULL AND ZBA_VrijemeRazduzenja IS NULL " +
                                    "AND ZBA_CECODE = @ZBA_CECODE) AS T2 ON T1.ZBA_Barkod = T2.ZBA_Barkod";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdSelektMinId = new SqlCeCommand(querySelektMinId, _connCE);
            cmdSelektMinId.CommandType = CommandType.Text;

            cmd.CommandType = CommandType.Text;
            try
            {
                _connCE.Open();
                DBExecute = true;

                // When the code has no free barcode, MIN is NULL, the join finds nothing and
                // ExecuteScalar returns null. The int cast on the next step then throws, the
                // SqlCeException catch does not wrap that, and no row is updated.
                cmdSelektMinId.Parameters.Add(new SqlCeParameter("@ZBA_CECODE", SqlDbType.NVarChar)).Value = cecode;

                //dohvat najmanjeg barkoda
                minZaduzeniBarkodId = (int)cmdSelektMinId.ExecuteScalar();

                //postavlja se barkod sa najmanjim id u tablici
                cmd.Parameters.Add(new SqlCeParameter("@ZBA_IdExportPosiljke", SqlDbType.Int)).Value = IdExportPosiljke;
                // Binds the ZBA_Id found through the smallest free barcode text above.
                cmd.Parameters.Add(new SqlCeParameter("@ZBA_Id", SqlDbType.Int)).Value = minZaduzeniBarkodId;

                cmd.ExecuteNonQuery();
                
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Counts the barcodes linked to the shipment and writes that count into EPO_BrojPaketa;
        /// three rows with ZBA_IdExportPosiljke equal to EPO_Id store 3. Neither
        /// IzmjenaZaduzeniBarkodovi nor PonistiZaduzeneBarkodove updates the count, so this has to
        /// run after them. A count of 0 leaves the shipment open to deletion by
        /// OcistiNepravilnePosiljke.
        /// </summary>
        public void IzmjenaExportPosiljke_AzurirajBrojPaketa(int EPO_Id)
        {
            int brojPaketa = -1;

            string query = "UPDATE ZA_ExportPosiljke SET EPO_BrojPaketa = @EPO_BrojPaketa WHERE EPO_Id = @EPO_Id";
            string queryDohvatBrojaBarkodovaPoIDPosiljke = "SELECT COUNT(*) FROM OP_ZaduzeniBarkodovi WHERE ZBA_IdExportPosiljke = @EPO_Id";
            
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdQueryDohvatBrojaBarkodovaPoIDPosiljke = new SqlCeCommand(queryDohvatBrojaBarkodovaPoIDPosiljke, _connCE);
            
            
            cmd.CommandType = CommandType.Text;
            cmdQueryDohvatBrojaBarkodovaPoIDPosiljke.CommandType = CommandType.Text;

            try
            {
                _connCE.Open();
                DBExecute = true;
                
                // The count is read first and then bound as a plain int to the UPDATE. Both
                // statements run on the connection opened above, without a transaction.
                cmdQueryDohvatBrojaBarkodovaPoIDPosiljke.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;
                brojPaketa = (int)cmdQueryDohvatBrojaBarkodovaPoIDPosiljke.ExecuteScalar();

                cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;
                cmd.Parameters.Add(new SqlCeParameter("@EPO_BrojPaketa", SqlDbType.Int)).Value = brojPaketa;
                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Adds one address book entry unless an identical one exists, comparing contact, firm,
        /// phone, city id and address. It returns the new ADR_Id, read as MAX(ADR_Id) after the
        /// insert. It returns -1 both for a duplicate and for any failure, so the value alone
        /// cannot tell those apart. The check, insert and lookup share one local transaction, which
        /// is committed even when nothing was inserted.
        /// </summary>
        public int UnosAdresar(string KontaktOsobaPrimatelja, string FirmaPrimatelja, string TelefonPrimatelja, int PrimateljGradId, string PrimateljAdresa)
        {
            int brojPostojecih = -1;
            int novaId = -1;

            try
            {
                _connCE.Open();
            }
            catch
            {
                _connCE.Close();
            }

            SqlCeTransaction trans = _connCE.BeginTransaction();

            string query = "INSERT INTO OP_Adresar(" +
                                    "ADR_KontaktOsobaPrimatelja, " +
                                    "ADR_FirmaPrimatelja, " +
                                    "ADR_TelefonPrimatelja, " +
                                    "ADR_PrimateljGradId, " +
                                    "ADR_PrimateljAdresa) " +
                            "VALUES (" +
                                    "@ADR_KontaktOsobaPrimatelja," +
                                    "@ADR_FirmaPrimatelja," +
                                    "@ADR_TelefonPrimatelja," +
                                    "@ADR_PrimateljGradId," +
                                    "@ADR_PrimateljAdresa)";

            // The phone comparison is NULL-aware: a stored NULL matches a NULL parameter, which a
            // plain = never would. The other four columns use plain =, so a NULL in any of them
            // never counts as a duplicate.
            string queryProvjeraPostojanja =
                            "SELECT COUNT(*) " +
                            "FROM OP_Adresar " +
                            "WHERE ADR_KontaktOsobaPrimatelja = @ADR_KontaktOsobaPrimatelja " +
                                "AND ADR_FirmaPrimatelja = @ADR_FirmaPrimatelja " +
                                "AND ((ADR_TelefonPrimatelja IS NULL AND @ADR_TelefonPrimatelja IS NULL) OR " +
                                        "(ADR_TelefonPrimatelja = @ADR_TelefonPrimatelja)) " +
                                "AND ADR_PrimateljGradId = @ADR_PrimateljGradId " +
                                "AND ADR_PrimateljAdresa = @ADR_PrimateljAdresa";


            string queryZadnjiUnesen = "SELECT MAX(ADR_Id) FROM OP_Adresar";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjeraPostojanja = new SqlCeCommand(queryProvjeraPostojanja, _connCE);
            SqlCeCommand cmdZadnjiUnesen = new SqlCeCommand(queryZadnjiUnesen, _connCE);
            
            cmd.Parameters.Add(new SqlCeParameter("@ADR_KontaktOsobaPrimatelja", SqlDbType.NVarChar)).Value = KontaktOsobaPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@ADR_FirmaPrimatelja", SqlDbType.NVarChar)).Value = FirmaPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@ADR_TelefonPrimatelja", SqlDbType.NVarChar)).Value = TelefonPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@ADR_PrimateljGradId", SqlDbType.Int)).Value = PrimateljGradId;
            cmd.Parameters.Add(new SqlCeParameter("@ADR_PrimateljAdresa", SqlDbType.NVarChar)).Value = PrimateljAdresa;

            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@ADR_KontaktOsobaPrimatelja", SqlDbType.NVarChar)).Value = KontaktOsobaPrimatelja;
            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@ADR_FirmaPrimatelja", SqlDbType.NVarChar)).Value = FirmaPrimatelja;
            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@ADR_TelefonPrimatelja", SqlDbType.NVarChar)).Value = TelefonPrimatelja;
            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@ADR_PrimateljGradId", SqlDbType.Int)).Value = PrimateljGradId;
            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@ADR_PrimateljAdresa", SqlDbType.NVarChar)).Value = PrimateljAdresa;

            cmd.CommandType = CommandType.Text;
            cmdProvjeraPostojanja.CommandType = CommandType.Text;
            cmdZadnjiUnesen.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;
                // 0 means no identical entry exists. Any other count skips the insert and leaves
                // novaId at -1.
                brojPostojecih = (int)cmdProvjeraPostojanja.ExecuteScalar();

                if (brojPostojecih == 0)
                {
                    cmd.ExecuteNonQuery();
                    novaId = (int)cmdZadnjiUnesen.ExecuteScalar();
                }

                // The commit also runs when nothing was inserted, so the transaction ends on this
                // path either way.
                trans.Commit();

                return novaId;

            }
            catch 
            {
                // Every exception type lands here. The transaction is rolled back and -1 is
                // returned rather than rethrown, unlike the typed catches elsewhere in this class.
                trans.Rollback();
                return -1;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Bulk insert of up to 30 address entries as one INSERT ... SELECT ... UNION ALL
        /// statement, with no duplicate check. Entries are taken in order until index 30, or until
        /// an entry has a null contact, firm or address or a city id of -1. Needs an already open
        /// connection; it neither opens, closes nor sets DBExecute. Every array has to be long
        /// enough for the index reached.
        /// </summary>
        public void UnosAdresar(String[] KontaktOsobaPrimatelja, String[] FirmaPrimatelja, 
                                String[] TelefonPrimatelja, int[] PrimateljGradId, String[] PrimateljAdresa)
        {
            int i = 0;
            bool kreiranUpit = false;//da li je kreiran ikakav upit 
            string query = "INSERT INTO OP_Adresar( ADR_KontaktOsobaPrimatelja, ADR_FirmaPrimatelja, ADR_TelefonPrimatelja, ADR_PrimateljGradId, ADR_PrimateljAdresa) ";

            while (i < 30 && KontaktOsobaPrimatelja[i] != null && FirmaPrimatelja[i] != null && PrimateljGradId[i] != -1 && PrimateljAdresa[i] != null)
            {
                kreiranUpit = true;
                // Quotes and backslashes become spaces rather than being escaped, so O'K is stored
                // as O K. Each value is then cut to its limit: contact 50, firm 100, phone 25,
                // address 50 characters. A 120-character firm name keeps its first 100.
                String kontakOsoba = KontaktOsobaPrimatelja[i].Replace("'", " ").Replace("\\", " ");
                if (kontakOsoba.Length > 50){
                    kontakOsoba = KontaktOsobaPrimatelja[i].Replace("'", " ").Replace("\\", " ").Substring(0,50);
                }
                String firmaPrimatelja = FirmaPrimatelja[i].Replace("'", " ").Replace("\\", " ");
                if (firmaPrimatelja.Length > 100)
                {
                    firmaPrimatelja = FirmaPrimatelja[i].Replace("'", " ").Replace("\\", " ").Substring(0, 100);
                }
                // A null phone becomes an empty string and is stored as ''. The single-entry
                // UnosAdresar duplicate check treats '' and NULL as different values.
                String telPrimatelja = TelefonPrimatelja[i] != null ? TelefonPrimatelja[i].Replace("'", " ").Replace("\\", " ") : "";
                if (telPrimatelja.Length > 25)
                {
                    telPrimatelja = TelefonPrimatelja[i].Replace("'", " ").Replace("\\", " ").Substring(0, 25);
                }
                String adresaSlanja = PrimateljAdresa[i].Replace("'", " ").Replace("\\", " ");
                if (adresaSlanja.Length > 50)
                {
                    adresaSlanja = PrimateljAdresa[i].Replace("'", " ").Replace("\\", " ").Substring(0, 50);
                }
                
                // The city id goes into the text as a bare number; the other four values are
                // quoted.
                query += " SELECT '" + kontakOsoba + "', '" + firmaPrimatelja + "', '" + telPrimatelja + "', " + PrimateljGradId[i] + ", '" + adresaSlanja + "' UNION ALL ";
                i++;
            }
            //oduzima se zadnji UNION ALL u upitu koji se uvijek salje
            query = query.Substring(0, query.Length - 10);
            // The Substring above removes the last 10 characters, 'UNION ALL ', as in the bulk
            // UnosZaduzeniBarkod. With no entries, only the header is trimmed, and it never runs
            // because kreiranUpit stays false.
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.CommandType = CommandType.Text;

            try
            {
                if (kreiranUpit)
                {
                    cmd.ExecuteNonQuery();
                }

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills dt with one row per barcode linked to the given shipment, with city and Platitelj
        /// columns, ordered by barcode text. This happens only while the shipment has no print
        /// date. A shipment with no linked barcodes, or one already printed, gives an empty dt.
        /// EPO_Stanje is not checked.
        /// </summary>
        public void ReportNaljepnicePaketa_Jedna(DataTable dt, int EPO_Id)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_Naziv, CGR_HPBroj, " +
                            "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj,  " +
                            "ZBA_Barkod, ZBA_Tezina " +
                            "FROM ZA_ExportPosiljke " +
                            "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                            "INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id " +
                            "WHERE EPO_Id = @EPO_Id AND EPO_DatumPrintanja IS NULL " +
                            "ORDER BY ZBA_Barkod ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;
            
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
           

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
            
        }

        /// <summary>
        /// Stores the print date exactly as given. From then on ReportNaljepnicePaketa,
        /// ReportNaljepnicePaketa_Jedna and ProvjeriNesprintaneNaljepnice skip this shipment.
        /// EPO_TimeStamp is not changed here.
        /// </summary>
        public void IzmjenaExportPosiljka_DatumPrintanja(int EPO_Id, DateTime EPO_DatumPrintanja)
        {
            string query = "UPDATE ZA_ExportPosiljke  SET EPO_DatumPrintanja = @EPO_DatumPrintanja  WHERE EPO_Id = @EPO_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_DatumPrintanja", SqlDbType.DateTime)).Value = EPO_DatumPrintanja;
            
            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
            
        }

        /// <summary>
        /// Overwrites the editable recipient, value, service, payer and customer fields of one
        /// shipment by EPO_Id and stamps EPO_TimeStamp. EPO_CECODENarucitelja, EPO_BrojPaketa,
        /// EPO_DatumUnosa, EPO_UserUnio, the print and export dates and EPO_Stanje keep their
        /// current values.
        /// </summary>
        public void IzmjenaExportPosiljke(int EPO_Id, string KontaktOsobaPrimatelja, string FirmaPrimatelja, string TelefonPrimatelja,
                                    int PrimateljGradId, string PrimateljAdresa, decimal Vrijednost, decimal Otkupnina, string Napomena, 
                                    bool UslugaDDD, bool UslugaVDD, bool UslugaFC, bool UslugaSubota,
                                    bool UslugaPovratnica, bool UslugaOtkupnina, bool UslugaCargo, bool UslugaCarina,
                                    int Platitelj, string PoljeKupcaA, string PoljeKupcaB, string PoljeKupcaC)
        {

            string query = "UPDATE ZA_ExportPosiljke " +
                            "SET EPO_KontaktOsobaPrimatelja = @EPO_KontaktOsobaPrimatelja , " +
                               "EPO_FirmaPrimatelja = @EPO_FirmaPrimatelja , " +
                               "EPO_TelefonPrimatelja = @EPO_TelefonPrimatelja , " +
                               "EPO_PrimateljGradId = @EPO_PrimateljGradId , " +
                               "EPO_PrimateljAdresa = @EPO_PrimateljAdresa , " +
                               "EPO_Vrijednost = @EPO_Vrijednost , " +
                               "EPO_Otkupnina = @EPO_Otkupnina , " +
                               "EPO_Napomena = @EPO_Napomena , " +
                               "EPO_UslugaDDD = @EPO_UslugaDDD , " +
                               "EPO_UslugaVDD = @EPO_UslugaVDD , " +
                               "EPO_UslugaFC = @EPO_UslugaFC , " +
                               "EPO_UslugaSubota = @EPO_UslugaSubota , " +
                               "EPO_UslugaPovratnica = @EPO_UslugaPovratnica , " +
                               "EPO_UslugaOtkupnina = @EPO_UslugaOtkupnina , " +
                               "EPO_UslugaCargo = @EPO_UslugaCargo , " +
                               "EPO_UslugaCarina = @EPO_UslugaCarina , " +
                               "EPO_Platitelj = @EPO_Platitelj , " +
                               "EPO_PoljeKupcaA = @EPO_PoljeKupcaA , " +
                               "EPO_PoljeKupcaB = @EPO_PoljeKupcaB , " +
                               "EPO_PoljeKupcaC = @EPO_PoljeKupcaC , " +
                               "EPO_TimeStamp = GETDATE() " +
                            "WHERE EPO_Id = @EPO_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.NChar)).Value = EPO_Id;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar)).Value = KontaktOsobaPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_FirmaPrimatelja", SqlDbType.NVarChar)).Value = FirmaPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_TelefonPrimatelja", SqlDbType.NVarChar)).Value = TelefonPrimatelja;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PrimateljGradId", SqlDbType.Int)).Value = PrimateljGradId;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PrimateljAdresa", SqlDbType.NVarChar)).Value = PrimateljAdresa;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Vrijednost", SqlDbType.Decimal)).Value = Vrijednost;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Otkupnina", SqlDbType.Decimal)).Value = Otkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Napomena", SqlDbType.NVarChar)).Value = Napomena;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaDDD", SqlDbType.Bit)).Value = UslugaDDD;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaVDD", SqlDbType.Bit)).Value = UslugaVDD;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaFC", SqlDbType.Bit)).Value = UslugaFC;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaSubota", SqlDbType.Bit)).Value = UslugaSubota;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaPovratnica", SqlDbType.Bit)).Value = UslugaPovratnica;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaOtkupnina", SqlDbType.Bit)).Value = UslugaOtkupnina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaCargo", SqlDbType.Bit)).Value = UslugaCargo;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_UslugaCarina", SqlDbType.Bit)).Value = UslugaCarina;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_Platitelj", SqlDbType.Int)).Value = Platitelj;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaA", SqlDbType.NVarChar)).Value = PoljeKupcaA;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaB", SqlDbType.NVarChar)).Value = PoljeKupcaB;
            cmd.Parameters.Add(new SqlCeParameter("@EPO_PoljeKupcaC", SqlDbType.NVarChar)).Value = PoljeKupcaC;
            
            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Unlinks one barcode row from its shipment and stamps ZBA_TimeStamp. If
        /// ZBA_VrijemeRazduzenja is still NULL, the barcode becomes free again for
        /// IzmjenaZaduzeniBarkodovi and OdabirZaduzeniBarkodovi_Slobodni. The shipment's
        /// EPO_BrojPaketa keeps its old value until IzmjenaExportPosiljke_AzurirajBrojPaketa runs.
        /// </summary>
        public void PonistiZaduzeneBarkodove(int ZBA_Id)
        {
            string query = "UPDATE OP_ZaduzeniBarkodovi  SET ZBA_IdExportPosiljke = NULL, ZBA_TimeStamp = GETDATE()  WHERE ZBA_Id = @ZBA_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_Id", SqlDbType.Int)).Value = ZBA_Id;
            
            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Stores the caller's export date as given, time part included.
        /// OdabirDistributivnaListaExport later matches this exact value, and
        /// ReportListaPreuzimanjaFENBENIX2 matches it by day. Once set, the shipment leaves
        /// ProvjeriZavrsiDan, OdabirNeexportiranihPosiljki and ReportListaPreuzimanjaFENBENIX3.
        /// </summary>
        public void IzmjenaExportPosiljka_DatumExporta(int EPO_Id, DateTime DatumExporta)
        {
            string query = "UPDATE ZA_ExportPosiljke SET EPO_DatumExporta = @DatumExporta WHERE EPO_Id = @EPO_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;
            cmd.Parameters.Add(new SqlCeParameter("@DatumExporta", SqlDbType.DateTime)).Value = DatumExporta;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with every barcode row linked to this shipment. The number of rows equals what
        /// IzmjenaExportPosiljke_AzurirajBrojPaketa writes for it at the same moment.
        /// </summary>
        public void OdabirZaduzeniBarkodovi_ZaPosiljku(DataTable dt, int EPO_Id)
        {
            string query = "SELECT * FROM OP_ZaduzeniBarkodovi WHERE ZBA_IdExportPosiljke = @ZBA_IdExportPosiljke";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_IdExportPosiljke", SqlDbType.Int)).Value = EPO_Id;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);


            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }


        }

        /// <summary>
        /// Clears the export date and stamps EPO_TimeStamp, which puts the shipment back into the
        /// not-exported lists. The print date stays, so its labels are not listed for printing
        /// again.
        /// </summary>
        public void PonistiExportPosiljke(int EPO_Id)
        {
            string query = "UPDATE ZA_ExportPosiljke SET EPO_DatumExporta = NULL, EPO_TimeStamp = GETDATE() WHERE EPO_Id = @EPO_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@EPO_Id", SqlDbType.Int)).Value = EPO_Id;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();


            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Cancels a shipment by setting EPO_Stanje to 'X', which hides it from every query here
        /// that filters on Stanje 'A'. It returns the number of rows found with that id, and
        /// updates nothing when that number is 0. Every exception is swallowed and the count read
        /// so far is returned: 0 if the lookup itself failed, so a failure and a missing id look
        /// alike.
        /// </summary>
        public int StornoExportPosiljke(int EPO_Id)
        {
            int postoji = 0;
            string StorniranaPosiljkaQuery = "UPDATE ZA_ExportPosiljke SET EPO_Stanje = 'X' WHERE EPO_Id = @IdExportPosiljke";

            string ExportPosiljkaQuery = "SELECT count(*) FROM ZA_ExportPosiljke WHERE EPO_Id = @IdExportPosiljke";

            SqlCeCommand cmkPonistiExportPosiljke = new SqlCeCommand(StorniranaPosiljkaQuery, _connCE);
            SqlCeCommand cmdProvjeraPostojanjaPosiljke = new SqlCeCommand(ExportPosiljkaQuery, _connCE);

            cmkPonistiExportPosiljke.Parameters.Add(new SqlCeParameter("@IdExportPosiljke", SqlDbType.Int)).Value = EPO_Id;
            cmdProvjeraPostojanjaPosiljke.Parameters.Add(new SqlCeParameter("@IdExportPosiljke", SqlDbType.Int)).Value = EPO_Id;


            cmkPonistiExportPosiljke.CommandType = CommandType.Text;
            cmdProvjeraPostojanjaPosiljke.CommandType = CommandType.Text;


            try
            {
                DBExecute = true;

                _connCE.Open();

                postoji = (int)cmdProvjeraPostojanjaPosiljke.ExecuteScalar();
                
                if (postoji != 0)
                {
                    cmkPonistiExportPosiljke.ExecuteNonQuery();
                    return postoji;
                }
                return postoji;
            }
            catch
            {
                return postoji;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Label data for all unprinted, active shipments, one row per linked barcode. A NULL code
        /// covers all clients; otherwise only that client's rows are returned. Rows are ordered by
        /// barcode text across all shipments, not grouped by shipment. Compared with
        /// ReportNaljepnicePaketa_Jedna, CGR_Id is added.
        /// </summary>
        public void ReportNaljepnicePaketa(DataTable dt, string cecode)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_Id, CGR_Naziv, CGR_HPBroj, " +
                            "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj,  " +
                                 "ZBA_Barkod, ZBA_Tezina " +
                            "FROM ZA_ExportPosiljke " +
                                 "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                                 "INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id " +
                            "WHERE EPO_DatumPrintanja IS NULL AND EPO_Stanje = 'A' AND (@CECODE IS NULL OR EPO_CECODENarucitelja = @CECODE) " +
                            "ORDER BY ZBA_Barkod ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODE", SqlDbType.NVarChar)).Value = cecode;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
           

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
            
        }

        /// <summary>
        /// Same columns and joins as ReportNaljepnicePaketa, but the filter is whereUvjet, placed
        /// verbatim between the joins and ORDER BY. It therefore has to be empty or a complete
        /// clause starting with WHERE, for example WHERE EPO_Id IN (1, 2).
        /// </summary>
        public void ReportNaljepnicePaketaSelektirani(DataTable dt, string whereUvjet)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_Id, CGR_Naziv, CGR_HPBroj, " +
                            "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj,  " +
                                 "ZBA_Barkod, ZBA_Tezina " +
                            "FROM ZA_ExportPosiljke " +
                                 "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                                 "INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id " +
                            whereUvjet +
                            " ORDER BY ZBA_Barkod ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@whereUvjet", SqlDbType.NVarChar)).Value = whereUvjet;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);


            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Fills dt with one row per linked barcode of active shipments, for one client or, with a
        /// NULL code, for all clients. With NaDatum equal to DateTime.MinValue it takes shipments
        /// not yet exported. Otherwise it takes shipments whose export time falls on NaDatum's
        /// calendar day.
        /// </summary>
        public void ReportListaPreuzimanjaFENBENIX2(DataTable dt, DateTime NaDatum, string CECODENarucitelja)
        {
            string query1 = "SELECT ZA_ExportPosiljke.*, CGR_Naziv, CGR_HPBroj, " +
                                    "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj, " +
                                     "ZBA_Barkod, ZBA_Tezina " +
                            "FROM ZA_ExportPosiljke " +
                                 "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                                 "INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id " +
                           "WHERE EPO_DatumExporta IS NULL AND" +
                                " (@CECODENarucitelja IS NULL OR EPO_CECODENarucitelja = @CECODENarucitelja) " +
                                 "AND EPO_Stanje = 'A' ORDER BY ZBA_Barkod ASC";

            string query2 = "SELECT ZA_ExportPosiljke.*, CGR_Naziv, CGR_HPBroj, " +
                                    "CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj, " +
                                     "ZBA_Barkod, ZBA_Tezina " +
                            "FROM ZA_ExportPosiljke " +
                                 "INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id " +
                                 "INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id " +
                           "WHERE @OdDatuma < EPO_DatumExporta AND EPO_DatumExporta < @DoDatuma AND" +
                                " (@CECODENarucitelja IS NULL OR EPO_CECODENarucitelja = @CECODENarucitelja) " +
                                 "AND EPO_Stanje = 'A' ORDER BY ZBA_Barkod ASC";
            
            //upit za definiranje datuma pocetka
            string queryOdDatuma = "SELECT CAST(CONVERT(nvarchar(10), @NaDatum , 102) + ' 0:00:00' AS datetime)";
            
            //upit za definiranje datuma zavrsetka
            string queryDoDatuma = "SELECT CAST(CONVERT(nvarchar(10), @NaDatum , 102) + ' 23:59:59' AS datetime)";

            // The day bounds are computed by the database. CONVERT style 102 renders the date part
            // as yyyy.mm.dd, and appending ' 0:00:00' or ' 23:59:59' and casting back gives the
            // first and last whole second of that day. For example, NaDatum at 14:30 on day D
            // yields D 0:00:00 and D 23:59:59.
            SqlCeCommand cmd1 = new SqlCeCommand(query1, _connCE);
            SqlCeCommand cmd2 = new SqlCeCommand(query2, _connCE);
            SqlCeCommand cmdOdDatuma = new SqlCeCommand(queryOdDatuma, _connCE);
            SqlCeCommand cmdDoDatuma = new SqlCeCommand(queryDoDatuma, _connCE);

            //ovo se dohvaca odmah
            cmd1.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            //ovo se dohvaca poslije
            cmdOdDatuma.Parameters.Add(new SqlCeParameter("@NaDatum", SqlDbType.DateTime)).Value = NaDatum;
            cmdDoDatuma.Parameters.Add(new SqlCeParameter("@NaDatum", SqlDbType.DateTime)).Value = NaDatum;

            cmd1.CommandType = CommandType.Text;
            cmd2.CommandType = CommandType.Text;
            cmdOdDatuma.CommandType = CommandType.Text;
            cmdDoDatuma.CommandType = CommandType.Text;

            SqlCeDataAdapter adapter1 = new SqlCeDataAdapter(cmd1);
            SqlCeDataAdapter adapter2 = new SqlCeDataAdapter(cmd2);
            try
            {
                DBExecute = true;
                _connCE.Open();

                // MinValue acts as the no-date marker. adapter1 needs only the code, which is why
                // its parameter is bound up front, while cmd2 gets its parameters only in the else
                // branch.
                if (NaDatum == DateTime.MinValue)
                {
                    adapter1.Fill(dt);
                }
                else
                {
                    DateTime OdDatuma = (DateTime)cmdOdDatuma.ExecuteScalar();
                    DateTime DoDatuma = (DateTime)cmdDoDatuma.ExecuteScalar();
                    
                    // The comparisons in query2 are strict, so an export stamped exactly 0:00:00
                    // or exactly 23:59:59 is not matched, and neither is anything in the fraction
                    // of a second after 23:59:59.
                    cmd2.Parameters.Add(new SqlCeParameter("@OdDatuma", SqlDbType.DateTime)).Value = OdDatuma;                    
                    cmd2.Parameters.Add(new SqlCeParameter("@DoDatuma", SqlDbType.DateTime)).Value = DoDatuma;
                    cmd2.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

                    adapter2.Fill(dt);
                }

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with the code's free barcodes, meaning rows not linked to a shipment and not
        /// released. These are the rows IzmjenaZaduzeniBarkodovi chooses from, and their per-client
        /// count is what ProvjeriBarkodovePoKlijentu reports.
        /// </summary>
        public void OdabirZaduzeniBarkodovi_Slobodni(DataTable dt, string cecode)
        {
            string query = "SELECT * FROM OP_ZaduzeniBarkodovi WHERE ZBA_IdExportPosiljke IS NULL AND ZBA_VrijemeRazduzenja IS NULL AND ZBA_CECODE = @ZBA_CECODE";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@ZBA_CECODE", SqlDbType.NVarChar)).Value = cecode;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Fills dt with all active users. SELECT * returns every column, KOR_Zaporka included.
        /// </summary>
        public void OdabirKorisnik(DataTable dt)
        {
            string query = "SELECT * FROM OP_Korisnik WHERE KOR_Stanje = 'A'";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Changes the name and KOR_Tip of one user by id. The new name is not checked against
        /// other active users the way UnosKorisnik checks it. Password and Stanje stay unchanged.
        /// </summary>
        public void IzmjenaKorisnik(int Id, string KorisnickoIme, string Tip)
        {
            string query = "UPDATE OP_Korisnik SET KOR_KorisnickoIme = @KorisnickoIme , KOR_Tip = @Tip WHERE KOR_Id = @Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = Id;
            cmd.Parameters.Add(new SqlCeParameter("@KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;
            cmd.Parameters.Add(new SqlCeParameter("@Tip", SqlDbType.NChar)).Value = Tip;

            cmd.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }
        
        /// <summary>
        /// Creates an active user unless an active user already has that name. It returns the new
        /// KOR_Id, read as MAX(KOR_Id) after the insert, or -1 for a taken name and for any
        /// failure. A name held only by users removed with BrisiKorisnik counts as free and can be
        /// reused.
        /// </summary>
        public int UnosKorisnik(string KorisnickoIme, string Zaporka, string Tip)
        {
            int postoji = -1;
            int novaId = -1;

            try
            {
                _connCE.Open();
            }
            catch
            {
                _connCE.Close();
            }

            SqlCeTransaction trans = _connCE.BeginTransaction();

            // The password is stored as given in KOR_Zaporka; ProvjeriLogin compares against that
            // same stored text.
            string query = "INSERT INTO OP_Korisnik (KOR_KorisnickoIme, KOR_Zaporka, KOR_Tip, KOR_Stanje) VALUES (@KorisnickoIme, @Zaporka, @Tip, 'A')";
            string queryProvjeraPostojanja = "SELECT COUNT(KOR_Id) FROM OP_Korisnik WHERE KOR_KorisnickoIme = @KorisnickoIme AND KOR_Stanje = 'A'";
            string queryZadnjiUnesen = "SELECT MAX(KOR_Id) FROM OP_Korisnik";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjeraPostojanja = new SqlCeCommand(queryProvjeraPostojanja, _connCE);
            SqlCeCommand cmdZadnjiUnesen = new SqlCeCommand(queryZadnjiUnesen, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;
            cmd.Parameters.Add(new SqlCeParameter("@Zaporka", SqlDbType.NVarChar)).Value = Zaporka;
            cmd.Parameters.Add(new SqlCeParameter("@Tip", SqlDbType.NChar)).Value = Tip;
            cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;

            cmd.CommandType = CommandType.Text;
            cmdProvjeraPostojanja.CommandType = CommandType.Text;
            cmdZadnjiUnesen.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;
                postoji = (int)cmdProvjeraPostojanja.ExecuteScalar();

                if (postoji == 0)
                {
                    cmd.ExecuteNonQuery();
                    novaId = (int)cmdZadnjiUnesen.ExecuteScalar();
                }
                // The commit also runs when nothing was inserted, which ends the transaction
                // either way.
                trans.Commit();

                return novaId;
            }
            catch
            {
                trans.Rollback();
                return -1;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Soft-deletes by setting KOR_Stanje to 'X'. OdabirKorisnik, the name check in
        /// UnosKorisnik and ProvjeriLogin all ignore such users.
        /// </summary>
        public void BrisiKorisnik(int Id)
        {
            string query = "UPDATE OP_Korisnik SET KOR_Stanje = 'X' WHERE KOR_Id = @Id";
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = Id;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Counts active users with this name and password and, when the count is not 0, fills dt
        /// with one such row. It returns the count, so 0 means no match. Every exception is
        /// swallowed and the count reached so far is returned, which is 0 if the count query
        /// failed. As with the phone in UnosAdresar, a stored NULL password matches only a NULL
        /// parameter value.
        /// </summary>
        public int ProvjeriLogin(DataTable dt, string KorisnickoIme, string Zaporka)
        {
            int postoji = 0;


            // TOP (1) with no ORDER BY returns one unspecified row when several active users share
            // the name and password.
            string query = "SELECT TOP (1) * FROM OP_Korisnik WHERE KOR_KorisnickoIme = @KOR_KorisnickoIme " +
                           "AND ((KOR_Zaporka IS NULL AND @KOR_Zaporka IS NULL) OR (KOR_Zaporka = @KOR_Zaporka)) " +
                           "AND KOR_Stanje = 'A'";

            string queryProvjera = "SELECT count (*) FROM OP_Korisnik WHERE KOR_KorisnickoIme = @KOR_KorisnickoIme " +
                                   "AND ((KOR_Zaporka IS NULL AND @KOR_Zaporka IS NULL) OR (KOR_Zaporka = @KOR_Zaporka)) " +
                                   "AND KOR_Stanje = 'A'";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjera = new SqlCeCommand(queryProvjera, _connCE);


            cmd.Parameters.Add(new SqlCeParameter("@KOR_KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;
            cmd.Parameters.Add(new SqlCeParameter("@KOR_Zaporka", SqlDbType.NVarChar)).Value = Zaporka;

            cmdProvjera.Parameters.Add(new SqlCeParameter("@KOR_KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;
            cmdProvjera.Parameters.Add(new SqlCeParameter("@KOR_Zaporka", SqlDbType.NVarChar)).Value = Zaporka;

            cmd.CommandType = CommandType.Text;
            cmdProvjera.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            
            
            try
            {
                DBExecute = true;

                _connCE.Open();

                postoji = (int)cmdProvjera.ExecuteScalar();

                if (postoji != 0)
                {
                    adapter.Fill(dt);
                }

                return postoji;
            }
            catch
            {
                return postoji;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Sets the password of every user with this name, active or soft-deleted, because the
        /// WHERE checks only KOR_KorisnickoIme. No row count is returned, so an unknown name goes
        /// unnoticed.
        /// </summary>
        public void IzmjenaZaporka(string KorisnickoIme, string Zaporka)
        {
            string query = "UPDATE OP_Korisnik SET KOR_Zaporka = @KOR_Zaporka WHERE KOR_KorisnickoIme = @KOR_KorisnickoIme ";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@KOR_KorisnickoIme", SqlDbType.NVarChar)).Value = KorisnickoIme;
            cmd.Parameters.Add(new SqlCeParameter("@KOR_Zaporka", SqlDbType.NVarChar)).Value = Zaporka;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Upserts one client: it counts the rows with the code, updates them when the count is
        /// above 0, and inserts otherwise. The service flags arrive as int and are bound as Bit.
        /// The check and the write are separate statements on the open connection, with no
        /// transaction.
        /// </summary>
        public void IzmjenaMaticniPodaci(string CECODENarucitelja, string KontaktOsobaNarucitelja, string TelefonNarucitelja,
                                        int NaruciteljGradId, string NaruciteljAdresa, int uslugaVDD, int uslugaFC, int uslugaSubota,
                                        int uslugaPovratnica, int uslugaOtkupnina, int uslugaCargo, int uslugaCarina)
        {
            string queryUpdate = "UPDATE OP_MaticniPodaci SET  MPO_KontaktOsobaNarucitelja = @MPO_KontaktOsobaNarucitelja, " +
                                                        "MPO_TelefonNarucitelja = @MPO_TelefonNarucitelja, MPO_NaruciteljGradId = @MPO_NaruciteljGradId, " +
                                                        "MPO_NaruciteljAdresa = @MPO_NaruciteljAdresa, MPO_UslugaVDD = @MPO_UslugaVDD, " +
                                                        "MPO_UslugaFC = @MPO_UslugaFC, MPO_UslugaSubota = @MPO_UslugaSubota, " +
                                                        "MPO_UslugaPovratnica = @MPO_UslugaPovratnica, MPO_UslugaOtkupnina = @MPO_UslugaOtkupnina, " +
                                                        "MPO_UslugaCargo = @MPO_UslugaCargo, MPO_UslugaCarina = @MPO_UslugaCarina " +
                                "WHERE MPO_CECODENarucitelja = @MPO_CECODENarucitelja ";

            string queryInsert = "INSERT INTO OP_MaticniPodaci" +
                                "(MPO_CECODENarucitelja, MPO_KontaktOsobaNarucitelja, MPO_TelefonNarucitelja, MPO_NaruciteljGradId, MPO_NaruciteljAdresa, MPO_UslugaVDD, " +
                                "MPO_UslugaFC, MPO_UslugaSubota, MPO_UslugaPovratnica, MPO_UslugaOtkupnina, MPO_UslugaCargo, MPO_UslugaCarina) " +
                                "VALUES (@MPO_CECODENarucitelja, @MPO_KontaktOsobaNarucitelja, @MPO_TelefonNarucitelja, @MPO_NaruciteljGradId, @MPO_NaruciteljAdresa, @MPO_UslugaVDD, " +
                                "@MPO_UslugaFC, @MPO_UslugaSubota, @MPO_UslugaPovratnica, @MPO_UslugaOtkupnina, " +
                                "@MPO_UslugaCargo, @MPO_UslugaCarina)";
            string queryProvjerePostojanja = "SELECT COUNT (*) FROM OP_MaticniPodaci WHERE MPO_CECODENarucitelja = @MPO_CECODENarucitelja";

            SqlCeCommand cmdUpdate = new SqlCeCommand(queryUpdate, _connCE);
            SqlCeCommand cmdInsert = new SqlCeCommand(queryInsert, _connCE);
            SqlCeCommand cmdProvjereP = new SqlCeCommand(queryProvjerePostojanja, _connCE);

            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar)).Value = KontaktOsobaNarucitelja;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_TelefonNarucitelja", SqlDbType.NVarChar)).Value = TelefonNarucitelja;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljGradId", SqlDbType.Int)).Value = NaruciteljGradId;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljAdresa", SqlDbType.NVarChar)).Value = NaruciteljAdresa;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaVDD", SqlDbType.Bit)).Value = uslugaVDD;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaFC", SqlDbType.Bit)).Value = uslugaFC;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaSubota", SqlDbType.Bit)).Value = uslugaSubota;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaPovratnica", SqlDbType.Bit)).Value = uslugaPovratnica;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaOtkupnina", SqlDbType.Bit)).Value = uslugaOtkupnina;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaCargo", SqlDbType.Bit)).Value = uslugaCargo;
            cmdUpdate.Parameters.Add(new SqlCeParameter("@MPO_UslugaCarina", SqlDbType.Bit)).Value = uslugaCarina;

            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar)).Value = KontaktOsobaNarucitelja;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_TelefonNarucitelja", SqlDbType.NVarChar)).Value = TelefonNarucitelja;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljGradId", SqlDbType.Int)).Value = NaruciteljGradId;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_NaruciteljAdresa", SqlDbType.NVarChar)).Value = NaruciteljAdresa;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaVDD", SqlDbType.Bit)).Value = uslugaVDD;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaFC", SqlDbType.Bit)).Value = uslugaFC;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaSubota", SqlDbType.Bit)).Value = uslugaSubota;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaPovratnica", SqlDbType.Bit)).Value = uslugaPovratnica;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaOtkupnina", SqlDbType.Bit)).Value = uslugaOtkupnina;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaCargo", SqlDbType.Bit)).Value = uslugaCargo;
            cmdInsert.Parameters.Add(new SqlCeParameter("@MPO_UslugaCarina", SqlDbType.Bit)).Value = uslugaCarina;

            cmdProvjereP.Parameters.Add(new SqlCeParameter("@MPO_CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmdUpdate.CommandType = CommandType.Text;
            cmdInsert.CommandType = CommandType.Text;
            cmdProvjereP.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                // A count above 0 chooses UPDATE, so if the code is on two rows both are
                // overwritten. A count of 0 chooses INSERT.
                int postoji = (int)cmdProvjereP.ExecuteScalar();
                if (postoji > 0)
                {
                    cmdUpdate.ExecuteNonQuery();
                }
                else
                {
                    cmdInsert.ExecuteNonQuery();
                }

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Upserts one city by CGR_Id and keeps the caller's id in both branches. Stanje comes from
        /// the caller, so an import can reactivate a city removed by BrisiGrad or remove one. The
        /// method neither opens nor closes the connection, so OpenDatabaseConnection has to come
        /// first, unlike ImportDopustenaKombinacijaUsluga, which handles the connection itself.
        /// </summary>
        public void ImportGradova(int Id, string Naziv, int IdPoslovnica, string Stanje, string HPBroj, DateTime CutoffTime, string Opcina, int Otok, int Zona,
                                int UslugaDDD, int UslugaVDD, int UslugaFC, int UslugaSubota, int UslugaPovratnica, int UslugaOtkupnina, int UslugaCargo, int UslugaCarina)
        {
            try
            {
                DBExecute = true;

                string queryProvjeraPostojanja = "SELECT count(CGR_Id) FROM OP_Gradovi WHERE CGR_Id = @Id";

                SqlCeCommand cmdProvjeraPostojanja = new SqlCeCommand(queryProvjeraPostojanja, _connCE);
                cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = Id;
                cmdProvjeraPostojanja.CommandType = CommandType.Text;

                int postoji = (int)cmdProvjeraPostojanja.ExecuteScalar();

                if (postoji > 0)
                {
                    string query = "UPDATE OP_Gradovi SET CGR_Naziv = @Naziv, CGR_HPBroj = @HPBroj, CGR_IdPoslovnica= @IdPoslovnica, " +
                                    "CGR_Opcina = @Opcina, CGR_Otok = @Otok, CGR_Zona = @Zona, CGR_CutoffTime = @CutoffTime, CGR_UslugaDDD = @UslugaDDD, " +
                                    "CGR_UslugaVDD = @UslugaVDD, CGR_UslugaFC = @UslugaFC, CGR_UslugaSubota = @UslugaSubota, CGR_UslugaPovratnica = @UslugaPovratnica, " +
                                    "CGR_UslugaOtkupnina = @UslugaOtkupnina, CGR_UslugaCargo = @UslugaCargo, CGR_UslugaCarina = @UslugaCarina, " +
                                    "CGR_Stanje = @Stanje " +
                                    "WHERE CGR_Id = @Id";

                    SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                    cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = Id;
                    cmd.Parameters.Add(new SqlCeParameter("@Naziv", SqlDbType.NVarChar)).Value = Naziv;
                    cmd.Parameters.Add(new SqlCeParameter("@HPBroj", SqlDbType.NVarChar)).Value = HPBroj;
                    cmd.Parameters.Add(new SqlCeParameter("@IdPoslovnica", SqlDbType.Int)).Value = IdPoslovnica;
                    cmd.Parameters.Add(new SqlCeParameter("@Opcina", SqlDbType.NVarChar)).Value = Opcina;
                    cmd.Parameters.Add(new SqlCeParameter("@Otok", SqlDbType.Int)).Value = Otok;
                    cmd.Parameters.Add(new SqlCeParameter("@Zona", SqlDbType.Int)).Value = Zona;
                    // DateTime is a value type, so MinValue serves as the no-cutoff marker and is
                    // written as DBNull.Value, leaving CGR_CutoffTime NULL.
                    if (CutoffTime != DateTime.MinValue)
                    {
                        cmd.Parameters.Add(new SqlCeParameter("@CutoffTime", SqlDbType.DateTime)).Value = CutoffTime;
                    }
                    else
                    {
                        cmd.Parameters.Add(new SqlCeParameter("@CutoffTime", SqlDbType.DateTime)).Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaDDD", SqlDbType.Int)).Value = UslugaDDD;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaVDD", SqlDbType.Int)).Value = UslugaVDD;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaFC", SqlDbType.Int)).Value = UslugaFC;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaSubota", SqlDbType.Int)).Value = UslugaSubota;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaPovratnica", SqlDbType.Int)).Value = UslugaPovratnica;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaOtkupnina", SqlDbType.Int)).Value = UslugaOtkupnina;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaCargo", SqlDbType.Int)).Value = UslugaCargo;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaCarina", SqlDbType.Int)).Value = UslugaCarina;
                    cmd.Parameters.Add(new SqlCeParameter("@Stanje", SqlDbType.NChar)).Value = Stanje;

                    cmd.CommandType = CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The INSERT names CGR_Id explicitly, so the new row keeps the id supplied by
                    // the caller.
                    string query = "INSERT INTO OP_Gradovi (CGR_Id,CGR_Naziv, CGR_HPBroj, CGR_IdPoslovnica, CGR_Opcina, CGR_Otok, CGR_Zona, CGR_CutoffTime, CGR_UslugaDDD, CGR_UslugaVDD, CGR_UslugaFC, CGR_UslugaSubota, CGR_UslugaPovratnica, CGR_UslugaOtkupnina, CGR_UslugaCargo, CGR_UslugaCarina, CGR_Stanje) VALUES (@Id, @Naziv, @HPBroj, @IdPoslovnica, @Opcina, @Otok, @Zona, @CutoffTime, @UslugaDDD, @UslugaVDD, @UslugaFC, @UslugaSubota, @UslugaPovratnica, @UslugaOtkupnina, @UslugaCargo, @UslugaCarina, @Stanje)";
                    SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                    cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = Id;
                    cmd.Parameters.Add(new SqlCeParameter("@Naziv", SqlDbType.NVarChar)).Value = Naziv;
                    cmd.Parameters.Add(new SqlCeParameter("@HPBroj", SqlDbType.NVarChar)).Value = HPBroj;
                    cmd.Parameters.Add(new SqlCeParameter("@IdPoslovnica", SqlDbType.Int)).Value = IdPoslovnica;
                    cmd.Parameters.Add(new SqlCeParameter("@Opcina", SqlDbType.NVarChar)).Value = Opcina;
                    cmd.Parameters.Add(new SqlCeParameter("@Otok", SqlDbType.Int)).Value = Otok;
                    cmd.Parameters.Add(new SqlCeParameter("@Zona", SqlDbType.Int)).Value = Zona;
                    if (CutoffTime != DateTime.MinValue)
                    {
                        cmd.Parameters.Add(new SqlCeParameter("@CutoffTime", SqlDbType.DateTime)).Value = CutoffTime;
                    }
                    else
                    {
                        cmd.Parameters.Add(new SqlCeParameter("@CutoffTime", SqlDbType.DateTime)).Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaDDD", SqlDbType.Int)).Value = UslugaDDD;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaVDD", SqlDbType.Int)).Value = UslugaVDD;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaFC", SqlDbType.Int)).Value = UslugaFC;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaSubota", SqlDbType.Int)).Value = UslugaSubota;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaPovratnica", SqlDbType.Int)).Value = UslugaPovratnica;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaOtkupnina", SqlDbType.Int)).Value = UslugaOtkupnina;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaCargo", SqlDbType.Int)).Value = UslugaCargo;
                    cmd.Parameters.Add(new SqlCeParameter("@UslugaCarina", SqlDbType.Int)).Value = UslugaCarina;
                    cmd.Parameters.Add(new SqlCeParameter("@Stanje", SqlDbType.NChar)).Value = Stanje;

                    cmd.CommandType = CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DBExecute = false;
            }
        }

        /// <summary>
        /// Upserts one allowed service combination by DKS_Id: it updates when the id exists and
        /// otherwise inserts a row with that id. Unlike ImportGradova, it opens and closes the
        /// connection itself.
        /// </summary>
        public void ImportDopustenaKombinacijaUsluga(int Id, string DKS_Usluga, int UslugaDDD, int UslugaVDD, int UslugaFC, int UslugaSubota, int UslugaPovratnica, int UslugaOtkupnina, int UslugaCargo, int UslugaCarina)
        {
            try
            {
                _connCE.Open();
                DBExecute = true;
                string queryProvjeraPostojanja = "SELECT count(DKS_Id) FROM OP_DopustenaKombinacijaUsluga WHERE " +
                                             "  DKS_Id = @DKS_Id";

                SqlCeCommand cmdProvjeraPostojanja = new SqlCeCommand(queryProvjeraPostojanja, _connCE);
                cmdProvjeraPostojanja.Parameters.Add(new SqlCeParameter("@DKS_Id", SqlDbType.Int)).Value = Id;
                cmdProvjeraPostojanja.CommandType = CommandType.Text;

                int postoji = (int)cmdProvjeraPostojanja.ExecuteScalar();

                if (postoji > 0)
                {
                    string query = "UPDATE  OP_DopustenaKombinacijaUsluga " +
                                    "SET     DKS_Usluga = @DKS_Usluga , DKS_UslugaDDD = @DKS_UslugaDDD , " +
                                             "DKS_UslugaVDD = @DKS_UslugaVDD , DKS_UslugaFC = @DKS_UslugaFC , " +
                                             "DKS_UslugaSubota = @DKS_UslugaSubota , DKS_UslugaPovratnica = @DKS_UslugaPovratnica , " +
                                             "DKS_UslugaOtkupnina = @DKS_UslugaOtkupnina , DKS_UslugaCargo = @DKS_UslugaCargo , " +
                                             "DKS_UslugaCarina = @DKS_UslugaCarina " +
                                    "WHERE   DKS_Id = @DKS_Id ";
                    SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                    cmd.Parameters.Add(new SqlCeParameter("@DKS_Id", SqlDbType.Int)).Value = Id;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_Usluga", SqlDbType.NVarChar)).Value = DKS_Usluga;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaDDD", SqlDbType.Int)).Value = UslugaDDD;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaVDD", SqlDbType.Int)).Value = UslugaVDD;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaFC", SqlDbType.Int)).Value = UslugaFC;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaSubota", SqlDbType.Int)).Value = UslugaSubota;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaPovratnica", SqlDbType.Int)).Value = UslugaPovratnica;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaOtkupnina", SqlDbType.Int)).Value = UslugaOtkupnina;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaCargo", SqlDbType.Int)).Value = UslugaCargo;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaCarina", SqlDbType.Int)).Value = UslugaCarina;
                    cmd.CommandType = CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
                else
                {
                    string query = "INSERT  INTO OP_DopustenaKombinacijaUsluga ( DKS_Id , DKS_Usluga , DKS_UslugaDDD , " +
                                            "DKS_UslugaVDD , DKS_UslugaFC , DKS_UslugaSubota , DKS_UslugaPovratnica , " +
                                             "DKS_UslugaOtkupnina , DKS_UslugaCargo , DKS_UslugaCarina ) " +
                                    "VALUES  ( @DKS_Id , @DKS_Usluga , @DKS_UslugaDDD , @DKS_UslugaVDD , @DKS_UslugaFC , " +
                                             "@DKS_UslugaSubota , @DKS_UslugaPovratnica , @DKS_UslugaOtkupnina , " +
                                             "@DKS_UslugaCargo , @DKS_UslugaCarina )";
                    SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

                    cmd.Parameters.Add(new SqlCeParameter("@DKS_Id", SqlDbType.Int)).Value = Id;

                    cmd.Parameters.Add(new SqlCeParameter("@DKS_Usluga", SqlDbType.NVarChar)).Value = DKS_Usluga;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaDDD", SqlDbType.Int)).Value = UslugaDDD;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaVDD", SqlDbType.Int)).Value = UslugaVDD;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaFC", SqlDbType.Int)).Value = UslugaFC;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaSubota", SqlDbType.Int)).Value = UslugaSubota;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaPovratnica", SqlDbType.Int)).Value = UslugaPovratnica;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaOtkupnina", SqlDbType.Int)).Value = UslugaOtkupnina;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaCargo", SqlDbType.Int)).Value = UslugaCargo;
                    cmd.Parameters.Add(new SqlCeParameter("@DKS_UslugaCarina", SqlDbType.Int)).Value = UslugaCarina;

                    cmd.CommandType = CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }


        /// <summary>
        /// Fills dt with all address entries, their city columns and a Grad label, sorted by
        /// contact. The INNER JOIN hides entries whose city id has no OP_Gradovi row; city Stanje
        /// is not checked. SELECT * returns the columns of both tables.
        /// </summary>
        public void OdabirAdresar(DataTable dt)
        {
            string query = "SELECT *, CGR_HPBroj + ' ' + CGR_Naziv AS Grad FROM OP_Adresar INNER JOIN OP_Gradovi ON ADR_PrimateljGradId = CGR_Id " +
                             "ORDER BY ADR_KontaktOsobaPrimatelja ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Physically deletes one address entry. It returns the count found before deleting, and 0
        /// when the id was absent or when anything failed, since every exception is swallowed.
        /// </summary>
        public int BrisiAdresar(int ADR_Id)
        {
            int postoji = 0;

            string query = "DELETE FROM OP_Adresar WHERE ADR_Id = @ADR_Id";
            string queryProvjera = "SELECT count(*) FROM OP_Adresar WHERE ADR_Id = @ADR_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjera = new SqlCeCommand(queryProvjera, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@ADR_Id", SqlDbType.Int)).Value = ADR_Id;
            cmdProvjera.Parameters.Add(new SqlCeParameter("@ADR_Id", SqlDbType.Int)).Value = ADR_Id;

            cmd.CommandType = CommandType.Text;
            cmdProvjera.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                postoji = (int)cmdProvjera.ExecuteScalar();

                if (postoji != 0)
                {
                    cmd.ExecuteNonQuery();
                    return postoji;
                }
                return postoji;
            }
            catch
            {
                return postoji;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Sets the weight of a single barcode row. The label and list reports read it back as
        /// ZBA_Tezina.
        /// </summary>
        public void IzmjenaZaduzeniBarkodovi_Tezina(int ZBA_Id, decimal ZBA_Tezina)
        {
            string query = "UPDATE OP_ZaduzeniBarkodovi SET ZBA_Tezina = @ZBA_Tezina WHERE ZBA_Id = @ZBA_Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_Id", SqlDbType.Int)).Value = ZBA_Id;
            cmd.Parameters.Add(new SqlCeParameter("@ZBA_Tezina", SqlDbType.Decimal)).Value = ZBA_Tezina;

            cmd.CommandType = CommandType.Text;

            try
            {
                DBExecute = true;

                _connCE.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }

        }

        /// <summary>
        /// Returns one row per client label ('(' + code + ') ' + contact) with the number of that
        /// client's free barcodes. The free conditions sit in the LEFT JOIN's ON clause, and
        /// COUNT(ZBA_Id) counts only non-NULL ids, so a client with no free barcodes still appears
        /// with 0. Example: five barcodes, two of them linked to shipments, give 3.
        /// </summary>
        public void ProvjeriBarkodovePoKlijentu(DataTable dt)
        {
            string query = "SELECT  ( '(' + MPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja ) AS Klijent, COUNT(ZBA_Id) AS PreostaloBarkodova " +
                            "FROM    OP_MaticniPodaci " +
                            "LEFT JOIN OP_ZaduzeniBarkodovi ON MPO_CECODENarucitelja = ZBA_CECODE AND " +
                            "ZBA_VrijemeRazduzenja IS NULL AND ZBA_IdExportPosiljke IS NULL " +
                            "GROUP BY ( '(' + MPO_CECODENarucitelja + ') ' + MPO_KontaktOsobaNarucitelja )";
            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Same rows as ReportListaPreuzimanjaFENBENIX2 in its no-date case, except that the code
        /// must match exactly; a NULL code returns nothing.
        /// </summary>
        public void ReportListaPreuzimanjaFENBENIX3(DataTable dt, string CECODENarucitelja)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_Naziv, CGR_HPBroj, CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj, ZBA_Barkod, ZBA_Tezina FROM ZA_ExportPosiljke INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id WHERE EPO_DatumExporta IS NULL AND (EPO_CECODENarucitelja = @CECODENarucitelja) AND EPO_Stanje = 'A' ORDER BY ZBA_Barkod ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

            try
            {
                DBExecute = true;

                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Fills dt with one row per linked barcode of active shipments whose export date equals
        /// DatumExporta exactly, time part included. Values listed by
        /// OdabirDistributivnaListaDatumExporta match. This method does not set DBExecute.
        /// </summary>
        public void OdabirDistributivnaListaExport(DataTable dt, DateTime DatumExporta, string CECODENarucitelja)
        {
            string query = "SELECT ZA_ExportPosiljke.*, CGR_Naziv, CGR_HPBroj, CASE WHEN EPO_Platitelj = 1 THEN 'Pr->R1' WHEN EPO_Platitelj = 2 THEN 'Is->G' END AS Platitelj, ZBA_Barkod, ZBA_Tezina FROM ZA_ExportPosiljke INNER JOIN OP_Gradovi ON EPO_PrimateljGradId = CGR_Id INNER JOIN OP_ZaduzeniBarkodovi ON ZBA_IdExportPosiljke = EPO_Id WHERE EPO_DatumExporta = @DatumExporta AND (EPO_CECODENarucitelja = @CECODENarucitelja) AND EPO_Stanje = 'A' ORDER BY ZBA_Barkod ASC";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;
            cmd.Parameters.Add(new SqlCeParameter("@DatumExporta", SqlDbType.DateTime)).Value = DatumExporta;
            
            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            try
            {
                // Unlike most methods, the connection is opened here without DBExecute being
                // raised.
                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
            }
        }

        /// <summary>
        /// Lists a client's distinct export timestamps in ascending order. Each distinct stored
        /// value, time part included, is a separate row. Cancelled shipments count too, since no
        /// Stanje filter is applied. DBExecute is not set.
        /// </summary>
        public void OdabirDistributivnaListaDatumExporta(DataTable dt, string CECODENarucitelja)
        {
            string query = "SELECT DISTINCT(EPO_DatumExporta) AS Datum FROM ZA_ExportPosiljke WHERE EPO_DatumExporta IS NOT NULL AND " +
                            "EPO_CECODENarucitelja = @CECODENarucitelja ORDER BY EPO_DatumExporta ";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            cmd.Parameters.Add(new SqlCeParameter("@CECODENarucitelja", SqlDbType.NVarChar)).Value = CECODENarucitelja;

            cmd.CommandType = CommandType.Text;
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
            try
            {
                _connCE.Open();

                adapter.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
            }
        }

        /// <summary>
        /// Writes the same weight to every barcode linked to the shipment; the weight is not
        /// divided among them. Example: tezina 6 with three linked barcodes stores 6 on each row,
        /// not 2.
        /// </summary>
        public void ZaduzeniBarkodovi_AzurirajTezinuSaPosiljke(int IdExportPosiljke, decimal tezina)
        {

            string query = "UPDATE  OP_ZaduzeniBarkodovi " +
                            "SET     ZBA_Tezina = @ZBA_Tezina " +
                            "WHERE   ZBA_IdExportPosiljke = @ZBA_IdExportPosiljke";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            
            cmd.CommandType = CommandType.Text;
            try
            {
                _connCE.Open();
                DBExecute = true;
                
                cmd.Parameters.Add(new SqlCeParameter("@ZBA_IdExportPosiljke", SqlDbType.Int)).Value = IdExportPosiljke;
                cmd.Parameters.Add(new SqlCeParameter("@ZBA_Tezina", SqlDbType.Decimal)).Value = tezina;

                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }

        /// <summary>
        /// Soft-deletes a city by setting 'X', so OdabirGradovi no longer lists it. Shipment and
        /// address queries join OP_Gradovi without a Stanje check, so existing references still
        /// show the name. The return value follows the same count-or-0 pattern as BrisiAdresar.
        /// </summary>
        public int BrisiGrad(int CGR_Id)
        {
            int postoji = 0;

            string query = "UPDATE OP_Gradovi SET CGR_Stanje = 'X' WHERE CGR_Id = @Id";
            string queryProvjera = "SELECT count(*) FROM OP_Gradovi WHERE CGR_Id = @Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjera = new SqlCeCommand(queryProvjera, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = CGR_Id;
            cmdProvjera.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = CGR_Id;

            cmd.CommandType = CommandType.Text;
            cmdProvjera.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                _connCE.Open();

                postoji = (int)cmdProvjera.ExecuteScalar();

                if (postoji != 0)
                {
                    cmd.ExecuteNonQuery();
                    return postoji;
                }
                return postoji;
            }
            catch 
            {
                return postoji;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }


        /// <summary>
        /// Physically deletes one service combination. It returns the count found before deleting,
        /// or 0 when the id is absent or on any exception.
        /// </summary>
        public int BrisiDopustenaKombinacijaUsluga(int DKS_Id)
        {
            int postoji = 0;
            string query = "DELETE OP_DopustenaKombinacijaUsluga WHERE DKS_Id = @Id ";
            string queryProvjera = "SELECT count(*) FROM OP_DopustenaKombinacijaUsluga WHERE DKS_Id = @Id";

            SqlCeCommand cmd = new SqlCeCommand(query, _connCE);
            SqlCeCommand cmdProvjera = new SqlCeCommand(queryProvjera, _connCE);

            cmd.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = DKS_Id;
            cmdProvjera.Parameters.Add(new SqlCeParameter("@Id", SqlDbType.Int)).Value = DKS_Id;

            cmd.CommandType = CommandType.Text;
            cmdProvjera.CommandType = CommandType.Text;
            try
            {
                DBExecute = true;

                _connCE.Open();

                postoji = (int)cmdProvjera.ExecuteScalar();

                if (postoji != 0)
                {
                    cmd.ExecuteNonQuery();
                    return postoji;
                }
                return postoji;
            }
            catch 
            {
                return postoji;
            }
            finally
            {
                _connCE.Close();
                DBExecute = false;
            }
        }
    }
}
