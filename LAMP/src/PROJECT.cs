/*
 * Hosts four child forms in the contents panel and switches between them with the menu tab
 * buttons. The constructor keeps the outer panel and dashboard button, which Load passes into each
 * child form it creates. A tab click sets every menu button to its "off" image, then shows only
 * the child whose Name equals the clicked button's Name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LAMP
{
    public partial class PROJECT : Form
    {
        Panel pnlProject;
        Button DASHBOARD;

        PROJECT_SETTING setting;
        PROJECT_WRF wrf;
        PROJECT_SMOKE smoke;
        PROJECT_MODEL model;

        public PROJECT(Panel pnlProject, Button DASHBOARD)
        {
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
            true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();

            this.pnlProject = pnlProject;
            this.DASHBOARD = DASHBOARD;
        }

        private void PROJECT_Load(object sender, EventArgs e)
        {
            setting = new PROJECT_SETTING(pnlProject, this.DASHBOARD);
            wrf = new PROJECT_WRF(pnlProject, this.DASHBOARD);
            smoke = new PROJECT_SMOKE(pnlProject, this.DASHBOARD);
            model = new PROJECT_MODEL(pnlProject, this.DASHBOARD);

            // A Form must have TopLevel false before it can be added to another control's Controls
            // collection.
            setting.TopLevel = false;
            wrf.TopLevel = false;
            smoke.TopLevel = false;
            model.TopLevel = false;

            contents.Controls.Add(setting);
            contents.Controls.Add(wrf);
            contents.Controls.Add(smoke);
            contents.Controls.Add(model);

            // Only Form children are placed; btnAdmin, also in contents, is skipped.
            foreach (Control ctl in contents.Controls)
            {
                if (ctl is Form)
                {
                    Form frm = (Form)ctl;
                    frm.Left = frm.Top = 0;
                    frm.WindowState = FormWindowState.Maximized;
                }
            }

            // Selects the settings tab at startup; e is null, which btn_Click never reads.
            btn_Click(this.PROJECT_SETTING, null);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            //버튼 초기화
            foreach (Control ctl in pnlMenu.Controls)
            {
                if (ctl is Button)
                {
                    // The key is Tag plus "off", e.g. "_02_tab_1_" gives "_02_tab_1_off"; an
                    // unknown key returns null and clears the image.
                    Button btnMenu = (Button)ctl;

                    //버튼 별 메뉴 off 이미지
                    btnMenu.Image = (Image)Properties.Resources.ResourceManager.GetObject(btnMenu.Tag + "off");

                }
            }

            //패널 교체
            foreach (Control ctr in contents.Controls)
            {
                // Every other child of contents, btnAdmin included, is hidden; the "on" image is
                // set only when some child matches.
                if (String.Compare(ctr.Name, btn.Name.ToString()) == 0)
                {
                    ctr.Visible = true;
                    btn.Image = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag + "on");
                }
                else
                {
                    ctr.Visible = false;
                }
            }
        }
    }
}
