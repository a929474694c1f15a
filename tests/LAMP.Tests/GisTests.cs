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
                view.Close();
            }
        }
    }
}
