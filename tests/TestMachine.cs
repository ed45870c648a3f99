using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// What the README's start commands set up, for the tests: a registry of their own, the stand-ins
/// in stubs/ on PATH, and the cmd.exe stand-in's log.
/// </summary>
static class TestMachine
{
    public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "../../../stubs"));
    public static readonly string Registry = Path.Combine(Path.GetTempPath(), "eltavan-tests-registry");
    public static readonly string CmdLog = Path.Combine(Path.GetTempPath(), "eltavan-tests-cmd.log");
    public static readonly string UserData = Path.Combine(Path.GetTempPath(), "eltavan-tests-data");

    static TestMachine()
    {
        foreach (var folder in new[] { Registry, UserData })
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("CMD_EXE_LOG", CmdLog);
        // The main program's per-user folder goes here.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", UserData);
    }

    public static void Init()
    {
    }

    /// <summary>Runs the speech engine's installation stand-in, as the README's start command does.</summary>
    public static void InstallEngine()
    {
        using (var p = Process.Start(new ProcessStartInfo(Path.Combine(Stubs, "install-profivox.sh")) { UseShellExecute = false }))
        {
            p.WaitForExit();
        }
    }

    static readonly Lazy<eltavan.frmMain> mainForm = new Lazy<eltavan.frmMain>(() =>
    {
        InstallEngine();
        return new eltavan.frmMain();
    });

    /// <summary>The main window, built once as the program builds it; its settings are static.</summary>
    public static eltavan.frmMain MainForm
    {
        get { return mainForm.Value; }
    }

    /// <summary>
    /// The command lines the cmd.exe stand-in recorded, once it has recorded count of them and its
    /// processes have ended: the uninstaller reads every running process's name, which fails for
    /// one that is ending meanwhile.
    /// </summary>
    public static string[] CmdLines(int count)
    {
        for (int i = 0; i < 50 && (!File.Exists(CmdLog) || File.ReadAllLines(CmdLog).Length < count || CmdExeRunning()); i++)
        {
            Thread.Sleep(100);
        }
        return File.Exists(CmdLog) ? File.ReadAllLines(CmdLog) : new string[0];
    }

    static bool CmdExeRunning() => Directory.GetDirectories("/proc").Any(d =>
    {
        try { return File.ReadAllText(Path.Combine(d, "cmdline")).Contains("cmd.exe"); } catch { return false; }
    });

    /// <summary>Once a form that fits shows (a modal dialog or a message box), acts on it.</summary>
    public static void WhenShown(Func<Form, bool> fits, Action<Form> act)
    {
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && fits(f));
            if (form == null) return;
            Application.Idle -= idle;
            act(form);
        };
        Application.Idle += idle;
    }

    public static void WhenShown<T>(Action<T> act) where T : Form
    {
        WhenShown(f => f is T, f => act((T)f));
    }

    /// <summary>Closes the next message box and gives back its text.</summary>
    public static Func<string> NextMessageBox()
    {
        string text = null;
        WhenShown(IsMessageBox, f => text = CloseMessageBox(f));
        return () => text;
    }

    public static bool IsMessageBox(Form form)
    {
        return form.GetType().Name == "MessageBoxForm";
    }

    public static string CloseMessageBox(Form box)
    {
        var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Close();
        return text;
    }

    public static T Control<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>Clicks a button of a form, as the user does.</summary>
    public static void Click(object form, string button)
    {
        typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control<Button>(form, button), new object[] { EventArgs.Empty });
    }
}

/// <summary>
/// An object of an interface type that answers only the given members, by their method names
/// (get_X, set_X): the editor's part that the browser hands over on Windows.
/// </summary>
class Answering : RealProxy
{
    readonly Func<string, object[], object> answer;

    Answering(Type type, Func<string, object[], object> answer) : base(type)
    {
        this.answer = answer;
    }

    public static object Of(Type type, Func<string, object[], object> answer)
    {
        return new Answering(type, answer).GetTransparentProxy();
    }

    public override IMessage Invoke(IMessage msg)
    {
        var call = (IMethodCallMessage)msg;
        return new ReturnMessage(answer(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
    }
}
