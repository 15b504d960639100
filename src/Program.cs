using System;
using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    static class Program
    {
        /// <summary>
        /// The program's entry point: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
