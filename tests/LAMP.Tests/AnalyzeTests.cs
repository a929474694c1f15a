using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace LAMP.Tests
{
    public class AnalyzeTests
    {
        // Project 50001 (정책효과분석, 2020-01-01 ~ 2020-01-02) with scenarios 50001 and 50002; station 향남(50001) and
        // weather station 화성(50001). Hour i (0-47) is 2020-01-01 01:00 + i h; day 1 is i < 24.
        // PM2.5: observed 10 / 20, scenario 50001 12 / 18, scenario 50002 11 / 21 (day 1 / day 2).
        // Temperature: observed 4 and 6 alternating on day 1, 6 and 8 on day 2; the model 6 / 8.
        static void Rows()
        {
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) VALUES ('t5_an', '50001', '분석 시험', '10001', '10001', '2020-01-01', '2020-01-02', 87, 99, 49, 67)");
            Db.Exec("REPLACE INTO TMS_STATION (TMSID, SIDO, SIGUN, NAME, NX, NY) VALUES ('50001', '경기도', '화성시', '향남', 100, 100)");
            Db.Exec("REPLACE INTO SURFACE_STATION VALUES ('50001', '화성', '경기도 화성시 향남읍')");
            const string hour = "TIMESTAMP '2020-01-01 01:00:00' + INTERVAL seq HOUR";
            Db.Exec($"REPLACE INTO TMS (TMSID, DLOGDATE, PM2_5) SELECT '50001', {hour}, IF(seq < 24, 10, 20) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO EPISODE_MODEL_RESULT (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, PM2_5) SELECT '50001', '50001', '50001', {hour}, IF(seq < 24, 12, 18) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO EPISODE_MODEL_RESULT (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, PM2_5) SELECT '50001', '50002', '50001', {hour}, IF(seq < 24, 11, 21) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO SURFACE (AWSID, DLOGDATE, TEMPERATURE) SELECT '50001', {hour}, IF(seq < 24, 4, 6) + 2 * (seq % 2) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO EPISODE_WEATHER_RESULT (EPISODE_CD, SCENARIO_CD, AWSID, DLOGDATE, C_TA) SELECT '50001', '10000', '50001', {hour}, IF(seq < 24, 6, 8) + 273.15 FROM seq_0_to_47");
        }

        static void Open(Func<Form> make, Action<Form> work)
        {
            Rows();
            Form dialog = make();
            using (new Dialogs(f => { work(f); f.Close(); }))
            {
                dialog.ShowDialog();
            }
        }

        // Ticks the station of this name in the dialog's tree and searches.
        static void Search(Form f, string station, Dialogs d = null)
        {
            TreeView trv = Ui.Get<TreeView>(f, "trv");
            foreach (TreeNode n in trv.Nodes.Cast<TreeNode>().SelectMany(Leaves)) n.Checked = n.Text == station;
            Ui.Click(f, "btnSearch");
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Leaves(TreeNode n) => n.Nodes.Count == 0 ? new[] { n } : n.Nodes.Cast<TreeNode>().SelectMany(Leaves);

        static string[] Statis(Form f, params string[] labels) => labels.Select(l => Ui.Get<Label>(f, l).Text).ToArray();

        static double?[] Points(Form f, int series) => Enumerable.Range(0, Ui.Get<TChart>(f, "chart").Series[series].Count).Select(i => Ui.Get<TChart>(f, "chart").Series[series].YValues[i]).ToArray();

        [Fact]
        public void Detail_SearchesAPollutantAndAWeatherQuantity()
        {
            Open(() => new ANALYZE_DETAIL("50001", "50001", "2020-01-01", "2020-01-02", "화성", "10001"), f =>
            {
                Search(f, "향남(50001)");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvData");
                Assert.Equal(48, grid.Rows.Count);
                Assert.Equal(new DateTime(2020, 1, 1, 1, 0, 0), grid.Rows[0].Cells["DLOGDATE"].Value);
                Assert.Equal(new double?[] { 10, 20 }, Points(f, 0).Distinct());
                Assert.Equal(new double?[] { 12, 18 }, Points(f, 1).Distinct());
                Assert.Equal(new[] { "15", "20", "10", "15", "18", "12", "0.938", "0", "2" }, Statis(f, "OBS_AVG", "OBS_MAX", "OBS_MIN", "MODEL_AVG", "MODEL_MAX", "MODEL_MIN", "IOA", "MBIAS", "RMSE"));

                ComboBox station = Ui.Get<ComboBox>(f, "cmbSTATION");
                station.SelectedIndex = 1;
                Search(f, "화성(50001)");
                Assert.Equal(new double?[] { 4, 6, 8 }, Points(f, 0).Distinct().OrderBy(v => v));
                Assert.Equal(new[] { "6", "8", "4", "7", "8", "6", "0.667", "1", "1.414" }, Statis(f, "OBS_AVG", "OBS_MAX", "OBS_MIN", "MODEL_AVG", "MODEL_MAX", "MODEL_MIN", "IOA", "MBIAS", "RMSE"));
            });
        }
    }
}
