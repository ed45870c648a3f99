/*
 * Runs a one-button check of the Braille wrapper: a click reads an HTML file from a fixed folder,
 * passes its text and a fixed settings map to BrailleTranslatorWrapper.RunFile2BrlSync, writes the
 * returned error text to log.txt and shows the wrapper's progress label with either the output or
 * the error text. One wrapper instance serves every click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LiblouisEltavan;
using System.IO;
using System.Text;

namespace LiblouisEltavanTest
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		BrailleTranslatorWrapper btw = new BrailleTranslatorWrapper();
		/// <summary>
		/// Every value is a string, even numeric ones such as "32" cells per line.
		/// </summary>
		Dictionary<string, string> louSettings = new Dictionary<string, string>()
		{
		{"brailleTranslationStandard", "hu-hu-g1"},{"cellsPerLine", "32"},{"linesPerPage", "28"},
		{"brailleEncoding", "usaBraille"},{"outputEncoding", "utf8"},{"hyphenate", "no"},
		{"braillePages", "yes"},{"contents", "no"},{"lineFill", "'"},{"printPageNumbersInContents", "no"},
		{"interpoint", "yes"},{"pageNumberTopSeparateLine", "no"},{"pageNumberBottomSeparateLine", "no"},
		{"numberBraillePages", "yes"},{"braillePageNumberAt", "bottom"},{"beginningPageNumber", "1"},
		{"printPages", "no"},{"printPageNumberAt", "top"},{"continuePages", "yes"},{"pageSeparator", "no"}
		};
		/// <summary>
		/// Paths are built by plain concatenation, so this folder must end with a backslash.
		/// </summary>
		static string louPath = @"C:\liblouisdex\";
		static string htmlInputText = @"<html><head><meta http-equiv=Content-Type content=""text/html; charset=windows-1250""></head><body>Ez csak egy aránylag rövid próbaszöveg annak ellenőrzésére, hogy hívható-e a braille-feldolgozó programon belülről is. HTML-forrással van tesztelve, hogy több erőforrásfájl vonódjon bele a tesztbe.</body></html>";

		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		void button1_Click(object sender, System.EventArgs e)
		{
			TestTheDll();
		}

		void TestTheDll()
		{
			try
			{
				// Reads the file as UTF-16 (Encoding.Unicode).
				string inputText = File.ReadAllText(louPath + "huntest.htm", Encoding.Unicode);
				DataTransfer dt = btw.RunFile2BrlSync(louPath, inputText, louSettings, 10);
				// Overwrites log.txt on every run, even on success.
				File.WriteAllText(louPath + "log.txt", dt.errorText);
				if (dt.exitCode == 0)
				{
					string message = "A folyamatcímke: " + btw.progressLabel + ". A hibakód: " + dt.exitCode + ". A kimeneti szöveg:\n" + dt.outputText;
					MessageBox.Show(message);
				}
				else
				{
					string message = "A folyamatcímke: " + btw.progressLabel + ". A hibakód: " + dt.exitCode + ". A hibaüzenet:\n" + dt.errorText;
					MessageBox.Show(message);
				}
			}
			catch (Exception ex)
			{
				// Also catches a missing huntest.htm or a failure inside the wrapper.
				MessageBox.Show("Kivétel történt: " + ex.Message);
			}
		}
	}
}
