using System.Windows.Forms;

namespace LAMP.SS_VIEW
{
    /// <summary>
    /// The trees INVENTORY_SETTING_POP hands over when it is opened with Name "SS_SURROGATION":
    /// Tag "AREA" sets tnArea, Tag "EMISSION" sets tnEmission.
    /// </summary>
    public class SS_SURROGATION
    {
        public static TreeNodeCollection tnArea;
        public static TreeNodeCollection tnEmission;
    }
}
