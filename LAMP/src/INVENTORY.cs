/*
 * Lists the signed-in user's emission inventories from MariaDB in a grid and lets the user create,
 * edit, delete and apply one, import industrial-complex emissions from a spreadsheet, and open
 * dialogs that edit its mobile and control data. Selecting a grid row loads the name, detail,
 * CAPSS and region editors and sets inventory_cd and modify_cd, and nearly every button then acts
 * on that inventory_cd. New mode, read from MainForm.inventoryNewFlag, makes the grid's binding
 * blank the editors instead of loading a row, and swaps the apply, modify and delete buttons for
 * cancel. After a write, update_inventory upserts the INVENTORY_INFO row and updateInventory
 * rebinds the grid. All SQL is built as text, and EscapeSql, QuoteIdentifier and SqlNumber format
 * the values and column names that come from the editors or the spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ClosedXML.Excel;
using LAMP.SS_VIEW;
using LAMP.Properties;

namespace LAMP
{
    public partial class INVENTORY : Form
    {
        /// <summary>
        /// Save_Click raises form2SendEvent directly, passing the DASHBOARD button, so a handler
        /// must be attached before the apply button is used.
        /// </summary>
        public delegate void FormSendDataHandler(object obj);
        public event FormSendDataHandler form2SendEvent;

        private Panel pnlInventory;
        /// <summary>
        /// Static, so every INVENTORY instance shares it; it is taken from the selected row's
        /// INVENTORY_MODIFY_CD and cleared by New_Click, and update_inventory writes it back into
        /// that column.
        /// </summary>
        public static string modify_cd = null;
        /// <summary>
        /// Code of the inventory being edited; null means nothing is selected, and most buttons
        /// then do nothing.
        /// </summary>
        private string inventory_cd = null;
        private Button DASHBOARD;
        /// <summary>
        /// Maps each REGION item to an area code, the same pairs update_inventory uses.
        /// </summary>
        private Dictionary<string, string> dic_region = new Dictionary<string, string>();

        public INVENTORY(Panel pnlInventory, Button DASHBOARD)
        {
            InitializeComponent();

            //Flickering 현상 방지(포커스가 있을 때 폼컴포넌트 새로 그리기 방지)
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Applies the styles set above to the control, which already exists by now.
            UpdateStyles();

            // The panel and button are kept only for Save_Click, which changes the panel image and
            // hands the button to form2SendEvent.
            this.pnlInventory = pnlInventory;
            this.DASHBOARD = DASHBOARD;
            dic_region.Add("화성", "10001");
            dic_region.Add("여수", "10002");            
        }

        /// <summary>
        /// Doubles backslashes and single quotes for use inside a quoted SQL literal, e.g. It's\x
        /// becomes It''s\\x; null comes back as null, which string concatenation then writes as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, e.g. a`b becomes `a``b`.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Text that parses as an invariant-culture decimal goes in bare but trimmed (" 12.5 "
        /// gives 12.5, "1e3" gives 1e3); anything else, including "1,5" and the empty string,
        /// becomes an escaped quoted literal such as '1,5' or ''.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return value.Trim();
            return "'" + EscapeSql(value) + "'";
        }

        private void INVENTORY_Load(object sender, EventArgs e)
        {
            updateInventory();
        }

        /// <summary>
        /// Rebinds the grid to the user's inventories, newest code first; the Korean aliases are
        /// the grid's column names, so renaming one means changing the switch below and the Cells
        /// lookups in dgv_SelectionChanged too.
        /// </summary>
        public void updateInventory()
        {
            // Clearing the source first drops the old columns, so the column setup below always
            // runs on a fresh set.
            dgv.DataSource = null;
            string query = "SELECT INVENTORY_INFO.ID, INVENTORY_CD, INVENTORY_NAME AS '배출량 명칭', DATE_FORMAT(INVENTORY_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', EPISODE_AREA_NAME AS '대상지역', INVENTORY_CAPSS AS 'CAPSS연도', INVENTORY_DETAIL AS '개요', INVENTORY_INFO.INVENTORY_MODIFY_CD\n";
            query += "FROM INVENTORY_INFO\n";
            query += "LEFT JOIN EPISODE_AREA ON INVENTORY_INFO.INVENTORY_AREA_CD = EPISODE_AREA.EPISODE_AREA_CD\n";
            query += string.Format("WHERE INVENTORY_INFO.ID = '{0}'\n", Program.id);
            query += "ORDER BY INVENTORY_CD DESC";
            DataTable dt = DBController.maria.Select(query);
            // Binding raises DataBindingComplete, which in new mode deselects the first row and
            // blanks the editors.
            dgv.DataSource = dt;
            // With no rows there is nothing to select, so the editors are reset and inventory_cd
            // becomes null.
            if (dgv.Rows.Count == 0) New_Click(null, null);
            dgv.Columns["ID"].Visible = false;
            dgv.Columns["INVENTORY_CD"].Visible = false;
            dgv.Columns["INVENTORY_MODIFY_CD"].Visible = false;
            // Sorting is turned off because the handlers look rows up by the current index after
            // each reload.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                switch (col.Name)
                {
                    case "ID":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = 80;
                        break;
                    case "배출량 명칭":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = 200;
                        break;
                    case "생성일자":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = 120;
                        break;
                    case "대상지역":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = 80;
                        break;
                    case "CAPSS연도":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = 100;
                        break;
                    case "개요":
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }
            dgv.Refresh();
        }

        /// <summary>
        /// Clears the selection and editors so the next New_Save_Click makes a fresh inventory;
        /// both codes go to null, and the combos return to their first items, which relies on each
        /// combo having at least one item.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0 && dgv.CurrentCell != null) dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false;
            Nm.Text = null;
            Detail.Text = null;
            inventory_cd = null;
            modify_cd = null;
            CAPSS.SelectedIndex = 0;
            REGION.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates an inventory: it takes the next code, copies the template rows stored under code
        /// 10000 into it, then writes the info row from the editors and reloads.
        /// </summary>
        private void New_Save_Click(object sender, EventArgs e)
        {
            //기본값 배출량 복사
            string new_inventory_cd = null;            
            // The next code is the largest existing code plus one, e.g. 10005 gives 10006, or
            // 10001 when the table is empty.
            string query1 = "SELECT CASE WHEN MAX(INVENTORY_CD) IS NOT NULL THEN MAX(INVENTORY_CD)+1 ELSE '10001' END FROM INVENTORY_INFO";
            DataTable dt1 = DBController.maria.Select(query1);
            // If no row comes back, new_inventory_cd stays null, string.Format writes it as empty
            // text below, and update_inventory writes no info row.
            if (dt1 != null) if (dt1.Rows.Count > 0) new_inventory_cd = dt1.Rows[0][0].ToString();            

            // Deleting under the new code before each copy keeps a repeated copy from doubling
            // rows that were left under that code.
            query1 = string.Format("DELETE FROM INVENTORY_AREA WHERE INVENTORY_CD='{0}'", new_inventory_cd);
            DBController.maria.Merge(query1);
            query1 = "INSERT INTO INVENTORY_AREA \n";
            query1 += string.Format("SELECT '{0}' AS INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, SOx, NOx, CO, PM10, VOC, NH3, PM2_5\n", new_inventory_cd);
            query1 += "FROM INVENTORY_AREA WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(query1);

            query1 = string.Format("DELETE FROM INVENTORY_POINT WHERE INVENTORY_CD='{0}'", new_inventory_cd);
            DBController.maria.Merge(query1);
            query1 = "INSERT INTO INVENTORY_POINT \n";
            query1 += string.Format("SELECT '{0}' AS INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, SOx, NOx, CO, PM10, VOC, NH3, PM2_5\n", new_inventory_cd);
            query1 += "FROM INVENTORY_POINT WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(query1);

            query1 = string.Format("DELETE FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD='{0}'", new_inventory_cd);
            DBController.maria.Merge(query1);
            query1 = "INSERT INTO INVENTORY_POINT_DETAIL\n";
            query1 += string.Format("SELECT '{0}' AS INVENTORY_CD, ST_CD, SCC, PLANT_ID, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, TM_X, TM_Y, LAT, LON, ALTITUDE, REGISTRATION_NUMBER, BUSINESS_NAME, BUSUNESS_ADDRESS, KSIC, CATEGORY_NAME, CATEGORY_NUM,\n", new_inventory_cd);
            query1 += "TYPE_NUM, STKHGT, STKDIAM, STKTEMP, STKVEL, POL, VAL_M01, VAL_M02, VAL_M03, VAL_M04, VAL_M05, VAL_M06, VAL_M07, VAL_M08, VAL_M09, VAL_M10, VAL_M11, VAL_M12, VAL, TOTAL_TARGET, TOTAL_STK, TOTAL_CD\n";
            query1 += "FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(query1);
            update_inventory(new_inventory_cd);
            MessageBox.Show("배출량을 저장하였습니다.", "배출량 저장 성공");
            updateInventory();            
        }

        /// <summary>
        /// Saves the editor values over the selected inventory; update_inventory skips the write
        /// when inventory_cd is null, and the grid is reloaded either way.
        /// </summary>
        private void Modify_Click(object sender, EventArgs e)
        {
            update_inventory(inventory_cd);
            MessageBox.Show("배출량을 수정하였습니다.", "배출량 수정 성공");
            updateInventory();
        }

        /// <summary>
        /// Inserts or updates the INVENTORY_INFO row for the given code, keyed by the table's
        /// unique key, and stamps it with the local time; a null code writes nothing.
        /// </summary>
        private void update_inventory(string inventory_cd)
        {
            if (inventory_cd != null)
            {
                string inventory_area_cd = "10001";
                // Only an exact 여수 selects area 10002; any other region text, including empty, is
                // stored as 10001.
                if (string.Compare(REGION.Text, "여수") == 0) inventory_area_cd = "10002";
                string query = "INSERT INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME, INVENTORY_DETAIL, INVENTORY_CAPSS, INVENTORY_MODIFY_CD, INVENTORY_AREA_CD, INVENTORY_UPDATE_DATE)\n";
                // A null modify_cd concatenates as empty, so the column receives '' rather than
                // SQL NULL.
                query += "VALUES ('" + Program.id + "', '" + inventory_cd + "', '" + EscapeSql(Nm.Text) + "', '" + EscapeSql(Detail.Text) + "', '" + CAPSS.Text + "', '" + modify_cd + "', '" + inventory_area_cd + "',\n";
                query += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'))\n";
                // On an existing key every column except the code is overwritten, including ID and
                // the update date.
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "ID='" + Program.id + "', INVENTORY_NAME='" + EscapeSql(Nm.Text) + "', INVENTORY_DETAIL='" + EscapeSql(Detail.Text) + "', INVENTORY_CAPSS='" + CAPSS.Text + "', \n";
                query += "INVENTORY_MODIFY_CD='" + modify_cd + "', INVENTORY_AREA_CD='" + inventory_area_cd + "',\n";
                query += "INVENTORY_UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')\n";
                DBController.maria.Merge(query);
            }
        }

        /// <summary>
        /// Applies the selected inventory: its name goes into MainForm.inventory_name and the step
        /// panel shows the next-step image before the event passes DASHBOARD on.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (inventory_cd != null)
            {
                MainForm.inventory_name = Nm.Text;
                pnlInventory.BackgroundImage = LAMP.Properties.Resources._00_stepbox_2_on;
                form2SendEvent(DASHBOARD);                
            }
        }

        /// <summary>
        /// After confirmation, removes the inventory's rows from eight tables, one statement each,
        /// starting with the info row; the reload then resets the editors if no inventory is left.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (inventory_cd != null)
            {
                if (MessageBox.Show(Nm.Text + "을 삭제하겠습니까?", "배출량 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string query = string.Format("DELETE FROM INVENTORY_INFO WHERE INVENTORY_CD='{0}'", inventory_cd); //정보 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_AREA WHERE INVENTORY_CD='{0}'", inventory_cd); //면 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_POINT WHERE INVENTORY_CD='{0}'", inventory_cd); //점 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD='{0}'", inventory_cd); //점 상세배출량 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_MODIFY WHERE INVENTORY_CD='{0}'", inventory_cd); //총량제어 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_INDUSTRY WHERE INVENTORY_CD='{0}'", inventory_cd); //산단배출량 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_MOBILE WHERE INVENTORY_CD='{0}'", inventory_cd); //선박품목, 도로이동공급원 삭제
                    DBController.maria.Merge(query);
                    query = string.Format("DELETE FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD='{0}'", inventory_cd); //항만배출량 삭제
                    DBController.maria.Merge(query);
                    updateInventory();
                }
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads the current row into the editors and codes, except in new mode, where binding's
        /// automatic first-row selection must not overwrite the blank editors.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if(dgv.CurrentCell != null)
            {
                int index = dgv.CurrentCell.RowIndex;
                if (!MainForm.inventoryNewFlag)
                {
                    if (index > -1)
                    {
                        // Cells are read through Value.ToString(), so a NULL column, which arrives
                        // as DBNull, becomes empty text.
                        inventory_cd = dgv.Rows[index].Cells["INVENTORY_CD"].Value.ToString();
                        Nm.Text = dgv.Rows[index].Cells["배출량 명칭"].Value.ToString();                        
                        Detail.Text = dgv.Rows[index].Cells["개요"].Value.ToString();
                        CAPSS.Text = dgv.Rows[index].Cells["CAPSS연도"].Value.ToString();
                        REGION.Text = dgv.Rows[index].Cells["대상지역"].Value.ToString();

                        modify_cd = dgv.Rows[index].Cells["INVENTORY_MODIFY_CD"].Value.ToString();
                        // The SETTING button shows its "on" image only when the inventory has a
                        // non-empty modify code.
                        if (string.IsNullOrEmpty(modify_cd)) SETTING.BackgroundImage = LAMP.Properties.Resources._03_op_btn_admin_3_off;
                        else SETTING.BackgroundImage = LAMP.Properties.Resources._03_op_btn_admin_3_on;
                    }
                }
            }
        }

        /// <summary>
        /// In new mode, undoes the first row that binding selects automatically and blanks the
        /// editors; unlike New_Click, it leaves modify_cd as it was.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (MainForm.inventoryNewFlag)
            {
                if (dgv.Rows.Count > 0 && dgv.CurrentCell != null) dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false; //첫번째 인덱스도 자동선택되지 않도록
                inventory_cd = null;
                Nm.Text = null;
                Detail.Text = null;                
                CAPSS.SelectedIndex = 0;
                REGION.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Leaves new mode, then calls the visibility handler directly, since the form's visibility
        /// itself does not change, to swap the buttons back and reload.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            MainForm.inventoryNewFlag = false;
            INVENTORY_VisibleChanged(sender, e);
        }

        /// <summary>
        /// Replaces the selected inventory's industrial-complex emissions with the rows of a chosen
        /// spreadsheet, after zeroing the matching area emissions so the same sources are not
        /// counted twice.
        /// </summary>
        private void INDUSTRY_Click(object sender, EventArgs e)
        {
            if (inventory_cd == null) return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "All Files (*.*)|*.*";

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The table returned by ReadExcel supplies both the column names and the values of
                // the statements built below.
                DataTable dt = excel.Instance().ReadExcel(dialog.FileName, 0);
                this.Cursor = Cursors.WaitCursor;
                string query;
                
                // For 화성, the seven pollutant columns are zeroed for 화성시, 평택시 and 오산시 in the two
                // categories; any other region than the two named leaves INVENTORY_AREA untouched.
                if (string.Compare(REGION.Text, "화성") == 0)
                {
                    //배출량을 제거하는 지역만 초기화(산단배출량)
                    query = string.Format("UPDATE INVENTORY_AREA SET SOX=0, NOX=0, CO=0, PM10=0, VOC=0, NH3=0, PM2_5=0 WHERE SIGUN IN('화성시', '평택시', '오산시') AND MAIN_CATEGORY IN('제조업 연소', '생산공정') AND INVENTORY_CD = '{0}'", inventory_cd);
                    DBController.maria.Merge(query);
                }
                else if (string.Compare(REGION.Text, "여수") == 0)
                {
                    //배출량을 제거하는 지역만 초기화(산단배출량)
                    query = string.Format("UPDATE INVENTORY_AREA SET SOX=0, NOX=0, CO=0, PM10=0, VOC=0, NH3=0, PM2_5=0 WHERE SIGUN IN ('여수시','순천시') AND MAIN_CATEGORY IN ('제조업 연소','생산공정') AND SCC != '0303140002' AND INVENTORY_CD='{0}'", inventory_cd);
                    DBController.maria.Merge(query);
                    query = string.Format("UPDATE INVENTORY_AREA SET SOX=0, NOX=0, CO=0, PM10=0, VOC=0, NH3=0, PM2_5=0 WHERE SIGUN IN ('여수시') AND MAIN_CATEGORY IN ('제조업 연소') AND INVENTORY_CD='{0}'", inventory_cd);
                    DBController.maria.Merge(query);
                }

                // Old industry rows are removed even if the sheet turns out empty, so an empty
                // file clears them without setting the flag below.
                query = string.Format("DELETE FROM INVENTORY_INDUSTRY WHERE INVENTORY_CD='{0}'", inventory_cd);
                DBController.maria.Merge(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // For headers PLANT_ID, NAME, NOx with values 12, A'B, 3.5, this builds
                        // INSERT INVENTORY_INDUSTRY (INVENTORY_CD,`PLANT_ID`,`NAME`,`NOx`) VALUES
                        // ('code',12,'A''B',3.5) followed by an ON DUPLICATE KEY UPDATE setting
                        // the same three columns.
                        query = "INSERT INVENTORY_INDUSTRY (INVENTORY_CD,";
                        foreach (DataColumn col in dt.Columns) query += QuoteIdentifier(col.ColumnName) + ",";
                        query = query.TrimEnd(',');
                        query += ") VALUES ('" + inventory_cd + "',";
                        foreach (DataColumn col in dt.Columns)
                        {
                            // Header names are matched case-sensitively, so a header written NOX
                            // is not in this list and is quoted as text.
                            if (string.Compare("PLANT_ID", col.ColumnName) == 0 || string.Compare("CO", col.ColumnName) == 0 || string.Compare("NOx", col.ColumnName) == 0 || string.Compare("SOx", col.ColumnName) == 0 || string.Compare("TSP", col.ColumnName) == 0 ||
                                string.Compare("PM10", col.ColumnName) == 0 || string.Compare("PM2_5", col.ColumnName) == 0 || string.Compare("VOC", col.ColumnName) == 0 || string.Compare("NH3", col.ColumnName) == 0)
                                    query += SqlNumber(dr[col.ColumnName].ToString()) + ",";
                            else query += "'" + EscapeSql(dr[col.ColumnName].ToString()) + "',";
                        }
                        query = query.TrimEnd(',');
                        query += ")\n";
                        query += "ON DUPLICATE KEY UPDATE\n";
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (string.Compare("PLANT_ID", col.ColumnName) == 0 || string.Compare("CO", col.ColumnName) == 0 || string.Compare("NOx", col.ColumnName) == 0 || string.Compare("SOx", col.ColumnName) == 0 || string.Compare("TSP", col.ColumnName) == 0 ||
                                string.Compare("PM10", col.ColumnName) == 0 || string.Compare("PM2_5", col.ColumnName) == 0 || string.Compare("VOC", col.ColumnName) == 0 || string.Compare("NH3", col.ColumnName) == 0)
                                    query += QuoteIdentifier(col.ColumnName) + "=" + SqlNumber(dr[col.ColumnName].ToString()) + ",";
                            else query += QuoteIdentifier(col.ColumnName) + "='" + EscapeSql(dr[col.ColumnName].ToString()) + "',";
                        }
                        query = query.TrimEnd(',');
                        DBController.maria.Merge(query);
                    }
                    // The flag is set only when at least one row was imported.
                    query = string.Format("UPDATE INVENTORY_INFO SET INVENTORY_INDUSTRY='TRUE' WHERE INVENTORY_CD = '{0}'", inventory_cd);
                    DBController.maria.Merge(query);
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void INDUSTRY_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (MainForm.inventoryNewFlag == false)
            {
                update_inventory(inventory_cd);
                updateInventory();
            }
        }

        /// <summary>
        /// Opens the GIS link view modally for the selected inventory and the current
        /// MainForm.EPISODE_CD with all three isCheck flags on; nothing happens when no inventory
        /// is selected.
        /// </summary>
        private void MOBILE_Click(object sender, EventArgs e)
        {
            if (inventory_cd != null)
            {
                SS_GIS_LINK_VIEW view = new SS_GIS_LINK_VIEW();
                view.INVENTORY_MOBILE_CD = inventory_cd;
                view.EPISODE_CD = MainForm.EPISODE_CD;
                view.isCheckEmi = view.isCheckTBEmi = view.isCheckREmi = true;
                // Borderless and nearly screen-sized: placed in the middle, not where the last window was.
                view.StartPosition = FormStartPosition.CenterScreen;
                view.FormClosed += new FormClosedEventHandler(MOBILE_Closed);
                view.ShowDialog();                
            }
        }

        /// <summary>
        /// Outside new mode, re-saves the editor values, which also refreshes the update date, and
        /// rebinds the grid so changes made in the view show up.
        /// </summary>
        private void MOBILE_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (MainForm.inventoryNewFlag == false)
            {
                update_inventory(inventory_cd);
                updateInventory();
            }
        }

        /// <summary>
        /// Shared by the POINT, SCENARIO and SETTING buttons; the clicked button goes to
        /// INVENTORY_SETTING together with the code, and sender as Button is null when the caller
        /// is not a button.
        /// </summary>
        private void SETTING_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (inventory_cd != null)
            {
                INVENTORY_SETTING dialog = new INVENTORY_SETTING(inventory_cd, btn);
                dialog.FormClosed += new FormClosedEventHandler(SETTING_Closed);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// The reload rereads INVENTORY_MODIFY_CD, so a control setting saved in the dialog can
        /// switch the SETTING image when its row is selected again.
        /// </summary>
        private void SETTING_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (MainForm.inventoryNewFlag == false)
            {
                update_inventory(inventory_cd);
                updateInventory();
            }
        }

        /// <summary>
        /// Runs on each show and hide: it sets which buttons new mode offers and reloads the grid,
        /// and in new mode it also clears both codes, which the binding handler alone does not do.
        /// </summary>
        private void INVENTORY_VisibleChanged(object sender, EventArgs e)
        {
            // 신규 모드(대시보드의 신규)에는 취소, 그 밖에는 적용·수정·삭제
            Cancel.Visible = MainForm.inventoryNewFlag;
            Save.Visible = Modify.Visible = Delete.Visible = !MainForm.inventoryNewFlag;
            updateInventory();
            if (MainForm.inventoryNewFlag)
            {
                //처음 신규시 배출량 초기화
                New_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the comparison dialog modally; no inventory or selection is passed to it.
        /// </summary>
        private void COMPARE_Click(object sender, EventArgs e)
        {
            INVENTORY_COMPARE dlg = new INVENTORY_COMPARE();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Rebinds the grid; outside new mode the row the grid then selects is loaded into the
        /// editors, replacing any unsaved edits.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            updateInventory();
        }
    }
}
