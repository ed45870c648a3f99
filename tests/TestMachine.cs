using System;
using System.IO;
using System.Threading;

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

    static TestMachine()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("CMD_EXE_LOG", CmdLog);
    }

    public static void Init()
    {
    }

    /// <summary>The command lines the cmd.exe stand-in recorded, once it has recorded count of them.</summary>
    public static string[] CmdLines(int count)
    {
        for (int i = 0; i < 50 && (!File.Exists(CmdLog) || File.ReadAllLines(CmdLog).Length < count); i++)
        {
            Thread.Sleep(100);
        }
        return File.Exists(CmdLog) ? File.ReadAllLines(CmdLog) : new string[0];
    }
}
