// Stand-in for Mono.Data.Sqlite.SqliteParameterCollection: hands each parameter on to the
// Microsoft.Data.Sqlite command it belongs to.
namespace Mono.Data.Sqlite
{
    public class SqliteParameterCollection
    {
        private readonly Microsoft.Data.Sqlite.SqliteParameterCollection inner;

        internal SqliteParameterCollection(Microsoft.Data.Sqlite.SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public int Add(SqliteParameter parameter)
        {
            inner.AddWithValue(parameter.ParameterName, parameter.Value ?? System.DBNull.Value);
            return inner.Count - 1;
        }
    }
}
