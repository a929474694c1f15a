namespace LAMP.SS_VIEW
{
    partial class SS_EMI_VIEW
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
            this.pnl_mouse = new System.Windows.Forms.Panel();
            this.btn_close = new System.Windows.Forms.Button();
            this.lbl_nh3 = new System.Windows.Forms.Label();
            this.lbl_voc = new System.Windows.Forms.Label();
            this.lbl_pm25 = new System.Windows.Forms.Label();
            this.lbl_pm10 = new System.Windows.Forms.Label();
            this.lbl_co = new System.Windows.Forms.Label();
            this.lbl_nox = new System.Windows.Forms.Label();
            this.lbl_sox = new System.Windows.Forms.Label();
            this.lbl_a_nh3 = new System.Windows.Forms.Label();
            this.lbl_a_voc = new System.Windows.Forms.Label();
            this.lbl_a_pm25 = new System.Windows.Forms.Label();
            this.lbl_a_pm10 = new System.Windows.Forms.Label();
            this.lbl_a_co = new System.Windows.Forms.Label();
            this.lbl_a_nox = new System.Windows.Forms.Label();
            this.lbl_a_sox = new System.Windows.Forms.Label();
            this.lbl_b_nh3 = new System.Windows.Forms.Label();
            this.lbl_b_voc = new System.Windows.Forms.Label();
            this.lbl_b_pm25 = new System.Windows.Forms.Label();
            this.lbl_b_pm10 = new System.Windows.Forms.Label();
            this.lbl_b_co = new System.Windows.Forms.Label();
            this.lbl_b_nox = new System.Windows.Forms.Label();
            this.lbl_b_sox = new System.Windows.Forms.Label();
            this.btn_cancle = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pnl_mouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_mouse
            // 
            this.pnl_mouse.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mouse.Controls.Add(this.btn_close);
            this.pnl_mouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_mouse.Location = new System.Drawing.Point(0, 0);
            this.pnl_mouse.Name = "pnl_mouse";
            this.pnl_mouse.Size = new System.Drawing.Size(1700, 55);
            this.pnl_mouse.TabIndex = 16;
            this.pnl_mouse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_mouse_MouseDown);
            // 
            // btn_close
            // 
            this.btn_close.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_s;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(1659, 15);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(26, 26);
            this.btn_close.TabIndex = 0;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbl_nh3
            // 
            this.lbl_nh3.AutoSize = true;
            this.lbl_nh3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_nh3.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nh3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_nh3.Location = new System.Drawing.Point(1538, 117);
            this.lbl_nh3.Name = "lbl_nh3";
            this.lbl_nh3.Size = new System.Drawing.Size(100, 39);
            this.lbl_nh3.TabIndex = 55;
            this.lbl_nh3.Text = "label1";
            this.lbl_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_voc
            // 
            this.lbl_voc.AutoSize = true;
            this.lbl_voc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_voc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_voc.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_voc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_voc.Location = new System.Drawing.Point(1304, 117);
            this.lbl_voc.Name = "lbl_voc";
            this.lbl_voc.Size = new System.Drawing.Size(100, 39);
            this.lbl_voc.TabIndex = 54;
            this.lbl_voc.Text = "label1";
            this.lbl_voc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pm25
            // 
            this.lbl_pm25.AutoSize = true;
            this.lbl_pm25.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pm25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_pm25.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pm25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_pm25.Location = new System.Drawing.Point(1066, 117);
            this.lbl_pm25.Name = "lbl_pm25";
            this.lbl_pm25.Size = new System.Drawing.Size(100, 39);
            this.lbl_pm25.TabIndex = 53;
            this.lbl_pm25.Text = "label1";
            this.lbl_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pm10
            // 
            this.lbl_pm10.AutoSize = true;
            this.lbl_pm10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pm10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_pm10.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pm10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_pm10.Location = new System.Drawing.Point(828, 117);
            this.lbl_pm10.Name = "lbl_pm10";
            this.lbl_pm10.Size = new System.Drawing.Size(100, 39);
            this.lbl_pm10.TabIndex = 52;
            this.lbl_pm10.Text = "label1";
            this.lbl_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_co
            // 
            this.lbl_co.AutoSize = true;
            this.lbl_co.BackColor = System.Drawing.Color.Transparent;
            this.lbl_co.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_co.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_co.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_co.Location = new System.Drawing.Point(589, 117);
            this.lbl_co.Name = "lbl_co";
            this.lbl_co.Size = new System.Drawing.Size(100, 39);
            this.lbl_co.TabIndex = 51;
            this.lbl_co.Text = "label1";
            this.lbl_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_nox
            // 
            this.lbl_nox.AutoSize = true;
            this.lbl_nox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_nox.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_nox.Location = new System.Drawing.Point(352, 117);
            this.lbl_nox.Name = "lbl_nox";
            this.lbl_nox.Size = new System.Drawing.Size(100, 39);
            this.lbl_nox.TabIndex = 50;
            this.lbl_nox.Text = "label1";
            this.lbl_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sox
            // 
            this.lbl_sox.AutoSize = true;
            this.lbl_sox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_sox.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(96)))), ((int)(((byte)(128)))));
            this.lbl_sox.Location = new System.Drawing.Point(114, 117);
            this.lbl_sox.Name = "lbl_sox";
            this.lbl_sox.Size = new System.Drawing.Size(100, 39);
            this.lbl_sox.TabIndex = 49;
            this.lbl_sox.Text = "label1";
            this.lbl_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_nh3
            // 
            this.lbl_a_nh3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_nh3.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_nh3.Location = new System.Drawing.Point(1557, 258);
            this.lbl_a_nh3.Name = "lbl_a_nh3";
            this.lbl_a_nh3.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_nh3.TabIndex = 48;
            this.lbl_a_nh3.Text = "label14";
            this.lbl_a_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_voc
            // 
            this.lbl_a_voc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_voc.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_voc.Location = new System.Drawing.Point(1440, 258);
            this.lbl_a_voc.Name = "lbl_a_voc";
            this.lbl_a_voc.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_voc.TabIndex = 47;
            this.lbl_a_voc.Text = "label13";
            this.lbl_a_voc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_pm25
            // 
            this.lbl_a_pm25.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_pm25.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_pm25.Location = new System.Drawing.Point(1325, 258);
            this.lbl_a_pm25.Name = "lbl_a_pm25";
            this.lbl_a_pm25.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_pm25.TabIndex = 46;
            this.lbl_a_pm25.Text = "label12";
            this.lbl_a_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_pm10
            // 
            this.lbl_a_pm10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_pm10.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_pm10.Location = new System.Drawing.Point(1210, 258);
            this.lbl_a_pm10.Name = "lbl_a_pm10";
            this.lbl_a_pm10.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_pm10.TabIndex = 45;
            this.lbl_a_pm10.Text = "label11";
            this.lbl_a_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_co
            // 
            this.lbl_a_co.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_co.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_co.Location = new System.Drawing.Point(1095, 258);
            this.lbl_a_co.Name = "lbl_a_co";
            this.lbl_a_co.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_co.TabIndex = 44;
            this.lbl_a_co.Text = "label10";
            this.lbl_a_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_nox
            // 
            this.lbl_a_nox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_nox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_nox.Location = new System.Drawing.Point(980, 258);
            this.lbl_a_nox.Name = "lbl_a_nox";
            this.lbl_a_nox.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_nox.TabIndex = 43;
            this.lbl_a_nox.Text = "label9";
            this.lbl_a_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_a_sox
            // 
            this.lbl_a_sox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a_sox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_a_sox.Location = new System.Drawing.Point(866, 258);
            this.lbl_a_sox.Name = "lbl_a_sox";
            this.lbl_a_sox.Size = new System.Drawing.Size(112, 30);
            this.lbl_a_sox.TabIndex = 42;
            this.lbl_a_sox.Text = "label8";
            this.lbl_a_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_nh3
            // 
            this.lbl_b_nh3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_nh3.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_nh3.Location = new System.Drawing.Point(717, 258);
            this.lbl_b_nh3.Name = "lbl_b_nh3";
            this.lbl_b_nh3.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_nh3.TabIndex = 41;
            this.lbl_b_nh3.Text = "label7";
            this.lbl_b_nh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_voc
            // 
            this.lbl_b_voc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_voc.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_voc.Location = new System.Drawing.Point(600, 258);
            this.lbl_b_voc.Name = "lbl_b_voc";
            this.lbl_b_voc.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_voc.TabIndex = 40;
            this.lbl_b_voc.Text = "label6";
            this.lbl_b_voc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_pm25
            // 
            this.lbl_b_pm25.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_pm25.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_pm25.Location = new System.Drawing.Point(485, 258);
            this.lbl_b_pm25.Name = "lbl_b_pm25";
            this.lbl_b_pm25.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_pm25.TabIndex = 39;
            this.lbl_b_pm25.Text = "label5";
            this.lbl_b_pm25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_pm10
            // 
            this.lbl_b_pm10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_pm10.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_pm10.Location = new System.Drawing.Point(370, 258);
            this.lbl_b_pm10.Name = "lbl_b_pm10";
            this.lbl_b_pm10.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_pm10.TabIndex = 38;
            this.lbl_b_pm10.Text = "label4";
            this.lbl_b_pm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_co
            // 
            this.lbl_b_co.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_co.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_co.Location = new System.Drawing.Point(255, 258);
            this.lbl_b_co.Name = "lbl_b_co";
            this.lbl_b_co.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_co.TabIndex = 37;
            this.lbl_b_co.Text = "label3";
            this.lbl_b_co.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_nox
            // 
            this.lbl_b_nox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_nox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_nox.Location = new System.Drawing.Point(140, 258);
            this.lbl_b_nox.Name = "lbl_b_nox";
            this.lbl_b_nox.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_nox.TabIndex = 36;
            this.lbl_b_nox.Text = "label2";
            this.lbl_b_nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_b_sox
            // 
            this.lbl_b_sox.BackColor = System.Drawing.Color.Transparent;
            this.lbl_b_sox.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_b_sox.Location = new System.Drawing.Point(24, 258);
            this.lbl_b_sox.Name = "lbl_b_sox";
            this.lbl_b_sox.Size = new System.Drawing.Size(112, 30);
            this.lbl_b_sox.TabIndex = 35;
            this.lbl_b_sox.Text = "label1";
            this.lbl_b_sox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancle
            // 
            this.btn_cancle.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_ok;
            this.btn_cancle.FlatAppearance.BorderSize = 0;
            this.btn_cancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancle.Location = new System.Drawing.Point(775, 888);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(150, 41);
            this.btn_cancle.TabIndex = 34;
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Location = new System.Drawing.Point(863, 346);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(810, 520);
            this.dataGridView2.TabIndex = 33;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Location = new System.Drawing.Point(24, 346);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(810, 520);
            this.dataGridView1.TabIndex = 32;
            // 
            // SS_EMI_VIEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop2_2_bg;
            this.ClientSize = new System.Drawing.Size(1700, 945);
            this.Controls.Add(this.lbl_nh3);
            this.Controls.Add(this.lbl_voc);
            this.Controls.Add(this.lbl_pm25);
            this.Controls.Add(this.lbl_pm10);
            this.Controls.Add(this.lbl_co);
            this.Controls.Add(this.lbl_nox);
            this.Controls.Add(this.lbl_sox);
            this.Controls.Add(this.lbl_a_nh3);
            this.Controls.Add(this.lbl_a_voc);
            this.Controls.Add(this.lbl_a_pm25);
            this.Controls.Add(this.lbl_a_pm10);
            this.Controls.Add(this.lbl_a_co);
            this.Controls.Add(this.lbl_a_nox);
            this.Controls.Add(this.lbl_a_sox);
            this.Controls.Add(this.lbl_b_nh3);
            this.Controls.Add(this.lbl_b_voc);
            this.Controls.Add(this.lbl_b_pm25);
            this.Controls.Add(this.lbl_b_pm10);
            this.Controls.Add(this.lbl_b_co);
            this.Controls.Add(this.lbl_b_nox);
            this.Controls.Add(this.lbl_b_sox);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnl_mouse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SS_EMI_VIEW";
            this.Text = "SS_EMI_VIEW";
            this.Load += new System.EventHandler(this.SS_EMI_VIEW_Load);
            this.pnl_mouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnl_mouse;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label lbl_nh3;
        private System.Windows.Forms.Label lbl_voc;
        private System.Windows.Forms.Label lbl_pm25;
        private System.Windows.Forms.Label lbl_pm10;
        private System.Windows.Forms.Label lbl_co;
        private System.Windows.Forms.Label lbl_nox;
        private System.Windows.Forms.Label lbl_sox;
        private System.Windows.Forms.Label lbl_a_nh3;
        private System.Windows.Forms.Label lbl_a_voc;
        private System.Windows.Forms.Label lbl_a_pm25;
        private System.Windows.Forms.Label lbl_a_pm10;
        private System.Windows.Forms.Label lbl_a_co;
        private System.Windows.Forms.Label lbl_a_nox;
        private System.Windows.Forms.Label lbl_a_sox;
        private System.Windows.Forms.Label lbl_b_nh3;
        private System.Windows.Forms.Label lbl_b_voc;
        private System.Windows.Forms.Label lbl_b_pm25;
        private System.Windows.Forms.Label lbl_b_pm10;
        private System.Windows.Forms.Label lbl_b_co;
        private System.Windows.Forms.Label lbl_b_nox;
        private System.Windows.Forms.Label lbl_b_sox;
        private System.Windows.Forms.Button btn_cancle;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
