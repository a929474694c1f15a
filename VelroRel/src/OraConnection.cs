/*
 * Wraps one Oracle connection and turns table names, column lists and typed value lists into
 * SELECT, UPDATE, INSERT, MERGE and DELETE statements run through ODP.NET. A constructor builds
 * the connect descriptor and the connection object. Every data method then runs the same cycle:
 * open the shared connection, build the SQL text, bind any listed values as OracleParameters,
 * execute, and close the connection in a finally block. Because all methods open and close the one
 * shared conn, calls on the same instance must not overlap. Errors during execution are written to
 * the debug output and rethrown, while an OracleException from Open is only logged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;

using Oracle.ManagedDataAccess.Client;

namespace VelroRel
{
    public class OraConnection
    {
        /// <summary>
        /// Full connect string built once by a constructor; GetConnectionString returns it
        /// unchanged, including the user id and password.
        /// </summary>
        string connStr = null;
        /// <summary>
        /// The single connection shared by every data method. It stays closed between calls because
        /// each method closes it in its finally block.
        /// </summary>
        OracleConnection conn = null;
        
        /// <summary>
        /// Chooses the CLR type each boxed value is cast to before it becomes an OracleParameter,
        /// so the parameter's Oracle type follows that runtime type. Byte stands for a byte[] value
        /// and is handled only in the column lists of Update, Insert and Merge.
        /// </summary>
        public enum valueType
        {
            Int, Double, String, DateTime, Byte
        }

        public enum orderType
        {
            ASC, DESC,
        }

        /// <summary>
        /// Connects by service name, giving the same result as the other constructor with sid set
        /// to false.
        /// </summary>
        public OraConnection(string ip, string port, string db, string id, string password)
        {
            // All five arguments are pasted into the descriptor as given, so the port stays a
            // string and any separator characters in them become part of the connect string.
            connStr = "DATA SOURCE = (DESCRIPTION = (ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=" + ip + ")(PORT=" + port + ")))" +
                      "(CONNECT_DATA=(SERVER=DEDICATED)(SERVICE_NAME=" + db + ")));" +
                      "USER ID=" + id + ";PASSWORD=" + password;

            try
            {
                // Creating the OracleConnection only stores the string; no network contact happens
                // until a data method calls Open.
                conn = new OracleConnection(connStr);
            }
            catch (OracleException e)
            {
                Debug.WriteLine("Database Connection error: " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Same descriptor as the first constructor, except that the database name can be sent as
        /// an SID instead of a service name.
        /// </summary>
        public OraConnection(string ip, string port, string db, string id, string password, bool sid)
        {
            // With db "ORCL", sid true yields (SID=ORCL) in CONNECT_DATA, while sid false yields
            // (SERVICE_NAME=ORCL), exactly as the first constructor builds it.
            if(sid)
            {
                connStr = "DATA SOURCE = (DESCRIPTION = (ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=" + ip + ")(PORT=" + port + ")))" +
                          "(CONNECT_DATA=(SERVER=DEDICATED)(SID=" + db + ")));" +
                          "USER ID=" + id + ";PASSWORD=" + password;
            }
            else
            {
                connStr = "DATA SOURCE = (DESCRIPTION = (ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=" + ip + ")(PORT=" + port + ")))" +
                          "(CONNECT_DATA=(SERVER=DEDICATED)(SERVICE_NAME=" + db + ")));" +
                          "USER ID=" + id + ";PASSWORD=" + password;
            }

            try
            {
                conn = new OracleConnection(connStr);
            }
            catch (OracleException e)
            {
                Debug.WriteLine("Database Connection error: " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the string built by a constructor; it is null only if no constructor assignment
        /// ran.
        /// </summary>
        public string GetConnectionString()
        {
            return connStr;
        }

        /// <summary>
        /// Loads every row and column of the named table into a new DataTable. The table name is
        /// inserted into the SQL text as given.
        /// </summary>
        public DataTable SelectTable(string table)
        {
            DataTable dt = new DataTable();
            OracleCommand comm = new OracleCommand();

            try
            {
                // Open is the first point where the connect string is actually used, so
                // unreachable hosts or bad credentials surface here.
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                // Known Oracle error numbers get a fixed debug message and any other number gets
                // the driver's message. Execution continues either way, so the failure shows up
                // again when the command runs in the next block.
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            // Runs the statement and fills the DataTable; any exception here is logged and then
            // rethrown to the caller.
            try
            {
                // insert query string
                string query = "SELECT * FROM " + table;
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");

                // query the database using the OracleCommand
                OracleDataReader reader = comm.ExecuteReader();

                // add the results to our DataTable
                dt.Load(reader);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the driver's exception type.
                throw;
            }
            finally
            {
                // Disposing the command and closing the connection here returns conn to the closed
                // state the next call expects to Open, whether the query succeeded or threw.
                comm.Dispose();
                conn.Close();
            }

            return dt;
        }
        
        /// <summary>
        /// Executes caller-written SQL verbatim and loads the full result set, so the caller
        /// controls columns, filtering and ordering.
        /// </summary>
        public System.Data.DataTable Select(string query)
        {
            DataTable dt = new DataTable();
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");

                // query the database using the OracleCommand
                OracleDataReader reader = comm.ExecuteReader();

                // add the results to our DataTable
                dt.Load(reader);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }

            return dt;
        }

        /// <summary>
        /// Returns the value at zero-based column index col of the first row only, converted with
        /// ToString. It returns null when the table has no rows, and an empty string when that cell
        /// is NULL, since DBNull converts to "".
        /// </summary>
        public string Select(string table, int col)
        {
            string result = null;
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "SELECT * FROM " + table;
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");

                // query the database using the OracleCommand
                OracleDataReader reader = comm.ExecuteReader();

                // Read advances to the first row; only one row is read, so in an unordered SELECT
                // * the row chosen is whatever the database returns first.
                if (reader.Read())
                    result = reader.GetValue(col).ToString();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Filters a table by equality on named columns. whereName, whereType and whereValue are
        /// parallel lists, where entry i of each describes one condition and the type and value
        /// lists must be at least as long as the name list.
        /// </summary>
        public DataTable Select(string table, List<string> whereName, List<valueType> whereType, List<Object> whereValue)
        {
            DataTable dt = new DataTable();
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "SELECT * FROM " + table + "\n";

                // Each column gets a bind placeholder named w plus the column name. For whereName
                // ["ID", "CODE"] the text is "SELECT * FROM T\nWHERE ID=:wID AND CODE=:wCODE"; an
                // empty list leaves no WHERE, so every row is returned.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += "WHERE " + whereName[i] + "=:w" + whereName[i];
                    else
                        query += " AND " + whereName[i] + "=:w" + whereName[i];
                }
                comm.CommandText = query;

                // BindByName is not set here, so ODP.NET binds by position. Parameters are
                // therefore added in the same order as their placeholders appear in the text.
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            // The cast unboxes the stored value and throws InvalidCastException if
                            // its runtime type differs, for example a boxed long marked as Int.
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (int)whereValue[i]));
                            break;

                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (Double)whereValue[i]));
                            break;

                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (String)whereValue[i]));
                            break;

                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                    }

                    // CommandText was already set, so this rewrite only affects the debug log. For
                    // ID = 5, ":wID" becomes ":5" in the logged text.
                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }

                Debug.WriteLine(query + "\r\n");

                // query the database using the OracleCommand
                OracleDataReader reader = comm.ExecuteReader();

                // add the results to our DataTable
                dt.Load(reader);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }

            return dt;
        }

        /// <summary>
        /// Each non-blank entry is a raw condition joined with AND. Entries that are null, empty or
        /// whitespace are skipped rather than producing an empty clause.
        /// </summary>
        public DataTable Select(string table, List<string> whereQuery)
        {
            DataTable dt = new DataTable();
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "SELECT * FROM " + table + "\n";
                // head marks the query length before any condition is added, so a length still
                // equal to head means no WHERE has been written yet, even if earlier entries were
                // blank.
                int head = query.Length;
                for (int i = 0; i < whereQuery.Count; i++)
                {
                    // For ["", "A=1", " ", "B=2"] the result is "SELECT * FROM T\nWHERE A=1\nAND
                    // B=2\n". A list of only blanks, or an empty list, selects every row.
                    if (query.Length == head)
                        query += string.IsNullOrWhiteSpace(whereQuery[i])?"":"WHERE " + whereQuery[i] + "\n";
                    else
                        query += string.IsNullOrWhiteSpace(whereQuery[i])?"":"AND " + whereQuery[i] + "\n";
                }
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");

                // query the database using the OracleCommand
                OracleDataReader reader = comm.ExecuteReader();

                // add the results to our DataTable
                dt.Load(reader);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }

            return dt;
        }

        /// <summary>
        /// Updates the columns in colName to the values in colValue on rows matching every
        /// whereName equality. Both groups of three lists are parallel and indexed together.
        /// </summary>
        public void Update(string table, List<string> colName, List<valueType> colType, List<Object> colValue, List<string> whereName, List<valueType> whereType, List<Object> whereValue)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // The table name goes in unquoted while column names are wrapped in double quotes.
                // Oracle treats quoted identifiers as case-sensitive, so colName entries must
                // match the stored column names exactly, usually in upper case.
                string query = "UPDATE " + table + " SET \n";

                // With colName ["NAME"] and whereName ["ID"] the text becomes "UPDATE T SET
                // \n\"NAME\"=:cNAME WHERE \"ID\"=:wID". The c and w prefixes keep the bind names
                // distinct when one column appears in both lists.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                        query += "\"" + colName[i] + "\"=:c" + colName[i];
                    else
                        query += ", \"" + colName[i] + "\"=:" + colName[i];

                }

                // When whereName is empty no WHERE clause is appended, so the SET values are
                // applied to every row of the table.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += " WHERE \"" + whereName[i] + "\"=:w" + whereName[i];
                    else
                        query += " AND \"" + whereName[i] + "\"=:w" + whereName[i];
                }

                comm.CommandText = query;

                // Binding is positional here, so all SET parameters are added before all WHERE
                // parameters, matching the order in which their placeholders were written into the
                // text.
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (Double)colValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (String)colValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (byte[])colValue[i]));
                            break;
                    }

                    // Only the logged copy of the statement changes; the executed CommandText
                    // keeps its placeholders.
                    query = query.Replace("c" + colName[i], colValue[i].ToString());
                }

                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (Double)whereValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                    }

                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }
                Debug.WriteLine(query + "\r\n");
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts one row: quoted column names in the first list and matching bind placeholders in
        /// the VALUES list, both built from colName in the same order.
        /// </summary>
        public void Insert(string table, List<string> colName, List<valueType> colType, List<Object> colValue)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "INSERT INTO " + table + " ( \n";

                // For colName ["ID", "NAME"] the text becomes "INSERT INTO T ( \n\"ID\", \"NAME\")
                // VALUES (:ID, :NAME)". Here the placeholders use the bare column names with no
                // prefix.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                        query += "\"" + colName[i] + "\"";
                    else
                        query += ", \"" + colName[i] + "\"";

                }

                query += ") VALUES (";

                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                        query += ":" + colName[i];
                    else
                        query += ", :" + colName[i];
                }

                query += ")";
                comm.CommandText = query;

                // Parameters are named exactly as the placeholders, without a prefix, and are
                // added in column order so that positional binding lines up with the VALUES list.
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter(colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter(colName[i], (Double)colValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter(colName[i], (String)colValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter(colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            comm.Parameters.Add(new OracleParameter(colName[i], (byte[])colValue[i]));
                            break;
                    }

                    // Affects only the debug copy. With ID = 5 the logged VALUES list reads "(5,
                    // ...)", and string values appear there unquoted.
                    query = query.Replace(":" + colName[i], colValue[i].ToString());
                }

                Debug.WriteLine(query + "\r\n");
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Runs any caller-supplied non-query statement verbatim, despite the name. The
        /// affected-row count from ExecuteNonQuery is discarded.
        /// </summary>
        public void Merge(string query)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Upserts a single row. The where lists form the match key, and the col lists give the
        /// values written on both the update and insert paths.
        /// </summary>
        public void Merge(string table, List<string> colName, List<valueType> colType, List<Object> colValue, List<string> whereName, List<valueType> whereType, List<Object> whereValue)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "MERGE INTO \"" + table + "\" \n";

                // DUAL supplies one source row, so the ON condition compares the target's key
                // columns to the bound key values, and the statement updates the matching rows or
                // inserts one new row.
                query += "USING DUAL E ON (";

                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += " \"" + whereName[i] + "\"=:w" + whereName[i];
                    else
                        query += " AND \"" + whereName[i] + "\"=:w" + whereName[i];

                }

                query += ") \n";

                // On a match only the colName columns are updated. Oracle rejects a MERGE whose
                // UPDATE SET changes a column referenced in ON, so key columns should not also
                // appear in colName.
                query += "WHEN MATCHED THEN\n";
                query += "UPDATE SET \n";

                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                        query += "\"" + colName[i] + "\"=:c" + colName[i];
                    else
                        query += ", \"" + colName[i] + "\"=:c" + colName[i];

                }

                // On no match the new row gets both the key values and the column values, so the
                // insert column list holds the key columns first and then the data columns.
                query += "\nWHEN NOT MATCHED THEN\n";
                query += "INSERT ( ";

                // For whereName ["ID"] and colName ["NAME"] the insert part reads "INSERT (
                // \"ID\", \"NAME\") VALUES (:wID, :cNAME)".
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += "\"" + whereName[i] + "\"";
                    else
                        query += ", \"" + whereName[i] + "\"";

                }

                // With at least one key column, every colName entry, including the first, is
                // written with a leading comma after the key columns.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0 && whereName.Count == 0)
                        query += "\"" + colName[i] + "\"";
                    if (i == 0 && whereName.Count > 0)
                        query += ", \"" + colName[i] + "\"";
                    else
                        query += ", \"" + colName[i] + "\"";

                }

                query += ") VALUES (";

                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += ":w" + whereName[i];
                    else
                        query += ", :w" + whereName[i];
                }

                // This builds the VALUES placeholders in the same key-then-data order as the
                // column list above, so each value lines up with its column.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0 && whereName.Count == 0)
                        query += ":c" + colName[i];
                    if (i == 0 && whereName.Count > 0)
                        query += ", :c" + colName[i];
                    else
                        query += ", :c" + colName[i];
                }

                query += ")";
                comm.CommandText = query;
                // Each placeholder occurs twice (ON and UPDATE, then VALUES) but is added once.
                comm.BindByName = true;



                // Key parameters are added once each under their w name. Named binding attaches
                // each one to both its ON and its VALUES occurrence.
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (Double)whereValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                    }

                    // This rewrite only changes the logged text, because CommandText was copied
                    // before the loop.
                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }

                // Data parameters use the c prefix, which matches the :c placeholders in both the
                // UPDATE SET and VALUES parts.
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (Double)colValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (String)colValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            comm.Parameters.Add(new OracleParameter("c" + colName[i], (byte[])colValue[i]));
                            break;
                    }

                    query = query.Replace(":w" + colName[i], colValue[i].ToString());
                    query = query.Replace(":c" + colName[i], colValue[i].ToString());
                }

                Debug.WriteLine(query + "\r\n");
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes rows matching every whereName equality, using the same parallel-list layout and
        /// w-prefixed placeholders as the filtering Select.
        /// </summary>
        public void Delete(string table, List<string> whereName, List<valueType> whereType, List<Object> whereValue)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }


            try
            {
                // insert query string
                string query = "DELETE FROM " + table + "\n";

                // An empty whereName list leaves "DELETE FROM T\n" with no WHERE, which removes
                // every row, just like DeleteAll.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                        query += "WHERE " + whereName[i] + "=:w" + whereName[i];
                    else if (i == whereName.Count - 1)
                        query += " AND " + whereName[i] + "=:w" + whereName[i];
                    else
                        query += " AND " + whereName[i] + "=:w" + whereName[i];
                }
                comm.CommandText = query;

                // Binding is positional by default, so parameters are added in the same order as
                // the conditions were written.
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (Double)whereValue[i]));
                            break;
                        case valueType.String:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            comm.Parameters.Add(new OracleParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                    }

                    // Only the debug copy changes. With ID = 5 the log shows "DELETE FROM T\nWHERE
                    // ID='5'", with quotes added whatever the value's type.
                    query = query.Replace(":w" + whereName[i], "'" + whereValue[i].ToString() + "'");
                }

                Debug.WriteLine(query + "\r\n");
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every row of the named table with a DELETE that has no WHERE clause. The table
        /// itself and its structure are kept.
        /// </summary>
        public void DeleteAll(string table)
        {
            OracleCommand comm = new OracleCommand();

            try
            {
                conn.Open();
                comm.Connection = conn;
            }
            catch (OracleException e)
            {
                switch (e.Number)
                {
                    case 1:
                        Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;

                    case 12545:
                        Debug.WriteLine("The database is unavailable.");
                        break;

                    default:
                        Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }

            try
            {
                // insert query string
                string query = "DELETE FROM " + table;
                // The command runs with no parameters, so the table name is the only input and is
                // used as given.
                comm.CommandText = query;
                Debug.WriteLine(query + "\r\n");

                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
        }
    }
}
