// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which Mono cannot run. It hands the
// work to SQLite through Mono.Data.Sqlite and has only the members DataAccess's
// SqlCEAccessManager uses. It behaves as SQL Compact does toward that code: a missing database file
// is not created, SQLite's errors arrive as SqlCeException, COUNT/MAX come back as Int32, and the
// T-SQL the code sends is bridged to SQLite here, the SQL itself staying as written.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }

        internal static T Prevedi<T>(Func<T> posao)
        {
            try { return posao(); }
            catch (SqliteException ex) { throw new SqlCeException(ex.Message); }
        }
    }

    public class SqlCeConnection
    {
        internal readonly SqliteConnection Veza;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(GetDate));
            SqliteFunction.RegisterFunction(typeof(CeDatetime));
        }

        // SQL Compact opens only an existing database file.
        public SqlCeConnection(string connectionString)
        {
            Veza = new SqliteConnection(connectionString + ";FailIfMissing=True");
        }

        public void Open() { SqlCeException.Prevedi(() => { Veza.Open(); return 0; }); }
        public void Close() { Veza.Close(); }
        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(SqlCeException.Prevedi(() => Veza.BeginTransaction())); }
    }

    public class SqlCeTransaction
    {
        internal readonly SqliteTransaction Transakcija;
        internal SqlCeTransaction(SqliteTransaction transakcija) { Transakcija = transakcija; }

        public void Commit() { SqlCeException.Prevedi(() => { Transakcija.Commit(); return 0; }); }
        public void Rollback() { SqlCeException.Prevedi(() => { Transakcija.Rollback(); return 0; }); }
    }

    public class SqlCeParameter
    {
        internal readonly SqliteParameter Parametar;

        // SQLite stores what it is given, so the value's own type decides how it is bound.
        public SqlCeParameter(string parameterName, SqlDbType dbType) { Parametar = new SqliteParameter(parameterName); }

        public object Value { get { return Parametar.Value; } set { Parametar.Value = value; } }
    }

    public class SqlCeParameterCollection
    {
        readonly SqliteParameterCollection _parametri;
        internal SqlCeParameterCollection(SqliteParameterCollection parametri) { _parametri = parametri; }

        public SqlCeParameter Add(SqlCeParameter parametar)
        {
            _parametri.Add(parametar.Parametar);
            return parametar;
        }
    }

    public class SqlCeCommand
    {
        internal readonly SqliteCommand Naredba;

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText, connection, null) { }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
        {
            Naredba = new SqliteCommand(UDijalektSqlite(commandText), connection.Veza, transaction == null ? null : transaction.Transakcija);
            Parameters = new SqlCeParameterCollection(Naredba.Parameters);
        }

        public CommandType CommandType { get { return Naredba.CommandType; } set { Naredba.CommandType = value; } }
        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return SqlCeException.Prevedi(() => Naredba.ExecuteNonQuery()); }

        // SQL Compact gives COUNT(*) and MAX(int) as Int32, SQLite as Int64.
        public object ExecuteScalar()
        {
            object rezultat = SqlCeException.Prevedi(() => Naredba.ExecuteScalar());
            return rezultat is long ? (object)Convert.ToInt32(rezultat) : rezultat;
        }

        static readonly RegexOptions Opcije = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        // The T-SQL of SqlCEAccessManager and UpgradeDatabase, rewritten for SQLite.
        internal static string UDijalektSqlite(string sql)
        {
            // Outside string literals, + joins strings and N'...' is a plain literal.
            string[] dijelovi = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < dijelovi.Length; i += 2)
                dijelovi[i] = Regex.Replace(dijelovi[i].Replace("+", "||"), @"\bN$", "");
            sql = string.Concat(dijelovi).Trim();

            sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\)(.*)$", "SELECT$2 LIMIT $1", Opcije);
            sql = Regex.Replace(sql, @"^DELETE (?!FROM )", "DELETE FROM ", Opcije);
            // Style 102 is yyyy.mm.dd; the CAST to datetime yields a DateTime as SQL Compact's does.
            sql = Regex.Replace(sql, @"CONVERT\(nvarchar\(10\),\s*([^,]+?)\s*,\s*102\)", "strftime('%Y.%m.%d', $1)", Opcije);
            sql = Regex.Replace(sql, @"^SELECT CAST\((.*) AS datetime\)$", "TYPES DATETIME; SELECT CE_DATETIME($1)", Opcije);
            sql = Regex.Replace(sql, @"^ALTER TABLE (\S+) ADD CONSTRAINT (\S+) UNIQUE\s*(\(.*\))$", "CREATE UNIQUE INDEX $2 ON $1 $3", Opcije);
            // SQLite cannot add a default to an existing column; the shipped schema carries the defaults.
            sql = Regex.Replace(sql, @"^ALTER TABLE \S+ ADD\s+CONSTRAINT \S+\s+DEFAULT .* FOR .*$", "SELECT 0", Opcije);
            return Regex.Replace(sql, @"\[?int\]? IDENTITY\(\d+,\s*\d+\)([^,]*?PRIMARY KEY)", "INTEGER$1 AUTOINCREMENT", Opcije);
        }
    }

    public class SqlCeDataAdapter
    {
        readonly SqliteDataAdapter _adapter;
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { _adapter = new SqliteDataAdapter(selectCommand.Naredba); }

        public int Fill(DataTable dataTable) { return SqlCeException.Prevedi(() => _adapter.Fill(dataTable)); }
    }

    // GETDATE() writes local time in the same text form as a bound DateTime, so dates compare as text.
    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    class GetDate : SqliteFunction
    {
        public override object Invoke(object[] args) { return DateTime.Now; }
    }

    [SqliteFunction(Name = "CE_DATETIME", Arguments = 1, FuncType = FunctionType.Scalar)]
    class CeDatetime : SqliteFunction
    {
        public override object Invoke(object[] args) { return DateTime.Parse((string)args[0], CultureInfo.InvariantCulture); }
    }
}
