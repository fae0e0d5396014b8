using System;
using System.Windows.Forms;

namespace SpaceAdventure
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci. Prvním argumentem je port headsetu, jak ho předává
        /// spouštěč aplikací.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSpaceA(args[0]));
        }
    }
}
