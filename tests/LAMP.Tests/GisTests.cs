using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LAMP.SS_VIEW;
using Microsoft.Web.WebView2.WinForms;
using Xunit;
using Xunit.Abstractions;

namespace LAMP.Tests
{
    public class GisTests
    {
        readonly ITestOutputHelper o;
        public GisTests(ITestOutputHelper o) { this.o = o; }

        static void Rows(string id, string cd)
        {
            Db.Exec("REPLACE INTO EPISODE_INFO (ID, EPISODE_CD, EPISODE_NAME, EPISODE_ZONE_CD, MIN_NX_3KM, MAX_NX_3KM, MIN_NY_3KM, MAX_NY_3KM, MIN_NX_1KM, MAX_NX_1KM, MIN_NY_1KM, MAX_NY_1KM) VALUES (@p0, @p1, '도로 시험', @p1, 1, 2, 3, 4, 90, 91, 60, 61)", id, cd);
            Db.Exec("REPLACE INTO INVENTORY_INFO (ID, INVENTORY_CD, INVENTORY_NAME, INVENTORY_AREA_CD, EPISODE_CD) VALUES (@p0, @p1, '도로 배출량', '10001', @p1)", id, cd);
            Db.Exec("DELETE FROM SS_CCFO_USER_SELECT WHERE INVENTORY_MOBILE_CD = @p0", cd);
            Db.Exec("DELETE FROM SS_CCFO_USER_TRAFFIC WHERE INVENTORY_MOBILE_CD = @p0", cd);
            Db.Exec("REPLACE INTO SS_KOREA_LINK VALUES (6000101, 'T7L01', 120, 340, 101, 1000), (6000102, 'T7L01', 121, 340, 101, 800), (6000102, 'T7L02', 121, 340, 103, 500), (6000103, 'T7L03', 122, 340, 103, 700)");
            Db.Exec("REPLACE INTO SS_LINK_COORDINATE SELECT ID, NX, NY, LINK_ID, ROAD_RANK, '[[127,37],[127.01,37]]', 'Y' FROM SS_KOREA_LINK WHERE LINK_ID LIKE 'T7L%'");
            Db.Exec("REPLACE INTO SS_TRAFFIC_LINK VALUES (@p0, 'T7L01', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 10000, 80), (@p0, 'T7L01', '41', '경기도', '41590', '화성시', '봉담읍', 'C02', 2000, 70), (@p0, 'T7L02', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 4000, 50), (@p0, 'T7L03', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 3000, 60)", cd);
        }

        static void Post(Form view, string message)
        {
            Ui.Get<WebView2>(view, "webView21").CoreWebView2.DeliverWebMessage(Newtonsoft.Json.JsonConvert.ToString(message));
            Application.DoEvents();
        }

        [Fact]
        public void Scratch()
        {
            Rows("t7_edit", "60001");
            Program.id = "t7_edit";
            var view = new SS_GIS_LINK_VIEW { INVENTORY_MOBILE_CD = "60001", EPISODE_CD = "60001", isCheckEmi = true, isCheckTBEmi = true, isCheckREmi = true };
            using (var d = new Dialogs())
            {
                view.Show();
                for (int i = 0; i < 20; i++) Application.DoEvents();
                Post(view, "{\"type\":\"drag\",\"road\":[{\"id\":\"16000101\",\"nx\":120,\"ny\":340},{\"id\":\"16000102\",\"nx\":121,\"ny\":340}]}");
                var grid = Ui.Get<DataGridView>(view, "dataGridView1");
                foreach (DataGridViewRow r in grid.Rows) o.WriteLine(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
                grid.Rows[0].Cells["user_traffic"].Value = 20000.0;
                Application.DoEvents();
                Ui.Click(view, "btn_update");
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
                foreach (var n in new[] { "lbl_before_nox", "lbl_after_nox", "lbl_nox", "lbl_before_pm10", "lbl_after_pm10", "lbl_total" }) o.WriteLine(n + " " + Ui.Get<Label>(view, n).Text);
                o.WriteLine(Db.Scalar("SELECT COUNT(*) FROM SS_CCFO_USER_SELECT WHERE INVENTORY_MOBILE_CD='60001'").ToString());
                o.WriteLine(Db.Scalar("SELECT COUNT(*) FROM SS_CCFO_USER_TRAFFIC WHERE INVENTORY_MOBILE_CD='60001'").ToString());
                Post(view, "{\"type\":\"click\",\"road\":[{\"id\":\"16000101\"}]}");
                foreach (DataGridViewRow r in grid.Rows) o.WriteLine(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
                Ui.Click(view, "btn_origin");
                foreach (var n in new[] { "lbl_before_nox", "lbl_after_nox", "lbl_nox", "lbl_before_pm10", "lbl_after_pm10", "lbl_total" }) o.WriteLine(n + " " + Ui.Get<Label>(view, n).Text);
                Post(view, "{\"type\":\"drag\",\"road\":[{\"id\":\"16000102\",\"nx\":121,\"ny\":340}]}");
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
            }
            Db.Exec("DELETE FROM INVENTORY_MOBILE_ROAD_STCY WHERE SIGUN_CD = '41590'");
            Db.Exec("INSERT INTO INVENTORY_MOBILE_ROAD_STCY (ST_CD, SIDO, SIGUN, SIGUN_CD) VALUES ('T7ST', '경기도', '화성시', '41590')");
            Db.Exec("REPLACE INTO SS_KOREA_EMI VALUES (120, 340, '41590', '1007010101', 1, 100, 100, 10, 10, 1, 5), (130, 345, '41590', '1007010101', 2, 200, 200, 20, 20, 2, 10)");
            using (var d = new Dialogs(f => o.WriteLine("modal " + f.GetType().Name)))
            {
                Ui.Click(view, "btn_save");
                for (int i = 0; i < 100 && Application.OpenForms.OfType<SS_LOADING_MODAL2>().Any(); i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
            }
            foreach (DataRow r in Db.Table("SELECT * FROM INVENTORY_MOBILE WHERE INVENTORY_CD = '60001'").Rows) o.WriteLine(string.Join(",", r.ItemArray));
            foreach (DataRow r in Db.Table("SELECT * FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD = '60001'").Rows) o.WriteLine(string.Join(",", r.ItemArray));
            {
            }
        }

        [Fact]
        public void Scratch2()
        {
            Program.id = "t7_mob";
            Db.Exec("DELETE FROM INVENTORY_MOBILE_INFO WHERE ID = 't7_mob'");
            Db.Exec("REPLACE INTO INVENTORY_MOBILE_INFO VALUES ('t7_mob', '60011', '기존 도로', '개요', NOW())");
            Db.Exec("REPLACE INTO SS_BASEROAD_EMI VALUES ('10001', 'T7L09', 'T7KSCC', '69001', '경기도', '시험시', 120, 340, 1, 2, 3, 4, 5, 6, 7)");
            Db.Exec("REPLACE INTO SS_KOREA_SIGUNGU_LCC VALUES ('69001', '경기도', '시험시')");
            var btn = new Button();
            var form = new INVENTORY_MOBILE(null, btn, "화성");
            using (var d = new Dialogs())
            {
                form.Show();
                Application.DoEvents();
                var dgv = Ui.Get<DataGridView>(form, "dgv");
                foreach (DataGridViewRow r in dgv.Rows) o.WriteLine(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
                Ui.Click(form, "New");
                Ui.Get<TextBox>(form, "Nm").Text = "새 도로";
                Ui.Click(form, "New_Save");
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
                foreach (DataGridViewRow r in dgv.Rows) o.WriteLine(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
                string cd = Db.Scalar("SELECT MAX(INVENTORY_MOBILE_CD) FROM INVENTORY_MOBILE_INFO").ToString();
                o.WriteLine(cd + " mobile rows " + Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE WHERE INVENTORY_CD=@p0", cd) + " station " + Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD=@p0", cd));
                int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["INVENTORY_MOBILE_CD"].Value.ToString() == cd).Index;
                Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(0, row));
                Ui.Get<TextBox>(form, "Detail").Text = "고침";
                Ui.Click(form, "Modify");
                o.WriteLine(cd + " mobile rows " + Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE WHERE INVENTORY_CD=@p0", cd));
                row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["INVENTORY_MOBILE_CD"].Value.ToString() == cd).Index;
                Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(0, row));
                Ui.Click(form, "ANAL");
                var emi = Application.OpenForms.OfType<SS_EMI_VIEW>().Single();
                foreach (var g in new[] { "dataGridView1", "dataGridView2" })
                    foreach (DataGridViewRow r in Ui.Get<DataGridView>(emi, g).Rows) o.WriteLine(g + ": " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
                foreach (var n in new[] { "lbl_b_nox", "lbl_a_nox", "lbl_nox" }) o.WriteLine(n + " " + Ui.Get<Label>(emi, n).Text);
                emi.Close();
                Ui.Click(form, "Delete");
                o.WriteLine(cd + " after delete " + Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE WHERE INVENTORY_CD=@p0", cd) + " info " + Db.Scalar("SELECT COUNT(*) FROM INVENTORY_MOBILE_INFO WHERE INVENTORY_MOBILE_CD=@p0", cd));
                o.WriteLine("msgs: " + string.Join(";", d.Messages));
                Ui.Click(form, "Save");
                o.WriteLine("msgs: " + string.Join(";", d.Messages) + " disposed " + form.IsDisposed);
            }
        }

        [Fact]
        public void Scratch3()
        {
            Db.Exec("REPLACE INTO SS_CCFO_USER_TRAFFIC VALUES ('60031','10001','고속도로',101,'1000100','07010101','0701010101','41590',NULL,NULL,108,325,'승용차','소형','휘발유',2010,2015,'C01',12000,90,1000,24000,90)");
            var emi = new SS_EMI_VIEW { INVENTORY_MOBILE_CD = "60031", REGION_CD = "10001", TYPE = "CALCULATE" };
            emi.Show();
            foreach (var g in new[] { "dataGridView1", "dataGridView2" })
                foreach (DataGridViewRow r in Ui.Get<DataGridView>(emi, g).Rows) o.WriteLine(g + ": " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)));
            foreach (var n in new[] { "lbl_b_nox", "lbl_a_nox", "lbl_nox" }) o.WriteLine(n + " " + Ui.Get<Label>(emi, n).Text);
            emi.Close();
        }
    }
}
