using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Start form: signs the user in by ID, then opens MainForm and stays hidden while it runs.
    /// Closing MainForm closes this form, which ends Application.Run.
    /// </summary>
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtID.Text))
            {
                MessageBox.Show("ID를 입력하세요.", "로그인");
                return;
            }

            Program.id = txtID.Text.Trim();

            // DASHBOARD puts Program.server into IN (...) as it is, so each model-server code is quoted here.
            DataTable dt = PROJECT_SMOKE.SelectWhere("EPISODE_SERVER", new List<string> { "EPISODE_SERVER_TYPE" }, new List<object> { 1 });
            List<string> codes = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                codes.Add("'" + row["EPISODE_SERVER_CD"].ToString().Replace("\\", "\\\\").Replace("'", "''") + "'");
            }
            Program.server = string.Join(",", codes);

            MainForm main = new MainForm();
            main.FormClosed += new FormClosedEventHandler(MainForm_Closed);
            Hide();
            main.Show();
        }

        private void MainForm_Closed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
