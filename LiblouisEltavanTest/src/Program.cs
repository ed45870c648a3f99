/*
 * Starts the Windows Forms app on a single-threaded apartment thread and runs MainForm's message
 * loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace LiblouisEltavanTest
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
			// Must run before any window is created, so it stays ahead of constructing MainForm.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
