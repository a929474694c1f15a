namespace LAMP
{
    partial class PROJECT_SETTING_NEW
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
            this.lblDETAIL = new System.Windows.Forms.Label();
            this.Detail = new System.Windows.Forms.TextBox();
            this.lblZONE = new System.Windows.Forms.Label();
            this.ZONE = new System.Windows.Forms.ComboBox();
            this.lblAREA = new System.Windows.Forms.Label();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.TYPE = new System.Windows.Forms.ComboBox();
            this.lblDATE = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lbl = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.Save = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPROJECT
            // 
            this.lblPROJECT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPROJECT.Location = new System.Drawing.Point(20, 20);
            this.lblPROJECT.Name = "lblPROJECT";
            this.lblPROJECT.Size = new System.Drawing.Size(120, 26);
            this.lblPROJECT.Text = "ㆍ프로젝트 이름";
            // 
            // Nm
            // 
            this.Nm.MaxLength = 33;
            this.Nm.Location = new System.Drawing.Point(150, 20);
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(420, 26);
            // 
            // lblDETAIL
            // 
            this.lblDETAIL.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDETAIL.Location = new System.Drawing.Point(20, 56);
            this.lblDETAIL.Name = "lblDETAIL";
            this.lblDETAIL.Size = new System.Drawing.Size(120, 26);
            this.lblDETAIL.Text = "ㆍ개요";
            // 
            // Detail
            // 
            this.Detail.Multiline = true;
            this.Detail.Location = new System.Drawing.Point(150, 56);
            this.Detail.Name = "Detail";
            this.Detail.Size = new System.Drawing.Size(420, 80);
            // 
            // lblZONE
            // 
            this.lblZONE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZONE.Location = new System.Drawing.Point(20, 150);
            this.lblZONE.Name = "lblZONE";
            this.lblZONE.Size = new System.Drawing.Size(120, 26);
            this.lblZONE.Text = "ㆍ모델링 권역";
            // 
            // ZONE
            // 
            this.ZONE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZONE.Location = new System.Drawing.Point(150, 150);
            this.ZONE.Name = "ZONE";
            this.ZONE.Size = new System.Drawing.Size(200, 26);
            // 
            // lblAREA
            // 
            this.lblAREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAREA.Location = new System.Drawing.Point(20, 186);
            this.lblAREA.Name = "lblAREA";
            this.lblAREA.Size = new System.Drawing.Size(120, 26);
            this.lblAREA.Text = "ㆍ상세영역";
            // 
            // AREA
            // 
            this.AREA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AREA.Location = new System.Drawing.Point(150, 186);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(200, 26);
            // 
            // lblTYPE
            // 
            this.lblTYPE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTYPE.Location = new System.Drawing.Point(20, 222);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(120, 26);
            this.lblTYPE.Text = "ㆍ모델링 목적";
            // 
            // TYPE
            // 
            this.TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TYPE.Location = new System.Drawing.Point(150, 222);
            this.TYPE.Name = "TYPE";
            this.TYPE.Size = new System.Drawing.Size(200, 26);
            this.TYPE.Items.AddRange(new object[] {
            "정책효과분석",
            "기여도분석"});
            // 
            // lblDATE
            // 
            this.lblDATE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDATE.Location = new System.Drawing.Point(20, 258);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(120, 26);
            this.lblDATE.Text = "ㆍ모델링 기간";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(150, 258);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(130, 26);
            // 
            // lbl
            // 
            this.lbl.Text = "~";
            this.lbl.Location = new System.Drawing.Point(285, 262);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(20, 20);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(310, 258);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(130, 26);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(360, 305);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 32);
            this.Save.Text = "저장";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(470, 305);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(100, 32);
            this.Cancel.Text = "취소";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // PROJECT_SETTING_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(590, 355);
            this.Text = "프로젝트 신규 생성";
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblDATE);
            this.Controls.Add(this.TYPE);
            this.Controls.Add(this.lblTYPE);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.lblAREA);
            this.Controls.Add(this.ZONE);
            this.Controls.Add(this.lblZONE);
            this.Controls.Add(this.Detail);
            this.Controls.Add(this.lblDETAIL);
            this.Controls.Add(this.Nm);
            this.Controls.Add(this.lblPROJECT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PROJECT_SETTING_NEW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.PROJECT_SETTING_NEW_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblPROJECT;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.Label lblDETAIL;
        private System.Windows.Forms.TextBox Detail;
        private System.Windows.Forms.Label lblZONE;
        private System.Windows.Forms.ComboBox ZONE;
        private System.Windows.Forms.Label lblAREA;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.Label lblTYPE;
        private System.Windows.Forms.ComboBox TYPE;
        private System.Windows.Forms.Label lblDATE;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Cancel;
    }
}
