using Microsoft.Web.WebView2.Core;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    public partial class SS_GIS_LINK_VIEW : Form
    {
        /// <summary>
        /// These are Win32 values: WM_NCLBUTTONDOWN is the non-client left-button-down message, and
        /// HT_CAPTION is the title-bar hit-test code.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Load already queries with INVENTORY_MOBILE_CD, so both must be set before the form
        /// loads. INVENTORY_MOBILE_CD scopes every saved-scenario read and write.
        /// </summary>
        public string EPISODE_CD;
        /// <summary>
        /// This form never assigns EPISODE_CD or INVENTORY_MOBILE_CD, so the caller must.
        /// EPISODE_CD picks the episode_info row in GetMinMaxCoordi together with Program.id and is
        /// handed on to SS_LOADING_MODAL2 by btn_save. INVENTORY_MOBILE_CD is escaped and quoted
        /// into each query against the ss_ccfo_user_* tables and is passed to SS_EMI_VIEW by
        /// btn_check.
        /// </summary>
        public string INVENTORY_MOBILE_CD;
        /// <summary>
        /// ZONE_CD comes from episode_info and keys ss_traffic_link. SELECT_CD is the scenario
        /// currently shown, set by a save or a map click.
        /// </summary>
        private string ZONE_CD;
        /// <summary>
        /// SELECT_CD holds a select_cd as text, such as 10003 after a third save, and each
        /// per-scenario query compares it as a quoted string. It changes only in btn_update after a
        /// commit and in ShowUserClickData when the clicked cell belongs to a scenario.
        /// </summary>
        private string SELECT_CD;

        /// <summary>
        /// linkList holds link ids already escaped and quoted for IN clauses. newGridList is the
        /// current selection, and oldGridList holds every cell already saved for this inventory.
        /// </summary>
        List<string> linkList = new List<string>();
        /// <summary>
        /// When btn_select_Click builds newGridList, each entry is whole-number text, because it
        /// drops anything long.TryParse rejects. That is what lets the list be joined into unquoted
        /// IN lists and into selectGridBoxs([..]). ShowUserClickData fills it instead with a
        /// scenario's stored ids, which btn_update wrote after applying the same 8-character rule.
        /// </summary>
        List<string> newGridList = new List<string>();
        /// <summary>
        /// oldGridList grows when btn_update moves a saved selection into it. ShowUserSelectData
        /// refills it from ss_ccfo_user_select at load, and btn_reset empties it. btn_select_Click
        /// compares normalised drag ids against it, and InitializeGridLayer joins it unquoted into
        /// changeGridStyle([..]).
        /// </summary>
        List<string> oldGridList = new List<string>();
        /// <summary>
        /// InitializeValue fills dt_cbx_03 and dt_cbx_04 with the distinct CODE2_nm and fcode_nm
        /// values from ss_emi_ccfo. Their rows then become the items of cbx_type_03 and
        /// cbx_type_04, after the leading entry.
        /// </summary>
        private DataTable dt_cbx_03;
        private DataTable dt_cbx_04;
        /// <summary>
        /// dt_view is the grouped table bound to the grid. dt_temp holds one row per link and
        /// class, and it is what btn_update saves.
        /// </summary>
        private DataTable dt_view = new DataTable();
        /// <summary>
        /// SelectData and ShowUserClickData both replace dt_temp with a new table rather than
        /// filling it, so a reference taken before such a call still points at the old rows.
        /// dataGridView1_CellValueChanged writes user_traffic and user_speed into it. btn_update
        /// reads its columns with exact types, so the column lists of both loading queries must
        /// stay in step with that insert loop.
        /// </summary>
        private DataTable dt_temp;
        /// <summary>
        /// btn_origin and btn_update fill these fields.
        /// </summary>
        public DataTable dt_after_fuel = null;
        public DataTable dt_after_tire = null;
        public DataTable dt_after_break = null;
        public DataTable dt_after_road = null;
        /// <summary>
        /// dt_link holds the cells of the last drag as ID, NX and NY text, and its columns are
        /// added in InitializeValue. btn_select_Click checks and converts these rows. btn_update
        /// reads them again when it writes the cell rows, so the cells saved are those of the last
        /// drag received.
        /// </summary>
        DataTable dt_link = new DataTable();
        /// <summary>
        /// These cache map scripts so a later navigation can replay them. POLYGON_CENTER holds the
        /// setCenter script.
        /// </summary>
        List<string> gisPolygonList = new List<string>();
        /// <summary>
        /// During the first ReadGridFile pass, BASIC_NXNY_ID_LIST gets the Id of each drawn cell in
        /// step with gisPolygonList, so index i of one matches index i of the other.
        /// </summary>
        List<string> BASIC_NXNY_ID_LIST = new List<string>();
        string POLYGON_CENTER = string.Empty;
        /// <summary>
        /// gisRoadList caches the scripts SetMatchingRoad produces. There, a road whose link has
        /// ss_traffic_link rows for ZONE_CD has its 'N' argument rewritten to 'Y'. A second
        /// SetMatchingRoad call replays this cache instead of querying again.
        /// </summary>
        List<string> gisRoadList = new List<string>();

        /// <summary>
        /// roadList caches addRoad scripts, and linkEmiList holds link ids whose use_yn is Y.
        /// </summary>
        List<string> roadList = new List<string>();
        /// <summary>
        /// ReadLinkFile fills linkEmiList only on the pass that builds roadList, and
        /// SetMatchingRoad can add to it as well. Nothing in this form clears it, so it outlives
        /// btn_reset and every reload.
        /// </summary>
        List<string> linkEmiList = new List<string>();

        /// <summary>
        /// Each flag selects categories: isCheckEmi fuel combustion, isCheckTBEmi tyre and brake
        /// wear, and isCheckREmi road wear.
        /// </summary>
        public bool isCheckEmi = false;
        public bool isCheckTBEmi = false;
        public bool isCheckREmi = false;

        /// <summary>
        /// The 3 km bounds are loaded, but only the 1 km bounds feed MIN_NX..MAX_NY.
        /// </summary>
        int MIN_NX_3KM = 0;
        int MAX_NX_3KM = 0;
        int MIN_NY_3KM = 0;
        int MAX_NY_3KM = 0;

        int MIN_NX_1KM = 0;
        int MAX_NX_1KM = 0;
        int MIN_NY_1KM = 0;
        int MAX_NY_1KM = 0;

        /// <summary>
        /// MIN_NX..MAX_NY stay 0 until GetMinMaxCoordi derives them from the 1 km bounds.
        /// ReadGridFile keeps cells whose NX and NY lie inside this window, and ReadLinkFile loads
        /// links inside it, both inclusive at each end, so cells and links cover the same area.
        /// </summary>
        int MIN_NX = 0;
        int MAX_NX = 0;
        int MIN_NY = 0;
        int MAX_NY = 0;

        /// <summary>
        /// A single overlay is created with the form and added to pnl_main in InitializeValue.
        /// ShowLoadingModal and HideLoadingModal only move, reset and show or hide this one
        /// instance.
        /// </summary>
        private SS_LOADING_MODAL loading = new SS_LOADING_MODAL();

        /// <summary>
        /// Apart from InitializeComponent, the constructor only sets paint styles and creates empty
        /// tables. All data loading waits for the Load event, by which time the caller has assigned
        /// EPISODE_CD and INVENTORY_MOBILE_CD.
        /// </summary>
        public SS_GIS_LINK_VIEW()
        {
            // The controls every later method uses, including webView21, dataGridView1 and the
            // result labels, exist only after this call.
            InitializeComponent();

            // Double buffering with user painting limits flicker when the background image
            // redraws. SupportsTransparentBackColor allows a transparent BackColor on this form.
            this.SetStyle(ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.DoubleBuffer, true);

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // UpdateStyles applies the style bits set above to the existing window, so they take
            // effect before the form is shown.
            this.UpdateStyles();

            // These tables start empty instead of null. btn_update's Rows.Count check and the
            // Clear calls in btn_reset and the message handler can therefore run before any data
            // is loaded without a null reference.
            dt_cbx_03 = new DataTable();
            dt_cbx_04 = new DataTable();
            dt_temp = new DataTable();
        }

        /// <summary>
        /// OpenWebView is async void, so this try sees only failures raised before its first await.
        /// </summary>
        private void SS_GIS_LINK_VIEW_Load(object sender, EventArgs e)
        {
            try
            {
                // SS_Common.ButtonCurserSetHands is given this form's Controls collection for its
                // cursor setup.
                SS_CONTROLLER.SS_Common.ButtonCurserSetHands(Controls);
                // InitializeValue must come before OpenWebView, because it fills oldGridList, the
                // combo boxes and dt_link's columns, which the page's messages and the first
                // NavigationCompleted depend on. If it throws, OpenWebView is skipped and the map
                // never loads.
                InitializeValue();

                // OpenWebView returns at its first await, so Load finishes before the map exists.
                // Map setup continues in CoreWebView2_NavigationCompleted once the page has
                // loaded.
                OpenWebView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// CoreWebView2_WebMessageReceived calls this with null arguments after each drag, once
        /// dt_link holds the dragged cells. It either ends in SelectData, which fills dt_temp and
        /// dt_view and rebinds the grid, or returns early with newGridList untouched when a dragged
        /// cell is already saved.
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            try
            {
                // The overlay is hidden in finally, which also covers the duplicate return.
                Cursor.Current = Cursors.WaitCursor;
                // ShowLoadingModal blanks the title and description and zeroes the bar, so the
                // SetTitle and SetDesc calls must come after it to be seen.
                ShowLoadingModal();
                loading.SetTitle("활동자료 조회");
                loading.SetDesc("선택한 격자의 활동자료를 조회중입니다.");

                string id = string.Empty;

                // 중복체크
                bool isInclude = false;
                // The whole drag is refused if any of its cells is already saved for this
                // inventory; oldGridList holds the saved cells. The check runs before newGridList
                // is cleared, so a refused drag keeps the previous selection.
                foreach (DataRow row in dt_link.Rows)
                {
                    // A row with no ID reads as null here. The Length check then throws, the catch
                    // shows the error, and the previous selection stays as it was.
                    id = row.Field<string>("ID");

                    // An 8-character id is cut to its last seven characters and read as a number,
                    // which also strips leading zeros; for example, "10012345" becomes "12345".
                    // Other ids are compared as they are.
                    if (id.Length == 8)
                    {
                        // Convert.ToInt32 throws if any of those seven characters is not a digit,
                        // which ends the whole handler in the catch before newGridList changes.
                        id = Convert.ToInt32(id.Substring(1, 7)).ToString();
                    }

                    // The match is on exact text, and it holds because btn_update and
                    // ShowUserSelectData keep ids in this same normalised form. The loop does not
                    // stop at the first match; every row is checked.
                    if (oldGridList.Contains(id))
                        isInclude = true;
                }

                if (isInclude)
                {
                    MessageBox.Show("중복되는 격자가 존재합니다. ");
                    return;
                }

                // 격자 선택
                newGridList.Clear();

                // dt_link holds only the last drag, and newGridList is rebuilt from it.
                foreach (DataRow row in dt_link.Rows)
                {
                    // The second pass repeats the same normalisation, so the ids that go into
                    // newGridList are exactly those just checked against oldGridList.
                    id = row.Field<string>("ID");

                    if (id.Length == 8)
                    {
                        id = Convert.ToInt32(id.Substring(1, 7)).ToString();
                    }

                    // Ids go unquoted into `id in (...)`, so anything that is not a whole number
                    // is dropped here.
                    if (!long.TryParse(id, out _))
                        continue;

                    // An id dragged twice in one message is added twice. The IN lists built from
                    // newGridList accept the repeat.
                    newGridList.Add(id);
                }

                // SelectData places this list unquoted in `id in (...)`.
                var grids = string.Join(", ", newGridList);

                // SelectData catches and shows its own errors, so a failed query there never
                // reaches this catch. The finally here still hides the overlay afterwards.
                SelectData(grids);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                HideLoadingModal();
            }
        }

        /// <summary>
        /// This opens SS_EMI_VIEW in CALCULATE mode for this inventory. btn_check is hidden in the
        /// designer.
        /// </summary>
        private void btn_check_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A new SS_EMI_VIEW is built on every click, and only INVENTORY_MOBILE_CD and TYPE
                // are passed to it.
                SS_EMI_VIEW form_Emi = new SS_EMI_VIEW();
                form_Emi.INVENTORY_MOBILE_CD = this.INVENTORY_MOBILE_CD;
                // 산출식 확인 타입 설정
                form_Emi.TYPE = "CALCULATE"; // 산출식 타입으로 모달을 열었다는 표시
                form_Emi.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btn_calculate_Click(object sender, EventArgs e)
        {
            // Before-values use the current selection's cells and links. After-values use the
            // saved rows of the scenario in SELECT_CD, which btn_update or a map click sets.
            if (newGridList.Count <= 0)
            {
                MessageBox.Show("격자가 선택되지 않았습니다.");
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each pollutant has a before (B) and an after (A) sum starting at 0. A category
                // that is skipped, fails or returns no rows therefore leaves its share at zero.
                double soxB = 0, soxA = 0;
                double noxB = 0, noxA = 0;
                double coB = 0, coA = 0;
                double pm10B = 0, pm10A = 0;
                double pm25B = 0, pm25A = 0;
                double vocB = 0, vocA = 0;
                double nh3B = 0, nh3A = 0;
                double totalB = 0, totalA = 0;

                // grids is unquoted numeric text and links is already escaped and quoted, which is
                // the form each before-emission query expects in its IN clauses. linkList is the
                // list built by the last SelectData or ShowUserClickData.
                var grids = string.Join(", ", newGridList);
                var links = string.Join(", ", linkList);

                // Each category runs only when its flag is set. A skipped or failed query stays
                // null and adds nothing, so with all flags false every figure stays 0.
                DataTable dt_before_fuel = null;
                DataTable dt_before_tire = null;
                DataTable dt_before_break = null;
                DataTable dt_before_road = null;

                // 전 배출량
                if (isCheckEmi) dt_before_fuel = Get_선택격자연료연소수정전배출량(grids, links);
                if (isCheckTBEmi)
                {
                    dt_before_tire = Get_선택격자타이어마모수정전배출량(grids, links);
                    dt_before_break = Get_선택격자브레이크마모수정전배출량(grids, links);
                }
                if (isCheckREmi) dt_before_road = Get_선택격자도로손상수정전배출량(grids, links);

                if (dt_before_fuel != null && dt_before_fuel.Rows.Count > 0)
                {
                    soxB = Convert.ToDouble(dt_before_fuel.Compute("SUM(SOx)", ""));
                    noxB = Convert.ToDouble(dt_before_fuel.Compute("SUM(NOx)", ""));
                    coB = Convert.ToDouble(dt_before_fuel.Compute("SUM(CO)", ""));
                    pm10B = Convert.ToDouble(dt_before_fuel.Compute("SUM(PM10)", ""));
                    vocB = Convert.ToDouble(dt_before_fuel.Compute("SUM(VOC)", ""));
                    nh3B = Convert.ToDouble(dt_before_fuel.Compute("SUM(NH3)", ""));
                    pm25B = Convert.ToDouble(dt_before_fuel.Compute("SUM(PM2_5)", ""));
                }

                // Tyre, brake and road wear supply only PM10 and PM2.5, and these are added on top
                // of the fuel figures.
                if (dt_before_tire != null && dt_before_tire.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_tire.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_tire.Compute("SUM(PM2_5)", ""));
                }

                if (dt_before_break != null && dt_before_break.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_break.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_break.Compute("SUM(PM2_5)", ""));
                }

                if (dt_before_road != null && dt_before_road.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_road.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_road.Compute("SUM(PM2_5)", ""));
                }

                // N1 uses the current culture's separators. For example, 12345.67 shows as
                // 12,345.7 under an English culture, and the colour checks below read that text
                // back the same way.
                lbl_before_co.Text = coB.ToString("N1");
                lbl_before_nox.Text = noxB.ToString("N1");
                // SOx is shown with three decimals and the others with one; the difference labels
                // follow the same rule.
                lbl_before_sox.Text = soxB.ToString("N3");
                lbl_before_voc.Text = vocB.ToString("N1");
                lbl_before_nh3.Text = nh3B.ToString("N1");
                lbl_before_pm10.Text = pm10B.ToString("N1");
                lbl_before_pm25.Text = pm25B.ToString("N1");
                // The total adds PM2.5 as its own term next to PM10.
                totalB = soxB + noxB + coB + pm10B + vocB + nh3B + pm25B;
                lbl_before_total.Text = totalB.ToString("N1");


                // 후 배출량
                DataTable dt_after_fuel = null;
                // These locals share their names with the public dt_after_* fields and hide them,
                // so this method leaves those fields as they were. btn_update and btn_origin are
                // the ones that assign the fields.
                DataTable dt_after_tire = null;
                DataTable dt_after_break = null;
                DataTable dt_after_road = null;

                // The after queries take no arguments. They read the rows stored under SELECT_CD
                // for INVENTORY_MOBILE_CD, so the after figures follow whichever scenario was last
                // saved or clicked.
                if (isCheckEmi) dt_after_fuel = Get_선택격자연료연소수정후배출량();
                if (isCheckTBEmi)
                {
                    dt_after_tire = Get_선택격자타이어마모수정후배출량();
                    dt_after_break = Get_선택격자브레이크마모수정후배출량();
                }
                if (isCheckREmi) dt_after_road = Get_선택격자도로손상수정후배출량();

                // The after fuel sums overwrite the zeros. The wear categories below add only PM10
                // and PM2.5, just as on the before side.
                if (dt_after_fuel != null && dt_after_fuel.Rows.Count > 0)
                {
                    soxA = Convert.ToDouble(dt_after_fuel.Compute("SUM(SOx)", ""));
                    noxA = Convert.ToDouble(dt_after_fuel.Compute("SUM(NOx)", ""));
                    coA = Convert.ToDouble(dt_after_fuel.Compute("SUM(CO)", ""));
                    pm10A = Convert.ToDouble(dt_after_fuel.Compute("SUM(PM10)", ""));
                    vocA = Convert.ToDouble(dt_after_fuel.Compute("SUM(VOC)", ""));
                    nh3A = Convert.ToDouble(dt_after_fuel.Compute("SUM(NH3)", ""));
                    pm25A = Convert.ToDouble(dt_after_fuel.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_tire != null && dt_after_tire.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_tire.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_tire.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_break != null && dt_after_break.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_break.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_break.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_road != null && dt_after_road.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_road.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_road.Compute("SUM(PM2_5)", ""));
                }

                lbl_after_co.Text = coA.ToString("N1");
                lbl_after_nox.Text = noxA.ToString("N1");
                lbl_after_sox.Text = soxA.ToString("N3");
                lbl_after_voc.Text = vocA.ToString("N1");
                lbl_after_nh3.Text = nh3A.ToString("N1");
                lbl_after_pm10.Text = pm10A.ToString("N1");
                lbl_after_pm25.Text = pm25A.ToString("N1");
                // totalA adds the same seven terms as totalB, so the two totals compare like for
                // like.
                totalA = soxA + noxA + coA + pm10A + vocA + nh3A + pm25A;
                lbl_after_total.Text = totalA.ToString("N1");

                // Red marks an increase, blue a decrease and black no change.
                Color increaseColor = Color.FromArgb(209, 25, 25);
                Color decreaseColor = Color.FromArgb(25, 64, 209);
                Color unchangedColor = Color.FromArgb(0, 0, 0);

                // The sign is read back from the rounded label text, so a difference that rounds
                // to zero shows black. Convert.ToSingle accepts the group separators that N1 adds
                // under the current culture. Example: 0.04 prints as 0.0 and -0.03 as -0.0, and
                // both compare equal to 0.
                lbl_co.Text = (coA - coB).ToString("N1");
                if (Convert.ToSingle(lbl_co.Text) > 0)
                    lbl_co.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_co.Text) == 0)
                    lbl_co.ForeColor = unchangedColor;
                else
                    lbl_co.ForeColor = decreaseColor;

                lbl_nox.Text = (noxA - noxB).ToString("N1");
                if (Convert.ToSingle(lbl_nox.Text) > 0)
                    lbl_nox.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_nox.Text) == 0)
                    lbl_nox.ForeColor = unchangedColor;
                else
                    lbl_nox.ForeColor = decreaseColor;

                // Because SOx is printed with N3, a difference of 0.0004 shows as 0.000 in black,
                // while 0.0006 rounds to 0.001 and shows in red.
                lbl_sox.Text = (soxA - soxB).ToString("N3");
                if (Convert.ToSingle(lbl_sox.Text) > 0)
                    lbl_sox.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_sox.Text) == 0)
                    lbl_sox.ForeColor = unchangedColor;
                else
                    lbl_sox.ForeColor = decreaseColor;

                lbl_vocs.Text = (vocA - vocB).ToString("N1");
                if (Convert.ToSingle(lbl_vocs.Text) > 0)
                    lbl_vocs.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_vocs.Text) == 0)
                    lbl_vocs.ForeColor = unchangedColor;
                else
                    lbl_vocs.ForeColor = decreaseColor;

                lbl_nh3.Text = (nh3A - nh3B).ToString("N1");
                if (Convert.ToSingle(lbl_nh3.Text) > 0)
                    lbl_nh3.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_nh3.Text) == 0)
                    lbl_nh3.ForeColor = unchangedColor;
                else
                    lbl_nh3.ForeColor = decreaseColor;

                lbl_pm10.Text = (pm10A - pm10B).ToString("N1");
                if (Convert.ToSingle(lbl_pm10.Text) > 0)
                    lbl_pm10.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_pm10.Text) == 0)
                    lbl_pm10.ForeColor = unchangedColor;
                else
                    lbl_pm10.ForeColor = decreaseColor;

                lbl_pm25.Text = (pm25A - pm25B).ToString("N1");
                if (Convert.ToSingle(lbl_pm25.Text) > 0)
                    lbl_pm25.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_pm25.Text) == 0)
                    lbl_pm25.ForeColor = unchangedColor;
                else
                    lbl_pm25.ForeColor = decreaseColor;

                // The total difference comes from the unrounded totals. It can therefore differ by
                // a rounding step from the sum of the rounded differences shown above.
                lbl_total.Text = (totalA - totalB).ToString("N1");
                if (Convert.ToSingle(lbl_total.Text) > 0)
                    lbl_total.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_total.Text) == 0)
                    lbl_total.ForeColor = unchangedColor;
                else
                    lbl_total.ForeColor = decreaseColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This compares every saved cell of this inventory. Before-values come from base traffic
        /// of all cells in ss_ccfo_user_select, and after-values from all saved rows in
        /// ss_ccfo_user_traffic across scenarios. The after results are stored in the public
        /// dt_after_* fields.
        /// </summary>
        private void btn_origin_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                double soxB = 0, soxA = 0;
                double noxB = 0, noxA = 0;
                double coB = 0, coA = 0;
                double pm10B = 0, pm10A = 0;
                double pm25B = 0, pm25A = 0;
                double vocB = 0, vocA = 0;
                double nh3B = 0, nh3A = 0;
                double totalB = 0, totalA = 0;

                // userList gets the id text of each saved cell of this inventory, whatever
                // scenario it belongs to. btn_update normalised those ids when it wrote them.
                List<string> userList = new List<string>();
                List<string> links = new List<string>();

                string query = string.Empty;
                query = " select id \n" +
                        "from ss_ccfo_user_select \n" +
                        "where INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \n";

                var user_grid = SS_CONTROLLER.MariaDb.Select(query);

                // When no cells are saved, it returns without touching the labels.
                if (user_grid.Rows.Count <= 0) return;

                foreach (DataRow row in user_grid.Rows)
                    userList.Add(row.Field<string>("id"));

                var grids = string.Join(", ", userList);

                // Saved ids are numeric text and go into the IN list unquoted.
                query = " select link_id \n" +
                        "from ss_korea_link \n" +
                        $"where id in ({grids}) \n" +
                        "group by link_id \n";

                // Grouping by link_id lists each link once, even when it crosses several of the
                // saved cells.
                var user_link = SS_CONTROLLER.MariaDb.Select(query);

                // Unlike SelectData, links here are not filtered by linkEmiList; each id is
                // escaped and quoted.
                for (int i = 0; i < user_link.Rows.Count; i++)
                    links.Add("'" + EscapeSql(user_link.Rows[i].Field<string>("link_id")) + "'");

                // linkStrs has the same quoted form as linkList, so the before queries accept it
                // unchanged.
                var linkStrs = string.Join(", ", links);

                DataTable dt_before_fuel = null;
                DataTable dt_before_tire = null;
                DataTable dt_before_break = null;
                DataTable dt_before_road = null;

                // 전 배출량
                if (isCheckEmi) dt_before_fuel = Get_선택격자연료연소수정전배출량(grids, linkStrs);
                if (isCheckTBEmi)
                {
                    dt_before_tire = Get_선택격자타이어마모수정전배출량(grids, linkStrs);
                    dt_before_break = Get_선택격자브레이크마모수정전배출량(grids, linkStrs);
                }
                if (isCheckREmi) dt_before_road = Get_선택격자도로손상수정전배출량(grids, linkStrs);

                if (dt_before_fuel != null && dt_before_fuel.Rows.Count > 0)
                {
                    soxB = Convert.ToDouble(dt_before_fuel.Compute("SUM(SOx)", ""));
                    noxB = Convert.ToDouble(dt_before_fuel.Compute("SUM(NOx)", ""));
                    coB = Convert.ToDouble(dt_before_fuel.Compute("SUM(CO)", ""));
                    pm10B = Convert.ToDouble(dt_before_fuel.Compute("SUM(PM10)", ""));
                    vocB = Convert.ToDouble(dt_before_fuel.Compute("SUM(VOC)", ""));
                    nh3B = Convert.ToDouble(dt_before_fuel.Compute("SUM(NH3)", ""));
                    pm25B = Convert.ToDouble(dt_before_fuel.Compute("SUM(PM2_5)", ""));
                }

                if (dt_before_tire != null && dt_before_tire.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_tire.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_tire.Compute("SUM(PM2_5)", ""));
                }

                if (dt_before_break != null && dt_before_break.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_break.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_break.Compute("SUM(PM2_5)", ""));
                }

                if (dt_before_road != null && dt_before_road.Rows.Count > 0)
                {
                    pm10B += Convert.ToDouble(dt_before_road.Compute("SUM(PM10)", ""));
                    pm25B += Convert.ToDouble(dt_before_road.Compute("SUM(PM2_5)", ""));
                }

                lbl_before_co.Text = coB.ToString("N1");
                lbl_before_nox.Text = noxB.ToString("N1");
                lbl_before_sox.Text = soxB.ToString("N3");
                lbl_before_voc.Text = vocB.ToString("N1");
                lbl_before_nh3.Text = nh3B.ToString("N1");
                lbl_before_pm10.Text = pm10B.ToString("N1");
                lbl_before_pm25.Text = pm25B.ToString("N1");
                totalB = soxB + noxB + coB + pm10B + vocB + nh3B + pm25B;
                lbl_before_total.Text = totalB.ToString("N1");


                // 후 배출량

                dt_after_fuel = null;
                // The public fields are reset first, so a category whose flag is off ends up null
                // instead of keeping a result from an earlier press.
                dt_after_tire = null;
                dt_after_break = null;
                dt_after_road = null;

                // Unlike btn_calculate, which uses locals, these assign the public fields, so the
                // all-scenario tables remain on the form after the handler ends.
                if (isCheckEmi) dt_after_fuel = Get_모든격자연료연소수정후배출량();
                if (isCheckTBEmi)
                {
                    dt_after_tire = Get_모든격자타이어마모수정후배출량();
                    dt_after_break = Get_모든격자브레이크마모수정후배출량();
                }
                if (isCheckREmi) dt_after_road = Get_모든격자도로손상수정후배출량();

                if (dt_after_fuel != null && dt_after_fuel.Rows.Count > 0)
                {
                    soxA = Convert.ToDouble(dt_after_fuel.Compute("SUM(SOx)", ""));
                    noxA = Convert.ToDouble(dt_after_fuel.Compute("SUM(NOx)", ""));
                    coA = Convert.ToDouble(dt_after_fuel.Compute("SUM(CO)", ""));
                    pm10A = Convert.ToDouble(dt_after_fuel.Compute("SUM(PM10)", ""));
                    vocA = Convert.ToDouble(dt_after_fuel.Compute("SUM(VOC)", ""));
                    nh3A = Convert.ToDouble(dt_after_fuel.Compute("SUM(NH3)", ""));
                    pm25A = Convert.ToDouble(dt_after_fuel.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_tire != null && dt_after_tire.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_tire.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_tire.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_break != null && dt_after_break.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_break.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_break.Compute("SUM(PM2_5)", ""));
                }

                if (dt_after_road != null && dt_after_road.Rows.Count > 0)
                {
                    pm10A += Convert.ToDouble(dt_after_road.Compute("SUM(PM10)", ""));
                    pm25A += Convert.ToDouble(dt_after_road.Compute("SUM(PM2_5)", ""));
                }

                lbl_after_co.Text = coA.ToString("N1");
                lbl_after_nox.Text = noxA.ToString("N1");
                lbl_after_sox.Text = soxA.ToString("N3");
                lbl_after_voc.Text = vocA.ToString("N1");
                lbl_after_nh3.Text = nh3A.ToString("N1");
                lbl_after_pm10.Text = pm10A.ToString("N1");
                lbl_after_pm25.Text = pm25A.ToString("N1");
                totalA = soxA + noxA + coA + pm10A + vocA + nh3A + pm25A;
                lbl_after_total.Text = totalA.ToString("N1");

                Color increaseColor = Color.FromArgb(209, 25, 25);
                Color decreaseColor = Color.FromArgb(25, 64, 209);
                Color unchangedColor = Color.FromArgb(0, 0, 0);

                // The difference labels follow btn_calculate's rule: the sign read back from the
                // rounded text chooses red, blue or black.
                lbl_co.Text = (coA - coB).ToString("N1");
                if (Convert.ToSingle(lbl_co.Text) > 0)
                    lbl_co.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_co.Text) == 0)
                    lbl_co.ForeColor = unchangedColor;
                else
                    lbl_co.ForeColor = decreaseColor;

                lbl_nox.Text = (noxA - noxB).ToString("N1");
                if (Convert.ToSingle(lbl_nox.Text) > 0)
                    lbl_nox.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_nox.Text) == 0)
                    lbl_nox.ForeColor = unchangedColor;
                else
                    lbl_nox.ForeColor = decreaseColor;

                lbl_sox.Text = (soxA - soxB).ToString("N3");
                if (Convert.ToSingle(lbl_sox.Text) > 0)
                    lbl_sox.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_sox.Text) == 0)
                    lbl_sox.ForeColor = unchangedColor;
                else
                    lbl_sox.ForeColor = decreaseColor;

                lbl_vocs.Text = (vocA - vocB).ToString("N1");
                if (Convert.ToSingle(lbl_vocs.Text) > 0)
                    lbl_vocs.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_vocs.Text) == 0)
                    lbl_vocs.ForeColor = unchangedColor;
                else
                    lbl_vocs.ForeColor = decreaseColor;

                lbl_nh3.Text = (nh3A - nh3B).ToString("N1");
                if (Convert.ToSingle(lbl_nh3.Text) > 0)
                    lbl_nh3.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_nh3.Text) == 0)
                    lbl_nh3.ForeColor = unchangedColor;
                else
                    lbl_nh3.ForeColor = decreaseColor;

                lbl_pm10.Text = (pm10A - pm10B).ToString("N1");
                if (Convert.ToSingle(lbl_pm10.Text) > 0)
                    lbl_pm10.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_pm10.Text) == 0)
                    lbl_pm10.ForeColor = unchangedColor;
                else
                    lbl_pm10.ForeColor = decreaseColor;

                lbl_pm25.Text = (pm25A - pm25B).ToString("N1");
                if (Convert.ToSingle(lbl_pm25.Text) > 0)
                    lbl_pm25.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_pm25.Text) == 0)
                    lbl_pm25.ForeColor = unchangedColor;
                else
                    lbl_pm25.ForeColor = decreaseColor;

                lbl_total.Text = (totalA - totalB).ToString("N1");
                if (Convert.ToSingle(lbl_total.Text) > 0)
                    lbl_total.ForeColor = increaseColor;
                else if (Convert.ToSingle(lbl_total.Text) == 0)
                    lbl_total.ForeColor = unchangedColor;
                else
                    lbl_total.ForeColor = decreaseColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This filters the grouped view on the four combo boxes; index 0 (전체) means no filter for
        /// that box. It returns when nothing is loaded.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (dt_view.Rows.Count <= 0) return;

            List<string> searchList = new List<string>();
            string search = string.Empty;

            // SelectedItem.ToString throws when a combo has no selected item. InitializeValue
            // selects index 0 in all four combos, but in cbx_type_02 only when its query returned
            // rows.
            string road_type = cbx_type_01.SelectedItem.ToString();
            string cbx_type_02 = this.cbx_type_02.SelectedItem.ToString();
            string cbx_type_03 = this.cbx_type_03.SelectedItem.ToString();
            string cbx_type_04 = this.cbx_type_04.SelectedItem.ToString();

            // The column names are resolved against dt_view. DataTable column lookup ignores case
            // when no two names differ only by case, so Fcode_nm finds the fcode_nm column.
            if (cbx_type_01.SelectedIndex != 0)
                searchList.Add("road_rank_use = '" + road_type + "' ");
            if (this.cbx_type_02.SelectedIndex != 0)
                searchList.Add("code1_nm = '" + cbx_type_02 + "' ");
            if (this.cbx_type_03.SelectedIndex != 0)
                searchList.Add("code2_nm = '" + cbx_type_03 + "' ");
            if (this.cbx_type_04.SelectedIndex != 0)
                searchList.Add("Fcode_nm = '" + cbx_type_04 + "' ");

            // Each term ends in a space, so joining with "and " yields a valid DataTable.Select
            // expression.
            search = string.Join("and ", searchList);

            if (!String.IsNullOrEmpty(search) && dt_view.Rows.Count > 0)
            {
                // rows serves only as a count here. The matching rows are selected a second time
                // to build the bound copy.
                DataRow[] rows = dt_view.Select(search);
                if (rows.Length > 0)
                {
                    // A match binds the grid to a copy of the rows, so edits made while filtered
                    // do not reach dt_view. dataGridView1_CellValueChanged still carries them into
                    // dt_temp.
                    dataGridView1.DataSource = dt_view.Select(search).CopyToDataTable();
                    // Binding a new table makes the grid generate its columns again, so modify has
                    // to be hidden once more.
                    dataGridView1.Columns["modify"].Visible = false;
                }
                else
                    dataGridView1.DataSource = null;
            }
            else
            {
                // With every combo on index 0, the grid is bound back to dt_view itself, so edits
                // reach dt_view directly again.
                dataGridView1.DataSource = dt_view;
                dataGridView1.Columns["modify"].Visible = false;
            }

            // SetGridColor repaints rows whose modify cell is true. CopyToDataTable carries that
            // column into the copy, so edited rows stay red after filtering.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                SetGridColor(i);
            }
        }

        /// <summary>
        /// This saves the current selection as a new scenario under a fresh select_cd, inside one
        /// transaction. It writes one ss_ccfo_user_select row per dragged cell and one
        /// ss_ccfo_user_traffic row per dt_temp row. It then moves the cells into oldGridList and
        /// clears the working tables.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // myTrans is null until BeginTransaction succeeds and is set back to null after the
            // commit. The catch uses that to decide whether a rollback is needed.
            MySqlTransaction myTrans = null;
            try
            {
                // It returns when nothing has been selected, or when the last selection had no
                // links.
                if (dt_temp.Rows.Count <= 0)
                {
                    return;
                }

                string query = string.Empty;

                DataTable userDt = new DataTable();

                // newGridList comes from the last drag or map click. After a click it holds an
                // existing scenario's cells, so the duplicate check below refuses to save that
                // scenario again as a new one.
                var grids = string.Join(", ", newGridList);

                // The save is refused if any selected cell already belongs to any scenario of this
                // inventory, so through this form a cell sits in at most one scenario.
                query = $" SELECT * FROM SS_CCFO_USER_SELECT \r\n WHERE INVENTORY_MOBILE_CD = '{EscapeSql(INVENTORY_MOBILE_CD)}' \r\n AND ID in ({grids}) \r\n";

                userDt = SS_CONTROLLER.MariaDb.Select(query);

                if (userDt.Rows.Count > 0)
                {
                    MessageBox.Show("중복된 격자가 존재합니다.");
                    return;
                }


                // select_cd
                string select_cd = "10001";

                // With no traffic rows for the inventory the code stays 10001; otherwise the first
                // row's select_cd plus one is used. For example, stored 10001 and 10002 give
                // 10003.
                query = $" select ifnull(select_cd, '10001') as select_cd  \r\n from ss_ccfo_user_traffic \r\n where inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \r\n order by select_cd desc \r\n";

                userDt = SS_CONTROLLER.MariaDb.Select(query);

                // Field<string> throws if select_cd is not a text column, and Convert.ToInt32
                // throws on non-numeric text. Either one ends in the catch before the transaction
                // starts.
                if (userDt.Rows.Count > 0)
                    select_cd = (Convert.ToInt32(userDt.Rows[0].Field<string>("SELECT_CD")) + 1).ToString();


                // SelectData closes the shared connection in its finally, so it may need reopening
                // here before the transaction begins.
                if (!SS_CONTROLLER.MariaDb.isConnected)
                    SS_CONTROLLER.MariaDb.Open();

                Cursor.Current = Cursors.WaitCursor;

                // Both insert loops share this transaction, which is handed to
                // SS_CONTROLLER.MariaDb before the inserts; finally detaches it again.
                myTrans = SS_CONTROLLER.MariaDb.BeginTransaction();
                SS_CONTROLLER.MariaDb.SetTransaction(myTrans);


                // 선택 격자 매핑 정보
                Random r = new Random();
                // The loop walks dt_link rather than newGridList and writes one
                // ss_ccfo_user_select row per cell of the last drag.
                for (int i = 0; i < dt_link.Rows.Count; i++)
                {
                    // This uses the same 8-character id rule as btn_select_Click, so saved ids
                    // match the entries in oldGridList.
                    string id = dt_link.Rows[i].Field<string>("ID").Length == 8 ? Convert.ToInt32(dt_link.Rows[i].Field<string>("ID").Substring(1, 7)).ToString() : dt_link.Rows[i].Field<string>("ID");
                    // NX and NY are the text values carried in the drag message. They are escaped
                    // and quoted like the other fields.
                    string nx = dt_link.Rows[i].Field<string>("NX");
                    string ny = dt_link.Rows[i].Field<string>("NY");
                    // Each cell gets its own random colour. Alpha is dropped, because only R, G
                    // and B are stored as "r, g, b" text.
                    Color c = Color.FromArgb(1, r.Next(0, 256), r.Next(0, 256), r.Next(0, 256));
                    string color = string.Format("{0}, {1}, {2}", c.R, c.G, c.B);

                    // On a duplicate key only nx and ny are updated; select_cd and color keep
                    // their stored values.
                    query = $" INSERT INTO SS_CCFO_USER_SELECT \r\n ( inventory_mobile_cd, select_cd, id, nx, ny, color ) \r\n VALUES \r\n ('{EscapeSql(INVENTORY_MOBILE_CD)}', '{select_cd}', '{EscapeSql(id)}', '{EscapeSql(nx)}', '{EscapeSql(ny)}', '{color}' ) \r\n ON DUPLICATE KEY UPDATE nx = '{EscapeSql(nx)}', ny = '{EscapeSql(ny)}' \r\n";

                    // An exception here skips the commit, and the catch rolls back every row
                    // written so far by both loops.
                    SS_CONTROLLER.MariaDb.Insert(query);
                }

                // 선택 격자에 대한 도로 정보
                foreach (DataRow row in dt_temp.Rows)
                {
                    // Field<int> and Field<double> need the columns to have exactly those types,
                    // so the SELECTs in SelectData and ShowUserClickData decide what this loop can
                    // read. Any other type throws, and the catch rolls back.
                    string road = row.Field<string>("road_rank_use");
                    string rank = row.Field<int>("road_rank").ToString();
                    string big = row.Field<string>("code1_nm");
                    string middle = row.Field<string>("code2_nm");
                    string fuel = row.Field<string>("fcode_nm");
                    string ocode_min = row.Field<int>("Ocode_min").ToString();
                    string ocode_max = row.Field<int>("Ocode_max").ToString();
                    double user_traffic = row.Field<double>("user_traffic");
                    double user_speed = row.Field<double>("user_speed");
                    string link_id = row.Field<string>("link_id");
                    string scc_cd = row.Field<string>("scc_cd");
                    string scc_fuel_cd = row.Field<string>("scc_fuel_cd");
                    string sigungu_cd = row.Field<string>("sigungu_cd");
                    // nx and ny are ints in dt_temp, unlike the text NX and NY in dt_link, and
                    // they go into the statement unquoted.
                    string nx = row.Field<int>("nx").ToString();
                    string ny = row.Field<int>("ny").ToString();
                    string ccfo = row.Field<string>("ccfo");
                    double traffic = row.Field<double>("traffic");
                    double speed = row.Field<double>("speed");
                    double length2 = row.Field<double>("length2");

                    // Numbers are spliced in unquoted through their ToString, and strings are
                    // escaped and quoted. On a duplicate key only user_traffic and user_speed are
                    // updated.
                    query = $" INSERT INTO SS_CCFO_USER_TRAFFIC                           \r\n (                                                          \r\n   INVENTORY_MOBILE_CD, select_cd, road_rank_use, road_rank, \r\n   link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny,        \r\n   code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max,      \r\n   ccfo, traffic, speed, length2, user_traffic, user_speed  \r\n )                                                          \r\n VALUES                                                     \r\n (                                                          \r\n   '{EscapeSql(INVENTORY_MOBILE_CD)}', '{select_cd}', '{EscapeSql(road)}' \r\n  ," +
                            $"'{rank}', '{EscapeSql(link_id)}','{EscapeSql(scc_cd)}', '{EscapeSql(scc_fuel_cd)}'   \r\n  ," +
                            $"'{EscapeSql(sigungu_cd)}', {nx}, {ny}, '{EscapeSql(big)}'                 \r\n" +
                            $"  ,'{EscapeSql(middle)}', '{EscapeSql(fuel)}', {ocode_min}, {ocode_max}     \r\n" +
                            $"  ,'{EscapeSql(ccfo)}', {traffic}, {speed}, {length2}                  \r\n" +
                            $"  , {user_traffic}, {user_speed}                            \r\n" +
                            $" )                                                          \r\n" +
                            $" ON DUPLICATE KEY UPDATE user_traffic = {user_traffic},     \r\n" +
                            $"                         user_speed = {user_speed}          \r\n";

                    // Each dt_temp row is a separate INSERT inside the one transaction, so a large
                    // selection issues many statements before the single commit.
                    SS_CONTROLLER.MariaDb.Insert(query);
                }

                // This commits before SELECT_CD changes, so a failure during the inserts leaves
                // SELECT_CD on the previous scenario.
                myTrans.Commit();
                // Setting myTrans to null keeps the catch from rolling back an already committed
                // transaction if a later step throws.
                myTrans = null;

                SELECT_CD = select_cd;

                // 배출량 다시 계산
                if (isCheckEmi) dt_after_fuel = Get_선택격자연료연소수정후배출량();
                // These fill the public dt_after_* fields for the new scenario. btn_calculate then
                // runs the same scenario queries again into its own locals for the labels.
                if (isCheckTBEmi)
                {
                    dt_after_tire = Get_선택격자타이어마모수정후배출량();
                    dt_after_break = Get_선택격자브레이크마모수정후배출량();
                }
                if (isCheckREmi) dt_after_road = Get_선택격자도로손상수정후배출량();

                // The labels compare the saved cells before and after, as 계산 does.
                btn_calculate_Click(null, null);

                // The script's result is not awaited, so the handler goes on at once.
                webView21.CoreWebView2.ExecuteScriptAsync($"Refresh()");

                // Saved cells join oldGridList, so btn_select_Click refuses the next drag over
                // them. Clearing dt_temp makes another click of this button return at once.
                foreach (string newGrid in newGridList)
                {
                    oldGridList.Add(newGrid);
                }

                // Emptying newGridList makes btn_calculate refuse to run until another drag or map
                // click.
                newGridList.Clear();
                dt_temp.Clear();
                // dt_view is cleared in place, so a grid bound to it shows no rows. A grid bound
                // to a filtered copy keeps its rows until it is rebound.
                dt_view.Clear();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                // A failure before BeginTransaction leaves myTrans null, so there is nothing to
                // roll back.
                if (myTrans != null)
                {
                    myTrans.Rollback();
                    SS_CONTROLLER.MariaDb.SetTransaction(null);
                }
            }
            finally
            {
                SS_CONTROLLER.MariaDb.SetTransaction(null);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This applies the saved scenarios to the inventory's road-mobile emissions, then closes the form.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // SS_LOADING_MODAL2 is shown modally with this form as its owner, and the form closes
            // whatever that dialog returns.
            new SS_LOADING_MODAL2(INVENTORY_MOBILE_CD, EPISODE_CD, isCheckEmi, isCheckTBEmi, isCheckREmi).ShowDialog(this);
            this.Close();
        }

        /// <summary>
        /// This deletes every saved cell and traffic row of this inventory, only after a Yes and
        /// only when traffic rows exist. The in-memory lists are cleared to match.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            string query = string.Empty;

            query = " SELECT * FROM SS_CCFO_USER_TRAFFIC \n" +
                    "WHERE INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \n";

            var check = SS_CONTROLLER.MariaDb.Select(query);

            if (check.Rows.Count > 0)
            {
                var dialog = MessageBox.Show("초기화하시겠습니까?", "YesOrNo", MessageBoxButtons.YesNo);

                if (dialog == DialogResult.No) return;

                // The two deletes are separate statements with no transaction around them.
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                query = " DELETE FROM SS_CCFO_USER_SELECT \n" +
                        "WHERE INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \n";

                SS_CONTROLLER.MariaDb.Delete(query);

                query = " DELETE FROM SS_CCFO_USER_TRAFFIC \n" +
                        "WHERE INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \n";

                SS_CONTROLLER.MariaDb.Delete(query);

                // With newGridList and linkList empty, btn_calculate asks for a selection again.
                // dt_temp and dt_view are cleared in place, so btn_update also returns at once.
                oldGridList.Clear();
                newGridList.Clear();
                linkList.Clear();
                dt_temp.Clear();
                dt_view.Clear();

                // Reload fires NavigationCompleted again, which replays the cached polygon and
                // road scripts and restyles using the now-empty oldGridList.
                webView21.CoreWebView2.ExecuteScriptAsync($"InitializeGridStyle()");
                webView21.CoreWebView2.Reload();

                MessageBox.Show("정상 처리되었습니다.");
            }
            else
            {
                MessageBox.Show("초기화 할 데이터가 없습니다.");
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This loads the selected cells' traffic into dt_temp (per link) and dt_view (grouped,
        /// shown in the grid). linkList is rebuilt from scratch on every call.
        /// </summary>
        private void SelectData(string grids)
        {
            try
            {
                string query = string.Empty;

                // Grouping by link_id lists each link once, even when it runs through several
                // selected cells. grids is whole-number text from btn_select_Click, which is why
                // it can go in unquoted.
                query = " select link_id \n" +
                        "from ss_korea_link \n" +
                        $"where id in ({grids}) \n" +
                        "group by link_id \n";

                var gridLink = SS_CONTROLLER.MariaDb.Select(query);

                linkList.Clear();
                for (int i = 0; i < gridLink.Rows.Count; i++)
                {
                    // Links missing from linkEmiList (filled from use_yn = 'Y' in ReadLinkFile)
                    // are skipped. A cell whose links all lack that flag gets the no-link message.
                    if (!linkEmiList.Contains(gridLink.Rows[i].Field<string>("link_id")))
                        continue;

                    // Each id is escaped and quoted here because the list is spliced into IN
                    // clauses as it is.
                    linkList.Add("'" + EscapeSql(gridLink.Rows[i].Field<string>("link_id")) + "'");
                }

                if (!(linkList.Count > 0))
                {
                    MessageBox.Show("해당 격자에는 링크정보가 없습니다.");
                    // Clearing both tables empties the grid and makes btn_update return at once.
                    dt_temp.Clear();
                    dt_view.Clear();
                    return;
                }

                if (SS_CONTROLLER.MariaDb.GetStatus() == true)
                    SS_CONTROLLER.MariaDb.Open();


                // These are per-link rows kept in dt_temp and written row by row by btn_update.
                // traffic is scaled by the class ratio from ss_emi_ccfo. user_traffic and
                // user_speed start equal to traffic and speed, so unedited rows save their base
                // values. road_rank 101 is labelled 고속도로 and every other rank 일반도로. The null
                // select_cd keeps the column set in line with the stored-scenario rows.
                query = $" SELECT null as select_cd, road_rank_use, road_rank, link_id, scc_cd, scc_fuel_cd, sido_cd, sido, sigungu_cd, sigungu, nx, ny, code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max, emi_type AS ccfo, \n        traffic as traffic , speed, traffic as user_traffic, speed as user_speed, length2 \n FROM( \n   SELECT case when road_rank = 101 then '고속도로' ELSE '일반도로' END AS road_rank_use, \n          road_rank, AA.link_id, scc_cd, scc_fuel_cd, sido_cd, sido, sigungu_cd, sigungu, nx, ny, emi_type, CODE1_nm, CODE2_nm, fcode_nm, Ocode_min, Ocode_max, traffic, speed \n          ,length2 \n   FROM ( \n     SELECT link_id, sido_cd, sido, sigungu_cd, sigungu, scc_cd, scc_fuel_cd, traffic * ratio AS traffic, speed, emi_type, CODE1_nm, CODE2_nm, fcode_nm, Ocode_min, Ocode_max \r\n     FROM ( \n       SELECT link_id, sido_cd, sido, sigungu_cd, sigungu, emi_type, traffic, speed \n       from ss_traffic_link \n       where INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n       and link_id IN ({string.Join(", ", linkList)}) \n     ) A \n     LEFT JOIN \n     ( \n       SELECT * \n       from ss_emi_ccfo \n     ) B \n     on A.emi_type = B.ccfo \n   ) AA \n   LEFT JOIN \n   ( \n     SELECT link_id, nx, ny, road_rank, length2 \n     FROM ss_korea_link \n     WHERE id IN ({grids}) \n   ) BB \n   ON AA.link_id = BB.link_id \n ) A \n ORDER BY road_rank_use, emi_type, code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max \n";

                // dt_temp is replaced by the returned table, so its per-link rows always match the
                // latest selection. Because of the left join on emi_type, a link gets one row for
                // each ss_emi_ccfo row with that ccfo.
                dt_temp = SS_CONTROLLER.MariaDb.Select(query);

                // This is the grouped view bound to the grid. It has one row per road type, ccfo
                // and vehicle class, with average traffic and speed and summed link length. Its
                // leading columns must stay select_cd, road_rank_use, road_rank, code1_nm,
                // code2_nm, fcode_nm, Ocode_min, Ocode_max, because dataGridView1_CellValueChanged
                // reads cells by position.
                query = $" SELECT null as select_cd, road_rank_use, road_rank, code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max, emi_type AS ccfo, \n        AVG(traffic) traffic, AVG(speed) speed, AVG(traffic) user_traffic, AVG(speed) user_speed, SUM(length2) as length2 \n FROM ( \n   SELECT case when road_rank = 101 then '고속도로' ELSE '일반도로' END AS road_rank_use, \n          road_rank, AA.link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny, emi_type, CODE1_nm, CODE2_nm, fcode_nm, Ocode_min, Ocode_max, traffic, speed \n          ,length2 \n   FROM ( \n     SELECT link_id, sigungu_cd, scc_cd, scc_fuel_cd, traffic * ratio AS traffic, speed, emi_type, CODE1_nm, CODE2_nm, fcode_nm, Ocode_min, Ocode_max \n     FROM ( \n       SELECT link_id, sigungu_cd, emi_type, traffic, speed \n       from ss_traffic_link \n       where INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n       and link_id IN ({string.Join(", ", linkList)}) \n     ) A \n     LEFT JOIN \n     ( \n       SELECT * \n       from ss_emi_ccfo \n     ) B \n     on A.emi_type = B.ccfo \n   ) AA \n   LEFT JOIN \n   ( \n     SELECT link_id, nx, ny, road_rank, length2 \n     FROM ss_korea_link \n     WHERE id IN ({grids}) \n   ) BB \n   ON AA.link_id = BB.link_id \n ) A \n GROUP BY select_cd, road_rank_use, emi_type, code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max \n ORDER BY road_rank_use, emi_type, code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max \n";

                // Averaging per group means three links with speed 30, 40 and 50 show 40, while
                // length2 shows the sum of their lengths.
                dt_view = SS_CONTROLLER.MariaDb.Select(query);

                // SetGridView adds the modify column and binds the grid. It shows the no-traffic
                // message when the grouped query returned no rows.
                SetGridView(dt_view);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed even on failure. The emission queries reopen it through
                // isConnected when they need it.
                SS_CONTROLLER.MariaDb.Close();
            }

        }

        /// <summary>
        /// The loading control is added to pnl_main before ShowLoadingModal positions it.
        /// ShowUserSelectData fills oldGridList here, before OpenWebView starts navigation and
        /// InitializeGridLayer styles the saved cells.
        /// </summary>
        private void InitializeValue()
        {
            pnl_main.Controls.Add(loading);
            // Hiding the overlay right after adding it keeps it out of sight until
            // ShowLoadingModal is called.
            HideLoadingModal();

            // Every before, after and difference label starts blank, and only btn_calculate or
            // btn_origin fills them.
            lbl_before_co.Text = string.Empty;
            lbl_before_nh3.Text = string.Empty;
            lbl_before_nox.Text = string.Empty;
            lbl_before_pm25.Text = string.Empty;
            lbl_before_pm10.Text = string.Empty;
            lbl_before_sox.Text = string.Empty;
            lbl_before_total.Text = string.Empty;
            lbl_before_voc.Text = string.Empty;

            lbl_after_co.Text = string.Empty;
            lbl_after_nh3.Text = string.Empty;
            lbl_after_nox.Text = string.Empty;
            lbl_after_pm25.Text = string.Empty;
            lbl_after_pm10.Text = string.Empty;
            lbl_after_sox.Text = string.Empty;
            lbl_after_total.Text = string.Empty;
            lbl_after_voc.Text = string.Empty;

            lbl_co.Text = string.Empty;
            lbl_nh3.Text = string.Empty;
            lbl_nox.Text = string.Empty;
            lbl_pm10.Text = string.Empty;
            lbl_pm25.Text = string.Empty;
            lbl_sox.Text = string.Empty;
            lbl_total.Text = string.Empty;
            lbl_vocs.Text = string.Empty;

            // cbx_type_01 gets no items in this method; only its first entry is selected.
            cbx_type_01.SelectedIndex = 0;

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            ShowUserSelectData();

            string query = string.Empty;

            // GROUP BY yields each CODE2_nm value once. A NULL value would reach Items.Add as
            // null, which throws, and the Load handler's catch would then show the error with the
            // rest of InitializeValue skipped.
            query = $" SELECT CODE2_nm FROM ss_emi_ccfo GROUP BY CODE2_nm ";

            dt_cbx_03 = SS_CONTROLLER.MariaDb.Select(query);
            // Index 0 is always 전체, which btn_search treats as no filter.
            cbx_type_03.Items.Add("전체");
            for (int i = 0; i < dt_cbx_03.Rows.Count; i++)
                cbx_type_03.Items.Add(dt_cbx_03.Rows[i].Field<string>("CODE2_nm"));
            cbx_type_03.SelectedIndex = 0;

            query = $" SELECT fcode_nm FROM ss_emi_ccfo GROUP BY fcode_nm ";

            dt_cbx_04 = SS_CONTROLLER.MariaDb.Select(query);
            cbx_type_04.Items.Add("전체");
            for (int i = 0; i < dt_cbx_04.Rows.Count; i++)
                cbx_type_04.Items.Add(dt_cbx_04.Rows[i].Field<string>("fcode_nm"));
            cbx_type_04.SelectedIndex = 0;

            query = $" SELECT CODE1_nm FROM ss_emi_ccfo \n" +
                    $" GROUP BY CODE1_nm \n";
            DataTable dt_cbx_02 = SS_CONTROLLER.MariaDb.Select(query);

            // cbx_type_02 is rebuilt only when the query returns rows; otherwise its items and
            // selection stay as they were.
            if (dt_cbx_02.Rows.Count > 0)
            {
                cbx_type_02.Items.Clear();
                cbx_type_02.Items.Add("전체");
                // The column is read as code1_nm although the query names it CODE1_nm. DataRow
                // column lookup ignores case when the names are unique.
                for (int i = 0; i < dt_cbx_02.Rows.Count; i++)
                    cbx_type_02.Items.Add(dt_cbx_02.Rows[i].Field<string>("code1_nm"));
                cbx_type_02.SelectedIndex = 0;
            }

            // DropDownHeight is in pixels, so each list opens at most 140 pixels tall and scrolls
            // beyond that.
            cbx_type_02.DropDownHeight = 140;
            cbx_type_03.DropDownHeight = 140;
            cbx_type_04.DropDownHeight = 140;

            // dt_link receives dragged cells from CoreWebView2_WebMessageReceived, so its columns
            // must exist before the first message arrives.
            dt_link.Columns.Add("ID", typeof(string));
            dt_link.Columns.Add("NX", typeof(string));
            dt_link.Columns.Add("NY", typeof(string));
            dt_link.Columns.Add("LINK_ID", typeof(string));
            dt_link.Columns.Add("DISTANCE", typeof(double));

            cbx_type_03.SelectedIndex = 0;
            cbx_type_04.SelectedIndex = 0;
        }

        /// <summary>
        /// This places the overlay a third of the way into pnl_main and resets its text and bar.
        /// Refresh paints it at once, because the work that follows runs on the UI thread.
        /// </summary>
        private void ShowLoadingModal()
        {
            Cursor.Current = Cursors.WaitCursor;

            // For example, a panel at X 10 with width 900 places the overlay at X 310. Y is worked
            // out the same way from the height.
            int locationX = pnl_main.Location.X + (pnl_main.Width / 3);
            int locationY = pnl_main.Location.Y + (pnl_main.Height / 3);

            loading.SetLocation(new Point(locationX, locationY));
            loading.SetTitle(string.Empty);
            loading.SetDesc(string.Empty);
            loading.SetProgressBar(0);
            loading.SetVisible(true);
            loading.BringToFront();
            loading.Refresh();
        }

        private void HideLoadingModal()
        {
            Cursor.Current = Cursors.Default;
            loading.SetVisible(false);
        }

        private void SetProgress(int count, int total)
        {
            // The ratio is computed in float and multiplied by 100, and Convert.ToInt32 rounds
            // half to even. For example, 3 of 8 gives 37.5, which becomes 38. A total of 0 gives
            // an infinite or NaN value, and the conversion throws.
            loading.SetProgressBar(Convert.ToInt32((Convert.ToSingle(count) / Convert.ToSingle(total)) * 100));
        }

        /// <summary>
        /// This runs on every navigation, so ZONE_CD and both sets of bounds are read again each
        /// time before ReadGridFile and ReadLinkFile use them.
        /// </summary>
        private void GetMinMaxCoordi()
        {
            string query = string.Empty;

            loading.SetDesc("1km 격자 정보 불러오는중");

            query = " select * \n" +
                    "from episode_info \n" +
                    "where id = '" + EscapeSql(Convert.ToString(Program.id)) + "' \n" +
                    "and episode_cd = '" + EscapeSql(EPISODE_CD) + "' \n";

            DataTable dt = SS_CONTROLLER.MariaDb.Select(query);

            // This expects one episode_info row for the current user and episode. Rows[0] throws
            // when there is none, and Field<int> throws when a bound column is NULL. ZONE_CD keys
            // ss_traffic_link in SelectData.
            ZONE_CD = dt.Rows[0].Field<string>("EPISODE_ZONE_CD");
            MIN_NX_3KM = dt.Rows[0].Field<int>("MIN_NX_3KM");
            MAX_NX_3KM = dt.Rows[0].Field<int>("MAX_NX_3KM");
            MIN_NY_3KM = dt.Rows[0].Field<int>("MIN_NY_3KM");
            MAX_NY_3KM = dt.Rows[0].Field<int>("MAX_NY_3KM");

            // 1km
            MIN_NX_1KM = dt.Rows[0].Field<int>("MIN_NX_1KM");
            MAX_NX_1KM = dt.Rows[0].Field<int>("MAX_NX_1KM");
            MIN_NY_1KM = dt.Rows[0].Field<int>("MIN_NY_1KM");
            MAX_NY_1KM = dt.Rows[0].Field<int>("MAX_NY_1KM");


            if (!MIN_NX_1KM.Equals("0") && !MAX_NX_1KM.Equals("0") && !MIN_NY_1KM.Equals("0") && !MAX_NY_1KM.Equals("0"))
            {
                // This maps the 1 km bounds onto the NX/NY range used to filter the grid file and
                // ss_link_coordinate. Each unit of a 1 km index moves the result by 27. Example:
                // MIN_NX_1KM 90 gives (90 - 87) * 27 + 1 = 82, and MAX_NX_1KM 100 gives (100 - 99)
                // * 27 + 353 = 380.
                MIN_NX = (MIN_NX_1KM - 87) * 27 + 1;
                MAX_NX = (MAX_NX_1KM - 99) * 27 + 353;
                MIN_NY = (MIN_NY_1KM - 49) * 27 + 1;
                MAX_NY = (MAX_NY_1KM - 67) * 27 + 515;
            }
            
            // The bar goes to 5 here. ReadGridFile then moves it to 10, 30 and 35, or straight to
            // 35 when replaying. ReadLinkFile moves it to 65 when replaying, or to 80 and then
            // 100.
            loading.SetProgressBar(5);
        }

        /// <summary>
        /// Bounds are loaded first, because both the grid filter and the link query use
        /// MIN_NX..MAX_NY.
        /// </summary>
        private void ReadGeoJsonFile()
        {
            try
            {
                // The overlay shown here is hidden at the end of ReadLinkFile, not in this method.
                ShowLoadingModal();
                loading.SetTitle("격자 정보 세팅");
                GetMinMaxCoordi();

                // grid
                loading.SetTitle("전국 격자 정보 세팅");
                ReadGridFile();

                // road emission
                loading.SetTitle("전국 링크 정보 세팅");
                ReadLinkFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ReadGridFile()
        {

            loading.SetDesc("전국 격자 파일을 불러오고 있습니다.");

            // Second and later navigations replay the cached addPolygon scripts and the centre
            // script instead of filtering the GeoJSON again.
            if (gisPolygonList.Count > 0)
            {
                // The cached scripts are sent in their original order without awaiting, so they
                // queue up one after another while this loop runs.
                foreach (string script in gisPolygonList)
                    webView21.CoreWebView2.ExecuteScriptAsync(script);

                if (POLYGON_CENTER != null)
                {
                    loading.SetDesc("지도 위치를 변경합니다.");
                    webView21.CoreWebView2.ExecuteScriptAsync(POLYGON_CENTER);
                    loading.SetProgressBar(35);
                }
            }
            else
            {

                loading.SetProgressBar(10);
                loading.SetDesc("선택한 1km 격자에 맞춰 재설정중입니다.");

                // This is the integer midpoint of each range; the cell whose NX and NY equal it
                // sets the map centre. Example: 82..380 gives 231.
                var nx = (MIN_NX + MAX_NX) / 2;
                var ny = (MIN_NY + MAX_NY) / 2;

                // GridJsonObject is an already parsed GeoJSON document held by SS_Common, and this
                // method only reads it.
                JObject geoJson = SS_CONTROLLER.SS_Common.GridJsonObject;

                // If features is missing, SelectToken returns null and the foreach throws, which
                // ReadGeoJsonFile's catch reports.
                var features = geoJson.SelectToken("features");

                string executeScript = string.Empty;

                foreach (var item1 in features)
                {
                    // Entries of any other type are skipped. A missing type key makes the indexer
                    // return null, and ToString then throws.
                    if (((JObject)item1)["type"].ToString() == "Feature")
                    {
                        executeScript = string.Empty;

                        // The explicit int casts throw when Id, NX or NY is missing or not
                        // numeric, which ends the pass early.
                        int id = (int)item1["properties"]["Id"];
                        int nx1 = (int)item1["properties"]["NX"];
                        int ny1 = (int)item1["properties"]["NY"];

                        // Only cells inside the episode bounds are drawn, so gisPolygonList and
                        // BASIC_NXNY_ID_LIST cover that area alone.
                        if (!(MIN_NX <= nx1 && nx1 <= MAX_NX && MIN_NY <= ny1 && ny1 <= MAX_NY)) continue;

                        // A centre is set only when a cell matches both midpoints exactly;
                        // otherwise POLYGON_CENTER keeps the text it already had.
                        if (nx1 == nx && ny1 == ny)
                        {
                            // The map centres on the first vertex of the centre cell, not on its
                            // midpoint.
                            POLYGON_CENTER = $"setCenter([{item1["geometry"]["coordinates"][0][0][0][0]}, {item1["geometry"]["coordinates"][0][0][0][1]}])";
                        }

                        // Only the first four vertices of the first ring of the first polygon are
                        // sent (coordinates[0][0][0..3]). A cell with fewer vertices throws, and
                        // the loop stops there.
                        executeScript = $"addPolygon({id},{nx1},{ny1}, [" +
                                        $"{item1["geometry"]["coordinates"][0][0][0][0]},{item1["geometry"]["coordinates"][0][0][0][1]}," +
                                        $"{item1["geometry"]["coordinates"][0][0][1][0]},{item1["geometry"]["coordinates"][0][0][1][1]}," +
                                        $"{item1["geometry"]["coordinates"][0][0][2][0]},{item1["geometry"]["coordinates"][0][0][2][1]}," +
                                        $"{item1["geometry"]["coordinates"][0][0][3][0]},{item1["geometry"]["coordinates"][0][0][3][1]}])";

                        // The scripts are cached so a later navigation, such as the reload in
                        // btn_reset, redraws the grid without walking the GeoJSON again.
                        gisPolygonList.Add(executeScript);
                        BASIC_NXNY_ID_LIST.Add(id.ToString());

                        // Each polygon is sent as soon as its script is built, so the map fills in
                        // while the loop runs.
                        webView21.CoreWebView2.ExecuteScriptAsync(executeScript);
                    }
                }

                loading.SetProgressBar(30);

                if (POLYGON_CENTER != null)
                {
                    loading.SetDesc("지도 위치를 변경합니다.");
                    webView21.CoreWebView2.ExecuteScriptAsync(POLYGON_CENTER);
                    loading.SetProgressBar(35);
                }
            }


        }

        private void ReadLinkFile()
        {
            loading.SetDesc("전국 링크 파일을 불러오고 있습니다.");

            // Later navigations replay the cached addRoad scripts. linkEmiList is filled only on
            // the first pass and then kept.
            if (roadList.Count > 0)
            {
                // Replaying sets the bar to 65, sends every cached road and then hides the
                // overlay.
                loading.SetProgressBar(65);

                // ExecuteScript marshals to the UI thread only when called from another thread. On
                // this path it is reached from the navigation handler.
                foreach (string road in roadList)
                    ExecuteScript(road);

                HideLoadingModal();
            }
            else
            {
                try
                {

                    // Links are limited to the same NX/NY window as the grid; between is inclusive
                    // at both ends.
                    string query = " select * \n" +
                                   " from ss_link_coordinate \n" +
                                   $" where nx between {MIN_NX} and {MAX_NX} \n" +
                                   $" and ny between {MIN_NY} and {MAX_NY} \n";

                    // Each returned row yields one addRoad call, sent in the order the server
                    // returns the rows.
                    DataTable dt = SS_CONTROLLER.MariaDb.Select(query);

                    int id = 0;
                    int nx = 0;
                    int ny = 0;
                    int road_rank = 0;
                    string link_id = string.Empty;
                    string coordinate = string.Empty;
                    string use_yn = string.Empty;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Field<int> needs ID, NX, NY and ROAD_RANK as 32-bit integers. Any other
                        // type throws into the catch below, and the roads read so far stay drawn
                        // and cached in roadList, so later navigations replay only those.
                        id = dt.Rows[i].Field<int>("ID");
                        nx = dt.Rows[i].Field<int>("NX");
                        ny = dt.Rows[i].Field<int>("NY");
                        link_id = dt.Rows[i].Field<string>("LINK_ID");
                        road_rank = dt.Rows[i].Field<int>("ROAD_RANK");
                        coordinate = dt.Rows[i].Field<string>("COORDINATE");
                        use_yn = dt.Rows[i].Field<string>("USE_YN");

                        // COORDINATE is spliced in unquoted, so the column must already hold text
                        // that is valid JavaScript in that argument position. link_id and use_yn
                        // are wrapped in single quotes.
                        var executeScripts = $"addRoad({id}, {nx}, {ny}, '{link_id}', {road_rank}, '{use_yn}', {coordinate})";

                        // Only links flagged Y become selectable, because SelectData drops every
                        // link that is not in linkEmiList.
                        if (use_yn == "Y" && !linkEmiList.Contains(link_id))
                            linkEmiList.Add(link_id);

                        // The script is both cached for replay and run now.
                        roadList.Add(executeScripts);
                        ExecuteScript(executeScripts);
                    }

                    loading.SetProgressBar(80);

                    // The 100 ms pause blocks the UI thread between the 80 and 100 progress steps.
                    Thread.Sleep(100);
                    loading.SetProgressBar(100);
                    HideLoadingModal();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// This marks roads whose links have ss_traffic_link rows for ZONE_CD by rewriting their
        /// 'N' argument to 'Y'. It adds those links to linkEmiList and caches every resulting
        /// script in gisRoadList. Once that cache is filled, later calls replay it and run no
        /// query.
        /// </summary>
        private void SetMatchingRoad()
        {
            if (gisRoadList.Count > 0)
            {
                foreach (string road in gisRoadList)
                    ExecuteScript(road);

                HideLoadingModal();
            }
            else
            {
                List<string> links = new List<string>();

                foreach (string road in roadList)
                {
                    // Splitting the script on commas makes the fourth piece the quoted link_id,
                    // because addRoad's first three arguments are plain numbers. For example,
                    // addRoad(12, 5, 7, 'L1', ...) gives a fourth piece that Trim turns into 'L1'.
                    var newRoad = road.Split(',');

                    if (newRoad.Length < 4) continue;

                    var link_id = newRoad[3].Trim();

                    // The ids keep their quotes here, so the join below forms a quoted IN list
                    // such as 'L1','L2'.
                    if (!links.Contains(link_id))
                        links.Add(link_id);
                }

                var linkIds = string.Join(",", links);

                var check = string.Empty;

                check = " select distinct link_id \n" +
                        "from ss_traffic_link \n" +
                        $"where inventory_mobile_cd = '{EscapeSql(ZONE_CD)}' \n" +
                        $"and link_id in ({linkIds}) \n";

                DataTable dt_check = SS_CONTROLLER.MariaDb.Select(check);

                foreach (string road in roadList)
                {
                    var newRoad = road.Split(',');

                    if (newRoad.Length < 4) continue;

                    // The quotes are stripped here, so the DataTable lookup compares the bare id
                    // with the link_id values the query returned.
                    var link_id = newRoad[3].Replace("'", "").Trim();

                    if (dt_check.Select("link_id = '" + link_id + "'").Length > 0)
                    {
                        // Both the script that runs and its cached copy carry 'Y' in place of 'N'.
                        // Roads without traffic rows keep their script as it was.
                        ExecuteScript(road.Replace("'N'", "'Y'"));
                        linkEmiList.Add(link_id);
                        gisRoadList.Add(road.Replace("'N'", "'Y'"));
                    }
                    else
                    {
                        ExecuteScript(road);
                        gisRoadList.Add(road);
                    }

                }

                HideLoadingModal();

            }
        }

        /// <summary>
        /// CoreWebView2 is used only on its UI thread, so calls from other threads are marshalled
        /// with Invoke. The returned task is not awaited, so script results and errors are not seen
        /// here.
        /// </summary>
        private void ExecuteScript(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    webView21.CoreWebView2.ExecuteScriptAsync(value);
                }));
            }
            else
            {
                webView21.CoreWebView2.ExecuteScriptAsync(value);
            }
        }

        /// <summary>
        /// This doubles backslashes and single quotes so the value stays inside a single-quoted
        /// MySQL literal, where backslash is an escape character. Example: a'b\c becomes a''b\\c.
        /// null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return null;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// This fills oldGridList with every cell saved for this inventory. With none saved, the
        /// list is left as it was.
        /// </summary>
        private void ShowUserSelectData()
        {
            string query = string.Empty;

            query = " select id \r\n" +
                    "from ss_ccfo_user_select \r\n" +
                    "where INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \r\n";

            var userSelectData = SS_CONTROLLER.MariaDb.Select(query);

            if (userSelectData.Rows.Count > 0)
            {
                oldGridList.Clear();
                // Ids are taken as stored, without the 8-character rule, because btn_update wrote
                // them already normalised.
                foreach (DataRow row in userSelectData.Rows) oldGridList.Add(row.Field<string>("id"));
            }
        }

        /// <summary>
        /// This loads the saved scenario that contains the clicked cell. It sets SELECT_CD,
        /// replaces newGridList with all of the scenario's cells, and rebuilds linkList, dt_temp
        /// and dt_view from the stored rows. A cell in no scenario leaves all of this unchanged.
        /// </summary>
        private void ShowUserClickData(string gridId)
        {
            string query = string.Empty;

            query = " select select_cd \r\n" +
                    "from ss_ccfo_user_select \r\n" +
                    "where INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \r\n" +
                    "and id = '" + EscapeSql(gridId) + "' \r\n";

            var dt_select_cd = SS_CONTROLLER.MariaDb.Select(query);

            if (dt_select_cd.Rows.Count <= 0) return;

            // With no ORDER BY, Rows[0] is whichever row the server returns first. btn_update
            // refuses a cell that is already saved, so a cell normally has just one row.
            SELECT_CD = dt_select_cd.Rows[0].Field<string>("SELECT_CD");

            query = " select id \r\n" +
                    "from ss_ccfo_user_select \r\n" +
                    "where INVENTORY_MOBILE_CD = '" + EscapeSql(INVENTORY_MOBILE_CD) + "' \r\n" +
                    "and select_cd = '" + EscapeSql(SELECT_CD) + "' \r\n";

            dt_select_cd = SS_CONTROLLER.MariaDb.Select(query);

            if (dt_select_cd.Rows.Count <= 0) return;

            newGridList.Clear();
            foreach (DataRow row in dt_select_cd.Rows) newGridList.Add(row.Field<string>("id"));

            // The stored ids go into the IN list unquoted, as in SelectData.
            var grids = string.Join(", ", newGridList);

            query = " select link_id \r\n" +
                    "from ss_korea_link \r\n" +
                    $"where id in ({grids}) \r\n" +
                    "group by link_id \r\n";

            var gridLink = SS_CONTROLLER.MariaDb.Select(query);

            linkList.Clear();
            // This linkList is not filtered by linkEmiList.
            for (int i = 0; i < gridLink.Rows.Count; i++)
                linkList.Add("'" + EscapeSql(gridLink.Rows[i].Field<string>("link_id")) + "'");

            query = " SELECT select_cd, road_rank_use, road_rank, link_id, scc_cd, scc_fuel_cd, \r\n" +
                    "        nx, ny, sigungu_cd, code1_nm, code2_nm, fcode_nm,                  \r\n" +
                    "        ocode_min, ocode_max, ccfo, traffic, speed, length2,               \r\n" +
                    "        user_traffic, user_speed                                           \r\n" +
                    " FROM ss_ccfo_user_traffic                                                 \r\n" +
                    $" WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}'                       \r\n" +
                    $" and select_cd = '{EscapeSql(SELECT_CD)}' \r\n";

            // dt_temp becomes the stored per-link rows with their saved user values, so later grid
            // edits change these rows. btn_update's duplicate check refuses to save them as a new
            // scenario, because their cells are already taken.
            dt_temp = SS_CONTROLLER.MariaDb.Select(query);

            // The leading columns match SelectData's grouped view, so the positional reads in
            // dataGridView1_CellValueChanged still line up. Stored user values are averaged per
            // group for display.
            query = " SELECT select_cd, road_rank_use, road_rank,                               \r\n" +
                    "         code1_nm, code2_nm, fcode_nm, Ocode_min, Ocode_max, ccfo,         \r\n" +
                    "        AVG(traffic) traffic, AVG(speed) speed, SUM(length2) length2,      \r\n" +
                    "        AVG(user_traffic) user_traffic, AVG(user_speed) user_speed         \r\n" +
                    " FROM ss_ccfo_user_traffic                                                 \r\n" +
                    $" WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}'                       \r\n" +
                    $" AND select_cd = '{EscapeSql(SELECT_CD)}'                                             \r\n" +
                    " group by select_cd, road_rank_use, road_rank, code1_nm, code2_nm, fcode_nm, \r\n" +
                    "          ocode_min, ocode_max, ccfo                                       \r\n" +
                    " order by ccfo \r\n";

            dt_view = SS_CONTROLLER.MariaDb.Select(query);

            // SetGridView adds the modify column and binds the grouped rows. Edits reach dt_temp
            // through dataGridView1_CellValueChanged.
            SetGridView(dt_view);
        }

        /// <summary>
        /// It returns annual fuel-combustion emissions per scc_cd, sigungu and cell for the given
        /// cells and links, using base traffic and speed. grids must be an unquoted numeric id list
        /// and links a list of quoted, escaped ids. If the query fails it shows the error and
        /// returns null, which callers count as no contribution.
        /// </summary>
        private DataTable Get_선택격자연료연소수정전배출량(string grids, string links)
        {
            try
            {
                // The factor emi_value depends on cal_type. For type 1 it is fact_e at speed 0 and
                // fact_a*fact_b*speed^2 + fact_c*speed^fact_d + fact_e otherwise. Any other type
                // uses fact_a*e^(fact_b*speed). For example, fact_a 2, fact_b -0.01 and speed 50
                // give 2*e^-0.5, about 1.213.
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 연료연소 수정전 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // Read from the inside out: the links in the given cells get their ss_traffic_link
                // rows for ZONE_CD, with traffic scaled by the class ratio. Each row then takes
                // the SS_RAW_FOMULA row for its scc_fuel_cd and class whose year range overlaps
                // the class's Ocode range and whose speed window holds the link speed. Within each
                // v_type_2nd_detail, v_type_3rd, v_fuel, pollutant and ocode_max group, only the
                // formula rows with the lowest min_year qualify. Rows with no such formula keep a
                // null pollutant_use and are dropped.
                query = $" SELECT scc_cd, sigungu_cd, nx, ny \n" +
                        $"        ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS SOx \n" +
                        $"        ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS NOx \n" +
                        $"        ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS CO \n" +
                        $"        ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS VOC \n" +
                        $"        ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS NH3 \n" +
                        $"        ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS scc_cd, sigungu_cd, nx, ny, pollutant_use, 배출량 \n" +
                        $"   FROM ( \n" +
                        $"     SELECT emi.*, coalesce(df.factor, 1) AS factor, emi.emission*coalesce(df.factor, 1) AS 배출량 \n" +
                        $"     FROM ( \n" +
                        $"       SELECT *, \n" +
                        $"              case when pollutant_use = 'SOx' then (((emi_value * traffic_use * (clength/1000))*365/1000)*(select sulfur_value from ss_sulfur_content where v_fuel = V.v_fuel )*2) \n" +
                        $"              else ((emi_value * traffic_use * (clength/1000))*365/1000) end as emission \n" +
                        $"       FROM ( \n" +
                        $"         select link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                -- MPI,GDI가 둘다 있는 PM10, PM2.5에 대해서만 교통량을 절반으로 줄인다. \n" +
                        $"                traffic / _count AS traffic_use, \n" +
                        $"                speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, emi_value \n" +
                        $"         from ( \n" +
                        $"           SELECT link_id, scc_fuel_cd, scc_cd, emi_type, \n" +
                        $"                  COUNT(*) over (PARTITION BY link_id, scc_fuel_cd, scc_cd, emi_type, pollutant_use, sigungu_cd, nx, ny) AS _count, \n" +
                        $"                   sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                  speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, \n" +
                        $"                  case when cal_type = 1 and speed = 0 then fact_e \n" +
                        $"                       when cal_type = 1 AND speed != 0 then (fact_a*fact_b*POWER(speed, 2)+fact_c*POWER(speed, fact_d)+fact_e) \n" +
                        $"                  else (fact_a*EXP(fact_b*speed)) end as emi_value \n" +
                        $"           FROM ( \n" +
                        $"             select link_id, scc_fuel_cd, a.scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, \n" +
                        $"                    case when pollutant = 'GDI-PM2.5' then 'PM2.5' \n" +
                        $"                         when pollutant = 'GDI-PM10' then 'PM10' \n" +
                        $"                         when pollutant = 'MPI-PM2.5' then 'PM2.5' \n" +
                        $"                         when pollutant = 'MPI-PM10' then 'PM10' \n" +
                        $"                         when pollutant = 'FC' then 'SOx' \n" +
                        $"                    else pollutant end as pollutant_use, \n" +
                        $"                    clength, traffic, speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, cal_type \n" +
                        $"             from ( \n" +
                        $"               SELECT s_a.link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, clength, traffic, speed \n" +
                        $"               FROM ( \n" +
                        $"                 SELECT link_id, nx, ny, road_rank, LENGTH2 AS clength \n" +
                        $"                 FROM ss_korea_link \n" +
                        $"                 where id in ({grids}) \n" +
                        $"               ) s_a \n" +
                        $"               LEFT JOIN \n" +
                        $"               ( \n" +
                        $"                 SELECT link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, traffic * ratio AS traffic, speed \n" +
                        $"                 FROM ( \n" +
                        $"                   SELECT link_id, emi_type, sigungu_cd, sido, sigungu, eubmyeon, traffic, speed \n" +
                        $"                   FROM ss_traffic_link \n" +
                        $"                   where link_id in ({links}) \n" +
                        $"                   and INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n" +
                        $"                 ) r_a \n" +
                        $"                 LEFT JOIN \n" +
                        $"                 ( \n" +
                        $"                   SELECT scc_fuel_cd, scc_cd, ccfo, ratio \n" +
                        $"                   FROM ss_emi_ccfo \n" +
                        $"                 ) r_b \n" +
                        $"                 ON r_a.emi_type = r_b.ccfo \n" +
                        $"               ) s_b \n" +
                        $"               ON s_a.link_id = s_b.link_id \n" +
                        $"             ) A \n" +
                        $"             LEFT JOIN \n" +
                        $"             ( \n" +
                        $"              select DENSE_RANK() over(partition by v_type_2nd_detail, v_type_3rd, v_fuel, pollutant, ocode_max order by min_year ) as rank_, \n" +
                        $"                     b.scc_fuel_cd AS scc_fuel, b.scc_cd AS scc, ccfo, a.v_type_2nd_detail, a.v_type_3rd, a.v_fuel, pollutant, \n" +
                        $"                     ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, a.fact_a, a.fact_b, a.fact_c, a.fact_d, a.fact_e, cal_type \n" +
                        $"              from SS_RAW_FOMULA a, SS_EMI_CCFO b \n" +
                        $"              where a.scc_fuel_cd = b.scc_fuel_cd \n" +
                        $"              and a.useyn = 'Y' \n" +
                        $"              and ((a.min_year <= b.Ocode_min and b.Ocode_min <= a.max_year) \n" +
                        $"              or (a.min_year <= b.Ocode_max and b.Ocode_max <= a.max_year) \n" +
                        $"              or (b.Ocode_min <= a.min_year and a.max_year <= b.Ocode_max)) \n" +
                        $"             ) B \n" +
                        $"             on A.scc_fuel_cd = B.scc_fuel \n" +
                        $"             and A.emi_type = B.ccfo \n" +
                        $"             and B.rank_ = 1 \n" +
                        $"             and (B.min_speed <= A.speed and A.speed <= B.max_speed) \n" +
                        $"           -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"           ) T1 -- scc_fuel_cd별 취합자료(MPI,GDI 분류) end \n" +
                        $"           where pollutant_use is not null \n" +
                        $"         ) U -- scc_fuel_cd별 취합자료(분류 후 교통량/_count) end \n" +
                        $"       ) V -- scc_fuel_cd별 취합자료(황함량적용) end \n" +
                        $"     ) EMI \n" +
                        $"     LEFT JOIN \n" +
                        $"     ( \n" +
                        $"       SELECT scc_cd, scc_fuel_cd, ccfo, pollutant, factor \n" +
                        $"       from ss_raw_deterioration \n" +
                        $"     ) DF \n" +
                        $"     ON emi.scc_fuel_cd = df.SCC_FUEL_CD \n" +
                        $"     AND emi.scc_cd = df.SCC_CD \n" +
                        $"     AND emi.emi_type = df.CCFO \n" +
                        $"     AND emi.pollutant_use = df.pollutant \n" +
                        $"   ) Q_A \n" +
                        $"   LEFT join \n" +
                        $"   ( \n" +
                        $"     SELECT scc_fuel_cd, a.scc_cd, a.ccfo, kscc1, kscc2, ratio \n" +
                        $"     FROM SS_EMI_CCFO a, ss_ccfo_kscc b \n" +
                        $"     WHERE a.scc_cd = b.scc_cd and a.ccfo = b.ccfo \n" +
                        $"   ) Q_B \n" +
                        $"   ON q_a.scc_cd = q_b.scc_cd \n" +
                        $"   AND q_a.emi_type = q_b.ccfo \n" +
                        $" ) R \n" +
                        $" GROUP BY scc_cd, sigungu_cd, nx, ny \n" +
                        $" ORDER BY scc_cd, sigungu_cd, nx, ny \n";

                // Annual emission is emi_value * traffic_use * length in km * 365 / 1000. SOx is
                // also multiplied by the fuel's sulfur_value and by 2, and a matching
                // ss_raw_deterioration factor, or 1, multiplies the result. For example, emi_value
                // 0.2, traffic_use 1000 and a 500 m link give 36.5. traffic_use divides traffic by
                // the count of rows sharing link, fuel, class, pollutant and cell. Road rank 101
                // reports under kscc1, and other ranks under kscc2.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns annual tyre-wear PM10 and PM2.5 per sigungu, kscc and cell for the given
        /// cells and links, from base traffic. It returns null after showing the error if the query
        /// fails.
        /// </summary>
        private DataTable Get_선택격자타이어마모수정전배출량(string grids, string links)
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 타이어 마모 수정전 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // emission = traffic * clength * eea_value * mass_value * speed_value * ratio /
                // 10^6 * 365. speed_value is 1.39 below 40, -0.00974 * speed + 1.78 from 40 to 90,
                // and 0.902 above 90. At 60 that gives 1.1956. Example: traffic 1000, clength 500,
                // eea_value 0.01, mass_value 0.6, speed_value 1.2 and ratio 0.5 give
                // 1000*500*0.01*0.6*1.2*0.5/10^6*365 = 0.657. For tire_code 3, eea_value is
                // multiplied by axle_count. The inner join keeps only traffic rows whose link lies
                // in the given cells. A NULL speed leaves speed_value and emission NULL, and SUM
                // skips them.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, pollutant, ccfo, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, nx, ny, a.scc_cd, scc_fuel_cd, link_id, road_rank, a.ccfo, \n" +
                        $"              traffic, clength, speed, \n" +
                        $"              case when speed < 40 then 1.39 \n" +
                        $"                   when speed <= 90 then -0.00974*speed+1.78 \n" +
                        $"                   when 90 < speed then 0.902 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.tire_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT a.link_id, b.emi_type AS ccfo, b.sigungu_cd, a.nx, a.ny, a.road_rank, length2 as clength, b.traffic, b.speed \n" +
                        $"           FROM ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_korea_link \n" +
                        $"             WHERE id in ({grids}) \n" +
                        $"           ) a \n" +
                        $"           inner JOIN \n" +
                        $"           ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_traffic_link \n" +
                        $"             WHERE link_id in ({links}) \n" +
                        $"             AND INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n" +
                        $"           ) b \n" +
                        $"           ON a.link_id = b.link_id \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, \n" +
                        $"                  case when b.eea_type = 'TIRE' && tire_code = 3 then b.eea_value * axle_count \n" +
                        $"                  ELSE b.eea_value END AS eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo,tire_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'TIRE' \n" +
                        $"           )b \n" +
                        $"           ON a.tire_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
                        $" ORDER BY sigungu_cd, kscc, nx, ny \n";

                // A class with no TIRE entry keeps a NULL pollutant after the left joins, fits
                // neither CASE branch and adds 0 to both sums. At speed 40 the middle branch gives
                // 1.3904 and at 90 it gives 0.9034, close to the 1.39 below 40 and the 0.902 above
                // 90.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns annual brake-wear PM10 and PM2.5 per sigungu, kscc and cell for the given
        /// cells and links, from base traffic. It returns null after showing the error if the query
        /// fails.
        /// </summary>
        private DataTable Get_선택격자브레이크마모수정전배출량(string grids, string links)
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 브레이크 마모 수정전 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();


                // This has the same shape as the tyre query, without the axle_count case and using
                // BREAK entries keyed by break_code. speed_value is 1.67 below 40, -0.0270 * speed
                // + 2.75 from 40 to 90 (1.13 at 60, 0.32 at 90), and 0.185 above 90. There is no
                // ORDER BY, so row order is unspecified; callers only sum the columns.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc, nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank, CODE1_nm, CODE2_nm, fcode_nm, break_code, \n" +
                        $"              case when speed < 40 then 1.67 \n" +
                        $"                   when speed <= 90 then -0.0270*speed+2.75 \n" +
                        $"              when 90 < speed then 0.185 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.break_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT a.link_id, b.emi_type AS ccfo, b.sigungu_cd, sido, sigungu, a.nx, a.ny, a.road_rank, length2 as clength, b.traffic, b.speed \n" +
                        $"           FROM ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_korea_link \n" +
                        $"             WHERE id in ({grids}) \n" +
                        $"           ) a \n" +
                        $"           inner JOIN \n" +
                        $"           ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_traffic_link \n" +
                        $"             WHERE link_id in ({links}) \n" +
                        $"             AND INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n" +
                        $"           ) b \n" +
                        $"           ON a.link_id = b.link_id \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, break_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'BREAK' \n" +
                        $"           )b \n" +
                        $"           ON a.break_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // The fuel query scales traffic by ratio before its formula, whereas the wear
                // queries take ss_traffic_link traffic as it is and apply ratio in the final
                // product. At speed 40 the middle branch gives 1.67, the same as the value below
                // 40.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns annual road-wear PM10 and PM2.5 per sigungu, kscc and cell for the given
        /// cells and links, from base traffic. It returns null after showing the error if the query
        /// fails.
        /// </summary>
        private DataTable Get_선택격자도로손상수정전배출량(string grids, string links)
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 도로 손상 수정전 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // Road wear has no speed term: emission = traffic * clength * eea_value *
                // mass_value * ratio / 10^6 * 365, using ROAD entries keyed by road_code. Example:
                // traffic 1000, clength 500, eea_value 0.01, mass_value 0.6 and ratio 0.5 give
                // 0.5475.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank \n" +
                        $"             ,CODE1_nm, CODE2_nm, fcode_nm, road_code, pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.road_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT a.link_id, b.emi_type AS ccfo, b.sigungu_cd, sido, sigungu, a.nx, a.ny, a.road_rank, length2 as clength, b.traffic, b.speed \n" +
                        $"           FROM ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_korea_link \n" +
                        $"             WHERE id in ({grids}) \n" +
                        $"           ) a \n" +
                        $"           inner JOIN \n" +
                        $"           ( \n" +
                        $"             SELECT * \n" +
                        $"             FROM ss_traffic_link \n" +
                        $"             WHERE link_id in ({links}) \n" +
                        $"             AND INVENTORY_MOBILE_CD = '{EscapeSql(ZONE_CD)}' \n" +
                        $"           ) b \n" +
                        $"           ON a.link_id = b.link_id \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, road_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'ROAD' \n" +
                        $"           )b \n" +
                        $"           ON a.road_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // As in the other wear queries, links with no ss_traffic_link row for ZONE_CD drop
                // out at the inner join. speed is carried through the subqueries but takes no part
                // in the product.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns fuel-combustion emissions for all saved scenarios of this inventory, using
        /// the edited values. btn_origin uses it.
        /// </summary>
        private DataTable Get_모든격자연료연소수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 연료연소 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This is the same fuel calculation as Get_선택격자연료연소수정전배출량. Its input is every
                // ss_ccfo_user_traffic row of this inventory across all scenarios, with
                // user_traffic and user_speed in place of traffic and speed. That traffic was
                // already scaled by ratio when SelectData built it, and no ratio join appears
                // here. Because speed is the edited value, a changed speed can select a different
                // formula row as well as a different point on the curve.
                query = $" SELECT scc_cd, sigungu_cd, nx, ny \n" +
                        $"        ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS SOx \n" +
                        $"        ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS NOx \n" +
                        $"        ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS CO \n" +
                        $"        ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS VOC \n" +
                        $"        ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS PM2_5 \n" +
                        $"        ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS NH3 \n" +
                        $" FROM ( \n" +
                        $"   SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS scc_cd, sigungu_cd, nx, ny, road_rank, pollutant_use, 배출량 \n" +
                        $"   FROM ( \n" +
                        $"      SELECT emi.*, coalesce(df.factor, 1) AS factor, emi.emission*coalesce(df.factor, 1) AS 배출량 \n" +
                        $"      FROM ( \n" +
                        $"        SELECT *, \n" +
                        $"               case when pollutant_use = 'SOx' then (((emi_value * traffic_use * (clength/1000))*365/1000)*(select sulfur_value from ss_sulfur_content where v_fuel = V.v_fuel )*2) \n" +
                        $"               else ((emi_value * traffic_use * (clength/1000))*365/1000) end as emission \n" +
                        $"        FROM ( \n" +
                        $"          select link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                 -- MPI,GDI가 둘다 있는 PM10, PM2.5에 대해서만 교통량을 절반으로 줄인다. \n" +
                        $"                 traffic / _count AS traffic_use, \n" +
                        $"                 speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, emi_value \n" +
                        $"          from ( \n" +
                        $"            SELECT link_id, scc_fuel_cd, scc_cd, emi_type, \n" +
                        $"                   COUNT(*) over (PARTITION BY link_id, scc_fuel_cd, scc_cd, emi_type, pollutant_use, sigungu_cd, nx, ny) AS _count, \n" +
                        $"                    sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                   speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, \n" +
                        $"                  case when cal_type = 1 and speed = 0 then fact_e \n" +
                        $"                       when cal_type = 1 AND speed != 0 then (fact_a*fact_b*POWER(speed, 2)+fact_c*POWER(speed, fact_d)+fact_e) \n" +
                        $"                  else (fact_a*EXP(fact_b*speed)) end as emi_value \n" +
                        $"            FROM ( \n" +
                        $"              select link_id, scc_fuel_cd, a.scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, \n" +
                        $"                     case when pollutant = 'GDI-PM2.5' then 'PM2.5' \n" +
                        $"                          when pollutant = 'GDI-PM10' then 'PM10' \n" +
                        $"                          when pollutant = 'MPI-PM2.5' then 'PM2.5' \n" +
                        $"                          when pollutant = 'MPI-PM10' then 'PM10' \n" +
                        $"                          when pollutant = 'FC' then 'SOx' \n" +
                        $"                     else pollutant end as pollutant_use, \n" +
                        $"                     clength, traffic, speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, cal_type  \n" +
                        $"              from ( \n" +
                        $"                SELECT link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny, road_rank, ccfo AS emi_type, \n" +
                        $"                       LENGTH2 as clength, user_traffic AS traffic, user_speed AS speed \n" +
                        $"                FROM ss_ccfo_user_traffic \n" +
                        $"                WHERE INVENTORY_MOBILE_CD = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"              ) A \n" +
                        $"              LEFT JOIN \n" +
                        $"              ( \n" +
                        $"                select DENSE_RANK() over(partition by v_type_2nd_detail, v_type_3rd, v_fuel, pollutant, ocode_max order by min_year ) as rank_, \n" +
                        $"                       b.scc_fuel_cd AS scc_fuel, b.scc_cd AS scc, ccfo, a.v_type_2nd_detail, a.v_type_3rd, a.v_fuel, pollutant, \n" +
                        $"                       ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, a.fact_a, a.fact_b, a.fact_c, a.fact_d, a.fact_e, cal_type \n" +
                        $"                from SS_RAW_FOMULA a, SS_EMI_CCFO b \n" +
                        $"                where a.scc_fuel_cd = b.scc_fuel_cd \n" +
                        $"                and a.useyn = 'Y' \n" +
                        $"                and ((a.min_year <= b.Ocode_min and b.Ocode_min <= a.max_year) \n" +
                        $"                or (a.min_year <= b.Ocode_max and b.Ocode_max <= a.max_year) \n" +
                        $"                or (b.Ocode_min <= a.min_year and a.max_year <= b.Ocode_max)) \n" +
                        $"              ) B \n" +
                        $"              on A.scc_fuel_cd = B.scc_fuel \n" +
                        $"              and A.emi_type = B.ccfo \n" +
                        $"              and B.rank_ = 1 \n" +
                        $"              and (B.min_speed <= A.speed and A.speed <= B.max_speed) \n" +
                        $"            -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"            ) T1 -- scc_fuel_cd별 취합자료(MPI,GDI 분류) end \n" +
                        $"            where pollutant_use is not null \n" +
                        $"          ) U -- scc_fuel_cd별 취합자료(분류 후 교통량/_count) end \n" +
                        $"        ) V -- scc_fuel_cd별 취합자료(황함량적용) end \n" +
                        $"      ) EMI \n" +
                        $"      LEFT JOIN \n" +
                        $"      ( \n" +
                        $"        SELECT scc_cd, scc_fuel_cd, ccfo, pollutant, factor \n" +
                        $"        from ss_raw_deterioration \n" +
                        $"      ) DF \n" +
                        $"      ON emi.scc_fuel_cd = df.SCC_FUEL_CD \n" +
                        $"      AND emi.scc_cd = df.SCC_CD \n" +
                        $"      AND emi.emi_type = df.CCFO \n" +
                        $"      AND emi.pollutant_use = df.pollutant \n" +
                        $"   ) Q_A \n" +
                        $"   LEFT join \n" +
                        $"   ( \n" +
                        $"      SELECT scc_fuel_cd, a.scc_cd, a.ccfo, kscc1, kscc2, ratio \n" +
                        $"      FROM SS_EMI_CCFO a, ss_ccfo_kscc b \n" +
                        $"      WHERE a.scc_cd = b.scc_cd and a.ccfo = b.ccfo \n" +
                        $"   ) Q_B \n" +
                        $"   ON q_a.scc_cd = q_b.scc_cd \n" +
                        $"   AND q_a.emi_type = q_b.ccfo \n" +
                        $" ) R \n" +
                        $" GROUP BY scc_cd, sigungu_cd, nx, ny \n" +
                        $" ORDER BY scc_cd, sigungu_cd, nx, ny \n";

                // Rows are grouped by kscc and cell across all scenarios, so btn_origin gets the
                // inventory's combined edited figures in one table.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns tyre-wear PM for all saved scenarios of this inventory, using the edited
        /// values.
        /// </summary>
        private DataTable Get_모든격자타이어마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 타이어 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This uses the same tyre formula over every saved row of this inventory.
                // user_speed drives speed_value, so an edited speed changes the factor; for
                // example, 60 gives 1.1956 and 30 gives 1.39.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, pollutant, ccfo, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, nx, ny, a.scc_cd, scc_fuel_cd, link_id, road_rank, a.ccfo, \n" +
                        $"              traffic, clength, speed, \n" +
                        $"              case when speed < 40 then 1.39 \n" +
                        $"                   when speed <= 90 then -0.00974*speed+1.78 \n" +
                        $"                   when 90 < speed then 0.902 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.tire_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, \n" +
                        $"                  case when b.eea_type = 'TIRE' && tire_code = 3 then b.eea_value * axle_count \n" +
                        $"                  ELSE b.eea_value END AS eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo,tire_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'TIRE' \n" +
                        $"           )b \n" +
                        $"           ON a.tire_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
                        $" ORDER BY sigungu_cd, kscc, nx, ny \n";

                // The rows come straight from ss_ccfo_user_traffic without joining the cells
                // again, so nx, ny and sigungu_cd are the values stored with each row when it was
                // saved.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns brake-wear PM for all saved scenarios of this inventory, using the edited
        /// values.
        /// </summary>
        private DataTable Get_모든격자브레이크마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 브레이크 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();


                // This uses the same brake formula over every saved row of this inventory. An
                // edited speed changes speed_value; for example, 60 gives 1.13 and 100 gives
                // 0.185.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc, nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank, CODE1_nm, CODE2_nm, fcode_nm, break_code, \n" +
                        $"              case when speed < 40 then 1.67 \n" +
                        $"                   when speed <= 90 then -0.0270*speed+2.75 \n" +
                        $"              when 90 < speed then 0.185 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.break_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, break_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'BREAK' \n" +
                        $"           )b \n" +
                        $"           ON a.break_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // Each saved row of the inventory contributes, whatever its scenario. A row whose
                // class has no BREAK entry adds 0 to both sums.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns road-wear PM for all saved scenarios of this inventory, using the edited
        /// values.
        /// </summary>
        private DataTable Get_모든격자도로손상수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 도로 손상 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This uses the same road-wear formula over every saved row of this inventory.
                // Only user_traffic affects it, because there is no speed term.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank \n" +
                        $"             ,CODE1_nm, CODE2_nm, fcode_nm, road_code, pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.road_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, road_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'ROAD' \n" +
                        $"           )b \n" +
                        $"           ON a.road_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // A saved row whose class has no ROAD entry keeps a NULL pollutant and adds 0 to
                // both sums. user_speed is selected but takes no part in the product.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns fuel-combustion emissions for the one scenario in SELECT_CD, using the edited
        /// values.
        /// </summary>
        private DataTable Get_선택격자연료연소수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 연료연소 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This is the same calculation as Get_모든격자연료연소수정후배출량, restricted to the scenario
                // in SELECT_CD.
                query = $" SELECT scc_cd, sigungu_cd, nx, ny \n" +
                        $"        ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS SOx \n" +
                        $"        ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS NOx \n" +
                        $"        ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS CO \n" +
                        $"        ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS VOC \n" +
                        $"        ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS PM2_5 \n" +
                        $"        ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS NH3 \n" +
                        $" FROM ( \n" +
                        $"   SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS scc_cd, sigungu_cd, nx, ny, road_rank, pollutant_use, 배출량 \n" +
                        $"   FROM ( \n" +
                        $"     SELECT emi.*, coalesce(df.factor, 1) AS factor, emi.emission*coalesce(df.factor, 1) AS 배출량 \n" +
                        $"     FROM ( \n" +
                        $"       SELECT *, \n" +
                        $"              case when pollutant_use = 'SOx' then (((emi_value * traffic_use * (clength/1000))*365/1000)*(select sulfur_value from ss_sulfur_content where v_fuel = V.v_fuel )*2) \n" +
                        $"              else ((emi_value * traffic_use * (clength/1000))*365/1000) end as emission \n" +
                        $"       FROM ( \n" +
                        $"         select link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                -- MPI,GDI가 둘다 있는 PM10, PM2.5에 대해서만 교통량을 절반으로 줄인다. \n" +
                        $"                traffic / _count AS traffic_use, \n" +
                        $"                speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, emi_value \n" +
                        $"         from ( \n" +
                        $"           SELECT link_id, scc_fuel_cd, scc_cd, emi_type, \n" +
                        $"                  COUNT(*) over (PARTITION BY link_id, scc_fuel_cd, scc_cd, emi_type, pollutant_use, sigungu_cd, nx, ny) AS _count, \n" +
                        $"                   sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                  speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, \n" +
                        $"                  case when cal_type = 1 and speed = 0 then fact_e \n" +
                        $"                       when cal_type = 1 AND speed != 0 then (fact_a*fact_b*POWER(speed, 2)+fact_c*POWER(speed, fact_d)+fact_e) \n" +
                        $"                  else (fact_a*EXP(fact_b*speed)) end as emi_value \n" +
                        $"           FROM ( \n" +
                        $"             select link_id, scc_fuel_cd, a.scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, \n" +
                        $"                    case when pollutant = 'GDI-PM2.5' then 'PM2.5' \n" +
                        $"                         when pollutant = 'GDI-PM10' then 'PM10' \n" +
                        $"                         when pollutant = 'MPI-PM2.5' then 'PM2.5' \n" +
                        $"                         when pollutant = 'MPI-PM10' then 'PM10' \n" +
                        $"                         when pollutant = 'FC' then 'SOx' \n" +
                        $"                    else pollutant end as pollutant_use, \n" +
                        $"                    clength, traffic, speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, cal_type \n" +
                        $"             from ( \n" +
                        $"               select link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny, road_rank, ccfo AS emi_type, \n" +
                        $"                      LENGTH2 as clength, user_traffic AS traffic, user_speed AS speed \n" +
                        $"               from ss_ccfo_user_traffic \n" +
                        $"               where INVENTORY_MOBILE_CD = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"               and select_cd = '{EscapeSql(SELECT_CD)}' \n" +
                        $"             ) A \n" +
                        $"             LEFT JOIN \n" +
                        $"             ( \n" +
                        $"               select DENSE_RANK() over(partition by v_type_2nd_detail, v_type_3rd, v_fuel, pollutant, ocode_max order by min_year ) as rank_, \n" +
                        $"                      b.scc_fuel_cd AS scc_fuel, b.scc_cd AS scc, ccfo, a.v_type_2nd_detail, a.v_type_3rd, a.v_fuel, pollutant, \n" +
                        $"                      ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, a.fact_a, a.fact_b, a.fact_c, a.fact_d, a.fact_e, cal_type \n" +
                        $"               from SS_RAW_FOMULA a, SS_EMI_CCFO b \n" +
                        $"               where a.scc_fuel_cd = b.scc_fuel_cd \n" +
                        $"               and a.useyn = 'Y' \n" +
                        $"               and ((a.min_year <= b.Ocode_min and b.Ocode_min <= a.max_year) \n" +
                        $"               or (a.min_year <= b.Ocode_max and b.Ocode_max <= a.max_year) \n" +
                        $"               or (b.Ocode_min <= a.min_year and a.max_year <= b.Ocode_max)) \n" +
                        $"             ) B \n" +
                        $"             on A.scc_fuel_cd = B.scc_fuel \n" +
                        $"             and A.emi_type = B.ccfo \n" +
                        $"             and B.rank_ = 1 \n" +
                        $"             and (B.min_speed <= A.speed and A.speed <= B.max_speed) \n" +
                        $"           -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"           ) T1 -- scc_fuel_cd별 취합자료(MPI,GDI 분류) end \n" +
                        $"           where pollutant_use is not null \n" +
                        $"         ) U -- scc_fuel_cd별 취합자료(분류 후 교통량/_count) end \n" +
                        $"       ) V -- scc_fuel_cd별 취합자료(황함량적용) end \n" +
                        $"     ) EMI \n" +
                        $"     LEFT JOIN \n" +
                        $"     ( \n" +
                        $"       SELECT scc_cd, scc_fuel_cd, ccfo, pollutant, factor \n" +
                        $"       from ss_raw_deterioration \n" +
                        $"     ) DF \n" +
                        $"     ON emi.scc_fuel_cd = df.SCC_FUEL_CD \n" +
                        $"     AND emi.scc_cd = df.SCC_CD \n" +
                        $"     AND emi.emi_type = df.CCFO \n" +
                        $"     AND emi.pollutant_use = df.pollutant \n" +
                        $"   ) Q_A \n" +
                        $"   LEFT join \n" +
                        $"   ( \n" +
                        $"      SELECT scc_fuel_cd, a.scc_cd, a.ccfo, kscc1, kscc2, ratio \n" +
                        $"      FROM SS_EMI_CCFO a, ss_ccfo_kscc b \n" +
                        $"      WHERE a.scc_cd = b.scc_cd and a.ccfo = b.ccfo \n" +
                        $"   ) Q_B \n" +
                        $"   ON q_a.scc_cd = q_b.scc_cd \n" +
                        $"   AND q_a.emi_type = q_b.ccfo \n" +
                        $" ) R \n" +
                        $" GROUP BY scc_cd, sigungu_cd, nx, ny \n" +
                        $" ORDER BY scc_cd, sigungu_cd, nx, ny \n";

                // If no stored row has SELECT_CD, the query returns no rows and the caller keeps
                // its fuel-combustion zeros.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns tyre-wear PM for the one scenario in SELECT_CD, using the edited values.
        /// </summary>
        private DataTable Get_선택격자타이어마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 타이어 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This is the same tyre formula over saved rows, restricted to the scenario in
                // SELECT_CD.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, pollutant, ccfo, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, nx, ny, a.scc_cd, scc_fuel_cd, link_id, road_rank, a.ccfo, \n" +
                        $"              traffic, clength, speed, \n" +
                        $"              case when speed < 40 then 1.39 \n" +
                        $"                   when speed <= 90 then -0.00974*speed+1.78 \n" +
                        $"                   when 90 < speed then 0.902 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.tire_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"           and select_cd = '{EscapeSql(SELECT_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, \n" +
                        $"                  case when b.eea_type = 'TIRE' && tire_code = 3 then b.eea_value * axle_count \n" +
                        $"                  ELSE b.eea_value END AS eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo,tire_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'TIRE' \n" +
                        $"           )b \n" +
                        $"           ON a.tire_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
                        $" ORDER BY sigungu_cd, kscc, nx, ny \n";

                // select_cd is compared as quoted text, matching how btn_update writes it. Rows of
                // the inventory's other scenarios are left out.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns brake-wear PM for the one scenario in SELECT_CD, using the edited values.
        /// </summary>
        private DataTable Get_선택격자브레이크마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 브레이크 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();


                // This is the same brake formula over saved rows, restricted to the scenario in
                // SELECT_CD.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc, nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank, CODE1_nm, CODE2_nm, fcode_nm, break_code, \n" +
                        $"              case when speed < 40 then 1.67 \n" +
                        $"                   when speed <= 90 then -0.0270*speed+2.75 \n" +
                        $"              when 90 < speed then 0.185 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.break_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"           and select_cd = '{EscapeSql(SELECT_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, break_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'BREAK' \n" +
                        $"           )b \n" +
                        $"           ON a.break_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // An edited user_speed that stays below 40 or above 90 keeps the flat 1.67 or
                // 0.185 factor, so within those bands only user_traffic changes the result.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// It returns road-wear PM for the one scenario in SELECT_CD, using the edited values.
        /// </summary>
        private DataTable Get_선택격자도로손상수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 도로 손상 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                // This is the same road-wear formula over saved rows, restricted to the scenario
                // in SELECT_CD.
                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank \n" +
                        $"             ,CODE1_nm, CODE2_nm, fcode_nm, road_code, pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.road_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"           and select_cd = '{EscapeSql(SELECT_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, road_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'ROAD' \n" +
                        $"           )b \n" +
                        $"           ON a.road_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                // If SELECT_CD matches no stored row, the result has no rows and the caller's PM
                // sums stay as they were.
                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// This returns the same table as Get_모든격자연료연소수정후배출량, built from an identical query over
        /// every saved row of the inventory. It writes nothing to the database.
        /// </summary>
        private DataTable Insert_모든격자연료연소수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 연료연소 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                query = $" SELECT scc_cd, sigungu_cd, nx, ny \n" +
                        $"        ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS SOx \n" +
                        $"        ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS NOx \n" +
                        $"        ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS CO \n" +
                        $"        ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS VOC \n" +
                        $"        ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS PM2_5 \n" +
                        $"        ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS NH3 \n" +
                        $" FROM ( \n" +
                        $"   SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS scc_cd, sigungu_cd, nx, ny, road_rank, pollutant_use, 배출량 \n" +
                        $"   FROM ( \n" +
                        $"      SELECT emi.*, coalesce(df.factor, 1) AS factor, emi.emission*coalesce(df.factor, 1) AS 배출량 \n" +
                        $"      FROM ( \n" +
                        $"        SELECT *, \n" +
                        $"               case when pollutant_use = 'SOx' then (((emi_value * traffic_use * (clength/1000))*365/1000)*(select sulfur_value from ss_sulfur_content where v_fuel = V.v_fuel )*2) \n" +
                        $"               else ((emi_value * traffic_use * (clength/1000))*365/1000) end as emission \n" +
                        $"        FROM ( \n" +
                        $"          select link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                 -- MPI,GDI가 둘다 있는 PM10, PM2.5에 대해서만 교통량을 절반으로 줄인다. \n" +
                        $"                 traffic / _count AS traffic_use, \n" +
                        $"                 speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, emi_value \n" +
                        $"          from ( \n" +
                        $"            SELECT link_id, scc_fuel_cd, scc_cd, emi_type, \n" +
                        $"                   COUNT(*) over (PARTITION BY link_id, scc_fuel_cd, scc_cd, emi_type, pollutant_use, sigungu_cd, nx, ny) AS _count, \n" +
                        $"                    sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic, \n" +
                        $"                   speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, \n" +
                        $"                  case when cal_type = 1 and speed = 0 then fact_e \n" +
                        $"                       when cal_type = 1 AND speed != 0 then (fact_a*fact_b*POWER(speed, 2)+fact_c*POWER(speed, fact_d)+fact_e) \n" +
                        $"                  else (fact_a*EXP(fact_b*speed)) end as emi_value \n" +
                        $"            FROM ( \n" +
                        $"              select link_id, scc_fuel_cd, a.scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, \n" +
                        $"                     case when pollutant = 'GDI-PM2.5' then 'PM2.5' \n" +
                        $"                          when pollutant = 'GDI-PM10' then 'PM10' \n" +
                        $"                          when pollutant = 'MPI-PM2.5' then 'PM2.5' \n" +
                        $"                          when pollutant = 'MPI-PM10' then 'PM10' \n" +
                        $"                          when pollutant = 'FC' then 'SOx' \n" +
                        $"                     else pollutant end as pollutant_use, \n" +
                        $"                     clength, traffic, speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, cal_type  \n" +
                        $"              from ( \n" +
                        $"                SELECT link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny, road_rank, ccfo AS emi_type, \n" +
                        $"                       LENGTH2 as clength, user_traffic AS traffic, user_speed AS speed \n" +
                        $"                FROM ss_ccfo_user_traffic \n" +
                        $"                WHERE INVENTORY_MOBILE_CD = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"              ) A \n" +
                        $"              LEFT JOIN \n" +
                        $"              ( \n" +
                        $"                select DENSE_RANK() over(partition by v_type_2nd_detail, v_type_3rd, v_fuel, pollutant, ocode_max order by min_year ) as rank_, \n" +
                        $"                       b.scc_fuel_cd AS scc_fuel, b.scc_cd AS scc, ccfo, a.v_type_2nd_detail, a.v_type_3rd, a.v_fuel, pollutant, \n" +
                        $"                       ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, a.fact_a, a.fact_b, a.fact_c, a.fact_d, a.fact_e, cal_type \n" +
                        $"                from SS_RAW_FOMULA a, SS_EMI_CCFO b \n" +
                        $"                where a.scc_fuel_cd = b.scc_fuel_cd \n" +
                        $"                and a.useyn = 'Y' \n" +
                        $"                and ((a.min_year <= b.Ocode_min and b.Ocode_min <= a.max_year) \n" +
                        $"                or (a.min_year <= b.Ocode_max and b.Ocode_max <= a.max_year) \n" +
                        $"                or (b.Ocode_min <= a.min_year and a.max_year <= b.Ocode_max)) \n" +
                        $"              ) B \n" +
                        $"              on A.scc_fuel_cd = B.scc_fuel \n" +
                        $"              and A.emi_type = B.ccfo \n" +
                        $"              and B.rank_ = 1 \n" +
                        $"              and (B.min_speed <= A.speed and A.speed <= B.max_speed) \n" +
                        $"            -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"            ) T1 -- scc_fuel_cd별 취합자료(MPI,GDI 분류) end \n" +
                        $"            where pollutant_use is not null \n" +
                        $"          ) U -- scc_fuel_cd별 취합자료(분류 후 교통량/_count) end \n" +
                        $"        ) V -- scc_fuel_cd별 취합자료(황함량적용) end \n" +
                        $"      ) EMI \n" +
                        $"      LEFT JOIN \n" +
                        $"      ( \n" +
                        $"        SELECT scc_cd, scc_fuel_cd, ccfo, pollutant, factor \n" +
                        $"        from ss_raw_deterioration \n" +
                        $"      ) DF \n" +
                        $"      ON emi.scc_fuel_cd = df.SCC_FUEL_CD \n" +
                        $"      AND emi.scc_cd = df.SCC_CD \n" +
                        $"      AND emi.emi_type = df.CCFO \n" +
                        $"      AND emi.pollutant_use = df.pollutant \n" +
                        $"   ) Q_A \n" +
                        $"   LEFT join \n" +
                        $"   ( \n" +
                        $"      SELECT scc_fuel_cd, a.scc_cd, a.ccfo, kscc1, kscc2, ratio \n" +
                        $"      FROM SS_EMI_CCFO a, ss_ccfo_kscc b \n" +
                        $"      WHERE a.scc_cd = b.scc_cd and a.ccfo = b.ccfo \n" +
                        $"   ) Q_B \n" +
                        $"   ON q_a.scc_cd = q_b.scc_cd \n" +
                        $"   AND q_a.emi_type = q_b.ccfo \n" +
                        $" ) R \n" +
                        $" GROUP BY scc_cd, sigungu_cd, nx, ny \n" +
                        $" ORDER BY scc_cd, sigungu_cd, nx, ny \n";

                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// This returns the same table as Get_모든격자타이어마모수정후배출량, built from an identical query. It
        /// writes nothing to the database.
        /// </summary>
        private DataTable Insert_모든격자타이어마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 타이어 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, pollutant, ccfo, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, nx, ny, a.scc_cd, scc_fuel_cd, link_id, road_rank, a.ccfo, \n" +
                        $"              traffic, clength, speed, \n" +
                        $"              case when speed < 40 then 1.39 \n" +
                        $"                   when speed <= 90 then -0.00974*speed+1.78 \n" +
                        $"                   when 90 < speed then 0.902 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.tire_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, \n" +
                        $"                  case when b.eea_type = 'TIRE' && tire_code = 3 then b.eea_value * axle_count \n" +
                        $"                  ELSE b.eea_value END AS eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo,tire_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'TIRE' \n" +
                        $"           )b \n" +
                        $"           ON a.tire_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
                        $" ORDER BY sigungu_cd, kscc, nx, ny \n";

                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// This returns the same table as Get_모든격자브레이크마모수정후배출량, built from an identical query. It
        /// writes nothing to the database.
        /// </summary>
        private DataTable Insert_모든격자브레이크마모수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 브레이크 마모 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();


                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc, nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*speed_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank, CODE1_nm, CODE2_nm, fcode_nm, break_code, \n" +
                        $"              case when speed < 40 then 1.67 \n" +
                        $"                   when speed <= 90 then -0.0270*speed+2.75 \n" +
                        $"              when 90 < speed then 0.185 END AS speed_value, \n" +
                        $"              pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.break_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, break_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'BREAK' \n" +
                        $"           )b \n" +
                        $"           ON a.break_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// This returns the same table as Get_모든격자도로손상수정후배출량, built from an identical query. It
        /// writes nothing to the database.
        /// </summary>
        private DataTable Insert_모든격자도로손상수정후배출량()
        {
            try
            {
                string query = string.Empty;
                DataTable dt = new DataTable();

                // 도로 손상 수정후 배출량
                if (!SS_CONTROLLER.MariaDb.isConnected) SS_CONTROLLER.MariaDb.Open();

                query = $" SELECT sigungu_cd, kscc, nx, ny \n" +
                        $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
                        $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
                        $" FROM ( \n" +
                        $"   SELECT sigungu_cd, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
                        $"          ,nx, ny, pollutant, emission \n" +
                        $"   FROM ( \n" +
                        $"     SELECT sigungu_cd, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
                        $"            traffic*clength*eea_value*mass_value*ratio/POWER(10,6)*365 AS emission \n" +
                        $"     FROM ( \n" +
                        $"       SELECT sigungu_cd, sido, sigungu, nx, ny, link_id, scc_cd, a.ccfo, traffic, clength, speed, road_rank \n" +
                        $"             ,CODE1_nm, CODE2_nm, fcode_nm, road_code, pollutant, eea_value, mass_value, ratio \n" +
                        $"       FROM ( \n" +
                        $"         SELECT ab.sigungu_cd, sido, sigungu, ab.nx, ab.ny, c.SCC_CD, c.SCC_FUEL_CD, ab.link_id, ab.ccfo, traffic, clength, speed, road_rank, \n" +
                        $"                c.road_code, c.code1_nm, c.code2_nm, c.fcode_nm, c.pollutant, c.eea_value, c.mass_value, c.ratio \n" +
                        $"         FROM ( \n" +
                        $"           SELECT link_id, ccfo, sigungu_cd, sido, sigungu, nx, ny, road_rank, length2 as clength, user_traffic as traffic, user_speed AS speed \n" +
                        $"           FROM ss_ccfo_user_traffic \n" +
                        $"           WHERE inventory_mobile_cd = '{EscapeSql(INVENTORY_MOBILE_CD)}' \n" +
                        $"         ) ab \n" +
                        $"         LEFT JOIN \n" +
                        $"         ( \n" +
                        $"           SELECT a.*, b.pollutant, b.eea_value, b.mass_value \n" +
                        $"           FROM ( \n" +
                        $"             SELECT scc_fuel_cd, scc_cd, ccfo, road_code, CODE1_nm, CODE2_nm, fcode_nm, axle_count, ratio \n" +
                        $"             FROM ss_emi_ccfo \n" +
                        $"           ) a \n" +
                        $"           LEFT join \n" +
                        $"           ( \n" +
                        $"             SELECT eea_type, eea_code, eea_value, pollutant, mass_value \n" +
                        $"             FROM ss_eea_classification a, ss_mass_fraction b \n" +
                        $"             WHERE a.eea_type = b.mass_type \n" +
                        $"             AND a.eea_type = 'ROAD' \n" +
                        $"           )b \n" +
                        $"           ON a.road_code = b.eea_code \n" +
                        $"         ) c \n" +
                        $"         ON ab.ccfo = c.CCFO \n" +
                        $"         -- scc_fuel_cd 별 취합자료(오염물질별) end \n" +
                        $"       ) a \n" +
                        $"     ) result \n" +
                        $"   ) a \n" +
                        $"   LEFT JOIN \n" +
                        $"   ( \n" +
                        $"     SELECT * \n" +
                        $"     FROM ss_ccfo_kscc \n" +
                        $"   ) b \n" +
                        $"   ON a.scc_cd = b.scc_cd \n" +
                        $"   AND a.ccfo = b.ccfo \n" +
                        $" ) r \n" +
                        $" GROUP BY sigungu_cd, kscc, nx, ny \n";

                dt = SS_CONTROLLER.MariaDb.Select(query);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return null;
            }
        }

        /// <summary>
        /// --disable-web-security turns off the same-origin checks for this control's browser
        /// environment. The cache is cleared and disabled through the DevTools protocol, so each
        /// navigation fetches the map page again. Handlers are attached before Navigate, so the
        /// first NavigationCompleted is caught.
        /// </summary>
        private async void OpenWebView()
        {
            // The four arguments are additional browser arguments, language, target runtime
            // version and single sign-on, and only the first is given.
            CoreWebView2EnvironmentOptions op = new CoreWebView2EnvironmentOptions(
            "--disable-web-security",
            null,
            null,
            false
            );

            // Null browser and user-data folders make CreateAsync use the installed WebView2
            // runtime and its default user-data location.
            var env = await CoreWebView2Environment.CreateAsync(null, null, op);

            // CoreWebView2 is null until this completes, so every later use of
            // webView21.CoreWebView2 depends on this await.
            await webView21.EnsureCoreWebView2Async(env);

            // Each DevTools call is awaited, so the cache is cleared and disabled before the
            // handlers are attached and the page is requested.
            await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync(
                "Network.clearBrowserCache", "{}");

            await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync(
                "Network.setCacheDisabled", "{\"cacheDisabled\":true}");

            webView21.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
            webView21.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;

            // The page address is read from the application setting dongbukaUrl.
            string address = Properties.Settings.Default.dongbukaUrl;

            webView21.CoreWebView2.Navigate(address);
        }

        /// <summary>
        /// DBNull in modify is turned into false first, because Convert.ToBoolean rejects DBNull.
        /// The colour is only ever applied, never reset, so a row stays red until the grid is
        /// rebound.
        /// </summary>
        private void SetGridColor(int index)
        {
            if (dataGridView1.Rows[index].Cells["modify"].Value == DBNull.Value)
                dataGridView1.Rows[index].Cells["modify"].Value = false;

            if (!Convert.ToBoolean(dataGridView1.Rows[index].Cells["modify"].Value)) return;

            dataGridView1.Rows[index].DefaultCellStyle.BackColor = Color.Red;
            dataGridView1.Rows[index].DefaultCellStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// This adds the modify column and sets it false before binding, then styles the grid. The
        /// table must not already have a modify column, because Add throws on a duplicate name.
        /// </summary>
        private void SetGridView(DataTable dt)
        {
            // Clearing the columns first drops those generated for the previous table, so binding
            // builds the new table's columns from scratch.
            dataGridView1.Columns.Clear();

            dt.Columns.Add("modify", typeof(Boolean));

            for (int i = 0; i < dt.Rows.Count; i++)
                dt.Rows[i].SetField<Boolean>("modify", false);

            dataGridView1.DataSource = dt;

            // Only user_traffic and user_speed keep the default white background, matching the two
            // columns left editable below.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                if (column.Name == "user_traffic" || column.Name == "user_speed")
                    continue;
                else
                    column.DefaultCellStyle.BackColor = Color.FromArgb(234, 234, 234);
            }

            // The column setup runs only when binding produced columns. A table with no columns
            // leaves the grid empty and shows no message.
            if (dataGridView1.Columns.Count > 0)
            {
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Columns are looked up by name, and a missing name returns null, so the next
                // member access throws. Both grouped queries supply every name used here.
                dataGridView1.Columns["Ocode_min"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["Ocode_max"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["traffic"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["speed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["user_traffic"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["user_speed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // These formats change only what is displayed. The cells keep full values, and
                // dataGridView1_CellValueChanged reads those.
                dataGridView1.Columns["traffic"].DefaultCellStyle.Format = "N1";
                dataGridView1.Columns["speed"].DefaultCellStyle.Format = "N2";
                dataGridView1.Columns["user_traffic"].DefaultCellStyle.Format = "N1";
                dataGridView1.Columns["user_speed"].DefaultCellStyle.Format = "N2";

                dataGridView1.Columns["road_rank"].Visible = false;
                dataGridView1.Columns["ccfo"].Visible = false;
                dataGridView1.Columns["modify"].Visible = false;
                dataGridView1.Columns["length2"].Visible = false;
                // select_cd stays in the table and only hides, so cell positions used by
                // dataGridView1_CellValueChanged do not shift.
                dataGridView1.Columns["select_cd"].Visible = false;

                // set header text
                dataGridView1.Columns["select_cd"].HeaderText = "선택코드";
                dataGridView1.Columns["road_rank_use"].HeaderText = "도로형태";
                dataGridView1.Columns["code1_nm"].HeaderText = "대분류";
                dataGridView1.Columns["code2_nm"].HeaderText = "중분류";
                dataGridView1.Columns["fcode_nm"].HeaderText = "연료";
                dataGridView1.Columns["Ocode_min"].HeaderText = "연식(시작년도)";
                dataGridView1.Columns["Ocode_max"].HeaderText = "연식(종료년도)";
                dataGridView1.Columns["traffic"].HeaderText = "평균차량대수";
                dataGridView1.Columns["speed"].HeaderText = "평균속도";
                dataGridView1.Columns["user_traffic"].HeaderText = "사용자 차량대수";
                dataGridView1.Columns["user_speed"].HeaderText = "사용자 평균속도";


                // Of the visible columns, only user_traffic and user_speed stay editable, so user
                // edits arrive through those two cells.
                dataGridView1.Columns["road_rank_use"].ReadOnly = true;
                dataGridView1.Columns["code1_nm"].ReadOnly = true;
                dataGridView1.Columns["code2_nm"].ReadOnly = true;
                dataGridView1.Columns["fcode_nm"].ReadOnly = true;
                dataGridView1.Columns["Ocode_min"].ReadOnly = true;
                dataGridView1.Columns["Ocode_max"].ReadOnly = true;
                dataGridView1.Columns["traffic"].ReadOnly = true;
                dataGridView1.Columns["speed"].ReadOnly = true;
                dataGridView1.Columns["user_traffic"].ReadOnly = false;
                dataGridView1.Columns["user_speed"].ReadOnly = false;

                // This runs after binding, so an empty result still builds the columns before the
                // message appears.
                if (!(dataGridView1.Rows.Count > 0))
                {
                    MessageBox.Show("해당 이동오염원은 교통량정보가 존재하지 않습니다.");
                }
            }

        }

        /// <summary>
        /// This polls getLinkCount every 3 seconds. Once it returns a number above 0, it runs
        /// changeLinkStyle and stops. The continuation runs on the UI context, so flag is set
        /// there.
        /// </summary>
        private async void InitializeLinkLayer()
        {
            bool flag = true;

            try
            {
                while (flag)
                {
                    await Task.Delay(3000);
                    Task<string> result = webView21.CoreWebView2.ExecuteScriptAsync("getLinkCount()");
                    await result.ContinueWith(x =>
                    {
                        // Convert.ToInt32 throws on a non-numeric script result such as null,
                        // which ends the polling in the catch with a console message.
                        int linkCount = Convert.ToInt32(result.Result);
                        Console.WriteLine($"linkCount: {linkCount}");
                        if (linkCount > 0)
                        {
                            webView21.CoreWebView2.ExecuteScriptAsync("changeLinkStyle()");
                            flag = false;
                        }
                    }
                        , TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// This polls the page every 500 ms until getGridCount returns a number above 0, then
        /// colours the saved cells. The id list is taken once, before polling starts. The
        /// continuation runs on the UI context, so flag is set there. Polling continues for as long
        /// as the count stays 0.
        /// </summary>
        private async void InitializeGridLayer()
        {
            bool flag = true;

            try
            {
                var grids = string.Join(", ", oldGridList);

                while (flag)
                {
                    // The delay resumes on the UI thread, because the method was started there, so
                    // the script calls stay on that thread.
                    await Task.Delay(500);
                    Task<string> result = webView21.CoreWebView2.ExecuteScriptAsync("getGridCount()");
                    await result.ContinueWith(x =>
                    {
                        Console.WriteLine("gridCount: " + result.Result);
                        // ExecuteScriptAsync returns JSON text, so an undefined or null result
                        // arrives as the string "null".
                        if (result.Result != "null")
                        {
                            int gridCount = Convert.ToInt32(result.Result);

                            if (gridCount > 0)
                            {
                                // The ids go in unquoted, so oldGridList must hold numeric text.
                                // With no saved cells, the call passes an empty array.
                                webView21.CoreWebView2.ExecuteScriptAsync($"changeGridStyle([{grids}])");
                                flag = false;
                            }
                        }
                    }
                        , TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Messages from the map page are JSON text. "{}" clears the tables. Type "click" loads the
        /// saved scenario of the first clicked cell. Type "drag" replaces dt_link with the dragged
        /// cells and runs btn_select_Click.
        /// </summary>
        private void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                string jdata = e.TryGetWebMessageAsString();

                if (jdata.Equals("{}"))
                {
                    dt_temp.Clear();
                    dt_view.Clear();
                    return;
                }

                // JObject.Parse throws on text that is not a JSON object. A missing type key makes
                // the indexer return null, so ToString throws. The catch reports both cases.
                var sJSON = JObject.Parse(jdata);
                string type = sJSON["type"].ToString();

                if (type == "click")
                {
                    // road is parsed from its text form, so it may arrive either as an array or as
                    // a string holding one. An empty array makes roads[0] throw into the catch.
                    var roads = JArray.Parse(sJSON["road"].ToString());

                    // Only the first entry decides the scenario, using the same 8-character id
                    // rule as btn_select_Click.
                    string id = ((JObject)roads[0])["id"].ToString();

                    if (id.Length == 8)
                    {
                        id = Convert.ToInt32(id.Substring(1, 7)).ToString();
                    }

                    // If the cell is in no scenario, ShowUserClickData returns early. newGridList
                    // then keeps the previous selection, which is highlighted below.
                    ShowUserClickData(id);

                    // The 500 ms pause blocks the UI thread before the highlight script is sent.
                    Thread.Sleep(500);

                    string ids = string.Join(", ", newGridList);

                    // selectGridBoxs receives an unquoted id list.
                    webView21.CoreWebView2.ExecuteScriptAsync($"selectGridBoxs([{ids}])");
                }
                else if (type == "drag")
                {
                    // clear DataTable
                    dt_link.Clear();
                    // dt_link has already been cleared, so if parsing fails here it stays empty
                    // and no selection runs.
                    var roads = JArray.Parse(sJSON["road"].ToString());

                    foreach (JObject road in roads)
                    {
                        // Only ID, NX and NY are filled; LINK_ID and DISTANCE stay empty.
                        dt_link.Rows.Add(new object[] { road["id"], road["nx"], road["ny"] });
                    }

                    if (dt_link.Rows.Count > 0)
                    {
                        // btn_select_Click uses neither the sender nor the event arguments, so
                        // null is passed for both.
                        btn_select_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This fires on every navigation, including the reload in btn_reset; ReadGeoJsonFile then
        /// replays its cached scripts.
        /// </summary>
        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // The handler's name is written to the console on every navigation.
            Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                ReadGeoJsonFile();
                // InitializeGridLayer is async void and returns at its first await, so polling for
                // the drawn cells continues after this handler ends.
                InitializeGridLayer();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region events
        /// <summary>
        /// The form has no border. Releasing capture and sending a non-client left-button-down with
        /// HT_CAPTION makes Windows start a normal window drag from this panel.
        /// </summary>
        private void pnl_mousemove_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pnl_mousemove.Capture = false;
                Message m = Message.Create(Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero); DefWndProc(ref m);
            }
        }

        #endregion

        private void cbx_type_02_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbx_type_03_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Header cells report index -1, so changes that are not to a data cell are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // Mono raises this event for the modify flag set below as well; it is not an edit.
                if (dataGridView1.Columns[e.ColumnIndex].Name == "modify") return;
                // Cells are read by position: 1 is road_rank_use, 3 code1_nm, 4 code2_nm, 5
                // fcode_nm, 6 Ocode_min and 7 Ocode_max. Both grouped-view queries list their
                // columns in this order: the one in SelectData and the one in ShowUserClickData.
                // Both start with select_cd, road_rank_use, road_rank. Hidden columns still count
                // in Cells indexes, so reordering either SELECT list breaks this lookup.
                string road_rank_use = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                string code1_nm = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                string code2_nm = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                string fcode_nm = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                string ocode_min = dataGridView1.Rows[e.RowIndex].Cells[6].Value.ToString();
                string ocode_max = dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString();
                // The two user cells are read by name, so they do not depend on column positions
                // as the cells above do.
                double user_traffic = Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells["user_traffic"].Value);
                double user_speed = Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells["user_speed"].Value);

                // A grid row is an average over several link rows. The edited values are copied
                // into every dt_temp row with the same road type, classes, fuel and year range;
                // ccfo is not part of the match. Example: three links with traffic 100, 200 and
                // 300 show as 200. Typing 250 sets user_traffic to 250 on all three, so their
                // summed traffic becomes 750 instead of 600.
                DataRow[] rows = dt_temp.Select("road_rank_use = '" + road_rank_use + "' and code1_nm = '" + code1_nm + "' and code2_nm = '" + code2_nm + "' and fcode_nm = '" + fcode_nm + "' and ocode_min = " + ocode_min + " and ocode_max = " + ocode_max);

                // If no dt_temp row matches, nothing there changes, but the grid row is still
                // marked as modified below.
                foreach (DataRow row in rows)
                {
                    row.SetField<double>("user_traffic", user_traffic);
                    row.SetField<double>("user_speed", user_speed);
                }

                // This marks the row so SetGridColor paints it red. The flag lives only in the
                // bound table, and this form never writes it to the database.
                dataGridView1.Rows[e.RowIndex].Cells["modify"].Value = true;

                SetGridColor(e.RowIndex);
            }
        }
    }
}
