using System;
using System.Windows.Forms;

namespace LAMP
{
    /// <summary>
    /// Tells that the function behind the button is still being developed.
    /// </summary>
    public partial class DEVELOP : Form
    {
        public DEVELOP()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
