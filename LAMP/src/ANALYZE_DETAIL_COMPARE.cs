/*
 * Shows observed values next to two model scenarios' results on one chart, for a chosen time range
 * and a set of stations. The constructor stores the episode, both scenario codes and the search
 * window, and the Load handler copies that window into the pickers. The search button rebuilds the
 * range and station filter through ANALYZE_DETAIL's static helpers and runs its query once per
 * scenario. It then merges the second scenario's model columns into the shared table dt and
 * redraws the statistics and the chart from that table. updateChart reads dt through the column
 * names OBS_, MODEL_ and MODEL2_ plus the pollutant, so the merge must happen before it runs.
 */
namespace LAMP
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MySqlConnector;
    using Steema.TeeChart.Styles;
    using Steema.TeeChart;


    


    public partial class ANALYZE_DETAIL_COMPARE : Form
    {
        /// <summary>
        /// Suffix of the chart's column names; with the initial value the series read OBS_PM2_5,
        /// MODEL_PM2_5 and MODEL2_PM2_5. It also picks the axis scaling in updateChart.
        /// </summary>
        string pollutant = "PM2_5";
        /// <summary>
        /// Any value other than "LINE" makes updateChart draw bars instead of lines.
        /// </summary>
        string chartType = "LINE";

        DateTime startDate;
        DateTime endDate;

        /// <summary>
        /// scenario_cd1 feeds the MODEL_ columns and scenario_cd2 the MODEL2_ columns after a
        /// search.
        /// </summary>
        string episode_cd, scenario_cd1, scenario_cd2;

        /// <summary>
        /// Both are written by ANALYZE_DETAIL.stationFilter on each search and passed straight into
        /// searchQuery.
        /// </summary>
        string where = "";
        string awsid = "";

        /// <summary>
        /// Shared result table: btnSearch_Click fills it and every chart series uses it as its
        /// DataSource.
        /// </summary>
        DataTable dt = new DataTable();

        bool m_bEntrance = true;

        /// <summary>
        /// startDate and endDate must be exact "yyyy-MM-dd" strings, or ParseExact throws before
        /// the form opens.
        /// </summary>
        public ANALYZE_DETAIL_COMPARE(string episode_cd, string scenario_cd1, string scenario_cd2, string startDate, string endDate)
        {
            this.InitializeComponent();

            // 화면 깜빡임 줄이기 위해서 넣음
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);

            this.episode_cd = episode_cd;
            this.scenario_cd1 = scenario_cd1;
            this.scenario_cd2 = scenario_cd2;
            // As in ANALYZE_DETAIL: from 01:00 on the start day to 00:00 the day after the end day.
            this.startDate = DateTime.ParseExact(startDate, "yyyy-MM-dd", null).AddHours(1);
            this.endDate = DateTime.ParseExact(endDate, "yyyy-MM-dd", null).AddDays(1);
        }

        private void ANALYZE_DETAIL_COMPARE_Load(object sender, EventArgs e)
        {
            dtpStartDate.Value = startDate;
            dtpStartTime.Value = startDate;
            dtpEndDate.Value = endDate;
            dtpEndTime.Value = endDate;
            // Puts the extra date picker two days after the window's start hour.
            dtpMDate.Value = startDate.AddDays(2);

            cmbTYPE.SelectedIndex = 0;
            cmbSTATION.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Overwrites the startDate and endDate fields from the type combo and the four
            // pickers, so the constructor's window only lasts until the first search.
            ANALYZE_DETAIL.searchRange(cmbTYPE, dtpStartDate, dtpStartTime, dtpEndDate, dtpEndTime, out startDate, out endDate);

            lstStation.Items.Clear();
            // Fills lstStation from the tree's nodes; the list is cleared first so stations from
            // an earlier search don't carry over.
            CheckedNode(trv.Nodes, lstStation);
            if (lstStation.Items.Count == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("하나 이상의 측정소를 선택해 주세요.", "측정소 선택 에러");
                return;
            }
            // Turns the selected stations and the station-type combo into the filter text used by
            // both scenario queries.
            ANALYZE_DETAIL.stationFilter(cmbSTATION, lstStation, out where, out awsid);

            // ANALYZE_DETAIL's search for each scenario; the second one's model values join the
            // first one's rows (the same time spine) as MODEL2_ columns.
            string dateFormat, subHour;
            dt = DBController.maria.Select(ANALYZE_DETAIL.searchQuery(cmbTYPE, startDate, endDate, where, awsid, episode_cd, scenario_cd1, out dateFormat, out subHour));
            DataTable dt2 = DBController.maria.Select(ANALYZE_DETAIL.searchQuery(cmbTYPE, startDate, endDate, where, awsid, episode_cd, scenario_cd2, out dateFormat, out subHour));
            // Only MODEL_ columns are copied; the observed and date columns of dt2 repeat dt's and
            // are skipped.
            foreach (DataColumn dc in dt2.Columns)
            {
                if (!dc.ColumnName.StartsWith("MODEL_")) continue;
                // Substring(6) drops the six characters of "MODEL_", so MODEL_PM10 becomes
                // MODEL2_PM10 with the same data type.
                DataColumn model2 = dt.Columns.Add("MODEL2_" + dc.ColumnName.Substring(6), dc.DataType);
                // Rows are paired by index, so this relies on dt2 having at least dt's row count
                // in the same time order, as both queries share range and filter.
                for (int i = 0; i < dt.Rows.Count; i++) dt.Rows[i][model2] = dt2.Rows[i][dc];
            }

            updateStatis();
            // Runs after the merge because the chart's third series binds to the MODEL2_ column
            // added above.
            updateChart();

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Builds three series (observed, model 1, model 2) over dt, then sets the left axis range
        /// and the label format by pollutant.
        /// </summary>
        void updateChart()
        {
            // Dropping the old series and undoing any zoom lets the axes rescale to the new data.
            chart.Series.Clear();
            chart.Zoom.Undo();

            // Hourly labels are the default; the yearly, monthly and daily average types below
            // switch both the format and the tick step.
            string format = "yyyy'.'MM'.'dd' 'HH':00'";

            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                format = "yyyy";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(Steema.TeeChart.DateTimeSteps.OneYear);
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                format = "yyyy'.'MM";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(Steema.TeeChart.DateTimeSteps.OneMonth);
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                format = "yyyy'.'MM'.'dd";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(Steema.TeeChart.DateTimeSteps.OneDay);
            }
            chart.Axes.Bottom.Labels.DateTimeFormat = format;



            // Leaves the left axis on automatic so the Refresh below computes a range from the
            // data that the pollutant rules then widen.
            chart.Axes.Left.Automatic = true;
            if (string.Compare(chartType, "LINE") == 0)
            {
                Line serie0 = new Line(chart.Chart);
                serie0.Pointer.Visible = false;
                serie0.Pointer.Style = PointerStyles.Circle;
                serie0.Pointer.HorizSize = 2;
                serie0.Pointer.VertSize = 2;
                serie0.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                serie0.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                serie0.Title = "실측";
                serie0.LinePen.Width = 2;
                // Null cells, such as hours with no measurement, leave a gap in the line rather
                // than being drawn.
                serie0.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.DoNotPaint;
                serie0.DataSource = dt;
                serie0.XValues.DataMember = "DLOGDATE";

                serie0.YValues.DataMember = "OBS_" + pollutant;
                serie0.XValues.DateTime = true;
                serie0.Color = Color.FromArgb(231, 23, 23);

				// Same settings as the observed series but bound to scenario 1's MODEL_ column.
				Line serie1 = new Line(chart.Chart);
				serie1.Pointer.Visible = false;
				serie1.Pointer.Style = PointerStyles.Circle;
				serie1.Pointer.HorizSize = 2;
				serie1.Pointer.VertSize = 2;
				serie1.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
				serie1.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
				serie1.Title = "모델1";
				serie1.LinePen.Width = 2;
				serie1.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.DoNotPaint;
				serie1.DataSource = dt;
				serie1.XValues.DataMember = "DLOGDATE";
                serie1.YValues.DataMember = "MODEL_" + pollutant;
				serie1.XValues.DateTime = true;
				serie1.Color = Color.FromArgb(59, 133, 209);

				// Scenario 2's series, reading the MODEL2_ column added during the search merge.
				Line serie2 = new Line(chart.Chart);
				serie2.Pointer.Visible = false;
				serie2.Pointer.Style = PointerStyles.Circle;
				serie2.Pointer.HorizSize = 2;
				serie2.Pointer.VertSize = 2;
				serie2.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
				serie2.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
				serie2.Title = "모델2";
				serie2.LinePen.Width = 2;
				serie2.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.DoNotPaint;
				serie2.DataSource = dt;
				serie2.XValues.DataMember = "DLOGDATE";
				serie2.YValues.DataMember = "MODEL2_" + pollutant;
				serie2.XValues.DateTime = true;
				serie2.Color = Color.FromArgb(92, 163, 99);
			}
            else
            {

                // Bar version of the same three series, bound to the same columns and colors as
                // the line version.
                Bar serie0 = new Bar(chart.Chart);
                serie0.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
                serie0.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                serie0.Title = "실측";
                serie0.DataSource = dt;
                serie0.XValues.DataMember = "DLOGDATE";
                serie0.YValues.DataMember = "OBS_" + pollutant;
                serie0.XValues.DateTime = true;
                serie0.Marks.Visible = false;
                serie0.Color = Color.FromArgb(231, 23, 23);

				Bar serie4 = new Bar(chart.Chart);
				serie4.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
				serie4.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
				serie4.Title = "모델1";
				serie4.DataSource = dt;
				serie4.XValues.DataMember = "DLOGDATE";
				serie4.YValues.DataMember = "MODEL_" + pollutant;
				serie4.XValues.DateTime = true;
				serie4.Marks.Visible = false;
				serie4.Color = Color.FromArgb(59, 133, 209);

				Bar serie5 = new Bar(chart.Chart);
				serie5.HorizAxis = Steema.TeeChart.Styles.HorizontalAxis.Bottom;
				serie5.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
				serie5.Title = "모델2";
				serie5.DataSource = dt;
				serie5.XValues.DataMember = "DLOGDATE";
				serie5.YValues.DataMember = "MODEL2_" + pollutant;
				serie5.XValues.DateTime = true;
				serie5.Marks.Visible = false;
				serie5.Color = Color.FromArgb(92, 163, 99);
			}

			// Refresh must come first: the Maximum and Minimum read below are the automatic values
			// computed from the data.
			chart.Refresh();

			if (pollutant.Equals("PM10") || pollutant.Equals("PM2_5") || pollutant.Equals("HUMIDITY"))
			{
				chart.Axes.Left.Labels.ValueFormat = "##,##0.##";
				chart.Axes.Right.Labels.ValueFormat = "##,##0.##";

				// With no rows the axis stays automatic and only the label format changes.
				if (dt != null && dt.Rows.Count > 0)
				{
					if (pollutant.Equals("HUMIDITY"))
					{
						// Humidity is pinned to 0 to 100 whatever the data.
						chart.Axes.Left.Automatic = false;
						chart.Axes.Left.Minimum = 0;
						chart.Axes.Left.Maximum = 100;
					}
					else
					{
						chart.Axes.Left.Automatic = false;
						chart.Axes.Left.Minimum = 0;
						// Adds half again as headroom above the data, so an automatic maximum of
						// 80 becomes 120, with the floor set at 0.
						chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;

					}
				}
			}
			else if (pollutant.Equals("WINDSPEED") || pollutant.Equals("TEMPERATURE") || pollutant.Equals("PBLH"))
			{
				// PBLH is not rescaled and keeps the automatic range; it only takes the
				// one-decimal labels.
				if (dt != null && dt.Rows.Count > 0)
				{
					if (pollutant.Equals("WINDSPEED"))
					{
						chart.Axes.Left.Automatic = false;
						chart.Axes.Left.Minimum = 0;
						chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
					}
					else if (pollutant.Equals("TEMPERATURE"))
					{
						chart.Axes.Left.Automatic = false;
						// Widens downward in both cases: a minimum of -10 becomes -15, and a
						// minimum of 10 becomes 5.
						chart.Axes.Left.Minimum = (chart.Axes.Left.Minimum < 0) ? (chart.Axes.Left.Minimum * 1.5) : (chart.Axes.Left.Minimum * 0.5);
						chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
					}
				}
				chart.Axes.Left.Labels.ValueFormat = "##,##0.0";
				chart.Axes.Right.Labels.ValueFormat = "##,##0.0";
			}
			else
			{
				// Any other pollutant gets three decimals and a 0 floor with 1.5 times the
				// automatic maximum, applied even when dt is empty.
				chart.Axes.Left.Labels.ValueFormat = "##,##0.000";
				chart.Axes.Right.Labels.ValueFormat = "##,##0.000";
				chart.Axes.Left.Automatic = false;
				chart.Axes.Left.Minimum = 0;
				chart.Axes.Left.Maximum = chart.Axes.Left.Maximum * 1.5;
			}
		}
    }
}
