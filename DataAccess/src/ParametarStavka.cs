/*
 * Holds a SQL parameter name, SqlDbType and size with a NazivPolja string in place of Parametar's
 * value, set through one constructor, with no ReturnNull flag.
 */
using System.Data;

namespace DataAccess
{
    public struct ParametarStavka
    {
        public ParametarStavka(string sqlParametar, SqlDbType tipParametra, int velicina, string nazivPolja)
        {
            this.SqlParametar = sqlParametar;
            this.TipParametra = tipParametra;
            this.Velicina = velicina;
            this.NazivPolja = nazivPolja;
        }

        public string SqlParametar;
        public SqlDbType TipParametra;
        public int Velicina;
        public string NazivPolja;
    }
}
