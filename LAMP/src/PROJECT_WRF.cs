/*
 * Lists the signed-in user's projects from MariaDB in the left grid and, for the selected project,
 * fills the date pickers and a four-row domain table in dgvWRF whose last status cell comes from
 * the episode log. The selected project's code lives in episode_cd, which updateScenario sets and
 * RUN_Click, GIS_Click and the download button read. The server comes from the SERVER dialog
 * through the static episode_server_cd and episode_server_name. RUN_Click needs a selected project
 * and a chosen server, asks BusyRun whether that server already has a requested or running job,
 * and only then records the server on the episode, writes a log row with status 10005 and reloads
 * the project list.
 */
using VelroRel;
using LAMP.SS_VIEW;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class PROJECT_WRF : Form
    {
        /// <summary>
        /// Static, so the chosen server is shared by every instance of this form and by the model
        /// tabs. SERVER assigns these fields, and RUN_Click stops while episode_server_cd is null.
        /// </summary>
        public static string episode_server_cd;
        /// <summary>
        /// Display name of the chosen server, copied onto the SERVER button by server_Closed; null
        /// or empty puts the default button text back.
        /// </summary>
        public static string episode_server_name;
        /// <summary>
        /// EPISODE_CD of the selected project row; it stays null until a row is selected, and
        /// RUN_Click does nothing while it is null.
        /// </summary>
        private string episode_cd = null;
        /// <summary>
        /// Column index that Columns.Add returned for the download button column; it holds 0 until
        /// a button column is first added.
        /// </summary>
        private int btnColumnIdx;

        public PROJECT_WRF(Panel pnlProject, Button DASHBOARD)
        {
            // Builds the controls first; the style flags below turn on double-buffered user
            // painting and transparent back colors, and UpdateStyles applies them to the live
            // window.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        private static string Escape(object value)
        {
            // Null becomes an empty string; otherwise each backslash and each single quote is
            // doubled so the value can sit inside a single-quoted SQL literal, e.g. a'b\c becomes
            // a''b\\c.
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        private void PROJECT_WRF_Load(object sender, EventArgs e)
        {
            updateProject();
        }
        public void updateProject()
        {
            // Unbinding first drops the previous result's columns before the new table is bound.
            dgv.DataSource = null;

            // The Korean aliases, including the \r\n inside the period headers, are also the
            // column names; the switch below and updateScenario's cell lookups must use exactly
            // the same strings.
            string sql = "SELECT ID, EPISODE_CD, EPISODE_NAME AS '프로젝트 이름', DATE_FORMAT(EPISODE_START_DATE, '%Y-%m-%d') AS '모델기간\r\n(START)', DATE_FORMAT(EPISODE_END_DATE, '%Y-%m-%d') AS '모델기간\r\n(END)',\n";
            sql += $"DATE_FORMAT(EPISODE_UPDATE_DATE, '%Y-%m-%d') AS '생성일자', EPISODE_DETAIL AS '개요', EPISODE_ZONE_NAME AS '모델링 권역', EPISODE_1KM_NM AS '상세영역', EPISODE_WEATHER_CD, EPISODE_WEATHER_RUN_CD, EPISODE_TYPE_CD, EPISODE_SERVER_CD\r\n";
            sql += $@"FROM EPISODE_INFO
LEFT JOIN EPISODE_ZONE ON EPISODE_INFO.EPISODE_ZONE_CD = EPISODE_ZONE.EPISODE_ZONE_CD
LEFT JOIN EPISODE_AREA ON EPISODE_INFO.EPISODE_AREA_CD = EPISODE_AREA.EPISODE_AREA_CD
";
            // Only projects owned by Program.id are listed, newest EPISODE_CD first.
            sql += $"WHERE ID = '" + Escape(Program.id) +"'\r\n";
            sql += $"ORDER BY EPISODE_CD DESC";


            DataTable SqlResult = DBController.maria.Select(sql);

            dgv.DataSource = SqlResult;

            // Every column is hidden here and only the project name is shown afterwards; the
            // hidden columns still carry EPISODE_CD, zone, area and dates for updateScenario.
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.Visible = false;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (column.Name)
                {
                    case "ID":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 80;
                        break;
                    case "프로젝트 이름":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    case "모델기간\r\n(START)":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 120;
                        break;
                    case "모델기간\r\n(END)":
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = 120;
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
            dgv.Columns["프로젝트 이름"].Visible = true;
            // Mono fills the grid's width with the shown column only when it lays the grid out again.
            dgv.PerformLayout();

            dgv.Refresh();
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            updateScenario();
        }

        /// <summary>
        /// Reads the current row of dgv, rebuilds dgvWRF from it and queries the latest model
        /// status; it does nothing while no cell is current.
        /// </summary>
        private void updateScenario()
        {
            if (dgv.CurrentCell != null)
            {
                int idx = dgv.CurrentCell.RowIndex;

                if (idx >= 0)
                {
                    // Cells holding DBNull from the LEFT JOINs give empty strings here, since
                    // DBNull.ToString returns "".
                    episode_cd = dgv.Rows[idx].Cells["EPISODE_CD"].Value.ToString();
                    string ZONE = dgv.Rows[idx].Cells["모델링 권역"].Value.ToString();
                    string AREA = dgv.Rows[idx].Cells["상세영역"].Value.ToString();

                    // The yyyy-MM-dd pattern matches the '%Y-%m-%d' DATE_FORMAT in updateProject;
                    // an empty date value makes ParseExact throw FormatException.
                    dtpStartDate.Value = DateTime.ParseExact(dgv.Rows[idx].Cells["모델기간\r\n(START)"].Value.ToString(), "yyyy-MM-dd", null).Date;
                    dtpEndDate.Value = DateTime.ParseExact(dgv.Rows[idx].Cells["모델기간\r\n(END)"].Value.ToString(), "yyyy-MM-dd", null).Date;

                    dgvWRF.Rows.Clear();

                    // Setting ColumnCount to 4 removes any columns past the fourth, so a download
                    // column added on an earlier selection is dropped and added again below.
                    dgvWRF.ColumnCount = 4;
                     dgvWRF.Columns[0].Name = "Domain";
                    dgvWRF.Columns[1].Name = "해상도";
                    dgvWRF.Columns[2].Name = "Dmoain 설명";
                    dgvWRF.Columns[3].Name = "시스템";

                    // Null status gives '미수행'; code 10002 prefixes the main log's START_DATE as
                    // yyyymmdd, code 10001 prefixes the MODEL_DATE of the latest log row, and any
                    // other code gives the status text alone.
                    string sql =  "SELECT CASE WHEN EPISODE_WRF_MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\r\n";
                    sql += "WHEN EPISODE_WRF_MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(EPISODE_WRF_MAIN_LOG.START_DATE, '%Y%m%d'), ' ', EPISODE_WRF_MAIN_LOG.MODEL_STATUS_VALUE)\r\n";
                    sql += "WHEN EPISODE_WRF_MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(EPISODE_WRF_LOG.MODEL_DATE, '%Y%m%d'), ' ', EPISODE_WRF_MAIN_LOG.MODEL_STATUS_VALUE)\r\n";
                    sql += "ELSE EPISODE_WRF_MAIN_LOG.MODEL_STATUS_VALUE END '상태'\r\n";

                    sql += "FROM EPISODE_INFO\r\n";
                    sql += "LEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD = '10001') EPISODE_WRF_MAIN_LOG\r\n";
                    sql += "ON EPISODE_INFO.EPISODE_CD = EPISODE_WRF_MAIN_LOG.EPISODE_CD\r\n";
                    // EPISODE_WRF_MAX keeps, per episode, the newest START_DATE among sub-models
                    // 10000 to 11000; the next join fetches that exact log row by episode and
                    // START_DATE.
                    sql += "LEFT JOIN(SELECT EPISODE_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN 10000 AND 11000 GROUP BY EPISODE_CD) AS EPISODE_WRF_MAX\r\n";
                    sql += "ON EPISODE_INFO.EPISODE_CD = EPISODE_WRF_MAX.EPISODE_CD";
                    sql += "\r\nLEFT JOIN(SELECT EPISODE_LOG.*, EPISODE_STATUS_INFO.MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD BETWEEN 10000 AND 11000) EPISODE_WRF_LOG\r\n";
                    sql += "ON EPISODE_WRF_MAX.EPISODE_CD = EPISODE_WRF_LOG.EPISODE_CD AND EPISODE_WRF_MAX.START_DATE = EPISODE_WRF_LOG.START_DATE\r\n";
                    sql += $"WHERE EPISODE_INFO.ID = '" + Escape(Program.id) + "'\r\n";
                    sql += $"AND EPISODE_INFO.EPISODE_CD = '" + Escape(episode_cd) + "'\r\n";
                    sql += $"ORDER BY EPISODE_INFO.EPISODE_CD DESC";

                    DataTable Result = DBController.maria.Select(sql);

                    // D1 to D3 are fixed rows. Only D4's last cell comes from the query, taken
                    // from its first row and first column, or left empty without a row.
                    dgvWRF.Rows.Add("D1", "27KM", "동아시아","시스템 제공");
                    dgvWRF.Rows.Add("D2", "9KM", "한반도", "시스템 제공");
                    dgvWRF.Rows.Add("D3", "3KM", ZONE, "시스템 제공");
                    dgvWRF.Rows.Add("D4", "1KM", AREA, Result.Rows.Count > 0 ? Result.Rows[0][0].ToString() : "");


                    // The download column is added only when the status query returned a row.
                    if (Result != null && Result.Rows.Count > 0)
                    {
                        DataGridViewButtonColumn btnColumn = new DataGridViewButtonColumn();
                        btnColumn.HeaderText = "파일 다운";
                        btnColumn.Name = "filedown";
                        btnColumnIdx = dgvWRF.Columns.Add(btnColumn);

                        // Every row, including the fixed D1 to D3 rows, gets the same button
                        // caption.
                        foreach (DataGridViewColumn column in dgvWRF.Columns)
                        {
                            foreach (DataGridViewRow row in dgvWRF.Rows)
                            {
                                row.Cells[btnColumnIdx].Value = "다운로드";
                            }
                        }

                        // The button column keeps a fixed 150-pixel width while the four data
                        // columns share the rest.
                        foreach (DataGridViewColumn column in dgvWRF.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            switch (column.Name)
                            {
                                case "filedown":
                                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    column.Width = 150;
                                    break;
                                default:
                                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    break;
                            }
                        }
                    }
                }
            }

        }

        private void dgvWRF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Every row's button opens the same folder, built by plain concatenation, so modelPath
            // needs its own trailing separator: "model/" with episode E1 gives
            // "model/E1/mcip/result".
            if (e.ColumnIndex == btnColumnIdx)
            {
                String path = Properties.Settings.Default.modelPath + @"" + episode_cd + "/mcip/result";
                // Mono's shell cannot open a folder; there the desktop's xdg-open does.
                if (Type.GetType("Mono.Runtime") != null)
                    Process.Start("xdg-open", "\"" + path + "\"");
                else
                    Process.Start(path);
            }
        }

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            // Reloads the project list from the database.
            updateProject();
        }

        private void RefreshScenario_Click(object sender, EventArgs e)
        {
            // Rereads the status of the selected project without changing the selection.
            updateScenario();
        }

        private void PROJECT_WRF_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The name of the first requested or running job on the server, or null while it is free.
        /// </summary>
        internal static string BusyRun(string server_cd)
        {
            // Sub-model 10001 rows are matched on the episode's server and 11001 or 12001 rows on
            // the scenario's server; status 10001 or 10005 counts as busy, so the 10005 row
            // written by RUN_Click blocks the same server for the next request.
            string sql = $@"SELECT CASE WHEN SUB_MODEL_CD='10001' THEN EPISODE_INFO.EPISODE_NAME ELSE SCENARIO_INFO.SCENARIO_NAME END NM FROM EPISODE_LOG
LEFT JOIN EPISODE_INFO ON EPISODE_LOG.EPISODE_CD = EPISODE_INFO.EPISODE_CD
LEFT JOIN SCENARIO_INFO ON EPISODE_LOG.EPISODE_CD = SCENARIO_INFO.EPISODE_CD AND EPISODE_LOG.SCENARIO_CD = SCENARIO_INFO.SCENARIO_CD
LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD
WHERE SUB_MODEL_CD IN ('10001','11001','12001') AND EPISODE_STATUS_INFO.MODEL_STATUS_CD IN ('10001','10005')
AND CASE WHEN SUB_MODEL_CD='10001' THEN EPISODE_SERVER_CD='" + Escape(server_cd) + @"'
ELSE SCENARIO_SERVER_CD='" + Escape(server_cd) + "' END";

            DataTable Result = DBController.maria.Select(sql);
            return Result != null && Result.Rows.Count > 0 ? Result.Rows[0][0].ToString() : null;
        }

        private void RUN_Click(object sender, EventArgs e)
        {
            if (episode_cd != null)
            {
                // Without a server the user is sent to the SERVER button and nothing is written.
                if (episode_server_cd == null)
                {
                    MessageBox.Show("서버를 선택하여 주십시요.", "서버 선택 에러");
                    SERVER.Select();
                }
                else
                {
                    string chk = BusyRun(episode_server_cd);
                    if (chk != null)
                    {
                        MessageBox.Show("『" + chk + "』 수행중입니다. 다른 서버에서 수행 시키거나 수행중인 모델을 종료 시킨 후 수행바랍니다.", "모델 수행 에러");
                        return;
                    }
                    else
                    {
                        // The server is stored on the episode before the log row is written, so
                        // BusyRun, which matches sub-model 10001 rows on EPISODE_SERVER_CD, sees
                        // this request as occupying that server.
                        string sql = $@"UPDATE EPISODE_INFO SET
EPISODE_SERVER_CD='" + Escape(episode_server_cd) + @"'
WHERE EPISODE_CD='" + Escape(episode_cd) + @"'";

                        DBController.maria.Merge(sql);

                        // The start date is read back as '%Y-%m-%d %T', the same format
                        // STR_TO_DATE uses in the insert below.
                        sql = $@"SELECT DATE_FORMAT(EPISODE_START_DATE,'%Y-%m-%d %T') FROM EPISODE_INFO WHERE EPISODE_CD='" + Escape(episode_cd) + @"'";

                        DataTable Result = DBController.maria.Select(sql);

                        string date = null;
                        if (Result != null && Result.Rows.Count > 0)
                            date = Result.Rows[0][0].ToString();

                        // Writes a sub-model 10001 row with status 10005 and the current time as
                        // START_DATE; if the key already exists, the existing row is reset to the
                        // same values instead of failing.
                        sql = $@"INSERT EPISODE_LOG (EPISODE_CD, SCENARIO_CD, SUB_MODEL_CD, MODEL_DATE, START_DATE, MODEL_STATUS_CD)
VALUES ('" + Escape(episode_cd) + @"','10000','10001', STR_TO_DATE('" + date + @"','%Y-%m-%d %T'), STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"','%Y-%m-%d %T'),'10005')
ON DUPLICATE KEY UPDATE
SUB_MODEL_CD='10001', MODEL_DATE=STR_TO_DATE('" + date + @"','%Y-%m-%d %T'), START_DATE=STR_TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"','%Y-%m-%d %T'), MODEL_STATUS_CD='10005'
";

                        DBController.maria.Merge(sql);

                        MessageBox.Show("모델 수행 요청 완료");

                        // Reloads the project list after the request.
                        updateProject();
                    }
                }
            }
        }


        private void SERVER_Click(object sender, EventArgs e)
        {
            // The handler is attached before ShowDialog so it runs when the modal dialog closes
            // and can read the static server name.
            SERVER server = new SERVER(1);
            server.FormClosed += new FormClosedEventHandler(server_Closed);
            server.ShowDialog();
        }

        private void server_Closed(object sender, FormClosedEventArgs e)
        {
            if (string.IsNullOrEmpty(episode_server_name))
                SERVER.Text = "서버 선택";
            else
                SERVER.Text = episode_server_name;
        }

        private void DEVELOP_Click(object sender, EventArgs e)
        {
            DEVELOP develop = new DEVELOP();
            develop.ShowDialog();
        }

        private void dgvWRF_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Only the 시스템 column is colored: text containing 수행중 or 요청중 turns red, 정상 종료 turns
            // blue, anything else keeps the default; the selection color is set too so selected
            // rows keep it.
            if (string.Compare(dgv.Columns[e.ColumnIndex].Name, "시스템") == 0)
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
        }
        private void GIS_Click(object sender, EventArgs e)
        {
            // Opens the view modally for the selected project; episode_cd is null if no row was
            // ever selected.
            SS_27KM_VIEW sS_27 = new SS_27KM_VIEW(episode_cd);
            sS_27.ShowDialog();
        }
    }
}
