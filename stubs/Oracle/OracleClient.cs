// Stand-in for Oracle.ManagedDataAccess.Client (the Oracle managed data provider): no client for net48 is served
// here and no Oracle server can be had. Only the members VelroRel's OraConnection uses. A connection can't open:
// Open fails with an OracleException as an unreachable server does, so OraConnection's own error paths run.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleException : Exception
    {
        internal OracleException(int number, string message) : base(message) { Number = number; }

        public int Number { get; }
    }

    public class OracleConnection
    {
        readonly string host;

        public OracleConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"HOST=([^)]*)\)\(PORT=([^)]*)\)", RegexOptions.IgnoreCase);
            host = m.Success ? m.Groups[1].Value + ":" + m.Groups[2].Value : "?";
        }

        // 12545: the number OraConnection reads as "the database is unavailable".
        public void Open() { throw new OracleException(12545, "ORA-12545: no Oracle server can be reached at " + host); }

        public void Close() { }
    }

    public class OracleParameter
    {
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }

        public string ParameterName { get; }
        public object Value { get; }
    }

    // Only an open connection gives a reader, and none opens here.
    public abstract class OracleDataReader : DbDataReader { }

    public class OracleCommand : IDisposable
    {
        public OracleConnection Connection { get; set; }
        public string CommandText { get; set; }
        public bool BindByName { get; set; }
        public List<OracleParameter> Parameters { get; } = new List<OracleParameter>();

        public OracleDataReader ExecuteReader() { throw NotOpen(); }

        public int ExecuteNonQuery() { throw NotOpen(); }

        Exception NotOpen() { return new InvalidOperationException("The command needs an open connection: " + CommandText); }

        public void Dispose() { }
    }
}
