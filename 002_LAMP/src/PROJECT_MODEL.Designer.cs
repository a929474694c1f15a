namespace LAMP
{
    partial class PROJECT_MODEL
    {
        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.pnlResult = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlResult
            // 
            this.pnlResult.Location = new System.Drawing.Point(433, 200);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(1453, 50);
            // 
            // PROJECT_MODEL
            // 
            this.pnlNew.Visible = false;
            this.dgvScenario.MultiSelect = true;
            this.lblTitle.Text = "대기질 모델 수행";
            this.Controls.Add(this.pnlResult);
            this.Name = "PROJECT_MODEL";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlResult;
    }
}
