namespace LAMP.SS_VIEW
{
    partial class SS_27KM_VIEW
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
            this.ZONE = new System.Windows.Forms.TextBox();
            this.lblAREA = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Domain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grid = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Nm.Location = new System.Drawing.Point(140, 20);
            this.Nm.Name = "Nm";
            this.Nm.ReadOnly = true;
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
            this.ZONE.Location = new System.Drawing.Point(140, 56);
            this.ZONE.Name = "ZONE";
            this.ZONE.ReadOnly = true;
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
            this.AREA.Location = new System.Drawing.Point(500, 56);
            this.AREA.Name = "AREA";
            this.AREA.ReadOnly = true;
            this.AREA.Size = new System.Drawing.Size(200, 26);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Domain,
            this.Resolution,
            this.Description,
            this.Grid});
            this.dgv.Location = new System.Drawing.Point(20, 100);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(680, 190);
            // 
            // Domain
            // 
            this.Domain.HeaderText = "Domain";
            this.Domain.Name = "Domain";
            this.Domain.FillWeight = 50F;
            // 
            // Resolution
            // 
            this.Resolution.HeaderText = "해상도";
            this.Resolution.Name = "해상도";
            this.Resolution.FillWeight = 50F;
            // 
            // Description
            // 
            this.Description.HeaderText = "Domain 설명";
            this.Description.Name = "Domain 설명";
            // 
            // Grid
            // 
            this.Grid.HeaderText = "격자 범위";
            this.Grid.Name = "격자 범위";
            this.Grid.FillWeight = 200F;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(600, 305);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SS_27KM_VIEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(720, 350);
            this.Controls.Add(this.btnClose);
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
            this.Name = "SS_27KM_VIEW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "모델링 영역 보기";
            this.Load += new System.EventHandler(this.SS_27KM_VIEW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.TextBox ZONE;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.TextBox AREA;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Domain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grid;
        private System.Windows.Forms.Button btnClose;
    }
}
