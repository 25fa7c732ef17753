/*
 * Holds one SQL parameter description: name, SqlDbType, size, value and a ReturnNull flag. The
 * three shorter constructors all delegate to the five-argument one, filling in a size of -1 and a
 * ReturnNull of false when those are omitted.
 */
using System.Data;

namespace DataAccess
{
    public struct Parametar
    {
        public Parametar(string sqlParametar, SqlDbType tipParametra, int velicina, object vrijednost, bool returnNull)
        {
            this.SqlParametar = sqlParametar;
            this.TipParametra = tipParametra;
            this.Velicina = velicina;
            this.Vrijednost = vrijednost;
            this.ReturnNull = returnNull;
        }

        /// <summary>
        /// Value-only form that passes a size of -1 and ReturnNull false to the full constructor.
        /// </summary>
        public Parametar(string sqlParametar, SqlDbType tipParametra, object vrijednost)
            : this(sqlParametar, tipParametra, -1, vrijednost, false)
        {
        }

        public Parametar(string sqlParametar, SqlDbType tipParametra, object vrijednost, bool returnNull)
            : this(sqlParametar, tipParametra, -1, vrijednost, returnNull)
        {
        }


        /// <summary>
        /// Sized form where ReturnNull always falls back to false.
        /// </summary>
        public Parametar(string sqlParametar, SqlDbType tipParametra, int velicina, object vrijednost    )
            : this(sqlParametar, tipParametra, velicina, vrijednost, false)
        {
        }

        public string SqlParametar;
        public SqlDbType TipParametra;
        public int Velicina;
        public object Vrijednost;
        public bool ReturnNull;
    }
}
