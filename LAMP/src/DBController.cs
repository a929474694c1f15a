/*
 * Holds one shared database connection, built from saved application settings, for the whole
 * program to use.
 */
namespace LAMP
{
    public static class DBController
    {
        /// <summary>
        /// Settings are read once, when the class is first used.
        /// </summary>
        public static VelroRel.MariaConnection maria = new VelroRel.MariaConnection(Properties.Settings.Default.ip.ToString(), Properties.Settings.Default.port.ToString(), Properties.Settings.Default.sid.ToString(), Properties.Settings.Default.id.ToString(), Properties.Settings.Default.pw.ToString());

    }
}
