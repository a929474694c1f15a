/*
 * Compares the emission totals of two inventories that belong to the current user. On load, both
 * upper grids list the same inventories, and selecting a row in either one stores that row's code
 * in inventory_cd1 or inventory_cd2. An optional region filter comes from a popup: its checked
 * tree leaves are copied into lstArea as slash-separated paths. Search builds one SQL query that
 * joins the first inventory's rows to the second's and sums seven pollutants per main category,
 * then shows the first, second and difference columns in three lower grids. The Excel button runs
 * a finer-grained form of the same query and writes the result to a file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace LAMP
{
    public partial class INVENTORY_COMPARE : Form
    {
        /// <summary>
        /// Code of the inventory selected in dgvInven1. It is written only by
        /// dgvInven1_SelectionChanged and spliced as side A into the Search and EXCEL queries.
        /// </summary>
        private string inventory_cd1 = null;
        /// <summary>
        /// Code of the inventory selected in dgvInven2. It becomes side B of the comparison, so
        /// every difference column is A minus B, that is this code's totals subtracted from
        /// inventory_cd1's.
        /// </summary>
        private string inventory_cd2 = null;

        /// <summary>
        /// Tree of regions that POP_Closed reads after the AREA popup closes. This form only reads
        /// it, and CheckedNode does nothing while it is null.
        /// </summary>
        public static TreeNodeCollection tnArea;
        /// <summary>
        /// Tree of emission sources that POP_Closed reads after the EMISSION_MAIN popup closes. It
        /// is handled the same way as tnArea, but its list does not feed either query.
        /// </summary>
        public static TreeNodeCollection tnEmission;

        /// <summary>
        /// Builds the designer controls first, then switches the form to double-buffered, fully
        /// user-drawn painting so the large background image and grids redraw without flicker.
        /// </summary>
        public INVENTORY_COMPARE()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Lets controls on this form use Color.Transparent as a back colour. pnlTop, the title
            // label and several other labels rely on this.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted MySQL string literal by doubling
        /// backslashes and single quotes. For example, it's becomes it''s and a\b becomes a\\b. A
        /// null or empty value is returned unchanged.
        /// </summary>
        private static string SqlText(object value)
        {
            string s = Convert.ToString(value);
            if (string.IsNullOrEmpty(s)) return s;
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills both inventory lists as soon as the form loads.
        /// </summary>
        private void INVENTORY_SETTING_Load(object sender, EventArgs e)
        {
            updateInventory();
        }

        /// <summary>
        /// Reloads both inventory grids. Each grid gets its own DataTable from an identical query.
        /// If both grids were bound to one table they would share the form's currency manager, so
        /// selecting a row in one grid would move the other grid's selection too.
        /// </summary>
        public void updateInventory()
        {
            // Unbinding first clears the old columns, so the column setup below always runs on
            // freshly generated columns.
            dgvInven1.DataSource = null;

            // Lists only the inventories whose ID equals Program.id, ordered by INVENTORY_CD
            // descending. The aliased Korean column names are the names that the width switch
            // below matches on.
            string query = "SELECT INVENTORY_INFO.ID, INVENTORY_CD, INVENTORY_NAME AS '배출량 명칭', DATE_FORMAT(INVENTORY_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', INVENTORY_CAPSS AS 'CAPSS연도', INVENTORY_DETAIL AS '개요', INVENTORY_INFO.INVENTORY_MODIFY_CD,\n";
            query += "IF(INVENTORY_INFO.INVENTORY_AREA_CD='10001','화성','여수') AS '대상지역'\n";
            query += "FROM INVENTORY_INFO\n";
            query += "WHERE INVENTORY_INFO.ID = '" + SqlText(Program.id) + "'\n";
            query += "ORDER BY INVENTORY_CD DESC";

            DataTable dt = DBController.maria.Select(query);
            dgvInven1.DataSource = dt;

            // These columns stay in the table but are hidden. dgvInven1_SelectionChanged still
            // reads INVENTORY_CD from the hidden cell.
            dgvInven1.Columns["ID"].Visible = false;
            dgvInven1.Columns["INVENTORY_CD"].Visible = false;
            dgvInven1.Columns["INVENTORY_MODIFY_CD"].Visible = false;
            dgvInven1.Columns["대상지역"].Visible = false;

            // Sorting is turned off so the row order stays as the query returned it. The name
            // column and the date column get fixed widths, the detail column takes the remaining
            // width, and any other visible column sizes to its contents.
            foreach (DataGridViewColumn dc in dgvInven1.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (dc.Name)
                {
                    case "ID":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 80;
                        break;
                    case "배출량 명칭":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 200;
                        break;
                    case "생성일자":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 120;
                        break;
                    case "개요":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }

            dgvInven1.Refresh();

            query = "SELECT INVENTORY_INFO.ID, INVENTORY_CD, INVENTORY_NAME AS '배출량 명칭', DATE_FORMAT(INVENTORY_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', INVENTORY_CAPSS AS 'CAPSS연도', INVENTORY_DETAIL AS '개요', INVENTORY_INFO.INVENTORY_MODIFY_CD,\n";
            query += "IF(INVENTORY_INFO.INVENTORY_AREA_CD='10001','화성','여수') AS '대상지역'\n";
            query += "FROM INVENTORY_INFO\n";
            query += "WHERE INVENTORY_INFO.ID = '" + SqlText(Program.id) + "'\n";
            query += "ORDER BY INVENTORY_CD DESC";

            // A second, separate table for dgvInven2, for the reason given at the top of this
            // method.
            DataTable dt2 = DBController.maria.Select(query);
            dgvInven2.DataSource = dt2;

            dgvInven2.Columns["ID"].Visible = false;
            dgvInven2.Columns["INVENTORY_CD"].Visible = false;
            dgvInven2.Columns["INVENTORY_MODIFY_CD"].Visible = false;
            dgvInven2.Columns["대상지역"].Visible = false;

            foreach (DataGridViewColumn dc in dgvInven2.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (dc.Name)
                {
                    case "ID":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 80;
                        break;
                    case "배출량 명칭":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 200;
                        break;
                    case "생성일자":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = 120;
                        break;
                    case "개요":
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }

            dgvInven2.Refresh();
        }

        /// <summary>
        /// Records the inventory code of the row holding the current cell. When the grid is unbound
        /// or empty, CurrentCell is null and the previous code is kept.
        /// </summary>
        private void dgvInven1_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.CurrentCell != null)
            {
                int r = dgv.CurrentCell.RowIndex;
                if (r >= 0)
                {
                    // This reads the hidden INVENTORY_CD column, so the column must still exist in
                    // the bound table even though it is not shown.
                    inventory_cd1 = dgv.Rows[r].Cells["INVENTORY_CD"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Mirror of dgvInven1_SelectionChanged for the second inventory.
        /// </summary>
        private void dgvInven2_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.CurrentCell != null)
            {
                int r = dgv.CurrentCell.RowIndex;
                if (r >= 0)
                {
                    inventory_cd2 = dgv.Rows[r].Cells["INVENTORY_CD"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Shared handler for the AREA and EMISSION_MAIN buttons. It opens a selection popup and
        /// passes this form's Name to it.
        /// </summary>
        private void POP_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            INVENTORY_SETTING_POP pop = new INVENTORY_SETTING_POP(Name, null);
            // The button name travels on the popup's Tag, so POP_Closed can tell which tree and
            // which list box to refresh.
            pop.Tag = btn.Name;
            pop.FormClosed += new FormClosedEventHandler(POP_Closed);
            // Over this form, not modal: the popup's 취소 disposes it, which under Mono leaves a
            // modal popup's opener dead.
            pop.Show(TopLevelControl);
        }

        /// <summary>
        /// Runs when either popup closes. It rebuilds the matching list box from scratch using the
        /// static tree, so selections from earlier popups never pile up.
        /// </summary>
        private void POP_Closed(object sender, FormClosedEventArgs e)
        {
            INVENTORY_SETTING_POP pop = sender as INVENTORY_SETTING_POP;
            string tag = pop.Tag.ToString();

            // The tag holds the Name of the button that opened the popup. Any other value leaves
            // both lists unchanged.
            if (string.Compare("AREA", tag) == 0)
            {
                lstArea.Items.Clear();
                CheckedNode(tnArea, lstArea);
            }
            else if (string.Compare("EMISSION_MAIN", tag) == 0)
            {
                lstEmission.Items.Clear();
                CheckedNode(tnEmission, lstEmission);
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds only checked leaf nodes. A checked node that has
        /// children is not added itself; only its checked descendant leaves are. A null collection
        /// adds nothing.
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
                        // FullPath joins the node texts with the tree's path separator, which is a
                        // backslash by default, and the backslashes are turned into slashes. For
                        // example, a leaf path Sido\Sigun\Gu becomes Sido/Sigun/Gu, which Search
                        // later splits into the SIDO, SIGUN and GU columns.
                        if (tn.Checked) lst.Items.Add(tn.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }

        /// <summary>
        /// Ends the form in one of two ways, depending on the static INVENTORY.modify_cd. When it
        /// is set, Close raises the normal closing events. Otherwise the form is disposed directly.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (INVENTORY.modify_cd != null) Close();
            else Dispose();
        }

        /// <summary>
        /// Builds and runs the per-main-category comparison of the two selected inventories and
        /// binds the one result table to all three lower grids.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The outer query starts from CA, which holds one row per MAIN_CATEGORY from
            // INVENTORY_CLASSIFY. It is LEFT JOINed to DA, the summed comparison. As a result,
            // every category appears even when neither inventory has rows for it, and such a
            // category shows null values.
            string query = "SELECT CA.MAIN_CATEGORY, DA.SOx_1, DA.NOx_1, DA.CO_1, DA.PM10_1, DA.VOC_1, DA.NH3_1, DA.PM25_1, DA.SOx_2, DA.NOx_2, DA.CO_2, DA.PM10_2, DA.VOC_2, DA.NH3_2, DA.PM25_2, DA.SOx_SUB, DA.NOx_SUB, DA.CO_SUB, DA.PM10_SUB, DA.VOC_SUB, DA.NH3_SUB, DA.PM25_SUB FROM \n";
            query += "(SELECT MAIN_CATEGORY, SCC FROM INVENTORY_CLASSIFY GROUP BY MAIN_CATEGORY) CA\n";
            query += "LEFT JOIN\n";
            query += "(SELECT A.MAIN_CATEGORY, \n";
            query += "SUM(A.SOx) AS SOx_1, SUM(A.NOx) AS NOx_1, SUM(A.CO) AS CO_1, SUM(A.PM10) AS PM10_1, SUM(A.VOC) AS VOC_1, SUM(A.NH3) AS NH3_1, SUM(A.PM2_5) AS PM25_1,\n";
            query += "SUM(B.SOx) AS SOx_2, SUM(B.NOx) AS NOx_2, SUM(B.CO) AS CO_2, SUM(B.PM10) AS PM10_2, SUM(B.VOC) AS VOC_2, SUM(B.NH3) AS NH3_2, SUM(B.PM2_5) AS PM25_2,\n";
            // Each difference is computed from the group sums as SUM(A) - SUM(B). For example, if
            // A's SOx rows add up to 120 and B's matching rows add up to 45, SOx_SUB is 75. In
            // SQL, a group with no B values gives a null B sum, so its difference is null as well.
            query += "SUM(A.SOx) - SUM(B.SOx) AS SOx_SUB, SUM(A.NOx) - SUM(B.NOx) AS NOx_SUB, SUM(A.CO) - SUM(B.CO) AS CO_SUB, SUM(A.PM10) - SUM(B.PM10) AS PM10_SUB, SUM(A.VOC) - SUM(B.VOC) AS VOC_SUB, SUM(A.NH3) - SUM(B.NH3) AS NH3_SUB, SUM(A.PM2_5) - SUM(B.PM2_5) AS PM25_SUB\n";
            query += "FROM (\n";
            // Side A is a UNION ALL of four kinds of source for inventory_cd1: area, point,
            // industry and road-mobile. Column names come from the first branch, INVENTORY_AREA.*,
            // so every later branch must list the same number of columns in the same order.
            query += "#면\n";
            query += "SELECT INVENTORY_AREA.*\n";
            query += "FROM INVENTORY_AREA \n";
            query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
            query += "#점\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            // Point data is stored as one row per pollutant in POL and VAL. Each SUM(IF(...))
            // turns these into columns for each ST_CD and SCC group. For example, rows (SOX, 2)
            // and (NOX, 5) become a single row with SOx 2, NOx 5 and 0 for the other pollutants.
            query += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            query += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            query += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5\n";
            query += "FROM INVENTORY_POINT_DETAIL\n";
            query += "WHERE INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
            query += "GROUP BY ST_CD, SCC\n";
            query += "#산업\n";
            query += "UNION ALL\n";
            // Industry rows take their region from INVENTORY_INDUSTRY_ADM through AREA_CD and
            // their category and fuel labels from the two reference tables. A missing match only
            // leaves those fields null, because all three are LEFT JOINs.
            query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
            query += "FROM INVENTORY_INDUSTRY\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            query += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
            query += "#도로이동\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU, \n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
            query += "FROM INVENTORY_MOBILE_STATION\n";
            query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            // The SCC reference table is listed twice, with 10000000 and then 20000000 added to
            // each SCC to form KSCC. For example, a reference SCC of 123456 yields both 10123456
            // and 20123456, so a station whose SCC starts with either prefix finds the same
            // category row.
            query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            // Whatever follows the first eight characters of the station SCC is matched against
            // FUEL_CD. For example, a station SCC of 2012345601 takes its category from KSCC
            // 20123456 and its fuel from code 01.
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
            query += ") A\n";
            // Side B repeats the four branches for inventory_cd2.
            query += "LEFT JOIN (\n";
            query += "#면\n";
            query += "SELECT INVENTORY_AREA.*\n";
            query += "FROM INVENTORY_AREA \n";
            query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
            query += "#점\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
            query += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
            query += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
            query += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5\n";
            query += "FROM INVENTORY_POINT_DETAIL\n";
            query += "WHERE INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
            query += "GROUP BY ST_CD, SCC\n";
            query += "#산업\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU,\n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
            query += "FROM INVENTORY_INDUSTRY\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
            query += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
            query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
            query += "#도로이동\n";
            query += "UNION ALL\n";
            query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
            query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
            query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
            query += "FROM INVENTORY_MOBILE_STATION\n";
            query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
            query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
            query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
            query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
            query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
            query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
            query += ") B\n";
            // Rows are paired on station and SCC. Because this is a LEFT JOIN from A, only keys
            // found in the first inventory produce rows. The grouping and the region filter below
            // both use A's columns.
            query += "ON A.ST_CD=B.ST_CD AND A.SCC=B.SCC\n";
            // The WHERE 1=1 base lets the optional region filter always begin with AND.
            query += "WHERE 1=1\n";

            // Each region path from lstArea becomes one parenthesised condition, and the
            // conditions are ORed together. An empty list applies no region filter at all.
            if (lstArea.Items.Count > 0)
            {
                query += "AND (";
                foreach (string area in lstArea.Items)
                {
                    // The number of path segments decides how many columns are compared. For
                    // example, Sido alone matches on SIDO only, and Sido/Sigun/Gu matches on SIDO,
                    // SIGUN and GU.
                    string[] tmp = area.Split('/');
                    switch (tmp.Length)
                    {
                        case 1:
                            query = query + "(A.SIDO='" + SqlText(tmp[0]) + "') OR ";
                            break;
                        case 2:
                            query = query + "(A.SIDO='" + SqlText(tmp[0]) + "' AND A.SIGUN='" + SqlText(tmp[1]) + "') OR ";
                            break;
                        case 3:
                            query = query + "(A.SIDO='" + SqlText(tmp[0]) + "' AND A.SIGUN='" + SqlText(tmp[1]) + "' AND A.GU='" + SqlText(tmp[2]) + "') OR ";
                            break;
                    }
                }
                // This removes the trailing "OR " left after the last condition and closes the
                // group. For example, "(A.SIDO='x') OR " becomes "(A.SIDO='x') )".
                query = query.Substring(0, query.Length - 3) + ")\n";
            }

            // This closes DA. The CA join then restores categories that have no data.
            query += "GROUP BY A.MAIN_CATEGORY) DA\n";
            query += "ON CA.MAIN_CATEGORY = DA.MAIN_CATEGORY\n";
            // Rows are ordered by the SCC that the grouped CA subquery picked for each category.
            query += "ORDER BY CA.SCC\n";

            DataTable dt = DBController.maria.Select(query);

            // All three grids share one DataTable and differ only in which columns are visible.
            dgv1.DataSource = dt;
            dgv2.DataSource = dt;
            dgv3.DataSource = dt;

            // This must run before the loops below, because it hides every column and resets every
            // header text to the column name; the loops then reveal each grid's own columns.
            columns_setting(dgv1);
            columns_setting(dgv2);
            columns_setting(dgv3);

            // The first grid shows the category plus every column whose name contains _1, with the
            // suffix removed from the header. For example, PM10_1 is shown as PM10.
            foreach (DataGridViewColumn dc in dgv1.Columns)
            {
                if (dc.Name == "MAIN_CATEGORY" || dc.Name.Contains("_1"))
                {
                    dc.Visible = true;
                    dc.HeaderText = dc.HeaderText.Replace("_1", "");
                }
            }
            // The second grid shows only the columns containing _2, so it has no category column
            // of its own. It relies on row order matching dgv1.
            foreach (DataGridViewColumn dc in dgv2.Columns)
            {
                if (dc.Name.Contains("_2"))
                {
                    dc.Visible = true;
                    dc.HeaderText = dc.HeaderText.Replace("_2", "");
                }
            }
            // The third grid shows the A minus B columns.
            foreach (DataGridViewColumn dc in dgv3.Columns)
            {
                if (dc.Name.Contains("_SUB"))
                {
                    dc.Visible = true;
                    dc.HeaderText = dc.HeaderText.Replace("_SUB", "");
                }
            }
            // Mono shares the fill width among the shown columns only when it lays a grid out again.
            dgv1.PerformLayout(); dgv2.PerformLayout(); dgv3.PerformLayout();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resets a result grid: every column becomes unsortable, shares the grid's width equally,
        /// gets a Korean or plain header, and is hidden. Callers then make the columns they need
        /// visible.
        /// </summary>
        private void columns_setting(DataGridView dr)
        {
            foreach (DataGridViewColumn dc in dr.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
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
                    default:
                        dc.HeaderText = dc.Name;
                        break;
                }
                dc.Visible = false;
            }
        }

        /// <summary>
        /// Shared by the three result grids. Any cell text that parses as a number is shown with
        /// digit grouping and no decimals. For example, 12345.67 is displayed as 12,346. Text that
        /// is not numeric is left as it is.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double o;
            if (double.TryParse(e.Value.ToString(), out o))
                e.Value = o.ToString("N0");
        }

        /// <summary>
        /// Exports a finer comparison to an .xlsx file chosen by the user. Nothing is queried if
        /// the dialog is cancelled.
        /// </summary>
        private void EXCEL_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Title = "Save an Data Excel File";
            sfd.Filter = "Excel 문서 (*.xlsx)|*.xlsx|All Files (*.*)|*.*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                // Each category level takes A's value when present and B's otherwise. Grouping is
                // by five category levels instead of the main category alone, and there is no CA
                // join, so only categories with data appear.
                string query = "SELECT CASE WHEN A.MAIN_CATEGORY IS NOT NULL THEN A.MAIN_CATEGORY ELSE B.MAIN_CATEGORY END MAIN_CATEGORY,\n";
                query += "CASE WHEN A.MIDDLE_CATEGORY IS NOT NULL THEN A.MIDDLE_CATEGORY ELSE B.MIDDLE_CATEGORY END MIDDLE_CATEGORY,\n";
                query += "CASE WHEN A.SUB_CATEGORY IS NOT NULL THEN A.SUB_CATEGORY ELSE B.SUB_CATEGORY END SUB_CATEGORY,\n";
                query += "CASE WHEN A.SUB_SUB_CATEGORY IS NOT NULL THEN A.SUB_SUB_CATEGORY ELSE B.SUB_SUB_CATEGORY END SUB_SUB_CATEGORY,\n";
                query += "CASE WHEN A.FUEL_CATEGORY IS NOT NULL THEN A.FUEL_CATEGORY ELSE B.FUEL_CATEGORY END FUEL_CATEGORY,\n";
                query += "SUM(A.SOx) AS SOx_1, SUM(A.NOx) AS NOx_1, SUM(A.CO) AS CO_1, SUM(A.PM10) AS PM10_1, SUM(A.VOC) AS VOC_1, SUM(A.NH3) AS NH3_1, SUM(A.PM2_5) AS PM25_1,\n";
                query += "SUM(B.SOx) AS SOx_2, SUM(B.NOx) AS NOx_2, SUM(B.CO) AS CO_2, SUM(B.PM10) AS PM10_2, SUM(B.VOC) AS VOC_2, SUM(B.NH3) AS NH3_2, SUM(B.PM2_5) AS PM25_2,\n";
                query += "SUM(A.SOx) - SUM(B.SOx) AS SOx_SUB, SUM(A.NOx) - SUM(B.NOx) AS NOx_SUB, SUM(A.CO) - SUM(B.CO) AS CO_SUB, SUM(A.PM10) - SUM(B.PM10) AS PM10_SUB, SUM(A.VOC) - SUM(B.VOC) AS VOC_SUB, SUM(A.NH3) - SUM(B.NH3) AS NH3_SUB, SUM(A.PM2_5) - SUM(B.PM2_5) AS PM25_SUB\n";
                query += "FROM (\n";
                query += "#면\n";
                query += "SELECT INVENTORY_AREA.*\n";
                query += "FROM INVENTORY_AREA \n";
                query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
                query += "#점\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
                query += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
                query += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
                query += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5\n";
                query += "FROM INVENTORY_POINT_DETAIL\n";
                query += "WHERE INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
                query += "GROUP BY ST_CD, SCC\n";
                query += "#산업\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
                query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
                query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
                query += "FROM INVENTORY_INDUSTRY\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
                query += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
                query += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
                query += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
                query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
                query += "#도로이동\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
                query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
                // The FUEL_CATEGORY alias here has no effect on the result names, because a union
                // takes its column names from its first branch.
                query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY AS FUEL_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
                query += "FROM INVENTORY_MOBILE_STATION\n";
                query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
                query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
                query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
                query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
                query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
                query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + SqlText(inventory_cd1) + "'\n";
                query += ") A\n";
                query += "LEFT JOIN (\n";
                query += "#면\n";
                query += "SELECT INVENTORY_AREA.*\n";
                query += "FROM INVENTORY_AREA \n";
                query += "WHERE INVENTORY_AREA.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
                query += "#점\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,\n";
                query += "SUM(IF(POL = 'SOX', VAL, 0)) AS SOx, SUM(IF(POL = 'NOX', VAL, 0)) AS NOx, SUM(IF(POL = 'CO', VAL, 0)) AS CO,\n";
                query += "SUM(IF(POL = 'PM10', VAL, 0)) AS PM10, SUM(IF(POL = 'VOC', VAL, 0)) AS VOC, SUM(IF(POL = 'NH3', VAL, 0)) AS NH3,\n";
                query += "SUM(IF(POL = 'PM2.5', VAL, 0)) AS PM2_5\n";
                query += "FROM INVENTORY_POINT_DETAIL\n";
                query += "WHERE INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
                query += "GROUP BY ST_CD, SCC\n";
                query += "#산업\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, INVENTORY_INDUSTRY_ADM.ST_CD, INVENTORY_INDUSTRY.SCC, INVENTORY_INDUSTRY_ADM.SIDO, INVENTORY_INDUSTRY_ADM.SIGUN, INVENTORY_INDUSTRY_ADM.GU, \n";
                query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
                query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
                query += "FROM INVENTORY_INDUSTRY\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_ADM\n";
                query += "ON INVENTORY_INDUSTRY.AREA_CD = INVENTORY_INDUSTRY_ADM.AREA_CD\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
                query += "ON INVENTORY_INDUSTRY.FUEL = INVENTORY_INDUSTRY_FUEL_SREF.FUEL\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_SCC_TREF\n";
                query += "ON INVENTORY_INDUSTRY.SCC = INVENTORY_INDUSTRY_SCC_TREF.SCC\n";
                query += "WHERE INVENTORY_INDUSTRY.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
                query += "#도로이동\n";
                query += "UNION ALL\n";
                query += "SELECT INVENTORY_CD, INVENTORY_MOBILE_STATION.ST_CD, INVENTORY_MOBILE_STATION.SCC, INVENTORY_MOBILE_ROAD_STCY.SIDO, INVENTORY_MOBILE_ROAD_STCY.SIGUN, INVENTORY_MOBILE_ROAD_STCY.GU,\n";
                query += "INVENTORY_INDUSTRY_SCC_TREF.MAIN_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.MIDDLE_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_CATEGORY, INVENTORY_INDUSTRY_SCC_TREF.SUB_SUB_CATEGORY,\n";
                query += "INVENTORY_INDUSTRY_FUEL_SREF.FUEL_MAIN_CATEGORY AS FUEL_CATEGORY, INVENTORY_INDUSTRY_FUEL_SREF.FUEL_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5\n";
                query += "FROM INVENTORY_MOBILE_STATION\n";
                query += "LEFT JOIN INVENTORY_MOBILE_ROAD_STCY\n";
                query += "ON INVENTORY_MOBILE_STATION.ST_CD = INVENTORY_MOBILE_ROAD_STCY.ST_CD\n";
                query += "LEFT JOIN (SELECT 10000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF UNION ALL SELECT 20000000+SCC AS KSCC, INVENTORY_INDUSTRY_SCC_TREF.* FROM INVENTORY_INDUSTRY_SCC_TREF) AS INVENTORY_INDUSTRY_SCC_TREF\n";
                query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 1, 8) = INVENTORY_INDUSTRY_SCC_TREF.KSCC\n";
                query += "LEFT JOIN INVENTORY_INDUSTRY_FUEL_SREF\n";
                query += "ON SUBSTR(INVENTORY_MOBILE_STATION.SCC, 9) = INVENTORY_INDUSTRY_FUEL_SREF.FUEL_CD\n";
                query += "WHERE INVENTORY_MOBILE_STATION.INVENTORY_CD = '" + SqlText(inventory_cd2) + "'\n";
                query += ") B\n";
                query += "ON A.ST_CD=B.ST_CD AND A.SCC=B.SCC\n";
                query += "WHERE 1=1\n";

                // This builds the same region filter as in Search, applied to A's region columns.
                if (lstArea.Items.Count > 0)
                {
                    query += "AND (";
                    foreach (string area in lstArea.Items)
                    {
                        string[] tmp = area.Split('/');
                        switch (tmp.Length)
                        {
                            case 1:
                                query = query + "(A.SIDO='" + SqlText(tmp[0]) + "') OR ";
                                break;
                            case 2:
                                query = query + "(A.SIDO='" + SqlText(tmp[0]) + "' AND A.SIGUN='" + SqlText(tmp[1]) + "') OR ";
                                break;
                            case 3:
                                query = query + "(A.SIDO='" + SqlText(tmp[0]) + "' AND A.SIGUN='" + SqlText(tmp[1]) + "' AND A.GU='" + SqlText(tmp[2]) + "') OR ";
                                break;
                        }
                    }
                    query = query.Substring(0, query.Length - 3) + ")\n";
                }
                // The export has one row for each combination of A's main, middle, sub, sub-sub
                // and fuel category.
                query += "GROUP BY A.MAIN_CATEGORY, A.MIDDLE_CATEGORY, A.SUB_CATEGORY, A.SUB_SUB_CATEGORY, A.FUEL_CATEGORY\n";

                DataTable dt = DBController.maria.Select(query);

                // The result table and the chosen file path go to the shared excel helper.
                excel.Instance().exportExcel(dt, sfd.FileName);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to lstArea in the designer. The queries read every item in the list regardless of
        /// which one is selected, so a selection change needs no action.
        /// </summary>
        private void lstArea_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to label6's Click in the designer. Clicking the label has no effect.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {

        }
    }

}
