/*
 * Turns on visual styles, keeps TextRenderer text drawing as the default, and runs Form1 on this
 * STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace uninstallprofivox
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
