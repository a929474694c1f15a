using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Tab 4 of PROJECT (대기질 모델 수행): PROJECT_SMOKE's lists with the air-quality status, and
    /// the air-quality run request of the selected scenario. pnlResult holds the buttons that open
    /// the selected scenario's results; two scenarios can be selected for a comparison.
    /// </summary>
    public partial class PROJECT_MODEL : PROJECT_SMOKE
    {
        public PROJECT_MODEL(Panel pnlProject, Button DASHBOARD) : base(pnlProject, DASHBOARD)
        {
            InitializeComponent();

            sub_model_cd = "12001";
            main_model_cds = "'12001','13001'";
            step_model_cds = "12000 AND 14000";
            status_name = "대기질 모델 상태";
        }
    }
}
