using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Lists the model servers of one EPISODE_SERVER_TYPE with their state and hands the chosen
    /// one to PROJECT_WRF.episode_server_cd and episode_server_name, which the run requests read.
    /// </summary>
    public partial class SERVER : Form
    {
        private int type;

        public SERVER(int type)
        {
            InitializeComponent();

            this.type = type;
        }

        /// <summary>
        /// A server is busy while PROJECT_WRF.BusyRun finds a requested or running job on it.
        /// </summary>
        private void SERVER_Load(object sender, EventArgs e)
        {
            DataTable dt = PROJECT_SMOKE.SelectWhere("EPISODE_SERVER", new List<string> { "EPISODE_SERVER_TYPE" }, new List<object> { type });
            dt.DefaultView.Sort = "EPISODE_SERVER_ORDER";
            foreach (DataRowView row in dt.DefaultView)
            {
                string busy = PROJECT_WRF.BusyRun(row["EPISODE_SERVER_CD"].ToString());
                dgv.Rows.Add(row["EPISODE_SERVER_CD"], row["EPISODE_SERVER_NAME"], busy == null ? "대기중" : "수행중", busy);
            }
        }

        private void Select_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            PROJECT_WRF.episode_server_cd = dgv.CurrentRow.Cells["EPISODE_SERVER_CD"].Value.ToString();
            PROJECT_WRF.episode_server_name = dgv.CurrentRow.Cells["서버명"].Value.ToString();
            Close();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Select_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
