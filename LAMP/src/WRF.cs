/*
 * Lists the current user's weather-model records from EPISODE_WEATHER_INFO, shows the selected one
 * in the edit controls, and lets the user create, update, delete or pick a record. Loading calls
 * updateWrf, which rebinds the grid; DataBindingComplete and SelectionChanged then fill or clear
 * the edit controls. The static MainForm.wrfNewFlag switches between new-entry mode (New_Save and
 * Cancel shown) and edit mode (Save, Modify and Delete shown). The episode_weather_cd field holds
 * the selected record's code between events. Every write builds an INSERT … ON DUPLICATE KEY
 * UPDATE string and then calls updateWrf to reload the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;

namespace LAMP
{
    public class WRF : Form
    {
        /// <summary>
        /// Panel handed in by the caller; Save_Click changes its background image once a record is
        /// picked.
        /// </summary>
        private Panel pnl;
        private DataGridView dgv;
        private TextBox Nm;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpStartTime;
        private DateTimePicker dtpEndDate;
        private DateTimePicker dtpStartDate;
        private ComboBox AREA;
        private ComboBox RUN;
        private ComboBox SOURCE;
        private Button Cancel;
        private Button Modify;
        private Button New;
        private Label lbl;
        private Button Delete;
        private Button New_Save;
        private Button Save;
        private Button btn1;
        private Button btn30;
        /// <summary>
        /// Code of the record shown in the edit controls. It is null in new-entry mode or before
        /// any row is selected, and Modify_Click and Delete_Click do nothing while it is null.
        /// </summary>
        string episode_weather_cd = null;
        private IContainer components = null;

        public WRF(Panel pnl)
        {
            InitializeComponent();
            //버퍼링 처리
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            this.pnl = pnl;
        }
        #region 초기 설정
        /// <summary>
        /// 초기 값 설정
        /// </summary>
        private void WRF_Load(object sender, EventArgs e)
        {
            updateWrf();
        }
        /// <summary>
        /// 기상 모델 목록 출력
        /// </summary>
        public void updateWrf()
        {
            // Clearing the source first forces a full rebind, so DataBindingComplete fires again
            // even when the same query is rerun.
            dgv.DataSource = null;

            string query;

            //기상 모델 목록을 수정일자 역순으로 정렬하여 출력한다.
            query = "SELECT EPISODE_WEATHER_CD, EPISODE_WEATHER_NAME AS '기상모델 작업명', DATE_FORMAT(EPISODE_WEATHER_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', EPISODE_AREA_CD, EPISODE_SOURCE_CD, EPISODE_RUN_CD,\n";
            query += "EPISODE_WEATHER_START_DATE AS '모델 시작 날짜', EPISODE_WEATHER_END_DATE AS '모델 종료 날짜'\n";
            query += "FROM EPISODE_WEATHER_INFO\n";
            // Only rows owned by Program.id are listed. The value goes through EscapeSql because
            // it is pasted into the SQL text.
            query += "WHERE ID = '" + EscapeSql(Program.id) + "'\n";
            query += "ORDER BY EPISODE_WEATHER_UPDATE_DATE DESC";

            // The column aliases in the query become the grid column names. The hide calls below
            // and the cell lookups in dgv_SelectionChanged depend on those exact strings.
            dgv.DataSource = DBController.maria.Select(query);

            // Column 1 is the name column, the first one left visible after the hiding below. Rows
            // are newest-first, so this selects the most recently updated record. With no rows,
            // the form switches to new-entry mode instead.
            if (dgv.Rows.Count > 0)
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
            else
                New_Click(null, null);

            dgv.Columns["EPISODE_WEATHER_CD"].Visible = false;
            dgv.Columns["생성일자"].Visible = false;
            dgv.Columns["EPISODE_AREA_CD"].Visible = false;
            dgv.Columns["EPISODE_SOURCE_CD"].Visible = false;
            dgv.Columns["EPISODE_RUN_CD"].Visible = false;

            foreach (DataGridViewColumn columns in dgv.Columns)
            {
                columns.SortMode = DataGridViewColumnSortMode.NotSortable;
                columns.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            dgv.Refresh();

        }

        #region 초기 설정

        /// <summary>
        /// dgv 마우스 이벤트 설정
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }      

        /// <summary>
        /// dgv CurrentRow Changed Event
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell != null)
            {
                int index = dgv.CurrentCell.RowIndex;
                // In new-entry mode, selection events must not overwrite the blank fields prepared
                // by New_Click.
                if (MainForm.wrfNewFlag == false)
                {
                    if (index >= 0)
                    {
                        episode_weather_cd = dgv.Rows[index].Cells["EPISODE_WEATHER_CD"].Value.ToString();

                        Nm.Text = dgv.Rows[index].Cells["기상모델 작업명"].Value.ToString();
                        // Only the date part is kept, so any time stored in the database is
                        // dropped from the pickers.
                        dtpStartDate.Value = ((DateTime)dgv.Rows[index].Cells["모델 시작 날짜"].Value).Date;
                        dtpEndDate.Value = ((DateTime)dgv.Rows[index].Cells["모델 종료 날짜"].Value).Date;

                        string area_cd = dgv.Rows[index].Cells["EPISODE_AREA_CD"].Value.ToString();
                        // Area codes map to combo text as 10001 → 화성 and 10002 → 여수; any other
                        // code leaves the combo as it was.
                        if(string.Compare("10001", area_cd) == 0)
                        AREA.Text = "화성";
                        else if(string.Compare("10002", area_cd) == 0)
                        AREA.Text = "여수";
                        

                        string source_cd = dgv.Rows[index].Cells["EPISODE_SOURCE_CD"].Value.ToString();
                        // Source code 10001 shows FNL and 10002 shows GFS; every other code shows
                        // UM.
                        if (string.Compare("10001", source_cd) == 0)
                            SOURCE.Text = "FNL";
                        else if (string.Compare("10002", source_cd) == 0)
                            SOURCE.Text = "GFS";
                        else
                            SOURCE.Text = "UM";

                        string run_cd = dgv.Rows[index].Cells["EPISODE_RUN_CD"].Value.ToString();
                        if (string.Compare("10001", run_cd) == 0)
                            RUN.Text = "수행";
                        else if (string.Compare("10002", run_cd) == 0)
                            RUN.Text = "미수행";

                        // Because wrfNewFlag is false here, this always shows the edit-mode
                        // buttons and hides New_Save and Cancel.
                        New_Save.Visible = MainForm.wrfNewFlag;
                        Cancel.Visible = MainForm.wrfNewFlag;
                        Save.Visible = !MainForm.wrfNewFlag;
                        Modify.Visible = !MainForm.wrfNewFlag;
                        Delete.Visible = !MainForm.wrfNewFlag;
                    }
                }
            }
        }

        /// <summary>
        /// dgv 갱신 후
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rebinding while in new-entry mode (for example, updateWrf called from New_Click on
            // an empty list) must leave the form blank. This clears the row highlight, the
            // selected code and the name, and resets each combo to its first item.
            if (MainForm.wrfNewFlag == true)
            {
                if (dgv.Rows.Count > 0 && dgv.CurrentCell != null)
                    dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false;

                episode_weather_cd = null;
                Nm.Text = null;
                AREA.SelectedIndex = 0;
                RUN.SelectedIndex = 0;
                SOURCE.SelectedIndex = 0;
            }
        }
        #endregion



        /// <summary>
        /// 새로만들기 버튼(New). 사용할 목록을 새로 등록
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            //선택했던 드레그 풀어주기
            if (dgv.Rows.Count > 0 && dgv.CurrentCell != null)
                dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false;

            Nm.Text = null;
            // The default range covers the ten days up to now, with the start ten days before the
            // end.
            dtpStartDate.Value = DateTime.Now.AddDays(-10);
            dtpEndDate.Value = DateTime.Now;
            AREA.SelectedIndex = 0;
            SOURCE.SelectedIndex = 0;
            RUN.SelectedIndex = 0;
            // Setting the flag before the visibility lines below makes them show New_Save and
            // Cancel and hide Save, Modify and Delete.
            MainForm.wrfNewFlag = true;

            New_Save.Visible = MainForm.wrfNewFlag;
            Cancel.Visible = MainForm.wrfNewFlag;
            Save.Visible = !MainForm.wrfNewFlag;
            Modify.Visible = !MainForm.wrfNewFlag;
            Delete.Visible = !MainForm.wrfNewFlag;
        }
        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null input stays null; string concatenation in the callers then inserts nothing
            // between the quotes.
            if (value == null)
                return null;
            // Backslashes are doubled first and then single quotes, so it's becomes it''s and a\b
            // becomes a\\b inside a quoted SQL literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 저장 버튼(New_Save). DB에 해당 값 저장
        /// </summary>
        private void New_Save_Click(object sender, EventArgs e)
        {
            string cd = null;
            // The new code is one more than the current maximum, or 10001 when the table is empty.
            // For example, a maximum of 10007 gives 10008. This uses the whole table, not just the
            // current user's rows.
            string query = "SELECT CASE WHEN MAX(EPISODE_WEATHER_CD) IS NOT NULL THEN MAX(EPISODE_WEATHER_CD)+1 ELSE '10001' END FROM EPISODE_WEATHER_INFO";
            DataTable ctable = DBController.maria.Select(query);
            if (ctable != null)
                if (ctable.Rows.Count > 0)
                    cd = ctable.Rows[0][0].ToString();

            // If the code query returned nothing, no insert is made, but the form still leaves
            // new-entry mode and reloads below.
            if(cd != null)
            {
                
                // Combo text is turned back into stored codes. Unmatched area or run text falls
                // back to 10001, and any source other than FNL or GFS becomes 10003.
                string area = "10001";
                if (string.Compare("화성", AREA.Text) == 0)
                    area = "10001";
                else if (string.Compare("여수", AREA.Text) == 0)
                    area = "10002";

                string source = "10001";
                if (string.Compare("FNL", SOURCE.Text) == 0)
                    source = "10001";
                else if (string.Compare("GFS", SOURCE.Text) == 0)
                    source = "10002";
                else
                    source = "10003";

                string run = "10001";
                if (string.Compare("수행", RUN.Text) == 0)
                    run = "10001";
                else if (string.Compare("미수행", RUN.Text) == 0)
                    run = "10002";

                // ParseExact("00", "HH") has a zero TimeOfDay, so each bound becomes its picked
                // date at 00:00:00. For example, a start picker reading 3:20 PM is saved as
                // midnight of that day.
                DateTime time1 = dtpStartDate.Value.Date + DateTime.ParseExact("00", "HH", null, System.Globalization.DateTimeStyles.None).TimeOfDay;
                DateTime time2 = dtpEndDate.Value.Date + DateTime.ParseExact("00", "HH", null, System.Globalization.DateTimeStyles.None).TimeOfDay;

                query = "INSERT EPISODE_WEATHER_INFO(ID, EPISODE_WEATHER_CD, EPISODE_WEATHER_NAME, EPISODE_AREA_CD, EPISODE_SOURCE_CD, EPISODE_RUN_CD, EPISODE_WEATHER_START_DATE, EPISODE_WEATHER_END_DATE, EPISODE_WEATHER_UPDATE_DATE)\n";
                query += "VALUES ('" + EscapeSql(Program.id) + "'," +
                    "'" + cd + "', " +
                    "'" + EscapeSql(Nm.Text) + "'," +
                    "'" + area + "'," +
                    "'" + source + "'," +
                    "'" + run + "'," + "\n";
                // The yyyy-MM-dd HH:mm:ss text matches the '%Y-%m-%d %T' pattern that STR_TO_DATE
                // parses back into a datetime.
                query += "STR_TO_DATE('" + time1.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), " +
                    "STR_TO_DATE('" + time2.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), " +
                    "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'))\n";
                // If the generated code collides with an existing key, that row is overwritten
                // with these values instead of the insert failing.
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "ID='" + EscapeSql(Program.id) + "', " +
                    "EPISODE_WEATHER_CD='" + cd + "', " +
                    "EPISODE_WEATHER_NAME='" + EscapeSql(Nm.Text) + "', " +
                    "EPISODE_AREA_CD='" + area + "', " +
                    "EPISODE_SOURCE_CD='" + source + "', " +
                    "EPISODE_RUN_CD='" + run + "'," + "\n";
                query += "EPISODE_WEATHER_START_DATE=STR_TO_DATE('" + time1.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), EPISODE_WEATHER_END_DATE=STR_TO_DATE('" + time2.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')," + "\n";
                query += "EPISODE_WEATHER_UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')";

                DBController.maria.Merge(query);
                MessageBox.Show($"기상 모델을 저장하였습니다.", "기상 모델 저장 성공");
            }

            // The form returns to edit mode whether or not the insert ran. The reload then selects
            // the newest row, which is the record just saved.
            MainForm.wrfNewFlag = false;

            New_Save.Visible = MainForm.wrfNewFlag;
            Cancel.Visible = MainForm.wrfNewFlag;
            Save.Visible = !MainForm.wrfNewFlag;
            Modify.Visible = !MainForm.wrfNewFlag;
            Delete.Visible = !MainForm.wrfNewFlag;
            updateWrf();
        }
        /// <summary>
        /// 수정 버튼(Modify). 저장할 컬럼 지정
        /// </summary>
        private void Modify_Click(object sender, EventArgs e)
        {
            //저장할 거 있으면 저장하기

            if (episode_weather_cd != null)
            {

                // Same text-to-code mapping as New_Save_Click; keep both in step with
                // dgv_SelectionChanged.
                string area = "10001";
                if (string.Compare("화성", AREA.Text) == 0)
                    area = "10001";
                else if (string.Compare("여수", AREA.Text) == 0)
                    area = "10002";

                string source = "10001";
                if (string.Compare("FNL", SOURCE.Text) == 0)
                    source = "10001";
                else if (string.Compare("GFS", SOURCE.Text) == 0)
                    source = "10002";
                else
                    source = "10003";

                string run = "10001";
                if (string.Compare("수행", RUN.Text) == 0)
                    run = "10001";
                else if (string.Compare("미수행", RUN.Text) == 0)
                    run = "10002";

                DateTime time1 = dtpStartDate.Value.Date + DateTime.ParseExact("00", "HH", null, System.Globalization.DateTimeStyles.None).TimeOfDay;
                DateTime time2 = dtpEndDate.Value.Date + DateTime.ParseExact("00", "HH", null, System.Globalization.DateTimeStyles.None).TimeOfDay;

                // The upsert keys on the selected episode_weather_cd, so it updates the existing
                // row. The update date is set to now.
                string query = "INSERT EPISODE_WEATHER_INFO(ID, EPISODE_WEATHER_CD, EPISODE_WEATHER_NAME, EPISODE_AREA_CD, EPISODE_SOURCE_CD, EPISODE_RUN_CD, EPISODE_WEATHER_START_DATE, EPISODE_WEATHER_END_DATE, EPISODE_WEATHER_UPDATE_DATE)\n";
                query += "VALUES ('" + EscapeSql(Program.id) + "'," +
                    "'" + episode_weather_cd + "', " +
                    "'" + EscapeSql(Nm.Text) + "'," +
                    "'" + area + "'," +
                    "'" + source + "'," +
                    "'" + run + "'," + "\n";
                query += "STR_TO_DATE('" + time1.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), " +
                    "STR_TO_DATE('" + time2.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), " +
                    "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'))\n";
                query += "ON DUPLICATE KEY UPDATE\n";
                query += "ID='" + EscapeSql(Program.id) + "', " +
                    "EPISODE_WEATHER_CD='" + episode_weather_cd + "', " +
                    "EPISODE_WEATHER_NAME='" + EscapeSql(Nm.Text) + "', " +
                    "EPISODE_AREA_CD='" + area + "', " +
                    "EPISODE_SOURCE_CD='" + source + "', " +
                    "EPISODE_RUN_CD='" + run + "'," + "\n";
                query += "EPISODE_WEATHER_START_DATE=STR_TO_DATE('" + time1.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), EPISODE_WEATHER_END_DATE=STR_TO_DATE('" + time2.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')," + "\n";
                query += "EPISODE_WEATHER_UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')";

                DBController.maria.Merge(query);
                MessageBox.Show($"기상 모델을 수정하였습니다.", "기상 모델 수정 성공");
            }

            // After reloading, the edited row has the newest update date, so it sorts first and is
            // selected again.
            updateWrf();
        }
        /// <summary>
        /// 삭제 버튼(Delete). 목록에서 해당 항목 제거
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a record is selected and the user answers Yes to the
            // confirmation.
            if (episode_weather_cd != null)
                if (MessageBox.Show($"{Nm.Text}을 삭제하겠습니까?", "기상 모델 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The row is matched by code alone.
                    string query = "DELETE FROM EPISODE_WEATHER_INFO WHERE EPISODE_WEATHER_CD='" + episode_weather_cd + "'";

                    DBController.maria.Merge(query);
                    // The reload selects the newest remaining row, or switches to new-entry mode
                    // if none remain.
                    updateWrf();
                }
        }
        /// <summary>
        /// 기상 모델 선택 버튼(Save). 항목 선택 후 메인으로 이동
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {   
            // Publishes the selected code and name through MainForm's static fields. If nothing is
            // selected, a null code is published.
            MainForm.EPISODE_WEATHER_CD = episode_weather_cd;
            MainForm.wrf_name = Nm.Text; 
            pnl.BackgroundImage = Properties.Resources._00_stepbox_3_on;
        }
        /// <summary>
        /// 취소 버튼(Cancel). 새로만들기 버튼 선택 후 이전 화면으로 이동
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Leaves new-entry mode and restores the edit-mode buttons. The reload then selects
            // the newest row and refills the fields from it.
            MainForm.wrfNewFlag = false;

            New_Save.Visible = MainForm.wrfNewFlag;
            Cancel.Visible = MainForm.wrfNewFlag;
            Save.Visible = !MainForm.wrfNewFlag;
            Modify.Visible = !MainForm.wrfNewFlag;
            Delete.Visible = !MainForm.wrfNewFlag;
            updateWrf();
        }

        #endregion

        private void btn1_Click(object sender, EventArgs e)
        {
            // Sets the end to one day after the start picker's full value. The time part is
            // included here, although saving keeps only the date.
            dtpEndDate.Value = dtpStartDate.Value.AddDays(1);
        }

        private void btn30_Click(object sender, EventArgs e)
        {
            // Same as btn1_Click, but thirty days after the start.
            dtpEndDate.Value = dtpStartDate.Value.AddDays(30);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The name box accepts at most 12 characters. The time
        /// pickers and the RUN combo are hidden, and RUN and SOURCE each hold a single item. Save,
        /// Modify and Delete start hidden and New_Save starts shown, until dgv_SelectionChanged or
        /// New_Click sets the buttons for the current mode.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dgv = new DataGridView();
            this.Nm = new TextBox();
            this.dtpEndTime = new DateTimePicker();
            this.dtpStartTime = new DateTimePicker();
            this.dtpEndDate = new DateTimePicker();
            this.dtpStartDate = new DateTimePicker();
            this.AREA = new ComboBox();
            this.RUN = new ComboBox();
            this.SOURCE = new ComboBox();
            this.Cancel = new Button();
            this.Modify = new Button();
            this.New = new Button();
            this.lbl = new Label();
            this.Delete = new Button();
            this.New_Save = new Button();
            this.Save = new Button();
            this.btn1 = new Button();
            this.btn30 = new Button();
            ((ISupportInitialize)(this.dgv)).BeginInit();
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
            this.dgv.Location = new Point(15, 142);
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
            this.dgv.Size = new Size(528, 807);
            this.dgv.TabIndex = 4;
            this.dgv.Tag = "";
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.SelectionChanged += new EventHandler(this.dgv_SelectionChanged);
            // 
            // Nm
            // 
            this.Nm.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Nm.ForeColor = Color.FromArgb(51, 51, 51);
            this.Nm.Location = new Point(597, 184);
            this.Nm.MaxLength = 12;
            this.Nm.Name = "Nm";
            this.Nm.Size = new Size(200, 27);
            this.Nm.TabIndex = 5;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpEndTime.CalendarForeColor = Color.Black;
            this.dtpEndTime.CalendarMonthBackground = Color.FromArgb(40, 45, 50);
            this.dtpEndTime.CustomFormat = "HH:00";
            this.dtpEndTime.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.ImeMode = ImeMode.NoControl;
            this.dtpEndTime.Location = new Point(1179, 295);
            this.dtpEndTime.Margin = new Padding(3, 4, 3, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new Size(81, 27);
            this.dtpEndTime.TabIndex = 144;
            this.dtpEndTime.Visible = false;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpStartTime.CalendarForeColor = Color.Black;
            this.dtpStartTime.CalendarMonthBackground = Color.FromArgb(40, 45, 50);
            this.dtpStartTime.CustomFormat = "HH:00";
            this.dtpStartTime.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.ImeMode = ImeMode.NoControl;
            this.dtpStartTime.Location = new Point(898, 295);
            this.dtpStartTime.Margin = new Padding(3, 4, 3, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new Size(81, 27);
            this.dtpStartTime.TabIndex = 143;
            this.dtpStartTime.Value = new DateTime(2016, 10, 13, 0, 43, 0, 0);
            this.dtpStartTime.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpEndDate.CalendarForeColor = Color.Black;
            this.dtpEndDate.CalendarMonthBackground = Color.FromArgb(40, 45, 50);
            this.dtpEndDate.CustomFormat = "yyyy-mm-dd HH:MM:ss";
            this.dtpEndDate.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dtpEndDate.Format = DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new Point(921, 295);
            this.dtpEndDate.Margin = new Padding(3, 4, 3, 4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(160, 27);
            this.dtpEndDate.TabIndex = 142;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpStartDate.CalendarForeColor = Color.Black;
            this.dtpStartDate.CalendarMonthBackground = Color.FromArgb(40, 45, 50);
            this.dtpStartDate.CustomFormat = "yyyy-mm-dd HH:MM:ss";
            this.dtpStartDate.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new Point(732, 295);
            this.dtpStartDate.Margin = new Padding(3, 4, 3, 4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(160, 27);
            this.dtpStartDate.TabIndex = 141;
            // 
            // AREA
            // 
            this.AREA.BackColor = Color.White;
            this.AREA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AREA.FlatStyle = FlatStyle.System;
            this.AREA.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.AREA.ForeColor = Color.FromArgb(51, 51, 51);
            this.AREA.FormattingEnabled = true;
            this.AREA.Items.AddRange(new object[] {
            "화성",
            "여수"});
            this.AREA.Location = new Point(732, 348);
            this.AREA.Name = "AREA";
            this.AREA.Size = new Size(119, 27);
            this.AREA.TabIndex = 145;
            // 
            // RUN
            // 
            this.RUN.BackColor = Color.White;
            this.RUN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RUN.FlatStyle = FlatStyle.System;
            this.RUN.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RUN.ForeColor = Color.FromArgb(51, 51, 51);
            this.RUN.FormattingEnabled = true;
            this.RUN.Items.AddRange(new object[] {
            "수행"});
            this.RUN.Location = new Point(732, 399);
            this.RUN.Name = "RUN";
            this.RUN.Size = new Size(119, 27);
            this.RUN.TabIndex = 145;
            this.RUN.Visible = false;
            // 
            // SOURCE
            // 
            this.SOURCE.BackColor = Color.White;
            this.SOURCE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SOURCE.FlatStyle = FlatStyle.System;
            this.SOURCE.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.SOURCE.ForeColor = Color.FromArgb(51, 51, 51);
            this.SOURCE.FormattingEnabled = true;
            this.SOURCE.Items.AddRange(new object[] {
            "FNL"});
            this.SOURCE.Location = new Point(732, 454);
            this.SOURCE.Name = "SOURCE";
            this.SOURCE.Size = new Size(119, 27);
            this.SOURCE.TabIndex = 145;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.Transparent;
            this.Cancel.BackgroundImage = Properties.Resources.btn_cancel;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Cancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Cancel.FlatStyle = FlatStyle.Flat;
            this.Cancel.Location = new Point(1716, 588);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(150, 41);
            this.Cancel.TabIndex = 147;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // Modify
            // 
            this.Modify.BackColor = Color.Transparent;
            this.Modify.BackgroundImage = Properties.Resources.btn_save_modify;
            this.Modify.FlatAppearance.BorderSize = 0;
            this.Modify.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Modify.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Modify.FlatStyle = FlatStyle.Flat;
            this.Modify.Location = new Point(1029, 588);
            this.Modify.Name = "Modify";
            this.Modify.Size = new Size(150, 41);
            this.Modify.TabIndex = 146;
            this.Modify.UseVisualStyleBackColor = false;
            this.Modify.Visible = false;
            this.Modify.Click += new EventHandler(this.Modify_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImage = Properties.Resources._04_wd_btn_make;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.New.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Location = new Point(1655, 22);
            this.New.Name = "New";
            this.New.Size = new Size(211, 51);
            this.New.TabIndex = 148;
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = Color.Transparent;
            this.lbl.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbl.Location = new Point(898, 301);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(17, 19);
            this.lbl.TabIndex = 149;
            this.lbl.Text = "~";
            this.lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImage = Properties.Resources.btn_del;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Delete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Location = new Point(1766, 588);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(100, 41);
            this.Delete.TabIndex = 150;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Visible = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New_Save
            // 
            this.New_Save.BackColor = Color.Transparent;
            this.New_Save.BackgroundImage = Properties.Resources.btn_save_new;
            this.New_Save.FlatAppearance.BorderSize = 0;
            this.New_Save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.New_Save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.New_Save.FlatStyle = FlatStyle.Flat;
            this.New_Save.Location = new Point(1107, 588);
            this.New_Save.Name = "New_Save";
            this.New_Save.Size = new Size(150, 41);
            this.New_Save.TabIndex = 153;
            this.New_Save.UseVisualStyleBackColor = false;
            this.New_Save.Click += new EventHandler(this.New_Save_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImage = Properties.Resources.btn_apply;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Location = new Point(1182, 588);
            this.Save.Name = "Save";
            this.Save.Size = new Size(150, 41);
            this.Save.TabIndex = 152;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Visible = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // btn1
            // 
            this.btn1.AutoSize = true;
            this.btn1.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btn1.Location = new Point(1090, 292);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(80, 32);
            this.btn1.TabIndex = 155;
            this.btn1.Text = "1일";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new EventHandler(this.btn1_Click);
            // 
            // btn30
            // 
            this.btn30.AutoSize = true;
            this.btn30.Font = new Font("에스코어 드림 5 Medium", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btn30.Location = new Point(1175, 292);
            this.btn30.Name = "btn30";
            this.btn30.Size = new Size(80, 32);
            this.btn30.TabIndex = 155;
            this.btn30.Tag = "";
            this.btn30.Text = "30일";
            this.btn30.UseVisualStyleBackColor = true;
            this.btn30.Click += new EventHandler(this.btn30_Click);
            // 
            // WRF
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources._04_wd_bg;
            this.ClientSize = new Size(1920, 964);
            this.Controls.Add(this.btn30);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.New_Save);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Modify);
            this.Controls.Add(this.SOURCE);
            this.Controls.Add(this.RUN);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.dtpStartTime);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WRF";
            this.Text = "WRF";
            this.Load += new EventHandler(this.WRF_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
