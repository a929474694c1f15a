namespace LAMP
{
    partial class PROJECT_SMOKE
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
            this.label2 = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSERVER = new System.Windows.Forms.Label();
            this.SERVER = new System.Windows.Forms.Button();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lblNm = new System.Windows.Forms.Label();
            this.Nm = new System.Windows.Forms.TextBox();
            this.lblINVENTORY = new System.Windows.Forms.Label();
            this.cmbINVENTORY = new System.Windows.Forms.ComboBox();
            this.New_Save = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.lblSCENARIO = new System.Windows.Forms.Label();
            this.dgvScenario = new System.Windows.Forms.DataGridView();
            this.RUN = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScenario)).BeginInit();
            this.pnlNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(17, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 28);
            this.label2.Text = "프로젝트 목록";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Location = new System.Drawing.Point(21, 140);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(370, 802);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(301, 103);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 29);
            this.btnRefresh.Text = "새로 고침";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(546, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 33);
            this.lblTitle.Text = "배출량 모델 수행";
            // 
            // lblSERVER
            // 
            this.lblSERVER.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSERVER.Location = new System.Drawing.Point(443, 160);
            this.lblSERVER.Name = "lblSERVER";
            this.lblSERVER.Size = new System.Drawing.Size(100, 19);
            this.lblSERVER.Text = "ㆍ서버";
            // 
            // SERVER
            // 
            this.SERVER.Location = new System.Drawing.Point(585, 157);
            this.SERVER.Name = "SERVER";
            this.SERVER.Size = new System.Drawing.Size(250, 27);
            this.SERVER.Text = "서버 선택";
            this.SERVER.UseVisualStyleBackColor = true;
            this.SERVER.Click += new System.EventHandler(this.SERVER_Click);
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.lblNm);
            this.pnlNew.Controls.Add(this.Nm);
            this.pnlNew.Controls.Add(this.lblINVENTORY);
            this.pnlNew.Controls.Add(this.cmbINVENTORY);
            this.pnlNew.Controls.Add(this.New_Save);
            this.pnlNew.Controls.Add(this.Delete);
            this.pnlNew.Location = new System.Drawing.Point(433, 200);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(1453, 50);
            // 
            // lblNm
            // 
            this.lblNm.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNm.Location = new System.Drawing.Point(10, 13);
            this.lblNm.Name = "lblNm";
            this.lblNm.Size = new System.Drawing.Size(130, 19);
            this.lblNm.Text = "ㆍ시나리오 이름";
            // 
            // Nm
            // 
            this.Nm.Location = new System.Drawing.Point(150, 10);
            this.Nm.MaxLength = 33;
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(300, 27);
            // 
            // lblINVENTORY
            // 
            this.lblINVENTORY.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblINVENTORY.Location = new System.Drawing.Point(480, 13);
            this.lblINVENTORY.Name = "lblINVENTORY";
            this.lblINVENTORY.Size = new System.Drawing.Size(90, 19);
            this.lblINVENTORY.Text = "ㆍ배출량";
            // 
            // cmbINVENTORY
            // 
            this.cmbINVENTORY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINVENTORY.Location = new System.Drawing.Point(580, 10);
            this.cmbINVENTORY.Name = "cmbINVENTORY";
            this.cmbINVENTORY.Size = new System.Drawing.Size(300, 27);
            // 
            // New_Save
            // 
            this.New_Save.Location = new System.Drawing.Point(900, 8);
            this.New_Save.Name = "New_Save";
            this.New_Save.Size = new System.Drawing.Size(150, 32);
            this.New_Save.Text = "시나리오 생성";
            this.New_Save.UseVisualStyleBackColor = true;
            this.New_Save.Click += new System.EventHandler(this.New_Save_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(1060, 8);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(150, 32);
            this.Delete.Text = "시나리오 삭제";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lblSCENARIO
            // 
            this.lblSCENARIO.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSCENARIO.Location = new System.Drawing.Point(428, 325);
            this.lblSCENARIO.Name = "lblSCENARIO";
            this.lblSCENARIO.Size = new System.Drawing.Size(175, 23);
            this.lblSCENARIO.Text = "시나리오 목록";
            // 
            // dgvScenario
            // 
            this.dgvScenario.AllowUserToAddRows = false;
            this.dgvScenario.AllowUserToDeleteRows = false;
            this.dgvScenario.BackgroundColor = System.Drawing.Color.White;
            this.dgvScenario.Location = new System.Drawing.Point(433, 361);
            this.dgvScenario.MultiSelect = false;
            this.dgvScenario.Name = "dgvScenario";
            this.dgvScenario.ReadOnly = true;
            this.dgvScenario.RowHeadersVisible = false;
            this.dgvScenario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScenario.Size = new System.Drawing.Size(1453, 520);
            this.dgvScenario.SelectionChanged += new System.EventHandler(this.dgvScenario_SelectionChanged);
            // 
            // RUN
            // 
            this.RUN.Location = new System.Drawing.Point(1089, 902);
            this.RUN.Name = "RUN";
            this.RUN.Size = new System.Drawing.Size(150, 41);
            this.RUN.Text = "모델 수행";
            this.RUN.UseVisualStyleBackColor = true;
            this.RUN.Click += new System.EventHandler(this.RUN_Click);
            // 
            // PROJECT_SMOKE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1920, 964);
            this.Controls.Add(this.RUN);
            this.Controls.Add(this.dgvScenario);
            this.Controls.Add(this.lblSCENARIO);
            this.Controls.Add(this.pnlNew);
            this.Controls.Add(this.SERVER);
            this.Controls.Add(this.lblSERVER);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PROJECT_SMOKE";
            this.Text = "PROJECT";
            this.Load += new System.EventHandler(this.PROJECT_SMOKE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScenario)).EndInit();
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnRefresh;
        protected System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSERVER;
        private System.Windows.Forms.Button SERVER;
        protected System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Label lblNm;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Label lblINVENTORY;
        private System.Windows.Forms.ComboBox cmbINVENTORY;
        private System.Windows.Forms.Button New_Save;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Label lblSCENARIO;
        protected System.Windows.Forms.DataGridView dgvScenario;
        private System.Windows.Forms.Button RUN;
    }
}
