/*
 * Builds SqlParameter objects whose Value is either the given value or DBNull, treating sentinel
 * values as SQL NULL: -1 for numeric types, DateTime.MinValue for dates, and null or empty for
 * strings (unless the caller asks for empty strings to be kept). The object overloads test the
 * runtime type and forward to the matching typed overload, so a boxed value gets the same sentinel
 * rule as a typed one. Helpers also map sentinels to DBNull as plain objects, test whether a
 * string converts to an int, and treat dates before year 100 as null.
 */
using System;
using System.Data.SqlClient;
using BO;

// NOTE -> Usages of SafeSqlParameter (strings are safe to send as null, but all other types require stringent data-type checking, since we are using
// -1 as a magic number to indicate a null value):
// string:		SafeSqlParameter(strValueMayBeNull)
// all others:	SafeSqlParameter(objTypedValue, false) // this FALSE indicates not to return Nulls for empty strings
namespace DataAccess
{
	public class PomocneFn
	{
		/// <summary>
		/// Type tests run in order and the first match wins, so a boxed int -1 reaches the int
		/// overload and becomes DBNull.
		/// </summary>
		public static SqlParameter SafeSqlParameter(object originalValue)
        {
			if (originalValue is int)
				return PomocneFn.SafeSqlParameter((int) originalValue);
			if (originalValue is short)
				return PomocneFn.SafeSqlParameter((short) originalValue);
			if (originalValue is long)
				return PomocneFn.SafeSqlParameter((long) originalValue);
			if (originalValue is DateTime)
				return PomocneFn.SafeSqlParameter((DateTime) originalValue);
			if (originalValue is bool)
				return PomocneFn.SafeSqlParameter((bool) originalValue);
			if (originalValue is float)
				return PomocneFn.SafeSqlParameter((float) originalValue);
			if (originalValue is double)
				return PomocneFn.SafeSqlParameter((double) originalValue);
			if (originalValue is string)
				return PomocneFn.SafeSqlParameter((string) originalValue);
			if (originalValue is decimal)
				return PomocneFn.SafeSqlParameter((decimal) originalValue);
            else
            {
                // Null is sent as DBNull, and unmatched types (byte, char, Guid and others) as
                // they are.
                SqlParameter sqlparToReturn = new SqlParameter();
                sqlparToReturn.Value = originalValue == null ? DBNull.Value : originalValue;
                return sqlparToReturn;
            }
            
		}

	    /// <summary>
	    /// returnNull only affects strings. Every other type takes the same path as the
	    /// one-argument overload, so passing false does not stop a numeric -1 from becoming DBNull.
	    /// </summary>
	    public static SqlParameter SafeSqlParameter(object originalValue, bool returnNull)
	    {
	        if (originalValue is string)
	            return PomocneFn.SafeSqlParameter((string) originalValue, returnNull);
	        else
	            return PomocneFn.SafeSqlParameter(originalValue);
	    }

	    public static SqlParameter SafeSqlParameter(int originalValue)
		{
			// Each returned parameter carries only a Value, so the caller must set its name before
			// use.
			SqlParameter sqlparToReturn = new SqlParameter();

			// Because -1 stands for null, a real value of -1 cannot be sent through this method.
			if (originalValue == -1)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(short originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();

			if (originalValue == -1)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(long originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();

			if (originalValue == -1)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(DateTime originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();

			if (originalValue == DateTime.MinValue)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		/// <summary>
		/// bool has no sentinel, so it is never turned into DBNull.
		/// </summary>
		public static SqlParameter SafeSqlParameter(bool originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();
			sqlparToReturn.Value = originalValue;			
			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(float originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();

			// Only a value equal to -1, such as -1.0f, maps to DBNull. A nearby value such as
			// -0.999f is sent unchanged.
			if (originalValue == -1)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(double originalValue)
		{
			SqlParameter sqlparToReturn = new SqlParameter();

			if (originalValue == -1)
				sqlparToReturn.Value = DBNull.Value;
			else
				sqlparToReturn.Value = originalValue;			

			return sqlparToReturn;
		}

		public static SqlParameter SafeSqlParameter(string originalValue)
		{
            return SafeSqlParameter(originalValue, true); //strings should return NULLS for empty values
		}

        /// <summary>
        /// Null and empty are treated alike. With returnNull false, both become String.Empty, so a
        /// null string is sent as an empty one rather than NULL. Whitespace-only strings are not
        /// empty and pass through unchanged.
        /// </summary>
        public static SqlParameter SafeSqlParameter(string originalValue, bool returnNull)
        {
            SqlParameter sqlparToReturn = new SqlParameter();

            if (originalValue==null || originalValue.Length==0)
            {
                if (returnNull)
                    sqlparToReturn.Value = DBNull.Value;
                else
                    sqlparToReturn.Value = String.Empty;
            }
            else
                sqlparToReturn.Value = originalValue;

            return sqlparToReturn;
        }

        public static SqlParameter SafeSqlParameter(decimal originalValue)
        {
            SqlParameter sqlparToReturn = new SqlParameter();

            if (originalValue == -1)
                sqlparToReturn.Value = DBNull.Value;
            else
                sqlparToReturn.Value = originalValue;

            return sqlparToReturn;
        }

		/// <summary>
		/// Unlike SafeSqlParameter(string), only null becomes DBNull here, and an empty string is
		/// returned unchanged.
		/// </summary>
		public static object StrEmptyToDbNull(string s)
		{
			if (s == null) return System.DBNull.Value; else return (object) s;
		}

		/// <summary>
		/// Returns the bare value instead of a SqlParameter, using the same -1 rule as the int
		/// overload.
		/// </summary>
		public static object IntEmptyToDbNull(int i)
		{
			if (i == -1) return System.DBNull.Value; else return (object) i;
		}

		/// <summary>
		/// Any exception from the conversion counts as "not an integer", for example "12a" or
		/// "3000000000" (overflow). Convert.ToInt32 returns 0 for a null string, so null yields
		/// true.
		/// </summary>
		public static bool IsInteger(string theValue)
		{
			try
			{
				Convert.ToInt32(theValue);
				return (true);
			}
			catch
			{
				return (false);
			}
		}

		/// <summary>
		/// DateTime.MinValue has year 1, so the DateTime overload's sentinel also tests as null
		/// here.
		/// </summary>
		public static bool IsDateNull(DateTime testDate)
		{
			//if year < 100 it means it's a null value
			if (testDate.Year < 100) return true;
			else return false;
		}
	}
}
