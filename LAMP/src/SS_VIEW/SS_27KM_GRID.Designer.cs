namespace LAMP.SS_VIEW
{
    partial class SS_27KM_GRID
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
            this.lblPROJECT = new System.Windows.Forms.Label();
            this.Nm = new System.Windows.Forms.TextBox();
            this.lblZONE = new System.Windows.Forms.Label();
            this.ZONE = new System.Windows.Forms.ComboBox();
            this.lblAREA = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Resolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinNx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxNx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Save = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPROJECT
            // 
            this.lblPROJECT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPROJECT.Location = new System.Drawing.Point(20, 20);
            this.lblPROJECT.Name = "lblPROJECT";
            this.lblPROJECT.Size = new System.Drawing.Size(110, 26);
            this.lblPROJECT.Text = "ㆍ프로젝트 이름";
            // 
            // Nm
            // 
            this.Nm.ReadOnly = true;
            this.Nm.Location = new System.Drawing.Point(140, 20);
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(560, 26);
            // 
            // lblZONE
            // 
            this.lblZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZONE.Location = new System.Drawing.Point(20, 56);
            this.lblZONE.Name = "lblZONE";
            this.lblZONE.Size = new System.Drawing.Size(110, 26);
            this.lblZONE.Text = "ㆍ모델링 권역";
            // 
            // ZONE
            // 
            this.ZONE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZONE.Location = new System.Drawing.Point(140, 56);
            this.ZONE.Name = "ZONE";
            this.ZONE.Size = new System.Drawing.Size(200, 26);
            // 
            // lblAREA
            // 
            this.lblAREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAREA.Location = new System.Drawing.Point(380, 56);
            this.lblAREA.Name = "lblAREA";
            this.lblAREA.Size = new System.Drawing.Size(110, 26);
            this.lblAREA.Text = "ㆍ상세영역";
            // 
            // AREA
            // 
            this.AREA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AREA.Location = new System.Drawing.Point(500, 56);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(200, 26);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Resolution,
            this.MinNx,
            this.MaxNx,
            this.MinNy,
            this.MaxNy});
            this.dgv.RowHeadersVisible = false;
            this.dgv.Location = new System.Drawing.Point(20, 100);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(680, 100);
            // 
            // Resolution
            // 
            this.Resolution.HeaderText = "해상도";
            this.Resolution.Name = "해상도";
            // 
            // MinNx
            // 
            this.MinNx.HeaderText = "NX 시작";
            this.MinNx.Name = "MIN_NX";
            // 
            // MaxNx
            // 
            this.MaxNx.HeaderText = "NX 끝";
            this.MaxNx.Name = "MAX_NX";
            // 
            // MinNy
            // 
            this.MinNy.HeaderText = "NY 시작";
            this.MinNy.Name = "MIN_NY";
            // 
            // MaxNy
            // 
            this.MaxNy.HeaderText = "NY 끝";
            this.MaxNy.Name = "MAX_NY";
            this.Resolution.ReadOnly = true;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(490, 215);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 32);
            this.Save.Text = "저장";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(600, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SS_27KM_GRID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(720, 265);
            this.Text = "모델링 영역 설정";
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.lblAREA);
            this.Controls.Add(this.ZONE);
            this.Controls.Add(this.lblZONE);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.lblPROJECT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS_27KM_GRID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.SS_27KM_GRID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.ComboBox ZONE;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinNx;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxNx;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinNy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxNy;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button btnClose;
    }
}
