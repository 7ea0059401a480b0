// Stand-in for Mono.Data.Sqlite.SqliteException: thrown by the project's own checks, and in place
// of the Microsoft.Data.Sqlite errors of the stand-in's commands.
using System;
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    public class SqliteException : DbException
    {
        public SqliteException(string message) : base(message)
        {
        }

        internal SqliteException(Microsoft.Data.Sqlite.SqliteException inner) : base(inner.Message, inner)
        {
        }
    }
}
