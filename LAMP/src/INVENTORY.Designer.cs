namespace LAMP
{
    partial class INVENTORY
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.TextBox Detail;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Modify;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New_;
        private System.Windows.Forms.Button New_Save;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.ComboBox CAPSS;
		private System.Windows.Forms.ComboBox REGION;
        private System.Windows.Forms.Button INDUSTRY;
        private System.Windows.Forms.Button MOBILE;
        private System.Windows.Forms.Button COMPARE;
        private System.Windows.Forms.Button Refresh;
        private System.Windows.Forms.Button POINT;
        private System.Windows.Forms.Button SCENARIO;
        private System.Windows.Forms.Button SETTING;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Label lblPROJECT_DETAIL;
        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.Detail = new System.Windows.Forms.TextBox();
			this.Nm = new System.Windows.Forms.TextBox();
			this.Save = new System.Windows.Forms.Button();
			this.Modify = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.New_ = new System.Windows.Forms.Button();
			this.New_Save = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.CAPSS = new System.Windows.Forms.ComboBox();
			this.REGION = new System.Windows.Forms.ComboBox();
			this.INDUSTRY = new System.Windows.Forms.Button();
			this.MOBILE = new System.Windows.Forms.Button();
			this.COMPARE = new System.Windows.Forms.Button();
			this.Refresh = new System.Windows.Forms.Button();
			this.POINT = new System.Windows.Forms.Button();
			this.SCENARIO = new System.Windows.Forms.Button();
			this.SETTING = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.lblPROJECT_DETAIL = new System.Windows.Forms.Label();
			this.lblPROJECT = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeColumns = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgv.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv.ColumnHeadersHeight = 35;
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
			this.dgv.Location = new System.Drawing.Point(20, 140);
			this.dgv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv.RowHeadersVisible = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			dataGridViewCellStyle4.NullValue = null;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgv.RowTemplate.Height = 35;
			this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(1020, 800);
			this.dgv.TabIndex = 3;
			this.dgv.Tag = "";
			this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
			this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// Detail
			// 
			this.Detail.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Detail.Location = new System.Drawing.Point(1111, 279);
			this.Detail.Multiline = true;
			this.Detail.Name = "Detail";
			this.Detail.Size = new System.Drawing.Size(763, 174);
			this.Detail.TabIndex = 5;
			// 
			// Nm
			// 
			this.Nm.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Nm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Nm.Location = new System.Drawing.Point(1111, 189);
			this.Nm.MaxLength = 12;
			this.Nm.Name = "Nm";
			this.Nm.Size = new System.Drawing.Size(200, 27);
			this.Nm.TabIndex = 4;
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.Transparent;
			this.Save.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_apply;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Location = new System.Drawing.Point(1361, 922);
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
			this.Modify.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_save_modify;
			this.Modify.FlatAppearance.BorderSize = 0;
			this.Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Modify.Location = new System.Drawing.Point(1560, 900);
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
			this.Delete.FlatAppearance.BorderSize = 0;
			this.Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Location = new System.Drawing.Point(1762, 900);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(100, 41);
			this.Delete.TabIndex = 7;
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// New_
			// 
			this.New_.BackColor = System.Drawing.Color.Transparent;
			this.New_.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_make;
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
			this.New_Save.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_save_new;
			this.New_Save.FlatAppearance.BorderSize = 0;
			this.New_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.New_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.New_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New_Save.Location = new System.Drawing.Point(1370, 900);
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
			this.Cancel.Location = new System.Drawing.Point(1717, 915);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(150, 41);
			this.Cancel.TabIndex = 10;
			this.Cancel.UseVisualStyleBackColor = false;
			this.Cancel.Visible = false;
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// CAPSS
			// 
			this.CAPSS.BackColor = System.Drawing.Color.White;
			this.CAPSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CAPSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CAPSS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.CAPSS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.CAPSS.FormattingEnabled = true;
			this.CAPSS.Items.AddRange(new object[] {
            "2016"});
			this.CAPSS.Location = new System.Drawing.Point(1208, 513);
			this.CAPSS.Name = "CAPSS";
			this.CAPSS.Size = new System.Drawing.Size(119, 27);
			this.CAPSS.TabIndex = 11;
			// 
			// REGION
			// 
			this.REGION.BackColor = System.Drawing.Color.White;
			this.REGION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.REGION.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.REGION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.REGION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.REGION.FormattingEnabled = true;
			this.REGION.Items.AddRange(new object[] {
            "화성",
            "여수"});
			this.REGION.Location = new System.Drawing.Point(1442, 513);
			this.REGION.Name = "REGION";
			this.REGION.Size = new System.Drawing.Size(119, 27);
			this.REGION.TabIndex = 11;
			// 
			// INDUSTRY
			// 
			this.INDUSTRY.BackColor = System.Drawing.Color.Transparent;
			this.INDUSTRY.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_admin_1_off;
			this.INDUSTRY.FlatAppearance.BorderSize = 0;
			this.INDUSTRY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.INDUSTRY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.INDUSTRY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.INDUSTRY.Location = new System.Drawing.Point(1331, 605);
			this.INDUSTRY.Name = "INDUSTRY";
			this.INDUSTRY.Size = new System.Drawing.Size(180, 51);
			this.INDUSTRY.TabIndex = 6;
			this.INDUSTRY.UseVisualStyleBackColor = false;
			this.INDUSTRY.Click += new System.EventHandler(this.INDUSTRY_Click);
			// 
			// MOBILE
			// 
			this.MOBILE.BackColor = System.Drawing.Color.Transparent;
			this.MOBILE.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_admin_2_off;
			this.MOBILE.FlatAppearance.BorderSize = 0;
			this.MOBILE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.MOBILE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.MOBILE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MOBILE.Location = new System.Drawing.Point(1131, 605);
			this.MOBILE.Name = "MOBILE";
			this.MOBILE.Size = new System.Drawing.Size(180, 51);
			this.MOBILE.TabIndex = 6;
			this.MOBILE.UseVisualStyleBackColor = false;
			this.MOBILE.Click += new System.EventHandler(this.MOBILE_Click);
			// 
			// COMPARE
			// 
			this.COMPARE.BackColor = System.Drawing.Color.Gainsboro;
			this.COMPARE.FlatAppearance.BorderSize = 0;
			this.COMPARE.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.COMPARE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.COMPARE.ForeColor = System.Drawing.Color.Gray;
			this.COMPARE.Location = new System.Drawing.Point(1682, 801);
			this.COMPARE.Name = "COMPARE";
			this.COMPARE.Size = new System.Drawing.Size(180, 51);
			this.COMPARE.TabIndex = 6;
			this.COMPARE.Text = "배출량 비교";
			this.COMPARE.UseVisualStyleBackColor = false;
			this.COMPARE.Click += new System.EventHandler(this.COMPARE_Click);
			// 
			// Refresh
			// 
			this.Refresh.BackColor = System.Drawing.Color.Silver;
			this.Refresh.FlatAppearance.BorderSize = 0;
			this.Refresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Refresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Refresh.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.Refresh.ForeColor = System.Drawing.Color.DarkGray;
			this.Refresh.Location = new System.Drawing.Point(953, 103);
			this.Refresh.Name = "Refresh";
			this.Refresh.Size = new System.Drawing.Size(92, 30);
			this.Refresh.TabIndex = 36;
			this.Refresh.Text = "새로 고침";
			this.Refresh.UseVisualStyleBackColor = false;
			this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
			// 
			// POINT
			// 
			this.POINT.BackColor = System.Drawing.Color.Gainsboro;
			this.POINT.FlatAppearance.BorderSize = 0;
			this.POINT.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.POINT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.POINT.ForeColor = System.Drawing.Color.Gray;
			this.POINT.Location = new System.Drawing.Point(1131, 715);
			this.POINT.Name = "POINT";
			this.POINT.Size = new System.Drawing.Size(180, 51);
			this.POINT.TabIndex = 37;
			this.POINT.Text = "점오염원";
			this.POINT.UseVisualStyleBackColor = false;
			this.POINT.Click += new System.EventHandler(this.SETTING_Click);
			// 
			// SCENARIO
			// 
			this.SCENARIO.BackColor = System.Drawing.Color.Gainsboro;
			this.SCENARIO.FlatAppearance.BorderSize = 0;
			this.SCENARIO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SCENARIO.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.SCENARIO.ForeColor = System.Drawing.Color.Gray;
			this.SCENARIO.Location = new System.Drawing.Point(1331, 715);
			this.SCENARIO.Name = "SCENARIO";
			this.SCENARIO.Size = new System.Drawing.Size(180, 51);
			this.SCENARIO.TabIndex = 6;
			this.SCENARIO.Text = "정책 시나리오";
			this.SCENARIO.UseVisualStyleBackColor = false;
			this.SCENARIO.Click += new System.EventHandler(this.SETTING_Click);
			// 
			// SETTING
			// 
			this.SETTING.BackColor = System.Drawing.Color.Gainsboro;
			this.SETTING.FlatAppearance.BorderSize = 0;
			this.SETTING.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SETTING.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.SETTING.ForeColor = System.Drawing.Color.Gray;
			this.SETTING.Location = new System.Drawing.Point(1521, 715);
			this.SETTING.Name = "SETTING";
			this.SETTING.Size = new System.Drawing.Size(180, 51);
			this.SETTING.TabIndex = 38;
			this.SETTING.Text = "총량제어";
			this.SETTING.UseVisualStyleBackColor = false;
			this.SETTING.Click += new System.EventHandler(this.SETTING_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(59)))), ((int)(((byte)(4)))));
			this.New.FlatAppearance.BorderSize = 0;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(1180, 900);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(150, 41);
			this.New.TabIndex = 186;
			this.New.Text = "내용 초기화";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// lblPROJECT_DETAIL
			// 
			this.lblPROJECT_DETAIL.AutoSize = true;
			this.lblPROJECT_DETAIL.BackColor = System.Drawing.Color.White;
			this.lblPROJECT_DETAIL.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPROJECT_DETAIL.ForeColor = System.Drawing.Color.Black;
			this.lblPROJECT_DETAIL.Location = new System.Drawing.Point(1107, 253);
			this.lblPROJECT_DETAIL.Name = "lblPROJECT_DETAIL";
			this.lblPROJECT_DETAIL.Size = new System.Drawing.Size(105, 23);
			this.lblPROJECT_DETAIL.TabIndex = 188;
			this.lblPROJECT_DETAIL.Text = "배출량 개요   ";
			// 
			// lblPROJECT
			// 
			this.lblPROJECT.BackColor = System.Drawing.Color.White;
			this.lblPROJECT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPROJECT.ForeColor = System.Drawing.Color.Black;
			this.lblPROJECT.Location = new System.Drawing.Point(1107, 153);
			this.lblPROJECT.Name = "lblPROJECT";
			this.lblPROJECT.Size = new System.Drawing.Size(150, 23);
			this.lblPROJECT.TabIndex = 187;
			this.lblPROJECT.Text = "배출량 이름";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(1108, 479);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 23);
			this.label1.TabIndex = 189;
			this.label1.Text = "배출량 설정";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(1120, 516);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 19);
			this.label2.TabIndex = 190;
			this.label2.Text = "CAPSS연도";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(1375, 516);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 19);
			this.label3.TabIndex = 191;
			this.label3.Text = "대상지역";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(1108, 570);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 23);
			this.label4.TabIndex = 192;
			this.label4.Text = "지역배출량 관리";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(1108, 681);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 23);
			this.label5.TabIndex = 193;
			this.label5.Text = "배출 총량 관리";
			// 
			// INVENTORY
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::LAMP.Properties.Resources._03_op_bg;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1920, 964);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblPROJECT_DETAIL);
			this.Controls.Add(this.lblPROJECT);
			this.Controls.Add(this.New);
			this.Controls.Add(this.SETTING);
			this.Controls.Add(this.POINT);
			this.Controls.Add(this.Refresh);
			this.Controls.Add(this.REGION);
			this.Controls.Add(this.CAPSS);
			this.Controls.Add(this.New_);
			this.Controls.Add(this.Delete);
			this.Controls.Add(this.COMPARE);
			this.Controls.Add(this.SCENARIO);
			this.Controls.Add(this.MOBILE);
			this.Controls.Add(this.INDUSTRY);
			this.Controls.Add(this.Modify);
			this.Controls.Add(this.Detail);
			this.Controls.Add(this.Nm);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.New_Save);
			this.Controls.Add(this.Save);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "INVENTORY";
			this.Text = "INVENTORY";
			this.Load += new System.EventHandler(this.INVENTORY_Load);
			this.VisibleChanged += new System.EventHandler(this.INVENTORY_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
