namespace LAMP
{
    partial class INVENTORY_SETTING_POP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INVENTORY_SETTING_POP));
            this.trv = new System.Windows.Forms.TreeView();
            this.Save = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.chkALL = new System.Windows.Forms.CheckBox();
            this.Title = new System.Windows.Forms.Label();
            this.txt = new System.Windows.Forms.TextBox();
            this.Search = new System.Windows.Forms.Button();
            this.lst = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AllDELETE = new System.Windows.Forms.Button();
            this.DELETE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // trv
            // 
            this.trv.CheckBoxes = true;
            this.trv.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.trv.ForeColor = System.Drawing.Color.Black;
            this.trv.Location = new System.Drawing.Point(32, 147);
            this.trv.Name = "trv";
            this.trv.Size = new System.Drawing.Size(410, 560);
            this.trv.TabIndex = 0;
            this.trv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            // 
            // Save
            // 
            this.Save.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_add;
            this.Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(316, 738);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(150, 41);
            this.Save.TabIndex = 2;
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_cancel;
            this.Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Location = new System.Drawing.Point(471, 738);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(150, 41);
            this.Cancel.TabIndex = 2;
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::LAMP.Properties.Resources._03_op_pop_btn_del_s;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(908, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(26, 26);
            this.btnExit.TabIndex = 9;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // chkALL
            // 
            this.chkALL.AutoSize = true;
            this.chkALL.BackColor = System.Drawing.Color.Transparent;
            this.chkALL.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkALL.ForeColor = System.Drawing.Color.Black;
            this.chkALL.Location = new System.Drawing.Point(30, 118);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(84, 23);
            this.chkALL.TabIndex = 10;
            this.chkALL.Text = "전체 선택";
            this.chkALL.UseVisualStyleBackColor = false;
            this.chkALL.CheckedChanged += new System.EventHandler(this.chkAreaALL_CheckedChanged);
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Title.ForeColor = System.Drawing.Color.White;
            this.Title.Location = new System.Drawing.Point(17, 13);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(0, 28);
            this.Title.TabIndex = 11;
            // 
            // txt
            // 
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt.Font = new System.Drawing.Font("에스코어 드림 4 Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt.Location = new System.Drawing.Point(23, 72);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(380, 24);
            this.txt.TabIndex = 12;
            this.txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // Search
            // 
            this.Search.BackgroundImage = global::LAMP.Properties.Resources.btn_search_48_24;
            this.Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Location = new System.Drawing.Point(404, 72);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(48, 24);
            this.Search.TabIndex = 2;
            this.Search.UseVisualStyleBackColor = true;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // lst
            // 
            this.lst.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lst.ForeColor = System.Drawing.Color.Black;
            this.lst.FormattingEnabled = true;
            this.lst.ItemHeight = 18;
            this.lst.Location = new System.Drawing.Point(481, 104);
            this.lst.Name = "lst";
            this.lst.Size = new System.Drawing.Size(450, 580);
            this.lst.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("에스코어 드림 5 Medium", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(484, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 23);
            this.label2.TabIndex = 15;
            this.label2.Text = "선택지역 목록";
            // 
            // AllDELETE
            // 
            this.AllDELETE.BackColor = System.Drawing.Color.Transparent;
            this.AllDELETE.BackgroundImage = global::LAMP.Properties.Resources.btn_del_all_s;
            this.AllDELETE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AllDELETE.FlatAppearance.BorderSize = 0;
            this.AllDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AllDELETE.Location = new System.Drawing.Point(481, 689);
            this.AllDELETE.Name = "AllDELETE";
            this.AllDELETE.Size = new System.Drawing.Size(80, 25);
            this.AllDELETE.TabIndex = 16;
            this.AllDELETE.UseVisualStyleBackColor = false;
            this.AllDELETE.Click += new System.EventHandler(this.AllDELETE_Click);
            // 
            // DELETE
            // 
            this.DELETE.BackColor = System.Drawing.Color.Transparent;
            this.DELETE.BackgroundImage = global::LAMP.Properties.Resources.btn_del_choice_s;
            this.DELETE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DELETE.FlatAppearance.BorderSize = 0;
            this.DELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DELETE.Location = new System.Drawing.Point(563, 689);
            this.DELETE.Name = "DELETE";
            this.DELETE.Size = new System.Drawing.Size(80, 25);
            this.DELETE.TabIndex = 17;
            this.DELETE.UseVisualStyleBackColor = false;
            this.DELETE.Visible = false;
            this.DELETE.Click += new System.EventHandler(this.DELETE_Click);
            // 
            // INVENTORY_SETTING_POP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImage = global::LAMP.Properties.Resources._02_pj_pop_area_bg;
            this.ClientSize = new System.Drawing.Size(950, 790);
            this.Controls.Add(this.DELETE);
            this.Controls.Add(this.AllDELETE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lst);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.chkALL);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.trv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INVENTORY_SETTING_POP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "세부 선택";
            this.Load += new System.EventHandler(this.INVENTORY_SETTING_AREA_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TreeView trv;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.CheckBox chkALL;
        private System.Windows.Forms.Label Title;
        private System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.ListBox lst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button AllDELETE;
        private System.Windows.Forms.Button DELETE;
    }
}
