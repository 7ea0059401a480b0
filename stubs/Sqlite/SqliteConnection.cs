// Stand-in for Mono.Data.Sqlite.SqliteConnection (the SQLite provider Unity ships): hands on to
// Microsoft.Data.Sqlite, so the data is really stored in the database file.
using System;
using System.Collections.Generic;

namespace Mono.Data.Sqlite
{
    public class SqliteConnection
    {
        private readonly Microsoft.Data.Sqlite.SqliteConnection inner;
        private readonly List<string> pragmas = new List<string>();

        // Takes a connection string in Mono's form ("URI=file:<path>;synchronous = OFF;" or
        // "data source=<path>;..."): the file goes to Data Source, synchronous becomes a pragma
        // run on Open, other keys go to Microsoft.Data.Sqlite as they are.
        public SqliteConnection(string connectionString)
        {
            var builder = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder();
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                {
                    if (part.Trim().Length > 0)
                        throw new ArgumentException("Invalid connection string part: " + part);
                    continue;
                }
                string key = part.Substring(0, eq).Trim().ToLowerInvariant();
                string value = part.Substring(eq + 1).Trim();
                if (key == "uri")
                {
                    builder.DataSource = value.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? value.Substring(5) : value;
                }
                else if (key == "data source")
                {
                    builder.DataSource = value;
                }
                else if (key == "synchronous")
                {
                    pragmas.Add("PRAGMA synchronous = " + value);
                }
                else
                {
                    builder[key] = value;
                }
            }
            inner = new Microsoft.Data.Sqlite.SqliteConnection(builder.ToString());
        }

        public void Open()
        {
            try
            {
                inner.Open();
                foreach (string pragma in pragmas)
                {
                    using (var command = inner.CreateCommand())
                    {
                        command.CommandText = pragma;
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }

        // Closing also ends the commands and readers still open on this connection.
        public void Close()
        {
            inner.Close();
        }

        public SqliteCommand CreateCommand()
        {
            return new SqliteCommand(inner.CreateCommand());
        }

        public static void ClearAllPools()
        {
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        }
    }
}
