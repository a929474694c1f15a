namespace LAMP.SS_VIEW
{
    partial class SS_GIS_LINK_VIEW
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnl_right = new System.Windows.Forms.Panel();
            this.btn_origin = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.btn_reset = new System.Windows.Forms.Button();
            this.lbl_pm25 = new System.Windows.Forms.Label();
            this.lbl_co = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_calculate = new System.Windows.Forms.Button();
            this.btn_update = new System.Windows.Forms.Button();
            this.lbl_before_total = new System.Windows.Forms.Label();
            this.lbl_before_nh3 = new System.Windows.Forms.Label();
            this.lbl_after_total = new System.Windows.Forms.Label();
            this.lbl_after_nh3 = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.lbl_before_voc = new System.Windows.Forms.Label();
            this.lbl_nh3 = new System.Windows.Forms.Label();
            this.lbl_after_voc = new System.Windows.Forms.Label();
            this.lbl_before_pm25 = new System.Windows.Forms.Label();
            this.btn_check = new System.Windows.Forms.Button();
            this.lbl_after_pm25 = new System.Windows.Forms.Label();
            this.lbl_before_pm10 = new System.Windows.Forms.Label();
            this.lbl_vocs = new System.Windows.Forms.Label();
            this.lbl_after_pm10 = new System.Windows.Forms.Label();
            this.lbl_before_sox = new System.Windows.Forms.Label();
            this.lbl_pm10 = new System.Windows.Forms.Label();
            this.lbl_after_sox = new System.Windows.Forms.Label();
            this.lbl_before_nox = new System.Windows.Forms.Label();
            this.lbl_after_nox = new System.Windows.Forms.Label();
            this.lbl_sox = new System.Windows.Forms.Label();
            this.lbl_before_co = new System.Windows.Forms.Label();
            this.lbl_nox = new System.Windows.Forms.Label();
            this.lbl_after_co = new System.Windows.Forms.Label();
            this.btn_search = new System.Windows.Forms.Button();
            this.cbx_type_01 = new System.Windows.Forms.ComboBox();
            this.cbx_type_02 = new System.Windows.Forms.ComboBox();
            this.cbx_type_04 = new System.Windows.Forms.ComboBox();
            this.cbx_type_03 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancle = new System.Windows.Forms.Button();
            this.pnl_mousemove = new System.Windows.Forms.Panel();
            this.btn_close = new System.Windows.Forms.Button();
            this.pnl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.pnl_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnl_mousemove.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop2_1_bg1;
            this.pnl_main.Controls.Add(this.webView21);
            this.pnl_main.Controls.Add(this.pnl_right);
            this.pnl_main.Controls.Add(this.panel1);
            this.pnl_main.Controls.Add(this.pnl_mousemove);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(1820, 995);
            this.pnl_main.TabIndex = 1;
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Location = new System.Drawing.Point(17, 102);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(770, 823);
            this.webView21.TabIndex = 23;
            this.webView21.ZoomFactor = 1D;
            // 
            // pnl_right
            // 
            this.pnl_right.Controls.Add(this.btn_origin);
            this.pnl_right.Controls.Add(this.dataGridView3);
            this.pnl_right.Controls.Add(this.btn_reset);
            this.pnl_right.Controls.Add(this.lbl_pm25);
            this.pnl_right.Controls.Add(this.lbl_co);
            this.pnl_right.Controls.Add(this.dataGridView1);
            this.pnl_right.Controls.Add(this.btn_calculate);
            this.pnl_right.Controls.Add(this.btn_update);
            this.pnl_right.Controls.Add(this.lbl_before_total);
            this.pnl_right.Controls.Add(this.lbl_before_nh3);
            this.pnl_right.Controls.Add(this.lbl_after_total);
            this.pnl_right.Controls.Add(this.lbl_after_nh3);
            this.pnl_right.Controls.Add(this.lbl_total);
            this.pnl_right.Controls.Add(this.lbl_before_voc);
            this.pnl_right.Controls.Add(this.lbl_nh3);
            this.pnl_right.Controls.Add(this.lbl_after_voc);
            this.pnl_right.Controls.Add(this.lbl_before_pm25);
            this.pnl_right.Controls.Add(this.btn_check);
            this.pnl_right.Controls.Add(this.lbl_after_pm25);
            this.pnl_right.Controls.Add(this.lbl_before_pm10);
            this.pnl_right.Controls.Add(this.lbl_vocs);
            this.pnl_right.Controls.Add(this.lbl_after_pm10);
            this.pnl_right.Controls.Add(this.lbl_before_sox);
            this.pnl_right.Controls.Add(this.lbl_pm10);
            this.pnl_right.Controls.Add(this.lbl_after_sox);
            this.pnl_right.Controls.Add(this.lbl_before_nox);
            this.pnl_right.Controls.Add(this.lbl_after_nox);
            this.pnl_right.Controls.Add(this.lbl_sox);
            this.pnl_right.Controls.Add(this.lbl_before_co);
            this.pnl_right.Controls.Add(this.lbl_nox);
            this.pnl_right.Controls.Add(this.lbl_after_co);
            this.pnl_right.Controls.Add(this.btn_search);
            this.pnl_right.Controls.Add(this.cbx_type_01);
            this.pnl_right.Controls.Add(this.cbx_type_02);
            this.pnl_right.Controls.Add(this.cbx_type_04);
            this.pnl_right.Controls.Add(this.cbx_type_03);
            this.pnl_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_right.Location = new System.Drawing.Point(793, 51);
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.Size = new System.Drawing.Size(1027, 881);
            this.pnl_right.TabIndex = 22;
            // 
            // btn_origin
            // 
            this.btn_origin.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_compute_origin;
            this.btn_origin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_origin.FlatAppearance.BorderSize = 0;
            this.btn_origin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_origin.Location = new System.Drawing.Point(656, 563);
            this.btn_origin.Name = "btn_origin";
            this.btn_origin.Size = new System.Drawing.Size(173, 31);
            this.btn_origin.TabIndex = 21;
            this.btn_origin.UseVisualStyleBackColor = true;
            this.btn_origin.Click += new System.EventHandler(this.btn_origin_Click);
            // 
            // dataGridView3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView3.Location = new System.Drawing.Point(158, 608);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(74, 47);
            this.dataGridView3.TabIndex = 20;
            this.dataGridView3.Visible = false;
            // 
            // btn_reset
            // 
            this.btn_reset.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_reset_data;
            this.btn_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reset.FlatAppearance.BorderSize = 0;
            this.btn_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reset.Location = new System.Drawing.Point(835, 563);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(173, 31);
            this.btn_reset.TabIndex = 19;
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // lbl_pm25
            // 
            this.lbl_pm25.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_pm25.ForeColor = System.Drawing.Color.Black;
            this.lbl_pm25.Location = new System.Drawing.Point(678, 824);
            this.lbl_pm25.Name = "lbl_pm25";
            this.lbl_pm25.Size = new System.Drawing.Size(107, 50);
            this.lbl_pm25.TabIndex = 3;
            this.lbl_pm25.Text = "label4";
            this.lbl_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_co
            // 
            this.lbl_co.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_co.ForeColor = System.Drawing.Color.Black;
            this.lbl_co.Location = new System.Drawing.Point(456, 824);
            this.lbl_co.Name = "lbl_co";
            this.lbl_co.Size = new System.Drawing.Size(107, 50);
            this.lbl_co.TabIndex = 0;
            this.lbl_co.Text = "label1";
            this.lbl_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeight = 30;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 4 Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Location = new System.Drawing.Point(10, 53);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1001, 500);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // btn_calculate
            // 
            this.btn_calculate.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_compute_s2;
            this.btn_calculate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_calculate.FlatAppearance.BorderSize = 0;
            this.btn_calculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_calculate.Location = new System.Drawing.Point(477, 563);
            this.btn_calculate.Name = "btn_calculate";
            this.btn_calculate.Size = new System.Drawing.Size(173, 31);
            this.btn_calculate.TabIndex = 17;
            this.btn_calculate.UseVisualStyleBackColor = true;
            this.btn_calculate.Click += new System.EventHandler(this.btn_calculate_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_save2;
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.FlatAppearance.BorderSize = 0;
            this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update.Location = new System.Drawing.Point(10, 563);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(173, 31);
            this.btn_update.TabIndex = 7;
            this.btn_update.UseVisualStyleBackColor = true;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // lbl_before_total
            // 
            this.lbl_before_total.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_total.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(71)))));
            this.lbl_before_total.Location = new System.Drawing.Point(112, 718);
            this.lbl_before_total.Name = "lbl_before_total";
            this.lbl_before_total.Size = new System.Drawing.Size(120, 50);
            this.lbl_before_total.TabIndex = 7;
            this.lbl_before_total.Text = "label8";
            this.lbl_before_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_nh3
            // 
            this.lbl_before_nh3.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_nh3.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_nh3.Location = new System.Drawing.Point(901, 718);
            this.lbl_before_nh3.Name = "lbl_before_nh3";
            this.lbl_before_nh3.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_nh3.TabIndex = 6;
            this.lbl_before_nh3.Text = "label7";
            this.lbl_before_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_total
            // 
            this.lbl_after_total.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_total.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(71)))));
            this.lbl_after_total.Location = new System.Drawing.Point(112, 771);
            this.lbl_after_total.Name = "lbl_after_total";
            this.lbl_after_total.Size = new System.Drawing.Size(120, 50);
            this.lbl_after_total.TabIndex = 7;
            this.lbl_after_total.Text = "label8";
            this.lbl_after_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_nh3
            // 
            this.lbl_after_nh3.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_nh3.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_nh3.Location = new System.Drawing.Point(901, 771);
            this.lbl_after_nh3.Name = "lbl_after_nh3";
            this.lbl_after_nh3.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_nh3.TabIndex = 6;
            this.lbl_after_nh3.Text = "label7";
            this.lbl_after_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_total
            // 
            this.lbl_total.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_total.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(71)))));
            this.lbl_total.Location = new System.Drawing.Point(112, 824);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(120, 50);
            this.lbl_total.TabIndex = 7;
            this.lbl_total.Text = "label8";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_voc
            // 
            this.lbl_before_voc.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_voc.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_voc.Location = new System.Drawing.Point(789, 718);
            this.lbl_before_voc.Name = "lbl_before_voc";
            this.lbl_before_voc.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_voc.TabIndex = 5;
            this.lbl_before_voc.Text = "label6";
            this.lbl_before_voc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_nh3
            // 
            this.lbl_nh3.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_nh3.ForeColor = System.Drawing.Color.Black;
            this.lbl_nh3.Location = new System.Drawing.Point(901, 824);
            this.lbl_nh3.Name = "lbl_nh3";
            this.lbl_nh3.Size = new System.Drawing.Size(107, 50);
            this.lbl_nh3.TabIndex = 6;
            this.lbl_nh3.Text = "label7";
            this.lbl_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_voc
            // 
            this.lbl_after_voc.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_voc.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_voc.Location = new System.Drawing.Point(789, 771);
            this.lbl_after_voc.Name = "lbl_after_voc";
            this.lbl_after_voc.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_voc.TabIndex = 5;
            this.lbl_after_voc.Text = "label6";
            this.lbl_after_voc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_pm25
            // 
            this.lbl_before_pm25.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_pm25.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_pm25.Location = new System.Drawing.Point(678, 718);
            this.lbl_before_pm25.Name = "lbl_before_pm25";
            this.lbl_before_pm25.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_pm25.TabIndex = 4;
            this.lbl_before_pm25.Text = "label5";
            this.lbl_before_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_check
            // 
            this.btn_check.BackgroundImage = global::LAMP.Properties.Resources._03_op_btn_confirm_s;
            this.btn_check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check.FlatAppearance.BorderSize = 0;
            this.btn_check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_check.Location = new System.Drawing.Point(852, 624);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(153, 31);
            this.btn_check.TabIndex = 6;
            this.btn_check.UseVisualStyleBackColor = true;
            this.btn_check.Visible = false;
            this.btn_check.Click += new System.EventHandler(this.btn_check_Click);
            // 
            // lbl_after_pm25
            // 
            this.lbl_after_pm25.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_pm25.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_pm25.Location = new System.Drawing.Point(678, 771);
            this.lbl_after_pm25.Name = "lbl_after_pm25";
            this.lbl_after_pm25.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_pm25.TabIndex = 4;
            this.lbl_after_pm25.Text = "label5";
            this.lbl_after_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_pm10
            // 
            this.lbl_before_pm10.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_pm10.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_pm10.Location = new System.Drawing.Point(567, 718);
            this.lbl_before_pm10.Name = "lbl_before_pm10";
            this.lbl_before_pm10.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_pm10.TabIndex = 3;
            this.lbl_before_pm10.Text = "label4";
            this.lbl_before_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_vocs
            // 
            this.lbl_vocs.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_vocs.ForeColor = System.Drawing.Color.Black;
            this.lbl_vocs.Location = new System.Drawing.Point(789, 824);
            this.lbl_vocs.Name = "lbl_vocs";
            this.lbl_vocs.Size = new System.Drawing.Size(107, 50);
            this.lbl_vocs.TabIndex = 5;
            this.lbl_vocs.Text = "label6";
            this.lbl_vocs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_pm10
            // 
            this.lbl_after_pm10.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_pm10.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_pm10.Location = new System.Drawing.Point(567, 771);
            this.lbl_after_pm10.Name = "lbl_after_pm10";
            this.lbl_after_pm10.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_pm10.TabIndex = 3;
            this.lbl_after_pm10.Text = "label4";
            this.lbl_after_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_sox
            // 
            this.lbl_before_sox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_sox.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_sox.Location = new System.Drawing.Point(234, 718);
            this.lbl_before_sox.Name = "lbl_before_sox";
            this.lbl_before_sox.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_sox.TabIndex = 2;
            this.lbl_before_sox.Text = "label3";
            this.lbl_before_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pm10
            // 
            this.lbl_pm10.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_pm10.ForeColor = System.Drawing.Color.Black;
            this.lbl_pm10.Location = new System.Drawing.Point(567, 824);
            this.lbl_pm10.Name = "lbl_pm10";
            this.lbl_pm10.Size = new System.Drawing.Size(107, 50);
            this.lbl_pm10.TabIndex = 4;
            this.lbl_pm10.Text = "label5";
            this.lbl_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_sox
            // 
            this.lbl_after_sox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_sox.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_sox.Location = new System.Drawing.Point(234, 771);
            this.lbl_after_sox.Name = "lbl_after_sox";
            this.lbl_after_sox.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_sox.TabIndex = 2;
            this.lbl_after_sox.Text = "label3";
            this.lbl_after_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_nox
            // 
            this.lbl_before_nox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_nox.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_nox.Location = new System.Drawing.Point(345, 718);
            this.lbl_before_nox.Name = "lbl_before_nox";
            this.lbl_before_nox.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_nox.TabIndex = 1;
            this.lbl_before_nox.Text = "label2";
            this.lbl_before_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_nox
            // 
            this.lbl_after_nox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_nox.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_nox.Location = new System.Drawing.Point(345, 771);
            this.lbl_after_nox.Name = "lbl_after_nox";
            this.lbl_after_nox.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_nox.TabIndex = 1;
            this.lbl_after_nox.Text = "label2";
            this.lbl_after_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sox
            // 
            this.lbl_sox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_sox.ForeColor = System.Drawing.Color.Black;
            this.lbl_sox.Location = new System.Drawing.Point(234, 824);
            this.lbl_sox.Name = "lbl_sox";
            this.lbl_sox.Size = new System.Drawing.Size(107, 50);
            this.lbl_sox.TabIndex = 2;
            this.lbl_sox.Text = "label3";
            this.lbl_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_before_co
            // 
            this.lbl_before_co.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_before_co.ForeColor = System.Drawing.Color.Black;
            this.lbl_before_co.Location = new System.Drawing.Point(456, 718);
            this.lbl_before_co.Name = "lbl_before_co";
            this.lbl_before_co.Size = new System.Drawing.Size(107, 50);
            this.lbl_before_co.TabIndex = 0;
            this.lbl_before_co.Text = "label1";
            this.lbl_before_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_nox
            // 
            this.lbl_nox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_nox.ForeColor = System.Drawing.Color.Black;
            this.lbl_nox.Location = new System.Drawing.Point(345, 824);
            this.lbl_nox.Name = "lbl_nox";
            this.lbl_nox.Size = new System.Drawing.Size(107, 50);
            this.lbl_nox.TabIndex = 1;
            this.lbl_nox.Text = "label2";
            this.lbl_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_after_co
            // 
            this.lbl_after_co.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_after_co.ForeColor = System.Drawing.Color.Black;
            this.lbl_after_co.Location = new System.Drawing.Point(456, 771);
            this.lbl_after_co.Name = "lbl_after_co";
            this.lbl_after_co.Size = new System.Drawing.Size(107, 50);
            this.lbl_after_co.TabIndex = 0;
            this.lbl_after_co.Text = "label1";
            this.lbl_after_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_search
            // 
            this.btn_search.BackgroundImage = global::LAMP.Properties.Resources.btn_search_48_27;
            this.btn_search.FlatAppearance.BorderSize = 0;
            this.btn_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search.Location = new System.Drawing.Point(936, 19);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(48, 27);
            this.btn_search.TabIndex = 12;
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // cbx_type_01
            // 
            this.cbx_type_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_type_01.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.cbx_type_01.FormattingEnabled = true;
            this.cbx_type_01.Items.AddRange(new object[] {
            "전체",
            "고속도로",
            "일반도로"});
            this.cbx_type_01.Location = new System.Drawing.Point(229, 19);
            this.cbx_type_01.Name = "cbx_type_01";
            this.cbx_type_01.Size = new System.Drawing.Size(120, 27);
            this.cbx_type_01.TabIndex = 8;
            // 
            // cbx_type_02
            // 
            this.cbx_type_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_type_02.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.cbx_type_02.FormattingEnabled = true;
            this.cbx_type_02.Location = new System.Drawing.Point(418, 19);
            this.cbx_type_02.Name = "cbx_type_02";
            this.cbx_type_02.Size = new System.Drawing.Size(120, 27);
            this.cbx_type_02.TabIndex = 9;
            this.cbx_type_02.SelectedIndexChanged += new System.EventHandler(this.cbx_type_02_SelectedIndexChanged);
            // 
            // cbx_type_04
            // 
            this.cbx_type_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_type_04.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.cbx_type_04.FormattingEnabled = true;
            this.cbx_type_04.Location = new System.Drawing.Point(808, 19);
            this.cbx_type_04.Name = "cbx_type_04";
            this.cbx_type_04.Size = new System.Drawing.Size(122, 27);
            this.cbx_type_04.TabIndex = 11;
            // 
            // cbx_type_03
            // 
            this.cbx_type_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_type_03.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.cbx_type_03.FormattingEnabled = true;
            this.cbx_type_03.Location = new System.Drawing.Point(606, 19);
            this.cbx_type_03.Name = "cbx_type_03";
            this.cbx_type_03.Size = new System.Drawing.Size(120, 27);
            this.cbx_type_03.TabIndex = 10;
            this.cbx_type_03.SelectedIndexChanged += new System.EventHandler(this.cbx_type_03_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_cancle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 932);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1820, 63);
            this.panel1.TabIndex = 21;
            // 
            // btn_save
            // 
            this.btn_save.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_add1;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Location = new System.Drawing.Point(758, 10);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(150, 41);
            this.btn_save.TabIndex = 19;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_cancel;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.FlatAppearance.BorderSize = 0;
            this.btn_cancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancle.Location = new System.Drawing.Point(914, 10);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(150, 41);
            this.btn_cancle.TabIndex = 20;
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // pnl_mousemove
            // 
            this.pnl_mousemove.Controls.Add(this.btn_close);
            this.pnl_mousemove.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_mousemove.Location = new System.Drawing.Point(0, 0);
            this.pnl_mousemove.Name = "pnl_mousemove";
            this.pnl_mousemove.Size = new System.Drawing.Size(1820, 51);
            this.pnl_mousemove.TabIndex = 3;
            this.pnl_mousemove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_mousemove_MouseDown);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_s;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(1771, 15);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(26, 26);
            this.btn_close.TabIndex = 13;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // SS_GIS_LINK_VIEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1820, 995);
            this.Controls.Add(this.pnl_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SS_GIS_LINK_VIEW";
            this.Text = "SS_GIS_LINK_VIEW";
            this.Load += new System.EventHandler(this.SS_GIS_LINK_VIEW_Load);
            this.pnl_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.pnl_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnl_mousemove.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_main;
        private System.Windows.Forms.Panel pnl_right;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_calculate;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Label lbl_nh3;
        private System.Windows.Forms.Button btn_check;
        private System.Windows.Forms.Label lbl_vocs;
        private System.Windows.Forms.Label lbl_pm10;
        private System.Windows.Forms.Label lbl_pm25;
        private System.Windows.Forms.Label lbl_sox;
        private System.Windows.Forms.Label lbl_nox;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Label lbl_co;
        private System.Windows.Forms.ComboBox cbx_type_01;
        private System.Windows.Forms.ComboBox cbx_type_02;
        private System.Windows.Forms.ComboBox cbx_type_04;
        private System.Windows.Forms.ComboBox cbx_type_03;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancle;
        private System.Windows.Forms.Panel pnl_mousemove;
        private System.Windows.Forms.Button btn_close;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Label lbl_before_total;
        private System.Windows.Forms.Label lbl_before_nh3;
        private System.Windows.Forms.Label lbl_after_total;
        private System.Windows.Forms.Label lbl_after_nh3;
        private System.Windows.Forms.Label lbl_before_voc;
        private System.Windows.Forms.Label lbl_after_voc;
        private System.Windows.Forms.Label lbl_before_pm25;
        private System.Windows.Forms.Label lbl_after_pm25;
        private System.Windows.Forms.Label lbl_before_pm10;
        private System.Windows.Forms.Label lbl_after_pm10;
        private System.Windows.Forms.Label lbl_before_sox;
        private System.Windows.Forms.Label lbl_after_sox;
        private System.Windows.Forms.Label lbl_before_nox;
        private System.Windows.Forms.Label lbl_after_nox;
        private System.Windows.Forms.Label lbl_before_co;
        private System.Windows.Forms.Label lbl_after_co;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Button btn_origin;
    }
}
