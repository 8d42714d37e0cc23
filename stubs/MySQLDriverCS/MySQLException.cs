// Stand-in for MySQLDriverCS.MySQLException, written from the project's calls, not taken from the vendor.
using System;

namespace MySQLDriverCS
{
    public class MySQLException : Exception
    {
        public MySQLException(Exception inner) : base(inner.Message, inner) { }
    }
}
