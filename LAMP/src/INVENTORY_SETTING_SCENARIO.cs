/*
 * Applies an emission-reduction scenario to one inventory, previews source rows before and after,
 * and on save writes the after-values back and logs the change in totals. The chosen scenario
 * decides which filters, rate boxes and amount grid appear. Search_Click runs update, which unions
 * area, point, industry and mobile sources into the grid, then scenarioUpdate, which turns the
 * scenario into reductions and runs update again. a types reduce by per-pollutant fractions in the
 * rate boxes, and b types by user-entered amounts joined in as SQL. Shared fields carry state
 * between calls: update fills rgs before a setReduction method reads it, and a non-empty joinQuery
 * switches update and CalRate_Click to b-type handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class INVENTORY_SETTING_SCENARIO : Form
    {
        /// <summary>
        /// Result of the last update query. It is bound to dgv and summed into the total and after
        /// labels, and replaced on every search.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Key of the inventory being edited. It is spliced as a quoted literal into every select,
        /// every write-back and both Save_Click upserts.
        /// </summary>
        string inventory_cd;
        /// <summary>
        /// Modification code that Save_Click reads as MAX+1 of INVENTORY_MODIFY, or 10001 when that
        /// table is empty. It is then written to INVENTORY_MODIFY and INVENTORY_INFO and published
        /// to INVENTORY.modify_cd.
        /// </summary>
        string moodify_cd;
        Button btn;

        /// <summary>
        /// Node trees for the four popup selections. Nothing in this form assigns them: POP_Closed
        /// reads them to rebuild the lists, Cancel_Click empties them, and a null collection is
        /// skipped in both places.
        /// </summary>
        public static TreeNodeCollection tnArea;
        public static TreeNodeCollection tnEmission;
        public static TreeNodeCollection tnStation;
        public static TreeNodeCollection tnCategory;

        /// <summary>
        /// Text after the first underscore of the selected lstScenario item, for example a2 or
        /// b16-1. It picks the branch in lstScenario_SelectedIndexChanged and scenarioUpdate, and
        /// filters INVENTORY_SCENARIO_AMOUNT in the amount and reduction queries.
        /// </summary>
        string scenario_type = "";
        /// <summary>
        /// SQL condition that, when non-empty, replaces the lstEmission filter in update and in the
        /// setReduction methods. a1 and a2 set a fixed condition, a3 and a4 set it empty, and b
        /// types build it from the amount grid's category rows.
        /// </summary>
        string scenario_emission;
        /// <summary>
        /// Tags of the ticked pnlType check boxes. They are joined unquoted into a CATEGORY_NUM IN
        /// (...) filter, so each tag must read as an SQL literal on its own.
        /// </summary>
        List<string> CATEGORY_NUM = new List<string>();
        /// <summary>
        /// Distinct RG values of the last result, each already wrapped in single quotes for an IN
        /// list. Search_Click clears it and every update appends to it, so a value can repeat;
        /// inside IN a repeat changes nothing.
        /// </summary>
        List<string> rgs = new List<string>();
        /// <summary>
        /// When true, b-type reductions are computed per region: amount rows are limited to rgs,
        /// inventory sums are grouped by RG, and both joins also match on RG. scenarioUpdate resets
        /// it to true, then clears it for b1, b6, b14, b15, b21 and b22.
        /// </summary>
        bool rgFlag = true;
        /// <summary>
        /// LEFT JOIN fragment, aliased C, that a setReduction method builds for b types. When it is
        /// non-empty, update reads per-row rates from C, fills the after labels from the result and
        /// checks rows for negatives, and CalRate_Click derives reductions instead of rates.
        /// </summary>
        string joinQuery = "";

        public INVENTORY_SETTING_SCENARIO(string inventory_cd, Button btn)
        {
            InitializeComponent();
            // Double-buffered user painting keeps the form from flickering on redraw; the second
            // flag lets controls use a transparent back colour.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();

            // Kept for the lifetime of the form; no method in this class changes it afterwards.
            this.inventory_cd = inventory_cd;
            this.btn = btn;
        }

        /// <summary>
        /// Fills the group combo from INVENTORY_SCENARIO with one entry per group, sorted by
        /// INVENTORY_SCENARIO_ORDER, then loads the modification history. Setting SelectedIndex to
        /// 0 raises SCENARIO_TYPE_SelectedIndexChanged, which fills lstScenario and selects its
        /// first entry, so the form opens with a scenario already configured.
        /// </summary>
        private void INVENTORY_SETTING_Load(object sender, EventArgs e)
        {
            string query = "SELECT INVENTORY_SCENARIO_GROUP FROM INVENTORY_SCENARIO GROUP BY INVENTORY_SCENARIO_GROUP ORDER BY INVENTORY_SCENARIO_ORDER";
            DataTable table = DBController.maria.Select(query);

            foreach (DataRow r in table.Rows)
            {
                SCENARIO_TYPE.Items.Add(r["INVENTORY_SCENARIO_GROUP"].ToString());
            }

            // An empty INVENTORY_SCENARIO leaves the combo unselected, so no scenario list is
            // loaded and scenario_type stays empty.
            if(SCENARIO_TYPE.Items.Count > 0) SCENARIO_TYPE.SelectedIndex = 0;
            
            // cmbMonth needs a selection before scenarioUpdate parses its text for a2.
            cmbMonth.SelectedIndex = 0;


            // Fills dgvModify with the history rows saved so far for this inventory.
            updateModify();



        }
        /// <summary>
        /// Runs one search. The order is required: the first update runs with joinQuery cleared, so
        /// it returns the filtered rows, fills the totals and refills rgs. scenarioUpdate then
        /// reads those totals (a1, a2) or rgs (b types with rgFlag), possibly builds joinQuery, and
        /// runs update again. CalRate_Click then completes the rate, value and after boxes from the
        /// new totals.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // rgs must start empty so the RG IN list built later holds only regions of this
            // search's rows.
            rgs.Clear();
            // Cleared so the first update below uses the rate boxes rather than a fragment left
            // from the previous search.
            joinQuery = "";
            update();
            // Must follow update: it reads the total labels and rgs that update has just filled.
            scenarioUpdate();

            // Called with null arguments; the handler uses only form controls and joinQuery.
            CalRate_Click(null, null);
            if (string.IsNullOrEmpty(joinQuery)) update(); // a types: the rows take the rates CalRate_Click set
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds and runs the single query behind the grid. The four inventory sources are unioned
        /// as A, RG is joined in as B, and for b types the scenario fragment is joined in as C;
        /// filters from the lists and check boxes follow. It then fills the total labels (and the
        /// after labels for b types), binds and trims the grid, warns on the first negative
        /// after-value and appends the result's RG values to rgs.
        /// </summary>
        private void update()
        {
            // A blank or unparseable rate box leaves its factor at 0, so that pollutant passes
            // through unchanged.
            double sv = 0, nv = 0, cv = 0, pv = 0, p5v= 0, v= 0, nhv= 0;

            if (!string.IsNullOrEmpty(SOX_RATE.Text))
                if (double.TryParse(SOX_RATE.Text, out sv)) { }
            if (!string.IsNullOrEmpty(NOX_RATE.Text))
                if (double.TryParse(NOX_RATE.Text, out nv)) { }
            if (!string.IsNullOrEmpty(CO_RATE.Text))
                if (double.TryParse(CO_RATE.Text, out cv)) { }
            if (!string.IsNullOrEmpty(PM10_RATE.Text))
                if (double.TryParse(PM10_RATE.Text, out pv)) { }
            if (!string.IsNullOrEmpty(PM2_5_RATE.Text))
                if (double.TryParse(PM2_5_RATE.Text, out p5v)) { }
            if (!string.IsNullOrEmpty(VOC_RATE.Text))
                if (double.TryParse(VOC_RATE.Text, out v)) { }
            if (!string.IsNullOrEmpty(NH3_RATE.Text))
                if (double.TryParse(NH3_RATE.Text, out nhv)) { }

            string query = "SELECT A.*, B.RG, \n";
            // For b types C supplies a per-row rate that is already the fraction kept, so AFTER =
            // value × rate. For example, a rate of 0.75 on a row with SOx 80 gives SOx_AFTER 60.
            if (!string.IsNullOrEmpty(joinQuery))
            {
                query += "C.SOX_RATE, C.NOx_RATE, C.CO_RATE, C.PM10_RATE, C.VOC_RATE, C.NH3_RATE, C.PM2_5_RATE,\n";
                query += "A.SOx*C.SOX_RATE AS SOx_AFTER, A.NOx*C.NOx_RATE AS NOx_AFTER, A.CO*C.CO_RATE AS CO_AFTER,\n";
                query += "A.PM10*C.PM10_RATE AS PM10_AFTER, A.VOC*C.VOC_RATE AS VOC_AFTER, A.NH3*C.NH3_RATE AS NH3_AFTER, A.PM2_5*C.PM2_5_RATE AS PM2_5_AFTER\n";
            }
            else
            {
                // For a types a box holds the fraction removed, so the multiplier is 1 − rate. For
                // example, 0.2 in SOX_RATE makes SOx_AFTER = SOx × 0.8.
                query += "A.SOx*" + (1 - sv).ToString() + " AS SOx_AFTER, A.NOx*" + (1 - nv).ToString() + " AS NOx_AFTER, A.CO*" + (1 - cv).ToString() + " AS CO_AFTER,\n";
                query += "A.PM10*" + (1 - pv).ToString() + " AS PM10_AFTER, A.VOC*" + (1 - v).ToString() + " AS VOC_AFTER, A.NH3*" + (1 - nhv).ToString() + " AS NH3_AFTER, A.PM2_5*" + (1 - p5v).ToString() + " AS PM2_5_AFTER\n";
            }
            query += "FROM (\n";
            // In MySQL/MariaDB SQL a # starts a comment that runs to the end of the line, so these
            // source labels end in a newline and the server ignores them.
            query += "#면\n";
            // A UNION names its columns after the first select, so INVENTORY_AREA.* sets the names
            // and every later branch is matched to them by position, not by name. Blank literals
            // fill the point-only columns, and TABLE_NAME tags each row with the table updateInven
            // must write back to.
            query += "SELECT INVENTORY_AREA.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_AREA' AS TABLE_NAME\n";
            query += "FROM INVENTORY_AREA \n";
            query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + inventory_cd + "'\n";
            query += "#점\n";
            query += "UNION ALL\n";
            // Point rows hold one row per pollutant (POL, VAL). SUM(IF(...)) pivots them into the
            // seven pollutant columns, one row per ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM
            // and TYPE_NUM, which is the key updateInven later writes back by.
            query += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            query += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            query += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            query += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5, REGISTRATION_NUMBER, CATEGORY_NAME, CATEGORY_NUM, TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_POINT_DETAIL' AS TABLE_NAME\n";
            query += "FROM INVENTORY_POINT_DETAIL\n";
            query += "WHERE INVENTORY_CD = '" + inventory_cd + "'\n";
            query += "GROUP BY ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM, TYPE_NUM\n";
            query += "#산업\n";
            query += "UNION ALL\n";
            // Industry rows take their region from INVENTORY_INDUSTRY_ADM by AREA_CD and their
            // categories from the SCC and fuel reference tables. FUEL_MAIN_CATEGORY sits in the
            // position where the point branch has FUEL_CATEGORY. With LEFT JOINs a missing
            // reference leaves those columns NULL rather than dropping the row. PLANT_ID is kept
            // because updateInven matches industry rows by it.
            query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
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
            query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + inventory_cd + "'\n";
            query += "#도로이동\n";
            query += "UNION ALL\n";
            // Mobile rows take their region from INVENTORY_MOBILE_ROAD_STCY by ST_CD, and their
            // categories from a doubled SCC reference.
            query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            query += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_MOBILE_STATION' AS TABLE_NAME\n";
            query += "FROM INVENTORY_MOBILE_STATION\n";
            query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            // The SCC reference is listed twice, with 10000000 and 20000000 added to SCC, and each
            // copy is matched against the first eight characters of the station SCC. Characters
            // from the ninth onward match FUEL_CD. For example, a reference SCC of 1234 yields the
            // keys 10001234 and 20001234.
            query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + inventory_cd + "'\n";
            // B supplies RG for every source row by ST_CD. The grid hides RG, and rgs collects its
            // distinct values.
            query += ") A LEFT JOIN INVENTORY_MOBILE_ROAD_STCY B ON A.ST_CD = B.ST_CD\n";
            // The fragment is placed between the B join and WHERE, so it must end in a complete
            // join condition.
            if (!string.IsNullOrEmpty(joinQuery)) query += joinQuery;
            // 1=1 lets each filter below begin with AND whether or not an earlier filter was
            // added.
            query += "WHERE 1=1\n";

            // lstArea entries are TreeNode FullPath strings split on a backslash; depth 1 to 3
            // maps to SIDO, SIGUN and GU. For example, the entries X and X\Y give AND
            // ((A.SIDO='X') OR (A.SIDO='X' AND A.SIGUN='Y')).
            if (lstArea.Items.Count > 0)
            {
                query += "AND (";
                foreach (string item in lstArea.Items)
                {
                    string[] items = item.Split('\\');
                    switch (items.Length)
                    {
                        case 1:
                            query += "(A.SIDO='" + items[0] + "') OR ";
                            break;
                        case 2:
                            query += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "') OR ";
                            break;
                        case 3:
                            query += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "' AND A.GU='" + items[2] + "') OR ";
                            break;
                    }
                }
                // Cuts the trailing "OR " (three characters) and closes the group. Entries deeper
                // than three levels add no condition, so this relies on at least one entry of
                // depth 1 to 3.
                query = query.Substring(0, query.Length - 3) + ")\n";

            }
            // A non-empty scenario_emission overrides the list, so the fixed a1 and a2 entries
            // shown in lstEmission serve only as display. For a3 and a4 the list entries, down to
            // six levels ending at FUEL_SUB_CATEGORY, become the filter.
            if (string.IsNullOrEmpty(scenario_emission))
            {
                if (lstEmission.Items.Count > 0)
                {
                    query += "AND (";
                    foreach (string item in lstEmission.Items)
                    {
                        string[] items = item.Split('\\');
                        switch (items.Length)
                        {
                            case 1:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "') OR ";
                                break;
                            case 2:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "') OR ";
                                break;
                            case 3:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "') OR ";
                                break;
                            case 4:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "') OR ";
                                break;
                            case 5:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "') OR ";
                                break;
                            case 6:
                                query += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "' AND A.FUEL_SUB_CATEGORY='" + items[5] + "') OR ";
                                break;
                        }
                    }
                    query = query.Substring(0, query.Length - 3) + ")\n";

                }
            }
            else
            {
                // Appended without a leading newline or trailing space. The following AND still
                // parses because every value scenario_emission is given ends in a closing
                // parenthesis.
                query += "AND " + scenario_emission;
            }
            // Entries from the STATION or CATEGORY popup match CATEGORY_NAME. Only the point
            // branch selects a real name; every other source carries a blank there.
            if (lstCategory.Items.Count > 0)
            {
                query += "AND (";
                foreach (string item in lstCategory.Items)
                {
                    query += "(CATEGORY_NAME='" + item + "') OR ";
                }
                query = query.Substring(0, query.Length - 3) + ")\n";
            }
            // Narrows to rows whose CATEGORY_NUM is in the tag list. This column is also real only
            // for point rows.
            if (CATEGORY_NUM.Count > 0)
            {
                query += "AND CATEGORY_NUM IN (" + string.Join(",", CATEGORY_NUM) + ")";
            }
            dt = DBController.maria.Select(query);
            // Labels are set only when rows came back, so an empty result leaves the previous
            // totals on screen.
            if (dt != null&&dt.Rows.Count>0)
            {
                // Compute sums the column over all returned rows. N0 rounds to a whole number with
                // group separators, and later code parses these strings, so derived rates and
                // changes work from rounded totals.
                SOX.Text = string.Format("{0:N0}", dt.Compute("SUM(SOX)", null));
                NOX.Text = string.Format("{0:N0}", dt.Compute("SUM(NOX)", null));
                CO.Text = string.Format("{0:N0}", dt.Compute("SUM(CO)", null));
                PM10.Text = string.Format("{0:N0}", dt.Compute("SUM(PM10)", null));
                PM2_5.Text = string.Format("{0:N0}", dt.Compute("SUM(PM2_5)", null));
                VOC.Text = string.Format("{0:N0}", dt.Compute("SUM(VOC)", null));
                NH3.Text = string.Format("{0:N0}", dt.Compute("SUM(NH3)", null));

                // Only b types take their after totals from the query; for a types CalRate_Click
                // fills the after labels.
                if (!string.IsNullOrEmpty(joinQuery))
                {
                    SOX_.Text = string.Format("{0:N0}", dt.Compute("SUM(SOX_AFTER)", null));
                    NOX_.Text = string.Format("{0:N0}", dt.Compute("SUM(NOX_AFTER)", null));
                    CO_.Text = string.Format("{0:N0}", dt.Compute("SUM(CO_AFTER)", null));
                    PM10_.Text = string.Format("{0:N0}", dt.Compute("SUM(PM10_AFTER)", null));
                    PM2_5_.Text = string.Format("{0:N0}", dt.Compute("SUM(PM2_5_AFTER)", null));
                    VOC_.Text = string.Format("{0:N0}", dt.Compute("SUM(VOC_AFTER)", null));
                    NH3_.Text = string.Format("{0:N0}", dt.Compute("SUM(NH3_AFTER)", null));

                }
            }

            // Binding a null or empty result clears the grid.
            dgv.DataSource = dt;
            columns_setting(dgv);
            // Key columns are hidden rather than removed, because updateInven reads them from each
            // row's cells.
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
                dgv.Columns["RG"].Visible = false;
                dgv.Columns["TABLE_NAME"].Visible = false;

                // Only scenario results are checked. A negative after-value appears when an
                // entered amount removes more than its group total, which makes C's rate negative.
                if (!string.IsNullOrEmpty(joinQuery))
                {
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        double _SOX_AFTER = 0, _NOX_AFTER = 0, _CO_AFTER = 0, _PM10_AFTER = 0, _VOC_AFTER = 0, _NH3_AFTER = 0, _PM2_5_AFTER = 0;
                        // A NULL after-value, from a row with no matching C row, becomes an empty
                        // string, fails the parse and is skipped.
                        if(double.TryParse(r.Cells["SOX_AFTER"].Value.ToString(), out _SOX_AFTER))
                        {
                            if(_SOX_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["SOX_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                // break leaves the whole row loop, so at most one message appears,
                                // and the current cell is the first negative found when scanning
                                // rows in order and pollutants in this order.
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["NOX_AFTER"].Value.ToString(), out _NOX_AFTER))
                        {
                            if (_NOX_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["NOX_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["CO_AFTER"].Value.ToString(), out _CO_AFTER))
                        {
                            if (_CO_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["CO_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["PM10_AFTER"].Value.ToString(), out _PM10_AFTER))
                        {
                            if (_PM10_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["PM10_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["VOC_AFTER"].Value.ToString(), out _VOC_AFTER))
                        {
                            if (_VOC_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["VOC_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["NH3_AFTER"].Value.ToString(), out _NH3_AFTER))
                        {
                            if (_NH3_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["NH3_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                        if (double.TryParse(r.Cells["PM2_5_AFTER"].Value.ToString(), out _PM2_5_AFTER))
                        {
                            if (_PM2_5_AFTER < 0)
                            {
                                dgv.CurrentCell = r.Cells["PM2_5_AFTER"];
                                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");
                                break;
                            }
                        }
                    }
                }

                // ToTable(true, "RG") keeps each RG value once. The quotes are added here so the
                // setReduction methods can join the values straight into an IN list.
                foreach (DataRow r in dt.DefaultView.ToTable(true, "RG").Rows)
                {
                    rgs.Add("'" + r[0].ToString() + "'");
                }
            }
        }
        /// <summary>
        /// Clears the area, station and category selections, both the shared popup trees and the
        /// lists shown here.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            if (tnArea != null) tnArea.Clear();
            // Emission selections are cleared only when the selected scenario index is 5 or
            // higher; for earlier entries lstEmission and tnEmission keep their contents.
            if (lstScenario.SelectedIndex >= 5)
            {
                if (tnEmission != null) tnEmission.Clear();
                lstEmission.Items.Clear();
            }
            if (tnStation != null) tnStation.Clear();
            if (tnCategory != null) tnCategory.Clear();

            lstArea.Items.Clear();
            lstCategory.Items.Clear();
            
        }
        /// <summary>
        /// Copies one box's text into all seven boxes of a set. When pnlRATE is enabled it fills
        /// the rate boxes, otherwise the value boxes. The test is Enabled, not Visible, and setting
        /// Text in code ignores ReadOnly, so the three rate boxes a3 locks are overwritten too.
        /// </summary>
        private void All_TextChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Fills whichever rate, value and after boxes the current scenario leaves open, working
        /// from the N0-formatted total labels. With the rate panel shown (a3, a4): after = total ×
        /// (1 − rate). For b types: reduction = total − after, with after taken from the query.
        /// Otherwise (a1, a2): after = total − reduction, then rate = 1 − after ÷ total.
        /// </summary>
        private void CalRate_Click(object sender, EventArgs e)
        {
            double s, n, c, p, p5, v, nh;

            double sv = 0, nv = 0, cv = 0, pv = 0, p5v = 0, vv = 0, nhv = 0;

            double ssv, nsv, csv, psv, p5sv, vsv, nhsv;

            double _SOX_AFTER = 0, _NOX_AFTER = 0, _CO_AFTER = 0, _PM10_AFTER = 0, _PM2_5_AFTER = 0, _VOC_AFTER = 0, _NH3_AFTER = 0;


            // For example, SOX 1,000 with a rate of 0.3 gives SOX_ 700. If either parse fails,
            // that after label keeps its old text.
            if (pnlRATE.Visible)
            {
                if (double.TryParse(SOX.Text, out s) && double.TryParse(SOX_RATE.Text, out sv)) SOX_.Text = string.Format("{0:N0}", s * (1 - sv));
                if (double.TryParse(NOX.Text, out n) && double.TryParse(NOX_RATE.Text, out nv)) NOX_.Text = string.Format("{0:N0}", n * (1 - nv));
                if (double.TryParse(CO.Text, out c) && double.TryParse(CO_RATE.Text, out cv)) CO_.Text = string.Format("{0:N0}", c * (1 - cv));
                if (double.TryParse(PM10.Text, out p) && double.TryParse(PM10_RATE.Text, out pv)) PM10_.Text = string.Format("{0:N0}", p * (1 - pv));
                if (double.TryParse(PM2_5.Text, out p5) && double.TryParse(PM2_5_RATE.Text, out p5v)) PM2_5_.Text = string.Format("{0:N0}", p5 * (1 - p5v));
                if (double.TryParse(VOC.Text, out v) && double.TryParse(VOC_RATE.Text, out vv)) VOC_.Text = string.Format("{0:N0}", v * (1 - vv));
                if (double.TryParse(NH3.Text, out nh) && double.TryParse(NH3_RATE.Text, out nhv)) NH3_.Text = string.Format("{0:N0}", nh * (1 - nhv));

            }
            else 
            {
                // b types: the after-labels are the sums of this search; a types: the reductions
                // scenarioUpdate just computed stand, and the after-labels follow from them.
                if (!string.IsNullOrEmpty(joinQuery))
                {
                    // For example, SOX 1,200 with SOX_ 900 gives SOX_VALUE 300.
                    if (double.TryParse(SOX.Text, out s) && double.TryParse(SOX_.Text, out _SOX_AFTER)) SOX_VALUE.Text = string.Format("{0:N0}", s - _SOX_AFTER);
                    if (double.TryParse(NOX.Text, out n) && double.TryParse(NOX_.Text, out _NOX_AFTER)) NOX_VALUE.Text = string.Format("{0:N0}", n - _NOX_AFTER);
                    if (double.TryParse(CO.Text, out c) && double.TryParse(CO_.Text, out _CO_AFTER)) CO_VALUE.Text = string.Format("{0:N0}", c - _CO_AFTER);
                    if (double.TryParse(PM10.Text, out p) && double.TryParse(PM10_.Text, out _PM10_AFTER)) PM10_VALUE.Text = string.Format("{0:N0}", p - _PM10_AFTER);
                    if (double.TryParse(PM2_5.Text, out p5) && double.TryParse(PM2_5_.Text, out _PM2_5_AFTER)) PM2_5_VALUE.Text = string.Format("{0:N0}", p5 - _PM2_5_AFTER);
                    if (double.TryParse(VOC.Text, out v) && double.TryParse(VOC_.Text, out _VOC_AFTER)) VOC_VALUE.Text = string.Format("{0:N0}", v - _VOC_AFTER);
                    if (double.TryParse(NH3.Text, out nh) && double.TryParse(NH3_.Text, out _NH3_AFTER)) NH3_VALUE.Text = string.Format("{0:N0}", nh - _NH3_AFTER);
                }
                else
                {
                    // For example, an a2 search with SOX 1,200 and SOX_VALUE 300 sets SOX_ to 900;
                    // the block below then sets SOX_RATE to 1 − 900 ÷ 1,200 = 0.25000.
                    if (double.TryParse(SOX.Text, out s) && double.TryParse(SOX_VALUE.Text, out ssv)) SOX_.Text = string.Format("{0:N0}", s - ssv);
                    if (double.TryParse(NOX.Text, out n) && double.TryParse(NOX_VALUE.Text, out nsv)) NOX_.Text = string.Format("{0:N0}", n - nsv);
                    if (double.TryParse(CO.Text, out c) && double.TryParse(CO_VALUE.Text, out csv)) CO_.Text = string.Format("{0:N0}", c - csv);
                    if (double.TryParse(PM10.Text, out p) && double.TryParse(PM10_VALUE.Text, out psv)) PM10_.Text = string.Format("{0:N0}", p - psv);
                    if (double.TryParse(PM2_5.Text, out p5) && double.TryParse(PM2_5_VALUE.Text, out p5sv)) PM2_5_.Text = string.Format("{0:N0}", p5 - p5sv);
                    if (double.TryParse(VOC.Text, out v) && double.TryParse(VOC_VALUE.Text, out vsv)) VOC_.Text = string.Format("{0:N0}", v - vsv);
                    if (double.TryParse(NH3.Text, out nh) && double.TryParse(NH3_VALUE.Text, out nhsv)) NH3_.Text = string.Format("{0:N0}", nh - nhsv);

                    // The rate is recomputed from the after label just written, so it uses the
                    // rounded value. A zero total sets the rate to 0 instead of dividing by zero.
                    // update then applies these rates to each row on the extra query in
                    // Search_Click.
                    if (double.TryParse(SOX.Text, out s) && double.TryParse(SOX_.Text, out _SOX_AFTER))
                    {
                        if (s == 0) SOX_RATE.Text = "0";
                        else SOX_RATE.Text = string.Format("{0:N5}", 1-_SOX_AFTER/s);
                    }
                    if (double.TryParse(NOX.Text, out n) && double.TryParse(NOX_.Text, out _NOX_AFTER))
                    {
                        if (n == 0) NOX_RATE.Text = "0";
                        else NOX_RATE.Text = string.Format("{0:N5}", 1 - _NOX_AFTER/n);
                    }
                    if (double.TryParse(CO.Text, out c) && double.TryParse(CO_.Text, out _CO_AFTER))
                    {
                        if (c == 0) CO_RATE.Text = "0";
                        else CO_RATE.Text = string.Format("{0:N5}", 1 - _CO_AFTER / c);
                    }
                    if (double.TryParse(PM10.Text, out p) && double.TryParse(PM10_.Text, out _PM10_AFTER))
                    {
                        if (p == 0) PM10_RATE.Text = "0";
                        else PM10_RATE.Text = string.Format("{0:N5}", 1 - _PM10_AFTER / p);
                    }
                    if (double.TryParse(PM2_5.Text, out p5) && double.TryParse(PM2_5_.Text, out _PM2_5_AFTER))
                    {
                        if (p5 == 0) PM2_5_RATE.Text = "0";
                        else PM2_5_RATE.Text = string.Format("{0:N5}", 1 - _PM2_5_AFTER / p5);
                    }
                    if (double.TryParse(VOC.Text, out v) && double.TryParse(VOC_.Text, out _VOC_AFTER))
                    {
                        if (v == 0) VOC_RATE.Text = "0";
                        else VOC_RATE.Text = string.Format("{0:N5}", 1 - _VOC_AFTER / v);
                    }
                    if (double.TryParse(NH3.Text, out nh) && double.TryParse(NH3_.Text, out _NH3_AFTER))
                    {
                        if (nh == 0) NH3_RATE.Text = "0";
                        else NH3_RATE.Text = string.Format("{0:N5}", 1 - _NH3_AFTER / nh);
                    }
                }
            }
            // Only the b-type and a1/a2 paths assign these variables; on the rate-panel path they
            // stay 0, so no message can appear there.
            if(_SOX_AFTER <0 || _NOX_AFTER < 0 || _CO_AFTER < 0 || _PM10_AFTER < 0 || _VOC_AFTER < 0 || _NH3_AFTER < 0 || _PM2_5_AFTER < 0)
                MessageBox.Show("수정된 배출량이 0 미만입니다.\n물량을 조정해 주세요");

        }
        /// <summary>
        /// Writes each grid row's after-values into the source table named in its hidden TABLE_NAME
        /// cell, replacing the stored emissions. Point rows take seven UPDATEs, one per POL,
        /// matched on the same columns the select grouped by. Every other row takes a single UPDATE
        /// of all seven columns. Values are spliced in as the cells' ToString text, and each
        /// statement is sent through Merge on its own.
        /// </summary>
        private void updateInven()
        {
            // Every row is visited whether or not the scenario changed it, so rows with a factor
            // of 1 are rewritten with their current values.
            this.Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string st_cd = r.Cells["ST_CD"].Value.ToString();
                string scc = r.Cells["SCC"].Value.ToString();
                string plant = r.Cells["PLANT_ID"].Value.ToString();
                string table = r.Cells["TABLE_NAME"].Value.ToString();
                string registration_number = r.Cells["REGISTRATION_NUMBER"].Value.ToString();
                string type = r.Cells["TYPE_NUM"].Value.ToString();
                string category_num = r.Cells["CATEGORY_NUM"].Value.ToString();
                string sox = r.Cells["SOX_AFTER"].Value.ToString();
                string nox = r.Cells["NOX_AFTER"].Value.ToString();
                string co = r.Cells["CO_AFTER"].Value.ToString();
                string pm10 = r.Cells["PM10_AFTER"].Value.ToString();
                string voc = r.Cells["VOC_AFTER"].Value.ToString();
                string nh3 = r.Cells["NH3_AFTER"].Value.ToString();
                string pm2_5 = r.Cells["PM2_5_AFTER"].Value.ToString();

                string query = "";
                // string.Compare returning 0 means an exact match with the literal the select
                // wrote into TABLE_NAME.
                if (string.Compare(table, "INVENTORY_POINT_DETAIL")==0)
                {
                    // For point rows, VAL of the row with the matching key and pollutant takes
                    // that pollutant's after-value.
                    query = "UPDATE " + table + " SET VAL=" + sox + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='SOx'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + nox + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='NOx'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + co + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='CO'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + pm10 + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='PM10'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + voc + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='VOC'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + nh3 + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='NH3'";
                    DBController.maria.Merge(query);

                    query = "UPDATE " + table + " SET VAL=" + pm2_5 + "\n";
                    query += "WHERE INVENTORY_CD='" + inventory_cd + "' AND ST_CD='" + st_cd + "' AND SCC='" + scc + "' AND REGISTRATION_NUMBER='" + registration_number + "' AND TYPE_NUM='" + type + "' AND CATEGORY_NUM='" + category_num + "' AND POL='PM2.5'";
                    DBController.maria.Merge(query);
                }
                else
                {
                    // Area, industry and mobile rows keep the pollutants as columns, so one
                    // statement sets all seven.
                    query = "UPDATE " + table + " SET SOX=" + sox + ", NOX=" + nox + ", CO=" + co + ", PM10=" + pm10 + ", VOC=" + voc + ", NH3=" + nh3 + ", PM2_5=" + pm2_5 + "\n";
                    if (string.Compare(table, "INVENTORY_AREA") == 0) query += "WHERE INVENTORY_CD='" + inventory_cd + "'";
                    else if (string.Compare(table, "INVENTORY_POINT") == 0) query += "WHERE INVENTORY_CD='" + inventory_cd + "'";
                    else if (string.Compare(table, "INVENTORY_INDUSTRY") == 0) query += "WHERE INVENTORY_CD='" + inventory_cd + "'";
                    else if (string.Compare(table, "INVENTORY_MOBILE_STATION") == 0) query += "WHERE INVENTORY_CD='" + inventory_cd + "'";
                    // Industry rows are matched by PLANT_ID within the inventory, and the others
                    // by ST_CD and SCC, so every row of that table sharing the pair receives the
                    // same values.
                    if (string.Compare(table, "INVENTORY_INDUSTRY") == 0) query += " AND PLANT_ID='" + plant + "'";
                    else query += " AND ST_CD='" + st_cd + "' AND SCC='" + scc + "'";

                    DBController.maria.Merge(query);
                }

              
            }
          
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Makes every column unsortable and auto-sized to its cells, and gives it a Korean header.
        /// Columns not listed keep their name, with the _AFTER, _VALUE or _RATE suffix replaced by
        /// a Korean word. dgv_CellFormatting uses the header built from _RATE to pick its
        /// ten-decimal format, so these texts must stay in step.
        /// </summary>
        private void columns_setting(DataGridView dr)
        {
            foreach (DataGridViewColumn r in dr.Columns)
            {
                r.SortMode = DataGridViewColumnSortMode.NotSortable;
                r.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                switch (r.Name)
                {
                    case "SIDO":
                        r.HeaderText = "시도";
                        break;
                    case "SIGUN":
                        r.HeaderText = "시군";
                        break;
                    case "GU":
                        r.HeaderText = "구";
                        break;
                    case "MAIN_CATEGORY":
                        r.HeaderText = "대분류";
                        break;
                    case "MIDDLE_CATEGORY":
                        r.HeaderText = "중분류";
                        break;
                    case "SUB_CATEGORY":
                        r.HeaderText = "소분류";
                        break;
                    case "SUB_SUB_CATEGORY":
                        r.HeaderText = "세분류";
                        break;
                    case "FUEL_CATEGORY":
                        r.HeaderText = "연료분류";
                        break;
                    case "FUEL_SUB_CATEGORY":
                        r.HeaderText = "연료세분류";
                        break;
                    case "PM2_5":
                        r.HeaderText = "PM2.5";
                        break;
                    case "INVENTORY_MODIFY_DETAIL":
                        r.HeaderText = "배출량 변경 작업 내용";
                        break;

                    default:
                        r.HeaderText = r.Name.Replace("_AFTER", " 삭감후").Replace("_VALUE", " 삭감량").Replace("_RATE", " 삭감률");
                        break;
                }


            }
        }
        /// <summary>
        /// Commits the current preview. It reserves a new modification code and computes each
        /// pollutant's change in total. Only when the grid has rows and no after total is negative
        /// does it write the rows back, upsert the history row and the inventory's current-code
        /// link, and refresh both grids.
        /// </summary>
        private void Save_Click(object sender,EventArgs e)
        {
            // MAX+1 of the existing codes, or 10001 when there are none. It is read before the
            // check below, so a refused save still leaves moodify_cd set.
            string query = "SELECT CASE WHEN MAX(INVENTORY_MODIFY_CD) IS NOT NULL THEN MAX(INVENTORY_MODIFY_CD)+1 ELSE '10001' END FROM INVENTORY_MODIFY";
            DataTable table = DBController.maria.Select(query);
            if (table != null) if (table.Rows.Count > 0) moodify_cd = table.Rows[0][0].ToString();

            double sv, nv, cv, pv, p5v, vv, nhv, sav = 0, nav = 0, cav = 0, pav = 0, p5av = 0, vav = 0, nhav = 0,
                SOX_MODAFTER = 0, NOX_MODAFTER = 0, CO_MODAFTER = 0, PM10_MODAFTER = 0, PM2_5_MODAFTER = 0, VOC_MODAFTER = 0, NH3_MODAFTER = 0;

            // Change = after − before, so a reduction is stored as a negative number: SOX 1,200
            // with SOX_ 900 gives −300. If a label fails to parse, its change stays 0.
            if (double.TryParse(SOX.Text, out sv) && double.TryParse(SOX_.Text, out sav)) SOX_MODAFTER = sav - sv;
            if (double.TryParse(NOX.Text, out nv) && double.TryParse(NOX_.Text, out nav)) NOX_MODAFTER = nav - nv;
            if (double.TryParse(CO.Text, out cv) && double.TryParse(CO_.Text, out cav)) CO_MODAFTER = cav - cv;
            if (double.TryParse(PM10.Text, out pv) && double.TryParse(PM10_.Text, out pav)) PM10_MODAFTER = pav - pv;
            if (double.TryParse(PM2_5.Text, out p5v) && double.TryParse(PM2_5_.Text, out p5av)) PM2_5_MODAFTER = p5av - p5v;
            if (double.TryParse(VOC.Text, out vv) && double.TryParse(VOC_.Text, out vav)) VOC_MODAFTER = vav - vv;
            if (double.TryParse(NH3.Text, out nhv) && double.TryParse(NH3_.Text, out nhav)) NH3_MODAFTER = nhav - nhv;

            // The after values default to 0, so a blank after label passes this check. Writing
            // happens only on this path.
            if (dgv.Rows.Count > 0 && sav >= 0 && nav >= 0 && cav >= 0 && pav >= 0 && p5av >= 0 && vav >= 0 && nhav >= 0)
            {
                // Runs before the history insert, so the source tables already hold the new values
                // when the log row is written.
                updateInven();

                // Backslashes and single quotes are doubled so the note survives as a MySQL string
                // literal.
                string detail = DETAIL.Text.Replace("\\", "\\\\").Replace("'", "''");

                // ON DUPLICATE KEY UPDATE makes this an upsert: when a row with a matching unique
                // key exists, its note, date and changes are overwritten instead of a second row
                // being added.
                query = "INSERT INVENTORY_MODIFY (INVENTORY_CD, INVENTORY_MODIFY_CD, INVENTORY_MODIFY_DETAIL, UPDATE_DATE, SOX, NOX, CO, PM10, VOC, NH3, PM2_5)\n";
                query += "VALUES ('" + inventory_cd + "', '" + moodify_cd + "', '" + detail + "', \n";
                // The date is formatted as text and parsed back with a matching STR_TO_DATE
                // pattern, where %T stands for HH:MM:SS.
                query += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
                query += SOX_MODAFTER.ToString() + "," + NOX_MODAFTER.ToString() + "," + CO_MODAFTER.ToString() + "," + PM10_MODAFTER.ToString() + ","
                    + VOC_MODAFTER.ToString() + "," + NH3_MODAFTER.ToString() + "," + PM2_5_MODAFTER.ToString() + ")";
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "INVENTORY_MODIFY_DETAIL='" + detail + "', UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
                query += "SOX=" + SOX_MODAFTER.ToString() + ", NOX=" + NOX_MODAFTER.ToString() + ", CO=" + CO_MODAFTER.ToString() + ", PM10=" + PM10_MODAFTER.ToString() + ", VOC=" + VOC_MODAFTER.ToString() + ", NH3=" + NH3_MODAFTER.ToString() + ", PM2_5=" + PM2_5_MODAFTER.ToString();
                DBController.maria.Merge(query);


                // Points the inventory at this modification code, either inserting the link row or
                // replacing the code in it.
                query = "INSERT INVENTORY_INFO (INVENTORY_CD, INVENTORY_MODIFY_CD)\n";
                query += "VALUES ('" + inventory_cd + "', '" + moodify_cd + "')\n";
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "INVENTORY_MODIFY_CD='" + moodify_cd + "'";
                DBController.maria.Merge(query);
                // Reloads the history grid so the new or updated row appears.
                updateModify();
                // Runs the search again with the current scenario against the updated tables, so
                // the totals shown are now the saved values.
                Search_Click(Search, null);
                Save.Text = null;
                // Publishes the new code through a static field of INVENTORY.
                INVENTORY.modify_cd = moodify_cd;



            }

        }
        /// <summary>
        /// Shows this inventory's modification rows. After columns_setting, the note column is
        /// fixed at 180 pixels and the other columns share the remaining width.
        /// </summary>
        private void updateModify()
        {
            string query = "SELECT INVENTORY_MODIFY_DETAIL, SOX, NOX, CO, PM10, VOC, NH3, PM2_5 FROM INVENTORY_MODIFY WHERE INVENTORY_CD='" + inventory_cd + "'";

            DataTable table = DBController.maria.Select(query);
            dgvModify.DataSource = table;
            columns_setting(dgvModify);

            foreach (DataGridViewColumn r in dgvModify.Columns)
            {
                if(string.Compare(r.Name, "INVENTORY_MODIFY_DETAIL")== 0)
                {
                    r.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    r.Width = 180;
                }
                else
                    r.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }


        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvModify_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double d;
            // Any value that parses as a number is shown with group separators and no decimals;
            // only the display changes, not the bound data.
            if (double.TryParse(e.Value.ToString(), out d))
                e.Value = d.ToString("N0");
        }

        /// <summary>
        /// Rate columns, recognised by the header columns_setting gives them, show ten decimals so
        /// that small fractions stay visible. Other numbers show none.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double d;
            if (double.TryParse(e.Value.ToString(), out d))
            {
                if(dgv.Columns[e.ColumnIndex].HeaderText.Contains("삭감률"))
                    e.Value = d.ToString("N10");
                else
                 e.Value = d.ToString("N0");
            }
        }
        /// <summary>
        /// Opens the selection popup owned by this form. The pressed button's name is recorded in
        /// the popup's Tag so POP_Closed knows which list to rebuild.
        /// </summary>
        private void POP_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            INVENTORY_SETTING_POP P = new INVENTORY_SETTING_POP(this.Name, null);
            P.Tag = btn.Name;
            P.FormClosed += POP_Closed;
            // Over this form, not modal: the popup's 취소 disposes it, which under Mono leaves a
            // modal popup's opener dead.
            P.Show(TopLevelControl);

        }
        /// <summary>
        /// The tag AREA, EMISSION, STATION or CATEGORY picks the static tree and list to rebuild;
        /// any other tag changes nothing. STATION and CATEGORY both fill lstCategory, so whichever
        /// popup closes last replaces the other's entries.
        /// </summary>
        private void POP_Closed(object sender, FormClosedEventArgs e)
        {
            INVENTORY_SETTING_POP P = sender as INVENTORY_SETTING_POP;
            string tag = P.Tag.ToString();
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
            else if (string.Compare("STATION", tag) == 0)
            {
                lstCategory.Items.Clear();
                CheckedNode(tnStation, lstCategory);
            }
            else if (string.Compare("CATEGORY", tag) == 0)
            {
                lstCategory.Items.Clear();
                CheckedNode(tnCategory, lstCategory);
            }
        }
        /// <summary>
        /// Walks the tree depth first and adds the FullPath of every checked leaf. A node with
        /// children is never added itself, only its checked descendants, and a null collection adds
        /// nothing. update splits these paths on a backslash, so the tree's path separator has to
        /// be one.
        /// </summary>
        void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            if (node != null)
            {
                foreach (TreeNode rNode in node)
                {
                    if (rNode.Nodes.Count > 0)
                        CheckedNode(rNode.Nodes, lst);
                    else
                    {
                        if (rNode.Checked)
                            lst.Items.Add(rNode.FullPath);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the calculation. Every rate box becomes an editable white 0, every control in the
        /// value panel is blanked, and the total, after and value labels are cleared.
        /// lstScenario_SelectedIndexChanged calls it before a3 locks three of the rate boxes again.
        /// </summary>
        private void CalcCencal_Click(object sender, EventArgs e)
        {
            //rate
            foreach (Control c in pnlRATE.Controls)
            {
                if (c is TextBox)
                {
                    TextBox tx = c as TextBox;
                    tx.ReadOnly = false;
                    tx.Text = "0";
                    tx.BackColor = Color.White;

                }
            }

            //value
            foreach(Control c in pnlVALUE.Controls)
                c.Text = null;


            SOX.Text = null;
            NOX.Text = null;
            CO.Text = null;
            PM10.Text = null;
            PM2_5.Text = null;
            VOC.Text = null;
            NH3.Text = null;

            SOX_.Text = null;
            NOX_.Text = null;
            CO_.Text = null;
            PM10_.Text = null;
            PM2_5_.Text = null;
            VOC_.Text = null;
            NH3_.Text = null;

            SOX_VALUE.Text = null;
            NOX_VALUE.Text = null;
            CO_VALUE.Text = null;
            PM10_VALUE.Text = null;
            PM2_5_VALUE.Text = null;
            VOC_VALUE.Text = null;
            NH3_VALUE.Text = null;
        }

        /// <summary>
        /// Resets all scenario state, then configures the form for the chosen entry. Items have the
        /// form NAME_TYPE, as SCENARIO_TYPE_SelectedIndexChanged builds them: the name goes to
        /// DETAIL, and the type picks the panels shown and how scenario_emission is set.
        /// </summary>
        private void lstScenario_SelectedIndexChanged(object sender, EventArgs e)
        {
            //reset
            lstArea.Items.Clear();
            lstEmission.Items.Clear();
            lstCategory.Items.Clear();
            dgv.DataSource = null;
            dgvAmount.DataSource = null;
            lblEmission.Text = "";
            lblCategory.Text = "";
            // A fresh list drops tags left from the previous scenario; a3 and a4 then refill it
            // from the ticked boxes.
            CATEGORY_NUM = new List<string>();

            dgvAmount.Visible = false;
            EMISSION.Visible = false;
            CATEGORY.Visible = false;
            pnlCategory.Visible = false;
            pnlMonth.Visible = false;
            pnlPercent.Visible = false;
            pnlRATE.Visible = false;
            CATEGORY_NUM = new List<string>();
            // Cleared so CalRate_Click and update treat the new scenario as an a type until a
            // search builds a new fragment.
            joinQuery = "";
            
            CalcCencal_Click(null, null);


            ListBox lst = sender as ListBox;
            // Clearing lstScenario raises this handler with no selection. In that case DETAIL
            // keeps its text and scenario_type becomes empty, which matches no case.
            if (lst.SelectedItem != null)
              DETAIL.Text = lst.SelectedItem.ToString().Split('_')[0];

            // Split('_')[1] is the text between the first and second underscore, so the name part
            // must contain no underscore for the type to come out right.
            scenario_type = lst.SelectedItem != null ? lst.SelectedItem.ToString().Split('_')[1] : "";
            switch (scenario_type)
            {
                // a1 shows two fixed emission entries for reference, while scenario_emission
                // passes the same choice to update as SQL.
                case "a1":
                    lstEmission.Visible = true;
                    lblEmission.Text = "배출원(대/중/연료 분류)";
                    lstEmission.Items.Add("에너지산업 연소/공공발전시설/무연탄");
                    lstEmission.Items.Add("에너지산업 연소/공공발전시설/유연탄");
                    scenario_emission = "MAIN_CATEGORY='에너지산업 연소' AND MIDDLE_CATEGORY='공공발전시설' AND (FUEL_CATEGORY='무연탄' OR FUEL_CATEGORY='유연탄')";
                    break;
                // a2 also shows the month and percent inputs that scenarioUpdate scales the
                // reduction by.
                case "a2":
                    lstEmission.Visible = true;
                    pnlMonth.Visible = true;
                    pnlPercent.Visible = true;
                    lblEmission.Text = "배출원(대/중/연료 분류)";
                    lstEmission.Items.Add("에너지산업 연소/공공발전시설/무연탄");
                    lstEmission.Items.Add("에너지산업 연소/공공발전시설/유연탄");
                    scenario_emission = "MAIN_CATEGORY='에너지산업 연소' AND MIDDLE_CATEGORY='공공발전시설' AND (FUEL_CATEGORY='무연탄' OR FUEL_CATEGORY='유연탄')";
                    break;
                // a3 takes hand-entered rates. CO, VOC and NH3 are fixed at 0 and cannot be typed
                // into, so only SOx, NOx, PM10 and PM2.5 can be reduced.
                case "a3":
                    lstEmission.Visible = true;
                    EMISSION.Visible = true;
                    CATEGORY.Visible = true;
                    pnlCategory.Visible = true;
                    pnlRATE.Visible = true;
                    lblEmission.Text = "배출원(대/중/소/세/연료 분류)";
                    lblCategory.Text = "업종명";
                    scenario_emission = "";

                    foreach (Control control in pnlRATE.Controls)
                        if (control is TextBox)
                            control.Text = "0";
                    CO_RATE.Text = "0";
                    CO_RATE.ReadOnly = true;
                    CO_RATE.BackColor = Color.Silver;
                    VOC_RATE.Text = "0";
                    VOC_RATE.ReadOnly = true;
                    VOC_RATE.BackColor = Color.Silver;
                    NH3_RATE.Text = "0";
                    NH3_RATE.ReadOnly = true;
                    NH3_RATE.BackColor = Color.Silver;
                    // CATEGORY_NUM starts from the boxes already ticked, and chk_CheckedChanged
                    // keeps it current afterwards.
                    foreach (Control control in pnlType.Controls)
                    {
                        if (control is CheckBox)
                        {
                            CheckBox c = control as CheckBox;
                            if (c.Checked)
                                CATEGORY_NUM.Add(c.Tag.ToString());
                        }
                    }


                    break; 
                // a4 is a3 without the locked rate boxes and without making lstEmission visible.
                case "a4":
                    EMISSION.Visible = true;
                    CATEGORY.Visible = true;
                    pnlCategory.Visible = true;
                    pnlRATE.Visible = true;
                    foreach (Control control in pnlRATE.Controls)
                        if (control is TextBox)
                            control.Text = "0";

                    lblEmission.Text = "배출원(대/중/소/세/연료 분류)";
                    lblCategory.Text = "업종명";
                    scenario_emission = "";

                    foreach (Control control in pnlType.Controls)
                    {
                        if (control is CheckBox)
                        {
                            CheckBox c = control as CheckBox;
                            if (c.Checked)
                                CATEGORY_NUM.Add(c.Tag.ToString());
                        }
                    }


                    break;
        
                // Each b type loads its amount grid at one category depth: main/middle/sub/fuel,
                // main/middle/fuel or main/middle. scenarioUpdate calls the setReduction method of
                // the same depth for every type, which is required because those methods read the
                // grid's cells by position.
                case "b1":
                    setEmission_mmsf();
                    break;
                case "b2":
                    setEmission_mmf();
                    break;
                case "b3":
                    setEmission_mmsf();
                    break;
                case "b4":
                    setEmission_mmf();
                    break;
                case "b5":
                    setEmission_mmf();
                    break;
                case "b6":
                    setEmission_mmf();
                    break;
                case "b7":
                    setEmission_mmf();
                    break;
                case "b8":
                    setEmission_mm();
                    break;
                case "b9":
                    setEmission_mm();
                    break;
                case "b10":
                    setEmission_mmf();
                    break;
                case "b11":
                    setEmission_mmf();
                    break;
                case "b12":
                    setEmission_mmsf();
                    break;
                case "b13":
                    setEmission_mmsf();
                    break;
                case "b14":
                    setEmission_mmsf();
                    break;
                case "b15":
                    setEmission_mmsf();
                    break;
                case "b16-1":
                    setEmission_mmsf();
                    break;
                case "b21":
                    setEmission_mmsf();
                    break;
                case "b22":
                    setEmission_mmsf();
                    break;
            }
            // A label is shown only when the branch gave it text.
            lblEmission.Visible = !string.IsNullOrEmpty(lblEmission.Text);
            lblCategory.Visible = !string.IsNullOrEmpty(lblCategory.Text);


        }
        /// <summary>
        /// Fills the amount grid with one row per distinct main/middle/sub/fuel category of this
        /// scenario type in INVENTORY_SCENARIO_AMOUNT, each with an amount of 0 for the user to
        /// edit. It also builds scenario_emission as the OR of those category tuples, so update
        /// shows only matching rows.
        /// </summary>
        private void setEmission_mmsf()
        {
            dgvAmount.Visible = true;
            lblEmission.Text = "사업물량 (사용자 입력)";
            // The column aliases double as the DataRow keys below and as the header
            // dgvAmount_CellFormatting tests, so renaming one means changing the others too.
            string query = "SELECT MAIN_CATEGORY AS \"대분류\", MIDDLE_CATEGORY AS \"중분류\", SUB_CATEGORY AS \"소분류\", FUEL_CATEGORY AS \"연료분류\", 0 AS \"물량(대)\"\n";
            query += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, FUEL_CATEGORY";
            DataTable table = DBController.maria.Select(query);
            dgvAmount.DataSource = table;

            // For example, two rows give ((A.MAIN_CATEGORY='m1' AND …) OR(A.MAIN_CATEGORY='m2' AND
            // …)). The trim removes the last " OR", which relies on at least one row.
            scenario_emission = "(";

            foreach (DataRow r in table.Rows)
            {
                scenario_emission += "(A.MAIN_CATEGORY='" + r["대분류"] + "' AND A.MIDDLE_CATEGORY='" + r["중분류"]
                    + "' AND A.SUB_CATEGORY='" + r["소분류"] + "' AND A.FUEL_CATEGORY='" + r["연료분류"] + "') OR";
            }
            scenario_emission = scenario_emission.Substring(0, scenario_emission.Length - 3);
            scenario_emission += ")";
        }
        /// <summary>
        /// Works like setEmission_mmf's finer sibling but without SUB_CATEGORY: grid rows and the
        /// condition use main, middle and fuel category only, sorted by all three.
        /// </summary>
        private void setEmission_mmf()
        {
            dgvAmount.Visible = true;
            lblEmission.Text = "사업물량 (사용자 입력)";
            string query = "SELECT MAIN_CATEGORY AS \"대분류\", MIDDLE_CATEGORY AS \"중분류\", FUEL_CATEGORY AS \"연료분류\", 0 AS \"물량(대)\"\n";
            query += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY, FUEL_CATEGORY\n";
            query += "ORDER BY MAIN_CATEGORY, MIDDLE_CATEGORY, FUEL_CATEGORY\n";

            DataTable table = DBController.maria.Select(query);
            dgvAmount.DataSource = table;

            scenario_emission = "(";

            foreach (DataRow r in table.Rows)
            {
                scenario_emission += "(A.MAIN_CATEGORY='" + r["대분류"] + "' AND A.MIDDLE_CATEGORY='" + r["중분류"]
                    + "' AND A.FUEL_CATEGORY='" + r["연료분류"] + "') OR";
            }
            scenario_emission = scenario_emission.Substring(0, scenario_emission.Length - 3);
            scenario_emission += ")";
        }
        /// <summary>
        /// The same again with main and middle category only. The amount lands in the third column,
        /// which is where setReduction_mm reads it.
        /// </summary>
        private void setEmission_mm()
        {
            dgvAmount.Visible = true;
            lblEmission.Text = "사업물량 (사용자 입력)";
            string query = "SELECT MAIN_CATEGORY AS \"대분류\", MIDDLE_CATEGORY AS \"중분류\", 0 AS \"물량(대)\"\n";
            query += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY";
            DataTable table = DBController.maria.Select(query);
            dgvAmount.DataSource = table;

            scenario_emission = "(";

            foreach(DataRow r in table.Rows)
            {
                scenario_emission += "(A.MAIN_CATEGORY='" + r["대분류"] + "' AND A.MIDDLE_CATEGORY='" + r["중분류"] + "') OR";
            }
            scenario_emission = scenario_emission.Substring(0, scenario_emission.Length - 3);
            scenario_emission += ")";
        }
        /// <summary>
        /// Runs for each cell as it is painted. For the amount column it colours the header and
        /// cells and makes sure that cell stays editable.
        /// </summary>
        private void dgvAmount_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // The column is found by header text; that text is the SQL alias, because
            // columns_setting is never applied to this grid.
            if (string.Compare(dgv.Columns[e.ColumnIndex].HeaderText, "물량(대)")==0)
            {
                dgv.Columns[e.ColumnIndex].HeaderCell.Style.BackColor = Color.Yellow;
                e.CellStyle.BackColor = Color.Silver;
                e.CellStyle.SelectionBackColor = Color.Silver;
                // Mono edits no cell of a read-only row: the row is unlocked and its other cells locked.
                if (dgv.Rows[e.RowIndex].ReadOnly)
                {
                    dgv.Rows[e.RowIndex].ReadOnly = false;
                    // Every other cell in the row is made read-only, so once the row is unlocked
                    // only the amount can be edited.
                    foreach (DataGridViewCell cell in dgv.Rows[e.RowIndex].Cells) cell.ReadOnly = cell.ColumnIndex != e.ColumnIndex;
                }
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
            }
        }

        /// <summary>
        /// Turns the scenario into reductions before the final query. a1 takes each pollutant's
        /// whole current total as its reduction, and a2 scales that total by months ÷ 12 and the
        /// percent box. a3 and a4 add nothing, since their rates are typed in. b types build
        /// joinQuery at their amount grid's depth, with rgFlag cleared for the types computed
        /// across all regions. It ends by running update, which for b types applies the join.
        /// </summary>
        private void scenarioUpdate()
        {
            // Reset on every call so a region-free b type does not affect the next search.
            rgFlag = true;

            double s, n, c, p, p5, v, nh3;
            // The defaults of 1 are overwritten by the parses; if either a2 parse fails, no value
            // box is filled.
            double months = 1, percent = 1;
            SOX_VALUE.Text = null;
            NOX_VALUE.Text = null;
            CO_VALUE.Text = null;
            PM10_VALUE.Text = null;
            PM2_5_VALUE.Text = null;
            VOC_VALUE.Text = null;
            NH3_VALUE.Text = null;
            switch (scenario_type)
            {
                case "a1":

                    // a1 reduces by the whole total, so CalRate_Click then derives after = 0 and
                    // rate = 1.
                    if (double.TryParse(SOX.Text, out s)) SOX_VALUE.Text = string.Format("{0:N0}", s);
                    if (double.TryParse(NOX.Text, out n)) NOX_VALUE.Text = string.Format("{0:N0}", n);
                    if (double.TryParse(CO.Text, out c)) CO_VALUE.Text = string.Format("{0:N0}", c);
                    if (double.TryParse(PM10.Text, out p)) PM10_VALUE.Text = string.Format("{0:N0}", p);
                    if (double.TryParse(PM2_5.Text, out p5)) PM2_5_VALUE.Text = string.Format("{0:N0}", p5);
                    if (double.TryParse(VOC.Text, out v)) VOC_VALUE.Text = string.Format("{0:N0}", v);
                    if (double.TryParse(NH3.Text, out nh3)) NH3_VALUE.Text = string.Format("{0:N0}", nh3);

                    break;
                case "a2":
                    if (double.TryParse(cmbMonth.Text.Replace("개월", ""), out months) && double.TryParse(txtPercent.Text, out percent))
                    {
                        // For example, SOX 1,200 with a month entry of 6 (its 개월 suffix removed)
                        // and txtPercent 0.5 gives 1,200 × 6 ÷ 12 × 0.5 = 300. The percent text is
                        // used as a plain multiplier.
                        if (double.TryParse(SOX.Text, out s)) SOX_VALUE.Text = string.Format("{0:N0}", (s * (months / 12)) * percent);
                        if (double.TryParse(NOX.Text, out n)) NOX_VALUE.Text = string.Format("{0:N0}", (n * (months / 12)) * percent);
                        if (double.TryParse(CO.Text, out c)) CO_VALUE.Text = string.Format("{0:N0}", (c * (months / 12)) * percent);
                        if (double.TryParse(PM10.Text, out p)) PM10_VALUE.Text = string.Format("{0:N0}", (p * (months / 12)) * percent);
                        if (double.TryParse(PM2_5.Text, out p5)) PM2_5_VALUE.Text = string.Format("{0:N0}", (p5 * (months / 12)) * percent);
                        if (double.TryParse(VOC.Text, out v)) VOC_VALUE.Text = string.Format("{0:N0}", (v * (months / 12)) * percent);
                        if (double.TryParse(NH3.Text, out nh3)) NH3_VALUE.Text = string.Format("{0:N0}", (nh3 * (months / 12)) * percent);
                    }
                    break;
                case "a3":
                    break;
                case "a4":
                    break;
                case "b1":
                    rgFlag = false;
                    setReduction_mmsf();
                    break;
                case "b2":
                    setReduction_mmf();
                    break;
                case "b3":
                    setReduction_mmsf();
                    break;
                case "b4":
                    setReduction_mmf();
                    break;
                case "b5":
                    setReduction_mmf();
                    break;
                case "b6":
                    rgFlag = false;
                    setReduction_mmf();
                    break;
                case "b7":
                    setReduction_mmf();
                    break;
                case "b8":
                    setReduction_mm();
                    break;
                case "b9":
                    setReduction_mm();
                    break;
                case "b10":
                    setReduction_mmf();
                    break;
                case "b11":
                    setReduction_mmf();
                    break;
                case "b12":
                    setReduction_mmsf();
                    break;
                case "b13":
                    setReduction_mmsf();
                    break;
                case "b14":
                    rgFlag = false;
                    setReduction_mmsf();
                    break;
                case "b15":
                    rgFlag = false;
                    setReduction_mmsf();
                    break;
                case "b16-1":
                    setReduction_mmsf();
                    break;
                case "b21":
                    rgFlag = false;
                    setReduction_mmsf();
                    break;
                case "b22":
                    rgFlag = false;
                    setReduction_mmsf();
                    break;


            }
            // For b types this is the query that applies joinQuery; for a types it repeats the
            // base query.
            update();


        }

        /// <summary>
        /// Builds joinQuery for main/middle/sub/fuel amounts. Subquery A turns each
        /// INVENTORY_SCENARIO_AMOUNT row into reductions, amount × that row's per-pollutant factor.
        /// B sums the inventory for the same categories under update's filters. C gives rate = (B
        /// total − reduction) ÷ B total, the fraction kept. For example, amount 10 with factor 5
        /// removes 50 from a group total of 200, so the rate is 0.75.
        /// </summary>
        private void setReduction_mmsf()
        {
            joinQuery = "LEFT JOIN (SELECT A.RG, A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.SUB_CATEGORY, A.FUEL_CATEGORY,\n";
            joinQuery += "SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "SOX_VALUE, NOX_VALUE, CO_VALUE, PM10_VALUE, VOC_VALUE, NH3_VALUE, PM2_5_VALUE, \n";
            // SOX and the other pollutant columns here come from B, since A selects only reduction
            // columns. A zero group total makes the division return NULL in MySQL's default mode,
            // and so a NULL after-value.
            joinQuery += "(SOX-SOX_VALUE)/SOX AS SOX_RATE, (NOX-NOX_VALUE)/NOX AS NOX_RATE,\n";
            joinQuery += "(CO - CO_VALUE) / CO AS CO_RATE, (PM10 - PM10_VALUE)/ PM10 AS PM10_RATE,\n";
            joinQuery += "(VOC - VOC_VALUE)/ VOC AS VOC_RATE, (NH3 - NH3_VALUE)/ NH3 AS NH3_RATE,\n";
            joinQuery += "(PM2_5 - PM2_5_VALUE)/ PM2_5 AS PM2_5_RATE\n";
            joinQuery += "FROM\n";
            joinQuery += "(SELECT RG, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, FUEL_CATEGORY,\n";
            joinQuery += "CASE ";

            // One WHEN per amount-grid row, matched on category. Cells are read by position, so
            // their order must follow setEmission_mmsf. There is no ELSE, so a category with no
            // grid row gets NULL.
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * SOx \n";
            joinQuery += "END AS SOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * NOx \n";
            joinQuery += "END AS NOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * CO \n";
            joinQuery += "END AS CO_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * PM10 \n";
            joinQuery += "END AS PM10_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * VOC \n";
            joinQuery += "END AS VOC_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * NH3 \n";
            joinQuery += "END AS NH3_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND SUB_CATEGORY = '" + r.Cells[2].Value + "' AND FUEL_CATEGORY = '" + r.Cells[3].Value + "' THEN " + AmountLiteral(r.Cells[4].Value) + " * PM2_5 \n";
            joinQuery += "END AS PM2_5_VALUE\n";

            // With rgFlag the amount rows are limited to the regions of the current result, which
            // rgs holds only because update has already run in this search.
            joinQuery += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            if (rgFlag) joinQuery += "AND RG IN (" + string.Join(",", rgs) + ")\n";

            joinQuery += ") A\n";

            // B repeats update's union of the four sources, so the group totals come from the same
            // rows the grid shows.
            joinQuery += "LEFT JOIN (SELECT A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.SUB_CATEGORY, A.FUEL_CATEGORY,\n";
            if (rgFlag) joinQuery += "B.RG, ";
            joinQuery += "SUM(A.SOX) AS SOX, SUM(A.NOX) AS NOX, SUM(A.CO) AS CO, SUM(A.PM10) AS PM10, SUM(A.VOC) AS VOC, SUM(A.NH3) AS NH3, SUM(A.PM2_5) AS PM2_5\n";
            joinQuery += " FROM (\n";
            joinQuery += "#면\n";
            joinQuery += "SELECT INVENTORY_AREA.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_AREA' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_AREA \n";
            joinQuery += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#점\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            joinQuery += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            joinQuery += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            joinQuery += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5, REGISTRATION_NUMBER, CATEGORY_NAME, CATEGORY_NUM, TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_POINT_DETAIL' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_POINT_DETAIL\n";
            joinQuery += "WHERE INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "GROUP BY ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM, TYPE_NUM\n";
            joinQuery += "#산업\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, INVENTORY_INDUSTRY.PLANT_ID, 'INVENTORY_INDUSTRY' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_INDUSTRY\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            joinQuery += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            joinQuery += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#도로이동\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_MOBILE_STATION' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_MOBILE_STATION\n";
            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            joinQuery += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            joinQuery += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            joinQuery += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + inventory_cd + "') A\n";

            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY B ON A.ST_CD = B.ST_CD\n";
            joinQuery += "WHERE 1=1\n";

            // The same area, emission and category filters as update, so B sums exactly the grid's
            // rows.
            if (lstArea.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstArea.Items)
                {
                    string[] items = item.Split('\\');
                    switch (items.Length)
                    {
                        case 1:
                            joinQuery += "(A.SIDO='" + items[0] + "') OR ";
                            break;
                        case 2:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "') OR ";
                            break;
                        case 3:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "' AND A.GU='" + items[2] + "') OR ";
                            break;
                    }
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

            }
            if (string.IsNullOrEmpty(scenario_emission))
            {
                if (lstEmission.Items.Count > 0)
                {
                    joinQuery += "AND (";
                    foreach (string item in lstEmission.Items)
                    {
                        string[] items = item.Split('\\');
                        switch (items.Length)
                        {
                            case 1:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "') OR ";
                                break;
                            case 2:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "') OR ";
                                break;
                            case 3:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "') OR ";
                                break;
                            case 4:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "') OR ";
                                break;
                            case 5:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "') OR ";
                                break;
                            case 6:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "' AND A.FUEL_SUB_CATEGORY='" + items[5] + "') OR ";
                                break;
                        }
                    }
                    joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

                }
            }
            else
            {
                joinQuery += "AND " + scenario_emission;
            }
            if (lstCategory.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstCategory.Items)
                {
                    joinQuery += "(CATEGORY_NAME='" + item + "') OR ";
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";
            }
            if (CATEGORY_NUM.Count > 0)
            {
                joinQuery += "AND CATEGORY_NUM IN (" + string.Join(",", CATEGORY_NUM) + ")";
            }

            // RG joins the grouping and both join conditions only under rgFlag; without it, one
            // total per category covers all regions.
            joinQuery += "\nGROUP BY A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.SUB_CATEGORY, A.FUEL_CATEGORY";
            if (rgFlag) joinQuery += ", B.RG";
            // A and B are joined on categories (and RG), then C is closed and joined to the grid's
            // rows on the same keys. update splices this text directly after its B join.
            joinQuery += "\n) B ON A.MAIN_CATEGORY = B.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = B.MIDDLE_CATEGORY AND A.SUB_CATEGORY = B.SUB_CATEGORY AND A.FUEL_CATEGORY = B.FUEL_CATEGORY\n";
            if (rgFlag) joinQuery += "AND A.RG=B.RG\n";
            joinQuery += ") C ON A.MAIN_CATEGORY = C.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = C.MIDDLE_CATEGORY AND A.SUB_CATEGORY = C.SUB_CATEGORY AND A.FUEL_CATEGORY = C.FUEL_CATEGORY\n";
            if (rgFlag) joinQuery += "AND B.RG=C.RG\n";

        }
        /// <summary>
        /// The setReduction_mmsf query one level coarser: SUB_CATEGORY is dropped from the CASEs,
        /// the grouping and the joins, and the amount is read from the fourth grid cell, matching
        /// setEmission_mmf's columns.
        /// </summary>
        private void setReduction_mmf()
        {
            joinQuery = "LEFT JOIN (SELECT A.RG, A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.FUEL_CATEGORY,\n";
            joinQuery += "SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "SOX_VALUE, NOX_VALUE, CO_VALUE, PM10_VALUE, VOC_VALUE, NH3_VALUE, PM2_5_VALUE, \n";
            joinQuery += "(SOX-SOX_VALUE)/SOX AS SOX_RATE, (NOX-NOX_VALUE)/NOX AS NOX_RATE,\n";
            joinQuery += "(CO - CO_VALUE) / CO AS CO_RATE, (PM10 - PM10_VALUE)/ PM10 AS PM10_RATE,\n";
            joinQuery += "(VOC - VOC_VALUE)/ VOC AS VOC_RATE, (NH3 - NH3_VALUE)/ NH3 AS NH3_RATE,\n";
            joinQuery += "(PM2_5 - PM2_5_VALUE)/ PM2_5 AS PM2_5_RATE\n";
            joinQuery += "FROM\n";
            joinQuery += "(SELECT RG, MAIN_CATEGORY, MIDDLE_CATEGORY, FUEL_CATEGORY,\n";
            joinQuery += "CASE ";

            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * SOx \n";
            joinQuery += "END AS SOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * NOx \n";
            joinQuery += "END AS NOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * CO \n";
            joinQuery += "END AS CO_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * PM10 \n";
            joinQuery += "END AS PM10_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * VOC \n";
            joinQuery += "END AS VOC_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * NH3 \n";
            joinQuery += "END AS NH3_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' AND FUEL_CATEGORY = '" + r.Cells[2].Value + "' THEN " + AmountLiteral(r.Cells[3].Value) + " * PM2_5 \n";
            joinQuery += "END AS PM2_5_VALUE\n";

            joinQuery += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            if (rgFlag) joinQuery += "AND RG IN (" + string.Join(",", rgs) + ")\n";

            joinQuery += ") A\n";

            joinQuery += "LEFT JOIN (SELECT A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.FUEL_CATEGORY,\n";
            if (rgFlag) joinQuery += "B.RG, ";
            joinQuery += "SUM(A.SOX) AS SOX, SUM(A.NOX) AS NOX, SUM(A.CO) AS CO, SUM(A.PM10) AS PM10, SUM(A.VOC) AS VOC, SUM(A.NH3) AS NH3, SUM(A.PM2_5) AS PM2_5\n";
            joinQuery += " FROM (\n";
            joinQuery += "#면\n";
            joinQuery += "SELECT INVENTORY_AREA.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_AREA' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_AREA \n";
            joinQuery += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#점\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            joinQuery += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            joinQuery += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            joinQuery += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5, REGISTRATION_NUMBER, CATEGORY_NAME, CATEGORY_NUM, TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_POINT_DETAIL' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_POINT_DETAIL\n";
            joinQuery += "WHERE INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "GROUP BY ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM, TYPE_NUM\n";
            joinQuery += "#산업\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, INVENTORY_INDUSTRY.PLANT_ID, 'INVENTORY_INDUSTRY' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_INDUSTRY\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            joinQuery += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            joinQuery += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#도로이동\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_MOBILE_STATION' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_MOBILE_STATION\n";
            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            joinQuery += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            joinQuery += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            joinQuery += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + inventory_cd + "') A\n";

            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY B ON A.ST_CD = B.ST_CD\n";
            joinQuery += "WHERE 1=1\n";

            if (lstArea.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstArea.Items)
                {
                    string[] items = item.Split('\\');
                    switch (items.Length)
                    {
                        case 1:
                            joinQuery += "(A.SIDO='" + items[0] + "') OR ";
                            break;
                        case 2:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "') OR ";
                            break;
                        case 3:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "' AND A.GU='" + items[2] + "') OR ";
                            break;
                    }
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

            }
            if (string.IsNullOrEmpty(scenario_emission))
            {
                if (lstEmission.Items.Count > 0)
                {
                    joinQuery += "AND (";
                    foreach (string item in lstEmission.Items)
                    {
                        string[] items = item.Split('\\');
                        switch (items.Length)
                        {
                            case 1:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "') OR ";
                                break;
                            case 2:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "') OR ";
                                break;
                            case 3:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "') OR ";
                                break;
                            case 4:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "') OR ";
                                break;
                            case 5:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "') OR ";
                                break;
                            case 6:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "' AND A.FUEL_SUB_CATEGORY='" + items[5] + "') OR ";
                                break;
                        }
                    }
                    joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

                }
            }
            else
            {
                joinQuery += "AND " + scenario_emission;
            }
            if (lstCategory.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstCategory.Items)
                {
                    joinQuery += "(CATEGORY_NAME='" + item + "') OR ";
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";
            }
            if (CATEGORY_NUM.Count > 0)
            {
                joinQuery += "AND CATEGORY_NUM IN (" + string.Join(",", CATEGORY_NUM) + ")";
            }

            // Without SUB_CATEGORY, sub-categories merge into one total per main/middle/fuel
            // category (and RG), so one rate covers them all.
            joinQuery += "\nGROUP BY A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.FUEL_CATEGORY";
            if (rgFlag) joinQuery += ", B.RG";
            joinQuery += "\n) B ON A.MAIN_CATEGORY = B.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = B.MIDDLE_CATEGORY AND A.FUEL_CATEGORY = B.FUEL_CATEGORY\n";
            if (rgFlag) joinQuery += "AND A.RG=B.RG\n";
            joinQuery += ") C ON A.MAIN_CATEGORY = C.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = C.MIDDLE_CATEGORY AND A.FUEL_CATEGORY = C.FUEL_CATEGORY\n";
            if (rgFlag) joinQuery += "AND B.RG=C.RG\n";
        }
        /// <summary>
        /// The same query at main/middle depth. The amount is the third grid cell, and both joins
        /// match on main and middle category (and RG) only, so one rate covers every sub and fuel
        /// category beneath them.
        /// </summary>
        private void setReduction_mm()
        {
            joinQuery = "LEFT JOIN (SELECT A.RG, A.MAIN_CATEGORY, A.MIDDLE_CATEGORY,\n";
            joinQuery += "SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "SOX_VALUE, NOX_VALUE, CO_VALUE, PM10_VALUE, VOC_VALUE, NH3_VALUE, PM2_5_VALUE, \n";
            joinQuery += "(SOX-SOX_VALUE)/SOX AS SOX_RATE, (NOX-NOX_VALUE)/NOX AS NOX_RATE,\n";
            joinQuery += "(CO - CO_VALUE) / CO AS CO_RATE, (PM10 - PM10_VALUE)/ PM10 AS PM10_RATE,\n";
            joinQuery += "(VOC - VOC_VALUE)/ VOC AS VOC_RATE, (NH3 - NH3_VALUE)/ NH3 AS NH3_RATE,\n";
            joinQuery += "(PM2_5 - PM2_5_VALUE)/ PM2_5 AS PM2_5_RATE\n";
            joinQuery += "FROM\n";
            // FUEL_CATEGORY is still selected from the amount table but plays no part in the joins
            // at this depth.
            joinQuery += "(SELECT RG, MAIN_CATEGORY, MIDDLE_CATEGORY, FUEL_CATEGORY,\n";
            joinQuery += "CASE ";

            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * SOx \n";
            joinQuery += "END AS SOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * NOx \n";
            joinQuery += "END AS NOX_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * CO \n";
            joinQuery += "END AS CO_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * PM10 \n";
            joinQuery += "END AS PM10_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * VOC \n";
            joinQuery += "END AS VOC_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * NH3 \n";
            joinQuery += "END AS NH3_VALUE,\n";

            joinQuery += "CASE ";
            foreach (DataGridViewRow r in dgvAmount.Rows)
                joinQuery += "WHEN MAIN_CATEGORY = '" + r.Cells[0].Value + "' AND MIDDLE_CATEGORY = '" + r.Cells[1].Value + "' THEN " + AmountLiteral(r.Cells[2].Value) + " * PM2_5 \n";
            joinQuery += "END AS PM2_5_VALUE\n";

            joinQuery += "FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = '" + scenario_type + "'\n";
            if (rgFlag) joinQuery += "AND RG IN (" + string.Join(",", rgs) + ")\n";

            joinQuery += ") A\n";

            joinQuery += "LEFT JOIN (SELECT A.MAIN_CATEGORY, A.MIDDLE_CATEGORY,\n";
            if (rgFlag) joinQuery += "B.RG, ";
            joinQuery += "SUM(A.SOX) AS SOX, SUM(A.NOX) AS NOX, SUM(A.CO) AS CO, SUM(A.PM10) AS PM10, SUM(A.VOC) AS VOC, SUM(A.NH3) AS NH3, SUM(A.PM2_5) AS PM2_5\n";
            joinQuery += " FROM (\n";
            joinQuery += "#면\n";
            joinQuery += "SELECT INVENTORY_AREA.*, '' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_AREA' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_AREA \n";
            joinQuery += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#점\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            joinQuery += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            joinQuery += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            joinQuery += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5, REGISTRATION_NUMBER, CATEGORY_NAME, CATEGORY_NUM, TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_POINT_DETAIL' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_POINT_DETAIL\n";
            joinQuery += "WHERE INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "GROUP BY ST_CD, SCC, REGISTRATION_NUMBER, CATEGORY_NUM, TYPE_NUM\n";
            joinQuery += "#산업\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, INVENTORY_INDUSTRY.PLANT_ID, 'INVENTORY_INDUSTRY' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_INDUSTRY\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            joinQuery += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            joinQuery += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + inventory_cd + "'\n";
            joinQuery += "#도로이동\n";
            joinQuery += "UNION ALL\n";
            joinQuery += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            joinQuery += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            joinQuery += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5,\n";
            joinQuery += "'' AS REGISTRATION_NUMBER, '' AS CATEGORY_NAME, '' AS CATEGORY_NUM, '' AS TYPE_NUM, '' AS PLANT_ID, 'INVENTORY_MOBILE_STATION' AS TABLE_NAME\n";
            joinQuery += "FROM INVENTORY_MOBILE_STATION\n";
            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            joinQuery += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            joinQuery += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            joinQuery += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            joinQuery += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            joinQuery += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + inventory_cd + "') A\n";

            joinQuery += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY B ON A.ST_CD = B.ST_CD\n";
            joinQuery += "WHERE 1=1\n";

            if (lstArea.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstArea.Items)
                {
                    string[] items = item.Split('\\');
                    switch (items.Length)
                    {
                        case 1:
                            joinQuery += "(A.SIDO='" + items[0] + "') OR ";
                            break;
                        case 2:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "') OR ";
                            break;
                        case 3:
                            joinQuery += "(A.SIDO='" + items[0] + "' AND A.SIGUN='" + items[1] + "' AND A.GU='" + items[2] + "') OR ";
                            break;
                    }
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

            }
            if (string.IsNullOrEmpty(scenario_emission))
            {
                if (lstEmission.Items.Count > 0)
                {
                    joinQuery += "AND (";
                    foreach (string item in lstEmission.Items)
                    {
                        string[] items = item.Split('\\');
                        switch (items.Length)
                        {
                            case 1:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "') OR ";
                                break;
                            case 2:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "') OR ";
                                break;
                            case 3:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "') OR ";
                                break;
                            case 4:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "') OR ";
                                break;
                            case 5:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "') OR ";
                                break;
                            case 6:
                                joinQuery += "(A.MAIN_CATEGORY='" + items[0] + "' AND A.MIDDLE_CATEGORY='" + items[1] + "' AND A.SUB_CATEGORY='" + items[2] + "' AND A.SUB_SUB_CATEGORY='" + items[3] + "' AND A.FUEL_CATEGORY='" + items[4] + "' AND A.FUEL_SUB_CATEGORY='" + items[5] + "') OR ";
                                break;
                        }
                    }
                    joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";

                }
            }
            else
            {
                joinQuery += "AND " + scenario_emission;
            }
            if (lstCategory.Items.Count > 0)
            {
                joinQuery += "AND (";
                foreach (string item in lstCategory.Items)
                {
                    joinQuery += "(CATEGORY_NAME='" + item + "') OR ";
                }
                joinQuery = joinQuery.Substring(0, joinQuery.Length - 3) + ")\n";
            }
            if (CATEGORY_NUM.Count > 0)
            {
                joinQuery += "AND CATEGORY_NUM IN (" + string.Join(",", CATEGORY_NUM) + ")";
            }

            joinQuery += "\nGROUP BY A.MAIN_CATEGORY, A.MIDDLE_CATEGORY";
            if (rgFlag) joinQuery += ", B.RG";
            joinQuery += "\n) B ON A.MAIN_CATEGORY = B.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = B.MIDDLE_CATEGORY\n";
            if (rgFlag) joinQuery += "AND A.RG=B.RG\n";
            joinQuery += ") C ON A.MAIN_CATEGORY = C.MAIN_CATEGORY AND A.MIDDLE_CATEGORY = C.MIDDLE_CATEGORY\n";
            if (rgFlag) joinQuery += "AND B.RG=C.RG\n";

        }
        /// <summary>
        /// Turns an amount cell into SQL number text that does not depend on the current culture:
        /// the value is read and written with the invariant culture, and R keeps full precision. A
        /// cell that is not a number gives NULL, so its reductions, rates and after-values come out
        /// NULL. For example, 2.5 gives 2.5, and a blank cell gives NULL.
        /// </summary>
        private static string AmountLiteral(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            double d;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d.ToString("R", CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Keeps CATEGORY_NUM in step with the check box tags. List.Remove drops only the first
        /// copy of a tag.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk.Checked)
                CATEGORY_NUM.Add(chk.Tag.ToString());
            else
                CATEGORY_NUM.Remove(chk.Tag.ToString());
        }

        /// <summary>
        /// Exports the grid in column order, hidden key columns included. Header texts become the
        /// column names, and cells keep their raw values rather than the formatted display text;
        /// excel.Instance().exportExcel writes the chosen file.
        /// </summary>
        private void excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save an Data Excel File";
            saveFileDialog.Filter = "Excel 문서 (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable table = new DataTable();
                foreach (DataGridViewColumn r in dgv.Columns)
                {
                    // DataTable column names must be unique, so the grid's header texts must stay
                    // distinct.
                    table.Columns.Add(r.HeaderText);
                }
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    DataRow dr = table.NewRow();
                    foreach (DataGridViewCell cell in r.Cells)
                    {
                        // ColumnIndex matches the order in which the columns were added above.
                        dr[cell.ColumnIndex] = cell.Value;
                    }
                    table.Rows.Add(dr);
                }
                excel.Instance().exportExcel(table, saveFileDialog.FileName);

                this.Cursor = Cursors.Default;

            }
        }

        private void dgvAmount_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Lists the scenarios of the chosen group as NAME_TYPE entries and selects the first,
        /// which configures the form through lstScenario_SelectedIndexChanged.
        /// </summary>
        private void SCENARIO_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstScenario.Items.Clear();

            // The combo index is used as the INVENTORY_SCENARIO_ORDER value, so the right group is
            // found only when the groups' order values run 0, 1, 2 in the order Load added them.
            string query = "SELECT * FROM INVENTORY_SCENARIO WHERE INVENTORY_SCENARIO_ORDER='"+SCENARIO_TYPE.SelectedIndex.ToString()+"' ORDER BY INVENTORY_SCENARIO_CD";
            DataTable table = DBController.maria.Select(query);

            foreach (DataRow r in table.Rows)
            {
                lstScenario.Items.Add(r["INVENTORY_SCENARIO_NAME"].ToString()+"_"+r["INVENTORY_SCENARIO_TYPE"].ToString());
            }

            if (lstScenario.Items.Count > 0) lstScenario.SelectedIndex = 0;
        }
    }
}
