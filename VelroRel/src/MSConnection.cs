/*
 * Wraps one SQL Server connection and runs SELECT, INSERT, UPDATE, DELETE and caller-written
 * statements against it, returning rows as a DataTable or one value as a string. The constructor
 * only builds the connection string and the SqlConnection. Every query method opens that shared
 * connection itself, builds a SqlCommand, writes the SQL text to the debug output and executes it.
 * Each then disposes the command and closes the connection in a finally block, so calls must not
 * overlap. The list-based methods take parallel name, valueType and value lists, turn the names
 * into bracketed columns and parameter placeholders, and bind each value by casting it according
 * to its valueType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace VelroRel
{
    public class MsConnection
    {
        /// <summary>
        /// Built once in the constructor and only read afterwards, by GetConnectionString.
        /// </summary>
        private String connStr = null;
        /// <summary>
        /// The single connection used by all methods. It stays closed between calls, is opened at
        /// the start of each method and is closed in that method's finally block, so a second call
        /// that starts while one is running would find it already open.
        /// </summary>
        SqlConnection conn = null;

        public enum orderType { ASC, DESC }
        /// <summary>
        /// Tells the list-based methods how to cast each value before binding it. For Password it
        /// also tells them to wrap the placeholder in PWDENCRYPT, so the server stores a hash
        /// instead of the string.
        /// </summary>
        public enum valueType { Int, String, DateTime, Byte, Password }

        /// <summary>
        /// Joins host and port with a comma, the form SqlClient's Data Source takes for a TCP port.
        /// For example, ip "dbhost" and port "1433" give "Data Source=dbhost,1433;", followed by
        /// the catalog, user and password parts.
        /// </summary>
        public MsConnection(String ip, String port, String db, String id, String password)
        {
            connStr = "Data Source=" + ip + "," + port + ";" +
                        "Initial Catalog=" + db + ";" +
                        "User ID=" + id + ";" +
                        "Password=" + password + ";";
            try
            {
                // Creating the SqlConnection only parses the string and does not reach the server,
                // so an unreachable server shows up later, when a method calls Open.
                conn = new SqlConnection(connStr);
            }
            catch (SqlException se)
            {
                System.Diagnostics.Debug.WriteLine("Database Connection error: " + se.Message.ToString());
            }
        }

        public String GetConnectionString()
        {
            return connStr;
        }

        /// <summary>
        /// Returns every row and column of the named table, with the table name placed into the SQL
        /// text as given.
        /// </summary>
        public DataTable SelectTable(string table)
        {
            DataTable result = new DataTable();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Open runs before the command gets its connection. If Open throws a SqlException,
                // the exception is only logged below. The command then fails in ExecuteReader
                // because it has no connection set, and the second catch logs that error and
                // rethrows it.
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                // Maps a few SqlException numbers to fixed messages and logs any other number with
                // its message; nothing is rethrown here.
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "SELECT * FROM " + table;
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                SqlDataReader reader;
                reader = cmd.ExecuteReader();
                // Load reads all rows from the reader into result, taking the column names and
                // types from the reader's schema.
                result.Load(reader);
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                // A bare throw rethrows the same exception with its stack trace, after it has been
                // written to the debug output, so callers still see the failure.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike. Closing here leaves the shared connection
                // closed, so the next method can open it again.
                cmd.Dispose();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Runs a complete SQL statement from the caller, unchanged and without parameters, and
        /// returns the rows it yields as a DataTable.
        /// </summary>
        public DataTable Select(string query)
        {
            DataTable result = new DataTable();
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                cmd.CommandText = query;
                // The logged text is exactly what is sent, since no values are substituted into
                // it.
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                SqlDataReader reader;
                reader = cmd.ExecuteReader();
                result.Load(reader);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Reads only the first row of the table and returns the value at zero-based column index
        /// col as a string, or null when the table has no rows.
        /// </summary>
        public string Select(string table ,int col)
        {
            string result = null;
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "SELECT * FROM " + table;
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                SqlDataReader reader;
                reader = cmd.ExecuteReader();
                // Read is called once, so rows after the first are never looked at; with no rows,
                // result keeps its initial null.
                if (reader.Read())
                    result = reader.GetValue(col).ToString();
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Selects the rows of a table that match all the given column=value conditions, joined
        /// with AND. The three lists are read by the same index and must be at least as long as
        /// whereName.
        /// </summary>
        public DataTable Select(string table, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            DataTable result = new DataTable();
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "SELECT * FROM " + table + "\n";
                // With whereName ["Id", "Kind"], this appends "WHERE Id=@wId AND Kind=@wKind"
                // after the newline. An empty list adds nothing, and every row is returned.
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0) query += "WHERE " + whereName[i] + "=@w" + whereName[i];
                    else query += " AND " + whereName[i] + "=@w" + whereName[i];
                }
                cmd.CommandText = query;

                for (int i = 0; i < whereName.Count; i++)
                {  
                    // Each value is cast to the CLR type its valueType names. An int boxed in
                    // whereValue but marked String throws InvalidCastException, which the outer
                    // catch logs and rethrows.
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (int)whereValue[i]);
                            break;
                        case valueType.String:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (string)whereValue[i]);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (DateTime)whereValue[i]);
                            break;
                    }
                    // CommandText was assigned before this loop, so this replacement changes only
                    // the logged copy. For Id 7, the debug line reads "WHERE Id=7", while the
                    // command still sends 7 as a parameter.
                    query = query.Replace("@w" + whereName[i], whereValue[i].ToString());
                }
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                SqlDataReader reader;
                reader = cmd.ExecuteReader();
                result.Load(reader);
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Appends free-form condition fragments to a SELECT. Blank or whitespace-only entries are
        /// skipped, and the others are joined with AND, each on its own line.
        /// </summary>
        public DataTable Select(string table, List<string> whereQuery)
        {
            DataTable result = new DataTable();
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "SELECT * FROM " + table + "\n";
                // Records the length of the bare SELECT, so the loop can tell whether any
                // condition has been added yet. Comparing lengths instead of checking i lets blank
                // first entries be skipped without losing the WHERE keyword.
                int head = query.Length;
                for (int i = 0; i < whereQuery.Count; i++)
                {
                    // For table "T" and ["", "a=1", " ", "b>2"], the first non-blank entry sees
                    // the length still equal to head and adds "WHERE a=1\n", and the next adds
                    // "AND b>2\n", giving "SELECT * FROM T\nWHERE a=1\nAND b>2\n".
                    if (query.Length == head) query += string.IsNullOrWhiteSpace(whereQuery[i]) ? "" : "WHERE " + whereQuery[i] + "\n";
                    else query += string.IsNullOrWhiteSpace(whereQuery[i]) ? "" : "AND " + whereQuery[i] + "\n";
                }
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                SqlDataReader reader;
                reader = cmd.ExecuteReader();
                result.Load(reader);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return result;
        }
        
        /// <summary>
        /// Updates the rows that match all the where conditions, setting each named column. The
        /// column lists and the condition lists are each parallel, read by the same index, and
        /// every entry gets its own parameter.
        /// </summary>
        public void Update(string table, List<string> colName, List<valueType> colType, 
            List<object> colValue, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "UPDATE " + table + " SET \n";
                // Builds the comma-separated SET list with bracketed column names. A column whose
                // type is Password is set to the hashed form of its parameter instead of the
                // parameter itself.
                for(int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        if (colType[i] == valueType.Password) query += "[" + colName[i] + "]=CONVERT(VARBINARY(255), PWDENCRYPT(@" + colName[i] + "))";
                        else query += "[" + colName[i] + "]=@" + colName[i];
                    }
                    else
                    {
                        if (colType[i] == valueType.Password)
                            query += ", [" + colName[i] + "]=CONVERT(VARBINARY(255), PWDENCRYPT(@" + colName[i] + "))";
                        else query += ", [" + colName[i] + "]=@" + colName[i];
                    }
                }
                // Condition parameters take an extra "w" after the @, so a column that is both set
                // and tested, such as Status, binds two separate values, @Status and @wStatus.
                for(int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0) query = query + " WHERE [" + whereName[i] + "]=@w" + whereName[i];
                    else query = query + " AND [" + whereName[i] + "]=@w" + whereName[i];
                }
                // Setting Name (String) and Pw (Password) where Id (Int) gives "UPDATE T SET
                // \n[Name]=@Name, [Pw]=CONVERT(VARBINARY(255), PWDENCRYPT(@Pw)) WHERE [Id]=@wId".
                cmd.CommandText = query;

                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.AddWithValue("@" + colName[i], (int)colValue[i]);
                            break;
                        case valueType.String:
                            cmd.Parameters.AddWithValue("@" + colName[i], (string)colValue[i]);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.AddWithValue("@" + colName[i], (DateTime)colValue[i]);
                            break;
                        case valueType.Byte:
                            // SqlClient treats a parameter whose value is a null reference as not
                            // supplied, and the statement then fails. So a null byte array is
                            // bound as DBNull with an explicit Image type instead, which writes
                            // SQL NULL into the column.
                            if (colValue[i] != null)
                                cmd.Parameters.AddWithValue("@" + colName[i], (byte[])colValue[i]);
                            else
                                cmd.Parameters.Add("@" + colName[i], SqlDbType.Image).Value = DBNull.Value;
                            break;
                        // The password is sent as a plain string parameter; the hashing happens on
                        // the server, through the PWDENCRYPT call written into the SET list.
                        case valueType.Password:
                            cmd.Parameters.AddWithValue("@" + colName[i], (string)colValue[i]);
                            break;
                    }
                    // In the logged copy, Password values show as "****" and null values as
                    // "NULL". With Name "abc", a password and Id 7, the debug line reads
                    // "[Name]=abc, [Pw]=CONVERT(VARBINARY(255), PWDENCRYPT(****)) WHERE [Id]=7".
                    if (colValue[i] != null)
                        query = query.Replace("@" + colName[i], colType[i] == valueType.Password ? "****" : colValue[i].ToString());
                    else
                        query = query.Replace("@" + colName[i], "NULL");
                }
                // Binds the condition values under their @w names, with the same casts as the
                // where-list Select and Delete.
                for (int i = 0; i < whereName.Count; i++)
                {
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (int)whereValue[i]);
                            break;
                        case valueType.String:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (string)whereValue[i]);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (DateTime)whereValue[i]);
                            break;
                    }
                    query = query.Replace("@w" + whereName[i], whereValue[i].ToString());
                }
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                // The count of affected rows is discarded, so an update that matches no row
                // completes without any sign.
                cmd.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }
        
        /// <summary>
        /// Runs caller-written SQL with ExecuteNonQuery and returns nothing. The text is run
        /// unchanged, so it can be any non-query statement, not only an INSERT.
        /// </summary>
        public void Insert(string query)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts one row whose columns are given by the parallel colName, colType and colValue
        /// lists.
        /// </summary>
        public void Insert(string table, List<string> colName, List<valueType> colType, List<object> colValue)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "INSERT INTO " + table + " ( \n";

                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        query += "[" + colName[i] + "]";
                    }
                    else
                        query += ", [" + colName[i] + "]";
                }
                query += ") VALUES (";
                // For columns Name (String) and Pw (Password), the full text becomes "INSERT INTO
                // T ( \n[Name], [Pw]) VALUES (@Name, CONVERT(VARBINARY(255), PWDENCRYPT(@Pw)))",
                // with the value list matching the column list position for position.
                for (int i = 0; i < colName.Count; i++)
                {
                    if (i == 0)
                    {
                        if (colType[i] == valueType.Password) query += "CONVERT(VARBINARY(255), PWDENCRYPT(@" + colName[i] + "))";
                        else query = query + "@" + colName[i];
                    }
                    else
                    {
                        if (colType[i] == valueType.Password) query += ", CONVERT(VARBINARY(255), PWDENCRYPT(@" + colName[i] + "))";
                        else query = query + ", @" + colName[i];
                    }
                }
                query += ")";
                cmd.CommandText = query;

                // Binds values as in Update: each is cast by its colType, a null Byte value
                // becomes DBNull, and Password values are sent as strings for the server to hash.
                for (int i = 0; i < colName.Count; i++)
                {
                    switch (colType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.AddWithValue("@" + colName[i], (int)colValue[i]);
                            break;
                        case valueType.String:
                            cmd.Parameters.AddWithValue("@" + colName[i], (string)colValue[i]);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.AddWithValue("@" + colName[i], (DateTime)colValue[i]);
                            break;
                        case valueType.Byte:
                            if (colValue[i] != null)
                                cmd.Parameters.AddWithValue("@" + colName[i], (byte[])colValue[i]);
                            else
                                cmd.Parameters.Add("@" + colName[i], SqlDbType.Image).Value = DBNull.Value;
                            break;
                        case valueType.Password:
                            cmd.Parameters.AddWithValue("@" + colName[i], (string)colValue[i]);
                            break;
                    }
                    // The logged copy masks passwords and writes nulls as NULL. CommandText was
                    // set before the loop, so this replacement affects only the debug line.
                    if (colValue[i] != null)
                        query = query.Replace("@" + colName[i], colType[i] == valueType.Password ? "****" : colValue[i].ToString());
                    else
                        query = query.Replace("@" + colName[i], "NULL");
                }
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                // With an empty column list, the text reads "INSERT INTO T ( \n) VALUES ()", which
                // the server rejects; the exception is logged and rethrown.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        public void Delete(string table, List<string> whereName, List<valueType> whereType, List<object> whereValue)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                string query = "DELETE FROM " + table + "\n";
                // With an empty whereName, the statement is just "DELETE FROM T" and removes every
                // row. For ["Id"], it becomes "DELETE FROM T\nWHERE [Id]=@wId".
                for (int i = 0; i < whereName.Count; i++)
                {
                    if (i == 0) query = query + "WHERE [" + whereName[i] + "]=@w" + whereName[i];
                    else if (i == whereName.Count - 1) query = query + " AND [" + whereName[i] + "]=@w" + whereName[i];
                    else query = query + " AND [" + whereName[i] + "]=@w" + whereName[i];
                }
                cmd.CommandText = query;

                for (int i = 0; i < whereName.Count; i++)
                {
                    // A value whose runtime type does not match its whereType throws
                    // InvalidCastException before anything is executed, so no row is deleted.
                    switch (whereType[i])
                    {
                        case valueType.Int:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (int)whereValue[i]);
                            break;
                        case valueType.String:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (string)whereValue[i]);
                            break;
                        case valueType.DateTime:
                            cmd.Parameters.AddWithValue("@w" + whereName[i], (DateTime)whereValue[i]);
                            break;
                    }
                    // Changes only the logged copy of the statement, since CommandText was already
                    // assigned.
                    query = query.Replace("@w" + whereName[i], whereValue[i].ToString());
                }
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                cmd.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Empties the table and resets its identity counter, sending both statements as one batch
        /// in a single command.
        /// </summary>
        public void DeleteAll(string table)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                // DBCC CHECKIDENT with RESEED sets the table's current identity value to 10000, so
                // rows inserted afterwards are numbered from that value instead of continuing the
                // old sequence. The same table name goes into both statements.
                string query = "DELETE FROM " + table + "\n" +
                    "DBCC CHECKIDENT( " + table + " , RESEED, 10000 )";
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                cmd.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Runs caller-written SQL through ExecuteNonQuery, with no parameters and no result. The
        /// steps are the same as in Insert(string), so any statement text is accepted.
        /// </summary>
        public void Merge(string query)
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
            }
            catch (SqlException e)
            {
                switch (e.Number)
                {
                    case 1:
                        //SqlException : Violation of UNIQUE KEY constraint
                        System.Diagnostics.Debug.WriteLine("Error attempting to insert duplicate data.");
                        break;
                    case 12545:
                        //System.Data.SqlClient.SqlException (0x80131904): A connection attempt failed because the connected party did not properly respond after a period of time
                        System.Diagnostics.Debug.WriteLine("The database is unavailable.");
                        break;
                    default:
                        System.Diagnostics.Debug.WriteLine("Database error: " + e.Message.ToString());
                        break;
                }
            }
            try
            {
                cmd.CommandText = query;
                System.Diagnostics.Debug.WriteLine(query + "\r\n");

                // The count of rows the statement affected is not passed back to the caller.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message.ToString());
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }
    }
}
