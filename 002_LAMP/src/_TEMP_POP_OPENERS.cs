using System.Windows.Forms;

// TEMPORARY build scaffolding, not part of the program: INVENTORY_SETTING_POP.Save_Click hands its
// tree to these static members of its inventory openers, whose own files are not in the build yet.
// Delete this file when INVENTORY_SETTING_ALL, INVENTORY_SETTING_SCENARIO, INVENTORY_SETTING_POINT
// and INVENTORY_COMPARE join the build (each declares these members itself).
namespace LAMP
{
    public class INVENTORY_SETTING_ALL { public static TreeNodeCollection tnArea, tnEmission; }
    public class INVENTORY_SETTING_SCENARIO { public static TreeNodeCollection tnArea, tnEmission, tnStation, tnCategory; }
    public class INVENTORY_SETTING_POINT { public static TreeNodeCollection tnArea, tnEmission; }
    public class INVENTORY_COMPARE { public static TreeNodeCollection tnArea, tnEmission; }
}
