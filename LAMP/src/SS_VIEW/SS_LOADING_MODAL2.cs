/*
 * Shows a borderless loading dialog while a background task rebuilds the mobile-source emission
 * rows for one inventory code and then closes itself. The constructor stores the codes and the
 * fuel, tire/brake and road flags, and starts a timer that spins the indicator. The Shown handler
 * starts SaveMobileEmission on a task. That task looks up the zone and station codes, then, inside
 * one transaction, zeroes matching area rows, replaces the INVENTORY_MOBILE rows through the two
 * Insert_ helpers and rebuilds the station totals. It raises isEnd when it finishes or fails, and
 * the next timer tick closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using LAMP.SS_CONTROLLER;
using MySqlConnector;

namespace LAMP.SS_VIEW
{
    public partial class SS_LOADING_MODAL2 : Form
    {
        /// <summary>
        /// Together with HT_CAPTION, this is sent in the mouse-down handler so that a drag on the
        /// client area moves the window as a title-bar drag would.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// The fuel flag: it turns on the ST-code lookup, the INVENTORY_AREA zeroing and the fuel
        /// branches of both insert helpers.
        /// </summary>
        private bool isFCheck = false;
        /// <summary>
        /// The tire/brake flag: it adds both the tire and the brake sources to each insert helper.
        /// </summary>
        private bool isTBCheck = false;
        /// <summary>
        /// The road flag: it adds the road source to each insert helper.
        /// </summary>
        private bool isRCheck = false;
        private string inventory_cd = null;
        private string episode_cd = null;

        /// <summary>
        /// Handoff between the background save and the UI timer: the task sets it in its finally
        /// block, or Shown sets it when the save is skipped, and timer1_Tick closes the form once
        /// it sees it.
        /// </summary>
        private bool isEnd = false;

        /// <summary>
        /// Drawing surface for pnl_buffer, created once in the constructor and used by the tick and
        /// paint handlers outside a Paint event.
        /// </summary>
        Graphics g;
        Pen penLine = new Pen(Color.FromArgb(83, 83, 83), 2);
        SolidBrush brushFirst = new SolidBrush(Color.FromArgb(65, 175, 57));
        SolidBrush brushSecond = new SolidBrush(Color.FromArgb(101, 211, 93));
        SolidBrush brushDefault = new SolidBrush(Color.FromArgb(83, 83, 83));
        SolidBrush brushWhite = new SolidBrush(Color.White);

        /// <summary>
        /// Start angle in degrees of the leading spinner wedge. Each tick adds 45 and wraps: 1, 46,
        /// 91 … 316, then 361 becomes 0, so after the first pass it cycles 0, 45 … 315.
        /// </summary>
        int moveCount = 1;

        /// <summary>
        /// The three flags map in order to isFCheck, isTBCheck and isRCheck. The save itself does
        /// not start here; it waits for the Shown event.
        /// </summary>
        public SS_LOADING_MODAL2(string inventory_cd, string episode_cd, bool isCheckEmi, bool isCheckTBEmi, bool isCheckREmi)
        {
            InitializeComponent();

            // Custom, double-buffered painting for the form. The spinner is drawn on the panel
            // through g.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            this.inventory_cd = inventory_cd;
            this.episode_cd = episode_cd;

            this.isFCheck = isCheckEmi;
            this.isTBCheck = isCheckTBEmi;
            this.isRCheck = isCheckREmi;

            // CreateGraphics ties g to the panel's window handle, so this comes after
            // InitializeComponent has created pnl_buffer.
            g = pnl_buffer.CreateGraphics();

            // The timer starts before the form is shown, so the spinner animates from the first
            // tick, before the save task has started.
            TimerSetting();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal:
        /// O'Neil becomes O''Neil and a\b becomes a\\b. A null input gives back null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void SS_LOADING_MODAL2_Shown(object sender, EventArgs e)
        {
            // Inventory code "1" skips the save: isEnd is set and the next tick closes the dialog.
            if (this.inventory_cd == "1") { isEnd = true; return; }
            // task Run
            Task task = new Task(SaveMobileEmission);
            // The save runs on a thread-pool task, so the UI thread stays free to run the timer
            // that animates and later closes the form.
            task.Start();
        }

        private void SaveMobileEmission()
        {
            MySqlTransaction transaction = null;
            string sql = string.Empty;
            try
            {
                // The wait cursor is cleared again in the finally block.
                Cursor.Current = Cursors.WaitCursor;

                // 3km 격자 코드 가져오기
                DataTable dt;
                string zone_cd = string.Empty;
                sql = $" select episode_zone_cd \n" +
        $" from episode_info \n" +
        $" where episode_cd = '{EscapeSql(episode_cd)}' \n";
                // This lookup runs before the transaction is opened.
                dt = MariaDb.Select(sql);
                // A zone code is taken only when exactly one row comes back. Zero or several rows
                // leave it empty, which shows the message and returns; the finally block still
                // sets isEnd, so the dialog closes.
                if (dt.Rows.Count == 1)
                    zone_cd = dt.Rows[0].Field<string>("episode_zone_cd");

                if (string.IsNullOrEmpty(zone_cd))
                {
                    MessageBox.Show("3km 격자 코드 없음.");
                    return;
                }

                // 3km 격자에 해당하는 ST 코드 가져오기
                string st_result = "";
                // Station codes are only needed for the INVENTORY_AREA zeroing, which also depends
                // on the fuel flag.
                if (isFCheck)
                {
                    // Distinct district codes of the traffic links tied to this zone.
                    sql = $" select distinct sigungu_cd \n" +
            $" from ss_traffic_link \n" +
            $" where inventory_mobile_cd = '{EscapeSql(zone_cd)}' \n";
                    dt = MariaDb.Select(sql);

                    List<string> sigungu_ids = new List<string>();
                    foreach (DataRow dr in dt.Rows)
                        sigungu_ids.Add($"'{EscapeSql(dr.Field<string>("sigungu_cd"))}'");
                    // Each code is quoted and escaped before joining, so codes A and B give 'A',
                    // 'B' for the IN list below.
                    string sigungu_ids_join = String.Join(", ", sigungu_ids);

                    // Station codes of every road-station row whose sigun_cd is in that district
                    // list.
                    sql = $" select st_cd \n" +
            $" from inventory_mobile_road_stcy \n" +
            $" where sigun_cd in ({sigungu_ids_join}) \n";
                    dt = MariaDb.Select(sql);

                    List<string> st_ids = new List<string>();
                    foreach (DataRow dr in dt.Rows)
                        st_ids.Add($"'{EscapeSql(dr.Field<string>("st_cd"))}'");
                    // Stays empty when no station rows match, and then the UPDATE below is
                    // skipped.
                    st_result = string.Join(", ", st_ids);
                }

                // The connection and transaction are opened only after the read-only lookups.
                // Everything from here to Commit runs as one transaction that the catch block can
                // roll back.
                MariaDb.Open();
                transaction = MariaDb.BeginTransaction();

                // The transaction is registered with MariaDb for the writes that follow, and
                // cleared again in finally.
                MariaDb.SetTransaction(transaction);

                // Zeroes all seven pollutant columns of the matching road-source, engine-heating
                // rows for the stations in st_result under this inventory code, except the two
                // middle categories listed.
                if (isFCheck && st_result != "")
                {
                    sql = $" UPDATE INVENTORY_AREA SET \n" +
            $" SOX=0, NOX=0, CO=0, PM10=0, VOC=0, NH3=0, PM2_5=0 \n" +
            $" WHERE ST_CD in ({st_result}) \n" +
            $" AND MAIN_CATEGORY = '도로이동오염원' \n" +
            $" AND MIDDLE_CATEGORY NOT IN ('특수차','이륜차') \n" +
            $" AND SUB_SUB_CATEGORY = '엔진가열' \n" +
            $" AND INVENTORY_CD = '{EscapeSql(inventory_cd)}' \n";
                    MariaDb.Update(sql);
                }

                // Removes all existing mobile rows for this inventory before the two inserts
                // below. Without this, a rerun would add a second set of rows beside the old ones.
                sql = $" DELETE FROM INVENTORY_MOBILE \n" +
            $" WHERE INVENTORY_CD = '{EscapeSql(inventory_cd)}' \n";
                MariaDb.Delete(sql);

                // 선택격자제외한 기본배출량 3개 항목 합치기(연료, 타이어, 브레이크)
                // insert into inventory_mobile
                Insert_선택격자제외기본배출량(inventory_cd, zone_cd);


                // 최종 이동오염원 공간정보(행정동) insert 선택격자수정후배출량
                Insert_선택격자수정후배출량(inventory_cd);

                // The station table is rebuilt the same way: delete this inventory's rows, then
                // insert fresh totals.
                sql = $" DELETE FROM INVENTORY_MOBILE_STATION WHERE INVENTORY_CD = '{EscapeSql(inventory_cd)}' \n";
                MariaDb.Delete(sql);

                // Sums the just-inserted INVENTORY_MOBILE rows per station code and KSCC. The LEFT
                // JOIN on SIGUN_CD gives a null ST_CD to districts with no station row. A district
                // matching several station rows adds its emissions to each of them.
                sql = $" INSERT INTO INVENTORY_MOBILE_STATION \n" +
            $" SELECT INVENTORY_CD, ST_CD, SCC, SOx, NOx, CO, PM10, VOC, NH3, PM2_5 \n" +
            $" FROM ( \n" +
            $"   SELECT INVENTORY_CD, ST_CD, KSCC AS SCC, SUM(SOx) AS SOX, SUM(NOx) AS NOx, SUM(CO) AS CO, \n" +
            $"          SUM(PM10) AS PM10, SUM(VOC) AS VOC, SUM(NH3) AS NH3, SUM(PM2_5) AS PM2_5 \n" +
            $"   FROM inventory_mobile \n" +
            $"   LEFT JOIN \n" +
            $"   inventory_mobile_road_stcy \n" +
            $"   ON inventory_mobile.SIGUN_CD = inventory_mobile_road_stcy.SIGUN_CD \n" +
            $"   WHERE INVENTORY_CD = '{EscapeSql(inventory_cd)}' \n" +
            $"   GROUP BY INVENTORY_CD, ST_CD, KSCC \n" +
            $" ) A \n";
                MariaDb.Insert(sql);

                // Reached only when every write step above has returned without throwing.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Null when the failure happened before BeginTransaction, for example in the zone
                // or station lookups.
                transaction?.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success, on failure and after the early return for a missing zone code.
                MariaDb.SetTransaction(null);
                MariaDb.Close();

                Cursor.Current = Cursors.Default;
                // Always set last, so the UI timer closes the dialog only after the connection has
                // been released.
                isEnd = true;
            }
        }

        /// <summary>
        /// Inserts baseline emission rows into INVENTORY_MOBILE. They come from the national fuel,
        /// tire, brake and road tables, limited to districts linked to the zone and leaving out
        /// every (nx, ny) cell listed in ss_ccfo_user_select for this inventory. One SELECT is
        /// built per checked source; the parts are joined with UNION ALL and summed again per cell,
        /// district and KSCC. If fuel gives nox 2 and road gives nox 3 for the same cell, district
        /// and KSCC, one row with nox 5 is inserted.
        /// </summary>
        private void Insert_선택격자제외기본배출량(string INVENTORY_MOBILE_CD, string zone_cd)
        {
            // 3개항목 합치기(연료, 타이어, 브레이크)
            string sql = string.Empty;
            List<string> sqls = new List<string>();
            // Both parameters are escaped once here because they are interpolated into every
            // subquery below.
            INVENTORY_MOBILE_CD = EscapeSql(INVENTORY_MOBILE_CD);
            zone_cd = EscapeSql(zone_cd);

            // 기본목록 항목 중 선택격자제외하고 배출량 합치기
            if (isFCheck)
            {
                // 연료 배출량
                sqls.Add($" SELECT nx, ny, area_cd, kscc, sum(sox) AS sox, sum(nox) AS nox, sum(co) AS co, sum(pm10) AS pm10, sum(voc) AS voc, sum(nh3) AS nh3, sum(pm2_5) AS pm25 \n" +
          $" FROM ss_korea_emi \n" +
          $" WHERE area_cd in (SELECT DISTINCT sigungu_cd FROM ss_traffic_link WHERE inventory_mobile_cd = '{zone_cd}') \n" +
          $" AND (nx,ny) NOT in (SELECT nx,ny FROM ss_ccfo_user_select WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}') \n" +
          $" GROUP BY nx, ny, area_cd, kscc \n");
            }

            // A single list entry holds both the tire and the brake SELECT, joined by its own
            // UNION ALL, so this flag always adds both sources.
            if (isTBCheck)
            {
                sqls.Add($" SELECT nx, ny, area_cd, kscc, sum(sox) AS sox, sum(nox) AS nox, sum(co) AS co, sum(pm10) AS pm10, sum(voc) AS voc, sum(nh3) AS nh3, sum(pm2_5) AS pm25 \n" +
          $" FROM ss_korea_tire_emi \n" +
          $" WHERE area_cd in (SELECT DISTINCT sigungu_cd FROM ss_traffic_link WHERE inventory_mobile_cd = '{zone_cd}') \n" +
          $" AND (nx,ny) NOT in (SELECT nx,ny FROM ss_ccfo_user_select WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}') \n" +
          $" GROUP BY nx, ny, area_cd, kscc \n" +
          $" UNION ALL \n" +
          $" SELECT nx, ny, area_cd, kscc, sum(sox) AS sox, sum(nox) AS nox, sum(co) AS co, sum(pm10) AS pm10, sum(voc) AS voc, sum(nh3) AS nh3, sum(pm2_5) AS pm25 \n" +
          $" FROM ss_korea_break_emi \n" +
          $" WHERE area_cd in (SELECT DISTINCT sigungu_cd FROM ss_traffic_link WHERE inventory_mobile_cd = '{zone_cd}') \n" +
          $" AND (nx,ny) NOT in (SELECT nx,ny FROM ss_ccfo_user_select WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}') \n" +
          $" GROUP BY nx, ny, area_cd, kscc \n");
            }


            if (isRCheck)
            {
                sqls.Add($" SELECT nx, ny, area_cd, kscc, sum(sox) AS sox, sum(nox) AS nox, sum(co) AS co, sum(pm10) AS pm10, sum(voc) AS voc, sum(nh3) AS nh3, sum(pm2_5) AS pm25 \n" +
          $" FROM ss_korea_road_emi \n" +
          $" WHERE area_cd in (SELECT DISTINCT sigungu_cd FROM ss_traffic_link WHERE inventory_mobile_cd = '{zone_cd}') \n" +
          $" AND (nx,ny) NOT in (SELECT nx,ny FROM ss_ccfo_user_select WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}') \n" +
          $" GROUP BY nx, ny, area_cd, kscc \n");
            }

            // Each part exposes the same eleven columns in the same order, which UNION ALL needs.
            // The outer sum(pm25) fills the pm2_5 column by its position in the INSERT column
            // list.
            sql = $" INSERT INTO INVENTORY_MOBILE (inventory_cd, nx, ny, sigun_cd, kscc, sox, nox, co, pm10, voc, nh3, pm2_5) \n" +
         $" SELECT '{INVENTORY_MOBILE_CD}', nx, ny, area_cd, kscc, sum(sox) AS sox, sum(nox) AS nox, sum(co) AS co, sum(pm10) AS pm10, sum(voc) AS voc, sum(nh3) AS nh3, sum(pm25) AS pm25 \n" +
         $" FROM ( \n" +
         $" {String.Join(" UNION ALL \n", sqls)} ) r \n" +
         $" GROUP BY nx, ny, area_cd, kscc \n" +
         $" ORDER BY nx, ny, area_cd, kscc \n";
            MariaDb.Insert(sql);
        }

        /// <summary>
        /// Inserts the recomputed emissions for this inventory into INVENTORY_MOBILE, based on the
        /// per-link traffic, speed and length in ss_ccfo_user_traffic. Each checked source becomes
        /// a named CTE collected in sqls, and a matching SELECT goes into selects. The final
        /// statement joins them with WITH … UNION ALL and sums them per district, KSCC and cell. It
        /// runs after the baseline insert, so both row sets end up under the same inventory code.
        /// </summary>
        private void Insert_선택격자수정후배출량(string INVENTORY_MOBILE_CD)
        {
            try
            {
                string sql = string.Empty;
                // Holds the CTE definitions, which are joined with commas after WITH.
                List<string> sqls = new List<string>();
                // Holds one SELECT per source over the CTEs, joined with UNION ALL.
                List<string> selects = new List<string>();
                INVENTORY_MOBILE_CD = EscapeSql(INVENTORY_MOBILE_CD);

                // 선택격자 교체용 항목 합치기(연료, 타이어, 브레이크)
                if (isFCheck)
                {
                    // The FUEL CTE works through several steps. GDI/MPI particulate names are
                    // folded into PM10/PM2.5 and FC is counted as SOx. Traffic is split by _count,
                    // so two rows in one partition each get half. emi_value comes from the formula
                    // row with the lowest min_year whose speed range holds the link speed. The
                    // emission is emi_value × traffic × (length/1000) × 365/1000; for SOx it is
                    // further multiplied by the fuel's sulfur_value × 2. It is then multiplied by
                    // the deterioration factor, which defaults to 1. Example: 0.5 × 1000 × 2 ×
                    // 365/1000 = 365. KSCC is kscc1 when road_rank is 101, otherwise kscc2.
                    sqls.Add($" FUEL AS ( \n" +
              $" SELECT sigungu_cd, kscc, nx, ny \n" +
              $"        ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS SOx \n" +
              $"        ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS NOx \n" +
              $"        ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS CO \n" +
              $"        ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS PM10 \n" +
              $"        ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS VOC \n" +
              $"        ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS NH3 \n" +
              $"        ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS PM2_5 \n" +
              $" FROM ( \n" +
              $"   SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS kscc, sigungu_cd, nx, ny, road_rank, pollutant_use, 배출량 \n" +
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
              $"                WHERE INVENTORY_MOBILE_CD = '{INVENTORY_MOBILE_CD}' \n" +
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
              $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
              $" ) \n");

                    // Each selects entry must list its columns in this order, because the outer query
                    // sums them by position in the UNION.
                    selects.Add($"   SELECT sigungu_cd, kscc, nx, ny, sox, nox, co, pm10, voc, nh3, pm2_5 \n" +
               $"   FROM FUEL \n");
                }

                // Tire and brake are added as two CTEs but counted as one source, as in the
                // baseline insert.
                if (isTBCheck)
                {
                    // Emission per row is traffic × length × eea_value × mass_value × speed_value
                    // × ratio / 10^6 × 365, pivoted to PM10 and PM2.5 only. For tires, speed_value
                    // is 1.39 below 40, -0.00974 × speed + 1.78 up to 90 (60 gives 1.1956), and
                    // 0.902 above 90. eea_value is multiplied by axle_count when tire_code is 3.
                    // BREAK uses the same formula with 1.67, -0.0270 × speed + 2.75 (60 gives
                    // 1.13) and 0.185.
                    sqls.Add($" TIRE AS ( \n" +
              $"  SELECT sigungu_cd, kscc, nx, ny \n" +
              $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
              $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
              $" FROM ( \n" +
              $"   SELECT sigungu_cd, link_id, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
              $"          ,nx, ny, pollutant, emission \n" +
              $"   FROM ( \n" +
              $"     SELECT sigungu_cd, link_id, scc_cd, nx, ny, pollutant, ccfo, road_rank, \n" +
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
              $"           WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}' \n" +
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
              $" ), \n" +
              $" BREAK AS ( \n" +
              $"  SELECT sigungu_cd, kscc, nx, ny \n" +
              $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
              $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
              $" FROM ( \n" +
              $"   SELECT sigungu_cd, link_id, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc, nx, ny, pollutant, emission \n" +
              $"   FROM ( \n" +
              $"     SELECT sigungu_cd, link_id, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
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
              $"           WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}' \n" +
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
              $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
              $" ) \n");

                    // Tire and brake produce only particulate columns, so the gaseous columns are
                    // filled with 0 to keep the eleven-column layout that the outer UNION and sum
                    // rely on.
                    selects.Add($"   SELECT sigungu_cd, kscc, nx, ny, 0 AS sox, 0 AS nox, 0 AS co, pm10, 0 AS voc, 0 AS nh3, pm2_5 \n" +
               $"   FROM TIRE \n" +
               $"   UNION ALL \n" +
               $"   SELECT sigungu_cd, kscc, nx, ny, 0 AS sox, 0 AS nox, 0 AS co, pm10, 0 AS voc, 0 AS nh3, pm2_5 \n" +
               $"   FROM BREAK \n");
                }

                // Road wear is computed like tire and brake but without any speed factor.
                if (isRCheck)
                {
                    // Emission is traffic × length × eea_value × mass_value × ratio / 10^6 × 365
                    // per row, summed into PM10 and PM2.5 per district, KSCC and cell.
                    sqls.Add($" ROAD AS ( \n" +
              $"  SELECT sigungu_cd, kscc, nx, ny \n" +
              $"        ,SUM(case when pollutant = 'PM10' then emission ELSE 0 END ) AS PM10 \n" +
              $"        ,SUM(case when pollutant = 'PM2.5' then emission ELSE 0 END ) AS PM2_5 \n" +
              $" FROM ( \n" +
              $"   SELECT sigungu_cd, link_id, case when road_rank = 101 then kscc1 ELSE kscc2 end AS kscc \n" +
              $"          ,nx, ny, pollutant, emission \n" +
              $"   FROM ( \n" +
              $"     SELECT sigungu_cd, link_id, scc_cd, nx, ny, ccfo, pollutant, road_rank, \n" +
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
              $"           WHERE inventory_mobile_cd = '{INVENTORY_MOBILE_CD}' \n" +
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
              $" GROUP BY sigungu_cd, kscc, nx, ny \n" +
              $" ) \n");

                    // As with tire and brake, only the particulate columns carry values here.
                    selects.Add($"   SELECT sigungu_cd, kscc, nx, ny, 0 AS sox, 0 AS nox, 0 AS co, pm10, 0 AS voc, 0 AS nh3, pm2_5 \n" +
               $"   FROM ROAD \n");
                }

                // The column order here (sigun_cd, kscc, nx, ny) differs from the baseline insert
                // and matches this SELECT. The WITH clause sits inside INSERT … SELECT, and every
                // CTE named in selects must be defined in sqls.
                sql = $" INSERT into inventory_mobile (inventory_cd, sigun_cd, kscc, nx, ny, sox, nox, co, pm10, voc, nh3, pm2_5) \n" +
             $" WITH \n" +
             $" {String.Join(", ", sqls)} \n" +
             $" SELECT '{INVENTORY_MOBILE_CD}', sigungu_cd, kscc, nx, ny, sum(sox), sum(nox), sum(co), sum(pm10), sum(voc), sum(nh3), sum(pm2_5) \n" +
             $" FROM ( \n" +
             $" {String.Join(" UNION ALL \n", selects)} \n" +
             $" ) a \n" +
             $" GROUP BY sigungu_cd, kscc, nx, ny \n";
                MariaDb.Insert(sql);
            }
            catch (Exception ex)
            {
                // The bare rethrow keeps the original stack trace, so SaveMobileEmission's catch
                // rolls back the transaction and shows the message.
                throw;
            }
        }

        private void TimerSetting()
        {
            // Ticks every 100 ms. With eight 45-degree steps, one turn of the spinner takes about
            // 800 ms.
            timer1.Interval = 100;
            timer1.Start();
        }

        /// <summary>
        /// Draws a round-capped line between two points shifted by (Cx, Cy) on the panel surface g.
        /// A new pen is created for each call.
        /// </summary>
        void DrawLine(int x1, int y1, int x2, int y2, Brush color, int thick, int Cx, int Cy)
        {
            Pen drawPen = new Pen(color, thick);

            drawPen.StartCap = LineCap.Round;
            drawPen.EndCap = LineCap.Round;
            g.DrawLine(drawPen, x1 + Cx, y1 + Cy, x2 + Cx, y2 + Cy);
        }

        private void SS_LOADING_MODAL2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Capture is released first so the window manager can take over the drag. The
                // synthetic caption click then moves the borderless form (FormBorderStyle.None).
                Capture = false;
                Message m = Message.Create(Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero); DefWndProc(ref m);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Close runs on the UI thread. The drawing code below still runs once for this final
            // tick.
            if (isEnd)
            {
                timer1.Stop();
                this.Close();
            }

            if (moveCount < 360)
                moveCount += 45;
            if (moveCount >= 360)
                moveCount = 0;

            // Refresh repaints the panel synchronously, through pnl_buffer_Paint, and clears the
            // previous frame before the wedges are drawn over it.
            pnl_buffer.Refresh();
            // Three 45-degree wedges: bright green at the current angle, lighter green one step
            // behind and white two steps behind. Negative start angles, such as -45 when moveCount
            // is 0, are valid for FillPie.
            g.FillPie(brushFirst, 0, 0, 40, 40, moveCount, 45);
            g.FillPie(brushSecond, 0, 0, 40, 40, moveCount - 45, 45);
            g.FillPie(brushWhite, 0, 0, 40, 40, moveCount - 90, 45);
            // The dark inner disc covers the wedge centers, leaving only a ring of colour.
            g.FillPie(brushDefault, 4.2F, 4.2F, 31, 31, 0, 360);
            // Two diagonals and a horizontal and vertical line through the centre cut the ring
            // into eight segments that match the 45-degree steps.
            g.DrawLine(penLine, 0, 0, 43, 43);
            g.DrawLine(penLine, 0, 43, 43, 0);
            g.DrawLine(penLine, 0, 22, 45, 22);
            g.DrawLine(penLine, 22, 0, 22, 45);
        }

        /// <summary>
        /// Draws the idle state: a white ring disc through the event's Graphics and the dark inner
        /// disc through g. It runs on each Refresh from the timer before the wedges are drawn.
        /// </summary>
        private void pnl_buffer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillPie(new SolidBrush(Color.White), 0, 0, 40, 40, 0, 360);
            g.FillPie(brushDefault, 4.2F, 4.2F, 31, 31, 0, 360);
        }

        private void SS_LOADING_MODAL2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops further ticks once the form has closed, including closes that do not come from
            // timer1_Tick itself.
            timer1.Stop();
        }
    }
}
