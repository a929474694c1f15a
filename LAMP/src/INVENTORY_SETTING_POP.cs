/*
 * Popup form that lets the user pick items from a checkbox tree built from database rows and hands
 * the checked tree back to the screen that opened it. The caller passes its own name and earlier
 * selections to the constructor and a category key through Tag. On load and on each search,
 * update() builds a SQL query for that key, filters by the search text and, for some keys, leaves
 * out the earlier selections, then fills the tree level by level from the result. Checking a node
 * cascades down its subtree and recomputes its ancestors, while the list box mirrors each checked
 * path. Save_Click stores the tree's node collection in a static field of the caller, chosen by
 * name and key, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class INVENTORY_SETTING_POP : Form
    {
        /// <summary>
        /// 체크 이벤트의 재진입을 막는 변수
        /// </summary>
        bool m_bEntrance = true;

        /// <summary>
        /// Category key read from Tag at load. It picks which query update() runs and, together
        /// with name, which static field Save_Click fills; a key matching no branch leaves the tree
        /// empty and the title unset.
        /// </summary>
        private string type;
        /// <summary>
        /// Identifies the calling screen; Save_Click compares it against fixed class names to
        /// decide where the checked tree is stored.
        /// </summary>
        private string name;

        /// <summary>
        /// Earlier choices, each a slash-separated path such as "A/B/C". The AREA, SA_AREA and
        /// EMISSION queries leave out rows that match an entry with the right number of parts.
        /// </summary>
        private List<string> list = new List<string>();

        //지역, 배출원/연료, 사업장/호기, 업종/코드
        public INVENTORY_SETTING_POP(string name, List<string> list)
        {
            InitializeComponent();

            // Paints the form and its children through a double buffer to reduce flicker over the
            // background image.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            UpdateStyles();

            this.name = name;
            // ToList copies the entries, so later changes to the caller's list don't alter the
            // exclusions; a null list keeps the empty list from the initializer.
            if (list != null ) this.list = list.ToList();
        }

        private void INVENTORY_SETTING_AREA_Load(object sender, EventArgs e)
        {
            // Tag is read here rather than in the constructor, so it must be set before the form
            // loads; a null Tag throws at ToString.
            type = Tag.ToString();
            update();

            // Focus starts in the search box, so typing and Enter go straight to a search.
            ActiveControl = txt;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole tree using the current search text.
            update();
        }

        private static string EscapeSql(string value)
        {
            // Doubles backslashes and single quotes so a value can sit inside a quoted SQL
            // literal; for example O'Neil becomes O''Neil and a\b becomes a\\b. Null passes
            // through unchanged.
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// DB를 조회하여 트리를 표시.
        /// </summary>
        private void update()
        {
            // Each call rebuilds the tree from scratch, but the list box is not cleared, so paths
            // chosen before a new search stay listed.
            trv.Nodes.Clear();

            string txtValue = EscapeSql(txt.Text);

            if (string.Compare("AREA", type) == 0)
            {
                Title.Text = "대상지역 선택";

                string query;

                query = "SELECT SIDO, SIGUN, GU FROM INVENTORY_INDUSTRY_ADM\n";
                // AREA_CD is compared as text against both bounds, and only codes strictly between
                // them are kept.
                query += "WHERE 1=1 AND AREA_CD > '10000' AND AREA_CD < '90000'\n";
                // The search text matches as a substring of any of the three levels.
                if (!String.IsNullOrEmpty(txtValue)) query += "AND (SIDO LIKE ('%" + txtValue + "%') OR SIGUN LIKE ('%" + txtValue + "%') OR GU LIKE ('%" + txtValue + "%'))\n";

                if (list.Count>0)
                {
                    query += "AND (";

                    foreach (string str in list)
                    {
                        // Escaping happens before the split, so a quote inside any part can't
                        // close its literal.
                        string[] temp = EscapeSql(str).Split('/');

                        // Only entries with exactly three parts become conditions; all other
                        // entries are skipped.
                        switch (temp.Length)
                        {
                            case 3:
                                // Each clause negates SIDO=a AND SIGUN=b AND GU=c, so a row is
                                // dropped only when all three levels match the entry; the clauses
                                // are joined with AND.
                                query += "(SIDO!='"+temp[0]+ "' OR SIGUN!='" + temp[1] + "' OR GU!='" + temp[2] + "') AND ";
                                break;
                        }
                    }

                    // Cuts the trailing "AND " (four characters) and closes the group; for the
                    // single entry "A/B/C" the tail becomes "(SIDO!='A' OR SIGUN!='B' OR GU!='C')
                    // )".
                    query = query.Substring(0,query.Length-4)+")\n";
                }
                

                // Grouping returns each area combination once.
                query += "GROUP BY SIDO, SIGUN, GU\n";
                query += "ORDER BY SIDO, SIGUN, GU";

                // A null result or an empty table leaves the tree empty.
                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string sido = r[0].ToString();
                        string sigun = r[1].ToString();
                        string gu = r[2].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(sido, false).Length == 0) trv.Nodes.Add(sido, sido);

                        // Nodes are keyed by their text, and Find with false searches only direct
                        // children, so rows sharing a SIDO and SIGUN reuse the same parents; rows
                        // A/B/C and A/B/D give one A, one B under it, and the leaves C and D.
                        if (trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false).Length == 0)
                            trv.Nodes.Find(sido, false)[0].Nodes.Add(sigun, sigun);

                        if (trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false)[0].Nodes.Find(gu, false).Length == 0)
                            trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false)[0].Nodes.Add(gu, gu);
                    }
                }
            }
            else if (string.Compare("SA_AREA", type) == 0)
            {
                Title.Text = "대상지역 선택";

                string query;

                query = "SELECT SA_SIDO, SA_SIGUNGU FROM INVENTORY_INDUSTRY_ADM\n";
                query += "WHERE 1=1 AND AREA_CD > '10000' AND AREA_CD < '90000'\n";
                if (!String.IsNullOrEmpty(txtValue)) query += "AND (SA_SIDO LIKE ('%" + txtValue + "%') OR SA_SIGUNGU LIKE ('%" + txtValue + "%'))\n";

                Debug.WriteLine(list.Count);
                if (list.Count > 0)
                {
                    query += "AND (";

                    foreach (string str in list)
                    {
                        string[] temp = EscapeSql(str).Split('/');

                        switch (temp.Length)
                        {
                            // The same exclusion as AREA, but on two levels, so only two-part
                            // entries count.
                            case 2:
                                query += "(SA_SIDO!='" + temp[0] + "' OR SA_SIGUNGU!='" + temp[1] + "') AND ";
                                break;
                        }
                    }

                    query = query.Substring(0, query.Length - 4) + ")\n";
                }


                query += "GROUP BY SA_SIDO, SA_SIGUNGU\n";
                query += "ORDER BY SA_SIDO, SA_SIGUNGU";

                // This branch builds a two-level tree of SA_SIDO and SA_SIGUNGU.
                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string sido = r[0].ToString();
                        string sigun = r[1].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(sido, false).Length == 0) trv.Nodes.Add(sido, sido);
                        if (trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false).Length == 0)
                            trv.Nodes.Find(sido, false)[0].Nodes.Add(sigun, sigun);
                    }
                }
            }
            else if (string.Compare("EMISSION", type) == 0)
            {
                Title.Text = "배출원-연료 선택";

                string query;

                // SCC is selected only so the rows can be ordered by it.
                query = "SELECT MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, SCC FROM INVENTORY_CLASSIFY\n";
                query += "WHERE 1=1\n";
                if (!String.IsNullOrEmpty(txtValue)) query += "AND (MAIN_CATEGORY LIKE ('%" + txtValue + "%') OR MIDDLE_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_SUB_CATEGORY LIKE ('%" + txtValue + "%') OR FUEL_CATEGORY LIKE ('%" + txtValue + "%') OR FUEL_SUB_CATEGORY LIKE ('%" + txtValue + "%'))\n";

                if (list.Count > 0)
                {
                    query += "AND (";

                    foreach (string str in list)
                    {
                        string[] temp = EscapeSql(str).Split('/');

                        switch (temp.Length)
                        {
                            case 6:
                                // An entry must have six parts, one for each grouped column, for
                                // its combination to be excluded.
                                query += "(MAIN_CATEGORY!='" + temp[0] + "' OR MIDDLE_CATEGORY!='" + temp[1] + "' OR SUB_CATEGORY!='" + temp[2] + "' OR SUB_SUB_CATEGORY!='" + temp[3] + "' OR FUEL_CATEGORY!='" + temp[4] + "' OR FUEL_SUB_CATEGORY !='" + temp[5] + "') AND ";
                                break;
                        }
                    }

                    query = query.Substring(0, query.Length - 4) + ")\n";
                }

                query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY\n";
                // Nodes are added in row order, so the tree follows SCC order rather than
                // alphabetical order.
                query += "ORDER BY SCC";

                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string classification = r[0].ToString();
                        string emission = r[1].ToString();
                        string emission2 = r[2].ToString();
                        string emission3 = r[3].ToString();
                        string fuelclassification = r[4].ToString();
                        string fuelclassification2 = r[5].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(classification, false).Length == 0) trv.Nodes.Add(classification, classification);

                        //TreeNode에서 해당 노드 선택하여 그 자식 노드 설정
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false).Length == 0)
                            trv.Nodes.Find(classification, true)[0].Nodes.Add(emission, emission);
                        // Each level repeats the lookup from the root down to its parent, giving a
                        // tree six levels deep.
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Add(emission2, emission2);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Add(emission3, emission3);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Find(fuelclassification, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Add(fuelclassification, fuelclassification);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Find(fuelclassification, false)[0].Nodes.Find(fuelclassification2, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Find(fuelclassification, false)[0].Nodes.Add(fuelclassification2, fuelclassification2);
                    }
                }
            }
            else if (string.Compare("EMISSION_POINT", type) == 0)
            {
                Title.Text = "배출원-연료 선택";

                string query;

                query = "SELECT MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, SCC FROM INVENTORY_CLASSIFY\n";
                if (!String.IsNullOrEmpty(txtValue)) query += "WHERE (MAIN_CATEGORY LIKE ('%" + txtValue + "%') OR MIDDLE_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_SUB_CATEGORY LIKE ('%" + txtValue + "%') OR FUEL_CATEGORY LIKE ('%" + txtValue + "%'))\n";
                // Without search text no WHERE clause exists yet, so the POINT filter opens one;
                // with text, it is joined with AND. The exclusion list is not applied in this
                // branch.
                query += (String.IsNullOrEmpty(txtValue) ? "WHERE" : "AND") + " TYPE='POINT'\n";

                query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY\n";
                query += "ORDER BY SCC";

                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string classification = r[0].ToString();
                        string emission = r[1].ToString();
                        string emission2 = r[2].ToString();
                        string emission3 = r[3].ToString();
                        string fuelclassification = r[4].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(classification, false).Length == 0) trv.Nodes.Add(classification, classification);

                        //TreeNode에서 해당 노드 선택하여 그 자식 노드 설정
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false).Length == 0)
                            trv.Nodes.Find(classification, true)[0].Nodes.Add(emission, emission);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Add(emission2, emission2);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Add(emission3, emission3);
                        if (trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Find(fuelclassification, false).Length == 0)
                            trv.Nodes.Find(classification, false)[0].Nodes.Find(emission, false)[0].Nodes.Find(emission2, false)[0].Nodes.Find(emission3, false)[0].Nodes.Add(fuelclassification, fuelclassification);
                    }
                }
            }
            else if (string.Compare("EMISSION_MAIN", type) == 0)
            {
                Title.Text = "배출원-대분류 선택";

                string query;

                query = "SELECT MAIN_CATEGORY, SCC FROM INVENTORY_CLASSIFY\n";
                // The search also matches lower levels, so a term found only in a sub category
                // still shows that row's main category.
                if (!String.IsNullOrEmpty(txtValue)) query += "WHERE MAIN_CATEGORY LIKE ('%" + txtValue + "%') OR MIDDLE_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_CATEGORY LIKE ('%" + txtValue + "%') OR SUB_SUB_CATEGORY LIKE ('%" + txtValue + "%') OR FUEL_CATEGORY LIKE ('%" + txtValue + "%')\n";

                // Grouping by five columns can return the same MAIN_CATEGORY many times; the Find
                // check below adds it only once.
                query += "GROUP BY MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY\n";
                query += "ORDER BY SCC";

                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string classification = r[0].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(classification, false).Length == 0) trv.Nodes.Add(classification, classification);
                    }
                }
            }
            else if (string.Compare("STATION", type) == 0)
            {
                Title.Text = "사업장-호기 선택";

                string query;

                query = "SELECT BUSINESS_NAME, TYPE_NUM FROM INVENTORY_POINT_DETAIL WHERE BUSINESS_NAME != ''\n";
                // Here the search must match a value exactly, unlike the substring match used by
                // the other branches.
                if (!String.IsNullOrEmpty(txtValue)) query += "AND (BUSINESS_NAME='" + txtValue + "' OR TYPE_NUM='" + txtValue + "')\n";
                query += "GROUP BY BUSINESS_NAME, TYPE_NUM\n";
                query += "ORDER BY BUSINESS_NAME";

                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string business_name = r[0].ToString();
                        string type_num = r[1].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(business_name, false).Length == 0) trv.Nodes.Add(business_name, business_name);

                        if (trv.Nodes.Find(business_name, false)[0].Nodes.Find(type_num, false).Length == 0)
                            trv.Nodes.Find(business_name, false)[0].Nodes.Add(type_num, type_num);
                    }
                }
            }
            else if (string.Compare("CATEGORY", type) == 0)
            {
                Title.Text = "업종명";

                string query;

                query = "SELECT CATEGORY_NAME FROM INVENTORY_POINT_DETAIL WHERE CATEGORY_NAME != ''\n";
                // Exact match again, on the category name only.
                if (!String.IsNullOrEmpty(txtValue)) query += "AND CATEGORY_NAME='" + txtValue + "'\n";
                query += "GROUP BY CATEGORY_NAME\n";
                query += "ORDER BY CATEGORY_NAME";

                DataTable dt = DBController.maria.Select(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        string category_name = r[0].ToString();

                        //TreeNode 기본 노드 설정
                        if (trv.Nodes.Find(category_name, false).Length == 0) trv.Nodes.Add(category_name, category_name);
                    }
                }
            }
        }

        /// <summary>
        /// 현재 창을 닫음.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Closes without storing anything; Save_Click is the only place where the tree is
            // handed back.
            Dispose();
        }

        /// <summary>
        /// 현재 창을 닫음.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without storing anything, like Cancel.
            Close();
        }

        /// <summary>
        /// 노드를 선택하면 체크 상태를 전환함.
        /// </summary>
        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clicking a node (or selecting it by keyboard) toggles its check box; the selection
            // the tree makes itself when it takes focus does not.
            if (e.Action == TreeViewAction.ByMouse ||
                    e.Action == TreeViewAction.ByKeyboard)
                e.Node.Checked = !e.Node.Checked;

            // Clearing the selection lets a second click on the same node count as a new selection
            // and toggle it back.
            trv.SelectedNode = null;
        }

        /// <summary>
        /// 체크하면 하위 하위 노드는 모두 체크되고, 체크를 풀면 하위 하위 모두 체크가 풀림.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // FullPath joins the levels with the tree's separator, which is then turned into '-',
            // so node C under A and B is listed as "A-B-C".
            string str = e.Node.FullPath.Replace("\\","-").ToString();

            if(e.Node.Checked)
            {
                // The Contains check keeps a path from being listed twice when propagation checks
                // the node again.
                if (!lst.Items.Contains(str)) lst.Items.Add(str);
            }
            else
            {
                lst.Items.Remove(e.Node.FullPath.Replace("\\", "-"));
            }

            // m_bEntrance is true except while a propagation runs. Setting Checked inside the two
            // helpers raises AfterCheck for those nodes; that nested call updates the list box but
            // starts no further propagation.
            if (m_bEntrance == true)
            {
                m_bEntrance = false;
                // Descendants take this node's state, and then each ancestor is recomputed from
                // its own children.
                ChildTreeNodeCheck(e.Node, e.Node.Checked);
                ParentTreeNodeCheck(e.Node, e.Node.Checked);
                m_bEntrance = true;
            }
        }

        private void ChildTreeNodeCheck(TreeNode node, Boolean Checked)
        {
            foreach (TreeNode item in node.Nodes)
            {
                // Each descendant's path is dropped first. When checking, the AfterCheck raised by
                // setting its Checked adds it back; when unchecking, it stays removed.
                lst.Items.Remove(item.FullPath.Replace("\\", "-"));
                ChildTreeNodeCheck(item, Checked);
            }

            // The node is set after its children, so a subtree is updated from the bottom up.
            node.Checked = Checked;

        }

        private void ParentTreeNodeCheck(TreeNode node, Boolean Checked)
        {
            // Stops once a root is reached.
            if (node.Parent == null) return;

            Boolean isAllSiblingChecked = true;

            // The loop also looks at the node itself, which is one of its parent's children.
            foreach (TreeNode brother in node.Parent.Nodes)
            {
                if (!brother.Checked)
                {
                    isAllSiblingChecked = false;
                    break;
                }
            }

            // With a parent over X and Y, checking only X leaves the parent unchecked, and
            // checking Y as well checks it; the same test then runs for the next level up.
            node.Parent.Checked = isAllSiblingChecked;
            ParentTreeNodeCheck(node.Parent, isAllSiblingChecked);
        }

        /// <summary>
        /// 현재 선택한 항목을 호출한 화면에 넘기고 창을 닫음.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // Each caller and key pair writes trv.Nodes into a static field of the caller's class.
            // That field then refers to this tree's own collection, and pairs not listed here
            // store nothing.
            if (string.Compare("INVENTORY_SETTING_ALL", name) == 0)
            {
                if (string.Compare("AREA", type) == 0)
                    INVENTORY_SETTING_ALL.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION", type) == 0)
                    INVENTORY_SETTING_ALL.tnEmission = trv.Nodes;
            }
            if (string.Compare("INVENTORY_SETTING_SCENARIO", name) == 0)
            {
                if (string.Compare("AREA", type) == 0)
                    INVENTORY_SETTING_SCENARIO.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION", type) == 0)
                    INVENTORY_SETTING_SCENARIO.tnEmission = trv.Nodes;
                else if (string.Compare("STATION", type) == 0)
                    INVENTORY_SETTING_SCENARIO.tnStation = trv.Nodes;
                else if (string.Compare("CATEGORY", type) == 0)
                    INVENTORY_SETTING_SCENARIO.tnCategory = trv.Nodes;
            }
            if (string.Compare("INVENTORY_SETTING_POINT", name) == 0)
            {
                if (string.Compare("AREA", type) == 0)
                    INVENTORY_SETTING_POINT.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION_POINT", type) == 0)
                    INVENTORY_SETTING_POINT.tnEmission = trv.Nodes;
            }
            if (string.Compare("INVENTORY_COMPARE", name) == 0)
            {
                if (string.Compare("AREA", type) == 0)
                    INVENTORY_COMPARE.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION_MAIN", type) == 0)
                    INVENTORY_COMPARE.tnEmission = trv.Nodes;
            }
            if (string.Compare("INVENTORY_SA", name) == 0)
            {
                if (string.Compare("SA_AREA", type) == 0)
                    INVENTORY_SA.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION", type) == 0)
                    INVENTORY_SA.tnEmission = trv.Nodes;
                 
            }
            if (string.Compare("SS_SURROGATION", name) == 0)
            {
                if (string.Compare("AREA", type) == 0)
                    SS_VIEW.SS_SURROGATION.tnArea = trv.Nodes;
                else if (string.Compare("EMISSION", type) == 0)
                    SS_VIEW.SS_SURROGATION.tnEmission = trv.Nodes;

            }


            // Closes only after the tree has been stored for the caller.
            Close();
        }

        //전체 선택
        private void chkAreaALL_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the select-all box, whose new state is applied to the tree.
            System.Windows.Forms.CheckBox chkbox = sender as System.Windows.Forms.CheckBox;
            // Only the roots are set here; their AfterCheck carries the state down to every
            // descendant.
            foreach (TreeNode item in trv.Nodes)
                item.Checked = chkbox.Checked;
        }

        //엔터키를 누르면 조회가 되도록 함수 추가
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Search_Click ignores its arguments, so nulls are enough.
                Search_Click(null, null);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void AllDELETE_Click(object sender, EventArgs e)
        {
            // Unchecking the box fires CheckedChanged only if it was checked, so every node is
            // also unchecked directly.
            chkALL.Checked = false;
            // Clears every subtree; the AfterCheck raised for each node removes its path from the
            // list box.
            foreach (TreeNode item in trv.Nodes) ChildTreeNodeCheck(item, false);
        }

        private void DELETE_Click(object sender, EventArgs e)
        {
            string temp = lst.SelectedItem.ToString();
        }
    }
}
