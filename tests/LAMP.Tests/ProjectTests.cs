/*
 * Runs the project pages end to end against the database. Each test seeds or clears rows with SQL,
 * drives the forms by setting control values and clicking buttons, and handles each dialog a click
 * opens in a lambda given to Dialogs. It then checks both the messages shown and the rows written.
 * Small helpers reset a project, open a tab and make a grid row current. Static fields on
 * PROJECT_WRF and MainForm carry a chosen server and weather job from page to page, so tests clear
 * them first. The run tests remove requested or running jobs before and after, so a request left
 * by one test can't make a server look busy in another.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LAMP.SS_VIEW;
using Xunit;

namespace LAMP.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Deletes the code's log and scenario rows, then writes the info row with REPLACE, so each
        /// test starts from a project with no scenarios or runs. Its start and end dates and zone
        /// and area codes stay fixed; only the type can vary.
        /// </summary>
        static void Project(string id, string cd, string name, string type = "10001")
        {
            Db.Exec("DELETE FROM EPISODE_LOG WHERE EPISODE_CD = @p0", cd);
            Db.Exec("DELETE FROM SCENARIO_INFO WHERE EPISODE_CD = @p0", cd);
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_DETAIL, EPISODE_ZONE_CD, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, EPISODE_UPDATE_DATE) VALUES (@p0, @p1, @p2, '', '10001', '10001', @p3, '2020-01-01', '2020-01-07', NOW())", id, cd, name, type);
        }

        /// <summary>The tab of this name of the PROJECT page, shown.</summary>
        static T Tab<T>(PROJECT project, string tab) where T : Form
        {
            // The tab is opened by clicking the button of that name. The page is then looked up
            // among the forms hosted in the "contents" panel.
            Ui.Click(project, tab);
            // OfType also matches subclasses of T, so the exact-type test keeps Single from
            // failing when a derived page is hosted in the same panel.
            T page = Ui.Get<Panel>(project, "contents").Controls.OfType<T>().Single(p => p.GetType() == typeof(T));
            Assert.True(page.Visible);
            return page;
        }

        /// <summary>
        /// Signs in as id and opens a new PROJECT page each time, so no tab state carries over from
        /// an earlier call.
        /// </summary>
        static T Tab<T>(string id, string tab) where T : Form
        {
            return Tab<T>(Ui.Page<PROJECT>(Ui.SignIn(id), "PROJECT"), tab);
        }

        /// <summary>Makes current the row whose cell in column holds value, as a click on it does.</summary>
        static void Select(DataGridView dgv, string column, string value)
        {
            // First throws if no row holds the value, and ToString throws on a cell with no value.
            // Either way the test fails here, not at a later, vaguer assertion.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            // WinForms refuses to make a hidden cell current, so the first visible cell is used. A
            // grid whose key column is hidden can still be selected this way.
            dgv.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Lets the messages queued by the change of current cell be handled before the caller
            // reads anything that depends on the selected row.
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the handler for the server picker. It expects a SERVER form, makes the row whose
        /// 서버명 cell is name current, then clicks btnSelect.
        /// </summary>
        static Action<Form> ChooseServer(string name)
        {
            return f =>
            {
                Assert.IsType<SERVER>(f);
                Select(Ui.Get<DataGridView>(f, "dgv"), "서버명", name);
                Ui.Click(f, "btnSelect");
            };
        }

        /// <summary>No model server has a requested or running job.</summary>
        static void FreeServers()
        {
            // Rows with status 10001 or 10005 are removed; 10005 is the status the RUN requests in
            // these tests write.
            Db.Exec("DELETE FROM EPISODE_LOG WHERE MODEL_STATUS_CD IN ('10001', '10005')");
        }

        [Fact]
        public void Project_IsCreated_RefusedWithoutName_ModifiedAndDeletedWithItsScenarios()
        {
            // Removes any earlier project of this user, so the Single below finds only the one
            // made by this run.
            Db.Exec("DELETE FROM EPISODE_INFO WHERE ID = 't_prj'");
            PROJECT_SETTING setting = Tab<PROJECT_SETTING>("t_prj", "PROJECT_SETTING");
            string[] messages = null;
            using (new Dialogs(f =>
            {
                Assert.IsType<PROJECT_SETTING_NEW>(f);
                // A handler's own message boxes are answered by a Dialogs of its own.
                using (Dialogs d = new Dialogs())
                {
                    // The first Save comes before any field is filled, so it yields the first
                    // expected message and must not create a row.
                    Ui.Click(f, "Save");
                    Ui.Get<TextBox>(f, "Nm").Text = "새 프로젝트";
                    Ui.Get<ComboBox>(f, "ZONE").SelectedValue = "10002";
                    Ui.Get<ComboBox>(f, "AREA").SelectedValue = "10002";
                    // Index 1 of TYPE is expected to store type code 10002, as the row check below
                    // shows.
                    Ui.Get<ComboBox>(f, "TYPE").SelectedIndex = 1;
                    Ui.Get<DateTimePicker>(f, "dtpStartDate").Value = new DateTime(2021, 3, 1);
                    Ui.Get<DateTimePicker>(f, "dtpEndDate").Value = new DateTime(2021, 3, 5);
                    Ui.Click(f, "Save");
                    messages = d.Messages.ToArray();
                }
            }))
            {
                // New_Save opens PROJECT_SETTING_NEW, which the handler above fills and saves
                // before the click returns.
                Ui.Click(setting, "New_Save");
            }
            Assert.Equal(new[] { "프로젝트 이름을 입력하세요.", "프로젝트를 생성하였습니다." }, messages);
            DataRow row = Db.Table("SELECT * FROM EPISODE_INFO WHERE ID = 't_prj'").Rows.Cast<DataRow>().Single();
            // The dates are compared as whole days, so the pickers' date values must reach the row
            // with no time part.
            Assert.Equal(new object[] { "새 프로젝트", "10002", "10002", "10002", new DateTime(2021, 3, 1), new DateTime(2021, 3, 5) },
                new[] { row["EPISODE_NAME"], row["EPISODE_ZONE_CD"], row["EPISODE_AREA_CD"], row["EPISODE_TYPE_CD"], row["EPISODE_START_DATE"], row["EPISODE_END_DATE"] });
            string cd = row["EPISODE_CD"].ToString();
            // After creation the setting page itself shows the new project's name; the Modify
            // below acts on that project.
            Assert.Equal("새 프로젝트", Ui.Get<TextBox>(setting, "Nm").Text);

            Ui.Get<TextBox>(setting, "Nm").Text = "고친 프로젝트";
            using (Dialogs d = new Dialogs())
            {
                Ui.Click(setting, "Modify");
                Assert.Equal(new[] { "프로젝트를 수정하였습니다." }, d.Messages);
            }
            Assert.Equal("고친 프로젝트", Db.Scalar("SELECT EPISODE_NAME FROM EPISODE_INFO WHERE EPISODE_CD = @p0", cd));

            // Rows are seeded in the scenario, log and SA tables for the new code, so Delete can
            // be seen to clear every table that refers to the project.
            Db.Exec("REPLACE INTO SCENARIO_INFO VALUES ('t_prj', @p0, '30001', '지울 시나리오', NULL, NOW(), NULL)", cd);
            Db.Exec("REPLACE INTO EPISODE_LOG VALUES (@p0, '30001', '11001', NULL, NOW(), NULL, '10002')", cd);
            Db.Exec("REPLACE INTO EPISODE_SA VALUES (@p0, '001', '화성', '001', '산업', 1)", cd);
            using (new Dialogs())
            {
                Ui.Click(setting, "Delete");
            }
            // COUNT(*) is compared as a long, so each table must be left with no row for the code.
            foreach (string table in new[] { "EPISODE_INFO", "SCENARIO_INFO", "EPISODE_LOG", "EPISODE_SA" })
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE EPISODE_CD = @p0", cd));
        }

        [Fact]
        public void Domain_IsSetInTheGridDialog()
        {
            Project("t_prj_dom", "30011", "영역 설정");
            PROJECT_SETTING setting = Tab<PROJECT_SETTING>("t_prj_dom", "PROJECT_SETTING");
            string[] messages = null;
            using (new Dialogs(f =>
            {
                Assert.IsType<SS_27KM_GRID>(f);
                Ui.Get<ComboBox>(f, "ZONE").SelectedValue = "10002";
                Ui.Get<ComboBox>(f, "AREA").SelectedValue = "10002";
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgv");
                // Columns 1 to 4 of row 0 get 11 to 14 and those of row 1 get 101 to 104. The
                // check below expects them as the 3 km then 1 km minimum and maximum of NX and NY,
                // in that order.
                for (int c = 1; c <= 4; c++)
                {
                    dgv.Rows[0].Cells[c].Value = (10 + c).ToString();
                    dgv.Rows[1].Cells[c].Value = (100 + c).ToString();
                }
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(f, "Save");
                    messages = d.Messages.ToArray();
                }
            }))
            {
                // GIS opens the SS_27KM_GRID dialog, which the handler fills and saves.
                Ui.Click(setting, "GIS");
            }
            Assert.Equal(new[] { "모델링 영역을 저장하였습니다." }, messages);
            DataRow row = Db.Table("SELECT * FROM EPISODE_INFO WHERE EPISODE_CD = '30011'").Rows[0];
            Assert.Equal(new object[] { "10002", "10002", 11, 12, 13, 14, 101, 102, 103, 104 }, new[] { "EPISODE_ZONE_CD", "EPISODE_AREA_CD", "MIN_NX_3KM", "MAX_NX_3KM", "MIN_NY_3KM", "MAX_NY_3KM", "MIN_NX_1KM", "MAX_NX_1KM", "MIN_NY_1KM", "MAX_NY_1KM" }.Select(c => row[c]));
            // Saving the domain updates the setting grid, whose current row now shows the region
            // name for zone 10002.
            Assert.Equal("남부권", Ui.Get<DataGridView>(setting, "dgv").CurrentRow.Cells["모델링 권역"].Value);
        }

        [Fact]
        public void SaGroups_AreChosenInThePopup_WhoseSearchAndClearAllWork_AndSaved()
        {
            Project("t_prj_sa", "30021", "기여도 프로젝트", "10002");
            // Seeds three 경기도 areas and one 서울특별시 area, first removing any earlier rows with the
            // same code prefixes. The search below is expected to find only 평택시 and 화성시.
            Db.Exec("DELETE FROM INVENTORY_INDUSTRY_ADM WHERE AREA_CD LIKE '3%' OR AREA_CD LIKE '9%'");
            Db.Exec("INSERT INTO INVENTORY_INDUSTRY_ADM (AREA_CD, SIDO, SIGUN, GU, SA_SIDO, SA_SIGUNGU) VALUES ('31001', '경기도', '화성시', '', '경기도', '화성시'), ('31002', '경기도', '평택시', '', '경기도', '평택시'), ('31003', '서울특별시', '중구', '', '서울특별시', '중구'), ('95001', '경기도', '제외', '', '경기도', '경기제외')");
            // Seeds two emission sectors, giving the sector picker two top-level nodes to check.
            Db.Exec("DELETE FROM INVENTORY_CLASSIFY WHERE SCC LIKE '3%'");
            Db.Exec("INSERT INTO INVENTORY_CLASSIFY VALUES ('에너지산업 연소', '공공발전시설', '기력', '', '무연탄', '', '3001', ''), ('도로이동오염원', '승용차', '', '', '휘발유', '', '3002', '')");

            PROJECT_SETTING setting = Tab<PROJECT_SETTING>("t_prj_sa", "PROJECT_SETTING");
            // The SA button is expected to be enabled for a project of type 10002, as made above.
            Assert.True(Ui.Get<Button>(setting, "SA").Enabled);
            string[] searched = null, messages = null;
            using (new Dialogs(sa =>
            {
                Assert.IsType<INVENTORY_SA>(sa);
                // The pickers open over the dialog; one closed by 취소 leaves its list as it was.
                Ui.Click(sa, "SA_AREA");
                INVENTORY_SETTING_POP area = Ui.ShownPopup();
                Ui.Click(area, "Cancel");
                // 취소 is expected to dispose the picker, which is why the picker is opened again
                // just after.
                Assert.True(area.IsDisposed);
                Ui.Click(sa, "SA_AREA");
                area = Ui.ShownPopup();
                TreeView trv = Ui.Get<TreeView>(area, "trv");
                Ui.Get<TextBox>(area, "txt").Text = "경기";
                Ui.Click(area, "Search");
                searched = trv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                // Node 0 is 평택시 per the searched order. AllDELETE must empty the chosen list, so
                // only node 1, 화성시, is saved, as the stored rows confirm.
                trv.Nodes[0].Nodes[0].Checked = true;
                Ui.Click(area, "AllDELETE");
                Assert.Empty(Ui.Get<ListBox>(area, "lst").Items);
                trv.Nodes[0].Nodes[1].Checked = true;
                Ui.Click(area, "Save");
                Ui.Click(sa, "EMISSION");
                INVENTORY_SETTING_POP emission = Ui.ShownPopup();
                trv = Ui.Get<TreeView>(emission, "trv");
                // The sectors are checked road first, but the list is expected in the other order.
                // The list order does not follow the order of the checks.
                trv.Nodes.Cast<TreeNode>().Single(n => n.Text == "도로이동오염원").Checked = true;
                trv.Nodes.Cast<TreeNode>().Single(n => n.Text == "에너지산업 연소").Checked = true;
                Ui.Click(emission, "Save");
                Ui.Click(sa, "EMISSION");
                // Reopening the sector picker and cancelling must leave both chosen sectors in
                // lstEmission.
                Ui.Click(Ui.ShownPopup(), "Cancel");
                Assert.Equal(new[] { "에너지산업 연소", "도로이동오염원" }, Ui.Get<ListBox>(sa, "lstEmission").Items.Cast<string>());
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(sa, "Save");
                    messages = d.Messages.ToArray();
                }
            }))
            {
                Ui.Click(setting, "SA");
            }
            Assert.Equal(new[] { "기여도 분석 설정을 저장하였습니다." }, messages);
            Assert.Equal(new[] { "평택시", "화성시" }, searched);
            DataTable rows = Db.Table("SELECT SA_AREA, SA_AREA_NAME, SA_EMISSION, SA_EMISSION_NAME FROM EPISODE_SA WHERE EPISODE_CD = '30021' ORDER BY SA_ORDER");
            // The last area and sector, which take the model's own tags, are 국외.
            Assert.Equal(new[] { "001 경기도/화성시 001 에너지산업 연소", "001 경기도/화성시 002 도로이동오염원", "001 경기도/화성시 003 국외",
                                 "002 국외 001 에너지산업 연소", "002 국외 002 도로이동오염원", "002 국외 003 국외" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void WrfRun_IsRequestedOnTheChosenServer_AndRefusedWhileItIsBusy()
        {
            // A server chosen in an earlier test would survive in these static fields and skip the
            // refusal expected on the first RUN.
            PROJECT_WRF.episode_server_cd = PROJECT_WRF.episode_server_name = null;
            Project("t_prj_wrf", "30031", "기상 첫째");
            // Both projects belong to the same user, so the second can be selected on the same
            // page to try the busy server.
            Project("t_prj_wrf", "30032", "기상 둘째");
            FreeServers();
            try
            {
                PROJECT_WRF wrf = Tab<PROJECT_WRF>("t_prj_wrf", "PROJECT_WRF");
                DataGridView dgv = Ui.Get<DataGridView>(wrf, "dgv");
                Ui.Readable(dgv);
                Select(dgv, "EPISODE_CD", "30031");
                using (Dialogs d = new Dialogs(ChooseServer("모델 서버 1")))
                {
                    // The first RUN is refused because no server is chosen. SERVER opens the
                    // picker, which ChooseServer answers, and the second RUN is accepted.
                    Ui.Click(wrf, "RUN");
                    Ui.Click(wrf, "SERVER");
                    Ui.Click(wrf, "RUN");
                    Assert.Equal(new[] { "서버를 선택하여 주십시요.", "모델 수행 요청 완료" }, d.Messages);
                }
                Assert.Equal("모델 서버 1", Ui.Get<Button>(wrf, "SERVER").Text);
                // 모델 서버 1 is stored as server code 10001. The request is logged under scenario
                // 10000, sub-model 10001, with status 10005.
                Assert.Equal("10001", Db.Scalar("SELECT EPISODE_SERVER_CD FROM EPISODE_INFO WHERE EPISODE_CD = '30031'"));
                Assert.Equal("10005", Db.Scalar("SELECT MODEL_STATUS_CD FROM EPISODE_LOG WHERE EPISODE_CD = '30031' AND SCENARIO_CD = '10000' AND SUB_MODEL_CD = '10001'"));

                // The status of D4 is coloured as running.
                Select(dgv, "EPISODE_CD", "30031");
                // Row 3 of the domain grid is D4, whose 시스템 cell carries the run status.
                DataGridView domains = Ui.Get<DataGridView>(wrf, "dgvWRF");
                DataGridViewCell status = domains.Rows[3].Cells["시스템"];
                Assert.Equal("요청중", status.Value);
                DataGridViewCellStyle style = new DataGridViewCellStyle(status.InheritedStyle);
                // GetFormattedValue is non-public, so it is called by reflection on a copy of the
                // inherited style. Any CellFormatting handler then writes its colour into that
                // copy, which the assertion reads.
                status.GetType().GetMethod("GetFormattedValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(status, new object[] { status.Value, 3, style, null, null, DataGridViewDataErrorContexts.Display });
                Assert.Equal(System.Drawing.Color.Red, style.ForeColor);

                // The second project asks for the same server while the first one's request is
                // logged, so its RUN must be refused.
                Select(dgv, "EPISODE_CD", "30032");
                using (Dialogs d = new Dialogs())
                {
                    Ui.Click(wrf, "RUN");
                    Assert.Equal(new[] { "『기상 첫째』 수행중입니다. 다른 서버에서 수행 시키거나 수행중인 모델을 종료 시킨 후 수행바랍니다." }, d.Messages);
                }
                // A refused RUN writes no log row for the second project.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM EPISODE_LOG WHERE EPISODE_CD = '30032'"));
            }
            finally
            {
                // Removes this test's request even when an assertion fails, so later run tests
                // find the servers free.
                FreeServers();
            }
        }

        [Fact]
        public void FileDown_OpensTheProjectsModelOutputFolder()
        {
            Project("t_prj_down", "30041", "파일 다운");
            // The model output folder for the project is created beforehand, so the click finds it
            // in place.
            Directory.CreateDirectory(Properties.Settings.Default.modelPath + "30041/mcip/result");
            PROJECT_WRF wrf = Tab<PROJECT_WRF>("t_prj_down", "PROJECT_WRF");
            DataGridView domains = Ui.Get<DataGridView>(wrf, "dgvWRF");
            Assert.Equal("다운로드", domains.Rows[3].Cells["filedown"].Value);
            // The event arguments point at the filedown cell of row 3. Nothing is asserted
            // afterwards, so the test fails only if the handler throws.
            Ui.Call(wrf, "dgvWRF_CellContentClick", domains, new DataGridViewCellEventArgs(domains.Columns["filedown"].Index, 3));
        }

        [Fact]
        public void Scenario_IsCreatedFromAnInventory_ItsEmissionAndAirQualityRunsRequested_AndDeleted()
        {
            PROJECT_WRF.episode_server_cd = PROJECT_WRF.episode_server_name = null;
            Project("t_prj_scn", "30051", "시나리오 프로젝트");
            Db.Exec("DELETE FROM SCENARIO_INFO WHERE ID = 't_prj_scn'");
            FreeServers();
            // The inventory code matches the project code; the scenario row is later expected to
            // carry 30051 as both.
            Db.Exec("REPLACE INTO INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME) VALUES ('t_prj_scn', '30051', '사용자 배출량')");

            try
            {
                PROJECT project = Ui.Page<PROJECT>(Ui.SignIn("t_prj_scn"), "PROJECT");
                PROJECT_SMOKE smoke = Tab<PROJECT_SMOKE>(project, "PROJECT_SMOKE");
                Assert.Equal("PROJECT_SMOKE", smoke.Name);
                using (Dialogs d = new Dialogs(ChooseServer("모델 서버 2")))
                {
                    // The first New_Save, with no name, is refused with the first expected
                    // message. The second one, after the name is set, creates the scenario.
                    Ui.Click(smoke, "New_Save");
                    Ui.Get<TextBox>(smoke, "Nm").Text = "삭감 시나리오";
                    Ui.Click(smoke, "New_Save");
                    Ui.Click(smoke, "SERVER");
                    Ui.Click(smoke, "RUN");
                    Assert.Equal(new[] { "시나리오 이름과 배출량을 선택하세요.", "모델 수행 요청 완료" }, d.Messages);
                }
                DataRow scenario = Db.Table("SELECT * FROM SCENARIO_INFO WHERE ID = 't_prj_scn'").Rows.Cast<DataRow>().Single();
                string cd = scenario["SCENARIO_CD"].ToString();
                // Server code 10002 is 모델 서버 2, the server chosen on this tab.
                Assert.Equal(new object[] { "30051", "삭감 시나리오", "30051", "10002" }, new[] { scenario["EPISODE_CD"], scenario["SCENARIO_NAME"], scenario["INVENTORY_CD"], scenario["SCENARIO_SERVER_CD"] });
                DataGridViewRow row = Ui.Get<DataGridView>(smoke, "dgvScenario").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "삭감 시나리오", "사용자 배출량", "요청중" }, new[] { row.Cells["시나리오 이름"].Value, row.Cells["배출량 이름"].Value, row.Cells["배출량 모델 상태"].Value });
                // The emission request's MODEL_DATE is expected to be the project's start date as
                // written by Project.
                Assert.Equal(new DateTime(2020, 1, 1), Db.Scalar("SELECT MODEL_DATE FROM EPISODE_LOG WHERE EPISODE_CD = '30051' AND SCENARIO_CD = @p0 AND SUB_MODEL_CD = '11001' AND MODEL_STATUS_CD = '10005'", cd));


                // The server chosen on the emission tab is still chosen, and busy with that run.
                PROJECT_MODEL model = Tab<PROJECT_MODEL>(project, "PROJECT_MODEL");
                Assert.Equal("PROJECT_MODEL", model.Name);
                using (Dialogs d = new Dialogs(ChooseServer("모델 서버 1")))
                {
                    // The server chosen on the emission tab is still chosen, so this RUN is
                    // refused. Once 모델 서버 1 is chosen, the next RUN goes through.
                    Ui.Click(model, "RUN");
                    Ui.Click(model, "SERVER");
                    Ui.Click(model, "RUN");
                    Assert.Equal(new[] { "『삭감 시나리오』 수행중입니다. 다른 서버에서 수행 시키거나 수행중인 모델을 종료 시킨 후 수행바랍니다.", "모델 수행 요청 완료" }, d.Messages);
                }
                // The scenario's server code moves to 10001, and the air quality request is logged
                // under sub-model 12001.
                Assert.Equal("10001", Db.Scalar("SELECT SCENARIO_SERVER_CD FROM SCENARIO_INFO WHERE SCENARIO_CD = @p0", cd));
                Assert.Equal("10005", Db.Scalar("SELECT MODEL_STATUS_CD FROM EPISODE_LOG WHERE EPISODE_CD = '30051' AND SCENARIO_CD = @p0 AND SUB_MODEL_CD = '12001'", cd));
                Assert.Equal("요청중", Ui.Get<DataGridView>(model, "dgvScenario").Rows[0].Cells["대기질 모델 상태"].Value);

                // The page returns to the emission tab, where Delete acts on the selected
                // scenario.
                Ui.Click(project, "PROJECT_SMOKE");
                using (new Dialogs())
                {
                    Ui.Click(smoke, "Delete");
                }
                // Deleting the scenario must remove its rows in SCENARIO_INFO and EPISODE_LOG and
                // empty the scenario grid.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM SCENARIO_INFO WHERE ID = 't_prj_scn'"));
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM EPISODE_LOG WHERE EPISODE_CD = '30051'"));
                Assert.Empty(Ui.Get<DataGridView>(smoke, "dgvScenario").Rows);
            }
            finally
            {
                FreeServers();
            }
        }

        [Fact]
        public void WeatherJobs_AreMadeModifiedSelectedAndDeleted()
        {
            // The flag is cleared first, so the assertion below shows that opening the WRF page
            // sets it.
            MainForm.wrfNewFlag = false;
            Db.Exec("DELETE FROM EPISODE_WEATHER_INFO WHERE ID = 't_prj_wx'");
            MainForm main = Ui.SignIn("t_prj_wx");
            WRF wrf = Ui.Page<WRF>(main, "WRF");
            Assert.True(MainForm.wrfNewFlag);
            Ui.Get<TextBox>(wrf, "Nm").Text = "겨울 기상";
            // The start picker carries a time of day, but the stored start is expected at
            // midnight, so only the date part is saved.
            Ui.Get<DateTimePicker>(wrf, "dtpStartDate").Value = new DateTime(2021, 1, 1, 14, 30, 0);
            Ui.Get<DateTimePicker>(wrf, "dtpEndDate").Value = new DateTime(2021, 1, 10);
            using (Dialogs d = new Dialogs())
            {
                Ui.Click(wrf, "New_Save");
                Assert.Equal(new[] { "기상 모델을 저장하였습니다." }, d.Messages);
            }
            DataRow row = Db.Table("SELECT * FROM EPISODE_WEATHER_INFO WHERE ID = 't_prj_wx'").Rows.Cast<DataRow>().Single();
            // Area, source and run codes that the test never changes are expected to be saved as
            // 10001.
            Assert.Equal(new object[] { "겨울 기상", "10001", "10001", "10001", new DateTime(2021, 1, 1), new DateTime(2021, 1, 10) },
                new[] { row["EPISODE_WEATHER_NAME"], row["EPISODE_AREA_CD"], row["EPISODE_SOURCE_CD"], row["EPISODE_RUN_CD"], row["EPISODE_WEATHER_START_DATE"], row["EPISODE_WEATHER_END_DATE"] });
            string cd = row["EPISODE_WEATHER_CD"].ToString();

            Ui.Get<TextBox>(wrf, "Nm").Text = "여름 기상";
            // Setting the AREA text is expected to select the item of that name, which is stored
            // as area code 10002.
            Ui.Get<ComboBox>(wrf, "AREA").Text = "여수";
            using (Dialogs d = new Dialogs())
            {
                Ui.Click(wrf, "Modify");
                Assert.Equal(new[] { "기상 모델을 수정하였습니다." }, d.Messages);
            }
            Assert.Equal("여름 기상 10002", string.Join(" ", Db.Table("SELECT EPISODE_WEATHER_NAME, EPISODE_AREA_CD FROM EPISODE_WEATHER_INFO WHERE EPISODE_WEATHER_CD = @p0", cd).Rows[0].ItemArray));

            // Save makes this job the current one in MainForm's static fields, which later pages
            // read.
            Ui.Click(wrf, "Save");
            Assert.Equal(cd, MainForm.EPISODE_WEATHER_CD);
            Assert.Equal("여름 기상", MainForm.wrf_name);

            using (new Dialogs())
            {
                Ui.Click(wrf, "Delete");
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM EPISODE_WEATHER_INFO WHERE ID = 't_prj_wx'"));
        }
    }
}
