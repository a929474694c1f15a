namespace LAMP
{
    partial class INVENTORY_SETTING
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INVENTORY_SETTING));
            this.contents = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.INVENTORY_SETTING_POINT = new System.Windows.Forms.Button();
            this.INVENTORY_SETTING_SCENARIO = new System.Windows.Forms.Button();
            this.INVENTORY_SETTING_ALL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // contents
            // 
            this.contents.BackColor = System.Drawing.Color.Transparent;
            this.contents.Location = new System.Drawing.Point(0, 71);
            this.contents.Margin = new System.Windows.Forms.Padding(0);
            this.contents.Name = "contents";
            this.contents.Size = new System.Drawing.Size(1910, 999);
            this.contents.TabIndex = 216;
            this.contents.Paint += new System.Windows.Forms.PaintEventHandler(this.contents_Paint);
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
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop3_top_bg;
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.INVENTORY_SETTING_POINT);
            this.pnlTop.Controls.Add(this.INVENTORY_SETTING_SCENARIO);
            this.pnlTop.Controls.Add(this.INVENTORY_SETTING_ALL);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1910, 71);
            this.pnlTop.TabIndex = 215;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 37);
            this.label1.TabIndex = 26;
            this.label1.Text = "배출량 관리";
            // 
            // INVENTORY_SETTING_POINT
            // 
            this.INVENTORY_SETTING_POINT.BackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_POINT.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop3_tab2_off;
            this.INVENTORY_SETTING_POINT.FlatAppearance.BorderSize = 0;
            this.INVENTORY_SETTING_POINT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_POINT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_POINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INVENTORY_SETTING_POINT.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.INVENTORY_SETTING_POINT.ForeColor = System.Drawing.Color.White;
            this.INVENTORY_SETTING_POINT.Location = new System.Drawing.Point(764, 11);
            this.INVENTORY_SETTING_POINT.Margin = new System.Windows.Forms.Padding(0);
            this.INVENTORY_SETTING_POINT.Name = "INVENTORY_SETTING_POINT";
            this.INVENTORY_SETTING_POINT.Size = new System.Drawing.Size(255, 60);
            this.INVENTORY_SETTING_POINT.TabIndex = 25;
            this.INVENTORY_SETTING_POINT.Tag = "_03_op_pop3_tab2_";
            this.INVENTORY_SETTING_POINT.UseVisualStyleBackColor = false;
            this.INVENTORY_SETTING_POINT.Visible = false;
            // 
            // INVENTORY_SETTING_SCENARIO
            // 
            this.INVENTORY_SETTING_SCENARIO.BackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_SCENARIO.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop3_tab2_off;
            this.INVENTORY_SETTING_SCENARIO.FlatAppearance.BorderSize = 0;
            this.INVENTORY_SETTING_SCENARIO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_SCENARIO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_SCENARIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INVENTORY_SETTING_SCENARIO.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.INVENTORY_SETTING_SCENARIO.ForeColor = System.Drawing.Color.White;
            this.INVENTORY_SETTING_SCENARIO.Location = new System.Drawing.Point(509, 12);
            this.INVENTORY_SETTING_SCENARIO.Margin = new System.Windows.Forms.Padding(0);
            this.INVENTORY_SETTING_SCENARIO.Name = "INVENTORY_SETTING_SCENARIO";
            this.INVENTORY_SETTING_SCENARIO.Size = new System.Drawing.Size(255, 60);
            this.INVENTORY_SETTING_SCENARIO.TabIndex = 24;
            this.INVENTORY_SETTING_SCENARIO.Tag = "_03_op_pop3_tab2_";
            this.INVENTORY_SETTING_SCENARIO.UseVisualStyleBackColor = false;
            this.INVENTORY_SETTING_SCENARIO.Visible = false;
            this.INVENTORY_SETTING_SCENARIO.Click += new System.EventHandler(this.btn_Click);
            // 
            // INVENTORY_SETTING_ALL
            // 
            this.INVENTORY_SETTING_ALL.BackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_ALL.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop3_tab1_off;
            this.INVENTORY_SETTING_ALL.FlatAppearance.BorderSize = 0;
            this.INVENTORY_SETTING_ALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_ALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY_SETTING_ALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INVENTORY_SETTING_ALL.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.INVENTORY_SETTING_ALL.ForeColor = System.Drawing.Color.White;
            this.INVENTORY_SETTING_ALL.Location = new System.Drawing.Point(251, 12);
            this.INVENTORY_SETTING_ALL.Name = "INVENTORY_SETTING_ALL";
            this.INVENTORY_SETTING_ALL.Size = new System.Drawing.Size(255, 60);
            this.INVENTORY_SETTING_ALL.TabIndex = 23;
            this.INVENTORY_SETTING_ALL.Tag = "_03_op_pop3_tab1_";
            this.INVENTORY_SETTING_ALL.UseVisualStyleBackColor = false;
            this.INVENTORY_SETTING_ALL.Visible = false;
            this.INVENTORY_SETTING_ALL.Click += new System.EventHandler(this.btn_Click);
            // 
            // INVENTORY_SETTING
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1910, 1070);
            this.Controls.Add(this.contents);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INVENTORY_SETTING";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "배출량 설정";
            this.Load += new System.EventHandler(this.INVENTORY_SETTING_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button INVENTORY_SETTING_SCENARIO;
        private System.Windows.Forms.Button INVENTORY_SETTING_ALL;
        private System.Windows.Forms.Panel contents;
        private System.Windows.Forms.Button INVENTORY_SETTING_POINT;
        private System.Windows.Forms.Label label1;
    }
}
