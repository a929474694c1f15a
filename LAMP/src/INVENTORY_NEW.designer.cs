namespace LAMP
{
    partial class INVENTORY_NEW
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Save;

        private System.Windows.Forms.TextBox Detail;
        private System.Windows.Forms.TextBox Nm;
        private System.Windows.Forms.PictureBox btnMinimize;
        private System.Windows.Forms.ComboBox REGION;
        private System.Windows.Forms.ComboBox MOBILE;
        private System.Windows.Forms.ComboBox AREA;
        private System.Windows.Forms.ComboBox CAPSS;
        private System.Windows.Forms.ComboBox POINT;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INVENTORY_NEW));
            this.Cancel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Detail = new System.Windows.Forms.TextBox();
            this.Nm = new System.Windows.Forms.TextBox();
            this.btnMinimize = new System.Windows.Forms.PictureBox();
            this.REGION = new System.Windows.Forms.ComboBox();
            this.MOBILE = new System.Windows.Forms.ComboBox();
            this.AREA = new System.Windows.Forms.ComboBox();
            this.CAPSS = new System.Windows.Forms.ComboBox();
            this.POINT = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinimize)).BeginInit();
            this.SuspendLayout();
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Cancel.BackgroundImage = global::LAMP.Properties.Resources._01_db_pop_btn_cancel;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Location = new System.Drawing.Point(459, 651);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(150, 41);
            this.Cancel.TabIndex = 9;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Transparent;
            this.Save.BackgroundImage = global::LAMP.Properties.Resources._01_db_pop_btn_save_op;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(298, 651);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(150, 41);
            this.Save.TabIndex = 8;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Detail
            // 
            this.Detail.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Detail.Location = new System.Drawing.Point(177, 135);
            this.Detail.Multiline = true;
            this.Detail.Name = "Detail";
            this.Detail.Size = new System.Drawing.Size(690, 300);
            this.Detail.TabIndex = 2;
            // 
            // Nm
            // 
            this.Nm.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Nm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Nm.Location = new System.Drawing.Point(177, 75);
            this.Nm.MaxLength = 12;
            this.Nm.Name = "Nm";
            this.Nm.Size = new System.Drawing.Size(200, 27);
            this.Nm.TabIndex = 1;
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimize.BackgroundImage = global::LAMP.Properties.Resources._01_db_pop_btn_close;
            this.btnMinimize.Location = new System.Drawing.Point(849, 14);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(27, 26);
            this.btnMinimize.TabIndex = 60;
            this.btnMinimize.TabStop = false;
            this.btnMinimize.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // REGION
            // 
            this.REGION.BackColor = System.Drawing.Color.White;
            this.REGION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.REGION.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.REGION.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.REGION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.REGION.FormattingEnabled = true;
            this.REGION.Items.AddRange(new object[] {
            "화성",
            "여수"});
            this.REGION.Location = new System.Drawing.Point(397, 527);
            this.REGION.Name = "REGION";
            this.REGION.Size = new System.Drawing.Size(119, 27);
            this.REGION.TabIndex = 4;
            // 
            // MOBILE
            // 
            this.MOBILE.BackColor = System.Drawing.Color.White;
            this.MOBILE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MOBILE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.MOBILE.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MOBILE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.MOBILE.FormattingEnabled = true;
            this.MOBILE.Items.AddRange(new object[] {
            "기본자료",
            "사용자 수정"});
            this.MOBILE.Location = new System.Drawing.Point(654, 570);
            this.MOBILE.Name = "MOBILE";
            this.MOBILE.Size = new System.Drawing.Size(119, 27);
            this.MOBILE.TabIndex = 7;
            this.MOBILE.Visible = false;
            // 
            // AREA
            // 
            this.AREA.BackColor = System.Drawing.Color.White;
            this.AREA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AREA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AREA.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AREA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.AREA.FormattingEnabled = true;
            this.AREA.Items.AddRange(new object[] {
            "기본자료",
            "사용자 수정"});
            this.AREA.Location = new System.Drawing.Point(397, 570);
            this.AREA.Name = "AREA";
            this.AREA.Size = new System.Drawing.Size(119, 27);
            this.AREA.TabIndex = 6;
            this.AREA.Visible = false;
            // 
            // CAPSS
            // 
            this.CAPSS.BackColor = System.Drawing.Color.White;
            this.CAPSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CAPSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CAPSS.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CAPSS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.CAPSS.FormattingEnabled = true;
            this.CAPSS.Items.AddRange(new object[] {
            "2016"});
            this.CAPSS.Location = new System.Drawing.Point(138, 528);
            this.CAPSS.Name = "CAPSS";
            this.CAPSS.Size = new System.Drawing.Size(119, 27);
            this.CAPSS.TabIndex = 3;
            // 
            // POINT
            // 
            this.POINT.BackColor = System.Drawing.Color.White;
            this.POINT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.POINT.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.POINT.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.POINT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.POINT.FormattingEnabled = true;
            this.POINT.Items.AddRange(new object[] {
            "기본자료",
            "사용자 수정"});
            this.POINT.Location = new System.Drawing.Point(138, 570);
            this.POINT.Name = "POINT";
            this.POINT.Size = new System.Drawing.Size(119, 27);
            this.POINT.TabIndex = 5;
            this.POINT.Visible = false;
            // 
            // INVENTORY_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LAMP.Properties.Resources._01_db_pop_bg_output;
            this.ClientSize = new System.Drawing.Size(900, 720);
            this.Controls.Add(this.REGION);
            this.Controls.Add(this.MOBILE);
            this.Controls.Add(this.AREA);
            this.Controls.Add(this.CAPSS);
            this.Controls.Add(this.POINT);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Detail);
            this.Controls.Add(this.Nm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INVENTORY_NEW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "배출량 신규 생성";
            ((System.ComponentModel.ISupportInitialize)(this.btnMinimize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
