/*
 * Drives the analysis dialogs that PROJECT's 대기질 모델 tab opens, and checks their grids, charts and
 * statistic labels against rows seeded just before each test. Rows and SaRows write fixed
 * observations and model results with REPLACE, so each run starts from the same values. Open signs
 * in, picks the project and its scenarios, clicks a result button, hands the dialog that button
 * opens to the test and then closes it. Inside a dialog, Search ticks one station leaf and
 * searches, while Statis, Points and Slices read back label texts and chart series for the
 * assertions.
 */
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
            // REPLACE keeps reruns from failing on existing keys; the ID 't_an' ties the project
            // to the user that Detail signs in as.
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) VALUES ('t_an', '50001', '분석 시험', '10001', '10001', '2020-01-01', '2020-01-02', 87, 99, 49, 67)");
            Db.Exec("REPLACE INTO SCENARIO_INFO (ID, EPISODE_CD, SCENARIO_CD, SCENARIO_NAME) VALUES ('t_an', '50001', '50001', '기준'), ('t_an', '50001', '50002', '삭감')");
            Db.Exec("REPLACE INTO TMS_STATION (TMSID, SIDO, SIGUN, NAME, NX, NY) VALUES ('50001', '경기도', '화성시', '향남', 100, 100)");
            Db.Exec("REPLACE INTO SURFACE_STATION VALUES ('50001', '화성', '경기도 화성시 향남읍')");
            // seq runs from 0 to 47 over the sequence table, so each statement below writes 48
            // hourly rows starting at 01:00; hour 23 is the next day's 00:00 and still takes the
            // day-1 value.
            const string hour = "TIMESTAMP '2020-01-01 01:00:00' + INTERVAL seq HOUR";
            Db.Exec($"REPLACE INTO TMS (TMSID, DLOGDATE, PM2_5) SELECT '50001', {hour}, IF(seq < 24, 10, 20) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO EPISODE_MODEL_RESULT (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, PM2_5) SELECT '50001', '50001', '50001', {hour}, IF(seq < 24, 12, 18) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO EPISODE_MODEL_RESULT (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, PM2_5) SELECT '50001', '50002', '50001', {hour}, IF(seq < 24, 11, 21) FROM seq_0_to_47");
            Db.Exec($"REPLACE INTO SURFACE (AWSID, DLOGDATE, TEMPERATURE) SELECT '50001', {hour}, IF(seq < 24, 4, 6) + 2 * (seq % 2) FROM seq_0_to_47");
            // The weather model is stored in kelvin under scenario 10000, which is not one of the
            // project's scenarios; the temperature search still expects 6 and 8, so the dialog
            // reads the value back less 273.15.
            Db.Exec($"REPLACE INTO EPISODE_WEATHER_RESULT (EPISODE_CD, SCENARIO_CD, AWSID, DLOGDATE, C_TA) SELECT '50001', '10000', '50001', {hour}, IF(seq < 24, 6, 8) + 273.15 FROM seq_0_to_47");
        }

        // Project 50002 (기여도분석) with scenario 50003: areas 화성 and 국외, sectors 산업 and 수송 (as INVENTORY_SA saves
        // them), at station 송산(131551), one of the urban stations ANALYZE_DETAIL_SA averages. Every hour the PM2.5
        // contributions are 화성 산업 4, 화성 수송 2, 국외 산업 3, 국외 수송 1 (total 10); observed 10.
        static void SaRows()
        {
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) VALUES ('t_an_sa', '50002', '기여도 시험', '10001', '10002', '2020-01-01', '2020-01-02', 87, 99, 49, 67)");
            Db.Exec("REPLACE INTO SCENARIO_INFO (ID, EPISODE_CD, SCENARIO_CD, SCENARIO_NAME) VALUES ('t_an_sa', '50002', '50003', '기여도')");
            // There is no column list, so the values land by the table's column order: area code
            // and name, then sector code and name, then a number for each pair.
            Db.Exec("REPLACE INTO EPISODE_SA VALUES ('50002', '001', '화성', '001', '산업', 1), ('50002', '001', '화성', '002', '수송', 2), ('50002', '002', '국외', '001', '산업', 3), ('50002', '002', '국외', '002', '수송', 4)");
            Db.Exec("REPLACE INTO TMS_STATION (TMSID, SIDO, SIGUN, NAME, NX, NY, DISTRICTNM, A_NAME, A_TYPE) VALUES ('131551', '경기도', '화성시', '송산', 100, 100, '화성시', '송산', '도시대기')");
            const string hour = "TIMESTAMP '2020-01-01 01:00:00' + INTERVAL seq HOUR";
            Db.Exec($"REPLACE INTO TMS (TMSID, DLOGDATE, PM2_5) SELECT '131551', {hour}, 10 FROM seq_0_to_47");
            // Removes the boundary rows that Detail_OfAnSaProject_ShowsTheContributions adds with
            // INSERT, so a rerun starts without them and that INSERT meets no existing keys.
            Db.Exec("DELETE FROM EPISODE_MODEL_RESULT_SA WHERE EPISODE_CD = '50002' AND SA_AREA = 'BC'");
            // Cross-joining the hours with two area codes and two sector codes gives 4 rows an
            // hour, 192 in all; 4 or 3 by area, less 0 or 2 by sector, yields 4, 2, 3 and 1.
            Db.Exec($"REPLACE INTO EPISODE_MODEL_RESULT_SA (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, SA_AREA, SA_EMISSION, PM2_5) SELECT '50002', '50003', '131551', {hour}, a.c, e.c, IF(a.c = '001', 4, 3) - IF(e.c = '001', 0, 2) FROM seq_0_to_47, (SELECT '001' c UNION SELECT '002') a, (SELECT '001' c UNION SELECT '002') e");
        }

        // Signs in as the project's user, selects the project and its scenarios on PROJECT's 대기질 모델 tab, works
        // the dialog that the result button opens and closes it with its own button, after which the main window is
        // usable again.
        static void Open(string user, string episode, string button, Action<Form> work, params string[] scenarios)
        {
            MainForm main = Ui.SignIn(user);
            PROJECT project = Ui.Page<PROJECT>(main, "PROJECT");
            Ui.Click(project, "PROJECT_MODEL");
            // The tab click loads PROJECT_MODEL into the contents panel; Single fails unless
            // exactly one is there.
            PROJECT_MODEL model = Ui.Get<Panel>(project, "contents").Controls.OfType<PROJECT_MODEL>().Single();
            Select(Ui.Get<DataGridView>(model, "dgv"), "EPISODE_CD", episode);
            DataGridView grid = Ui.Get<DataGridView>(model, "dgvScenario");
            // Making a row current can reset the grid's selection, so every scenario row is marked
            // Selected only after the last of them has been made current.
            foreach (string cd in scenarios) Select(grid, "SCENARIO_CD", cd);
            foreach (string cd in scenarios) Row(grid, "SCENARIO_CD", cd).Selected = true;
            Ui.Click(model, button);
            // The result button opens its dialog owned by the main window; Single fails if it
            // opened none or more than one.
            Form f = main.OwnedForms.Single();
            work(f);
            // These checks pin down that btnExit disposes the dialog, leaves no owned form behind
            // and returns an enabled main window.
            Ui.Click(f, "btnExit");
            Assert.True(f.IsDisposed);
            Assert.Empty(main.OwnedForms);
            Assert.True(main.Enabled);
            // Closing the main window lets the next test sign in afresh.
            main.Close();
        }

        /// <summary>
        /// Compares cell text, so a numeric code matches its string form; First throws when no row
        /// has the value, and a null cell throws on ToString.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string column, string value) => grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);

        static void Select(DataGridView grid, string column, string value)
        {
            // CurrentCell accepts only a visible cell, hence the first visible one; DoEvents then
            // lets the selection handlers run before the caller reads the grids they fill.
            grid.CurrentCell = Row(grid, column, value).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the ANALYZE dialog of project 50001 with scenario 50001 alone.
        /// </summary>
        static void Detail(Action<Form> work) => Open("t_an", "50001", "ANALYZE", work, "50001");

        // Ticks the station of this name in the dialog's tree and searches.
        static void Search(Form f, string station)
        {
            TreeView trv = Ui.Get<TreeView>(f, "trv");
            // Ticks only leaves with exactly this text and unticks all others, so an empty name
            // ticks none; parent nodes keep their state.
            foreach (TreeNode n in trv.Nodes.Cast<TreeNode>().SelectMany(Leaves)) n.Checked = n.Text == station;
            Ui.Click(f, "btnSearch");
        }

        /// <summary>
        /// Walks the tree depth first and returns the nodes that have no children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<TreeNode> Leaves(TreeNode n) => n.Nodes.Count == 0 ? new[] { n } : n.Nodes.Cast<TreeNode>().SelectMany(Leaves);

        static string[] Statis(Form f, params string[] labels) => labels.Select(l => Ui.Get<Label>(f, l).Text).ToArray();

        /// <summary>
        /// A null Y marks a point without data, such as a day with no hours.
        /// </summary>
        static double?[] Points(Form f, int series) => Enumerable.Range(0, Ui.Get<TChart>(f, "chart").Series[series].Count).Select(i => Ui.Get<TChart>(f, "chart").Series[series].YValues[i]).ToArray();

        [Fact]
        public void Detail_SearchesAPollutantAndAWeatherQuantity()
        {
            Rows();
            Detail(f =>
            {
                Search(f, "향남(50001)");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvData");
                Assert.Equal(48, grid.Rows.Count);
                Assert.Equal(new DateTime(2020, 1, 1, 1, 0, 0), grid.Rows[0].Cells["DLOGDATE"].Value);
                Assert.Equal(new double?[] { 10, 20 }, Points(f, 0).Distinct());
                Assert.Equal(new double?[] { 12, 18 }, Points(f, 1).Distinct());
                // With an observed mean of 15, each hour's squared error is 4 and (|model - 15| +
                // |obs - 15|)² is 64, so IOA is 1 - 8/128 = 0.9375; errors of +2 and -2 cancel in
                // MB, and RMSE is √4 = 2.
                Assert.Equal(new[] { "15", "20", "10", "15", "18", "12", "0.938", "0", "2" }, Statis(f, "OBS_AVG", "OBS_MAX", "OBS_MIN", "MODEL_AVG", "MODEL_MAX", "MODEL_MIN", "IOA", "MBIAS", "RMSE"));

                // Observed hours without a model result count in neither MB nor RMSE: day 1 alone, 12 against 10.
                Db.Exec("DELETE FROM EPISODE_MODEL_RESULT WHERE EPISODE_CD = '50001' AND SCENARIO_CD = '50001' AND DLOGDATE > '2020-01-02'");
                // Search reads the tables again, so the deleted day-2 model rows no longer count.
                Search(f, "향남(50001)");
                Assert.Equal(new[] { "2", "2" }, Statis(f, "MBIAS", "RMSE"));

                ComboBox station = Ui.Get<ComboBox>(f, "cmbSTATION");
                // Index 1 of cmbSTATION switches the dialog to a weather quantity: its tree then
                // lists the weather station 화성 and its chart shows temperatures.
                station.SelectedIndex = 1;
                Search(f, "화성(50001)");
                Assert.Equal(new double?[] { 4, 6, 8 }, Points(f, 0).Distinct().OrderBy(v => v));
                // On each day the model exceeds the observations by 2 and then 0, so MB is 1 and
                // RMSE is √2 = 1.414; with an observed mean of 6, the squared errors sum to 8 over
                // four hours against 24 for the agreement term, so IOA is 1 - 8/24 = 0.667.
                Assert.Equal(new[] { "6", "8", "4", "7", "8", "6", "0.667", "1", "1.414" }, Statis(f, "OBS_AVG", "OBS_MAX", "OBS_MIN", "MODEL_AVG", "MODEL_MAX", "MODEL_MIN", "IOA", "MBIAS", "RMSE"));
            });
        }

        [Fact]
        public void Detail_AveragesByDayMonthAndYear()
        {
            Rows();
            Detail(f =>
            {
                ComboBox type = Ui.Get<ComboBox>(f, "cmbTYPE");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvData");
                object[] Column(string name) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value).ToArray();

                // The end picker shows the day after the project's last day, so 일평균 runs to 2020-01-03.
                type.SelectedIndex = 1;
                Search(f, "향남(50001)");
                Assert.Equal(new object[] { new DateTime(2020, 1, 1), new DateTime(2020, 1, 2), new DateTime(2020, 1, 3) }, Column("DLOGDATE"));
                // Day averages of exactly 10 and 20 hold only if each day runs from 01:00 to the
                // next 00:00, as the seeded hours do; the third day has no hours, so its
                // observation is DBNull and its model point is null.
                Assert.Equal(new object[] { 10.0, 20.0, DBNull.Value }, Column("OBS_PM2_5"));
                Assert.Equal(new double?[] { 12, 18, null }, Points(f, 1));

                // Index 2 averages by month; all 48 hours fall in one month, so the model mean is
                // (12 + 18) / 2 = 15.
                type.SelectedIndex = 2;
                Search(f, "향남(50001)");
                Assert.Equal(new object[] { new DateTime(2020, 1, 1) }, Column("DLOGDATE"));
                Assert.Equal(new object[] { 15.0 }, Column("MODEL_PM2_5"));

                // Index 3 averages by year; observation and model both average 15, so MB is 0.
                type.SelectedIndex = 3;
                Search(f, "향남(50001)");
                Assert.Equal(new object[] { 15.0 }, Column("OBS_PM2_5"));
                Assert.Equal(new[] { "15", "15", "0" }, Statis(f, "OBS_AVG", "MODEL_AVG", "MBIAS"));
            });
        }

        // Mono selects the tree's first node itself when the tree takes focus; only a user's own selection ticks.
        [Fact]
        public void Detail_StationTree_TicksOnlyWhatTheUserSelects()
        {
            Rows();
            Detail(f =>
            {
                TreeView trv = Ui.Get<TreeView>(f, "trv");
                TreeNode station = trv.Nodes.Cast<TreeNode>().SelectMany(Leaves).First(n => n.Text == "향남(50001)");
                // The Unknown action stands for the selection Mono makes on its own, and the
                // ByMouse one below for the user's.
                Ui.Call(trv, "OnAfterSelect", new TreeViewEventArgs(trv.Nodes[0], TreeViewAction.Unknown));
                Ui.Call(trv, "OnAfterSelect", new TreeViewEventArgs(station, TreeViewAction.ByMouse));
                Assert.Equal(new[] { "향남(50001)" }, trv.Nodes.Cast<TreeNode>().SelectMany(Leaves).Where(n => n.Checked).Select(n => n.Text));
            });
        }

        [Fact]
        public void Detail_ExportsTheGridToExcel_WithTheHour()
        {
            string file = Path.Combine(Path.GetTempPath(), "t_an_export.xlsx");
            // Deleting the file first keeps a file left by an earlier run from passing the checks.
            File.Delete(file);
            Rows();
            Detail(f =>
            {
                Search(f, "향남(50001)");
                // Answers the save-file dialog with this path.
                using (new Dialogs(Ui.FileAnswer(file)))
                {
                    Ui.Click(f, "Excel");
                }
            });
            // The workbook is read only after Detail has closed the dialog.
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("DLOGDATE", sheet.Cell(1, 1).GetString());
                // Row 1 holds the headers, so row 3 is the second hour, written with its time;
                // column 4 holds the observed PM2.5 of 10.
                Assert.Equal("2020.01.01 02:00", sheet.Cell(3, 1).GetString());
                Assert.Equal("10", sheet.Cell(3, 4).GetString());
                // 49 rows: the header plus 48 hours.
                Assert.Equal(49, sheet.LastRowUsed().RowNumber());
            }
        }

        [Fact]
        public void Detail_SearchWithNoStationTicked_AsksForOne()
        {
            Rows();
            Detail(f =>
            {
                using (Dialogs d = new Dialogs())
                {
                    // An empty name leaves every leaf unticked.
                    Search(f, "");
                    Assert.Equal(new[] { "하나 이상의 측정소를 선택해 주세요." }, d.Messages);
                }
                // No search ran, so the grid never got a data source.
                Assert.Null(Ui.Get<DataGridView>(f, "dgvData").DataSource);
            });
        }

        [Fact]
        public void Compare_DrawsTheSecondScenario_AndItsStatistics()
        {
            Rows();
            Open("t_an", "50001", "COMPARE", f =>
            {
                Search(f, "향남(50001)");
                TChart chart = Ui.Get<TChart>(f, "chart");
                Assert.Equal(new[] { "실측", "모델1", "모델2" }, chart.Series.Select(x => x.Title));
                Assert.Equal(48, chart.Series[2].Count);
                Assert.Equal(new double?[] { 11, 21 }, Points(f, 2).Distinct());
                // Scenario 50002 gives 11 and 21, which average 16.
                Assert.Equal(new[] { "15", "15", "16", "21", "11" }, Statis(f, "OBS_AVG", "MODEL_AVG", "MODEL2_AVG", "MODEL2_MAX", "MODEL2_MIN"));
                // Against the observed mean of 15, scenario 50002 errs by +1 every hour, so MB2
                // and RMSE2 are 1 and IOA2 is 1 - 2/(9² + 11²) = 1 - 2/202 ≈ 0.99.
                Assert.Equal(new[] { "0.938", "0", "2", "0.99", "1", "1" }, Statis(f, "IOA1", "MBIAS1", "RMSE1", "IOA2", "MBIAS2", "RMSE2"));

                Db.Exec("DELETE FROM EPISODE_MODEL_RESULT WHERE EPISODE_CD = '50001' AND SCENARIO_CD = '50001' AND DLOGDATE > '2020-01-02'");
                Search(f, "향남(50001)");
                // Only scenario 50001's day-2 rows are deleted, so only the first model's MB and
                // RMSE change.
                Assert.Equal(new[] { "2", "2" }, Statis(f, "MBIAS1", "RMSE1"));
            }, "50001", "50002");
        }

        [Fact]
        public void Compare_HealthImpact_GivesPrematureDeathsAndDamageCosts()
        {
            Rows();
            Open("t_an", "50001", "COMPARE", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView2");
                // The row's cells in order: 0.01, 10 and 1000, an empty cell, then 1, 2 and 3.
                grid.Rows.Add("0.01", "10", "1000", null, "1", "2", "3");
                Ui.Click(f, "button4");
                // 0.01 × 10 = 0.1, so deaths = (1 - e^-0.1) × 1000 ≈ 95.16; HDC1 to HDC3 are that
                // count times 1, 2 and 3, the row's last three entries.
                double deaths = (1 - 1 / Math.Exp(0.1)) * 1000;
                double[] want = { deaths, deaths, 2 * deaths, 3 * deaths };
                string[] cells = { "조기 사망자수(명)", "HDC1", "HDC2", "HDC3" };
                for (int i = 0; i < 4; i++) Assert.Equal(want[i], (double)grid.Rows[0].Cells[cells[i]].Value, 9);
            }, "50001", "50002");
        }

        /// <summary>
        /// Each slice is given as its label, a space and its value, such as "화성 60".
        /// </summary>
        static string[] Slices(Form f, string chart) => Enumerable.Range(0, Ui.Get<TChart>(f, chart).Series[0].Count).Select(i => Ui.Get<TChart>(f, chart).Series[0].Labels[i] + " " + Ui.Get<TChart>(f, chart).Series[0].YValues[i]).ToArray();

        [Fact]
        public void Detail_OfAnSaProject_ShowsTheContributions()
        {
            SaRows();
            Open("t_an_sa", "50002", "ANALYZE", f =>
            {
                Assert.True(Ui.Get<Button>(f, "SA").Visible);
                // Index 1 averages by day.
                Ui.Get<ComboBox>(f, "cmbTYPE").SelectedIndex = 1;
                Search(f, "송산(131551)");
                // Each hour 화성 gives 4 + 2 = 6 of the total 10 and 국외 gives 3 + 1 = 4, hence 60
                // and 40; by sector, 산업 gives 4 + 3 = 7 and 수송 gives 2 + 1 = 3.
                Assert.Equal(new[] { "화성 60", "국외 40" }, Slices(f, "chartPIEArea"));
                Assert.Equal(new[] { "산업 70", "수송 30" }, Slices(f, "chartPIEEmssion"));
                Assert.Equal(new[] { "10", "10" }, Statis(f, "lblValue", "lblValue2"));
                DataTable table = (DataTable)Ui.Get<DataGridView>(f, "dgvSA").DataSource;
                // 화성's row shows 산업's 4 and 수송's 2 out of 10 as shares; the low and high ends are
                // equal because every hour has the same values.
                Assert.Equal(new object[] { "화성", "40.0% ~ 40.0%", "20.0% ~ 20.0%" }, table.Rows[0].ItemArray);
                Assert.Equal(new object[] { "국외", "0% ~ 0%", "0% ~ 0%" }, table.Rows[1].ItemArray);
                // The table, filled while hidden, shows whole values once its tab and button show it.
                Ui.Click(f, "SA");
                Ui.Click(f, "btnSA");
                Ui.Readable(Ui.Get<DataGridView>(f, "dgvSA"));
                TChart areas = Ui.Get<TChart>(f, "chartAREA");
                Assert.Equal(new[] { "화성", "국외" }, areas.Series.Select(x => x.Title));
                // 화성's daily value is 6 on each seeded day, and there is none on the day after.
                Assert.Equal(new double?[] { 6, 6, null }, Enumerable.Range(0, areas.Series[0].Count).Select(i => areas.Series[0].YValues[i]));
                // The boundary's contribution counts under the last area, 국외 (4 an hour).
                Db.Exec("INSERT INTO EPISODE_MODEL_RESULT_SA (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, SA_AREA, SA_EMISSION, PM2_5) SELECT '50002', '50003', '131551', TIMESTAMP '2020-01-01 01:00:00' + INTERVAL seq HOUR, 'BC', 'BC', 2 FROM seq_0_to_47");
                Search(f, "송산(131551)");
                // 국외 becomes 3 + 1 + 2 = 6 a day, the same as 화성.
                Assert.Equal(new double?[] { 6, 6, null }, Enumerable.Range(0, areas.Series[1].Count).Select(i => areas.Series[1].YValues[i]));
            }, "50003");
        }

        [Fact]
        public void Sa_ShowsTheUrbanStationsContributions()
        {
            SaRows();
            Open("t_an_sa", "50002", "SA", f =>
            {
                // No station is ticked before the search; the results match 송산's seeded values.
                Ui.Click(f, "btnSearch");
                Assert.Equal(new[] { "화성 60", "국외 40" }, Slices(f, "chartPIEArea"));
                Assert.Equal(new[] { "산업 70", "수송 30" }, Slices(f, "chartPIEEmssion"));
                Assert.Equal(new[] { "10", "10" }, Statis(f, "lblValue", "lblValue2"));
                TChart sectors = Ui.Get<TChart>(f, "chartEMISSION");
                Assert.Equal(new[] { "산업", "수송" }, sectors.Series.Select(x => x.Title));
                // 산업 is 4 + 3 = 7 at each point.
                Assert.Equal(new double?[] { 7, 7 }, Enumerable.Range(0, sectors.Series[0].Count).Select(i => sectors.Series[0].YValues[i]));
            }, "50003");
        }
    }
}
