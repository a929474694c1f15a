namespace LAMP
{
    partial class PROJECT_WRF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PROJECT_WRF));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.lbl = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblDATE = new System.Windows.Forms.Label();
            this.Refresh = new System.Windows.Forms.Button();
            this.lblWrf = new System.Windows.Forms.Label();
            this.GIS = new System.Windows.Forms.Button();
            this.dgvWRF = new System.Windows.Forms.DataGridView();
            this.RUN = new System.Windows.Forms.Button();
            this.WRF = new System.Windows.Forms.ComboBox();
            this.SERVER_ = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSERVER = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn30 = new System.Windows.Forms.Button();
            this.TYPE = new System.Windows.Forms.ComboBox();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.cmbPREWRF = new System.Windows.Forms.ComboBox();
            this.lblPREWRF = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSCENARIO = new System.Windows.Forms.Label();
            this.SERVER = new System.Windows.Forms.Button();
            this.lblZONE = new System.Windows.Forms.Label();
            this.ZONE = new System.Windows.Forms.ComboBox();
            this.lblAREA = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.RefreshS = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWRF)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 40;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(21, 140);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv.RowTemplate.Height = 40;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(370, 802);
            this.dgv.TabIndex = 3;
            this.dgv.Tag = "";
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.Enabled = false;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl.Location = new System.Drawing.Point(717, 160);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(16, 17);
            this.lbl.TabIndex = 160;
            this.lbl.Text = "~";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndDate.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpEndDate.CustomFormat = "yyyy-mm-dd HH:MM:ss";
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(737, 157);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(130, 27);
            this.dtpEndDate.TabIndex = 157;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStartDate.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpStartDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpStartDate.CustomFormat = "yyyy-mm-dd HH:MM:ss";
            this.dtpStartDate.Enabled = false;
            this.dtpStartDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(585, 157);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(130, 27);
            this.dtpStartDate.TabIndex = 156;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStartTime.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpStartTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpStartTime.CustomFormat = "HH:00";
            this.dtpStartTime.Enabled = false;
            this.dtpStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpStartTime.Location = new System.Drawing.Point(634, 126);
            this.dtpStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(81, 23);
            this.dtpStartTime.TabIndex = 158;
            this.dtpStartTime.Value = new System.DateTime(2016, 10, 13, 0, 43, 0, 0);
            this.dtpStartTime.Visible = false;
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.ForeColor = System.Drawing.Color.Black;
            this.lblDATE.Location = new System.Drawing.Point(443, 160);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(91, 19);
            this.lblDATE.TabIndex = 163;
            this.lblDATE.Text = "ㆍ모델링 기간";
            // 
            // Refresh
            // 
            this.Refresh.BackColor = System.Drawing.Color.Transparent;
            this.Refresh.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_reflash;
            this.Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Refresh.FlatAppearance.BorderSize = 0;
            this.Refresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Refresh.ForeColor = System.Drawing.Color.Transparent;
            this.Refresh.Location = new System.Drawing.Point(0, 0);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(90, 29);
            this.Refresh.TabIndex = 170;
            this.Refresh.UseVisualStyleBackColor = false;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // lblWrf
            // 
            this.lblWrf.AutoSize = true;
            this.lblWrf.BackColor = System.Drawing.Color.Transparent;
            this.lblWrf.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWrf.ForeColor = System.Drawing.Color.Black;
            this.lblWrf.Location = new System.Drawing.Point(546, 33);
            this.lblWrf.Name = "lblWrf";
            this.lblWrf.Size = new System.Drawing.Size(213, 33);
            this.lblWrf.TabIndex = 175;
            this.lblWrf.Text = "기상장 모델링 수행";
            // 
            // GIS
            // 
            this.GIS.AutoSize = true;
            this.GIS.BackColor = System.Drawing.Color.Transparent;
            this.GIS.BackgroundImage = global::LAMP.Properties.Resources._02_btn_gis_view;
            this.GIS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GIS.FlatAppearance.BorderSize = 0;
            this.GIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GIS.Location = new System.Drawing.Point(585, 191);
            this.GIS.Name = "GIS";
            this.GIS.Size = new System.Drawing.Size(103, 27);
            this.GIS.TabIndex = 182;
            this.GIS.UseVisualStyleBackColor = false;
            this.GIS.Click += new System.EventHandler(this.GIS_Click);
            // 
            // dgvWRF
            // 
            this.dgvWRF.AllowUserToAddRows = false;
            this.dgvWRF.AllowUserToDeleteRows = false;
            this.dgvWRF.AllowUserToResizeColumns = false;
            this.dgvWRF.AllowUserToResizeRows = false;
            this.dgvWRF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWRF.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWRF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvWRF.ColumnHeadersHeight = 40;
            this.dgvWRF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWRF.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvWRF.EnableHeadersVisualStyles = false;
            this.dgvWRF.Location = new System.Drawing.Point(433, 361);
            this.dgvWRF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvWRF.MultiSelect = false;
            this.dgvWRF.Name = "dgvWRF";
            this.dgvWRF.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWRF.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvWRF.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvWRF.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvWRF.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvWRF.RowTemplate.Height = 40;
            this.dgvWRF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvWRF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWRF.Size = new System.Drawing.Size(1453, 520);
            this.dgvWRF.TabIndex = 177;
            this.dgvWRF.Tag = "";
            this.dgvWRF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWRF_CellContentClick);
            this.dgvWRF.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvWRF_CellFormatting);
            // 
            // RUN
            // 
            this.RUN.BackColor = System.Drawing.Color.Transparent;
            this.RUN.BackgroundImage = global::LAMP.Properties.Resources._02_btn_moplay_1;
            this.RUN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RUN.FlatAppearance.BorderSize = 0;
            this.RUN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RUN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.RUN.ForeColor = System.Drawing.Color.White;
            this.RUN.Location = new System.Drawing.Point(1089, 902);
            this.RUN.Name = "RUN";
            this.RUN.Size = new System.Drawing.Size(150, 41);
            this.RUN.TabIndex = 180;
            this.RUN.UseVisualStyleBackColor = false;
            this.RUN.Click += new System.EventHandler(this.RUN_Click);
            // 
            // WRF
            // 
            this.WRF.BackColor = System.Drawing.Color.White;
            this.WRF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WRF.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WRF.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.WRF.FormattingEnabled = true;
            this.WRF.Items.AddRange(new object[] {
            "신규수행",
            "기존자료 활용"});
            this.WRF.Location = new System.Drawing.Point(799, 337);
            this.WRF.Name = "WRF";
            this.WRF.Size = new System.Drawing.Size(119, 25);
            this.WRF.TabIndex = 168;
            this.WRF.Visible = false;
            // 
            // SERVER_
            // 
            this.SERVER_.BackColor = System.Drawing.Color.White;
            this.SERVER_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SERVER_.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SERVER_.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SERVER_.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.SERVER_.FormattingEnabled = true;
            this.SERVER_.Location = new System.Drawing.Point(540, 297);
            this.SERVER_.Name = "SERVER_";
            this.SERVER_.Size = new System.Drawing.Size(119, 25);
            this.SERVER_.TabIndex = 146;
            this.SERVER_.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(402, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 169;
            this.label1.Text = "기상모델";
            this.label1.Visible = false;
            // 
            // lblSERVER
            // 
            this.lblSERVER.AutoSize = true;
            this.lblSERVER.BackColor = System.Drawing.Color.Transparent;
            this.lblSERVER.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSERVER.ForeColor = System.Drawing.Color.Black;
            this.lblSERVER.Location = new System.Drawing.Point(443, 230);
            this.lblSERVER.Name = "lblSERVER";
            this.lblSERVER.Size = new System.Drawing.Size(52, 19);
            this.lblSERVER.TabIndex = 147;
            this.lblSERVER.Text = "ㆍ서버 ";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndTime.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpEndTime.CustomFormat = "HH:00";
            this.dtpEndTime.Enabled = false;
            this.dtpEndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpEndTime.Location = new System.Drawing.Point(786, 126);
            this.dtpEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(81, 23);
            this.dtpEndTime.TabIndex = 159;
            this.dtpEndTime.Visible = false;
            // 
            // btn1
            // 
            this.btn1.BackgroundImage = global::LAMP.Properties.Resources.btn_date_01;
            this.btn1.Enabled = false;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn1.Location = new System.Drawing.Point(873, 157);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(73, 27);
            this.btn1.TabIndex = 162;
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Visible = false;
            // 
            // btn30
            // 
            this.btn30.BackgroundImage = global::LAMP.Properties.Resources.btn_date_30;
            this.btn30.Enabled = false;
            this.btn30.FlatAppearance.BorderSize = 0;
            this.btn30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn30.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn30.Location = new System.Drawing.Point(952, 157);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(73, 27);
            this.btn30.TabIndex = 161;
            this.btn30.Tag = "";
            this.btn30.UseVisualStyleBackColor = true;
            this.btn30.Visible = false;
            // 
            // TYPE
            // 
            this.TYPE.BackColor = System.Drawing.Color.White;
            this.TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TYPE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TYPE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TYPE.FormattingEnabled = true;
            this.TYPE.Items.AddRange(new object[] {
            "CMAQ",
            "CAMx"});
            this.TYPE.Location = new System.Drawing.Point(540, 337);
            this.TYPE.Name = "TYPE";
            this.TYPE.Size = new System.Drawing.Size(119, 25);
            this.TYPE.TabIndex = 166;
            this.TYPE.Visible = false;
            // 
            // lblTYPE
            // 
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblTYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.ForeColor = System.Drawing.Color.Black;
            this.lblTYPE.Location = new System.Drawing.Point(429, 300);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(80, 17);
            this.lblTYPE.TabIndex = 167;
            this.lblTYPE.Text = "ㆍ대기모델링";
            this.lblTYPE.Visible = false;
            // 
            // cmbPREWRF
            // 
            this.cmbPREWRF.BackColor = System.Drawing.Color.White;
            this.cmbPREWRF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPREWRF.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbPREWRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbPREWRF.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cmbPREWRF.FormattingEnabled = true;
            this.cmbPREWRF.Items.AddRange(new object[] {
            "수행",
            "미수행"});
            this.cmbPREWRF.Location = new System.Drawing.Point(799, 297);
            this.cmbPREWRF.Name = "cmbPREWRF";
            this.cmbPREWRF.Size = new System.Drawing.Size(295, 25);
            this.cmbPREWRF.TabIndex = 171;
            this.cmbPREWRF.Visible = false;
            // 
            // lblPREWRF
            // 
            this.lblPREWRF.AutoSize = true;
            this.lblPREWRF.BackColor = System.Drawing.Color.Transparent;
            this.lblPREWRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPREWRF.ForeColor = System.Drawing.Color.Black;
            this.lblPREWRF.Location = new System.Drawing.Point(702, 300);
            this.lblPREWRF.Name = "lblPREWRF";
            this.lblPREWRF.Size = new System.Drawing.Size(84, 17);
            this.lblPREWRF.TabIndex = 172;
            this.lblPREWRF.Text = "기존 기상모델";
            this.lblPREWRF.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.Refresh);
            this.panel1.Location = new System.Drawing.Point(301, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(90, 29);
            this.panel1.TabIndex = 183;
            // 
            // lblSCENARIO
            // 
            this.lblSCENARIO.AutoSize = true;
            this.lblSCENARIO.BackColor = System.Drawing.Color.Transparent;
            this.lblSCENARIO.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSCENARIO.ForeColor = System.Drawing.Color.Black;
            this.lblSCENARIO.Location = new System.Drawing.Point(428, 325);
            this.lblSCENARIO.Name = "lblSCENARIO";
            this.lblSCENARIO.Size = new System.Drawing.Size(175, 23);
            this.lblSCENARIO.TabIndex = 178;
            this.lblSCENARIO.Text = "기상장 모델링 수행 목록";
            // 
            // SERVER
            // 
            this.SERVER.BackColor = System.Drawing.Color.FromArgb(83, 99, 104);
            this.SERVER.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SERVER.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(42, 65, 72);
            this.SERVER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SERVER.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SERVER.ForeColor = System.Drawing.Color.White;
            this.SERVER.Location = new System.Drawing.Point(585, 227);
            this.SERVER.Name = "SERVER";
            this.SERVER.Size = new System.Drawing.Size(250, 27);
            this.SERVER.TabIndex = 185;
            this.SERVER.Text = "서버 선택";
            this.SERVER.UseVisualStyleBackColor = false;
            this.SERVER.Click += new System.EventHandler(this.SERVER_Click);
            // 
            // lblZONE
            // 
            this.lblZONE.AutoSize = true;
            this.lblZONE.BackColor = System.Drawing.Color.Transparent;
            this.lblZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZONE.ForeColor = System.Drawing.Color.Black;
            this.lblZONE.Location = new System.Drawing.Point(443, 195);
            this.lblZONE.Name = "lblZONE";
            this.lblZONE.Size = new System.Drawing.Size(91, 19);
            this.lblZONE.TabIndex = 187;
            this.lblZONE.Text = "ㆍ모델링 영역";
            // 
            // ZONE
            // 
            this.ZONE.BackColor = System.Drawing.Color.White;
            this.ZONE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZONE.Enabled = false;
            this.ZONE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ZONE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ZONE.FormattingEnabled = true;
            this.ZONE.Items.AddRange(new object[] {
            "수도권",
            "남부권"});
            this.ZONE.Location = new System.Drawing.Point(737, 192);
            this.ZONE.Name = "ZONE";
            this.ZONE.Size = new System.Drawing.Size(119, 27);
            this.ZONE.TabIndex = 186;
            this.ZONE.Visible = false;
            // 
            // lblAREA
            // 
            this.lblAREA.AutoSize = true;
            this.lblAREA.BackColor = System.Drawing.Color.Transparent;
            this.lblAREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAREA.ForeColor = System.Drawing.Color.Black;
            this.lblAREA.Location = new System.Drawing.Point(733, 230);
            this.lblAREA.Name = "lblAREA";
            this.lblAREA.Size = new System.Drawing.Size(113, 19);
            this.lblAREA.TabIndex = 189;
            this.lblAREA.Text = "ㆍ상세영역(1km)";
            this.lblAREA.Visible = false;
            // 
            // AREA
            // 
            this.AREA.BackColor = System.Drawing.Color.White;
            this.AREA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AREA.Enabled = false;
            this.AREA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AREA.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.AREA.FormattingEnabled = true;
            this.AREA.Items.AddRange(new object[] {
            "화성",
            "여수"});
            this.AREA.Location = new System.Drawing.Point(875, 226);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(119, 27);
            this.AREA.TabIndex = 188;
            this.AREA.Visible = false;
            // 
            // RefreshS
            // 
            this.RefreshS.BackColor = System.Drawing.Color.Transparent;
            this.RefreshS.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_reflash;
            this.RefreshS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RefreshS.FlatAppearance.BorderSize = 0;
            this.RefreshS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RefreshS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RefreshS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RefreshS.ForeColor = System.Drawing.Color.DarkGray;
            this.RefreshS.Location = new System.Drawing.Point(609, 323);
            this.RefreshS.Name = "RefreshS";
            this.RefreshS.Size = new System.Drawing.Size(90, 29);
            this.RefreshS.TabIndex = 190;
            this.RefreshS.UseVisualStyleBackColor = false;
            this.RefreshS.Click += new System.EventHandler(this.RefreshScenario_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(17, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 28);
            this.label2.TabIndex = 191;
            this.label2.Text = "프로젝트 목록";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(428, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 23);
            this.label3.TabIndex = 192;
            this.label3.Text = "모델링 설정";
            // 
            // PROJECT_WRF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1920, 964);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblWrf);
            this.Controls.Add(this.RefreshS);
            this.Controls.Add(this.lblZONE);
            this.Controls.Add(this.ZONE);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GIS);
            this.Controls.Add(this.RUN);
            this.Controls.Add(this.lblSCENARIO);
            this.Controls.Add(this.dgvWRF);
            this.Controls.Add(this.lblPREWRF);
            this.Controls.Add(this.cmbPREWRF);
            this.Controls.Add(this.lblTYPE);
            this.Controls.Add(this.TYPE);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.btn30);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.lblSERVER);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WRF);
            this.Controls.Add(this.SERVER);
            this.Controls.Add(this.SERVER_);
            this.Controls.Add(this.lblAREA);
            this.Controls.Add(this.AREA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PROJECT_WRF";
            this.Text = "PROJECT";
            this.Load += new System.EventHandler(this.PROJECT_WRF_Load);
            this.VisibleChanged += new System.EventHandler(this.PROJECT_WRF_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWRF)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.Button Refresh;
        private System.Windows.Forms.Label lblWrf;
        private System.Windows.Forms.Button GIS;
        private System.Windows.Forms.DataGridView dgvWRF;
        private System.Windows.Forms.Button RUN;
        private System.Windows.Forms.ComboBox WRF;
        private System.Windows.Forms.ComboBox SERVER_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSERVER;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn30;
        private System.Windows.Forms.ComboBox TYPE;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox cmbPREWRF;
        private System.Windows.Forms.Label lblPREWRF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSCENARIO;
        private System.Windows.Forms.Button SERVER;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.ComboBox ZONE;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.Button RefreshS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
