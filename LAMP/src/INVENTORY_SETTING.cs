/*
 * Hosts three child forms for one inventory code inside the contents panel and shows one at a
 * time. Load builds and embeds the children, then picks the starting child from the Name of the
 * Button passed in and calls btn_Click with the matching tab button. btn_Click shows the child
 * whose Name equals that button's Name and hides the rest. All tab buttons start hidden, and only
 * the tab matching the caller's button is made visible.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;

namespace LAMP
{
    public partial class INVENTORY_SETTING : Form
    {
        string inventory_cd;
        /// <summary>
        /// The button that opened this form; its Name chooses the starting child, and two of the
        /// children also receive it.
        /// </summary>
        Button SETTING;
        INVENTORY_SETTING_ALL all;
        INVENTORY_SETTING_SCENARIO scenario;
        INVENTORY_SETTING_POINT point;

        public INVENTORY_SETTING(string inventory_cd, Button SETTING)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            this.inventory_cd = inventory_cd;
            this.SETTING = SETTING;
        }

        private void INVENTORY_SETTING_Load(object sender, EventArgs e)
        {
            all = new INVENTORY_SETTING_ALL(inventory_cd, SETTING);
            scenario = new INVENTORY_SETTING_SCENARIO(inventory_cd, SETTING);
            point = new INVENTORY_SETTING_POINT(inventory_cd);

            // Form 타입 변환
            all.TopLevel = false;
            scenario.TopLevel = false;
            point.TopLevel = false;

            // Name 설정
            all.Name = "INVENTORY_SETTING_ALL";
            scenario.Name = "INVENTORY_SETTING_SCENARIO";
            point.Name = "INVENTORY_SETTING_POINT";

            // contents 에 화면 담기
            contents.Controls.Add(all);
            contents.Controls.Add(scenario);
            contents.Controls.Add(point);

            // Each child is placed at the panel origin and maximized so it fills the contents
            // area.
            foreach (Control ctrl in contents.Controls)
            {
                if (ctrl is Form)
                {
                    Form frm = (Form)ctrl;
                    frm.Left = frm.Top = 0;
                    frm.WindowState = FormWindowState.Maximized;
                }
            }

            // Example: a caller button named "SCENARIO" reveals the scenario tab and shows that
            // child; any name other than "SETTING" or "SCENARIO" shows the point child and leaves
            // its tab hidden.
            if (string.Compare(SETTING.Name, "SETTING") == 0 )
            {
                this.INVENTORY_SETTING_ALL.Visible = true;
                btn_Click(this.INVENTORY_SETTING_ALL, null);
            }
            else if(string.Compare(SETTING.Name, "SCENARIO") == 0)
            {
                this.INVENTORY_SETTING_SCENARIO.Visible = true;
                btn_Click(this.INVENTORY_SETTING_SCENARIO, null);
            }
            else
            {
                btn_Click(this.INVENTORY_SETTING_POINT, null);
            }
        }

        /// <summary>
        /// The sender must be a Button whose Name matches a child's Name set in Load, since
        /// children are matched by Name.
        /// </summary>
        private void btn_Click(Object sender, EventArgs e)
        {
            Button btn = sender as Button;

            foreach (Control ctrl in pnlTop.Controls)
            {
                if (ctrl is Button)
                {
                    Button x = (Button)ctrl;
                }
            }
            // Every other control in contents is hidden, so only the matching child stays visible.
            foreach (Control ctrl in contents.Controls)
            {
                if (string.Compare(ctrl.Name, btn.Name) == 0)
                {
                    ctrl.Visible = true;
                }
                else
                {
                    ctrl.Visible = false;
                }
            }
        }

        // 취소
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (INVENTORY.modify_cd != null)
                this.Close();
            else
                this.Dispose();
        }

        private void contents_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
