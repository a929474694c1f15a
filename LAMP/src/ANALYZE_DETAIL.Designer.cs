namespace LAMP
{
    using System.Windows.Forms;

    public partial class ANALYZE_DETAIL : Form
    {
        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ANALYZE_DETAIL));
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.pnlPollutant = new System.Windows.Forms.Panel();
            this.NO2 = new System.Windows.Forms.Button();
            this.O3 = new System.Windows.Forms.Button();
            this.PM2_5 = new System.Windows.Forms.Button();
            this.PM10 = new System.Windows.Forms.Button();
            this.CO = new System.Windows.Forms.Button();
            this.SO2 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.pnlAnalyze = new System.Windows.Forms.Panel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.ANALYZE = new System.Windows.Forms.Button();
            this.pnlTOP = new System.Windows.Forms.Panel();
            this.btn_map = new System.Windows.Forms.Button();
            this.btn_density = new System.Windows.Forms.Button();
            this.SA = new System.Windows.Forms.Button();
            this.CONTOUR = new System.Windows.Forms.Button();
            this.pnlContour = new System.Windows.Forms.Panel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlPollutant2 = new System.Windows.Forms.Panel();
            this.NO2_ = new System.Windows.Forms.Button();
            this.O3_ = new System.Windows.Forms.Button();
            this.PM2_5_ = new System.Windows.Forms.Button();
            this.PM10_ = new System.Windows.Forms.Button();
            this.dtpMDate = new System.Windows.Forms.DateTimePicker();
            this.btnPre = new System.Windows.Forms.Button();
            this.lblDATE = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.cmbTYPE = new System.Windows.Forms.ComboBox();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblSDATE = new System.Windows.Forms.Label();
            this.lblEDATE = new System.Windows.Forms.Label();
            this.lblSTATION_TYPE = new System.Windows.Forms.Label();
            this.AVG = new System.Windows.Forms.Button();
            this.STATION = new System.Windows.Forms.Button();
            this.pnlTYPE = new System.Windows.Forms.Panel();
            this.cmbSTATION = new System.Windows.Forms.ComboBox();
            this.pnlSTATION = new System.Windows.Forms.Panel();
            this.trv = new System.Windows.Forms.TreeView();
            this.lstStation = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlSa = new System.Windows.Forms.Panel();
            this.dgvSA = new System.Windows.Forms.DataGridView();
            this.btnSA = new System.Windows.Forms.Button();
            this.pnlPollutant3 = new System.Windows.Forms.Panel();
            this.PM2_5__ = new System.Windows.Forms.Button();
            this.PM10__ = new System.Windows.Forms.Button();
            this.lblValueUnit2 = new System.Windows.Forms.Label();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblValueUnit = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.chartEMISSION = new Steema.TeeChart.TChart();
            this.chartAREA = new Steema.TeeChart.TChart();
            this.chartPIEEmssion = new Steema.TeeChart.TChart();
            this.chartPIEArea = new Steema.TeeChart.TChart();
            this.pnl_ss = new System.Windows.Forms.Panel();
            this.picLabel = new System.Windows.Forms.PictureBox();
            this.pnlCHART = new System.Windows.Forms.Panel();
            this.LINE = new System.Windows.Forms.Button();
            this.BAR = new System.Windows.Forms.Button();
            this.pnlStatis = new System.Windows.Forms.Panel();
            this.MBIAS = new System.Windows.Forms.Label();
            this.OBS_AVG = new System.Windows.Forms.Label();
            this.RMSE = new System.Windows.Forms.Label();
            this.MODEL_AVG = new System.Windows.Forms.Label();
            this.IOA = new System.Windows.Forms.Label();
            this.OBS_MAX = new System.Windows.Forms.Label();
            this.MODEL_MIN = new System.Windows.Forms.Label();
            this.MODEL_MAX = new System.Windows.Forms.Label();
            this.OBS_MIN = new System.Windows.Forms.Label();
            this.lblCHART_TYPE = new System.Windows.Forms.Label();
            this.chart = new Steema.TeeChart.TChart();
            this.pnlPollutant_ = new System.Windows.Forms.Panel();
            this.HUMIDITY = new System.Windows.Forms.Button();
            this.WINDSPEED = new System.Windows.Forms.Button();
            this.TEMPERATURE = new System.Windows.Forms.Button();
            this.pnlPollutant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            this.pnlAnalyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.pnlTOP.SuspendLayout();
            this.pnlContour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.pnlPollutant2.SuspendLayout();
            this.pnlTYPE.SuspendLayout();
            this.pnlSTATION.SuspendLayout();
            this.pnlSa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSA)).BeginInit();
            this.pnlPollutant3.SuspendLayout();
            this.pnl_ss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).BeginInit();
            this.pnlCHART.SuspendLayout();
            this.pnlStatis.SuspendLayout();
            this.pnlPollutant_.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(49, 257);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(110, 26);
            this.dtpEndDate.TabIndex = 166;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(49, 226);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(110, 26);
            this.dtpStartDate.TabIndex = 165;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_search;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Location = new System.Drawing.Point(11, 867);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 41);
            this.btnSearch.TabIndex = 169;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.Transparent;
            this.Excel.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_down_xls;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(1516, 494);
            this.Excel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(150, 30);
            this.Excel.TabIndex = 252;
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlPollutant
            // 
            this.pnlPollutant.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPollutant.BackColor = System.Drawing.Color.Transparent;
            this.pnlPollutant.Controls.Add(this.NO2);
            this.pnlPollutant.Controls.Add(this.O3);
            this.pnlPollutant.Controls.Add(this.PM2_5);
            this.pnlPollutant.Controls.Add(this.PM10);
            this.pnlPollutant.Controls.Add(this.CO);
            this.pnlPollutant.Controls.Add(this.SO2);
            this.pnlPollutant.Font = new System.Drawing.Font("나눔고딕", 14F);
            this.pnlPollutant.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant.Name = "pnlPollutant";
            this.pnlPollutant.Size = new System.Drawing.Size(710, 45);
            this.pnlPollutant.TabIndex = 253;
            this.pnlPollutant.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPollutant_Paint);
            // 
            // NO2
            // 
            this.NO2.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_4_off;
            this.NO2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NO2.FlatAppearance.BorderSize = 0;
            this.NO2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NO2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NO2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NO2.Location = new System.Drawing.Point(300, 0);
            this.NO2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NO2.Name = "NO2";
            this.NO2.Size = new System.Drawing.Size(100, 40);
            this.NO2.TabIndex = 139;
            this.NO2.Tag = "_06_an_result_m_teb_4_";
            this.NO2.UseVisualStyleBackColor = false;
            this.NO2.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // O3
            // 
            this.O3.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_3_off;
            this.O3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O3.FlatAppearance.BorderSize = 0;
            this.O3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.O3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.O3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.O3.Location = new System.Drawing.Point(200, 0);
            this.O3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.O3.Name = "O3";
            this.O3.Size = new System.Drawing.Size(100, 40);
            this.O3.TabIndex = 139;
            this.O3.Tag = "_06_an_result_m_teb_3_";
            this.O3.UseVisualStyleBackColor = false;
            this.O3.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // PM2_5
            // 
            this.PM2_5.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_1_on;
            this.PM2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM2_5.FlatAppearance.BorderSize = 0;
            this.PM2_5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM2_5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM2_5.Location = new System.Drawing.Point(0, 0);
            this.PM2_5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM2_5.Name = "PM2_5";
            this.PM2_5.Size = new System.Drawing.Size(100, 40);
            this.PM2_5.TabIndex = 139;
            this.PM2_5.Tag = "_06_an_result_m_teb_1_";
            this.PM2_5.UseVisualStyleBackColor = false;
            this.PM2_5.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // PM10
            // 
            this.PM10.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_2_off;
            this.PM10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM10.FlatAppearance.BorderSize = 0;
            this.PM10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM10.Location = new System.Drawing.Point(100, 0);
            this.PM10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM10.Name = "PM10";
            this.PM10.Size = new System.Drawing.Size(100, 40);
            this.PM10.TabIndex = 138;
            this.PM10.Tag = "_06_an_result_m_teb_2_";
            this.PM10.UseVisualStyleBackColor = false;
            this.PM10.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // CO
            // 
            this.CO.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_5_off;
            this.CO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CO.FlatAppearance.BorderSize = 0;
            this.CO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CO.Location = new System.Drawing.Point(400, 0);
            this.CO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CO.Name = "CO";
            this.CO.Size = new System.Drawing.Size(100, 40);
            this.CO.TabIndex = 139;
            this.CO.Tag = "_06_an_result_m_teb_5_";
            this.CO.UseVisualStyleBackColor = false;
            this.CO.Visible = false;
            this.CO.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // SO2
            // 
            this.SO2.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_6_off;
            this.SO2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SO2.FlatAppearance.BorderSize = 0;
            this.SO2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SO2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SO2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SO2.Location = new System.Drawing.Point(500, 0);
            this.SO2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SO2.Name = "SO2";
            this.SO2.Size = new System.Drawing.Size(100, 40);
            this.SO2.TabIndex = 139;
            this.SO2.Tag = "_06_an_result_m_teb_6_";
            this.SO2.UseVisualStyleBackColor = false;
            this.SO2.Visible = false;
            this.SO2.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_l;
            this.btnExit.Location = new System.Drawing.Point(1853, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(40, 40);
            this.btnExit.TabIndex = 254;
            this.btnExit.TabStop = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlAnalyze
            // 
            this.pnlAnalyze.BackColor = System.Drawing.Color.Transparent;
            this.pnlAnalyze.Controls.Add(this.pnlPollutant_);
            this.pnlAnalyze.Controls.Add(this.picLabel);
            this.pnlAnalyze.Controls.Add(this.pnlCHART);
            this.pnlAnalyze.Controls.Add(this.pnlStatis);
            this.pnlAnalyze.Controls.Add(this.lblCHART_TYPE);
            this.pnlAnalyze.Controls.Add(this.chart);
            this.pnlAnalyze.Controls.Add(this.dgvData);
            this.pnlAnalyze.Controls.Add(this.label7);
            this.pnlAnalyze.Controls.Add(this.Excel);
            this.pnlAnalyze.Controls.Add(this.pnlPollutant);
            this.pnlAnalyze.Location = new System.Drawing.Point(232, 82);
            this.pnlAnalyze.Name = "pnlAnalyze";
            this.pnlAnalyze.Size = new System.Drawing.Size(1680, 976);
            this.pnlAnalyze.TabIndex = 256;
            this.pnlAnalyze.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAnalyze_Paint);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 35;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(0, 529);
            this.dgvData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 62;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvData.RowTemplate.Height = 30;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1666, 447);
            this.dgvData.TabIndex = 257;
            this.dgvData.Tag = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("에스코어 드림 3 Light", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(-2, 500);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 23);
            this.label7.TabIndex = 256;
            this.label7.Text = "검색 데이터";
            // 
            // ANALYZE
            // 
            this.ANALYZE.BackgroundImage = global::LAMP.Properties.Resources._06_an_teb_1_on;
            this.ANALYZE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ANALYZE.FlatAppearance.BorderSize = 0;
            this.ANALYZE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ANALYZE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ANALYZE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ANALYZE.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.ANALYZE.Location = new System.Drawing.Point(0, 0);
            this.ANALYZE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANALYZE.Name = "ANALYZE";
            this.ANALYZE.Size = new System.Drawing.Size(188, 60);
            this.ANALYZE.TabIndex = 169;
            this.ANALYZE.Tag = "_06_an_teb_1_";
            this.ANALYZE.UseVisualStyleBackColor = false;
            this.ANALYZE.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // pnlTOP
            // 
            this.pnlTOP.BackColor = System.Drawing.Color.Transparent;
            this.pnlTOP.Controls.Add(this.btn_map);
            this.pnlTOP.Controls.Add(this.btn_density);
            this.pnlTOP.Controls.Add(this.SA);
            this.pnlTOP.Controls.Add(this.CONTOUR);
            this.pnlTOP.Controls.Add(this.ANALYZE);
            this.pnlTOP.Location = new System.Drawing.Point(666, 12);
            this.pnlTOP.Name = "pnlTOP";
            this.pnlTOP.Size = new System.Drawing.Size(763, 60);
            this.pnlTOP.TabIndex = 257;
            // 
            // btn_map
            // 
            this.btn_map.BackgroundImage = global::LAMP.Properties.Resources.no_text_tab_off;
            this.btn_map.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_map.FlatAppearance.BorderSize = 0;
            this.btn_map.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_map.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_map.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_map.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.btn_map.Location = new System.Drawing.Point(566, 0);
            this.btn_map.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_map.Name = "btn_map";
            this.btn_map.Size = new System.Drawing.Size(188, 60);
            this.btn_map.TabIndex = 172;
            this.btn_map.Tag = "_06_an_teb_4_";
            this.btn_map.Text = "지도분석";
            this.btn_map.UseVisualStyleBackColor = false;
            this.btn_map.Visible = false;
            this.btn_map.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btn_density
            // 
            this.btn_density.BackgroundImage = global::LAMP.Properties.Resources.no_text_tab_off;
            this.btn_density.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_density.FlatAppearance.BorderSize = 0;
            this.btn_density.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_density.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_density.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_density.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.btn_density.Location = new System.Drawing.Point(377, 0);
            this.btn_density.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_density.Name = "btn_density";
            this.btn_density.Size = new System.Drawing.Size(188, 60);
            this.btn_density.TabIndex = 171;
            this.btn_density.Tag = "_06_an_teb_4_";
            this.btn_density.Text = "농도분석";
            this.btn_density.UseVisualStyleBackColor = false;
            this.btn_density.Visible = false;
            this.btn_density.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // SA
            // 
            this.SA.BackgroundImage = global::LAMP.Properties.Resources._06_an_teb_4_off;
            this.SA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SA.FlatAppearance.BorderSize = 0;
            this.SA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SA.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.SA.Location = new System.Drawing.Point(188, 0);
            this.SA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SA.Name = "SA";
            this.SA.Size = new System.Drawing.Size(188, 60);
            this.SA.TabIndex = 170;
            this.SA.Tag = "_06_an_teb_4_";
            this.SA.UseVisualStyleBackColor = false;
            this.SA.Visible = false;
            this.SA.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // CONTOUR
            // 
            this.CONTOUR.BackgroundImage = global::LAMP.Properties.Resources._06_an_teb_2_off;
            this.CONTOUR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CONTOUR.FlatAppearance.BorderSize = 0;
            this.CONTOUR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CONTOUR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CONTOUR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CONTOUR.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.CONTOUR.Location = new System.Drawing.Point(188, 0);
            this.CONTOUR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CONTOUR.Name = "CONTOUR";
            this.CONTOUR.Size = new System.Drawing.Size(188, 60);
            this.CONTOUR.TabIndex = 169;
            this.CONTOUR.Tag = "_06_an_teb_2_";
            this.CONTOUR.UseVisualStyleBackColor = false;
            this.CONTOUR.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // pnlContour
            // 
            this.pnlContour.BackColor = System.Drawing.Color.White;
            this.pnlContour.Controls.Add(this.pic);
            this.pnlContour.Controls.Add(this.btnNext);
            this.pnlContour.Controls.Add(this.pnlPollutant2);
            this.pnlContour.Controls.Add(this.dtpMDate);
            this.pnlContour.Controls.Add(this.btnPre);
            this.pnlContour.Location = new System.Drawing.Point(232, 82);
            this.pnlContour.Name = "pnlContour";
            this.pnlContour.Size = new System.Drawing.Size(1666, 976);
            this.pnlContour.TabIndex = 258;
            this.pnlContour.Visible = false;
            this.pnlContour.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContour_Paint);
            // 
            // pic
            // 
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic.Location = new System.Drawing.Point(400, 116);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(855, 819);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 243;
            this.pic.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_front;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(943, 60);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 36);
            this.btnNext.TabIndex = 242;
            this.btnNext.Tag = "body_tab_air_so2_";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlPollutant2
            // 
            this.pnlPollutant2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPollutant2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlPollutant2.Controls.Add(this.NO2_);
            this.pnlPollutant2.Controls.Add(this.O3_);
            this.pnlPollutant2.Controls.Add(this.PM2_5_);
            this.pnlPollutant2.Controls.Add(this.PM10_);
            this.pnlPollutant2.Font = new System.Drawing.Font("나눔고딕", 14F);
            this.pnlPollutant2.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant2.Name = "pnlPollutant2";
            this.pnlPollutant2.Size = new System.Drawing.Size(1662, 40);
            this.pnlPollutant2.TabIndex = 254;
            // 
            // NO2_
            // 
            this.NO2_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_4_off;
            this.NO2_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NO2_.FlatAppearance.BorderSize = 0;
            this.NO2_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NO2_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NO2_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NO2_.Location = new System.Drawing.Point(300, 0);
            this.NO2_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NO2_.Name = "NO2_";
            this.NO2_.Size = new System.Drawing.Size(100, 40);
            this.NO2_.TabIndex = 139;
            this.NO2_.Tag = "_06_an_result_m_teb_4_";
            this.NO2_.UseVisualStyleBackColor = false;
            this.NO2_.Click += new System.EventHandler(this.btnPollutant2_Click);
            // 
            // O3_
            // 
            this.O3_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_3_off;
            this.O3_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O3_.FlatAppearance.BorderSize = 0;
            this.O3_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.O3_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.O3_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.O3_.Location = new System.Drawing.Point(200, 0);
            this.O3_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.O3_.Name = "O3_";
            this.O3_.Size = new System.Drawing.Size(100, 40);
            this.O3_.TabIndex = 139;
            this.O3_.Tag = "_06_an_result_m_teb_3_";
            this.O3_.UseVisualStyleBackColor = false;
            this.O3_.Click += new System.EventHandler(this.btnPollutant2_Click);
            // 
            // PM2_5_
            // 
            this.PM2_5_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_1_on;
            this.PM2_5_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM2_5_.FlatAppearance.BorderSize = 0;
            this.PM2_5_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM2_5_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM2_5_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM2_5_.Location = new System.Drawing.Point(0, 0);
            this.PM2_5_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM2_5_.Name = "PM2_5_";
            this.PM2_5_.Size = new System.Drawing.Size(100, 40);
            this.PM2_5_.TabIndex = 139;
            this.PM2_5_.Tag = "_06_an_result_m_teb_1_";
            this.PM2_5_.UseVisualStyleBackColor = false;
            this.PM2_5_.Click += new System.EventHandler(this.btnPollutant2_Click);
            // 
            // PM10_
            // 
            this.PM10_.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_2_off;
            this.PM10_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM10_.FlatAppearance.BorderSize = 0;
            this.PM10_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM10_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM10_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM10_.Location = new System.Drawing.Point(100, 0);
            this.PM10_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM10_.Name = "PM10_";
            this.PM10_.Size = new System.Drawing.Size(100, 40);
            this.PM10_.TabIndex = 138;
            this.PM10_.Tag = "_06_an_result_m_teb_2_";
            this.PM10_.UseVisualStyleBackColor = false;
            this.PM10_.Click += new System.EventHandler(this.btnPollutant2_Click);
            // 
            // dtpMDate
            // 
            this.dtpMDate.CalendarFont = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpMDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpMDate.CustomFormat = "yyyy.MM.dd HH:00";
            this.dtpMDate.Font = new System.Drawing.Font("Franklin Gothic Demi Cond", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpMDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMDate.Location = new System.Drawing.Point(722, 60);
            this.dtpMDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMDate.Name = "dtpMDate";
            this.dtpMDate.Size = new System.Drawing.Size(220, 36);
            this.dtpMDate.TabIndex = 240;
            this.dtpMDate.ValueChanged += new System.EventHandler(this.dtpMDate_ValueChanged);
            // 
            // btnPre
            // 
            this.btnPre.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_back;
            this.btnPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPre.FlatAppearance.BorderSize = 0;
            this.btnPre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPre.Location = new System.Drawing.Point(685, 60);
            this.btnPre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(36, 36);
            this.btnPre.TabIndex = 241;
            this.btnPre.Tag = "body_tab_air_so2_";
            this.btnPre.UseVisualStyleBackColor = false;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.ForeColor = System.Drawing.Color.Black;
            this.lblDATE.Location = new System.Drawing.Point(7, 198);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(70, 23);
            this.lblDATE.TabIndex = 259;
            this.lblDATE.Text = "기간선택";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(-3, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 260;
            this.label1.Text = "지점선택";
            // 
            // lblTYPE
            // 
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.ForeColor = System.Drawing.Color.Black;
            this.lblTYPE.Location = new System.Drawing.Point(7, 128);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(70, 23);
            this.lblTYPE.TabIndex = 261;
            this.lblTYPE.Text = "자료형태";
            // 
            // cmbTYPE
            // 
            this.cmbTYPE.BackColor = System.Drawing.Color.White;
            this.cmbTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTYPE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbTYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cmbTYPE.FormattingEnabled = true;
            this.cmbTYPE.Items.AddRange(new object[] {
            "시간평균",
            "일평균",
            "월평균",
            "연평균"});
            this.cmbTYPE.Location = new System.Drawing.Point(11, 156);
            this.cmbTYPE.Name = "cmbTYPE";
            this.cmbTYPE.Size = new System.Drawing.Size(200, 27);
            this.cmbTYPE.TabIndex = 262;
            this.cmbTYPE.SelectedIndexChanged += new System.EventHandler(this.cmbTYPE_SelectedIndexChanged);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpStartTime.CustomFormat = "HH";
            this.dtpStartTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(160, 226);
            this.dtpStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(51, 26);
            this.dtpStartTime.TabIndex = 263;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.dtpEndTime.CustomFormat = "HH";
            this.dtpEndTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(160, 257);
            this.dtpEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(51, 26);
            this.dtpEndTime.TabIndex = 264;
            // 
            // lblSDATE
            // 
            this.lblSDATE.AutoSize = true;
            this.lblSDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblSDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSDATE.ForeColor = System.Drawing.Color.Black;
            this.lblSDATE.Location = new System.Drawing.Point(11, 229);
            this.lblSDATE.Name = "lblSDATE";
            this.lblSDATE.Size = new System.Drawing.Size(35, 19);
            this.lblSDATE.TabIndex = 265;
            this.lblSDATE.Text = "시작";
            // 
            // lblEDATE
            // 
            this.lblEDATE.AutoSize = true;
            this.lblEDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblEDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEDATE.ForeColor = System.Drawing.Color.Black;
            this.lblEDATE.Location = new System.Drawing.Point(11, 260);
            this.lblEDATE.Name = "lblEDATE";
            this.lblEDATE.Size = new System.Drawing.Size(35, 19);
            this.lblEDATE.TabIndex = 266;
            this.lblEDATE.Text = "종료";
            // 
            // lblSTATION_TYPE
            // 
            this.lblSTATION_TYPE.AutoSize = true;
            this.lblSTATION_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblSTATION_TYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSTATION_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSTATION_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSTATION_TYPE.Location = new System.Drawing.Point(7, 298);
            this.lblSTATION_TYPE.Name = "lblSTATION_TYPE";
            this.lblSTATION_TYPE.Size = new System.Drawing.Size(70, 23);
            this.lblSTATION_TYPE.TabIndex = 269;
            this.lblSTATION_TYPE.Text = "출력형태";
            this.lblSTATION_TYPE.Visible = false;
            // 
            // AVG
            // 
            this.AVG.BackColor = System.Drawing.Color.Transparent;
            this.AVG.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_output_teb_1_on;
            this.AVG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AVG.FlatAppearance.BorderSize = 0;
            this.AVG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AVG.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AVG.ForeColor = System.Drawing.Color.White;
            this.AVG.Location = new System.Drawing.Point(0, 0);
            this.AVG.Name = "AVG";
            this.AVG.Size = new System.Drawing.Size(100, 40);
            this.AVG.TabIndex = 270;
            this.AVG.Tag = "_06_an_opt_output_teb_1_";
            this.AVG.UseVisualStyleBackColor = false;
            this.AVG.Click += new System.EventHandler(this.STATION_Click);
            // 
            // STATION
            // 
            this.STATION.BackColor = System.Drawing.Color.Transparent;
            this.STATION.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_output_teb_2_off;
            this.STATION.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STATION.FlatAppearance.BorderSize = 0;
            this.STATION.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.STATION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.STATION.ForeColor = System.Drawing.Color.Black;
            this.STATION.Location = new System.Drawing.Point(100, 0);
            this.STATION.Name = "STATION";
            this.STATION.Size = new System.Drawing.Size(100, 40);
            this.STATION.TabIndex = 270;
            this.STATION.Tag = "_06_an_opt_output_teb_2_";
            this.STATION.UseVisualStyleBackColor = false;
            this.STATION.Click += new System.EventHandler(this.STATION_Click);
            // 
            // pnlTYPE
            // 
            this.pnlTYPE.BackColor = System.Drawing.Color.Transparent;
            this.pnlTYPE.Controls.Add(this.STATION);
            this.pnlTYPE.Controls.Add(this.AVG);
            this.pnlTYPE.Location = new System.Drawing.Point(11, 325);
            this.pnlTYPE.Name = "pnlTYPE";
            this.pnlTYPE.Size = new System.Drawing.Size(210, 45);
            this.pnlTYPE.TabIndex = 271;
            this.pnlTYPE.Visible = false;
            // 
            // cmbSTATION
            // 
            this.cmbSTATION.BackColor = System.Drawing.Color.White;
            this.cmbSTATION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTATION.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbSTATION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSTATION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cmbSTATION.FormattingEnabled = true;
            this.cmbSTATION.Items.AddRange(new object[] {
            "대기질",
            "기상"});
            this.cmbSTATION.Location = new System.Drawing.Point(0, 27);
            this.cmbSTATION.Name = "cmbSTATION";
            this.cmbSTATION.Size = new System.Drawing.Size(200, 27);
            this.cmbSTATION.TabIndex = 273;
            this.cmbSTATION.SelectedIndexChanged += new System.EventHandler(this.cmbSTATION_TYPE_SelectedIndexChanged);
            // 
            // pnlSTATION
            // 
            this.pnlSTATION.BackColor = System.Drawing.Color.Transparent;
            this.pnlSTATION.Controls.Add(this.trv);
            this.pnlSTATION.Controls.Add(this.cmbSTATION);
            this.pnlSTATION.Controls.Add(this.label1);
            this.pnlSTATION.Location = new System.Drawing.Point(11, 295);
            this.pnlSTATION.Name = "pnlSTATION";
            this.pnlSTATION.Size = new System.Drawing.Size(200, 567);
            this.pnlSTATION.TabIndex = 272;
            // 
            // trv
            // 
            this.trv.CheckBoxes = true;
            this.trv.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.trv.ForeColor = System.Drawing.Color.Black;
            this.trv.Location = new System.Drawing.Point(0, 59);
            this.trv.Name = "trv";
            this.trv.Size = new System.Drawing.Size(200, 505);
            this.trv.TabIndex = 274;
            this.trv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            // 
            // lstStation
            // 
            this.lstStation.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstStation.ForeColor = System.Drawing.Color.Black;
            this.lstStation.FormattingEnabled = true;
            this.lstStation.ItemHeight = 18;
            this.lstStation.Location = new System.Drawing.Point(12, 852);
            this.lstStation.Name = "lstStation";
            this.lstStation.Size = new System.Drawing.Size(192, 202);
            this.lstStation.TabIndex = 219;
            this.lstStation.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(106)))), ((int)(((byte)(112)))));
            this.lblTitle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(27, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 37);
            this.lblTitle.TabIndex = 273;
            this.lblTitle.Text = "모델링 결과분석";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(72, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 25);
            this.label2.TabIndex = 275;
            this.label2.Text = "조회옵션";
            // 
            // pnlSa
            // 
            this.pnlSa.BackColor = System.Drawing.Color.White;
            this.pnlSa.Controls.Add(this.dgvSA);
            this.pnlSa.Controls.Add(this.btnSA);
            this.pnlSa.Controls.Add(this.pnlPollutant3);
            this.pnlSa.Controls.Add(this.lblValueUnit2);
            this.pnlSa.Controls.Add(this.lblValue2);
            this.pnlSa.Controls.Add(this.lblValueUnit);
            this.pnlSa.Controls.Add(this.lblValue);
            this.pnlSa.Controls.Add(this.chartEMISSION);
            this.pnlSa.Controls.Add(this.chartAREA);
            this.pnlSa.Controls.Add(this.chartPIEEmssion);
            this.pnlSa.Controls.Add(this.chartPIEArea);
            this.pnlSa.Location = new System.Drawing.Point(232, 82);
            this.pnlSa.Name = "pnlSa";
            this.pnlSa.Size = new System.Drawing.Size(1666, 976);
            this.pnlSa.TabIndex = 276;
            this.pnlSa.Visible = false;
            // 
            // dgvSA
            // 
            this.dgvSA.AllowUserToAddRows = false;
            this.dgvSA.AllowUserToDeleteRows = false;
            this.dgvSA.AllowUserToResizeColumns = false;
            this.dgvSA.AllowUserToResizeRows = false;
            this.dgvSA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvSA.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSA.ColumnHeadersHeight = 35;
            this.dgvSA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSA.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSA.EnableHeadersVisualStyles = false;
            this.dgvSA.Location = new System.Drawing.Point(115, 52);
            this.dgvSA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSA.MultiSelect = false;
            this.dgvSA.Name = "dgvSA";
            this.dgvSA.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSA.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSA.RowHeadersVisible = false;
            this.dgvSA.RowHeadersWidth = 62;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dgvSA.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSA.RowTemplate.Height = 30;
            this.dgvSA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSA.Size = new System.Drawing.Size(666, 303);
            this.dgvSA.TabIndex = 258;
            this.dgvSA.Tag = "";
            this.dgvSA.Visible = false;
            this.dgvSA.VisibleChanged += new System.EventHandler(this.dgvSA_VisibleChanged);
            // 
            // btnSA
            // 
            this.btnSA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSA.FlatAppearance.BorderSize = 0;
            this.btnSA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSA.Location = new System.Drawing.Point(9, 51);
            this.btnSA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSA.Name = "btnSA";
            this.btnSA.Size = new System.Drawing.Size(100, 40);
            this.btnSA.TabIndex = 140;
            this.btnSA.Tag = "";
            this.btnSA.Text = "기여율분석표";
            this.btnSA.UseVisualStyleBackColor = false;
            this.btnSA.Click += new System.EventHandler(this.btnSA_Click);
            // 
            // pnlPollutant3
            // 
            this.pnlPollutant3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPollutant3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlPollutant3.Controls.Add(this.PM2_5__);
            this.pnlPollutant3.Controls.Add(this.PM10__);
            this.pnlPollutant3.Font = new System.Drawing.Font("나눔고딕", 14F);
            this.pnlPollutant3.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant3.Name = "pnlPollutant3";
            this.pnlPollutant3.Size = new System.Drawing.Size(1662, 40);
            this.pnlPollutant3.TabIndex = 255;
            // 
            // PM2_5__
            // 
            this.PM2_5__.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_1_on;
            this.PM2_5__.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM2_5__.FlatAppearance.BorderSize = 0;
            this.PM2_5__.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM2_5__.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM2_5__.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM2_5__.Location = new System.Drawing.Point(0, 0);
            this.PM2_5__.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM2_5__.Name = "PM2_5__";
            this.PM2_5__.Size = new System.Drawing.Size(100, 40);
            this.PM2_5__.TabIndex = 139;
            this.PM2_5__.Tag = "_06_an_result_m_teb_1_";
            this.PM2_5__.UseVisualStyleBackColor = false;
            this.PM2_5__.Click += new System.EventHandler(this.btnPollutant3_Click);
            // 
            // PM10__
            // 
            this.PM10__.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_2_off;
            this.PM10__.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM10__.FlatAppearance.BorderSize = 0;
            this.PM10__.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PM10__.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PM10__.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM10__.Location = new System.Drawing.Point(100, 0);
            this.PM10__.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PM10__.Name = "PM10__";
            this.PM10__.Size = new System.Drawing.Size(100, 40);
            this.PM10__.TabIndex = 138;
            this.PM10__.Tag = "_06_an_result_m_teb_2_";
            this.PM10__.UseVisualStyleBackColor = false;
            this.PM10__.Click += new System.EventHandler(this.btnPollutant3_Click);
            // 
            // lblValueUnit2
            // 
            this.lblValueUnit2.BackColor = System.Drawing.Color.Transparent;
            this.lblValueUnit2.Font = new System.Drawing.Font("Impact", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValueUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValueUnit2.Location = new System.Drawing.Point(320, 782);
            this.lblValueUnit2.Name = "lblValueUnit2";
            this.lblValueUnit2.Size = new System.Drawing.Size(130, 30);
            this.lblValueUnit2.TabIndex = 208;
            this.lblValueUnit2.Text = "㎍/㎥";
            this.lblValueUnit2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblValue2
            // 
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.Font = new System.Drawing.Font("Impact", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue2.ForeColor = System.Drawing.Color.Black;
            this.lblValue2.Location = new System.Drawing.Point(320, 700);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(130, 80);
            this.lblValue2.TabIndex = 209;
            this.lblValue2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblValueUnit
            // 
            this.lblValueUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblValueUnit.Font = new System.Drawing.Font("Impact", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValueUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValueUnit.Location = new System.Drawing.Point(320, 312);
            this.lblValueUnit.Name = "lblValueUnit";
            this.lblValueUnit.Size = new System.Drawing.Size(130, 30);
            this.lblValueUnit.TabIndex = 206;
            this.lblValueUnit.Text = "㎍/㎥";
            this.lblValueUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("Impact", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue.ForeColor = System.Drawing.Color.Black;
            this.lblValue.Location = new System.Drawing.Point(320, 230);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(130, 80);
            this.lblValue.TabIndex = 207;
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // chartEMISSION
            // 
            this.chartEMISSION.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartEMISSION.Aspect.ColorPaletteIndex = 20;
            this.chartEMISSION.Aspect.View3D = false;
            this.chartEMISSION.Axes.Automatic = true;
            this.chartEMISSION.Axes.Bottom.AxisPen.Width = 1;
            this.chartEMISSION.Axes.Bottom.Labels.Font.Bold = true;
            this.chartEMISSION.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.chartEMISSION.Axes.Bottom.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartEMISSION.Axes.Bottom.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Bottom.Title.Font.Size = 11;
            this.chartEMISSION.Axes.Bottom.Title.Font.SizeFloat = 11F;
            this.chartEMISSION.Axes.Bottom.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Depth.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Depth.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.DepthTop.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.DepthTop.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.AxisPen.Visible = true;
            this.chartEMISSION.Axes.Left.AxisPen.Width = 1;
            this.chartEMISSION.Axes.Left.FixedLabelSize = false;
            this.chartEMISSION.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartEMISSION.Axes.Left.Grid.Visible = false;
            this.chartEMISSION.Axes.Left.IncrementOffset = 20;
            this.chartEMISSION.Axes.Left.Labels.CustomSize = 50;
            this.chartEMISSION.Axes.Left.Labels.Font.Bold = true;
            this.chartEMISSION.Axes.Left.Labels.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartEMISSION.Axes.Left.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartEMISSION.Axes.Left.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.Labels.ValueFormat = "#,##0\'%\'";
            this.chartEMISSION.Axes.Left.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Left.Title.Font.Name = "나눔고딕";
            this.chartEMISSION.Axes.Left.Title.Font.Size = 20;
            this.chartEMISSION.Axes.Left.Title.Font.SizeFloat = 20F;
            this.chartEMISSION.Axes.Left.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Left.Title.Visible = false;
            this.chartEMISSION.Axes.Right.AxisPen.Visible = true;
            this.chartEMISSION.Axes.Right.FixedLabelSize = false;
            this.chartEMISSION.Axes.Right.Labels.CustomSize = 50;
            this.chartEMISSION.Axes.Right.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Right.Labels.Font.Name = "나눔고딕";
            this.chartEMISSION.Axes.Right.Labels.Font.Size = 11;
            this.chartEMISSION.Axes.Right.Labels.Font.SizeFloat = 11F;
            this.chartEMISSION.Axes.Right.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Right.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Right.Visible = false;
            this.chartEMISSION.Axes.Top.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Axes.Top.Labels.Font.Size = 9;
            this.chartEMISSION.Axes.Top.Labels.Font.SizeFloat = 9F;
            this.chartEMISSION.Axes.Top.Labels.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Top.Labels.Visible = false;
            this.chartEMISSION.Axes.Top.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Axes.Top.Visible = false;
            this.chartEMISSION.BackColor = System.Drawing.Color.Transparent;
            this.chartEMISSION.CurrentTheme = Steema.TeeChart.ThemeType.Wight;
            this.chartEMISSION.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartEMISSION.Footer.ShapePolygonBounds = null;
            this.chartEMISSION.Header.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartEMISSION.Header.Font.Size = 12;
            this.chartEMISSION.Header.Font.SizeFloat = 12F;
            this.chartEMISSION.Header.Lines = new string[] {
        ""};
            this.chartEMISSION.Header.ShapePolygonBounds = null;
            this.chartEMISSION.Header.Visible = false;
            this.chartEMISSION.Legend.DrawBehind = false;
            this.chartEMISSION.Legend.Font.Bold = true;
            this.chartEMISSION.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartEMISSION.Legend.Font.Name = "나눔스퀘어라운드 Bold";
            this.chartEMISSION.Legend.ResizeChart = false;
            this.chartEMISSION.Legend.Shadow.Visible = false;
            this.chartEMISSION.Legend.ShapePolygonBounds = null;
            this.chartEMISSION.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
            this.chartEMISSION.Legend.Title.ShapePolygonBounds = null;
            this.chartEMISSION.Legend.TopLeftPos = 0;
            this.chartEMISSION.Legend.Transparent = false;
            this.chartEMISSION.Legend.VertMargin = 10;
            this.chartEMISSION.Location = new System.Drawing.Point(724, 520);
            this.chartEMISSION.Name = "chartEMISSION";
            this.chartEMISSION.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartEMISSION.Panel.Brush.Gradient.Visible = false;
            this.chartEMISSION.Panel.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(92)))), ((int)(((byte)(128)))));
            this.chartEMISSION.Panel.ShapePolygonBounds = null;
            this.chartEMISSION.Panning.Allow = Steema.TeeChart.ScrollModes.Both;
            this.chartEMISSION.Size = new System.Drawing.Size(924, 454);
            this.chartEMISSION.SubFooter.ShapePolygonBounds = null;
            this.chartEMISSION.SubHeader.ShapePolygonBounds = null;
            this.chartEMISSION.TabIndex = 204;
            this.chartEMISSION.Walls.Back.Brush.Visible = false;
            this.chartEMISSION.Walls.Back.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Back.Visible = false;
            this.chartEMISSION.Walls.Bottom.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Left.ShapePolygonBounds = null;
            this.chartEMISSION.Walls.Right.ShapePolygonBounds = null;
            this.chartEMISSION.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.chartEMISSION.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chartEMISSION.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // chartAREA
            // 
            this.chartAREA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartAREA.Aspect.ColorPaletteIndex = 20;
            this.chartAREA.Aspect.View3D = false;
            this.chartAREA.Axes.Automatic = true;
            this.chartAREA.Axes.Bottom.AxisPen.Width = 1;
            this.chartAREA.Axes.Bottom.Labels.Font.Bold = true;
            this.chartAREA.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.chartAREA.Axes.Bottom.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartAREA.Axes.Bottom.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Bottom.Title.Font.Size = 11;
            this.chartAREA.Axes.Bottom.Title.Font.SizeFloat = 11F;
            this.chartAREA.Axes.Bottom.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.Depth.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.Depth.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.DepthTop.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.DepthTop.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.AxisPen.Visible = true;
            this.chartAREA.Axes.Left.AxisPen.Width = 1;
            this.chartAREA.Axes.Left.FixedLabelSize = false;
            this.chartAREA.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartAREA.Axes.Left.Grid.Visible = false;
            this.chartAREA.Axes.Left.IncrementOffset = 20;
            this.chartAREA.Axes.Left.Labels.CustomSize = 50;
            this.chartAREA.Axes.Left.Labels.Font.Bold = true;
            this.chartAREA.Axes.Left.Labels.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartAREA.Axes.Left.Labels.Font.Name = "에스코어 드림 5 Medium";
            this.chartAREA.Axes.Left.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.Labels.ValueFormat = "#,##0\'%\'";
            this.chartAREA.Axes.Left.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Left.Title.Font.Name = "나눔고딕";
            this.chartAREA.Axes.Left.Title.Font.Size = 20;
            this.chartAREA.Axes.Left.Title.Font.SizeFloat = 20F;
            this.chartAREA.Axes.Left.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.Left.Title.Visible = false;
            this.chartAREA.Axes.Right.AxisPen.Visible = true;
            this.chartAREA.Axes.Right.FixedLabelSize = false;
            this.chartAREA.Axes.Right.Labels.CustomSize = 50;
            this.chartAREA.Axes.Right.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Right.Labels.Font.Name = "나눔고딕";
            this.chartAREA.Axes.Right.Labels.Font.Size = 11;
            this.chartAREA.Axes.Right.Labels.Font.SizeFloat = 11F;
            this.chartAREA.Axes.Right.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.Right.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.Right.Visible = false;
            this.chartAREA.Axes.Top.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Axes.Top.Labels.Font.Size = 9;
            this.chartAREA.Axes.Top.Labels.Font.SizeFloat = 9F;
            this.chartAREA.Axes.Top.Labels.ShapePolygonBounds = null;
            this.chartAREA.Axes.Top.Labels.Visible = false;
            this.chartAREA.Axes.Top.Title.ShapePolygonBounds = null;
            this.chartAREA.Axes.Top.Visible = false;
            this.chartAREA.BackColor = System.Drawing.Color.Transparent;
            this.chartAREA.CurrentTheme = Steema.TeeChart.ThemeType.Wight;
            this.chartAREA.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartAREA.Footer.ShapePolygonBounds = null;
            this.chartAREA.Header.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chartAREA.Header.Font.Size = 12;
            this.chartAREA.Header.Font.SizeFloat = 12F;
            this.chartAREA.Header.Lines = new string[] {
        ""};
            this.chartAREA.Header.ShapePolygonBounds = null;
            this.chartAREA.Header.Visible = false;
            this.chartAREA.Legend.DrawBehind = false;
            this.chartAREA.Legend.Font.Bold = true;
            this.chartAREA.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartAREA.Legend.Font.Name = "나눔스퀘어라운드 Bold";
            this.chartAREA.Legend.ResizeChart = false;
            this.chartAREA.Legend.Shadow.Visible = false;
            this.chartAREA.Legend.ShapePolygonBounds = null;
            this.chartAREA.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
            this.chartAREA.Legend.Title.ShapePolygonBounds = null;
            this.chartAREA.Legend.TopLeftPos = 0;
            this.chartAREA.Legend.Transparent = false;
            this.chartAREA.Legend.VertMargin = 10;
            this.chartAREA.Location = new System.Drawing.Point(724, 50);
            this.chartAREA.Name = "chartAREA";
            this.chartAREA.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartAREA.Panel.Brush.Gradient.Visible = false;
            this.chartAREA.Panel.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(92)))), ((int)(((byte)(128)))));
            this.chartAREA.Panel.ShapePolygonBounds = null;
            this.chartAREA.Panning.Allow = Steema.TeeChart.ScrollModes.Both;
            this.chartAREA.Size = new System.Drawing.Size(924, 454);
            this.chartAREA.SubFooter.ShapePolygonBounds = null;
            this.chartAREA.SubHeader.ShapePolygonBounds = null;
            this.chartAREA.TabIndex = 204;
            this.chartAREA.Walls.Back.Brush.Visible = false;
            this.chartAREA.Walls.Back.ShapePolygonBounds = null;
            this.chartAREA.Walls.Back.Visible = false;
            this.chartAREA.Walls.Bottom.ShapePolygonBounds = null;
            this.chartAREA.Walls.Left.ShapePolygonBounds = null;
            this.chartAREA.Walls.Right.ShapePolygonBounds = null;
            this.chartAREA.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.chartAREA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chartAREA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // chartPIEEmssion
            // 
            this.chartPIEEmssion.Aspect.Chart3DPercent = 30;
            this.chartPIEEmssion.Aspect.ColorPaletteIndex = 6;
            this.chartPIEEmssion.Aspect.Orthogonal = false;
            this.chartPIEEmssion.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.chartPIEEmssion.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.chartPIEEmssion.Axes.Automatic = true;
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Bottom.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Bottom.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Bottom.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Bottom.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Bottom.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Bottom.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Bottom.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Depth.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Depth.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Depth.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Depth.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Depth.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Depth.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Depth.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Depth.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Depth.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.DepthTop.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.DepthTop.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.DepthTop.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.DepthTop.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.DepthTop.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.DepthTop.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.DepthTop.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Left.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Left.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Left.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Left.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Left.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Left.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Left.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Left.Title.Caption = "PM (㎍/㎥)";
            this.chartPIEEmssion.Axes.Left.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Left.Title.Lines = new string[] {
        "PM (㎍/㎥)"};
            this.chartPIEEmssion.Axes.Left.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Right.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Right.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Right.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Right.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Right.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Right.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Right.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Right.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Right.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Top.Labels.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Axes.Top.Labels.Font.Size = 10;
            this.chartPIEEmssion.Axes.Top.Labels.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Axes.Top.Labels.ShapePolygonBounds = null;
            this.chartPIEEmssion.Axes.Top.MinorTicks.Length = -3;
            this.chartPIEEmssion.Axes.Top.Ticks.Length = 0;
            this.chartPIEEmssion.Axes.Top.TicksInner.Length = 6;
            this.chartPIEEmssion.Axes.Top.Title.Font.Name = "Arial";
            this.chartPIEEmssion.Axes.Top.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.CurrentTheme = Steema.TeeChart.ThemeType.BlackIsBack;
            this.chartPIEEmssion.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartPIEEmssion.Footer.ShapePolygonBounds = null;
            this.chartPIEEmssion.Header.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Header.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Header.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Header.Font.Bold = true;
            this.chartPIEEmssion.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Header.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Header.Font.Size = 10;
            this.chartPIEEmssion.Header.Font.SizeFloat = 10F;
            this.chartPIEEmssion.Header.Lines = new string[] {
        ""};
            this.chartPIEEmssion.Header.Shadow.Height = 0;
            this.chartPIEEmssion.Header.Shadow.Width = 0;
            this.chartPIEEmssion.Header.ShapePolygonBounds = null;
            this.chartPIEEmssion.Header.TextAlign = System.Drawing.StringAlignment.Center;
            this.chartPIEEmssion.Legend.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Legend.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Legend.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Legend.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Legend.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Legend.CheckBoxes = true;
            this.chartPIEEmssion.Legend.Font.Name = "Lucida Console";
            this.chartPIEEmssion.Legend.Font.Size = 9;
            this.chartPIEEmssion.Legend.Font.SizeFloat = 9F;
            this.chartPIEEmssion.Legend.FontSeriesColor = true;
            this.chartPIEEmssion.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Values;
            this.chartPIEEmssion.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chartPIEEmssion.Legend.ShapePolygonBounds = null;
            this.chartPIEEmssion.Legend.Title.ShapePolygonBounds = null;
            this.chartPIEEmssion.Legend.Visible = false;
            this.chartPIEEmssion.Location = new System.Drawing.Point(80, 520);
            this.chartPIEEmssion.Name = "chartPIEEmssion";
            this.chartPIEEmssion.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.chartPIEEmssion.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Panel.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Panel.Brush.Gradient.UseMiddle = false;
            this.chartPIEEmssion.Panel.Brush.Gradient.Visible = false;
            this.chartPIEEmssion.Panel.Pen.Visible = false;
            this.chartPIEEmssion.Panel.ShapePolygonBounds = null;
            this.chartPIEEmssion.Panning.Allow = Steema.TeeChart.ScrollModes.Both;
            this.chartPIEEmssion.Size = new System.Drawing.Size(598, 454);
            this.chartPIEEmssion.SubFooter.ShapePolygonBounds = null;
            this.chartPIEEmssion.SubHeader.ShapePolygonBounds = null;
            this.chartPIEEmssion.TabIndex = 203;
            this.chartPIEEmssion.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Back.Brush.Gradient.Visible = false;
            this.chartPIEEmssion.Walls.Back.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Bottom.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Bottom.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Left.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Left.ShapePolygonBounds = null;
            this.chartPIEEmssion.Walls.Right.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEEmssion.Walls.Right.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEEmssion.Walls.Right.ShapePolygonBounds = null;
            this.chartPIEEmssion.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.chartPIEEmssion.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chartPIEEmssion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // chartPIEArea
            // 
            this.chartPIEArea.Aspect.Chart3DPercent = 30;
            this.chartPIEArea.Aspect.ColorPaletteIndex = 6;
            this.chartPIEArea.Aspect.Orthogonal = false;
            this.chartPIEArea.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.chartPIEArea.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.chartPIEArea.Axes.Automatic = true;
            this.chartPIEArea.Axes.Bottom.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Bottom.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Bottom.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Bottom.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Bottom.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Bottom.Ticks.Length = 0;
            this.chartPIEArea.Axes.Bottom.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Bottom.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Bottom.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Depth.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Depth.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Depth.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Depth.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Depth.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Depth.Ticks.Length = 0;
            this.chartPIEArea.Axes.Depth.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Depth.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Depth.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.DepthTop.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.DepthTop.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.DepthTop.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.DepthTop.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.DepthTop.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.DepthTop.Ticks.Length = 0;
            this.chartPIEArea.Axes.DepthTop.TicksInner.Length = 6;
            this.chartPIEArea.Axes.DepthTop.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.DepthTop.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Left.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Left.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Left.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Left.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Left.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Left.Ticks.Length = 0;
            this.chartPIEArea.Axes.Left.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Left.Title.Caption = "PM (㎍/㎥)";
            this.chartPIEArea.Axes.Left.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Left.Title.Lines = new string[] {
        "PM (㎍/㎥)"};
            this.chartPIEArea.Axes.Left.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Right.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Right.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Right.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Right.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Right.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Right.Ticks.Length = 0;
            this.chartPIEArea.Axes.Right.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Right.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Right.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Top.Labels.Font.Name = "Lucida Console";
            this.chartPIEArea.Axes.Top.Labels.Font.Size = 10;
            this.chartPIEArea.Axes.Top.Labels.Font.SizeFloat = 10F;
            this.chartPIEArea.Axes.Top.Labels.ShapePolygonBounds = null;
            this.chartPIEArea.Axes.Top.MinorTicks.Length = -3;
            this.chartPIEArea.Axes.Top.Ticks.Length = 0;
            this.chartPIEArea.Axes.Top.TicksInner.Length = 6;
            this.chartPIEArea.Axes.Top.Title.Font.Name = "Arial";
            this.chartPIEArea.Axes.Top.Title.ShapePolygonBounds = null;
            this.chartPIEArea.CurrentTheme = Steema.TeeChart.ThemeType.BlackIsBack;
            this.chartPIEArea.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartPIEArea.Footer.ShapePolygonBounds = null;
            this.chartPIEArea.Header.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Header.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Header.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Header.Font.Bold = true;
            this.chartPIEArea.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Header.Font.Name = "Lucida Console";
            this.chartPIEArea.Header.Font.Size = 10;
            this.chartPIEArea.Header.Font.SizeFloat = 10F;
            this.chartPIEArea.Header.Lines = new string[] {
        ""};
            this.chartPIEArea.Header.Shadow.Height = 0;
            this.chartPIEArea.Header.Shadow.Width = 0;
            this.chartPIEArea.Header.ShapePolygonBounds = null;
            this.chartPIEArea.Header.TextAlign = System.Drawing.StringAlignment.Center;
            this.chartPIEArea.Legend.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Legend.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Legend.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Legend.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Legend.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Legend.CheckBoxes = true;
            this.chartPIEArea.Legend.Font.Name = "Lucida Console";
            this.chartPIEArea.Legend.Font.Size = 9;
            this.chartPIEArea.Legend.Font.SizeFloat = 9F;
            this.chartPIEArea.Legend.FontSeriesColor = true;
            this.chartPIEArea.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Values;
            this.chartPIEArea.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chartPIEArea.Legend.ShapePolygonBounds = null;
            this.chartPIEArea.Legend.Title.ShapePolygonBounds = null;
            this.chartPIEArea.Legend.Visible = false;
            this.chartPIEArea.Location = new System.Drawing.Point(80, 50);
            this.chartPIEArea.Name = "chartPIEArea";
            this.chartPIEArea.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.chartPIEArea.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Panel.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Panel.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Panel.Brush.Gradient.UseMiddle = false;
            this.chartPIEArea.Panel.Brush.Gradient.Visible = false;
            this.chartPIEArea.Panel.Pen.Visible = false;
            this.chartPIEArea.Panel.ShapePolygonBounds = null;
            this.chartPIEArea.Panning.Allow = Steema.TeeChart.ScrollModes.Both;
            this.chartPIEArea.Size = new System.Drawing.Size(598, 454);
            this.chartPIEArea.SubFooter.ShapePolygonBounds = null;
            this.chartPIEArea.SubHeader.ShapePolygonBounds = null;
            this.chartPIEArea.TabIndex = 203;
            this.chartPIEArea.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Back.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Back.Brush.Gradient.Visible = false;
            this.chartPIEArea.Walls.Back.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Bottom.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Bottom.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Left.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Left.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Left.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Left.ShapePolygonBounds = null;
            this.chartPIEArea.Walls.Right.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartPIEArea.Walls.Right.Brush.Gradient.SigmaFocus = 0F;
            this.chartPIEArea.Walls.Right.Brush.Gradient.SigmaScale = 0F;
            this.chartPIEArea.Walls.Right.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartPIEArea.Walls.Right.ShapePolygonBounds = null;
            this.chartPIEArea.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.chartPIEArea.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chartPIEArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // pnl_ss
            // 
            this.pnl_ss.Controls.Add(this.lstStation);
            this.pnl_ss.Location = new System.Drawing.Point(3, 72);
            this.pnl_ss.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_ss.Name = "pnl_ss";
            this.pnl_ss.Size = new System.Drawing.Size(1905, 995);
            this.pnl_ss.TabIndex = 277;
            // 
            // picLabel
            // 
            this.picLabel.BackgroundImage = global::LAMP.Properties.Resources._06_an_label1;
            this.picLabel.Location = new System.Drawing.Point(1232, 52);
            this.picLabel.Name = "picLabel";
            this.picLabel.Size = new System.Drawing.Size(100, 24);
            this.picLabel.TabIndex = 274;
            this.picLabel.TabStop = false;
            this.picLabel.Visible = false;
            // 
            // pnlCHART
            // 
            this.pnlCHART.BackColor = System.Drawing.Color.Transparent;
            this.pnlCHART.Controls.Add(this.LINE);
            this.pnlCHART.Controls.Add(this.BAR);
            this.pnlCHART.Location = new System.Drawing.Point(1131, 1);
            this.pnlCHART.Name = "pnlCHART";
            this.pnlCHART.Size = new System.Drawing.Size(210, 45);
            this.pnlCHART.TabIndex = 277;
            // 
            // LINE
            // 
            this.LINE.BackColor = System.Drawing.Color.Transparent;
            this.LINE.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_1_on;
            this.LINE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LINE.FlatAppearance.BorderSize = 0;
            this.LINE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LINE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LINE.ForeColor = System.Drawing.Color.White;
            this.LINE.Location = new System.Drawing.Point(0, 0);
            this.LINE.Name = "LINE";
            this.LINE.Size = new System.Drawing.Size(100, 40);
            this.LINE.TabIndex = 270;
            this.LINE.Tag = "_06_an_opt_chart_teb_1_";
            this.LINE.UseVisualStyleBackColor = false;
            this.LINE.Click += new System.EventHandler(this.CHART_Click);
            // 
            // BAR
            // 
            this.BAR.BackColor = System.Drawing.Color.Transparent;
            this.BAR.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_2_off;
            this.BAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BAR.FlatAppearance.BorderSize = 0;
            this.BAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BAR.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BAR.ForeColor = System.Drawing.Color.Black;
            this.BAR.Location = new System.Drawing.Point(100, 0);
            this.BAR.Name = "BAR";
            this.BAR.Size = new System.Drawing.Size(100, 40);
            this.BAR.TabIndex = 270;
            this.BAR.Tag = "_06_an_opt_chart_teb_2_";
            this.BAR.UseVisualStyleBackColor = false;
            this.BAR.Click += new System.EventHandler(this.CHART_Click);
            // 
            // pnlStatis
            // 
            this.pnlStatis.Controls.Add(this.MBIAS);
            this.pnlStatis.Controls.Add(this.OBS_AVG);
            this.pnlStatis.Controls.Add(this.RMSE);
            this.pnlStatis.Controls.Add(this.MODEL_AVG);
            this.pnlStatis.Controls.Add(this.IOA);
            this.pnlStatis.Controls.Add(this.OBS_MAX);
            this.pnlStatis.Controls.Add(this.MODEL_MIN);
            this.pnlStatis.Controls.Add(this.MODEL_MAX);
            this.pnlStatis.Controls.Add(this.OBS_MIN);
            this.pnlStatis.Location = new System.Drawing.Point(1352, 52);
            this.pnlStatis.Name = "pnlStatis";
            this.pnlStatis.Size = new System.Drawing.Size(303, 418);
            this.pnlStatis.TabIndex = 273;
            // 
            // MBIAS
            // 
            this.MBIAS.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MBIAS.Location = new System.Drawing.Point(103, 373);
            this.MBIAS.Name = "MBIAS";
            this.MBIAS.Size = new System.Drawing.Size(195, 40);
            this.MBIAS.TabIndex = 170;
            this.MBIAS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_AVG
            // 
            this.OBS_AVG.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OBS_AVG.Location = new System.Drawing.Point(102, 51);
            this.OBS_AVG.Name = "OBS_AVG";
            this.OBS_AVG.Size = new System.Drawing.Size(96, 40);
            this.OBS_AVG.TabIndex = 165;
            this.OBS_AVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RMSE
            // 
            this.RMSE.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RMSE.Location = new System.Drawing.Point(103, 320);
            this.RMSE.Name = "RMSE";
            this.RMSE.Size = new System.Drawing.Size(195, 40);
            this.RMSE.TabIndex = 170;
            this.RMSE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_AVG
            // 
            this.MODEL_AVG.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MODEL_AVG.Location = new System.Drawing.Point(203, 51);
            this.MODEL_AVG.Name = "MODEL_AVG";
            this.MODEL_AVG.Size = new System.Drawing.Size(96, 40);
            this.MODEL_AVG.TabIndex = 165;
            this.MODEL_AVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOA
            // 
            this.IOA.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IOA.Location = new System.Drawing.Point(103, 264);
            this.IOA.Name = "IOA";
            this.IOA.Size = new System.Drawing.Size(195, 40);
            this.IOA.TabIndex = 170;
            this.IOA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_MAX
            // 
            this.OBS_MAX.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OBS_MAX.Location = new System.Drawing.Point(102, 108);
            this.OBS_MAX.Name = "OBS_MAX";
            this.OBS_MAX.Size = new System.Drawing.Size(96, 40);
            this.OBS_MAX.TabIndex = 167;
            this.OBS_MAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_MIN
            // 
            this.MODEL_MIN.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MODEL_MIN.Location = new System.Drawing.Point(203, 162);
            this.MODEL_MIN.Name = "MODEL_MIN";
            this.MODEL_MIN.Size = new System.Drawing.Size(96, 40);
            this.MODEL_MIN.TabIndex = 168;
            this.MODEL_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_MAX
            // 
            this.MODEL_MAX.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MODEL_MAX.Location = new System.Drawing.Point(203, 108);
            this.MODEL_MAX.Name = "MODEL_MAX";
            this.MODEL_MAX.Size = new System.Drawing.Size(96, 40);
            this.MODEL_MAX.TabIndex = 166;
            this.MODEL_MAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_MIN
            // 
            this.OBS_MIN.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OBS_MIN.Location = new System.Drawing.Point(102, 162);
            this.OBS_MIN.Name = "OBS_MIN";
            this.OBS_MIN.Size = new System.Drawing.Size(96, 40);
            this.OBS_MIN.TabIndex = 169;
            this.OBS_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCHART_TYPE
            // 
            this.lblCHART_TYPE.AutoSize = true;
            this.lblCHART_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblCHART_TYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCHART_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCHART_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCHART_TYPE.Location = new System.Drawing.Point(1047, 10);
            this.lblCHART_TYPE.Name = "lblCHART_TYPE";
            this.lblCHART_TYPE.Size = new System.Drawing.Size(70, 23);
            this.lblCHART_TYPE.TabIndex = 276;
            this.lblCHART_TYPE.Text = "차트종류";
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart.Aspect.ColorPaletteIndex = 20;
            this.chart.Aspect.View3D = false;
            this.chart.Axes.Automatic = true;
            this.chart.Axes.Bottom.AxisPen.Width = 1;
            this.chart.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chart.Axes.Bottom.Labels.Font.Name = "돋움";
            this.chart.Axes.Bottom.Labels.Font.Size = 9;
            this.chart.Axes.Bottom.Labels.Font.SizeFloat = 9F;
            this.chart.Axes.Bottom.Labels.ShapePolygonBounds = null;
            this.chart.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.Axes.Bottom.Title.Font.Size = 11;
            this.chart.Axes.Bottom.Title.Font.SizeFloat = 11F;
            this.chart.Axes.Bottom.Title.ShapePolygonBounds = null;
            this.chart.Axes.Depth.Labels.ShapePolygonBounds = null;
            this.chart.Axes.Depth.Title.ShapePolygonBounds = null;
            this.chart.Axes.DepthTop.Labels.ShapePolygonBounds = null;
            this.chart.Axes.DepthTop.Title.ShapePolygonBounds = null;
            this.chart.Axes.Left.FixedLabelSize = false;
            this.chart.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chart.Axes.Left.Labels.CustomSize = 50;
            this.chart.Axes.Left.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chart.Axes.Left.Labels.Font.Name = "돋움";
            this.chart.Axes.Left.Labels.Font.Size = 9;
            this.chart.Axes.Left.Labels.Font.SizeFloat = 9F;
            this.chart.Axes.Left.Labels.ShapePolygonBounds = null;
            this.chart.Axes.Left.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.Axes.Left.Title.Font.Name = "나눔고딕";
            this.chart.Axes.Left.Title.Font.Size = 20;
            this.chart.Axes.Left.Title.Font.SizeFloat = 20F;
            this.chart.Axes.Left.Title.ShapePolygonBounds = null;
            this.chart.Axes.Right.AxisPen.Visible = true;
            this.chart.Axes.Right.FixedLabelSize = false;
            this.chart.Axes.Right.Labels.CustomSize = 50;
            this.chart.Axes.Right.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.Axes.Right.Labels.Font.Name = "나눔고딕";
            this.chart.Axes.Right.Labels.Font.Size = 11;
            this.chart.Axes.Right.Labels.Font.SizeFloat = 11F;
            this.chart.Axes.Right.Labels.ShapePolygonBounds = null;
            this.chart.Axes.Right.Title.ShapePolygonBounds = null;
            this.chart.Axes.Right.Visible = false;
            this.chart.Axes.Top.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.Axes.Top.Labels.Font.Size = 9;
            this.chart.Axes.Top.Labels.Font.SizeFloat = 9F;
            this.chart.Axes.Top.Labels.ShapePolygonBounds = null;
            this.chart.Axes.Top.Labels.Visible = false;
            this.chart.Axes.Top.Title.ShapePolygonBounds = null;
            this.chart.Axes.Top.Visible = false;
            this.chart.CurrentTheme = Steema.TeeChart.ThemeType.Wight;
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            this.chart.Footer.ShapePolygonBounds = null;
            this.chart.Header.Font.Brush.Color = System.Drawing.Color.Gray;
            this.chart.Header.Font.Size = 12;
            this.chart.Header.Font.SizeFloat = 12F;
            this.chart.Header.Lines = new string[] {
        ""};
            this.chart.Header.ShapePolygonBounds = null;
            this.chart.Header.Visible = false;
            this.chart.Legend.CheckBoxes = true;
            this.chart.Legend.DrawBehind = false;
            this.chart.Legend.Font.Bold = true;
            this.chart.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(153)))), ((int)(((byte)(214)))));
            this.chart.Legend.Font.Name = "에스코어 드림 5 Medium";
            this.chart.Legend.Font.Size = 9;
            this.chart.Legend.Font.SizeFloat = 9F;
            this.chart.Legend.FontSeriesColor = true;
            this.chart.Legend.ResizeChart = false;
            this.chart.Legend.Shadow.Visible = false;
            this.chart.Legend.ShapePolygonBounds = null;
            this.chart.Legend.Title.ShapePolygonBounds = null;
            this.chart.Legend.Transparent = false;
            this.chart.Location = new System.Drawing.Point(11, 51);
            this.chart.Name = "chart";
            this.chart.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chart.Panel.Brush.Gradient.Visible = false;
            this.chart.Panel.MarginLeft = 0;
            this.chart.Panel.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(92)))), ((int)(((byte)(128)))));
            this.chart.Panel.ShapePolygonBounds = null;
            this.chart.Panning.Allow = Steema.TeeChart.ScrollModes.Both;
            this.chart.Size = new System.Drawing.Size(1330, 421);
            this.chart.SubFooter.ShapePolygonBounds = null;
            this.chart.SubHeader.ShapePolygonBounds = null;
            this.chart.TabIndex = 275;
            this.chart.Walls.Back.Brush.Visible = false;
            this.chart.Walls.Back.ShapePolygonBounds = null;
            this.chart.Walls.Back.Visible = false;
            this.chart.Walls.Bottom.ShapePolygonBounds = null;
            this.chart.Walls.Left.ShapePolygonBounds = null;
            this.chart.Walls.Right.ShapePolygonBounds = null;
            this.chart.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.chart.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // pnlPollutant_
            // 
            this.pnlPollutant_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPollutant_.BackColor = System.Drawing.Color.Transparent;
            this.pnlPollutant_.Controls.Add(this.HUMIDITY);
            this.pnlPollutant_.Controls.Add(this.WINDSPEED);
            this.pnlPollutant_.Controls.Add(this.TEMPERATURE);
            this.pnlPollutant_.Font = new System.Drawing.Font("나눔고딕", 14F);
            this.pnlPollutant_.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant_.Name = "pnlPollutant_";
            this.pnlPollutant_.Size = new System.Drawing.Size(710, 45);
            this.pnlPollutant_.TabIndex = 254;
            this.pnlPollutant_.Visible = false;
            // 
            // HUMIDITY
            // 
            this.HUMIDITY.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_3_off;
            this.HUMIDITY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HUMIDITY.FlatAppearance.BorderSize = 0;
            this.HUMIDITY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.HUMIDITY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.HUMIDITY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HUMIDITY.Location = new System.Drawing.Point(200, 0);
            this.HUMIDITY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HUMIDITY.Name = "HUMIDITY";
            this.HUMIDITY.Size = new System.Drawing.Size(100, 40);
            this.HUMIDITY.TabIndex = 140;
            this.HUMIDITY.Tag = "_06_an_result_w_teb_3_";
            this.HUMIDITY.UseVisualStyleBackColor = false;
            this.HUMIDITY.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // WINDSPEED
            // 
            this.WINDSPEED.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_2_off;
            this.WINDSPEED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WINDSPEED.FlatAppearance.BorderSize = 0;
            this.WINDSPEED.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.WINDSPEED.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.WINDSPEED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WINDSPEED.Location = new System.Drawing.Point(100, 0);
            this.WINDSPEED.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WINDSPEED.Name = "WINDSPEED";
            this.WINDSPEED.Size = new System.Drawing.Size(100, 40);
            this.WINDSPEED.TabIndex = 141;
            this.WINDSPEED.Tag = "_06_an_result_w_teb_2_";
            this.WINDSPEED.UseVisualStyleBackColor = false;
            this.WINDSPEED.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // TEMPERATURE
            // 
            this.TEMPERATURE.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_1_off;
            this.TEMPERATURE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TEMPERATURE.FlatAppearance.BorderSize = 0;
            this.TEMPERATURE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TEMPERATURE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TEMPERATURE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEMPERATURE.Location = new System.Drawing.Point(0, 0);
            this.TEMPERATURE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TEMPERATURE.Name = "TEMPERATURE";
            this.TEMPERATURE.Size = new System.Drawing.Size(100, 40);
            this.TEMPERATURE.TabIndex = 142;
            this.TEMPERATURE.Tag = "_06_an_result_w_teb_1_";
            this.TEMPERATURE.UseVisualStyleBackColor = false;
            this.TEMPERATURE.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // ANALYZE_DETAIL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LAMP.Properties.Resources._06_an_pop_tb_bg;
            this.ClientSize = new System.Drawing.Size(1910, 1070);
            this.Controls.Add(this.pnlSTATION);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSTATION_TYPE);
            this.Controls.Add(this.lblEDATE);
            this.Controls.Add(this.lblSDATE);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.cmbTYPE);
            this.Controls.Add(this.lblTYPE);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.pnlTOP);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.pnlTYPE);
            this.Controls.Add(this.pnlSa);
            this.Controls.Add(this.pnlContour);
            this.Controls.Add(this.pnlAnalyze);
            this.Controls.Add(this.pnl_ss);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ANALYZE_DETAIL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분석결과";
            this.Load += new System.EventHandler(this.ANALYZE_DETAIL_Load);
            this.pnlPollutant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            this.pnlAnalyze.ResumeLayout(false);
            this.pnlAnalyze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.pnlTOP.ResumeLayout(false);
            this.pnlContour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.pnlPollutant2.ResumeLayout(false);
            this.pnlTYPE.ResumeLayout(false);
            this.pnlSTATION.ResumeLayout(false);
            this.pnlSTATION.PerformLayout();
            this.pnlSa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSA)).EndInit();
            this.pnlPollutant3.ResumeLayout(false);
            this.pnl_ss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).EndInit();
            this.pnlCHART.ResumeLayout(false);
            this.pnlStatis.ResumeLayout(false);
            this.pnlPollutant_.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
