/*
 * Shows three read-only grids filled from MariaDB through DBController.maria.Select: the current
 * user's projects, the scenarios of the episode held in MainForm.EPISODE_CD, and server usage.
 * Selecting a project row writes its EPISODE_CD into that shared static and then reloads
 * scenarios, so the scenario grid always follows the last selected project. Loading the form and
 * every visibility change reload all three grids. Apply handlers copy the selected row into
 * MainForm statics and switch a step panel image, delete handlers confirm, delete and reload, and
 * form2SendEvent hands the PROJECT or INVENTORY button to whoever subscribes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LAMP
{
    public partial class DASHBOARD : Form
    {
        /// <summary>
        /// Supplied by the owner: the Apply handlers swap these panels' background images, and the
        /// New handlers pass these buttons out through form2SendEvent.
        /// </summary>
        private Panel pnlProject, pnlInventory;
        private Button PROJECT, INVENTORY;
        private MainForm main;

        public DASHBOARD(Panel pnlProject, Panel pnlInventory, Button PROJECT, Button INVENTORY)
        {
            // Runs first so the designer controls and their event wiring exist before the paint
            // styles below are changed.
            InitializeComponent();

            // 더블 버퍼링 설정
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Lets the form accept a transparent BackColor; UpdateStyles then applies both
            // SetStyle changes at once.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();

            this.pnlProject = pnlProject;
            this.pnlInventory = pnlInventory;
            this.PROJECT = PROJECT;
            this.INVENTORY = INVENTORY;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal, e.g. O'Ha\x becomes O''Ha\\x. Backslashes are replaced first because the quote
        /// step adds no backslashes that could be doubled again. A null input returns null through
        /// the ?. operator.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills all three grids once when the form first loads.
        /// </summary>
        private void DASHBOARD_Load(object sender, EventArgs e)
        {
            updateProject();
            updateScenario();
            updateServer();
        }

        /// <summary>
        /// Rebinds the project grid from a fresh query. The Korean column aliases become the grid
        /// column names, and the switch below, dgvProject_SelectionChanged and the Apply and Delete
        /// handlers look cells up by that exact text, including the embedded \r\n.
        /// </summary>
        public void updateProject()
        {
            dgvProject.DataSource = null;
            // The \r\n inside an alias shows as a two-line header, because the header style sets
            // WrapMode to True.
            string strSQL = $"SELECT ID, EPISODE_CD, EPISODE_NAME AS '프로젝트 이름', DATE_FORMAT(EPISODE_START_DATE, '%Y-%m-%d') AS '모델 기간\r\n(START)', DATE_FORMAT(EPISODE_END_DATE, '%Y-%m-%d') AS '모델 기간\r\n(END)',\n";
            strSQL += $"EPISODE_ZONE_NAME AS '모델링 권역', EPISODE_1KM_NM AS '상세영역', DATE_FORMAT(EPISODE_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', \n";
            strSQL += $"EPISODE_DETAIL AS '개요', EPISODE_WEATHER_RUN_CD, EPISODE_TYPE_CD, EPISODE_SERVER_CD\n";
            strSQL += $"FROM EPISODE_INFO\n";
            strSQL += $"LEFT JOIN EPISODE_ZONE ON EPISODE_INFO.EPISODE_ZONE_CD = EPISODE_ZONE.EPISODE_ZONE_CD\n";
            strSQL += $"LEFT JOIN EPISODE_AREA ON EPISODE_INFO.EPISODE_AREA_CD = EPISODE_AREA.EPISODE_AREA_CD\n";
            // Restricts the list to episodes whose ID equals the logged-in Program.id.
            strSQL += $"WHERE ID = '{EscapeSql(Program.id)}'";
            strSQL += $"ORDER BY EPISODE_CD DESC";

            DataTable dt = DBController.maria.Select(strSQL);

            dgvProject.DataSource = dt;

            // Key and code columns stay in the table for handlers that read them by name, but are
            // hidden from view.
            dgvProject.Columns["ID"].Visible = false;
            dgvProject.Columns["EPISODE_CD"].Visible = false;
            dgvProject.Columns["EPISODE_WEATHER_RUN_CD"].Visible = false;
            dgvProject.Columns["EPISODE_TYPE_CD"].Visible = false;
            dgvProject.Columns["EPISODE_SERVER_CD"].Visible = false;

            // Turning sorting off keeps rows in the SQL ORDER BY order. Fixed widths total
            // 200+100+100+100+100+120 = 720 px of the 925 px grid, and the overview column takes
            // whatever width remains.
            foreach (DataGridViewColumn column in dgvProject.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                switch (column.Name)
                {
                    case "ID":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 80;
                        break;
                    case "프로젝트 이름":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 200;
                        break;
                    case "모델 기간\r\n(START)":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 100;
                        break;
                    case "모델 기간\r\n(END)":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 100;
                        break;
                    case "모델링 권역":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 100;
                        break;
                    case "상세영역":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 100;
                        break;
                    case "생성일자":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 120;
                        break;
                    case "개요":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }

            dgvProject.Refresh();
        }

        /// <summary>
        /// Lists scenarios of the current episode with a status text for two model stages. For each
        /// stage, a main log row gives the status code: no row shows '미수행', code 10001 shows the
        /// latest stage log's MODEL_DATE as yyyyMMdd plus a space and the status text, code 10002
        /// shows the main row's END_DATE the same way, and any other code shows only the status
        /// text.
        /// </summary>
        private void updateScenario()
        {
            dgvScenario.DataSource = null;
            string strSQL = $"SELECT SCENARIO_INFO.SCENARIO_CD, SCENARIO_INFO.INVENTORY_CD, SCENARIO_NAME AS '시나리오 이름', INVENTORY_INFO.INVENTORY_NAME AS '사용자 정의\r\n배출량 이름', DATE_FORMAT(SCENARIO_UPDATE_DATE, '%Y-%m-%d') AS '시나리오 생성일',\n";
            strSQL += $"CASE WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\n";
            strSQL += $"WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(EPISODE_SMOKE_LOG.MODEL_DATE, '%Y%m%d'),' ', EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            strSQL += $"WHEN EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(EPISODE_SMOKE_MAIN_LOG.END_DATE, '%Y%m%d'),' ', EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            strSQL += $"ELSE EPISODE_SMOKE_MAIN_LOG.MODEL_STATUS_VALUE END '배출량 모델 상태',\n";
            strSQL += $"CASE WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\n";
            strSQL += $"WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(EPISODE_MODEL_LOG.MODEL_DATE, '%Y%m%d'),' ', EPISODE_MODEL_LOG.MODEL_STATUS_VALUE)\n";
            strSQL += $"WHEN EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(EPISODE_MODEL_MAIN_LOG.END_DATE, '%Y%m%d'),' ', EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_VALUE)\n";
            strSQL += $"ELSE EPISODE_MODEL_MAIN_LOG.MODEL_STATUS_VALUE END '대기질 모델 상태'\n";
            // In MariaDB '#' comments out the rest of the line, so this line adds nothing; the
            // trailing \n is what keeps FROM from being commented out too.
            strSQL += $"#, EPISODE_SMOKE_LOG.*\n";
            strSQL += $"FROM SCENARIO_INFO\n";
            strSQL += $"LEFT JOIN INVENTORY_INFO ON SCENARIO_INFO.INVENTORY_CD = INVENTORY_INFO.INVENTORY_CD\n";
            // Main emission rows are those with SUB_MODEL_CD 11001, joined to EPISODE_STATUS_INFO
            // for their display text.
            strSQL += $"LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD = '11001') EPISODE_SMOKE_MAIN_LOG\n";
            strSQL += $"ON SCENARIO_INFO.EPISODE_CD = EPISODE_SMOKE_MAIN_LOG.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_SMOKE_MAIN_LOG.SCENARIO_CD\n";
            // Takes the latest START_DATE per episode and scenario among sub-models 11000–12000;
            // the join after this one matches on that START_DATE to fetch the newest log row,
            // whose MODEL_DATE feeds the 10001 case.
            strSQL += $"LEFT JOIN(SELECT EPISODE_CD, SCENARIO_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN 11000 AND 12000 GROUP BY EPISODE_CD, SCENARIO_CD) AS EPISODE_SMOKE_MAX\n";
            strSQL += $"ON SCENARIO_INFO.EPISODE_CD = EPISODE_SMOKE_MAX.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_SMOKE_MAX.SCENARIO_CD\n";
            strSQL += $"LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD BETWEEN 11000 AND 12000) EPISODE_SMOKE_LOG\n";
            strSQL += $"ON EPISODE_SMOKE_MAX.EPISODE_CD = EPISODE_SMOKE_LOG.EPISODE_CD AND EPISODE_SMOKE_MAX.SCENARIO_CD = EPISODE_SMOKE_LOG.SCENARIO_CD AND EPISODE_SMOKE_MAX.START_DATE = EPISODE_SMOKE_LOG.START_DATE\n";
            // The air-quality stage uses main rows 12001 or 13001 and, below, the latest log
            // within 12000–14000, mirroring the emission joins.
            strSQL += $"LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD IN ('12001','13001')) EPISODE_MODEL_MAIN_LOG\n";
            strSQL += $"ON SCENARIO_INFO.EPISODE_CD = EPISODE_MODEL_MAIN_LOG.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_MODEL_MAIN_LOG.SCENARIO_CD\n";
            strSQL += $"LEFT JOIN(SELECT EPISODE_CD, SCENARIO_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN 12000 AND 14000 GROUP BY EPISODE_CD, SCENARIO_CD) AS EPISODE_MODEL_MAX\n";
            strSQL += $"ON SCENARIO_INFO.EPISODE_CD = EPISODE_MODEL_MAX.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = EPISODE_MODEL_MAX.SCENARIO_CD\n";
            strSQL += $"LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD BETWEEN 12000 AND 14000) EPISODE_MODEL_LOG\n";
            strSQL += $"ON EPISODE_MODEL_MAX.EPISODE_CD = EPISODE_MODEL_LOG.EPISODE_CD AND EPISODE_MODEL_MAX.SCENARIO_CD = EPISODE_MODEL_LOG.SCENARIO_CD AND EPISODE_MODEL_MAX.START_DATE = EPISODE_MODEL_LOG.START_DATE\n";
            // Scoped to both the logged-in user and the episode last stored in
            // MainForm.EPISODE_CD.
            strSQL += $"WHERE SCENARIO_INFO.ID = '{EscapeSql(Program.id)}'\n";
            strSQL += $"AND SCENARIO_INFO.EPISODE_CD = '{EscapeSql(MainForm.EPISODE_CD)}'\n";
            strSQL += $"ORDER BY SCENARIO_CD DESC\n";

            DataTable dt = DBController.maria.Select(strSQL);

            dgvScenario.DataSource = dt;

            // Re-selects the previously applied scenario. This must run before SCENARIO_CD is
            // hidden below, because DataGridView throws InvalidOperationException when CurrentCell
            // is set to a cell in an invisible column.
            if (MainForm.SCENARIO_CD != null)
            { 
                foreach (DataGridViewRow item in dgvScenario.Rows)
                {
                    if (string.Compare(item.Cells["SCENARIO_CD"].Value.ToString(), MainForm.SCENARIO_CD) == 0) dgvScenario.CurrentCell = item.Cells["SCENARIO_CD"];
                }
            }

            dgvScenario.Columns["SCENARIO_CD"].Visible = false;
            dgvScenario.Columns["INVENTORY_CD"].Visible = false;

            // Same layout rule as the project grid: no sorting, fixed widths for the name and date
            // columns, and both status columns sharing the remaining width.
            foreach (DataGridViewColumn column in dgvScenario.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                switch (column.Name)
                {
                    case "ID":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 80;
                        break;
                    case "시나리오 이름":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 200;
                        break;
                    case "사용자 정의\r\n배출량 이름":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 200;
                        break;
                    case "시나리오 생성일":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 120;
                        break;
                    case "배출량 모델 상태":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    case "대기질 모델 상태":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                }
            }

            dgvScenario.Refresh();
        }

        /// <summary>
        /// Builds one row per server of type 1 whose code is in Program.server, ordered by
        /// EPISODE_SERVER_ORDER. Log rows for the main sub-models with status 10001 or 10005 are
        /// left-joined on server code, so a server with no such row shows '대기중' with empty user and
        /// time columns.
        /// </summary>
        private void updateServer()
        {
            string strSQL = $"SELECT A.EPISODE_SERVER_NAME AS '서버명', CASE WHEN MODEL_STATUS_VALUE IS NULL THEN '대기중' ELSE MODEL_STATUS_VALUE END AS '서버 상태',  ID AS '현재 사용자',\n";
            strSQL += $"DATE_FORMAT(START_DATE, '%Y-%m-%d %T') AS '사용시작시간', ING_HOUR AS '연속사용시간', EPISODE_SERVER_START_TIME AS '서버 재기동날짜',\n";
            // Commented out in SQL by '#'; the \n ends the comment before EPISODE_SERVER_VOLUME.
            strSQL += $"#B.INVENTORY_NAME AS 'CASE 명', B.MODEL_DATE AS '모델수행 날짜', B.SUB_MODEL_STATUS AS '모델 상태',\n";
            strSQL += $"EPISODE_SERVER_VOLUME AS '서버사용량'\n";
            strSQL += $"FROM (SELECT * FROM EPISODE_SERVER WHERE EPISODE_SERVER_TYPE=1 AND EPISODE_SERVER_CD IN ({Program.server})) AS A\n";
            strSQL += $"LEFT JOIN\n";
            strSQL += $"(SELECT * FROM\n";
            // TIMESTAMPDIFF(HOUR) counts whole hours and drops the remainder, so a start 90
            // minutes ago gives 1.
            strSQL += $"(SELECT SCENARIO_INFO.SCENARIO_CD, MODEL_STATUS_VALUE, START_DATE, TIMESTAMPDIFF(HOUR, START_DATE, NOW()) AS ING_HOUR, SCENARIO_INFO.SCENARIO_NAME, EPISODE_INFO.EPISODE_NAME,\n";
            // A log row is attributed to the scenario's own server code when it has one, otherwise
            // to the episode's server; the user ID is chosen the same way.
            strSQL += $"CASE WHEN SCENARIO_INFO.SCENARIO_SERVER_CD IS NOT NULL THEN SCENARIO_INFO.SCENARIO_SERVER_CD ELSE EPISODE_INFO.EPISODE_SERVER_CD END AS EPISODE_SERVER_CD,\n";
            strSQL += $"CASE WHEN SCENARIO_INFO.ID IS NOT NULL THEN SCENARIO_INFO.ID ELSE EPISODE_INFO.ID END AS ID\n";
            strSQL += $"FROM EPISODE_LOG\n";
            strSQL += $"LEFT JOIN SCENARIO_INFO ON EPISODE_LOG.EPISODE_CD = SCENARIO_INFO.EPISODE_CD AND EPISODE_LOG.SCENARIO_CD = SCENARIO_INFO.SCENARIO_CD\n";
            strSQL += $"LEFT JOIN EPISODE_INFO ON EPISODE_LOG.EPISODE_CD = EPISODE_INFO.EPISODE_CD\n";
            strSQL += $"LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD\n";
            strSQL += $"WHERE SUB_MODEL_CD IN('10001', '11001', '12001','13001') AND EPISODE_LOG.MODEL_STATUS_CD IN('10001', '10005')) A\n";
            strSQL += $") B\n";
            strSQL += $"ON A.EPISODE_SERVER_CD = B.EPISODE_SERVER_CD\n";
            strSQL += $"ORDER BY A.EPISODE_SERVER_ORDER";

            DataTable dt = DBController.maria.Select(strSQL);

            dgvServer.DataSource = dt;
        }

        /// <summary>
        /// Sets the static new-project flag, then raises form2SendEvent with the PROJECT button;
        /// what happens next depends on the subscriber.
        /// </summary>
        private void btnProjectNew_Click(object sender, EventArgs e)
        {
            MainForm.projectNewFlag = true;
            form2SendEvent(PROJECT);
        }

        /// <summary>
        /// Reloads the project list after the form it is attached to closes.
        /// </summary>
        private void btnProjectNew_Closed(object sender, FormClosedEventArgs e)
        {
            updateProject();
        }

        /// <summary>
        /// Reads SelectedRows[0], so a row must be selected; MultiSelect is off, so there is at
        /// most one. Stores its code and name in MainForm and lights the first step panel.
        /// </summary>
        private void btnProjectApply_Click(object sender, EventArgs e)
        {
            MainForm.EPISODE_CD = dgvProject.SelectedRows[0].Cells["EPISODE_CD"].Value.ToString();
            MainForm.project_name = dgvProject.SelectedRows[0].Cells["프로젝트 이름"].Value.ToString();
            pnlProject.BackgroundImage = LAMP.Properties.Resources._00_stepbox_1_on;
        }

        /// <summary>
        /// Asks for confirmation using the project name, then deletes the EPISODE_INFO row by its
        /// hidden EPISODE_CD and reloads the grid.
        /// </summary>
        private void btnProjectDel_Click(object sender, EventArgs e)
        {
            string kor = dgvProject.SelectedRows[0].Cells["프로젝트 이름"].Value.ToString();
            string eng = dgvProject.SelectedRows[0].Cells["EPISODE_CD"].Value.ToString();

            if (MessageBox.Show($"{kor}을 삭제하겠습니까?", "프로젝트 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strSQL = $"DELETE FROM EPISODE_INFO WHERE EPISODE_CD='{EscapeSql(eng)}'";

                DBController.maria.Merge(strSQL);
                updateProject();
            }
        }

        /// <summary>
        /// Same pattern as btnProjectNew_Click, with the inventory flag and the INVENTORY button.
        /// </summary>
        private void btnEmissionNew_Click(object sender, EventArgs e)
        {
            MainForm.inventoryNewFlag = true;
            form2SendEvent(INVENTORY);
        }

        private void btnEmissionNew_Closed(object sender, FormClosedEventArgs e)
        {
            updateScenario();
        }

        /// <summary>
        /// Stores the selected scenario code and its inventory name in MainForm and lights the
        /// second step panel; this needs a selected row.
        /// </summary>
        private void btnEmissionApply_Click(object sender, EventArgs e)
        {
            MainForm.SCENARIO_CD = dgvScenario.SelectedRows[0].Cells["SCENARIO_CD"].Value.ToString();
            MainForm.inventory_name = dgvScenario.SelectedRows[0].Cells["사용자 정의\r\n배출량 이름"].Value.ToString();
            pnlInventory.BackgroundImage = LAMP.Properties.Resources._00_stepbox_2_on;
        }

        /// <summary>
        /// Deletes the INVENTORY_INFO row referenced by the selected scenario's INVENTORY_CD, not
        /// the SCENARIO_INFO row, then reloads the scenario grid.
        /// </summary>
        private void btnEmissionDel_Click(object sender, EventArgs e)
        {
            string kor = dgvScenario.SelectedRows[0].Cells["사용자 정의\r\n배출량 이름"].Value.ToString();
            string eng = dgvScenario.SelectedRows[0].Cells["INVENTORY_CD"].Value.ToString();

            if (MessageBox.Show($"{kor}을 삭제하겠습니까?", "배출량 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strSQL = $"DELETE FROM INVENTORY_INFO WHERE INVENTORY_CD='{EscapeSql(eng)}'";

                DBController.maria.Merge(strSQL);
                updateScenario();
            }
        }

        /// <summary>
        /// Wired to both the Refresh and RefreshP buttons.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            updateProject();
            updateServer();
        }

        private void RefreshS_Click(object sender, EventArgs e)
        {
            updateServer();
        }

        /// <summary>
        /// CurrentCell is null while the grid is empty or unbound, so the fields are left
        /// untouched. updateScenario still runs in that case and uses whatever EPISODE_CD was
        /// stored last.
        /// </summary>
        private void dgvProject_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv.CurrentCell != null)
            {
                int index = dgv.CurrentCell.RowIndex;

                if (index >= 0)
                { 
                    // Written before updateScenario runs so that its query uses the newly selected
                    // episode.
                    MainForm.EPISODE_CD = dgv.Rows[index].Cells["EPISODE_CD"].Value.ToString(); 
                    Nm.Text = dgv.Rows[index].Cells["프로젝트 이름"].Value.ToString();
                    ZONE.Text = dgv.Rows[index].Cells["모델링 권역"].Value.ToString();
                    AREA.Text = dgv.Rows[index].Cells["상세영역"].Value.ToString();
                    // The query formats dates as '%Y-%m-%d', which matches the "yyyy-MM-dd"
                    // pattern here; this relies on both period dates being present. .Date drops
                    // the time part.
                    dtpStartDate.Value = DateTime.ParseExact(dgv.Rows[index].Cells["모델 기간\r\n(START)"].Value.ToString(), "yyyy-MM-dd", null).Date;
                    dtpEndDate.Value = DateTime.ParseExact(dgv.Rows[index].Cells["모델 기간\r\n(END)"].Value.ToString(), "yyyy-MM-dd", null).Date;
                }
            }

            updateScenario();
        }

        /// <summary>
        /// form2SendEvent passes a single object, here one of the step buttons, to the subscribing
        /// form.
        /// </summary>
        public delegate void FormSendDataHandler(Object obj);
        public event FormSendDataHandler form2SendEvent;

        /// <summary>
        /// Runs for every scenario cell. Status text containing '수행중' or '요청중' turns red, and text
        /// containing '정상 종료' turns blue. SelectionForeColor is set as well so the colour stays
        /// when the row is selected, since the row style otherwise uses dark grey for selected
        /// text.
        /// </summary>
        private void dgvScenario_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value.ToString().Contains("수행중") || e.Value.ToString().Contains("요청중"))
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

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the view modally for the episode currently held in MainForm.EPISODE_CD.
        /// </summary>
        private void GIS_Click(object sender, EventArgs e)
        {
            SS_VIEW.SS_27KM_VIEW ss27 = new SS_VIEW.SS_27KM_VIEW(MainForm.EPISODE_CD);
            ss27.ShowDialog();
        }

        private void dgvLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 8)
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// VisibleChanged fires both when the form is shown and when it is hidden, and each time
        /// all three grids are queried again.
        /// </summary>
        private void DASHBOARD_VisibleChanged(object sender, EventArgs e)
        {
            updateProject();
            updateScenario();
            updateServer();
        }
    }
}
