namespace LAMP
{
    partial class INVENTORY_SETTING_SCENARIO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INVENTORY_SETTING_SCENARIO));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgvModify = new System.Windows.Forms.DataGridView();
            this.CalRate = new System.Windows.Forms.Button();
            this.NH3_VALUE = new System.Windows.Forms.TextBox();
            this.NH3_RATE = new System.Windows.Forms.TextBox();
            this.VOC_VALUE = new System.Windows.Forms.TextBox();
            this.VOC_RATE = new System.Windows.Forms.TextBox();
            this.PM2_5_VALUE = new System.Windows.Forms.TextBox();
            this.PM2_5_RATE = new System.Windows.Forms.TextBox();
            this.PM10_VALUE = new System.Windows.Forms.TextBox();
            this.PM10_RATE = new System.Windows.Forms.TextBox();
            this.CO_VALUE = new System.Windows.Forms.TextBox();
            this.CO_RATE = new System.Windows.Forms.TextBox();
            this.NOX_VALUE = new System.Windows.Forms.TextBox();
            this.NOX_RATE = new System.Windows.Forms.TextBox();
            this.SOX_VALUE = new System.Windows.Forms.TextBox();
            this.SOX_RATE = new System.Windows.Forms.TextBox();
            this.pnlVALUE = new System.Windows.Forms.Panel();
            this.CalcCencal = new System.Windows.Forms.Button();
            this.pnlRATE = new System.Windows.Forms.Panel();
            this.lblSub = new System.Windows.Forms.Label();
            this.SOX = new System.Windows.Forms.Label();
            this.NOX = new System.Windows.Forms.Label();
            this.CO = new System.Windows.Forms.Label();
            this.PM10 = new System.Windows.Forms.Label();
            this.PM2_5 = new System.Windows.Forms.Label();
            this.VOC = new System.Windows.Forms.Label();
            this.NH3 = new System.Windows.Forms.Label();
            this.SOX_ = new System.Windows.Forms.Label();
            this.NOX_ = new System.Windows.Forms.Label();
            this.CO_ = new System.Windows.Forms.Label();
            this.PM10_ = new System.Windows.Forms.Label();
            this.PM2_5_ = new System.Windows.Forms.Label();
            this.VOC_ = new System.Windows.Forms.Label();
            this.NH3_ = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.DETAIL = new System.Windows.Forms.TextBox();
            this.EMISSION = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.lstArea = new System.Windows.Forms.ListBox();
            this.lstEmission = new System.Windows.Forms.ListBox();
            this.lstCategory = new System.Windows.Forms.ListBox();
            this.lblEmission = new System.Windows.Forms.Label();
            this.CATEGORY = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lstScenario = new System.Windows.Forms.ListBox();
            this.lblScenario = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.pnlMonth = new System.Windows.Forms.Panel();
            this.pnlPercent = new System.Windows.Forms.Panel();
            this.lblPercent = new System.Windows.Forms.Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.pnlType = new System.Windows.Forms.Panel();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.dgvAmount = new System.Windows.Forms.DataGridView();
            this.EXCEL = new System.Windows.Forms.Button();
            this.EXCEL_UP = new System.Windows.Forms.Button();
            this.SCENARIO_TYPE = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModify)).BeginInit();
            this.pnlVALUE.SuspendLayout();
            this.pnlRATE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            this.pnlMonth.SuspendLayout();
            this.pnlPercent.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.pnlType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmount)).BeginInit();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.dgv.Location = new System.Drawing.Point(258, 396);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowTemplate.Height = 35;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(782, 320);
            this.dgv.TabIndex = 8;
            this.dgv.Tag = "";
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // dgvModify
            // 
            this.dgvModify.AllowUserToAddRows = false;
            this.dgvModify.AllowUserToDeleteRows = false;
            this.dgvModify.AllowUserToResizeColumns = false;
            this.dgvModify.AllowUserToResizeRows = false;
            this.dgvModify.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvModify.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvModify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvModify.ColumnHeadersHeight = 35;
            this.dgvModify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvModify.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvModify.EnableHeadersVisualStyles = false;
            this.dgvModify.Location = new System.Drawing.Point(1062, 111);
            this.dgvModify.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvModify.MultiSelect = false;
            this.dgvModify.Name = "dgvModify";
            this.dgvModify.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvModify.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvModify.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvModify.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvModify.RowTemplate.Height = 35;
            this.dgvModify.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvModify.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvModify.Size = new System.Drawing.Size(836, 869);
            this.dgvModify.TabIndex = 63;
            this.dgvModify.Tag = "";
            this.dgvModify.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvModify_CellFormatting);
            // 
            // CalRate
            // 
            this.CalRate.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_calculate;
            this.CalRate.FlatAppearance.BorderSize = 0;
            this.CalRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CalRate.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CalRate.ForeColor = System.Drawing.Color.Black;
            this.CalRate.Location = new System.Drawing.Point(1724, 738);
            this.CalRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CalRate.Name = "CalRate";
            this.CalRate.Size = new System.Drawing.Size(120, 46);
            this.CalRate.TabIndex = 50;
            this.CalRate.UseVisualStyleBackColor = false;
            this.CalRate.Visible = false;
            this.CalRate.Click += new System.EventHandler(this.CalRate_Click);
            // 
            // NH3_VALUE
            // 
            this.NH3_VALUE.BackColor = System.Drawing.Color.Silver;
            this.NH3_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NH3_VALUE.ForeColor = System.Drawing.Color.Black;
            this.NH3_VALUE.Location = new System.Drawing.Point(603, 12);
            this.NH3_VALUE.Name = "NH3_VALUE";
            this.NH3_VALUE.ReadOnly = true;
            this.NH3_VALUE.Size = new System.Drawing.Size(95, 24);
            this.NH3_VALUE.TabIndex = 7;
            this.NH3_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NH3_RATE
            // 
            this.NH3_RATE.BackColor = System.Drawing.Color.White;
            this.NH3_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NH3_RATE.ForeColor = System.Drawing.Color.Black;
            this.NH3_RATE.Location = new System.Drawing.Point(683, 12);
            this.NH3_RATE.Name = "NH3_RATE";
            this.NH3_RATE.Size = new System.Drawing.Size(95, 24);
            this.NH3_RATE.TabIndex = 7;
            this.NH3_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VOC_VALUE
            // 
            this.VOC_VALUE.BackColor = System.Drawing.Color.Silver;
            this.VOC_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.VOC_VALUE.ForeColor = System.Drawing.Color.Black;
            this.VOC_VALUE.Location = new System.Drawing.Point(503, 12);
            this.VOC_VALUE.Name = "VOC_VALUE";
            this.VOC_VALUE.ReadOnly = true;
            this.VOC_VALUE.Size = new System.Drawing.Size(95, 24);
            this.VOC_VALUE.TabIndex = 6;
            this.VOC_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VOC_RATE
            // 
            this.VOC_RATE.BackColor = System.Drawing.Color.White;
            this.VOC_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.VOC_RATE.ForeColor = System.Drawing.Color.Black;
            this.VOC_RATE.Location = new System.Drawing.Point(583, 12);
            this.VOC_RATE.Name = "VOC_RATE";
            this.VOC_RATE.Size = new System.Drawing.Size(95, 24);
            this.VOC_RATE.TabIndex = 6;
            this.VOC_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PM2_5_VALUE
            // 
            this.PM2_5_VALUE.BackColor = System.Drawing.Color.Silver;
            this.PM2_5_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM2_5_VALUE.ForeColor = System.Drawing.Color.Black;
            this.PM2_5_VALUE.Location = new System.Drawing.Point(403, 12);
            this.PM2_5_VALUE.Name = "PM2_5_VALUE";
            this.PM2_5_VALUE.ReadOnly = true;
            this.PM2_5_VALUE.Size = new System.Drawing.Size(95, 24);
            this.PM2_5_VALUE.TabIndex = 5;
            this.PM2_5_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PM2_5_RATE
            // 
            this.PM2_5_RATE.BackColor = System.Drawing.Color.White;
            this.PM2_5_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM2_5_RATE.ForeColor = System.Drawing.Color.Black;
            this.PM2_5_RATE.Location = new System.Drawing.Point(483, 12);
            this.PM2_5_RATE.Name = "PM2_5_RATE";
            this.PM2_5_RATE.Size = new System.Drawing.Size(95, 24);
            this.PM2_5_RATE.TabIndex = 5;
            this.PM2_5_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PM10_VALUE
            // 
            this.PM10_VALUE.BackColor = System.Drawing.Color.Silver;
            this.PM10_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM10_VALUE.ForeColor = System.Drawing.Color.Black;
            this.PM10_VALUE.Location = new System.Drawing.Point(303, 12);
            this.PM10_VALUE.Name = "PM10_VALUE";
            this.PM10_VALUE.ReadOnly = true;
            this.PM10_VALUE.Size = new System.Drawing.Size(95, 24);
            this.PM10_VALUE.TabIndex = 4;
            this.PM10_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PM10_RATE
            // 
            this.PM10_RATE.BackColor = System.Drawing.Color.White;
            this.PM10_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM10_RATE.ForeColor = System.Drawing.Color.Black;
            this.PM10_RATE.Location = new System.Drawing.Point(383, 12);
            this.PM10_RATE.Name = "PM10_RATE";
            this.PM10_RATE.Size = new System.Drawing.Size(95, 24);
            this.PM10_RATE.TabIndex = 4;
            this.PM10_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CO_VALUE
            // 
            this.CO_VALUE.BackColor = System.Drawing.Color.Silver;
            this.CO_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CO_VALUE.ForeColor = System.Drawing.Color.Black;
            this.CO_VALUE.Location = new System.Drawing.Point(203, 12);
            this.CO_VALUE.Name = "CO_VALUE";
            this.CO_VALUE.ReadOnly = true;
            this.CO_VALUE.Size = new System.Drawing.Size(95, 24);
            this.CO_VALUE.TabIndex = 3;
            this.CO_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CO_RATE
            // 
            this.CO_RATE.BackColor = System.Drawing.Color.White;
            this.CO_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CO_RATE.ForeColor = System.Drawing.Color.Black;
            this.CO_RATE.Location = new System.Drawing.Point(283, 12);
            this.CO_RATE.Name = "CO_RATE";
            this.CO_RATE.Size = new System.Drawing.Size(95, 24);
            this.CO_RATE.TabIndex = 3;
            this.CO_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NOX_VALUE
            // 
            this.NOX_VALUE.BackColor = System.Drawing.Color.Silver;
            this.NOX_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NOX_VALUE.ForeColor = System.Drawing.Color.Black;
            this.NOX_VALUE.Location = new System.Drawing.Point(103, 12);
            this.NOX_VALUE.Name = "NOX_VALUE";
            this.NOX_VALUE.ReadOnly = true;
            this.NOX_VALUE.Size = new System.Drawing.Size(95, 24);
            this.NOX_VALUE.TabIndex = 2;
            this.NOX_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NOX_RATE
            // 
            this.NOX_RATE.BackColor = System.Drawing.Color.White;
            this.NOX_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NOX_RATE.ForeColor = System.Drawing.Color.Black;
            this.NOX_RATE.Location = new System.Drawing.Point(183, 12);
            this.NOX_RATE.Name = "NOX_RATE";
            this.NOX_RATE.Size = new System.Drawing.Size(95, 24);
            this.NOX_RATE.TabIndex = 2;
            this.NOX_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SOX_VALUE
            // 
            this.SOX_VALUE.BackColor = System.Drawing.Color.Silver;
            this.SOX_VALUE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SOX_VALUE.ForeColor = System.Drawing.Color.Black;
            this.SOX_VALUE.Location = new System.Drawing.Point(3, 12);
            this.SOX_VALUE.Name = "SOX_VALUE";
            this.SOX_VALUE.ReadOnly = true;
            this.SOX_VALUE.Size = new System.Drawing.Size(95, 24);
            this.SOX_VALUE.TabIndex = 1;
            this.SOX_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SOX_RATE
            // 
            this.SOX_RATE.BackColor = System.Drawing.Color.White;
            this.SOX_RATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SOX_RATE.ForeColor = System.Drawing.Color.Black;
            this.SOX_RATE.Location = new System.Drawing.Point(83, 12);
            this.SOX_RATE.Name = "SOX_RATE";
            this.SOX_RATE.Size = new System.Drawing.Size(95, 24);
            this.SOX_RATE.TabIndex = 1;
            this.SOX_RATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlVALUE
            // 
            this.pnlVALUE.BackColor = System.Drawing.Color.Transparent;
            this.pnlVALUE.Controls.Add(this.SOX_VALUE);
            this.pnlVALUE.Controls.Add(this.NOX_VALUE);
            this.pnlVALUE.Controls.Add(this.NH3_VALUE);
            this.pnlVALUE.Controls.Add(this.CO_VALUE);
            this.pnlVALUE.Controls.Add(this.PM10_VALUE);
            this.pnlVALUE.Controls.Add(this.PM2_5_VALUE);
            this.pnlVALUE.Controls.Add(this.VOC_VALUE);
            this.pnlVALUE.Location = new System.Drawing.Point(337, 816);
            this.pnlVALUE.Name = "pnlVALUE";
            this.pnlVALUE.Size = new System.Drawing.Size(702, 50);
            this.pnlVALUE.TabIndex = 32;
            // 
            // CalcCencal
            // 
            this.CalcCencal.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_reset_s;
            this.CalcCencal.FlatAppearance.BorderSize = 0;
            this.CalcCencal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CalcCencal.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CalcCencal.ForeColor = System.Drawing.Color.Black;
            this.CalcCencal.Location = new System.Drawing.Point(1724, 789);
            this.CalcCencal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CalcCencal.Name = "CalcCencal";
            this.CalcCencal.Size = new System.Drawing.Size(121, 31);
            this.CalcCencal.TabIndex = 51;
            this.CalcCencal.UseVisualStyleBackColor = false;
            this.CalcCencal.Visible = false;
            this.CalcCencal.Click += new System.EventHandler(this.CalcCencal_Click);
            // 
            // pnlRATE
            // 
            this.pnlRATE.BackColor = System.Drawing.Color.Transparent;
            this.pnlRATE.Controls.Add(this.SOX_RATE);
            this.pnlRATE.Controls.Add(this.NOX_RATE);
            this.pnlRATE.Controls.Add(this.NH3_RATE);
            this.pnlRATE.Controls.Add(this.CO_RATE);
            this.pnlRATE.Controls.Add(this.PM10_RATE);
            this.pnlRATE.Controls.Add(this.VOC_RATE);
            this.pnlRATE.Controls.Add(this.PM2_5_RATE);
            this.pnlRATE.Controls.Add(this.lblSub);
            this.pnlRATE.Location = new System.Drawing.Point(258, 815);
            this.pnlRATE.Name = "pnlRATE";
            this.pnlRATE.Size = new System.Drawing.Size(781, 50);
            this.pnlRATE.TabIndex = 22;
            this.pnlRATE.Visible = false;
            // 
            // lblSub
            // 
            this.lblSub.BackColor = System.Drawing.Color.White;
            this.lblSub.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSub.ForeColor = System.Drawing.Color.Black;
            this.lblSub.Location = new System.Drawing.Point(12, 3);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(60, 40);
            this.lblSub.TabIndex = 216;
            this.lblSub.Text = "삭감률";
            this.lblSub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SOX
            // 
            this.SOX.BackColor = System.Drawing.Color.Transparent;
            this.SOX.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SOX.ForeColor = System.Drawing.Color.Black;
            this.SOX.Location = new System.Drawing.Point(341, 776);
            this.SOX.Name = "SOX";
            this.SOX.Size = new System.Drawing.Size(95, 26);
            this.SOX.TabIndex = 11;
            this.SOX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NOX
            // 
            this.NOX.BackColor = System.Drawing.Color.Transparent;
            this.NOX.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NOX.ForeColor = System.Drawing.Color.Black;
            this.NOX.Location = new System.Drawing.Point(441, 776);
            this.NOX.Name = "NOX";
            this.NOX.Size = new System.Drawing.Size(95, 26);
            this.NOX.TabIndex = 12;
            this.NOX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CO
            // 
            this.CO.BackColor = System.Drawing.Color.Transparent;
            this.CO.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CO.ForeColor = System.Drawing.Color.Black;
            this.CO.Location = new System.Drawing.Point(541, 776);
            this.CO.Name = "CO";
            this.CO.Size = new System.Drawing.Size(95, 26);
            this.CO.TabIndex = 13;
            this.CO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PM10
            // 
            this.PM10.BackColor = System.Drawing.Color.Transparent;
            this.PM10.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM10.ForeColor = System.Drawing.Color.Black;
            this.PM10.Location = new System.Drawing.Point(641, 776);
            this.PM10.Name = "PM10";
            this.PM10.Size = new System.Drawing.Size(95, 26);
            this.PM10.TabIndex = 14;
            this.PM10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PM2_5
            // 
            this.PM2_5.BackColor = System.Drawing.Color.Transparent;
            this.PM2_5.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM2_5.ForeColor = System.Drawing.Color.Black;
            this.PM2_5.Location = new System.Drawing.Point(741, 776);
            this.PM2_5.Name = "PM2_5";
            this.PM2_5.Size = new System.Drawing.Size(95, 26);
            this.PM2_5.TabIndex = 15;
            this.PM2_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VOC
            // 
            this.VOC.BackColor = System.Drawing.Color.Transparent;
            this.VOC.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.VOC.ForeColor = System.Drawing.Color.Black;
            this.VOC.Location = new System.Drawing.Point(841, 776);
            this.VOC.Name = "VOC";
            this.VOC.Size = new System.Drawing.Size(95, 26);
            this.VOC.TabIndex = 16;
            this.VOC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NH3
            // 
            this.NH3.BackColor = System.Drawing.Color.Transparent;
            this.NH3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NH3.ForeColor = System.Drawing.Color.Black;
            this.NH3.Location = new System.Drawing.Point(941, 776);
            this.NH3.Name = "NH3";
            this.NH3.Size = new System.Drawing.Size(95, 26);
            this.NH3.TabIndex = 17;
            this.NH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SOX_
            // 
            this.SOX_.BackColor = System.Drawing.Color.Transparent;
            this.SOX_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SOX_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.SOX_.Location = new System.Drawing.Point(340, 879);
            this.SOX_.Name = "SOX_";
            this.SOX_.Size = new System.Drawing.Size(95, 26);
            this.SOX_.TabIndex = 41;
            this.SOX_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NOX_
            // 
            this.NOX_.BackColor = System.Drawing.Color.Transparent;
            this.NOX_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NOX_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.NOX_.Location = new System.Drawing.Point(440, 879);
            this.NOX_.Name = "NOX_";
            this.NOX_.Size = new System.Drawing.Size(95, 26);
            this.NOX_.TabIndex = 42;
            this.NOX_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CO_
            // 
            this.CO_.BackColor = System.Drawing.Color.Transparent;
            this.CO_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CO_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.CO_.Location = new System.Drawing.Point(540, 879);
            this.CO_.Name = "CO_";
            this.CO_.Size = new System.Drawing.Size(95, 26);
            this.CO_.TabIndex = 43;
            this.CO_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PM10_
            // 
            this.PM10_.BackColor = System.Drawing.Color.Transparent;
            this.PM10_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM10_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.PM10_.Location = new System.Drawing.Point(640, 879);
            this.PM10_.Name = "PM10_";
            this.PM10_.Size = new System.Drawing.Size(95, 26);
            this.PM10_.TabIndex = 44;
            this.PM10_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PM2_5_
            // 
            this.PM2_5_.BackColor = System.Drawing.Color.Transparent;
            this.PM2_5_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PM2_5_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.PM2_5_.Location = new System.Drawing.Point(740, 879);
            this.PM2_5_.Name = "PM2_5_";
            this.PM2_5_.Size = new System.Drawing.Size(95, 26);
            this.PM2_5_.TabIndex = 45;
            this.PM2_5_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VOC_
            // 
            this.VOC_.BackColor = System.Drawing.Color.Transparent;
            this.VOC_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.VOC_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.VOC_.Location = new System.Drawing.Point(840, 879);
            this.VOC_.Name = "VOC_";
            this.VOC_.Size = new System.Drawing.Size(95, 26);
            this.VOC_.TabIndex = 46;
            this.VOC_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NH3_
            // 
            this.NH3_.BackColor = System.Drawing.Color.Transparent;
            this.NH3_.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NH3_.ForeColor = System.Drawing.Color.FromArgb(255, 216, 0);
            this.NH3_.Location = new System.Drawing.Point(940, 879);
            this.NH3_.Name = "NH3_";
            this.NH3_.Size = new System.Drawing.Size(95, 26);
            this.NH3_.TabIndex = 47;
            this.NH3_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AREA
            // 
            this.AREA.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_choice_s;
            this.AREA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AREA.FlatAppearance.BorderSize = 0;
            this.AREA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AREA.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AREA.ForeColor = System.Drawing.Color.Black;
            this.AREA.Location = new System.Drawing.Point(402, 90);
            this.AREA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(60, 20);
            this.AREA.TabIndex = 1;
            this.AREA.UseVisualStyleBackColor = false;
            this.AREA.Click += new System.EventHandler(this.POP_Click);
            // 
            // Search
            // 
            this.Search.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_add2;
            this.Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Search.ForeColor = System.Drawing.Color.Black;
            this.Search.Location = new System.Drawing.Point(575, 294);
            this.Search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(150, 41);
            this.Search.TabIndex = 5;
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Save
            // 
            this.Save.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_reg2;
            this.Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Save.ForeColor = System.Drawing.Color.Black;
            this.Save.Location = new System.Drawing.Point(950, 932);
            this.Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(80, 38);
            this.Save.TabIndex = 62;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_l;
            this.btnExit.Location = new System.Drawing.Point(1853, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(40, 40);
            this.btnExit.TabIndex = 213;
            this.btnExit.TabStop = false;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // DETAIL
            // 
            this.DETAIL.BackColor = System.Drawing.Color.White;
            this.DETAIL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DETAIL.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DETAIL.ForeColor = System.Drawing.Color.Black;
            this.DETAIL.Location = new System.Drawing.Point(343, 932);
            this.DETAIL.Multiline = true;
            this.DETAIL.Name = "DETAIL";
            this.DETAIL.Size = new System.Drawing.Size(604, 38);
            this.DETAIL.TabIndex = 61;
            // 
            // EMISSION
            // 
            this.EMISSION.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_choice_s;
            this.EMISSION.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EMISSION.FlatAppearance.BorderSize = 0;
            this.EMISSION.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EMISSION.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EMISSION.ForeColor = System.Drawing.Color.Black;
            this.EMISSION.Location = new System.Drawing.Point(684, 90);
            this.EMISSION.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EMISSION.Name = "EMISSION";
            this.EMISSION.Size = new System.Drawing.Size(60, 20);
            this.EMISSION.TabIndex = 2;
            this.EMISSION.UseVisualStyleBackColor = false;
            this.EMISSION.Visible = false;
            this.EMISSION.Click += new System.EventHandler(this.POP_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_reset;
            this.Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Cancel.ForeColor = System.Drawing.Color.Black;
            this.Cancel.Location = new System.Drawing.Point(883, 294);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(150, 41);
            this.Cancel.TabIndex = 6;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // lstArea
            // 
            this.lstArea.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstArea.ForeColor = System.Drawing.Color.Black;
            this.lstArea.FormattingEnabled = true;
            this.lstArea.ItemHeight = 18;
            this.lstArea.Location = new System.Drawing.Point(264, 117);
            this.lstArea.Name = "lstArea";
            this.lstArea.Size = new System.Drawing.Size(200, 166);
            this.lstArea.TabIndex = 3;
            // 
            // lstEmission
            // 
            this.lstEmission.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstEmission.ForeColor = System.Drawing.Color.Black;
            this.lstEmission.FormattingEnabled = true;
            this.lstEmission.ItemHeight = 18;
            this.lstEmission.Location = new System.Drawing.Point(467, 117);
            this.lstEmission.Name = "lstEmission";
            this.lstEmission.Size = new System.Drawing.Size(280, 166);
            this.lstEmission.TabIndex = 4;
            this.lstEmission.Visible = false;
            // 
            // lstCategory
            // 
            this.lstCategory.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstCategory.ForeColor = System.Drawing.Color.Black;
            this.lstCategory.FormattingEnabled = true;
            this.lstCategory.ItemHeight = 18;
            this.lstCategory.Location = new System.Drawing.Point(0, 0);
            this.lstCategory.Name = "lstCategory";
            this.lstCategory.Size = new System.Drawing.Size(284, 94);
            this.lstCategory.TabIndex = 214;
            // 
            // lblEmission
            // 
            this.lblEmission.AutoSize = true;
            this.lblEmission.BackColor = System.Drawing.Color.Transparent;
            this.lblEmission.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmission.ForeColor = System.Drawing.Color.Black;
            this.lblEmission.Location = new System.Drawing.Point(470, 90);
            this.lblEmission.Name = "lblEmission";
            this.lblEmission.Size = new System.Drawing.Size(154, 19);
            this.lblEmission.TabIndex = 215;
            this.lblEmission.Text = "배출원(대/중/연료 분류)";
            this.lblEmission.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmission.Visible = false;
            // 
            // CATEGORY
            // 
            this.CATEGORY.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_choice_s;
            this.CATEGORY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CATEGORY.FlatAppearance.BorderSize = 0;
            this.CATEGORY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CATEGORY.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CATEGORY.ForeColor = System.Drawing.Color.Black;
            this.CATEGORY.Location = new System.Drawing.Point(971, 90);
            this.CATEGORY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CATEGORY.Name = "CATEGORY";
            this.CATEGORY.Size = new System.Drawing.Size(60, 20);
            this.CATEGORY.TabIndex = 2;
            this.CATEGORY.UseVisualStyleBackColor = false;
            this.CATEGORY.Visible = false;
            this.CATEGORY.Click += new System.EventHandler(this.POP_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCategory.ForeColor = System.Drawing.Color.Black;
            this.lblCategory.Location = new System.Drawing.Point(754, 90);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(48, 19);
            this.lblCategory.TabIndex = 215;
            this.lblCategory.Text = "업종명";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategory.Visible = false;
            // 
            // lstScenario
            // 
            this.lstScenario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstScenario.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstScenario.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lstScenario.FormattingEnabled = true;
            this.lstScenario.ItemHeight = 18;
            this.lstScenario.Location = new System.Drawing.Point(9, 84);
            this.lstScenario.Margin = new System.Windows.Forms.Padding(0);
            this.lstScenario.Name = "lstScenario";
            this.lstScenario.Size = new System.Drawing.Size(240, 902);
            this.lstScenario.TabIndex = 216;
            this.lstScenario.SelectedIndexChanged += new System.EventHandler(this.lstScenario_SelectedIndexChanged);
            // 
            // lblScenario
            // 
            this.lblScenario.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.lblScenario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblScenario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblScenario.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblScenario.Location = new System.Drawing.Point(9, 10);
            this.lblScenario.Margin = new System.Windows.Forms.Padding(0);
            this.lblScenario.Name = "lblScenario";
            this.lblScenario.Size = new System.Drawing.Size(240, 38);
            this.lblScenario.TabIndex = 217;
            this.lblScenario.Text = "정책 목록";
            this.lblScenario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMonth.ForeColor = System.Drawing.Color.Black;
            this.lblMonth.Location = new System.Drawing.Point(3, 12);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(100, 19);
            this.lblMonth.TabIndex = 218;
            this.lblMonth.Text = "ㆍ가동중지기간";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbMonth.ForeColor = System.Drawing.Color.Black;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "1개월",
            "2개월",
            "3개월",
            "4개월",
            "5개월",
            "6개월",
            "7개월",
            "8개월",
            "9개월",
            "10개월",
            "12개월"});
            this.cmbMonth.Location = new System.Drawing.Point(110, 9);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(96, 27);
            this.cmbMonth.TabIndex = 219;
            // 
            // pnlMonth
            // 
            this.pnlMonth.BackColor = System.Drawing.Color.White;
            this.pnlMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMonth.Controls.Add(this.pnlPercent);
            this.pnlMonth.Controls.Add(this.lblMonth);
            this.pnlMonth.Controls.Add(this.cmbMonth);
            this.pnlMonth.Location = new System.Drawing.Point(750, 117);
            this.pnlMonth.Name = "pnlMonth";
            this.pnlMonth.Size = new System.Drawing.Size(284, 166);
            this.pnlMonth.TabIndex = 220;
            this.pnlMonth.Visible = false;
            // 
            // pnlPercent
            // 
            this.pnlPercent.Controls.Add(this.lblPercent);
            this.pnlPercent.Controls.Add(this.txtPercent);
            this.pnlPercent.Location = new System.Drawing.Point(0, 40);
            this.pnlPercent.Name = "pnlPercent";
            this.pnlPercent.Size = new System.Drawing.Size(243, 38);
            this.pnlPercent.TabIndex = 222;
            this.pnlPercent.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblPercent.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPercent.ForeColor = System.Drawing.Color.Black;
            this.lblPercent.Location = new System.Drawing.Point(3, 9);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(61, 19);
            this.lblPercent.TabIndex = 220;
            this.lblPercent.Text = "ㆍ삭감률";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.White;
            this.txtPercent.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPercent.ForeColor = System.Drawing.Color.Black;
            this.txtPercent.Location = new System.Drawing.Point(110, 7);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(95, 24);
            this.txtPercent.TabIndex = 221;
            this.txtPercent.Text = "1";
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCategory
            // 
            this.pnlCategory.BackColor = System.Drawing.Color.Transparent;
            this.pnlCategory.Controls.Add(this.lblType);
            this.pnlCategory.Controls.Add(this.pnlType);
            this.pnlCategory.Controls.Add(this.lstCategory);
            this.pnlCategory.Location = new System.Drawing.Point(750, 117);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(284, 166);
            this.pnlCategory.TabIndex = 223;
            this.pnlCategory.Visible = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblType.ForeColor = System.Drawing.Color.Black;
            this.lblType.Location = new System.Drawing.Point(5, 103);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(61, 19);
            this.lblType.TabIndex = 224;
            this.lblType.Text = "사업장종";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlType
            // 
            this.pnlType.BackColor = System.Drawing.Color.White;
            this.pnlType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlType.Controls.Add(this.chk3);
            this.pnlType.Controls.Add(this.chk2);
            this.pnlType.Controls.Add(this.chk1);
            this.pnlType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlType.Location = new System.Drawing.Point(0, 128);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(284, 38);
            this.pnlType.TabIndex = 223;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Checked = true;
            this.chk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chk3.Location = new System.Drawing.Point(121, 8);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(50, 23);
            this.chk3.TabIndex = 1;
            this.chk3.Tag = "\'3\'";
            this.chk3.Text = "3종";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Checked = true;
            this.chk2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chk2.Location = new System.Drawing.Point(65, 8);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(50, 23);
            this.chk2.TabIndex = 1;
            this.chk2.Tag = "\'2\'";
            this.chk2.Text = "2종";
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Checked = true;
            this.chk1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chk1.Location = new System.Drawing.Point(9, 8);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(50, 23);
            this.chk1.TabIndex = 1;
            this.chk1.Tag = "\'1\'";
            this.chk1.Text = "1종";
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // dgvAmount
            // 
            this.dgvAmount.AllowUserToAddRows = false;
            this.dgvAmount.AllowUserToDeleteRows = false;
            this.dgvAmount.AllowUserToResizeColumns = false;
            this.dgvAmount.AllowUserToResizeRows = false;
            this.dgvAmount.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAmount.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAmount.ColumnHeadersHeight = 35;
            this.dgvAmount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("나눔고딕", 10F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAmount.EnableHeadersVisualStyles = false;
            this.dgvAmount.Location = new System.Drawing.Point(467, 117);
            this.dgvAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvAmount.MultiSelect = false;
            this.dgvAmount.Name = "dgvAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("나눔스퀘어라운드 Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmount.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvAmount.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(231, 241, 254);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dgvAmount.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvAmount.RowTemplate.Height = 35;
            this.dgvAmount.RowTemplate.ReadOnly = true;
            this.dgvAmount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAmount.Size = new System.Drawing.Size(567, 166);
            this.dgvAmount.TabIndex = 224;
            this.dgvAmount.Tag = "";
            this.dgvAmount.Visible = false;
            this.dgvAmount.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAmount_CellContentClick);
            this.dgvAmount.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAmount_CellFormatting);
            // 
            // EXCEL
            // 
            this.EXCEL.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_down_xls;
            this.EXCEL.FlatAppearance.BorderSize = 0;
            this.EXCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EXCEL.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EXCEL.ForeColor = System.Drawing.Color.Black;
            this.EXCEL.Location = new System.Drawing.Point(888, 361);
            this.EXCEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EXCEL.Name = "EXCEL";
            this.EXCEL.Size = new System.Drawing.Size(150, 30);
            this.EXCEL.TabIndex = 225;
            this.EXCEL.UseVisualStyleBackColor = false;
            this.EXCEL.Click += new System.EventHandler(this.excel_Click);
            // 
            // EXCEL_UP
            // 
            this.EXCEL_UP.BackColor = System.Drawing.Color.Transparent;
            this.EXCEL_UP.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_up_xls;
            this.EXCEL_UP.FlatAppearance.BorderSize = 0;
            this.EXCEL_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EXCEL_UP.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EXCEL_UP.ForeColor = System.Drawing.Color.Black;
            this.EXCEL_UP.Location = new System.Drawing.Point(735, 361);
            this.EXCEL_UP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EXCEL_UP.Name = "EXCEL_UP";
            this.EXCEL_UP.Size = new System.Drawing.Size(150, 30);
            this.EXCEL_UP.TabIndex = 229;
            this.EXCEL_UP.UseVisualStyleBackColor = false;
            // 
            // SCENARIO_TYPE
            // 
            this.SCENARIO_TYPE.BackColor = System.Drawing.Color.White;
            this.SCENARIO_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SCENARIO_TYPE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SCENARIO_TYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SCENARIO_TYPE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.SCENARIO_TYPE.FormattingEnabled = true;
            this.SCENARIO_TYPE.Location = new System.Drawing.Point(9, 54);
            this.SCENARIO_TYPE.Name = "SCENARIO_TYPE";
            this.SCENARIO_TYPE.Size = new System.Drawing.Size(240, 26);
            this.SCENARIO_TYPE.TabIndex = 230;
            this.SCENARIO_TYPE.SelectedIndexChanged += new System.EventHandler(this.SCENARIO_TYPE_SelectedIndexChanged);
            // 
            // INVENTORY_SETTING_SCENARIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop3_2_body_bg;
            this.ClientSize = new System.Drawing.Size(1910, 998);
            this.Controls.Add(this.SCENARIO_TYPE);
            this.Controls.Add(this.EXCEL_UP);
            this.Controls.Add(this.EXCEL);
            this.Controls.Add(this.pnlRATE);
            this.Controls.Add(this.pnlVALUE);
            this.Controls.Add(this.dgvAmount);
            this.Controls.Add(this.lblScenario);
            this.Controls.Add(this.lstScenario);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblEmission);
            this.Controls.Add(this.CalcCencal);
            this.Controls.Add(this.CalRate);
            this.Controls.Add(this.lstEmission);
            this.Controls.Add(this.lstArea);
            this.Controls.Add(this.CATEGORY);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.EMISSION);
            this.Controls.Add(this.DETAIL);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.NH3_);
            this.Controls.Add(this.NH3);
            this.Controls.Add(this.VOC_);
            this.Controls.Add(this.VOC);
            this.Controls.Add(this.PM2_5_);
            this.Controls.Add(this.PM2_5);
            this.Controls.Add(this.PM10_);
            this.Controls.Add(this.PM10);
            this.Controls.Add(this.CO_);
            this.Controls.Add(this.CO);
            this.Controls.Add(this.NOX_);
            this.Controls.Add(this.NOX);
            this.Controls.Add(this.SOX_);
            this.Controls.Add(this.SOX);
            this.Controls.Add(this.dgvModify);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlCategory);
            this.Controls.Add(this.pnlMonth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INVENTORY_SETTING_SCENARIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "배출량 설정";
            this.Load += new System.EventHandler(this.INVENTORY_SETTING_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModify)).EndInit();
            this.pnlVALUE.ResumeLayout(false);
            this.pnlVALUE.PerformLayout();
            this.pnlRATE.ResumeLayout(false);
            this.pnlRATE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            this.pnlMonth.ResumeLayout(false);
            this.pnlMonth.PerformLayout();
            this.pnlPercent.ResumeLayout(false);
            this.pnlPercent.PerformLayout();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            this.pnlType.ResumeLayout(false);
            this.pnlType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridView dgvModify;
        private System.Windows.Forms.Button CalRate;
        private System.Windows.Forms.TextBox NH3_VALUE;
        private System.Windows.Forms.TextBox NH3_RATE;
        private System.Windows.Forms.TextBox VOC_VALUE;
        private System.Windows.Forms.TextBox VOC_RATE;
        private System.Windows.Forms.TextBox PM2_5_VALUE;
        private System.Windows.Forms.TextBox PM2_5_RATE;
        private System.Windows.Forms.TextBox PM10_VALUE;
        private System.Windows.Forms.TextBox PM10_RATE;
        private System.Windows.Forms.TextBox CO_VALUE;
        private System.Windows.Forms.TextBox CO_RATE;
        private System.Windows.Forms.TextBox NOX_VALUE;
        private System.Windows.Forms.TextBox NOX_RATE;
        private System.Windows.Forms.TextBox SOX_VALUE;
        private System.Windows.Forms.TextBox SOX_RATE;
        private System.Windows.Forms.Panel pnlVALUE;
        private System.Windows.Forms.Panel pnlRATE;
        private System.Windows.Forms.Button CalcCencal;
        private System.Windows.Forms.Label SOX;
        private System.Windows.Forms.Label NOX;
        private System.Windows.Forms.Label CO;
        private System.Windows.Forms.Label PM10;
        private System.Windows.Forms.Label PM2_5;
        private System.Windows.Forms.Label VOC;
        private System.Windows.Forms.Label NH3;
        private System.Windows.Forms.Label SOX_;
        private System.Windows.Forms.Label NOX_;
        private System.Windows.Forms.Label CO_;
        private System.Windows.Forms.Label PM10_;
        private System.Windows.Forms.Label PM2_5_;
        private System.Windows.Forms.Label VOC_;
        private System.Windows.Forms.Label NH3_;
        private System.Windows.Forms.Button AREA;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.TextBox DETAIL;
        private System.Windows.Forms.Button EMISSION;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.ListBox lstArea;
        private System.Windows.Forms.ListBox lstEmission;
        private System.Windows.Forms.ListBox lstCategory;
        private System.Windows.Forms.Label lblEmission;
        private System.Windows.Forms.Button CATEGORY;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ListBox lstScenario;
        private System.Windows.Forms.Label lblScenario;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Panel pnlMonth;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.TextBox txtPercent;
        private System.Windows.Forms.Panel pnlPercent;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.DataGridView dgvAmount;
        private System.Windows.Forms.CheckBox chk1;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.Button EXCEL;
        private System.Windows.Forms.Button EXCEL_UP;
        private System.Windows.Forms.ComboBox SCENARIO_TYPE;
    }
}
