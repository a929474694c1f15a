/*
 * Event handlers for a form that compares two scenarios. It computes early deaths and their
 * monetary values row by row in the second grid, and formats numbers and column colours in the
 * first grid. It keeps the chart, updateStatis and the two contour images in step with the
 * selected pollutant and hour. Pollutant and chart-type buttons store their names in fields
 * through selectButton, and the update methods then read those fields. Checks in the station tree
 * cascade to children and parents under the m_bEntrance guard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LAMP
{
    public partial class ANALYZE_DETAIL_COMPARE : Form
    {
        private void button4_Click(object sender, EventArgs e)
        {
            // Each row is handled on its own. A null cell Value makes ToString throw, and that or
            // any other exception is swallowed, so the remaining rows are still processed.
            foreach (DataGridViewRow dr in dataGridView2.Rows) // 행반복문
            {
                try
                {
                    string s1 = dr.Cells["농도반응 함수"].Value.ToString();
                    string s2 = dr.Cells["PM2.5 농도 변화량"].Value.ToString();
                    string s3 = dr.Cells["사망자수(명)"].Value.ToString();
                    double d1 = 0, d2 = 0, d3 = 0;
                    if (double.TryParse(s1, out d1) && double.TryParse(s2, out d2) && double.TryParse(s3, out d3))
                    {
                        // Early deaths = (1 − e^(−β·ΔC)) × deaths. For example, β=0.01 and ΔC=10
                        // give 1 − e^−0.1 ≈ 0.0952, so 1000 deaths yield about 95.2. If any of the
                        // three values fails to parse, the cell keeps its previous value.
                        dr.Cells["조기 사망자수(명)"].Value = (1 - (1 / Math.Exp(d1 * d2))) * d3;
                    }


                    string s4 = dr.Cells["VSL1"].Value.ToString();
                    string s5 = dr.Cells["VSL2"].Value.ToString();
                    string s6 = dr.Cells["VSL3"].Value.ToString();
                    // This reads back the value just written, or the old value when the parse
                    // above failed, so the HDC columns follow this pass's result.
                    string s7 = dr.Cells["조기 사망자수(명)"].Value.ToString();

                    double d4 = 0, d5 = 0, d6 = 0, d7 = 0;
                    if (double.TryParse(s4, out d4) && double.TryParse(s5, out d5) && double.TryParse(s6, out d6) && double.TryParse(s7, out d7))
                    {
                        // Each HDC is the early-death count times the matching VSL, e.g. 95.2 × 10
                        // = 952.
                        dr.Cells["HDC1"].Value = d7 * d4;
                        dr.Cells["HDC2"].Value = d7 * d5;
                        dr.Cells["HDC3"].Value = d7 * d6;
                    }


                }
                catch (Exception)
                {

                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var sv = e.Value;
            if (sv != null)
            {
                double d = 0;
                // Numeric values are shown with thousands separators and up to three decimals, so
                // 1234567.8912 appears as 1,234,567.891. Non-numeric values pass through
                // unchanged.
                if (double.TryParse(sv.ToString(), out d))
                    e.Value = string.Format("{0:#,####,###.###}", d);
                else
                    e.Value = sv;
            }
            // Input columns are painted White and the HDC result columns WhiteSmoke. All other
            // columns keep their default style.
            switch (dataGridView1.Columns[e.ColumnIndex].Name)
            {
                case "시도":
                    e.CellStyle.BackColor = Color.White;
                    break;
                case "시군구":
                    e.CellStyle.BackColor = Color.White;
                    break;
                case "VSL1":
                    e.CellStyle.BackColor = Color.White;
                    break;
                case "VSL2":
                    e.CellStyle.BackColor = Color.White;
                    break;
                case "VSL3":
                    e.CellStyle.BackColor = Color.White;
                    break;
                case "HDC1":
                    e.CellStyle.BackColor = Color.WhiteSmoke;
                    break;
                case "HDC2":
                    e.CellStyle.BackColor = Color.WhiteSmoke;
                    break;
                case "HDC3":
                    e.CellStyle.BackColor = Color.WhiteSmoke;
                    break;
            }
        }
        /// <summary>
        /// This walks the tree depth-first and adds only checked leaf nodes, so a parent node's own
        /// check is never listed. It turns the backslash separator of FullPath into "/".
        /// </summary>
        private void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            if (node != null)
            {
                foreach (TreeNode child in node)
                {
                    if (child.Nodes.Count > 0)
                        CheckedNode(child.Nodes, lst);
                    else
                    {
                        if (child.Checked)
                            lst.Items.Add(child.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }
        private void dtpMDate_ValueChanged(object sender, EventArgs e)
        {
            updateImages();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Changing the picker's value raises ValueChanged, which refreshes the images for the
            // new hour.
            dtpMDate.Value = dtpMDate.Value.AddHours(1);
        }

        /// <summary>
        /// 등치선 그림: the contour of the chart's quantity at the picker's hour, for both scenarios.
        /// </summary>
        private void updateImages()
        {
            ANALYZE_DETAIL.updateImage(pic1, ANALYZE_DETAIL.imageFile(episode_cd, scenario_cd1, pollutant, dtpMDate));
            ANALYZE_DETAIL.updateImage(pic2, ANALYZE_DETAIL.imageFile(episode_cd, scenario_cd2, pollutant, dtpMDate));
        }

        private void btnPollutant_Click(object sender, EventArgs e)
        {
            // The field has to be set before the three updates run, because they read it. The wait
            // cursor stays on while they run.
            pollutant = selectButton((Button)sender);
            this.Cursor = Cursors.WaitCursor;
            updateChart();
            updateStatis();
            updateImages();
            this.Cursor = Cursors.Default;
        }

        private void CHART_Click(object sender, EventArgs e)
        {
            chartType = selectButton((Button)sender);
            updateChart();
        }

        // Lights the button (its Tag + "on") and puts out the others of its panel; returns its name.
        private static string selectButton(Button btn)
        {
            foreach (Control c in btn.Parent.Controls)
            {
                // Image resources are looked up by the button's Tag plus "off" or "on". A button
                // without a Tag looks up plain "off" or "on".
                if (c is Button) c.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            return btn.Name;
        }

        private void cmbTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ANALYZE_DETAIL.typePickers(cmbTYPE, dtpStartDate, dtpStartTime, dtpEndDate, dtpEndTime);
        }

        private void cmbSTATION_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Air-quality stations go with the pollutants, weather stations with the weather quantities.
            pnlPollutant_.Visible = string.Compare(cmbSTATION.Text, "대기질") != 0;
            // When the panel is visible, TEMPERATURE is lit; otherwise PM2_5 is. This happens
            // before the station tree is rebuilt.
            pollutant = selectButton(pnlPollutant_.Visible ? TEMPERATURE : PM2_5);
            ANALYZE_DETAIL.stationTree(trv, cmbSTATION, episode_cd);
        }

        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clicking a station's name ticks it, as ANALYZE_DETAIL's tree does.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard) e.Node.Checked = !e.Node.Checked;
            // Clearing the selection lets the same node be clicked again and raise AfterSelect a
            // second time.
            trv.SelectedNode = null;
        }

        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The flag stays cleared while the cascade runs, so any AfterCheck raised by the nodes
            // it changes is ignored rather than cascading again.
            if (m_bEntrance)
            {
                m_bEntrance = false;
                ANALYZE_DETAIL.ChildTreeNodeCheck(e.Node, e.Node.Checked);
                ANALYZE_DETAIL.ParentTreeNodeCheck(e.Node, e.Node.Checked);
                m_bEntrance = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The designer components are released before the base Form disposes itself.
            base.Dispose(disposing);
        }
    }

}
