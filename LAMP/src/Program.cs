using System;
using System.Windows.Forms;
using LAMP.Properties;

namespace LAMP
{
    static class Program
    {
        public static int auth = 0;
        public static string server = "";
        public static string id;
        public static string key = "<ENCRYPTION_KEY>";
        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
           
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // A failed database call reaches its window's handler; the message shows it and the window stays.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "오류");
            // On first run runPath is empty, so the startup folder is stored once and persisted;
            // later runs reuse the saved value.
            if("".Equals(Settings.Default.runPath))
            {
                // Trailing backslash lets callers append file names directly.
                Settings.Default.runPath = System.Windows.Forms.Application.StartupPath + "\\";
                Settings.Default.Save();
            }
            Application.Run(new SplashScreen());
        } 
    }
}
