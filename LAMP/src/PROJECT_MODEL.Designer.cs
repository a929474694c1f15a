namespace LAMP
{
    partial class PROJECT_MODEL
    {
        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.pnlResult = new System.Windows.Forms.FlowLayoutPanel();
            this.ANALYZE = new System.Windows.Forms.Button();
            this.SA = new System.Windows.Forms.Button();
            this.COMPARE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.ANALYZE);
            this.pnlResult.Controls.Add(this.SA);
            this.pnlResult.Controls.Add(this.COMPARE);
            this.pnlResult.Location = new System.Drawing.Point(433, 200);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(1453, 50);
            // 
            // ANALYZE
            // 
            this.ANALYZE.Name = "ANALYZE";
            this.ANALYZE.Size = new System.Drawing.Size(150, 32);
            this.ANALYZE.Text = "결과 분석";
            this.ANALYZE.UseVisualStyleBackColor = true;
            this.ANALYZE.Click += new System.EventHandler(this.ANALYZE_Click);
            // 
            // SA
            // 
            this.SA.Name = "SA";
            this.SA.Size = new System.Drawing.Size(150, 32);
            this.SA.Text = "기여도 분석";
            this.SA.UseVisualStyleBackColor = true;
            this.SA.Click += new System.EventHandler(this.SA_Click);
            // 
            // COMPARE
            // 
            this.COMPARE.Name = "COMPARE";
            this.COMPARE.Size = new System.Drawing.Size(150, 32);
            this.COMPARE.Text = "시나리오 비교";
            this.COMPARE.UseVisualStyleBackColor = true;
            this.COMPARE.Click += new System.EventHandler(this.COMPARE_Click);
            // 
            // PROJECT_MODEL
            // 
            this.pnlNew.Visible = false;
            this.dgvScenario.MultiSelect = true;
            this.dgvScenario.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvScenario_MouseDown);
            this.dgvScenario.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvScenario_MouseUp);
            this.lblTitle.Text = "대기질 모델 수행";
            this.Controls.Add(this.pnlResult);
            this.Name = "PROJECT_MODEL";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlResult;
        private System.Windows.Forms.Button ANALYZE;
        private System.Windows.Forms.Button SA;
        private System.Windows.Forms.Button COMPARE;
    }
}
