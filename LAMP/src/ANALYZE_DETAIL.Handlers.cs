/*
 * Drives the detail analysis window. It fills TeeChart donut and 100%-stacked area charts from
 * DataTables, paints a two-row grid header with merged labels over column pairs, exports grid data
 * to Excel and charts to images, and loads contour pictures by date and pollutant. Toggle buttons
 * share one scheme: each button's Tag plus "on" or "off" names its image in the resources, and a
 * click resets its sibling buttons to "off" before lighting itself. Selections are kept in form
 * fields (pollutant, imagePollutant, saPollutant, stationType, chartType) that the update methods
 * read. The static members (imageFile, updateImage, typePickers, stationTree and the tree-check
 * helpers) take their controls as parameters and read no instance fields.
 */
using ClosedXML.Excel;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LAMP
{
    public partial class ANALYZE_DETAIL : Form
    {
        /// <summary>
        /// Draws one donut from the first row of dt only, so an empty table makes dt.Rows[0] throw.
        /// Column 0 is not read and column 1 goes to lbl. Every column from index 2 whose text
        /// before the first '(' parses as a number becomes a slice named after the column. area
        /// picks the palette: getColor when true, getEmiColor when false.
        /// </summary>
        private void updateDounutChart(TChart chart, Label lbl, bool area, DataTable dt)
        {
            // 이전 시리즈 삭제
            chart.Series.Clear();

            // 새 차트 생성
            Donut donut = new Donut(chart.Chart);
            donut.DonutPercent = 70;
            donut.Circled = true;

            // Marks show each slice's label with its share, formatted by PercentFormat below with
            // at most one decimal. They sit outside the slices on legs of size 40.
            donut.Marks.Style = MarksStyles.LabelPercent;
            donut.Marks.AutoPosition = true;
            donut.Marks.MultiLine = true;
            donut.Marks.Transparent = true;
            donut.Marks.Font.Name = "나눔스퀘어라운드 Bold";
            donut.Marks.Font.Bold = true;
            donut.Marks.Brush.Visible = true;
            donut.Marks.Brush.Solid = true;
            donut.Marks.Brush.Color = Color.Black;
            donut.MarksPie.InsideSlice = false;
            donut.MarksPie.LegSize = 40;
            donut.PercentFormat = "#,##0.#%";
            DataRow dr = dt.Rows[0];
            lbl.Text = dr[1].ToString();
            int i = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                // The i > 1 test skips columns 0 and 1. Only the text before the first '(' is
                // parsed, so a cell such as "12.5(30%)" gives 12.5. A cell that does not parse,
                // such as an empty one, adds no slice.
                if (i > 1 && double.TryParse(dr[i].ToString().Split('(')[0].ToString(), out double value))
                {
                    // Names of ten or more characters break after the tenth, so a 14-character
                    // name becomes 10 characters, a newline, then 4. The color index is i - 1, so
                    // column 2 takes color 1; columns 9 and beyond get index 8 or more, for which
                    // both palettes return Transparent.
                    donut.Add(value, dc.ColumnName.Length < 10 ? dc.ColumnName : dc.ColumnName.Substring(0, 10) + "\n" + dc.ColumnName.Substring(10), area ? getColor(i - 1) : getEmiColor(i - 1));
                }
                i++;
            }
        }
        /// <summary>
        /// Builds a 100%-stacked area chart with one series per entry of areas, in that order. Each
        /// row of dt adds one point to each series whose name matches a column from index 3 on,
        /// labelled with the row's DLOGDATE. areaF selects the palette as in updateDounutChart.
        /// </summary>
        private void updateAreaChart(TChart chart, string[] areas, bool areaF, DataTable dt)
        {
            Dictionary<string, Area> seriesByName = new Dictionary<string, Area>();
            chart.Series.Clear();
            // Undo drops any zoom left from the previous data.
            chart.Zoom.Undo();
            // With Stack100 the left axis spans 0 to 100, so an increment of 20 gives grid lines
            // at 0, 20, 40, 60, 80 and 100.
            chart.Axes.Left.Increment = 20;
            chart.Axes.Left.IncrementOffset = 0;
            chart.Axes.Left.Grid.DrawEvery = 1;
            // The label format follows the averaging type in cmbTYPE, the same mapping
            // columns_setting applies to the grid's DLOGDATE column. Any other text keeps the
            // hourly format.
            string dateFormat = "yyyy'.'MM'.'dd' 'HH':00'";
            if (string.Compare(cmbTYPE.Text, "연평균") == 0)
            {
                dateFormat = "yyyy";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(DateTimeSteps.OneYear);
            }
            else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
            {
                dateFormat = "yyyy'.'MM";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(DateTimeSteps.OneMonth);
            }
            else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
            {
                dateFormat = "yyyy'.'MM'.'dd";
                chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(DateTimeSteps.OneDay);
            }

            chart.Axes.Bottom.Labels.DateTimeFormat = dateFormat;

            chart.Axes.Bottom.Increment = Steema.TeeChart.Utils.GetDateTimeStep(DateTimeSteps.OneHour);
            int cnt = 1;
            foreach (string area in areas)
            {
                Area areaSeries = new Area(chart.Chart);
                areaSeries.Title = area;
                areaSeries.HorizAxis = HorizontalAxis.Both;
                areaSeries.VertAxis = VerticalAxis.Both;
                areaSeries.Marks.Visible = false;
                areaSeries.Marks.Style = MarksStyles.Value;
                areaSeries.ValueFormat = "#,##0.##'%'";
                areaSeries.Marks.Transparent = true;
                areaSeries.Stacked = CustomStack.Stack100;
                areaSeries.AreaLines.Visible = false;
                // cnt starts at 1 and rises per series, so the first area gets color 1 of the
                // palette and the eighth and later ones get Transparent.
                areaSeries.Color = areaF ? getColor(cnt++) : getEmiColor(cnt++);
                // Giving the same area name twice throws here, since Dictionary.Add rejects
                // duplicate keys.
                seriesByName.Add(area, areaSeries);
            }

            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                int j = 0;
                foreach (DataColumn column in dt.Columns)
                {
                    // Columns 0 to 2 are skipped. Data columns start at index 3, and only those
                    // named like a series are read, so extra columns are ignored.
                    if (j > 2)
                    {
                        Object precent = row[j];
                        var key = column.ColumnName;

                        if (seriesByName.ContainsKey(key))
                        {
                            if (double.TryParse(precent.ToString(), out double value))
                            {
                                // Each point is added with a text label, not an x value, so points
                                // follow row order. The point color uses index j - 2, so column 3
                                // takes color 1.
                                seriesByName[key].Add(value, ((DateTime)row["DLOGDATE"]).ToString(dateFormat), areaF ? getColor(j - 2) : getEmiColor(j - 2));
                            }
                            else
                            {
                                // A value that does not parse, such as DBNull, still adds a null
                                // point with the same label. This keeps every series the same
                                // length, so the stacks line up row by row.
                                seriesByName[key].Add(null, ((DateTime)row["DLOGDATE"]).ToString(dateFormat), areaF ? getColor(j - 2) : getEmiColor(j - 2));
                            }
                        }
                    }
                    j++;
                }

                i++;
            }
        }
        /// <summary>
        /// Fixed palette for indices 1 to 7. Any other index, including 0 and 8 or more, returns
        /// Color.Transparent.
        /// </summary>
        private Color getColor(int cnt)
        {
            Color color = Color.Transparent;
            switch (cnt)
            {
                case 1: color = Color.FromArgb(103, 183, 220); break;
                case 2: color = Color.FromArgb(103, 113, 220); break;
                case 3: color = Color.FromArgb(163, 103, 220); break;
                case 4: color = Color.FromArgb(220, 102, 206); break;
                case 5: color = Color.FromArgb(220, 103, 136); break;
                case 6: color = Color.FromArgb(64, 116, 153); break;
                case 7: color = Color.FromArgb(64, 148, 153); break;
            }

            return color;
        }

        /// <summary>
        /// Second palette with the same index rule as getColor: 1 to 7 map to colors, anything else
        /// to Transparent.
        /// </summary>
        private Color getEmiColor(int cnt)
        {
            Color color = Color.Transparent;
            switch (cnt)
            {
                case 1: color = Color.FromArgb(64, 116, 153); break;
                case 2: color = Color.FromArgb(64, 148, 153); break;
                case 3: color = Color.FromArgb(69, 175, 52); break;
                case 4: color = Color.FromArgb(133, 175, 52); break;
                case 5: color = Color.FromArgb(175, 156, 52); break;
                case 6: color = Color.FromArgb(175, 107, 52); break;
                case 7: color = Color.FromArgb(189, 45, 45); break;
            }

            return color;
        }

        /// <summary>
        /// The merged labels that dgv_Paint draws across the top half of the header belong to no
        /// cell. A width change therefore invalidates that strip so they are drawn again at the new
        /// column positions.
        /// </summary>
        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            Rectangle rtHeader = dgv.DisplayRectangle;
            rtHeader.Height = dgv.ColumnHeadersHeight / 2;
            dgv.Invalidate(rtHeader);
        }

        /// <summary>
        /// Scrolling moves the columns under the merged labels. Invalidating the header's upper
        /// half redraws the labels at their new places.
        /// </summary>
        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            Rectangle rtHeader = dgv.DisplayRectangle;
            rtHeader.Height = dgv.ColumnHeadersHeight / 2;
            dgv.Invalidate(rtHeader);
        }

        /// <summary>
        /// Draws the upper half of the two-row header, where columns j and j+1, from column 1,
        /// share one label from pollutant. j / 2 maps j = 1 to label 0, j = 3 to label 1, up to j =
        /// 17 to label 8, so nine pairs cover columns 1 to 18. The rectangle spans the pair's
        /// combined width, inset one pixel, at half the header height. It is filled with the header
        /// back color first, since dgv_CellPainting paints only the lower half of each header cell.
        /// </summary>
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string[] pollutant = { "PM10(㎍/㎥)", "PM2.5(㎍/㎥)", "O3(ppm)", "NO2(ppm)", "CO(ppm)", "SO2(ppm)", "풍속(m/s)", "온도(℃)", "습도(%)" };
            for (int j = 1; j < dgv.ColumnCount; j += 2)
            {
                Rectangle r1 = dgv.GetCellDisplayRectangle(j, -1, true);
                // With cutOverflow true, a column only partly in view yields just its visible
                // part, so the label is centred over what is shown.
                int w2 = dgv.GetCellDisplayRectangle(j + 1, -1, true).Width;
                r1.X += 1;
                r1.Y += 1;
                r1.Width = r1.Width + w2 - 1;
                r1.Height = r1.Height / 2 - 1;
                e.Graphics.FillRectangle(new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.BackColor), r1);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(pollutant[j / 2], dgv.ColumnHeadersDefaultCellStyle.Font,
                    new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor), r1, format);
            }
        }

        /// <summary>
        /// Paints each column header (row -1) in its lower half only: the background and the
        /// column's own header text, such as 실측 or 모델, under the merged pollutant label. Setting
        /// Handled stops the grid's default painting, which would cover the whole cell and the
        /// label. The row-header corner (column -1) keeps default painting.
        /// </summary>
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                Rectangle r2 = e.CellBounds;
                r2.Y = e.CellBounds.Y + e.CellBounds.Height / 2;
                r2.Height = e.CellBounds.Height / 2;
                e.PaintBackground(r2, true);
                // Drawn into the lower half itself: Mono's PaintContent centres the text on the
                // whole header, where the merged labels cover its upper part.
                TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, r2, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares every grid column. Sorting is turned off, DLOGDATE gets the averaging type's
        /// date format and sizes to its shown cells, and every other column gets a fixed width of
        /// 100.
        /// </summary>
        private void columns_setting(DataGridView dr)
        {
            foreach (DataGridViewColumn dc in dr.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (dc.Name.Equals("DLOGDATE"))
                {
                    string dateFormat = "yyyy'.'MM'.'dd' 'HH':00'";
                    if (string.Compare(cmbTYPE.Text, "연평균") == 0)
                        dateFormat = "yyyy";
                    else if (string.Compare(cmbTYPE.Text, "월평균") == 0)
                        dateFormat = "yyyy'.'MM";
                    else if (string.Compare(cmbTYPE.Text, "일평균") == 0)
                        dateFormat = "yyyy'.'MM'.'dd";
                    dc.DefaultCellStyle.Format = dateFormat;
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                }
                else
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dc.Width = 100;
                }

                // The sub-header text comes from the column name: OBS or TMS gives 실측, otherwise
                // MODEL2 gives 모델2, and anything else gives 모델. The OBS/TMS test runs first, so a
                // name containing both OBS and MODEL2 reads 실측.
                if (dc.Name.Contains("OBS") || dc.Name.Contains("TMS")) dc.HeaderText = "실측";
                else if (dc.Name.Contains("MODEL2")) dc.HeaderText = "모델2";
                else dc.HeaderText = "모델";

                // DLOGDATE falls into the last branch above and is renamed 날짜 here.
                switch (dc.Name)
                {
                    case "DLOGDATE":
                        dc.HeaderText = "날짜";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Lights the clicked button among its siblings and stores its Name as the selected
        /// pollutant. It then redraws the chart and the statistics, showing a wait cursor
        /// meanwhile.
        /// </summary>
        private void btnPollutant_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            foreach (Control c in btn.Parent.Controls)
            {
                if (c is Button)
                {
                    // The image name is Tag plus "off"; with a null Tag it is just "off". If no
                    // resource has that name, GetObject returns null and the button is left with
                    // no image.
                    c.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            pollutant = btn.Name;
            this.Cursor = Cursors.WaitCursor;
            updateChart();
            updateStatis();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Makes the same selection as btnPollutant_Click but without updating the chart or
        /// statistics. It reads only sender, so callers may pass null for the event arguments.
        /// </summary>
        private void btnPollutant__Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            foreach (Control c in btn.Parent.Controls)
            {
                if (c is Button)
                {
                    c.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            pollutant = btn.Name;
        }

        /// <summary>
        /// Selects the contour-image pollutant from the buttons of pnlPollutant2 and reloads the
        /// picture. Trailing underscores are cut from the name, so "PM10_" gives "PM10".
        /// </summary>
        private void btnPollutant2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            foreach (Control c in pnlPollutant2.Controls)
            {
                if (c is Button)
                {
                    c.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            imagePollutant = btn.Name.TrimEnd('_');
            updateImages();
        }
        /// <summary>
        /// Selects the pollutant of the pnlPollutant3 buttons for updateSA. Every "__" in the name
        /// is removed, so "O3__" gives "O3".
        /// </summary>
        private void btnPollutant3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            foreach (Control c in pnlPollutant3.Controls)
            {
                if (c is Button)
                {
                    c.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            saPollutant = btn.Name.Replace("__", "");
            updateSA();
        }
        /// <summary>
        /// A right click saves the chart as an image at its on-screen size. FilterIndex is 1-based
        /// and follows the filter order: JPEG, GIF, PNG. Cancelling leaves FileName empty, so
        /// nothing is written.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            TChart chart = (TChart)sender;
            if (e.Button == MouseButtons.Right)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "JPeg Image|*.jpg|Gif Image|*.gif|Png Image|*.png";
                dlg.Title = "Save an Chart Image File";
                dlg.ShowDialog();
                if (dlg.FileName != "")
                {
                    switch (dlg.FilterIndex)
                    {
                        case 1:
                            Steema.TeeChart.Export.JPEGFormat jpegF = chart.Export.Image.JPEG;
                            jpegF.Height = chart.Size.Height;
                            jpegF.Width = chart.Size.Width;
                            jpegF.Save(dlg.FileName);
                            break;
                        case 2:
                            Steema.TeeChart.Export.GIFFormat gifF = chart.Export.Image.GIF;
                            gifF.Height = chart.Size.Height;
                            gifF.Width = chart.Size.Width;
                            gifF.Save(dlg.FileName);
                            break;
                        case 3:
                            Steema.TeeChart.Export.PNGFormat pngF = chart.Export.Image.PNG;
                            pngF.Height = chart.Size.Height;
                            pngF.Width = chart.Size.Width;
                            pngF.Save(dlg.FileName);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A double click opens the TeeChart editor for the chart.
        /// </summary>
        private void chart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TChart chart = (TChart)sender;
            chart.ShowEditor();
        }

        /// <summary>
        /// Disposing the form closes it and releases its controls through the Dispose override at
        /// the end.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Exports the grid, not dt, to the chosen .xlsx file. dt supplies only the column names,
        /// and every cell is written as formatted text. Cells are matched to columns by index, so
        /// the grid's column order must match dt's.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Save an Data Excel File";
            dlg.Filter = "Excel 문서 (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtTemp = new DataTable();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Columns added by name only are of type string, which holds the formatted
                    // text built below.
                    dtTemp.Columns.Add(dc.ColumnName);
                }
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    DataRow TmpRow = dtTemp.NewRow();
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        if (double.TryParse(dc.Value.ToString(), out double value))
                        {
                            // Numeric cells get a number format by column index: N0 for columns 1
                            // to 4, 31 and 32; N3 for columns 5 to 26; N1 for the rest. For
                            // example, 1234.5678 is written as "1,235" in column 2, "1,234.568" in
                            // column 10 and "1,234.6" in column 28, using the current culture's
                            // separators.
                            if (dc.ColumnIndex == 1 || (dc.ColumnIndex >= 2 && dc.ColumnIndex <= 4) || dc.ColumnIndex == 31 || dc.ColumnIndex == 32) TmpRow[dc.ColumnIndex] = value.ToString("N0");
                            else if (dc.ColumnIndex >= 5 && dc.ColumnIndex <= 26) TmpRow[dc.ColumnIndex] = value.ToString("N3");
                            else TmpRow[dc.ColumnIndex] = value.ToString("N1");
                        }
                        else
                        {
                            // A non-numeric value in column 0 must be a DateTime. It is written in
                            // the grid's date format, with the hour in hourly mode.
                            if (dc.ColumnIndex == 0) TmpRow[dc.ColumnIndex] = ((DateTime)dc.Value).ToString(dgvData.Columns[0].DefaultCellStyle.Format);
                            else TmpRow[dc.ColumnIndex] = dc.Value;
                        }
                    }
                    dtTemp.Rows.Add(TmpRow);
                }
                excel.Instance().exportExcel(dtTemp, dlg.FileName);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the form's view by the clicked top button's Name: ANALYZE, CONTOUR,
        /// btn_density, btn_map, or pnlSa for any other name. Only ANALYZE uses the
        /// _06_an_pop_tb_bg background; every other view gets the disable variant.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            foreach (Control c in pnlTOP.Controls)
            {
                if (c is Button)
                {
                    Button btn = (Button)c;
                    btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "off");
                }
            }
            Button current = sender as Button;
            current.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(current.Tag?.ToString() + "on");
            if (string.Compare(current.Name, "ANALYZE") == 0)
            {
                pnlAnalyze.Visible = true;
                pnlContour.Visible = false;
                pnlSa.Visible = false;
                pnl_ss.Visible = false;
                this.BackgroundImage = Properties.Resources._06_an_pop_tb_bg;
            }
            else if (string.Compare(current.Name, "CONTOUR") == 0)
            {
                pnlAnalyze.Visible = false;
                pnlContour.Visible = true;
                pnlSa.Visible = false;
                pnl_ss.Visible = false;
                this.BackgroundImage = Properties.Resources._06_an_pop_tb_disable_bg;
            }
            else if(string.Compare(current.Name, "btn_density") == 0)
            {
                pnlAnalyze.Visible = false;
                pnlContour.Visible = false;
                pnlSa.Visible = false;
                // Each click builds a new density view and replaces whatever pnl_ss held, so the
                // view is created anew with the current episode_cd and scenario_cd.
                SS_VIEW.SS_DENSITY ssv = new SS_VIEW.SS_DENSITY(episode_cd, scenario_cd, null);
                pnl_ss.Controls.Clear();
                pnl_ss.Controls.Add(ssv);
                ssv.Dock = DockStyle.Fill;
                pnl_ss.Visible = true;
                pnl_ss.BringToFront();
                this.BackgroundImage = Properties.Resources._06_an_pop_tb_disable_bg;
            }
            else if (string.Compare(current.Name, "btn_map") == 0)
            {
                pnlAnalyze.Visible = false;
                pnlContour.Visible = false;
                pnlSa.Visible = false;
                // As with density, a new map view replaces the panel's content on each click.
                SS_VIEW.SS_MAP ssv = new SS_VIEW.SS_MAP(episode_cd, scenario_cd, null);
                pnl_ss.Controls.Clear();
                pnl_ss.Controls.Add(ssv);
                ssv.Dock = DockStyle.Fill;
                pnl_ss.Visible = true;
                pnl_ss.BringToFront();
                this.BackgroundImage = Properties.Resources._06_an_pop_tb_disable_bg;
            }
            else
            {
                pnlAnalyze.Visible = false;
                pnlContour.Visible = false;
                pnlSa.Visible = true;
                pnl_ss.Visible = false;
                this.BackgroundImage = Properties.Resources._06_an_pop_tb_disable_bg;
            }
        }

        /// <summary>
        /// 등치선 그림 가져오기
        /// </summary>
        private void updateImages()
        {
            // Reads the current episode, scenario, contour pollutant and picker time. The picker's
            // ValueChanged handler and the pollutant buttons call this to refresh pic.
            updateImage(pic, imageFile(episode_cd, scenario_cd, imagePollutant, dtpMDate));
        }

        // The contour picture of a scenario and pollutant at the picker's hour.
        internal static string imageFile(string episode_cd, string scenario_cd, string imagePollutant, DateTimePicker dtpMDate)
        {
            // The time is moved back nine hours, and every part of the path is taken from the
            // shifted time. For a picker at 05:00 on 2 January of year Y, this gives 20:00 on 1
            // January, so the folder is Y/01/0100 and the file ends in Y010100-20.png. The "00"
            // after dd is copied literally, and int.Parse drops the hour's leading zero, so 08
            // becomes 8.
            DateTime Date = dtpMDate.Value.AddHours(-9);
            return Properties.Settings.Default.modelPath + episode_cd + "/" + scenario_cd + "/ncl/" + Date.ToString("yyyy") + "/" + Date.ToString("MM") + "/" + Date.ToString("dd00") + "/CMAQ." + imagePollutant + ".01KM." + Date.ToString("yyyyMMdd00") + "-" + int.Parse(Date.ToString("HH")).ToString() + ".png";
        }

        /// <summary>
        /// 등치선 그림 보여주기
        /// </summary>
        internal static void updateImage(PictureBox pic, string FileNameUrl)
        {
            System.Diagnostics.Debug.WriteLine(FileNameUrl);
            System.Net.WebRequest request = System.Net.WebRequest.Create(FileNameUrl);
            // Only reading the response is inside the try. Any failure there clears the picture
            // and leaves pic.Tag at its earlier value.
            try
            {
                using (System.Net.WebResponse response = request.GetResponse())
                using (System.IO.Stream responseStream = response.GetResponseStream())
                {
                    pic.Image = Image.FromStream(responseStream);
                    // pic.Tag records the path of the picture shown and is set only after the
                    // image has loaded.
                    pic.Tag = FileNameUrl;

                }
            }
            catch
            {
                pic.Image = null;
            }
        }

        /// <summary>
        /// Steps the contour time back one hour. The new value raises dtpMDate_ValueChanged, which
        /// reloads the picture.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            dtpMDate.Value = dtpMDate.Value.AddHours(-1);
        }

        /// <summary>
        /// Lights the clicked station-type button and stores its Name. AVG disables station choice
        /// in pnlSTATION; any other type enables it.
        /// </summary>
        private void STATION_Click(object sender, EventArgs e)
        {
            Button current = sender as Button;
            foreach (Control c in pnlTYPE.Controls)
            {
                if (c is Button)
                {
                    Button btn = (Button)c;
                    btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            current.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(current.Tag?.ToString() + "on");
            stationType = current.Name;
            if (string.Compare(stationType, "AVG") == 0)
                pnlSTATION.Enabled = false;
            else
                pnlSTATION.Enabled = true;
        }

        /// <summary>
        /// Lights the chosen chart-type button, stores its Name in chartType and redraws the chart.
        /// </summary>
        private void CHART_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            foreach (Control c in pnlCHART.Controls)
            {
                if (c is Button)
                {
                    Button b = (Button)c;
                    b.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(c.Tag?.ToString() + "off");
                }
            }
            btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag?.ToString() + "on");
            chartType = btn.Name;
            updateChart();
        }

        private void cmbTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            typePickers(sender as ComboBox, dtpStartDate, dtpStartTime, dtpEndDate, dtpEndTime);
        }

        // The pickers of the averaging type: hours for 시간평균, the date down to the year, month or day.
        internal static void typePickers(ComboBox cmb, DateTimePicker dtpStartDate, DateTimePicker dtpStartTime, DateTimePicker dtpEndDate, DateTimePicker dtpEndTime)
        {
            if (string.Compare(cmb.Text, "시간평균") == 0)
            {
                dtpStartTime.Visible = true;
                dtpEndTime.Visible = true;
            }
            else
            {
                dtpStartTime.Visible = false;
                dtpEndTime.Visible = false;
            }

            // 일평균 and 시간평균, like any other text, keep the full day format; only 연평균 and 월평균
            // shorten it.
            string datef = "yyyy'-'MM'-'dd";
            if (string.Compare(cmb.Text, "연평균") == 0)
                datef = "yyyy";
            else if (string.Compare(cmb.Text, "월평균") == 0)
                datef = "yyyy'-'MM";

            dtpStartDate.CustomFormat = datef;
            dtpEndDate.CustomFormat = datef;

        }

        private void cmbSTATION_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // pnlPollutant_ is shown for any type other than 대기질, and the tree is rebuilt
            // afterwards for the chosen type.
            pnlPollutant_.Visible = string.Compare(cmb.Text, "대기질") != 0;
            // Preselects PM2_5 or TEMPERATURE without redrawing the charts.
            btnPollutant__Click(pnlPollutant_.Visible ? TEMPERATURE : PM2_5, null);
            stationTree(trv, cmb, episode_cd);
        }

        // The station tree of the project's grid (대기질) or of its weather-model stations (기상).
        internal static void stationTree(TreeView trv, ComboBox cmb, string episode_cd)
        {
            // For 대기질, each row holds SIDO, SIGUN and NAME(TMSID); for any other type, each row
            // holds a district and NM(AWSID). Nodes are looked up with Find before each add, so a
            // repeated SIDO, SIGUN or district gathers its stations under one node.
            trv.Nodes.Clear();
            string query = "";
            if (string.Compare(cmb.Text, "대기질") == 0)
            {
                query = "SELECT SIDO, SIGUN, CONCAT(NAME,'(',TMSID,')') FROM TMS_STATION A\n";
                query += "RIGHT JOIN\n";
                // Keeps only stations whose NX and NY fall inside the box computed from the
                // episode's MIN/MAX_NX_1KM and MIN/MAX_NY_1KM values. RIGHT JOIN keeps the box row
                // even when no station lies inside it.
                query += "(SELECT (MIN_NX_1KM-87)*27 + 1 AS MINX, 353 + (MAX_NX_1KM - 99) * 27 AS MAXX, (MIN_NY_1KM - 49)*27 + 1 AS MINY, 515 + (MAX_NY_1KM - 67) * 27 AS MAXY\n";
                query += "FROM EPISODE_INFO\n";
                // Backslashes and single quotes in episode_cd are doubled before it is placed
                // inside the quoted literal. A null episode_cd yields an empty literal.
                query += $"WHERE EPISODE_CD = '{episode_cd?.Replace("\\", "\\\\").Replace("'", "''")}') B\n";
                query += "ON A.NX >= B.MINX AND A.NX <= B.MAXX AND A.NY >= B.MINY AND A.NY <= B.MAXY";
                DataTable dt = DBController.maria.Select(query);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var sido = dr[0].ToString();
                        var sigun = dr[1].ToString();
                        var name = dr[2].ToString();
                        // Find with searchAllChildren false searches a single level by key. Each
                        // node here is added with its text as key, so the SIDO, SIGUN and station
                        // levels are each found by the row's text.
                        if (trv.Nodes.Find(sido, false).Length == 0) trv.Nodes.Add(sido, sido);
                        if (trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false).Length == 0) trv.Nodes.Find(sido, false)[0].Nodes.Add(sigun, sigun);
                        if (trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false)[0].Nodes.Find(name, false).Length == 0) trv.Nodes.Find(sido, false)[0].Nodes.Find(sigun, false)[0].Nodes.Add(name, name);
                    }
                }
            }
            else
            {
                query = "SELECT DISTRICT, OBS FROM\n";
                // GROUP BY gives each AWSID with results for the episode once, and the join adds
                // its surface-station record. The district is the first word of ADDRESS, and rows
                // sort by district, then station name. An AWSID with no SURFACE_STATION row comes
                // back with null district and name, which ToString turns into empty text.
                query += $"(SELECT AWSID FROM EPISODE_WEATHER_RESULT WHERE EPISODE_CD = '{episode_cd?.Replace("\\", "\\\\").Replace("'", "''")}' GROUP BY AWSID) A\n";
                query += "LEFT JOIN\n";
                query += "(SELECT SUBSTRING_INDEX(ADDRESS, ' ', 1) AS DISTRICT, CONCAT(NM, '(', AWSID, ')') AS OBS, AWSID, NM FROM SURFACE_STATION) B\n";
                query += "ON A.AWSID = B.AWSID\n";
                query += "ORDER BY DISTRICT, B.NM";
                DataTable dt = DBController.maria.Select(query);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var district = dr[0].ToString();
                        var name = dr[1].ToString();
                        if (trv.Nodes.Find(district, false).Length == 0) trv.Nodes.Add(district, district);
                        // The station node is added under its district, with the district text as
                        // key and the station text as label.
                        if (trv.Nodes.Find(district, false)[0].Nodes.Find(name, false).Length == 0) trv.Nodes.Find(district, false)[0].Nodes.Add(district, name);
                    }
                }
            }

        }

        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A user's own selection (by mouse or keyboard) toggles the check; the selection the
            // tree makes itself when it takes focus does not.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard) e.Node.Checked = !e.Node.Checked;
            // Clearing the selection lets the next click on the same node raise AfterSelect again,
            // so every click toggles the check.
            trv.SelectedNode = null;
        }

        /// <summary>
        /// Propagates a check change down to all descendants and up through the ancestors.
        /// m_bEntrance is cleared during propagation, so the AfterCheck events raised by those
        /// Checked changes return at once instead of propagating again.
        /// </summary>
        private void trv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (m_bEntrance)
            {
                m_bEntrance = false;

                ChildTreeNodeCheck(e.Node, e.Node.Checked);
                ParentTreeNodeCheck(e.Node, e.Node.Checked);

                m_bEntrance = true;
            }
        }


        /// <summary>
        /// Sets Checked on every descendant depth-first, with children set before the node itself.
        /// </summary>
        internal static void ChildTreeNodeCheck(TreeNode node, bool Checked)
        {
            foreach (TreeNode tn in node.Nodes)
            {
                ChildTreeNodeCheck(tn, Checked);
            }

            node.Checked = Checked;
        }

        /// <summary>
        /// A parent ends up checked only when all of its children are, and the result is carried up
        /// to the root. For example, unchecking one leaf unchecks its SIGUN and SIDO nodes.
        /// Checking the last unchecked leaf of a SIGUN checks that SIGUN, and its SIDO too if all
        /// the SIDO's other SIGUN nodes are checked.
        /// </summary>
        internal static void ParentTreeNodeCheck(TreeNode node, bool Checked)
        {
            if (node.Parent == null)
                return;

            bool bChecked = true;
            foreach (TreeNode tn in node.Parent.Nodes)
            {
                if (!tn.Checked)
                {
                    bChecked = false;
                    break;
                }
            }

            node.Parent.Checked = bChecked;
            ParentTreeNodeCheck(node.Parent, bChecked);
        }

        /// <summary>
        /// Walks the whole tree and adds to lst the path of every checked leaf; nodes with children
        /// are never added themselves. Backslashes in the path become '/', giving entries such as
        /// SIDO/SIGUN/NAME(TMSID).
        /// </summary>
        private void CheckedNode(TreeNodeCollection node, ListBox lst)
        {
            if (node != null)
            {
                foreach (TreeNode trNode in node)
                {
                    if (trNode.Nodes.Count > 0)
                        CheckedNode(trNode.Nodes, lst);
                    else
                    {
                        if (trNode.Checked)
                            lst.Items.Add(trNode.FullPath.Replace("\\", "/"));
                    }
                }
            }
        }

        private void pnlContour_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlPollutant_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlAnalyze_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides dgvSA; dgvSA_VisibleChanged resizes its columns when it is shown.
        /// </summary>
        private void btnSA_Click(object sender, EventArgs e)
        {
            dgvSA.Visible = !dgvSA.Visible;
        }

        private void dgvSA_VisibleChanged(object sender, EventArgs e)
        {
            // Sizes the columns by the cells shown, once the table is filled and each time it is
            // shown: filled while hidden, it had no cell shown to size them by.
            if (dgvSA.Visible) dgvSA.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        /// <summary>
        /// Any change of the contour time, whether from the picker or the previous and next
        /// buttons, reloads the picture.
        /// </summary>
        private void dtpMDate_ValueChanged(object sender, EventArgs e)
        {
            updateImages();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            dtpMDate.Value = dtpMDate.Value.AddHours(1);
        }

        /// <summary>
        /// Releases the designer's components container, if there is one, before the base form's
        /// own disposal. btnExit_Click reaches this through Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
