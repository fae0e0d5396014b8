/*
 * Entry point that sets up Windows Forms and runs the launcher form until it closes.
 */
using System;
using System.Windows.Forms;

namespace AppsLauncher
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLauncher());
        }
    }
}
