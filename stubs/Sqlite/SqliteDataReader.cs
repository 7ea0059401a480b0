// Stand-in for Mono.Data.Sqlite.SqliteDataReader: hands on to Microsoft.Data.Sqlite.SqliteDataReader.
namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Wraps a Microsoft.Data.Sqlite reader and its command; Close also tells that command, which
    /// then disposes its inner command if it was disposed while this reader was open.
    /// </summary>
    public class SqliteDataReader
    {
        private readonly SqliteCommand command;
        private readonly Microsoft.Data.Sqlite.SqliteDataReader inner;

        internal SqliteDataReader(SqliteCommand command, Microsoft.Data.Sqlite.SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public int FieldCount
        {
            get { return inner.FieldCount; }
        }

        internal bool IsClosed
        {
            get { return inner.IsClosed; }
        }

        public bool Read()
        {
            try
            {
                return inner.Read();
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }

        public int GetOrdinal(string name)
        {
            return inner.GetOrdinal(name);
        }

        public string GetString(int i)
        {
            return inner.GetString(i);
        }

        public int GetInt32(int i)
        {
            return inner.GetInt32(i);
        }

        public bool IsDBNull(int i)
        {
            return inner.IsDBNull(i);
        }

        public void Close()
        {
            inner.Close();
            command.ReaderClosed(this);
        }
    }
}
