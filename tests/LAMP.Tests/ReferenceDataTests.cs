/*
 * Signs in as a new user, creates an inventory on the INVENTORY page, then opens its settings
 * dialog and uses the region and sector tree popups. One top node is checked in each popup, a
 * search is run, and the rows the search returns are read. The assertions compare the leaf paths
 * of both trees and the searched rows with the seeded reference data. Finally, the rows made for
 * the inventory are deleted by its code.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LAMP.Tests
{
    /// <summary>The reference rows lamp.sql ships, as a user meets them from the program's start.</summary>
    public class ReferenceDataTests
    {
        static string[] Paths(TreeNodeCollection nodes)
        {
            // Each childless node gives its FullPath, and every other node is expanded
            // recursively. For example, a top node 경기도 over 화성시 over 화성시 yields 경기도\화성시\화성시, using
            // the tree's default backslash separator.
            return nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Count == 0 ? new[] { n.FullPath } : Paths(n.Nodes)).ToArray();
        }

        /// <summary>Checks these top nodes of the shown tree popup and saves; returns the tree's leaf paths.</summary>
        static string[] Choose(params string[] tops)
        {
            Form pop = Ui.ShownPopup();
            TreeView trv = Ui.Get<TreeView>(pop, "trv");
            // Paths are taken before any box is checked, so they list the whole tree whatever is
            // selected.
            string[] paths = Paths(trv.Nodes);
            // Nodes[top] looks the node up by key; if no node has that key it yields null and
            // setting Checked throws.
            foreach (string top in tops) trv.Nodes[top].Checked = true;
            Ui.Click(pop, "Save");
            return paths;
        }

        [Fact]
        public void NewUser_CreatesAnInventoryFromTheBaseline_AndChoosesItsRegionAndSectorInTheTotalControlTrees()
        {
            // Removes an inventory left from an earlier run for this ID, so that row 0 of the list
            // is the one created below.
            Db.Exec("DELETE FROM INVENTORY_INFO WHERE ID = 't_ref'");
            INVENTORY page = Ui.Page<INVENTORY>(Ui.SignIn("t_ref"), "INVENTORY");
            Ui.Click(page, "New");
            Ui.Get<TextBox>(page, "Nm").Text = "기준 배출량";
            // With no handlers, every message box is answered and any other modal dialog is
            // closed.
            using (new Dialogs()) Ui.Click(page, "New_Save");
            DataGridView list = Ui.Get<DataGridView>(page, "dgv");
            list.CurrentCell = list.Rows[0].Cells["배출량 명칭"];
            string[] areas = null, sectors = null;
            DataTable rows = null;
            // Runs on the timer while the modal dialog opened by SETTING is shown; btnExit closes
            // it so that the Click below returns.
            using (new Dialogs(f =>
            {
                INVENTORY_SETTING_ALL all = Ui.Get<INVENTORY_SETTING_ALL>(f, "all");
                Ui.Click(all, "AREA");
                areas = Choose("경기도");
                Ui.Click(all, "EMISSION");
                sectors = Choose("도로이동오염원");
                Ui.Click(all, "Search");
                rows = (DataTable)Ui.Get<DataGridView>(all, "dgv").DataSource;
                Ui.Click(f, "btnExit");
            }))
            {
                Ui.Click(page, "SETTING");
            }
            Assert.Contains(@"경기도\화성시\화성시", areas);
            Assert.Contains(@"전라남도\여수시\여수시", areas);
            foreach (string main in new[] { "에너지산업 연소", "비산업 연소", "제조업 연소", "생산공정", "도로이동오염원" })
                Assert.Contains(sectors, p => p.StartsWith(main + @"\"));
            // Sorting makes the grid's own row order irrelevant; exactly these two rows must come
            // back.
            Assert.Equal(new[] { "화성시 승용차", "화성시 화물차" }, rows.Rows.Cast<DataRow>().Select(r => r["SIGUN"] + " " + r["MIDDLE_CATEGORY"]).OrderBy(s => s));
            page.ParentForm.Close();
            string cd = Db.Scalar("SELECT INVENTORY_CD FROM INVENTORY_INFO WHERE ID = 't_ref'").ToString();
            foreach (string t in new[] { "INVENTORY_INFO", "INVENTORY_AREA", "INVENTORY_POINT", "INVENTORY_POINT_DETAIL" })
                Db.Exec("DELETE FROM " + t + " WHERE INVENTORY_CD = @p0", cd);
        }
    }
}
