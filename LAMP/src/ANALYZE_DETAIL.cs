/*
 * Compares observed and model values of air pollutants and weather over a date range for ticked
 * stations, and shows them as a grid and a chart. The constructor stores the episode codes and a
 * starting range, and the Load handler copies that range into the pickers. Each Search click runs
 * in order: searchRange turns the pickers into a range, stationFilter turns the ticked stations
 * into SQL fragments, and searchQuery combines both into one query. The result table dt is then
 * shared by the grid, the statistics and updateChart. updateChart binds an observed and a model
 * series to the columns named by the pollutant field and rescales the left axis for that quantity.
 */
using Steema.TeeChart;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class ANALYZE_DETAIL : System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls of the window. The handlers below read the pickers and combo boxes as search
        /// input, and write results to dgvData and chart.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Panel pnlPollutant;
        private System.Windows.Forms.Button CO;
        private System.Windows.Forms.Button SO2;
        private System.Windows.Forms.Button NO2;
        private System.Windows.Forms.Button O3;
        private System.Windows.Forms.Button PM2_5;
        private System.Windows.Forms.Button PM10;
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.Panel pnlAnalyze;
        private System.Windows.Forms.Button ANALYZE;
        private System.Windows.Forms.Panel pnlTOP;
        private System.Windows.Forms.Button CONTOUR;
        private System.Windows.Forms.Panel pnlContour;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.DateTimePicker dtpMDate;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Panel pnlPollutant2;
        private System.Windows.Forms.Button NO2_;
        private System.Windows.Forms.Button O3_;
        private System.Windows.Forms.Button PM2_5_;
        private System.Windows.Forms.Button PM10_;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox cmbTYPE;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblSDATE;
        private System.Windows.Forms.Label lblEDATE;
        private System.Windows.Forms.Label lblSTATION_TYPE;
        private System.Windows.Forms.Button AVG;
        private System.Windows.Forms.Button STATION;
        private System.Windows.Forms.Panel pnlTYPE;
        private System.Windows.Forms.ComboBox cmbSTATION;
        private System.Windows.Forms.Panel pnlSTATION;
        private System.Windows.Forms.TreeView trv;
        private System.Windows.Forms.ListBox lstStation;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Panel pnlSa;
        private System.Windows.Forms.Panel pnlPollutant3;
        private System.Windows.Forms.Button PM2_5__;
        private System.Windows.Forms.Button PM10__;
        private System.Windows.Forms.Label lblValueUnit2;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblValueUnit;
        private System.Windows.Forms.Label lblValue;
        private Steema.TeeChart.TChart chartEMISSION;
        private Steema.TeeChart.TChart chartAREA;
        private Steema.TeeChart.TChart chartPIEEmssion;
        private Steema.TeeChart.TChart chartPIEArea;
        private System.Windows.Forms.Button SA;
        private System.Windows.Forms.Button btn_map;
        private System.Windows.Forms.Button btn_density;
        private System.Windows.Forms.Panel pnl_ss;
        private System.Windows.Forms.Button btnSA;
        private System.Windows.Forms.DataGridView dgvSA;
        private System.Windows.Forms.PictureBox picLabel;
        private System.Windows.Forms.Panel pnlCHART;
        private System.Windows.Forms.Button LINE;
        private System.Windows.Forms.Button BAR;
        private System.Windows.Forms.Panel pnlStatis;
        private System.Windows.Forms.Label MBIAS;
        private System.Windows.Forms.Label OBS_AVG;
        private System.Windows.Forms.Label RMSE;
        private System.Windows.Forms.Label MODEL_AVG;
        private System.Windows.Forms.Label IOA;
        private System.Windows.Forms.Label OBS_MAX;
        private System.Windows.Forms.Label MODEL_MIN;
        private System.Windows.Forms.Label MODEL_MAX;
        private System.Windows.Forms.Label OBS_MIN;
        private System.Windows.Forms.Label lblCHART_TYPE;
        private Steema.TeeChart.TChart chart;
        private System.Windows.Forms.Panel pnlPollutant_;
        private System.Windows.Forms.Button HUMIDITY;
        private System.Windows.Forms.Button WINDSPEED;
        private System.Windows.Forms.Button TEMPERATURE;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The quantity the chart plots. updateChart reads the columns "OBS_" + pollutant and
        /// "MODEL_" + pollutant, so the value must match a column suffix produced by searchQuery,
        /// such as PM2_5 or WINDSPEED.
        /// </summary>
        string pollutant = "PM2_5";
        /// <summary>
        /// Starting selections for the image and SA views, held apart from pollutant.
        /// </summary>
        string imagePollutant = "PM2_5";
        string saPollutant = "PM2_5";
        string stationType = "STATION";
        /// <summary>
        /// "LINE" makes updateChart draw two line series; any other value draws bars.
        /// </summary>
        string chartType = "LINE";

        /// <summary>
        /// The current search range. The constructor sets the first range, and each Search click
        /// overwrites it through searchRange.
        /// </summary>
        DateTime startDate;
        DateTime endDate;

        /// <summary>
        /// Codes that restrict the model tables in searchQuery.
        /// </summary>
        string episode_cd, scenario_cd;

        /// <summary>
        /// SQL fragments built by stationFilter. At most one is non-empty after a search.
        /// </summary>
        string where = "";
        string awsid = "";

        string area;

        /// <summary>
        /// Query result bound to dgvData and to every chart series; replaced on each search.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable saDT = new DataTable();

        /// <summary>
        /// "10002" shows the SA button at load. After a search, "10001" runs updateImages and any
        /// other value runs updateSA.
        /// </summary>
        string episode_type_cd = "";

        /// <summary>
        /// Bucketing used by the last query, written through searchQuery's out parameters; the
        /// initial values mean hourly rows with no shift.
        /// </summary>
        string dateFormat = "%Y-%m-%d %T";
        string subHour = "0";

        bool m_bEntrance = true;

        /// <summary>
        /// The date strings must be in yyyy-MM-dd form, or ParseExact throws before the form opens.
        /// </summary>
        public ANALYZE_DETAIL(string episode_cd, string scenario_cd, string startDate, string endDate, string area, string episode_type_cd)
        {
            // Must run first, since every statement below touches controls that
            // InitializeComponent creates.
            this.InitializeComponent();

            // 화면 깜빡임 줄이기 위해서 넣음
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.UpdateStyles();

            dgvData.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Resizing is enabled only so the doubled header height can be applied, then locked
            // again so users can't drag it back.
            dgvData.ColumnHeadersHeight = dgvData.ColumnHeadersHeight * 2;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            dgvData.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_CellPainting);
            dgvData.Paint += new PaintEventHandler(dgv_Paint);
            dgvData.Scroll += new ScrollEventHandler(dgv_Scroll);
            dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv_ColumnWidthChanged);
            dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);

            // 가져온 날짜를 세팅함
            this.episode_cd = episode_cd;
            this.scenario_cd = scenario_cd;
            // Start is the first day at 01:00 and end is the day after the last day at 00:00, the
            // same bounds searchRange gives for daily averages. For example, days D to D+2 become
            // D 01:00 to D+3 00:00.
            this.startDate = DateTime.ParseExact(startDate, "yyyy-MM-dd", null).Date + DateTime.ParseExact("01", "HH", null).TimeOfDay;
            this.endDate = DateTime.ParseExact(endDate, "yyyy-MM-dd", null).AddDays(1).Date + DateTime.ParseExact("00", "HH", null).TimeOfDay;
            this.area = area;

            this.episode_type_cd = episode_type_cd;
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the value can sit inside a quoted SQL
        /// string; O'Brien becomes O''Brien. Null is returned as is, and string concatenation then
        /// adds nothing for it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills the pickers from the constructor's range. The single-day picker starts two days
        /// after the start, and both combo boxes begin at their first entry.
        /// </summary>
        private void ANALYZE_DETAIL_Load(object sender, EventArgs e)
        {
            dtpStartDate.Value = startDate;
            dtpStartTime.Value = startDate;
            dtpEndDate.Value = endDate;
            dtpEndTime.Value = endDate;

            dtpMDate.Value = startDate.AddDays(2);

            cmbTYPE.SelectedIndex = 0;
            cmbSTATION.SelectedIndex = 0;

            // "10002" offers SA instead of CONTOUR; any other type offers CONTOUR.
            if (string.Compare("10002", episode_type_cd) == 0)
            {
                SA.Visible = true;
                CONTOUR.Visible = false;
            }
            else
            {
                SA.Visible = false;
                CONTOUR.Visible = true;
            }
        }

        /// <summary>
        /// The order matters: the range and station list come first, dt is replaced before the grid
        /// is bound, and updateStatis and updateChart read the new dt.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            searchRange(cmbTYPE, dtpStartDate, dtpStartTime, dtpEndDate, dtpEndTime, out startDate, out endDate);

            lstStation.Items.Clear();
            // Rebuilt on every click; stationFilter reads only this list.
            CheckedNode(trv.Nodes, lstStation);

            // With no stations the search stops before any query, and the cursor is reset here
            // because the return skips the final reset.
            if (lstStation.Items.Count == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("하나 이상의 측정소를 선택해 주세요.", "측정소 선택 에러");
                return;
            }

            stationFilter(cmbSTATION, lstStation, out where, out awsid);

            // The out arguments overwrite the dateFormat and subHour fields with this query's
            // bucketing.
            dt = DBController.maria.Select(searchQuery(cmbTYPE, startDate, endDate, where, awsid, episode_cd, scenario_cd, out dateFormat, out subHour));

            dgvData.DataSource = dt;
            columns_setting(dgvData);

            updateStatis();
            updateChart();

            // "10001" gets images; every other type gets the SA update.
            if (string.Compare("10001", episode_type_cd) == 0)
                updateImages();
            else
                updateSA();

            this.Cursor = Cursors.Default;
        }

        // The search range the pickers give for the averaging type (ANALYZE_DETAIL_COMPARE searches with it too).
        internal static void searchRange(ComboBox cmbTYPE, DateTimePicker dtpStartDate, DateTimePicker dtpStartTime, DateTimePicker dtpEndDate, DateTimePicker dtpEndTime, out DateTime startDate, out DateTime endDate)
        {
            // Hourly case: the date comes from the date picker and the time of day from the time
            // picker. The averaged cases below replace both values and ignore the time pickers.
            startDate = dtpStartDate.Value.Date + dtpStartTime.Value.TimeOfDay;
            endDate = dtpEndDate.Value.Date + dtpEndTime.Value.TimeOfDay;

            // Yearly: from 1 January 01:00 of the start year to 1 January 00:00 of the year after
            // the end year, so the last hour of the end year is included.
            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                // 실측값 때문에 01시로 세팅해야 함
                startDate =  DateTime.ParseExact(dtpStartDate.Value.Date.ToString("yyyy-01-01 01:00:00"), "yyyy-MM-dd HH:mm:ss", null);
                endDate = DateTime.ParseExact(dtpEndDate.Value.AddYears(1).Date.ToString("yyyy-01-01 00:00:00"), "yyyy-MM-dd HH:mm:ss", null);
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                // Monthly: from day 1 01:00 of the start month to day 1 00:00 of the month after
                // the end month; months M to M+1 become M/1 01:00 to (M+2)/1 00:00.
                startDate = DateTime.ParseExact(dtpStartDate.Value.Date.ToString("yyyy-MM-01 01:00:00"), "yyyy-MM-dd HH:mm:ss", null);
                endDate = DateTime.ParseExact(dtpEndDate.Value.AddMonths(1).Date.ToString("yyyy-MM-01 00:00:00"), "yyyy-MM-dd HH:mm:ss", null);
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                // Daily: from the start day at 01:00 to 00:00 of the day after the end day.
                startDate = DateTime.ParseExact(dtpStartDate.Value.Date.ToString("yyyy-MM-dd 01:00:00"), "yyyy-MM-dd HH:mm:ss", null);
                endDate = DateTime.ParseExact(dtpEndDate.Value.AddDays(1).Date.ToString("yyyy-MM-dd 00:00:00"), "yyyy-MM-dd HH:mm:ss", null);
            }
        }

        // The TMSID or AWSID filter of the ticked stations.
        internal static void stationFilter(ComboBox cmbSTATION, ListBox lstStation, out string where, out string awsid)
        {
            where = "";
            // Both begin empty, so an empty list yields no filter and the query keeps every
            // station.
            awsid = "";

            if (lstStation.Items.Count > 0)
            {
                // "대기질" filters air-quality stations by TMSID; any other choice filters weather
                // stations by AWSID. The other fragment stays empty, so that side's subqueries
                // average over every station of their kind.
                if (string.Compare(cmbSTATION.Text, "대기질") == 0)
                    where = "AND (";
                else
                    awsid = "AND (";

                // Each item holds parts split by '/', with an ID in parentheses: the third part
                // for TMSID and the second for AWSID. For "a/b(7)/c(123)", TMSID is 123 and AWSID
                // is 7. An item with fewer parts throws IndexOutOfRangeException.
                foreach (string saddr in lstStation.Items)
                {
                    // Two TMSIDs 1 and 2 end up as "AND ((B.TMSID='1') OR (B.TMSID='2') )" once
                    // the trailing "OR " is cut below.
                    string[] addr = saddr.Split('/');
                    if (string.Compare(cmbSTATION.Text, "대기질") == 0)
                        where += "(B.TMSID='" + EscapeSql(addr[2].Split('(')[1].Replace(")", "")) + "') OR ";
                    else
                        awsid += "(B.AWSID='" + EscapeSql(addr[1].Split('(')[1].Replace(")", "")) + "') OR ";
                }

                // 마지막 "OR "를 빼고 괄호를 닫음
                if (string.Compare(cmbSTATION.Text, "대기질") == 0)
                    where = where.Substring(0, where.Length - 3) + ")";
                else
                    awsid = awsid.Substring(0, awsid.Length - 3) + ")";
            }
        }

        // The observed and model values of every quantity, a row for each hour, day, month or year.
        internal static string searchQuery(ComboBox cmbTYPE, DateTime startDate, DateTime endDate, string where, string awsid, string episode_cd, string scenario_cd, out string dateFormat, out string subHour)
        {
            string dategb = "TIME.DLOGDATE"; // 비교시간 기본은 alignment 형태의 시간으로 비교
            // Hourly: the full timestamp format and no shift, so each reading hour is its own
            // bucket, and the bucket key is already a datetime string.
            dateFormat = "%Y-%m-%d %T";
            subHour = "0";
            // Averaged types group by a shorter key (year, year-month or date); dategb pads that
            // key back into a full datetime for the output column.
            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                dategb = "CONCAT(TIME.DLOGDATE,'-01-01 00:00:00')";
                dateFormat = "%Y";

                // 연월일 시간 관계없이 연평균
                subHour = "1";
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                dategb = "CONCAT(TIME.DLOGDATE,'-01 00:00:00')";
                dateFormat = "%Y-%m";

                // 연월일 시간 관계없이 월평균
                subHour = "1";
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                dategb = "CONCAT(TIME.DLOGDATE,' 00:00:00')";
                dateFormat = "%Y-%m-%d";
                // Subtracting one hour puts each 00:00 reading in the day before it: D+1 00:00
                // becomes D 23:00 and formats as D. With searchRange's 01:00-to-00:00 bounds, each
                // day, month or year therefore gets complete hours.
                subHour = "1";
            }

            // Converts the bucket key into a DATETIME, which updateChart uses as the X values.
            string sqlSTR = "SELECT STR_TO_DATE(" + dategb + ", '%Y-%m-%d %T') AS DLOGDATE,\n";

            // Every quantity appears as an OBS_ and MODEL_ pair of columns; updateChart builds
            // these names from pollutant.
            sqlSTR += "TMS.PM10 AS OBS_PM10, DATA.PM10 AS MODEL_PM10, TMS.PM2_5 AS OBS_PM2_5, DATA.PM2_5 AS MODEL_PM2_5,\n";
            sqlSTR += "TMS.O3 AS OBS_O3, DATA.O3 AS MODEL_O3, TMS.NO2 AS OBS_NO2, DATA.NO2 AS MODEL_NO2,\n";
            sqlSTR += "TMS.CO AS OBS_CO, DATA.CO AS MODEL_CO, TMS.SO2 AS OBS_SO2, DATA.SO2 AS MODEL_SO2,\n";
            sqlSTR += "SURFACE.WINDSPEED AS OBS_WINDSPEED, WRF.WINDSPEED AS MODEL_WINDSPEED,\n";
            sqlSTR += "SURFACE.TEMPERATURE AS OBS_TEMPERATURE, WRF.TEMPERATURE AS MODEL_TEMPERATURE,\n";
            sqlSTR += "SURFACE.HUMIDITY AS OBS_HUMIDITY, WRF.HUMIDITY AS MODEL_HUMIDITY\n";
            sqlSTR += "FROM\n";
            // TIME drives the query: one row per distinct bucket key of E2M3_TIME in the range.
            // LEFT JOINs keep buckets without readings, which get nulls, while buckets missing
            // from E2M3_TIME never appear.
            sqlSTR += "(SELECT DISTINCT(DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) AS DLOGDATE FROM E2M3_TIME\n";
            // Both bounds are cut to the whole hour and are inclusive.
            sqlSTR += "WHERE DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
            sqlSTR += "AND DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sqlSTR += ") TIME\n";

            sqlSTR += "LEFT JOIN\n";
            // Two levels: the inner query averages the selected stations for each timestamp, and
            // this outer one averages those means over the bucket, so each hour weighs the same
            // whatever the number of stations reporting. PM is rounded to whole numbers and gases
            // to three places at both levels.
            sqlSTR += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3, ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
            sqlSTR += "FROM\n";
            sqlSTR += "(SELECT DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3, ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
            sqlSTR += "FROM TMS A, TMS_STATION B\n";
            sqlSTR += "WHERE A.TMSID = B.TMSID\n";
            // When where is empty, every TMS station joined to TMS_STATION counts.
            sqlSTR += where + "\n";
            sqlSTR += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
            sqlSTR += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sqlSTR += "GROUP BY DLOGDATE) DATA\n";
            sqlSTR += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) TMS\n";
            sqlSTR += "ON TIME.DLOGDATE = TMS.DLOGDATE\n";

            sqlSTR += "LEFT JOIN\n";
            sqlSTR += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3, ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
            sqlSTR += "FROM\n";
            sqlSTR += "(SELECT DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(PM10),0) AS PM10, ROUND(AVG(PM2_5),0) AS PM2_5, ROUND(AVG(O3),3) AS O3, ROUND(AVG(NO2),3) AS NO2, ROUND(AVG(CO),3) AS CO, ROUND(AVG(SO2),3) AS SO2\n";
            sqlSTR += "FROM EPISODE_MODEL_RESULT A, TMS_STATION B\n";
            sqlSTR += "WHERE A.TMSID = B.TMSID\n";
            sqlSTR += where + "\n";
            sqlSTR += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
            sqlSTR += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // Model results are limited to the chosen episode and scenario but use the same
            // station filter as the observations.
            sqlSTR += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='" + EscapeSql(scenario_cd) + "'\n";
            sqlSTR += "GROUP BY DLOGDATE) DATA\n";
            sqlSTR += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) DATA\n";
            sqlSTR += "ON TIME.DLOGDATE = DATA.DLOGDATE\n";

            sqlSTR += "LEFT JOIN\n";
            sqlSTR += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE,\n";
            // Observed weather uses the AWSID filter: wind speed and temperature are rounded to
            // one place, humidity to a whole number.
            sqlSTR += "ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY\n";
            sqlSTR += "FROM\n";
            sqlSTR += "(SELECT DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY\n";
            sqlSTR += "FROM SURFACE A, SURFACE_STATION B\n";
            sqlSTR += "WHERE A.AWSID = B.AWSID\n";
            sqlSTR += awsid + "\n";
            sqlSTR += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
            sqlSTR += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            sqlSTR += "GROUP BY DLOGDATE) DATA\n";
            sqlSTR += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) SURFACE\n";
            sqlSTR += "ON TIME.DLOGDATE = SURFACE.DLOGDATE\n";

            sqlSTR += "LEFT JOIN\n";
            sqlSTR += "(SELECT DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "') AS DLOGDATE,\n";
            sqlSTR += "ROUND(AVG(WINDSPEED), 1) AS WINDSPEED, ROUND(AVG(TEMPERATURE), 1) AS TEMPERATURE, ROUND(AVG(HUMIDITY), 0) AS HUMIDITY\n";
            sqlSTR += "FROM\n";
            sqlSTR += "(SELECT DLOGDATE,\n";
            
            // Model weather is read from the C_ columns; subtracting 273.15 turns Kelvin
            // temperature into Celsius to match the observations.
            sqlSTR += "ROUND(AVG(C_WS10), 1) AS WINDSPEED, ROUND(AVG(C_TA-273.15), 1) AS TEMPERATURE, ROUND(AVG(C_RH), 0) AS HUMIDITY\n";
            sqlSTR += "FROM EPISODE_WEATHER_RESULT A, SURFACE_STATION B\n";
            sqlSTR += "WHERE A.AWSID = B.AWSID\n";
            sqlSTR += awsid + "\n";
            sqlSTR += "AND A.DLOGDATE >= STR_TO_DATE('" + startDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T') \n";
            sqlSTR += "AND A.DLOGDATE <= STR_TO_DATE('" + endDate.ToString("yyyy-MM-dd HH:00:00") + "', '%Y-%m-%d %T')\n";
            // Scenario is fixed to '10000', so the model weather does not change with the chosen
            // scenario_cd.
            sqlSTR += "AND EPISODE_CD='" + EscapeSql(episode_cd) + "' AND SCENARIO_CD='10000'\n";
            sqlSTR += "GROUP BY DLOGDATE) DATA\n";
            sqlSTR += "GROUP BY DATE_FORMAT(DATE_SUB(DLOGDATE, INTERVAL " + subHour + " HOUR), '" + dateFormat + "')) WRF\n";
            sqlSTR += "ON TIME.DLOGDATE = WRF.DLOGDATE\n";
            // Keys are zero-padded formats, so sorting the strings also sorts by time.
            sqlSTR += "ORDER BY TIME.DLOGDATE\n";

            return sqlSTR;
        }

        private void updateChart()
        {
            // Removes the previous search's series and zoom so repeated searches don't stack.
            chart.Series.Clear();
            chart.Zoom.Undo();

            // Hourly labels. The three averaged types also set the bottom step; hourly leaves the
            // step as it was.
            string format = "yyyy'.'MM'.'dd' 'HH':00'";
            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                format = "yyyy";
                chart.Axes.Bottom.Increment = Utils.GetDateTimeStep(DateTimeSteps.OneYear);
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                format = "yyyy'.'MM";
                chart.Axes.Bottom.Increment = Utils.GetDateTimeStep(DateTimeSteps.OneMonth);
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                format = "yyyy'.'MM'.'dd";
                chart.Axes.Bottom.Increment = Utils.GetDateTimeStep(DateTimeSteps.OneDay);
            }

            chart.Axes.Bottom.Labels.DateTimeFormat = format;


            // Re-enables automatic scaling, because an earlier call may have fixed the minimum and
            // maximum.
            chart.Axes.Left.Automatic = true;
            if (string.Compare(chartType, "LINE") == 0)
            {
                Steema.TeeChart.Styles.Line lineOBS = new Steema.TeeChart.Styles.Line(chart.Chart);
                lineOBS.Pointer.Visible = false;
                lineOBS.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
                lineOBS.Pointer.HorizSize = 2;
                lineOBS.Pointer.VertSize = 2;
                lineOBS.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                lineOBS.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                lineOBS.Title = "실측";
                lineOBS.LinePen.Width = 2;
                // Nulls from buckets without data leave gaps instead of drops to zero.
                lineOBS.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.DoNotPaint;
                lineOBS.DataSource = dt;
                lineOBS.XValues.DataMember = "DLOGDATE";
                lineOBS.YValues.DataMember = "OBS_" + pollutant;
                lineOBS.XValues.DateTime = true;
                lineOBS.Color = Color.FromArgb(231, 23, 23);

                Steema.TeeChart.Styles.Line lineMODEL = new Steema.TeeChart.Styles.Line(chart.Chart);
                lineMODEL.Pointer.Visible = false;
                lineMODEL.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
                lineMODEL.Pointer.HorizSize = 2;
                lineMODEL.Pointer.VertSize = 2;
                lineMODEL.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                lineMODEL.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                lineMODEL.Title = "모델";
                lineMODEL.LinePen.Width = 2;
                lineMODEL.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.DoNotPaint;
                lineMODEL.DataSource = dt;
                lineMODEL.XValues.DataMember = "DLOGDATE";
                lineMODEL.YValues.DataMember = "MODEL_" + pollutant;
                lineMODEL.XValues.DateTime = true;
                lineMODEL.Color = Color.FromArgb(59, 133, 209);
            }
            else
            {
                // Bars use the same columns and colours as the lines: red for observed, blue for
                // model.
                Steema.TeeChart.Styles.Bar barOBS = new Steema.TeeChart.Styles.Bar(chart.Chart);
                barOBS.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                barOBS.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                barOBS.Title = "실측";
                barOBS.DataSource = dt;
                barOBS.XValues.DataMember = "DLOGDATE";
                barOBS.YValues.DataMember = "OBS_" + pollutant;
                barOBS.XValues.DateTime = true;
                barOBS.Marks.Visible = false;
                barOBS.Color = Color.FromArgb(231, 23, 23);

                Steema.TeeChart.Styles.Bar barMODEL = new Steema.TeeChart.Styles.Bar(chart.Chart);
                barMODEL.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                barMODEL.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                barMODEL.Title = "모델";
                barMODEL.DataSource = dt;
                barMODEL.XValues.DataMember = "DLOGDATE";
                barMODEL.YValues.DataMember = "MODEL_" + pollutant;
                barMODEL.XValues.DateTime = true;
                barMODEL.Marks.Visible = false;
                barMODEL.Color = Color.FromArgb(59, 133, 209);
            }
            // The rescaling below starts from the Minimum and Maximum currently on the left axis.
            chart.Refresh();



            

            // PM and humidity get two-decimal labels.
            if (pollutant.Equals("PM10") || pollutant.Equals("PM2_5") || pollutant.Equals("HUMIDITY"))
            {
                chart.Axes.Left.Labels.ValueFormat = "##,##0.##";
                chart.Axes.Right.Labels.ValueFormat = "##,##0.##";

                // Only with rows; an empty result keeps the automatic axis.
                if (dt != null && dt.Rows.Count > 0)
                    if (pollutant.Equals("HUMIDITY"))
                    {
                        // Humidity is fixed from 0 to 100 whatever the data.
                        chart.Axes.Left.Automatic = false;
                        chart.Axes.Left.Minimum = 0;
                        chart.Axes.Left.Maximum = 100;
                    }
                    else
                    {
                        // PM starts at zero with 50% headroom; a maximum of 80 becomes 120.
                        chart.Axes.Left.Automatic = false;
                        chart.Axes.Left.Minimum = 0;
                        chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
                    }
            }
            else if (pollutant.Equals("WINDSPEED") || pollutant.Equals("TEMPERATURE") || pollutant.Equals("PBLH"))
            {
                if (dt != null && dt.Rows.Count > 0)
                    if (pollutant.Equals("WINDSPEED"))
                    {
                        chart.Axes.Left.Automatic = false;
                        chart.Axes.Left.Minimum = 0;
                        chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
                    }
                    else if (pollutant.Equals("TEMPERATURE"))
                    {
                        chart.Axes.Left.Automatic = false;
                        // A negative minimum moves further down and a positive one halves: -4
                        // becomes -6, 10 becomes 5. The maximum grows by half.
                        chart.Axes.Left.Minimum = chart.Axes.Left.Minimum < 0 ? chart.Axes.Left.Minimum * 1.5 : chart.Axes.Left.Minimum * 0.5;
                        chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
                    }

                chart.Axes.Left.Labels.ValueFormat = "##,##0.0";
                chart.Axes.Right.Labels.ValueFormat = "##,##0.0";
            }
            else
            {
                // Gases get three-decimal labels and a zero-based axis with 50% headroom, applied
                // even when there are no rows; a maximum of 0.04 becomes 0.06.
                chart.Axes.Left.Labels.ValueFormat = "##,##0.000";
                chart.Axes.Right.Labels.ValueFormat = "##,##0.000";
                chart.Axes.Left.Automatic = false;
                chart.Axes.Left.Minimum = 0;
                chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
            }
        }
    }
}
