/*
 * Adjusts the stored emissions of one inventory code and logs each adjustment. Search_Click builds
 * one query over grouped point rows and industry rows, filters it by the area and emission paths
 * that CheckedNode collects from the static trees after a popup closes, fills dgv, and sums each
 * of the seven pollutants into the total labels; SettingGIS then draws the rows on the WebView2
 * map. CalRate_Click turns rate or target input into result labels, and Save_Click scales the
 * database rows through updateInven, writes the differences to INVENTORY_MODIFY and
 * INVENTORY_INFO, and reloads both grids. Save needs a prior search, because updateInven walks
 * dgv's rows and the logged differences come from the total labels. Map calls need the
 * CoreWebView2 that OpenWebview creates.
 */
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LAMP
{
    public partial class INVENTORY_SETTING_POINT : Form
    {
        /// <summary>
        /// Set once by the constructor; every query, update and log row in this form is limited to
        /// this code.
        /// </summary>
        private String inventory_cd; // 배출량 코드
        /// <summary>
        /// Holds the modification code that Save_Click reads from INVENTORY_MODIFY; it is written
        /// to the log and to INVENTORY.modify_cd.
        /// </summary>
        private String moodify_cd = null; // 수정 코드

        /// <summary>
        /// Being static, these collections are shared by every instance of this form; POP_Closed
        /// turns their checked leaves into list items and Cancel_Click empties them.
        /// </summary>
        public static TreeNodeCollection tnArea;
        public static TreeNodeCollection tnEmission;
        /// <summary>
        /// The last search result; dgv binds to it and the total labels are computed from it.
        /// Save_Click declares a local of the same name that hides it.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// The most recently opened popup; a second click on a popup button replaces this
        /// reference.
        /// </summary>
        INVENTORY_SETTING_POP pop; //POPUP 창

        public INVENTORY_SETTING_POINT(string inventory_cd)
        {
            InitializeComponent();
            // Double buffering with user painting makes the form draw from an off-screen buffer,
            // together with transparent back colors on child controls.
            this.SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            // Stored after InitializeComponent and before Load, which uses it for the history
            // query.
            this.inventory_cd = inventory_cd;
        }

        // SQL 문자열 리터럴 이스케이프
        private static string SqlText(string value)
        {
            // Doubles backslashes and single quotes so a value stays inside a '...' literal in the
            // MariaDB text; for example a'b\c becomes a''b\\c. Null is returned as null, which
            // string concatenation then adds as nothing.
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        // 스크립트 문자열 리터럴 이스케이프
        private static string JsText(string value)
        {
            // Doubles backslashes and turns each single quote into \' so a value can sit inside a
            // single-quoted script string; for example it's becomes it\'s.
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #region Event

        private void INVENTORY_SETTING_Load(object sender, EventArgs e)
        {
            // The history grid is filled first; OpenWebview is async void, so Load returns before
            // the map is ready.
            updateModify();
            OpenWebview();
        }

        // '배출률로 추출' 체크시
        private void rbtRATE_CheckedChanged(object sender, EventArgs e)
        {
            // Only one input row is editable at a time. All_TextChanged and CalRate_Click both
            // decide their mode from pnlRATE.Enabled, not from the radio buttons.
            pnlRATE.Enabled = true;
            pnlVALUE.Enabled = false;
            All.Enabled = true;
            All2.Enabled = false;
        }

        // '배출값으로 추출' 체크시
        private void rbtVALUE_CheckedChanged(object sender, EventArgs e)
        {
            pnlRATE.Enabled = false;
            pnlVALUE.Enabled = true;
            All.Enabled = false;
            All2.Enabled = true;
        }

        // '배출량 검색' 버튼 클릭시
        private void Search_Click(object sender, EventArgs e)
        {
            // Every total, rate, target and result box is emptied, so results from an earlier
            // search are not mixed with the new totals.
            this.Cursor = Cursors.WaitCursor;
            SOX.Text = null;
            NOX.Text = null;
            CO.Text = null;
            PM10.Text = null;
            PM2_5.Text = null;
            VOC.Text = null;
            NH3.Text = null;
            SOX_RATE.Text = null;
            NOX_RATE.Text = null;
            CO_RATE.Text = null;
            PM10_RATE.Text = null;
            PM2_5_RATE.Text = null;
            VOC_RATE.Text = null;
            NH3_RATE.Text = null;
            SOX_VALUE.Text = null;
            NOX_VALUE.Text = null;
            CO_VALUE.Text = null;
            PM10_VALUE.Text = null;
            PM2_5_VALUE.Text = null;
            VOC_VALUE.Text = null;
            NH3_VALUE.Text = null;
            SOX_.Text = null;
            NOX_.Text = null;
            CO_.Text = null;
            PM10_.Text = null;
            PM2_5_.Text = null;
            VOC_.Text = null;
            NH3_.Text = null;

            // The point and industry selects are unioned inside derived table A with matching
            // column order, so one set of area and emission filters applies to both.
            string sql = "SELECT * FROM (\n";

            // Lines starting with # are MariaDB comments that run to the end of the line, which is
            // why each fragment ends with a newline.
            sql += "#점\n";
            sql += "SELECT INVENTORY_CD, ST_CD, SCC, BUSINESS_NAME, TYPE_NUM, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY,\n";
            // Point detail stores one row per pollutant in POL and VAL; SUM(IF(...)) pivots them
            // into seven columns per group. Example: a group with SOX rows of 3 and 2 and one NOX
            // row of 4 gives SOx 5, NOx 4 and 0 for the rest.
            sql += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            sql += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            sql += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5, REGISTRATION_NUMBER, CATEGORY_NAME, CATEGORY_NUM, '' AS PLANT_ID, 'INVENTORY_POINT_DETAIL' AS TABLE_NAME, LAT, LON\n";
            sql += "FROM INVENTORY_POINT_DETAIL\n";
            sql += "WHERE INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";
            // updateInven matches point rows on these columns together with INVENTORY_CD.
            sql += "GROUP BY ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM, TYPE_NUM\n";

            sql += "#산업\n";
            sql += "UNION ALL\n";
            // Column names of a UNION come from the first select, so the industry
            // FUEL_MAIN_CATEGORY appears as FUEL_CATEGORY. LEFT JOINs keep industry rows that have
            // no matching area, fuel or SCC row; their names are null and fail any equality
            // filter.
            sql += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, BUSINESS_NAME, '' AS TYPE_NUM, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
            sql += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            sql += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            // Empty strings fill the point-only columns, and TABLE_NAME tags each row's source so
            // updateInven can choose which UPDATE to build.
            sql += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, INVENTORY_INDUSTRY.PLANT_ID, 'INVENTORY_INDUSTRY' AS TABLE_NAME, LAT, LON\n";
            sql += "FROM INVENTORY_INDUSTRY\n";
            sql += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            sql += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            sql += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            sql += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            sql += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            sql += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            sql += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";

            sql += ") A\n";
            // The constant condition lets each filter group below start with AND.
            sql += "WHERE 1=1\n";
            // Each non-empty list becomes one parenthesized OR group, and the two groups are
            // joined by AND.
            if (lstArea.Items.Count > 0)
            {
                sql += "AND (";
                foreach (string item in lstArea.Items)
                {
                    // Items are tree paths joined by '/', built by CheckedNode. Area paths have
                    // up to three levels (SIDO, SIGUN, GU). Emission paths have up to five levels,
                    // from MAIN_CATEGORY to FUEL_CATEGORY. Any other depth adds no condition.
                    string[] depth = item.Split('/');
                    switch (depth.Length)
                    {
                        case 1:
                            sql += "(A.SIDO='" + SqlText(depth[0]) + "') OR ";
                            break;
                        case 2:
                            sql += "(A.SIDO='" + SqlText(depth[0]) + "' AND A.SIGUN='" + SqlText(depth[1]) + "') OR ";
                            break;
                        case 3:
                            sql += "(A.SIDO='" + SqlText(depth[0]) + "' AND A.SIGUN='" + SqlText(depth[1]) + "' AND A.GU='" + SqlText(depth[2]) + "') OR ";
                            break;
                    }
                }
                // Drops the trailing "OR " left by the last item. Example: "AND ((A.SIDO='x') OR "
                // becomes "AND ((A.SIDO='x') )".
                sql = sql.Substring(0, sql.Length - 3) + ")\n";
            }
            if (lstEmission.Items.Count > 0)
            {
                // Emission columns are unqualified; inside A they resolve to the union's column
                // names.
                sql += "AND (";
                foreach (string item in lstEmission.Items)
                {
                    string[] depth = item.Split('/');
                    switch (depth.Length)
                    {
                        case 1:
                            sql += "(MAIN_CATEGORY='" + SqlText(depth[0]) + "') OR ";
                            break;
                        case 2:
                            sql += "(MAIN_CATEGORY='" + SqlText(depth[0]) + "' AND MIDDLE_CATEGORY='" + SqlText(depth[1]) + "') OR ";
                            break;
                        case 3:
                            sql += "(MAIN_CATEGORY='" + SqlText(depth[0]) + "' AND MIDDLE_CATEGORY='" + SqlText(depth[1]) + "' AND SUB_CATEGORY='" + SqlText(depth[2]) + "') OR ";
                            break;
                        case 4:
                            sql += "(MAIN_CATEGORY='" + SqlText(depth[0]) + "' AND MIDDLE_CATEGORY='" + SqlText(depth[1]) + "' AND SUB_CATEGORY='" + SqlText(depth[2]) + "' AND SUB_SUB_CATEGORY='" + SqlText(depth[3]) + "') OR ";
                            break;
                        case 5:
                            sql += "(MAIN_CATEGORY='" + SqlText(depth[0]) + "' AND MIDDLE_CATEGORY='" + SqlText(depth[1]) + "' AND SUB_CATEGORY='" + SqlText(depth[2]) + "' AND SUB_SUB_CATEGORY='" + SqlText(depth[3]) + "' AND FUEL_CATEGORY='" + SqlText(depth[4]) + "') OR ";
                            break;
                    }
                }
                sql = sql.Substring(0, sql.Length - 3) + ")\n";
            }

            // The grid binds directly to the result table; columns_setting then sets the headers.
            dt = DBController.maria.Select(sql);
            dgv.DataSource = dt;
            columns_setting(dgv);
            // With no columns there is nothing to hide. Hidden columns still hold the keys that
            // updateInven, SettingGIS, the row click and the Excel export read.
            if (dgv.Columns.Count > 0)
            {
                dgv.Columns["INVENTORY_CD"].Visible = false;
                dgv.Columns["BUSINESS_NAME"].Visible = false;
                dgv.Columns["ST_CD"].Visible = false;
                dgv.Columns["SCC"].Visible = false;
                dgv.Columns["REGISTRATION_NUMBER"].Visible = false;
                dgv.Columns["CATEGORY_NAME"].Visible = false;
                dgv.Columns["CATEGORY_NUM"].Visible = false;
                dgv.Columns["PLANT_ID"].Visible = false;
                dgv.Columns["TABLE_NAME"].Visible = false;
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                // N0 rounds each sum to a whole number with group separators, for example 1234.6
                // becomes "1,235". CalRate_Click and Save_Click parse these labels again, so they
                // work from the rounded totals.
                SOX.Text = string.Format("{0:N0}", dt.Compute("SUM(SOX)", null));
                NOX.Text = string.Format("{0:N0}", dt.Compute("SUM(NOX)", null));
                CO.Text = string.Format("{0:N0}", dt.Compute("SUM(CO)", null));
                PM10.Text = string.Format("{0:N0}", dt.Compute("SUM(PM10)", null));
                PM2_5.Text = string.Format("{0:N0}", dt.Compute("SUM(PM2_5)", null));
                VOC.Text = string.Format("{0:N0}", dt.Compute("SUM(VOC)", null));
                NH3.Text = string.Format("{0:N0}", dt.Compute("SUM(NH3)", null));
            }

            // Redraws the map markers for the rows that were just loaded.
            SettingGIS();
            this.Cursor = Cursors.Default;
        }

        // '검색 초기화' 버튼 클릭시
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Emptying the shared trees as well as the lists means a later POP_Closed finds
            // nothing checked to rebuild.
            if (tnArea != null) tnArea.Clear();
            if (tnEmission != null) tnEmission.Clear();

            lstArea.Items.Clear();
            lstEmission.Items.Clear();
        }

        // 'All' 텍스트박스에 값 입력시
        private void All_TextChanged(object sender, EventArgs e)
        {
            // The sender is All or All2, both wired to this handler, and All2 also on Click.
            // Example: typing 0.9 in All copies "0.9" into all seven rate boxes.
            TextBox all = sender as TextBox;
            if (pnlRATE.Enabled)
            {
                SOX_RATE.Text = all.Text;
                NOX_RATE.Text = all.Text;
                CO_RATE.Text = all.Text;
                PM10_RATE.Text = all.Text;
                PM2_5_RATE.Text = all.Text;
                VOC_RATE.Text = all.Text;
                NH3_RATE.Text = all.Text;
            }
            else
            {
                SOX_VALUE.Text = all.Text;
                NOX_VALUE.Text = all.Text;
                CO_VALUE.Text = all.Text;
                PM10_VALUE.Text = all.Text;
                PM2_5_VALUE.Text = all.Text;
                VOC_VALUE.Text = all.Text;
                NH3_VALUE.Text = all.Text;
            }
        }

        // '산출' 버튼 클릭시
        private void CalRate_Click(object sender, EventArgs e)
        {
            // Rate mode: result = total × rate for each pollutant. A pollutant whose total or rate
            // does not parse keeps its old result label. Example: total "1,000" and rate "0.8"
            // give "800".
            if (pnlRATE.Enabled)
            {
                double sox, nox, co, pm10, pm2_5, voc, nh3;
                double rateS_ = 1, rateN_ = 1, rateC_ = 1, ratePm_ = 1, ratePm2_ = 1, rateV_ = 1, rateH_ = 1;

                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_RATE.Text, out rateS_)) SOX_.Text = string.Format("{0:N0}", sox * rateS_);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_RATE.Text, out rateN_)) NOX_.Text = string.Format("{0:N0}", nox * rateN_);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_RATE.Text, out rateC_)) CO_.Text = string.Format("{0:N0}", co * rateC_);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_RATE.Text, out ratePm_)) PM10_.Text = string.Format("{0:N0}", pm10 * ratePm_);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_RATE.Text, out ratePm2_)) PM2_5_.Text = string.Format("{0:N0}", pm2_5 * ratePm2_);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_RATE.Text, out rateV_)) VOC_.Text = string.Format("{0:N0}", voc * rateV_);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_RATE.Text, out rateH_)) NH3_.Text = string.Format("{0:N0}", nh3 * rateH_);
            }
            else
            {
                double sox, nox, co, pm10, pm2_5, voc, nh3, sox_, nox_, co_, pm10_, pm2_5_, voc_, nh3_;

                // Value mode shows the target itself as the result, but the total must still
                // parse and not be zero.
                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_VALUE.Text, out sox_) && sox != 0) SOX_.Text = string.Format("{0:N0}", sox_);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_VALUE.Text, out nox_) && nox != 0) NOX_.Text = string.Format("{0:N0}", nox_);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_VALUE.Text, out co_) && co != 0) CO_.Text = string.Format("{0:N0}", co_);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_VALUE.Text, out pm10_) && pm10 != 0) PM10_.Text = string.Format("{0:N0}", pm10_);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_VALUE.Text, out pm2_5_) && pm2_5 != 0) PM2_5_.Text = string.Format("{0:N0}", pm2_5_);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_VALUE.Text, out voc_) && voc != 0) VOC_.Text = string.Format("{0:N0}", voc_);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_VALUE.Text, out nh3_) && nh3 != 0) NH3_.Text = string.Format("{0:N0}", nh3_);

                // Value mode turns each target into a rate, target / total, and writes it into the
                // rate box, because updateInven reads only the rate boxes. Example: a total of
                // "2,000" and a target of 1500 give 0.75000. A zero total has no rate, so its box
                // is left as it is and the pollutant's rows stay unchanged.
                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_VALUE.Text, out sox_) && sox != 0) SOX_RATE.Text = string.Format("{0:N5}", sox_ / sox);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_VALUE.Text, out nox_) && nox != 0) NOX_RATE.Text = string.Format("{0:N5}", nox_ / nox);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_VALUE.Text, out co_) && co != 0) CO_RATE.Text = string.Format("{0:N5}", co_ / co);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_VALUE.Text, out pm10_) && pm10 != 0) PM10_RATE.Text = string.Format("{0:N5}", pm10_ / pm10);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_VALUE.Text, out pm2_5_) && pm2_5 != 0) PM2_5_RATE.Text = string.Format("{0:N5}", pm2_5_ / pm2_5);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_VALUE.Text, out voc_) && voc != 0) VOC_RATE.Text = string.Format("{0:N5}", voc_ / voc);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_VALUE.Text, out nh3_) && nh3 != 0) NH3_RATE.Text = string.Format("{0:N5}", nh3_ / nh3);
            }
        }

        // 배출량 수정
        private void updateInven()
        {
            // Each call multiplies the stored values in place, so saving twice compounds: a rate
            // of 0.9 applied twice leaves 0.81 of the original.
            this.Cursor = Cursors.WaitCursor;

            double SOXRATE = 1;
            double NOXRATE = 1;
            double COXRATE = 1;
            double PM10RATE = 1;
            double PM2_5RATE = 1;
            double VOCRATE = 1;
            double NH3RATE = 1;
            // An empty box or one that does not parse keeps the rate at 1, so that pollutant is
            // left unchanged. The boxes are read even while pnlRATE is disabled.
            if (!string.IsNullOrEmpty(SOX_RATE.Text))
                if (!double.TryParse(SOX_RATE.Text, out SOXRATE)) SOXRATE = 1;

            if (!string.IsNullOrEmpty(NOX_RATE.Text))
                if (!double.TryParse(NOX_RATE.Text, out NOXRATE)) NOXRATE = 1;

            if (!string.IsNullOrEmpty(CO_RATE.Text))
                if (!double.TryParse(CO_RATE.Text, out COXRATE)) COXRATE = 1;

            if (!string.IsNullOrEmpty(PM10_RATE.Text))
                if (!double.TryParse(PM10_RATE.Text, out PM10RATE)) PM10RATE = 1;

            if (!string.IsNullOrEmpty(PM2_5_RATE.Text))
                if (!double.TryParse(PM2_5_RATE.Text, out PM2_5RATE)) PM2_5RATE = 1;

            if (!string.IsNullOrEmpty(VOC_RATE.Text))
                if (!double.TryParse(VOC_RATE.Text, out VOCRATE)) VOCRATE = 1;

            if (!string.IsNullOrEmpty(NH3_RATE.Text))
                if (!double.TryParse(NH3_RATE.Text, out NH3RATE)) NH3RATE = 1;


            // One set of UPDATEs is built per grid row, keyed by that row's hidden columns.
            if (dgv.Rows.Count > 0)
            {
                // Escaped once, because the same inventory code is used for every row.
                string INVENTORY_CD = SqlText(inventory_cd);
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    string ST_CD = SqlText(dr.Cells["ST_CD"].Value.ToString());
                    string SCC = SqlText(dr.Cells["SCC"].Value.ToString());
                    string PLANT_ID = SqlText(dr.Cells["PLANT_ID"].Value.ToString());
                    // Used as the table name in the UPDATE; its value comes from the literal tag
                    // written by the search query.
                    string TABLE_NAME = dr.Cells["TABLE_NAME"].Value.ToString();
                    string REGISTRATION_NUMBER = SqlText(dr.Cells["REGISTRATION_NUMBER"].Value.ToString());
                    string TYPE_NUM = SqlText(dr.Cells["TYPE_NUM"].Value.ToString());
                    string CATEGORY_NUM = SqlText(dr.Cells["CATEGORY_NUM"].Value.ToString());
                    string sql = "";
                    // Point values live in one row per pollutant, so each pollutant needs its own
                    // UPDATE. Matching on the grouping columns scales every detail row of that
                    // group. Example: SOX rows of 3 and 2 with rate 0.5 become 1.5 and 1.
                    if (string.Compare(TABLE_NAME, "INVENTORY_POINT_DETAIL") == 0)
                    {
                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + SOXRATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='SOx'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + NOXRATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='NOx'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + COXRATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='CO'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + PM10RATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='PM10'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + PM2_5RATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='PM2.5'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + VOCRATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='VOC'";
                        DBController.maria.Merge(sql);

                        sql = "UPDATE " + TABLE_NAME + " SET VAL=VAL*" + NH3RATE.ToString() + "\n";
                        sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "' AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "' AND REGISTRATION_NUMBER='" + REGISTRATION_NUMBER + "' AND TYPE_NUM='" + TYPE_NUM + "' AND CATEGORY_NUM='" + CATEGORY_NUM + "' AND POL='NH3'";
                        DBController.maria.Merge(sql);
                    }
                    else
                    {
                        // Industry rows hold all seven pollutants as columns, so one UPDATE scales
                        // them together, matched by inventory and PLANT_ID.
                        sql = "UPDATE " + TABLE_NAME + " SET SOX=SOX*" + SOXRATE.ToString() + ", NOX=NOX*" + NOXRATE.ToString() + ", CO=CO*" + COXRATE.ToString() +
                                                       ", PM10=PM10*" + PM10RATE.ToString() + ", VOC=VOC*" + VOCRATE.ToString() + ", NH3=NH3*" + NH3RATE.ToString() + ", PM2_5=PM2_5*" + PM2_5RATE.ToString() + "\n";
                        if (string.Compare(TABLE_NAME, "INVENTORY_INDUSTRY") == 0)
                            sql += "WHERE INVENTORY_CD='" + INVENTORY_CD + "'";
                        if (string.Compare(TABLE_NAME, "INVENTORY_INDUSTRY") == 0)
                            sql += " AND PLANT_ID='" + PLANT_ID + "'";
                        else sql += " AND ST_CD='" + ST_CD + "' AND SCC='" + SCC + "'";
                        DBController.maria.Merge(sql);
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        // 컬럼 세팅
        private void columns_setting(DataGridView dr)
        {
            // Shared by both grids. It turns off sorting, sizes columns to all cells and gives
            // known columns Korean headers, while other columns keep their names. EXCEL_Click uses
            // these header texts as the exported column names.
            foreach (DataGridViewColumn dc in dr.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                switch (dc.Name)
                {
                    case "SIDO":
                        dc.HeaderText = "시도";
                        break;
                    case "SIGUN":
                        dc.HeaderText = "시군구";
                        break;
                    case "MAIN_CATEGORY":
                        dc.HeaderText = "대분류";
                        break;
                    case "MIDDLE_CATEGORY":
                        dc.HeaderText = "중분류";
                        break;
                    case "SUB_CATEGORY":
                        dc.HeaderText = "소분류";
                        break;
                    case "SUB_SUB_CATEGORY":
                        dc.HeaderText = "세분류";
                        break;
                    case "FUEL_CATEGORY":
                        dc.HeaderText = "연료분류";
                        break;
                    case "PM2_5":
                        dc.HeaderText = "PM2.5";
                        break;
                    case "INVENTORY_MODIFY_DETAIL":
                        dc.HeaderText = "배출량 변경 작업 내용";
                        break;
                    case "BUSINESS_NAME":
                        dc.HeaderText = "사업장명";
                        break;
                    case "TYPE_NUM":
                        dc.HeaderText = "구분";
                        break;
                    default:
                        dc.HeaderText = dc.Name;
                        break;
                }
            }
        }

        // '수정 사항 반영' 버튼 클릭시
        private void Save_Click(object sender, EventArgs e)
        {
            //비율 모드 : 변경 배출량 계산
            if (pnlRATE.Enabled) CalRate_Click(sender, e);

            // In value mode, the rates must already have been written by a press of the calculate
            // button, since updateInven reads only the rate boxes. updateInven runs before the
            // search is repeated, so dgv still holds the rows the user searched.
            updateInven();

            // The next code is the largest existing code plus one, or 10001 when the table is
            // empty; for example a maximum of 10007 gives 10008.
            string sql = "SELECT CASE WHEN MAX(INVENTORY_MODIFY_CD) IS NOT NULL THEN MAX(INVENTORY_MODIFY_CD)+1 ELSE '10001' END FROM INVENTORY_MODIFY";
            DataTable dt = DBController.maria.Select(sql);
            if (dt != null)
                if (dt.Rows.Count > 0)
                    moodify_cd = dt.Rows[0][0].ToString();

            // Each logged value is result minus total, and it stays 0 when either label does not
            // parse. Example: total "1,000" and result "800" log -200.
            double s, x, c, pm, pm2, v, n;
            double rs = 0, rx = 0, rc = 0, rpm = 0, rpm2 = 0, rv = 0, rn = 0;
            double rs_, rx_, rc_, rpm_, rpm2_, rv_, rn_;
            if (double.TryParse(SOX.Text, out s) && double.TryParse(SOX_.Text, out rs_)) rs = rs_ - s;
            if (double.TryParse(NOX.Text, out x) && double.TryParse(NOX_.Text, out rx_)) rx = rx_ - x;
            if (double.TryParse(CO.Text, out c) && double.TryParse(CO_.Text, out rc_)) rc = rc_ - c;
            if (double.TryParse(PM10.Text, out pm) && double.TryParse(PM10_.Text, out rpm_)) rpm = rpm_ - pm;
            if (double.TryParse(PM2_5.Text, out pm2) && double.TryParse(PM2_5_.Text, out rpm2_)) rpm2 = rpm2_ - pm2;
            if (double.TryParse(VOC.Text, out v) && double.TryParse(VOC_.Text, out rv_)) rv = rv_ - v;
            if (double.TryParse(NH3.Text, out n) && double.TryParse(NH3_.Text, out rn_)) rn = rn_ - n;

            // Upsert: if the key already exists, the detail text, date and differences are
            // overwritten. Values follow the column list order, with PM2_5 last.
            sql = "INSERT INVENTORY_MODIFY (INVENTORY_CD, INVENTORY_MODIFY_CD, INVENTORY_MODIFY_DETAIL, UPDATE_DATE, SOX, NOX, CO, PM10, VOC, NH3, PM2_5)\n";
            sql += "VALUES ('" + SqlText(inventory_cd) + "', '" + SqlText(moodify_cd) + "', '" + SqlText(DETAIL.Text) + "', \n";
            sql += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
            sql += rs.ToString() + "," + rx.ToString() + "," + rc.ToString() + "," + rpm.ToString() + "," + rv.ToString() + "," + rn.ToString() + "," + rpm2.ToString() + ")";
            sql += "ON DUPLICATE KEY UPDATE\n";
            sql += "INVENTORY_MODIFY_DETAIL='" + SqlText(DETAIL.Text) + "', UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
            sql += "SOX=" + rs.ToString() + ", NOX=" + rx.ToString() + ", CO=" + rc.ToString() + ", PM10=" + rpm.ToString() + ", VOC=" + rv.ToString() + ", NH3=" + rn.ToString() + ", PM2_5=" + rpm2.ToString();
            DBController.maria.Merge(sql);

            // Points the inventory's INVENTORY_INFO row at this newest modification code,
            // inserting the row if it is missing.
            sql = "INSERT INVENTORY_INFO (INVENTORY_CD, INVENTORY_MODIFY_CD)\n";
            sql += "VALUES ('" + SqlText(inventory_cd) + "', '" + SqlText(moodify_cd) + "')\n";
            sql += "ON DUPLICATE KEY UPDATE\n";
            sql += "INVENTORY_MODIFY_CD='" + SqlText(moodify_cd) + "'";
            DBController.maria.Merge(sql);

            // Reloads the history and repeats the search, so the grid, totals and map show the
            // scaled values.
            updateModify();
            Search_Click(Search, null);
            Save.Text = null;

            // Publishes the new code through the static INVENTORY.modify_cd.
            INVENTORY.modify_cd = moodify_cd;
        }

        // 수정 사항 업데이트
        private void updateModify()
        {
            // History for this inventory only; the detail column is fixed at 180 pixels and the
            // numeric columns share the rest.
            String sql = "SELECT INVENTORY_MODIFY_DETAIL, SOX, NOX, CO, PM10, VOC, NH3, PM2_5 FROM INVENTORY_MODIFY WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "'";
            DataTable dt = DBController.maria.Select(sql);
            dgvModify.DataSource = dt;
            columns_setting(dgvModify);
            foreach (DataGridViewColumn dc in dgvModify.Columns)
            {
                if (string.Compare(dc.Name, "INVENTORY_MODIFY_DETAIL") == 0)
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dc.Width = 180;
                }
                else dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        // 종료 버튼 클릭
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // dgvModify 셀 포맷
        private void dgvModify_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double d;
            // Numeric history cells display as whole numbers, while text cells are left as they
            // are.
            if (double.TryParse(e.Value.ToString(), out d))
                e.Value = d.ToString("N0");
        }

        // dgv 셀 포맷
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the display changes; the cell Value keeps the raw number that SettingGIS reads.
            // Example: a LAT of 37.56789 shows as "37.5679", and other numeric cells, TYPE_NUM
            // included, show as N0.
            DataGridView dgv = sender as DataGridView;
            double d;
            if (double.TryParse(e.Value.ToString(), out d))
                if (string.Compare(dgv.Columns[e.ColumnIndex].Name, "LAT") == 0 || string.Compare(dgv.Columns[e.ColumnIndex].Name, "LON") == 0)
                    e.Value = d.ToString("N4");
                else e.Value = d.ToString("N0");
        }
        #endregion

        #region 샘플 팝업

        private void POP_Click(object sender, EventArgs e)
        {
            // Both popup buttons share this handler. The button's name goes into Tag so POP_Closed
            // knows which list to rebuild, and the popup is non-modal.
            Button btn = sender as Button;

            pop = new INVENTORY_SETTING_POP(this.Name, null);
            pop.Tag = btn.Name;
            pop.FormClosed += new FormClosedEventHandler(POP_Closed);
            pop.Show();
        }

        private void POP_Closed(object sender, FormClosedEventArgs e)
        {
            if (pop != null)
            {
                // Read from the closing form, not from pop, so the Tag set on that popup decides
                // the list.
                string name = ((Form)sender).Tag.ToString();

                if (string.Compare("AREA", name) == 0)
                {
                    lstArea.Items.Clear();
                    CheckedNode(tnArea, lstArea);
                }
                else if (string.Compare("EMISSION_POINT", name) == 0)
                {
                    lstEmission.Items.Clear();
                    CheckedNode(tnEmission, lstEmission);
                }
            }
        }

        /// <summary>
        /// Walks the tree recursively, and only checked leaves are added; a checked node that has
        /// children adds only its checked leaves. FullPath uses the tree's path separator, which is
        /// a backslash by default and becomes '/' here, so a leaf under A &gt; B is listed as "A/B"
        /// for Search_Click to split.
        /// </summary>
        private void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            if (node != null)
            {
                foreach (TreeNode tn in node)
                {
                    if (tn.Nodes.Count > 0)
                        CheckedNode(tn.Nodes, lst);
                    else
                    {
                        if (tn.Checked)
                            lst.Items.Add(tn.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }
        #endregion

        // 입력 초기화 버튼
        private void CalcCencal_Click(object sender, EventArgs e)
        {
            // Clearing All and All2 also fires All_TextChanged, which copies the empty text into
            // one panel; the loops then clear both panels anyway.
            All.Text = null;
            All2.Text = null;
            foreach (Control c in pnlRATE.Controls)
                c.Text = null;

            foreach (Control c in pnlVALUE.Controls)
                c.Text = null;

            SOX_.Text = null;
            NOX_.Text = null;
            CO_.Text = null;
            PM10_.Text = null;
            PM2_5_.Text = null;
            VOC_.Text = null;
            NH3_.Text = null;
        }

        // excel 버튼
        private void EXCEL_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown after the last search.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Save an Data Excel File";
            dialog.Filter = "Excel 문서 (*.xlsx)|*.xlsx|All Files (*.*)|*.*";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable excels = new DataTable();

                // dgv.Columns includes hidden columns, so keys and TABLE_NAME are exported too,
                // under their header texts.
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    excels.Columns.Add(col.HeaderText);
                }


                foreach (DataGridViewRow row in dgv.Rows)
                {
                    DataRow drow = excels.NewRow();
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Raw cell values are copied, not the N0 or N4 display text.
                        drow[cell.ColumnIndex] = cell.Value;
                    }
                    excels.Rows.Add(drow);
                }

                // The built table and the chosen path are handed to excel.Instance().exportExcel.
                excel.Instance().exportExcel(excels, dialog.FileName);

                this.Cursor = Cursors.Default;
            }
        }

        private async void OpenWebview()
        {
            // This method is async void, so any failure, including a missing runtime, only reaches
            // the console.
            try
            {
                // The page address comes from the application settings.
                string dongbukaUrl = Properties.Settings.Default.dongbukaUrl;

                await webView21.EnsureCoreWebView2Async();
                // The DevTools Protocol calls clear the browser cache and turn caching off, so the
                // page is fetched fresh.
                await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.clearBrowserCache", "{}");
                await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.setCacheDisabled", "{\"cacheDisabled\":true}");
                webView21.CoreWebView2.Navigate(dongbukaUrl);
                webView21.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
                webView21.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void SettingGIS()
        {
            // With no columns there is no search result to draw. CoreWebView2 is null until
            // OpenWebview has finished EnsureCoreWebView2Async.
            if (dgv.Columns.Count <= 0)
                return;

            // clearMarker, setCenter, addMarker and makeFlash are functions of the loaded page;
            // the calls are not awaited.
            webView21.CoreWebView2.ExecuteScriptAsync("clearMarker()");
            string lon, lat;

            // 시작 위치로 Assign
            if (dgv.Rows.Count > 0)
            {
                lon = dgv.Rows[0].Cells["LON"].Value.ToString();
                lat = dgv.Rows[0].Cells["LAT"].Value.ToString();
                // Coordinates are inserted as raw text with longitude first; for example lon 127.0
                // and lat 37.5 give "setCenter([127.0, 37.5])".
                webView21.CoreWebView2.ExecuteScriptAsync("setCenter([" + lon + ", " + lat + "])");
            }

            // 마커 생성
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                lon = dgvRow.Cells["LON"].Value.ToString();
                lat = dgvRow.Cells["LAT"].Value.ToString();
                string type_num = dgvRow.Cells["TYPE_NUM"].Value.ToString();
                string business_name = dgvRow.Cells["BUSINESS_NAME"].Value.ToString();

                // TYPE_NUM is inserted unquoted as a number, and the business name is quoted after
                // JsText escaping.
                webView21.CoreWebView2.ExecuteScriptAsync("addMarker([" + lon
                                                           + ", " + lat
                                                           + ", " + type_num
                                                           + ", '" + JsText(business_name) + "'])");
            }
        }

        #region DataGridView Event
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return; // a header
            string type_num = dgv.Rows[e.RowIndex].Cells["TYPE_NUM"].Value.ToString();
            string business_name = dgv.Rows[e.RowIndex].Cells["BUSINESS_NAME"].Value.ToString();
            // Industry rows carry an empty TYPE_NUM from the search query, so clicking them sends
            // nothing to the map.
            if (string.IsNullOrEmpty(type_num) || string.IsNullOrEmpty(business_name))
                return;
            webView21.CoreWebView2.ExecuteScriptAsync("makeFlash(" + type_num + ", '" + JsText(business_name) + "')");
        }
        #endregion

        #region WebView2 Event
        // Webview2 페이지 로딩 완료 되었을때
        void CoreWebView2_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            // Writes this handler's name to the console when a navigation finishes.
            Console.WriteLine(MethodBase.GetCurrentMethod().Name);

            try
            {
                string sql = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // js에서 신호줄때
        void CoreWebView2_WebMessageReceived(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                String message = e.TryGetWebMessageAsString();
                // An empty JSON object from the page is ignored.
                if (message.Equals("{}")) return;

                JObject json = JObject.Parse(message);
                String type_num = String.Empty;
                String business_name = String.Empty;

                if (json.ContainsKey("type_num")) type_num = json["type_num"].ToString();
                if (json.ContainsKey("business_name")) business_name = json["business_name"].ToString();

                // The handler returns only when both keys are missing or empty; otherwise a row
                // must match both values.
                if (string.IsNullOrEmpty(type_num) && string.IsNullOrEmpty(business_name))
                    return;

                // The "type_num" and "business_name" lookups reach the TYPE_NUM and BUSINESS_NAME
                // columns because DataGridView matches column names without regard to case. With
                // MultiSelect off, each match replaces the selection, so the last matching row
                // stays selected and scrolled into view.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if ((row.Cells["type_num"].Value.ToString() == type_num) && (row.Cells["business_name"].Value.ToString() == business_name))
                    {
                        row.Selected = true;
                        dgv.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion
    }
}
