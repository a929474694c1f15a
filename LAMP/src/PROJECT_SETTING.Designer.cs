namespace LAMP
{
    partial class PROJECT_SETTING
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
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Detail = new System.Windows.Forms.TextBox();
            this.Nm = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.Modify = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New_ = new System.Windows.Forms.Button();
            this.New_Save = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.ZONE = new System.Windows.Forms.ComboBox();
            this.lblZONE = new System.Windows.Forms.Label();
            this.btn30 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.lbl = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblDATE = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.lblAREA = new System.Windows.Forms.Label();
            this.TYPE = new System.Windows.Forms.ComboBox();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.WRF = new System.Windows.Forms.ComboBox();
            this.Refresh = new System.Windows.Forms.Button();
            this.cmbPREWRF = new System.Windows.Forms.ComboBox();
            this.lblPREWRF = new System.Windows.Forms.Label();
            this.lblPROJECT = new System.Windows.Forms.Label();
            this.lblPROJECT_DETAIL = new System.Windows.Forms.Label();
            this.dgvSCENARIO = new System.Windows.Forms.DataGridView();
            this.lblSCENARIO = new System.Windows.Forms.Label();
            this.SCENARIO_SETTING = new System.Windows.Forms.Button();
            this.ALLRUN = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.GIS = new System.Windows.Forms.Button();
            this.CMAQ = new System.Windows.Forms.Button();
            this.SMOKE = new System.Windows.Forms.Button();
            this.RefreshS = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SA = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCENARIO)).BeginInit();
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
            this.dgv.ColumnHeadersHeight = 50;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(16, 141);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowTemplate.Height = 40;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1029, 753);
            this.dgv.TabIndex = 3;
            this.dgv.Tag = "";
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // Detail
            // 
            this.Detail.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Detail.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Detail.Location = new System.Drawing.Point(1082, 223);
            this.Detail.Multiline = true;
            this.Detail.Name = "Detail";
            this.Detail.Size = new System.Drawing.Size(803, 128);
            this.Detail.TabIndex = 5;
            // 
            // Nm
            // 
            this.Nm.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Nm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Nm.Location = new System.Drawing.Point(1081, 151);
            this.Nm.MaxLength = 33;
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(804, 27);
            this.Nm.TabIndex = 4;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Transparent;
            this.Save.BackgroundImage = global::LAMP.Properties.Resources._02_pj_btn_apply;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(1561, 901);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(150, 41);
            this.Save.TabIndex = 7;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Visible = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Modify
            // 
            this.Modify.BackColor = System.Drawing.Color.Transparent;
            this.Modify.BackgroundImage = global::LAMP.Properties.Resources._02_pj_btn_save_modify;
            this.Modify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Modify.FlatAppearance.BorderSize = 0;
            this.Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Modify.Location = new System.Drawing.Point(1735, 511);
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(150, 41);
            this.Modify.TabIndex = 6;
            this.Modify.UseVisualStyleBackColor = false;
            this.Modify.Click += new System.EventHandler(this.Modify_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.Transparent;
            this.Delete.BackgroundImage = global::LAMP.Properties.Resources.btn_del;
            this.Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Location = new System.Drawing.Point(944, 901);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(100, 41);
            this.Delete.TabIndex = 7;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New_
            // 
            this.New_.BackColor = System.Drawing.Color.Transparent;
            this.New_.BackgroundImage = global::LAMP.Properties.Resources._02_pj_btn_make;
            this.New_.FlatAppearance.BorderSize = 0;
            this.New_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.New_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.New_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_.Location = new System.Drawing.Point(1651, 22);
            this.New_.Name = "New_";
            this.New_.Size = new System.Drawing.Size(211, 51);
            this.New_.TabIndex = 8;
            this.New_.UseVisualStyleBackColor = false;
            this.New_.Visible = false;
            this.New_.Click += new System.EventHandler(this.New_Click);
            // 
            // New_Save
            // 
            this.New_Save.BackColor = System.Drawing.Color.Transparent;
            this.New_Save.BackgroundImage = global::LAMP.Properties.Resources._02_pj_btn_save_new;
            this.New_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.New_Save.FlatAppearance.BorderSize = 0;
            this.New_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.New_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.New_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_Save.Location = new System.Drawing.Point(16, 901);
            this.New_Save.Name = "New_Save";
            this.New_Save.Size = new System.Drawing.Size(150, 41);
            this.New_Save.TabIndex = 9;
            this.New_Save.UseVisualStyleBackColor = false;
            this.New_Save.Click += new System.EventHandler(this.New_Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Cancel.BackgroundImage = global::LAMP.Properties.Resources.btn_cancel;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Location = new System.Drawing.Point(1178, 901);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(150, 41);
            this.Cancel.TabIndex = 10;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Visible = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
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
            this.ZONE.Location = new System.Drawing.Point(1236, 450);
            this.ZONE.Name = "ZONE";
            this.ZONE.Size = new System.Drawing.Size(119, 27);
            this.ZONE.TabIndex = 146;
            this.ZONE.Visible = false;
            this.ZONE.SelectedIndexChanged += new System.EventHandler(this.ZONE_SelectedIndexChanged);
            // 
            // lblZONE
            // 
            this.lblZONE.AutoSize = true;
            this.lblZONE.BackColor = System.Drawing.Color.Transparent;
            this.lblZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZONE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblZONE.Location = new System.Drawing.Point(1087, 457);
            this.lblZONE.Name = "lblZONE";
            this.lblZONE.Size = new System.Drawing.Size(121, 19);
            this.lblZONE.TabIndex = 147;
            this.lblZONE.Text = "ㆍ모델링 영역 설정";
            // 
            // btn30
            // 
            this.btn30.AutoSize = true;
            this.btn30.BackColor = System.Drawing.Color.Transparent;
            this.btn30.BackgroundImage = global::LAMP.Properties.Resources.btn_date_30;
            this.btn30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn30.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 94, 103);
            this.btn30.FlatAppearance.BorderSize = 0;
            this.btn30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn30.ForeColor = System.Drawing.Color.White;
            this.btn30.Location = new System.Drawing.Point(1593, 416);
            this.btn30.Margin = new System.Windows.Forms.Padding(0);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(73, 27);
            this.btn30.TabIndex = 161;
            this.btn30.Tag = "";
            this.btn30.UseVisualStyleBackColor = false;
            this.btn30.Visible = false;
            this.btn30.Click += new System.EventHandler(this.btn30_Click);
            // 
            // btn1
            // 
            this.btn1.AutoSize = true;
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.BackgroundImage = global::LAMP.Properties.Resources.btn_date_01;
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 94, 103);
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(1518, 416);
            this.btn1.Margin = new System.Windows.Forms.Padding(0);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(73, 27);
            this.btn1.TabIndex = 162;
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Visible = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl.Location = new System.Drawing.Point(1367, 420);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(17, 19);
            this.lbl.TabIndex = 160;
            this.lbl.Text = "~";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndTime.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpEndTime.CustomFormat = "HH:00";
            this.dtpEndTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpEndTime.Location = new System.Drawing.Point(1622, 417);
            this.dtpEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(81, 27);
            this.dtpEndTime.TabIndex = 159;
            this.dtpEndTime.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEndDate.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(40, 45, 50);
            this.dtpEndDate.CustomFormat = "yyyy-mm-dd HH:MM:ss";
            this.dtpEndDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(1386, 416);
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
            this.dtpStartDate.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(1236, 416);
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
            this.dtpStartTime.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpStartTime.Location = new System.Drawing.Point(1341, 417);
            this.dtpStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(81, 27);
            this.dtpStartTime.TabIndex = 158;
            this.dtpStartTime.Value = new System.DateTime(2016, 10, 13, 0, 43, 0, 0);
            this.dtpStartTime.Visible = false;
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDATE.Location = new System.Drawing.Point(1087, 422);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(91, 19);
            this.lblDATE.TabIndex = 163;
            this.lblDATE.Text = "ㆍ모델링 기간";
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
            "",
            "화성",
            "여수"});
            this.AREA.Location = new System.Drawing.Point(1236, 484);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(119, 27);
            this.AREA.TabIndex = 164;
            this.AREA.Visible = false;
            // 
            // lblAREA
            // 
            this.lblAREA.AutoSize = true;
            this.lblAREA.BackColor = System.Drawing.Color.Transparent;
            this.lblAREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAREA.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblAREA.Location = new System.Drawing.Point(1087, 490);
            this.lblAREA.Name = "lblAREA";
            this.lblAREA.Size = new System.Drawing.Size(143, 19);
            this.lblAREA.TabIndex = 165;
            this.lblAREA.Text = "ㆍ상세역역 설정(1km)";
            this.lblAREA.Visible = false;
            // 
            // TYPE
            // 
            this.TYPE.BackColor = System.Drawing.Color.White;
            this.TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TYPE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TYPE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TYPE.FormattingEnabled = true;
            this.TYPE.Items.AddRange(new object[] {
            "정책효과분석",
            "기여도분석"});
            this.TYPE.Location = new System.Drawing.Point(1236, 485);
            this.TYPE.Name = "TYPE";
            this.TYPE.Size = new System.Drawing.Size(119, 27);
            this.TYPE.TabIndex = 166;
            this.TYPE.SelectedIndexChanged += new System.EventHandler(this.TYPE_SelectedIndexChanged);
            // 
            // lblTYPE
            // 
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTYPE.Location = new System.Drawing.Point(1087, 490);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(91, 19);
            this.lblTYPE.TabIndex = 167;
            this.lblTYPE.Text = "ㆍ모델링 목적";
            // 
            // WRF
            // 
            this.WRF.BackColor = System.Drawing.Color.White;
            this.WRF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WRF.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WRF.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WRF.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.WRF.FormattingEnabled = true;
            this.WRF.Items.AddRange(new object[] {
            "신규수행",
            "기존자료 활용"});
            this.WRF.Location = new System.Drawing.Point(1507, 517);
            this.WRF.Name = "WRF";
            this.WRF.Size = new System.Drawing.Size(119, 27);
            this.WRF.TabIndex = 168;
            this.WRF.Visible = false;
            this.WRF.SelectedIndexChanged += new System.EventHandler(this.WRF_SelectedIndexChanged);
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
            this.Refresh.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Refresh.ForeColor = System.Drawing.Color.Transparent;
            this.Refresh.Location = new System.Drawing.Point(954, 104);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(90, 29);
            this.Refresh.TabIndex = 170;
            this.Refresh.UseVisualStyleBackColor = false;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // cmbPREWRF
            // 
            this.cmbPREWRF.BackColor = System.Drawing.Color.White;
            this.cmbPREWRF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPREWRF.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbPREWRF.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbPREWRF.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cmbPREWRF.FormattingEnabled = true;
            this.cmbPREWRF.Items.AddRange(new object[] {
            "수행",
            "미수행"});
            this.cmbPREWRF.Location = new System.Drawing.Point(1582, 484);
            this.cmbPREWRF.Name = "cmbPREWRF";
            this.cmbPREWRF.Size = new System.Drawing.Size(295, 27);
            this.cmbPREWRF.TabIndex = 171;
            this.cmbPREWRF.Visible = false;
            // 
            // lblPREWRF
            // 
            this.lblPREWRF.AutoSize = true;
            this.lblPREWRF.BackColor = System.Drawing.Color.Transparent;
            this.lblPREWRF.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPREWRF.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPREWRF.Location = new System.Drawing.Point(1476, 489);
            this.lblPREWRF.Name = "lblPREWRF";
            this.lblPREWRF.Size = new System.Drawing.Size(104, 19);
            this.lblPREWRF.TabIndex = 172;
            this.lblPREWRF.Text = "ㆍ기존 기상모델";
            this.lblPREWRF.Visible = false;
            // 
            // lblPROJECT
            // 
            this.lblPROJECT.AutoSize = true;
            this.lblPROJECT.BackColor = System.Drawing.Color.Transparent;
            this.lblPROJECT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPROJECT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPROJECT.ForeColor = System.Drawing.Color.Black;
            this.lblPROJECT.Location = new System.Drawing.Point(1081, 122);
            this.lblPROJECT.Name = "lblPROJECT";
            this.lblPROJECT.Size = new System.Drawing.Size(105, 23);
            this.lblPROJECT.TabIndex = 175;
            this.lblPROJECT.Text = "프로젝트 이름";
            // 
            // lblPROJECT_DETAIL
            // 
            this.lblPROJECT_DETAIL.AutoSize = true;
            this.lblPROJECT_DETAIL.BackColor = System.Drawing.Color.White;
            this.lblPROJECT_DETAIL.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPROJECT_DETAIL.ForeColor = System.Drawing.Color.Black;
            this.lblPROJECT_DETAIL.Location = new System.Drawing.Point(1082, 194);
            this.lblPROJECT_DETAIL.Name = "lblPROJECT_DETAIL";
            this.lblPROJECT_DETAIL.Size = new System.Drawing.Size(105, 23);
            this.lblPROJECT_DETAIL.TabIndex = 176;
            this.lblPROJECT_DETAIL.Text = "프로젝트 개요";
            // 
            // dgvSCENARIO
            // 
            this.dgvSCENARIO.AllowUserToAddRows = false;
            this.dgvSCENARIO.AllowUserToDeleteRows = false;
            this.dgvSCENARIO.AllowUserToResizeColumns = false;
            this.dgvSCENARIO.AllowUserToResizeRows = false;
            this.dgvSCENARIO.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSCENARIO.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSCENARIO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSCENARIO.ColumnHeadersHeight = 50;
            this.dgvSCENARIO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSCENARIO.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSCENARIO.EnableHeadersVisualStyles = false;
            this.dgvSCENARIO.Location = new System.Drawing.Point(1082, 609);
            this.dgvSCENARIO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSCENARIO.MultiSelect = false;
            this.dgvSCENARIO.Name = "dgvSCENARIO";
            this.dgvSCENARIO.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSCENARIO.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSCENARIO.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvSCENARIO.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSCENARIO.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvSCENARIO.RowTemplate.Height = 40;
            this.dgvSCENARIO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSCENARIO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSCENARIO.Size = new System.Drawing.Size(804, 333);
            this.dgvSCENARIO.TabIndex = 177;
            this.dgvSCENARIO.Tag = "";
            this.dgvSCENARIO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSCENARIO_CellFormatting);
            this.dgvSCENARIO.SelectionChanged += new System.EventHandler(this.dgvSCENARIO_SelectionChanged);
            // 
            // lblSCENARIO
            // 
            this.lblSCENARIO.AutoSize = true;
            this.lblSCENARIO.BackColor = System.Drawing.Color.White;
            this.lblSCENARIO.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSCENARIO.ForeColor = System.Drawing.Color.Black;
            this.lblSCENARIO.Location = new System.Drawing.Point(1082, 579);
            this.lblSCENARIO.Name = "lblSCENARIO";
            this.lblSCENARIO.Size = new System.Drawing.Size(105, 23);
            this.lblSCENARIO.TabIndex = 178;
            this.lblSCENARIO.Text = "시나리오 목록";
            // 
            // SCENARIO_SETTING
            // 
            this.SCENARIO_SETTING.BackColor = System.Drawing.Color.Gainsboro;
            this.SCENARIO_SETTING.FlatAppearance.BorderSize = 0;
            this.SCENARIO_SETTING.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SCENARIO_SETTING.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SCENARIO_SETTING.ForeColor = System.Drawing.Color.Gray;
            this.SCENARIO_SETTING.Location = new System.Drawing.Point(1736, 574);
            this.SCENARIO_SETTING.Name = "SCENARIO_SETTING";
            this.SCENARIO_SETTING.Size = new System.Drawing.Size(150, 31);
            this.SCENARIO_SETTING.TabIndex = 179;
            this.SCENARIO_SETTING.Text = "시나리오 설정";
            this.SCENARIO_SETTING.UseVisualStyleBackColor = false;
            this.SCENARIO_SETTING.Visible = false;
            this.SCENARIO_SETTING.Click += new System.EventHandler(this.SCENARIO_SETTING_Click);
            // 
            // ALLRUN
            // 
            this.ALLRUN.BackColor = System.Drawing.Color.FromArgb(209, 59, 4);
            this.ALLRUN.FlatAppearance.BorderSize = 0;
            this.ALLRUN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ALLRUN.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ALLRUN.ForeColor = System.Drawing.Color.White;
            this.ALLRUN.Location = new System.Drawing.Point(1712, 901);
            this.ALLRUN.Name = "ALLRUN";
            this.ALLRUN.Size = new System.Drawing.Size(150, 41);
            this.ALLRUN.TabIndex = 180;
            this.ALLRUN.Text = "전체 수행";
            this.ALLRUN.UseVisualStyleBackColor = false;
            this.ALLRUN.Visible = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.Transparent;
            this.New.BackgroundImage = global::LAMP.Properties.Resources.btn_reset;
            this.New.Cursor = System.Windows.Forms.Cursors.Hand;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(788, 901);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(150, 41);
            this.New.TabIndex = 181;
            this.New.UseVisualStyleBackColor = false;
            this.New.Visible = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // GIS
            // 
            this.GIS.AutoSize = true;
            this.GIS.BackColor = System.Drawing.Color.Transparent;
            this.GIS.BackgroundImage = global::LAMP.Properties.Resources._02_btn_gis;
            this.GIS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GIS.FlatAppearance.BorderSize = 0;
            this.GIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GIS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GIS.Location = new System.Drawing.Point(1236, 450);
            this.GIS.Name = "GIS";
            this.GIS.Size = new System.Drawing.Size(103, 27);
            this.GIS.TabIndex = 182;
            this.GIS.UseVisualStyleBackColor = false;
            this.GIS.Click += new System.EventHandler(this.GIS_Click);
            // 
            // CMAQ
            // 
            this.CMAQ.BackColor = System.Drawing.Color.FromArgb(209, 59, 4);
            this.CMAQ.FlatAppearance.BorderSize = 0;
            this.CMAQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CMAQ.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CMAQ.ForeColor = System.Drawing.Color.White;
            this.CMAQ.Location = new System.Drawing.Point(1553, 901);
            this.CMAQ.Name = "CMAQ";
            this.CMAQ.Size = new System.Drawing.Size(150, 41);
            this.CMAQ.TabIndex = 180;
            this.CMAQ.Text = "대기질 모델 수행";
            this.CMAQ.UseVisualStyleBackColor = false;
            this.CMAQ.Visible = false;
            // 
            // SMOKE
            // 
            this.SMOKE.BackColor = System.Drawing.Color.FromArgb(209, 59, 4);
            this.SMOKE.FlatAppearance.BorderSize = 0;
            this.SMOKE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SMOKE.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SMOKE.ForeColor = System.Drawing.Color.White;
            this.SMOKE.Location = new System.Drawing.Point(1394, 901);
            this.SMOKE.Name = "SMOKE";
            this.SMOKE.Size = new System.Drawing.Size(150, 41);
            this.SMOKE.TabIndex = 180;
            this.SMOKE.Text = "배출량 모델 수행";
            this.SMOKE.UseVisualStyleBackColor = false;
            this.SMOKE.Visible = false;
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
            this.RefreshS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RefreshS.ForeColor = System.Drawing.Color.DarkGray;
            this.RefreshS.Location = new System.Drawing.Point(1190, 575);
            this.RefreshS.Name = "RefreshS";
            this.RefreshS.Size = new System.Drawing.Size(90, 29);
            this.RefreshS.TabIndex = 183;
            this.RefreshS.UseVisualStyleBackColor = false;
            this.RefreshS.Click += new System.EventHandler(this.RefreshS_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::LAMP.Properties.Resources._02_btn_ep;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(1668, 416);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 27);
            this.button1.TabIndex = 184;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.DEVELOP_Click);
            // 
            // SA
            // 
            this.SA.AutoSize = true;
            this.SA.BackColor = System.Drawing.Color.Transparent;
            this.SA.BackgroundImage = global::LAMP.Properties.Resources._02_btn_affec;
            this.SA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SA.Enabled = false;
            this.SA.FlatAppearance.BorderSize = 0;
            this.SA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SA.Location = new System.Drawing.Point(1361, 484);
            this.SA.Name = "SA";
            this.SA.Size = new System.Drawing.Size(103, 27);
            this.SA.TabIndex = 185;
            this.SA.UseVisualStyleBackColor = false;
            this.SA.Click += new System.EventHandler(this.SA_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(1082, 385);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 23);
            this.label1.TabIndex = 186;
            this.label1.Text = "모델링 설정";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(1232, 388);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(546, 19);
            this.label2.TabIndex = 187;
            this.label2.Text = "※ 스핀업 : 실제 분석 하려는 모델날짜보다 3~5일 전부터 모델링 기간을 설정하여 주십시요.";
            // 
            // PROJECT_SETTING
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LAMP.Properties.Resources._02_pj_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1920, 963);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.New_Save);
            this.Controls.Add(this.Modify);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SA);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.RefreshS);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.GIS);
            this.Controls.Add(this.SMOKE);
            this.Controls.Add(this.CMAQ);
            this.Controls.Add(this.ALLRUN);
            this.Controls.Add(this.SCENARIO_SETTING);
            this.Controls.Add(this.lblSCENARIO);
            this.Controls.Add(this.dgvSCENARIO);
            this.Controls.Add(this.lblPROJECT_DETAIL);
            this.Controls.Add(this.lblPROJECT);
            this.Controls.Add(this.lblPREWRF);
            this.Controls.Add(this.cmbPREWRF);
            this.Controls.Add(this.Refresh);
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
            this.Controls.Add(this.lblZONE);
            this.Controls.Add(this.New_);
            this.Controls.Add(this.Detail);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.ZONE);
            this.Controls.Add(this.WRF);
            this.Controls.Add(this.lblAREA);
            this.Controls.Add(this.AREA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PROJECT_SETTING";
            this.Text = "PROJECT";
            this.Load += new System.EventHandler(this.PROJECT_Load);
            this.VisibleChanged += new System.EventHandler(this.PROJECT_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCENARIO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.TextBox Detail;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Modify;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New_;
        private System.Windows.Forms.Button New_Save;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.ComboBox ZONE;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.Button btn30;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.ComboBox TYPE;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox WRF;
        private System.Windows.Forms.Button Refresh;
        private System.Windows.Forms.ComboBox cmbPREWRF;
        private System.Windows.Forms.Label lblPREWRF;
        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.Label lblPROJECT_DETAIL;
        private System.Windows.Forms.DataGridView dgvSCENARIO;
        private System.Windows.Forms.Label lblSCENARIO;
        private System.Windows.Forms.Button SCENARIO_SETTING;
        private System.Windows.Forms.Button ALLRUN;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button GIS;
        private System.Windows.Forms.Button CMAQ;
        private System.Windows.Forms.Button SMOKE;
        private System.Windows.Forms.Button RefreshS;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button SA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
