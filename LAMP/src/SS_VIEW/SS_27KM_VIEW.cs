/*
 * Shows one episode's modelling domain, read-only. On load it reads the EPISODE_INFO row for
 * episode_cd, looks up the zone and area names by their codes, and fills a four-row grid. D1 and
 * D2 are fixed rows, while D3 and D4 take those names and the 3KM and 1KM extents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    /// <summary>
    /// Read-only view of a project's modelling domain: the nesting D1 to D4 as PROJECT_WRF lists
    /// it, with the zone, the area and the grid extents stored in EPISODE_INFO.
    /// </summary>
    public partial class SS_27KM_VIEW : Form
    {
        private string episode_cd;

        public SS_27KM_VIEW(string episode_cd)
        {
            InitializeComponent();

            this.episode_cd = episode_cd;
        }

        /// <summary>
        /// Reads the four extent columns ending in km, e.g. km "3KM" with MIN_NX_3KM 10, MAX_NX_3KM
        /// 50, MIN_NY_3KM 5 and MAX_NY_3KM 40 gives "NX 10 ~ 50, NY 5 ~ 40".
        /// </summary>
        private static string Extent(DataRow row, string km)
        {
            return $"NX {row["MIN_NX_" + km]} ~ {row["MAX_NX_" + km]}, NY {row["MIN_NY_" + km]} ~ {row["MAX_NY_" + km]}";
        }

        private void SS_27KM_VIEW_Load(object sender, EventArgs e)
        {
            // Cleared first so a repeated load does not stack rows; with no episode row the grid
            // then stays empty.
            dgv.Rows.Clear();

            DataTable episode = PROJECT_SMOKE.SelectWhere("EPISODE_INFO", new List<string> { "EPISODE_CD" }, new List<object> { episode_cd });
            if (episode.Rows.Count == 0) return;

            DataRow row = episode.Rows[0];
            DataTable zone = PROJECT_SMOKE.SelectWhere("EPISODE_ZONE", new List<string> { "EPISODE_ZONE_CD" }, new List<object> { row["EPISODE_ZONE_CD"] });
            DataTable area = PROJECT_SMOKE.SelectWhere("EPISODE_AREA", new List<string> { "EPISODE_AREA_CD" }, new List<object> { row["EPISODE_AREA_CD"] });

            Nm.Text = row["EPISODE_NAME"].ToString();
            // A zone or area code with no matching row leaves the name blank instead of throwing.
            ZONE.Text = zone.Rows.Count > 0 ? zone.Rows[0]["EPISODE_ZONE_NAME"].ToString() : "";
            AREA.Text = area.Rows.Count > 0 ? area.Rows[0]["EPISODE_1KM_NM"].ToString() : "";

            dgv.Rows.Add("D1", "27KM", "동아시아", "시스템 제공");
            dgv.Rows.Add("D2", "9KM", "한반도", "시스템 제공");
            dgv.Rows.Add("D3", "3KM", ZONE.Text, Extent(row, "3KM"));
            dgv.Rows.Add("D4", "1KM", AREA.Text, Extent(row, "1KM"));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
