using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    /// <summary>
    /// Sets a project's modelling domain in EPISODE_INFO: the zone (D3, 3 km), the area (D4, 1 km)
    /// and the grid extents MIN/MAX_NX/NY of both, which SS_27KM_VIEW shows and the analysis and
    /// GIS views read. With readOnly it only shows them.
    /// </summary>
    public partial class SS_27KM_GRID : Form
    {
        private string episode_cd;

        public SS_27KM_GRID(string episode_cd, bool readOnly)
        {
            InitializeComponent();

            this.episode_cd = episode_cd;
            Save.Visible = !readOnly;
        }

        /// <summary>
        /// A combo box of the rows of a code table, showing the name and keeping the code.
        /// </summary>
        internal static void FillCodes(ComboBox box, string table, string code, string name)
        {
            box.DisplayMember = name;
            box.ValueMember = code;
            box.DataSource = DBController.maria.SelectTable(table);
        }

        private void SS_27KM_GRID_Load(object sender, EventArgs e)
        {
            FillCodes(ZONE, "EPISODE_ZONE", "EPISODE_ZONE_CD", "EPISODE_ZONE_NAME");
            FillCodes(AREA, "EPISODE_AREA", "EPISODE_AREA_CD", "EPISODE_1KM_NM");

            DataTable episode = PROJECT_SMOKE.SelectWhere("EPISODE_INFO", new List<string> { "EPISODE_CD" }, new List<object> { episode_cd });
            if (episode.Rows.Count == 0) return;

            DataRow row = episode.Rows[0];
            Nm.Text = row["EPISODE_NAME"].ToString();
            ZONE.SelectedValue = row["EPISODE_ZONE_CD"];
            AREA.SelectedValue = row["EPISODE_AREA_CD"];
            foreach (string km in new[] { "3KM", "1KM" })
                dgv.Rows.Add(km, row["MIN_NX_" + km], row["MAX_NX_" + km], row["MIN_NY_" + km], row["MAX_NY_" + km]);
        }

        /// <summary>
        /// Each extent column is named as EPISODE_INFO's without the resolution, e.g. MIN_NX gives
        /// MIN_NX_3KM in the 3KM row; an empty cell is saved as 0.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0) return;

            List<string> names = new List<string> { "EPISODE_ZONE_CD", "EPISODE_AREA_CD" };
            List<object> values = new List<object> { ZONE.SelectedValue, AREA.SelectedValue };
            foreach (DataGridViewRow row in dgv.Rows)
            {
                for (int c = 1; c < dgv.Columns.Count; c++)
                {
                    int.TryParse(Convert.ToString(row.Cells[c].Value), out int value);
                    names.Add(dgv.Columns[c].Name + "_" + row.Cells[0].Value);
                    values.Add(value);
                }
            }
            PROJECT_SMOKE.UpdateWhere("EPISODE_INFO", names, values, new List<string> { "EPISODE_CD" }, new List<object> { episode_cd });

            MessageBox.Show("모델링 영역을 저장하였습니다.", "모델링 영역 설정");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
