namespace LAMP
{
    partial class INVENTORY_SA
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
            this.lblArea = new System.Windows.Forms.Label();
            this.SA_AREA = new System.Windows.Forms.Button();
            this.lstArea = new System.Windows.Forms.ListBox();
            this.lblEmission = new System.Windows.Forms.Label();
            this.EMISSION = new System.Windows.Forms.Button();
            this.lstEmission = new System.Windows.Forms.ListBox();
            this.Save = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblArea
            // 
            this.lblArea.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblArea.Location = new System.Drawing.Point(20, 20);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(200, 26);
            this.lblArea.Text = "ㆍ기여도 분석 지역";
            // 
            // SA_AREA
            // 
            this.SA_AREA.Location = new System.Drawing.Point(240, 18);
            this.SA_AREA.Name = "SA_AREA";
            this.SA_AREA.Size = new System.Drawing.Size(100, 30);
            this.SA_AREA.Text = "지역 선택";
            this.SA_AREA.UseVisualStyleBackColor = true;
            this.SA_AREA.Click += new System.EventHandler(this.POP_Click);
            // 
            // lstArea
            // 
            this.lstArea.ItemHeight = 12;
            this.lstArea.Location = new System.Drawing.Point(20, 56);
            this.lstArea.Name = "lstArea";
            this.lstArea.Size = new System.Drawing.Size(320, 280);
            // 
            // lblEmission
            // 
            this.lblEmission.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmission.Location = new System.Drawing.Point(370, 20);
            this.lblEmission.Name = "lblEmission";
            this.lblEmission.Size = new System.Drawing.Size(200, 26);
            this.lblEmission.Text = "ㆍ기여도 분석 배출원";
            // 
            // EMISSION
            // 
            this.EMISSION.Location = new System.Drawing.Point(590, 18);
            this.EMISSION.Name = "EMISSION";
            this.EMISSION.Size = new System.Drawing.Size(100, 30);
            this.EMISSION.Text = "배출원 선택";
            this.EMISSION.UseVisualStyleBackColor = true;
            this.EMISSION.Click += new System.EventHandler(this.POP_Click);
            // 
            // lstEmission
            // 
            this.lstEmission.ItemHeight = 12;
            this.lstEmission.Location = new System.Drawing.Point(370, 56);
            this.lstEmission.Name = "lstEmission";
            this.lstEmission.Size = new System.Drawing.Size(320, 280);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(480, 350);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 32);
            this.Save.Text = "저장";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(590, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // INVENTORY_SA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(710, 395);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.lstEmission);
            this.Controls.Add(this.EMISSION);
            this.Controls.Add(this.lblEmission);
            this.Controls.Add(this.lstArea);
            this.Controls.Add(this.SA_AREA);
            this.Controls.Add(this.lblArea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INVENTORY_SA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기여도 분석 설정";
            this.Load += new System.EventHandler(this.INVENTORY_SA_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button SA_AREA;
        private System.Windows.Forms.ListBox lstArea;
        private System.Windows.Forms.Label lblEmission;
        private System.Windows.Forms.Button EMISSION;
        private System.Windows.Forms.ListBox lstEmission;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button btnClose;
    }
}
