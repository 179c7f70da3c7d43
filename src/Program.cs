using System;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    static class Program
    {
        // Program-wide selections that one window sets before opening another, which reads them.
        public static string GlobalDG = "";
        public static string GlobalSrv = "";
        public static string GlobalAppUid = "";
        public static string GlobalMC = "";

        /// <summary>
        /// The main entry point for the application: the controller comes from App.config and the
        /// search window is the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form1.Globals.DDC = ConfigurationManager.AppSettings["DDC"];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSearch());
        }
    }
}
