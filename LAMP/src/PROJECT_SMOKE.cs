using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VelroRel;

namespace LAMP
{
    /// <summary>
    /// Tab 3 of PROJECT (배출량 모델 수행): the signed-in user's projects, the selected project's
    /// scenarios with their model status, creating a scenario from one of the user's inventories,
    /// deleting one, and requesting the model run of the selected scenario on the server chosen in
    /// SERVER. PROJECT_MODEL is the same page for the air-quality model.
    /// </summary>
    public partial class PROJECT_SMOKE : Form
    {
        // The run this page requests, and the log rows its status column reads: the main rows and
        // the range of the model's step rows.
        protected string sub_model_cd = "11001";
        protected string main_model_cds = "'11001'";
        protected string step_model_cds = "11000 AND 12000";
        protected string status_name = "배출량 모델 상태";

        /// <summary>
        /// The selected project row (EPISODE_INFO with EPISODE_1KM_NM) and scenario.
        /// </summary>
        protected DataRowView project = null;
        protected string episode_cd = null;
        protected string scenario_cd = null;

        public PROJECT_SMOKE(Panel pnlProject, Button DASHBOARD)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        private static List<MariaConnection.valueType> TypesOf(List<object> values)
        {
            return values.Select(v => v is int ? MariaConnection.valueType.Int : v is DateTime ? MariaConnection.valueType.DateTime : MariaConnection.valueType.String).ToList();
        }

        /// <summary>
        /// SELECT * FROM table WHERE each name equals its value; the values go in as parameters.
        /// </summary>
        internal static DataTable SelectWhere(string table, List<string> names, List<object> values)
        {
            return DBController.maria.Select(table, names, TypesOf(values), values);
        }

        internal static void InsertRow(string table, List<string> names, List<object> values)
        {
            DBController.maria.Insert(table, names, TypesOf(values), values);
        }

        internal static void UpdateWhere(string table, List<string> names, List<object> values, List<string> whereNames, List<object> whereValues)
        {
            DBController.maria.Update(table, names, TypesOf(values), values, whereNames, TypesOf(whereValues), whereValues);
        }

        internal static void DeleteWhere(string table, List<string> names, List<object> values)
        {
            DBController.maria.Delete(table, names, TypesOf(values), values);
        }

        private void PROJECT_SMOKE_Load(object sender, EventArgs e)
        {
            updateProject();
        }

        public void updateProject()
        {
            DataTable dt = SelectWhere("(SELECT EPISODE_INFO.*, EPISODE_1KM_NM FROM EPISODE_INFO LEFT JOIN EPISODE_AREA ON EPISODE_INFO.EPISODE_AREA_CD = EPISODE_AREA.EPISODE_AREA_CD) P", new List<string> { "ID" }, new List<object> { Program.id });
            dt.DefaultView.Sort = "EPISODE_CD DESC";
            dgv.DataSource = dt.DefaultView;
            foreach (DataGridViewColumn column in dgv.Columns)
                column.Visible = column.Name == "EPISODE_NAME";
            dgv.Columns["EPISODE_NAME"].HeaderText = "프로젝트 이름";
            dgv.Columns["EPISODE_NAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // The user's inventories a new scenario can be made from.
            cmbINVENTORY.DisplayMember = "INVENTORY_NAME";
            cmbINVENTORY.ValueMember = "INVENTORY_CD";
            cmbINVENTORY.DataSource = SelectWhere("INVENTORY_INFO", new List<string> { "ID" }, new List<object> { Program.id });
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            project = (DataRowView)dgv.CurrentRow.DataBoundItem;
            episode_cd = project["EPISODE_CD"].ToString();
            updateScenario();
        }

        /// <summary>
        /// Status text as DASHBOARD shows it: '미수행' without a main log row; for code 10001 the
        /// latest step row's MODEL_DATE, for 10002 the main row's END_DATE, as yyyyMMdd, a space and
        /// the status value; any other code the status value alone.
        /// </summary>
        protected void updateScenario()
        {
            scenario_cd = null;
            string table = "(SELECT SCENARIO_INFO.ID, SCENARIO_INFO.EPISODE_CD, SCENARIO_INFO.SCENARIO_CD, SCENARIO_NAME AS '시나리오 이름', INVENTORY_INFO.INVENTORY_NAME AS '배출량 이름', DATE_FORMAT(SCENARIO_UPDATE_DATE, '%Y-%m-%d') AS '시나리오 생성일',\n";
            table += "CASE WHEN MAIN_LOG.MODEL_STATUS_CD IS NULL THEN '미수행'\n";
            table += "WHEN MAIN_LOG.MODEL_STATUS_CD = '10001' THEN CONCAT(DATE_FORMAT(STEP_LOG.MODEL_DATE, '%Y%m%d'), ' ', MAIN_LOG.MODEL_STATUS_VALUE)\n";
            table += "WHEN MAIN_LOG.MODEL_STATUS_CD = '10002' THEN CONCAT(DATE_FORMAT(MAIN_LOG.END_DATE, '%Y%m%d'), ' ', MAIN_LOG.MODEL_STATUS_VALUE)\n";
            table += "ELSE MAIN_LOG.MODEL_STATUS_VALUE END AS '" + status_name + "'\n";
            table += "FROM SCENARIO_INFO\n";
            table += "LEFT JOIN INVENTORY_INFO ON SCENARIO_INFO.INVENTORY_CD = INVENTORY_INFO.INVENTORY_CD\n";
            table += "LEFT JOIN (SELECT EPISODE_LOG.*, MODEL_STATUS_VALUE FROM EPISODE_LOG LEFT JOIN EPISODE_STATUS_INFO ON EPISODE_LOG.MODEL_STATUS_CD = EPISODE_STATUS_INFO.MODEL_STATUS_CD WHERE SUB_MODEL_CD IN (" + main_model_cds + ")) MAIN_LOG\n";
            table += "ON SCENARIO_INFO.EPISODE_CD = MAIN_LOG.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = MAIN_LOG.SCENARIO_CD\n";
            table += "LEFT JOIN (SELECT EPISODE_CD, SCENARIO_CD, MAX(START_DATE) AS START_DATE FROM EPISODE_LOG WHERE SUB_MODEL_CD BETWEEN " + step_model_cds + " GROUP BY EPISODE_CD, SCENARIO_CD) STEP_MAX\n";
            table += "ON SCENARIO_INFO.EPISODE_CD = STEP_MAX.EPISODE_CD AND SCENARIO_INFO.SCENARIO_CD = STEP_MAX.SCENARIO_CD\n";
            table += "LEFT JOIN EPISODE_LOG STEP_LOG ON STEP_MAX.EPISODE_CD = STEP_LOG.EPISODE_CD AND STEP_MAX.SCENARIO_CD = STEP_LOG.SCENARIO_CD AND STEP_MAX.START_DATE = STEP_LOG.START_DATE AND STEP_LOG.SUB_MODEL_CD BETWEEN " + step_model_cds + ") S";

            DataTable dt = SelectWhere(table, new List<string> { "ID", "EPISODE_CD" }, new List<object> { Program.id, episode_cd });
            dt.DefaultView.Sort = "SCENARIO_CD DESC";
            dgvScenario.DataSource = dt.DefaultView;
            dgvScenario.Columns["ID"].Visible = false;
            dgvScenario.Columns["EPISODE_CD"].Visible = false;
            dgvScenario.Columns["SCENARIO_CD"].Visible = false;
            foreach (DataGridViewColumn column in dgvScenario.Columns)
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void dgvScenario_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvScenario.CurrentRow != null)
                scenario_cd = ((DataRowView)dgvScenario.CurrentRow.DataBoundItem)["SCENARIO_CD"].ToString();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            updateProject();
        }

        private void New_Save_Click(object sender, EventArgs e)
        {
            if (episode_cd == null || string.IsNullOrWhiteSpace(Nm.Text) || cmbINVENTORY.SelectedValue == null)
            {
                MessageBox.Show("시나리오 이름과 배출량을 선택하세요.", "시나리오 생성");
                return;
            }

            string cd = PROJECT_SETTING_NEW.NextCode("SCENARIO_INFO", "SCENARIO_CD");
            InsertRow("SCENARIO_INFO", new List<string> { "ID", "EPISODE_CD", "SCENARIO_CD", "SCENARIO_NAME", "INVENTORY_CD", "SCENARIO_UPDATE_DATE" },
                new List<object> { Program.id, episode_cd, cd, Nm.Text, cmbINVENTORY.SelectedValue.ToString(), DateTime.Now });
            Nm.Text = null;
            updateScenario();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (scenario_cd == null) return;
            string name = ((DataRowView)dgvScenario.CurrentRow.DataBoundItem)["시나리오 이름"].ToString();
            if (MessageBox.Show("시나리오 삭제시 수행 로그가 함께 삭제 됩니다.\r\n" + name + "을 삭제하겠습니까?", "시나리오 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                List<string> key = new List<string> { "EPISODE_CD", "SCENARIO_CD" };
                DeleteWhere("SCENARIO_INFO", key, new List<object> { episode_cd, scenario_cd });
                DeleteWhere("EPISODE_LOG", key, new List<object> { episode_cd, scenario_cd });
                updateScenario();
            }
        }

        private void SERVER_Click(object sender, EventArgs e)
        {
            SERVER server = new SERVER(1);
            server.ShowDialog();
            SERVER.Text = string.IsNullOrEmpty(PROJECT_WRF.episode_server_name) ? "서버 선택" : PROJECT_WRF.episode_server_name;
        }

        /// <summary>
        /// Requests the run as PROJECT_WRF.RUN_Click does for WRF: refused while the server has a
        /// requested or running job; otherwise the scenario keeps the server and its main log row
        /// is written anew with status 10005 (요청중), the model date being the project's start.
        /// </summary>
        private void RUN_Click(object sender, EventArgs e)
        {
            if (scenario_cd == null) return;
            if (PROJECT_WRF.episode_server_cd == null)
            {
                MessageBox.Show("서버를 선택하여 주십시요.", "서버 선택 에러");
                return;
            }
            string busy = PROJECT_WRF.BusyRun(PROJECT_WRF.episode_server_cd);
            if (busy != null)
            {
                MessageBox.Show("『" + busy + "』 수행중입니다. 다른 서버에서 수행 시키거나 수행중인 모델을 종료 시킨 후 수행바랍니다.", "모델 수행 에러");
                return;
            }

            UpdateWhere("SCENARIO_INFO", new List<string> { "SCENARIO_SERVER_CD" }, new List<object> { PROJECT_WRF.episode_server_cd },
                new List<string> { "EPISODE_CD", "SCENARIO_CD" }, new List<object> { episode_cd, scenario_cd });
            DeleteWhere("EPISODE_LOG", new List<string> { "EPISODE_CD", "SCENARIO_CD", "SUB_MODEL_CD" }, new List<object> { episode_cd, scenario_cd, sub_model_cd });
            InsertRow("EPISODE_LOG", new List<string> { "EPISODE_CD", "SCENARIO_CD", "SUB_MODEL_CD", "MODEL_DATE", "START_DATE", "MODEL_STATUS_CD" },
                new List<object> { episode_cd, scenario_cd, sub_model_cd, project["EPISODE_START_DATE"], DateTime.Now, "10005" });

            MessageBox.Show("모델 수행 요청 완료");
            updateScenario();
        }
    }
}
