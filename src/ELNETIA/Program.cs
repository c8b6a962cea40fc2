using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("ELNETIA.Tests")]

namespace ELNETIA
{
    static class Program
    {
        /// <summary>
        /// Registers the settings file's path, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DORREVIOUtil.createINIFileAndPath();
            Application.Run(new MainForm());
        }
    }
}
