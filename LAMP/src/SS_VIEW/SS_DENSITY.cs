using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    /// <summary>
    /// The "농도분석" view of a project's scenario that ANALYZE_DETAIL docks into pnl_ss. Its tab button
    /// (btn_density) is hidden and nothing shows it, so the view is empty.
    /// </summary>
    public class SS_DENSITY : UserControl
    {
        public SS_DENSITY(string episode_cd, string scenario_cd, object param)
        {
        }
    }
}
