/*
 * Drives the program from SplashScreen into MainForm through the Ui helpers and checks sign-in,
 * the menu images, the dashboard grids and the GIS view. Before signing in, rows are seeded
 * directly into the database through Db and Project. Each test signs in afresh, and SignIn closes
 * leftover forms and clears MainForm's static codes. Program.id, however, is cleared here by hand.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LAMP.SS_VIEW;
using Xunit;

namespace LAMP.Tests
{
    public class StartTests
    {
        static void Project(string id, string cd, string name)
        {
            // REPLACE overwrites any row with the same key, so reruns do not fail. The fixed NX/NY
            // extents 11–14 and 101–104 are what GisView expects back.
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_ZONE_CD, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, EPISODE_UPDATE_DATE, MIN_NX_3KM, MAX_NX_3KM, MIN_NY_3KM, MAX_NY_3KM, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) VALUES (@p0, @p1, @p2, '10001', '10001', '10001', '2020-01-01', '2020-01-07', NOW(), 11, 12, 13, 14, 101, 102, 103, 104)", id, cd, name);
        }

        [Fact]
        public void SignIn_RefusesAnEmptyId_ThenSetsTheUserAndTheModelServers()
        {
            Ui.CloseAll();
            // Cleared so the later Null check proves a refused sign-in leaves it unset.
            Program.id = null;
            SplashScreen splash = new SplashScreen();
            splash.Show();
            using (Dialogs d = new Dialogs())
            {
                Ui.Click(splash, "btnLogin");
                // Exactly one message box must appear, with this text.
                Assert.Equal(new[] { "ID를 입력하세요." }, d.Messages);
            }
            Assert.Null(Program.id);
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
            splash.Dispose();

            MainForm main = Ui.SignIn("t_start");
            Assert.Equal("t_start", Program.id);
            Assert.Equal("'10001','10002'", Program.server);

            // After sign-in the splash form stays open but hidden, and closing MainForm disposes
            // it.
            SplashScreen hidden = Application.OpenForms.OfType<SplashScreen>().Single();
            Assert.False(hidden.Visible);
            main.Close();
            Assert.True(hidden.IsDisposed);
        }

        // The menu's images are placeholders: each shows where its button is, and the current page's looks different.
        [Fact]
        public void Menu_ShowsEachButton_AndWhichPageIsOn()
        {
            MainForm main = Ui.SignIn("t_start");
            Ui.Click(main, "PROJECT");
            System.Drawing.Bitmap on = (System.Drawing.Bitmap)Ui.Get<Button>(main, "PROJECT").BackgroundImage, off = (System.Drawing.Bitmap)Ui.Get<Button>(main, "DASHBOARD").BackgroundImage;
            Assert.Equal(Ui.Get<Button>(main, "PROJECT").Size, on.Size);
            // On the inactive image the corner pixel is opaque and the centre is fully
            // transparent; the active image's centre is not.
            Assert.Equal(255, off.GetPixel(0, 0).A);
            Assert.Equal(0, off.GetPixel(off.Width / 2, off.Height / 2).A);
            Assert.NotEqual(0, on.GetPixel(on.Width / 2, on.Height / 2).A);
            main.Close();
        }

        [Fact]
        public void Dashboard_ListsOnlyTheUsersProjects_WithTheScenariosModelStatus()
        {
            Project("t_dash", "20001", "화성 정책");
            Project("t_dash", "20002", "여수 기여도");
            // A project under another ID, which must not appear in t_dash's list.
            Project("t_other", "20003", "남의 프로젝트");
            Db.Exec("REPLACE INTO INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME) VALUES ('t_dash', '20001', '배출량 가')");
            Db.Exec("REPLACE INTO SCENARIO_INFO VALUES ('t_dash', '20002', '20001', '시나리오 가', '20001', NOW(), NULL)");
            Db.Exec("REPLACE INTO EPISODE_LOG VALUES ('20002', '20001', '11001', NULL, '2020-02-01 10:00:00', '2020-02-03 09:00:00', '10002')");

            MainForm main = Ui.SignIn("t_dash");
            DASHBOARD dash = Ui.Page<DASHBOARD>(main, "DASHBOARD");
            DataGridView projects = Ui.Get<DataGridView>(dash, "dgvProject");
            Assert.Equal(new[] { "여수 기여도", "화성 정책" }, projects.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["프로젝트 이름"].Value.ToString()));

            // 20002 is the code of 여수 기여도, the first row listed.
            Assert.Equal("20002", MainForm.EPISODE_CD);
            DataGridViewRow scenario = Ui.Get<DataGridView>(dash, "dgvScenario").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("시나리오 가", scenario.Cells["시나리오 이름"].Value);
            // The status shows the log's end time 2020-02-03 09:00:00 as 20200203.
            Assert.Equal("20200203 정상 종료", scenario.Cells["배출량 모델 상태"].Value);
            Assert.Equal("미수행", scenario.Cells["대기질 모델 상태"].Value);
            main.Close();
        }

        [Fact]
        public void ServerGrid_ShowsTheUserOfABusyServer()
        {
            Project("t_srv", "20011", "서버 시험");
            Db.Exec("REPLACE INTO SCENARIO_INFO VALUES ('t_srv', '20011', '20011', '요청 시나리오', NULL, NOW(), '10002')");
            // A log row with no end time, for which server 2 is expected to report 요청중 and user
            // t_srv.
            Db.Exec("REPLACE INTO EPISODE_LOG VALUES ('20011', '20011', '12001', NULL, NOW(), NULL, '10005')");
            try
            {
                MainForm main = Ui.SignIn("t_srv");
                DataGridView servers = Ui.Get<DataGridView>(Ui.Page<DASHBOARD>(main, "DASHBOARD"), "dgvServer");
                DataGridViewRow busy = servers.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["서버명"].Value.ToString() == "모델 서버 2");
                Assert.Equal("요청중", busy.Cells["서버 상태"].Value);
                Assert.Equal("t_srv", busy.Cells["현재 사용자"].Value);
                main.Close();
            }
            finally
            {
                // Runs even if an assertion fails, so the server is not left busy for later tests.
                Db.Exec("DELETE FROM EPISODE_LOG WHERE EPISODE_CD = '20011'");
            }
        }

        [Fact]
        public void GisView_ShowsTheProjectsDomainAndGridExtents()
        {
            Project("t_gis", "20021", "영역 시험");
            MainForm main = Ui.SignIn("t_gis");
            DASHBOARD dash = Ui.Page<DASHBOARD>(main, "DASHBOARD");
            string[][] rows = null;
            using (new Dialogs(f =>
            {
                // Reads every cell of the grid as text before closing the view so Click returns.
                Assert.IsType<SS_27KM_VIEW>(f);
                rows = Ui.Get<DataGridView>(f, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
                f.Close();
            }))
            {
                Ui.Click(dash, "GIS");
            }
            // The third and fourth rows carry the extents Project wrote: NX 11 to 12, NY 13 to 14,
            // NX 101 to 102 and NY 103 to 104.
            Assert.Equal(new[] { "D3", "3KM", "수도권", "NX 11 ~ 12, NY 13 ~ 14" }, rows[2]);
            Assert.Equal(new[] { "D4", "1KM", "화성", "NX 101 ~ 102, NY 103 ~ 104" }, rows[3]);
            main.Close();
        }
    }
}
