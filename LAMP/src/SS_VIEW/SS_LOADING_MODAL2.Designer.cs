namespace LAMP.SS_VIEW
{
    partial class SS_LOADING_MODAL2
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
            this.components = new System.ComponentModel.Container();
            this.lbl_title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_buffer = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("나눔스퀘어라운드 ExtraBold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(54, 64);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(307, 14);
            this.lbl_title.TabIndex = 5;
            this.lbl_title.Text = "전국 배출량 자료를 저장중입니다. 잠시만 기다려 주세요.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("나눔스퀘어라운드 ExtraBold", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(69, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "자료 저장중...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("나눔스퀘어라운드 ExtraBold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(59, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = " * (평균 3~5분의 시간이 소요됩니다.)";
            // 
            // pnl_buffer
            // 
            this.pnl_buffer.BackColor = System.Drawing.Color.Transparent;
            this.pnl_buffer.Location = new System.Drawing.Point(378, 50);
            this.pnl_buffer.Name = "pnl_buffer";
            this.pnl_buffer.Size = new System.Drawing.Size(45, 45);
            this.pnl_buffer.TabIndex = 8;
            this.pnl_buffer.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_buffer_Paint);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SS_LOADING_MODAL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LAMP.Properties.Resources._02_pop_loading;
            this.ClientSize = new System.Drawing.Size(445, 155);
            this.Controls.Add(this.pnl_buffer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SS_LOADING_MODAL2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SS_LOADING_MODAL2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SS_LOADING_MODAL2_FormClosed);
            this.Shown += new System.EventHandler(this.SS_LOADING_MODAL2_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SS_LOADING_MODAL2_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_buffer;
        private System.Windows.Forms.Timer timer1;
    }
}
