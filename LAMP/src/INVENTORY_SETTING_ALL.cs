/*
 * Lets the user pick areas and emission categories, load the matching rows of one inventory, and
 * rescale their seven pollutant emissions either by a rate or toward a target value. POP_Click and
 * POP_Closed fill the two list boxes from the shared static tree collections, and Search_Click
 * turns those lists into a filtered union query, binds the result to dgv and writes formatted
 * totals. CalRate_Click turns totals plus rates or values into result boxes, and pnlRATE.Enabled
 * acts as the mode flag. Save_Click depends on the rows of the last search: updateInven multiplies
 * those rows in the database, then one INVENTORY_MODIFY record and one INVENTORY_INFO link are
 * written and the search is rerun. The new modify code is then copied into static fields of
 * INVENTORY and SCENARIO_SETTING.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LAMP.Properties;

namespace LAMP
{
    public partial class INVENTORY_SETTING_ALL : Form
    {
        /// <summary>
        /// inventory_cd comes from the constructor and scopes every query; moodify_cd is only set
        /// in Save_Click, from the next free INVENTORY_MODIFY code.
        /// </summary>
        private string inventory_cd = null, moodify_cd = null;
        /// <summary>
        /// Holds the last Search_Click result; the pollutant totals are computed from it, while
        /// updateInven walks the grid rows bound to it.
        /// </summary>
        private DataTable dt = new DataTable();
        Button btn;
        /// <summary>
        /// Shared across all instances; nothing in this class assigns them, it only reads them in
        /// POP_Closed and empties them in Cancel_Click.
        /// </summary>
        public static TreeNodeCollection tnArea = null, tnEmission = null;

        //초기화
        public INVENTORY_SETTING_ALL(string inventory_cd, Button btn)
        {
            InitializeComponent();
            // Double buffering with user painting reduces flicker when the grids and panels
            // repaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();
            this.inventory_cd = inventory_cd;
            this.btn = btn;
        }//완료

        //로드
        private void INVENTORY_SETTING_Load(object sender, EventArgs e)
        {
            updateModify();
        }

        //쿼리 문자열 이스케이프
        private static string SqlText(string value)
        {
            // Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
            // literal, e.g. a'b becomes a''b and a\b becomes a\\b; null stays null and
            // concatenates as nothing.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        //전체 선택
        private void All_TextChanged(object sender, EventArgs e)
        {
            // Copies the text of whichever TextBox raised the event into all seven boxes of the
            // active mode, so one entry sets every pollutant at once.
            TextBox tb = sender as TextBox;
            if (pnlRATE.Enabled)
            {
                SOX_RATE.Text = tb.Text;
                NOX_RATE.Text = tb.Text;
                CO_RATE.Text = tb.Text;
                PM10_RATE.Text = tb.Text;
                PM2_5_RATE.Text = tb.Text;
                VOC_RATE.Text = tb.Text;
                NH3_RATE.Text = tb.Text;
            }
            else
            {
                SOX_VALUE.Text = tb.Text;
                NOX_VALUE.Text = tb.Text;
                CO_VALUE.Text = tb.Text;
                PM10_VALUE.Text = tb.Text;
                PM2_5_VALUE.Text = tb.Text;
                VOC_VALUE.Text = tb.Text;
                NH3_VALUE.Text = tb.Text;
            }
        }//완료

        //계산 초기화 버튼
        private void CalcCencal_Click(object sender, EventArgs e)
        {
            // Clears the shared entry boxes, every control in both panels and the seven result
            // boxes; the searched totals are left as they are.
            All.Text = null;
            All2.Text = null;
            foreach (Control ctr in pnlRATE.Controls) ctr.Text = null;
            foreach (Control ctr in pnlVALUE.Controls) ctr.Text = null;
            SOX_.Text = null; NOX_.Text = null; CO_.Text = null; PM10_.Text = null; PM2_5_.Text = null; VOC_.Text = null; NH3_.Text = null;
        }//완료

        //적용 버튼
        private void CalRate_Click(object sender, EventArgs e)
        {
            // In rate mode each result is total × rate, e.g. a SOX total of "1,234" and a rate of
            // 0.5 give 617; the totals carry thousands separators, which double.TryParse accepts.
            // If either box fails to parse, that result box keeps its old text.
            if (pnlRATE.Enabled)
            {
                //비율 체크 박스 On --> 배출량 값 연산 : 배출량 * 비율
                double sox, nox, co, pm10, pm2_5, voc, nh3;
                double rt_sox = 1, rt_nox = 1, rt_co = 1, rt_pm10 = 1, rt_pm2_5 = 1, rt_voc = 1, rt_nh3 = 1;
                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_RATE.Text, out rt_sox)) SOX_.Text = string.Format("{0:N0}", sox * rt_sox);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_RATE.Text, out rt_nox)) NOX_.Text = string.Format("{0:N0}", nox * rt_nox);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_RATE.Text, out rt_co)) CO_.Text = string.Format("{0:N0}", co * rt_co);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_RATE.Text, out rt_pm10)) PM10_.Text = string.Format("{0:N0}", pm10 * rt_pm10);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_RATE.Text, out rt_pm2_5)) PM2_5_.Text = string.Format("{0:N0}", pm2_5 * rt_pm2_5);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_RATE.Text, out rt_voc)) VOC_.Text = string.Format("{0:N0}", voc * rt_voc);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_RATE.Text, out rt_nh3)) NH3_.Text = string.Format("{0:N0}", nh3 * rt_nh3);
            }
            else
            {
                //비율 체크 박스 Off --> 배출량 값/배출량 연산
                double sox, nox, co, pm10, pm2_5, voc, nh3;
                double sox_, nox_, co_, pm10_, pm2_5_, voc_, nh3_;
                // In value mode the entered value is shown as the result, but only when the
                // matching total parses and is non-zero.
                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_VALUE.Text, out sox_) && sox != 0) SOX_.Text = string.Format("{0:N0}", sox_);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_VALUE.Text, out nox_) && nox != 0) NOX_.Text = string.Format("{0:N0}", nox_);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_VALUE.Text, out co_) && co != 0) CO_.Text = string.Format("{0:N0}", co_);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_VALUE.Text, out pm10_) && pm10 != 0) PM10_.Text = string.Format("{0:N0}", pm10_);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_VALUE.Text, out pm2_5_) && pm2_5 != 0) PM2_5_.Text = string.Format("{0:N0}", pm2_5_);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_VALUE.Text, out voc_) && voc != 0) VOC_.Text = string.Format("{0:N0}", voc_);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_VALUE.Text, out nh3_) && nh3 != 0) NH3_.Text = string.Format("{0:N0}", nh3_);
                // The rate is then derived as value / total to five decimals, e.g. a value of 500
                // over a total of 2,000 gives 0.25000. A zero total is skipped, so no infinite or
                // NaN rate is written; updateInven later reads these derived rates.
                if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_VALUE.Text, out sox_) && sox != 0) SOX_RATE.Text = string.Format("{0:N5}", sox_ / sox);
                if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_VALUE.Text, out nox_) && nox != 0) NOX_RATE.Text = string.Format("{0:N5}", nox_ / nox);
                if (double.TryParse(CO.Text, out co) && double.TryParse(CO_VALUE.Text, out co_) && co != 0) CO_RATE.Text = string.Format("{0:N5}", co_ / co);
                if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_VALUE.Text, out pm10_) && pm10 != 0) PM10_RATE.Text = string.Format("{0:N5}", pm10_ / pm10);
                if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_VALUE.Text, out pm2_5_) && pm2_5 != 0) PM2_5_RATE.Text = string.Format("{0:N5}", pm2_5_ / pm2_5);
                if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_VALUE.Text, out voc_) && voc != 0) VOC_RATE.Text = string.Format("{0:N5}", voc_ / voc);
                if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_VALUE.Text, out nh3_) && nh3 != 0) NH3_RATE.Text = string.Format("{0:N5}", nh3_ / nh3);
            }
        }//완료

        //초기화 버튼
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Clearing removes the nodes from the shared collections, so the selections are also
            // gone for anything else that reads these static fields.
            if (tnArea != null) tnArea.Clear();
            if (tnEmission != null) tnEmission.Clear();
            lstArea.Items.Clear();
            lstEmission.Items.Clear();
        }//완료

        //조회버튼
        private void Search_Click(object sender, EventArgs e)
        {
            // All 28 boxes are emptied first, so totals from an earlier search do not remain when
            // the new result is empty.
            Cursor = Cursors.WaitCursor;
            SOX.Text = null; NOX.Text = null; CO.Text = null; PM10.Text = null; PM2_5.Text = null; VOC.Text = null; NH3.Text = null;
            SOX_RATE.Text = null; NOX_RATE.Text = null; CO_RATE.Text = null; PM10_RATE.Text = null; PM2_5_RATE.Text = null; VOC_RATE.Text = null; NH3_RATE.Text = null;
            SOX_VALUE.Text = null; NOX_VALUE.Text = null; CO_VALUE.Text = null; PM10_VALUE.Text = null; PM2_5_VALUE.Text = null; VOC_VALUE.Text = null; NH3_VALUE.Text = null;
            SOX_.Text = null; NOX_.Text = null; CO_.Text = null; PM10_.Text = null; PM2_5_.Text = null; VOC_.Text = null; NH3_.Text = null;

            // Four sources are stacked with UNION ALL, which matches columns by position; the
            // explicit lists and the '' placeholder columns must keep the same count and order as
            // the INVENTORY_AREA and INVENTORY_POINT columns. The column names come from the first
            // branch. Each "#" line is a MariaDB comment that runs to the end of the line, so the
            // trailing "\n" after it is required.
            string query = "SELECT * FROM (\n";
            query += "#면\n";
            query += "SELECT INVENTORY_AREA.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_AREA' AS TABLE_NAME\n";
            query += "FROM INVENTORY_AREA \n";
            query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";
            query += "#점\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_POINT.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_POINT' AS TABLE_NAME\n";
            query += "FROM INVENTORY_POINT\n";
            query += "WHERE INVENTORY_POINT.INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";
            query += "#산업\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU,\n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            query += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, INVENTORY_INDUSTRY.PLANT_ID, 'INVENTORY_INDUSTRY' AS TABLE_NAME\n";
            query += "FROM INVENTORY_INDUSTRY\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            query += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";
            query += "#도로이동\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY AS FUEL_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            query += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_MOBILE_STATION' AS TABLE_NAME\n";
            query += "FROM INVENTORY_MOBILE_STATION\n";
            query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            // Each reference SCC is offered twice, offset by 10000000 and by 20000000, so one
            // reference row serves both prefixes. The first eight characters of the station SCC
            // must equal that key and the remainder is matched as a fuel code, e.g. "2012345607"
            // matches reference SCC 123456 with fuel code "07".
            query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + SqlText(inventory_cd) + "'\n";
            query += ") A\n";
            // The always-true condition lets each optional filter below start with AND.
            query += "WHERE 1=1\n";
            if (lstArea.Items.Count > 0)
            {
                query += "AND (";
                // Each item is a slash-separated path, and its depth decides how many of the SIDO,
                // SIGUN and GU columns are compared; the conditions are joined with OR.
                foreach (string tag in lstArea.Items)
                {
                    // Escaping is done before the split, and since it never adds slashes, every
                    // part keeps its boundaries.
                    string[] tags = SqlText(tag).Split('/');
                    switch (tags.Length)
                    {
                        case 1: query = query + "(A.SIDO='" + tags[0] + "') OR "; break;
                        case 2: query = query + "(A.SIDO='" + tags[0] + "' AND A.SIGUN='" + tags[1] + "') OR "; break;
                        case 3: query = query + "(A.SIDO='" + tags[0] + "' AND A.SIGUN='" + tags[1] + "' AND A.GU='" + tags[2] + "') OR "; break;
                    }
                }
                // Removes the trailing "OR " and closes the group, e.g. items "X" and "X/Y" give
                // AND ((A.SIDO='X') OR (A.SIDO='X' AND A.SIGUN='Y')).
                query = query.Substring(0, query.Length - 3) + ")\n";
            }//배출원 정보
            if (lstEmission.Items.Count > 0)
            {
                query += "AND (";
                foreach (string tag in lstEmission.Items)
                {
                    // Paths here go up to six levels, through the four category levels and then
                    // the two fuel columns.
                    string[] tags = SqlText(tag).Split('/');
                    switch (tags.Length)
                    {
                        case 1: query = query + "(MAIN_CATEGORY='" + tags[0] + "') OR "; break;
                        case 2: query = query + "(MAIN_CATEGORY='" + tags[0] + "' AND MIDDLE_CATEGORY='" + tags[1] + "') OR "; break;
                        case 3: query = query + "(MAIN_CATEGORY='" + tags[0] + "' AND MIDDLE_CATEGORY='" + tags[1] + "' AND SUB_CATEGORY='" + tags[2] + "') OR "; break;
                        case 4: query = query + "(MAIN_CATEGORY='" + tags[0] + "' AND MIDDLE_CATEGORY='" + tags[1] + "' AND SUB_CATEGORY='" + tags[2] + "' AND SUB_SUB_CATEGORY='" + tags[3] + "') OR "; break;
                        case 5: query = query + "(MAIN_CATEGORY='" + tags[0] + "' AND MIDDLE_CATEGORY='" + tags[1] + "' AND SUB_CATEGORY='" + tags[2] + "' AND SUB_SUB_CATEGORY='" + tags[3] + "' AND FUEL_CATEGORY='" + tags[4] + "') OR "; break;
                        case 6: query = query + "(MAIN_CATEGORY='" + tags[0] + "' AND MIDDLE_CATEGORY='" + tags[1] + "' AND SUB_CATEGORY='" + tags[2] + "' AND SUB_SUB_CATEGORY='" + tags[3] + "' AND FUEL_CATEGORY='" + tags[4] + "' AND FUEL_SUB_CATEGORY='" + tags[5] + "') OR "; break;
                    }
                }
                query = query.Substring(0, query.Length - 3) + ")\n";
            }//배출시설 정보

            // Replaces the field dt, so the totals and later saves work on this result only.
            dt = DBController.maria.Select(query);
            dgv.DataSource = dt;
            columns_setting(dgv);

            // These key and bookkeeping columns are only hidden, and their cells still hold values
            // that updateInven reads to target each UPDATE.
            if (dgv.Columns.Count > 0)
            {
                dgv.Columns["INVENTORY_CD"].Visible = false;
                dgv.Columns["ST_CD"].Visible = false;
                dgv.Columns["SCC"].Visible = false;
                dgv.Columns["REGISTRATION_NUMBER"].Visible = false;
                dgv.Columns["CATEGORY_NAME"].Visible = false;
                dgv.Columns["CATEGORY_NUM"].Visible = false;
                dgv.Columns["TYPE_NUM"].Visible = false;
                dgv.Columns["PLANT_ID"].Visible = false;
                dgv.Columns["TABLE_NAME"].Visible = false;
            }//컬럼 숨김처리

            // Sums each pollutant column over all loaded rows; a column holding only nulls gives
            // DBNull, which formats as empty text. These formatted totals are parsed again by
            // CalRate_Click and Save_Click.
            if (dt != null && dt.Rows.Count > 0)
            {
                SOX.Text = string.Format("{0:N0}", dt.Compute("SUM(SOX)", null));
                NOX.Text = string.Format("{0:N0}", dt.Compute("SUM(NOX)", null));
                CO.Text = string.Format("{0:N0}", dt.Compute("SUM(CO)", null));
                PM10.Text = string.Format("{0:N0}", dt.Compute("SUM(PM10)", null));
                PM2_5.Text = string.Format("{0:N0}", dt.Compute("SUM(PM2_5)", null));
                VOC.Text = string.Format("{0:N0}", dt.Compute("SUM(VOC)", null));
                NH3.Text = string.Format("{0:N0}", dt.Compute("SUM(NH3)", null));
            }//조회

            Cursor = Cursors.Default;
        }//완료

        //모드 변경
        private void rbtRATE_CheckedChanged(object sender, EventArgs e)
        {
            // Neither handler checks Checked; each simply switches the enabled panel and entry
            // box, and pnlRATE.Enabled is the flag read elsewhere.
            pnlRATE.Enabled = true;
            pnlVALUE.Enabled = false;
            All.Enabled = true; All2.Enabled = false;
        }
        private void rbtVALUE_CheckedChanged(object sender, EventArgs e)
        {
            pnlRATE.Enabled = false;
            pnlVALUE.Enabled = true;
            All.Enabled = false; All2.Enabled = true;
        }//완료

        //저장
        private void Save_Click(object sender, EventArgs e)
        {
            //비율 모드 : 변경 배출량 계산
            if (pnlRATE.Enabled) CalRate_Click(sender, e);

            //배출량 업데이트
            updateInven();

            //modify table 업데이트 및 인벤 테이블 update
            string query = "SELECT CASE WHEN MAX(INVENTORY_MODIFY_CD) IS NOT NULL THEN MAX(INVENTORY_MODIFY_CD)+1 ELSE '10001' END FROM INVENTORY_MODIFY";
            DataTable ctable = DBController.maria.Select(query);
            if (ctable != null) if (ctable.Rows.Count > 0) moodify_cd = ctable.Rows[0][0].ToString();
            double sox = 0, nox = 0, co = 0, pm10 = 0, pm2_5 = 0, voc = 0, nh3 = 0;
            double sox2, nox2, co2, pm102, pm2_52, voc2, nh32;
            // Each stored figure is a delta, result minus total, e.g. a total of 1,000 and a
            // result of 800 store -200; if either box fails to parse, the delta is 0.
            if (double.TryParse(SOX.Text, out sox) && double.TryParse(SOX_.Text, out sox2)) sox = sox2 - sox; else sox = 0;
            if (double.TryParse(NOX.Text, out nox) && double.TryParse(NOX_.Text, out nox2)) nox = nox2 - nox; else nox = 0;
            if (double.TryParse(CO.Text, out co) && double.TryParse(CO_.Text, out co2)) co = co2 - co; else co = 0;
            if (double.TryParse(PM10.Text, out pm10) && double.TryParse(PM10_.Text, out pm102)) pm10 = pm102 - pm10; else pm10 = 0;
            if (double.TryParse(PM2_5.Text, out pm2_5) && double.TryParse(PM2_5_.Text, out pm2_52)) pm2_5 = pm2_52 - pm2_5; else pm2_5 = 0;
            if (double.TryParse(VOC.Text, out voc) && double.TryParse(VOC_.Text, out voc2)) voc = voc2 - voc; else voc = 0;
            if (double.TryParse(NH3.Text, out nh3) && double.TryParse(NH3_.Text, out nh32)) nh3 = nh32 - nh3; else nh3 = 0;

            // Inserts the modification, or overwrites the detail, timestamp and deltas when the
            // key already exists.
            query = "INSERT INVENTORY_MODIFY (INVENTORY_CD, INVENTORY_MODIFY_CD, INVENTORY_MODIFY_DETAIL, UPDATE_DATE, SOX, NOX, CO, PM10, VOC, NH3, PM2_5)\n";
            query += "VALUES ('" + SqlText(inventory_cd) + "', '" + SqlText(moodify_cd) + "', '" + SqlText(DETAIL.Text) + "', \n";
            // The timestamp text is built to match the %Y-%m-%d %T pattern that STR_TO_DATE
            // parses.
            query += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
            query += sox.ToString() + "," + nox.ToString() + "," + co.ToString() + "," + pm10.ToString() + "," + voc.ToString() + "," + nh3.ToString() + "," + pm2_5.ToString() + ")";
            query += "ON DUPLICATE KEY UPDATE\n";
            query += "INVENTORY_MODIFY_DETAIL='" + SqlText(DETAIL.Text) + "', UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
            query += "SOX=" + sox.ToString() + ", NOX=" + nox.ToString() + ", CO=" + co.ToString() + ", PM10=" + pm10.ToString() + ", VOC=" + voc.ToString() + ", NH3=" + nh3.ToString() + ", PM2_5=" + pm2_5.ToString();
            DBController.maria.Merge(query);

            // Points this inventory at the newest modify code, inserting the link or updating the
            // existing one.
            query = "INSERT INVENTORY_INFO (INVENTORY_CD, INVENTORY_MODIFY_CD)\n";
            query += "VALUES ('" + SqlText(inventory_cd) + "', '" + SqlText(moodify_cd) + "')\n";
            query += "ON DUPLICATE KEY UPDATE\n";
            query += "INVENTORY_MODIFY_CD='" + SqlText(moodify_cd) + "'";
            DBController.maria.Merge(query);

            // Refreshes the modification grid so the new record is shown.
            updateModify();

            //재계산
            Search_Click(Search, null);
            Save.Text = null;

            //inventory에 modifiy_cd 갱신 및 시나리오에 modify_cd 적용
            INVENTORY.modify_cd = moodify_cd;
            SCENARIO_SETTING.modify_cd = moodify_cd;
        }//완료
        //배출량 업데이트
        private void updateInven()
        {
            Cursor = Cursors.WaitCursor;
            double rt_sox = 1, rt_nox = 1, rt_co = 1, rt_pm10 = 1, rt_pm2_5 = 1, rt_voc = 1, rt_nh3 = 1;
            // A blank or unparsable rate falls back to 1, which leaves that pollutant unchanged.
            // The reset is needed because a failed TryParse sets the value to 0.
            if (!string.IsNullOrEmpty(SOX_RATE.Text)) if (!double.TryParse(SOX_RATE.Text, out rt_sox)) rt_sox = 1;
            if (!string.IsNullOrEmpty(NOX_RATE.Text)) if (!double.TryParse(NOX_RATE.Text, out rt_nox)) rt_nox = 1;
            if (!string.IsNullOrEmpty(CO_RATE.Text)) if (!double.TryParse(CO_RATE.Text, out rt_co)) rt_co = 1;
            if (!string.IsNullOrEmpty(PM10_RATE.Text)) if (!double.TryParse(PM10_RATE.Text, out rt_pm10)) rt_pm10 = 1;
            if (!string.IsNullOrEmpty(PM2_5_RATE.Text)) if (!double.TryParse(PM2_5_RATE.Text, out rt_pm2_5)) rt_pm2_5 = 1;
            if (!string.IsNullOrEmpty(VOC_RATE.Text)) if (!double.TryParse(VOC_RATE.Text, out rt_voc)) rt_voc = 1;
            if (!string.IsNullOrEmpty(NH3_RATE.Text)) if (!double.TryParse(NH3_RATE.Text, out rt_nh3)) rt_nh3 = 1;

            // One UPDATE set is sent per grid row, chosen by the row's TABLE_NAME. If two rows
            // share the same keys, the factor is applied once per row, e.g. a rate of 0.5 on two
            // such rows leaves 0.25 of the value.
            if (dgv.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    string st = SqlText(dr.Cells["ST_CD"].Value.ToString());
                    string scc = SqlText(dr.Cells["SCC"].Value.ToString());
                    string plant = SqlText(dr.Cells["PLANT_ID"].Value.ToString());
                    string tname = dr.Cells["TABLE_NAME"].Value.ToString();
                    string regnn = SqlText(dr.Cells["REGISTRATION_NUMBER"].Value.ToString());
                    string num = SqlText(dr.Cells["TYPE_NUM"].Value.ToString());

                    string query = "";
                    // Here each pollutant is a separate row keyed by POL, so seven UPDATEs are
                    // sent with the matching rate each.
                    if (string.Compare(tname, "INVENTORY_POINT_DETAIL") == 0)
                    {
                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_sox.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='SOx'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_nox.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='NOx'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_co.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='CO'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_pm10.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='PM10'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_pm2_5.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='PM2.5'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_voc.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='VOC'";
                        DBController.maria.Merge(query);

                        query = "UPDATE " + tname + " SET VAL=VAL*" + rt_nh3.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "' AND ST_CD='" + st + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + regnn + "' AND TYPE_NUM='" + num + "' AND POL='NH3'";
                        DBController.maria.Merge(query);
                    }
                    else
                    {
                        // Here all seven pollutant columns are scaled in a single UPDATE.
                        query = "UPDATE " + tname + " SET SOX=SOX*" + rt_sox.ToString() + ", NOX=NOX*" + rt_nox.ToString() + ", CO=CO*" + rt_co.ToString() + ", PM10=PM10*" + rt_pm10.ToString() + ", VOC=VOC*" + rt_voc.ToString() + ", NH3=NH3*" + rt_nh3.ToString() + ", PM2_5=PM2_5*" + rt_pm2_5.ToString() + "\n";
                        query += "WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "'";

                        // Industry rows are matched by PLANT_ID, and other tables by ST_CD and
                        // SCC, so one UPDATE can change every stored row that shares those keys.
                        if (string.Compare(tname, "INVENTORY_INDUSTRY") == 0) query += " AND PLANT_ID='" + plant + "'";
                        else query += " AND ST_CD='" + st + "' AND SCC='" + scc + "'";

                        DBController.maria.Merge(query);
                    }
                }
            }//배출량 업데이트
            Cursor = Cursors.Default;
        }//완료

        //그리드 뷰 컬럼 세팅
        private void columns_setting(DataGridView dr)
        {
            // Sorting is turned off and each column is sized to its cells; known names get Korean
            // headers and other columns show their own name.
            foreach (DataGridViewColumn dc in dr.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                switch (dc.Name)
                {
                    case "SIDO": dc.HeaderText = "시도"; break;
                    case "SIGUN": dc.HeaderText = "시군구"; break;
                    case "MAIN_CATEGORY": dc.HeaderText = "대분류"; break;
                    case "MIDDLE_CATEGORY": dc.HeaderText = "중분류"; break;
                    case "SUB_CATEGORY": dc.HeaderText = "소분류"; break;
                    case "SUB_SUB_CATEGORY": dc.HeaderText = "세분류"; break;
                    case "FUEL_CATEGORY": dc.HeaderText = "연료분류"; break;
                    case "PM2_5": dc.HeaderText = "PM2.5"; break;
                    case "INVENTORY_MODIFY_DETAIL": dc.HeaderText = "배출량 변경 작업 내용"; break;
                    default: dc.HeaderText = dc.Name; break;
                }
            }//HeaderText 설정
        }//완료

        //Modify Grideview 초기화
        private void updateModify()
        {
            // Loads every modification recorded for this inventory, including the latest one
            // Save_Click writes.
            string query = "SELECT INVENTORY_MODIFY_DETAIL, SOX, NOX, CO, PM10, VOC, NH3, PM2_5 FROM INVENTORY_MODIFY WHERE INVENTORY_CD='" + SqlText(inventory_cd) + "'";
            DataTable dt = DBController.maria.Select(query);
            dgvModify.DataSource = dt;
            columns_setting(dgvModify);

            //크기조정
            foreach (DataGridViewColumn dc in dgvModify.Columns)
            {
                // The detail column gets a fixed 180-pixel width while the numeric columns share
                // the remaining width.
                if (string.Compare(dc.Name, "INVENTORY_MODIFY_DETAIL") == 0)
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dc.Width = 180;
                }
                else dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }//배출량 변경 작업 내용 열 길이 조정
        }//완료
        private void btnExit_Click(object sender, EventArgs e) { Close(); }//완료

        //지역, 배출원 선택
        private void POP_Click(object sender, EventArgs e)
        {
            // The button's Name becomes the popup's Tag, which POP_Closed compares with "AREA" or
            // "EMISSION". Show is non-modal, so the lists are only rebuilt when the popup closes.
            Button bt = sender as Button;
            INVENTORY_SETTING_POP pop = new INVENTORY_SETTING_POP(Name, null);
            pop.Tag = bt.Name;
            pop.FormClosed += POP_Closed;
            pop.Show();
        }//완료
        private void POP_Closed(object sender, FormClosedEventArgs e)
        {
            INVENTORY_SETTING_POP pop = sender as INVENTORY_SETTING_POP;
            // Any other tag leaves both lists untouched.
            string tag = pop.Tag.ToString();
            if (string.Compare("AREA", tag) == 0)
            {
                lstArea.Items.Clear();
                CheckedNode(tnArea, lstArea);
            }
            else if (string.Compare("EMISSION", tag) == 0)
            {
                lstEmission.Items.Clear();
                CheckedNode(tnEmission, lstEmission);
            }
        }//완료
        /// <summary>
        /// Walks the tree recursively and adds only checked leaf nodes; a checked parent adds
        /// nothing by itself. FullPath's backslashes become slashes, e.g. "X\Y\Z" becomes "X/Y/Z",
        /// the three-part form that Search_Click splits.
        /// </summary>
        private void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            if (node != null)
            {
                foreach (TreeNode tn in node)
                {
                    if (tn.Nodes.Count > 0) CheckedNode(tn.Nodes, lst);
                    else
                    {
                        if (tn.Checked) lst.Items.Add(tn.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }//완료

        //그리드뷰 formatting
        private void dgvModify_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double val;
            // Any cell text that parses as a number is shown with thousands separators and no
            // decimals, e.g. 1234.6 shows as "1,235"; other text is left alone.
            if (double.TryParse(e.Value.ToString(), out val)) e.Value = val.ToString("N0");
        }
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double val;
            if (double.TryParse(e.Value.ToString(), out val)) e.Value = val.ToString("N0");
        }//완료

        //엑셀 다운
        private void EXCEL_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog fdlg = new System.Windows.Forms.SaveFileDialog();
            fdlg.Title = "Save an Data Excel File";
            fdlg.Filter = "Excel 문서 (*.xlsx)|*.xlsx|All Files (*.*)|*.*";

            if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                // The export table takes the grid's header text as column names and includes the
                // hidden columns as well.
                DataTable dt = new DataTable();

                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    dt.Columns.Add(dc.HeaderText);
                }

                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    DataRow row = dt.NewRow();
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        // Raw cell values are copied, not the N0 display text, so the export keeps
                        // full precision.
                        row[dc.ColumnIndex] = dc.Value;
                    }
                    dt.Rows.Add(row);
                }
                // The table and the chosen path are passed to excel.Instance().exportExcel.
                excel.Instance().exportExcel(dt, fdlg.FileName);
                Cursor = Cursors.Default;
            }
        }
    }
}
