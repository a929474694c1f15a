namespace LAMP
{
    partial class MainForm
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

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.DASHBOARD = new System.Windows.Forms.Button();
            this.PROJECT = new System.Windows.Forms.Button();
            this.INVENTORY = new System.Windows.Forms.Button();
            this.WRF = new System.Windows.Forms.Button();
            this.pnlProject = new System.Windows.Forms.Panel();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.pnlInventory = new System.Windows.Forms.Panel();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.pnlWrf = new System.Windows.Forms.Panel();
            this.lblStep3 = new System.Windows.Forms.Label();
            this.contents = new System.Windows.Forms.Panel();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(34, 56, 94);
            this.pnlMenu.Controls.Add(this.DASHBOARD);
            this.pnlMenu.Controls.Add(this.PROJECT);
            this.pnlMenu.Controls.Add(this.INVENTORY);
            this.pnlMenu.Controls.Add(this.WRF);
            this.pnlMenu.Controls.Add(this.pnlProject);
            this.pnlMenu.Controls.Add(this.pnlInventory);
            this.pnlMenu.Controls.Add(this.pnlWrf);
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1920, 60);
            this.pnlMenu.TabIndex = 0;
            // 
            // DASHBOARD
            // 
            this.DASHBOARD.BackColor = System.Drawing.Color.Transparent;
            this.DASHBOARD.BackgroundImage = global::LAMP.Properties.Resources._00_gnb_main1_off;
            this.DASHBOARD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DASHBOARD.FlatAppearance.BorderSize = 0;
            this.DASHBOARD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.DASHBOARD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.DASHBOARD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DASHBOARD.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.DASHBOARD.ForeColor = System.Drawing.Color.White;
            this.DASHBOARD.Location = new System.Drawing.Point(5, 0);
            this.DASHBOARD.Name = "DASHBOARD";
            this.DASHBOARD.Size = new System.Drawing.Size(251, 56);
            this.DASHBOARD.TabIndex = 1;
            this.DASHBOARD.Tag = "_00_gnb_main1_";
            this.DASHBOARD.Text = "대시보드";
            this.DASHBOARD.UseVisualStyleBackColor = false;
            this.DASHBOARD.Click += new System.EventHandler(this.btn_Click);
            // 
            // PROJECT
            // 
            this.PROJECT.BackColor = System.Drawing.Color.Transparent;
            this.PROJECT.BackgroundImage = global::LAMP.Properties.Resources._00_gnb_main2_off;
            this.PROJECT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PROJECT.FlatAppearance.BorderSize = 0;
            this.PROJECT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PROJECT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PROJECT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PROJECT.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.PROJECT.ForeColor = System.Drawing.Color.White;
            this.PROJECT.Location = new System.Drawing.Point(256, 0);
            this.PROJECT.Name = "PROJECT";
            this.PROJECT.Size = new System.Drawing.Size(251, 56);
            this.PROJECT.TabIndex = 2;
            this.PROJECT.Tag = "_00_gnb_main2_";
            this.PROJECT.Text = "프로젝트";
            this.PROJECT.UseVisualStyleBackColor = false;
            this.PROJECT.Click += new System.EventHandler(this.btn_Click);
            // 
            // INVENTORY
            // 
            this.INVENTORY.BackColor = System.Drawing.Color.Transparent;
            this.INVENTORY.BackgroundImage = global::LAMP.Properties.Resources._00_gnb_main3_off;
            this.INVENTORY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.INVENTORY.FlatAppearance.BorderSize = 0;
            this.INVENTORY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.INVENTORY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INVENTORY.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.INVENTORY.ForeColor = System.Drawing.Color.White;
            this.INVENTORY.Location = new System.Drawing.Point(507, 0);
            this.INVENTORY.Name = "INVENTORY";
            this.INVENTORY.Size = new System.Drawing.Size(251, 56);
            this.INVENTORY.TabIndex = 3;
            this.INVENTORY.Tag = "_00_gnb_main3_";
            this.INVENTORY.Text = "배출량";
            this.INVENTORY.UseVisualStyleBackColor = false;
            this.INVENTORY.Click += new System.EventHandler(this.btn_Click);
            // 
            // WRF
            // 
            this.WRF.BackColor = System.Drawing.Color.Transparent;
            this.WRF.BackgroundImage = global::LAMP.Properties.Resources._00_gnb_main4_off;
            this.WRF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WRF.FlatAppearance.BorderSize = 0;
            this.WRF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.WRF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.WRF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WRF.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.WRF.ForeColor = System.Drawing.Color.White;
            this.WRF.Location = new System.Drawing.Point(758, 0);
            this.WRF.Name = "WRF";
            this.WRF.Size = new System.Drawing.Size(251, 56);
            this.WRF.TabIndex = 4;
            this.WRF.Tag = "_00_gnb_main4_";
            this.WRF.Text = "기상 모델";
            this.WRF.UseVisualStyleBackColor = false;
            this.WRF.Click += new System.EventHandler(this.btn_Click);
            // 
            // pnlProject
            // 
            this.pnlProject.BackColor = System.Drawing.Color.Transparent;
            this.pnlProject.BackgroundImage = global::LAMP.Properties.Resources._00_stepbox_1_off;
            this.pnlProject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlProject.Controls.Add(this.lblStep1);
            this.pnlProject.Location = new System.Drawing.Point(1280, 8);
            this.pnlProject.Name = "pnlProject";
            this.pnlProject.Size = new System.Drawing.Size(200, 40);
            this.pnlProject.TabIndex = 11;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStep1.Font = new System.Drawing.Font("나눔고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblStep1.ForeColor = System.Drawing.Color.White;
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Text = "STEP 1 프로젝트";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlInventory
            // 
            this.pnlInventory.BackColor = System.Drawing.Color.Transparent;
            this.pnlInventory.BackgroundImage = global::LAMP.Properties.Resources._00_stepbox_2_off;
            this.pnlInventory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInventory.Controls.Add(this.lblStep2);
            this.pnlInventory.Location = new System.Drawing.Point(1490, 8);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(200, 40);
            this.pnlInventory.TabIndex = 12;
            // 
            // lblStep2
            // 
            this.lblStep2.BackColor = System.Drawing.Color.Transparent;
            this.lblStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStep2.Font = new System.Drawing.Font("나눔고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblStep2.ForeColor = System.Drawing.Color.White;
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Text = "STEP 2 배출량";
            this.lblStep2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlWrf
            // 
            this.pnlWrf.BackColor = System.Drawing.Color.Transparent;
            this.pnlWrf.BackgroundImage = global::LAMP.Properties.Resources._00_stepbox_3_off;
            this.pnlWrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlWrf.Controls.Add(this.lblStep3);
            this.pnlWrf.Location = new System.Drawing.Point(1700, 8);
            this.pnlWrf.Name = "pnlWrf";
            this.pnlWrf.Size = new System.Drawing.Size(200, 40);
            this.pnlWrf.TabIndex = 13;
            // 
            // lblStep3
            // 
            this.lblStep3.BackColor = System.Drawing.Color.Transparent;
            this.lblStep3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStep3.Font = new System.Drawing.Font("나눔고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblStep3.ForeColor = System.Drawing.Color.White;
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Text = "STEP 3 기상";
            this.lblStep3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contents
            // 
            this.contents.Location = new System.Drawing.Point(0, 60);
            this.contents.Name = "contents";
            this.contents.Size = new System.Drawing.Size(1920, 1020);
            this.contents.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1920, 1080);
            this.Controls.Add(this.contents);
            this.Controls.Add(this.pnlMenu);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LAMP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Button DASHBOARD;
        private System.Windows.Forms.Button PROJECT;
        private System.Windows.Forms.Button INVENTORY;
        private System.Windows.Forms.Button WRF;
        private System.Windows.Forms.Panel pnlProject;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel pnlInventory;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlWrf;
        private System.Windows.Forms.Label lblStep3;
        private System.Windows.Forms.Panel contents;
    }
}
