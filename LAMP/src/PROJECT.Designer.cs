using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LAMP
{
    partial class PROJECT
    {

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PROJECT));
            this.contents = new System.Windows.Forms.Panel();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.PROJECT_SMOKE = new System.Windows.Forms.Button();
            this.PROJECT_SETTING = new System.Windows.Forms.Button();
            this.PROJECT_WRF = new System.Windows.Forms.Button();
            this.PROJECT_MODEL = new System.Windows.Forms.Button();
            this.WRF = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.contents.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contents
            // 
            this.contents.BackColor = System.Drawing.Color.Transparent;
            this.contents.Controls.Add(this.btnAdmin);
            this.contents.Location = new System.Drawing.Point(0, 57);
            this.contents.Margin = new System.Windows.Forms.Padding(0);
            this.contents.Name = "contents";
            this.contents.Size = new System.Drawing.Size(1920, 963);
            this.contents.TabIndex = 8;
            // 
            // btnAdmin
            // 
            this.btnAdmin.BackColor = System.Drawing.Color.Transparent;
            this.btnAdmin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdmin.BackgroundImage")));
            this.btnAdmin.FlatAppearance.BorderSize = 0;
            this.btnAdmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdmin.Font = new System.Drawing.Font("나눔고딕", 8F, System.Drawing.FontStyle.Bold);
            this.btnAdmin.ForeColor = System.Drawing.Color.White;
            this.btnAdmin.Location = new System.Drawing.Point(1688, 6);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(50, 50);
            this.btnAdmin.TabIndex = 61;
            this.btnAdmin.UseVisualStyleBackColor = false;
            this.btnAdmin.Visible = false;
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.pnlMenu.Controls.Add(this.PROJECT_SMOKE);
            this.pnlMenu.Controls.Add(this.PROJECT_SETTING);
            this.pnlMenu.Controls.Add(this.PROJECT_WRF);
            this.pnlMenu.Controls.Add(this.PROJECT_MODEL);
            this.pnlMenu.Controls.Add(this.WRF);
            this.pnlMenu.Controls.Add(this.button2);
            this.pnlMenu.Controls.Add(this.button1);
            this.pnlMenu.Controls.Add(this.btnNext);
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1920, 57);
            this.pnlMenu.TabIndex = 62;
            // 
            // PROJECT_SMOKE
            // 
            this.PROJECT_SMOKE.BackColor = System.Drawing.Color.Transparent;
            this.PROJECT_SMOKE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PROJECT_SMOKE.FlatAppearance.BorderSize = 0;
            this.PROJECT_SMOKE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PROJECT_SMOKE.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PROJECT_SMOKE.ForeColor = System.Drawing.Color.Transparent;
            this.PROJECT_SMOKE.Image = global::LAMP.Properties.Resources._02_tab_3_off;
            this.PROJECT_SMOKE.Location = new System.Drawing.Point(960, 0);
            this.PROJECT_SMOKE.Margin = new System.Windows.Forms.Padding(0);
            this.PROJECT_SMOKE.Name = "PROJECT_SMOKE";
            this.PROJECT_SMOKE.Size = new System.Drawing.Size(480, 57);
            this.PROJECT_SMOKE.TabIndex = 26;
            this.PROJECT_SMOKE.Tag = "_02_tab_3_";
            this.PROJECT_SMOKE.UseVisualStyleBackColor = false;
            this.PROJECT_SMOKE.Click += new System.EventHandler(this.btn_Click);
            // 
            // PROJECT_SETTING
            // 
            this.PROJECT_SETTING.BackColor = System.Drawing.Color.Transparent;
            this.PROJECT_SETTING.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PROJECT_SETTING.FlatAppearance.BorderSize = 0;
            this.PROJECT_SETTING.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PROJECT_SETTING.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PROJECT_SETTING.ForeColor = System.Drawing.Color.Transparent;
            this.PROJECT_SETTING.Image = global::LAMP.Properties.Resources._02_tab_1_on;
            this.PROJECT_SETTING.Location = new System.Drawing.Point(0, 0);
            this.PROJECT_SETTING.Margin = new System.Windows.Forms.Padding(0);
            this.PROJECT_SETTING.Name = "PROJECT_SETTING";
            this.PROJECT_SETTING.Size = new System.Drawing.Size(480, 57);
            this.PROJECT_SETTING.TabIndex = 22;
            this.PROJECT_SETTING.Tag = "_02_tab_1_";
            this.PROJECT_SETTING.UseVisualStyleBackColor = false;
            this.PROJECT_SETTING.Click += new System.EventHandler(this.btn_Click);
            // 
            // PROJECT_WRF
            // 
            this.PROJECT_WRF.BackColor = System.Drawing.Color.Transparent;
            this.PROJECT_WRF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PROJECT_WRF.FlatAppearance.BorderSize = 0;
            this.PROJECT_WRF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PROJECT_WRF.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PROJECT_WRF.ForeColor = System.Drawing.Color.Transparent;
            this.PROJECT_WRF.Image = global::LAMP.Properties.Resources._02_tab_2_off;
            this.PROJECT_WRF.Location = new System.Drawing.Point(480, 0);
            this.PROJECT_WRF.Margin = new System.Windows.Forms.Padding(0);
            this.PROJECT_WRF.Name = "PROJECT_WRF";
            this.PROJECT_WRF.Size = new System.Drawing.Size(480, 57);
            this.PROJECT_WRF.TabIndex = 23;
            this.PROJECT_WRF.Tag = "_02_tab_2_";
            this.PROJECT_WRF.UseVisualStyleBackColor = false;
            this.PROJECT_WRF.Click += new System.EventHandler(this.btn_Click);
            // 
            // PROJECT_MODEL
            // 
            this.PROJECT_MODEL.BackColor = System.Drawing.Color.Transparent;
            this.PROJECT_MODEL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PROJECT_MODEL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PROJECT_MODEL.FlatAppearance.BorderSize = 0;
            this.PROJECT_MODEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PROJECT_MODEL.Font = new System.Drawing.Font("에스코어 드림 6 Bold", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.PROJECT_MODEL.ForeColor = System.Drawing.Color.Transparent;
            this.PROJECT_MODEL.Image = global::LAMP.Properties.Resources._02_tab_4_off;
            this.PROJECT_MODEL.Location = new System.Drawing.Point(1440, 0);
            this.PROJECT_MODEL.Margin = new System.Windows.Forms.Padding(0);
            this.PROJECT_MODEL.Name = "PROJECT_MODEL";
            this.PROJECT_MODEL.Size = new System.Drawing.Size(480, 57);
            this.PROJECT_MODEL.TabIndex = 25;
            this.PROJECT_MODEL.Tag = "_02_tab_4_";
            this.PROJECT_MODEL.UseVisualStyleBackColor = false;
            this.PROJECT_MODEL.Click += new System.EventHandler(this.btn_Click);
            // 
            // WRF
            // 
            this.WRF.BackColor = System.Drawing.Color.Transparent;
            this.WRF.BackgroundImage = global::LAMP.Properties.Resources._00_gnb_main4_off;
            this.WRF.FlatAppearance.BorderSize = 0;
            this.WRF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.WRF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.WRF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WRF.Font = new System.Drawing.Font("나눔고딕", 13F, System.Drawing.FontStyle.Bold);
            this.WRF.ForeColor = System.Drawing.Color.White;
            this.WRF.Location = new System.Drawing.Point(758, 0);
            this.WRF.Name = "WRF";
            this.WRF.Size = new System.Drawing.Size(251, 56);
            this.WRF.TabIndex = 24;
            this.WRF.Tag = "_00_gnb_main4_";
            this.WRF.UseVisualStyleBackColor = false;
            this.WRF.Visible = false;
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_front;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(1085, 11);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(36, 36);
            this.button2.TabIndex = 245;
            this.button2.Tag = "body_tab_air_so2_";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_front;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(797, 11);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 36);
            this.button1.TabIndex = 244;
            this.button1.Tag = "body_tab_air_so2_";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::LAMP.Properties.Resources._06_an_btn_arrow_front;
            this.btnNext.Enabled = false;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(507, 11);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 36);
            this.btnNext.TabIndex = 243;
            this.btnNext.Tag = "body_tab_air_so2_";
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // PROJECT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1920, 1020);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.contents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PROJECT";
            this.Text = "PROJECT";
            this.Load += new System.EventHandler(this.PROJECT_Load);
            this.contents.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Panel contents;
        private Button btnAdmin;
        private Panel pnlMenu;
        private Button PROJECT_SMOKE;
        private Button PROJECT_SETTING;
        private Button PROJECT_WRF;
        private Button PROJECT_MODEL;
        private Button WRF;
        private Button button2;
        private Button button1;
        private Button btnNext;
    }
}
