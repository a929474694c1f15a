/*
 * Builds and runs MariaDB commands for station lists and ozone average tables that are keyed by
 * episode and scenario, using a MariaDb helper with Select, Delete and a shared cmd object. The
 * read and delete methods build SQL text by concatenation. Each string value goes through Esc and
 * each sort list through OrderTerms before it reaches the query. The Make_ methods instead reuse
 * the single MariaDb.cmd object: each one clears its parameters, switches it to stored-procedure
 * mode, binds new VarString inputs and executes. After any Make_ call, cmd keeps that call's
 * CommandType and parameters until the next caller changes them.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;

namespace LAMP.SS_CONTROLLER
{
    /// <summary>
    /// Has no fields, so every instance behaves the same and calls do not depend on each other
    /// except through the shared MariaDb.cmd.
    /// </summary>
    class SS_DENSITY
    {
        #region CONSTRUCTOR
        public SS_DENSITY()
        {

        }

        #endregion

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit inside single quotes, with
        /// quote and backslash characters escaped. Null stays null, and C# concatenation turns null
        /// into an empty string, so a null argument appears in the query as ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Turns a caller-supplied sort list into an ORDER BY body made only of quoted column
        /// names, column positions and ASC or DESC. For example, "o3 desc, 2" becomes "`o3` DESC,
        /// 2". Anything else throws ArgumentException before any SQL is built.
        /// </summary>
        private static string OrderTerms(string orderVal)
        {
            List<string> terms = new List<string>();
            // Each comma-separated term is checked on its own. An empty orderVal yields one empty
            // part, which fails the token-count test and throws, while a null orderVal fails at
            // Split.
            foreach (string part in orderVal.Split(','))
            {
                // A null separator array splits on any whitespace, and RemoveEmptyEntries drops
                // runs of spaces, so " o3   desc " gives exactly two tokens.
                string[] tokens = part.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                // A term must be a column alone or a column plus one direction. "o3 desc x" has
                // three tokens and throws, and the empty middle term in "o3,,pm" has none and
                // throws.
                if (tokens.Length == 0 || tokens.Length > 2)
                    throw new ArgumentException("Invalid sort order.", "orderVal");

                string column = tokens[0];
                int position;
                // A token that int.TryParse accepts, such as 2, is left unquoted, so MySQL reads
                // it as a position in the select list rather than a name.
                if (!int.TryParse(column, out position))
                {
                    List<string> names = new List<string>();
                    // Each dot-separated part is quoted on its own, so "A.o3" becomes `A`.`o3` and
                    // still addresses a table and a column. A backtick inside a name is doubled so
                    // it stays inside the quotes.
                    foreach (string name in column.Split('.'))
                        names.Add("`" + name.Replace("`", "``") + "`");
                    column = string.Join(".", names);
                }

                if (tokens.Length == 2)
                {
                    // Upper-casing makes the direction check case-insensitive, and the upper-cased
                    // form is what goes into the SQL, so "desc" is emitted as DESC.
                    string dir = tokens[1].ToUpperInvariant();
                    if (dir != "ASC" && dir != "DESC")
                        throw new ArgumentException("Invalid sort order.", "orderVal");
                    column += " " + dir;
                }
                terms.Add(column);
            }
            // Terms are joined with ", ", so "a.b asc,3" returns "`a`.`b` ASC, 3".
            return string.Join(", ", terms);
        }

        #region DB 데이터 읽기

        /// <summary>
        /// Returns the tms_station rows whose NX/NY lies inside a rectangle derived from the
        /// episode's episode_info row. B is on the right side of the join, so each B row appears
        /// even when no station falls inside it, and then its station columns are null. An unknown
        /// episode_cd gives an empty table.
        /// </summary>
        public DataTable Get_측정소리스트(string episode_cd)
        {
            string sql = string.Empty;

            sql = " select sidocd, sggcd, tmsid, sido, sigun, name, lat, lon " +
                  " from tms_station A" +
                  " right join " +
                  " ( " +
                  "   select (MIN_NX_1KM-87)*27 + 1 AS MINX, 353 + (MAX_NX_1KM - 99) * 27 AS MAXX, (MIN_NY_1KM - 49)*27 + 1 AS MINY, 515 + (MAX_NY_1KM - 67) * 27 AS MAXY " +
                  "   from episode_info " +
                  "   where episode_cd = '" + Esc(episode_cd) + "' " +
                  " ) B " +
                  " ON A.NX >= B.MINX " +
                  " AND A.NX <= B.MAXX " +
                  " AND A.NY >= B.MINY " +
                  " AND A.NY <= B.MAXY ";

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }

        /// <summary>
        /// Reads o3 and o3_over from tms_8hr1_avg for one episode, scenario and station, with the
        /// lowest o3 first. This is the table that Delete_측정값8시간일평균리스트 clears for a whole episode
        /// and scenario pair.
        /// </summary>
        public DataTable Get_측정값8시간일평균자료(string episodeCd, string scenarioCd, string tmsId)
        {
            string sql = string.Empty;

            sql = " select scenarioCd, o3, o3_over " +
                  " from tms_8hr1_avg " +
                  " where episodeCd ='" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' " +
                  " order by o3 asc ";

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        /// <summary>
        /// Reads model_8hr1_avg with a select list that matches Get_측정값8시간일평균자료 column for column,
        /// so both results share one schema and the same ascending o3 order.
        /// </summary>
        public DataTable Get_모델값8시간일평균자료(string episodeCd, string scenarioCd, string tmsId)
        {
            string sql = string.Empty;

            sql = " select scenarioCd, o3, o3_over " +
                  " from model_8hr1_avg " +
                  " where episodeCd ='" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' " +
                  " order by o3 asc ";

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        /// <summary>
        /// Returns every tms_day_avg column for the episode, scenario and station. orderVal goes
        /// through OrderTerms, so a malformed or empty sort list throws ArgumentException before
        /// any query is sent.
        /// </summary>
        public DataTable Get_측정값일평균자료(string episodeCd, string scenarioCd, string tmsId, string orderVal)
        {
            string sql = string.Empty;

            sql = " select * " +
                  " from tms_day_avg " +
                  " where episodeCd = '" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' " +
                  " order by " + OrderTerms(orderVal);

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        /// <summary>
        /// Has no ORDER BY, so the row order is whatever the server returns for the episode,
        /// scenario and station filter.
        /// </summary>
        public DataTable Get_측정값연평균자료(string episodeCd, string scenarioCd, string tmsId)
        {
            string sql = string.Empty;


            sql = " select * " +
                  " from tms_year_avg " +
                  " where episodeCd = '" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' ";

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        /// <summary>
        /// Is the model_day_avg counterpart of Get_측정값일평균자료, with the same filter and the same
        /// OrderTerms rules. One orderVal works for both only if the named columns exist in both
        /// tables.
        /// </summary>
        public DataTable Get_모델값일평균자료(string episodeCd, string scenarioCd, string tmsId, string orderVal)
        {
            string sql = string.Empty;

            sql = " select * " +
                  " from model_day_avg " +
                  " where episodeCd = '" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' " +
                  " order by " + OrderTerms(orderVal);

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        /// <summary>
        /// Is the model_year_avg counterpart of Get_측정값연평균자료 and is also unsorted.
        /// </summary>
        public DataTable Get_모델값연평균자료(string episodeCd, string scenarioCd, string tmsId)
        {
            string sql = string.Empty;

            sql = " select * " +
                  " from model_year_avg " +
                  " where episodeCd = '" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' " +
                  " and tmsid = '" + Esc(tmsId) + "' ";

            DataTable resultDb = MariaDb.Select(sql);

            return resultDb;
        }


        #endregion

        #region DB 데이터 삭제

        /// <summary>
        /// Removes the ss_select_tmsid rows for an episode and scenario. A null or empty scenarioCd
        /// returns before any SQL is built, so an empty scenario code never reaches the WHERE
        /// clause.
        /// </summary>
        public void Delete_선택측정소리스트(string episodeCd, string scenarioCd)
        {
            if (string.IsNullOrEmpty(scenarioCd)) return;

            string sql = string.Empty;


            sql = " delete from ss_select_tmsid " +
                  " where episodeCd = '" + Esc(episodeCd) + "' " +
                  " and scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Deletes tms_year_avg rows for the pair without checking scenarioCd first. Through Esc, a
        /// null scenarioCd becomes scenarioCd = '', which matches only rows stored with an empty
        /// code.
        /// </summary>
        public void Delete_측정값년평균리스트(string episodeCd, string scenarioCd)
        {
            string sql = string.Empty;


            sql = " DELETE FROM tms_year_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Returns without running SQL when scenarioCd is null or empty, as every model_* delete in
        /// this class does.
        /// </summary>
        public void Delete_모델값년평균리스트(string episodeCd, string scenarioCd)
        {
            if (string.IsNullOrEmpty(scenarioCd)) return;

            string sql = string.Empty;

            sql = " DELETE FROM model_year_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Clears tms_day_avg for the pair with no scenario check, so a null code behaves as in
        /// Delete_측정값년평균리스트.
        /// </summary>
        public void Delete_측정값일평균리스트(string episodeCd, string scenarioCd)
        {
            string sql = string.Empty;


            sql = " DELETE FROM tms_day_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Clears model_day_avg for the pair, guarded against an empty scenarioCd.
        /// </summary>
        public void Delete_모델값일평균리스트(string episodeCd, string scenarioCd)
        {
            if (string.IsNullOrEmpty(scenarioCd)) return;

            string sql = string.Empty;

            sql = " DELETE FROM model_day_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Clears tms_8hr_mavg for the pair with no scenario check.
        /// </summary>
        public void Delete_측정값8시간이동평균리스트(string episodeCd, string scenarioCd)
        {
            string sql = string.Empty;


            sql = " DELETE FROM tms_8hr_mavg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Clears model_8hr_mavg for the pair, guarded against an empty scenarioCd.
        /// </summary>
        public void Delete_모델값8시간이동평균리스트(string episodeCd, string scenarioCd)
        {
            if (string.IsNullOrEmpty(scenarioCd)) return;

            string sql = string.Empty;

            sql = " DELETE FROM model_8hr_mavg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }

        /// <summary>
        /// Clears what Get_측정값8시간일평균자료 reads, for every station of the pair at once, because tmsid
        /// is not part of the WHERE clause.
        /// </summary>
        public void Delete_측정값8시간일평균리스트(string episodeCd, string scenarioCd)
        {
            string sql = string.Empty;


            sql = " DELETE FROM tms_8hr1_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }


        /// <summary>
        /// Clears model_8hr1_avg across all stations of the pair, guarded against an empty
        /// scenarioCd.
        /// </summary>
        public void Delete_모델값8시간일평균리스트(string episodeCd, string scenarioCd)
        {
            if (string.IsNullOrEmpty(scenarioCd)) return;

            string sql = string.Empty;

            sql = " DELETE FROM model_8hr1_avg " +
                  " WHERE episodeCd = '" + Esc(episodeCd) + "' " +
                  " AND scenarioCd = '" + Esc(scenarioCd) + "' ";

            MariaDb.Delete(sql);
        }

        #endregion

        #region DB 프로시저

        /// <summary>
        /// Runs the stored procedure SS_SELECT_TMSID with four VarString inputs on the shared
        /// MariaDb.cmd. The names I_EPISODE, I_SCENARIO, I_TMS_GROUP and I_TMSID must match the
        /// procedure's own parameter names.
        /// </summary>
        public void Make_선택측정소저장프로시저(string episodeCd, string scenarioCd, string tmsGroup, string tmsid)
        {

            // Clearing must come first because cmd is shared. Otherwise parameters left by an
            // earlier call would be sent again next to these, with duplicate names.
            MariaDb.cmd.Parameters.Clear();
            // CommandType is set on every call so this method does not depend on what the previous
            // user of cmd left there.
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            MariaDb.cmd.CommandText = " SS_SELECT_TMSID";

            MySqlParameter p_episodeCd   = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd  = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup      = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_tmsid       = new MySqlParameter("I_TMSID", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_tmsid.Value = tmsid;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_tmsid);

            // Runs synchronously and reads no result. A server error reaches the caller as an
            // exception, and these parameters stay on cmd until the next Clear.
            MariaDb.cmd.ExecuteNonQuery();


        }


        /// <summary>
        /// The tmsGroup argument is sent as I_TMS_GROUP, and startDate is sent as I_TIME.
        /// </summary>
        public void Make_측정값8시간이동평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            // Follows the same clear, set, bind and execute order as Make_선택측정소저장프로시저, this time
            // for SS_TMS_8HR_MAVG.
            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            MariaDb.cmd.CommandText = " SS_TMS_8HR_MAVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            // Sends a single time value, unlike the year procedures, which take an I_STIME and
            // I_ETIME range.
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }

        /// <summary>
        /// The tmsGroup argument is passed as I_TMS_GROUP.
        /// </summary>
        public void Make_측정값8시간일평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // Uses the same four inputs as the moving-average call. startDate is passed through
            // unchanged as a string, so no format check happens on this side.
            MariaDb.cmd.CommandText = " SS_TMS_8HR1_AVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }

        /// <summary>
        /// The tmsGroup argument is passed as I_TMS_GROUP.
        /// </summary>
        public void Make_측정값일평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // SS_TMS_DAY_AVG takes the same four parameters in the same order.
            MariaDb.cmd.CommandText = " SS_TMS_DAY_AVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }

        /// <summary>
        /// Takes a range: startDate is bound as I_STIME and endDate as I_ETIME, five parameters in
        /// all.
        /// </summary>
        public void Make_측정값연평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate, string endDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            MariaDb.cmd.CommandText = " SS_TMS_YEAR_AVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_startDate = new MySqlParameter("I_STIME", MySqlDbType.VarString);
            MySqlParameter p_endDate = new MySqlParameter("I_ETIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_startDate.Value = startDate;
            p_endDate.Value = endDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_startDate);
            MariaDb.cmd.Parameters.Add(p_endDate);

            MariaDb.cmd.ExecuteNonQuery();


        }


        /// <summary>
        /// Works on one station rather than a group. station is bound as I_TMSID, alongside the
        /// I_STIME and I_ETIME range.
        /// </summary>
        public void Make_모델값1시간자료저장프로시저(string episodeCd, string scenarioCd, string station, string startDate, string endDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            MariaDb.cmd.CommandText = " SS_MODEL_1HR_VALUE";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_station = new MySqlParameter("I_TMSID", MySqlDbType.VarString);
            MySqlParameter p_startDate = new MySqlParameter("I_STIME", MySqlDbType.VarString);
            MySqlParameter p_endDate = new MySqlParameter("I_ETIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_station.Value = station;
            p_startDate.Value = startDate;
            p_endDate.Value = endDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_station);
            MariaDb.cmd.Parameters.Add(p_startDate);
            MariaDb.cmd.Parameters.Add(p_endDate);

            MariaDb.cmd.ExecuteNonQuery();


        }


        /// <summary>
        /// The tmsGroup argument is passed as I_TMS_GROUP.
        /// </summary>
        public void Make_모델값8시간이동평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // Mirrors Make_측정값8시간이동평균프로시저 parameter for parameter; only the procedure name
            // differs.
            MariaDb.cmd.CommandText = " SS_MODEL_8HR_MAVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }


        /// <summary>
        /// The tmsGroup argument is passed as I_TMS_GROUP.
        /// </summary>
        public void Make_모델값8시간일평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // Mirrors Make_측정값8시간일평균프로시저 with the model-side procedure name.
            MariaDb.cmd.CommandText = " SS_MODEL_8HR1_AVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }

        /// <summary>
        /// The tmsGroup argument is passed as I_TMS_GROUP.
        /// </summary>
        public void Make_모델값일평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // Mirrors Make_측정값일평균프로시저 for the model-side daily average.
            MariaDb.cmd.CommandText = " SS_MODEL_DAY_AVG";

            MySqlParameter p_episodeCd = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_time = new MySqlParameter("I_TIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_time.Value = startDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_time);

            MariaDb.cmd.ExecuteNonQuery();


        }


        public void Make_모델값연평균프로시저(string episodeCd, string scenarioCd, string tmsGroup, string startDate, string endDate)
        {

            MariaDb.cmd.Parameters.Clear();
            MariaDb.cmd.CommandType = CommandType.StoredProcedure;
            // Mirrors Make_측정값연평균프로시저, including the two-ended I_STIME and I_ETIME range.
            MariaDb.cmd.CommandText = " SS_MODEL_YEAR_AVG";

            MySqlParameter p_episodeCd   = new MySqlParameter("I_EPISODE", MySqlDbType.VarString);
            MySqlParameter p_scenarioCd   = new MySqlParameter("I_SCENARIO", MySqlDbType.VarString);
            MySqlParameter p_tmsGroup     = new MySqlParameter("I_TMS_GROUP", MySqlDbType.VarString);
            MySqlParameter p_startDate    = new MySqlParameter("I_STIME", MySqlDbType.VarString);
            MySqlParameter p_endDate      = new MySqlParameter("I_ETIME", MySqlDbType.VarString);

            p_episodeCd.Value = episodeCd;
            p_scenarioCd.Value = scenarioCd;
            p_tmsGroup.Value = tmsGroup;
            p_startDate.Value = startDate;
            p_endDate.Value = endDate;

            MariaDb.cmd.Parameters.Add(p_episodeCd);
            MariaDb.cmd.Parameters.Add(p_scenarioCd);
            MariaDb.cmd.Parameters.Add(p_tmsGroup);
            MariaDb.cmd.Parameters.Add(p_startDate);
            MariaDb.cmd.Parameters.Add(p_endDate);

            MariaDb.cmd.ExecuteNonQuery();


        }

        #endregion
    }
}
