namespace LAMP
{
    partial class DASHBOARD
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DASHBOARD));
            this.dgvProject = new System.Windows.Forms.DataGridView();
            this.btnProjectApply = new System.Windows.Forms.Button();
            this.btnProjectDel = new System.Windows.Forms.Button();
            this.btnEmissionApply = new System.Windows.Forms.Button();
            this.btnEmissionDel = new System.Windows.Forms.Button();
            this.dgvScenario = new System.Windows.Forms.DataGridView();
            this.dgvServer = new System.Windows.Forms.DataGridView();
            this.Refresh = new System.Windows.Forms.Button();
            this.lblAREA = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.lblDATE = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.Nm = new System.Windows.Forms.TextBox();
            this.lblPROJECT = new System.Windows.Forms.Label();
            this.RefreshP = new System.Windows.Forms.Button();
            this.ZONE = new System.Windows.Forms.ComboBox();
            this.lblZONE = new System.Windows.Forms.Label();
            this.RefreshS = new System.Windows.Forms.Button();
            this.GIS = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.AllowUserToResizeColumns = false;
            this.dgvProject.AllowUserToResizeRows = false;
            this.dgvProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProject.BackgroundColor = System.Drawing.Color.White;
            this.dgvProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProject.ColumnHeadersHeight = 50;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProject.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProject.EnableHeadersVisualStyles = false;
            this.dgvProject.Location = new System.Drawing.Point(22, 50);
            this.dgvProject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvProject.MultiSelect = false;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProject.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvProject.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProject.RowTemplate.Height = 40;
            this.dgvProject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(925, 702);
            this.dgvProject.TabIndex = 2;
            this.dgvProject.Tag = "";
            this.dgvProject.SelectionChanged += new System.EventHandler(this.dgvProject_SelectionChanged);
            // 
            // btnProjectApply
            // 
            this.btnProjectApply.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_project_apply;
            this.btnProjectApply.FlatAppearance.BorderSize = 0;
            this.btnProjectApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProjectApply.Location = new System.Drawing.Point(634, 424);
            this.btnProjectApply.Name = "btnProjectApply";
            this.btnProjectApply.Size = new System.Drawing.Size(153, 31);
            this.btnProjectApply.TabIndex = 3;
            this.btnProjectApply.UseVisualStyleBackColor = true;
            this.btnProjectApply.Visible = false;
            this.btnProjectApply.Click += new System.EventHandler(this.btnProjectApply_Click);
            // 
            // btnProjectDel
            // 
            this.btnProjectDel.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_project_del;
            this.btnProjectDel.FlatAppearance.BorderSize = 0;
            this.btnProjectDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProjectDel.Location = new System.Drawing.Point(792, 424);
            this.btnProjectDel.Name = "btnProjectDel";
            this.btnProjectDel.Size = new System.Drawing.Size(153, 31);
            this.btnProjectDel.TabIndex = 4;
            this.btnProjectDel.UseVisualStyleBackColor = true;
            this.btnProjectDel.Visible = false;
            this.btnProjectDel.Click += new System.EventHandler(this.btnProjectDel_Click);
            // 
            // btnEmissionApply
            // 
            this.btnEmissionApply.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_output_apply;
            this.btnEmissionApply.FlatAppearance.BorderSize = 0;
            this.btnEmissionApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmissionApply.Location = new System.Drawing.Point(1588, 424);
            this.btnEmissionApply.Name = "btnEmissionApply";
            this.btnEmissionApply.Size = new System.Drawing.Size(153, 31);
            this.btnEmissionApply.TabIndex = 13;
            this.btnEmissionApply.UseVisualStyleBackColor = true;
            this.btnEmissionApply.Visible = false;
            this.btnEmissionApply.Click += new System.EventHandler(this.btnEmissionApply_Click);
            // 
            // btnEmissionDel
            // 
            this.btnEmissionDel.BackgroundImage = global::LAMP.Properties.Resources._01_db_btn_output_del;
            this.btnEmissionDel.FlatAppearance.BorderSize = 0;
            this.btnEmissionDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmissionDel.Location = new System.Drawing.Point(1746, 424);
            this.btnEmissionDel.Name = "btnEmissionDel";
            this.btnEmissionDel.Size = new System.Drawing.Size(153, 31);
            this.btnEmissionDel.TabIndex = 14;
            this.btnEmissionDel.UseVisualStyleBackColor = true;
            this.btnEmissionDel.Visible = false;
            this.btnEmissionDel.Click += new System.EventHandler(this.btnEmissionDel_Click);
            // 
            // dgvScenario
            // 
            this.dgvScenario.AllowUserToAddRows = false;
            this.dgvScenario.AllowUserToDeleteRows = false;
            this.dgvScenario.AllowUserToResizeColumns = false;
            this.dgvScenario.AllowUserToResizeRows = false;
            this.dgvScenario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScenario.BackgroundColor = System.Drawing.Color.White;
            this.dgvScenario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScenario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvScenario.ColumnHeadersHeight = 50;
            this.dgvScenario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScenario.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvScenario.EnableHeadersVisualStyles = false;
            this.dgvScenario.Location = new System.Drawing.Point(975, 214);
            this.dgvScenario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvScenario.MultiSelect = false;
            this.dgvScenario.Name = "dgvScenario";
            this.dgvScenario.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScenario.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvScenario.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvScenario.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvScenario.RowTemplate.Height = 40;
            this.dgvScenario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvScenario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScenario.Size = new System.Drawing.Size(925, 538);
            this.dgvScenario.TabIndex = 32;
            this.dgvScenario.Tag = "";
            this.dgvScenario.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvScenario_CellFormatting);
            // 
            // dgvServer
            // 
            this.dgvServer.AllowUserToAddRows = false;
            this.dgvServer.AllowUserToDeleteRows = false;
            this.dgvServer.AllowUserToResizeColumns = false;
            this.dgvServer.AllowUserToResizeRows = false;
            this.dgvServer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServer.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvServer.ColumnHeadersHeight = 35;
            this.dgvServer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServer.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvServer.EnableHeadersVisualStyles = false;
            this.dgvServer.Location = new System.Drawing.Point(20, 813);
            this.dgvServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvServer.MultiSelect = false;
            this.dgvServer.Name = "dgvServer";
            this.dgvServer.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServer.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvServer.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvServer.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvServer.RowTemplate.Height = 40;
            this.dgvServer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServer.Size = new System.Drawing.Size(1880, 187);
            this.dgvServer.TabIndex = 34;
            this.dgvServer.Tag = "";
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
            this.Refresh.Location = new System.Drawing.Point(1808, 721);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(92, 30);
            this.Refresh.TabIndex = 35;
            this.Refresh.Text = "새로 고침";
            this.Refresh.UseVisualStyleBackColor = false;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // lblAREA
            // 
            this.lblAREA.AutoSize = true;
            this.lblAREA.BackColor = System.Drawing.Color.Transparent;
            this.lblAREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAREA.ForeColor = System.Drawing.Color.Black;
            this.lblAREA.Location = new System.Drawing.Point(977, 172);
            this.lblAREA.Name = "lblAREA";
            this.lblAREA.Size = new System.Drawing.Size(113, 19);
            this.lblAREA.TabIndex = 173;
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
            this.AREA.Location = new System.Drawing.Point(1102, 169);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(119, 27);
            this.AREA.TabIndex = 172;
            this.AREA.Visible = false;
            // 
            // lblDATE
            // 
            this.lblDATE.AutoSize = true;
            this.lblDATE.BackColor = System.Drawing.Color.Transparent;
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.ForeColor = System.Drawing.Color.Black;
            this.lblDATE.Location = new System.Drawing.Point(977, 102);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(78, 19);
            this.lblDATE.TabIndex = 171;
            this.lblDATE.Text = "ㆍ모델 기간";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.Enabled = false;
            this.lbl.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl.Location = new System.Drawing.Point(1268, 102);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(17, 19);
            this.lbl.TabIndex = 170;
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
            this.dtpEndDate.Location = new System.Drawing.Point(1291, 99);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(160, 27);
            this.dtpEndDate.TabIndex = 168;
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
            this.dtpStartDate.Location = new System.Drawing.Point(1102, 99);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(160, 27);
            this.dtpStartDate.TabIndex = 167;
            // 
            // Nm
            // 
            this.Nm.Enabled = false;
            this.Nm.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Nm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Nm.Location = new System.Drawing.Point(1102, 63);
            this.Nm.MaxLength = 33;
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(349, 27);
            this.Nm.TabIndex = 166;
            // 
            // lblPROJECT
            // 
            this.lblPROJECT.AutoSize = true;
            this.lblPROJECT.BackColor = System.Drawing.Color.Transparent;
            this.lblPROJECT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPROJECT.ForeColor = System.Drawing.Color.Black;
            this.lblPROJECT.Location = new System.Drawing.Point(977, 66);
            this.lblPROJECT.Name = "lblPROJECT";
            this.lblPROJECT.Size = new System.Drawing.Size(104, 19);
            this.lblPROJECT.TabIndex = 174;
            this.lblPROJECT.Text = "ㆍ프로젝트 이름";
            // 
            // RefreshP
            // 
            this.RefreshP.BackColor = System.Drawing.Color.Transparent;
            this.RefreshP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RefreshP.FlatAppearance.BorderSize = 0;
            this.RefreshP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RefreshP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RefreshP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshP.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.RefreshP.ForeColor = System.Drawing.Color.Transparent;
            this.RefreshP.Image = ((System.Drawing.Image)(resources.GetObject("RefreshP.Image")));
            this.RefreshP.Location = new System.Drawing.Point(855, 15);
            this.RefreshP.Margin = new System.Windows.Forms.Padding(0);
            this.RefreshP.Name = "RefreshP";
            this.RefreshP.Size = new System.Drawing.Size(91, 30);
            this.RefreshP.TabIndex = 176;
            this.RefreshP.UseVisualStyleBackColor = false;
            this.RefreshP.Click += new System.EventHandler(this.Refresh_Click);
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
            this.ZONE.Location = new System.Drawing.Point(1102, 134);
            this.ZONE.Name = "ZONE";
            this.ZONE.Size = new System.Drawing.Size(119, 27);
            this.ZONE.TabIndex = 172;
            this.ZONE.Visible = false;
            // 
            // lblZONE
            // 
            this.lblZONE.AutoSize = true;
            this.lblZONE.BackColor = System.Drawing.Color.Transparent;
            this.lblZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZONE.ForeColor = System.Drawing.Color.Black;
            this.lblZONE.Location = new System.Drawing.Point(977, 137);
            this.lblZONE.Name = "lblZONE";
            this.lblZONE.Size = new System.Drawing.Size(91, 19);
            this.lblZONE.TabIndex = 173;
            this.lblZONE.Text = "ㆍ모델링 영역";
            // 
            // RefreshS
            // 
            this.RefreshS.BackColor = System.Drawing.Color.Transparent;
            this.RefreshS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RefreshS.FlatAppearance.BorderSize = 0;
            this.RefreshS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RefreshS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RefreshS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshS.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.RefreshS.ForeColor = System.Drawing.Color.Transparent;
            this.RefreshS.Image = ((System.Drawing.Image)(resources.GetObject("RefreshS.Image")));
            this.RefreshS.Location = new System.Drawing.Point(1808, 779);
            this.RefreshS.Margin = new System.Windows.Forms.Padding(0);
            this.RefreshS.Name = "RefreshS";
            this.RefreshS.Size = new System.Drawing.Size(91, 30);
            this.RefreshS.TabIndex = 177;
            this.RefreshS.UseVisualStyleBackColor = false;
            this.RefreshS.Click += new System.EventHandler(this.RefreshS_Click);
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
            this.GIS.Location = new System.Drawing.Point(1102, 133);
            this.GIS.Name = "GIS";
            this.GIS.Size = new System.Drawing.Size(103, 27);
            this.GIS.TabIndex = 183;
            this.GIS.UseVisualStyleBackColor = false;
            this.GIS.Click += new System.EventHandler(this.GIS_Click);
            // 
            // DASHBOARD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LAMP.Properties.Resources._01_db_body_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1920, 1020);
            this.Controls.Add(this.GIS);
            this.Controls.Add(this.RefreshS);
            this.Controls.Add(this.RefreshP);
            this.Controls.Add(this.dgvScenario);
            this.Controls.Add(this.dgvProject);
            this.Controls.Add(this.lblPROJECT);
            this.Controls.Add(this.lblAREA);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.Refresh);
            this.Controls.Add(this.dgvServer);
            this.Controls.Add(this.btnEmissionDel);
            this.Controls.Add(this.btnProjectDel);
            this.Controls.Add(this.btnEmissionApply);
            this.Controls.Add(this.btnProjectApply);
            this.Controls.Add(this.lblZONE);
            this.Controls.Add(this.ZONE);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DASHBOARD";
            this.Text = "DASHBOARD";
            this.Load += new System.EventHandler(this.DASHBOARD_Load);
            this.VisibleChanged += new System.EventHandler(this.DASHBOARD_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvProject;
        private System.Windows.Forms.Button btnProjectApply;
        private System.Windows.Forms.Button btnProjectDel;
        private System.Windows.Forms.Button btnEmissionApply;
        private System.Windows.Forms.Button btnEmissionDel;
        private System.Windows.Forms.DataGridView dgvScenario;
        private System.Windows.Forms.DataGridView dgvServer;
        private System.Windows.Forms.Button Refresh;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.Button RefreshP;
        private System.Windows.Forms.ComboBox ZONE;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.Button RefreshS;
        private System.Windows.Forms.Button GIS;
    }
}
