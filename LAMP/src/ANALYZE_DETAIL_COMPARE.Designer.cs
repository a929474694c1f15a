namespace LAMP
{
    public partial class ANALYZE_DETAIL_COMPARE
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.cmbTYPE = new System.Windows.Forms.ComboBox();
            this.lblDATE = new System.Windows.Forms.Label();
            this.lblSDATE = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEDATE = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.pnlSTATION = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSTATION = new System.Windows.Forms.ComboBox();
            this.trv = new System.Windows.Forms.TreeView();
            this.lstStation = new System.Windows.Forms.ListBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlAnalyze = new System.Windows.Forms.Panel();
            this.pnlPollutant = new System.Windows.Forms.Panel();
            this.PM2_5 = new System.Windows.Forms.Button();
            this.PM10 = new System.Windows.Forms.Button();
            this.O3 = new System.Windows.Forms.Button();
            this.NO2 = new System.Windows.Forms.Button();
            this.pnlPollutant_ = new System.Windows.Forms.Panel();
            this.TEMPERATURE = new System.Windows.Forms.Button();
            this.WINDSPEED = new System.Windows.Forms.Button();
            this.HUMIDITY = new System.Windows.Forms.Button();
            this.lblCHART_TYPE = new System.Windows.Forms.Label();
            this.pnlCHART = new System.Windows.Forms.Panel();
            this.LINE = new System.Windows.Forms.Button();
            this.BAR = new System.Windows.Forms.Button();
            this.chart = new Steema.TeeChart.TChart();
            this.pnlStatis = new System.Windows.Forms.Panel();
            this.lblOBS = new System.Windows.Forms.Label();
            this.lblMODEL = new System.Windows.Forms.Label();
            this.lblMODEL2 = new System.Windows.Forms.Label();
            this.lblAVG = new System.Windows.Forms.Label();
            this.lblMAX = new System.Windows.Forms.Label();
            this.lblMIN = new System.Windows.Forms.Label();
            this.lblIOA = new System.Windows.Forms.Label();
            this.lblMBIAS = new System.Windows.Forms.Label();
            this.lblRMSE = new System.Windows.Forms.Label();
            this.OBS_AVG = new System.Windows.Forms.Label();
            this.MODEL_AVG = new System.Windows.Forms.Label();
            this.MODEL2_AVG = new System.Windows.Forms.Label();
            this.OBS_MAX = new System.Windows.Forms.Label();
            this.MODEL_MAX = new System.Windows.Forms.Label();
            this.MODEL2_MAX = new System.Windows.Forms.Label();
            this.OBS_MIN = new System.Windows.Forms.Label();
            this.MODEL_MIN = new System.Windows.Forms.Label();
            this.MODEL2_MIN = new System.Windows.Forms.Label();
            this.IOA1 = new System.Windows.Forms.Label();
            this.IOA2 = new System.Windows.Forms.Label();
            this.MBIAS1 = new System.Windows.Forms.Label();
            this.MBIAS2 = new System.Windows.Forms.Label();
            this.RMSE1 = new System.Windows.Forms.Label();
            this.RMSE2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpMDate = new System.Windows.Forms.DateTimePicker();
            this.btnNext = new System.Windows.Forms.Button();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pnlSTATION.SuspendLayout();
            this.pnlAnalyze.SuspendLayout();
            this.pnlPollutant.SuspendLayout();
            this.pnlPollutant_.SuspendLayout();
            this.pnlCHART.SuspendLayout();
            this.pnlStatis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(106)))), ((int)(((byte)(112)))));
            this.lblTitle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(27, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 37);
            this.lblTitle.Text = "모델링 시나리오 비교분석";
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_l;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Location = new System.Drawing.Point(1853, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(40, 40);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(72, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 25);
            this.label2.Text = "조회옵션";
            // 
            // lblTYPE
            // 
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.Location = new System.Drawing.Point(7, 128);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(70, 23);
            this.lblTYPE.Text = "자료형태";
            // 
            // cmbTYPE
            // 
            this.cmbTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbTYPE.Items.AddRange(new object[] {
            "시간평균",
            "일평균",
            "월평균",
            "연평균"});
            this.cmbTYPE.Location = new System.Drawing.Point(11, 156);
            this.cmbTYPE.Name = "cmbTYPE";
            this.cmbTYPE.Size = new System.Drawing.Size(200, 27);
            this.cmbTYPE.SelectedIndexChanged += new System.EventHandler(this.cmbTYPE_SelectedIndexChanged);
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.Location = new System.Drawing.Point(7, 198);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(70, 23);
            this.lblDATE.Text = "기간선택";
            // 
            // lblSDATE
            // 
            this.lblSDATE.AutoSize = true;
            this.lblSDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblSDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSDATE.Location = new System.Drawing.Point(11, 229);
            this.lblSDATE.Name = "lblSDATE";
            this.lblSDATE.Size = new System.Drawing.Size(35, 19);
            this.lblSDATE.Text = "시작";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(49, 226);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(110, 26);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "HH";
            this.dtpStartTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(160, 226);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(51, 26);
            // 
            // lblEDATE
            // 
            this.lblEDATE.AutoSize = true;
            this.lblEDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblEDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEDATE.Location = new System.Drawing.Point(11, 260);
            this.lblEDATE.Name = "lblEDATE";
            this.lblEDATE.Size = new System.Drawing.Size(35, 19);
            this.lblEDATE.Text = "종료";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(49, 257);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(110, 26);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH";
            this.dtpEndTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(160, 257);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(51, 26);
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
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(-3, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.Text = "지점선택";
            // 
            // cmbSTATION
            // 
            this.cmbSTATION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTATION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSTATION.Items.AddRange(new object[] {
            "대기질",
            "기상"});
            this.cmbSTATION.Location = new System.Drawing.Point(0, 27);
            this.cmbSTATION.Name = "cmbSTATION";
            this.cmbSTATION.Size = new System.Drawing.Size(200, 27);
            this.cmbSTATION.SelectedIndexChanged += new System.EventHandler(this.cmbSTATION_TYPE_SelectedIndexChanged);
            // 
            // trv
            // 
            this.trv.CheckBoxes = true;
            this.trv.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.trv.Location = new System.Drawing.Point(0, 59);
            this.trv.Name = "trv";
            this.trv.Size = new System.Drawing.Size(200, 505);
            this.trv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            // 
            // lstStation
            // 
            this.lstStation.Location = new System.Drawing.Point(12, 852);
            this.lstStation.Name = "lstStation";
            this.lstStation.Size = new System.Drawing.Size(192, 202);
            this.lstStation.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_search;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(11, 867);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 41);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlAnalyze
            // 
            this.pnlAnalyze.BackColor = System.Drawing.Color.Transparent;
            this.pnlAnalyze.Controls.Add(this.pnlPollutant_);
            this.pnlAnalyze.Controls.Add(this.pnlPollutant);
            this.pnlAnalyze.Controls.Add(this.lblCHART_TYPE);
            this.pnlAnalyze.Controls.Add(this.pnlCHART);
            this.pnlAnalyze.Controls.Add(this.chart);
            this.pnlAnalyze.Controls.Add(this.pnlStatis);
            this.pnlAnalyze.Controls.Add(this.label3);
            this.pnlAnalyze.Controls.Add(this.dtpMDate);
            this.pnlAnalyze.Controls.Add(this.btnNext);
            this.pnlAnalyze.Controls.Add(this.pic1);
            this.pnlAnalyze.Controls.Add(this.pic2);
            this.pnlAnalyze.Controls.Add(this.label4);
            this.pnlAnalyze.Controls.Add(this.button4);
            this.pnlAnalyze.Controls.Add(this.dataGridView2);
            this.pnlAnalyze.Controls.Add(this.dataGridView1);
            this.pnlAnalyze.Location = new System.Drawing.Point(232, 82);
            this.pnlAnalyze.Name = "pnlAnalyze";
            this.pnlAnalyze.Size = new System.Drawing.Size(1666, 976);
            // 
            // pnlPollutant
            // 
            this.pnlPollutant.BackColor = System.Drawing.Color.Transparent;
            this.pnlPollutant.Controls.Add(this.NO2);
            this.pnlPollutant.Controls.Add(this.O3);
            this.pnlPollutant.Controls.Add(this.PM10);
            this.pnlPollutant.Controls.Add(this.PM2_5);
            this.pnlPollutant.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant.Name = "pnlPollutant";
            this.pnlPollutant.Size = new System.Drawing.Size(710, 45);
            // 
            // PM2_5
            // 
            this.PM2_5.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_1_on;
            this.PM2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM2_5.FlatAppearance.BorderSize = 0;
            this.PM2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM2_5.Location = new System.Drawing.Point(0, 0);
            this.PM2_5.Name = "PM2_5";
            this.PM2_5.Size = new System.Drawing.Size(100, 40);
            this.PM2_5.Tag = "_06_an_result_m_teb_1_";
            this.PM2_5.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // PM10
            // 
            this.PM10.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_2_off;
            this.PM10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PM10.FlatAppearance.BorderSize = 0;
            this.PM10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PM10.Location = new System.Drawing.Point(100, 0);
            this.PM10.Name = "PM10";
            this.PM10.Size = new System.Drawing.Size(100, 40);
            this.PM10.Tag = "_06_an_result_m_teb_2_";
            this.PM10.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // O3
            // 
            this.O3.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_3_off;
            this.O3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.O3.FlatAppearance.BorderSize = 0;
            this.O3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.O3.Location = new System.Drawing.Point(200, 0);
            this.O3.Name = "O3";
            this.O3.Size = new System.Drawing.Size(100, 40);
            this.O3.Tag = "_06_an_result_m_teb_3_";
            this.O3.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // NO2
            // 
            this.NO2.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_m_teb_4_off;
            this.NO2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NO2.FlatAppearance.BorderSize = 0;
            this.NO2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NO2.Location = new System.Drawing.Point(300, 0);
            this.NO2.Name = "NO2";
            this.NO2.Size = new System.Drawing.Size(100, 40);
            this.NO2.Tag = "_06_an_result_m_teb_4_";
            this.NO2.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // pnlPollutant_
            // 
            this.pnlPollutant_.BackColor = System.Drawing.Color.Transparent;
            this.pnlPollutant_.Controls.Add(this.HUMIDITY);
            this.pnlPollutant_.Controls.Add(this.WINDSPEED);
            this.pnlPollutant_.Controls.Add(this.TEMPERATURE);
            this.pnlPollutant_.Location = new System.Drawing.Point(0, 0);
            this.pnlPollutant_.Name = "pnlPollutant_";
            this.pnlPollutant_.Size = new System.Drawing.Size(710, 45);
            this.pnlPollutant_.Visible = false;
            // 
            // TEMPERATURE
            // 
            this.TEMPERATURE.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_1_off;
            this.TEMPERATURE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TEMPERATURE.FlatAppearance.BorderSize = 0;
            this.TEMPERATURE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEMPERATURE.Location = new System.Drawing.Point(0, 0);
            this.TEMPERATURE.Name = "TEMPERATURE";
            this.TEMPERATURE.Size = new System.Drawing.Size(100, 40);
            this.TEMPERATURE.Tag = "_06_an_result_w_teb_1_";
            this.TEMPERATURE.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // WINDSPEED
            // 
            this.WINDSPEED.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_2_off;
            this.WINDSPEED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WINDSPEED.FlatAppearance.BorderSize = 0;
            this.WINDSPEED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WINDSPEED.Location = new System.Drawing.Point(100, 0);
            this.WINDSPEED.Name = "WINDSPEED";
            this.WINDSPEED.Size = new System.Drawing.Size(100, 40);
            this.WINDSPEED.Tag = "_06_an_result_w_teb_2_";
            this.WINDSPEED.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // HUMIDITY
            // 
            this.HUMIDITY.BackgroundImage = global::LAMP.Properties.Resources._06_an_result_w_teb_3_off;
            this.HUMIDITY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HUMIDITY.FlatAppearance.BorderSize = 0;
            this.HUMIDITY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HUMIDITY.Location = new System.Drawing.Point(200, 0);
            this.HUMIDITY.Name = "HUMIDITY";
            this.HUMIDITY.Size = new System.Drawing.Size(100, 40);
            this.HUMIDITY.Tag = "_06_an_result_w_teb_3_";
            this.HUMIDITY.Click += new System.EventHandler(this.btnPollutant_Click);
            // 
            // lblCHART_TYPE
            // 
            this.lblCHART_TYPE.AutoSize = true;
            this.lblCHART_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblCHART_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCHART_TYPE.Location = new System.Drawing.Point(1047, 10);
            this.lblCHART_TYPE.Name = "lblCHART_TYPE";
            this.lblCHART_TYPE.Size = new System.Drawing.Size(70, 23);
            this.lblCHART_TYPE.Text = "차트종류";
            // 
            // pnlCHART
            // 
            this.pnlCHART.BackColor = System.Drawing.Color.Transparent;
            this.pnlCHART.Controls.Add(this.BAR);
            this.pnlCHART.Controls.Add(this.LINE);
            this.pnlCHART.Location = new System.Drawing.Point(1131, 1);
            this.pnlCHART.Name = "pnlCHART";
            this.pnlCHART.Size = new System.Drawing.Size(210, 45);
            // 
            // LINE
            // 
            this.LINE.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_1_on;
            this.LINE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LINE.FlatAppearance.BorderSize = 0;
            this.LINE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LINE.Location = new System.Drawing.Point(0, 0);
            this.LINE.Name = "LINE";
            this.LINE.Size = new System.Drawing.Size(100, 40);
            this.LINE.Tag = "_06_an_opt_chart_teb_1_";
            this.LINE.Click += new System.EventHandler(this.CHART_Click);
            // 
            // BAR
            // 
            this.BAR.BackgroundImage = global::LAMP.Properties.Resources._06_an_opt_chart_teb_2_off;
            this.BAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BAR.FlatAppearance.BorderSize = 0;
            this.BAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BAR.Location = new System.Drawing.Point(100, 0);
            this.BAR.Name = "BAR";
            this.BAR.Size = new System.Drawing.Size(100, 40);
            this.BAR.Tag = "_06_an_opt_chart_teb_2_";
            this.BAR.Click += new System.EventHandler(this.CHART_Click);
            // 
            // chart
            // 
            this.chart.Aspect.View3D = false;
            this.chart.Header.Visible = false;
            this.chart.Location = new System.Drawing.Point(11, 51);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(1330, 421);
            // 
            // pnlStatis
            // 
            this.pnlStatis.Controls.Add(this.lblOBS);
            this.pnlStatis.Controls.Add(this.lblMODEL);
            this.pnlStatis.Controls.Add(this.lblMODEL2);
            this.pnlStatis.Controls.Add(this.lblAVG);
            this.pnlStatis.Controls.Add(this.lblMAX);
            this.pnlStatis.Controls.Add(this.lblMIN);
            this.pnlStatis.Controls.Add(this.lblIOA);
            this.pnlStatis.Controls.Add(this.lblMBIAS);
            this.pnlStatis.Controls.Add(this.lblRMSE);
            this.pnlStatis.Controls.Add(this.OBS_AVG);
            this.pnlStatis.Controls.Add(this.MODEL_AVG);
            this.pnlStatis.Controls.Add(this.MODEL2_AVG);
            this.pnlStatis.Controls.Add(this.OBS_MAX);
            this.pnlStatis.Controls.Add(this.MODEL_MAX);
            this.pnlStatis.Controls.Add(this.MODEL2_MAX);
            this.pnlStatis.Controls.Add(this.OBS_MIN);
            this.pnlStatis.Controls.Add(this.MODEL_MIN);
            this.pnlStatis.Controls.Add(this.MODEL2_MIN);
            this.pnlStatis.Controls.Add(this.IOA1);
            this.pnlStatis.Controls.Add(this.IOA2);
            this.pnlStatis.Controls.Add(this.MBIAS1);
            this.pnlStatis.Controls.Add(this.MBIAS2);
            this.pnlStatis.Controls.Add(this.RMSE1);
            this.pnlStatis.Controls.Add(this.RMSE2);
            this.pnlStatis.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlStatis.Location = new System.Drawing.Point(1352, 52);
            this.pnlStatis.Name = "pnlStatis";
            this.pnlStatis.Size = new System.Drawing.Size(303, 418);
            // 
            // lblOBS
            // 
            this.lblOBS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOBS.Location = new System.Drawing.Point(78, 0);
            this.lblOBS.Name = "lblOBS";
            this.lblOBS.Size = new System.Drawing.Size(72, 40);
            this.lblOBS.Text = "실측";
            this.lblOBS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMODEL
            // 
            this.lblMODEL.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMODEL.Location = new System.Drawing.Point(153, 0);
            this.lblMODEL.Name = "lblMODEL";
            this.lblMODEL.Size = new System.Drawing.Size(72, 40);
            this.lblMODEL.Text = "모델1";
            this.lblMODEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMODEL2
            // 
            this.lblMODEL2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMODEL2.Location = new System.Drawing.Point(228, 0);
            this.lblMODEL2.Name = "lblMODEL2";
            this.lblMODEL2.Size = new System.Drawing.Size(72, 40);
            this.lblMODEL2.Text = "모델2";
            this.lblMODEL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAVG
            // 
            this.lblAVG.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAVG.Location = new System.Drawing.Point(0, 45);
            this.lblAVG.Name = "lblAVG";
            this.lblAVG.Size = new System.Drawing.Size(72, 40);
            this.lblAVG.Text = "평균";
            this.lblAVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMAX
            // 
            this.lblMAX.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMAX.Location = new System.Drawing.Point(0, 90);
            this.lblMAX.Name = "lblMAX";
            this.lblMAX.Size = new System.Drawing.Size(72, 40);
            this.lblMAX.Text = "최고";
            this.lblMAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMIN
            // 
            this.lblMIN.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMIN.Location = new System.Drawing.Point(0, 135);
            this.lblMIN.Name = "lblMIN";
            this.lblMIN.Size = new System.Drawing.Size(72, 40);
            this.lblMIN.Text = "최저";
            this.lblMIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIOA
            // 
            this.lblIOA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblIOA.Location = new System.Drawing.Point(0, 200);
            this.lblIOA.Name = "lblIOA";
            this.lblIOA.Size = new System.Drawing.Size(72, 40);
            this.lblIOA.Text = "IOA";
            this.lblIOA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMBIAS
            // 
            this.lblMBIAS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMBIAS.Location = new System.Drawing.Point(0, 245);
            this.lblMBIAS.Name = "lblMBIAS";
            this.lblMBIAS.Size = new System.Drawing.Size(72, 40);
            this.lblMBIAS.Text = "MBIAS";
            this.lblMBIAS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRMSE
            // 
            this.lblRMSE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRMSE.Location = new System.Drawing.Point(0, 290);
            this.lblRMSE.Name = "lblRMSE";
            this.lblRMSE.Size = new System.Drawing.Size(72, 40);
            this.lblRMSE.Text = "RMSE";
            this.lblRMSE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_AVG
            // 
            this.OBS_AVG.Location = new System.Drawing.Point(78, 45);
            this.OBS_AVG.Name = "OBS_AVG";
            this.OBS_AVG.Size = new System.Drawing.Size(72, 40);
            this.OBS_AVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_AVG
            // 
            this.MODEL_AVG.Location = new System.Drawing.Point(153, 45);
            this.MODEL_AVG.Name = "MODEL_AVG";
            this.MODEL_AVG.Size = new System.Drawing.Size(72, 40);
            this.MODEL_AVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL2_AVG
            // 
            this.MODEL2_AVG.Location = new System.Drawing.Point(228, 45);
            this.MODEL2_AVG.Name = "MODEL2_AVG";
            this.MODEL2_AVG.Size = new System.Drawing.Size(72, 40);
            this.MODEL2_AVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_MAX
            // 
            this.OBS_MAX.Location = new System.Drawing.Point(78, 90);
            this.OBS_MAX.Name = "OBS_MAX";
            this.OBS_MAX.Size = new System.Drawing.Size(72, 40);
            this.OBS_MAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_MAX
            // 
            this.MODEL_MAX.Location = new System.Drawing.Point(153, 90);
            this.MODEL_MAX.Name = "MODEL_MAX";
            this.MODEL_MAX.Size = new System.Drawing.Size(72, 40);
            this.MODEL_MAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL2_MAX
            // 
            this.MODEL2_MAX.Location = new System.Drawing.Point(228, 90);
            this.MODEL2_MAX.Name = "MODEL2_MAX";
            this.MODEL2_MAX.Size = new System.Drawing.Size(72, 40);
            this.MODEL2_MAX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OBS_MIN
            // 
            this.OBS_MIN.Location = new System.Drawing.Point(78, 135);
            this.OBS_MIN.Name = "OBS_MIN";
            this.OBS_MIN.Size = new System.Drawing.Size(72, 40);
            this.OBS_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL_MIN
            // 
            this.MODEL_MIN.Location = new System.Drawing.Point(153, 135);
            this.MODEL_MIN.Name = "MODEL_MIN";
            this.MODEL_MIN.Size = new System.Drawing.Size(72, 40);
            this.MODEL_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODEL2_MIN
            // 
            this.MODEL2_MIN.Location = new System.Drawing.Point(228, 135);
            this.MODEL2_MIN.Name = "MODEL2_MIN";
            this.MODEL2_MIN.Size = new System.Drawing.Size(72, 40);
            this.MODEL2_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOA1
            // 
            this.IOA1.Location = new System.Drawing.Point(153, 200);
            this.IOA1.Name = "IOA1";
            this.IOA1.Size = new System.Drawing.Size(72, 40);
            this.IOA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOA2
            // 
            this.IOA2.Location = new System.Drawing.Point(228, 200);
            this.IOA2.Name = "IOA2";
            this.IOA2.Size = new System.Drawing.Size(72, 40);
            this.IOA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MBIAS1
            // 
            this.MBIAS1.Location = new System.Drawing.Point(153, 245);
            this.MBIAS1.Name = "MBIAS1";
            this.MBIAS1.Size = new System.Drawing.Size(72, 40);
            this.MBIAS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MBIAS2
            // 
            this.MBIAS2.Location = new System.Drawing.Point(228, 245);
            this.MBIAS2.Name = "MBIAS2";
            this.MBIAS2.Size = new System.Drawing.Size(72, 40);
            this.MBIAS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RMSE1
            // 
            this.RMSE1.Location = new System.Drawing.Point(153, 290);
            this.RMSE1.Name = "RMSE1";
            this.RMSE1.Size = new System.Drawing.Size(72, 40);
            this.RMSE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RMSE2
            // 
            this.RMSE2.Location = new System.Drawing.Point(228, 290);
            this.RMSE2.Name = "RMSE2";
            this.RMSE2.Size = new System.Drawing.Size(72, 40);
            this.RMSE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.Location = new System.Drawing.Point(11, 490);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 23);
            this.label3.Text = "등치선 (모델1 / 모델2)";
            // 
            // dtpMDate
            // 
            this.dtpMDate.CustomFormat = "yyyy.MM.dd HH:00";
            this.dtpMDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpMDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMDate.Location = new System.Drawing.Point(200, 484);
            this.dtpMDate.Name = "dtpMDate";
            this.dtpMDate.Size = new System.Drawing.Size(180, 30);
            this.dtpMDate.ValueChanged += new System.EventHandler(this.dtpMDate_ValueChanged);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_front;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(384, 482);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 36);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.White;
            this.pic1.Location = new System.Drawing.Point(11, 525);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(400, 440);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pic2
            // 
            this.pic2.BackColor = System.Drawing.Color.White;
            this.pic2.Location = new System.Drawing.Point(421, 525);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(400, 440);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.Location = new System.Drawing.Point(840, 490);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 23);
            this.label4.Text = "건강영향 평가";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button4.Location = new System.Drawing.Point(1556, 482);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 36);
            this.button4.Text = "계산";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.Columns.Add("농도반응 함수", "농도반응 함수");
            this.dataGridView2.Columns.Add("PM2.5 농도 변화량", "PM2.5 농도 변화량");
            this.dataGridView2.Columns.Add("사망자수(명)", "사망자수(명)");
            this.dataGridView2.Columns.Add("조기 사망자수(명)", "조기 사망자수(명)");
            this.dataGridView2.Columns.Add("VSL1", "VSL1");
            this.dataGridView2.Columns.Add("VSL2", "VSL2");
            this.dataGridView2.Columns.Add("VSL3", "VSL3");
            this.dataGridView2.Columns.Add("HDC1", "HDC1");
            this.dataGridView2.Columns.Add("HDC2", "HDC2");
            this.dataGridView2.Columns.Add("HDC3", "HDC3");
            this.dataGridView2.Columns["PM2.5 농도 변화량"].FillWeight = 150F;
            this.dataGridView2.Columns["조기 사망자수(명)"].FillWeight = 150F;
            this.dataGridView2.Location = new System.Drawing.Point(840, 525);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(816, 210);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.Add("시도", "시도");
            this.dataGridView1.Columns.Add("시군구", "시군구");
            this.dataGridView1.Columns.Add("VSL1", "VSL1");
            this.dataGridView1.Columns.Add("VSL2", "VSL2");
            this.dataGridView1.Columns.Add("VSL3", "VSL3");
            this.dataGridView1.Columns.Add("HDC1", "HDC1");
            this.dataGridView1.Columns.Add("HDC2", "HDC2");
            this.dataGridView1.Columns.Add("HDC3", "HDC3");
            this.dataGridView1.Location = new System.Drawing.Point(840, 745);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(816, 220);
            // 
            // ANALYZE_DETAIL_COMPARE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LAMP.Properties.Resources._06_an_pop_common_bg;
            this.ClientSize = new System.Drawing.Size(1910, 1070);
            this.Controls.Add(this.pnlAnalyze);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lstStation);
            this.Controls.Add(this.pnlSTATION);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.lblEDATE);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblSDATE);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.cmbTYPE);
            this.Controls.Add(this.lblTYPE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ANALYZE_DETAIL_COMPARE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분석결과";
            this.Load += new System.EventHandler(this.ANALYZE_DETAIL_COMPARE_Load);
            this.pnlSTATION.ResumeLayout(false);
            this.pnlAnalyze.ResumeLayout(false);
            this.pnlPollutant.ResumeLayout(false);
            this.pnlPollutant_.ResumeLayout(false);
            this.pnlCHART.ResumeLayout(false);
            this.pnlStatis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox cmbTYPE;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.Label lblSDATE;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEDATE;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Panel pnlSTATION;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSTATION;
        private System.Windows.Forms.TreeView trv;
        private System.Windows.Forms.ListBox lstStation;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlAnalyze;
        private System.Windows.Forms.Panel pnlPollutant;
        private System.Windows.Forms.Button PM2_5;
        private System.Windows.Forms.Button PM10;
        private System.Windows.Forms.Button O3;
        private System.Windows.Forms.Button NO2;
        private System.Windows.Forms.Panel pnlPollutant_;
        private System.Windows.Forms.Button TEMPERATURE;
        private System.Windows.Forms.Button WINDSPEED;
        private System.Windows.Forms.Button HUMIDITY;
        private System.Windows.Forms.Label lblCHART_TYPE;
        private System.Windows.Forms.Panel pnlCHART;
        private System.Windows.Forms.Button LINE;
        private System.Windows.Forms.Button BAR;
        private Steema.TeeChart.TChart chart;
        private System.Windows.Forms.Panel pnlStatis;
        private System.Windows.Forms.Label lblOBS;
        private System.Windows.Forms.Label lblMODEL;
        private System.Windows.Forms.Label lblMODEL2;
        private System.Windows.Forms.Label lblAVG;
        private System.Windows.Forms.Label lblMAX;
        private System.Windows.Forms.Label lblMIN;
        private System.Windows.Forms.Label lblIOA;
        private System.Windows.Forms.Label lblMBIAS;
        private System.Windows.Forms.Label lblRMSE;
        private System.Windows.Forms.Label OBS_AVG;
        private System.Windows.Forms.Label MODEL_AVG;
        private System.Windows.Forms.Label MODEL2_AVG;
        private System.Windows.Forms.Label OBS_MAX;
        private System.Windows.Forms.Label MODEL_MAX;
        private System.Windows.Forms.Label MODEL2_MAX;
        private System.Windows.Forms.Label OBS_MIN;
        private System.Windows.Forms.Label MODEL_MIN;
        private System.Windows.Forms.Label MODEL2_MIN;
        private System.Windows.Forms.Label IOA1;
        private System.Windows.Forms.Label IOA2;
        private System.Windows.Forms.Label MBIAS1;
        private System.Windows.Forms.Label MBIAS2;
        private System.Windows.Forms.Label RMSE1;
        private System.Windows.Forms.Label RMSE2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpMDate;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
