/*
 * Runs SQL Server stored procedures for reference tables, access checks and master/detail
 * documents, and reports outcomes through a shared status record instead of exceptions. Generic
 * helpers build a command from a list of Parametar objects, while typed methods call fixed
 * procedures with hard-coded parameters. Master/detail saves push typed DataSets through lazily
 * built SqlDataAdapters inside one transaction, and the procedures' output and return values are
 * written back into the rows. Nearly every method opens and closes the same main connection per
 * call, so the caller must read Status after each call; reading it also clears it. Connection
 * strings, and the logged-in employee before any package save, must be set first.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BO;

namespace DataAccess
{
	/// <summary>
	/// One instance holds three connections, six cached adapters and one mutable status record.
	/// Every method opens and closes the same _conn and overwrites _Status, so concurrent calls on
	/// one instance would compete for a SqlConnection that cannot be opened twice and for the same
	/// status.
	/// </summary>
	public class DAccess
	{
        /// <summary>
        /// Main connection, used by almost every method and by all cached adapters. Methods call
        /// Open and Close on it themselves, so it must be closed on entry. If a caller has left it
        /// open, for example with OtvoriConnection, the next Open raises InvalidOperationException,
        /// which most methods here do not catch.
        /// </summary>
        private SqlConnection _conn;
        /// <summary>
        /// Security connection. Within this class only ProvjeriPravoPristupa builds a command on
        /// it, so access checks can target a different database from the data calls.
        /// </summary>
        private SqlConnection _connSecurity;
        /// <summary>
        /// Third connection. It is reachable only through ConnCache, and the generic overloads that
        /// take a SqlConnection argument are the way to run procedures on it.
        /// </summary>
        private SqlConnection _connCache;
        /// <summary>
        /// Returns the current main connection object, which callers can hand to the generic
        /// overloads or to OtvoriConnection and ZatvoriConnection.
        /// </summary>
        public SqlConnection Conn
        {
            get { return _conn; }
        }
        /// <summary>
        /// Write-only property. Each assignment builds a fresh SqlConnection and replaces _conn.
        /// Adapters already created by the Adapter* properties keep the earlier connection object,
        /// so this must be set before the first save.
        /// </summary>
        public String ConnString
        {
            set { _conn = new SqlConnection(value); }
        }
        /// <summary>
        /// Returns the security connection, which stays null until ConnSecurityString is assigned.
        /// </summary>
        public SqlConnection ConnSecurity
        {
            get { return _connSecurity; }
        }
        /// <summary>
        /// Each assignment replaces the security connection with a new object built from the given
        /// string.
        /// </summary>
        public String ConnSecurityString
        {
            set { _connSecurity = new SqlConnection(value); }
        }
        /// <summary>
        /// Returns the third connection, which stays null until ConnCacheString is assigned.
        /// </summary>
        public SqlConnection ConnCache
        {
            get { return _connCache; }
        }
        /// <summary>
        /// Each assignment replaces the third connection with a new object built from the given
        /// string.
        /// </summary>
        public String ConnCacheString
        {
            set { _connCache = new SqlConnection(value); }
        }
        /// <summary>
        /// Timeout in seconds for the list-loading methods that read whole reference tables, and
        /// for the detail commands built in PostaviAdapter. The value 30 equals the SqlCommand
        /// default, so it only changes behaviour once a caller assigns a different value.
        /// </summary>
        private int _cacheiraniPodaciCommandTimeout = 30;
        public int CacheiraniPodaciCommandTimeout
        {
            get { return _cacheiraniPodaciCommandTimeout; }
            set { _cacheiraniPodaciCommandTimeout = value; }
        }
        /// <summary>
        /// Timeout in seconds for most other commands. ProvjeriPravoPristupa, OdabirPosiljka,
        /// OdabirNalog and every command built by the Adapter* properties never set CommandTimeout,
        /// so they keep the 30-second SqlCommand default whatever this holds.
        /// </summary>
        private int _podaciCommandTimeout = 30;
        public int PodaciCommandTimeout
        {
            get { return _podaciCommandTimeout; }
            set { _podaciCommandTimeout = value; }
        }
        /// <summary>
        /// Shared outcome of the most recent call. 0 means success and 1 is written by the
        /// exception handlers. Other values come straight from a procedure's return code.
        /// ExceptionMessage holds the message, a blank line and the stack trace. Methods that
        /// succeed without reading a return code leave the previous value in place.
        /// </summary>
        private StatusHeader _Status;
        public StatusHeader Status 
		{
			get
			{
				// Builds a snapshot of the three fields and then resets the stored ones, so each
				// read reports only what happened since the last read. Example: after a failed
				// UnosBanke, the first read gives Status 1 with the message, and an immediate
				// second read gives 0 and null.
				StatusHeader s = new StatusHeader();
				s.Status = _Status.Status;
				s.ExceptionMessage = _Status.ExceptionMessage;
                s.Poruka = _Status.Poruka;
				_Status.Status = 0;
				_Status.ExceptionMessage = null;
                _Status.Poruka = null;
				
				return s;
			}
			set
			{
				// Replaces the status record that all later methods write into.
				_Status = value;
			}
		}

        /// <summary>
        /// Logged-in employee row, write-only. AdapterPaketi reads its CDJ_Id once, when it first
        /// builds its commands, and stores it as a fixed parameter value. This must therefore be
        /// set before that adapter is first used, and changing it later does not reach the cached
        /// commands.
        /// </summary>
        private DSDjelatnici.OP_DjelatniciRow _prijavljeniDjelatnik;
        public DSDjelatnici.OP_DjelatniciRow PrijavljeniDjelatnik
        { set { _prijavljeniDjelatnik = value; } }

        /// <summary>
        /// Each adapter field starts null, is filled on first access by its Adapter* property, and
        /// is then reused for the life of the instance with its commands, parameters and
        /// connection.
        /// </summary>
        private SqlDataAdapter _AdapterPaketi;
        private SqlDataAdapter _AdapterStavke;
        private SqlDataAdapter _AdapterStavkeNaloga;
        private SqlDataAdapter _AdapterPosiljka;
        private SqlDataAdapter _AdapterNalog;
        private SqlDataAdapter _AdapterFakturaStavka;

		/// <summary>
		/// Leaves every connection null. ConnString, and ConnSecurityString where access checks are
		/// needed, must be assigned before any method runs, because commands are built directly on
		/// these fields.
		/// </summary>
		public DAccess()
		{
		}

		/// <summary>
		/// Creates only the main connection. The security and third connections stay null until
		/// their string setters are called.
		/// </summary>
		public DAccess(string connString)
		{
			_conn = new SqlConnection(connString);

			// Starts the shared status at 0, the success value.
			_Status.Status = 0;
		}
		#region PostaviTransakciju
		/// <summary>
		/// Enlists whichever of the adapter's insert, update and delete commands exist in the given
		/// transaction. SqlClient refuses to execute a command on a connection with a pending local
		/// transaction unless the command carries that transaction, so this must run after
		/// BeginTransaction and before Update. The null checks matter because AdapterPaketi has no
		/// update command.
		/// </summary>
		private void PostaviTransakciju(SqlDataAdapter adapter, SqlTransaction tran)
		{
			if (adapter.InsertCommand != null)
				adapter.InsertCommand.Transaction = tran;
			if (adapter.UpdateCommand != null)
				adapter.UpdateCommand.Transaction = tran;
            if (adapter.DeleteCommand != null)
                adapter.DeleteCommand.Transaction = tran;
		}
		#endregion PostaviTransakciju

		#region Podaci
		/// <summary>
		/// Odabir Data Setova iz baze podataka, u ovoj funkciji se ne predaju paramteri
		/// </summary>
		/// <param name="dt">Dataset za zadati tablicu</param>
		/// <param name="imeProcedure">Procedura koja treba da se izvrši</param>
		/// <returns>bool</returns>
		public bool OdabirDataset(DataTable dt, string imeProcedure)
		{
			// Passes an empty list instead of null, so the main overload adds only the @status
			// return parameter.
			return OdabirDataset(dt, imeProcedure, new ArrayList());
		}
        /// <summary>
        /// Same as above, but runs on a connection the caller supplies, for example ConnCache.
        /// </summary>
        public bool OdabirDataset(DataTable dt, string imeProcedure, SqlConnection conn)
        {
            return OdabirDataset(dt, imeProcedure, new ArrayList(), conn);
        }

		/// <summary>
		/// Runs with caller parameters on the main connection.
		/// </summary>
		public bool OdabirDataset(DataTable dt, string imeProcedure, ArrayList parametri)
		{
			return OdabirDataset(dt, imeProcedure, parametri, _conn);
		}

        ///<summary>
        /// Odabir Data Setova iz baze podataka
        /// </summary>
        /// <param name="dt">Dataset za zadati tablicu</param>
        /// <param name="imeProcedure">Procedura koja treba da se izvrši</param>
        /// <param name="parametri">Parametri procedure koja će da se izvrši</param>
        /// <returns>bool</returns>
		public bool OdabirDataset(DataTable dt, string imeProcedure, ArrayList parametri, SqlConnection conn)
		{
			// Never opens the connection itself. SqlDataAdapter.Fill opens a closed connection and
			// closes it again afterwards, and leaves an already open one open, so this helper
			// works either way.
			SqlCommand myCommand1 = new SqlCommand(imeProcedure, conn);
			
			// imeProcedure is a procedure name, not SQL text. With CommandType.StoredProcedure,
			// SqlClient passes each parameter by its name.
			myCommand1.CommandType = CommandType.StoredProcedure;
            myCommand1.CommandTimeout = _podaciCommandTimeout;

			if (parametri != null)
			{
				// Each Parametar becomes an input parameter. A Velicina of -1 or lower means no
				// size is given, which suits fixed types such as Int. Any other value is used as
				// the size, for example 50 for an NVarChar(50).
				foreach(Parametar p in parametri)
				{
                    SqlParameter par;
					if(p.Velicina > -1)
                        par = myCommand1.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
                        par = myCommand1.Parameters.Add(p.SqlParametar, p.TipParametra);

					// PomocneFn.SafeSqlParameter receives the raw value and the ReturnNull flag,
					// and only the Value of the parameter it returns is copied onto the real one.
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
			}

			// The procedure's RETURN code is read through a parameter with ReturnValue direction,
			// and it is the only way this helper learns the procedure's own verdict.
			SqlParameter parameter2 = myCommand1.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			
			// The adapter gets only a select command, because this helper only reads.
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand1);
			
			try
			{
				// Fill appends rows to dt. Rows already present stay unless the table has a
				// primary key that incoming rows match, in which case they are refreshed. Return
				// values are available only after Fill has consumed all results, which is why the
				// cast follows it.
				myDataAdapter.Fill(dt);
                // The return code goes into Status even when the method returns true, so true with
                // a non-zero Status means the procedure ran but reported a problem.
                _Status.Status = (int)parameter2.Value;
			}
			catch(Exception ex)
			{
				// This helper catches every exception type, not only SqlException, so a bad cast
				// or a missing connection also comes back as false with Status 1.
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
				return false;
			}

			return true;
		}
		#endregion Podaci
		
		#region Izmjena
        ///<summary>
        /// Metoda koja izmjenjuje šifarnik u SQL Serveru(delete/Izmjena)
        /// </summary>
        /// <param name="imeProcedure">Procedura koja će da se izvrši</param>
        /// <param name="parametri">Parametri procedure koja će da se izvrši</param>
        /// <returns>bool</returns>
        public bool IzmjenaDataset(string imeProcedure, ArrayList parametri)
        {
            // Runs on the main connection and lets the method open and close it.
            return IzmjenaDataset(imeProcedure, parametri, _conn);
        }

        ///<summary>
        /// Metoda koja izmjenjuje šifarnik u SQL Serveru(delete/Izmjena)
        /// </summary>
        /// <param name="imeProcedure">Procedura koja će da se izvrši</param>
        /// <param name="parametri">Parametri procedure koja će da se izvrši</param>
        /// <returns>bool</returns>
		public bool IzmjenaDataset(string imeProcedure, ArrayList parametri, SqlConnection conn)
		{
			// The four-argument overload is called with otvoriKonekciju true, so the method
			// manages the connection's state.
			return IzmjenaDataset(imeProcedure, parametri, conn, true);
		}

		public bool IzmjenaDataset(string imeProcedure, SqlConnection conn)
		{
			// Runs with no caller parameters; only the @status return value is added.
			return IzmjenaDataset(imeProcedure, new ArrayList(), conn, true);
		}

		public bool IzmjenaDataset(string imeProcedure, ArrayList parametri, SqlConnection conn, bool otvoriKonekciju)
		{
			// Generic non-query helper for update and delete procedures. It returns true when no
			// SqlException occurred, and the procedure's return code goes to Status.
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            // Uses the general data timeout.
            myCommand.CommandTimeout = _podaciCommandTimeout;

			if (parametri != null)
			{
                SqlParameter par;
				foreach(Parametar p in parametri)
				{
					if(p.Velicina > -1)
                        par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
                        par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					// Same conversion as in OdabirDataset. Only the Value of the helper's result
					// is kept.
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
			}
			// The return code is captured through a ReturnValue parameter added after the caller's
			// parameters.
			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			
			try
			{
				// With otvoriKonekciju false, the method neither opens nor closes the connection,
				// so a caller can run several procedures on a connection it opened itself, for
				// example with OtvoriConnection.
				if (otvoriKonekciju)
					conn.Open();
				// The affected-row count is ignored. Success is judged only by the absence of a
				// SqlException and by the return code stored in Status.
				int rowCount = myCommand.ExecuteNonQuery();

				// A return code of 0 means success. Any other value is left for the caller to
				// interpret, while the method still returns true.
				_Status.Status = (int)parameter2.Value;
				return true;
			}
			catch(SqlException ex)
			{
				// Only SqlException reaches this handler. An InvalidOperationException, such as
				// opening a connection that is already open, propagates after finally has run.
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
				return false;
			}
			finally
			{
				// Closes only when this method opened the connection, so a caller-managed
				// connection stays open across the call.
				if (otvoriKonekciju)
					conn.Close();
			}
		}
#endregion Izmjena
		
		#region Unos
		///<summary>
		/// Metoda unosi zadati šifarnik u SQL Server
		/// </summary>
		/// <param name="imeProcedure">Mena storage procedure sa kojom se odrađuje insert</param>
		/// <returns>Id novoupisanog sloga</returns>
		public int UnosDataset(string imeProcedure, ArrayList parametri)
		{
			// Runs on the main connection.
			return UnosDataset(imeProcedure, parametri, _conn);
		}

		///<summary>
		/// Metoda unosi zadati šifarnik u SQL Server
		/// </summary>
		/// <param name="imeProcedure">Mena storage procedure sa kojom se odrađuje insert</param>
		/// <returns>Id novoupisanog sloga</returns>
		public int UnosDataset(string imeProcedure, ArrayList parametri, SqlConnection conn)
		{
			// Runs an insert procedure and returns the new record's id. The first Parametar in the
			// list is special: it becomes an Output parameter, gets no input value, and its value
			// after execution is the result. Every later entry is an ordinary input.
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

			// par is reused for each ordinary input parameter in turn.
			SqlParameter par;
			// Starts as a detached parameter and is replaced by the first list entry. With an
			// empty list it stays detached and never reaches the command.
			SqlParameter retval = new SqlParameter();

			// i only tells the first list entry from the rest, so the list order decides which
			// parameter carries the id.
			int i = 0;
			foreach(Parametar p in parametri)
			{
				if (i != 0)
				{
					if(p.Velicina > -1)
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					// Ordinary inputs get their value through PomocneFn.SafeSqlParameter, as in
					// the other helpers.
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
				else
				{
					if(p.Velicina > -1)
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					// The direction is Output rather than InputOutput, so the procedure sees NULL
					// on entry whatever Vrijednost holds.
					retval.Direction = System.Data.ParameterDirection.Output;
				}
				i++;
			}

			// The return code is added after all list entries.
			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			// -1 is the failure value. It is returned on a SqlException, when the return code is
			// non-zero, or when the procedure leaves the id NULL. Example: return code 0 with
			// output 57 gives 57, while return code 3 gives -1 even if an id was written.
			int retValue = -1;
			try
			{
				// Always opens and closes itself, so the connection must be closed on entry.
				conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				// Status is set from the return code before the id is considered.
				_Status.Status = (int)parameter2.Value;				

				//id novoupisanog sloga
				if (_Status.Status == 0 && retval.Value != System.DBNull.Value)
						retValue = (int)retval.Value;
				
				// The return inside try still runs the finally block, so the connection is closed
				// before the caller gets the id.
				return retValue;				
			}
			catch(SqlException ex)
			{
				// On a SqlException the method returns -1 with Status 1, and the message includes
				// the stack trace.
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
				return retValue;
			}
			finally
			{
				// Closes the connection on every path, including the early returns above.
				conn.Close();
			}
		}

	public string UnosDatasetString(string imeProcedure, ArrayList parametri)
	{
		// Runs on the main connection.
		return UnosDatasetString(imeProcedure, parametri, _conn);
	}

    public string UnosDatasetString(string imeProcedure, ArrayList parametri, SqlConnection conn)
		{
			// Uses the same calling convention as UnosDataset, but returns the first parameter's
			// output as text, for keys that are not integers.
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter par;
			SqlParameter retval = new SqlParameter();

			// As in UnosDataset, index 0 is the output key and later entries are inputs.
			int i = 0;
			foreach(Parametar p in parametri)
			{
				if (i != 0)
				{
					if(p.Velicina > -1)
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
				else
				{
					if(p.Velicina > -1)
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					retval.Direction = System.Data.ParameterDirection.Output;
				}
				i++;
			}

			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;			

            // The empty string is the failure value. On return code 0 the output is converted with
            // ToString. A NULL output also turns into an empty string, because DBNull.ToString
            // returns String.Empty, so only Status tells such a success from a failure.
            string retValue = string.Empty;
			try
			{
				conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				// The return code is stored before the output is read.
				_Status.Status = (int)parameter2.Value;				

				//id novoupisanog sloga
				if (_Status.Status == 0)
				{
                    retValue = retval.Value.ToString();
				}
                return retValue;
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                return retValue;
			}
			finally
			{
				// Closes the connection whether the call succeeded or not.
				conn.Close();
			}
		}

		public int RestoreDataset(string imeProcedure, int restore, ArrayList parametri)
		{
			// Runs on the main connection.
			return RestoreDataset(imeProcedure, restore, parametri, _conn);
		}
		
		public int RestoreDataset(string imeProcedure, int restore, ArrayList parametri, SqlConnection conn)
		{
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;
			
			SqlParameter par;
			SqlParameter retval = new SqlParameter();

			int i = 0;
			// @Restore is added before the caller's list. Parameters are matched by name, so its
			// position does not matter to the procedure, and the first list entry is still the
			// output id.
			par = myCommand.Parameters.Add("@Restore", SqlDbType.Int);
			par.Value = restore;

			// The list is processed exactly as in UnosDataset: entry 0 is the output and the rest
			// are inputs.
			foreach(Parametar p in parametri)
			{
				if (i != 0) 
				{
					if(p.Velicina > -1) 
					{
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					} 
					else 
					{
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					}
					
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
				else
				{
					if(p.Velicina > -1)
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					retval.Direction = System.Data.ParameterDirection.Output;
				}
				i++;
			}

			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			// The fallback here is 0, not -1. A NULL output and a SqlException both return 0.
			int retValue = 0;
			try
			{
				conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				// The return code goes to Status but does not gate the returned id.
				_Status.Status = (int)parameter2.Value;				

				//id novoupisanog sloga
				if (retval.Value != System.DBNull.Value)
					retValue = (int)retval.Value;
				
				// Returns the id even when the return code reports a problem.
				return retValue;				
			}
			catch(SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
				return retValue;
			}
			finally
			{
				conn.Close();
			}
		}
		#endregion Unos
		
		#region Dokument
		/// <summary>
		/// Uses the main connection for both the master command and the detail commands.
		/// </summary>
		public void IzmjenaDokument(string imeProcedure, ArrayList parametri, DataSet dsStavka, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka)
		{
			IzmjenaDokument(imeProcedure, parametri, dsStavka, unosStavkaProc, izmjenaStavkaProc, brisiStavkaProc, parametriStavka, _conn);
		}

		/// <summary>
		/// Updates a master record and then saves its detail rows in one transaction. Every
		/// Parametar goes to the master procedure as an input, and the master's return code decides
		/// whether the details are touched at all. The details are written by an adapter whose
		/// commands PostaviAdapter builds from the three procedure names and the ParametarStavka
		/// list.
		/// </summary>
		public void IzmjenaDokument(string imeProcedure, ArrayList parametri, DataSet dsStavka, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka, SqlConnection conn)
		{
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            // The master command uses the general data timeout, while the detail commands built
            // below use the cached-data timeout.
            myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter par;
			foreach(Parametar p in parametri)
			{
				if(p.Velicina > -1)
					par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
				else
					par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
				
				par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
			}

			// Captures the master procedure's return code.
			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;			

			// Declared outside try so the handler can tell whether BeginTransaction was ever
			// reached.
			SqlTransaction tran = null;
			try
			{
				conn.Open();
				// The transaction starts right after opening and is attached to the master command
				// before it runs. The detail commands receive the same transaction inside
				// PostaviAdapter.
				tran = conn.BeginTransaction();
				myCommand.Transaction = tran;
				
				
				int rowCount = myCommand.ExecuteNonQuery();
				_Status.Status = (int)parameter2.Value;
				// Any non-zero return code rolls back and returns early. Status already holds that
				// code, and finally still closes the connection.
				if ((int)parameter2.Value != 0) 
				{
					tran.Rollback();
					return;
				}


				// Writes the master key into the second column of every detail row. The first
				// Parametar's value is taken as that key, so the detail table must keep its
				// foreign key at column index 1. Deleted rows are skipped, because writing to a
				// deleted DataRow throws DeletedRowInaccessibleException.
				for(int i = 0; i < dsStavka.Tables[0].Rows.Count; i++)
				{
					if (dsStavka.Tables[0].Rows[i].RowState != DataRowState.Deleted)
						dsStavka.Tables[0].Rows[i][1] = ((Parametar)parametri[0]).Vrijednost;
				}

				// A fresh adapter is built per call rather than a cached one, because the
				// procedure names come from the caller.
				SqlDataAdapter adapter1 = new SqlDataAdapter();
				// The short PostaviAdapter overload is used, so the detail commands are bound to
				// _conn and take their transaction from tran.
				PostaviAdapter(adapter1, tran, unosStavkaProc, izmjenaStavkaProc, brisiStavkaProc, parametriStavka);
				// Update runs, for each row, the insert, update or delete command that matches its
				// RowState, and accepts the row's changes after success. Output and return
				// parameters with a source column are copied back into the row, so new detail ids
				// and each row's Status value end up in the DataSet.
				adapter1.Update(dsStavka.Tables[0]);

				// Commits only after every detail row has gone through. A SqlException in any
				// detail command jumps to the handler, which undoes the master change as well.
				tran.Commit();
			}
			catch(SqlException ex)
			{
				// tran is still null when Open or BeginTransaction itself failed, so a rollback is
				// attempted only when a transaction exists.
				if (tran != null)
					tran.Rollback();
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}
			finally
			{
				// The connection is closed on every path, including the early return after a
				// rejected master.
				conn.Close();
			}
		}

        /// <summary>
        /// Uses the main connection for the master and detail commands.
        /// </summary>
        public int UnosDokument(string imeProcedure, ArrayList parametri, DataSet dsStavka, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka)
		{
			return UnosDokument(imeProcedure, parametri, dsStavka, unosStavkaProc, izmjenaStavkaProc, brisiStavkaProc, parametriStavka, _conn);
		}

        /// <summary>
        /// Inserts a master record and its details in one transaction. As in UnosDataset, the first
        /// Parametar is the output id and the remaining entries are inputs. The new id is then
        /// written into the detail rows before they are saved.
        /// </summary>
        public int UnosDokument(string imeProcedure, ArrayList parametri, DataSet dsStavka, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka, SqlConnection conn)
		{
			SqlCommand myCommand = new SqlCommand(imeProcedure, conn);
			
			myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter par;
			SqlParameter retval = new SqlParameter();

			int i = 0;
			foreach(Parametar p in parametri)
			{
				if (i != 0)//idMaster ne spada među parametre koji će se slati na SQL
				{
					if(p.Velicina > -1)
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						par = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					par.Value = PomocneFn.SafeSqlParameter(p.Vrijednost, p.ReturnNull).Value;
				}
				else
				{
					if(p.Velicina > -1)
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina);
					else
						retval = myCommand.Parameters.Add(p.SqlParametar, p.TipParametra);
					
					retval.Direction = System.Data.ParameterDirection.Output;
				}
				i++;
			}

			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.Int);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;			

			// 0 is returned if the id could not be read at all.
			int retValue = 0;
			SqlTransaction tran = null;
			try
			{
				conn.Open();
				// The transaction covers the master insert and all detail commands.
				tran = conn.BeginTransaction();
				myCommand.Transaction = tran;
				
				int rowCount = myCommand.ExecuteNonQuery();
				_Status.Status = (int)parameter2.Value;
				// The id is read before the return code is checked, so a rejected insert still
				// returns whatever id the procedure wrote, or 0 when it wrote NULL.
				if (retval.Value != System.DBNull.Value)
					retValue = (int)retval.Value;
				if ((int)parameter2.Value != 0) 
				{
					tran.Rollback();
					return retValue;
				}

				// i is reused as the loop counter. The new master id goes into column index 1 of
				// each non-deleted detail row, and the detail insert procedure receives it through
				// its mapped parameter.
				for(i = 0; i < dsStavka.Tables[0].Rows.Count; i++)
				{
					if (dsStavka.Tables[0].Rows[i].RowState != DataRowState.Deleted)
						dsStavka.Tables[0].Rows[i][1] = retValue;
				}

				SqlDataAdapter adapter1 = new SqlDataAdapter();
				// As in IzmjenaDokument, the short overload binds the detail commands to _conn.
				PostaviAdapter(adapter1, tran, unosStavkaProc, izmjenaStavkaProc, brisiStavkaProc, parametriStavka);
				adapter1.Update(dsStavka.Tables[0]);

				// If a detail command throws, the handler runs instead and undoes the master
				// insert too.
				tran.Commit();

				// Reached only after commit. On rollback paths the id generated inside the undone
				// transaction is still returned, so callers must check Status, not the id, to know
				// whether anything was saved.
				return retValue;
			}
			catch(SqlException ex)
			{
				// tran is null only when Open or BeginTransaction failed.
				if (tran != null)
					tran.Rollback();
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
				return retValue;
			}
			finally
			{
				// Closes the connection on every path.
				conn.Close();
			}
		}

		/// <summary>
		/// Builds the detail commands on the main connection.
		/// </summary>
		private void PostaviAdapter(SqlDataAdapter adapter, SqlTransaction tran, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka)
		{
			PostaviAdapter(adapter, tran, unosStavkaProc, izmjenaStavkaProc, brisiStavkaProc, parametriStavka, _conn);
		}
		/// <summary>
		/// Creates the three detail commands from one ParametarStavka list, in which each entry
		/// maps a procedure parameter to a DataTable column through NazivPolja. Insert treats the
		/// first entry as an Output key copied back into the row, update sends every entry as
		/// input, and delete sends only the first entry. The list must therefore start with the key
		/// column and contain at least one entry.
		/// </summary>
		private void PostaviAdapter(SqlDataAdapter adapter, SqlTransaction tran, string unosStavkaProc, string izmjenaStavkaProc, string brisiStavkaProc, ArrayList parametriStavka, SqlConnection conn)
		{
			//insert
			SqlCommand cmdInsert = new SqlCommand(unosStavkaProc, conn);
			cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;            
            // The detail commands use the cached-data timeout rather than the general one.
            cmdInsert.CommandTimeout = _cacheiraniPodaciCommandTimeout;

			int i = 0;
			foreach(ParametarStavka p in parametriStavka)
			{
				// Entries after the first are inputs whose values the adapter reads, row by row,
				// from the column named by NazivPolja.
				if (i != 0)
					cmdInsert.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina, p.NazivPolja); 
				else
				{
					// This output parameter has NazivPolja as its source column, so the id
					// generated by the insert procedure is copied into that column of the new row.
					SqlParameter par = cmdInsert.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina, p.NazivPolja); 
					par.Direction = System.Data.ParameterDirection.Output;
				}

				i++;
			}
			// The return code is written into each row's Status column, so per-row results can be
			// inspected after Update.
			SqlParameter component = cmdInsert.Parameters.Add("@Status", 
				SqlDbType.Int, 4, "Status");
			component.Direction = ParameterDirection.ReturnValue;

			
			//update
			SqlCommand cmdUpdate = new SqlCommand(izmjenaStavkaProc, conn);
			cmdUpdate.CommandType = CommandType.StoredProcedure;            
            cmdUpdate.CommandTimeout = _cacheiraniPodaciCommandTimeout;
			
			// Update sends every entry, key included, as input, so the procedure can locate the
			// row by its key.
			foreach(ParametarStavka p in parametriStavka)
			{
				cmdUpdate.Parameters.Add(p.SqlParametar, p.TipParametra, p.Velicina, p.NazivPolja); 
			}

			// Update's return code also goes to the row's Status column.
			component = cmdUpdate.Parameters.Add("@Status", 
				SqlDbType.Int, 4, "Status");
			component.Direction = ParameterDirection.ReturnValue;				

			//delete
			SqlCommand cmdDelete = new SqlCommand(brisiStavkaProc, conn);
			cmdDelete.CommandType = CommandType.StoredProcedure;            
            cmdDelete.CommandTimeout = _cacheiraniPodaciCommandTimeout;

			// Only the first entry, the key, is passed to the delete procedure. An empty list
			// would make this index throw.
			ParametarStavka pp = (ParametarStavka)parametriStavka[0];
			cmdDelete.Parameters.Add(pp.SqlParametar, pp.TipParametra, pp.Velicina, pp.NazivPolja); 
			
	
			//napuni adapter s komandama
			adapter.InsertCommand = cmdInsert;
			adapter.UpdateCommand = cmdUpdate;
			adapter.DeleteCommand = cmdDelete;				

			// All three commands are given the caller's transaction, because they run on a
			// connection that already has a pending transaction.
			adapter.InsertCommand.Transaction = tran;
			adapter.UpdateCommand.Transaction = tran;
			adapter.DeleteCommand.Transaction = tran;
		}
		#endregion Dokument
        
        #region PomocneFn
		/// <summary>
        /// Otvara konekciju
		/// </summary>
        /// <param name="conn">konekcija</param>
        /// <returns>bool</returns>
        public bool OtvoriConnection(SqlConnection conn)
        {
            try
            {
                conn.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Zatvara konekciju
        /// </summary>
        /// <param name="conn">konekcija</param>
        /// <returns>bool</returns>
        public bool ZatvoriConnection(SqlConnection conn)
        {
            try
            {
                conn.Close();
            }
            catch
            {
                return false;
            }
            return true;
		}
		#endregion PomocneFn

        #region Djelatnik
        #region ProvjeriPravoPristupa
        /// <summary>
        /// Provjerava prozor sa kojima je povezan korisnik
        /// </summary>
        /// <param name="idDjelatnik">id korisnika koji se provjerava</param>
        /// <param name="stranica">stranica koja je trenutno aktivna</param>
        /// <returns>int</returns>
        ///		Vr. 0	- Normalno
        ///		Vr.-1	- Djelatnik ne postoji ili je promjenjena šifra
        ///		Vr.-2	- Nema pravo pristupa nad unijetom stranicom
        public int ProvjeriPravoPristupa(int idDjelatnik, string stranica)
        {
            // Runs on the security connection with the default command timeout. The access verdict
            // comes from the procedure's return code, with the meanings listed in the summary
            // above.
            SqlCommand myCommand = new SqlCommand("spce_ProvjeriPravoPristupa", _connSecurity);

            myCommand.CommandType = CommandType.StoredProcedure;

            // The id passes through PomocneFn.SafeSqlParameter, and only its Value is kept.
            SqlParameter par = myCommand.Parameters.Add("@idDjelatnik", SqlDbType.Int);
            par.Value = PomocneFn.SafeSqlParameter(idDjelatnik).Value;

            // The page name is sent as VarChar(60).
            par = myCommand.Parameters.Add("@stranica", SqlDbType.VarChar, 60);
            par.Value = PomocneFn.SafeSqlParameter(stranica).Value;

            // The return code is the method's result, not an error flag.
            SqlParameter retval = myCommand.Parameters.Add("@return", SqlDbType.Int);
            retval.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                // Opens the security connection, which must be closed on entry.
                _connSecurity.Open();
                int kol = myCommand.ExecuteNonQuery();
                // Status is set to 0 on success instead of taking the return code, because here
                // the return code is returned to the caller directly.
                _Status.Status = 0;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                // Closes the security connection in every case.
                _connSecurity.Close();
            }

            return (int)retval.Value;
        }
        #endregion ProvjeriPravoPristupa
        #endregion Djelatnik

        #region Banke

        #region Banke::Trazenje
        /// <summary>
        /// Odabir banke
        /// </summary>
        /// <returns>Puni BO.DSBanke</returns>
        public DSBanke OdabirBanke()
        {
            // Fills the OP_Banke table of a new typed DataSet. On a SqlException the DataSet is
            // still returned, empty or partly filled, and only Status shows the failure.
            DSBanke dtBanke = new DSBanke();

            // The bank list uses the general data timeout.
            SqlCommand myCommand = new SqlCommand("spce_OdabirBanke", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                // Fill opens and closes the main connection itself.
                myDataAdapter.Fill(dtBanke.OP_Banke);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace + "\n\n" + ex.StackTrace;
            }

            return dtBanke;
        }
        #endregion Banke::Trazenje

        #region Banke::Unos
        ///<summary>
        /// Unos u tablicu banke
        /// </summary>
        /// <returns>Id novoupisane banke</returns>
        public int UnosBanke(string naziv, string ziroBanke)
        {
            // @Naziv is sent as input, the new id comes back through the @Id output, and the
            // procedure's return code goes to Status.
            SqlCommand myCommand = new SqlCommand("spce_UnosBanke", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV = myCommand.Parameters.Add("@Naziv", SqlDbType.NVarChar, 40);
            parV.Value = naziv;


            // The return value is declared TinyInt, but SQL Server return codes are int, and the
            // value is read back with an int cast.
            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            // 0 stays the result when a SqlException occurs before the id is read.
            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // Status takes the return code before the id is read.
                _Status.Status = (int)parameter2.Value;
                retValue = (int)parameter1.Value;

                return retValue;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                return retValue;
            }
            finally
            {
                // Closes the main connection on every path, after either return statement.
                _conn.Close();
            }

        }
        #endregion Banke::Unos

        #region Banke::Izmjena
        ///<summary>
        /// Izmjena u tablici banke
        /// </summary>
        public void IzmjenaBanka(Int32 id, string naziv, string ziroBanke)
        {
            // Updates one bank row by id. The method returns nothing, so Status is the only
            // outcome.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaBanka", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            // The row is identified by @Id.
            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            parV1 = myCommand.Parameters.Add("@Naziv", SqlDbType.NVarChar, 40);
            parV1.Value = naziv;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // A non-zero return code is passed on as Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Banke::Izmjena

        #region Banke::Brisanje
        ///<summary>
        /// Brisanje u tablici banke
        /// </summary>
        public void BrisiBanku(Int32 id)
        {
            // Deletes one bank row by id. The result is visible only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiBanku", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The procedure's return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Banke::Brisanje
        #endregion Banke

        #region Cecode

        #region Cecode::Trazenje
        /// <summary>
        /// Metoda puni objekt DSCECODE svim CECODE-ovima
        /// </summary>
        /// <returns>Puni BO.DSCECODE</returns>
        public DSCECODE OdabirCECODESvi()
        {
            // Loads the full CECODE table with the cached-data timeout. On a SqlException the
            // DataSet comes back empty or partial with Status 1.
            DSCECODE dsCECODESvi = new DSCECODE();

            SqlCommand myCommand = new SqlCommand("dbo.spce_OdabirCECODESvi2", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                // Fill opens and closes the main connection itself.
                myDataAdapter.Fill(dsCECODESvi.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsCECODESvi;
        }

        /// <summary>
        /// Metoda vraća jedan CECODE
        /// </summary>
        /// <returns>Red iz BO.DSCECODE ili null</returns>
        public DSCECODE.TabelaRow OdabirCECODEJedan(string cecode)
        {
            // Looks up a single CECODE. It returns the first row the procedure yields, or null
            // when no row came back or the query failed.
            DSCECODE dsCECODESvi = new DSCECODE();

            SqlCommand myCommand = new SqlCommand("spce_OdabirCECODEJedan", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            // The code is sent as VarChar(10).
            SqlParameter parV1 = myCommand.Parameters.Add("@CCE_CECODE", SqlDbType.VarChar, 10);
            parV1.Value = cecode;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsCECODESvi.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            // dsCECODESvi is always set at this point, so the row count alone decides. If the
            // procedure returns several rows, only the first is used.
            if (dsCECODESvi != null && dsCECODESvi.Tabela.Count > 0)
                return dsCECODESvi.Tabela[0];
            else
                return null;
        }
        #endregion Cecode::Trazenje

        #region Cecode::Refresh
        /// <summary>
        /// Osvježavanje CECODE-ova
        /// </summary>
        /// <returns>Puni BO.DSCECODE</returns>
        public DSCECODE OsvjeziCECODE(DateTime vrijemeLogiranja)
        {
            // Sends vrijemeLogiranja to the refresh procedure and returns whatever rows it yields
            // in a new DataSet, using the cached-data timeout.
            DSCECODE dsCECODE = new DSCECODE();

            SqlCommand myCommand = new SqlCommand("spce_OsvjeziCECODE2", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            // The time is sent as a SQL DateTime.
            SqlParameter par = myCommand.Parameters.Add("@VrijemeLogiranja", SqlDbType.DateTime);
            par.Value = vrijemeLogiranja;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsCECODE.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsCECODE;
        }
        #endregion Cecode::Refresh

        #region Cecode::TimeStamp
        ///<summary>
        /// Dohvat TimeStamp-a u tablici svi cecode
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>
        /// Vrijednosti:
        /// 	1.1.0001 --> Došlo je do greške prilikom dohvata TimeStamp-a
        /// 	else	-->		TimeStamp sloga u šifarniku
        ///</returns>
        public DateTime TimeStampCECODE(string id)
        {
            // Reads the @TimeStamp output for one CECODE. This method never writes Status on
            // success, so Status keeps whatever value it had before the call.
            SqlCommand myCommand = new SqlCommand("spce_TimeStampCECODE", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@id", SqlDbType.VarChar, 10);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@TimeStamp", SqlDbType.DateTime);
            parameter2.Direction = System.Data.ParameterDirection.Output;

            // new DateTime(1, 1, 1) equals DateTime.MinValue, the failure value from the summary.
            // It remains only when the call throws a SqlException.
            DateTime retValue = new DateTime(1, 1, 1);
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // The output is unboxed directly as DateTime.
                retValue = (DateTime)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion Cecode::TimeStamp

        #region Cecode::Brisanje
        ///<summary>
        /// Brisanje u tablici svi CECODE
        /// </summary>
        public void BrisiCECODE(string id)
        {
            // Deletes one CECODE by its VarChar(10) id. The outcome is reported only through
            // Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiCECODE", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.VarChar, 10);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Cecode::Brisanje
        #endregion Cecode

        #region Config

        #region Config::Trazenje
        /// <summary>
        /// Odabir Config podataka
        /// </summary>
        /// <returns>Puni BO.DSConfig</returns>
        public DSConfig OdabirConfig()
        {
            // Loads the configuration table with the general data timeout. Errors leave an empty
            // or partial DataSet and set Status to 1.
            DSConfig dtConfig = new DSConfig();

            SqlCommand myCommand = new SqlCommand("spce_OdabirConfigData", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dtConfig.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace + "\n\n" + ex.StackTrace;
            }

            return dtConfig;
        }
        #endregion Config::Trazenje

        #region Config::Izmjena
        ///<summary>
        /// Izmjena u tablici config
        /// </summary>
        /// <param name="key"></param>
        /// <param name="numericValue"></param>
        /// <param name="napomena"></param>
        public void IzmjenaConfig(string key, Int32 numericValue, string napomena)
        {
            // Updates one configuration entry. @Key is Char(5), a fixed-length type, and SQL
            // Server ignores trailing spaces when comparing, so a key 'AB' matches a stored 'AB
            // '.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaConfigData", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Key", SqlDbType.Char, 5);
            parV1.Value = key;

            // The numeric value is always sent. There is no NULL marker for it here.
            parV1 = myCommand.Parameters.Add("@NumericValue", SqlDbType.Int);
            parV1.Value = numericValue;

            parV1 = myCommand.Parameters.Add("@Napomena", SqlDbType.NVarChar, 255);
            parV1.Value = napomena;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Config::Izmjena

        #region Config::ConfigStavke
        ///<summary>
        /// Unos u tablicu Config podataka
        /// </summary>
        public void UnosConfigStavkeInt(string key, int vrijednost)
        {
            // Stores an integer under a Char(5) key. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_UnosConfigStavkeInt", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Key", SqlDbType.Char, 5);
            parV1.Value = key;

            parV1 = myCommand.Parameters.Add("@Vrijednost", SqlDbType.Int);
            parV1.Value = vrijednost;


            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }

        /// <summary>
        /// Odabir cjelobrojne Config stavke
        /// </summary>
        /// <returns>Vrijednost stavke</returns>
        public int OdabirConfigStavkeInt(string key)
        {
            // Returns the @Vrijednost output. 0 is the fallback on a SqlException, so a stored 0
            // and a failure differ only in Status.
            SqlCommand myCommand = new SqlCommand("spce_OdabirConfigStavkeInt", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Key", SqlDbType.Char, 5);
            parV1.Value = key;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@Vrijednost", SqlDbType.Int);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code is recorded before the value is unboxed.
                _Status.Status = (int)parameter2.Value;

                retValue = (int)parameter3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }

        public string OdabirConfigStavkeString(string key)
        {
            // Returns the NVarChar(255) @Vrijednost output as text.
            SqlCommand myCommand = new SqlCommand("spce_OdabirConfigStavkeString", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Key", SqlDbType.Char, 5);
            parV1.Value = key;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@Vrijednost", SqlDbType.NVarChar, 255);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            string retValue = string.Empty;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;

                // A NULL output becomes an empty string, because DBNull.ToString returns
                // String.Empty. A failure also leaves an empty string, so only Status tells them
                // apart.
                retValue = parameter3.Value.ToString();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }

        #endregion Config::ConfigStavke

        #endregion Config

        #region Barkod
        /// <summary>
        /// Dohvat id-a paketa za zadani barkod
        /// </summary>
        /// <returns>Id paketa</returns>
        public int IdPaketZaBarkod(string barkod)
        {
            // Resolves a barcode of up to 20 characters to a package id through the @IdPaket
            // output. 0 comes back on a SqlException.
            SqlCommand myCommand = new SqlCommand("spce_IdPaketZaBarkod", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Barkod", SqlDbType.VarChar, 20);
            parV1.Value = barkod;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@IdPaket", SqlDbType.Int);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status before the id is unboxed.
                _Status.Status = (int)parameter2.Value;

                retValue = (int)parameter3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }

        /// <summary>
        /// Dohvat id-a povratnice za zadani barkod
        /// </summary>
        /// <returns>Id povratnice</returns>
        public int IdPovratnicaZaBarkod(string barkod)
        {
            // Same pattern as IdPaketZaBarkod, with a different procedure and the @IdPovratnica
            // output. 0 comes back on a SqlException.
            SqlCommand myCommand = new SqlCommand("spce_IdPovratnicaZaBarkod", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Barkod", SqlDbType.VarChar, 20);
            parV1.Value = barkod;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@IdPovratnica", SqlDbType.Int);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;

                retValue = (int)parameter3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }

        /// <summary>
        /// Dohvat id-a kontejnera za zadani barkod
        /// </summary>
        /// <returns>Id kontejnera</returns>
        public int IdKontejnerZaBarkod(string barkod)
        {
            // Same pattern as IdPaketZaBarkod, with the @IdKontejner output. 0 comes back on a
            // SqlException.
            SqlCommand myCommand = new SqlCommand("spce_IdKontejnerZaBarkod", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Barkod", SqlDbType.VarChar, 20);
            parV1.Value = barkod;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@IdKontejner", SqlDbType.Int);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;

                retValue = (int)parameter3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }

        /// <summary>
        /// Dohvat id-a vozila kurira za zadani barkod
        /// </summary>
        /// <returns>Id vozila kurira</returns>
        public int IdVoziloKurirZaBarkod(string barkod)
        {
            // Same pattern as IdPaketZaBarkod, with the @IdVoziloKurir output. 0 comes back on a
            // SqlException.
            SqlCommand myCommand = new SqlCommand("spce_IdVoziloKurirZaBarkod", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Barkod", SqlDbType.VarChar, 20);
            parV1.Value = barkod;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter3 = myCommand.Parameters.Add("@IdVoziloKurir", SqlDbType.Int);
            parameter3.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;

                retValue = (int)parameter3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion Barkod

        #region Djelatnik
        #region Djelatnik::Trazenje
        /// <summary>
        /// Odabir Djelatnika
        /// </summary>
        /// <returns>Puni BO.DSDjelatnici</returns>
        public DSDjelatnici OdabirDjelatnik(int idGrada, string tipDjelatnika)
        {
            // Loads employees for one city id and an optional type. A null tipDjelatnika is sent
            // as SQL NULL, while idGrada is always sent as given.
            DSDjelatnici dtDjelatnici = new DSDjelatnici();

            SqlCommand myCommand = new SqlCommand("spce_OdabirDjelatnik", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            //idGrad
            SqlParameter parV1 = myCommand.Parameters.Add("@IdGrada", SqlDbType.Int);
            parV1.Value = idGrada;

            //tip

            parV1 = myCommand.Parameters.Add("@Tip", SqlDbType.VarChar, 1);
            // The type is a single character. null becomes DBNull, and any other string is sent
            // unchanged.
            if (tipDjelatnika == null) parV1.Value = System.DBNull.Value;
            else parV1.Value = tipDjelatnika;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                // Fill opens and closes the main connection itself.
                myDataAdapter.Fill(dtDjelatnici.OP_Djelatnici);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dtDjelatnici;
        }

        /// <summary>
        /// Odabir Djelatnika
        /// </summary>
        /// <returns>Puni BO.DSDjelatnici</returns>
        public DSDjelatnici TraziDjelatnik(string tip, int idPoslovnica, string ime, string prezime)
        {
            // Searches employees. Each criterion can be switched off: null strings and an
            // idPoslovnica of -1 become SQL NULL, and the procedure's handling of NULL decides the
            // filtering.
            SqlCommand myCommand = new SqlCommand("spce_TraziDjelatnik", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            //tip
            SqlParameter parV1 = myCommand.Parameters.Add("@Tip", SqlDbType.VarChar, 1);
            if (tip == null) parV1.Value = System.DBNull.Value;
            else parV1.Value = tip;

            //id Poslovnice
            parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
            // -1 is the "no value" marker for the office id. 0 would be sent as an ordinary id.
            if (idPoslovnica == -1) parV1.Value = System.DBNull.Value;
            else parV1.Value = idPoslovnica;

            //ime
            parV1 = myCommand.Parameters.Add("@ime", SqlDbType.NVarChar, 50);
            if (ime == null) parV1.Value = System.DBNull.Value;
            else parV1.Value = ime;

            //prezime
            parV1 = myCommand.Parameters.Add("@prezime", SqlDbType.NVarChar, 50);
            if (prezime == null) parV1.Value = System.DBNull.Value;
            else parV1.Value = prezime;

            // The result goes into its own new DataSet, whose OP_Djelatnici table is filled.
            DSDjelatnici dsDjelatnici = new DSDjelatnici();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsDjelatnici.OP_Djelatnici);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsDjelatnici;
        }

        /// <summary>
        /// Odabir Djelatnika
        /// </summary>
        /// <returns>Puni BO.DSDjelatnici</returns>
        public DSDjelatnici OdabirDjelatnikaSvih(int idPoslovnice)
        {
            // Loads all employees of one office id, using the general data timeout.
            DSDjelatnici dtDjelatnici = new DSDjelatnici();

            SqlCommand myCommand = new SqlCommand("spce_OdabirDjelatnikaSvih", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            //id Poslovnice
            SqlParameter parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
            parV1.Value = idPoslovnice;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dtDjelatnici.OP_Djelatnici);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dtDjelatnici;
        }
        #endregion Djelatnik::Trazenje

        #region Djelatnik::Unos
        ///<summary>
        /// Unos u tablicu djelatnika
        /// </summary>
        /// <returns>Id novoupisanog djelatnika</returns>
        public int UnosDjelatnika(string Tip,
            string Ime, string Prezime,
            string JMBG, int IdGrad,
            string Adresa, string KucniBroj,
            string Telefon, string Mobitel,
            string Mail, string Biljeska,
            int IdPoslovnica, string Sifra)
        {
            // Inserts an employee. Optional text fields that are empty or only whitespace are sent
            // as NULL, and -1 in IdGrad or IdPoslovnica means NULL. Tip, Ime and Prezime are sent
            // as given. Trim is called on the optional strings, so they must not be null.
            SqlCommand myCommand = new SqlCommand("spce_UnosDjelatnika", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            // @Tip is a Char with no size, so its size is inferred from the value's length.
            SqlParameter parV1 = myCommand.Parameters.Add("@Tip", SqlDbType.Char);
            parV1.Value = Tip;

            parV1 = myCommand.Parameters.Add("@Ime", SqlDbType.NVarChar, 25);
            parV1.Value = Ime;

            parV1 = myCommand.Parameters.Add("@Prezime", SqlDbType.NVarChar, 25);
            parV1.Value = Prezime;

            parV1 = myCommand.Parameters.Add("@JMBG", SqlDbType.NVarChar, 13);
            // Example: JMBG '   ' trims to empty and is sent as NULL, while ' 123' is sent
            // unchanged with its leading space, because only the test uses the trimmed value.
            if (JMBG.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = JMBG;

            parV1 = myCommand.Parameters.Add("@IdGrad", SqlDbType.Int);
            // -1 marks a missing city. Any other number, including 0, is sent as an id.
            if (IdGrad == -1) parV1.Value = System.DBNull.Value; else parV1.Value = IdGrad;

            parV1 = myCommand.Parameters.Add("@Adresa", SqlDbType.NVarChar, 50);
            if (Adresa.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Adresa;

            parV1 = myCommand.Parameters.Add("@KucniBroj", SqlDbType.VarChar, 12);
            if (KucniBroj.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = KucniBroj;

            parV1 = myCommand.Parameters.Add("@Telefon", SqlDbType.VarChar, 25);
            if (Telefon.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Telefon;

            parV1 = myCommand.Parameters.Add("@Mobitel", SqlDbType.VarChar, 25);
            if (Mobitel.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Mobitel;

            parV1 = myCommand.Parameters.Add("@Mail", SqlDbType.VarChar, 50);
            if (Mail.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Mail;

            parV1 = myCommand.Parameters.Add("@Biljeska", SqlDbType.NVarChar, 500);
            if (Biljeska.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Biljeska;

            parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
            if (IdPoslovnica == -1) parV1.Value = System.DBNull.Value; else parV1.Value = IdPoslovnica;

            parV1 = myCommand.Parameters.Add("@Sifra", SqlDbType.VarChar, 10);
            if (Sifra.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Sifra;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            // The new employee id comes back through this output.
            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                // The id is read right after the return code. retValue keeps 0 only when a
                // SqlException occurs first.
                retValue = (int)parameter1.Value;

                return retValue;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                return retValue;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Djelatnik::Unos

        #region Djelatnik::Izmjena
        ///<summary>
        /// Izmjena u tablici djelatnika
        /// </summary>
        public void IzmjenaDjelatnika(Int32 Id,
            string Tip,
            string Ime, string Prezime,
            string JMBG, int IdGrad,
            string Adresa, string KucniBroj,
            string Telefon, string Mobitel,
            string Mail, string Biljeska,
            int IdPoslovnica, string Sifra)
        {
            // Applies the same NULL rules as UnosDjelatnika, plus the row id. The method returns
            // nothing, so Status is the only outcome.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaDjelatnika", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = Id;

            parV1 = myCommand.Parameters.Add("@Tip", SqlDbType.Char);
            parV1.Value = Tip;

            parV1 = myCommand.Parameters.Add("@Ime", SqlDbType.NVarChar, 25);
            parV1.Value = Ime;

            parV1 = myCommand.Parameters.Add("@Prezime", SqlDbType.NVarChar, 25);
            parV1.Value = Prezime;

            parV1 = myCommand.Parameters.Add("@JMBG", SqlDbType.NVarChar, 13);
            // As in the insert, whitespace-only text becomes NULL, but non-empty text is sent
            // untrimmed.
            if (JMBG.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = JMBG;

            parV1 = myCommand.Parameters.Add("@IdGrad", SqlDbType.Int);
            if (IdGrad == -1) parV1.Value = System.DBNull.Value; else parV1.Value = IdGrad;

            parV1 = myCommand.Parameters.Add("@Adresa", SqlDbType.NVarChar, 50);
            if (Adresa.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Adresa;

            parV1 = myCommand.Parameters.Add("@KucniBroj", SqlDbType.VarChar, 12);
            if (KucniBroj.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = KucniBroj;

            parV1 = myCommand.Parameters.Add("@Telefon", SqlDbType.VarChar, 25);
            if (Telefon.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Telefon;

            parV1 = myCommand.Parameters.Add("@Mobitel", SqlDbType.VarChar, 25);
            if (Mobitel.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Mobitel;

            parV1 = myCommand.Parameters.Add("@Mail", SqlDbType.VarChar, 50);
            if (Mail.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Mail;

            parV1 = myCommand.Parameters.Add("@Biljeska", SqlDbType.NVarChar, 500);
            if (Biljeska.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Biljeska;

            parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
            if (IdPoslovnica == -1) parV1.Value = System.DBNull.Value; else parV1.Value = IdPoslovnica;

            parV1 = myCommand.Parameters.Add("@Sifra", SqlDbType.VarChar, 10);
            if (Sifra.Trim() == "") parV1.Value = System.DBNull.Value; else parV1.Value = Sifra;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Djelatnik::Izmjena

        #region Djelatnik::Brisanje
        ///<summary>
        /// Brisanje u tablici djelatnika
        /// </summary>
        public void BrisiDjelatnika(Int32 id)
        {
            // Deletes one employee by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiDjelatnika", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion Djelatnik::Brisanje
        #endregion Djelatnik

        #region Gradovi
        #region Gradovi::Trazenje
        /// <summary>
        /// Metoda puni objekt DSGradovi svim gradovima
        /// </summary>
        /// <returns>Puni BO.DSGradovi</returns>
        public DSGradovi OdabirGradovi2()
        {
            // Loads all cities with the cached-data timeout. Errors leave an empty table and set
            // Status to 1.
            DSGradovi dsGradovi = new DSGradovi();

            SqlCommand myCommand = new SqlCommand("spce_OdabirGradovi2", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsGradovi.OP_Gradovi);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsGradovi;
        }

        /// <summary>
        /// Metoda puni objekt DSGradovi jednim gradom
        /// </summary>
        /// <returns>Puni BO.DSGradovi</returns>
        public DSGradovi OdabirGrad(int id)
        {
            DSGradovi dsGradovi = new DSGradovi();

            // Loads a single city by id.
            SqlCommand myCommand = new SqlCommand("spce_OdabirGrad", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            // Overrides the timeout set a few lines above. The later assignment wins, so this
            // single-city lookup runs with the cached-data timeout.
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsGradovi.OP_Gradovi);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsGradovi;
        }

        /// <summary>
        /// Odabir Gradova
        /// </summary>
        /// <returns>Puni BO.DSGradovi</returns>
        public DSGradovi OsvjeziGradovi(DateTime vrijemeLogiranja)
        {
            DSGradovi dsGradovi = new DSGradovi();

            // Refreshes cities for a given time, with the general data timeout.
            SqlCommand myCommand = new SqlCommand("dbo.spce_OsvjeziGradovi", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter par = myCommand.Parameters.Add("@VrijemeLogiranja", SqlDbType.DateTime);
            par.Value = vrijemeLogiranja;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsGradovi.OP_Gradovi);
                // NazivIBroj becomes a computed column once the rows are in: CGR_Naziv, a comma
                // and a space, then CGR_HPBroj with surrounding spaces removed. Example: 'Split'
                // and '21000 ' give 'Split, 21000'. The expression is set only after a successful
                // Fill, and the column must already exist in the typed table.
                dsGradovi.OP_Gradovi.Columns["NazivIBroj"].Expression = "CGR_Naziv + ', ' + TRIM(CGR_HPBroj)";
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsGradovi;
        }
        #endregion Gradovi::Trazenje

        #region Gradovi::TimeStamp
        ///<summary>
        /// Dohvat TimeStamp-a u tablici svi grad
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>
        /// Vrijednosti:
        /// 	1.1.0001 --> Došlo je do greške prilikom dohvata TimeStamp-a
        /// 	else	-->		TimeStamp sloga u šifarniku
        ///</returns>
        public DateTime TimeStampGradovi(int id)
        {
            // Reads the timestamp of one city row. As in TimeStampCECODE, DateTime(1, 1, 1)
            // signals a SqlException, and Status is not written on success.
            SqlCommand myCommand = new SqlCommand("spce_TimeStampGradovi", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@TimeStamp", SqlDbType.DateTime);
            parameter2.Direction = System.Data.ParameterDirection.Output;

            DateTime retValue = new DateTime(1, 1, 1);
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // The output is unboxed directly as DateTime.
                retValue = (DateTime)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion Gradovi::TimeStamp
        #endregion Gradovi

        #region NaciniPlacanja
        #region NaciniPlacanja::Trazenje
        /// <summary>
        /// Odabir nacina placanja
        /// </summary>
        /// <returns>Puni BO.DSNaciniPlacanja</returns>
        public DSNaciniPlacanja OdabirNaciniPlacanja()
        {
            // Loads payment methods with the cached-data timeout.
            DSNaciniPlacanja dsNaciniPlacanja = new DSNaciniPlacanja();

            SqlCommand myCommand = new SqlCommand("spce_OdabirNaciniPlacanja", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsNaciniPlacanja.OP_NaciniPlacanja);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsNaciniPlacanja;
        }
        #endregion NaciniPlacanja::Trazenje

        #region NaciniPlacanja::Unos
        ///<summary>
        /// Unos u tablicu načina plaćanja
        /// </summary>
        /// <returns>Id novoupisanog načina plaćanja</returns>
        public int UnosNacinPlacanja(string opis, string oznaka)
        {
            // Inserts a payment method. @Oznaka is a Char with no size, so its size comes from the
            // value. The id is returned after finally, with 0 on a SqlException.
            SqlCommand myCommand = new SqlCommand("spce_UnosNacinPlacanja", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 20);
            parV1.Value = opis;

            parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.Char);
            parV1.Value = oznaka;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                // The id is read regardless of the return code, which goes to Status.
                retValue = (int)parameter1.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion NaciniPlacanja::Unos

        #region NaciniPlacanja::Izmjena
        ///<summary>
        /// Izmjena u tablici načina plaćanja
        /// </summary>
        public void IzmjenaNacinPlacanja(Int32 id, string opis, string oznaka)
        {
            // Updates a payment method by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaNacinPlacanja", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 20);
            parV1.Value = opis;

            parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.Char);
            parV1.Value = oznaka;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion NaciniPlacanja::Izmjena

        #region NaciniPlacanja::Brisanje
        ///<summary>
        /// Brisanje u tablici načina plaćanja
        /// </summary>
        public void BrisiNacinPlacanja(Int32 id)
        {
            // Deletes a payment method by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiNacinPlacanja", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion NaciniPlacanja::Brisanje
        #endregion NaciniPlacanja

        #region Posiljke

        #region Posiljke::Trazenje
        /// <summary>
        /// Odabir posiljka
        /// </summary>
        /// <param name="id">Id posiljke</param>
        /// <returns>Puni BO.DSPosiljke</returns>
        public DSPosiljke OdabirPosiljka(Int32 id)
        {
            // Loads a shipment header, its packages and its price structure into three tables of
            // one typed DataSet, through three commands that share _conn and keep the default
            // timeout. Each Fill opens and closes the connection on its own. If one fails, the
            // tables after it stay empty while earlier ones keep their rows.
            DSPosiljke dsPosiljke = new DSPosiljke();
            SqlCommand myCommand = new SqlCommand("spce_OdabirPosiljka", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;

            // Size 4 is the byte width of an int and has no effect on the value.
            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int, 4);
            parV1.Value = id;

            SqlCommand myCommand1 = new SqlCommand("spce_OdabirPaketiZaPosiljku", _conn);
            myCommand1.CommandType = CommandType.StoredProcedure;

            parV1 = myCommand1.Parameters.Add("@IdPosiljke", SqlDbType.Int);
            parV1.Value = id;

            SqlCommand myCommand2 = new SqlCommand("spce_OdabirStrukturaCijeneNovi", _conn);
            myCommand2.CommandType = CommandType.StoredProcedure;

            parV1 = myCommand2.Parameters.Add("@IdPosiljke", SqlDbType.Int);
            parV1.Value = id;
            
            SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(myCommand1);
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            SqlDataAdapter myDataAdapter2 = new SqlDataAdapter(myCommand2);
            try
            {
                // The header is filled first, so a SqlException here leaves all three tables
                // empty.
                myDataAdapter.Fill(dsPosiljke.GM_Posiljke);
                myDataAdapter1.Fill(dsPosiljke.GM_Paketi_Posiljke);
                // The price structure is filled last, and only this table stays empty if its query
                // alone fails.
                myDataAdapter2.Fill(dsPosiljke.GM_Struktura_Cijene);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsPosiljke;
        }
        #endregion Posiljke::Trazenje
        #endregion Posiljke

        #region Nalozi

        #region Nalozi::Trazenje
        /// <summary>
        /// Odabir naloga
        /// </summary>
        /// <param name="id">Id naloga</param>
        /// <returns>Puni BO.DSNalozi</returns>
        public DSNalozi OdabirNalog(Int32 id)
        {
            // Loads an order header and its price structure into one typed DataSet, through two
            // commands with the default timeout. A failure in the first Fill leaves both tables
            // empty.
            DSNalozi dsNalozi = new DSNalozi();
            SqlCommand myCommand = new SqlCommand("spce_OdabirNalog", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int, 4);
            parV1.Value = id;

            SqlCommand myCommand1 = new SqlCommand("spce_OdabirStrukturaCijeneNalogNovi", _conn);
            myCommand1.CommandType = CommandType.StoredProcedure;

            parV1 = myCommand1.Parameters.Add("@IdNaloga", SqlDbType.Int);
            parV1.Value = id;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            SqlDataAdapter myDataAdapter1 = new SqlDataAdapter(myCommand1);
            try
            {
                // Each Fill opens and closes the main connection on its own.
                myDataAdapter.Fill(dsNalozi.GM_Nalozi);
                myDataAdapter1.Fill(dsNalozi.GM_Struktura_Cijene);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsNalozi;
        }
        #endregion Nalozi::Trazenje
        #endregion Nalozi

        /// <summary>
        ///  Unos posiljke
        /// </summary>
        /// <param name="dsOriginal">Posiljka za unos.</param>
        /// <returns>Posiljka za u koju je upisan Id posiljke i statusi transakcije</returns>
        public DSPosiljke UnosPosiljka(DSPosiljke dsOriginal)
        {
            //Kopije zbog trazenja greske
            DSPosiljke ds = (DSPosiljke)dsOriginal.Copy();
            // Works on a copy, so the caller's DataSet keeps its original row states if the save
            // fails. On success the caller gets the copy back with the generated ids. The first
            // header row is the one saved and checked, so the table needs at least one row.
            DSPosiljke.GM_PosiljkeDataTable dtPosiljke = ds.GM_Posiljke;
            DSPosiljke.GM_PosiljkeRow rowPosiljke = dtPosiljke[0];
            DSPosiljke.GM_Paketi_PosiljkeDataTable dtPaketi = ds.GM_Paketi_Posiljke;
            DSPosiljke.GM_Struktura_CijeneDataTable dtStruktura = ds.GM_Struktura_Cijene;

            try
            {
                // Opening happens before the transaction, so a connection failure returns null
                // without touching the adapters.
                _conn.Open();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return null;
            }
            // Only the insert commands are given the transaction, so this method expects new,
            // Added rows in all three tables.
            SqlTransaction tran = _conn.BeginTransaction();
            //postavljam transakciju
            AdapterPosiljka.InsertCommand.Transaction = tran;
            // The package adapter's insert command sends CPA_Id as input, not output, so the rows
            // it processes refer to packages that already exist and only receive the shipment id.
            AdapterPaketi.InsertCommand.Transaction = tran;
            AdapterStavke.InsertCommand.Transaction = tran;

            try
            {
                // Update runs the header insert procedure. Its @CPO_Id output and return code are
                // copied back into the row's CPO_Id and Status columns, which is how the next
                // lines learn the new id and the outcome.
                AdapterPosiljka.Update(ds.GM_Posiljke);
                // Reading the typed Status property throws if the column is NULL, and that
                // exception is handled by the general catch below.
                _Status.Status = rowPosiljke.Status;
                //ako je proslo unos posiljke u paketi posiljki upisujem id posiljke
                if (rowPosiljke.Status == 0)
                {
                    // Children receive the new header id before their own Update, so the package
                    // and price-item procedures see the right shipment. Example: the header insert
                    // returns CPO_Id 1042, and every package row gets CPA_IdPosiljke 1042.
                    foreach (DSPosiljke.GM_Paketi_PosiljkeRow row in dtPaketi)
                    {
                        row.CPA_IdPosiljke = rowPosiljke.CPO_Id;
                    }
                    foreach (DSPosiljke.GM_Struktura_CijeneRow row in dtStruktura)
                    {
                        row.CSC_IdPosiljke = rowPosiljke.CPO_Id;
                    }
                    // Packages are saved before price items. Both run inside the header's
                    // transaction, so a failure in either also undoes the header insert.
                    AdapterPaketi.Update(dtPaketi);
                    AdapterStavke.Update(dtStruktura);
                    // Commit happens only when the header status was 0 and both child updates
                    // finished without throwing.
                    tran.Commit();
                }
                else
                {
                    // A non-zero header status rolls back. Status keeps that code, and the method
                    // returns null below.
                    tran.Rollback();
                }
            }
            catch (SqlException ex)
            {
                // A SqlException from any of the three updates undoes everything and sets Status
                // to 1.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            catch (Exception ex)
            {
                // The general handler covers non-SQL failures, such as typed-row errors and
                // concurrency exceptions raised by the adapters.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                // Closes the connection before the result is decided.
                _conn.Close();
            }
            // Success is judged from _Status as set inside this method. null means nothing was
            // committed.
            if (_Status.Status == 0)
                return (DSPosiljke)ds;
            else
                return null;
        }

        /// <summary>
        /// Izmjena posiljke
        /// </summary>
        /// <param name="dsOriginal">Posiljka za izmjenu.</param>
        /// <returns>Posiljka nakon izmjene i statusi transakcije (0 -uspjesno, 2-zakljucano izdavanje) </returns>
        public DSPosiljke IzmjenaPosiljka(DSPosiljke dsOriginal)
        {
            //Kopije zbog trazenja greske
            DSPosiljke ds = (DSPosiljke)dsOriginal.Copy();
            // Edits are saved in the order price items, packages, header, all in one transaction,
            // so a rejected header also undoes the child changes. The first header row is the one
            // checked.
            DSPosiljke.GM_PosiljkeDataTable dtPosiljke = ds.GM_Posiljke;
            DSPosiljke.GM_PosiljkeRow rowPosiljke = dtPosiljke[0];
            DSPosiljke.GM_Paketi_PosiljkeDataTable dtPaketi = ds.GM_Paketi_Posiljke;
            DSPosiljke.GM_Struktura_CijeneDataTable dtStruktura = ds.GM_Struktura_Cijene;

            try
            {
                // As in UnosPosiljka, a connection failure returns null before any transaction
                // exists.
                _conn.Open();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return null;
            }
            SqlTransaction tran = _conn.BeginTransaction();
            // Every existing command of the three adapters is enlisted, because edits can include
            // inserts, updates and deletes.
            PostaviTransakciju(AdapterStavke, tran);
            PostaviTransakciju(AdapterPaketi, tran);
            PostaviTransakciju(AdapterPosiljka, tran);

            try
            {
                //prikaz kao su promjene
                if (ds.GM_Struktura_Cijene.GetChanges() != null)
                    AdapterStavke.Update(ds.GM_Struktura_Cijene);

                // GetChanges returns null when a table has no added, modified or deleted rows, so
                // unchanged child tables are skipped. The header is always passed to Update, which
                // does nothing for an unchanged row.
                if (ds.GM_Paketi_Posiljke.GetChanges() != null)
                    AdapterPaketi.Update(ds.GM_Paketi_Posiljke);

                // The header update procedure's return code is copied into the row's Status
                // column.
                AdapterPosiljka.Update(ds.GM_Posiljke);

                // A header whose Status came back NULL counts as success, because it is set to 0
                // here before being copied to _Status.
                if (rowPosiljke.IsStatusNull()) rowPosiljke.Status = 0;

                _Status.Status = rowPosiljke.Status;
                if (rowPosiljke.IsStatusNull() || rowPosiljke.Status == 0)
                {
                    // Commits the child and header changes together.
                    tran.Commit();
                }
                else
                {
                    // A non-zero header status rolls back but still returns the DataSet, so the
                    // caller reads the code, for example 2 as the summary lists, from Status or
                    // from the row.
                    tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Any exception undoes everything, sets Status to 1, and makes the method return
                // null.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                return null;
            }
            finally
            {
                _conn.Close();
            }

            // Reached after commit or after a status-driven rollback. The copy is returned in both
            // cases.
            return (DSPosiljke)ds;
        }

        /// <summary>
        ///  Unos naloga
        /// </summary>
        /// <param name="dsOriginal">Nalog za unos.</param>
        /// <returns>Nalog u koji je upisan Id naloga i statusi transakcije</returns>
        public DSNalozi UnosNalog(DSNalozi dsOriginal)
        {
            //Kopije zbog trazenja greske
            DSNalozi ds = (DSNalozi)dsOriginal.Copy();
            // Works on a copy, as UnosPosiljka does. The first order row is saved and checked, and
            // the price structure is the only child table.
            DSNalozi.GM_NaloziDataTable dtNalozi = ds.GM_Nalozi;
            DSNalozi.GM_NaloziRow rowNalozi = dtNalozi[0];
            DSNalozi.GM_Struktura_CijeneDataTable dtStruktura = ds.GM_Struktura_Cijene;

            try
            {
                _conn.Open();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return null;
            }
            SqlTransaction tran = _conn.BeginTransaction();
            //postavljam transakciju
            AdapterNalog.InsertCommand.Transaction = tran;
            // Only insert commands are enlisted, so the order and its price items are expected to
            // be new rows.
            AdapterStavkeNaloga.InsertCommand.Transaction = tran;

            try
            {
                // The insert procedure's @CNA_Id output and return code are copied back into the
                // row's CNA_Id and Status columns.
                AdapterNalog.Update(ds.GM_Nalozi);
                _Status.Status = rowNalozi.Status;
                //ako je proslo unos naloga u strukturu cijene upisujem id naloga
                if (rowNalozi.Status == 0)
                {
                    // Each price item receives the new order id before its own insert, so the
                    // insert procedure gets the right order.
                    foreach (DSNalozi.GM_Struktura_CijeneRow row in dtStruktura)
                    {
                        row.CSN_IdNaloga = rowNalozi.CNA_Id;
                    }
                    // The price items are inserted inside the order's transaction, so a failure
                    // here undoes the order too.
                    AdapterStavkeNaloga.Update(dtStruktura);
                    tran.Commit();
                }
                else
                {
                    // A non-zero order status rolls back, and the method returns null below.
                    tran.Rollback();
                }
            }
            catch (SqlException ex)
            {
                // A SqlException from either update undoes both and sets Status to 1.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as typed-row errors, are treated the same way.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
            // null means nothing was committed, and Status holds the reason.
            if (_Status.Status == 0)
                return (DSNalozi)ds;
            else
                return null;
        }

        /// <summary>
        /// Izmjena naloga
        /// </summary>
        /// <param name="dsOriginal">Nalog za izmjenu.</param>
        /// <returns>Nalog nakon izmjene i statusi transakcije (0 -uspjesno, 2-zakljucano izdavanje) </returns>
        public DSNalozi IzmjenaNalog(DSNalozi dsOriginal)
        {
            //Kopije zbog trazenja greske
            DSNalozi ds = (DSNalozi)dsOriginal.Copy();
            // Saves edits to an order and its price items in one transaction, price items first.
            // The first order row is the one checked.
            DSNalozi.GM_NaloziDataTable dtNalozi = ds.GM_Nalozi;
            DSNalozi.GM_NaloziRow rowNalozi = dtNalozi[0];
            DSNalozi.GM_Struktura_CijeneDataTable dtStruktura = ds.GM_Struktura_Cijene;

            try
            {
                _conn.Open();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return null;
            }
            SqlTransaction tran = _conn.BeginTransaction();
            // All existing commands of both adapters join the transaction.
            PostaviTransakciju(AdapterStavkeNaloga, tran);
            PostaviTransakciju(AdapterNalog, tran);

            try
            {
                //prikaz kao su promjene
                if (ds.GM_Struktura_Cijene.GetChanges() != null)
                    AdapterStavkeNaloga.Update(ds.GM_Struktura_Cijene);

                // The order row always goes through Update, which does nothing if the row is
                // unchanged.
                AdapterNalog.Update(ds.GM_Nalozi);

                // A NULL status from the order procedure is treated as 0, meaning success.
                if (rowNalozi.IsStatusNull()) rowNalozi.Status = 0;

                _Status.Status = rowNalozi.Status;
                if (rowNalozi.IsStatusNull() || rowNalozi.Status == 0)
                {
                    tran.Commit();
                }
                else
                {
                    // A non-zero status rolls back but still returns the copy, so the caller reads
                    // the code from Status.
                    tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                // Any exception rolls back and makes the method return null.
                return null;
            }
            finally
            {
                _conn.Close();
            }

            // Returned after either commit or a status-driven rollback.
            return (DSNalozi)ds;
        }

        #region Posiljke::Funkcije
        #region Posiljke::Cecode provjera
        /// <summary>
        /// Reports through the out flag whether a CECODE is blocked. The procedure's return code
        /// goes to Status.
        /// </summary>
        public void ProvjeriCECODEBlokiran(out bool blokiranCECODE, string CECODE)
        {
            // An out parameter must be assigned on every path, so false is set before the call and
            // stays on error or on a NULL output.
            blokiranCECODE = false;
            SqlCommand myCommand = new SqlCommand("spce_ProvjeriCECODEBlokiran", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@id", SqlDbType.VarChar, 10);
            // The code passes through PomocneFn.StrEmptyToDbNull before being sent.
            parV1.Value = PomocneFn.StrEmptyToDbNull(CECODE);

            SqlParameter parV2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parV2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parV3 = myCommand.Parameters.Add("@Blokiran", SqlDbType.Bit);
            parV3.Direction = System.Data.ParameterDirection.Output;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parV2.Value;

                // A Bit output arrives as a bool, so once DBNull is ruled out it unboxes directly.
                if (parV3.Value != DBNull.Value)
                    blokiranCECODE = (bool)parV3.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }

        #endregion Posiljke::Cecode provjera

        #region Posiljke::Pronalazak poslovnice korisnika
        /// <summary>
        /// Finds a user's office. The id travels as NVarChar(30) and is parsed back to int.
        /// Example: an output of '17' gives 17. A non-numeric string would raise FormatException,
        /// which the SqlException handler does not catch.
        /// </summary>
        public void PronadjiPoslovnicuKorisnika(int idKorisnika,  out int idPoslovnica)
        {
            SqlCommand myCommand = new SqlCommand("spce_PronadjiPoslovnicuKorisnika", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@CKO_Id", SqlDbType.Int);
            parV1.Value = idKorisnika;

            SqlParameter parV2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parV2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parV3 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.NVarChar, 30);
            parV3.Direction = System.Data.ParameterDirection.Output;
            // -1 is assigned before the try so the out parameter is set on every path. It remains
            // on error or on a NULL output.
            idPoslovnica = -1;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parV2.Value;
                if (parV3.Value != DBNull.Value)
                    idPoslovnica = int.Parse(parV3.Value.ToString());
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }
        #endregion Posiljke::Pronalazak poslovnice korisnika

        #region Posiljke::Pronalazak statusa POvratnice/otkupnice
        /// <summary>
        /// Reads a three-character status for one id. A Char(3) output is space-padded, so 'OK'
        /// comes back as 'OK '.
        /// </summary>
        public void PronadjiStatusPO(int idPovratnicaOtkupnina, out string idStatus)
        {
            SqlCommand myCommand = new SqlCommand("spce_PronadjiStatusPO", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = idPovratnicaOtkupnina;

            SqlParameter parV2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parV2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parV3 = myCommand.Parameters.Add("@IdStatus", SqlDbType.Char, 3);
            parV3.Direction = System.Data.ParameterDirection.Output;
            // An empty string is assigned up front and remains on error or on a NULL output.
            idStatus = string.Empty;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parV2.Value;
                if (parV3.Value != DBNull.Value)
                    idStatus = parV3.Value.ToString();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }
        #endregion Posiljke::Pronalazak statusa POvratnice/otkupnice
        #region Posiljke::Poruka
        /// <summary>
        /// Returns the message text stored under a Char(5) key. No return code is read, so Status
        /// changes only on a SqlException.
        /// </summary>
        public string PorukaCECODEBlokiran(string Key)
        {
            SqlCommand myCommand = new SqlCommand("spce_PorukaCECODEBlokiran", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Key", SqlDbType.Char, 5);
            parV1.Value = Key;

            SqlParameter parV2 = myCommand.Parameters.Add("@Poruka", SqlDbType.NVarChar, 255);
            parV2.Direction = System.Data.ParameterDirection.Output;

            string Poruka = "";
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // The output is cast to string. A NULL message would make this cast throw
                // InvalidCastException, outside the SqlException handler.
                Poruka = (string)parV2.Value;

            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
            return Poruka;
        }
        #endregion Posiljke::Poruka

        /// <summary>
        /// Izmjena stavaka posiljke
        /// </summary>
        /// <param name="stavke">Stavke za izmjenu.</param>        
        public void SpremiStavke(DSPosiljke.GM_Struktura_CijeneDataTable stavke)
        {
            // Saves price-structure rows on their own, with all of AdapterStavke's commands in one
            // transaction. Status is reset to 0 once the connection opens, so the reported outcome
            // is that of this call. Per-row return codes go to each row's Status column, not to
            // _Status.
            try
            {
                _conn.Open();
                _Status.Status = 0;
            }
            catch (Exception ex)
            {
                // Every exception type on open is caught here, so an already open connection also
                // ends with Status 1 and an early return.
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return;
            }
            SqlTransaction tran = _conn.BeginTransaction();
            // Insert, update and delete commands all join the transaction, because the table may
            // hold any mix of row states.
            PostaviTransakciju(AdapterStavke, tran);

            try
            {
                // Update runs the command matching each row's state and copies new CSC_Id values
                // and return codes back into the rows.
                AdapterStavke.Update(stavke);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure undoes all rows written so far.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }


        }

        #endregion Posiljke::Funkcije

        #region Poslovnice

        #region Poslovnice::Trazenje
        /// <summary>
        /// Odabir Poslovnice
        /// </summary>
        /// <returns>Puni BO.DSPoslovnice</returns>
        public DSPoslovnice OdabirPoslovnice()
        {
            // Loads offices with the cached-data timeout. Errors leave an empty table and set
            // Status to 1.
            DSPoslovnice dsPoslovnice = new DSPoslovnice();

            SqlCommand myCommand = new SqlCommand("spce_OdabirPoslovnice", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsPoslovnice.OP_Poslovnice);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsPoslovnice;
        }
        #endregion Poslovnice::Trazenje

        #region Poslovnice::Brisanje
        ///<summary>
        /// Brisanje u tablici Poslovnice
        /// </summary>
        public void BrisiPoslovnicu(Int32 id)
        {
            // Deletes an office by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiPoslovnicu", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

		}
        #endregion Poslovnice::Brisanje
		#endregion Poslovnice

        #region TipoviUsluge

        #region TipoviUsluge::Trazenje
        /// <summary>
        /// Odabir tipova usluge
        /// </summary>
        /// <returns>Puni BO.DSTipoviUslugeNovi</returns>
        public DSTipoviUslugeNovi OdabirTipUslugeNovaSve()
        {
            // Loads every service type with the cached-data timeout.
            DSTipoviUslugeNovi dsTipoviUsluge = new DSTipoviUslugeNovi();

            SqlCommand myCommand = new SqlCommand("spce_OdabirTipUslugeNovaSve", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsTipoviUsluge.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsTipoviUsluge;
        }

        /// <summary>
        /// Odabir tipa usluge
        /// </summary>
        /// <returns>Puni BO.DSTipoviUslugeNovi</returns>
        public DSTipoviUslugeNovi OdabirTipUslugeNova(string modul)
        {
            // Loads the service types for one module code, sent as Char(1), with the cached-data
            // timeout.
            DSTipoviUslugeNovi dsTipoviUsluge = new DSTipoviUslugeNovi();

            SqlCommand myCommand = new SqlCommand("spce_OdabirTipUslugeNova", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _cacheiraniPodaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Modul", SqlDbType.Char, 1);
            parV1.Value = modul;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsTipoviUsluge.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsTipoviUsluge;	
		}
		#endregion TipoviUsluge::Trazenje
		
		#region TipoviUsluge::Unos
        ///<summary>
        /// Unos u tablicu tipova usluga
        /// </summary>
        /// <returns>Id novoupisanog tipa usluge</returns>
        public int UnosTipUslugeNova(string oznaka, string opis, string modul, int boja, int hitnost)
        {
            // Inserts a service type. All five values are always sent; hitnost -1 is sent as an
            // ordinary number here.
            SqlCommand myCommand = new SqlCommand("spce_UnosTipUslugeNova", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.Char, 5);
            parV1.Value = oznaka;

            parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 20);
            parV1.Value = opis;

            parV1 = myCommand.Parameters.Add("@Modul", SqlDbType.Char, 1);
            parV1.Value = modul;

            parV1 = myCommand.Parameters.Add("@Boja", SqlDbType.Int);
            parV1.Value = boja;

            parV1 = myCommand.Parameters.Add("@Hitnost", SqlDbType.Int);
            parV1.Value = hitnost;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int, 4);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                // The new id is read after the return code, and 0 remains on a SqlException.
                retValue = (int)parameter1.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
		#endregion TipoviUsluge::Unos
		
        #region TipoviUsluge::Izmjena
        ///<summary>
        /// Izmjena u tablici tipova usluga
        /// </summary>
        public void IzmjenaTipUslugeNova(Int32 id, string oznaka, string opis, string modul, int boja, int hitnost)
        {
            // Updates a service type by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaTipUslugeNova", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.Char, 5);
            parV1.Value = oznaka;

            parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 20);
            parV1.Value = opis;

            parV1 = myCommand.Parameters.Add("@Modul", SqlDbType.Char, 1);
            parV1.Value = modul;

            parV1 = myCommand.Parameters.Add("@Boja", SqlDbType.Int, 4);
            parV1.Value = boja;

            parV1 = myCommand.Parameters.Add("@Hitnost", SqlDbType.Int, 4);
            // Unlike the insert, the update turns a hitnost of -1 into SQL NULL.
            if(hitnost == -1) parV1.Value = System.DBNull.Value; else parV1.Value = hitnost;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion TipoviUsluge::Izmjena

        #region TipoviUsluge::Brisanje
        ///<summary>
        /// Brisanje u tablici tipova usluga
        /// </summary>
		public void BrisiTipUslugeNova(Int32 id)
        {
            // Deletes a service type by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiTipUslugeNova", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion TipoviUsluge::Brisanje
        #endregion TipoviUsluge

        #region MjestoPrihoda
        #region MjestoPrihoda::Trazenje
        /// <summary>
        /// Metoda puni objekt DSMjestoPrihoda svim mjestima prihoda
        /// </summary>
        /// <returns>Puni BO.DSMjestoPrihoda</returns>
        public DSMjestoPrihoda OdabirMjestoPrihoda()
        {
            // Loads revenue places with the general data timeout, unlike the other list loaders
            // that use the cached-data timeout.
            DSMjestoPrihoda dsMjestoPrihoda = new DSMjestoPrihoda();

            SqlCommand myCommand = new SqlCommand("dbo.spce_OdabirMjestoPrihoda", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsMjestoPrihoda.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsMjestoPrihoda;
        }
        #endregion MjestoPrihoda::Trazenje

        #region MjestoPrihoda::Unos
        ///<summary>
        /// Unos u tablici MjestoPrihoda
        /// </summary>
        /// <returns>Id novoupisanog mjesta prihoda</returns>
        public int UnosMjestoPrihoda(string naziv, string WIPS)
        {
            // Inserts a revenue place and returns its id from @Id, or 0 on a SqlException.
            SqlCommand myCommand = new SqlCommand("spce_UnosMjestoPrihoda", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Naziv", SqlDbType.NVarChar, 25);
            parV1.Value = naziv;

            parV1 = myCommand.Parameters.Add("@WIPS", SqlDbType.NVarChar, 15);
            parV1.Value = WIPS;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                retValue = (int)parameter1.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion MjestoPrihoda::Unos

        #region MjestoPrihoda::Izmjena
        ///<summary>
        /// Izmjena u tablici MjestoPrihoda
        /// </summary>
        public void IzmjenaMjestoPrihoda(Int32 id, string naziv, string WIPS)
        {
            // Updates a revenue place by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaMjestoPrihoda", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            parV1 = myCommand.Parameters.Add("@Naziv", SqlDbType.NVarChar, 25);
            parV1.Value = naziv;

            parV1 = myCommand.Parameters.Add("@WIPS", SqlDbType.NVarChar, 15);
            parV1.Value = WIPS;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion MjestoPrihoda::Izmjena

        #region MjestoPrihoda::Brisanje
        ///<summary>
        /// Brisanje u tablici MjestoPrihoda
        /// </summary>
        public void BrisiMjestoPrihoda(Int32 id)
        {
            // Deletes a revenue place by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiMjestoPrihoda", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion MjestoPrihoda::Brisanje

        #region MjestoPrihoda::Restore
        ///<summary>
        /// Vraćanje obrisanog sloga u tablici MjestoPrihoda
        /// </summary>
        /// <returns>Id sloga</returns>
        public int RestoreMjestoPrihoda(string restore, string naziv, string WIPS)
        {
            // Sends restore as VarChar(10) @Restore together with the name and WIPS values, and
            // returns the id from the @Id output, or 0 on a SqlException.
            SqlCommand myCommand = new SqlCommand("spce_RestoreMjestoPrihoda2", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Naziv", SqlDbType.NVarChar, 25);
            parV1.Value = naziv;

            parV1 = myCommand.Parameters.Add("@WIPS", SqlDbType.NVarChar, 15);
            parV1.Value = WIPS;

            parV1 = myCommand.Parameters.Add("@Restore", SqlDbType.VarChar, 10);
            parV1.Value = restore;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parameter1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parameter1.Direction = System.Data.ParameterDirection.Output;

            int retValue = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                retValue = (int)parameter1.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

            return retValue;
        }
        #endregion MjestoPrihoda::Restore
        #endregion MjestoPrihoda

        #region Metodepok
         /// <summary>
         /// Looks up a contact by CECODE, name and idUlBr, each passed through one of the PomocneFn
         /// helpers. The id out value is 0 before the call, on a NULL output and on error.
         /// </summary>
         public void PronadjiKontaktOsobu(out int id, string cecode, string naziv, int idUlBr)
        {
            SqlCommand myCommand = new SqlCommand("spce_PronadjiKontaktOsobu", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV = myCommand.Parameters.Add("@cecode", SqlDbType.NVarChar, 10);
            parV.Value = PomocneFn.StrEmptyToDbNull(cecode);

            parV = myCommand.Parameters.Add("@naziv", SqlDbType.NVarChar, 30);
            parV.Value = PomocneFn.StrEmptyToDbNull(naziv);

            parV = myCommand.Parameters.Add("@idUlBr", SqlDbType.Int);
            // The integer goes through PomocneFn.IntEmptyToDbNull before being sent.
            parV.Value = PomocneFn.IntEmptyToDbNull(idUlBr);


            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            SqlParameter parV3 = myCommand.Parameters.Add("@id", SqlDbType.Int);
            parV3.Direction = System.Data.ParameterDirection.Output;

            // Assigned up front so the out parameter is set on every path.
            id = 0;
            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                _Status.Status = (int)parameter2.Value;
                // The return code is stored first, and then the id is taken if it is not NULL.
                if (parV3.Value != DBNull.Value)
                    id = (int)parV3.Value;
                else
                    id = 0;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }
        #endregion Metodepok

        #region FakturaStavka
        ///<summary>
        /// Aziranje u tablici fakturastavka 
        /// </summary>
        /// <param name="idDokument">Id dokumenta za kojeg se azuriraju stavke</param>
        /// <param name="dsFakturaStavka">DataSet koji, u ovom slučaju, predstavlja stavke</param>
        public void AzurirajFakturaStavka(int idDokument, DSFakturaStavka dsFakturaStavka)
        {
            // Saves invoice item rows for one document in a transaction. Every non-deleted row
            // gets FAS_IdDokument set to idDokument, then the cached adapter runs its insert,
            // update and delete procedures. After the transaction starts, only SqlException is
            // caught.
            try
            {
                _conn.Open();
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
                _conn.Close();
                return;
            }
            // The transaction is begun only after a successful open.
            SqlTransaction tran = _conn.BeginTransaction();

            try
            {
                foreach (DSFakturaStavka.TabelaRow row in dsFakturaStavka.Tabela)
                {
                    // Deleted rows are skipped, because writing to a deleted DataRow throws. Their
                    // delete procedure needs only FAS_Id.
                    if (row.RowState != System.Data.DataRowState.Deleted)
                        row.FAS_IdDokument = idDokument;
                }

                // All three commands are enlisted directly, which has the same effect as
                // PostaviTransakciju because this adapter always has all three.
                AdapterFakturaStavka.InsertCommand.Transaction = tran;
                AdapterFakturaStavka.UpdateCommand.Transaction = tran;
                AdapterFakturaStavka.DeleteCommand.Transaction = tran;

                // New FAS_Id values and each row's return code are copied back into the rows.
                AdapterFakturaStavka.Update(dsFakturaStavka.Tabela);
                tran.Commit();
            }
            catch (SqlException ex)
            {
                // A SqlException undoes every row written so far and sets Status to 1.
                tran.Rollback();
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }
        #endregion FakturaStavka

        #region WIPSOrgJedinice

        #region WIPSOrgJedinice::Trazenje
        /// <summary>
        /// Odabir WIPS organizacijskih jedinica
        /// </summary>
        /// <returns>Puni BO.DSWIPSOrgJedinice</returns>
        public DSWIPSOrgJedinice OdabirWIPSOrgJedinice()
        {
            // Loads WIPS organisational units with the general data timeout.
            DSWIPSOrgJedinice dsWIPSOrgJed = new DSWIPSOrgJedinice();

            SqlCommand myCommand = new SqlCommand("spce_OdabirWIPSOrgJedinice", _conn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(dsWIPSOrgJed.Tabela);
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }

            return dsWIPSOrgJed;
        }
        #endregion WIPSOrgJedinice::Trazenje

        #region WIPSOrgJedinice::Unos
        ///<summary>
        /// Unos u tablicu WIPSOrgJedinice
        /// </summary>
        public void UnosWIPSOrgJedinice(string oznaka, string opis, int idPoslovnica, string kategorija, string klijentWIPS)
        {
            // Optional values are left off the command entirely instead of being sent as NULL: an
            // idPoslovnica of -1, and an empty kategorija or klijentWIPS. An absent parameter
            // takes the procedure's declared default, and the call fails if the procedure has
            // none.
            SqlCommand myCommand = new SqlCommand("spce_UnosWIPSOrgJedinice", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.VarChar, 15);
            parV1.Value = oznaka;

            parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 100);
            parV1.Value = opis;

            if (idPoslovnica != -1)
            {
                parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
                parV1.Value = idPoslovnica;
            }
            // The comparison is with string.Empty and uses no trimming, so a single space is still
            // sent as a value.
            if (kategorija != string.Empty)
            {
                parV1 = myCommand.Parameters.Add("@Kategorija", SqlDbType.Char, 1);
                parV1.Value = kategorija;
            }
            if (klijentWIPS != string.Empty)
            {
                parV1 = myCommand.Parameters.Add("@KlijentWIPS", SqlDbType.NVarChar, 15);
                parV1.Value = klijentWIPS;
            }

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();

                // The return code becomes Status.
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }
        }
        #endregion WIPSOrgJedinice::Unos

        #region WIPSOrgJedinice::Brisanje
        ///<summary>
        /// Brisanje u tablici WIPSOrgJedinice
        /// </summary>
        public void BrisiWIPSOrgJedinice(Int32 id)
        {
            // Deletes an organisational unit by id. The outcome is reported only through Status.
            SqlCommand myCommand = new SqlCommand("spce_BrisiWIPSOrgJedinice", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

            SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
            parV1.Value = id;

            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
            parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
                _conn.Open();
                int rowCount = myCommand.ExecuteNonQuery();
                _Status.Status = (int)parameter2.Value;
            }
            catch (SqlException ex)
            {
                _Status.Status = 1;
                _Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
            }
            finally
            {
                _conn.Close();
            }

        }
        #endregion WIPSOrgJedinice::Brisanje

        #region WIPSOrgJedinice::Izmjena
        ///<summary>
        /// Izmjena u tablici WIPSOrgJedinice
        /// </summary>
        public void IzmjenaWIPSOrgJedinice(int id, string oznaka, string opis, int idPoslovnica,
            string kategorija, string klijentWIPS)
        {
            // Updates an organisational unit, applying the same omission rules as the insert to
            // the three optional values.
            SqlCommand myCommand = new SqlCommand("spce_IzmjenaWIPSOrgJedinice", _conn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
			parV1.Value = id;

			parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.VarChar, 15);
			parV1.Value = oznaka;

			parV1 = myCommand.Parameters.Add("@Opis", SqlDbType.NVarChar, 100);
			parV1.Value = opis;

            // -1 means the office parameter is not sent at all, rather than sent as NULL.
            if (idPoslovnica != -1)
            {
                parV1 = myCommand.Parameters.Add("@IdPoslovnica", SqlDbType.Int);
                parV1.Value = idPoslovnica;
            }
            if (kategorija != string.Empty)
            {
                parV1 = myCommand.Parameters.Add("@Kategorija", SqlDbType.Char, 1);
                parV1.Value = kategorija;
            }
            if (klijentWIPS != string.Empty)
            {
                parV1 = myCommand.Parameters.Add("@KlijentWIPS", SqlDbType.NVarChar, 15);
                parV1.Value = klijentWIPS;
            }
            
            SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			try
			{
				_conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				_Status.Status = (int)parameter2.Value;
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}
			finally
			{
				_conn.Close();
			}

		}
		#endregion WIPSOrgJedinice::Izmjena
		#endregion WIPSOrgJedinice

		#region WIPSUsluge

		#region WIPSUsluge::Trazenje
		/// <summary>
		/// Odabir WIPS usluga
		/// </summary>
		/// <returns>Puni BO.DSWIPSUsluge</returns>
		public DSWIPSUsluge OdabirWIPSUsluge()
		{
			// Loads WIPS services with the general data timeout.
			DSWIPSUsluge dsWIPSUsluge = new DSWIPSUsluge();

			SqlCommand myCommand = new SqlCommand("spce_OdabirWIPSUsluge", _conn);

			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			try
			{
				myDataAdapter.Fill(dsWIPSUsluge.Tabela);
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}

			return dsWIPSUsluge;
		}
		#endregion WIPSUsluge::Trazenje

		#region WIPSUsluge::Unos
		///<summary>
		/// Unos u tablicu WIPSUsluge
		/// </summary>
		public void UnosWIPSUsluge(string oznaka, int idTipUsluge, int idGrupaUsluga)
		{
			// Inserts a WIPS service. All three values are always sent, and the outcome is
			// reported only through Status.
			SqlCommand myCommand = new SqlCommand("spce_UnosWIPSUsluge", _conn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.VarChar, 15);
			parV1.Value = oznaka;

			parV1 = myCommand.Parameters.Add("@IdTipUsluge", SqlDbType.Int);
			parV1.Value = idTipUsluge;

			parV1 = myCommand.Parameters.Add("@IdGrupaUsluga", SqlDbType.Int);
			parV1.Value = idGrupaUsluga;
	
			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			try
			{
				_conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				_Status.Status = (int)parameter2.Value;
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}
			finally
			{
				_conn.Close();
			}
		}
		#endregion WIPSUsluge::Unos

		#region WIPSUsluge::Brisanje
		///<summary>
		/// Brisanje u tablici WIPSUsluge
		/// </summary>
		public void BrisiWIPSUsluge(Int32 id)
		{
			// Deletes a WIPS service by id. The outcome is reported only through Status.
			SqlCommand myCommand = new SqlCommand("spce_BrisiWIPSUsluge", _conn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
			parV1.Value = id;

			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			try
			{
				_conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();
				_Status.Status = (int)parameter2.Value;
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}
			finally
			{
				_conn.Close();
			}

		}
		#endregion WIPSUsluge::Brisanje

		#region WIPSUsluge::Izmjena
		///<summary>
		/// Izmjena u tablici WIPSUsluge
		/// </summary>
		public void IzmjenaWIPSUsluge(int id, string oznaka, int idTipUsluge, int idGrupaUsluga)
		{
			// Updates a WIPS service by id. The outcome is reported only through Status.
			SqlCommand myCommand = new SqlCommand("spce_IzmjenaWIPSUsluge", _conn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.CommandTimeout = _podaciCommandTimeout;

			SqlParameter parV1 = myCommand.Parameters.Add("@Id", SqlDbType.Int);
			parV1.Value = id;

			parV1 = myCommand.Parameters.Add("@Oznaka", SqlDbType.VarChar, 15);
			parV1.Value = oznaka;

			parV1 = myCommand.Parameters.Add("@IdTipUsluge", SqlDbType.Int);
			parV1.Value = idTipUsluge;

			parV1 = myCommand.Parameters.Add("@IdGrupaUsluga", SqlDbType.Int);
			parV1.Value = idGrupaUsluga;

			SqlParameter parameter2 = myCommand.Parameters.Add("@status", SqlDbType.TinyInt);
			parameter2.Direction = System.Data.ParameterDirection.ReturnValue;

			try
			{
				_conn.Open();
				int rowCount = myCommand.ExecuteNonQuery();

				_Status.Status = (int)parameter2.Value;
			}
			catch (SqlException ex)
			{
				_Status.Status = 1;
				_Status.ExceptionMessage = ex.Message + "\n\n" + ex.StackTrace;
			}
			finally
			{
				_conn.Close();
			}

		}
		#endregion WIPSUsluge::Izmjena
		#endregion WIPSUsluge

        #region Adapteri
        /// <summary>
        /// Adapter za upis id-a posiljke u pakete
        /// </summary>
        public SqlDataAdapter AdapterPaketi
        {
            // Built once on first access and then cached. The insert command sends an existing
            // package id and the shipment id, and returns a code into the row's Status column. The
            // delete command calls the same procedure with only the package id, leaving
            // @CPA_IdPosiljke to the procedure's default.
            get
            {
                if (_AdapterPaketi == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_IzmjenaPaket_IdPosiljke", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // CPA_Id is an input here, so the rows handled by the insert command refer to
                    // packages that already exist.
                    cmdInsert.Parameters.Add("@CPA_Id", SqlDbType.Int, 4, "CPA_Id");
                    cmdInsert.Parameters.Add("@CPA_IdPosiljke", SqlDbType.Int, 4, "CPA_IdPosiljke");
                    // A fixed-value parameter with no source column: every row gets the same
                    // employee id, captured when the adapter is built. A null PrijavljeniDjelatnik
                    // at that moment throws NullReferenceException.
                    cmdInsert.Parameters.Add(new SqlParameter("@IdDjelatnik", _prijavljeniDjelatnik.CDJ_Id));
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_IzmjenaPaket_IdPosiljke", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    cmdDelete.Parameters.Add("@CPA_Id", SqlDbType.Int, 4, "CPA_Id");
                    cmdDelete.Parameters.Add(new SqlParameter("@IdDjelatnik", _prijavljeniDjelatnik.CDJ_Id));

                    // No update command is assigned, so Update accepts only added or deleted
                    // package rows; a modified row has no command to run.
                    _AdapterPaketi = new SqlDataAdapter();
                    _AdapterPaketi.InsertCommand = cmdInsert;
                    _AdapterPaketi.DeleteCommand = cmdDelete;
                }
                return _AdapterPaketi;
            }
        }

        /// <summary>
        /// Adapter za stavke strukture cijene posiljke
        /// </summary>
        public SqlDataAdapter AdapterStavke
        {
            // Maps price-structure rows, the CSC_ columns, to insert, update and delete
            // procedures. Insert returns the new CSC_Id through an Output parameter that is copied
            // back into the row, and both insert and update return a code into the row's Status
            // column.
            get
            {
                if (_AdapterStavke == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_UnosStavkaNovi", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // Output direction with a source column: after each insert the adapter copies
                    // the value into the row's CSC_Id, replacing any temporary id the row held.
                    SqlParameter par = cmdInsert.Parameters.Add("@Id", SqlDbType.Int, 4, "CSC_Id");
                    par.Direction = ParameterDirection.Output;
                    // CSC_IdPosiljke is filled by UnosPosiljka from the new header id before this
                    // command runs.
                    cmdInsert.Parameters.Add("@IdPosiljke", SqlDbType.Int, 4, "CSC_IdPosiljke");
                    cmdInsert.Parameters.Add("@IdGrupaUsluga", SqlDbType.Int, 2, "CSC_IdGrupaUsluga");
                    cmdInsert.Parameters.Add("@NazivSpecijalneUsluge", SqlDbType.NVarChar, 40, "CSC_NazivSpecijalneUsluge");
                    cmdInsert.Parameters.Add("@Kolicina", SqlDbType.Decimal, 9, "CSC_Kolicina");
                    cmdInsert.Parameters.Add("@Cijena", SqlDbType.Decimal, 9, "CSC_Cijena");
                    cmdInsert.Parameters.Add("@Rabat", SqlDbType.Decimal, 9, "CSC_Rabat");
                    cmdInsert.Parameters.Add("@Iznos", SqlDbType.Decimal, 9, "CSC_Iznos");
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //update
                    SqlCommand cmdUpdate = new SqlCommand("spce_IzmjenaStavkaNovi", _conn);
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    // Update sends CSC_Id as plain input to identify the row.
                    cmdUpdate.Parameters.Add("@Id", SqlDbType.Int, 4, "CSC_Id");
                    cmdUpdate.Parameters.Add("@IdPosiljke", SqlDbType.Int, 4, "CSC_IdPosiljke");
                    cmdUpdate.Parameters.Add("@IdGrupaUsluga", SqlDbType.Int, 2, "CSC_IdGrupaUsluga");
                    cmdUpdate.Parameters.Add("@NazivSpecijalneUsluge", SqlDbType.NVarChar, 40, "CSC_NazivSpecijalneUsluge");
                    cmdUpdate.Parameters.Add("@Kolicina", SqlDbType.Decimal, 9, "CSC_Kolicina");
                    cmdUpdate.Parameters.Add("@Cijena", SqlDbType.Decimal, 9, "CSC_Cijena");
                    cmdUpdate.Parameters.Add("@Rabat", SqlDbType.Decimal, 9, "CSC_Rabat");
                    cmdUpdate.Parameters.Add("@Iznos", SqlDbType.Decimal, 9, "CSC_Iznos");
                    component = cmdUpdate.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_BrisiStavka", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    // Delete needs only the row's CSC_Id.
                    cmdDelete.Parameters.Add("@Id", SqlDbType.Int, 4, "CSC_Id");

                    // The commands are bound to _conn as it is at this moment, and a later
                    // ConnString assignment does not rebind them.
                    _AdapterStavke = new SqlDataAdapter();
                    _AdapterStavke.InsertCommand = cmdInsert;
                    _AdapterStavke.UpdateCommand = cmdUpdate;
                    _AdapterStavke.DeleteCommand = cmdDelete;
                }
                return _AdapterStavke;
            }
        }

        /// <summary>
        /// Adapter za stavke strukture cijene naloga
        /// </summary>
        public SqlDataAdapter AdapterStavkeNaloga
        {
            // Same layout as AdapterStavke for order price items, using CSN_ columns and procedure
            // parameters named after those columns.
            get
            {
                if (_AdapterStavkeNaloga == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_UnosStavkaNalogNovi", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // The new CSN_Id is copied back into the row after each insert.
                    SqlParameter par = cmdInsert.Parameters.Add("@CSN_Id", SqlDbType.Int, 4, "CSN_Id");
                    par.Direction = ParameterDirection.Output;
                    // CSN_IdNaloga is filled by UnosNalog from the new order id before the insert
                    // runs.
                    cmdInsert.Parameters.Add("@CSN_IdNaloga", SqlDbType.Int, 4, "CSN_IdNaloga");
                    cmdInsert.Parameters.Add("@CSN_IdGrupaUsluga", SqlDbType.Int, 2, "CSN_IdGrupaUsluga");
                    cmdInsert.Parameters.Add("@CSN_NazivSpecijalneUsluge", SqlDbType.NVarChar, 40, "CSN_NazivSpecijalneUsluge");
                    cmdInsert.Parameters.Add("@CSN_Kolicina", SqlDbType.Decimal, 9, "CSN_Kolicina");
                    cmdInsert.Parameters.Add("@CSN_Cijena", SqlDbType.Decimal, 9, "CSN_Cijena");
                    cmdInsert.Parameters.Add("@CSN_Rabat", SqlDbType.Decimal, 9, "CSN_Rabat");
                    cmdInsert.Parameters.Add("@CSN_Iznos", SqlDbType.Decimal, 9, "CSN_Iznos");
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //update
                    SqlCommand cmdUpdate = new SqlCommand("spce_IzmjenaStavkaNalogNovi", _conn);
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    cmdUpdate.Parameters.Add("@CSN_Id", SqlDbType.Int, 4, "CSN_Id");
                    cmdUpdate.Parameters.Add("@CSN_IdNaloga", SqlDbType.Int, 4, "CSN_IdNaloga");
                    cmdUpdate.Parameters.Add("@CSN_IdGrupaUsluga", SqlDbType.Int, 2, "CSN_IdGrupaUsluga");
                    cmdUpdate.Parameters.Add("@CSN_NazivSpecijalneUsluge", SqlDbType.NVarChar, 40, "CSN_NazivSpecijalneUsluge");
                    cmdUpdate.Parameters.Add("@CSN_Kolicina", SqlDbType.Decimal, 9, "CSN_Kolicina");
                    cmdUpdate.Parameters.Add("@CSN_Cijena", SqlDbType.Decimal, 9, "CSN_Cijena");
                    cmdUpdate.Parameters.Add("@CSN_Rabat", SqlDbType.Decimal, 9, "CSN_Rabat");
                    cmdUpdate.Parameters.Add("@CSN_Iznos", SqlDbType.Decimal, 9, "CSN_Iznos");
                    component = cmdUpdate.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_BrisiStavkaNalog", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    cmdDelete.Parameters.Add("@CSN_Id", SqlDbType.Int, 4, "CSN_Id");

                    // Cached like the other adapters, so the connection object is fixed at first
                    // access.
                    _AdapterStavkeNaloga = new SqlDataAdapter();
                    _AdapterStavkeNaloga.InsertCommand = cmdInsert;
                    _AdapterStavkeNaloga.UpdateCommand = cmdUpdate;
                    _AdapterStavkeNaloga.DeleteCommand = cmdDelete;
                }
                return _AdapterStavkeNaloga;
            }
        }

        /// <summary>
        /// Adapter za posiljke
        /// </summary>
        public SqlDataAdapter AdapterPosiljka
        {
            // Header adapter for shipments. Insert and update send every mapped column of the
            // header row by name, and insert returns the new CPO_Id as an output. Parameters are
            // passed by name, so the order of the Add calls does not matter, but every source
            // column must exist in the table.
            get
            {
                if (_AdapterPosiljka == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_UnosPosiljka", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // UnosPosiljka relies on this output being copied into CPO_Id to stamp the
                    // child rows.
                    SqlParameter par = cmdInsert.Parameters.Add("@CPO_Id", SqlDbType.Int, 4, "CPO_Id");
                    par.Direction = ParameterDirection.Output;
                    cmdInsert.Parameters.Add("@CPO_IdDispeceraNarudzbe", SqlDbType.Int, 4, "CPO_IdDispeceraNarudzbe");
                    cmdInsert.Parameters.Add("@CPO_IdKuriraPrikupa", SqlDbType.Int, 4, "CPO_IdKuriraPrikupa");
                    cmdInsert.Parameters.Add("@CPO_IdKuriraIsporuke", SqlDbType.Int, 4, "CPO_IdKuriraIsporuke");
                    cmdInsert.Parameters.Add("@CPO_Napomena", SqlDbType.NVarChar, 500, "CPO_Napomena");
                    cmdInsert.Parameters.Add("@CPO_StopaPoreza", SqlDbType.Decimal, 9, "CPO_StopaPoreza");
                    cmdInsert.Parameters.Add("@CPO_Rabat", SqlDbType.Decimal, 9, "CPO_Rabat");
                    cmdInsert.Parameters.Add("@CPO_Otkupnina", SqlDbType.Decimal, 9, "CPO_Otkupnina");
                    cmdInsert.Parameters.Add("@CPO_Vrijednost", SqlDbType.Decimal, 9, "CPO_Vrijednost");
                    cmdInsert.Parameters.Add("@CPO_IdNacinaPlacanja", SqlDbType.Int, 4, "CPO_IdNacinaPlacanja");
                    cmdInsert.Parameters.Add("@CPO_ProcijenjenaVrijednostBezPDV", SqlDbType.Decimal, 9, "CPO_ProcijenjenaVrijednostBezPDV");
                    cmdInsert.Parameters.Add("@CPO_ProcijenjenaVrijednost", SqlDbType.Decimal, 9, "CPO_ProcijenjenaVrijednost");
                    cmdInsert.Parameters.Add("@CPO_UkupnaCijena", SqlDbType.Decimal, 9, "CPO_UkupnaCijena");
                    cmdInsert.Parameters.Add("@CPO_UkupnaTezina", SqlDbType.Decimal, 9, "CPO_UkupnaTezina");
                    cmdInsert.Parameters.Add("@CPO_BrojPaketa", SqlDbType.Decimal, 9, "CPO_BrojPaketa");
                    cmdInsert.Parameters.Add("@CPO_IzraditiFakturu", SqlDbType.Bit, 1, "CPO_IzraditiFakturu");
                    cmdInsert.Parameters.Add("@CPO_Predracun", SqlDbType.Bit, 1, "CPO_Predracun");
                    cmdInsert.Parameters.Add("@CPO_Povrat", SqlDbType.Bit, 1, "CPO_Povrat");
                    cmdInsert.Parameters.Add("@CPO_PovratIz", SqlDbType.Int, 4, "CPO_PovratIz");
                    cmdInsert.Parameters.Add("@CPO_UslugaDDD", SqlDbType.Bit, 1, "CPO_UslugaDDD");
                    cmdInsert.Parameters.Add("@CPO_UslugaVDD", SqlDbType.Bit, 1, "CPO_UslugaVDD");
                    cmdInsert.Parameters.Add("@CPO_UslugaFC", SqlDbType.Bit, 1, "CPO_UslugaFC");
                    cmdInsert.Parameters.Add("@CPO_UslugaSubota", SqlDbType.Bit, 1, "CPO_UslugaSubota");
                    cmdInsert.Parameters.Add("@CPO_UslugaPovratnica", SqlDbType.Bit, 1, "CPO_UslugaPovratnica");
                    cmdInsert.Parameters.Add("@CPO_UslugaOtkupnina", SqlDbType.Bit, 1, "CPO_UslugaOtkupnina");
                    cmdInsert.Parameters.Add("@CPO_UslugaCargo", SqlDbType.Bit, 1, "CPO_UslugaCargo");
                    cmdInsert.Parameters.Add("@CPO_UslugaCarina", SqlDbType.Bit, 1, "CPO_UslugaCarina");
                    cmdInsert.Parameters.Add("@CPO_KupcevBrojRacuna", SqlDbType.NVarChar, 50, "CPO_KupcevBrojRacuna");
                    cmdInsert.Parameters.Add("@CPO_IznosKupcevogRacuna", SqlDbType.Decimal, 9, "CPO_IznosKupcevogRacuna");
                    cmdInsert.Parameters.Add("@CPO_IdStatusa", SqlDbType.Char, 3, "CPO_IdStatusa");
                    // IdLogiraniDjelatnik is read from a column of the header row, unlike
                    // AdapterPaketi, which fixes the employee id when it is built, so each save
                    // can carry its own value.
                    cmdInsert.Parameters.Add("@IdLogiraniDjelatnik", SqlDbType.Int, 3, "IdLogiraniDjelatnik");
                    cmdInsert.Parameters.Add("@CPO_CECODENarucitelja", SqlDbType.VarChar, 10, "CPO_CECODENarucitelja");
                    cmdInsert.Parameters.Add("@CPO_CECODEPrikupa", SqlDbType.VarChar, 10, "CPO_CECODEPrikupa");
                    cmdInsert.Parameters.Add("@CPO_CECODEPrimatelja", SqlDbType.VarChar, 10, "CPO_CECODEPrimatelja");
                    cmdInsert.Parameters.Add("@CPO_CECODEPlatitelja", SqlDbType.VarChar, 10, "CPO_CECODEPlatitelja");
                    cmdInsert.Parameters.Add("@CPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaNarucitelja");
                    cmdInsert.Parameters.Add("@CPO_KontaktOsobaPrikupa", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaPrikupa");
                    cmdInsert.Parameters.Add("@CPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaPrimatelja");
                    cmdInsert.Parameters.Add("@CPO_FirmaPrimatelja", SqlDbType.NVarChar, 100, "CPO_FirmaPrimatelja");
                    cmdInsert.Parameters.Add("@CPO_TelefonNarucitelja", SqlDbType.VarChar, 25, "CPO_TelefonNarucitelja");
                    cmdInsert.Parameters.Add("@CPO_TelefonPrikupa", SqlDbType.VarChar, 25, "CPO_TelefonPrikupa");
                    cmdInsert.Parameters.Add("@CPO_TelefonPrimatelja", SqlDbType.VarChar, 25, "CPO_TelefonPrimatelja");
                    cmdInsert.Parameters.Add("@CPO_NaruciteljAdresa", SqlDbType.NVarChar, 50, "CPO_NaruciteljAdresa");
                    cmdInsert.Parameters.Add("@CPO_PrikupAdresa", SqlDbType.NVarChar, 50, "CPO_PrikupAdresa");
                    cmdInsert.Parameters.Add("@CPO_PrimateljAdresa", SqlDbType.NVarChar, 50, "CPO_PrimateljAdresa");
                    cmdInsert.Parameters.Add("@CPO_PlatiteljAdresa", SqlDbType.NVarChar, 50, "CPO_PlatiteljAdresa");
                    cmdInsert.Parameters.Add("@CPO_NaruciteljGradId", SqlDbType.Int, 4, "CPO_NaruciteljGradId");
                    cmdInsert.Parameters.Add("@CPO_PrikupGradId", SqlDbType.Int, 4, "CPO_PrikupGradId");
                    cmdInsert.Parameters.Add("@CPO_PrimateljGradId", SqlDbType.Int, 4, "CPO_PrimateljGradId");
                    cmdInsert.Parameters.Add("@CPO_PlatiteljGradId", SqlDbType.Int, 4, "CPO_PlatiteljGradId");
                    cmdInsert.Parameters.Add("@CPO_PoljeKupcaA", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaA");
                    cmdInsert.Parameters.Add("@CPO_PoljeKupcaB", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaB");
                    cmdInsert.Parameters.Add("@CPO_PoljeKupcaC", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaC");
                    cmdInsert.Parameters.Add("@CPO_TipPosiljke", SqlDbType.Int, 4, "CPO_TipPosiljke");
                    cmdInsert.Parameters.Add("@CPO_KoristiNaruciteljevCjenik", SqlDbType.Bit, 1, "CPO_KoristiNaruciteljevCjenik");
                    cmdInsert.Parameters.Add("@CPO_BrojParagonBloka", SqlDbType.VarChar, 20, "CPO_BrojParagonBloka");
                    // Only the insert sends CPO_IdPoslovnicaUnosa; the update list has no such
                    // parameter.
                    cmdInsert.Parameters.Add("@CPO_IdPoslovnicaUnosa", SqlDbType.Int, 4, "CPO_IdPoslovnicaUnosa");
                    cmdInsert.Parameters.Add("@CPO_IdZona", SqlDbType.Int, 4, "CPO_IdZona");
                    cmdInsert.Parameters.Add("@CPO_IdCjenikZaglavlje", SqlDbType.Int, 4, "CPO_IdCjenikZaglavlje");
                    // For a DateTime parameter the size is fixed by the type, so the 30 given here
                    // has no effect.
                    cmdInsert.Parameters.Add("@CPO_CjenikAzuriran", SqlDbType.DateTime, 30, "CPO_CjenikAzuriran");
                    cmdInsert.Parameters.Add("@CPO_CarinskaIspostava", SqlDbType.VarChar, 100, "CPO_CarinskaIspostava");
                    cmdInsert.Parameters.Add("@CPO_Spediter", SqlDbType.VarChar, 100, "CPO_Spediter");
                    cmdInsert.Parameters.Add("@CPO_BrojPaketaNajavljeni", SqlDbType.Int, 4, "CPO_BrojPaketaNajavljeni");
                    // The return code is written into the row's Status column, which UnosPosiljka
                    // and IzmjenaPosiljka read to choose between commit and rollback.
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //update
                    SqlCommand cmdUpdate = new SqlCommand("spce_IzmjenaPosiljka", _conn);
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    // Update sends CPO_Id as plain input to identify the row.
                    cmdUpdate.Parameters.Add("@CPO_Id", SqlDbType.Int, 4, "CPO_Id");
                    cmdUpdate.Parameters.Add("@CPO_IdDispeceraNarudzbe", SqlDbType.Int, 4, "CPO_IdDispeceraNarudzbe");
                    cmdUpdate.Parameters.Add("@CPO_IdKuriraPrikupa", SqlDbType.Int, 4, "CPO_IdKuriraPrikupa");
                    cmdUpdate.Parameters.Add("@CPO_IdKuriraIsporuke", SqlDbType.Int, 4, "CPO_IdKuriraIsporuke");
                    cmdUpdate.Parameters.Add("@CPO_Napomena", SqlDbType.NVarChar, 500, "CPO_Napomena");
                    cmdUpdate.Parameters.Add("@CPO_StopaPoreza", SqlDbType.Decimal, 9, "CPO_StopaPoreza");
                    cmdUpdate.Parameters.Add("@CPO_Rabat", SqlDbType.Decimal, 9, "CPO_Rabat");
                    cmdUpdate.Parameters.Add("@CPO_Otkupnina", SqlDbType.Decimal, 9, "CPO_Otkupnina");
                    cmdUpdate.Parameters.Add("@CPO_Vrijednost", SqlDbType.Decimal, 9, "CPO_Vrijednost");
                    cmdUpdate.Parameters.Add("@CPO_IdNacinaPlacanja", SqlDbType.Int, 4, "CPO_IdNacinaPlacanja");
                    cmdUpdate.Parameters.Add("@CPO_ProcijenjenaVrijednostBezPDV", SqlDbType.Decimal, 9, "CPO_ProcijenjenaVrijednostBezPDV");
                    cmdUpdate.Parameters.Add("@CPO_ProcijenjenaVrijednost", SqlDbType.Decimal, 9, "CPO_ProcijenjenaVrijednost");
                    cmdUpdate.Parameters.Add("@CPO_UkupnaCijena", SqlDbType.Decimal, 9, "CPO_UkupnaCijena");
                    cmdUpdate.Parameters.Add("@CPO_UkupnaTezina", SqlDbType.Decimal, 9, "CPO_UkupnaTezina");
                    cmdUpdate.Parameters.Add("@CPO_BrojPaketa", SqlDbType.Decimal, 9, "CPO_BrojPaketa");
                    cmdUpdate.Parameters.Add("@CPO_IzraditiFakturu", SqlDbType.Bit, 1, "CPO_IzraditiFakturu");
                    cmdUpdate.Parameters.Add("@CPO_Predracun", SqlDbType.Bit, 1, "CPO_Predracun");
                    cmdUpdate.Parameters.Add("@CPO_Povrat", SqlDbType.Bit, 1, "CPO_Povrat");
                    cmdUpdate.Parameters.Add("@CPO_PovratIz", SqlDbType.Int, 4, "CPO_PovratIz");
                    cmdUpdate.Parameters.Add("@CPO_UslugaDDD", SqlDbType.Bit, 1, "CPO_UslugaDDD");
                    cmdUpdate.Parameters.Add("@CPO_UslugaVDD", SqlDbType.Bit, 1, "CPO_UslugaVDD");
                    cmdUpdate.Parameters.Add("@CPO_UslugaFC", SqlDbType.Bit, 1, "CPO_UslugaFC");
                    cmdUpdate.Parameters.Add("@CPO_UslugaSubota", SqlDbType.Bit, 1, "CPO_UslugaSubota");
                    cmdUpdate.Parameters.Add("@CPO_UslugaPovratnica", SqlDbType.Bit, 1, "CPO_UslugaPovratnica");
                    cmdUpdate.Parameters.Add("@CPO_UslugaOtkupnina", SqlDbType.Bit, 1, "CPO_UslugaOtkupnina");
                    cmdUpdate.Parameters.Add("@CPO_UslugaCargo", SqlDbType.Bit, 1, "CPO_UslugaCargo");
                    cmdUpdate.Parameters.Add("@CPO_UslugaCarina", SqlDbType.Bit, 1, "CPO_UslugaCarina");
                    cmdUpdate.Parameters.Add("@CPO_KupcevBrojRacuna", SqlDbType.NVarChar, 50, "CPO_KupcevBrojRacuna");
                    cmdUpdate.Parameters.Add("@CPO_IznosKupcevogRacuna", SqlDbType.Decimal, 9, "CPO_IznosKupcevogRacuna");
                    cmdUpdate.Parameters.Add("@CPO_IdStatusa", SqlDbType.Char, 3, "CPO_IdStatusa");
                    cmdUpdate.Parameters.Add("@IdLogiraniDjelatnik", SqlDbType.Int, 3, "IdLogiraniDjelatnik");
                    cmdUpdate.Parameters.Add("@CPO_CECODENarucitelja", SqlDbType.VarChar, 10, "CPO_CECODENarucitelja");
                    cmdUpdate.Parameters.Add("@CPO_CECODEPrikupa", SqlDbType.VarChar, 10, "CPO_CECODEPrikupa");
                    cmdUpdate.Parameters.Add("@CPO_CECODEPrimatelja", SqlDbType.VarChar, 10, "CPO_CECODEPrimatelja");
                    cmdUpdate.Parameters.Add("@CPO_CECODEPlatitelja", SqlDbType.VarChar, 10, "CPO_CECODEPlatitelja");
                    cmdUpdate.Parameters.Add("@CPO_KontaktOsobaNarucitelja", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaNarucitelja");
                    cmdUpdate.Parameters.Add("@CPO_KontaktOsobaPrikupa", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaPrikupa");
                    cmdUpdate.Parameters.Add("@CPO_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, "CPO_KontaktOsobaPrimatelja");
                    cmdUpdate.Parameters.Add("@CPO_FirmaPrimatelja", SqlDbType.NVarChar, 100, "CPO_FirmaPrimatelja");
                    cmdUpdate.Parameters.Add("@CPO_TelefonNarucitelja", SqlDbType.VarChar, 25, "CPO_TelefonNarucitelja");
                    cmdUpdate.Parameters.Add("@CPO_TelefonPrikupa", SqlDbType.VarChar, 25, "CPO_TelefonPrikupa");
                    cmdUpdate.Parameters.Add("@CPO_TelefonPrimatelja", SqlDbType.VarChar, 25, "CPO_TelefonPrimatelja");
                    cmdUpdate.Parameters.Add("@CPO_NaruciteljAdresa", SqlDbType.NVarChar, 50, "CPO_NaruciteljAdresa");
                    cmdUpdate.Parameters.Add("@CPO_PrikupAdresa", SqlDbType.NVarChar, 50, "CPO_PrikupAdresa");
                    cmdUpdate.Parameters.Add("@CPO_PrimateljAdresa", SqlDbType.NVarChar, 50, "CPO_PrimateljAdresa");
                    cmdUpdate.Parameters.Add("@CPO_PlatiteljAdresa", SqlDbType.NVarChar, 50, "CPO_PlatiteljAdresa");
                    cmdUpdate.Parameters.Add("@CPO_NaruciteljGradId", SqlDbType.Int, 4, "CPO_NaruciteljGradId");
                    cmdUpdate.Parameters.Add("@CPO_PrikupGradId", SqlDbType.Int, 4, "CPO_PrikupGradId");
                    cmdUpdate.Parameters.Add("@CPO_PrimateljGradId", SqlDbType.Int, 4, "CPO_PrimateljGradId");
                    cmdUpdate.Parameters.Add("@CPO_PlatiteljGradId", SqlDbType.Int, 4, "CPO_PlatiteljGradId");
                    cmdUpdate.Parameters.Add("@CPO_PoljeKupcaA", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaA");
                    cmdUpdate.Parameters.Add("@CPO_PoljeKupcaB", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaB");
                    cmdUpdate.Parameters.Add("@CPO_PoljeKupcaC", SqlDbType.NVarChar, 100, "CPO_PoljeKupcaC");
                    cmdUpdate.Parameters.Add("@CPO_TipPosiljke", SqlDbType.Int, 4, "CPO_TipPosiljke");
                    cmdUpdate.Parameters.Add("@CPO_KoristiNaruciteljevCjenik", SqlDbType.Bit, 1, "CPO_KoristiNaruciteljevCjenik");
                    cmdUpdate.Parameters.Add("@CPO_BrojParagonBloka", SqlDbType.VarChar, 20, "CPO_BrojParagonBloka");
                    cmdUpdate.Parameters.Add("@CPO_IdZona", SqlDbType.Int, 4, "CPO_IdZona");
                    cmdUpdate.Parameters.Add("@CPO_IdCjenikZaglavlje", SqlDbType.Int, 4, "CPO_IdCjenikZaglavlje");
                    cmdUpdate.Parameters.Add("@CPO_CjenikAzuriran", SqlDbType.DateTime, 30, "CPO_CjenikAzuriran");
                    cmdUpdate.Parameters.Add("@CPO_CarinskaIspostava", SqlDbType.VarChar, 100, "CPO_CarinskaIspostava");
                    cmdUpdate.Parameters.Add("@CPO_Spediter", SqlDbType.VarChar, 100, "CPO_Spediter");
                    cmdUpdate.Parameters.Add("@CPO_BrojPaketaNajavljeni", SqlDbType.Int, 4, "CPO_BrojPaketaNajavljeni");
                    component = cmdUpdate.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_BrisiPosiljka", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    // Delete sends only the key, taken from CPO_Id under the name @Id.
                    cmdDelete.Parameters.Add("@Id", SqlDbType.Int, 4, "CPO_Id");

                    _AdapterPosiljka = new SqlDataAdapter();
                    _AdapterPosiljka.InsertCommand = cmdInsert;
                    _AdapterPosiljka.UpdateCommand = cmdUpdate;
                    _AdapterPosiljka.DeleteCommand = cmdDelete;
                }
                return _AdapterPosiljka;
            }
        }

        /// <summary>
        /// Adapter za naloge
        /// </summary>
        public SqlDataAdapter AdapterNalog
        {
            // Header adapter for orders, following AdapterPosiljka with CNA_ columns plus
            // order-only fields such as the weekday repetition bits and the collect-by time.
            // Insert returns CNA_Id, which UnosNalog uses to stamp the price items.
            get
            {
                if (_AdapterNalog == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_UnosNalog", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // Output with a source column, so the generated id lands in the row's CNA_Id.
                    SqlParameter par = cmdInsert.Parameters.Add("@CNA_Id", SqlDbType.Int, 4, "CNA_Id");
                    par.Direction = ParameterDirection.Output;
                    cmdInsert.Parameters.Add("@CNA_TipNaloga", SqlDbType.Char, 1, "CNA_TipNaloga");
                    cmdInsert.Parameters.Add("@CNA_IdDispeceraNarudzbe", SqlDbType.Int, 4, "CNA_IdDispeceraNarudzbe");
                    cmdInsert.Parameters.Add("@CNA_IdKuriraPrikupa", SqlDbType.Int, 4, "CNA_IdKuriraPrikupa");
                    cmdInsert.Parameters.Add("@CNA_IdKuriraIsporuke", SqlDbType.Int, 4, "CNA_IdKuriraIsporuke");
                    cmdInsert.Parameters.Add("@CNA_Napomena", SqlDbType.NVarChar, 500, "CNA_Napomena");
                    cmdInsert.Parameters.Add("@CNA_StopaPoreza", SqlDbType.Decimal, 9, "CNA_StopaPoreza");
                    cmdInsert.Parameters.Add("@CNA_Rabat", SqlDbType.Decimal, 9, "CNA_Rabat");
                    cmdInsert.Parameters.Add("@CNA_Otkupnina", SqlDbType.Decimal, 9, "CNA_Otkupnina");
                    cmdInsert.Parameters.Add("@CNA_Vrijednost", SqlDbType.Decimal, 9, "CNA_Vrijednost");
                    cmdInsert.Parameters.Add("@CNA_IdNacinaPlacanja", SqlDbType.Int, 4, "CNA_IdNacinaPlacanja");
                    cmdInsert.Parameters.Add("@CNA_ProcijenjenaVrijednostBezPDV", SqlDbType.Decimal, 9, "CNA_ProcijenjenaVrijednostBezPDV");
                    cmdInsert.Parameters.Add("@CNA_ProcijenjenaVrijednost", SqlDbType.Decimal, 9, "CNA_ProcijenjenaVrijednost");
                    cmdInsert.Parameters.Add("@CNA_UkupnaCijena", SqlDbType.Decimal, 9, "CNA_UkupnaCijena");
                    cmdInsert.Parameters.Add("@CNA_UkupnaTezina", SqlDbType.Decimal, 9, "CNA_UkupnaTezina");
                    cmdInsert.Parameters.Add("@CNA_BrojPaketa", SqlDbType.Int, 4, "CNA_BrojPaketa");
                    cmdInsert.Parameters.Add("@CNA_BrojFlatova", SqlDbType.Int, 4, "CNA_BrojFlatova");
                    cmdInsert.Parameters.Add("@CNA_Paleta", SqlDbType.Int, 4, "CNA_Paleta");
                    cmdInsert.Parameters.Add("@CNA_IzraditiFakturu", SqlDbType.Bit, 1, "CNA_IzraditiFakturu");
                    cmdInsert.Parameters.Add("@CNA_Povrat", SqlDbType.Bit, 1, "CNA_Povrat");
                    cmdInsert.Parameters.Add("@CNA_PovratIz", SqlDbType.Int, 4, "CNA_PovratIz");
                    cmdInsert.Parameters.Add("@CNA_UslugaDDD", SqlDbType.Bit, 1, "CNA_UslugaDDD");
                    cmdInsert.Parameters.Add("@CNA_UslugaVDD", SqlDbType.Bit, 1, "CNA_UslugaVDD");
                    cmdInsert.Parameters.Add("@CNA_UslugaFC", SqlDbType.Bit, 1, "CNA_UslugaFC");
                    cmdInsert.Parameters.Add("@CNA_UslugaSubota", SqlDbType.Bit, 1, "CNA_UslugaSubota");
                    cmdInsert.Parameters.Add("@CNA_UslugaPovratnica", SqlDbType.Bit, 1, "CNA_UslugaPovratnica");
                    cmdInsert.Parameters.Add("@CNA_UslugaOtkupnina", SqlDbType.Bit, 1, "CNA_UslugaOtkupnina");
                    cmdInsert.Parameters.Add("@CNA_UslugaCargo", SqlDbType.Bit, 1, "CNA_UslugaCargo");
                    cmdInsert.Parameters.Add("@CNA_UslugaCarina", SqlDbType.Bit, 1, "CNA_UslugaCarina");
                    cmdInsert.Parameters.Add("@CNA_KupcevBrojRacuna", SqlDbType.NVarChar, 50, "CNA_KupcevBrojRacuna");
                    cmdInsert.Parameters.Add("@CNA_IznosKupcevogRacuna", SqlDbType.Decimal, 9, "CNA_IznosKupcevogRacuna");
                    cmdInsert.Parameters.Add("@CNA_IdStatusa", SqlDbType.Char, 3, "CNA_IdStatusa");
                    cmdInsert.Parameters.Add("@IdLogiraniDjelatnik", SqlDbType.Int, 3, "IdLogiraniDjelatnik");
                    cmdInsert.Parameters.Add("@CNA_CECODENarucitelja", SqlDbType.VarChar, 10, "CNA_CECODENarucitelja");
                    cmdInsert.Parameters.Add("@CNA_CECODEPrikupa", SqlDbType.VarChar, 10, "CNA_CECODEPrikupa");
                    cmdInsert.Parameters.Add("@CNA_CECODEPrimatelja", SqlDbType.VarChar, 10, "CNA_CECODEPrimatelja");
                    cmdInsert.Parameters.Add("@CNA_CECODEPlatitelja", SqlDbType.VarChar, 10, "CNA_CECODEPlatitelja");
                    cmdInsert.Parameters.Add("@CNA_KontaktOsobaNarucitelja", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaNarucitelja");
                    cmdInsert.Parameters.Add("@CNA_KontaktOsobaPrikupa", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaPrikupa");
                    cmdInsert.Parameters.Add("@CNA_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaPrimatelja");
                    cmdInsert.Parameters.Add("@CNA_TelefonNarucitelja", SqlDbType.VarChar, 25, "CNA_TelefonNarucitelja");
                    cmdInsert.Parameters.Add("@CNA_TelefonPrikupa", SqlDbType.VarChar, 25, "CNA_TelefonPrikupa");
                    cmdInsert.Parameters.Add("@CNA_TelefonPrimatelja", SqlDbType.VarChar, 25, "CNA_TelefonPrimatelja");
                    cmdInsert.Parameters.Add("@CNA_NaruciteljAdresa", SqlDbType.NVarChar, 50, "CNA_NaruciteljAdresa");
                    cmdInsert.Parameters.Add("@CNA_PrikupAdresa", SqlDbType.NVarChar, 50, "CNA_PrikupAdresa");
                    cmdInsert.Parameters.Add("@CNA_PrimateljAdresa", SqlDbType.NVarChar, 50, "CNA_PrimateljAdresa");
                    cmdInsert.Parameters.Add("@CNA_PlatiteljAdresa", SqlDbType.NVarChar, 50, "CNA_PlatiteljAdresa");
                    cmdInsert.Parameters.Add("@CNA_NaruciteljGradId", SqlDbType.Int, 4, "CNA_NaruciteljGradId");
                    cmdInsert.Parameters.Add("@CNA_PrikupGradId", SqlDbType.Int, 4, "CNA_PrikupGradId");
                    cmdInsert.Parameters.Add("@CNA_PrimateljGradId", SqlDbType.Int, 4, "CNA_PrimateljGradId");
                    cmdInsert.Parameters.Add("@CNA_PlatiteljGradId", SqlDbType.Int, 4, "CNA_PlatiteljGradId");
                    cmdInsert.Parameters.Add("@CNA_IsporukaSubotom", SqlDbType.Bit, 1, "CNA_IsporukaSubotom");
                    cmdInsert.Parameters.Add("@CNA_PoljeKupcaA", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaA");
                    cmdInsert.Parameters.Add("@CNA_PoljeKupcaB", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaB");
                    cmdInsert.Parameters.Add("@CNA_PoljeKupcaC", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaC");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjePON", SqlDbType.Bit, 1, "CNA_PonavljanjePON");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjeUTO", SqlDbType.Bit, 1, "CNA_PonavljanjeUTO");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjeSRI", SqlDbType.Bit, 1, "CNA_PonavljanjeSRI");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjeCET", SqlDbType.Bit, 1, "CNA_PonavljanjeCET");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjePET", SqlDbType.Bit, 1, "CNA_PonavljanjePET");
                    cmdInsert.Parameters.Add("@CNA_PonavljanjeSUB", SqlDbType.Bit, 1, "CNA_PonavljanjeSUB");
                    cmdInsert.Parameters.Add("@CNA_PrikupitiDo", SqlDbType.DateTime, 30, "CNA_PrikupitiDo");
                    cmdInsert.Parameters.Add("@CNA_KoristiNaruciteljevCjenik", SqlDbType.Bit, 1, "CNA_KoristiNaruciteljevCjenik");
                    cmdInsert.Parameters.Add("@CNA_FirmaPrimatelja", SqlDbType.VarChar, 100, "CNA_FirmaPrimatelja");
                    cmdInsert.Parameters.Add("@CNA_IdZona", SqlDbType.Int, 4, "CNA_IdZona");
                    // The insert's return code goes to the row's Status column, which UnosNalog
                    // reads.
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //update
                    SqlCommand cmdUpdate = new SqlCommand("spce_IzmjenaNalog", _conn);
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    // Update identifies the order by CNA_Id, sent as input.
                    cmdUpdate.Parameters.Add("@CNA_Id", SqlDbType.Int, 4, "CNA_Id");
                    cmdUpdate.Parameters.Add("@CNA_TipNaloga", SqlDbType.Char, 1, "CNA_TipNaloga");
                    cmdUpdate.Parameters.Add("@CNA_IdDispeceraNarudzbe", SqlDbType.Int, 4, "CNA_IdDispeceraNarudzbe");
                    cmdUpdate.Parameters.Add("@CNA_IdKuriraPrikupa", SqlDbType.Int, 4, "CNA_IdKuriraPrikupa");
                    cmdUpdate.Parameters.Add("@CNA_IdKuriraIsporuke", SqlDbType.Int, 4, "CNA_IdKuriraIsporuke");
                    cmdUpdate.Parameters.Add("@CNA_Napomena", SqlDbType.NVarChar, 500, "CNA_Napomena");
                    cmdUpdate.Parameters.Add("@CNA_StopaPoreza", SqlDbType.Decimal, 9, "CNA_StopaPoreza");
                    cmdUpdate.Parameters.Add("@CNA_Rabat", SqlDbType.Decimal, 9, "CNA_Rabat");
                    cmdUpdate.Parameters.Add("@CNA_Otkupnina", SqlDbType.Decimal, 9, "CNA_Otkupnina");
                    cmdUpdate.Parameters.Add("@CNA_Vrijednost", SqlDbType.Decimal, 9, "CNA_Vrijednost");
                    cmdUpdate.Parameters.Add("@CNA_IdNacinaPlacanja", SqlDbType.Int, 4, "CNA_IdNacinaPlacanja");
                    cmdUpdate.Parameters.Add("@CNA_ProcijenjenaVrijednostBezPDV", SqlDbType.Decimal, 9, "CNA_ProcijenjenaVrijednostBezPDV");
                    cmdUpdate.Parameters.Add("@CNA_ProcijenjenaVrijednost", SqlDbType.Decimal, 9, "CNA_ProcijenjenaVrijednost");
                    cmdUpdate.Parameters.Add("@CNA_UkupnaCijena", SqlDbType.Decimal, 9, "CNA_UkupnaCijena");
                    cmdUpdate.Parameters.Add("@CNA_UkupnaTezina", SqlDbType.Decimal, 9, "CNA_UkupnaTezina");
                    cmdUpdate.Parameters.Add("@CNA_BrojPaketa", SqlDbType.Int, 4, "CNA_BrojPaketa");
                    cmdUpdate.Parameters.Add("@CNA_BrojFlatova", SqlDbType.Int, 4, "CNA_BrojFlatova");
                    cmdUpdate.Parameters.Add("@CNA_Paleta", SqlDbType.Int, 4, "CNA_Paleta");
                    cmdUpdate.Parameters.Add("@CNA_IzraditiFakturu", SqlDbType.Bit, 1, "CNA_IzraditiFakturu");
                    cmdUpdate.Parameters.Add("@CNA_Povrat", SqlDbType.Bit, 1, "CNA_Povrat");
                    cmdUpdate.Parameters.Add("@CNA_PovratIz", SqlDbType.Int, 4, "CNA_PovratIz");
                    cmdUpdate.Parameters.Add("@CNA_UslugaDDD", SqlDbType.Bit, 1, "CNA_UslugaDDD");
                    cmdUpdate.Parameters.Add("@CNA_UslugaVDD", SqlDbType.Bit, 1, "CNA_UslugaVDD");
                    cmdUpdate.Parameters.Add("@CNA_UslugaFC", SqlDbType.Bit, 1, "CNA_UslugaFC");
                    cmdUpdate.Parameters.Add("@CNA_UslugaSubota", SqlDbType.Bit, 1, "CNA_UslugaSubota");
                    cmdUpdate.Parameters.Add("@CNA_UslugaPovratnica", SqlDbType.Bit, 1, "CNA_UslugaPovratnica");
                    cmdUpdate.Parameters.Add("@CNA_UslugaOtkupnina", SqlDbType.Bit, 1, "CNA_UslugaOtkupnina");
                    cmdUpdate.Parameters.Add("@CNA_UslugaCargo", SqlDbType.Bit, 1, "CNA_UslugaCargo");
                    cmdUpdate.Parameters.Add("@CNA_UslugaCarina", SqlDbType.Bit, 1, "CNA_UslugaCarina");
                    cmdUpdate.Parameters.Add("@CNA_KupcevBrojRacuna", SqlDbType.NVarChar, 50, "CNA_KupcevBrojRacuna");
                    cmdUpdate.Parameters.Add("@CNA_IznosKupcevogRacuna", SqlDbType.Decimal, 9, "CNA_IznosKupcevogRacuna");
                    cmdUpdate.Parameters.Add("@CNA_IdStatusa", SqlDbType.Char, 3, "CNA_IdStatusa");
                    cmdUpdate.Parameters.Add("@IdLogiraniDjelatnik", SqlDbType.Int, 3, "IdLogiraniDjelatnik");
                    cmdUpdate.Parameters.Add("@CNA_CECODENarucitelja", SqlDbType.VarChar, 10, "CNA_CECODENarucitelja");
                    cmdUpdate.Parameters.Add("@CNA_CECODEPrikupa", SqlDbType.VarChar, 10, "CNA_CECODEPrikupa");
                    cmdUpdate.Parameters.Add("@CNA_CECODEPrimatelja", SqlDbType.VarChar, 10, "CNA_CECODEPrimatelja");
                    cmdUpdate.Parameters.Add("@CNA_CECODEPlatitelja", SqlDbType.VarChar, 10, "CNA_CECODEPlatitelja");
                    cmdUpdate.Parameters.Add("@CNA_KontaktOsobaNarucitelja", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaNarucitelja");
                    cmdUpdate.Parameters.Add("@CNA_KontaktOsobaPrikupa", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaPrikupa");
                    cmdUpdate.Parameters.Add("@CNA_KontaktOsobaPrimatelja", SqlDbType.NVarChar, 50, "CNA_KontaktOsobaPrimatelja");
                    cmdUpdate.Parameters.Add("@CNA_TelefonNarucitelja", SqlDbType.VarChar, 25, "CNA_TelefonNarucitelja");
                    cmdUpdate.Parameters.Add("@CNA_TelefonPrikupa", SqlDbType.VarChar, 25, "CNA_TelefonPrikupa");
                    cmdUpdate.Parameters.Add("@CNA_TelefonPrimatelja", SqlDbType.VarChar, 25, "CNA_TelefonPrimatelja");
                    cmdUpdate.Parameters.Add("@CNA_NaruciteljAdresa", SqlDbType.NVarChar, 50, "CNA_NaruciteljAdresa");
                    cmdUpdate.Parameters.Add("@CNA_PrikupAdresa", SqlDbType.NVarChar, 50, "CNA_PrikupAdresa");
                    cmdUpdate.Parameters.Add("@CNA_PrimateljAdresa", SqlDbType.NVarChar, 50, "CNA_PrimateljAdresa");
                    cmdUpdate.Parameters.Add("@CNA_PlatiteljAdresa", SqlDbType.NVarChar, 50, "CNA_PlatiteljAdresa");
                    cmdUpdate.Parameters.Add("@CNA_NaruciteljGradId", SqlDbType.Int, 4, "CNA_NaruciteljGradId");
                    cmdUpdate.Parameters.Add("@CNA_PrikupGradId", SqlDbType.Int, 4, "CNA_PrikupGradId");
                    cmdUpdate.Parameters.Add("@CNA_PrimateljGradId", SqlDbType.Int, 4, "CNA_PrimateljGradId");
                    cmdUpdate.Parameters.Add("@CNA_PlatiteljGradId", SqlDbType.Int, 4, "CNA_PlatiteljGradId");
                    cmdUpdate.Parameters.Add("@CNA_IsporukaSubotom", SqlDbType.Bit, 1, "CNA_IsporukaSubotom");
                    cmdUpdate.Parameters.Add("@CNA_PoljeKupcaA", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaA");
                    cmdUpdate.Parameters.Add("@CNA_PoljeKupcaB", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaB");
                    cmdUpdate.Parameters.Add("@CNA_PoljeKupcaC", SqlDbType.NVarChar, 100, "CNA_PoljeKupcaC");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjePON", SqlDbType.Bit, 1, "CNA_PonavljanjePON");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjeUTO", SqlDbType.Bit, 1, "CNA_PonavljanjeUTO");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjeSRI", SqlDbType.Bit, 1, "CNA_PonavljanjeSRI");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjeCET", SqlDbType.Bit, 1, "CNA_PonavljanjeCET");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjePET", SqlDbType.Bit, 1, "CNA_PonavljanjePET");
                    cmdUpdate.Parameters.Add("@CNA_PonavljanjeSUB", SqlDbType.Bit, 1, "CNA_PonavljanjeSUB");
                    cmdUpdate.Parameters.Add("@CNA_PrikupitiDo", SqlDbType.DateTime, 30, "CNA_PrikupitiDo");
                    cmdUpdate.Parameters.Add("@CNA_KoristiNaruciteljevCjenik", SqlDbType.Bit, 1, "CNA_KoristiNaruciteljevCjenik");
                    // Update adds CNA_IdZona before CNA_FirmaPrimatelja, while insert does the
                    // reverse. Parameters are passed by name, so the order has no effect.
                    cmdUpdate.Parameters.Add("@CNA_IdZona", SqlDbType.Int, 4, "CNA_IdZona");
                    cmdUpdate.Parameters.Add("@CNA_FirmaPrimatelja", SqlDbType.VarChar, 100, "CNA_FirmaPrimatelja");
                    // The update's return code goes to the row's Status column, which IzmjenaNalog
                    // reads.
                    component = cmdUpdate.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_BrisiNalog", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    // Delete sends only the key, from CNA_Id under the name @Id.
                    cmdDelete.Parameters.Add("@Id", SqlDbType.Int, 4, "CNA_Id");

                    _AdapterNalog = new SqlDataAdapter();
                    _AdapterNalog.InsertCommand = cmdInsert;
                    _AdapterNalog.UpdateCommand = cmdUpdate;
                    _AdapterNalog.DeleteCommand = cmdDelete;
                }
                return _AdapterNalog;
            }
        }

        /// <summary>
        /// Adapter za stavke fakture
        /// </summary>
        public SqlDataAdapter AdapterFakturaStavka
        {
            // Invoice item adapter used by AzurirajFakturaStavka. Insert also sends
            // FAS_IdPosiljka, which update does not, and insert returns FAS_Id into the row.
            get
            {
                if (_AdapterFakturaStavka == null)
                {
                    //insert
                    SqlCommand cmdInsert = new SqlCommand("spce_UnosFakturaStavka", _conn);
                    cmdInsert.CommandType = CommandType.StoredProcedure;
                    // The generated FAS_Id is copied back into the row after each insert.
                    SqlParameter par = cmdInsert.Parameters.Add("@FAS_Id", SqlDbType.Int, 4, "FAS_Id");
                    par.Direction = ParameterDirection.Output;
                    // FAS_IdDokument is set on every non-deleted row by AzurirajFakturaStavka just
                    // before Update.
                    cmdInsert.Parameters.Add("@FAS_IdDokument", SqlDbType.Int, 4, "FAS_IdDokument");
                    cmdInsert.Parameters.Add("@FAS_Opis", SqlDbType.NVarChar, 50, "FAS_Opis");
                    cmdInsert.Parameters.Add("@FAS_Kolicina", SqlDbType.Decimal, 9, "FAS_Kolicina");
                    cmdInsert.Parameters.Add("@FAS_Cijena", SqlDbType.Decimal, 9, "FAS_Cijena");
                    cmdInsert.Parameters.Add("@FAS_IdPosiljka", SqlDbType.Int, 4, "FAS_IdPosiljka");
                    SqlParameter component = cmdInsert.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //update
                    SqlCommand cmdUpdate = new SqlCommand("spce_IzmjenaFakturaStavka", _conn);
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    // Update identifies the item by FAS_Id and sends the document id, description,
                    // quantity and price.
                    cmdUpdate.Parameters.Add("@FAS_Id", SqlDbType.Int, 4, "FAS_Id");
                    cmdUpdate.Parameters.Add("@FAS_IdDokument", SqlDbType.Int, 4, "FAS_IdDokument");
                    cmdUpdate.Parameters.Add("@FAS_Opis", SqlDbType.NVarChar, 50, "FAS_Opis");
                    cmdUpdate.Parameters.Add("@FAS_Kolicina", SqlDbType.Decimal, 9, "FAS_Kolicina");
                    cmdUpdate.Parameters.Add("@FAS_Cijena", SqlDbType.Decimal, 9, "FAS_Cijena");
                    component = cmdUpdate.Parameters.Add("@Status", SqlDbType.Int, 4, "Status");
                    component.Direction = ParameterDirection.ReturnValue;

                    //delete
                    SqlCommand cmdDelete = new SqlCommand("spce_BrisiFakturaStavka", _conn);
                    cmdDelete.CommandType = CommandType.StoredProcedure;
                    // Delete needs only FAS_Id.
                    cmdDelete.Parameters.Add("@FAS_Id", SqlDbType.Int, 4, "FAS_Id");

                    _AdapterFakturaStavka = new SqlDataAdapter();
                    _AdapterFakturaStavka.InsertCommand = cmdInsert;
                    _AdapterFakturaStavka.UpdateCommand = cmdUpdate;
                    _AdapterFakturaStavka.DeleteCommand = cmdDelete;
                }
                // Returns the cached adapter, whose commands keep the connection that _conn held
                // when it was first built.
                return _AdapterFakturaStavka;
            }
        }
        #endregion Adapteri
	}
}
