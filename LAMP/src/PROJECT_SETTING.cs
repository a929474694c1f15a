/*
 * Lists the signed-in user's projects from EPISODE_INFO in one grid and, for the selected project,
 * its scenarios with emission and air-quality model status in a second grid. Selecting a project
 * row copies its columns into the edit controls, stores its code in episode_cd and reloads the
 * scenario grid. Modify writes the edited values back with an insert-or-update, Delete removes the
 * project with its scenarios and logs, and the other buttons open modal dialogs and then reload a
 * grid. Every query is built by string concatenation, with text values passed through EscapeSql
 * before being placed inside single quotes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class PROJECT_SETTING : Form
    {
        /// <summary>
        /// Code of the selected project. Null means no project is chosen, and then Modify and
        /// Delete do nothing. dgv_SelectionChanged sets it, and New_Click and the newFlag branch of
        /// dgv_DataBindingComplete clear it.
        /// </summary>
        private string episode_cd = null;
        /// <summary>
        /// Code of the selected scenario row, set by dgvSCENARIO_SelectionChanged.
        /// </summary>
        private string scenario_cd = null;
        /// <summary>
        /// Set by New_Click. While true, every later binding of the project grid deselects its row
        /// and clears the fields (see dgv_DataBindingComplete).
        /// </summary>
        private bool newFlag = false;
        /// <summary>
        /// Builds the controls first, then turns on user painting, double buffering and transparent
        /// back colors. UpdateStyles applies the new style bits to the already created window.
        /// </summary>
        public PROJECT_SETTING(Panel pnlProject, Button DASHBOARD)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal. Convert.ToString turns null
        /// into an empty string, backslashes are doubled and single quotes are doubled, so O'Neil\x
        /// becomes O''Neil\\x.
        /// </summary>
        private static string EscapeSql(object value)
        {
            string text = Convert.ToString(value);
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Choosing the first items fires ZONE_SelectedIndexChanged (AREA becomes the zone's
        /// default area) and TYPE_SelectedIndexChanged (SA disabled) before the project list is
        /// loaded.
        /// </summary>
        private void PROJECT_Load(object sender, EventArgs e)
        {
            ZONE.SelectedIndex = 0;
            TYPE.SelectedIndex = 0;

            updateProject();
        }
        /// <summary>
        /// Rebinds the project grid to the user's projects, newest EPISODE_CD first, reselects the
        /// project remembered in MainForm.EPISODE_CD, hides the code columns and fixes the column
        /// widths.
        /// </summary>
        public void updateProject()
        {
            dgv.DataSource = null;
            // The Korean aliases become the grid's column names. dgv_SelectionChanged and the
            // width switch below look cells up by these exact strings, including the embedded
            // \r\n, so an alias change must be made in all three places.
            string query = "SELECT ID, EPISODE_CD, EPISODE_NAME AS '프로젝트 이름', DATE_FORMAT(EPISODE_START_DATE, '%Y-%m-%d') AS '모델기간\r\n(START)', DATE_FORMAT(EPISODE_END_DATE, '%Y-%m-%d') AS '모델기간\r\n(END)',\n";
            query += "DATE_FORMAT(EPISODE_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', EPISODE_ZONE_NAME AS '모델링 권역', EPISODE_1KM_NM AS '상세영역', EPISODE_DETAIL AS '개요', EPISODE_WEATHER_CD, EPISODE_WEATHER_RUN_CD, EPISODE_TYPE_CD, EPISODE_SERVER_CD\n";
            // In MariaDB a # starts a comment that runs to the end of the line, so this extra
            // column is not selected.
            query += "#, EPISODE_INFO.EPISODE_ZONE_CD\n";
            query += "FROM EPISODE_INFO\n";
            query += "LEFT JOIN EPISODE_ZONE ON EPISODE_INFO.EPISODE_ZONE_CD = EPISODE_ZONE.EPISODE_ZONE_CD\n";
            query += "LEFT JOIN EPISODE_AREA ON EPISODE_INFO.EPISODE_AREA_CD = EPISODE_AREA.EPISODE_AREA_CD\n";
            query += "WHERE ID = '" + EscapeSql(Program.id) + "'\n";
            query += "ORDER BY EPISODE_CD DESC";
            DataTable dt = DBController.maria.Select(query);
            dgv.DataSource = dt;
            // Setting CurrentCell on the matching row raises SelectionChanged, which fills the
            // edit fields and loads that project's scenarios. If no row matches, the selection
            // stays where the binding left it.
            if (MainForm.EPISODE_CD != null)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                    if (string.Compare(row.Cells["EPISODE_CD"].Value.ToString(), MainForm.EPISODE_CD) == 0)
                        dgv.CurrentCell = row.Cells["EPISODE_CD"];
            }

            // Hidden columns stay in the bound table, so the handlers can still read the codes
            // from the selected row.
            dgv.Columns["ID"].Visible = false;
            dgv.Columns["EPISODE_CD"].Visible = false;
            dgv.Columns["EPISODE_WEATHER_CD"].Visible = false;
            dgv.Columns["EPISODE_WEATHER_RUN_CD"].Visible = false;
            dgv.Columns["EPISODE_TYPE_CD"].Visible = false;
            dgv.Columns["EPISODE_SERVER_CD"].Visible = false;

            // The fixed widths add up to 200 + 5 × 100 = 700 pixels. The Fill column 개요 takes what
            // is left of the 1029-pixel grid, about 329 pixels minus borders and the scrollbar.
            foreach (DataGridViewColumn item in dgv.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (item.Name)
                {
                    case "ID":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 80;
                        break;
                    case "프로젝트 이름":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 200;
                        break;
                    case "모델기간\r\n(START)":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "모델기간\r\n(END)":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "모델링 권역":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "상세영역":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "생성일자":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "개요":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }
            dgv.Refresh();
        }
        /// <summary>
        /// Rebinds the scenario grid to the scenarios of the current user under episode_cd. Two
        /// CASE columns summarize the emission model run and the air-quality model run.
        /// </summary>
        private void updateScenario()
        {
            dgvSCENARIO.DataSource = null;
            string query = "SELECT SCENARIO_INFO.SCENARIO_CD, SCENARIO_NAME AS '시나리오 이름', INVENTORY_INFO.INVENTORY_NAME AS '사용자 정의\r\n배출량 이름', DATE_FORMAT(SCENARIO_UPDATE_DATE, '%Y-%m-%d') AS '시나리오 생성일',\n";
            // With no main log row the status reads 미수행. Status 10001 shows the MODEL_DATE of the
            // newest step log as yyyyMMdd plus the status text, status 10002 shows the main log's
            // END_DATE plus the text, and any other status shows the text alone.
            query += "CASE WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\n";
            query += "WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(EPISODE_SMOKE_LOG.MODEL_DATE, '%Y%m%d'),' ', EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            query += "WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(EPISODE_SMOKE_MAIN_LOG.END_DATE, '%Y%m%d'),' ', EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            query += "ELSE EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE END '배출량 모델 상태',\n";
            query += "CASE WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\n";
            query += "WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(EPISODE_MODEL_LOG.MODEL_DATE, '%Y%m%d'),' ', EPISODE_MODEL_LOG.MODEL_STATUS_VALUE)\n";
            query += "WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(EPISODE_MODEL_MAIN_LOG.END_DATE, '%Y%m%d'),' ', EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            query += "ELSE EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_VALUE END '대기질 모델 상태'\n";
            query += "#, EPISODE_SMOKE_LOG.*\n";
            query += "FROM SCENARIO_INFO\n";
            query += "LEFT JOIN INVENTORY_INFO ON SCENARIO_INFO.INVENTORY_CD = INVENTORY_INFO.INVENTORY_CD\n";
            // Main emission log rows are those with SUB_MODEL_CD 11001. The two joins below find
            // the newest START_DATE among codes 11000–12000 (BETWEEN is inclusive) for each
            // episode and scenario, then join back on that date to reach the latest step row.
            query += "LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD = '11001') EPISODE_SMOKE_MAIN_LOG\n";
            query += "ON SCENARIO_INFO.EPISODE_CD = EPISODE_SMOKE_MAIN_LOG.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_SMOKE_MAIN_LOG.SCENARIO_CD\n";
            query += "LEFT JOIN(SELECT EPISODE_CD, SCENARIO_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN 11000 AND 12000 GROUP BY EPISODE_CD, SCENARIO_CD) AS EPISODE_SMOKE_MAX\n";
            query += "ON SCENARIO_INFO.EPISODE_CD = EPISODE_SMOKE_MAX.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_SMOKE_MAX.SCENARIO_CD\n";
            query += "LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD BETWEEN 11000 AND 12000) EPISODE_SMOKE_LOG\n";
            query += "ON EPISODE_SMOKE_MAX.EPISODE_CD = EPISODE_SMOKE_LOG.EPISODE_CD AND EPISODE_SMOKE_MAX.SCENARIO_CD = EPISODE_SMOKE_LOG.SCENARIO_CD AND EPISODE_SMOKE_MAX.START_DATE = EPISODE_SMOKE_LOG.START_DATE\n";
            // The air-quality run treats codes 12001 and 13001 as main log rows, and its latest
            // step is searched in the inclusive range 12000–14000.
            query += "LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD IN ('12001','13001')) EPISODE_MODEL_MAIN_LOG\n";
            query += "ON SCENARIO_INFO.EPISODE_CD = EPISODE_MODEL_MAIN_LOG.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_MODEL_MAIN_LOG.SCENARIO_CD\n";
            query += "LEFT JOIN(SELECT EPISODE_CD, SCENARIO_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN 12000 AND 14000 GROUP BY EPISODE_CD, SCENARIO_CD) AS EPISODE_MODEL_MAX\n";
            query += "ON SCENARIO_INFO.EPISODE_CD = EPISODE_MODEL_MAX.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_MODEL_MAX.SCENARIO_CD\n";
            query += "LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD BETWEEN 12000 AND 14000) EPISODE_MODEL_LOG\n";
            query += "ON EPISODE_MODEL_MAX.EPISODE_CD = EPISODE_MODEL_LOG.EPISODE_CD AND EPISODE_MODEL_MAX.SCENARIO_CD = EPISODE_MODEL_LOG.SCENARIO_CD AND EPISODE_MODEL_MAX.START_DATE = EPISODE_MODEL_LOG.START_DATE\n";
            query += "WHERE SCENARIO_INFO.ID = '" + EscapeSql(Program.id) + "'\n";
            // When episode_cd is null, EscapeSql yields an empty string, so the condition becomes
            // EPISODE_CD = ''.
            query += "AND SCENARIO_INFO.EPISODE_CD = '" + EscapeSql(episode_cd) + "'\n";
            query += "ORDER BY SCENARIO_CD DESC\n";
            DataTable dt = DBController.maria.Select(query);
            dgvSCENARIO.DataSource = dt;
            // SCENARIO_CD is hidden but still read by dgvSCENARIO_SelectionChanged.
            dgvSCENARIO.Columns["SCENARIO_CD"].Visible = false;
            foreach (DataGridViewColumn item in dgvSCENARIO.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (item.Name)
                {
                    case "ID":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 80;
                        break;
                    case "시나리오 이름":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 130;
                        break;
                    case "사용자 정의\r\n배출량 이름":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 200;
                        break;
                    case "시나리오 생성일":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.Width = 100;
                        break;
                    case "배출량 모델 상태":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    case "대기질 모델 상태":
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }
            dgvSCENARIO.Refresh();
        }
        /// <summary>
        /// Copies the selected project into the edit controls and reloads its scenarios. Cells are
        /// found by the aliases used in updateProject.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell != null)
            {
                int index = dgv.CurrentCell.RowIndex;
                if (index >= 0)
                {
                    episode_cd = dgv.Rows[index].Cells["EPISODE_CD"].Value.ToString();
                    Nm.Text = dgv.Rows[index].Cells["프로젝트 이름"].Value.ToString();
                    // Setting ZONE fires ZONE_SelectedIndexChanged, which overwrites AREA with the
                    // zone default. The next line must come after it so that the stored area wins.
                    ZONE.Text = dgv.Rows[index].Cells["모델링 권역"].Value.ToString();
                    AREA.Text = dgv.Rows[index].Cells["상세영역"].Value.ToString();

                    // The "yyyy-MM-dd" pattern matches the '%Y-%m-%d' format in updateProject.
                    // Both date cells must be non-null, because ParseExact throws on an empty
                    // string.
                    dtpStartDate.Value = DateTime.ParseExact(dgv.Rows[index].Cells["모델기간\r\n(START)"].Value.ToString(), "yyyy-MM-dd", null).Date;
                    dtpEndDate.Value = DateTime.ParseExact(dgv.Rows[index].Cells["모델기간\r\n(END)"].Value.ToString(), "yyyy-MM-dd", null).Date;
                    GIS.Enabled = true;

                    string wrfRun_cd = dgv.Rows[index].Cells["EPISODE_WEATHER_RUN_CD"].Value.ToString();
                    // Run code 10001 shows 신규수행. Any other value, including an empty one, shows
                    // 기존자료 활용 and refills the list of earlier weather runs.
                    if (string.Compare("10001", wrfRun_cd) == 0)
                        this.WRF.Text = "신규수행";
                    else
                    {
                        this.WRF.Text = "기존자료 활용";
                        //수행된 기상모델만 표기
                        cmbPREWRF.Enabled = true;
                        cmbPREWRF.Items.Clear();
                        // Each item has the form "name#code" for this project where a log row with
                        // SUB_MODEL_CD 10001 exists, reached through INVENTORY_INFO. The first
                        // item is selected only when at least one row comes back; otherwise the
                        // list stays empty.
                        string query4 = "SELECT CONCAT(EPISODE_NAME,'#',EPISODE_INFO.EPISODE_CD) FROM INVENTORY_INFO\n";
                        query4 += "LEFT JOIN EPISODE_LOG ON INVENTORY_INFO.EPISODE_CD = EPISODE_LOG.EPISODE_CD\n";
                        query4 += "LEFT JOIN EPISODE_INFO ON INVENTORY_INFO.EPISODE_CD = EPISODE_INFO.EPISODE_CD\n";
                        query4 += "WHERE EPISODE_INFO.ID = '" + EscapeSql(Program.id) + "' AND EPISODE_LOG.SUB_MODEL_CD = '10001' AND EPISODE_INFO.EPISODE_CD='" + EscapeSql(episode_cd) + "'";
                        DataTable dt_WRF = DBController.maria.Select(query4);
                        if (dt_WRF != null && dt_WRF.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_WRF.Rows)
                            {
                                cmbPREWRF.Items.Add(dr[0].ToString());
                            }
                            cmbPREWRF.SelectedIndex = 0;
                        }
                    }

                    string type_cd = dgv.Rows[index].Cells["EPISODE_TYPE_CD"].Value.ToString();
                    // Codes 10001 and 10002 select the first or second TYPE item. Any other code
                    // leaves TYPE as it was. A change in index toggles SA through
                    // TYPE_SelectedIndexChanged.
                    if (string.Compare("10001", type_cd) == 0)
                        TYPE.SelectedIndex = 0;
                    else if (string.Compare("10002", type_cd) == 0)
                        TYPE.SelectedIndex = 1;

                    Detail.Text = dgv.Rows[index].Cells["개요"].Value.ToString();
                    // Runs last, because updateScenario filters on the episode_cd set above.
                    updateScenario();
                }
            }
        }
        private void dgvSCENARIO_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvSCENARIO.CurrentCell != null)
            {
                int index = dgvSCENARIO.CurrentCell.RowIndex;
                if (index >= 0)
                    scenario_cd = dgvSCENARIO.Rows[index].Cells["SCENARIO_CD"].Value.ToString();
            }
        }
        /// <summary>
        /// Runs after every binding of the project grid. After New_Click it undoes the reselection
        /// made during the rebind, so that episode_cd stays null and the name, detail and GIS
        /// fields stay reset.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (newFlag)
            {
                if (dgv.Rows.Count > 0 && dgv.SelectedRows.Count > 0)
                    dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false;
                episode_cd = null;
                Nm.Text = null;
                Detail.Text = null;
                GIS.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the edit fields for a new project. The start date is seven days before today and
        /// the end date is today, so a today of day 10 gives day 3 to day 10.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0 && dgv.CurrentCell != null)
                dgv.Rows[dgv.CurrentCell.RowIndex].Selected = false;
            // Deselecting the row can raise SelectionChanged, which refills the fields from the
            // current row. Clearing the fields after that keeps the reset values.
            Nm.Text = null;
            Detail.Text = null;

            dtpStartDate.Value = DateTime.Now.Date.AddDays(-7);
            dtpEndDate.Value = DateTime.Now.Date;
            episode_cd = null;
            AREA.SelectedIndex = 0;
            WRF.SelectedIndex = 0;
            TYPE.SelectedIndex = 0;
            ZONE.SelectedIndex = 0;

            dgvSCENARIO.DataSource = null;
            // Setting the flag makes later rebinds keep the blank state (see
            // dgv_DataBindingComplete).
            newFlag = true;
        }

        /// <summary>
        /// The FormClosed handler is attached before ShowDialog, so the project list reloads once
        /// the modal dialog has closed.
        /// </summary>
        private void New_Save_Click(object sender, EventArgs e)
        {
            PROJECT_SETTING_NEW newForm = new PROJECT_SETTING_NEW();
            newForm.FormClosed += new FormClosedEventHandler(PROJECT_SETTING_NEW_Closed);
            newForm.ShowDialog();
        }
        private void PROJECT_SETTING_NEW_Closed(object sender, FormClosedEventArgs e)
        {
            updateProject();
        }
        /// <summary>
        /// Maps the displayed choices back to codes. Unmatched text falls back to 10001; for
        /// example, an empty AREA gives area_cd 10001 and 남부권 gives zone_cd 10002.
        /// </summary>
        private void Modify_Click(object sender, EventArgs e)
        {
            string zone_cd = "10001";
            if (string.Compare("수도권", ZONE.Text) == 0)
                zone_cd = "10001";
            else if (string.Compare("남부권", ZONE.Text) == 0)
                zone_cd = "10002";

            string area_cd = "10001";
            switch (AREA.Text)
            {
                case "화성":
                    area_cd = "10001";
                    break;
                case "여수":
                    area_cd = "10002";
                    break;
                default:
                    break;
            }

            string type_cd = "10001";
            if (string.Compare("정책효과분석", TYPE.Text) == 0)
                type_cd = "10001";
            else if (string.Compare("기여도분석", TYPE.Text) == 0)
                type_cd = "10002";

            // This is the bare SQL keyword NULL, not a quoted string. Both weather columns are
            // written as NULL on every modify, so saving clears them.
            string wrf_cd = "NULL";

            // ParseExact("00", "HH") gives a time of day of zero, so both stored dates fall at
            // midnight of the chosen days.
            DateTime start_date = dtpStartDate.Value.Date + DateTime.ParseExact("00", "HH", null).TimeOfDay;
            DateTime end_date = dtpEndDate.Value.Date + DateTime.ParseExact("00", "HH", null).TimeOfDay;
            // The insert becomes an update when a row with the same key already exists in
            // EPISODE_INFO. EPISODE_SERVER_CD is not part of either branch.
            if (episode_cd != null)
            {
                string prjQry = "INSERT EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_DETAIL, EPISODE_ZONE_CD, EPISODE_AREA_CD, EPISODE_WEATHER_CD, EPISODE_WEATHER_RUN_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, EPISODE_UPDATE_DATE)\n";
                prjQry += "VALUES ('" + EscapeSql(Program.id) + "','" + EscapeSql(episode_cd) + "', '" + EscapeSql(Nm.Text) + "', '" + EscapeSql(Detail.Text) + "',\n";
                prjQry += "'" + zone_cd + "', '" + area_cd + "', " + wrf_cd + ", " + "NULL" + ", '" + type_cd + "',\n";
                // The .NET pattern "yyyy-MM-dd HH:mm:ss" matches '%Y-%m-%d %T' in STR_TO_DATE.
                prjQry += "STR_TO_DATE('" + start_date.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), STR_TO_DATE('" + end_date.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
                prjQry += "STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'))\n";

                prjQry += "ON DUPLICATE KEY UPDATE\n";
                prjQry += "ID='" + EscapeSql(Program.id) + "', EPISODE_NAME='" + EscapeSql(Nm.Text) + "', EPISODE_DETAIL='" + EscapeSql(Detail.Text) + "',\n";
                prjQry += "EPISODE_ZONE_CD='" + zone_cd + "', EPISODE_AREA_CD='" + area_cd + "', EPISODE_WEATHER_CD=" + wrf_cd + ", EPISODE_WEATHER_RUN_CD=" + "NULL" + ",\n";
                prjQry += "EPISODE_TYPE_CD='" + type_cd + "',\n";
                prjQry += "EPISODE_START_DATE=STR_TO_DATE('" + start_date.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'), EPISODE_END_DATE=STR_TO_DATE('" + end_date.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T'),\n";
                prjQry += "EPISODE_UPDATE_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')";
                DBController.maria.Merge(prjQry);
                System.Windows.Forms.MessageBox.Show("프로젝트를 수정하였습니다.", "프로젝트 수정 성공");
            }
            // Reloads in either case. Which row gets reselected depends on MainForm.EPISODE_CD,
            // which is set in GIS_Click.
            updateProject();
        }

        private void Save_Click(object sender, EventArgs e)
        {

        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (episode_cd != null)
            {
                // Nothing is deleted unless the user answers Yes. The prompt includes the project
                // name from Nm.
                if (MessageBox.Show("프로젝트 삭제시 수행 로그 및 시나리오가 전체 삭제 됩니다.\r\n" + Nm.Text + "을 삭제하겠습니까?", "프로젝트 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Project, scenarios, logs and source-apportionment groups are removed by four
                    // separate statements keyed on the same episode_cd.
                    string query = "DELETE FROM EPISODE_INFO WHERE EPISODE_CD='" + EscapeSql(episode_cd) + "'";
                    DBController.maria.Merge(query);

                    query = "DELETE FROM SCENARIO_INFO WHERE EPISODE_CD='" + EscapeSql(episode_cd) + "'";
                    DBController.maria.Merge(query);

                    query = "DELETE FROM EPISODE_LOG WHERE EPISODE_CD='" + EscapeSql(episode_cd) + "'";
                    DBController.maria.Merge(query);

                    // Removes the EPISODE_SA rows through PROJECT_SMOKE.DeleteWhere, given a table
                    // name, a column list and a matching value list in the same order.
                    PROJECT_SMOKE.DeleteWhere("EPISODE_SA", new System.Collections.Generic.List<string> { "EPISODE_CD" }, new System.Collections.Generic.List<object> { episode_cd });

                    // Rebinding raises SelectionChanged when rows remain, which moves episode_cd
                    // to the newly selected project.
                    updateProject();
                }
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
        }

        private void PROJECT_VisibleChanged(object sender, EventArgs e)
        {
            if (MainForm.projectNewFlag)
            {
            }
        }

        /// <summary>
        /// Sets the end date to the start date plus one day.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            dtpEndDate.Value = dtpStartDate.Value.AddDays(1);
        }

        /// <summary>
        /// Sets the end date to the start date plus 30 days, so day 1 of a 31-day month gives day
        /// 31.
        /// </summary>
        private void btn30_Click(object sender, EventArgs e)
        {
            dtpEndDate.Value = dtpStartDate.Value.AddDays(30);
        }

        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            updateProject();
        }

        private void WRF_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void SCENARIO_SETTING_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads the scenario grid for the current episode_cd.
        /// </summary>
        private void SCENARIO_SETTING_Closed(object sender, FormClosedEventArgs e)
        {
            updateScenario();
        }

        /// <summary>
        /// Re-runs the scenario query so that status columns changed by running models are shown.
        /// </summary>
        private void RefreshS_Click(object sender, EventArgs e)
        {
            updateScenario();
        }

        /// <summary>
        /// Opens the DEVELOP dialog modally. It is wired to button1's Click in InitializeComponent.
        /// </summary>
        private void DEVELOP_Click(object sender, EventArgs e)
        {
            DEVELOP newForm = new DEVELOP();
            newForm.ShowDialog();
        }

        /// <summary>
        /// SA is enabled for any index other than 0, which covers 기여도분석 and also -1 when nothing is
        /// selected.
        /// </summary>
        private void TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TYPE.SelectedIndex == 0)
                SA.Enabled = false;
            else
                SA.Enabled = true;
        }

        /// <summary>
        /// Each zone sets its default detail area, and some zones set it blank. Text that matches
        /// none of the branches leaves AREA unchanged.
        /// </summary>
        private void ZONE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (sender as ComboBox);
            if (string.Compare("수도권", box.Text) == 0)
                AREA.Text = "화성";
            else if (string.Compare("중부권", box.Text) == 0)
                AREA.Text = "";
            else if (string.Compare("남부권", box.Text) == 0)
                AREA.Text = "여수";
            else if (string.Compare("동남권", box.Text) == 0)
                AREA.Text = "";
        }

        /// <summary>
        /// Runs for every scenario cell. Text containing 수행중 turns red and text containing 정상 종료
        /// turns blue. The selection color is set too, so the highlight stays visible on the
        /// selected row.
        /// </summary>
        private void dgvSCENARIO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.Value.ToString().Contains("수행중"))
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
            else if (e.Value.ToString().Contains("정상 종료"))
            {
                e.CellStyle.ForeColor = Color.Blue;
                e.CellStyle.SelectionForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Opens INVENTORY_SA modally for the current project code.
        /// </summary>
        private void SA_Click(object sender, EventArgs e)
        {
            INVENTORY_SA newForm = new INVENTORY_SA(episode_cd);
            newForm.ShowDialog();
        }

        /// <summary>
        /// Stores episode_cd in MainForm.EPISODE_CD so that updateProject, after the dialog closes,
        /// reselects the same project row.
        /// </summary>
        private void GIS_Click(object sender, EventArgs e)
        {
            MainForm.EPISODE_CD = episode_cd;
            LAMP.SS_VIEW.SS_27KM_GRID domainView = new LAMP.SS_VIEW.SS_27KM_GRID(episode_cd, false);
            domainView.ShowDialog();
            updateProject();
        }
    }
}
