// Stand-in for Mono.Data.Sqlite.SqliteCommand: hands on to Microsoft.Data.Sqlite.SqliteCommand.
using System;

namespace Mono.Data.Sqlite
{
    public class SqliteCommand : IDisposable
    {
        private readonly Microsoft.Data.Sqlite.SqliteCommand inner;
        private readonly SqliteParameterCollection parameters;
        private SqliteDataReader activeReader;
        private bool disposed;

        internal SqliteCommand(Microsoft.Data.Sqlite.SqliteCommand inner)
        {
            this.inner = inner;
            parameters = new SqliteParameterCollection(inner.Parameters);
        }

        public string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public SqliteParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return inner.ExecuteNonQuery();
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }

        public object ExecuteScalar()
        {
            try
            {
                return inner.ExecuteScalar();
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }

        // Runs the statements up to the first that returns rows; those that return none (CREATE,
        // INSERT, DELETE ...) are carried out here.
        public SqliteDataReader ExecuteReader()
        {
            try
            {
                activeReader = new SqliteDataReader(this, inner.ExecuteReader());
                return activeReader;
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }

        public void Cancel()
        {
            inner.Cancel();
        }

        // A command disposed while its reader is still open stays alive until that reader closes,
        // so a reader handed out of a using block can still be read.
        public void Dispose()
        {
            disposed = true;
            if (activeReader == null || activeReader.IsClosed)
                inner.Dispose();
        }

        internal void ReaderClosed(SqliteDataReader reader)
        {
            if (reader == activeReader)
            {
                activeReader = null;
                if (disposed)
                    inner.Dispose();
            }
        }
    }
}
