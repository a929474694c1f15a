using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LAMP.SS_VIEW;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Xunit;

namespace LAMP.Tests
{
    public class GisTests
    {
        /// <summary>
        /// A project (zone 60000, whose 1 km bounds put NX 82..137, NY 298..353 on the map) and its inventory; three
        /// test cells (6000101..6000103) with links TL01..TL03 in sigungu 69001 and their traffic; the gridded base
        /// emissions of 69001 with its station; no saved scenario.
        /// </summary>
        static void Rows(string id, string cd)
        {
            // The project and the inventory share the code cd, and id is the user that Editor
            // signs in as.
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_ZONE_CD, EPISODE_AREA_CD, EPISODE_TYPE_CD, EPISODE_START_DATE, EPISODE_END_DATE, EPISODE_UPDATE_DATE, MIN_NX_3KM, MAX_NX_3KM, MIN_NY_3KM, MAX_NY_3KM, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) " +
                "VALUES (@p0, @p1, '도로 시험', '60000', '10001', '10001', '2020-01-01', '2020-01-07', NOW(), 1, 2, 3, 4, 90, 91, 60, 61)", id, cd);
            Db.Exec("REPLACE INTO INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME, INVENTORY_CAPSS, INVENTORY_MODIFY_CD, INVENTORY_AREA_CD, INVENTORY_UPDATE_DATE) VALUES (@p0, @p1, '도로 배출량', '2016', '', '10001', NOW())", id, cd);
            // Clearing the inventory's saved scenarios and emissions lets a rerun start empty,
            // since Saved writes with INSERT.
            foreach (string t in new[] { "SS_CCFO_USER_SELECT", "SS_CCFO_USER_TRAFFIC" }) Db.Exec("DELETE FROM " + t + " WHERE INVENTORY_MOBILE_CD = @p0", cd);
            foreach (string t in new[] { "INVENTORY_AREA", "INVENTORY_MOBILE", "INVENTORY_MOBILE_STATION" }) Db.Exec("DELETE FROM " + t + " WHERE INVENTORY_CD = @p0", cd);
            // Values go in by column order; cell 6000102 carries two links, TL01 and TL02, and
            // TL01 runs 1000 in cell 6000101 and 800 in cell 6000102.
            Db.Exec("REPLACE INTO SS_KOREA_LINK VALUES (6000101, 'TL01', 120, 340, 101, 1000), (6000102, 'TL01', 121, 340, 101, 800), (6000102, 'TL02', 121, 340, 103, 500), (6000103, 'TL03', 122, 340, 103, 700)");
            // Every test link gets the same two-point line and the flag 'Y'; the LIKE keeps all
            // other links out.
            Db.Exec("REPLACE INTO SS_LINK_COORDINATE SELECT ID, NX, NY, LINK_ID, ROAD_RANK, '[[127,37],[127.01,37]]', 'Y' FROM SS_KOREA_LINK WHERE LINK_ID LIKE 'TL%'");
            // Removes the other zone's row that Editor_ComparesEmissionsBeforeAndAfter inserts, so
            // each run starts without it.
            Db.Exec("DELETE FROM SS_TRAFFIC_LINK WHERE INVENTORY_MOBILE_CD = '60099'");
            Db.Exec("REPLACE INTO SS_TRAFFIC_LINK VALUES ('60000', 'TL01', '69', '시험도', '69001', '시험시', '갑읍', 'C01', 10000, 80), ('60000', 'TL01', '69', '시험도', '69001', '시험시', '갑읍', 'C02', 2000, 70), " +
                "('60000', 'TL02', '69', '시험도', '69001', '시험시', '갑읍', 'C01', 4000, 50), ('60000', 'TL03', '69', '시험도', '69001', '시험시', '갑읍', 'C01', 3000, 60)");
            // Two base emission cells of sigungu 69001: (120, 340), which holds the test links,
            // and (130, 345), which holds none of them.
            Db.Exec("REPLACE INTO SS_KOREA_EMI VALUES (120, 340, '69001', '1007010101', 1, 100, 100, 10, 10, 1, 5), (130, 345, '69001', '1007010101', 2, 200, 200, 20, 20, 2, 10)");
            Db.Exec("DELETE FROM INVENTORY_MOBILE_ROAD_STCY WHERE SIGUN_CD = '69001'");
            // Maps sigungu 69001 to station TST, whose totals
            // Editor_Save_AppliesTheScenariosToTheInventorysRoadEmissions compares.
            Db.Exec("INSERT INTO INVENTORY_MOBILE_ROAD_STCY (ST_CD, SIDO, SIGUN, SIGUN_CD) VALUES ('TST', '시험도', '시험시', '69001')");
        }

        /// <summary>Scenario 10001 of the inventory: cell 6000101, where 고속도로 휘발유 승용차 on TL01 runs at 12000 instead of 6000.</summary>
        static void Saved(string cd)
        {
            // Select code 10001 names the scenario; cell 6000101 sits at NX 120, NY 340, as in
            // SS_KOREA_LINK.
            Db.Exec("INSERT INTO SS_CCFO_USER_SELECT VALUES (@p0, '10001', '6000101', 120, 340, '1, 2, 3')", cd);
            Db.Exec("INSERT INTO SS_CCFO_USER_TRAFFIC VALUES (@p0, '10001', '고속도로', 101, 'TL01', '07010101', '0701010101', '69001', NULL, NULL, 120, 340, '승용차', '소형', '휘발유', 2010, 2015, 'C01', 6000, 80, 1000, 12000, 80)", cd);
        }

        /// <summary>Signs in, chooses the project on the dashboard and the inventory on the INVENTORY page, then clicks
        /// 도로이동 (MOBILE): the editor goes to work (its dialogs to the other handlers), then closes. Returns the
        /// editor's messages.</summary>
        static List<string> Editor(string id, string cd, Action<SS_GIS_LINK_VIEW, Dialogs> work, params Action<Form>[] more)
        {
            MainForm main = Ui.SignIn(id);
            Ui.Page<DASHBOARD>(main, "DASHBOARD");
            INVENTORY page = Ui.Page<INVENTORY>(main, "INVENTORY");
            DataGridView dgv = Ui.Get<DataGridView>(page, "dgv");
            // Making the inventory row current chooses the inventory that the editor opens with.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["INVENTORY_CD"].Value.ToString() == cd).Cells["배출량 명칭"];
            List<string> messages = null;
            Exception failure = null;
            // The MOBILE click below returns only once this handler, given the editor form, has
            // done the work and closed the form.
            using (new Dialogs(f =>
            {
                // An exception here would surface in the editor's message loop rather than in the
                // test, so it is kept and rethrown after the click.
                try
                {
                    // The inner Dialogs answers the dialogs that the work raises, passes their
                    // forms to the more handlers and records the message texts.
                    using (Dialogs d = new Dialogs(more))
                    {
                        // A message the editor showed while it opened is answered here too.
                        Ui.Get<HashSet<Form>>(d, "seen").RemoveWhere(m => m.GetType().Name == "MessageBoxForm");
                        // Pumps events for about 200 ms so the editor finishes loading before the
                        // work reads it.
                        for (int i = 0; i < 5; i++) { System.Threading.Thread.Sleep(40); Application.DoEvents(); }
                        work((SS_GIS_LINK_VIEW)f, d);
                        messages = d.Messages;
                    }
                }
                catch (Exception e) { failure = e; }
                // Closes the editor even after a failure, so the click can return.
                if (f.Visible) f.Close();
            }))
                Ui.Click(page, "MOBILE");
            main.Close();
            // ExceptionDispatchInfo rethrows the failure with its original stack trace.
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }

        /// <summary>Delivers a message as the map page posts it (a JSON string).</summary>
        static void Post(Form view, string message)
        {
            // JsonConvert.ToString wraps the text as a JSON string literal, the form a page's
            // posted string takes; DoEvents lets the editor's handler finish before the test reads
            // the grid.
            Ui.Get<WebView2>(view, "webView21").CoreWebView2.DeliverWebMessage(JsonConvert.ToString(message));
            Application.DoEvents();
        }

        static DataGridViewRow Row(Form view, string road, string fuel, string type = "승용차")
        {
            // Single fails unless exactly one row has this road type, vehicle type and fuel.
            return Ui.Get<DataGridView>(view, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["road_rank_use"].Value == road && (string)r.Cells["code1_nm"].Value == type && (string)r.Cells["fcode_nm"].Value == fuel);
        }

        static double Label(Form view, string name)
        {
            // Parses with the current culture.
            return double.Parse(Ui.Get<Label>(view, name).Text);
        }

        [Fact]
        public void Editor_DrawsTheProjectsCells_ListsADrag_SavesAnEditedClass_LoadsItBackOnClick_AndRefusesASavedCell()
        {
            Rows("t_edit", "60001");
            List<string> messages = Editor("t_edit", "60001", (v, d) =>
            {
                Assert.Equal(9, Ui.Get<List<string>>(v, "gisPolygonList").Count);
                // TL02 of cell 6000102 is listed with its rank 103 and the flag 'Y' from
                // SS_LINK_COORDINATE.
                Assert.Contains(Ui.Get<List<string>>(v, "roadList"), s => s.StartsWith("addRoad(6000102, 121, 340, 'TL02', 103, 'Y'"));
                Assert.False(Ui.Get<Control>(v, "loading").Visible);

                // A drag over both cells that TL01 crosses.
                Post(v, "{\"type\":\"drag\",\"road\":[{\"id\":\"16000101\",\"nx\":120,\"ny\":340},{\"id\":\"16000102\",\"nx\":121,\"ny\":340}]}");
                Assert.Equal(5, Ui.Get<DataGridView>(v, "dataGridView1").Rows.Count);
                DataGridViewRow car = Row(v, "고속도로", "휘발유");
                Assert.Equal(6000.0, car.Cells["traffic"].Value);
                // length2 sums TL01 over both dragged cells: 1000 + 800 = 1800.
                Assert.Equal(1800.0, car.Cells["length2"].Value);

                // Editing user_traffic marks the row as modified.
                car.Cells["user_traffic"].Value = 12000.0;
                Assert.True((bool)car.Cells["modify"].Value);
                Ui.Click(v, "btn_update");
                // Doubling the traffic must raise NOx after the update above its value before.
                Assert.True(Label(v, "lbl_after_nox") > Label(v, "lbl_before_nox"));
                Assert.True(Label(v, "lbl_nox") > 0);

                // Clicking a saved cell loads its scenario back instead of listing fresh rows.
                Post(v, "{\"type\":\"click\",\"road\":[{\"id\":\"16000102\"}]}");
                car = Row(v, "고속도로", "휘발유");
                Assert.Equal("10001", car.Cells["select_cd"].Value);
                Assert.Equal(12000.0, car.Cells["user_traffic"].Value);
                Assert.Empty(d.Messages);

                // Dragging again over a cell that is already saved is refused, with the message
                // checked below.
                Post(v, "{\"type\":\"drag\",\"road\":[{\"id\":\"16000101\",\"nx\":120,\"ny\":340}]}");
            });
            Assert.Equal(new[] { "중복되는 격자가 존재합니다. " }, messages);
            // Both dragged cells were saved under scenario 10001.
            Assert.Equal(new[] { "6000101,120,340", "6000102,121,340" }, Db.Table("SELECT CONCAT_WS(',', ID, NX, NY) FROM SS_CCFO_USER_SELECT WHERE INVENTORY_MOBILE_CD = '60001' AND SELECT_CD = '10001' ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0]));
            // The edit reached TL01's row in each of the two cells.
            Assert.Equal(new object[] { 12000.0, 12000.0 }, Db.Table("SELECT USER_TRAFFIC FROM SS_CCFO_USER_TRAFFIC WHERE INVENTORY_MOBILE_CD = '60001' AND SCC_FUEL_CD = '0701010101' AND LINK_ID = 'TL01'").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(8L, Db.Scalar("SELECT COUNT(*) FROM SS_CCFO_USER_TRAFFIC WHERE INVENTORY_MOBILE_CD = '60001'"));
        }

        [Fact]
        public void Editor_ComparesEmissionsBeforeAndAfter_ForTheClickedScenarioAndForAllSavedCells()
        {
            Rows("t_calc", "60002");
            Saved("60002");
            // A second scenario, 10002, on cell 6000103, where TL03's traffic goes from 1800 to
            // 900.
            Db.Exec("INSERT INTO SS_CCFO_USER_SELECT VALUES ('60002', '10002', '6000103', 122, 340, '4, 5, 6')");
            Db.Exec("INSERT INTO SS_CCFO_USER_TRAFFIC VALUES ('60002', '10002', '일반도로', 103, 'TL03', '07010101', '0701010101', '69001', NULL, NULL, 122, 340, '승용차', '소형', '휘발유', 2010, 2015, 'C01', 1800, 60, 700, 900, 60)");
            Editor("t_calc", "60002", (v, d) =>
            {
                // Clicking cell 6000101 picks scenario 10001 for btn_calculate.
                Post(v, "{\"type\":\"click\",\"road\":[{\"id\":\"16000101\"}]}");
                Ui.Click(v, "btn_calculate");
                double before = Label(v, "lbl_before_pm10"), after = Label(v, "lbl_after_pm10");
                Assert.True(before > 0 && after > 0);
                // lbl_pm10 is the after value less the before value, rounded to one decimal.
                Assert.Equal(Math.Round(after - before, 1), Label(v, "lbl_pm10"));
                // Another zone's traffic on the same link is not the project's.
                Db.Exec("INSERT INTO SS_TRAFFIC_LINK VALUES ('60099', 'TL01', '69', '시험도', '69002', '시험시', '갑읍', 'C01', 30000, 80)");
                Ui.Click(v, "btn_calculate");
                // An unchanged before value shows that only zone 60000's traffic counts.
                Assert.Equal(before, Label(v, "lbl_before_pm10"));

                // btn_origin covers all saved cells, here both scenarios, so both values exceed
                // those of scenario 10001 alone.
                Ui.Click(v, "btn_origin");
                Assert.True(Label(v, "lbl_before_pm10") > before);
                Assert.True(Label(v, "lbl_after_pm10") > after);
                Assert.Equal(Math.Round(Label(v, "lbl_after_total") - Label(v, "lbl_before_total"), 1), Label(v, "lbl_total"), 1);
                Assert.Empty(d.Messages);
            });
        }

        [Fact]
        public void Editor_Reset_DeletesTheSavedScenarios_SoTheirCellsCanBeDraggedAgain()
        {
            Rows("t_reset", "60003");
            Saved("60003");
            List<string> messages = Editor("t_reset", "60003", (v, d) =>
            {
                // The confirmation is answered so the reset goes ahead, as the success message
                // checked below shows.
                Ui.Click(v, "btn_reset");
                Post(v, "{\"type\":\"drag\",\"road\":[{\"id\":\"16000101\",\"nx\":120,\"ny\":340}]}");
                // Cell 6000101 is no longer saved, so the drag lists its rows instead of being
                // refused.
                Assert.Equal(3, Ui.Get<DataGridView>(v, "dataGridView1").Rows.Count);
            });
            Assert.Equal(new[] { "초기화하시겠습니까?", "정상 처리되었습니다." }, messages);
            Assert.Equal(0L, Db.Scalar("SELECT (SELECT COUNT(*) FROM SS_CCFO_USER_SELECT WHERE INVENTORY_MOBILE_CD = '60003') + (SELECT COUNT(*) FROM SS_CCFO_USER_TRAFFIC WHERE INVENTORY_MOBILE_CD = '60003')"));
        }

        [Fact]
        public void Editor_Save_AppliesTheScenariosToTheInventorysRoadEmissions()
        {
            Rows("t_apply", "60004");
            Saved("60004");
            // A road-mobile area row for station TST with every pollutant at 1; after the save all
            // of them are 0.
            Db.Exec("INSERT INTO INVENTORY_AREA (INVENTORY_CD, ST_CD, SCC, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_SUB_CATEGORY, SOX, NOX, CO, PM10, VOC, NH3, PM2_5) VALUES ('60004', 'TST', '0701', '도로이동오염원', '승용차', '엔진가열', 1, 1, 1, 1, 1, 1, 1)");
            Form applying = null;
            // The more handler captures the form that the save shows while it applies the
            // scenarios.
            List<string> messages = Editor("t_apply", "60004", (v, d) => Ui.Click(v, "btn_save"), f => applying = f);
            Assert.IsType<SS_LOADING_MODAL2>(applying);
            Assert.Empty(messages);

            DataTable mobile = Db.Table("SELECT CONCAT_WS(',', NX, NY, SIGUN_CD, KSCC) AS CELL, NOX, PM10 FROM INVENTORY_MOBILE WHERE INVENTORY_CD = '60004' ORDER BY CELL");
            // The saved cell's base row (NOx 100) gives way to the recalculated ones; the wear of the class's
            // vehicle type also falls to its other class (1007010102).
            Assert.Equal(new[] { "120,340,69001,1007010101", "120,340,69001,1007010102", "130,345,69001,1007010101" }, mobile.Rows.Cast<DataRow>().Select(r => r["CELL"]));
            // The cell without a scenario keeps its NOx of 200.
            Assert.Equal(200.0, mobile.Rows[2]["NOX"]);
            Assert.NotEqual(100.0, mobile.Rows[0]["NOX"]);
            Assert.True((double)mobile.Rows[0]["PM10"] > 0);
            // After the save, station TST's totals equal the inventory's gridded totals.
            Assert.Equal(Db.Scalar("SELECT SUM(NOX) FROM INVENTORY_MOBILE WHERE INVENTORY_CD = '60004'"), Db.Scalar("SELECT SUM(NOX) FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD = '60004' AND ST_CD = 'TST'"));
            Assert.Equal(0.0, Db.Scalar("SELECT SOX + NOX + CO + PM10 + VOC + NH3 + PM2_5 FROM INVENTORY_AREA WHERE INVENTORY_CD = '60004'"));
        }

        [Fact]
        public void MobileInventory_ListsNewModifyDelete_AndShowsBeforeAndAfterPerScc()
        {
            // Sets the signed-in user directly; this form is opened without a main window.
            Program.id = "t_mob";
            // Clears the user's road inventories so the list holds only the row below.
            Db.Exec("DELETE FROM INVENTORY_MOBILE_INFO WHERE ID = 't_mob'");
            Db.Exec("REPLACE INTO INVENTORY_MOBILE_INFO VALUES ('t_mob', '60011', '기존 도로', '개요', NOW())");
            // Two base road cells of link TL09 under KSCC TKSCC, which a new inventory copies.
            Db.Exec("REPLACE INTO SS_BASEROAD_EMI VALUES ('10001', 'TL09', 'TKSCC', '69001', '시험도', '시험시', 120, 340, 1, 2, 3, 4, 5, 6, 7), ('10001', 'TL09', 'TKSCC', '69001', '시험도', '시험시', 121, 340, 1, 2, 3, 4, 5, 6, 7)");
            Db.Exec("REPLACE INTO SS_KOREA_SIGUNGU_LCC VALUES ('69001', '시험도', '시험시')");
            INVENTORY_MOBILE form = new INVENTORY_MOBILE(null, new Button(), "화성");
            using (Dialogs d = new Dialogs())
            {
                form.Show();
                DataGridView dgv = Ui.Get<DataGridView>(form, "dgv");
                Func<string[]> names = () => dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["배출량 명칭"].Value.ToString()).ToArray();
                Assert.Equal(new[] { "기존 도로" }, names());

                Ui.Click(form, "New");
                Ui.Get<TextBox>(form, "Nm").Text = "새 도로";
                // Saving a new inventory copies both base rows into INVENTORY_MOBILE under the new
                // code, which sccRows counts.
                Ui.Click(form, "New_Save");
                Assert.Equal(new[] { "기존 도로", "새 도로" }, names());
                string cd = dgv.Rows[1].Cells["INVENTORY_MOBILE_CD"].Value.ToString();
                Func<object> sccRows = () => Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE WHERE INVENTORY_CD = @p0 AND KSCC = 'TKSCC'", cd);
                Assert.Equal(2L, sccRows());

                // Clicking row 1 selects the new inventory.
                Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(0, 1));
                Ui.Get<TextBox>(form, "Detail").Text = "고친 개요";
                Ui.Click(form, "Modify");
                Assert.Equal("고친 개요", Db.Scalar("SELECT INVENTORY_MOBILE_DETAIL FROM INVENTORY_MOBILE_INFO WHERE INVENTORY_MOBILE_CD = @p0", cd));
                // Changing the detail leaves the inventory's emission rows as they were.
                Assert.Equal(2L, sccRows());

                // Setting NOx to 5 in both rows gives an after value of 10.
                Db.Exec("UPDATE INVENTORY_MOBILE SET NOX = 5 WHERE INVENTORY_CD = @p0 AND KSCC = 'TKSCC'", cd);
                Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(0, 1));
                Ui.Click(form, "ANAL");
                SS_EMI_VIEW view = Application.OpenForms.OfType<SS_EMI_VIEW>().Single();
                Func<string, DataGridViewRow> scc = g => Ui.Get<DataGridView>(view, g).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["kscc"].Value == "TKSCC");
                Assert.Equal(4.0, scc("dataGridView1").Cells["nox"].Value);
                // Before NOx is 2 + 2 from the two base rows and after NOx is 5 + 5, so lbl_nox
                // shows their difference, 6.0.
                Assert.Equal(10.0, scc("dataGridView2").Cells["nox"].Value);
                Assert.Equal("시험시", scc("dataGridView2").Cells["sigungu"].Value);
                Assert.Equal("6.0", Ui.Get<Label>(view, "lbl_nox").Text);
                view.Close();

                Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(0, 1));
                // After the confirmation, Delete removes the inventory and its emission rows.
                Ui.Click(form, "Delete");
                Assert.Equal(new[] { "기존 도로" }, names());
                Assert.Equal(0L, sccRows());
                Assert.Equal(new[] { "도로이동 배출량을 저장하였습니다.", "도로이동 배출량을 수정하였습니다.", "새 도로을 삭제하겠습니까?" }, d.Messages);
            }
            // The form was shown outside any using block, so it is disposed here.
            form.Dispose();
        }
    }
}
