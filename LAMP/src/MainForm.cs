using System;
using System.Drawing;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Main window: the menu buttons, the step boxes and the content panel that holds one page per
    /// menu. The static fields are the session's selections that the pages read and write.
    /// </summary>
    public partial class MainForm : Form
    {
        public static string EPISODE_CD;
        public static string SCENARIO_CD;
        public static string project_name;
        public static string inventory_name;
        public static string EPISODE_WEATHER_CD;
        public static string wrf_name;
        public static bool projectNewFlag;
        public static bool inventoryNewFlag;
        public static bool wrfNewFlag;

        private DASHBOARD dashboard;
        private INVENTORY inventory;

        public MainForm()
        {
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Each page is created once and kept; the menu only switches Visible, so the pages'
            // VisibleChanged reloads run on every switch.
            dashboard = new DASHBOARD(pnlProject, pnlInventory, PROJECT, INVENTORY);
            dashboard.form2SendEvent += new DASHBOARD.FormSendDataHandler(Page_SendEvent);
            AddPage(dashboard);
            AddPage(new PROJECT(pnlProject, this.DASHBOARD));
            AddPage(new WRF(pnlWrf));
            inventory = new INVENTORY(pnlInventory, DASHBOARD);
            inventory.form2SendEvent += new INVENTORY.FormSendDataHandler(Page_SendEvent);
            AddPage(inventory);

            btn_Click(this.DASHBOARD, null);
        }

        private void AddPage(Form page)
        {
            page.TopLevel = false;
            contents.Controls.Add(page);
            page.Left = page.Top = 0;
        }

        /// <summary>
        /// A page sends the menu Button of the page to go to.
        /// </summary>
        private void Page_SendEvent(object obj)
        {
            btn_Click(obj, null);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            foreach (Control ctl in pnlMenu.Controls)
            {
                if (ctl is Button)
                {
                    ctl.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(ctl.Tag + "off");
                }
            }

            // The page whose Name equals the button's Name is shown; the others are hidden.
            foreach (Control ctr in contents.Controls)
            {
                if (String.Compare(ctr.Name, btn.Name) == 0)
                {
                    ctr.Visible = true;
                    btn.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(btn.Tag + "on");
                }
                else
                {
                    ctr.Visible = false;
                }
            }
        }
    }
}
