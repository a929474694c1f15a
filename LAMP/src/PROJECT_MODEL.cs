using System;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Tab 4 of PROJECT (대기질 모델 수행): PROJECT_SMOKE's lists with the air-quality status, and
    /// the air-quality run request of the selected scenario. pnlResult holds the buttons that open
    /// the selected scenario's results; two scenarios can be selected for a comparison.
    /// </summary>
    public partial class PROJECT_MODEL : PROJECT_SMOKE
    {
        public PROJECT_MODEL(Panel pnlProject, Button DASHBOARD) : base(pnlProject, DASHBOARD)
        {
            InitializeComponent();

            sub_model_cd = "12001";
            main_model_cds = "'12001','13001'";
            step_model_cds = "12000 AND 14000";
            status_name = "대기질 모델 상태";
        }

        // The project's model period as the analysis dialogs take it.
        private string Date(string column)
        {
            return ((DateTime)project[column]).ToString("yyyy-MM-dd");
        }

        private void ANALYZE_Click(object sender, EventArgs e)
        {
            if (scenario_cd == null) return;
            new ANALYZE_DETAIL(episode_cd, scenario_cd, Date("EPISODE_START_DATE"), Date("EPISODE_END_DATE"), project["EPISODE_1KM_NM"].ToString(), project["EPISODE_TYPE_CD"].ToString()).Show(TopLevelControl);
        }

        private void SA_Click(object sender, EventArgs e)
        {
            if (scenario_cd == null) return;
            if (project["EPISODE_TYPE_CD"].ToString() != "10002")
            {
                MessageBox.Show("기여도분석 프로젝트의 시나리오를 선택하세요.", "기여도 분석");
                return;
            }
            new ANALYZE_DETAIL_SA(episode_cd, scenario_cd, Date("EPISODE_START_DATE"), Date("EPISODE_END_DATE"), project["EPISODE_1KM_NM"].ToString()).Show(TopLevelControl);
        }

        // Mono's grid drops the other rows on a Ctrl+click and then unselects the clicked one, so the rows
        // selected before it are kept here and the clicked one toggled, as a Ctrl+click does.
        private System.Collections.Generic.List<DataGridViewRow> ctrlSelected;

        private void dgvScenario_MouseDown(object sender, MouseEventArgs e)
        {
            ctrlSelected = ModifierKeys == Keys.Control ? dgvScenario.SelectedRows.Cast<DataGridViewRow>().ToList() : null;
        }

        private void dgvScenario_MouseUp(object sender, MouseEventArgs e)
        {
            if (ctrlSelected == null) return;
            int clicked = dgvScenario.HitTest(e.X, e.Y).RowIndex;
            foreach (DataGridViewRow r in dgvScenario.Rows) r.Selected = ctrlSelected.Contains(r) != (r.Index == clicked);
        }

        // The two selected scenarios, the older one first.
        private void COMPARE_Click(object sender, EventArgs e)
        {
            string[] cds = dgvScenario.SelectedRows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem)["SCENARIO_CD"].ToString()).OrderBy(cd => cd).ToArray();
            if (cds.Length != 2)
            {
                MessageBox.Show("비교할 시나리오 두 개를 선택하세요.", "시나리오 비교");
                return;
            }
            new ANALYZE_DETAIL_COMPARE(episode_cd, cds[0], cds[1], Date("EPISODE_START_DATE"), Date("EPISODE_END_DATE")).Show(TopLevelControl);
        }
    }
}
