/*
 * Builds the source-apportionment views of the analysis form: two donut charts of overall shares,
 * a per-area range table and two time-series charts, with one of each chart kind split by area and
 * one by emission category. It first reads the episode's area and emission codes with their
 * display names, and every later query is generated from these lists, with one pivot column per
 * code. Each query sets averaged station values from TMS beside modelled sums from
 * EPISODE_MODEL_RESULT_SA. The queries are limited by the form's startDate, endDate, where,
 * episode_cd, scenario_cd and saPollutant. Chart results go to updateDounutChart and
 * updateAreaChart, and the table is stored in saDT and bound to dgvSA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;
using Steema.TeeChart;

namespace LAMP
{
    public partial class ANALYZE_DETAIL : Form
    {
        /// <summary>
        /// Rebuilds every source-apportionment display in one pass while the wait cursor is shown.
        /// No section runs unless at least one area code is found, and each chart is redrawn only
        /// when its query returns rows.
        /// </summary>
        private void updateSA()
        {
            Cursor = Cursors.WaitCursor;

            // The code and name lists run in parallel: index i of listArea matches index i of
            // listAreaName, and the emission pair works the same way. This keeps each generated
            // pivot column lined up with its display label.
            List<string> listArea = new List<string>();
            List<string> listAreaName = new List<string>();

            List<string> listEmission = new List<string>();
            List<string> listEmissionName = new List<string>();

            // Codes 'IC' and 'BC' are left out of the area list, and later queries fold their rows
            // into the last area in this order. Ordering by SA_ORDER fixes the column order and
            // decides which code Last() returns.
            string query = "SELECT SA_AREA, SA_AREA_NAME FROM EPISODE_SA WHERE EPISODE_CD='" + this.episode_cd + "' AND SA_AREA NOT IN ('IC','BC') GROUP BY SA_AREA, SA_AREA_NAME ORDER BY SA_ORDER";
            DataTable dt = DBController.maria.Select(query);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    listArea.Add(row["SA_AREA"].ToString());
                    listAreaName.Add(row["SA_AREA_NAME"].ToString());
                }
            }

            // The emission list uses the same area filter but groups by emission code and name, so
            // its order also follows SA_ORDER.
            query = "SELECT SA_EMISSION, SA_EMISSION_NAME FROM EPISODE_SA WHERE EPISODE_CD='" + this.episode_cd + "' AND SA_AREA NOT IN ('IC','BC') GROUP BY SA_EMISSION, SA_EMISSION_NAME ORDER BY SA_ORDER";
            dt = DBController.maria.Select(query);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    listEmission.Add(row["SA_EMISSION"].ToString());
                    listEmissionName.Add(row["SA_EMISSION_NAME"].ToString());
                }
            }

            // Year-level settings for the two donut queries. DLOGDATEByYear and formatByYear
            // appear only inside SQL comments there, so only intervalByYear changes the generated
            // SQL.
            String DLOGDATEByYear = "CONCAT(TIME.DLOGDATE,'-01-01 00:00:00')";
            String formatByYear = "%Y", intervalByYear = "1";

            #region 기여도 파이차트

            #region Area
            if (listArea.Count > 0)
            {
                // The outer SELECT returns a single row: the observed TMS value rounded to a whole
                // number, the PSAT total as the sum of all area values, and one labelled column
                // per area. With areas "01" and "02", the total reads
                // ROUND(0+SA01_VAL+SA02_VAL,0); the leading 0 keeps the expression valid for any
                // count.
                query = "SELECT /*STR_TO_DATE(" + DLOGDATEByYear + ", '%Y-%m-%d %T') AS DLOGDATE,*/\n";
                query += "ROUND(TMS." + saPollutant + ",0) AS TMS_" + saPollutant + ",\n";
                query += "ROUND(0";
                for (int i = 0; i < listArea.Count; i++)
                    query += "+SA" + listArea[i] + "_VAL";
                query += ",0) AS PSAT_" + saPollutant + ",\n";
                // Each area column is text in the form share(concentration). For example, VAL2
                // 30.0 and VAL 12.000 become "30.0(12.000)". The alias is the area's display name,
                // which becomes the DataTable column name that updateDounutChart reads.
                for (int i = 0; i < listArea.Count; i++)
                    query += "CONCAT(SA" + listArea[i] + "_VAL2, '(', SA" + listArea[i] + "_VAL, ')') AS \"" + listAreaName[i] + "\",\n";
                // Every generated column ends with ",\n", so cutting the last two characters
                // removes the trailing comma before FROM.
                query = query.Substring(0, query.Length - 2);
                query += "\nFROM\n";
                // The TMS subquery averages PM10 and PM2_5 over all station rows in the range and
                // filter, with no date grouping. It therefore gives one row, which the comma join
                // pairs with the single CAMX row.
                query += "(SELECT /*DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR)), '" + formatByYear + "') AS DLOGDATE,*/\n";
                query += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM2_5\n";
                query += "FROM TMS A,\n";
                query += "TMS_STATION B\n";
                query += "WHERE A.TMSID = B.TMSID\n";
                // Both bounds are truncated to the hour and both are inclusive.
                query += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                // `where` is appended as-is after existing conditions, so it must be empty or
                // begin with a connective such as AND. It must also name only columns that resolve
                // both in the TMS/TMS_STATION join and in the model-result join.
                query += where + "\n";
                query += ") TMS,\n";
                // CAMX pivots one row per source into one row with two text columns per area.
                // SUM(IF(SA=code, VAL, 0)) keeps only that area's value and adds zeros for the
                // others, and CONVERT to CHAR turns the sums into strings for CONCAT.
                query += "(SELECT \n";
                for (int i = 0; i < listArea.Count; i++)
                {
                    query += "CONVERT(SUM(IF(SA='" + listArea[i] + "', VAL, 0)), CHAR) AS SA" + listArea[i] + "_VAL, CONVERT(SUM(IF(SA='" + listArea[i] + "', VAL2, 0)), CHAR) AS SA" + listArea[i] + "_VAL2,\n";
                }
                query = query.Substring(0, query.Length - 2) + "\n";
                query += "FROM\n";
                query += "(SELECT /*DATE_FORMAT(DLOGDATE, '" + formatByYear + "') AS DLOGDATE, */SA,\n";
                query += "ROUND(AVG(" + saPollutant + "), 3) AS VAL,\n";
                // VAL2 is the percentage share: the average of the source's value divided by the
                // average of the all-source total for the same hour and station. For example, 12 /
                // 40 * 100 = 30.0. Because the code prefixes AVG_ to saPollutant, saPollutant has
                // to be PM10 or PM2_5 to match AVG_PM10 or AVG_PM2_5.
                query += "ROUND(AVG(" + saPollutant + ") / AVG(AVG_" + saPollutant + ") * 100, 1) AS VAL2\n";
                query += "FROM\n";
                // DATA holds sums per hour, station and source, and DATA2 holds totals over all
                // sources per hour and station. The LEFT JOIN on hour and station attaches the
                // matching total to each source row.
                query += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM2_5 AS AVG_PM2_5 FROM\n";
                // Timestamps move back one hour before grouping, so a value stamped at midnight
                // counts in the previous period. Rows with area code 'IC' or 'BC' are relabelled
                // as the last area code, so their amounts go into that column and are not lost.
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR) AS DLOGDATE, CASE WHEN SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END AS SA,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR), CASE WHEN SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END, B.TMSID) DATA\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR) AS DLOGDATE,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR), B.TMSID) DATA2\n";
                query += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
                // Grouping only by source collapses the whole date range into one average per
                // source. The commented fragments keep date grouping switched off.
                query += "GROUP BY /*DATE_FORMAT(DLOGDATE, '" + formatByYear + "'), */SA) DATA\n";
                query += "/*GROUP BY DLOGDATE*/) CAMX\n";
                // The area donut gets flag true and lblValue; the emission donut below passes
                // false and lblValue2.
                dt = DBController.maria.Select(query);
                if (dt.Rows.Count > 0)
                    updateDounutChart(chartPIEArea, lblValue, true, dt);
            }
            #endregion

            #region Emission
            // Builds the same query shape from the emission lists, but the guard still tests
            // listArea.
            if (listArea.Count > 0)
            {
                query = "SELECT /*STR_TO_DATE(" + DLOGDATEByYear + ", '%Y-%m-%d %T') AS DLOGDATE,*/\n";
                query += "ROUND(TMS." + saPollutant + ",0) AS TMS_" + saPollutant + ",\n";
                query += "ROUND(0";
                for (int i = 0; i < listEmission.Count; i++)
                    query += "+SA" + listEmission[i] + "_VAL";
                query += ",0) AS PSAT_" + saPollutant + ",\n";
                for (int i = 0; i < listEmission.Count; i++)
                    query += "CONCAT(SA" + listEmission[i] + "_VAL2, '(', SA" + listEmission[i] + "_VAL, ')') AS \"" + listEmissionName[i] + "\",\n";
                query = query.Substring(0, query.Length - 2);
                query += "\nFROM\n";
                query += "(SELECT /*DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR)), '" + formatByYear + "') AS DLOGDATE,*/\n";
                query += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM2_5\n";
                query += "FROM TMS A,\n";
                query += "TMS_STATION B\n";
                query += "WHERE A.TMSID = B.TMSID\n";
                query += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += ") TMS,\n";
                query += "(SELECT \n";
                for (int i = 0; i < listEmission.Count; i++)
                {
                    query += "CONVERT(SUM(IF(SA='" + listEmission[i] + "', VAL, 0)), CHAR) AS SA" + listEmission[i] + "_VAL, CONVERT(SUM(IF(SA='" + listEmission[i] + "', VAL2, 0)), CHAR) AS SA" + listEmission[i] + "_VAL2,\n";
                }
                query = query.Substring(0, query.Length - 2) + "\n";
                query += "FROM\n";
                query += "(SELECT /*DATE_FORMAT(DLOGDATE, '" + formatByYear + "') AS DLOGDATE, */SA,\n";
                query += "ROUND(AVG(" + saPollutant + "), 3) AS VAL,\n";
                query += "ROUND(AVG(" + saPollutant + ") / AVG(AVG_" + saPollutant + ") * 100, 1) AS VAL2\n";
                query += "FROM\n";
                query += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM2_5 AS AVG_PM2_5 FROM\n";
                // In this query, emission codes '000', 'IC' and 'BC' all fold into the last
                // emission code before grouping.
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR) AS DLOGDATE, CASE WHEN SA_EMISSION = '000' OR SA_EMISSION = 'IC' OR SA_EMISSION = 'BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END AS SA,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR), CASE WHEN SA_EMISSION = '000' OR SA_EMISSION = 'IC' OR SA_EMISSION = 'BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END, B.TMSID) DATA\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR) AS DLOGDATE,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR), B.TMSID) DATA2\n";
                query += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
                query += "GROUP BY /*DATE_FORMAT(DLOGDATE, '" + formatByYear + "'), */SA) DATA\n";
                query += "/*GROUP BY DLOGDATE*/) CAMX\n";
                dt = DBController.maria.Select(query);
                if (dt.Rows.Count > 0)
                    updateDounutChart(chartPIEEmssion, lblValue2, false, dt);
            }
            #endregion
            #endregion

            #region 전체표
            // Table section: one row per area and one column per emission category. Each cell
            // holds a min% ~ max% range of daily shares.
            if (listArea.Count > 0)
            {
                // The first column is aliased '지역' and holds the area name. An emission whose name
                // is exactly "국외" gets the header "국외 및 자연". The loop after the query depends on
                // both header strings.
                query = "SELECT SA.SA_AREA_NAME AS '지역',\n";
                for (int i = 0; i < listEmission.Count; i++)
                    query += "SA" + listEmission[i] + "_VAL AS '" + ((string.Compare("국외", listEmissionName[i]) == 0) ? "국외 및 자연" : listEmissionName[i]) + "',\n";
                query = query.Substring(0, query.Length - 2);
                query += "\nFROM\n";
                // The left side repeats the area-list query, so every area gets a row even when it
                // has no model data, and rows stay in SA_ORDER.
                query += "(SELECT SA_AREA, SA_AREA_NAME FROM EPISODE_SA WHERE EPISODE_CD = '" + this.episode_cd + "' AND SA_AREA NOT IN('IC', 'BC') GROUP BY SA_AREA, SA_AREA_NAME ORDER BY SA_ORDER) SA\n";
                query += "LEFT JOIN\n";
                query += "(SELECT SA_AREA,\n";
                // The outermost level takes, per area, the MIN and MAX of each emission's daily
                // share across days. For example, daily shares of 12.5 and 30.1 give "12.5% ~
                // 30.1%". The values are numbers, so MIN and MAX compare them numerically.
                for (int i = 0; i < listEmission.Count; i++)
                    query += "CONCAT(MIN(SA" + listEmission[i] + "_VAL),'% ~ ',MAX(SA" + listEmission[i] + "_VAL),'%') AS SA" + listEmission[i] + "_VAL,\n";
                query = query.Substring(0, query.Length - 2) + "\n";
                query += "FROM\n";
                query += "(SELECT DLOGDATE, SA_AREA,\n";
                // The middle level pivots the emission rows into one column per emission, for each
                // day and area.
                for (int i = 0; i < listEmission.Count; i++)
                    query += "SUM(IF(SA_EMISSION='" + listEmission[i] + "', VAL2, 0)) AS SA" + listEmission[i] + "_VAL,\n";
                query = query.Substring(0, query.Length - 2) + "\n";
                query += "FROM\n";
                // The innermost level averages hourly values per calendar day, area and emission.
                // VAL2 is again the share of the all-source total at the same hour and station.
                query += "(SELECT DATE_FORMAT(DLOGDATE, '%Y-%m-%d') AS DLOGDATE, SA_AREA, SA_EMISSION,\n";
                query += "ROUND(AVG(" + saPollutant + "), 1) AS VAL,\n";
                query += "ROUND(AVG(" + saPollutant + ") / AVG(AVG_" + saPollutant + ") * 100, 1) AS VAL2\n";
                query += "FROM\n";
                query += "(SELECT DATA1.*, DATA2.PM10 AS AVG_PM10, DATA2.PM2_5 AS AVG_PM2_5 FROM\n";
                // Area and emission IC/BC codes are remapped separately, so one such row lands in
                // both the last area and the last emission. This level uses a literal one-hour
                // shift while DATA2 uses intervalByYear, and the join matches hours only while the
                // two values agree; both are currently 1.
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL 1 HOUR) AS DLOGDATE, CASE WHEN SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END AS SA_AREA, CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION = 'BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END AS SA_EMISSION,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID = B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL 1 HOUR), CASE WHEN SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END, CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION = 'BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END, B.TMSID) DATA1\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR) AS DLOGDATE,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + intervalByYear + " HOUR), B.TMSID) DATA2\n";
                query += "ON DATA1.DLOGDATE = DATA2.DLOGDATE AND DATA1.TMSID = DATA2.TMSID) DATA\n";
                // The three closing GROUP BY levels go from days to (day, area) to area, so the
                // MIN/MAX range is taken over daily values.
                query += "GROUP BY DATE_FORMAT(DLOGDATE, '%Y-%m-%d'), SA_AREA, SA_EMISSION) DATA\n";
                query += "GROUP BY DLOGDATE, SA_AREA) CAMX\n";
                query += "GROUP BY SA_AREA) CAMX\n";
                query += "ON SA.SA_AREA = CAMX.SA_AREA";
                // The result is kept in the saDT field, so other code in the form can read the
                // same table that the grid shows.
                this.saDT = DBController.maria.Select(query);
                // Every column other than '지역' and "국외 및 자연" is set to "0% ~ 0%" in the last row,
                // which is the last area in SA_ORDER and the one that took in the IC/BC rows. The
                // index assumes the table has at least one row.
                foreach (DataColumn dc in this.saDT.Columns)
                {
                    if (string.Compare("지역", dc.ColumnName) != 0 && string.Compare("국외 및 자연", dc.ColumnName) != 0)
                        this.saDT.Rows[this.saDT.Rows.Count - 1][dc.ColumnName] = "0% ~ 0%";
                }
                this.dgvSA.DataSource = this.saDT;
                // Header sorting is turned off so rows keep SA_ORDER and the edited last row stays
                // at the bottom.
                foreach (DataGridViewColumn col in this.dgvSA.Columns)
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Calls the visibility handler directly so its grid adjustments apply to the
                // freshly bound columns without waiting for a real visibility change.
                dgvSA_VisibleChanged(dgvSA, EventArgs.Empty);
            }
            #endregion

            #region difference chart
            // Time-series settings. The default is hourly: FORMAT keeps the full timestamp and the
            // period key is used as it is.
            String DLOGDATE = "TIME.DLOGDATE", FORMAT = "%Y-%m-%d %T", INTERVAL = "1";

            // The three cmbTYPE texts pick year, month or day grouping. CONCAT rebuilds a full
            // datetime from the shortened key; for example, a year key "YYYY" becomes "YYYY-01-01
            // 00:00:00" so STR_TO_DATE can parse it. Any other text keeps hourly grouping.
            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                DLOGDATE = "CONCAT(TIME.DLOGDATE,'-01-01 00:00:00')";
                FORMAT = "%Y";
                INTERVAL = "1";
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                DLOGDATE = "CONCAT(TIME.DLOGDATE,'-01 00:00:00')";
                FORMAT = "%Y-%m";
                INTERVAL = "1";
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                DLOGDATE = "CONCAT(TIME.DLOGDATE,' 00:00:00')";
                FORMAT = "%Y-%m-%d";
                INTERVAL = "1";
            }

            #region Area chart
            if (listArea.Count > 0)
            {

                // Unlike the donut query, each row here carries its parsed period date. Each area
                // column holds only the concentration VAL, because CONCAT with one argument just
                // passes it through; the share is not shown.
                query = "SELECT STR_TO_DATE(" + DLOGDATE + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
                query += "ROUND(TMS." + saPollutant + ",0) AS TMS_" + saPollutant + ",\n";
                query += "ROUND(0";
                for (int i = 0; i < listArea.Count; i++)
                    query += "+SA" + listArea[i] + "_VAL";
                query += ",0) AS PSAT_" + saPollutant + ",\n";
                for (int i = 0; i < listArea.Count; i++)
                    query += "CONCAT(SA" + listArea[i] + "_VAL) AS \"" + listAreaName[i] + "\",\n";
                query = query.Substring(0, query.Length - 2);
                query += "\nFROM\n";
                // TIME lists every period key in E2M3_TIME within the range, after the same
                // one-hour shift. The LEFT JOINs therefore keep periods that have no observation
                // or model rows, and those periods get nulls.
                query += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "') AS DLOGDATE FROM E2M3_TIME\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "')) TIME\n";
                // TMS averages station data per period, keyed by the same formatted and shifted
                // string as TIME.
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "') AS DLOGDATE,\n";
                query += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM2_5\n";
                query += "FROM TMS A,\n";
                query += "TMS_STATION B\n";
                query += "WHERE A.TMSID = B.TMSID\n";
                query += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "')) TMS\n";
                query += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
                // No trailing-comma trim is needed here, because the DLOGDATE column is added last
                // and serves as the join key to TIME.
                query += "LEFT JOIN\n";
                query += "(SELECT\n";
                for (int i = 0; i < listArea.Count; i++)
                {
                    query += "CONVERT(SUM(IF(SA='" + listArea[i] + "', VAL, 0)), CHAR) AS SA" + listArea[i] + "_VAL, CONVERT(SUM(IF(SA='" + listArea[i] + "', VAL2, 0)), CHAR) AS SA" + listArea[i] + "_VAL2,\n";
                }
                query += "DLOGDATE FROM\n";
                // DATE_FORMAT is applied to times DATA has already shifted, so these period keys
                // match the TIME and TMS keys.
                query += "(SELECT DATE_FORMAT(DLOGDATE, '" + FORMAT + "') AS DLOGDATE, SA,\n";
                query += "ROUND(AVG(" + saPollutant + "), 3) AS VAL,\n";
                query += "ROUND(AVG(" + saPollutant + ") / AVG(AVG_" + saPollutant + ") * 100, 1) AS VAL2\n";
                query += "FROM\n";
                query += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM2_5 AS AVG_PM2_5 FROM\n";
                // This area series also folds code '000' into the last area, which the area donut
                // and the table do not.
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR) AS DLOGDATE, CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END AS SA,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR), CASE WHEN SA_AREA = '000' OR SA_AREA = 'IC' OR SA_AREA = 'BC' THEN '" + listArea.Last() + "' ELSE SA_AREA END, B.TMSID) DATA\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR) AS DLOGDATE,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR), B.TMSID) DATA2\n";
                query += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
                query += "GROUP BY DATE_FORMAT(DLOGDATE, '" + FORMAT + "'), SA) DATA\n";
                // Grouping by period gives one CAMX row per period, and the final ORDER BY keeps
                // the chart points in time order.
                query += "GROUP BY DLOGDATE) CAMX\n";
                query += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
                query += "ORDER BY TIME.DLOGDATE";
                // updateAreaChart receives the display names, which also serve as the value column
                // aliases, plus flag true for the area chart.
                dt = DBController.maria.Select(query);
                if (dt.Rows.Count > 0)
                    updateAreaChart(chartAREA, listAreaName.ToArray(), true, dt);
            }
            #endregion

            #region Emission chart
            // The emission series repeats the area-series structure with the emission lists, and
            // its guard also tests listArea.
            if (listArea.Count > 0)
            {
                query = "SELECT STR_TO_DATE(" + DLOGDATE + ", '%Y-%m-%d %T') AS DLOGDATE,\n";
                query += "ROUND(TMS." + saPollutant + ",0) AS TMS_" + saPollutant + ",\n";
                query += "ROUND(0";
                for (int i = 0; i < listEmission.Count; i++)
                    query += "+SA" + listEmission[i] + "_VAL";
                query += ",0) AS PSAT_" + saPollutant + ",\n";
                for (int i = 0; i < listEmission.Count; i++)
                    query += "CONCAT(SA" + listEmission[i] + "_VAL) AS \"" + listEmissionName[i] + "\",\n";
                query = query.Substring(0, query.Length - 2);
                query += "\nFROM\n";
                query += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "') AS DLOGDATE FROM E2M3_TIME\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "')) TIME\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "') AS DLOGDATE,\n";
                query += "ROUND(AVG(PM10), 3) AS PM10, ROUND(AVG(PM2_5), 3) AS PM2_5\n";
                query += "FROM TMS A,\n";
                query += "TMS_STATION B\n";
                query += "WHERE A.TMSID = B.TMSID\n";
                query += "AND DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "GROUP BY DATE_FORMAT((DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR)), '" + FORMAT + "')) TMS\n";
                query += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";
                query += "LEFT JOIN\n";
                query += "(SELECT \n";
                for (int i = 0; i < listEmission.Count; i++)
                {
                    query += "CONVERT(SUM(IF(SA='" + listEmission[i] + "', VAL, 0)), CHAR) AS SA" + listEmission[i] + "_VAL, CONVERT(SUM(IF(SA='" + listEmission[i] + "', VAL2, 0)), CHAR) AS SA" + listEmission[i] + "_VAL2,\n";
                }
                query += "DLOGDATE FROM\n";
                query += "(SELECT DATE_FORMAT(DLOGDATE, '" + FORMAT + "') AS DLOGDATE, SA,\n";
                query += "ROUND(AVG(" + saPollutant + "), 3) AS VAL,\n";
                query += "ROUND(AVG(" + saPollutant + ") / AVG(AVG_" + saPollutant + ") * 100, 1) AS VAL2\n";
                query += "FROM\n";
                query += "(SELECT DATA.*, DATA2.PM10 AS AVG_PM10, DATA2.PM2_5 AS AVG_PM2_5 FROM\n";
                // Only 'IC' and 'BC' fold into the last emission code here. Code '000' stays
                // separate and appears as a column only when it is in listEmission.
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR) AS DLOGDATE, CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END AS SA,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR), CASE WHEN SA_EMISSION = 'IC' OR SA_EMISSION='BC' THEN '" + listEmission.Last() + "' ELSE SA_EMISSION END, B.TMSID) DATA\n";
                query += "LEFT JOIN\n";
                query += "(SELECT DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR) AS DLOGDATE,\n";
                query += "B.TMSID, SUM(PM10) AS PM10, SUM(PM2_5) AS PM2_5 FROM EPISODE_MODEL_RESULT_SA LEFT JOIN TMS_STATION B ON EPISODE_MODEL_RESULT_SA.TMSID=B.TMSID\n";
                query += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query += where + "\n";
                query += "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query += "GROUP BY DATE_SUB(DLOGDATE, INTERVAL " + INTERVAL + " HOUR), B.TMSID) DATA2\n";
                query += "ON DATA.DLOGDATE = DATA2.DLOGDATE AND DATA.TMSID = DATA2.TMSID) DATA\n";
                query += "GROUP BY DATE_FORMAT(DLOGDATE, '" + FORMAT + "'), SA) DATA\n";
                query += "GROUP BY DLOGDATE) CAMX\n";
                query += "ON TIME.DLOGDATE = CAMX.DLOGDATE\n";
                query += "ORDER BY TIME.DLOGDATE";
                dt = DBController.maria.Select(query);
                // Flag false marks the emission chart for the shared chart helper.
                if (dt.Rows.Count > 0)
                    updateAreaChart(chartEMISSION, listEmissionName.ToArray(), false, dt);
            }
            #endregion
            #endregion
            // Restores the normal cursor after all sections have run.
            Cursor = Cursors.Default;
        }
    }
}
