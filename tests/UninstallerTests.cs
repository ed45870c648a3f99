using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using uninstallprofivox;
using Xunit;

public class UninstallerTests : IDisposable
{
    const string Msiexec = "/C msiexec /uninstall {D6EC38E1-CF93-4851-A23B-805596F40278} /quiet";
    readonly string work = Path.Combine(Path.GetTempPath(), "eltavan-uninstaller");

    public UninstallerTests()
    {
        TestMachine.Init();
        // The log is read from a folder named C: inside the work directory, which becomes the
        // current directory next.
        Directory.CreateDirectory(Path.Combine(work, "C:"));
        Environment.CurrentDirectory = work;
        // Removing the previous run's cmd log and uninstaller log lets CmdLines count and Log read
        // only this test's output.
        File.Delete(TestMachine.CmdLog);
        File.Delete(Path.Combine(work, "C:", "prxunins.log"));
    }

    public void Dispose()
    {
        // The false argument skips a key a test never created, so every test can share this
        // cleanup.
        Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Freedom Scientific", false);
        Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ai Squared", false);
    }

    static Form1 Start()
    {
        var form = new Form1();
        form.Show();
        // DoEvents processes the messages queued by Show before the test inspects the form.
        Application.DoEvents();
        return form;
    }

    string Log => File.ReadAllText(Path.Combine(work, "C:", "prxunins.log"));

    [Fact]
    public void WithNoScreenReaderUninstallsSilently()
    {
        var form = Start();

        Assert.False(form.Visible);
        // Two lines are awaited: the msiexec call and the delayed delete of the uninstaller's own
        // executable.
        var lines = TestMachine.CmdLines(2);
        Assert.Contains(Msiexec, lines);
        Assert.Contains(lines, l => l.StartsWith("/C choice /C Y /N /D Y /T 4 & Del ") && l.EndsWith(Path.GetFileName(Application.ExecutablePath)));
        Assert.Contains("NJNCS Freedom Scientific", Log);
    }

    [Fact]
    public void WithJawsKeepsTheEngine()
    {
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Freedom Scientific\JAWS").Close();

        var form = Start();

        Assert.True(form.IsDisposed || !form.Visible);
        var lines = TestMachine.CmdLines(1);
        Assert.DoesNotContain(Msiexec, lines);
        Assert.Contains("JAWS OK", Log);
        Assert.Contains("NJNCS MAGic", Log);
    }

    [Theory]
    [InlineData("button_yes", true)]
    [InlineData("button_no", false)]
    public void WithZoomTextAsksFirst(string button, bool uninstalls)
    {
        string folder = Directory.CreateDirectory(Path.Combine(work, "ZoomText", "sub")).Parent.FullName;
        // 12000 plus 345 bytes in two files gives the 12345 bytes and files: 2 that the log line
        // checked below must show.
        File.WriteAllBytes(Path.Combine(folder, "a"), new byte[12000]);
        File.WriteAllBytes(Path.Combine(folder, "sub", "b"), new byte[345]);
        using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Ai Squared\ZoomText Xtra\10.1\Settings\Reader"))
        {
            key.SetValue("Program Directory", folder);
        }
        // Versions without the Settings\Reader key beside the installed one.
        foreach (var version in new[] { "9.0", "10.0", "11.0" })
        {
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Ai Squared\ZoomText Xtra\" + version).Close();
        }

        var form = Start();
        Assert.True(form.Visible);
        Assert.True(form.TopMost);

        ((Button)typeof(Form1).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();

        // Yes awaits the msiexec line besides the choice line, so two; No awaits only one.
        var lines = TestMachine.CmdLines(uninstalls ? 2 : 1);
        Assert.Equal(uninstalls, lines.Contains(Msiexec));
        Assert.Contains(lines, l => l.StartsWith("/C choice"));
        Assert.Contains("ZoomText Xtra OK", Log);
        Assert.Contains(folder + " OK size: 12345 bytes --> 0.012Mb ---  files: 2", Log);
    }
}
