using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Creates a project of the signed-in user in EPISODE_INFO: name, overview, zone, area, purpose
    /// and model period, under the next free code.
    /// </summary>
    public partial class PROJECT_SETTING_NEW : Form
    {
        public PROJECT_SETTING_NEW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The next code is MAX+1 over the whole table, or 10001 for an empty one.
        /// </summary>
        internal static string NextCode(string table, string column)
        {
            DataTable dt = DBController.maria.Select("SELECT CASE WHEN MAX(" + column + ") IS NOT NULL THEN MAX(" + column + ")+1 ELSE '10001' END FROM " + table);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        private void PROJECT_SETTING_NEW_Load(object sender, EventArgs e)
        {
            SS_VIEW.SS_27KM_GRID.FillCodes(ZONE, "EPISODE_ZONE", "EPISODE_ZONE_CD", "EPISODE_ZONE_NAME");
            SS_VIEW.SS_27KM_GRID.FillCodes(AREA, "EPISODE_AREA", "EPISODE_AREA_CD", "EPISODE_1KM_NM");
            TYPE.SelectedIndex = 0;
            dtpStartDate.Value = DateTime.Now.Date.AddDays(-7);
            dtpEndDate.Value = DateTime.Now.Date;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Nm.Text))
            {
                MessageBox.Show("프로젝트 이름을 입력하세요.", "프로젝트 생성");
                return;
            }

            // TYPE lists 정책효과분석 (10001) and 기여도분석 (10002) in code order.
            PROJECT_SMOKE.InsertRow("EPISODE_INFO",
                new List<string> { "ID", "EPISODE_CD", "EPISODE_NAME", "EPISODE_DETAIL", "EPISODE_ZONE_CD", "EPISODE_AREA_CD", "EPISODE_TYPE_CD", "EPISODE_START_DATE", "EPISODE_END_DATE", "EPISODE_UPDATE_DATE" },
                new List<object> { Program.id, NextCode("EPISODE_INFO", "EPISODE_CD"), Nm.Text, Detail.Text, ZONE.SelectedValue, AREA.SelectedValue, (10001 + TYPE.SelectedIndex).ToString(), dtpStartDate.Value.Date, dtpEndDate.Value.Date, DateTime.Now });

            MessageBox.Show("프로젝트를 생성하였습니다.", "프로젝트 생성");
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
