/*
 * Drives the application's inventory page through its WinForms controls and then checks the
 * database rows and Excel workbooks that the page leaves behind. Static helpers seed
 * INVENTORY_INFO and the emission tables through Db.Exec, sign a user in and open the page, pick
 * rows in grids, and tick nodes in the tree popups. Each test seeds rows under its own user ID and
 * inventory code and clicks the page's buttons inside a Dialogs scope. That scope either collects
 * the messages shown or is handed the form or file prompt that opens. The test then queries the
 * tables. Tests share one database, so they first replace or clear their own rows, and several
 * reset shared tables such as INVENTORY_SCENARIO and INVENTORY_CLASSIFY.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace LAMP.Tests
{
    /// <summary>
    /// Each test signs in under its own user ID, and the page lists only the inventories owned by
    /// that ID, so a test sees only the inventories it seeded.
    /// </summary>
    public class InventoryTests
    {
        /// <summary>
        /// Writes an inventory owned by user id, with an empty INVENTORY_MODIFY_CD and the current
        /// time. REPLACE lets a rerun overwrite the row left by an earlier run where the table's
        /// key matches, instead of failing.
        /// </summary>
        static void Inventory(string id, string cd, string name, string area = "10001")
        {
            Db.Exec("REPLACE INTO INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME, INVENTORY_DETAIL, INVENTORY_CAPSS, INVENTORY_MODIFY_CD, INVENTORY_AREA_CD, INVENTORY_UPDATE_DATE) VALUES (@p0, @p1, @p2, '개요', '2016', '', @p3, NOW())", id, cd, name, area);
        }

        /// <summary>A row of INVENTORY_AREA or INVENTORY_POINT: SOX = sox, NOX = 2 × sox, the rest 0.</summary>
        static void Emission(string table, string cd, string st, string scc, string sigun, string main, double sox)
        {
            // The VALUES list is positional, so it depends on the table's column order: code,
            // station, SCC, SIDO, SIGUN, GU, the six category columns, then seven pollutant
            // columns. For example, sox 10 stores SOX 10 and NOX 20, which the comparison test
            // reads back as NOx_1 20.
            Db.Exec("INSERT INTO " + table + " VALUES (@p0, @p1, @p2, '시험도6', @p3, '갑구', @p4, '중', '소', '세', '연료', '세연료', @p5, @p6, 0, 0, 0, 0, 0)", cd, st, scc, sigun, main, sox, 2 * sox);
        }

        /// <summary>
        /// Every detail row sits at station S1, SCC 0101, city 가시 under 점대분류. The business name
        /// becomes "사업장" plus reg, so R1 yields 사업장R1, which the point test matches. The arguments
        /// go in as category then type, so category lands in CATEGORY_NAME and type lands in
        /// TYPE_NUM, an order that differs from the parameter list.
        /// </summary>
        static void PointDetail(string cd, string reg, string type, string category, string pol, double val)
        {
            Db.Exec("INSERT INTO INVENTORY_POINT_DETAIL (INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, LAT, LON, REGISTRATION_NUMBER, BUSINESS_NAME, CATEGORY_NAME, CATEGORY_NUM, TYPE_NUM, POL, VAL) " +
                "VALUES (@p0, 'S1', '0101', '시험도6', '가시', '갑구', '점대분류', '중', '소', '세', '연료', '세연료', 37.1, 126.9, @p1, @p2, @p3, '1', @p4, @p5, @p6)", cd, reg, "사업장" + reg, category, type, pol, val);
        }

        /// <summary>
        /// Removes an inventory code from the same eight tables that the delete test checks. Tests
        /// call it before seeding so that rows left by an aborted earlier run cannot add to the
        /// sums they assert.
        /// </summary>
        static void Clear(string cd)
        {
            foreach (string t in new[] { "INVENTORY_INFO", "INVENTORY_AREA", "INVENTORY_POINT", "INVENTORY_POINT_DETAIL", "INVENTORY_MODIFY", "INVENTORY_INDUSTRY", "INVENTORY_MOBILE", "INVENTORY_MOBILE_STATION" })
                Db.Exec("DELETE FROM " + t + " WHERE INVENTORY_CD = @p0", cd);
        }

        /// <summary>
        /// Signs in as id and opens the inventory page. Callers close the whole window afterwards
        /// through page.ParentForm.
        /// </summary>
        static INVENTORY Page(string id)
        {
            return Ui.Page<INVENTORY>(Ui.SignIn(id), "INVENTORY");
        }

        static void Select(DataGridView dgv, string column, string value)
        {
            // Single throws unless exactly one row's cell text equals value, and a null cell would
            // throw on ToString. Setting CurrentCell is what fires the grid's selection handling,
            // which in the list test fills the name, region and code fields.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == value).Cells[column];
        }

        /// <summary>
        /// Clicks the node at each path of the tree popup and saves its choice. As the tree takes focus, Mono first
        /// selects its first node itself, which ticks nothing.
        /// </summary>
        static void Pick(Form pop, params string[][] paths)
        {
            // The popup's tree is found by its control name "trv" and driven by calling its
            // protected OnAfterSelect directly.
            TreeView trv = Ui.Get<TreeView>(pop, "trv");
            // Replays the automatic first selection that Mono makes, using the Unknown action, so
            // that the clicks below meet the popup in the same state as on Mono.
            Ui.Call(trv, "OnAfterSelect", new TreeViewEventArgs(trv.Nodes[0], TreeViewAction.Unknown));
            foreach (string[] path in paths)
            {
                TreeNodeCollection nodes = trv.Nodes;
                TreeNode node = null;
                // Walks the path by node key through the TreeNodeCollection string indexer. An
                // unknown name yields null, and the next step then throws a
                // NullReferenceException.
                foreach (string name in path) { node = nodes[name]; nodes = node.Nodes; }
                // ByMouse marks this as the user's click, unlike the Unknown event above. Several
                // paths tick several nodes before a single save; the scenario test ticks 철강 and 화학
                // this way.
                Ui.Call(trv, "OnAfterSelect", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            }
            // The choices are saved once, after every path has been ticked.
            Ui.Click(pop, "Save");
        }

        /// <summary>Region and source trees of the popup: 시험도6 with 가시 (AREA_CD 41001) and 나시 (41002).</summary>
        static void Trees()
        {
            // REPLACE keeps reruns from piling up rows. These two cities are the nodes that Pick
            // walks to as 시험도6 then 가시 or 나시.
            Db.Exec("REPLACE INTO INVENTORY_INDUSTRY_ADM (AREA_CD, ST_CD, SIDO, SIGUN, GU) VALUES ('41001', 'S1', '시험도6', '가시', '갑구'), ('41002', 'S2', '시험도6', '나시', '갑구')");
            // The old rows are deleted first because the insert below uses no key handling and
            // would otherwise add duplicates on every run.
            Db.Exec("DELETE FROM INVENTORY_CLASSIFY WHERE MAIN_CATEGORY IN ('면대분류', '점대분류')");
            // Each classification row ends in its kind, so 면대분류 feeds the area tree and 점대분류 feeds
            // the point tree.
            Db.Exec("INSERT INTO INVENTORY_CLASSIFY VALUES ('면대분류', '중', '소', '세', '연료', '세연료', '4101', 'AREA'), ('점대분류', '중', '소', '세', '연료', '세연료', '4102', 'POINT')");
        }

        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            // Deleting a file left by an earlier run means a later check cannot pass on a stale
            // workbook. File.Delete does not throw when the file is absent.
            File.Delete(path);
            return path;
        }

        static IXLRows Sheet(string path)
        {
            // Reads the first sheet and skips empty rows. In the exports the header is the first
            // used row, so data starts at index 1.
            return new XLWorkbook(path).Worksheet(1).RowsUsed();
        }

        [Fact]
        public void List_ShowsTheUsersInventories_SelectFillsTheFields_ApplyGoesToTheDashboard()
        {
            // Two inventories belong to t_inv_list and one to another user. The grid must show
            // only the first two, with 40002 listed ahead of 40001.
            Inventory("t_inv_list", "40001", "화성 기준");
            Inventory("t_inv_list", "40002", "여수 저감", "10002");
            Inventory("t_inv_other", "40003", "남의 배출량");
            MainForm main = Ui.SignIn("t_inv_list");
            INVENTORY page = Ui.Page<INVENTORY>(main, "INVENTORY");
            DataGridView dgv = Ui.Get<DataGridView>(page, "dgv");
            Assert.Equal(new[] { "여수 저감", "화성 기준" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["배출량 명칭"].Value.ToString()));

            // Selecting the row fills the name box and the region combo, where area 10002 shows as
            // 여수. It also sets the private field inventory_cd that later actions use.
            Select(dgv, "배출량 명칭", "여수 저감");
            Assert.Equal("여수 저감", Ui.Get<TextBox>(page, "Nm").Text);
            Assert.Equal("여수", Ui.Get<ComboBox>(page, "REGION").Text);
            Assert.Equal("40002", Ui.Get<string>(page, "inventory_cd"));

            Assert.True(Ui.Get<Button>(page, "Save").Visible);
            // Save applies the chosen inventory. It sets the static MainForm.inventory_name and
            // switches the main content panel to the dashboard.
            Ui.Click(page, "Save");
            Assert.Equal("여수 저감", MainForm.inventory_name);
            Assert.True(Ui.Get<Panel>(main, "contents").Controls.OfType<DASHBOARD>().Single().Visible);
            main.Close();
        }

        [Fact]
        public void NewMode_FromTheDashboard_ShowsCancel_WhichLeavesItForApply()
        {
            Inventory("t_inv_mode", "40005", "모드");
            MainForm main = Ui.SignIn("t_inv_mode");
            DASHBOARD dash = Ui.Page<DASHBOARD>(main, "DASHBOARD");
            // The dashboard's new-emission handler opens the inventory page in new mode. No code
            // is chosen yet, Cancel is shown and Save is hidden.
            Ui.Call(dash, "btnEmissionNew_Click", null, EventArgs.Empty);
            INVENTORY page = Ui.Get<Panel>(main, "contents").Controls.OfType<INVENTORY>().Single();
            Assert.True(page.Visible);
            Assert.True(Ui.Get<Button>(page, "Cancel").Visible);
            Assert.False(Ui.Get<Button>(page, "Save").Visible);
            Assert.Null(Ui.Get<string>(page, "inventory_cd"));

            // Cancel leaves new mode. It clears the static inventoryNewFlag, swaps the buttons
            // back and selects the user's only inventory, 40005.
            Ui.Click(page, "Cancel");
            Assert.False(MainForm.inventoryNewFlag);
            Assert.False(Ui.Get<Button>(page, "Cancel").Visible);
            Assert.True(Ui.Get<Button>(page, "Save").Visible);
            Assert.Equal("40005", Ui.Get<string>(page, "inventory_cd"));
            main.Close();
        }

        /// <summary>The rows of an inventory in one of its tables, every column but INVENTORY_CD.</summary>
        static string[] Rows(string table, string cd)
        {
            // Rows are ordered by ST_CD and SCC, plus POL for the detail table, because
            // PointDetail gives every detail row the same station and SCC. Assert.Equal compares
            // arrays in order. Skip(1) drops the first column so that rows of different codes can
            // be compared as space-joined strings.
            return Db.Table("SELECT * FROM " + table + " WHERE INVENTORY_CD = @p0 ORDER BY ST_CD, SCC" + (table == "INVENTORY_POINT_DETAIL" ? ", POL" : ""), cd).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Skip(1))).ToArray();
        }

        [Fact]
        public void New_CopiesTheBaselinesAreaAndPointRows_IntoANewInventory()
        {
            // Removes the user's earlier inventories so that exactly one INVENTORY_INFO row exists
            // after the save and Single can find it.
            Db.Exec("DELETE FROM INVENTORY_INFO WHERE ID = 't_inv_new'");
            INVENTORY page = Page("t_inv_new");
            Ui.Click(page, "New");
            Ui.Get<TextBox>(page, "Nm").Text = "새 배출량";
            Ui.Get<ComboBox>(page, "REGION").Text = "여수";
            using (Dialogs d = new Dialogs())
            {
                // New_Save stores the inventory, reports it in one message, and copies the
                // baseline rows under a code that the application assigns.
                Ui.Click(page, "New_Save");
                Assert.Equal(new[] { "배출량을 저장하였습니다." }, d.Messages);
            }
            DataRow info = Db.Table("SELECT * FROM INVENTORY_INFO WHERE ID = 't_inv_new'").Rows.Cast<DataRow>().Single();
            Assert.Equal("새 배출량", info["INVENTORY_NAME"]);
            // The region typed as 여수 is stored as area code 10002, the same mapping the list test
            // shows in reverse.
            Assert.Equal("10002", info["INVENTORY_AREA_CD"]);
            string cd = info["INVENTORY_CD"].ToString();
            // The shipped baseline '10000' (lamp.sql), column for column.
            foreach (string table in new[] { "INVENTORY_AREA", "INVENTORY_POINT", "INVENTORY_POINT_DETAIL" })
            {
                // This guard stops the copy check from passing trivially when both the baseline
                // and the copy are empty.
                Assert.NotEmpty(Rows(table, "10000"));
                Assert.Equal(Rows(table, "10000"), Rows(table, cd));
            }
            // After the save the new inventory appears as the first row of the page's grid.
            Assert.Equal("새 배출량", Ui.Get<DataGridView>(page, "dgv").Rows[0].Cells["배출량 명칭"].Value);
            page.ParentForm.Close();
            // Clearing happens last because the new code is only known after the save.
            Clear(cd);
        }

        [Fact]
        public void Modify_SavesTheEditedFields()
        {
            Inventory("t_inv_mod", "40006", "고칠 배출량");
            INVENTORY page = Page("t_inv_mod");
            Ui.Get<TextBox>(page, "Nm").Text = "고친 배출량";
            Ui.Get<ComboBox>(page, "REGION").Text = "여수";
            using (Dialogs d = new Dialogs())
            {
                // Modify writes the edited name and region back to the selected inventory 40006
                // and shows one confirmation message. The grid then shows the new name.
                Ui.Click(page, "Modify");
                Assert.Equal(new[] { "배출량을 수정하였습니다." }, d.Messages);
            }
            Assert.Equal("고친 배출량 10002", Db.Scalar("SELECT CONCAT_WS(' ', INVENTORY_NAME, INVENTORY_AREA_CD) FROM INVENTORY_INFO WHERE INVENTORY_CD = '40006'"));
            Assert.Equal("고친 배출량", Ui.Get<DataGridView>(page, "dgv").Rows[0].Cells["배출량 명칭"].Value);
            page.ParentForm.Close();
        }

        [Fact]
        public void Delete_RemovesTheInventoryWithItsRows()
        {
            Clear("40007");
            Inventory("t_inv_del", "40007", "지울 배출량");
            // Seeds one row in each of the eight tables keyed by INVENTORY_CD, so the checks below
            // prove that Delete reaches every one of them.
            Emission("INVENTORY_AREA", "40007", "S1", "0101", "가시", "면대분류", 1);
            Emission("INVENTORY_POINT", "40007", "S1", "0201", "가시", "점대분류", 1);
            PointDetail("40007", "R1", "1", "철강", "SOx", 1);
            Db.Exec("INSERT INTO INVENTORY_MODIFY (INVENTORY_CD, INVENTORY_MODIFY_CD) VALUES ('40007', '40007')");
            Db.Exec("INSERT INTO INVENTORY_INDUSTRY (INVENTORY_CD, PLANT_ID) VALUES ('40007', '1')");
            Db.Exec("INSERT INTO INVENTORY_MOBILE (INVENTORY_CD, KSCC) VALUES ('40007', '1')");
            Db.Exec("INSERT INTO INVENTORY_MOBILE_STATION (INVENTORY_CD, ST_CD) VALUES ('40007', 'S1')");
            INVENTORY page = Page("t_inv_del");
            using (Dialogs d = new Dialogs())
            {
                // The confirmation text includes the inventory's name. The counts below show that
                // the deletion then went ahead.
                Ui.Click(page, "Delete");
                Assert.Equal(new[] { "지울 배출량을 삭제하겠습니까?" }, d.Messages);
            }
            foreach (string t in new[] { "INVENTORY_INFO", "INVENTORY_AREA", "INVENTORY_POINT", "INVENTORY_POINT_DETAIL", "INVENTORY_MODIFY", "INVENTORY_INDUSTRY", "INVENTORY_MOBILE", "INVENTORY_MOBILE_STATION" })
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM " + t + " WHERE INVENTORY_CD = '40007'"));
            Assert.Equal(0, Ui.Get<DataGridView>(page, "dgv").Rows.Count);
            page.ParentForm.Close();
        }
        [Fact]
        public void Industry_ImportsTheSheet_AndZeroesTheRegionsManufacturingAreaRows_OnlyOnceTheSheetIsRead()
        {
            Clear("40008");
            Inventory("t_inv_ind", "40008", "산단");
            // Two area rows under 화성시: a 제조업 연소 row at 7 7 and a road-traffic row at 9 9. Only the
            // first is expected to be zeroed by the import.
            Db.Exec("INSERT INTO INVENTORY_AREA (INVENTORY_CD, ST_CD, SCC, SIGUN, MAIN_CATEGORY, SOX, NOX) VALUES ('40008', 'S1', '0101', '화성시', '제조업 연소', 7, 7), ('40008', 'S2', '0102', '화성시', '도로이동오염원', 9, 9)");
            string path = Temp("t_inv_industry.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("산단");
                // InsertData writes the header and the two plant rows from A1, with one plant in
                // each of the cities 41001 and 41002.
                sheet.Cell(1, 1).InsertData(new[] { new object[] { "PLANT_ID", "BUSINESS_NAME", "AREA_CD", "SOx", "NOx" }, new object[] { 1, "가 공장", "41001", 1.5, 2 }, new object[] { 2, "나 공장", "41002", 3, 4 } });
                book.SaveAs(path);
            }
            INVENTORY page = Page("t_inv_ind");
            string broken = Temp("t_inv_broken.xlsx");
            // This file has an .xlsx name but is not a workbook, so opening it makes the INDUSTRY
            // click throw.
            File.WriteAllText(broken, "not a workbook");
            using (new Dialogs(Ui.FileAnswer(broken)))
            {
                Assert.ThrowsAny<Exception>(() => Ui.Click(page, "INDUSTRY"));
            }
            // After the failed read the area rows still hold 7 7 and 9 9, so zeroing happens only
            // after the sheet has been read.
            Assert.Equal("7 7,9 9", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', SOX, NOX) ORDER BY ST_CD) FROM INVENTORY_AREA WHERE INVENTORY_CD = '40008'"));
            using (new Dialogs(Ui.FileAnswer(path)))
            {
                // A readable sheet imports both plants. It sets INVENTORY_INFO.INVENTORY_INDUSTRY
                // to "TRUE" and zeroes the manufacturing row to 0 0, while the road row keeps 9 9.
                Ui.Click(page, "INDUSTRY");
            }
            Assert.Equal("1 가 공장 41001 1.5 2,2 나 공장 41002 3 4", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', PLANT_ID, BUSINESS_NAME, AREA_CD, SOX, NOX) ORDER BY PLANT_ID) FROM INVENTORY_INDUSTRY WHERE INVENTORY_CD = '40008'"));
            Assert.Equal("TRUE", Db.Scalar("SELECT INVENTORY_INDUSTRY FROM INVENTORY_INFO WHERE INVENTORY_CD = '40008'"));
            Assert.Equal("0 0,9 9", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', SOX, NOX) ORDER BY ST_CD) FROM INVENTORY_AREA WHERE INVENTORY_CD = '40008'"));
            page.ParentForm.Close();
        }

        [Fact]
        public void Compare_TwoInventoriesInAnArea_OnScreenAndToExcel()
        {
            Clear("40011"); Clear("40012");
            Trees();
            Inventory("t_inv_cmp", "40011", "비교 가");
            Inventory("t_inv_cmp", "40012", "비교 나");
            // Area rows: inventory 40011 has 10 at S1 and 20 at S2, and 40012 has 4 and 5. Picking
            // 가시 keeps only S1, so the expected 면대분류 figures are SOx 10, 4 and a difference of 6,
            // and NOx 20, 8 and 12.
            Emission("INVENTORY_AREA", "40011", "S1", "0101", "가시", "면대분류", 10);
            Emission("INVENTORY_AREA", "40011", "S2", "0101", "나시", "면대분류", 20);
            Emission("INVENTORY_AREA", "40012", "S1", "0101", "가시", "면대분류", 4);
            Emission("INVENTORY_AREA", "40012", "S2", "0101", "나시", "면대분류", 5);
            // This 점대분류 row exists only in inventory 1 and must still appear in the export.
            Emission("INVENTORY_AREA", "40011", "S1", "0102", "가시", "점대분류", 3);
            string path = Temp("t_inv_compare.xlsx");
            INVENTORY page = Page("t_inv_cmp");
            DataRow shown = null;
            using (new Dialogs(f =>
            {
                // The handler runs on the compare form that COMPARE opens. It picks one inventory
                // in each of the form's two grids.
                Select(Ui.Get<DataGridView>(f, "dgvInven1"), "INVENTORY_CD", "40011");
                Select(Ui.Get<DataGridView>(f, "dgvInven2"), "INVENTORY_CD", "40012");
                Ui.Click(f, "AREA");
                Pick(Ui.ShownPopup(), new[] { "시험도6", "가시" });
                Ui.Click(f, "Search");
                foreach (string grid in new[] { "dgv1", "dgv2", "dgv3" }) Ui.Readable(Ui.Get<DataGridView>(f, grid));
                // Reads the 면대분류 row from the DataTable behind the first result grid rather than
                // from the cells on screen.
                shown = ((DataTable)Ui.Get<DataGridView>(f, "dgv1").DataSource).Rows.Cast<DataRow>().Single(r => r["MAIN_CATEGORY"].ToString() == "면대분류");
                // The nested scope answers the export's file prompt with the temporary path.
                using (new Dialogs(Ui.FileAnswer(path))) Ui.Click(f, "EXCEL");
                f.Close();
            }))
            {
                Ui.Click(page, "COMPARE");
            }
            Assert.Equal(new object[] { 10.0, 4.0, 6.0, 20.0, 8.0, 12.0 }, new[] { "SOx_1", "SOx_2", "SOx_SUB", "NOx_1", "NOx_2", "NOx_SUB" }.Select(c => shown[c]));
            // The file, like the screen, has the source that only inventory 1 holds.
            IXLRow[] rows = Sheet(path).ToArray();
            // Skip(1) passes over the header. The sort makes the check independent of the order in
            // which the export writes the categories.
            Assert.Equal(new[] { "면대분류", "점대분류" }, rows.Skip(1).Select(r => r.Cell(1).GetString()).OrderBy(x => x));
            rows = rows.Where(r => r.Cell(1).GetString() != "점대분류").ToArray();
            // Finds the SOx_SUB column by its header text. FindIndex is zero-based while ClosedXML
            // cell numbers start at 1, hence the +1. The value must be 10 − 4 = 6.
            Assert.Equal(6.0, rows[1].Cell(Array.FindIndex(rows[0].Cells().ToArray(), c => c.GetString() == "SOx_SUB") + 1).GetDouble());
            page.ParentForm.Close();
        }

        [Fact]
        public void TotalControl_ScalesTheChosenAreasAndSources_SavesTheChange_AndExportsTheRows()
        {
            Clear("40021");
            Trees();
            Inventory("t_inv_all", "40021", "총량");
            // At S1 in 가시 the area row has SOx 10 and NOx 20, and the point row has SOx 5. Station
            // S2 in 나시 lies outside the chosen area and stays unchanged.
            Emission("INVENTORY_AREA", "40021", "S1", "0101", "가시", "면대분류", 10);
            Emission("INVENTORY_AREA", "40021", "S2", "0101", "나시", "면대분류", 20);
            Emission("INVENTORY_POINT", "40021", "S1", "0102", "가시", "점대분류", 5);
            string path = Temp("t_inv_total.xlsx");
            INVENTORY page = Page("t_inv_all");
            INVENTORY_SETTING_ALL all = null;
            using (new Dialogs(f =>
            {
                all = Ui.Get<INVENTORY_SETTING_ALL>(f, "all");
                Assert.True(all.Visible);
                Ui.Click(all, "AREA");
                Pick(Ui.ShownPopup(), new[] { "시험도6", "가시" });
                Ui.Click(all, "EMISSION");
                // Choosing the source 면대분류 leaves the point row out, so only area S1 at SOx 10 is
                // scaled.
                Pick(Ui.ShownPopup(), new[] { "면대분류" });
                Ui.Click(all, "Search");
                // Here the rate is the share kept: 0.5 of 10 gives the label 5 and stores 5 10,
                // which records a change of −5 and −10.
                Ui.Get<TextBox>(all, "All").Text = "0.5";
                Ui.Click(all, "CalRate");
                Assert.Equal("5", Ui.Get<Label>(all, "SOX_").Text);
                Ui.Get<TextBox>(all, "DETAIL").Text = "절반";
                // Save scales the rows and writes an INVENTORY_MODIFY row with the typed detail.
                // The same modify code is stored in INVENTORY_INFO and in the static
                // SCENARIO_SETTING.modify_cd.
                Ui.Click(all, "Save");
                using (new Dialogs(Ui.FileAnswer(path))) Ui.Click(all, "EXCEL");
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SETTING");
            }
            Assert.Equal("S1 5 10,S2 20 40", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', ST_CD, SOX, NOX) ORDER BY ST_CD) FROM INVENTORY_AREA WHERE INVENTORY_CD = '40021'"));
            // The point row keeps SOx 5 because the chosen source excluded it.
            Assert.Equal(5.0, Db.Scalar("SELECT SOX FROM INVENTORY_POINT WHERE INVENTORY_CD = '40021'"));
            DataRow change = Db.Table("SELECT * FROM INVENTORY_MODIFY WHERE INVENTORY_CD = '40021'").Rows.Cast<DataRow>().Single();
            Assert.Equal("절반 -5 -10", change["INVENTORY_MODIFY_DETAIL"] + " " + change["SOX"] + " " + change["NOX"]);
            string code = change["INVENTORY_MODIFY_CD"].ToString();
            Assert.Equal(code, Db.Scalar("SELECT INVENTORY_MODIFY_CD FROM INVENTORY_INFO WHERE INVENTORY_CD = '40021'"));
            Assert.Equal(code, SCENARIO_SETTING.modify_cd);
            // The export's first row is a header whose fourth cell reads 시도. The last row's fifth
            // cell holds the city 가시 and its thirteenth cell holds the halved SOx of 5.
            Assert.Equal(new[] { "시도", "가시", "5" }, new[] { Sheet(path).First().Cell(4).GetString(), Sheet(path).Last().Cell(5).GetString(), Sheet(path).Last().Cell(13).GetString() });

            // A rate saved without 계산 records its change too: 0.4 of 가시's SOx, 5 in the area and 5 at the point.
            using (new Dialogs(f =>
            {
                all = Ui.Get<INVENTORY_SETTING_ALL>(f, "all");
                Ui.Click(all, "AREA");
                Pick(Ui.ShownPopup(), new[] { "시험도6", "가시" });
                Ui.Click(all, "Search");
                // No source is chosen this time, so 가시's area 5 and point 5 both count. Keeping
                // 0.4 of their 10 leaves 4, and the change recorded is −6.
                Ui.Get<TextBox>(all, "All").Text = "0.4";
                Ui.Click(all, "Save");
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SETTING");
            }
            // Sorting codes in descending order takes the highest modify code as the newest
            // change.
            Assert.Equal(-6.0, Db.Scalar("SELECT SOX FROM INVENTORY_MODIFY WHERE INVENTORY_CD = '40021' ORDER BY INVENTORY_MODIFY_CD DESC LIMIT 1"));
            page.ParentForm.Close();
        }

        [Fact]
        public void PolicyScenario_ReducesTheChosenBusinessCategoriesByTheirRates()
        {
            Clear("40031");
            // Leaves exactly one scenario, named 업종 저감 with type a4. The list box shows it as
            // name_type, and it is selected on opening.
            Db.Exec("DELETE FROM INVENTORY_SCENARIO");
            Db.Exec("INSERT INTO INVENTORY_SCENARIO VALUES ('40001', '업종 저감', 'a4', '사업장', '0')");
            Inventory("t_inv_scn", "40031", "시나리오");
            // Point details: 철강 has R1 with SOx 10 and NOx 20, 화학 has R2 with SOx 30, and 기타 has
            // R3 with SOx 40. Only 철강 and 화학 are picked below.
            PointDetail("40031", "R1", "1", "철강", "SOx", 10);
            PointDetail("40031", "R1", "1", "철강", "NOx", 20);
            PointDetail("40031", "R2", "2", "화학", "SOx", 30);
            PointDetail("40031", "R3", "3", "기타", "SOx", 40);
            INVENTORY page = Page("t_inv_scn");
            using (new Dialogs(f =>
            {
                INVENTORY_SETTING_SCENARIO scenario = Ui.Get<INVENTORY_SETTING_SCENARIO>(f, "scenario");
                Assert.Equal("업종 저감_a4", Ui.Get<ListBox>(scenario, "lstScenario").SelectedItem);
                Ui.Click(scenario, "CATEGORY");
                Pick(Ui.ShownPopup(), new[] { "철강" }, new[] { "화학" });
                // Here the rates are the share removed. The picked SOx is 10 + 30 = 40, and 40 ×
                // (1 − 0.2) = 32 becomes the label. R1's NOx of 20 falls by half to 10.
                Ui.Get<TextBox>(scenario, "SOX_RATE").Text = "0.2";
                Ui.Get<TextBox>(scenario, "NOX_RATE").Text = "0.5";
                Ui.Click(scenario, "Search");
                Assert.Equal("32", Ui.Get<Label>(scenario, "SOX_").Text);
                Ui.Click(scenario, "Save");
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SCENARIO");
            }
            // R3 keeps 40 because 기타 was not picked.
            Assert.Equal("R1 NOx 10,R1 SOx 8,R2 SOx 24,R3 SOx 40", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', REGISTRATION_NUMBER, POL, VAL) ORDER BY REGISTRATION_NUMBER, POL) FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '40031'"));
            // The change row takes the scenario's name as its detail and records SOx 32 − 40 = −8
            // and NOx 10 − 20 = −10.
            Assert.Equal("업종 저감 -8 -10", Db.Scalar("SELECT CONCAT_WS(' ', INVENTORY_MODIFY_DETAIL, SOX, NOX) FROM INVENTORY_MODIFY WHERE INVENTORY_CD = '40031'"));
            page.ParentForm.Close();
        }

        [Fact]
        public void PolicyScenario_ByAmount_ReducesEachRowByTheRateOfItsOwnRegionGroup()
        {
            Clear("40032");
            Db.Exec("DELETE FROM INVENTORY_SCENARIO");
            Db.Exec("INSERT INTO INVENTORY_SCENARIO VALUES ('40002', '차량 저감', 'b2', '물량', '0')");
            Db.Exec("DELETE FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = 'b2'");
            // The amount table has one row each for the region groups 북부6 and 남부6. The road
            // station table below places station S61 in 북부6 and S62 in 남부6.
            Db.Exec("INSERT INTO INVENTORY_SCENARIO_AMOUNT VALUES ('b2', '북부6', '면대분류', '중', NULL, '연료', 1, 1, 1, 1, 1, 1, 1), ('b2', '남부6', '면대분류', '중', NULL, '연료', 2, 2, 2, 2, 2, 2, 2)");
            Db.Exec("REPLACE INTO INVENTORY_MOBILE_ROAD_STCY (ST_CD, RG) VALUES ('S61', '북부6'), ('S62', '남부6')");
            Inventory("t_inv_amt", "40032", "물량");
            // Both stations start at 100 for every pollutant, so each one's result shows the rate
            // of its own group.
            Db.Exec("INSERT INTO INVENTORY_AREA VALUES ('40032', 'S61', '0101', '시험도6', '가시', '갑구', '면대분류', '중', '소', '세', '연료', '세연료', 100, 100, 100, 100, 100, 100, 100), ('40032', 'S62', '0101', '시험도6', '나시', '갑구', '면대분류', '중', '소', '세', '연료', '세연료', 100, 100, 100, 100, 100, 100, 100)");
            INVENTORY page = Page("t_inv_amt");
            using (new Dialogs(f =>
            {
                INVENTORY_SETTING_SCENARIO scenario = Ui.Get<INVENTORY_SETTING_SCENARIO>(f, "scenario");
                // Only the amount can be typed in, once the grid is drawn.
                DataGridView amount = Ui.Get<DataGridView>(scenario, "dgvAmount");
                amount.Refresh();
                amount.CurrentCell = amount.Rows[0].Cells["중분류"];
                // BeginEdit returns false on the read-only 중분류 cell and true on the 물량(대) cell,
                // which takes the amount 10.
                Assert.False(amount.BeginEdit(true));
                amount.CurrentCell = amount.Rows[0].Cells["물량(대)"];
                Assert.True(amount.BeginEdit(true));
                amount.EditingControl.Text = "10";
                amount.EndEdit();
                Ui.Click(scenario, "Search");
                Assert.Equal(2, Ui.Get<DataGridView>(scenario, "dgv").Rows.Count);
                Ui.Click(scenario, "Save");
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SCENARIO");
            }
            // Each station is reduced by its own group's rate: S61 in 북부6 falls from 100 to 90 and
            // S62 in 남부6 from 100 to 80.
            Assert.Equal("S61 90,S62 80", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', ST_CD, SOX) ORDER BY ST_CD) FROM INVENTORY_AREA WHERE INVENTORY_CD = '40032'"));

            // A type by sub category: each sub category is reduced against its own total.
            Db.Exec("UPDATE INVENTORY_SCENARIO SET INVENTORY_SCENARIO_TYPE = 'b3'");
            Db.Exec("DELETE FROM INVENTORY_SCENARIO_AMOUNT WHERE INVENTORY_SCENARIO_TYPE = 'b3'");
            Db.Exec("INSERT INTO INVENTORY_SCENARIO_AMOUNT VALUES ('b3', '북부6', '면대분류', '중', '소1', '연료', 1, 1, 1, 1, 1, 1, 1), ('b3', '북부6', '면대분류', '중', '소2', '연료', 1, 1, 1, 1, 1, 1, 1)");
            Db.Exec("DELETE FROM INVENTORY_AREA WHERE INVENTORY_CD = '40032'");
            // Two sub categories at the same station, 소1 at 100 and 소2 at 50, each with its own
            // amount row.
            Db.Exec("INSERT INTO INVENTORY_AREA VALUES ('40032', 'S61', '0101', '시험도6', '가시', '갑구', '면대분류', '중', '소1', '세', '연료', '세연료', 100, 100, 100, 100, 100, 100, 100), ('40032', 'S61', '0102', '시험도6', '가시', '갑구', '면대분류', '중', '소2', '세', '연료', '세연료', 50, 50, 50, 50, 50, 50, 50)");
            using (new Dialogs(f =>
            {
                INVENTORY_SETTING_SCENARIO scenario = Ui.Get<INVENTORY_SETTING_SCENARIO>(f, "scenario");
                DataGridView amount = Ui.Get<DataGridView>(scenario, "dgvAmount");
                amount.Refresh();
                foreach (DataGridViewRow r in amount.Rows)
                {
                    amount.CurrentCell = r.Cells["물량(대)"];
                    amount.BeginEdit(true);
                    // Each amount row gets its figure by its sub category: 10 for 소1 and 20 for
                    // 소2.
                    amount.EditingControl.Text = (string)r.Cells["소분류"].Value == "소1" ? "10" : "20";
                    amount.EndEdit();
                }
                Ui.Click(scenario, "Search");
                Ui.Click(scenario, "Save");
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SCENARIO");
            }
            // 소1 falls from 100 to 90 and 소2 from 50 to 30, each against its own total.
            Assert.Equal("0101 90,0102 30", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', SCC, SOX) ORDER BY SCC) FROM INVENTORY_AREA WHERE INVENTORY_CD = '40032'"));
            page.ParentForm.Close();
        }

        [Fact]
        public void PointSources_FilterByArea_SelectFromTheMap_AndSaveRates_AnUnparsableRateChangingNothing()
        {
            Clear("40041");
            Trees();
            Inventory("t_inv_pt", "40041", "점오염원");
            PointDetail("40041", "R1", "1", "철강", "SOx", 10);
            PointDetail("40041", "R1", "1", "철강", "NOx", 20);
            // Plant 1 lies in 41002 (나시) and plant 2 in 41001 (가시). Only plant 2 and the R1 stack
            // fall within the area searched below.
            Db.Exec("INSERT INTO INVENTORY_INDUSTRY (INVENTORY_CD, PLANT_ID, BUSINESS_NAME, AREA_CD, SOX, NOX) VALUES ('40041', '1', '나 공장', '41002', 100, 100), ('40041', '2', '가 공장', '41001', 50, 60)");
            INVENTORY page = Page("t_inv_pt");
            // Opens 점오염원, searches the area 시험도6 가시, works the dialog, saves and closes it.
            void SaveInTheArea(Action<INVENTORY_SETTING_POINT> work)
            {
                using (new Dialogs(f =>
                {
                    INVENTORY_SETTING_POINT point = Ui.Get<INVENTORY_SETTING_POINT>(f, "point");
                    Ui.Click(point, "AREA");
                    Pick(Ui.ShownPopup(), new[] { "시험도6", "가시" });
                    Ui.Click(point, "Search");
                    work(point);
                    Ui.Click(point, "Save");
                    Ui.Click(f, "btnExit");
                }))
                {
                    Ui.Click(page, "POINT");
                }
            }
            SaveInTheArea(point =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(point, "dgv");
                Assert.Equal(new[] { "사업장R1", "가 공장" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BUSINESS_NAME"].Value.ToString()));
                dgv.ClearSelection();
                // The map's message names a stack by type number and business name, and the page
                // selects the matching grid row, here row 0.
                Ui.Get<Microsoft.Web.WebView2.WinForms.WebView2>(point, "webView21").CoreWebView2.DeliverWebMessage(Newtonsoft.Json.JsonConvert.SerializeObject("{\"type_num\":\"1\",\"business_name\":\"사업장R1\"}"));
                Assert.Equal(new[] { 0 }, dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                Ui.Get<TextBox>(point, "SOX_RATE").Text = "0.5";
                // An unparsable NOx rate leaves every NOx value unchanged.
                Ui.Get<TextBox>(point, "NOX_RATE").Text = "절반";
            });
            // The SOx rate reaches every row in the searched area, not only the selected one. R1
            // falls from 10 to 5 and plant 2 from 50 to 25, while plant 1 in 나시 keeps 100.
            Assert.Equal("NOx 20,SOx 5", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', POL, VAL) ORDER BY POL) FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '40041'"));
            Assert.Equal("1 100 100,2 25 60", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', PLANT_ID, SOX, NOX) ORDER BY PLANT_ID) FROM INVENTORY_INDUSTRY WHERE INVENTORY_CD = '40041'"));
            // The change sums the area's SOx cuts, 5 + 25 = 30, and records NOx as 0.
            Assert.Equal("-30 0", Db.Scalar("SELECT CONCAT_WS(' ', SOX, NOX) FROM INVENTORY_MODIFY WHERE INVENTORY_CD = '40041'"));

            // By value: a second category of the same stack is its own row, and a pollutant whose total is 0 (CO) keeps
            // its rows and records no change.
            PointDetail("40041", "R1", "1", "철강", "SOx", 10);
            // The earlier SOx row now holds 5, so VAL = 10 matches only the row just added and
            // gives it its own category number.
            Db.Exec("UPDATE INVENTORY_POINT_DETAIL SET CATEGORY_NUM = '2' WHERE INVENTORY_CD = '40041' AND VAL = 10");
            SaveInTheArea(point =>
            {
                Ui.Get<RadioButton>(point, "rbtVALUE").Checked = true;
                // By value, each pollutant's total in the area is set to 20, and rows are scaled
                // in proportion. SOx totals 5 + 10 + 25 = 40, so every row halves. NOx totals 20 +
                // 60 = 80, so every row keeps a quarter.
                Ui.Get<TextBox>(point, "All2").Text = "20";
                Ui.Click(point, "CalRate");
            });
            // The SOx rows become 2.5 and 5 and the NOx row 5. Plant 2 becomes 12.5 and 15.
            Assert.Equal("NOx 5,SOx 2.5,SOx 5", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', POL, VAL) ORDER BY POL, VAL) FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '40041'"));
            Assert.Equal("1 100 100,2 12.5 15", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', PLANT_ID, SOX, NOX) ORDER BY PLANT_ID) FROM INVENTORY_INDUSTRY WHERE INVENTORY_CD = '40041'"));
            // The recorded changes are SOx 20 − 40 = −20 and NOx 20 − 80 = −60. CO has a total of
            // 0, so it records 0.
            Assert.Equal("-20 -60 0", Db.Scalar("SELECT CONCAT_WS(' ', SOX, NOX, CO) FROM INVENTORY_MODIFY WHERE INVENTORY_CD = '40041' ORDER BY INVENTORY_MODIFY_CD DESC LIMIT 1"));
            page.ParentForm.Close();
        }
    }
}
