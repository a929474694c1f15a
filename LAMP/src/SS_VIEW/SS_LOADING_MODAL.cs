using System.Drawing;
using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    /// <summary>
    /// 화면 안에 띄우는 진행 표시. 호출하는 쪽의 작업이 UI 스레드에서 돌기 때문에 값을 바꿀 때마다 바로 다시 그린다.
    /// </summary>
    public partial class SS_LOADING_MODAL : UserControl
    {
        public SS_LOADING_MODAL()
        {
            InitializeComponent();
        }

        public void SetTitle(string title)
        {
            lbl_title.Text = title;
            Refresh();
        }

        public void SetDesc(string desc)
        {
            lbl_desc.Text = desc;
            Refresh();
        }

        public void SetProgressBar(int percent)
        {
            progressBar1.Value = percent;
            Refresh();
        }

        public void SetVisible(bool visible)
        {
            Visible = visible;
            if (visible) Refresh();
        }

        public void SetLocation(Point location)
        {
            Location = location;
        }
    }
}
