/*
 * Routes unhandled exceptions from the UI thread and from other threads to frmMain's handlers,
 * then runs the main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace eltavan
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(frmMain.Eltavan_UnhandledExceptionHandler);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => frmMain.HandleUnhandledException(e.ExceptionObject);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            // When the frmMain constructor has already disposed the form, the program ends without
            // starting a message loop.
            if (!main.IsDisposed)
                Application.Run(main);
        }
    }
}
