/*
 * Fills the statistics panel of the ANALYZE_DETAIL form, which compares observed values with model
 * results, and formats numbers in a grid. updateStatis first builds one SQL text of three UNION
 * ALL blocks (AVG, MAX, MIN) over period-aggregated observation and model data for every variable,
 * runs it, and copies the selected pollutant's pair into labels. It then builds a second query
 * giving index of agreement, mean bias and RMSE for that pollutant, choosing the air-quality or
 * the weather tables. Both queries splice in form state (where, awsid, startDate, endDate,
 * subHour, dateFormat, episode_cd, scenario_cd, pollutant), which must be set before the call.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Data;

namespace LAMP
{
    public partial class ANALYZE_DETAIL : Form
    {
        /// <summary>
        /// Runs two database round trips and rewrites the OBS_/MODEL_ labels in pnlStatis and the
        /// IOA, MBIAS and RMSE labels; every label is cleared first, so an empty result leaves
        /// blanks rather than stale numbers.
        /// </summary>
        private void updateStatis()
        {
            // Each entry is spliced into the SQL as an aggregate function name and is also the
            // suffix of the label names, so the same order drives both the query blocks and the
            // display loop.
            string[] typeArray = new string[3] { "AVG", "MAX", "MIN" };
            // One slot per entry of typeArray; typeCount indexes it while the blocks are built.
            string[] queryArray = new string[3] { "", "", "" };

            string query = "";

            DataTable dt = null;
            int typeCount = 0;

            // Each pass produces one single-row SELECT, because every derived table below
            // aggregates without GROUP BY at its outer level and so yields exactly one row, with
            // NULLs when no data matched.
            foreach (string type in typeArray)
            {
                // The outer select cross-joins four one-row derived tables (TMS, DATA, SURFACE,
                // WRF) and exposes every variable as an OBS_/MODEL_ pair, so the display code can
                // pick columns by name from pollutant.
                query =
                "SELECT TMS.PM10 AS OBS_PM10, DATA.PM10 AS MODEL_PM10, TMS.PM2_5 AS OBS_PM2_5, DATA.PM2_5 AS MODEL_PM2_5,\n";
                query +=
                "TMS.O3 AS OBS_O3, DATA.O3 AS MODEL_O3, TMS.NO2 AS OBS_NO2, DATA.NO2 AS MODEL_NO2,\n";
                query +=
                "TMS.CO AS OBS_CO, DATA.CO AS MODEL_CO, TMS.SO2 AS OBS_SO2, DATA.SO2 AS MODEL_SO2,\n";
                query +=
                "SURFACE.WINDSPEED AS OBS_WINDSPEED, WRF.WINDSPEED AS MODEL_WINDSPEED,\n";
                query +=
                "SURFACE.TEMPERATURE AS OBS_TEMPERATURE, WRF.TEMPERATURE AS MODEL_TEMPERATURE,\n";
                query +=
                "SURFACE.HUMIDITY AS OBS_HUMIDITY, WRF.HUMIDITY AS MODEL_HUMIDITY\n";
                query +=
                "FROM\n";
                // Three levels of nesting: the innermost query averages all stations per DLOGDATE,
                // the middle one averages those values into periods, and this outer one applies
                // the current AVG, MAX or MIN across the periods.
                query +=
                "(SELECT ROUND(" + type + "(PM10),0) AS PM10, ROUND(" + type + "(PM2_5),0) AS PM2_5, ROUND(" + type + "(O3),3) AS O3,\n";
                query +=
                "ROUND(" + type + "(NO2),3) AS NO2, ROUND(" + type + "(CO),3) AS CO, ROUND(" + type + "(SO2),3) AS SO2 FROM\n";
                // Periods come from shifting each timestamp back by subHour hours and formatting
                // it with dateFormat; with subHour 1 and format '%Y-%m-%d', a reading at 00:00 on
                // the 2nd counts toward the 1st.
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                query +=
                "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2 FROM\n";
                query +=
                "(SELECT DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                query +=
                "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
                query +=
                "FROM TMS A, TMS_STATION B\n";
                query +=
                "WHERE A.TMSID = B.TMSID\n";
                // The where text follows straight after the join condition, so it must be empty or
                // begin with AND.
                query +=
                where + "\n";
                // The hour format drops minutes and seconds, so a start of 13:45 becomes 13:00:00;
                // both bounds are inclusive.
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DLOGDATE) A\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) TMS,\n";
                query +=
                "(SELECT ROUND(" + type + "(PM10),0) AS PM10, ROUND(" + type + "(PM2_5),0) AS PM2_5, ROUND(" + type + "(O3),3) AS O3,\n";
                query +=
                "ROUND(" + type + "(NO2),3) AS NO2, ROUND(" + type + "(CO),3) AS CO, ROUND(" + type + "(SO2),3) AS SO2 FROM\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                query +=
                "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2 FROM\n";
                query +=
                "(SELECT DLOGDATE, ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3,\n";
                query +=
                "ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
                query +=
                "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                query +=
                "WHERE A.TMSID = B.TMSID\n";
                query +=
                where + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                // Only model rows matching the selected episode and scenario enter the model side;
                // the observation side has no such filter.
                query +=
                "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query +=
                "GROUP BY DLOGDATE) A\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) DATA,\n";
                query +=
                "(SELECT ROUND(" + type + "(WINDSPEED), 1) AS WINDSPEED, ROUND(" + type + "(TEMPERATURE), 1) AS TEMPERATURE, ROUND(" + type + "(HUMIDITY), 0) AS HUMIDITY FROM\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY FROM\n";
                query +=
                "(SELECT DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY\n";
                query +=
                "FROM SURFACE A, SURFACE_STATION B\n";
                query +=
                "WHERE A.AWSID = B.AWSID\n";
                // awsid plays the same role for weather stations as where does for air-quality
                // stations and must likewise be empty or start with AND.
                query +=
                awsid + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DLOGDATE) A\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) SURFACE,\n";
                query +=
                "(SELECT ROUND(" + type + "(WINDSPEED), 1) AS WINDSPEED, ROUND(" + type + "(TEMPERATURE), 1) AS TEMPERATURE, ROUND(" + type + "(HUMIDITY), 0) AS HUMIDITY FROM\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY FROM\n";
                // The model weather columns are renamed to WINDSPEED, TEMPERATURE and HUMIDITY so
                // the outer levels can treat them like the observed SURFACE columns; temperature
                // is shifted by 273.15 before averaging.
                query +=
                "(SELECT DLOGDATE, ROUND(AVG(C_WS10), 1) AS WINDSPEED, ROUND(AVG(C_TA-273.15), 1) AS TEMPERATURE, ROUND(AVG(C_RH), 0) AS HUMIDITY\n";
                query +=
                "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
                query +=
                "WHERE A.AWSID = B.AWSID\n";
                query +=
                awsid + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                // The weather model side uses the fixed scenario code '10000' and ignores
                // scenario_cd, unlike the air-quality model side.
                query +=
                "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='10000'\n";
                query +=
                "GROUP BY DLOGDATE) A\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) B) WRF\n";

                queryArray[typeCount++] = query;
            }

            // The result holds three rows in typeArray order, one per aggregate, each with all
            // OBS_/MODEL_ columns.
            query = String.Join("UNION ALL\n", queryArray);

            // The code below accepts a null DataTable, leaving the labels empty.
            dt = DBController.maria.Select(query);

            // typeCount is reused as the row index matching the position of type in typeArray.
            typeCount = 0;
            foreach (string type in typeArray)
            {
                (pnlStatis.Controls.Find("OBS_" + type, true)[0]).Text = null;
                (pnlStatis.Controls.Find("MODEL_" + type, true)[0]).Text = null;

                // Once any row exists, all three rows are read, so the query must return one row
                // per aggregate.
                if (dt != null && dt.Rows.Count > 0)
                {
                    (pnlStatis.Controls.Find("OBS_" + type, false)[0]).Text = dt.Rows[typeCount]["OBS_" + pollutant].ToString();
                    (pnlStatis.Controls.Find("MODEL_" + type, false)[0]).Text = dt.Rows[typeCount]["MODEL_" + pollutant].ToString();
                    typeCount++;
                }
            }

            // Air-quality names read TMS and EPISODE_MODEL_RESULT; any other name is treated as a
            // weather variable and read from SURFACE and EPISODE_WEATHER_RESULT.
            if (String.Compare("PM10", pollutant) == 0 || String.Compare("PM2_5", pollutant) == 0 || String.Compare("O3", pollutant) == 0 ||
                String.Compare("NO2", pollutant) == 0 || String.Compare("SO2", pollutant) == 0 || String.Compare("CO", pollutant) == 0)
            {
                // IOA is 1 - Σ(P-O)² / Σ(|P-Ō|+|O-Ō|)², MB is the mean of P-O and RMSE the root of
                // the mean of (P-O)²; with observations 10, 20, model 12, 18 and Ō 15, MB is 0,
                // RMSE is 2 and IOA is 1 - 8/128 ≈ 0.938.
                query =
                "SELECT ROUND(1 - (SUM(P_O) / SUM(P_O2)), 3) AS IOA, ROUND((1 / COUNT(MB_P_O) * SUM(MB_P_O)), 3) AS MB, ROUND(SQRT(1 / COUNT(RMSE_P_O) * SUM(RMSE_P_O)), 3) AS RMSE\n";
                query +=
                "FROM\n";
                // Each row is one period; a period with no model value gets NULL from the LEFT
                // JOIN, so it drops out of the SUMs and COUNTs above instead of counting as zero.
                query +=
                "(SELECT TMS.DLOGDATE, POWER((MODEL.VAL - TMS.VAL), 2) AS P_O, POWER((ABS(MODEL.VAL - TMS.AVG_VAL) + ABS(TMS.VAL - TMS.AVG_VAL)), 2) AS P_O2,\n";
                query +=
                "(MODEL.VAL - TMS.VAL) AS MB_P_O,\n";
                query +=
                "POWER((MODEL.VAL - TMS.VAL), 2) AS RMSE_P_O,\n";
                query +=
                "TMS.VAL AS TMS_VAL, MODEL.VAL AS MODEL_VAL\n";
                query +=
                "FROM\n";
                // Unlike the first query, observations are averaged per period directly over all
                // station readings, without first averaging stations per timestamp.
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS VAL, AVG(TMS_AVG.AVG_VAL) AS AVG_VAL\n";
                query +=
                "FROM TMS A, TMS_STATION B,\n";
                // Ō is the mean of the period averages over the whole date range; this one-row
                // subquery is cross-joined into every row, so AVG of it in a grouped query just
                // returns that constant.
                query +=
                "(SELECT AVG(T.AVG_VAL) AS AVG_VAL FROM\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(A.DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS AVG_VAL\n";
                query +=
                "FROM TMS A, TMS_STATION B\n";
                query +=
                "WHERE A.TMSID = B.TMSID\n";
                query +=
                where + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(A.DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) T\n";
                query +=
                ") TMS_AVG\n";
                query +=
                "WHERE A.TMSID = B.TMSID\n";
                query +=
                where + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) TMS\n";
                // Observation periods drive the join, so the statistics cover periods that have
                // observations; model-only periods are dropped.
                query +=
                "LEFT JOIN\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS VAL\n";
                query +=
                "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
                query +=
                "WHERE A.TMSID = B.TMSID\n";
                query +=
                where + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='" + scenario_cd + "'\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) MODEL\n";
                query +=
                "ON TMS.DLOGDATE = MODEL.DLOGDATE) DATA";

            }
            else
            {
                // Same IOA, MB and RMSE formulas as the air-quality branch, applied to the weather
                // tables.
                query =
                "SELECT ROUND(1 - (SUM(P_O) / SUM(P_O2)), 3) AS IOA, ROUND((1 / COUNT(MB_P_O) * SUM(MB_P_O)), 3) AS MB, ROUND(SQRT(1 / COUNT(RMSE_P_O) * SUM(RMSE_P_O)), 3) AS RMSE\n";
                query +=
                "FROM\n";
                query +=
                "(SELECT SURFACE.DLOGDATE, POWER((MODEL.VAL - SURFACE.VAL), 2) AS P_O, POWER((ABS(MODEL.VAL - SURFACE.AVG_VAL) + ABS(SURFACE.VAL - SURFACE.AVG_VAL)), 2) AS P_O2,\n";
                query +=
                "(MODEL.VAL - SURFACE.VAL) AS MB_P_O,\n";
                query +=
                "POWER((MODEL.VAL - SURFACE.VAL), 2) AS RMSE_P_O,\n";
                query +=
                "SURFACE.VAL AS SURFACE_VAL, MODEL.VAL AS MODEL_VAL\n";
                query +=
                "FROM\n";
                // SURFACE_AVG holds one row, so selecting its AVG_VAL without aggregation gives
                // the same Ō on every grouped row.
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS VAL, SURFACE_AVG.AVG_VAL\n";
                query +=
                "FROM SURFACE A, SURFACE_STATION B,\n";
                query +=
                "(SELECT AVG(T.AVG_VAL) AS AVG_VAL FROM\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(A.DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS AVG_VAL\n";
                query +=
                "FROM SURFACE A, SURFACE_STATION B\n";
                query +=
                "WHERE A.AWSID = B.AWSID\n";
                query +=
                awsid + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(A.DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) T\n";
                query +=
                ") SURFACE_AVG\n";
                query +=
                "WHERE A.AWSID = B.AWSID\n";
                query +=
                awsid + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) SURFACE\n";
                query +=
                "LEFT JOIN\n";
                query +=
                "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE, AVG(" + pollutant + ") AS VAL\n";
                // The inner select renames the model weather columns so that AVG(pollutant) can
                // name them, which limits pollutant here to TEMPERATURE, WINDSPEED, HUMIDITY or
                // PBLH.
                query +=
                "FROM (SELECT B.AWSID, DLOGDATE, C_TA-273.15 AS TEMPERATURE, C_WS10 AS WINDSPEED, C_RH AS HUMIDITY, W_PBLH AS PBLH\n";
                query +=
                "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
                query +=
                "WHERE A.AWSID = B.AWSID\n";
                query +=
                awsid + "\n";
                query +=
                "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
                query +=
                "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
                query +=
                "AND EPISODE_CD='" + episode_cd + "' AND SCENARIO_CD='10000') A\n";
                query +=
                "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) MODEL\n";
                query +=
                "ON SURFACE.DLOGDATE = MODEL.DLOGDATE) DATA";
            }

            // The statistics query always returns one row, since its outer select aggregates
            // without GROUP BY.
            dt = DBController.maria.Select(query);

            // Cleared before filling so a null result shows empty labels.
            IOA.Text = null;
            MBIAS.Text = null;
            RMSE.Text = null;

            if (dt != null) {
                if (dt.Rows.Count > 0) {
                    // Columns are read by position, so the select order IOA, MB, RMSE must stay as
                    // built above.
                    IOA.Text = dt.Rows[0][0].ToString();
                    MBIAS.Text = dt.Rows[0][1].ToString();
                    RMSE.Text = dt.Rows[0][2].ToString();
                }
            }
        }

        /// <summary>
        /// Picks the decimal places for each numeric grid cell by column index; values that do not
        /// parse as double, such as the empty string from DBNull, are left unchanged.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 is never reformatted.
            if (e.ColumnIndex == 0) return;

            double t = 0;
            if (Double.TryParse(e.Value.ToString(), out t))
            {
                // Columns 1-4, 31 and 32 show no decimals, 5-26 show three, and every other column
                // shows one; N formats also add the current culture's group separator, so 1234.6
                // shows as 1,235 under a comma-grouping culture.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 31 || e.ColumnIndex == 32)
                    e.Value = t.ToString("N0");
                else if (e.ColumnIndex >= 5 && e.ColumnIndex <= 26)
                    e.Value = t.ToString("N3");
                else
                    e.Value = t.ToString("N1");
            }
        }
    }
}
