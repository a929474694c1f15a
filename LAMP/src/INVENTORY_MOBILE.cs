/*
 * Lists the current user's road-mobile emission inventories from INVENTORY_MOBILE_INFO in a grid,
 * and lets the user create, rename, delete or apply one. Clicking a row fills the name and detail
 * boxes and switches to edit mode, while New clears them and switches to new-entry mode. Saving
 * upserts the info row and, if a spreadsheet was loaded, writes its rows to INVENTORY_MOBILE. A
 * new save then rebuilds INVENTORY_MOBILE and INVENTORY_MOBILE_STATION from the region's base sums
 * inside one transaction. The handlers share inventory_cd (the selection), newFlag (the mode) and
 * dt (the loaded sheet), and every grid rebind clears the selection through DataBindingComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// The caller supplies an inventory code to preselect, the button to mark when the user
    /// applies, and a region name that must match a dic_region key for the base-data and analysis
    /// paths.
    /// </summary>
    public class INVENTORY_MOBILE : Form
    {
        /// <summary>
        /// updateInventory preselects the row with this code on every refresh, not only the first.
        /// The local of the same name in New_Save_Click shadows this field, so a newly created code
        /// is never stored here.
        /// </summary>
        private string inventory_mobile_cd;
        /// <summary>
        /// Only Save_Click touches this, by replacing its background image.
        /// </summary>
        private Button btn;
        /// <summary>
        /// Looked up in dic_region by SaveBaseEmissionData and ANAL_Click, and never changed after
        /// construction.
        /// </summary>
        private string REGION;
        private DataGridView dgv;
        private TextBox Detail;
        private TextBox Nm;
        private Button Save;
        private Button Modify;
        private Button Delete;
        private Button New;
        private Button New_Save;
        private Button Cancel;
        private Button ANAL;
        private PictureBox btnExit;
        private Button excelLoad;
        private Label fileName;
        private Button CALCULATE;
        private Panel panel1;
        /// <summary>
        /// The code of the selected row, or null. dgv_CellClick and the preselect loop set it, and
        /// dgv_DataBindingComplete clears it. Modify, Delete, CALCULATE and ANAL all act on its
        /// current value.
        /// </summary>
        private string inventory_cd = null;
        /// <summary>
        /// True means new-entry mode, where New_Save and Cancel show. False means edit mode, where
        /// Save, Modify and Delete show. It starts true, matching the designer, which hides Save,
        /// Modify and Delete.
        /// </summary>
        private bool newFlag = true;
        /// <summary>
        /// Holds the last imported sheet. updateInventory and New_Save_Click declare locals named
        /// dt, so their query results never replace this field.
        /// </summary>
        DataTable dt = new DataTable();
        private Dictionary<string, string> dic_region = new Dictionary<string, string>();
        private IContainer components = null;

        /// <summary>
        /// The arguments are only stored here. No query runs until the Load event calls
        /// updateInventory.
        /// </summary>
        public INVENTORY_MOBILE(string inventory_mobile_cd, Button btn, string REGION)
        {
            InitializeComponent();

            // Double buffering with user painting reduces flicker when the background image
            // redraws.
            SetStyle(ControlStyles.UserPaint
            | ControlStyles.AllPaintingInWmPaint
            | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();

            this.inventory_mobile_cd = inventory_mobile_cd;
            this.btn = btn;
            this.REGION = REGION;
            // These map region names to the codes that SS_BASEROAD_EMI rows are keyed by.
            this.dic_region.Add("화성", "10001");
            this.dic_region.Add("여수", "10002");
        }

        /// <summary>
        /// Backslashes are doubled because MySQL treats them as escapes inside string literals. For
        /// example, O'Brien\ becomes O''Brien\\. Null comes back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Doubling a backtick keeps a spreadsheet header inside the quoted identifier. Null gives
        /// the empty identifier ``.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        /// <summary>
        /// Emits a bare literal only for finite values that parse under the invariant culture, and
        /// anything else is quoted. For example, "1.5e3" gives 1500, "1,5" gives '1,5', "NaN" gives
        /// 'NaN', and null gives ''.
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = value?.ToString();
            double number;
            // NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding
            // whitespace, but not thousands separators, which is why "1,5" fails and gets quoted.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && !double.IsNaN(number) && !double.IsInfinity(number))
                return number.ToString("R", CultureInfo.InvariantCulture);
            return "'" + EscapeSql(text) + "'";
        }

        private void INVENTORY_MOBILE_Load(object sender, EventArgs e)
        {
            // The grid is first filled here. Later refreshes come from the save, modify, delete
            // and cancel handlers.
            updateInventory();
        }

        /// <summary>
        /// Rebinds the grid to the current user's inventories, fixes column widths, clears the file
        /// label, then reselects the constructor's code if it is present. Each rebind raises
        /// DataBindingComplete.
        /// </summary>
        public void updateInventory()
        {
            // Clearing the source first lets the grid rebuild its columns from the new table.
            dgv.DataSource = null;

            string query = "SELECT ID, INVENTORY_MOBILE_CD, INVENTORY_MOBILE_NAME AS '배출량 명칭', DATE_FORMAT(INVENTORY_MOBILE_UPDATE_DATE, '%Y-%m-%d') AS '생성일자',\n";
            query += "INVENTORY_MOBILE_DETAIL AS '개요'\n";
            query += "FROM INVENTORY_MOBILE_INFO\n";
            // Only rows owned by Program.id are listed, although New_Save_Click takes the next
            // code from the maximum across all users.
            query += "WHERE ID = '" + LAMP.Program.id + "'\n";

            // The Korean column aliases are also used as cell keys below and in dgv_CellClick, so
            // they must stay in step.
            DataTable dt = DBController.maria.Select(query);
            dgv.DataSource = dt;
            // The code column stays bound but hidden, because the preselect loop and dgv_CellClick
            // read it by name.
            dgv.Columns["INVENTORY_MOBILE_CD"].Visible = false;

            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (dc.Name)
                {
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

                    // ID and the hidden code column fall here and size to their contents.
                    default:
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }
            dgv.Refresh();

            // Only the label is cleared, and the dt field still holds the last loaded sheet.
            fileName.Text = null;

            // This loop must run after the binding above, because DataBindingComplete clears
            // inventory_cd, Nm and Detail.
            if (!string.IsNullOrEmpty(inventory_mobile_cd))
            {
                foreach (DataGridViewRow dvr in dgv.Rows)
                {
                    // The loop has no break, so if two rows shared the code, the last one would
                    // set the fields.
                    if (string.Compare(inventory_mobile_cd, dvr.Cells["INVENTORY_MOBILE_CD"].Value.ToString()) == 0)
                    {
                        inventory_cd = dvr.Cells["INVENTORY_MOBILE_CD"].Value.ToString();
                        Nm.Text = dvr.Cells["배출량 명칭"].Value.ToString();
                        Detail.Text = dvr.Cells["개요"].Value.ToString();
                        // Unlike dgv_CellClick, this path leaves CALCULATE and ANAL as they were.
                        newFlag = false;
                        New_Save.Visible = newFlag;
                        Cancel.Visible = newFlag;
                        Save.Visible = !newFlag;
                        Modify.Visible = !newFlag;
                        Delete.Visible = !newFlag;
                    }
                }
            }
        }

        /// <summary>
        /// Enters new-entry mode with empty boxes. inventory_cd keeps the previous selection, and
        /// New_Save_Click does not read it.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Nm.Text = null;
            Detail.Text = null;

            // New mode; New_Save_Click and Cancel_Click toggle it off again.
            newFlag = true;
            New_Save.Visible = newFlag;
            Cancel.Visible = newFlag;
            Save.Visible = !newFlag;
            Modify.Visible = !newFlag;
            Delete.Visible = !newFlag;
            // These stay hidden until a row is clicked, since no saved inventory is selected.
            CALCULATE.Visible = false;
            ANAL.Visible = false;
        }

        /// <summary>
        /// Creates an inventory: allocates the next code, upserts its info (and any loaded sheet),
        /// rebuilds its base-derived rows, then refreshes the grid.
        /// </summary>
        private void New_Save_Click(object sender, EventArgs e)
        {
            string inventory_mobile_cd = null;
            // The next code is the current maximum plus one, for example 10005 gives 10006. On an
            // empty table it is '10001'.
            string query = "SELECT CASE WHEN MAX(inventory_mobile_cd) IS NOT NULL THEN MAX(inventory_mobile_cd)+1 ELSE '10001' END FROM INVENTORY_MOBILE_INFO";

            DataTable dt = DBController.maria.Select(query);
            if (dt != null)
                if (dt.Rows.Count > 0)
                    inventory_mobile_cd = dt.Rows[0][0].ToString();

            // If the lookup gave no row the code stays null, and update_inventory then writes
            // nothing.
            update_inventory(inventory_mobile_cd);

            // This runs after update_inventory. Its DELETE clears the INVENTORY_MOBILE rows for
            // this code, then refills them from the region's base sums.
            SaveBaseEmissionData(inventory_mobile_cd);

            MessageBox.Show("도로이동 배출량을 저장하였습니다.", "도로이동 배출량 저장 성공");
            updateInventory();

            // The toggle reads newFlag after updateInventory, whose preselect loop may already
            // have set it to false. In that case it flips back to true instead of entering edit
            // mode.
            newFlag = !newFlag;
            New_Save.Visible = newFlag;
            Cancel.Visible = newFlag;
            Save.Visible = !newFlag;
            Modify.Visible = !newFlag;
            Delete.Visible = !newFlag;
        }

        /// <summary>
        /// Rebuilds the INVENTORY_MOBILE and INVENTORY_MOBILE_STATION rows for one code from
        /// SS_BASEROAD_EMI through SS_CONTROLLER.MariaDb, which is a different handle from the
        /// DBController.maria the rest of the form uses. Errors are shown but not rethrown, so
        /// New_Save_Click still shows its success message after a failure.
        /// </summary>
        private void SaveBaseEmissionData(string inventory_mobile_cd)
        {
            MySqlConnector.MySqlTransaction tran = null;

            try
            {
                // The connection is opened only if needed, but the finally block closes it either
                // way, even if it was already open on entry.
                if (!SS_CONTROLLER.MariaDb.GetStatus())
                    SS_CONTROLLER.MariaDb.Open();

                string strQry = string.Empty;
                // REGION must be a key of dic_region, or this throws. The throw happens before
                // BeginTransaction, so the catch finds tran null and only shows the message.
                string region_cd = dic_region[REGION];

                // All four statements share one transaction, so an error undoes every one of them
                // together.
                tran = SS_CONTROLLER.MariaDb.BeginTransaction();

                SS_CONTROLLER.MariaDb.SetTransaction(tran);

                // Deleting first means running this again for the same code replaces the rows
                // instead of duplicating them.
                strQry = " DELETE FROM INVENTORY_MOBILE                        \r\n" +
                         " WHERE INVENTORY_CD = '" + inventory_mobile_cd + "' \r\n";
                SS_CONTROLLER.MariaDb.Delete(strQry);

                // There is no column list, so the order of the SELECT must match
                // INVENTORY_MOBILE's column order. It yields one row per distinct kscc, nx, ny and
                // area_cd, with summed pollutants.
                strQry = " INSERT INTO INVENTORY_MOBILE                            \r\n" +
                         " SELECT '" + inventory_mobile_cd + "', kscc, nx, ny, area_cd,  \r\n" + // INVENTORY_CD
                         " sum(sox) as sox, sum(nox) as nox, sum(co) as co,        \r\n" + // SOx, NOx, CO 
                         " sum(pm10) as pm10, sum(voc) as voc, sum(nh3) as nh3,    \r\n" + // PM10, VOC, NH3
                         " sum(pm2_5) as pm2_5                                     \r\n" + // PM2_5
                         " FROM SS_BASEROAD_EMI                                    \r\n" +
                         " WHERE INVENTORY_MOBILE_CD = '" + region_cd + "'               \r\n" +
                         " GROUP BY inventory_mobile_cd, kscc, nx, ny, area_cd \r\n";
                SS_CONTROLLER.MariaDb.Insert(strQry);

                // The station totals are cleared before they are rebuilt, for the same reason as
                // the first DELETE.
                strQry = " DELETE FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD='" + inventory_mobile_cd + "' ";
                SS_CONTROLLER.MariaDb.Delete(strQry);

                // This reads the INVENTORY_MOBILE rows inserted just above, so it must stay after
                // that step. The LEFT JOIN keeps rows with no station match, and those get a NULL
                // ST_CD.
                strQry = " INSERT INTO INVENTORY_MOBILE_STATION                                                                    \r\n" +
                    " SELECT INVENTORY_CD, ST_CD, SCC, SOx, NOx, CO, PM10, VOC, NH3, PM2_5 FROM                        \r\n" +
                    " (SELECT INVENTORY_CD, ST_CD, KSCC AS SCC, SUM(SOx) AS SOX, SUM(NOx) AS NOx, SUM(CO) AS CO,       \r\n" +
                    "  SUM(PM10) AS PM10, SUM(VOC) AS VOC, SUM(NH3) AS NH3, SUM(PM2_5) AS PM2_5                               \r\n" +
                    " FROM inventory_mobile                                                                                   \r\n" +
                    " LEFT JOIN inventory_mobile_road_stcy ON inventory_mobile.SIGUN_CD = inventory_mobile_road_stcy.SIGUN_CD \r\n" +
                    " WHERE INVENTORY_CD = '" + inventory_mobile_cd + "'                                                     \r\n" +
                    " GROUP BY INVENTORY_CD, ST_CD, KSCC) A                                                            \r\n";

                // Only the final INSERT is echoed to console output.
                System.Console.WriteLine(strQry);
                SS_CONTROLLER.MariaDb.Insert(strQry);

                // Commit is reached only if all four statements succeeded.
                tran.Commit();

            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();

                SS_CONTROLLER.MariaDb.SetTransaction(null);

                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs on success and on failure, detaching the transaction and closing the
                // connection.
                SS_CONTROLLER.MariaDb.SetTransaction(null);
                SS_CONTROLLER.MariaDb.Close();
            }
        }

        /// <summary>
        /// Upserts the selected inventory's name and detail, plus any loaded sheet. If nothing is
        /// selected, update_inventory writes nothing, but the success message still shows.
        /// SaveBaseEmissionData is not called, so the base-derived rows are not rebuilt.
        /// </summary>
        private void Modify_Click(object sender, EventArgs e)
        {
            update_inventory(inventory_cd);

            MessageBox.Show("도로이동 배출량을 수정하였습니다.", "도로이동 배출량 수정 성공");
            updateInventory();
        }

        /// <summary>
        /// Writes the info row, then, if a sheet is loaded, replaces this code's INVENTORY_MOBILE
        /// rows with one upsert per sheet row. A null code writes nothing.
        /// </summary>
        private void update_inventory(string inventory_mobile_cd)
        {
            if (inventory_mobile_cd != null)
            {
                // This is an upsert keyed on the table's unique key: the first save inserts, and
                // later saves overwrite the name, detail and update date.
                string query = "INSERT INVENTORY_MOBILE_INFO (ID, INVENTORY_MOBILE_CD, INVENTORY_MOBILE_NAME, INVENTORY_MOBILE_DETAIL, INVENTORY_MOBILE_UPDATE_DATE)\n";
                query += "VALUES ('" + LAMP.Program.id + "','" + inventory_mobile_cd + "', '" + EscapeSql(Nm.Text) + "', '" + EscapeSql(Detail.Text) + "',\n";
                // The local clock is formatted as yyyy-MM-dd HH:mm:ss, which matches the '%Y-%m-%d
                // %T' pattern STR_TO_DATE parses.
                query += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'))";
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "INVENTORY_MOBILE_NAME='" + EscapeSql(Nm.Text) + "', INVENTORY_MOBILE_DETAIL='" + EscapeSql(Detail.Text) + "',\n";
                query += "INVENTORY_MOBILE_UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')\n";

                DBController.maria.Merge(query);

                // dt holds the last imported sheet and is kept between saves. Only excelLoad
                // replaces it, and the field starts as an empty table, so nothing is replaced
                // until a file is loaded.
                if (dt != null && dt.Rows.Count > 0)
                {
                    query = "DELETE FROM INVENTORY_MOBILE WHERE INVENTORY_CD='" + inventory_mobile_cd + "'";

                    DBController.maria.Merge(query);

                    // For example, headers KSCC and NOx with a row (A1, 3.2) under code 10006 give
                    // INSERT INVENTORY_MOBILE (INVENTORY_CD,`KSCC`,`NOx`) VALUES
                    // ('10006','A1',3.2) followed by ON DUPLICATE KEY UPDATE
                    // `KSCC`='A1',`NOx`=3.2.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each spreadsheet header becomes a column name, so headers must match
                        // INVENTORY_MOBILE columns.
                        query = "INSERT INVENTORY_MOBILE (INVENTORY_CD,";
                        // The column list is rebuilt for every row even though it is the same each
                        // time.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            query += QuoteIdentifier(dc.ColumnName) + ",";
                        }
                        //now remove last comma(,) from query
                        query = query.TrimEnd(',');
                        // end the brackets
                        query += ") VALUES ('" + inventory_mobile_cd + "',";

                        foreach (DataColumn dcdata in dt.Columns)
                        {
                            // string.Compare is case-sensitive, so a header such as "nox" does not
                            // match here and its value is written quoted.
                            if (string.Compare("PLANT_ID", dcdata.ColumnName) == 0 ||
                                string.Compare("CO", dcdata.ColumnName) == 0 ||
                                string.Compare("NOx", dcdata.ColumnName) == 0 ||
                                string.Compare("SOx", dcdata.ColumnName) == 0 ||
                                string.Compare("TSP", dcdata.ColumnName) == 0 ||
                                string.Compare("PM10", dcdata.ColumnName) == 0 ||
                                string.Compare("PM25", dcdata.ColumnName) == 0 ||
                                string.Compare("VOC", dcdata.ColumnName) == 0 ||
                                string.Compare("NH3", dcdata.ColumnName) == 0)
                                query += SqlNumber(dr[dcdata.ColumnName]) + ",";
                            else
                                query += "'" + EscapeSql(dr[dcdata.ColumnName]?.ToString()) + "',";
                        }
                        query = query.TrimEnd(',');
                        query += ")\n";
                        // Re-importing a row with an existing key overwrites every imported
                        // column.
                        query += "ON DUPLICATE KEY UPDATE\n";
                        // INVENTORY_CD is left out of the update list, so an existing row's code
                        // is never rewritten.
                        foreach (DataColumn dccol in dt.Columns)
                        {
                            if (string.Compare("PLANT_ID", dccol.ColumnName) == 0 ||
                                string.Compare("CO", dccol.ColumnName) == 0 ||
                                string.Compare("NOx", dccol.ColumnName) == 0 ||
                                string.Compare("SOx", dccol.ColumnName) == 0 ||
                                string.Compare("TSP", dccol.ColumnName) == 0 ||
                                string.Compare("PM10", dccol.ColumnName) == 0 ||
                                string.Compare("PM25", dccol.ColumnName) == 0 ||
                                string.Compare("VOC", dccol.ColumnName) == 0 ||
                                string.Compare("NH3", dccol.ColumnName) == 0)
                                query += QuoteIdentifier(dccol.ColumnName) + "=" + SqlNumber(dr[dccol.ColumnName]) + ",";
                            else
                                query += QuoteIdentifier(dccol.ColumnName) + "='" + EscapeSql(dr[dccol.ColumnName]?.ToString()) + "',";
                        }
                        // This removes the trailing comma after the last column=value pair.
                        query = query.TrimEnd(',');

                        DBController.maria.Merge(query);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is written to the database here. Applying only marks the caller's button and
        /// closes the form.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // This marks the caller's button as applied before the form closes.
            btn.BackgroundImage = LAMP.Properties.Resources._03_op_btn_admin_2_on;

            MessageBox.Show("도로이동 배출량을 적용하였습니다.", "도로이동 배출량 적용 성공");
            Close();
        }

        /// <summary>
        /// Nothing happens unless a row is selected and the user confirms with Yes.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // The three DELETEs cover the info row, its emission rows and its station totals.
            if (inventory_cd != null)
                if (MessageBox.Show(Nm.Text + "을 삭제하겠습니까?", "도로이동 배출량 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string query = "DELETE FROM INVENTORY_MOBILE_INFO WHERE INVENTORY_MOBILE_CD='" + inventory_cd + "'";
                    DBController.maria.Merge(query);

                    query = "DELETE FROM INVENTORY_MOBILE WHERE INVENTORY_CD='" + inventory_cd + "'";
                    DBController.maria.Merge(query);
                    
                    query = "DELETE FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD='" + inventory_cd + "'";
                    DBController.maria.Merge(query);

                    // The refresh clears the selection, but the edit-mode buttons stay visible
                    // with nothing selected.
                    updateInventory();
                }
        }

        /// <summary>
        /// Selects the clicked row's inventory and switches to edit mode. The text boxes take the
        /// row's stored values, so unsaved edits in them are lost.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which carries no inventory.
            if (e.RowIndex < 0)
                return;

            inventory_cd = dgv.Rows[e.RowIndex].Cells["INVENTORY_MOBILE_CD"].Value.ToString();
            Nm.Text = dgv.Rows[e.RowIndex].Cells["배출량 명칭"].Value.ToString();
            Detail.Text = dgv.Rows[e.RowIndex].Cells["개요"].Value.ToString();

            newFlag = false;
            New_Save.Visible = newFlag;
            Cancel.Visible = newFlag;
            Save.Visible = !newFlag;
            Modify.Visible = !newFlag;
            Delete.Visible = !newFlag;
            // Only this path shows CALCULATE and ANAL.
            CALCULATE.Visible = true;
            ANAL.Visible = true;
        }

        /// <summary>
        /// Each rebind leaves no inventory selected, so Modify, Delete and the views act on nothing
        /// until a row is clicked.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The Rows.Count check avoids indexing an empty grid when the user has no inventories.
            if (dgv.Rows.Count > 0)
                dgv.Rows[0].Selected = false;
            inventory_cd = null;
            Nm.Text = null;
            Detail.Text = null;
        }

        /// <summary>
        /// The reload clears the boxes through DataBindingComplete. The toggle then has the same
        /// dependence on the preselect loop as in New_Save_Click.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            updateInventory();

            newFlag = !newFlag;
            New_Save.Visible = newFlag;
            Cancel.Visible = newFlag;
            Save.Visible = !newFlag;
            Modify.Visible = !newFlag;
            Delete.Visible = !newFlag;
        }

        /// <summary>
        /// Opens a separate non-modal view for the selected code. Each click opens another window,
        /// and the code may be null if a rebind has cleared the selection.
        /// </summary>
        private void CALCULATE_Click(object sender, EventArgs e)
        {
            LAMP.SS_VIEW.SS_GIS_LINK_VIEW SS_GIS_LINK_VIEW = new SS_VIEW.SS_GIS_LINK_VIEW();
            SS_GIS_LINK_VIEW.INVENTORY_MOBILE_CD = this.inventory_cd;
            SS_GIS_LINK_VIEW.Show();

        }

        private void ANAL_Click(object sender, EventArgs e)
        {
            LAMP.SS_VIEW.SS_EMI_VIEW SS_EMI_VIEW = new SS_VIEW.SS_EMI_VIEW();
            SS_EMI_VIEW.INVENTORY_MOBILE_CD = this.inventory_cd;
            // This throws when REGION is not one of the two dic_region keys.
            SS_EMI_VIEW.REGION_CD = dic_region[REGION];
            SS_EMI_VIEW.Show();
        }

        /// <summary>
        /// Disposing removes the form without touching btn, unlike Save_Click.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The filter accepts any file, and a read error from ReadExcel is not caught here.
        /// </summary>
        private void excelLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "All Files (*.*)|*.*";

            //엑셀파일 불러오기
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileName.Text = dlg.FileName;
                // Loading does not write anything. The rows are stored on the next New_Save or
                // Modify.
                dt = excel.Instance().ReadExcel(dlg.FileName, 0);
            }
        }

        /// <summary>
        /// Disposes designer components, then lets the base Form release its window and child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. The grid is read-only and selects
        /// whole rows one at a time, so a click selects exactly one inventory. Save, Modify and
        /// Delete start hidden, matching newFlag's initial true.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(INVENTORY_MOBILE));
            this.dgv = new DataGridView();
            this.Detail = new TextBox();
            this.Nm = new TextBox();
            this.Save = new Button();
            this.Modify = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.New_Save = new Button();
            this.Cancel = new Button();
            this.ANAL = new Button();
            this.btnExit = new PictureBox();
            this.excelLoad = new Button();
            this.fileName = new Label();
            this.CALCULATE = new Button();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.btnExit)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 35;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("나눔고딕", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new Point(13, 212);
            this.dgv.Margin = new Padding(3, 4, 3, 4);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle3.Font = new Font("나눔스퀘어라운드 Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(51, 51, 51);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowTemplate.Height = 35;
            this.dgv.ScrollBars = ScrollBars.Vertical;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1028, 845);
            this.dgv.TabIndex = 3;
            this.dgv.Tag = "";
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // Detail
            // 
            this.Detail.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Detail.ForeColor = Color.FromArgb(51, 51, 51);
            this.Detail.Location = new Point(1098, 357);
            this.Detail.Multiline = true;
            this.Detail.Name = "Detail";
            this.Detail.Size = new Size(763, 300);
            this.Detail.TabIndex = 5;
            // 
            // Nm
            // 
            this.Nm.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Nm.ForeColor = Color.FromArgb(51, 51, 51);
            this.Nm.Location = new Point(1098, 258);
            this.Nm.MaxLength = 35;
            this.Nm.Name = "Nm";
            this.Nm.Size = new Size(760, 27);
            this.Nm.TabIndex = 4;
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImage = LAMP.Properties.Resources._03_op_btn_apply;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Location = new Point(1480, 907);
            this.Save.Name = "Save";
            this.Save.Size = new Size(150, 41);
            this.Save.TabIndex = 7;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Visible = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Modify
            // 
            this.Modify.BackColor = Color.Transparent;
            this.Modify.BackgroundImage = LAMP.Properties.Resources._03_op_btn_save_modify;
            this.Modify.FlatAppearance.BorderSize = 0;
            this.Modify.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Modify.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Modify.FlatStyle = FlatStyle.Flat;
            this.Modify.Location = new Point(1327, 907);
            this.Modify.Name = "Modify";
            this.Modify.Size = new Size(150, 41);
            this.Modify.TabIndex = 6;
            this.Modify.UseVisualStyleBackColor = false;
            this.Modify.Visible = false;
            this.Modify.Click += new EventHandler(this.Modify_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImage = LAMP.Properties.Resources.btn_del;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Delete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Location = new Point(1770, 907);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(100, 41);
            this.Delete.TabIndex = 7;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Visible = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImage = LAMP.Properties.Resources._03_op_btn_make;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.New.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Location = new Point(1662, 97);
            this.New.Name = "New";
            this.New.Size = new Size(211, 51);
            this.New.TabIndex = 8;
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // New_Save
            // 
            this.New_Save.BackColor = Color.Transparent;
            this.New_Save.BackgroundImage = LAMP.Properties.Resources._03_op_btn_save_new;
            this.New_Save.FlatAppearance.BorderSize = 0;
            this.New_Save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.New_Save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.New_Save.FlatStyle = FlatStyle.Flat;
            this.New_Save.Location = new Point(1405, 907);
            this.New_Save.Name = "New_Save";
            this.New_Save.Size = new Size(150, 41);
            this.New_Save.TabIndex = 9;
            this.New_Save.UseVisualStyleBackColor = false;
            this.New_Save.Click += new EventHandler(this.New_Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.Transparent;
            this.Cancel.BackgroundImage = LAMP.Properties.Resources.btn_cancel;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Cancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Cancel.FlatStyle = FlatStyle.Flat;
            this.Cancel.Location = new Point(1720, 907);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(150, 41);
            this.Cancel.TabIndex = 10;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // ANAL
            // 
            this.ANAL.BackColor = Color.Transparent;
            this.ANAL.BackgroundImage = LAMP.Properties.Resources._03_op_btn_confirm;
            this.ANAL.FlatAppearance.BorderSize = 0;
            this.ANAL.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.ANAL.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.ANAL.FlatStyle = FlatStyle.Flat;
            this.ANAL.Location = new Point(1288, 832);
            this.ANAL.Name = "ANAL";
            this.ANAL.Size = new Size(180, 41);
            this.ANAL.TabIndex = 6;
            this.ANAL.UseVisualStyleBackColor = false;
            this.ANAL.Click += new EventHandler(this.ANAL_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.Transparent;
            this.btnExit.BackgroundImage = LAMP.Properties.Resources._03_op_pop_btn_del_l;
            this.btnExit.Location = new Point(1853, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(40, 40);
            this.btnExit.TabIndex = 59;
            this.btnExit.TabStop = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // excelLoad
            // 
            this.excelLoad.BackColor = Color.Transparent;
            this.excelLoad.BackgroundImage = LAMP.Properties.Resources._03_op_btn_up_file;
            this.excelLoad.Enabled = false;
            this.excelLoad.FlatAppearance.BorderSize = 0;
            this.excelLoad.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.excelLoad.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.excelLoad.FlatStyle = FlatStyle.Flat;
            this.excelLoad.Location = new Point(1102, 743);
            this.excelLoad.Name = "excelLoad";
            this.excelLoad.Size = new Size(180, 31);
            this.excelLoad.TabIndex = 60;
            this.excelLoad.UseVisualStyleBackColor = false;
            this.excelLoad.Click += new EventHandler(this.excelLoad_Click);
            // 
            // fileName
            // 
            this.fileName.BackColor = Color.Transparent;
            this.fileName.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.fileName.ForeColor = Color.Black;
            this.fileName.Location = new Point(1173, 787);
            this.fileName.Name = "fileName";
            this.fileName.Size = new Size(443, 23);
            this.fileName.TabIndex = 62;
            this.fileName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CALCULATE
            // 
            this.CALCULATE.BackColor = Color.Transparent;
            this.CALCULATE.BackgroundImage = LAMP.Properties.Resources._03_op_pop_btn_compute_l;
            this.CALCULATE.FlatAppearance.BorderSize = 0;
            this.CALCULATE.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.CALCULATE.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.CALCULATE.FlatStyle = FlatStyle.Flat;
            this.CALCULATE.Location = new Point(1102, 832);
            this.CALCULATE.Name = "CALCULATE";
            this.CALCULATE.Size = new Size(180, 41);
            this.CALCULATE.TabIndex = 63;
            this.CALCULATE.UseVisualStyleBackColor = false;
            this.CALCULATE.Click += new EventHandler(this.CALCULATE_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Location = new Point(1098, 741);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(270, 69);
            this.panel1.TabIndex = 64;
            // 
            // INVENTORY_MOBILE
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = LAMP.Properties.Resources._03_op_pop2_bg;
            this.ClientSize = new Size(1910, 1070);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.CALCULATE);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.excelLoad);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.New_Save);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.ANAL);
            this.Controls.Add(this.Modify);
            this.Controls.Add(this.Detail);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INVENTORY_MOBILE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "INVENTORY_MOBILE";
            this.Load += new EventHandler(this.INVENTORY_MOBILE_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.btnExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
