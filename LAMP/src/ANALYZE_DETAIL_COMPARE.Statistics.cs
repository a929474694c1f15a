/*
 * Computes summary statistics that compare observed air-quality and weather values against model
 * output for the compare form, and writes them into labels on the form. updateStatis first builds
 * one SQL statement per statistic (average, maximum, minimum), joins them with UNION ALL and fills
 * the OBS_, MODEL_ and MODEL2_ labels from the resulting rows. It then runs separate queries for
 * index of agreement, mean bias and RMSE, one per model scenario for pollutants, or a single
 * observation-versus-weather-model query for weather variables. All queries share the form's
 * filter fields (where, awsid, startDate, endDate, episode_cd, scenario_cd1, scenario_cd2,
 * pollutant), which must be set before the call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    public partial class ANALYZE_DETAIL_COMPARE : Form
    {
        /// <summary>
        /// Doubles backslashes and single quotes so the value can be placed inside a single-quoted
        /// SQL literal; a null input returns null, which C# string concatenation then inserts as an
        /// empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Refreshes every statistic label on the form from the database, issuing one UNION ALL
        /// query for the AVG/MAX/MIN rows and then one or two queries for IOA, MB and RMSE
        /// depending on whether pollutant is an air-quality or weather column.
        /// </summary>
        private void updateStatis()
        {
            // The default keeps the full timestamp, so when cmbTYPE matches none of the three
            // labels below, each period bucket is a single hour.
            string dateFormat = "%Y-%m-%d %T";
            // Each timestamp is moved back one hour before it is formatted, so a reading stamped
            // 2020-01-01 00:00 becomes 2019-12-31 23:00 and is counted in the previous day, month
            // or year bucket.
            string subHour = "1";

            //연, 월, 일 다른경우 DATE FORMAT 변경 필요
            if (string.Compare(cmbTYPE.Text, "연평균") == 0) { dateFormat = "%Y"; subHour = "1"; }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0) { dateFormat = "%Y-%m"; subHour = "1"; }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0) { dateFormat = "%Y-%m-%d"; subHour = "1"; }

            //통계값
            string[] statFuncs = { "AVG", "MAX", "MIN" }; //평균, 최고, 최저

            // One slot per entry in statFuncs; the array size must match that list or the index in
            // the loop below overruns.
            string[] strQueryArr = new string[3];
            string strQuery = "";
            DataTable tDT = null;

            int index = 0;
            foreach (string s in statFuncs)
            {
                // Each statistic's query cross-joins six derived tables (TMS, DATA, DATA2,
                // SURFACE, WRF1, WRF2); each is an aggregate without GROUP BY at its outer level,
                // so each yields exactly one row and the join yields one row of 21 columns.
                strQuery = "SELECT\n";
                strQuery += "TMS.PM10 AS OBS_PM10, DATA.PM10 AS MODEL_PM10, DATA2.PM10 AS MODEL2_PM10, TMS.PM2_5 AS OBS_PM2_5, DATA.PM2_5 AS MODEL_PM2_5, DATA2.PM2_5 AS MODEL2_PM2_5,\n";
                strQuery += "TMS.O3 AS OBS_O3, DATA.O3 AS MODEL_O3, DATA2.O3 AS MODEL2_O3, TMS.NO2 AS OBS_NO2, DATA.NO2 AS MODEL_NO2, DATA2.NO2 AS MODEL2_NO2,\n";
                strQuery += "TMS.CO AS OBS_CO, DATA.CO AS MODEL_CO, DATA2.CO AS MODEL2_CO, TMS.SO2 AS OBS_SO2, DATA.SO2 AS MODEL_SO2, DATA2.SO2 AS MODEL2_SO2,\n";
                strQuery += "SURFACE.WINDSPEED AS OBS_WINDSPEED, WRF1.WINDSPEED AS MODEL_WINDSPEED, WRF2.WINDSPEED AS MODEL2_WINDSPEED,\n";
                strQuery += "SURFACE.TEMPERATURE AS OBS_TEMPERATURE, WRF1.TEMPERATURE AS MODEL_TEMPERATURE, WRF2.TEMPERATURE AS MODEL2_TEMPERATURE,\n";
                strQuery += "SURFACE.HUMIDITY AS OBS_HUMIDITY, WRF1.HUMIDITY AS MODEL_HUMIDITY, WRF2.HUMIDITY AS MODEL2_HUMIDITY\n";
                strQuery += "FROM\n";
                // Outer level of the observation table: applies the current statistic function s
                // across all period buckets, rounding particulates to whole numbers and gases to
                // three decimals.
                strQuery += "(SELECT ROUND(" + s + "(PM10),0) AS PM10, ROUND(" + s + "(PM2_5),0) AS PM2_5, ROUND(" + s + "(O3),3) AS O3,\n";
                strQuery += "ROUND(" + s + "(NO2),3) AS NO2, ROUND(" + s + "(CO),3) AS CO, ROUND(" + s + "(SO2),3) AS SO2 FROM\n";
                // Middle level: averages the hourly network means within each period bucket formed
                // from the shifted, formatted timestamp.
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2 FROM\n";
                // Inner level: averages all matching stations for each timestamp, giving one
                // network mean per hour before any period grouping.
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
                strQuery += "FROM TMS A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                // where is inserted unescaped right after the join condition, so it must be empty
                // or a fragment that continues the WHERE clause, such as one starting with AND.
                strQuery += where + "\n";
                // Both bounds are truncated to the hour and are inclusive, so a reading stamped
                // exactly at endDate's hour is included.
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) TMS,\n";

                // Same three-level aggregation as TMS, but over model results for the first
                // scenario, producing the MODEL_ columns.
                strQuery += "(SELECT ROUND(" + s + "(PM10),0) AS PM10, ROUND(" + s + "(PM2_5),0) AS PM2_5, ROUND(" + s + "(O3),3) AS O3,\n";
                strQuery += "ROUND(" + s + "(NO2),3) AS NO2, ROUND(" + s + "(CO),3) AS CO, ROUND(" + s + "(SO2),3) AS SO2 FROM\n";
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2 FROM\n";
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
                strQuery += "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                // Episode and scenario codes come from form fields and pass through EscapeSql
                // before being placed in quotes.
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='" + EscapeSql(scenario_cd1) + "'\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) DATA,\n";

                // Third copy of the pollutant aggregation, filtered to the second scenario code,
                // producing the MODEL2_ columns.
                strQuery += "(SELECT ROUND(" + s + "(PM10),0) AS PM10, ROUND(" + s + "(PM2_5),0) AS PM2_5, ROUND(" + s + "(O3),3) AS O3,\n";
                strQuery += "ROUND(" + s + "(NO2),3) AS NO2, ROUND(" + s + "(CO),3) AS CO, ROUND(" + s + "(SO2),3) AS SO2 FROM\n";
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2 FROM\n";
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                strQuery += "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
                strQuery += "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='" + EscapeSql(scenario_cd2) + "'\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) DATA2,\n";

                //WINDSPEED, TEMPERATURE, HUMIDITY
                strQuery += "(SELECT ROUND(" + s + "(WINDSPEED), 1) AS WINDSPEED, ROUND(" + s + "(TEMPERATURE), 1) AS TEMPERATURE, ROUND(" + s + "(HUMIDITY), 0) AS HUMIDITY FROM\n";
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY FROM\n";
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY\n";
                strQuery += "FROM SURFACE A, SURFACE_STATION B\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                // Weather stations are joined on AWSID, and awsid is inserted unescaped as a
                // continuation of the WHERE clause, in the same way as where above.
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) SURFACE,\n";

                strQuery += "(SELECT ROUND(" + s + "(WINDSPEED), 1) AS WINDSPEED, ROUND(" + s + "(TEMPERATURE), 1) AS TEMPERATURE, ROUND(" + s + "(HUMIDITY), 0) AS HUMIDITY FROM\n";
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY FROM\n";
                // Model weather columns are renamed to the observation names, and C_TA has 273.15
                // subtracted, converting Kelvin to degrees Celsius so it lines up with
                // SURFACE.TEMPERATURE.
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(C_WS10), 1) AS WINDSPEED, ROUND(AVG(C_TA-273.15), 1) AS TEMPERATURE, ROUND(AVG(C_RH), 0) AS HUMIDITY\n";
                strQuery += "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                // The weather model rows are filtered by a fixed scenario code literal rather than
                // scenario_cd1 or scenario_cd2.
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='10000'\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) WRF1,\n";

                // WRF2 is built the same way as WRF1, with the same fixed scenario code, producing
                // the MODEL2_ weather columns.
                strQuery += "(SELECT ROUND(" + s + "(WINDSPEED), 1) AS WINDSPEED, ROUND(" + s + "(TEMPERATURE), 1) AS TEMPERATURE, ROUND(" + s + "(HUMIDITY), 0) AS HUMIDITY FROM\n";
                strQuery += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY FROM\n";
                strQuery += "(SELECT DLOGDATE, ROUND(AVG(C_WS10), 1) AS WINDSPEED, ROUND(AVG(C_TA-273.15), 1) AS TEMPERATURE, ROUND(AVG(C_RH), 0) AS HUMIDITY\n";
                strQuery += "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='10000'\n";
                strQuery += "GROUP BY DLOGDATE) A\n";
                strQuery += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) WRF2\n";

                // Stored in statFuncs order, so slot 0 holds the AVG query, slot 1 MAX and slot 2
                // MIN.
                strQueryArr[index++] = strQuery;
            }

            // The three one-row queries become one statement, and the display loop below reads row
            // 0, 1 and 2 as AVG, MAX and MIN, relying on the rows coming back in that order.
            strQuery = string.Join("UNION ALL\n", strQueryArr);

            // A null result or an empty table leaves the labels blank, because they are cleared
            // before the row check.
            tDT = DBController.maria.Select(strQuery);
            index = 0;
            foreach (string status in statFuncs)
            {
                // Clearing searches pnlStatis and all nested children; Find returns an array, and
                // indexing [0] requires at least one control with that name to exist.
                pnlStatis.Controls.Find("OBS_" + status, true)[0].Text = null;
                pnlStatis.Controls.Find("MODEL_" + status, true)[0].Text = null;
                pnlStatis.Controls.Find("MODEL2_" + status, true)[0].Text = null;

                if (tDT != null && tDT.Rows.Count > 0)
                {
                    // This Find searches only the direct children of pnlStatis, so the labels must
                    // sit directly in the panel; pollutant must match a column suffix such as
                    // PM10, O3 or HUMIDITY or the row lookup fails.
                    pnlStatis.Controls.Find("OBS_" + status, false)[0].Text = tDT.Rows[index]["OBS_" + pollutant].ToString();
                    pnlStatis.Controls.Find("MODEL_" + status, false)[0].Text = tDT.Rows[index]["MODEL_" + pollutant].ToString();
                    pnlStatis.Controls.Find("MODEL2_" + status, false)[0].Text = tDT.Rows[index]["MODEL2_" + pollutant].ToString();
                    // index advances only when rows exist, keeping it aligned with the statFuncs
                    // position for each label set.
                    index++;
                }
            }

            //IOA, MB, RMSE
            if (string.Compare("PM10", pollutant) == 0 || string.Compare("PM2_5", pollutant) == 0 || string.Compare("O3", pollutant) == 0 ||
                string.Compare("NO2", pollutant) == 0 || string.Compare("SO2", pollutant) == 0 || string.Compare("CO", pollutant) == 0)
            {
                // IOA is 1 - sum((P-O)^2) / sum((|P-Obar|+|O-Obar|)^2), MB is the mean of P-O and
                // RMSE is the square root of the mean of (P-O)^2. Example: observed 10, 20 and
                // model 12, 18 give Obar 15, MB 0, RMSE 2 and IOA 1 - 8/128 = 0.938.
                strQuery = "SELECT ROUND(1 - (SUM(P_O) / SUM(P_O2)), 3) AS IOA, ROUND((1 / COUNT(MB_P_O) * SUM(MB_P_O)), 3) AS MB, ROUND(SQRT(1 / COUNT(RMSE_P_O) * SUM(RMSE_P_O)), 3) AS RMSE\n";
                strQuery += "FROM\n";
                // P_O2 uses the period mean TMS.AVG_VAL for both terms, so the IOA denominator
                // measures spread around the observed mean rather than around each other.
                strQuery += "(SELECT TMS.DLOGDATE, POWER((MODEL.VAL - TMS.VAL), 2) AS P_O, POWER((ABS(MODEL.VAL - TMS.AVG_VAL) + ABS(TMS.VAL - TMS.AVG_VAL)), 2) AS P_O2,\n";
                strQuery += "(MODEL.VAL - TMS.VAL) AS MB_P_O,\n";
                strQuery += "POWER((MODEL.VAL - TMS.VAL), 2) AS RMSE_P_O,\n";
                strQuery += "TMS.VAL AS TMS_VAL, MODEL.VAL AS MODEL_VAL\n";
                strQuery += "FROM\n";
                // One observed network mean per hour; AVG(TMS_AVG.AVG_VAL) is constant within each
                // group, because TMS_AVG holds a single value.
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL, AVG(TMS_AVG.AVG_VAL) AS AVG_VAL\n";
                strQuery += "FROM TMS A, TMS_STATION B,\n";
                // TMS_AVG averages the hourly network means over the whole range, giving the
                // single observed mean Obar shared by every row.
                strQuery += "(SELECT AVG(T.AVG_VAL) AS AVG_VAL FROM\n";
                strQuery += "(SELECT A.DLOGDATE, AVG(" + pollutant + ") AS AVG_VAL\n";
                strQuery += "FROM TMS A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY A.DLOGDATE) T\n";
                strQuery += ") TMS_AVG\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY DLOGDATE) TMS\n";
                // The LEFT JOIN keeps every observed hour; hours without a model value get NULL
                // differences, which SUM and COUNT skip, so MB and RMSE are averaged only over
                // matched hours.
                strQuery += "LEFT JOIN\n";
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL\n";
                strQuery += "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='" + EscapeSql(scenario_cd1) + "'\n";
                strQuery += "GROUP BY DLOGDATE) MODEL\n";
                strQuery += "ON TMS.DLOGDATE = MODEL.DLOGDATE) DATA";

                tDT = DBController.maria.Select(strQuery);

                // Cleared before reading the result, so a failed or empty query leaves the labels
                // blank instead of showing values from the previous selection.
                IOA1.Text = null;
                MBIAS1.Text = null;
                RMSE1.Text = null;

                if (tDT != null)
                    if (tDT.Rows.Count > 0)
                    {
                        IOA1.Text = tDT.Rows[0][0].ToString();
                        MBIAS1.Text = tDT.Rows[0][1].ToString();
                        RMSE1.Text = tDT.Rows[0][2].ToString();
                    }

                // Repeats the scenario 1 statistics query with scenario_cd2, filling the second
                // set of IOA, MB and RMSE labels.
                strQuery = "SELECT ROUND(1 - (SUM(P_O) / SUM(P_O2)), 3) AS IOA, ROUND((1 / COUNT(MB_P_O) * SUM(MB_P_O)), 3) AS MB, ROUND(SQRT(1 / COUNT(RMSE_P_O) * SUM(RMSE_P_O)), 3) AS RMSE\n";
                strQuery += "FROM\n";
                strQuery += "(SELECT TMS.DLOGDATE, POWER((MODEL.VAL - TMS.VAL), 2) AS P_O, POWER((ABS(MODEL.VAL - TMS.AVG_VAL) + ABS(TMS.VAL - TMS.AVG_VAL)), 2) AS P_O2,\n";
                strQuery += "(MODEL.VAL - TMS.VAL) AS MB_P_O,\n";
                strQuery += "POWER((MODEL.VAL - TMS.VAL), 2) AS RMSE_P_O,\n";
                strQuery += "TMS.VAL AS TMS_VAL, MODEL.VAL AS MODEL_VAL\n";
                strQuery += "FROM\n";
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL, AVG(TMS_AVG.AVG_VAL) AS AVG_VAL\n";
                strQuery += "FROM TMS A, TMS_STATION B,\n";
                strQuery += "(SELECT AVG(T.AVG_VAL) AS AVG_VAL FROM\n";
                strQuery += "(SELECT A.DLOGDATE, AVG(" + pollutant + ") AS AVG_VAL\n";
                strQuery += "FROM TMS A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY A.DLOGDATE) T\n";
                strQuery += ") TMS_AVG\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY DLOGDATE) TMS\n";
                strQuery += "LEFT JOIN\n";
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL\n";
                strQuery += "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                strQuery += "WHERE A.TMSID = B.TMSID\n";
                strQuery += where + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='" + EscapeSql(scenario_cd2) + "'\n";
                strQuery += "GROUP BY DLOGDATE) MODEL\n";
                strQuery += "ON TMS.DLOGDATE = MODEL.DLOGDATE) DATA";

                tDT = DBController.maria.Select(strQuery);

                IOA2.Text = null;
                MBIAS2.Text = null;
                RMSE2.Text = null;

                if (tDT != null)
                    if (tDT.Rows.Count > 0)
                    {
                        IOA2.Text = tDT.Rows[0][0].ToString();
                        MBIAS2.Text = tDT.Rows[0][1].ToString();
                        RMSE2.Text = tDT.Rows[0][2].ToString();
                    }
            }
            //기상은
            else
            {
                // Weather variables follow the same IOA, MB and RMSE formulas, but compare SURFACE
                // observations with the weather model rows filtered by the fixed scenario code.
                strQuery = "SELECT ROUND(1 - (SUM(P_O) / SUM(P_O2)), 3) AS IOA, ROUND((1 / COUNT(MB_P_O) * SUM(MB_P_O)), 3) AS MB, ROUND(SQRT(1 / COUNT(RMSE_P_O) * SUM(RMSE_P_O)), 3) AS RMSE\n";
                strQuery += "FROM\n";
                strQuery += "(SELECT SURFACE.DLOGDATE, POWER((MODEL.VAL - SURFACE.VAL), 2) AS P_O, POWER((ABS(MODEL.VAL - SURFACE.AVG_VAL) + ABS(SURFACE.VAL - SURFACE.AVG_VAL)), 2) AS P_O2,\n";
                strQuery += "(MODEL.VAL - SURFACE.VAL) AS MB_P_O,\n";
                strQuery += "POWER((MODEL.VAL - SURFACE.VAL), 2) AS RMSE_P_O,\n";
                strQuery += "SURFACE.VAL AS SURFACE_VAL, MODEL.VAL AS MODEL_VAL\n";
                strQuery += "FROM\n";
                // SURFACE_AVG supplies the single observed mean for the range, computed from
                // hourly station averages in the same way as TMS_AVG.
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL, SURFACE_AVG.AVG_VAL\n";
                strQuery += "FROM SURFACE A, SURFACE_STATION B,\n";
                strQuery += "(SELECT AVG(T.AVG_VAL) AS AVG_VAL FROM\n";
                strQuery += "(SELECT A.DLOGDATE, AVG(" + pollutant + ") AS AVG_VAL\n";
                strQuery += "FROM SURFACE A, SURFACE_STATION B\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY A.DLOGDATE) T\n";
                strQuery += ") SURFACE_AVG\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "GROUP BY A.DLOGDATE) SURFACE\n";
                strQuery += "LEFT JOIN\n";
                strQuery += "(SELECT DLOGDATE, AVG(" + pollutant + ") AS VAL\n";
                // The inner select renames the model columns to the observation names, so
                // AVG(pollutant) resolves on both sides of the join for TEMPERATURE, WINDSPEED,
                // HUMIDITY or PBLH.
                strQuery += "FROM (SELECT B.AWSID, DLOGDATE, C_TA-273.15 AS TEMPERATURE, C_WS10 AS WINDSPEED, C_RH AS HUMIDITY, W_PBLH AS PBLH\n";
                strQuery += "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
                strQuery += "WHERE A.AWSID = B.AWSID\n";
                strQuery += awsid + "\n";
                strQuery += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                strQuery += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                strQuery += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='10000') A\n";
                strQuery += "GROUP BY DLOGDATE) MODEL\n";
                strQuery += "ON SURFACE.DLOGDATE = MODEL.DLOGDATE) DATA";

                tDT = DBController.maria.Select(strQuery);

                IOA1.Text = null;
                MBIAS1.Text = null;
                RMSE1.Text = null;

                //기상은 시나리오 비교 없이, 1대1 비교
                if (tDT != null)
                    if (tDT.Rows.Count > 0)
                    {
                        IOA1.Text = tDT.Rows[0][0].ToString();
                        MBIAS1.Text = tDT.Rows[0][1].ToString();
                        RMSE1.Text = tDT.Rows[0][2].ToString();

                        // Only one weather comparison exists, so the same three values are copied
                        // into the second label set, keeping both columns filled.
                        IOA2.Text = tDT.Rows[0][0].ToString();
                        MBIAS2.Text = tDT.Rows[0][1].ToString();
                        RMSE2.Text = tDT.Rows[0][2].ToString();
                    }

            }
        }
    }
}
