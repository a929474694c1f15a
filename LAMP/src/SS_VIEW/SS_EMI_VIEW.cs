/*
 * Loads two emission tables, binds them to two side-by-side grids, sums seven pollutant columns
 * into label rows, and shows the after-minus-before difference for each. The first table comes
 * from SS_BASEROAD_EMI filtered by REGION_CD. The second is either summed from INVENTORY_MOBILE
 * for INVENTORY_MOBILE_CD, or recomputed from user traffic rows by formula and merged with the
 * base road rows, depending on TYPE. All three public fields are read only in the Load handler, so
 * the opener must set them before the form is shown. A failed query shows its message and yields
 * null, and InitializeGridView stops at the first grid left without columns.
 */
using LAMP.Properties;
using LAMP.SS_CONTROLLER;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    public partial class SS_EMI_VIEW : Form
    {
        /// <summary>
        /// These two values make a press on the top panel look to Windows like a press on a title
        /// bar. Since FormBorderStyle is None, pnl_mouse_MouseDown sends them through DefWndProc so
        /// the system can drag the window.
        /// </summary>
        public const Int32 WM_NCLBUTTONDOWN = 0xA1; // 161
        public const Int32 HT_CAPTION = 2;        // 2
        /// <summary>
        /// Filters the INVENTORY_MOBILE query and the ss_ccfo_user_traffic subquery of the
        /// recalculated query. It is escaped and spliced into the SQL text when Load runs, so later
        /// changes have no effect on an open form.
        /// </summary>
        public string INVENTORY_MOBILE_CD;
        /// <summary>
        /// Compared against the INVENTORY_MOBILE_CD column of SS_BASEROAD_EMI, both in
        /// GetEmissionBefore and in the base-road part of GetEmissionAfterWithCal.
        /// </summary>
        public string REGION_CD;        

        /// <summary>
        /// Bound to dataGridView1 and summed into the lbl_b_* labels; null when its query fails.
        /// </summary>
        DataTable dt_before;
        /// <summary>
        /// Bound to dataGridView2 and summed into the lbl_a_* labels. When null, the after totals
        /// stay 0, so every difference label shows the negated before total.
        /// </summary>
        DataTable dt_after;
        public string TYPE = null;

        /// <summary>
        /// InitializeComponent must run first, because the reflection calls below reach into
        /// dataGridView1 and dataGridView2, which it creates.
        /// </summary>
        public SS_EMI_VIEW()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint paints the background and the foreground in a
            // single WM_PAINT pass. Together with DoubleBuffer, this composes the background image
            // and the transparent labels off-screen before drawing them.
            this.SetStyle(ControlStyles.UserPaint |
                      ControlStyles.AllPaintingInWmPaint |
                      ControlStyles.DoubleBuffer, true); // 더블버퍼 

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);//컨트롤이 배경색의 흐림을  투명하게 하거나 시뮬레이트하겠다는 것입니다.
            // Applies the style bits just set to the form's window, so they take effect without
            // waiting for the handle to be recreated.
            this.UpdateStyles();

            // DoubleBuffered is a protected property of DataGridView, so it can only be set from
            // outside through reflection with NonPublic, Instance and SetProperty. Without it,
            // scrolling a large bound grid repaints row by row and flickers.
            typeof(DataGridView).InvokeMember("DoubleBuffered",
                                System.Reflection.BindingFlags.NonPublic |
                                System.Reflection.BindingFlags.Instance |
                                System.Reflection.BindingFlags.SetProperty, null,
                                dataGridView1, new object[] { true });

            // Same reflection call for the second grid. Each grid instance needs its own call,
            // because the property is per control.
            typeof(DataGridView).InvokeMember("DoubleBuffered",
                                        System.Reflection.BindingFlags.NonPublic |
                                        System.Reflection.BindingFlags.Instance |
                                        System.Reflection.BindingFlags.SetProperty, null,
                                        dataGridView2, new object[] { true });
        }

        /// <summary>
        /// Runs once, when the form is first shown. Both queries run on the UI thread, so the form
        /// stays unresponsive until the slower one, usually the recalculated query, returns.
        /// </summary>
        private void SS_EMI_VIEW_Load(object sender, EventArgs e)
        {
            SS_Common.ButtonCurserSetHands(Controls);

            // Both tables load before InitializeGridView, which stops early when dt_before is null
            // and tolerates a null dt_after. Any non-null TYPE selects the recalculated
            // query, and its value is not examined.
            dt_before = GetEmissionBefore();
            // A null TYPE takes the already-aggregated INVENTORY_MOBILE table.
            if (TYPE == null)
            {
                dt_after = GetEmissionAfter();
            }
            else
            {
                dt_after = GetEmissionAfterWithCal();
            }

            // Must come after both assignments, because it binds and sums dt_before and dt_after
            // as they stand at this point.
            InitializeGridView();
        }


        /// <summary>
        /// The designer wires both btn_close and btn_cancle to this handler, so either button
        /// simply closes the form.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Sums every pollutant per KSCC and SIGUN_CD for the rows of one inventory. It then
        /// attaches SIDO and SIGUNGU by a left join on the area code, so a code missing from
        /// ss_korea_sigungu_lcc still yields a row, with null names. The result has the same column
        /// set as the before query, with SIGUN_CD in place of AREA_CD.
        /// </summary>
        DataTable GetEmissionAfter()
        {
            try
            {                
                string sql = string.Empty;
                DataTable dt = new DataTable();

                // The outer select fixes the column order KSCC, SIGUN_CD, sido, sigungu, then the
                // seven pollutants, which is the order the bound grid shows. ORDER BY SIGUN_CD,
                // KSCC lines the rows up with the before grid, which is sorted by area and then
                // KSCC.
                sql = " select KSCC, SIGUN_CD, sido, sigungu, SOx, NOx, CO, PM10, VOC, NH3, PM2_5 from (\r\n" +
" SELECT KSCC, SIGUN_CD, sum(SOx) as SOx, sum(NOx) as NOx, sum(CO) as CO, sum(PM10) as PM10, sum(VOC) as VOC, sum(NH3) as NH3, sum(PM2_5) as PM2_5 \r\n" +
" FROM INVENTORY_MOBILE \r\n" +
" WHERE INVENTORY_CD = '" + EscapeSqlValue(INVENTORY_MOBILE_CD) + "' \r\n" +
" GROUP BY KSCC, SIGUN_CD \r\n" +
" ) a \r\n" +
" left join \r\n" +
" ( \r\n" +
"  select sigungu_cd, sido, sigungu \r\n" +
"  from ss_korea_sigungu_lcc \r\n" +
" ) b \r\n" +
" ON a.sigun_cd = b.sigungu_cd \r\n" +
" ORDER BY SIGUN_CD, KSCC \r\n";

                // Any exception raised while building or running the query lands in the catch
                // below, which reports it and returns null instead of a table.
                dt = MariaDb.Select(sql);

                return dt;
            }
            catch (Exception ex)
            {
                // Only the message text is shown. The null return is what InitializeGridView
                // detects: by columns for grid 1, and by a null check for dt_after.
                MessageBox.Show(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Sums each pollutant per KSCC and AREA_CD of the base road table. SIDO and SIGUNGU are
        /// selected without being grouped or aggregated, so the database returns one value from
        /// each group for them.
        /// </summary>
        DataTable GetEmissionBefore()
        {
            try
            {
                string sql = string.Empty;
                DataTable dt = new DataTable();
                // Each row of the result is one KSCC within one area. For example, two rows with
                // KSCC X in area 100, with SOx 1.5 and 2.5, become a single row X, 100 with SOx
                // 4.0.
                sql = " SELECT KSCC, AREA_CD, SIDO, SIGUNGU,                \r\n" +
" sum(SOx) as SOx, sum(NOx) as NOx, sum(CO) as CO,    \r\n" +
" sum(PM10) as PM10, sum(VOC) as VOC, sum(NH3) as NH3, \r\n" +
" sum(PM2_5) as PM2_5                                 \r\n" +
" FROM SS_BASEROAD_EMI                                \r\n" +
" WHERE INVENTORY_MOBILE_CD = '" + EscapeSqlValue(REGION_CD) + "'           \r\n" +
" GROUP BY KSCC, AREA_CD                      \r\n" +
" ORDER BY AREA_CD, KSCC \r\n";

                // Failures take the same catch-and-null path as the other two queries.
                dt = MariaDb.Select(sql);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Recomputes link-level emissions from user-edited traffic and speed, then merges them
        /// with the base road rows of REGION_CD. The recomputed value replaces the base value
        /// wherever a link, KSCC, area and grid cell match. Links without a recomputed match keep
        /// their base emission. The result is then summed per KSCC and area, with the same column
        /// set as GetEmissionAfter.
        /// </summary>
        DataTable GetEmissionAfterWithCal()
        {
            // Inside the query, traffic rows for INVENTORY_MOBILE_CD (user_traffic, user_speed,
            // LENGTH2) are matched to active formulas (useyn = 'Y'). A formula must share the same
            // scc_fuel_cd and ccfo, and the speed must lie within min_speed..max_speed. Its year
            // range must overlap the Ocode range in one of three ways: Ocode_min inside it,
            // Ocode_max inside it, or it lying entirely inside the Ocode range. Of the candidates
            // per vehicle type, fuel, pollutant and ocode_max, only those with the earliest
            // min_year (DENSE_RANK = 1) are kept.
            try
            {
                // The emission rate is fact_a*fact_b*speed² + fact_c*speed^fact_d + fact_e when
                // cal_type is 1, otherwise fact_a*e^(fact_b*speed). For example, with a=2, b=0.5,
                // c=1, d=1, e=0 and speed 10, the rate is 2*0.5*100 + 10 = 110. GDI and MPI PM
                // pollutant names collapse to PM10 or PM2.5, and FC becomes SOx. Rows whose
                // formula join found nothing have a null pollutant_use and are dropped.
                string sql = string.Empty;
                // Traffic is divided by _count, the number of rows sharing link, fuel code, SCC,
                // type, pollutant, area and cell. A PM row present in both the GDI and MPI forms
                // therefore gets half the traffic each. The yearly emission is
                // rate*traffic*(clength/1000)*365/1000. With rate 110, traffic 1000 split by 2 and
                // clength 2000, this gives 110*500*2*365/1000 = 40150.
                DataTable dt = new DataTable();
                // SOx is further multiplied by the ss_sulfur_content value for the fuel and by 2.
                // Each row is scaled by its ss_raw_deterioration factor, or by 1 when no factor
                // matches. The SCC becomes kscc1 for road_rank 101 and kscc2 otherwise, and
                // pollutants are pivoted into T_ columns per link. A pivoted group whose rows lack
                // a pollutant gets 0, not null, so that 0 still replaces the base value. The
                // inline "--" notes each end at "\r\n", so removing those line breaks would
                // comment out the rest of the query.
                sql = " WITH temp_table AS ( \r\n" +
" SELECT * \r\n" +
" FROM ( \r\n" +
"  SELECT LINKID, KSCC, AREA_CD as SIGUN_CD, SIDO, SIGUNGU, NX, NY, \r\n" +
"  sum(sox) as SOx, sum(nox) as NOx, sum(co) as CO, sum(pm10) as PM10, \r\n" +
"  sum(voc) as VOC, sum(nh3) as NH3, sum(pm2_5) as PM2_5 \r\n" +
"  FROM SS_BASEROAD_EMI \r\n" +
"  WHERE INVENTORY_MOBILE_CD = '" + EscapeSqlValue(REGION_CD) + "' \r\n" +
"  GROUP BY LINKID, KSCC, AREA_CD, SIDO, SIGUNGU, NX, NY \r\n" +
"  ) a \r\n" +
"  LEFT join \r\n" +
"  ( \r\n" +
"     SELECT link_id, scc_cd, sigungu_cd, nx as t_nx, ny as t_ny \r\n" +
"         ,SUM(case when pollutant_use = 'SOx' then 배출량 ELSE 0 END ) AS T_SOx \r\n" +
"         ,SUM(case when pollutant_use = 'NOx' then 배출량 ELSE 0 END ) AS T_NOx \r\n" +
"         ,SUM(case when pollutant_use = 'CO' then 배출량 ELSE 0 END ) AS T_CO \r\n" +
"         ,SUM(case when pollutant_use = 'PM10' then 배출량 ELSE 0 END ) AS T_PM10 \r\n" +
"         ,SUM(case when pollutant_use = 'VOC' then 배출량 ELSE 0 END ) AS T_VOC \r\n" +
"         ,SUM(case when pollutant_use = 'PM2.5' then 배출량 ELSE 0 END ) AS T_PM2_5 \r\n" +
"         ,SUM(case when pollutant_use = 'NH3' then 배출량 ELSE 0 END ) AS T_NH3 \r\n" +
"  FROM ( \r\n" +
"    SELECT link_id, case when road_rank = 101 then kscc1 ELSE kscc2 END AS scc_cd, sigungu_cd, nx, ny, road_rank, pollutant_use, 배출량 \r\n" +
"    FROM ( \r\n" +
"         SELECT emi.*, coalesce(df.factor, 1) AS factor, emi.emission*coalesce(df.factor, 1) AS 배출량                                                                                        \r\n" +
"         FROM (                                                                                                                                                                             \r\n" +
"                SELECT *,                                                                                                                                                                   \r\n" +
"                       case when pollutant_use = 'SOx' then (((emi_value * traffic_use * (clength/1000))*365/1000)*(select sulfur_value from ss_sulfur_content where v_fuel = V.v_fuel )*2) \r\n" +
"                       else ((emi_value * traffic_use * (clength/1000))*365/1000) end as emission                                                                                           \r\n" +
"                FROM (                                                                                                                                                                      \r\n" +
"                      select link_id, scc_fuel_cd, scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic,                 \r\n" +
"                             -- MPI,GDI가 둘다 있는 PM10, PM2.5에 대해서만 교통량을 절반으로 줄인다.                                                                                                        \r\n" +
"                             traffic / _count AS traffic_use,                                                                                                                               \r\n" +
"                             speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, emi_value                               \r\n" +
"                      from (                                                                                                                                                                \r\n" +
"                            SELECT link_id, scc_fuel_cd, scc_cd, emi_type,                                                                                                                  \r\n" +
"                                   COUNT(*) over (PARTITION BY link_id, scc_fuel_cd, scc_cd, emi_type, pollutant_use, sigungu_cd, nx, ny) AS _count,                                        \r\n" +
"                                    sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel, pollutant_use, clength, traffic,                                                  \r\n" +
"                                   speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e,                                   \r\n" +
"                                   case when cal_type = 1 then (fact_a*fact_b*POWER(speed, 2)+fact_c*POWER(speed, fact_d)+fact_e)                                                           \r\n" +
"                                   else (fact_a*EXP(fact_b*speed)) end as emi_value                                                                                                         \r\n" +
"                            FROM (                                                                                                                                                          \r\n" +
"                                  select link_id, scc_fuel_cd, a.scc_cd, emi_type, sigungu_cd, nx, ny, road_rank, v_type_2nd_detail, v_type_3rd, v_fuel,                                    \r\n" +
"                                         case when pollutant = 'GDI-PM2.5' then 'PM2.5'                                                                                                     \r\n" +
"                                              when pollutant = 'GDI-PM10' then 'PM10'                                                                                                       \r\n" +
"                                              when pollutant = 'MPI-PM2.5' then 'PM2.5'                                                                                                     \r\n" +
"                                              when pollutant = 'MPI-PM10' then 'PM10'                                                                                                       \r\n" +
"                                              when pollutant = 'FC' then 'SOx'                                                                                                              \r\n" +
"                                         else pollutant end as pollutant_use,                                                                                                               \r\n" +
"                                         clength, traffic, speed, ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, fact_a, fact_b, fact_c, fact_d, fact_e, cal_type  \r\n" +
"                                  from (                                                                                                                                                    \r\n" +
"                                    SELECT link_id, scc_cd, scc_fuel_cd, sigungu_cd, nx, ny, road_rank, ccfo AS emi_type,                                                                   \r\n" +
"                                           LENGTH2 as clength, user_traffic AS traffic, user_speed AS speed                                                                                 \r\n" +
"                                    FROM ss_ccfo_user_traffic                                                                                                                               \r\n" +
"                                    WHERE INVENTORY_MOBILE_CD = '" + EscapeSqlValue(INVENTORY_MOBILE_CD) + "'                                                                                                                     \r\n" +
"                                  ) A                                                                                                                                                       \r\n" +
"                                  LEFT JOIN                                                                                                                                                 \r\n" +
"                                  (                                                                                                                                                         \r\n" +
"                                   select DENSE_RANK() over(partition by v_type_2nd_detail, v_type_3rd, v_fuel, pollutant, ocode_max order by min_year ) as rank_,                          \r\n" +
"                                          b.scc_fuel_cd AS scc_fuel, b.scc_cd AS scc, ccfo, a.v_type_2nd_detail, a.v_type_3rd, a.v_fuel, pollutant,                                         \r\n" +
"                                          ocode_min, ocode_max, min_year, max_year, min_speed, max_speed, fomula, a.fact_a, a.fact_b, a.fact_c, a.fact_d, a.fact_e, cal_type                \r\n" +
"                                   from SS_RAW_FOMULA a, SS_EMI_CCFO b                                                                                                                      \r\n" +
"                                   where a.scc_fuel_cd = b.scc_fuel_cd                                                                                                                      \r\n" +
"                                   and a.useyn = 'Y'                                                                                                                                        \r\n" +
"                                   and ((a.min_year <= b.Ocode_min and b.Ocode_min <= a.max_year)                                                                                           \r\n" +
"                                   or (a.min_year <= b.Ocode_max and b.Ocode_max <= a.max_year)             \t                                                                               \r\n" +
"                                   or (b.Ocode_min <= a.min_year and a.max_year <= b.Ocode_max))                                                                                            \r\n" +
"                                  ) B                                                                                                                                                       \r\n" +
"                                  on A.scc_fuel_cd = B.scc_fuel                                                                                                                             \r\n" +
"                                  and A.emi_type = B.ccfo                                                                                                                                   \r\n" +
"                                  and B.rank_ = 1                                                                                                                                           \r\n" +
"                                  and (B.min_speed <= A.speed and A.speed <= B.max_speed)                                                                                                   \r\n" +
"                            -- scc_fuel_cd 별 취합자료(오염물질별) end                                                                                                                              \r\n" +
"                            ) T1 -- scc_fuel_cd별 취합자료(MPI,GDI 분류) end                                                                                                                     \r\n" +
"                            where pollutant_use is not null                                                                                                                                 \r\n" +
"                      ) U -- scc_fuel_cd별 취합자료(분류 후 교통량/_count) end                                                                                                                      \r\n" +
"                ) V -- scc_fuel_cd별 취합자료(황함량적용) end                                                                                                                                       \r\n" +
"         ) EMI                                                                                                                                                                              \r\n" +
"         LEFT JOIN                                                                                                                                                                          \r\n" +
"         (                                                                                                                                                                                  \r\n" +
"           SELECT scc_cd, scc_fuel_cd, ccfo, pollutant, factor                                                                                                                              \r\n" +
"           from ss_raw_deterioration                                                                                                                                                        \r\n" +
"         ) DF                                                                                                                                                                               \r\n" +
"         ON emi.scc_fuel_cd = df.SCC_FUEL_CD                                                                                                                                                \r\n" +
"         AND emi.scc_cd = df.SCC_CD                                                                                                                                                         \r\n" +
"         AND emi.emi_type = df.CCFO                                                                                                                                                         \r\n" +
"         AND emi.pollutant_use = df.pollutant                                                                                                                                               \r\n" +
"     ) Q_A                                                                                                                                                                                  \r\n" +
"    LEFT join                                                                                                                                                                               \r\n" +
"    (                                                                                                                                                                                       \r\n" +
"       SELECT scc_fuel_cd, a.scc_cd, a.ccfo, kscc1, kscc2, ratio                                                                                                                            \r\n" +
"       FROM SS_EMI_CCFO a, ss_ccfo_kscc b                                                                                                                                                   \r\n" +
"       WHERE a.scc_cd = b.scc_cd and a.ccfo = b.ccfo                                                                                                                                        \r\n" +
"    ) Q_B                                                                                                                                                                                   \r\n" +
"    ON q_a.scc_cd = q_b.scc_cd                                                                                                                                                              \r\n" +
"    AND q_a.emi_type = q_b.ccfo                                                                                                                                                             \r\n" +
"  ) R                                                                                                                                                                                       \r\n" +
"  GROUP BY link_id, scc_cd, sigungu_cd, nx, ny                                                                                                                                                 \r\n" +
"  ORDER BY link_id, scc_cd, sigungu_cd                                                                                                                                                      \r\n" +
"  ) b                                                                                                                                                                                       \r\n" +
"  ON a.linkid = b.link_id                                                                                                                                                                   \r\n" +
"  AND a.kscc = b.scc_cd                                                                                                                                                                     \r\n" +
"  AND a.sigun_cd = b.sigungu_cd                                                                                                                                                             \r\n" +
"  AND (a.nx = b.t_nx AND a.ny = b.t_ny) \r\n" +
"  )                                                                                                                                                                                         \r\n" +
"    \r\n" +
"  SELECT KSCC, SIGUN_CD, SIDO, SIGUNGU,                                                                                                                                                 \r\n" +
"         sum(case when t_sox IS NULL then sox ELSE t_sox END) AS sox,                                                                                                                       \r\n" +
"         sum(case when t_nox IS NULL then nox ELSE t_nox END) AS nox,                                                                                                                       \r\n" +
"         sum(case when t_co IS NULL then co ELSE t_co END) AS co,                                                                                                                           \r\n" +
"         sum(case when t_pm10 IS NULL then pm10 ELSE t_pm10 END) AS pm10,                                                                                                                   \r\n" +
"         sum(case when t_voc IS NULL then voc ELSE t_voc END) AS voc,                                                                                                                       \r\n" +
"         sum(case when t_nh3 IS NULL then nh3 ELSE t_nh3 END) AS nh3,                                                                                                                       \r\n" +
"         sum(case when t_pm2_5 IS NULL then pm2_5 ELSE t_pm2_5 END) AS pm2_5                                                                                                                \r\n" +
"  FROM temp_table                                                                                                                                                                           \r\n" +
"  GROUP BY KSCC, SIGUN_CD                                                                                                                                                          \r\n" +
"  ORDER BY sigun_cd, kscc;                                                                                                                                                                  \r\n";

                // Column names in this result come back in lower case (sox, pm2_5).
                // InitializeGridView lower-cases all grid column names anyway, so both grids are
                // addressed the same way.
                dt = MariaDb.Select(sql);

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so a value can sit inside a '...' literal
        /// without ending it. For example, O'Neil becomes O''Neil, and a\b becomes a\\b. A null
        /// value stays null, and string concatenation then inserts nothing between the quotes.
        /// </summary>
        static string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Binds both tables, then renames, aligns and formats the columns, and finally fills the
        /// three label rows. It reads dt_before and dt_after directly, so it must run after the
        /// Load handler has assigned them.
        /// </summary>
        void InitializeGridView()
        {
            // A null table leaves the grid with no columns, which is what the count check after
            // the alignment calls relies on.
            dataGridView1.DataSource = dt_before;
            // DataGridView auto-generates one column per DataTable column, named after it.
            // Lower-casing here is what lets the string lookups below use names such as "kscc" and
            // "pm2_5".
            foreach (DataGridViewColumn c in dataGridView1.Columns) c.Name = c.Name.ToLower();

            // When dt_after is null, grid 2 keeps the designer's empty state, so its column loop
            // does nothing and the later count check returns.
            if(dt_after != null)
                dataGridView2.DataSource = dt_after;
            foreach (DataGridViewColumn c in dataGridView2.Columns) c.Name = c.Name.ToLower();

            // Headers are centered. Body cells default to right-aligned, except index 0, which is
            // KSCC in both queries and is centered.
            SetDataGridViewHeaderCellAliment(dataGridView1);
            SetDataGridViewCellAliment(dataGridView1, new int[1] { 0 });


            // A failed before query leaves grid 1 without columns, so nothing below is set.
            if (dataGridView1.Columns.Count <= 0)
                return;

            // Column names are lower-cased above, since Mono looks them up case-sensitively, so "kscc"
            // finds KSCC. AREA_CD exists only in the before
            // query. The after queries name the area SIGUN_CD, which grid 2 hides instead.
            dataGridView1.Columns["kscc"].HeaderText = "SCC구분";
            dataGridView1.Columns["area_cd"].Visible = false;
            dataGridView1.Columns["sido"].HeaderText = "시/도";
            dataGridView1.Columns["sigungu"].HeaderText = "시/군/구";

            // Returning here also skips all number formats and every label assignment. With a
            // failed after query, grid 1 shows unformatted numbers and all 21 labels keep their
            // designer text.
            if (dataGridView2.Columns.Count <= 0)
                return;

            SetDataGridViewHeaderCellAliment(dataGridView2);
            SetDataGridViewCellAliment(dataGridView2, new int[1] { 0 });


            dataGridView2.Columns["kscc"].HeaderText = "SCC구분";
            dataGridView2.Columns["sigun_cd"].Visible = false;
            dataGridView2.Columns["sido"].HeaderText = "시/도";
            dataGridView2.Columns["sigungu"].HeaderText = "시/군/구";

            // SOx gets six decimals and the other pollutants three, using the current culture's
            // group separator. For example, 1234.5678 shows as 1,234.567800 for SOx and 1,234.568
            // for NOx.
            dataGridView1.Columns["sox"].DefaultCellStyle.Format = "N6";
            dataGridView1.Columns["nox"].DefaultCellStyle.Format = "N3";
            dataGridView1.Columns["co"].DefaultCellStyle.Format = "N3";
            dataGridView1.Columns["pm10"].DefaultCellStyle.Format = "N3";
            dataGridView1.Columns["pm2_5"].DefaultCellStyle.Format = "N3";
            dataGridView1.Columns["nh3"].DefaultCellStyle.Format = "N3";
            dataGridView1.Columns["voc"].DefaultCellStyle.Format = "N3";

            dataGridView2.Columns["sox"].DefaultCellStyle.Format = "N6";
            dataGridView2.Columns["nox"].DefaultCellStyle.Format = "N3";
            dataGridView2.Columns["co"].DefaultCellStyle.Format = "N3";
            dataGridView2.Columns["pm10"].DefaultCellStyle.Format = "N3";
            dataGridView2.Columns["pm2_5"].DefaultCellStyle.Format = "N3";
            dataGridView2.Columns["nh3"].DefaultCellStyle.Format = "N3";
            dataGridView2.Columns["voc"].DefaultCellStyle.Format = "N3";

            // Suffix A holds the after totals and suffix B the before totals. Starting at 0 lets
            // the difference labels still be filled when one table is empty.
            double soxA = 0, soxB = 0;
            double noxA = 0, noxB = 0;
            double coA = 0, coB = 0;
            double pm10A = 0, pm10B = 0;
            double vocA = 0, vocB = 0;
            double nh3A = 0, nh3B = 0;
            double pm25A = 0, pm25B = 0;

            if (dt_before.Rows.Count>0)
            {
                // The empty filter string selects every row. Compute resolves the names SOx, NOx
                // and so on against the table's columns.
                soxB = Convert.ToDouble(dt_before.Compute("SUM(SOx)", ""));
                noxB = Convert.ToDouble(dt_before.Compute("SUM(NOx)", ""));
                coB = Convert.ToDouble(dt_before.Compute("SUM(CO)", ""));
                pm10B = Convert.ToDouble(dt_before.Compute("SUM(PM10)", ""));
                vocB = Convert.ToDouble(dt_before.Compute("SUM(VOC)", ""));
                nh3B = Convert.ToDouble(dt_before.Compute("SUM(NH3)", ""));
                pm25B = Convert.ToDouble(dt_before.Compute("SUM(PM2_5)", ""));

                // N0 rounds to a whole number with group separators. For example, 1234.6 shows as
                // 1,235, so small totals can show 0 while the grid shows decimals.
                lbl_b_nox.Text = noxB.ToString("N0");
                lbl_b_sox.Text = soxB.ToString("N0");
                lbl_b_pm10.Text = pm10B.ToString("N0");
                lbl_b_voc.Text = vocB.ToString("N0");
                lbl_b_co.Text = coB.ToString("N0");
                lbl_b_nh3.Text = nh3B.ToString("N0");
                lbl_b_pm25.Text = pm25B.ToString("N0");
            }
            
            // The extra null check is needed here because dt_after can be null even when grid 2
            // exists, while dt_before is known to be non-null once grid 1 has columns.
            if (dt_after!=null && dt_after.Rows.Count > 0)
            {
                soxA = Convert.ToDouble(dt_after.Compute("SUM(SOx)", ""));
                noxA = Convert.ToDouble(dt_after.Compute("SUM(NOx)", ""));
                coA = Convert.ToDouble(dt_after.Compute("SUM(CO)", ""));
                pm10A = Convert.ToDouble(dt_after.Compute("SUM(PM10)", ""));
                vocA = Convert.ToDouble(dt_after.Compute("SUM(VOC)", ""));
                nh3A = Convert.ToDouble(dt_after.Compute("SUM(NH3)", ""));
                pm25A = Convert.ToDouble(dt_after.Compute("SUM(PM2_5)", ""));

                lbl_a_nox.Text = noxA.ToString("N0");
                lbl_a_sox.Text = soxA.ToString("N0");
                lbl_a_pm10.Text = pm10A.ToString("N0");
                lbl_a_voc.Text = vocA.ToString("N0");
                lbl_a_co.Text = coA.ToString("N0");
                lbl_a_nh3.Text = nh3A.ToString("N0");
                lbl_a_pm25.Text = pm25A.ToString("N0");

            }

            // Each label shows after minus before with one decimal, so a negative value means the
            // after total is lower. For example, after 1500.46 and before 1200 gives 300.46, shown
            // as 300.5.
            lbl_nox.Text = (noxA - noxB).ToString("N1");
            lbl_sox.Text = (soxA - soxB).ToString("N1");
            lbl_pm10.Text = (pm10A - pm10B).ToString("N1");
            lbl_voc.Text = (vocA - vocB).ToString("N1");
            lbl_co.Text = (coA - coB).ToString("N1");
            lbl_nh3.Text = (nh3A - nh3B).ToString("N1");
            lbl_pm25.Text = (pm25A - pm25B).ToString("N1");
        }

        /// <summary>
        /// Changes only the grid's shared header style, so it overrides the designer's MiddleLeft
        /// header alignment for every column at once.
        /// </summary>
        void SetDataGridViewHeaderCellAliment(DataGridView gv)
        {
            gv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Right-aligns every body cell through the grid default, then centers each column index
        /// listed in arr through that column's own style, which takes precedence. If the grid has
        /// fewer columns than arr has entries, only the default is applied. For example, arr {0} on
        /// a grid with 0 columns returns right after the default is set.
        /// </summary>
        void SetDataGridViewCellAliment(DataGridView gv, int[] arr)
        {
            gv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            if (gv.Columns.Count < arr.Length)
            {
                return;
            }

            foreach(int idx in arr)
            {
                gv.Columns[idx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Releasing mouse capture first hands the button press back to the system. The synthetic
        /// caption press then makes DefWndProc run the normal window-move loop until the button is
        /// released.
        /// </summary>
        private void pnl_mouse_MouseDown(object sender, MouseEventArgs e)
        {
            #region Form창 움직이게하는 mouse Event             
            if (e.Button == MouseButtons.Left)
            {
                ((Control)sender).Capture = false;
                Message m = Message.Create(Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero); DefWndProc(ref m);
            }
            #endregion
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 만약 해당 컬럼의 인덱스가 8보다 크거나 같고, 14보다 작거나 같은 경우에만 실행
            if (e.ColumnIndex >= 8 && e.ColumnIndex <= 14)
            {
                // 해당 셀의 문자열 값을 가져옴
                string value = e.Value.ToString();

                // 문자열 값을 실수로 변환
                double doubleValue;
                if (double.TryParse(value, out doubleValue))
                {
                    // 변환된 실수 값을 원하는 형식으로 포맷팅하여 셀에 표시
                    e.Value = string.Format("{0:F3}", doubleValue);
                }
                else
                {
                    // 변환에 실패하면 원래 값 그대로 표시
                    e.Value = value;
                }
            }
        }
    }
}
