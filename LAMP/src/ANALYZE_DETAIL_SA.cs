/*
 * Shows source-apportionment results for one episode and scenario as two donuts and two
 * 100-percent stacked area charts, with the modelled total printed beside each donut. The
 * constructor fixes the episode, scenario, area and default hour window. Load seeds the pickers
 * and, through the combo-box handlers, fills a checkbox tree of stations. A search turns either a
 * fixed station list or the checked tree leaves into a SQL filter and reads the area and sector
 * lists from EPISODE_SA. It then runs four generated queries, each stored in the shared dt field
 * and handed at once to a chart builder.
 */
using ClosedXML.Excel;
using VelroRel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Form for the source-apportionment results. Each search runs four queries into the shared dt
    /// field: yearly totals by area and by emission sector for the donuts, then daily series of
    /// each for the stacked charts.
    /// </summary>
    public class ANALYZE_DETAIL_SA : Form
    {
        /// <summary>
        /// Used as a column name (PM25) and as part of the output aliases (TMS_PM25, PSAT_PM25,
        /// AVG_PM25). It must match the PM25 alias the subqueries give to PM2_5.
        /// </summary>
        string pollutant = "PM25";
        /// <summary>
        /// Starts as "AVG", so a search made before any output button is clicked uses the fixed
        /// station list for the area.
        /// </summary>
        string stationType = "AVG";
        /// <summary>
        /// Set in the constructor and replaced from the pickers on each search. Every query formats
        /// it to the whole hour.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// Holds the escaped code. It is spliced straight into the EPISODE_SA lookups and the model
        /// subqueries.
        /// </summary>
        string episode_cd;
        string scenario_cd;
        /// <summary>
        /// A SQL fragment that is either empty or starts with "AND". It is rebuilt on each search
        /// and appended to the observed and model subqueries.
        /// </summary>
        string @where = "";
        /// <summary>
        /// Built on each search beside where, from the same station choices.
        /// </summary>
        string awsid = "";
        /// <summary>
        /// Kept unescaped because it is only compared in C#. It picks which fixed station list is
        /// used, both here and in the station tree.
        /// </summary>
        string area;
        /// <summary>
        /// Shared by every query and by both chart builders, which read it rather than take it as
        /// an argument. Each builder must run right after the query whose result it draws, before
        /// dt is overwritten.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Set to false while the check handlers change Checked themselves. Those changes raise
        /// AfterCheck again, and this flag stops them from recursing.
        /// </summary>
        bool m_bEntrance = true;

        /// <summary>
        /// The two date strings must be in yyyy-MM-dd form, or ParseExact throws FormatException
        /// before the form exists.
        /// </summary>
        public ANALYZE_DETAIL_SA(string episode_cd, string scenario_cd, string startDate, string endDate, string area)
        {
            // Creates the controls, so it must run before anything else in the constructor touches
            // them.
            InitializeComponent();
            // Double buffering keeps the chart-heavy form from flickering on repaint. UpdateStyles
            // applies both SetStyle calls.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Allows a BackColor with alpha below 255 on this form.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();

            // Both codes are spliced into single-quoted SQL literals, so they are escaped once
            // here and used as-is later.
            this.episode_cd = EscapeSql(episode_cd);
            this.scenario_cd = EscapeSql(scenario_cd);
            // The range starts at 01:00 of the first day and ends at 00:00 after the last day. The
            // queries subtract one hour from every timestamp, so this window covers hours 00:00 to
            // 23:00 of each chosen day. For a range D1..D2, rows fall on D1 00:00 through D2
            // 23:00.
            this.startDate = DateTime.ParseExact(startDate, "yyyy-MM-dd", null).Date + DateTime.ParseExact("01", "HH", null).TimeOfDay;
            // An end day D becomes D+1 00:00, because AddDays(1).Date drops the time and a
            // zero-hour TimeOfDay is then added.
            this.endDate = DateTime.ParseExact(endDate, "yyyy-MM-dd", null).AddDays(1).Date + DateTime.ParseExact("00", "HH", null).TimeOfDay;
            // The area name is not escaped, since it never reaches SQL text.
            this.area = area;
        }

        /// <summary>
        /// Doubles backslashes and single quotes for text placed inside '...' literals. Backslashes
        /// go first so the quote escaping is not doubled again. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null maps to null. When concatenated in C#, that adds nothing to the SQL, so the
            // literal becomes ''.
            if (value == null) return null;
            // For O'Neil this returns O''Neil. For a\b it returns a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Doubles backticks for text placed inside `...` identifiers, such as column aliases built
        /// from area and sector names.
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            // Null maps to null, which adds nothing when concatenated.
            if (value == null) return null;
            // For a`b this returns a``b. The name then stays one identifier inside the backticks.
            return value.Replace("`", "``");
        }

        /// <summary>
        /// Runs after the constructor and before the form is first shown, so the pickers get the
        /// constructor's range.
        /// </summary>
        private void ANALYZE_DETAIL_SA_Load(object sender, EventArgs e)
        {
            // Each date and its hour picker are fed the same DateTime. btnSearch later recombines
            // the date part of one with the time part of the other.
            dtpStartDate.Value = startDate;
            dtpStartTime.Value = startDate;
            dtpEndDate.Value = endDate;
            // The end pickers get D+1 00:00, and the end hour picker keeps 00 unless changed.
            dtpEndTime.Value = endDate;

            // Setting SelectedIndex raises the SelectedIndexChanged handlers. This sets the picker
            // formats and fills the station tree on load.
            cmbTYPE.SelectedIndex = 0;
            // cmbSTATION index 0 is the air-quality entry, so the tree first lists TMS stations
            // for the area. The preceding cmbTYPE index 0 is the hourly entry, so the hour pickers
            // are shown with a day-level date format.
            cmbSTATION.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles a search. It builds the station filter, loads the area and sector lists, then
        /// runs four queries. Each query is followed at once by the chart builder that reads dt.
        /// The order matters because each query overwrites dt. The first pair gives yearly totals
        /// for the donuts, and the second pair gives daily series for the stacked charts.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the last chart is drawn. It is reset at the end of this
            // method.
            Cursor = Cursors.WaitCursor;
            // The picker values replace the range set by the constructor. The hour pickers keep
            // the 01:00 and 00:00 set at load unless the user changes them.
            startDate = dtpStartDate.Value.Date + dtpStartTime.Value.TimeOfDay;
            // dtpStartDate is created disabled, so through the UI only the start hour and the end
            // date and hour can change the range.
            endDate = dtpEndDate.Value.Date + dtpEndTime.Value.TimeOfDay;

            // stationType is the Name of the clicked output button, so renaming the AVG button
            // changes which branch runs. In AVG mode the station filter is a fixed list that
            // depends on area.
            if (string.Compare(stationType, "AVG") == 0)
            {
                where = "AND B.TMSID IN ('131554','131552','131558','131555','131553','131551','131557','131556')";
                // For the area named here, a four-station list replaces the eight-station default.
                if (string.Compare(area, "여수") == 0) where = "AND B.TMSID IN ('336353','336352','336355','336354')";
                // AVG mode also sets a fixed AWSID filter. It follows the same area test as the
                // TMSID list.
                awsid = "AND B.AWSID='119'";
                if (string.Compare(area, "여수") == 0) awsid = "AND B.AWSID='266'";
            }
            else
            {
                // Cleared first so that leaves checked for an earlier search do not carry over.
                lstStation.Items.Clear();

                // Fills lstStation with the path of every checked leaf in the tree.
                CheckedNode(trv.Nodes, lstStation);

                where = "";
                // Both filters are reset, so a search with no checked leaves runs unfiltered.
                awsid = "";
                // With nothing checked, where stays empty and the queries apply no station filter.
                if (lstStation.Items.Count > 0)
                {
                    // The air-quality tree builds the TMSID filter and the other tree builds the
                    // AWSID filter. Only where is spliced into the queries.
                    if (string.Compare(cmbSTATION.Text, "대기질") == 0) where = "AND (";
                    else awsid = "AND (";

                    // Each entry is one checked station leaf, in tree order.
                    foreach (string item in lstStation.Items)
                    {
                        // Items are "district/name(id)", taken from the tree's FullPath. A
                        // district or name that holds another '/' gives more than two parts, and
                        // that item is skipped.
                        string[] item2 = item.Split('/');

                        // For "district/name(131554)", item2 holds "district" and "name(131554)".
                        if (item2.Length == 2)
                        {
                            // Takes the text after the first '(' and drops ')' to get the station
                            // id. For "name(131554)" this gives 131554.
                            if (string.Compare(cmbSTATION.Text, "대기질") == 0) where += "(B.TMSID='" + EscapeSql(item2[1].Split('(')[1].Replace(")", "")) + "') OR ";
                            else awsid += "(B.AWSID='" + EscapeSql(item2[1].Split('(')[1].Replace(")", "")) + "') OR ";
                        }
                    }

                    // Cuts the trailing "OR " and closes the group. For example, "AND
                    // ((B.TMSID='a') OR " becomes "AND ((B.TMSID='a') )".
                    if (string.Compare(cmbSTATION.Text, "대기질") == 0) where = where.Substring(0, where.Length - 3) + ")";
                    else awsid = awsid.Substring(0, awsid.Length - 3) + ")";
                }
            }

            // The first two queries group by year (%Y) and rebuild a timestamp of January 1 of
            // that year. A range inside one year yields a single row.
            string dlogDtTxt = "CONCAT(TIME.DLOGDATE,'-01-01 00:00:00')";
            string dateFormat = "%Y";

            //지역
            List<string> areaList = new List<string>();
            // areaList2 holds the display name at the same index as each code in areaList. The
            // code builds column names in SQL, and the display name becomes the alias shown in the
            // charts.
            List<string> areaList2 = new List<string>();
            //배출원
            List<string> emiList = new List<string>();
            // Same index pairing for emission sectors: emiList holds codes and emiList2 holds
            // display names.
            List<string> emiList2 = new List<string>();

            // Area codes and display names are kept as parallel lists in SA_ORDER, with IC and BC
            // left out. The display names become the result column aliases that the charts match
            // on.
            string sql = "SELECT SA_AREA, SA_AREA_NAME FROM EPISODE_SA WHERE EPISODE_CD='" + episode_cd + "' AND SA_AREA NOT IN ('IC','BC') GROUP BY SA_AREA, SA_AREA_NAME ORDER BY SA_ORDER";
            // dt briefly holds this lookup. It is replaced by the next query.
            dt = DBController.maria.Select(sql);
            // If nothing comes back, both area lists stay empty.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // ToString turns a NULL cell into an empty string, so the lists never hold
                    // null.
                    areaList.Add(dr["SA_AREA"].ToString());
                    areaList2.Add(dr["SA_AREA_NAME"].ToString());
                }
            }

            // Same lookup, grouped by emission sector instead of area, with the same IC and BC
            // exclusion and SA_ORDER ordering.
            sql = "SELECT SA_EMISSION, SA_EMISSION_NAME FROM EPISODE_SA WHERE EPISODE_CD='" + episode_cd + "' AND SA_AREA NOT IN ('IC','BC') GROUP BY SA_EMISSION, SA_EMISSION_NAME ORDER BY SA_ORDER";
            dt = DBController.maria.Select(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Codes and names are added in SA_ORDER order, which later fixes the column
                    // and colour order.
                    emiList.Add(dr["SA_EMISSION"].ToString());
                    emiList2.Add(dr["SA_EMISSION_NAME"].ToString());
                }
            }

            // Every result has this column order: period, observed value, modelled total, then one
            // column per area. updateDounutChart depends on contributions starting at column index
            // 3.
            sql = "SELECT STR_TO_DATE(" + dlogDtTxt + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
            // The observed value is rounded to a whole number. It is aliased TMS_PM25 and fills
            // column index 1.
            sql += "ROUND(TMS." + pollutant + ",0) AS TMS_" + pollutant + ",\n";
            // "ROUND(0" starts a chain that each area extends with "+column". For areas A and B
            // this gives ROUND(0+`SAA_VAL`+`SAB_VAL`,0).
            sql += "ROUND(0";
            // The modelled total is the sum of the per-area concentration columns. In SQL, a NULL
            // in any one of them makes the total NULL.
            for (int i = 0; i < areaList.Count; i++) sql += "+`SA" + EscapeIdentifier(areaList[i]) + "_VAL`";
            // Closes the chain as column index 2, aliased PSAT_PM25. The donut label shows this
            // value.
            sql += ",0) AS PSAT_" + pollutant + ",\n";
            // Each area column holds "share(concentration)" as text. updateDounutChart reads only
            // the part before '('.
            for (int i = 0; i < areaList.Count; i++) sql += "CONCAT(`SA" + EscapeIdentifier(areaList[i]) + "_VAL2`, '(', `SA" + EscapeIdentifier(areaList[i]) + "_VAL`, ')') AS `" + EscapeIdentifier(areaList2[i]) + "`,\n";
            // Removes the ",\n" after the last generated column so the select list ends cleanly
            // before FROM.
            sql = sql.Substring(0, sql.Length - 2);
            // Each FROM subquery below is aliased (TIME, TMS, CAMX), and the outer select list
            // refers to those aliases.
            sql += "\nFROM\n";
            // The TIME subquery lists every period in the range from E2M3_TIME. The LEFT JOINs
            // then keep periods that have no measurement or model rows, with NULL values.
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE FROM E2M3_TIME\n";
            // Both bounds are inclusive and are truncated to the whole hour.
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // The upper bound is the end picker's hour, so the default D+1 00:00 row is included
            // and, after the shift, counts toward day D.
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // Subtracting one hour before formatting moves a row stamped 00:00 back to 23:00 of
            // the previous day. It is therefore counted in the previous day, or the previous year
            // on January 1.
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TIME\n";
            sql += "LEFT JOIN\n";
            // The observed subquery applies the same one-hour shift and period format as TIME, so
            // the join keys line up.
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE,\n";
            // PM2_5 is aliased PM25 to match the pollutant field. The outer select reads TMS.PM25
            // through that alias.
            sql += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM25\n";
            // A comma join with the equality below, so only measurements whose station appears in
            // TMS_STATION are kept.
            sql += "FROM TMS A,\n";
            sql += "TMS_STATION B\n";
            sql += "WHERE A.TMSID = B.TMSID\n";
            sql += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // Only stations of this A_TYPE feed the observed average. The same where clause is
            // applied here as in the model subqueries.
            sql += "AND B.A_TYPE = '도시대기'\n";
            // The station filter refers to alias B, which is TMS_STATION in every subquery where
            // it is spliced.
            sql += where + "\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TMS\n";
            // Joins on the formatted period text, such as a four-digit year here.
            sql += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
            sql += "LEFT JOIN\n";
            // CAMX pivots the per-SA averages into one row per period.
            sql += "(SELECT \n";
            // Turns one row per (period, SA) into one column pair per area code. SUM(IF(...))
            // picks out that code's value and leaves 0 for others.
            for (int i = 0; i < areaList.Count; i++) sql += "CONVERT(SUM(IF(SA='" + EscapeSql(areaList[i]) + "', VAL, 0)), CHAR) AS `SA" + EscapeIdentifier(areaList[i]) + "_VAL`, CONVERT(SUM(IF(SA='" + EscapeSql(areaList[i]) + "', VAL2, 0)), CHAR) AS `SA" + EscapeIdentifier(areaList[i]) + "_VAL2`,\n";
            // DLOGDATE here is already formatted by the inner query, so the pivot groups by period
            // text.
            sql += "DLOGDATE FROM\n";
            // DATA's DLOGDATE was shifted one hour inside, so it is only formatted here and not
            // shifted again.
            sql += "(SELECT DATE_FORMAT(DLOGDATE, '" + dateFormat + "') AS DLOGDATE, SA,\n";
            // VAL is the average of the per-station-hour sums for this SA over the period.
            sql += "ROUND(AVG(" + pollutant + "), 3) AS VAL,\n";
            // Share in percent is the area's mean concentration over the mean total of the same
            // station-hours. For example, means of 6 and 24 give 25.0.
            sql += "ROUND(AVG(" + pollutant + ") / AVG(AVG_" + pollutant + ") * 100, 1) AS VAL2\n";
            // The source below is DATA joined with DATA2, one row per shifted hour, SA and
            // station, with that hour's station total attached.
            sql += "FROM\n";
            // Exposes DATA2's totals as AVG_PM10 and AVG_PM25, which the share formula divides by.
            sql += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM25 AS AVG_PM25 FROM\n";
            // Model rows with SA_AREA '000', 'IC' or 'BC' are counted under the last area in SA_ORDER.
            // areaList must not be empty, because Last() throws on an empty list.
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE, CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + EscapeSql(areaList.Last()) + "' ELSE SA_AREA END AS SA,\n";
            // The LEFT JOIN to TMS_STATION gives alias B, so the where fragment can filter model
            // rows by B.TMSID.
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // Model rows are filtered by the same station fragment as the observed rows, so both
            // sides cover the same stations.
            sql += where + "\n";
            // Uses the codes escaped in the constructor. They are not escaped again here.
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            // Grouped per shifted hour, SA and station so that DATA2 can be joined on hour and
            // station.
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + EscapeSql(areaList.Last()) + "' ELSE SA_AREA END, B.TMSID) DATA\n";
            // A LEFT JOIN, so a DATA row without a matching total keeps NULL in AVG_PM25.
            sql += "LEFT JOIN\n";
            // DATA2 is the total over all SA rows for each shifted hour and station. It is the
            // denominator for the share in VAL2.
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE,\n";
            // Sums every SA row for the hour and station, with no CASE regrouping, so the total
            // covers all SA codes.
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), B.TMSID) DATA2\n";
            // Matches on both shifted hour and station. Each per-SA row then gets its own
            // station's total for that hour.
            sql += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
            // Averages over all hours and stations within the period, per SA.
            sql += "GROUP BY DATE_FORMAT(DLOGDATE, '" + dateFormat + "'), SA) DATA\n";
            // One row per period, with every area's value pair as columns.
            sql += "GROUP BY DLOGDATE) CAMX\n";
            // Periods from TIME with no model rows keep NULL area columns and a NULL modelled
            // total.
            sql += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
            // Sorted newest first, so row 0 read by the donut is the latest year when the range
            // spans several years.
            sql += "ORDER BY TIME.DLOGDATE DESC";
            // dt now holds the yearly area result that the donut builder reads.
            dt = DBController.maria.Select(sql);

            // The donut and its label are drawn only when the query returns rows. Otherwise the
            // previous chart stays in place.
            if (dt.Rows.Count > 0) updateDounutChart(chartPIEArea, lblValue, true);

            //emi
            sql = "SELECT STR_TO_DATE(" + dlogDtTxt + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
            sql += "ROUND(TMS." + pollutant + ",0) AS TMS_" + pollutant + ",\n";
            sql += "ROUND(0";
            // Sums the sector columns into the modelled total, in the same way as the area query.
            for (int i = 0; i < emiList.Count; i++) sql += "+`SA" + EscapeIdentifier(emiList[i]) + "_VAL`";
            sql += ",0) AS PSAT_" + pollutant + ",\n";
            // Each sector column holds "share(concentration)" text, under the sector's display
            // name.
            for (int i = 0; i < emiList.Count; i++) sql += "CONCAT(`SA" + EscapeIdentifier(emiList[i]) + "_VAL2`, '(', `SA" + EscapeIdentifier(emiList[i]) + "_VAL`, ')') AS `" + EscapeIdentifier(emiList2[i]) + "`,\n";
            sql = sql.Substring(0, sql.Length - 2);
            sql += "\nFROM\n";
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE FROM E2M3_TIME\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TIME\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE,\n";
            sql += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM25\n";
            sql += "FROM TMS A,\n";
            sql += "TMS_STATION B\n";
            sql += "WHERE A.TMSID = B.TMSID\n";
            sql += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND B.A_TYPE = '도시대기'\n";
            sql += where + "\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TMS\n";
            sql += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT \n";
            for (int i = 0; i < emiList.Count; i++) sql += "CONVERT(SUM(IF(SA='" + EscapeSql(emiList[i]) + "', VAL, 0)), CHAR) AS `SA" + EscapeIdentifier(emiList[i]) + "_VAL`, CONVERT(SUM(IF(SA='" + EscapeSql(emiList[i]) + "', VAL2, 0)), CHAR) AS `SA" + EscapeIdentifier(emiList[i]) + "_VAL2`,\n";
            sql += "DLOGDATE FROM\n";
            sql += "(SELECT DATE_FORMAT(DLOGDATE, '" + dateFormat + "') AS DLOGDATE, SA,\n";
            sql += "ROUND(AVG(" + pollutant + "), 3) AS VAL,\n";
            sql += "ROUND(AVG(" + pollutant + ") / AVG(AVG_" + pollutant + ") * 100, 1) AS VAL2\n";
            sql += "FROM\n";
            sql += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM25 AS AVG_PM25 FROM\n";
            // The emission-sector query is the same as the area query except for grouping. IC and
            // BC emission rows are counted under the last sector in SA_ORDER, and emiList must not
            // be empty.
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE, CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + EscapeSql(emiList.Last()) + "' ELSE SA_EMISSION END AS SA,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + EscapeSql(emiList.Last()) + "' ELSE SA_EMISSION END, B.TMSID) DATA\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), B.TMSID) DATA2\n";
            sql += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
            sql += "GROUP BY DATE_FORMAT(DLOGDATE, '" + dateFormat + "'), SA) DATA\n";
            sql += "GROUP BY DLOGDATE) CAMX\n";
            sql += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
            sql += "ORDER BY TIME.DLOGDATE DESC";
            // Overwrites dt with the yearly sector result.
            dt = DBController.maria.Select(sql);

            // The sector donut writes its total to lblValue2, and false selects the emission
            // palette.
            if (dt.Rows.Count > 0) updateDounutChart(chartPIEEmssion, lblValue2, false);

            // The remaining two queries group by day instead of by year.
            dlogDtTxt = "CONCAT(TIME.DLOGDATE,' 00:00:00')";
            // Periods become whole days, and the outer select rebuilds each as that day at 00:00.
            dateFormat = "%Y-%m-%d";

            // The daily area query keeps the same column layout: date, observed value, modelled
            // total, then one column per area.
            sql = "SELECT STR_TO_DATE(" + dlogDtTxt + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
            sql += "ROUND(TMS." + pollutant + ",0) AS TMS_" + pollutant + ",\n";
            sql += "ROUND(0";
            for (int i = 0; i < areaList.Count; i++) sql += "+`SA" + EscapeIdentifier(areaList[i]) + "_VAL`";
            sql += ",0) AS PSAT_" + pollutant + ",\n";
            // The daily queries output only the concentration under each area name, not the share.
            // Stack100 in updateAreaChart turns these values into percentages.
            for (int i = 0; i < areaList.Count; i++) sql += "CONCAT(`SA" + EscapeIdentifier(areaList[i]) + "_VAL`) AS `" + EscapeIdentifier(areaList2[i]) + "`,\n";
            sql = sql.Substring(0, sql.Length - 2);
            sql += "\nFROM\n";
            // Daily TIME rows come from the same shifted hours, so each day runs from 00:00 to
            // 23:00 of itself.
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE FROM E2M3_TIME\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TIME\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE,\n";
            sql += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM25\n";
            sql += "FROM TMS A,\n";
            sql += "TMS_STATION B\n";
            sql += "WHERE A.TMSID = B.TMSID\n";
            sql += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND B.A_TYPE = '도시대기'\n";
            sql += where + "\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TMS\n";
            sql += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT\n";
            for (int i = 0; i < areaList.Count; i++) sql += "CONVERT(SUM(IF(SA='" + EscapeSql(areaList[i]) + "', VAL, 0)), CHAR) AS `SA" + EscapeIdentifier(areaList[i]) + "_VAL`, CONVERT(SUM(IF(SA='" + EscapeSql(areaList[i]) + "', VAL2, 0)), CHAR) AS `SA" + EscapeIdentifier(areaList[i]) + "_VAL2`,\n";
            sql += "DLOGDATE FROM\n";
            sql += "(SELECT DATE_FORMAT(DLOGDATE, '" + dateFormat + "') AS DLOGDATE, SA,\n";
            sql += "ROUND(AVG(" + pollutant + "), 3) AS VAL,\n";
            sql += "ROUND(AVG(" + pollutant + ") / AVG(AVG_" + pollutant + ") * 100, 1) AS VAL2\n";
            sql += "FROM\n";
            sql += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM25 AS AVG_PM25 FROM\n";
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE, CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + EscapeSql(areaList.Last()) + "' ELSE SA_AREA END AS SA,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + EscapeSql(areaList.Last()) + "' ELSE SA_AREA END, B.TMSID) DATA\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), B.TMSID) DATA2\n";
            sql += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
            sql += "GROUP BY DATE_FORMAT(DLOGDATE, '" + dateFormat + "'), SA) DATA\n";
            sql += "GROUP BY DLOGDATE) CAMX\n";
            sql += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
            // Sorted oldest first because the stacked chart adds points in row order.
            sql += "ORDER BY TIME.DLOGDATE";
            // dt now holds one row per day in ascending order.
            dt = DBController.maria.Select(sql);

            // The series titles come from areaList2, the same names used as column aliases.
            // updateAreaChart matches columns to series by these names.
            if (dt.Rows.Count > 0) updateAreaChart(chartAREA, areaList2.ToArray(), true);

            //emi
            sql = "SELECT STR_TO_DATE(" + dlogDtTxt + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
            sql += "ROUND(TMS." + pollutant + ",0) AS TMS_" + pollutant + ",\n";
            sql += "ROUND(0";
            for (int i = 0; i < emiList.Count; i++) sql += "+`SA" + EscapeIdentifier(emiList[i]) + "_VAL`";
            sql += ",0) AS PSAT_" + pollutant + ",\n";
            // Only the concentration is output, again under the sector display name.
            for (int i = 0; i < emiList.Count; i++) sql += "CONCAT(`SA" + EscapeIdentifier(emiList[i]) + "_VAL`) AS `" + EscapeIdentifier(emiList2[i]) + "`,\n";
            sql = sql.Substring(0, sql.Length - 2);
            sql += "\nFROM\n";
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE FROM E2M3_TIME\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TIME\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "') AS DLOGDATE,\n";
            sql += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM25\n";
            sql += "FROM TMS A,\n";
            sql += "TMS_STATION B\n";
            sql += "WHERE A.TMSID = B.TMSID\n";
            sql += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND B.A_TYPE = '도시대기'\n";
            sql += where + "\n";
            sql += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL 1 HOUR)), '" + dateFormat + "')) TMS\n";
            sql += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT \n";
            for (int i = 0; i < emiList.Count; i++) sql += "CONVERT(SUM(IF(SA='" + EscapeSql(emiList[i]) + "', VAL, 0)), CHAR) AS `SA" + EscapeIdentifier(emiList[i]) + "_VAL`, CONVERT(SUM(IF(SA='" + EscapeSql(emiList[i]) + "', VAL2, 0)), CHAR) AS `SA" + EscapeIdentifier(emiList[i]) + "_VAL2`,\n";
            sql += "DLOGDATE FROM\n";
            sql += "(SELECT DATE_FORMAT(DLOGDATE, '" + dateFormat + "') AS DLOGDATE, SA,\n";
            sql += "ROUND(AVG(" + pollutant + "), 3) AS VAL,\n";
            sql += "ROUND(AVG(" + pollutant + ") / AVG(AVG_" + pollutant + ") * 100, 1) AS VAL2\n";
            sql += "FROM\n";
            sql += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM25 AS AVG_PM25 FROM\n";
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE, CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + EscapeSql(emiList.Last()) + "' ELSE SA_EMISSION END AS SA,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + EscapeSql(emiList.Last()) + "' ELSE SA_EMISSION END, B.TMSID) DATA\n";
            sql += "LEFT JOIN\n";
            sql += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE,\n";
            sql += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM25 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
            sql += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sql += where + "\n";
            sql += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
            sql += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), B.TMSID) DATA2\n";
            sql += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
            sql += "GROUP BY DATE_FORMAT(DLOGDATE, '" + dateFormat + "'), SA) DATA\n";
            sql += "GROUP BY DLOGDATE) CAMX\n";
            sql += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
            sql += "ORDER BY TIME.DLOGDATE";
            // Overwrites dt with the daily sector result.
            dt = DBController.maria.Select(sql);

            // Sector series take their colours from the emission palette.
            if (dt.Rows.Count > 0) updateAreaChart(chartEMISSION, emiList2.ToArray(), false);

            // Resets the cursor after all four charts.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws one donut from row 0 of dt. Columns 0 to 2 are skipped and each later column
        /// becomes a slice named after its column.
        /// </summary>
        private void updateDounutChart(Steema.TeeChart.TChart chart, Label lbl, bool area)
        {
            // Removes the previous donut, so repeated searches do not stack series.
            chart.Series.Clear();
            // Passing chart.Chart attaches the new donut to this chart.
            Steema.TeeChart.Styles.Donut donut = new Steema.TeeChart.Styles.Donut(chart.Chart);
            // Sets the donut's inner hole size as a percentage.
            donut.DonutPercent = 70;

            donut.Circled = true;

            // Marks show each slice's label with the percent that the donut computes from the
            // slice values. The shown percentages therefore come from the values, not from the
            // stored shares directly.
            donut.Marks.Style = Steema.TeeChart.Styles.MarksStyles.LabelPercent;
            donut.Marks.AutoPosition = true;
            donut.Marks.Transparent = true;
            donut.Marks.Font.Name = "나눔스퀘어라운드 Bold";
            donut.Marks.Font.Bold = true;
            donut.Marks.Brush.Visible = true;
            donut.Marks.Brush.Solid = true;
            donut.Marks.Brush.Color = Color.Black;

            // Marks are drawn outside the ring on leader lines of length 40.
            donut.MarksPie.InsideSlice = false;
            donut.MarksPie.LegSize = 40;
            // The format used for the computed slice percentages.
            donut.PercentFormat = "#,##0.#%";

            // Callers invoke this only when dt has rows, so row 0 exists. With the yearly queries
            // sorted newest first, row 0 is the latest year.
            DataRow dr = dt.Rows[0];

            // Column 2 is the modelled total (PSAT_*), shown as the headline value.
            lbl.Text = dr[2].ToString();
            // Debug.WriteLine is compiled only into DEBUG builds. It prints the period of the row
            // being drawn.
            Debug.WriteLine(dr[0].ToString());

            // Tracks the column index beside the foreach, so dr can be read by position.
            int cntSa = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                // Index 0 is the period, 1 the observed value and 2 the modelled total. Slices
                // start at index 3.
                if (cntSa > 2)
                {
                    double val;
                    // Keeps only the share before '('. For "25.0(6.000)" this gives 25.0. NULL
                    // cells become empty text, fail the parse, and add no slice.
                    if (double.TryParse(dr[cntSa].ToString().Split('(')[0].ToString(), out val))
                    {
                        // Column 3 maps to colour 1, so slice colours follow column order. Columns
                        // past the seventh get Transparent.
                        donut.Add(val, dc.ColumnName, area ? getColor(cntSa - 2) : getEmiColor(cntSa - 2));
                    }
                }
                // Incremented for every column, including the skipped ones, so it stays equal to
                // the column's position.
                cntSa++;
            }
        }

        /// <summary>
        /// Builds one Stack100 area series per name in areas, then fills them from dt by matching
        /// column names to series titles.
        /// </summary>
        private void updateAreaChart(Steema.TeeChart.TChart chart, string[] areas, bool areaF)
        {
            // Maps each series title to its series, so that result columns can find their series
            // by alias.
            Dictionary<string, Steema.TeeChart.Styles.Area> dic = new Dictionary<string, Steema.TeeChart.Styles.Area>();

            // Removes the series from the previous search before new ones are built.
            chart.Series.Clear();
            // Undoes any zoom left from an earlier search so the new data is shown in full.
            chart.Zoom.Undo();

            // Steps of 20 on the left axis give ticks at 0, 20, 40, 60, 80 and 100 on the
            // 100-percent scale.
            chart.Axes.Left.Increment = 20;
            chart.Axes.Left.IncrementOffset = 0;
            chart.Axes.Left.Grid.DrawEvery = 1;
            // Labels show month.day on one line and the hour below it. Daily rows all fall at 00.
            chart.Axes.Bottom.Labels.DateTimeFormat = "MM'.'dd'\n'HH':00'";
            // Sets the bottom axis increment to a two-hour step.
            chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(Steema.TeeChart.DateTimeSteps.TwoHours);

            //Series..
            int cntSr = 1;
            // Area names must be unique, because Dictionary.Add throws on a duplicate key.
            foreach (string str in areas)
            {
                // Attaching the series to chart.Chart adds it to this chart at once.
                Steema.TeeChart.Styles.Area area = new Steema.TeeChart.Styles.Area(chart.Chart);

                area.Title = str;
                // Both axes on each side are assigned to the series.
                area.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Both;
                area.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Both;

                // Point marks are hidden. Their style and format apply only if they are shown
                // later, for example from the editor.
                area.Marks.Visible = false;
                area.Marks.Style = Steema.TeeChart.Styles.MarksStyles.Value;
                // Values are formatted with a literal percent sign, matching the stacked scale.
                area.ValueFormat = "#,##0.##'%'";
                area.Marks.Transparent = true;

                // Stack100 scales each date's values so the stack sums to 100%. The daily
                // concentrations therefore appear as shares.
                area.Stacked = Steema.TeeChart.Styles.CustomStack.Stack100;
                area.AreaLines.Visible = false;
                // cntSr starts at 1 so that series n gets the same colour as donut slice n.
                area.Color = areaF ? getColor(cntSr++) : getEmiColor(cntSr++);

                // Titles are added in the order of areas, so series stacking follows SA_ORDER.
                dic.Add(str, area);
            }

            //DataSource
            int cnt = 0;
            // Rows are in ascending date order, so points are appended in time order.
            foreach (DataRow dr in dt.Rows)
            {
                // Restarts at 0 for each row, so it marks each column's position within the row.
                int cntSa = 0;
                foreach (DataColumn dc in dt.Columns)
                {
                    // Skips the date, observed and total columns, as the donut does.
                    if (cntSa > 2)
                    {
                        double val;
                        // The column alias is the display name, which is the key that was added to
                        // dic.
                        string seriesName = dc.ColumnName;

                        // Columns with no matching series, including the first three, are ignored.
                        if (dic.ContainsKey(seriesName))
                        {
                            // The cell holds plain concentration text. A NULL cell becomes empty
                            // text and fails the parse.
                            if (double.TryParse(dr[cntSa].ToString(), out val))
                            {
                                // The date text is the point label. The colour follows column
                                // position, as in the donut, so column 3 gets colour 1.
                                dic[seriesName].Add(val, dr["DLOGDATE"].ToString(), areaF ? getColor(cntSa - 2) : getEmiColor(cntSa - 2));
                            }
                            else
                            {
                                // A value-less point is still added, so every series keeps one
                                // point per date and the stacks stay aligned.
                                dic[seriesName].Add(null, dr["DLOGDATE"].ToString(), areaF ? getColor(cntSa - 2) : getEmiColor(cntSa - 2));
                            }
                        }
                    }
                    // Advanced for every column so that dr[cntSa] reads the current column.
                    cntSa++;
                }
                cnt++;
            }
        }

        /// <summary>
        /// Maps positions 1 to 7 to area colours. Any other position returns Transparent.
        /// </summary>
        private Color getColor(int cnt)
        {
            // Transparent is the default for positions outside 1 to 7, such as an eighth area.
            Color color = Color.Transparent;

            // Position 1 is the first contribution column, index 3 of dt.
            switch (cnt)
            {
                case 1:
                    color = Color.FromArgb(103, 183, 220);
                    break;
                case 2:
                    color = Color.FromArgb(103, 113, 220);
                    break;
                case 3:
                    color = Color.FromArgb(163, 103, 220);
                    break;
                case 4:
                    color = Color.FromArgb(220, 102, 206);
                    break;
                case 5:
                    color = Color.FromArgb(220, 103, 136);
                    break;
                case 6:
                    color = Color.FromArgb(64, 116, 153);
                    break;
                case 7:
                    color = Color.FromArgb(64, 148, 153);
                    break;
                default:
                    break;
            }

            return color;
        }

        /// <summary>
        /// Maps positions 1 to 7 to emission-sector colours. Any other position returns
        /// Transparent.
        /// </summary>
        private Color getEmiColor(int cnt)
        {
            // Transparent is returned for positions outside 1 to 7.
            Color color = Color.Transparent;

            // Positions 1 and 2 reuse the last two area colours.
            switch (cnt)
            {
                case 1:
                    color = Color.FromArgb(64, 116, 153);
                    break;
                case 2:
                    color = Color.FromArgb(64, 148, 153);
                    break;
                case 3:
                    color = Color.FromArgb(69, 175, 52);
                    break;
                case 4:
                    color = Color.FromArgb(133, 175, 52);
                    break;
                case 5:
                    color = Color.FromArgb(175, 156, 52);
                    break;
                case 6:
                    color = Color.FromArgb(175, 107, 52);
                    break;
                case 7:
                    color = Color.FromArgb(189, 45, 45);
                    break;
                default:
                    break;
            }

            return color;
        }

        /// <summary>
        /// A right click saves the clicked chart as an image at its current on-screen size.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            // The handler is attached only to the four TChart controls, so the cast holds for
            // them.
            Steema.TeeChart.TChart chart = (Steema.TeeChart.TChart)sender;
            // Only the right button saves. Left clicks pass through unchanged.
            if (e.Button == MouseButtons.Right)
            {
                SaveFileDialog savefile = new SaveFileDialog();
                // The three entries give FilterIndex values 1, 2 and 3, matching the switch cases
                // below.
                savefile.Filter = "JPeg Image|*.jpg|Gif Image|*.gif|Png Image|*.png";
                savefile.Title = "Save an Chart Image File";
                // The dialog result is not read. Whether to save is decided by FileName alone.
                savefile.ShowDialog();
                // FileName stays empty when the dialog is cancelled, so nothing is saved.
                if (savefile.FileName != "")
                {
                    // FilterIndex is 1-based and follows the order of the entries in Filter.
                    switch (savefile.FilterIndex)
                    {
                        case 1:
                            // The export size is set to the control's current pixel size before
                            // saving.
                            chart.Export.Image.JPEG.Height = chart.Size.Height;
                            chart.Export.Image.JPEG.Width = chart.Size.Width;
                            chart.Export.Image.JPEG.Save(savefile.FileName);
                            break;
                        case 2:
                            chart.Export.Image.GIF.Height = chart.Size.Height;
                            chart.Export.Image.GIF.Width = chart.Size.Width;
                            chart.Export.Image.GIF.Save(savefile.FileName);
                            break;
                        case 3:
                            chart.Export.Image.PNG.Height = chart.Size.Height;
                            chart.Export.Image.PNG.Width = chart.Size.Width;
                            chart.Export.Image.PNG.Save(savefile.FileName);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A double click opens the TeeChart editor for the clicked chart.
        /// </summary>
        private void chart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Attached to the same four charts as the save handler.
            Steema.TeeChart.TChart chart = (Steema.TeeChart.TChart)sender;
            // Any change made in the editor applies to the live chart and can be replaced by the
            // next search.
            chart.ShowEditor();
        }

        //탭버튼들..
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Dispose closes the form and releases its controls.
            this.Dispose();
        }

        private void btnTop_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Highlights only the clicked button in pnlTYPE. The station tree is enabled only outside
        /// AVG mode.
        /// </summary>
        private void STATION_Click(object sender, EventArgs e)
        {
            // Attached to the AVG and STATION buttons only, so sender is one of those two.
            Button btn = sender as Button;

            // Every button in pnlTYPE is reset to white on black before the clicked one is
            // highlighted.
            foreach (Control c in pnlTYPE.Controls)
            {
                if (c is Button)
                {
                    Button btnX = (Button)c;
                    btnX.BackColor = Color.White;
                    btnX.ForeColor = Color.Black;
                }
            }

            // The highlight colour marks the active output mode.
            btn.BackColor = Color.FromArgb(1, 136, 203);
            btn.ForeColor = Color.White;

            // btnSearch compares this value with "AVG".
            stationType = btn.Name;

            // pnlSTATION is created disabled, which matches the starting AVG mode.
            if (string.Compare(stationType, "AVG") == 0) pnlSTATION.Enabled = false;
            else pnlSTATION.Enabled = true;
        }

        /// <summary>
        /// Attached to LINE and BAR. It changes only button colours and sets no chart state.
        /// </summary>
        private void CHART_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            foreach (Control c in pnlCHART.Controls)
            {
                if (c is Button)
                {
                    Button btnX = (Button)c;
                    btnX.BackColor = Color.White;
                    btnX.ForeColor = Color.Black;
                }
            }

            btn.BackColor = Color.FromArgb(1, 136, 203);
            btn.ForeColor = Color.White;
        }

        private void cmbTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Attached only to cmbTYPE, so sender is that combo box.
            ComboBox cmb = sender as ComboBox;

            // The hour pickers are visible only for hourly averages. The date format narrows to
            // year or month for yearly and monthly averages.
            if (string.Compare(cmb.Text, "시간평균") == 0)
            {
                dtpStartTime.Visible = true;
                dtpEndTime.Visible = true;
            }
            else
            {
                dtpStartTime.Visible = false;
                dtpEndTime.Visible = false;
            }

            // The default is a day format, used for hourly and daily averages.
            string fm = "yyyy'-'MM'-'dd";
            if (string.Compare(cmb.Text, "연평균") == 0) fm = "yyyy";
            else if (string.Compare(cmb.Text, "월평균") == 0) fm = "yyyy'-'MM";

            // Both date pickers get the same format.
            dtpStartDate.CustomFormat = fm;
            dtpEndDate.CustomFormat = fm;
        }

        /// <summary>
        /// Rebuilds the station tree with districts as parents and "name(id)" leaves. btnSearch
        /// parses the id back out of that text.
        /// </summary>
        private void cmbSTATION_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised when the selection changes, including the first selection made in Load.
            ComboBox cmb = sender as ComboBox;
            // The tree is emptied, so leaves checked for the other station type are dropped.
            trv.Nodes.Clear();

            string sql = "";
            if (string.Compare(cmb.Text, "대기질") == 0)
            {
                // The same eight- and four-station lists as the AVG branch of btnSearch.
                string tmsidList = " AND TMSID IN ('131554','131552','131558','131555','131553','131551','131557','131556')";
                if (string.Compare(area, "여수") == 0) tmsidList = " AND TMSID IN ('336353','336352','336355','336354')";

                // The second column yields "name(id)" text, which btnSearch parses back.
                sql = "SELECT DISTRICTNM, CONCAT(A_NAME,'(',TMSID,')') FROM TMS_STATION\n";
                sql += "WHERE 1=1" + tmsidList + "\n";
                sql += "ORDER BY DISTRICTNM";
            }
            else
            {
                // For weather stations, the first word of ADDRESS serves as the district and
                // "NM(AWSID)" as the leaf.
                sql = "SELECT SUBSTRING_INDEX(ADDRESS,' ',1), CONCAT(NM,'(',AWSID,')') FROM SURFACE_STATION\n";
                sql += "ORDER BY SUBSTRING_INDEX(ADDRESS,' ',1)";
            }

            // This reuses the shared dt, replacing whatever it held. Load triggers it before any
            // search.
            dt = DBController.maria.Select(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // NULL cells become empty strings, so a station with no district goes under an
                    // empty-named node.
                    string major = dr[0].ToString();
                    string minor = dr[1].ToString();

                    // The node text doubles as its key, so Find keeps one district node and one
                    // leaf per name.
                    if (trv.Nodes.Find(major, false).Length == 0) trv.Nodes.Add(major, major);
                    // The district node is found again by its key, and the leaf is added only if
                    // no leaf with the same text exists.
                    if (trv.Nodes.Find(major, false)[0].Nodes.Find(minor, false).Length == 0) trv.Nodes.Find(major, false)[0].Nodes.Add(minor, minor);
                }
            }
        }

        /// <summary>
        /// Applies the checked state to all descendants, then updates the ancestors. The flag
        /// prevents those changes from handling themselves again.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // When false, the change came from the handlers themselves and is ignored.
            if (m_bEntrance)
            {
                m_bEntrance = false;
                // Children take the new state first, so the parent check below sees an up-to-date
                // sibling set.
                ChildTreeNodeCheck(e.Node, e.Node.Checked);
                ParentTreeNodeCheck(e.Node, e.Node.Checked);
                // Restored after both passes, so the next user click is handled again.
                m_bEntrance = true;
            }
        }

        /// <summary>
        /// Recurses into children first, then sets the node itself.
        /// </summary>
        private void ChildTreeNodeCheck(TreeNode node, bool Checked)
        {
            // Depth-first, so the deepest nodes are set before their parents.
            foreach (TreeNode item in node.Nodes)
            {
                ChildTreeNodeCheck(item, Checked);
            }
            // Raises AfterCheck, which the reentry flag ignores during propagation.
            node.Checked = Checked;
        }

        /// <summary>
        /// Clicking a node's text (or selecting it by keyboard) toggles its checkbox. Clearing the selection lets a second click
        /// on the same node toggle it again.
        /// </summary>
        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Toggling Checked raises AfterCheck, which then cascades to children and parents as
            // for a checkbox click.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard) e.Node.Checked = !e.Node.Checked;
            trv.SelectedNode = null;
        }

        /// <summary>
        /// A parent is checked only when all of its children are checked. The result is then pushed
        /// up to its own parent.
        /// </summary>
        private void ParentTreeNodeCheck(TreeNode node, bool Checked)
        {
            // A root node has no parent to update, which ends the upward recursion.
            if (node.Parent == null)
                return;

            // Starts true and turns false at the first unchecked sibling.
            bool ParentChecked = true;

            // Examines the node and all its siblings. For a district with stations a and b,
            // checking a alone leaves the district unchecked, and checking b as well checks it.
            foreach (TreeNode item in node.Parent.Nodes)
            {
                if (!item.Checked)
                {
                    ParentChecked = false;
                    break;
                }
            }

            // The parent always takes the computed state, so unchecking any child unchecks the
            // parent.
            node.Parent.Checked = ParentChecked;
            // Passes the parent's new state up, so the same rule applies at each level.
            ParentTreeNodeCheck(node.Parent, ParentChecked);

        }

        /// <summary>
        /// Collects only checked leaves. A checked district adds nothing itself, and its stations
        /// are added through recursion.
        /// </summary>
        private void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            // Guards the recursive call. An empty collection simply adds nothing.
            if (node != null)
            {
                foreach (TreeNode n in node)
                {
                    // Any node with children is only recursed into and never added itself.
                    if (n.Nodes.Count > 0) CheckedNode(n.Nodes, lst);
                    else
                    {
                        // FullPath joins with '\', which is replaced by '/' for the split in
                        // btnSearch.
                        if (n.Checked) lst.Items.Add(n.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }

        /// <summary>
        /// Holds designer components to be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components on an explicit dispose, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the handlers: search, exit, chart mouse
        /// events, output and chart-type buttons, tree check and select, both combo boxes, and
        /// Load. cmbTYPE, cmbSTATION, the chart-type panel and lstStation are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ANALYZE_DETAIL_SA));
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.pnlSa = new System.Windows.Forms.Panel();
            this.lblValueUnit2 = new System.Windows.Forms.Label();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblValueUnit = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.chartEMISSION = new Steema.TeeChart.TChart();
            this.chartAREA = new Steema.TeeChart.TChart();
            this.chartPIEEmssion = new Steema.TeeChart.TChart();
            this.chartPIEArea = new Steema.TeeChart.TChart();
            this.lblDATE = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.cmbTYPE = new System.Windows.Forms.ComboBox();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblSDATE = new System.Windows.Forms.Label();
            this.lblEDATE = new System.Windows.Forms.Label();
            this.lblCHART_TYPE = new System.Windows.Forms.Label();
            this.LINE = new System.Windows.Forms.Button();
            this.BAR = new System.Windows.Forms.Button();
            this.lblSTATION_TYPE = new System.Windows.Forms.Label();
            this.AVG = new System.Windows.Forms.Button();
            this.STATION = new System.Windows.Forms.Button();
            this.pnlTYPE = new System.Windows.Forms.Panel();
            this.pnlCHART = new System.Windows.Forms.Panel();
            this.cmbSTATION = new System.Windows.Forms.ComboBox();
            this.pnlSTATION = new System.Windows.Forms.Panel();
            this.trv = new System.Windows.Forms.TreeView();
            this.lstStation = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPollutant2 = new System.Windows.Forms.Panel();
            this.NO2_ = new System.Windows.Forms.Button();
            this.O3_ = new System.Windows.Forms.Button();
            this.PM2_5_ = new System.Windows.Forms.Button();
            this.PM10_ = new System.Windows.Forms.Button();
            this.pnlTOP = new System.Windows.Forms.Panel();
            this.SA = new System.Windows.Forms.Button();
            this.ANALYZE = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            this.pnlSa.SuspendLayout();
            this.pnlTYPE.SuspendLayout();
            this.pnlCHART.SuspendLayout();
            this.pnlSTATION.SuspendLayout();
            this.pnlPollutant2.SuspendLayout();
            this.pnlTOP.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(49, 257);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(110, 26);
            this.dtpEndDate.TabIndex = 166;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Enabled = false;
            this.dtpStartDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(49, 226);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(110, 26);
            this.dtpStartDate.TabIndex = 165;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_search;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Location = new System.Drawing.Point(11, 750);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 41);
            this.btnSearch.TabIndex = 169;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_l;
            this.btnExit.Location = new System.Drawing.Point(1853, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(40, 40);
            this.btnExit.TabIndex = 254;
            this.btnExit.TabStop = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlSa
            // 
            this.pnlSa.BackColor = System.Drawing.Color.White;
            this.pnlSa.Controls.Add(this.pnlPollutant2);
            this.pnlSa.Controls.Add(this.lblValueUnit2);
            this.pnlSa.Controls.Add(this.lblValue2);
            this.pnlSa.Controls.Add(this.lblValueUnit);
            this.pnlSa.Controls.Add(this.lblValue);
            this.pnlSa.Controls.Add(this.chartEMISSION);
            this.pnlSa.Controls.Add(this.chartAREA);
            this.pnlSa.Controls.Add(this.chartPIEEmssion);
            this.pnlSa.Controls.Add(this.chartPIEArea);
            this.pnlSa.Location = new System.Drawing.Point(232, 82);
            this.pnlSa.Name = "pnlSa";
            this.pnlSa.Size = new System.Drawing.Size(1666, 976);
            this.pnlSa.TabIndex = 256;
            // 
            // lblValueUnit2
            // 
            this.lblValueUnit2.BackColor = System.Drawing.Color.Transparent;
            this.lblValueUnit2.Font = new System.Drawing.Font("Impact", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValueUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValueUnit2.Location = new System.Drawing.Point(363, 757);
            this.lblValueUnit2.Name = "lblValueUnit2";
            this.lblValueUnit2.Size = new System.Drawing.Size(130, 30);
            this.lblValueUnit2.TabIndex = 208;
            this.lblValueUnit2.Text = "㎍/㎥";
            this.lblValueUnit2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblValue2
            // 
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.Font = new System.Drawing.Font("Impact", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue2.ForeColor = System.Drawing.Color.Black;
            this.lblValue2.Location = new System.Drawing.Point(363, 675);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(130, 80);
            this.lblValue2.TabIndex = 209;
            this.lblValue2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblValueUnit
            // 
            this.lblValueUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblValueUnit.Font = new System.Drawing.Font("Impact", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValueUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValueUnit.Location = new System.Drawing.Point(363, 274);
            this.lblValueUnit.Name = "lblValueUnit";
            this.lblValueUnit.Size = new System.Drawing.Size(130, 30);
            this.lblValueUnit.TabIndex = 206;
            this.lblValueUnit.Text = "㎍/㎥";
            this.lblValueUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("Impact", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue.ForeColor = System.Drawing.Color.Black;
            this.lblValue.Location = new System.Drawing.Point(363, 192);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(130, 80);
            this.lblValue.TabIndex = 207;
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // chartEMISSION
            // 
            this.chartEMISSION.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartEMISSION.Aspect.ColorPaletteIndex = 20;
            this.chartEMISSION.Aspect.View3D = false;
            this.chartEMISSION.Axes.Automatic = true;
            this.chartEMISSION.Axes.Bottom.AxisPen.Width = 1;
            this.chartEMISSION.Axes.Bottom.Labels.Font.Bold = true;
            this.chartEMISSION.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.chartEMISSION.Axes.Bottom.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartEMISSION.Axes.Bottom.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Bottom.Title.Font.Size = 11;
            this.chartEMISSION.Axes.Bottom.Title.Font.SizeFloat = 11F;
            this.chartEMISSION.Axes.Bottom.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Depth.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Depth.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.DepthTop.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.DepthTop.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.AxisPen.Visible = true;
            this.chartEMISSION.Axes.Left.AxisPen.Width = 1;
            this.chartEMISSION.Axes.Left.FixedLabelSize = false;
            this.chartEMISSION.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartEMISSION.Axes.Left.Grid.Visible = false;
            this.chartEMISSION.Axes.Left.IncrementOffset = 20D;
            this.chartEMISSION.Axes.Left.Labels.CustomSize = 50;
            this.chartEMISSION.Axes.Left.Labels.Font.Bold = true;
            this.chartEMISSION.Axes.Left.Labels.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartEMISSION.Axes.Left.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartEMISSION.Axes.Left.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.Labels.ValueFormat = "#,##0\'%\'";
            this.chartEMISSION.Axes.Left.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Left.Title.Font.Name = "나눔고딕";
            this.chartEMISSION.Axes.Left.Title.Font.Size = 20;
            this.chartEMISSION.Axes.Left.Title.Font.SizeFloat = 20F;
            this.chartEMISSION.Axes.Left.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.Title.Visible = false;
            this.chartEMISSION.Axes.Right.AxisPen.Visible = true;
            this.chartEMISSION.Axes.Right.FixedLabelSize = false;
            this.chartEMISSION.Axes.Right.Labels.CustomSize = 50;
            this.chartEMISSION.Axes.Right.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Right.Labels.Font.Name = "나눔고딕";
            this.chartEMISSION.Axes.Right.Labels.Font.Size = 11;
            this.chartEMISSION.Axes.Right.Labels.Font.SizeFloat = 11F;
            this.chartEMISSION.Axes.Right.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Right.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Right.Visible = false;
            this.chartEMISSION.Axes.Top.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Top.Labels.Font.Size = 9;
            this.chartEMISSION.Axes.Top.Labels.Font.SizeFloat = 9F;
            this.chartEMISSION.Axes.Top.Labels.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Top.Labels.Visible = false;
            this.chartEMISSION.Axes.Top.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Top.Visible = false;
            this.chartEMISSION.BackColor = System.Drawing.Color.Transparent;
            this.chartEMISSION.CurrentTheme = Steema.TeeChart.ThemeType.Pastel;
            this.chartEMISSION.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartEMISSION.Footer.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Header.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartEMISSION.Header.Font.Size = 12;
            this.chartEMISSION.Header.Font.SizeFloat = 12F;
            this.chartEMISSION.Header.Lines = new string[] {
        ""};
            this.chartEMISSION.Header.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Header.Visible = false;
            this.chartEMISSION.Legend.CheckBoxes = true;
            this.chartEMISSION.Legend.DrawBehind = false;
            this.chartEMISSION.Legend.Font.Bold = true;
            this.chartEMISSION.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Legend.Font.Name = "나눔스퀘어라운드 Bold";
            this.chartEMISSION.Legend.ResizeChart = false;
            this.chartEMISSION.Legend.Shadow.Visible = false;
            this.chartEMISSION.Legend.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.chartEMISSION.Legend.Title.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Legend.TopLeftPos = 0;
            this.chartEMISSION.Legend.VertMargin = 10;
            this.chartEMISSION.Location = new System.Drawing.Point(724, 518);
            this.chartEMISSION.Name = "chartEMISSION";
            this.chartEMISSION.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartEMISSION.Panel.Brush.Gradient.Visible = false;
            this.chartEMISSION.Panel.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(92)))), ((int)(((byte)(128)))));
            this.chartEMISSION.Panel.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.chartEMISSION.Size = new System.Drawing.Size(924, 454);
            this.chartEMISSION.SubFooter.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.SubHeader.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.TabIndex = 204;
            this.chartEMISSION.Walls.Back.Brush.Visible = false;
            this.chartEMISSION.Walls.Back.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Back.Visible = false;
            this.chartEMISSION.Walls.Bottom.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Left.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Right.Shadow.ShapePolygonBounds = null;
            this.chartEMISSION.Zoom.Direction = Steema.TeeChart.ZoomDirections.None;
            this.chartEMISSION.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartEMISSION.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            // 
            // chartAREA
            // 
            this.chartAREA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartAREA.Aspect.ColorPaletteIndex = 20;
            this.chartAREA.Aspect.View3D = false;
            this.chartAREA.Axes.Automatic = true;
            this.chartAREA.Axes.Bottom.AxisPen.Width = 1;
            this.chartAREA.Axes.Bottom.Labels.Font.Bold = true;
            this.chartAREA.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.chartAREA.Axes.Bottom.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartAREA.Axes.Bottom.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Bottom.Title.Font.Size = 11;
            this.chartAREA.Axes.Bottom.Title.Font.SizeFloat = 11F;
            this.chartAREA.Axes.Bottom.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Depth.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Depth.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.DepthTop.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.DepthTop.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.AxisPen.Visible = true;
            this.chartAREA.Axes.Left.AxisPen.Width = 1;
            this.chartAREA.Axes.Left.FixedLabelSize = false;
            this.chartAREA.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartAREA.Axes.Left.Grid.Visible = false;
            this.chartAREA.Axes.Left.IncrementOffset = 20D;
            this.chartAREA.Axes.Left.Labels.CustomSize = 50;
            this.chartAREA.Axes.Left.Labels.Font.Bold = true;
            this.chartAREA.Axes.Left.Labels.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartAREA.Axes.Left.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartAREA.Axes.Left.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.Labels.ValueFormat = "#,##0\'%\'";
            this.chartAREA.Axes.Left.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Left.Title.Font.Name = "나눔고딕";
            this.chartAREA.Axes.Left.Title.Font.Size = 20;
            this.chartAREA.Axes.Left.Title.Font.SizeFloat = 20F;
            this.chartAREA.Axes.Left.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.Title.Visible = false;
            this.chartAREA.Axes.Right.AxisPen.Visible = true;
            this.chartAREA.Axes.Right.FixedLabelSize = false;
            this.chartAREA.Axes.Right.Labels.CustomSize = 50;
            this.chartAREA.Axes.Right.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Right.Labels.Font.Name = "나눔고딕";
            this.chartAREA.Axes.Right.Labels.Font.Size = 11;
            this.chartAREA.Axes.Right.Labels.Font.SizeFloat = 11F;
            this.chartAREA.Axes.Right.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Right.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Right.Visible = false;
            this.chartAREA.Axes.Top.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Top.Labels.Font.Size = 9;
            this.chartAREA.Axes.Top.Labels.Font.SizeFloat = 9F;
            this.chartAREA.Axes.Top.Labels.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Top.Labels.Visible = false;
            this.chartAREA.Axes.Top.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Axes.Top.Visible = false;
            this.chartAREA.BackColor = System.Drawing.Color.Transparent;
            this.chartAREA.CurrentTheme = Steema.TeeChart.ThemeType.Pastel;
            this.chartAREA.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartAREA.Footer.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Header.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartAREA.Header.Font.Size = 12;
            this.chartAREA.Header.Font.SizeFloat = 12F;
            this.chartAREA.Header.Lines = new string[] {
        ""};
            this.chartAREA.Header.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Header.Visible = false;
            this.chartAREA.Legend.CheckBoxes = true;
            this.chartAREA.Legend.DrawBehind = false;
            this.chartAREA.Legend.Font.Bold = true;
            this.chartAREA.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Legend.Font.Name = "나눔스퀘어라운드 Bold";
            this.chartAREA.Legend.ResizeChart = false;
            this.chartAREA.Legend.Shadow.Visible = false;
            this.chartAREA.Legend.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.chartAREA.Legend.Title.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Legend.TopLeftPos = 0;
            this.chartAREA.Legend.VertMargin = 10;
            this.chartAREA.Location = new System.Drawing.Point(724, 49);
            this.chartAREA.Name = "chartAREA";
            this.chartAREA.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartAREA.Panel.Brush.Gradient.Visible = false;
            this.chartAREA.Panel.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(92)))), ((int)(((byte)(128)))));
            this.chartAREA.Panel.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.chartAREA.Size = new System.Drawing.Size(924, 454);
            this.chartAREA.SubFooter.Shadow.ShapePolygonBounds = null;
            this.chartAREA.SubHeader.Shadow.ShapePolygonBounds = null;
            this.chartAREA.TabIndex = 204;
            this.chartAREA.Walls.Back.Brush.Visible = false;
            this.chartAREA.Walls.Back.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Walls.Back.Visible = false;
            this.chartAREA.Walls.Bottom.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Walls.Left.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Walls.Right.Shadow.ShapePolygonBounds = null;
            this.chartAREA.Zoom.Direction = Steema.TeeChart.ZoomDirections.None;
            this.chartAREA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartAREA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            // 
            // chartPIEEmssion
            // 
            this.chartPIEEmssion.Aspect.Chart3DPercent = 30;
            this.chartPIEEmssion.Aspect.ColorPaletteIndex = 6;
            this.chartPIEEmssion.Aspect.Orthogonal = false;
            this.chartPIEEmssion.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.chartPIEEmssion.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.chartPIEEmssion.Axes.Automatic = true;
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Bottom.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Bottom.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Bottom.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Bottom.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Bottom.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Bottom.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Depth.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Depth.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Depth.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Depth.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Depth.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Depth.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Depth.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Depth.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Depth.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.DepthTop.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.DepthTop.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.DepthTop.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.DepthTop.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.DepthTop.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.DepthTop.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Left.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Left.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Left.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Left.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Left.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Left.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Left.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Left.Title.Caption = "PM (㎍/㎥)";
            this.chartPIEEmssion.Axes.Left.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Left.Title.Lines = new string[] {
        "PM (㎍/㎥)"};
            this.chartPIEEmssion.Axes.Left.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Right.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Right.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Right.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Right.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Right.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Right.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Right.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Right.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Right.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Top.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Top.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Top.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Top.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Top.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Top.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Top.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Top.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Top.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.CurrentTheme = Steema.TeeChart.ThemeType.Monochrome;
            this.chartPIEEmssion.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartPIEEmssion.Footer.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Header.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Header.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Header.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Header.Font.Bold = true;
            this.chartPIEEmssion.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Header.Font.Size = 10;
            this.chartPIEEmssion.Header.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Header.Lines = new string[] {
        ""};
            this.chartPIEEmssion.Header.Shadow.Height = 0;
            this.chartPIEEmssion.Header.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Header.Shadow.Width = 0;
            this.chartPIEEmssion.Header.TextAlign = System.Drawing.StringAlignment.Center;
            this.chartPIEEmssion.Legend.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Legend.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Legend.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Legend.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Legend.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Legend.CheckBoxes = true;
            this.chartPIEEmssion.Legend.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Legend.Font.Size = 9;
            this.chartPIEEmssion.Legend.Font.SizeFloat = 9F;
            this.chartPIEEmssion.Legend.FontSeriesColor = true;
            this.chartPIEEmssion.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.chartPIEEmssion.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chartPIEEmssion.Legend.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Legend.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Legend.Visible = false;
            this.chartPIEEmssion.Location = new System.Drawing.Point(120, 518);
            this.chartPIEEmssion.Name = "chartPIEEmssion";
            this.chartPIEEmssion.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.chartPIEEmssion.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Panel.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.UseMiddle = false;
            this.chartPIEEmssion.Panel.Brush.Gradient.Visible = false;
            this.chartPIEEmssion.Panel.Pen.Visible = false;
            this.chartPIEEmssion.Panel.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.chartPIEEmssion.Size = new System.Drawing.Size(598, 454);
            this.chartPIEEmssion.SubFooter.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.SubHeader.Shadow.ShapePolygonBounds = null;
            this.chartPIEEmssion.TabIndex = 203;
            this.chartPIEEmssion.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.Visible = false;
            this.chartPIEEmssion.Walls.Back.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Bottom.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Left.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Right.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Right.ShapePolygonBounds = null;
            this.chartPIEEmssion.Zoom.Direction = Steema.TeeChart.ZoomDirections.None;
            this.chartPIEEmssion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartPIEEmssion.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            // 
            // chartPIEArea
            // 
            this.chartPIEArea.Aspect.Chart3DPercent = 30;
            this.chartPIEArea.Aspect.ColorPaletteIndex = 6;
            this.chartPIEArea.Aspect.Orthogonal = false;
            this.chartPIEArea.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.chartPIEArea.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.chartPIEArea.Axes.Automatic = true;
            this.chartPIEArea.Axes.Bottom.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Bottom.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Bottom.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Bottom.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Bottom.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Bottom.Ticks.Length = 0;
            this.chartPIEArea.Axes.Bottom.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Bottom.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Bottom.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Depth.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Depth.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Depth.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Depth.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Depth.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Depth.Ticks.Length = 0;
            this.chartPIEArea.Axes.Depth.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Depth.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Depth.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.DepthTop.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.DepthTop.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.DepthTop.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.DepthTop.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.DepthTop.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.DepthTop.Ticks.Length = 0;
            this.chartPIEArea.Axes.DepthTop.TicksInner.Length = 6;
            this.chartPIEArea.Axes.DepthTop.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.DepthTop.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Left.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Left.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Left.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Left.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Left.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Left.Ticks.Length = 0;
            this.chartPIEArea.Axes.Left.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Left.Title.Caption = "PM (㎍/㎥)";
            this.chartPIEArea.Axes.Left.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Left.Title.Lines = new string[] {
        "PM (㎍/㎥)"};
            this.chartPIEArea.Axes.Left.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Right.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Right.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Right.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Right.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Right.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Right.Ticks.Length = 0;
            this.chartPIEArea.Axes.Right.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Right.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Right.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Top.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Top.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Top.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Top.Labels.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Top.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Top.Ticks.Length = 0;
            this.chartPIEArea.Axes.Top.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Top.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Top.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.CurrentTheme = Steema.TeeChart.ThemeType.Monochrome;
            this.chartPIEArea.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartPIEArea.Footer.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Header.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Header.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Header.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Header.Font.Bold = true;
            this.chartPIEArea.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Font.Name = "Lucida Console";
            this.chartPIEArea.Header.Font.Size = 10;
            this.chartPIEArea.Header.Font.SizeFloat = 10F;
            this.chartPIEArea.Header.Lines = new string[] {
        ""};
            this.chartPIEArea.Header.Shadow.Height = 0;
            this.chartPIEArea.Header.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Header.Shadow.Width = 0;
            this.chartPIEArea.Header.TextAlign = System.Drawing.StringAlignment.Center;
            this.chartPIEArea.Legend.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Legend.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Legend.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Legend.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Legend.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Legend.CheckBoxes = true;
            this.chartPIEArea.Legend.Font.Name = "Lucida Console";
            this.chartPIEArea.Legend.Font.Size = 9;
            this.chartPIEArea.Legend.Font.SizeFloat = 9F;
            this.chartPIEArea.Legend.FontSeriesColor = true;
            this.chartPIEArea.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.chartPIEArea.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chartPIEArea.Legend.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Legend.Title.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Legend.Visible = false;
            this.chartPIEArea.Location = new System.Drawing.Point(120, 49);
            this.chartPIEArea.Name = "chartPIEArea";
            this.chartPIEArea.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.chartPIEArea.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Panel.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Panel.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Panel.Brush.Gradient.UseMiddle = false;
            this.chartPIEArea.Panel.Brush.Gradient.Visible = false;
            this.chartPIEArea.Panel.Pen.Visible = false;
            this.chartPIEArea.Panel.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.chartPIEArea.Size = new System.Drawing.Size(598, 454);
            this.chartPIEArea.SubFooter.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.SubHeader.Shadow.ShapePolygonBounds = null;
            this.chartPIEArea.TabIndex = 203;
            this.chartPIEArea.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Back.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.Visible = false;
            this.chartPIEArea.Walls.Back.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Bottom.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Left.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Left.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Left.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Right.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Right.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Right.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Right.ShapePolygonBounds = null;
            this.chartPIEArea.Zoom.Direction = Steema.TeeChart.ZoomDirections.None;
            this.chartPIEArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartPIEArea.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDATE.Location = new System.Drawing.Point(7, 198);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(70, 23);
            this.lblDATE.TabIndex = 259;
            this.lblDATE.Text = "분석기간";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(-3, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 260;
            this.label1.Text = "지점선택";
            // 
            // lblTYPE
            // 
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblTYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTYPE.Location = new System.Drawing.Point(7, 128);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(70, 23);
            this.lblTYPE.TabIndex = 261;
            this.lblTYPE.Text = "자료형태";
            this.lblTYPE.Visible = false;
            // 
            // cmbTYPE
            // 
            this.cmbTYPE.BackColor = System.Drawing.Color.White;
            this.cmbTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTYPE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbTYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cmbTYPE.FormattingEnabled = true;
            this.cmbTYPE.Items.AddRange(new object[] {
            "시간평균",
            "일평균",
            "월평균",
            "연평균"});
            this.cmbTYPE.Location = new System.Drawing.Point(12, 156);
            this.cmbTYPE.Name = "cmbTYPE";
            this.cmbTYPE.Size = new System.Drawing.Size(200, 27);
            this.cmbTYPE.TabIndex = 262;
            this.cmbTYPE.Visible = false;
            this.cmbTYPE.SelectedIndexChanged += new System.EventHandler(this.cmbTYPE_SelectedIndexChanged);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpStartTime.CustomFormat = "HH";
            this.dtpStartTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(160, 226);
            this.dtpStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(50, 26);
            this.dtpStartTime.TabIndex = 263;
            this.dtpStartTime.Visible = false;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpEndTime.CustomFormat = "HH";
            this.dtpEndTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(160, 257);
            this.dtpEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(50, 26);
            this.dtpEndTime.TabIndex = 264;
            this.dtpEndTime.Visible = false;
            // 
            // lblSDATE
            // 
            this.lblSDATE.AutoSize = true;
            this.lblSDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblSDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSDATE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSDATE.Location = new System.Drawing.Point(11, 229);
            this.lblSDATE.Name = "lblSDATE";
            this.lblSDATE.Size = new System.Drawing.Size(35, 19);
            this.lblSDATE.TabIndex = 265;
            this.lblSDATE.Text = "시작";
            // 
            // lblEDATE
            // 
            this.lblEDATE.AutoSize = true;
            this.lblEDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblEDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEDATE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblEDATE.Location = new System.Drawing.Point(11, 260);
            this.lblEDATE.Name = "lblEDATE";
            this.lblEDATE.Size = new System.Drawing.Size(35, 19);
            this.lblEDATE.TabIndex = 266;
            this.lblEDATE.Text = "종료";
            // 
            // lblCHART_TYPE
            // 
            this.lblCHART_TYPE.AutoSize = true;
            this.lblCHART_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblCHART_TYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCHART_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCHART_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCHART_TYPE.Location = new System.Drawing.Point(8, 776);
            this.lblCHART_TYPE.Name = "lblCHART_TYPE";
            this.lblCHART_TYPE.Size = new System.Drawing.Size(70, 23);
            this.lblCHART_TYPE.TabIndex = 269;
            this.lblCHART_TYPE.Text = "차트종류";
            this.lblCHART_TYPE.Visible = false;
            // 
            // LINE
            // 
            this.LINE.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_1_on;
            this.LINE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LINE.FlatAppearance.BorderSize = 0;
            this.LINE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LINE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LINE.ForeColor = System.Drawing.Color.White;
            this.LINE.Location = new System.Drawing.Point(0, 0);
            this.LINE.Name = "LINE";
            this.LINE.Size = new System.Drawing.Size(100, 40);
            this.LINE.TabIndex = 270;
            this.LINE.UseVisualStyleBackColor = false;
            this.LINE.Click += new System.EventHandler(this.CHART_Click);
            // 
            // BAR
            // 
            this.BAR.BackColor = System.Drawing.Color.Transparent;
            this.BAR.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_2_off;
            this.BAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BAR.FlatAppearance.BorderSize = 0;
            this.BAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BAR.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BAR.ForeColor = System.Drawing.Color.Black;
            this.BAR.Location = new System.Drawing.Point(100, 0);
            this.BAR.Name = "BAR";
            this.BAR.Size = new System.Drawing.Size(100, 40);
            this.BAR.TabIndex = 270;
            this.BAR.UseVisualStyleBackColor = false;
            this.BAR.Click += new System.EventHandler(this.CHART_Click);
            // 
            // lblSTATION_TYPE
            // 
            this.lblSTATION_TYPE.AutoSize = true;
            this.lblSTATION_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblSTATION_TYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSTATION_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSTATION_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSTATION_TYPE.Location = new System.Drawing.Point(7, 298);
            this.lblSTATION_TYPE.Name = "lblSTATION_TYPE";
            this.lblSTATION_TYPE.Size = new System.Drawing.Size(70, 23);
            this.lblSTATION_TYPE.TabIndex = 269;
            this.lblSTATION_TYPE.Text = "출력형태";
            // 
            // AVG
            // 
            this.AVG.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_output_teb_1_on;
            this.AVG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AVG.FlatAppearance.BorderSize = 0;
            this.AVG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AVG.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AVG.ForeColor = System.Drawing.Color.White;
            this.AVG.Location = new System.Drawing.Point(0, 0);
            this.AVG.Name = "AVG";
            this.AVG.Size = new System.Drawing.Size(100, 40);
            this.AVG.TabIndex = 270;
            this.AVG.UseVisualStyleBackColor = false;
            this.AVG.Click += new System.EventHandler(this.STATION_Click);
            // 
            // STATION
            // 
            this.STATION.BackColor = System.Drawing.Color.Transparent;
            this.STATION.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_output_teb_2_off;
            this.STATION.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STATION.FlatAppearance.BorderSize = 0;
            this.STATION.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.STATION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.STATION.ForeColor = System.Drawing.Color.Black;
            this.STATION.Location = new System.Drawing.Point(100, 0);
            this.STATION.Name = "STATION";
            this.STATION.Size = new System.Drawing.Size(100, 40);
            this.STATION.TabIndex = 270;
            this.STATION.UseVisualStyleBackColor = false;
            this.STATION.Click += new System.EventHandler(this.STATION_Click);
            // 
            // pnlTYPE
            // 
            this.pnlTYPE.BackColor = System.Drawing.Color.Transparent;
            this.pnlTYPE.Controls.Add(this.STATION);
            this.pnlTYPE.Controls.Add(this.AVG);
            this.pnlTYPE.Location = new System.Drawing.Point(12, 325);
            this.pnlTYPE.Name = "pnlTYPE";
            this.pnlTYPE.Size = new System.Drawing.Size(210, 45);
            this.pnlTYPE.TabIndex = 271;
            // 
            // pnlCHART
            // 
            this.pnlCHART.BackColor = System.Drawing.Color.Transparent;
            this.pnlCHART.Controls.Add(this.LINE);
            this.pnlCHART.Controls.Add(this.BAR);
            this.pnlCHART.Location = new System.Drawing.Point(12, 802);
            this.pnlCHART.Name = "pnlCHART";
            this.pnlCHART.Size = new System.Drawing.Size(210, 45);
            this.pnlCHART.TabIndex = 272;
            this.pnlCHART.Visible = false;
            // 
            // cmbSTATION
            // 
            this.cmbSTATION.BackColor = System.Drawing.Color.White;
            this.cmbSTATION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTATION.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbSTATION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSTATION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cmbSTATION.FormattingEnabled = true;
            this.cmbSTATION.Items.AddRange(new object[] {
            "대기질",
            "기상"});
            this.cmbSTATION.Location = new System.Drawing.Point(0, 33);
            this.cmbSTATION.Name = "cmbSTATION";
            this.cmbSTATION.Size = new System.Drawing.Size(200, 27);
            this.cmbSTATION.TabIndex = 273;
            this.cmbSTATION.Visible = false;
            this.cmbSTATION.SelectedIndexChanged += new System.EventHandler(this.cmbSTATION_TYPE_SelectedIndexChanged);
            // 
            // pnlSTATION
            // 
            this.pnlSTATION.BackColor = System.Drawing.Color.Transparent;
            this.pnlSTATION.Controls.Add(this.trv);
            this.pnlSTATION.Controls.Add(this.cmbSTATION);
            this.pnlSTATION.Controls.Add(this.label1);
            this.pnlSTATION.Enabled = false;
            this.pnlSTATION.Location = new System.Drawing.Point(11, 383);
            this.pnlSTATION.Name = "pnlSTATION";
            this.pnlSTATION.Size = new System.Drawing.Size(200, 360);
            this.pnlSTATION.TabIndex = 272;
            // 
            // trv
            // 
            this.trv.CheckBoxes = true;
            this.trv.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.trv.ForeColor = System.Drawing.Color.Black;
            this.trv.Location = new System.Drawing.Point(0, 26);
            this.trv.Name = "trv";
            this.trv.Size = new System.Drawing.Size(200, 330);
            this.trv.TabIndex = 274;
            this.trv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            // 
            // lstStation
            // 
            this.lstStation.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstStation.ForeColor = System.Drawing.Color.Black;
            this.lstStation.FormattingEnabled = true;
            this.lstStation.ItemHeight = 18;
            this.lstStation.Location = new System.Drawing.Point(44, 835);
            this.lstStation.Name = "lstStation";
            this.lstStation.Size = new System.Drawing.Size(192, 202);
            this.lstStation.TabIndex = 219;
            this.lstStation.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(106)))), ((int)(((byte)(112)))));
            this.lblTitle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(27, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(283, 37);
            this.lblTitle.TabIndex = 273;
            this.lblTitle.Text = "모델링 기여도 결과분석";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(72, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 25);
            this.label2.TabIndex = 274;
            this.label2.Text = "조회옵션";
            // 
            // pnlPollutant2
            // 
            this.pnlPollutant2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPollutant2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlPollutant2.Controls.Add(this.NO2_);
            this.pnlPollutant2.Controls.Add(this.O3_);
            this.pnlPollutant2.Controls.Add(this.PM2_5_);
            this.pnlPollutant2.Controls.Add(this.PM10_);
            this.pnlPollutant2.Font = new System.Drawing.Font("나눔고딕", 14F);
            this.pnlPollutant2.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant2.Name = "pnlPollutant2";
            this.pnlPollutant2.Size = new System.Drawing.Size(1662, 40);
            this.pnlPollutant2.TabIndex = 255;
            // 
            // NO2_
            // 
            this.NO2_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_4_off;
            this.NO2_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NO2_.FlatAppearance.BorderSize = 0;
            this.NO2_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NO2_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NO2_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NO2_.Location = new System.Drawing.Point(300, 0);
            this.NO2_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NO2_.Name = "NO2_";
            this.NO2_.Size = new System.Drawing.Size(100, 40);
            this.NO2_.TabIndex = 139;
            this.NO2_.Tag = "_06_an_result_m_teb_4_";
            this.NO2_.UseVisualStyleBackColor = false;
            this.NO2_.Visible = false;
            // 
            // O3_
            // 
            this.O3_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_3_off;
            this.O3_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O3_.FlatAppearance.BorderSize = 0;
            this.O3_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.O3_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.O3_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.O3_.Location = new System.Drawing.Point(200, 0);
            this.O3_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.O3_.Name = "O3_";
            this.O3_.Size = new System.Drawing.Size(100, 40);
            this.O3_.TabIndex = 139;
            this.O3_.Tag = "_06_an_result_m_teb_3_";
            this.O3_.UseVisualStyleBackColor = false;
            this.O3_.Visible = false;
            // 
            // PM2_5_
            // 
            this.PM2_5_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_1_on;
            this.PM2_5_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM2_5_.FlatAppearance.BorderSize = 0;
            this.PM2_5_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM2_5_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM2_5_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM2_5_.Location = new System.Drawing.Point(0, 0);
            this.PM2_5_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM2_5_.Name = "PM2_5_";
            this.PM2_5_.Size = new System.Drawing.Size(100, 40);
            this.PM2_5_.TabIndex = 139;
            this.PM2_5_.Tag = "_06_an_result_m_teb_1_";
            this.PM2_5_.UseVisualStyleBackColor = false;
            // 
            // PM10_
            // 
            this.PM10_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_2_off;
            this.PM10_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM10_.FlatAppearance.BorderSize = 0;
            this.PM10_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM10_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM10_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM10_.Location = new System.Drawing.Point(100, 0);
            this.PM10_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM10_.Name = "PM10_";
            this.PM10_.Size = new System.Drawing.Size(100, 40);
            this.PM10_.TabIndex = 138;
            this.PM10_.Tag = "_06_an_result_m_teb_2_";
            this.PM10_.UseVisualStyleBackColor = false;
            // 
            // pnlTOP
            // 
            this.pnlTOP.BackColor = System.Drawing.Color.Transparent;
            this.pnlTOP.Controls.Add(this.SA);
            this.pnlTOP.Controls.Add(this.ANALYZE);
            this.pnlTOP.Location = new System.Drawing.Point(767, 12);
            this.pnlTOP.Name = "pnlTOP";
            this.pnlTOP.Size = new System.Drawing.Size(700, 60);
            this.pnlTOP.TabIndex = 275;
            // 
            // SA
            // 
            this.SA.BackgroundImage = global::LAMP.Properties.Resources._06_an_teb_2_off;
            this.SA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SA.FlatAppearance.BorderSize = 0;
            this.SA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SA.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.SA.Location = new System.Drawing.Point(188, 0);
            this.SA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SA.Name = "SA";
            this.SA.Size = new System.Drawing.Size(188, 60);
            this.SA.TabIndex = 169;
            this.SA.Tag = "_06_an_teb_2_";
            this.SA.UseVisualStyleBackColor = false;
            // 
            // ANALYZE
            // 
            this.ANALYZE.BackgroundImage = global::LAMP.Properties.Resources._06_an_teb_1_on;
            this.ANALYZE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ANALYZE.FlatAppearance.BorderSize = 0;
            this.ANALYZE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ANALYZE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ANALYZE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ANALYZE.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.ANALYZE.Location = new System.Drawing.Point(0, 0);
            this.ANALYZE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANALYZE.Name = "ANALYZE";
            this.ANALYZE.Size = new System.Drawing.Size(188, 60);
            this.ANALYZE.TabIndex = 169;
            this.ANALYZE.Tag = "_06_an_teb_1_";
            this.ANALYZE.UseVisualStyleBackColor = false;
            // 
            // ANALYZE_DETAIL_SA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LAMP.Properties.Resources._06_an_pop_common_bg;
            this.ClientSize = new System.Drawing.Size(1910, 1070);
            this.Controls.Add(this.pnlTOP);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnlSTATION);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lstStation);
            this.Controls.Add(this.pnlTYPE);
            this.Controls.Add(this.lblSTATION_TYPE);
            this.Controls.Add(this.lblCHART_TYPE);
            this.Controls.Add(this.lblEDATE);
            this.Controls.Add(this.lblSDATE);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.cmbTYPE);
            this.Controls.Add(this.lblTYPE);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.pnlCHART);
            this.Controls.Add(this.pnlSa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ANALYZE_DETAIL_SA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분석결과";
            this.Load += new System.EventHandler(this.ANALYZE_DETAIL_SA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            this.pnlSa.ResumeLayout(false);
            this.pnlTYPE.ResumeLayout(false);
            this.pnlCHART.ResumeLayout(false);
            this.pnlSTATION.ResumeLayout(false);
            this.pnlSTATION.PerformLayout();
            this.pnlPollutant2.ResumeLayout(false);
            this.pnlTOP.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// A PictureBox used as the close button.
        /// </summary>
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.Panel pnlSa;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox cmbTYPE;
        /// <summary>
        /// The hour pickers supply only the time part of the range. The date pickers supply the
        /// day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblSDATE;
        private System.Windows.Forms.Label lblEDATE;
        private System.Windows.Forms.Label lblCHART_TYPE;
        private System.Windows.Forms.Button LINE;
        private System.Windows.Forms.Button BAR;
        private System.Windows.Forms.Label lblSTATION_TYPE;
        /// <summary>
        /// Its Name, "AVG", is the value that STATION_Click stores and btnSearch compares.
        /// </summary>
        private System.Windows.Forms.Button AVG;
        private System.Windows.Forms.Button STATION;
        private System.Windows.Forms.Panel pnlTYPE;
        private System.Windows.Forms.Panel pnlCHART;
        private System.Windows.Forms.ComboBox cmbSTATION;
        private System.Windows.Forms.Panel pnlSTATION;
        /// <summary>
        /// A checkbox tree whose leaf text holds the station id in parentheses.
        /// </summary>
        private System.Windows.Forms.TreeView trv;
        /// <summary>
        /// Hidden. It only collects checked leaf paths between CheckedNode and the filter loop in
        /// btnSearch.
        /// </summary>
        private System.Windows.Forms.ListBox lstStation;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// The area donut, filled from the yearly area query.
        /// </summary>
        private Steema.TeeChart.TChart chartPIEArea;
        private Steema.TeeChart.TChart chartPIEEmssion;
        private System.Windows.Forms.Label lblValueUnit;
        private System.Windows.Forms.Label lblValue;
        /// <summary>
        /// The area stacked chart, filled from the daily area query.
        /// </summary>
        private Steema.TeeChart.TChart chartAREA;
        private Steema.TeeChart.TChart chartEMISSION;
        private System.Windows.Forms.Label lblValueUnit2;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlPollutant2;
        private System.Windows.Forms.Button NO2_;
        private System.Windows.Forms.Button O3_;
        private System.Windows.Forms.Button PM2_5_;
        private System.Windows.Forms.Button PM10_;
        private System.Windows.Forms.Panel pnlTOP;
        private System.Windows.Forms.Button SA;
        private System.Windows.Forms.Button ANALYZE;
    }
}
