namespace LAMP
{
    /// <summary>
    /// The scenario settings. INVENTORY_SETTING_ALL hands it the code of the inventory's latest
    /// total-control change, as it hands INVENTORY.modify_cd.
    /// </summary>
    public static class SCENARIO_SETTING
    {
        public static string modify_cd = null;
    }
}
