using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using eltavan;
using LiblouisEltavan;

/// <summary>
/// The test assembly run as a program, for the jobs that find their files through
/// Application.StartupPath (this folder, when it runs as a program).
/// </summary>
static class TestPrograms
{
    /// <summary>braille FILE: the main program's Braille conversion of an HTML file, as ConvToBraille joins it.</summary>
    static int Main(string[] args)
    {
        var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
        GC.SuppressFinalize(main);
        // The program has read its settings long before it converts; reading one loads them all.
        var eltavanSettings = (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly
            .GetType("eltavan.Properties.EltavanSettings").GetProperty("Default").GetValue(null, null);
        GC.KeepAlive(eltavanSettings["DefaultVoice"]);
        var settings = (System.Collections.Generic.Dictionary<string, string>)typeof(frmMain)
            .GetMethod("ListBrailleConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
        var iDT = new BrailleTranslatorWrapper().RunFile2BrlSync(String.Format(@"{0}\liblouis\", Application.StartupPath), File.ReadAllText(args[1]), settings, 5);
        Console.WriteLine(string.Join(";", settings));
        Console.WriteLine(iDT.exitCode);
        Console.Write(iDT.outputText);
        return 0;
    }
}
