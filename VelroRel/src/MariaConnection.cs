/*
 * Wraps one MySQL/MariaDB connection and turns table names, column lists and typed value lists
 * into SELECT, UPDATE, INSERT, upsert and DELETE commands. Every method follows the same pattern.
 * It opens the shared connection and only logs a failure there, builds the SQL text and its
 * parameters, and runs the command. A failure at that point is logged and rethrown, and the
 * command is disposed and the connection closed in finally. Typed methods take parallel lists that
 * must have equal lengths, with one type and one value for each name. Each built statement is also
 * written to Debug output with the values pasted in, for tracing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using MySql.Data;
using MySql.Data.MySqlClient;


namespace VelroRel
{
    /// <summary>
    /// One instance owns one connection, which it opens on entry to each method and closes before
    /// returning, so the connection is closed between calls. Calls on the same instance must not
    /// overlap, because a second Open on the already open connection would fail.
    /// </summary>
    public class MariaConnection
    {
        /// <summary>
        /// Kept after construction only so that GetConnectionString can return the same text.
        /// </summary>
        private string connStr = null;
        /// <summary>
        /// Stays null if the constructor's catch ran. Otherwise it is the single connection that
        /// every method opens and closes.
        /// </summary>
        MySqlConnection conn = null;

        /// <summary>
        /// ASC is 0 and DESC is 1.
        /// </summary>
        public enum orderType
        {
            ASC = 0, DESC
        }

        /// <summary>
        /// Chooses the cast applied to each boxed value and the form of MySqlParameter built for
        /// it. Only the value lists of Update, Insert and Merge handle Byte. Anywhere else, Byte
        /// falls to the default case and adds no parameter.
        /// </summary>
        public enum valueType
        {
            Int = 0, Double, String, DateTime, Byte
        }

        public MariaConnection(string ip, string port, string db, string id, string password)
        {
            // "convert zero datetime=True" makes the connector return zero dates as
            // DateTime.MinValue instead of throwing on them. A command timeout of 0 lets a command
            // wait with no limit. The parts are joined as given, so each argument must not contain
            // a semicolon.
            connStr = "SERVER = " + ip + "; port = " + port + "; Database = " + db + "; Uid = " + id + "; Pwd = " + password + "; convert zero datetime=True; default command timeout=0";
            try
            {
                // Building the connection only parses the string and does not contact the server,
                // so an unreachable server shows up later, at the first Open.
                conn = new MySqlConnection(connStr);
            }
            catch (MySqlException ex)
            {
                Debug.WriteLine("Database Connection error: " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Returns the exact string the constructor built, user name and password included.
        /// </summary>
        public string GetConnectionString()
        {
            return connStr;
        }

        /// <summary>
        /// Returns every row and column of one table as a DataTable.
        /// </summary>
        public DataTable SelectTable(string table)
        {
            DataTable result = new DataTable();

            MySqlCommand cmd = new MySqlCommand();

            try
            {
                // If Open fails, the error is only logged and cmd is left with no connection. The
                // execute step below then throws, and that exception is the one the caller
                // receives.
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                // The table text is spliced in verbatim, so it must already be valid SQL after
                // FROM.
                string query = "SELECT * FROM " + table;

                cmd.CommandText = query;
                Debug.WriteLine(query + "\r\n");
                MySqlDataReader rows = cmd.ExecuteReader();

                // Load builds the columns from the reader's schema and copies all rows. The table
                // is therefore complete before finally closes the connection.
                result.Load(rows);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                // A bare throw keeps the original stack trace after the message has been logged.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so the connection is closed again before
                // the next call opens it.
                cmd.Dispose();
                conn.Close();
            }
            return result;

        } //+ Select

        /// <summary>
        /// Runs caller-built SQL text unchanged and loads whatever result set it returns.
        /// </summary>
        public DataTable Select(string query)
        {
            DataTable result = new DataTable();

            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {



                cmd.CommandText = query;
                Debug.WriteLine(query + "\r\n");
                MySqlDataReader rows = cmd.ExecuteReader();

                result.Load(rows);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
            return result;

        } //+ Select

        /// <summary>
        /// Reads only the first row of the table and returns the value of column number col,
        /// counted from 0, as a string. It returns null when the table has no rows.
        /// </summary>
        public string Select(string table, int col)
        {
            string result = null;

            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "SELECT * FROM " + table;

                cmd.CommandText = query;
                Debug.WriteLine(query + "\r\n");
                MySqlDataReader rows = cmd.ExecuteReader();

                // Read returns false for an empty table, which leaves result null. A col index
                // outside the row makes GetValue throw, and the catch below rethrows that
                // exception.
                if (rows.Read()) result = rows.GetValue(col).ToString();

            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;


        } //+ Select

        /// <summary>
        /// Selects the rows whose named columns equal the given values. Conditions are joined with
        /// AND, and each value is passed as a parameter.
        /// </summary>
        public DataTable Select(string table, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            DataTable result = new DataTable();

            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "SELECT * FROM " + table + "\n";

                // An empty whereName list adds no WHERE clause, so every row of the table is
                // returned.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                    {
                        // Each placeholder is "@w" followed by the column name. For example, names
                        // ID and KIND give "WHERE ID=@wID AND KIND=@wKIND".
                        query = query + "WHERE " + whereName[i] + "=@w" + whereName[i];
                    }
                    else
                    {
                        query = query + " AND " + whereName[i] + "=@w" + whereName[i];
                    }
                }

                cmd.CommandText = query;
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            // These are unboxing casts, so each value must be boxed as exactly the
                            // listed type. A long given for Int, for example, throws
                            // InvalidCastException.
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (double)whereValue[i]));
                            break;
                        case valueType.String:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                        // A Byte entry takes this branch and binds nothing to its placeholder.
                        default:
                            break;
                    }
                    // CommandText was already set, so this only edits the copy written to Debug.
                    // For whereName ID and value 5, that copy reads "WHERE ID=@5".
                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }
                Debug.WriteLine(query + "\r\n");
                // Runs with the parameters bound above.
                MySqlDataReader rows = cmd.ExecuteReader();

                result.Load(rows);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        } //+ Select

        /// <summary>
        /// Appends caller-written conditions, such as "A=1", after the table and joins them with
        /// AND. The condition text is used as given, not parameterised.
        /// </summary>
        public DataTable Select(string table, List<string> whereQuery)
        {
            DataTable result = new DataTable();

            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "SELECT * FROM " + table + "\n";
                // head marks the length of the query before any condition, so the first non-blank
                // entry can be told apart from the rest.
                int head = query.Length;
                for (int i = 0; i < whereQuery.Count; i++)
                {
                    // Blank entries add nothing. For ["", "A=1", "B=2"], the query becomes "SELECT
                    // * FROM T\nWHERE A=1\nAND B=2\n". The query stays at head length until the
                    // first non-blank entry, which gets WHERE; later entries get AND.
                    if (query.Length == head)
                    {
                        query = query + (string.IsNullOrWhiteSpace(whereQuery[i]) ? "" : "WHERE " + whereQuery[i] + "\n");
                    }
                    else
                    {
                        query = query + (string.IsNullOrWhiteSpace(whereQuery[i]) ? "" : "AND " + whereQuery[i] + "\n");
                    }
                }

                cmd.CommandText = query;
                Debug.WriteLine(query + "\r\n");
                MySqlDataReader rows = cmd.ExecuteReader();

                result.Load(rows);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        } //+ Select



        public void Update(string table, List<string> colName, List<valueType> colType, List<object> colValue, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "UPDATE " + table + " SET \n";
                // For columns A and B and where column ID, this builds "UPDATE T SET \nA=@cA,
                // B=@cB WHERE ID=@wID". An empty whereName list leaves out WHERE, so every row is
                // updated.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + colName[i] + "=@c" + colName[i];
                    }
                    else
                    {
                        query = query + ", " + colName[i] + "=@c" + colName[i];
                    }
                }
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + " WHERE " + whereName[i] + "=@w" + whereName[i];
                    }
                    else
                    {
                        query = query + " AND " + whereName[i] + "=@w" + whereName[i];
                    }
                }

                cmd.CommandText = query;
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            // Unboxing casts as in Select: each value must be boxed as exactly the
                            // type named in colType.
                            cmd.Parameters.Add(new MySqlParameter("@c" + colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("@c" + colName[i], (double)colValue[i]));
                            break;
                        case valueType.String:
                            // String values are bound as VarChar with a declared size of 256.
                            MySqlParameter param = new MySqlParameter("@c" + colName[i], MySqlDbType.VarChar, 256);
                            param.Value = ((String)colValue[i]);
                            cmd.Parameters.Add(param);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("@c" + colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            // A Byte value must be a byte[]. The Blob parameter is sized to that
                            // array's length, so a null array throws here.
                            MySqlParameter param3 = new MySqlParameter("@c" + colName[i], MySqlDbType.Blob, ((byte[])colValue[i]).Length);
                            param3.Value = ((byte[])colValue[i]);
                            cmd.Parameters.Add(param3);
                            break;
                        default:
                            break;
                    }
                    // Only edits the logged copy. The command text keeps its placeholders.
                    query = query.Replace("c" + colName[i], colValue[i].ToString());
                }
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.Add(new MySqlParameter("@w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("@w" + whereName[i], (double)whereValue[i]));
                            break;
                        case valueType.String:
                            cmd.Parameters.Add(new MySqlParameter("@w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("@w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                        default:
                            break;
                    }
                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }
                Debug.WriteLine(query + "\r\n");
                // The number of affected rows is discarded, so a where clause that matches nothing
                // still returns normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

        } //+ UPDATE

        /// <summary>
        /// Inserts one row, with one typed value for each listed column.
        /// </summary>
        public void Insert(string table, List<string> colName, List<valueType> colType, List<object> colValue)
        {


            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "INSERT INTO " + table + " ( \n";
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        // Column names are wrapped in backticks, so reserved words can be used as
                        // names. The placeholders after VALUES are "@" followed by the bare column
                        // name.
                        query = query + "`" + colName[i] + "`";
                    }
                    else
                    {
                        query = query + ", `" + colName[i] + "`";
                    }
                }
                query += ") VALUES (";
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + "@" + colName[i];
                    }
                    else
                    {
                        query = query + ", @" + colName[i];
                    }
                }
                query += ")";

                cmd.CommandText = query;
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            // The parameter takes the column's name, matching the "@" placeholder
                            // built above.
                            cmd.Parameters.Add(new MySqlParameter(colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter(colName[i], (double)colValue[i]));
                            break;
                        case valueType.String:
                            // A null value for a String passes the cast and is bound as null. A
                            // null value for Int, Double or DateTime fails its cast.
                            cmd.Parameters.Add(new MySqlParameter(colName[i], (String)colValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter(colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            cmd.Parameters.Add(new MySqlParameter(colName[i], (byte[])colValue[i]));
                            break;
                        default:
                            break;
                    }
                    // Null values show as NULL in the logged copy, and every other value shows
                    // through ToString.
                    if (colValue[i] != null)
                        query = query.Replace("@" + colName[i], colValue[i].ToString());
                    else
                        query = query.Replace("@" + colName[i], "NULL");
                }
                Debug.WriteLine(query + "\r\n");
                // A duplicate key makes ExecuteNonQuery throw, and the catch below logs the error
                // and rethrows it.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }



        } //+ INSERT

        /// <summary>
        /// Runs caller-built SQL that returns no rows, such as an INSERT ... ON DUPLICATE KEY
        /// UPDATE written in full.
        /// </summary>
        public void Merge(string query)
        {
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {



                cmd.CommandText = query;

                Debug.WriteLine(query + "\r\n");
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }



        } //+ INSERT OR UPDATE

        /// <summary>
        /// Upserts one row. The where pairs supply key columns that are inserted but never updated.
        /// The col pairs are inserted, and on a key clash they overwrite the existing values.
        /// </summary>
        public void Merge(string table, List<string> colName, List<valueType> colType, List<object> colValue, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "INSERT INTO " + table + " ( ";
                // Key columns come first in the column list, then value columns, and the VALUES
                // list keeps the same order.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + "`" + whereName[i] + "`";
                    }
                    else
                    {
                        query = query + ", `" + whereName[i] + "`";
                    }
                }
                for (int i = 0; i < colName.Count; i++)
                {
                    // The first value column is preceded by a comma only when key columns came
                    // before it. The last two branches add identical text.
                    if (i == 0 && whereName.Count == 0)
                    {
                        query = query + "`" + colName[i] + "`";
                    }

                    else if (i == 0 && whereName.Count > 0)
                    {
                        query = query + ", `" + colName[i] + "`";
                    }
                    else
                    {
                        query = query + ", `" + colName[i] + "`";
                    }
                }
                query += ") VALUES (";
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + "@w" + whereName[i];
                    }
                    else
                    {
                        query = query + ", @w" + whereName[i];
                    }
                }
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0 && whereName.Count == 0)
                    {
                        query = query + "@c" + colName[i];
                    }

                    else if (i == 0 && whereName.Count > 0)
                    {
                        query = query + ", @c" + colName[i];
                    }
                    else
                    {
                        query = query + ", @c" + colName[i];
                    }
                }
                query += ")";
                // MySQL applies the UPDATE part when the insert would duplicate any primary or
                // unique key. For where ID = "a" and col V = 5, the statement reads "INSERT INTO T
                // ( `ID`, `V`) VALUES (@wID, @cV)\nON DUPLICATE KEY UPDATE \n`V`=@cV".
                query += "\nON DUPLICATE KEY UPDATE \n";
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        query = query + "`" + colName[i] + "`=@c" + colName[i];
                    }
                    else
                    {
                        query = query + ", `" + colName[i] + "`=@c" + colName[i];
                    }
                }

                cmd.CommandText = query;
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            // These parameter names have no "@", while the SQL text uses "@w" and
                            // "@c" placeholders.
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (double)whereValue[i]));
                            break;
                        case valueType.String:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                        default:
                            break;
                    }
                    query = query.Replace("w" + whereName[i], whereValue[i].ToString());
                }
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.Add(new MySqlParameter("c" + colName[i], (int)colValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("c" + colName[i], (double)colValue[i]));
                            break;
                        case valueType.String:
                            cmd.Parameters.Add(new MySqlParameter("c" + colName[i], (String)colValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("c" + colName[i], (DateTime)colValue[i]));
                            break;
                        case valueType.Byte:
                            cmd.Parameters.Add(new MySqlParameter("c" + colName[i], (byte[])colValue[i]));
                            break;
                        default:
                            break;
                    }
                    // Both replacements only touch the logged copy of the statement, which the
                    // command does not use.
                    query = query.Replace("@w" + colName[i], colValue[i].ToString());
                    query = query.Replace("@c" + colName[i], colValue[i].ToString());
                }

                Debug.WriteLine(query + "\r\n");
                // The affected-row count is not returned, so a new insert and an update look the
                // same to the caller.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }




        } //+ INSERT OR UPDATE

        /// <summary>
        /// Deletes the rows whose named columns equal the typed values, with conditions joined by
        /// AND. An empty whereName list produces "DELETE FROM T\n" with no WHERE, which removes
        /// every row.
        /// </summary>
        public void Delete(string table, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                string query = "DELETE FROM " + table + "\n";
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0)
                    {
                        // The middle and last branches add identical text. Names ID and KIND give
                        // "WHERE ID=@wID AND KIND=@wKIND".
                        query = query + "WHERE " + whereName[i] + "=@w" + whereName[i];
                    }
                    else if (i == whereName.Count - 1)
                    {
                        query = query + " AND " + whereName[i] + "=@w" + whereName[i]; ;
                    }
                    else
                    {
                        query = query + " AND " + whereName[i] + "=@w" + whereName[i];
                    }
                }


                cmd.CommandText = query;
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (int)whereValue[i]));
                            break;
                        case valueType.Double:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (double)whereValue[i]));
                            break;
                        case valueType.String:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (String)whereValue[i]));
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.Add(new MySqlParameter("w" + whereName[i], (DateTime)whereValue[i]));
                            break;
                        default:
                            break;
                    }
                    // The logged copy shows each value in single quotes, whatever its type.
                    query = query.Replace("@w" + whereName[i], "'" + whereValue[i].ToString() + "'");
                }


                Debug.WriteLine(query + "\r\n");
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }



        } //+ DELETE

        /// <summary>
        /// Removes every row of the table in one DELETE without a WHERE clause.
        /// </summary>
        public void DeleteAll(string table)
        {
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (MySqlException ex)
            {
                // 동일한 데이터를 입력할 경우 발생한다.
                if (ex.Number == 1)
                {
                    Debug.WriteLine("Error attempting to insert duplicate data.");
                } // 데이터베이스 서버에 접근할 수 없는 경우 발생한다.
                else if (ex.Number == 12545)
                {
                    Debug.WriteLine("The database is unavailable.");
                }
                else
                {
                    Debug.WriteLine("Database error: " + ex.Message.ToString());
                }
            }

            try
            {

                // The table text goes into the SQL verbatim, as it does in SelectTable.
                string query = "DELETE FROM " + table;


                cmd.CommandText = query;

                Debug.WriteLine(query + "\r\n");
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }



        } //+ DELETE
    } // + class
} //+ namespace
