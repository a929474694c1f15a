using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Source-apportionment (기여도분석) settings of a project: the area groups and emission groups
    /// whose contributions the model tags. They are chosen in INVENTORY_SETTING_POP and saved into
    /// EPISODE_SA, one row per area and emission pair, which ANALYZE_DETAIL and ANALYZE_DETAIL_SA read.
    /// </summary>
    public partial class INVENTORY_SA : Form
    {
        /// <summary>
        /// Set by INVENTORY_SETTING_POP.Save_Click (Tag "SA_AREA" and "EMISSION").
        /// </summary>
        public static TreeNodeCollection tnArea, tnEmission;

        private string episode_cd;

        public INVENTORY_SA(string episode_cd)
        {
            InitializeComponent();

            this.episode_cd = episode_cd;
        }

        private void INVENTORY_SA_Load(object sender, EventArgs e)
        {
            DataTable dt = PROJECT_SMOKE.SelectWhere("EPISODE_SA", new List<string> { "EPISODE_CD" }, new List<object> { episode_cd });
            dt.DefaultView.Sort = "SA_ORDER";
            foreach (DataRowView row in dt.DefaultView)
            {
                if (!lstArea.Items.Contains(row["SA_AREA_NAME"])) lstArea.Items.Add(row["SA_AREA_NAME"]);
                if (!lstEmission.Items.Contains(row["SA_EMISSION_NAME"])) lstEmission.Items.Add(row["SA_EMISSION_NAME"]);
            }
        }

        /// <summary>
        /// The button's Name ("SA_AREA" or "EMISSION") travels in Tag to the popup.
        /// </summary>
        private void POP_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            INVENTORY_SETTING_POP pop = new INVENTORY_SETTING_POP(Name, null);
            pop.Tag = btn.Name;
            pop.FormClosed += new FormClosedEventHandler(POP_Closed);
            // Shown over this dialog rather than modally: under Mono the popup's 취소, which disposes
            // it, would leave a modal popup's opener dead.
            pop.Show(TopLevelControl);
        }

        private void POP_Closed(object sender, FormClosedEventArgs e)
        {
            INVENTORY_SETTING_POP pop = sender as INVENTORY_SETTING_POP;
            string tag = pop.Tag.ToString();

            if (string.Compare("SA_AREA", tag) == 0)
            {
                lstArea.Items.Clear();
                CheckedGroup(tnArea, lstArea);
            }
            else if (string.Compare("EMISSION", tag) == 0)
            {
                lstEmission.Items.Clear();
                CheckedGroup(tnEmission, lstEmission);
            }
        }

        /// <summary>
        /// Each checked node is one group, so a checked 시도 is one area and a checked 대분류 one
        /// sector; the popup checks a parent only when all its children are checked.
        /// </summary>
        private void CheckedGroup(TreeNodeCollection nodes, ListBox lst)
        {
            if (nodes == null) return;
            foreach (TreeNode tn in nodes)
            {
                if (tn.Checked) lst.Items.Add(tn.FullPath.Replace("\\", "/"));
                else CheckedGroup(tn.Nodes, lst);
            }
        }

        /// <summary>
        /// The groups are numbered 001, 002 … in list order, and end with the area and the sector
        /// 국외: the model's own tags (000, IC and BC) are counted under the last of each, which the
        /// analysis shows as 국외 (및 자연).
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (episode_cd == null || lstArea.Items.Count == 0 || lstEmission.Items.Count == 0)
            {
                MessageBox.Show("기여도 분석 지역과 배출원을 선택하세요.", "기여도 분석 설정");
                return;
            }

            PROJECT_SMOKE.DeleteWhere("EPISODE_SA", new List<string> { "EPISODE_CD" }, new List<object> { episode_cd });

            List<string> areas = Groups(lstArea), emissions = Groups(lstEmission);
            int order = 0;
            for (int i = 0; i < areas.Count; i++)
            {
                for (int j = 0; j < emissions.Count; j++)
                {
                    PROJECT_SMOKE.InsertRow("EPISODE_SA",
                        new List<string> { "EPISODE_CD", "SA_AREA", "SA_AREA_NAME", "SA_EMISSION", "SA_EMISSION_NAME", "SA_ORDER" },
                        new List<object> { episode_cd, (i + 1).ToString("000"), areas[i], (j + 1).ToString("000"), emissions[j], ++order });
                }
            }

            MessageBox.Show("기여도 분석 설정을 저장하였습니다.", "기여도 분석 설정");
            Close();
        }

        /// <summary>The list's groups, 국외 (a saved one loaded back among them) last.</summary>
        private static List<string> Groups(ListBox lst)
        {
            List<string> groups = new List<string>();
            foreach (object item in lst.Items) if (item.ToString() != "국외") groups.Add(item.ToString());
            groups.Add("국외");
            return groups;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
