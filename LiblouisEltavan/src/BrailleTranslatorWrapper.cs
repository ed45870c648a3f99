/*
 * Runs the file2brl converter as a child process on a worker thread while the calling thread shows
 * a modal progress dialog. RunFile2BrlSync starts RunTheTask on a new thread and blocks in
 * ShowDialog; RunTheTask calls RunFile2Brl, stores its result or exception in fields and closes
 * the dialog. RunFile2Brl writes the settings to a temporary config file, picks the standard,
 * builds the command line, writes the input to standard input and gathers output and error
 * asynchronously. A one-shot timer, pushed back by every output line, kills the process after
 * msToWait of silence; the dialog's Cancel button kills it too.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace LiblouisEltavan
{
  public class BrailleTranslatorWrapper
  {
    #region Privát adattagok

    /// <summary>
    /// Maps the brailleEncoding setting to a display table file name in the tool folder; a name not
    /// listed here makes the lookup in RunFile2Brl throw.
    /// </summary>
    private static Dictionary<string, string> brailleEncodings = new Dictionary<string, string>
    { 
      {"usaBraille", "us-table.dis"}, 
      {"euroBraille", "de-eurobrl6.dis"}, 
      {"unicode", "unicode.dis"}
    };

    /// <summary>
    /// Written by the worker thread and its output callbacks and read by the dialog thread;
    /// progressLabel names the last step reached and ends up in fallback results and in the run
    /// log.
    /// </summary>
    private volatile StringBuilder outputBuffer = new StringBuilder();
    private volatile StringBuilder errorBuffer = new StringBuilder();
    public volatile string progressLabel = "Nincs művelet";

    private object locker = new object();

    #region BrailleTranslationStandard-hoz kötődő beállítások

    /// <summary>
    /// Overwritten by WriteSettingsToConfigFile from the setting keys of the same names; when a
    /// later call omits those keys, the values from the previous call remain.
    /// </summary>
    string brailleTranslationStandard = "hu-hu-g1";
    string brailleEncoding = "usaBraille";

    #endregion


    /// <summary>
    /// One dialog instance is reused for every run of this wrapper.
    /// </summary>
    private Frm_Progress pf = new Frm_Progress();

    /// <summary>
    /// progressPosition accumulates output characters for the percentage, and shownPercent is the
    /// last value sent to the dialog, used to skip repeated updates.
    /// </summary>
    private volatile int progressPosition;
    private volatile int shownPercent;

    /// <summary>
    /// Set by Interrupt when the watchdog fires; RunFile2BrlSync then replaces any result with an
    /// exit code -1 result.
    /// </summary>
    private volatile bool procKilled;

    private volatile int outLineCount;
    private volatile int errLineCount;

    /// <summary>
    /// One-shot watchdog: Postpone arms it msToWait ms ahead and Disable stops it. msToWait is
    /// Timeout.Infinite when no limit was requested.
    /// </summary>
    private System.Threading.Timer timer;
    private int msToWait;

    /// <summary>
    /// Loaded from BrailleStandards.ldp on the first RunFile2Brl call and cached for the life of
    /// this instance.
    /// </summary>
    private List<BrailleTranslationStandard> brailleTranslationStandards;

    #endregion

    /// <summary>
    /// The running file2brl process, shared by the worker thread, the timer callback and the cancel
    /// path in RunFile2BrlSync.
    /// </summary>
    private volatile Process proc;

    private volatile DataTransfer dataTransfer;
    /// <summary>
    /// Set by RunTheTask on the worker thread and rethrown by RunFile2BrlSync on the calling
    /// thread.
    /// </summary>
    private volatile Exception exception;

    /// <summary>
    /// While false, every WriteDebug call does nothing.
    /// </summary>
    bool writeDebug = false;


    #region Konstruktor

    public BrailleTranslatorWrapper()
    {
      // Created with no due time, so it does not fire until Postpone arms it; Interrupt then runs
      // on a thread-pool thread.
      timer = new System.Threading.Timer(Interrupt);
    }
    #endregion


    #region Static methods

    /// <summary>
    /// Expands environment variables and returns the full path if the file exists. Only a bare file
    /// name is then searched for in each PATH entry: "file2brl.exe" is looked up in every PATH
    /// folder, while a missing "tools\file2brl.exe" throws FileNotFoundException at once.
    /// </summary>
    public static string FindExePath(string exe)
    {
      exe = Environment.ExpandEnvironmentVariables(exe);
      if(!File.Exists(exe))
      {
        if(Path.GetDirectoryName(exe) == string.Empty)
        {
          foreach(var test in (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(';'))
          {
            var path = test.Trim();
            if(!string.IsNullOrEmpty(path))
            {
              if(File.Exists(path = Path.Combine(path, exe)))
                return Path.GetFullPath(path);
            }
          }
        }
        throw new FileNotFoundException(new FileNotFoundException().Message, exe);
      }
      return Path.GetFullPath(exe);
    }

    /// <summary>
    /// Joins arguments into one command line by Windows quoting rules: an empty argument becomes
    /// "", one without whitespace or quotes passes unchanged, and any other is wrapped in quotes. A
    /// null array yields an empty string.
    /// </summary>
    public static string EscapeArguments(params string[] args)
    {
      StringBuilder arguments = new StringBuilder();
      Regex invalidChar = new Regex("[\x00\x0a\x0d]");
      Regex needsEscaping = new Regex(@"\s|""");
      // Group 1 is a run of backslashes and group 2 a quote or the end of the string. The
      // backslashes are doubled and the quote escaped, so a b\ becomes "a b\\" and say "hi"
      // becomes "say \"hi\"".
      Regex quote = new Regex(@"(\\*)(""|$)");
      for(int carg = 0; args != null && carg < args.Length; carg++)
      {
        if(args[carg] == null)
        {
          throw new ArgumentNullException("args[" + carg + "]");
        }
        // NUL, LF and CR are rejected with ArgumentOutOfRangeException naming the argument index.
        if(invalidChar.IsMatch(args[carg]))
        {
          throw new ArgumentOutOfRangeException("args[" + carg + "]");
        }
        if(args[carg] == string.Empty)
        {
          arguments.Append("\"\"");
        }
        else if(!needsEscaping.IsMatch(args[carg]))
        {
          arguments.Append(args[carg]);
        }
        else
        {
          arguments.Append('"');
          arguments.Append(quote.Replace(args[carg], m => m.Groups[1].Value + m.Groups[1].Value + (m.Groups[2].Value == "\"" ? "\\\"" : "")));
          arguments.Append('"');
        }
        if(carg + 1 < args.Length)
          arguments.Append(' ');
      }
      return arguments.ToString();
    }

    #endregion


    /// <summary>
    /// Timer callback for the inactivity watchdog. It sets procKilled before the kill, so the run
    /// is marked even if Kill fails, and any exception from the kill or wait is swallowed.
    /// </summary>
    public void Interrupt(object state)
    {
      procKilled = true;
      WriteDebug(@"C:\dextemp\loginterrupt.txt", "Interrupt invoked...");
      Disable();
      try
      {
        proc.Kill();
        WriteDebug(@"C:\dextemp\logkill.txt", "proc.kill visszatért.");
        proc.WaitForExit();
        WriteDebug(@"C:\dextemp\logwaitforexit.txt", "proc.waitforexit visszatért.");
      }
      catch
      {
        WriteDebug(@"C:\dextemp\logcatch.txt", "interrupt catch blokk...");
      }
    }

    public void Cancel()
    {
    }


    #region Timer methods

    /// <summary>
    /// Rearms the one-shot timer msToWait ms from now; exceptions from the timer, such as when it
    /// is disposed, are ignored.
    /// </summary>
    void Postpone()
    {
      try
      {
        timer.Change(msToWait, Timeout.Infinite);
      }
      catch { }
    }

    /// <summary>
    /// Stops the timer when a run ends, fails or is cancelled, so the watchdog does not fire
    /// afterwards.
    /// </summary>
    void Disable()
    {
      try
      {
        timer.Change(Timeout.Infinite, Timeout.Infinite);
      }
      catch { }
    }

    #endregion


    /// <summary>
    /// Worker-thread body: it clears the previous outcome, runs RunFile2Brl and keeps either the
    /// result or the exception. It closes the dialog in every case, so ShowDialog on the calling
    /// thread returns with OK.
    /// </summary>
    private void RunTheTask(string exePath, string inputText, Dictionary<string, string> louSettings)
    {
      exception = null;
      dataTransfer = null;
      try
      {
        dataTransfer = RunFile2Brl(exePath, inputText, louSettings);
        WriteDebug(@"C:\dextemp\logrunthetaskrendben.txt", "RunTheTask: RunFile2Brl visszatért.");
      }
      catch(Exception exc)
      {
        WriteDebug(@"C:\dextemp\logrunthetaskcatch.txt", string.Format("RunTheTask: {0}", exc));
        Disable();
        exception = exc;
      }
      finally
      {
        pf.CloseDialog();
      }
    }


    /// <summary>
    /// Blocking entry point; secondsToWait below 1 disables the watchdog, otherwise 30 gives 30000
    /// ms. The caller gets exit code -2 on cancel, the worker's exception if one was thrown, exit
    /// code -1 when the watchdog killed the process or no result was produced, or else the
    /// converter's result.
    /// </summary>
    public DataTransfer RunFile2BrlSync(string exePath, string inputText, Dictionary<string, string> louSettings, int secondsToWait)
    {
      if(secondsToWait < 1)
      {
        msToWait = Timeout.Infinite;
      }
      else
      {
        msToWait = secondsToWait * 1000;
      }

      // The thread is never joined; the return of the modal dialog is what ends the wait.
      var theThread = new Thread(() => { RunTheTask(exePath, inputText, louSettings); });
      theThread.Start();

      WriteDebug(@"C:\dextemp\logjoinelott.txt", "RunFile2BrlSync: join előtt...");
      // Cancel means the user closed the dialog, because the worker always closes it with OK.
      if(StartProgressBar())
      {
        Disable();
        // The worker may still be inside RunFile2Brl here; killing the process ends its wait, and
        // any failure, such as no process having started yet, is ignored.
        try
        {
          proc.Kill();
          proc.WaitForExit();
        }
        catch { }
        return new DataTransfer { errorText = "A braille-konverzió meg lett szakítva.", outputText = "A braille-konverzió meg lett szakítva.", exitCode = -2 };
      }

      WriteDebug(@"C:\dextemp\logjoinutan.txt", "RunFile2BrlSync: join után...");
      WriteDebug(@"C:\dextemp\logthisexception.txt", string.Format("RunFile2BrlSync: this.exception == null: {0}.", exception == null));
      if(exception != null) throw exception;
      // With neither a result nor an exception, progressLabel shows the last step RunFile2Brl
      // reached.
      if(dataTransfer == null) dataTransfer = new DataTransfer { outputText = "Folyamatcímke: " + progressLabel, errorText = "Folyamatcímke: " + progressLabel, exitCode = -1 };

      if(procKilled) dataTransfer = new DataTransfer { outputText = "A braille feldolgozás belső hiba miatt nem fejeződött be.", errorText = "A braille feldolgozás belső hiba miatt nem fejeződött be.", exitCode = -1 };
      return dataTransfer;
    }


    /// <summary>
    /// Ignores its parameters, runs a fixed file2brl command line, waits for it and returns only
    /// the exit code; the output is not captured.
    /// </summary>
    public DataTransfer RunFile2BrlTest(string exePath, string inputText, Dictionary<string, string> louSettings)
    {
      var result = new DataTransfer();
      progressLabel = "ProcessStartInfo beállítása...";
      var info = new ProcessStartInfo(@"C:\liblouisdex\file2brl.exe", @"-w C:\dextemp\ -t -f C:\liblouisdex\preferences-hu-hu-g1.cfg -CliteraryTextTable=C:\liblouisdex\us-table.dis,C:\liblouisdex\hu-hu-g1.ctb -CmathtextTable=C:\liblouisdex\us-table.dis,C:\liblouisdex\hu-hu-g1.ctb C:\dextemp\guk1hun.html C:\dextemp\guk1hun.brf");
      info.CreateNoWindow = true;
      info.UseShellExecute = false;
      info.ErrorDialog = false;
      info.WorkingDirectory = Environment.CurrentDirectory;
      info.WindowStyle = ProcessWindowStyle.Hidden;
      progressLabel = "process indítása...";
      proc = Process.Start(info);
      progressLabel = "proc.Start után...";
      if(proc != null)
      {
        progressLabel = "proc nem null...";
        progressLabel = "proc.WaitForExit...";
        proc.WaitForExit();
        result.exitCode = proc.ExitCode;
        progressLabel = "proc.Close...";
        proc.Close();
      }
      else
      {
        progressLabel = "proc = null";
        throw new Exception("RunFile2Brl: a futtatófolyamat nem jött létre!");
      }
      progressLabel = "RunFile2Brl returning...";
      return result;
    }

    /// <summary>
    /// Performs one conversion on the current thread. exePath is the tool folder and must end with
    /// a path separator, because file names such as file2brl.exe and BrailleStandards.ldp are
    /// appended to it directly.
    /// </summary>
    public DataTransfer RunFile2Brl(string exePath, string inputText, Dictionary<string, string> louSettings)
    {
      // Fresh buffers for each run, so no text from an earlier conversion is carried over.
      outputBuffer = new StringBuilder();
      errorBuffer = new StringBuilder();

      progressLabel = "RunFile2Brl elindult, paraméterek ellenőrzése...";

      if(string.IsNullOrEmpty(exePath))
      {
        throw new Exception("RunFile2Brl: A braille-feldolgozó elérési útja null vagy üres!");
      }

      if(inputText == null)
      {
        throw new Exception("RunFile2Brl: Az inputText null!");
      }

      WriteDebug(@"C:\dextemp\input.txt", inputText);
      // Line breaks become spaces before conversion; the trimmed text is also the base for
      // progress percentages and for the input log.
      inputText = BulkTrim(inputText);

      if(louSettings == null)
      {
        throw new Exception("RunFile2Brl: A louSettings null!");
      }



      var result = new DataTransfer();

      try
      {
        exePath = ShortFileNameSupport.ShortFileName(exePath);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("RunFile2Brl: Hiba történt a fő elérési út '{0}' rövid névre alakítása közben! {1}.", exePath, exc), exc);
      }


      var tempPath = Path.GetTempPath();
      try
      {
        // CreateDirectory does nothing if the folder already exists; file names are later appended
        // straight to this path.
        Directory.CreateDirectory(tempPath);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("RunFile2Brl: Hiba történt az ideiglenes mappa '{0}' létrehozása közben! {1}.", tempPath, exc), exc);
      }

      try
      {
        tempPath = ShortFileNameSupport.ShortFileName(tempPath);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("RunFile2Brl: Hiba történt az ideiglenes konfigurációs fájl elérési útjának '{0}' rövid névre alakítása közben! {1}.", tempPath, exc), exc);
      }

      var tempConfigFilePath = tempPath + @"temp.cfg";

      //saving louSettings to the config file:
      progressLabel = "WriteSettingsToConfigFile...";
      // Must run before the lookup below, because besides writing temp.cfg it updates
      // brailleTranslationStandard and brailleEncoding from the settings.
      WriteSettingsToConfigFile(louSettings, tempConfigFilePath);

      // now we have to read the standards and to identify the actual one:

      if(brailleTranslationStandards == null)
      {
         progressLabel = "GetBrailleTranslationStandards...";
        brailleTranslationStandards = BrailleTranslationStandard.GetBrailleTranslationStandards(exePath + @"BrailleStandards.ldp");
      }

      BrailleTranslationStandard bts;
      try
      {
        progressLabel = "Find id...";
        // The first standard whose id equals the selected one is used; if none matches, the check
        // below throws.
        bts = brailleTranslationStandards.Find(x => x.id == brailleTranslationStandard);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("RunFile2Brl: Hiba történt a braille-átírási szabvány '{0}' beazonosítása közben! {1}.", brailleTranslationStandard, exc), exc);
      }
      if(bts == null)
      {
        throw new Exception(String.Format("RunFile2Brl: nem található a brailleTranslationStandard paraméter értékének '{0}' megfelelő azonosítójú átírási szabvány!", brailleTranslationStandard));
      }

      string brailleEncodingFilePath;
      try
      {
        progressLabel = "brailleEncodingFilePath beállítása...";
        brailleEncodingFilePath = exePath + brailleEncodings[brailleEncoding];
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("RunFile2Brl: nem található a 'brailleEncoding' beállítási paraméterben megadott '{0}' érték! {1}.", brailleEncoding, exc), exc);
      }

      string file2brlExePath;
      try
      {
        file2brlExePath = EscapeArguments(new[] { exePath + "file2brl.exe" });
      }
      catch(Exception exc)
      {
        throw new Exception(String.Format("RunFile2Brl: nem sikerült escape-elni a parancsfájl útvonalát és fájlnevét '{0}file2brl.exe': {1}.", exePath, exc), exc);
      }


      // The display table is put in front of the text tables only when the chosen encoding differs
      // from the standard's default; usaBraille with a default of unicode adds exePath plus
      // us-table.dis first.
      bool useEncoding = brailleEncoding != bts.defaultBrailleEncoding;
      WriteDebug(@"C:\dextemp\loguseencoding.txt", String.Format("flag = {0}, brailleEncoding = {1}", useEncoding, brailleEncoding));

      // A hyphenation dictionary is appended for every standard except hu-hu-g1 and hu-hu-g2.
      bool useHyphenation = !(bts.id == "hu-hu-g1" || bts.id == "hu-hu-g2");

      var toolFolder = exePath;
      if(toolFolder.Length > 0 && toolFolder.EndsWith(@"\"))
      {
        toolFolder = toolFolder.Substring(0, toolFolder.Length - 1);
      }

      // Each table option is a comma list: the optional display table, then the text table, then
      // the optional hyphenation dictionary.
      string[] parameters = new[] { 
        "-t", //trace
        "-f", string.Format("{0}{1},{2}", exePath, bts.configFile, tempConfigFilePath),  //order is important !
        "-CliteraryTextTable=" +
            (useEncoding ? string.Format("{0},", brailleEncodingFilePath) : string.Empty) +
            string.Format("{0}{1}", exePath, bts.literaryTextTable) + (useHyphenation ? string.Format(",{0}{1}", exePath, bts.hyphenationDictionary) : string.Empty),
        "-CmathtextTable=" + 
            (useEncoding ? string.Format("{0},", brailleEncodingFilePath) : string.Empty) +
            string.Format("{0}{1}", exePath, bts.mathtextTable) + (useHyphenation ? string.Format(",{0}{1}", exePath, bts.hyphenationDictionary) : string.Empty)
      };

      string parameters_escaped;
      try
      {
        parameters_escaped = EscapeArguments(parameters);
      }
      catch(Exception exc)
      {
        var parameterList = new StringBuilder();
        foreach(var item in parameters)
        {
          parameterList.Append(item).Append(' ');
        }
        if(parameterList.Length > 0)
        {
          parameterList.Length -= 1;
        }
        throw new Exception(string.Format("RunFile2Brl: nem sikerült escape-elni a parancs paraméterlistáját '{0}': {1}.", parameterList.ToString(), exc), exc);
      }
      // -w and the temp folder are added outside the escaping, so the folder goes in unquoted.
      parameters_escaped = String.Format("-w {0} ", tempPath) + parameters_escaped;
      WriteDebug(@"c:\dextemp\logpath.txt", String.Format("Temp path = {0}\nfile2brl params = {1}", tempPath, parameters_escaped));
      progressLabel = "Timer első beállítása...";
      // The watchdog is armed before the process starts and is pushed back by every line of output
      // or error.
      Postpone();
      outLineCount = 0;
      errLineCount = 0;
      progressLabel = "ProcessStartInfo beállítása...";
      var info = new ProcessStartInfo(file2brlExePath, parameters_escaped);
      info.CreateNoWindow = true;
      info.UseShellExecute = false;
      info.ErrorDialog = false;
      info.RedirectStandardOutput = true;
      info.RedirectStandardError = true;
      // All three streams are redirected, so input comes from inputText and both outputs are read
      // through the callbacks below.
      info.RedirectStandardInput = true;
      info.WorkingDirectory = Environment.CurrentDirectory;
      info.WindowStyle = ProcessWindowStyle.Hidden;
      progressLabel = "process indítása...";
      procKilled = false;
      using(proc = Process.Start(info))
      {
        using(var mreOut = new ManualResetEvent(false))
        {
          using(var mreErr = new ManualResetEvent(false))
          {
            progressLabel = "proc.Start után...";
            if(proc != null)
            {
              progressLabel = "proc nem null, StandardInput.Write...";
              // Runs on thread-pool threads, and a null Data marks end of stream and releases
              // mreOut. A line break follows only odd-numbered lines, so lines a, b, c, d become
              // "a\r\nbc\r\nd".
              proc.OutputDataReceived += (o, e) =>
              {
                Postpone();
                if(e.Data == null)
                {
                  mreOut.Set();
                }
                else
                {
                  UpdateProgressBar(e.Data, inputText);
                  outputBuffer.Append(e.Data);
                  if(++outLineCount % 2 == 1)
                  {
                    outputBuffer.Append("\r\n");
                  }
                }
              };
              proc.BeginOutputReadLine();
              // Error lines are kept one per line; a null Data marks end of stream and releases
              // mreErr.
              proc.ErrorDataReceived += (o, e) =>
              {
                Postpone();
                if(e.Data == null)
                {
                  mreErr.Set();
                }
                else
                {
                  errorBuffer.Append(e.Data);
                  errorBuffer.Append("\r\n");
                }
              };
              proc.BeginErrorReadLine();
              // Input goes to file2brl as UTF-8 with no byte order mark; closing the writer closes
              // standard input, so the tool reaches end of input.
              var writer = new StreamWriter(proc.StandardInput.BaseStream, new UTF8Encoding(false));
              writer.Write(inputText);
              Postpone();
              progressLabel = "StandardInput.Close...";
              writer.Close();
              progressLabel = "StandardInput.Close után: proc.WaitForExit...";
              proc.WaitForExit();
              progressLabel = "mreOut.WaitOne...";
              // Waits for the output end-of-stream signal before the buffers are read, so the last
              // lines from the callback are included.
              mreOut.WaitOne();
              result.errorText = errorBuffer.ToString();
              progressLabel = "mreOut.WaitOne...";
              mreOut.WaitOne();
              result.outputText = outputBuffer.ToString();
              result.exitCode = proc.ExitCode;
            }
            else
            {
              progressLabel = "proc = null";
              Disable();
              throw new Exception("RunFile2Brl: a futtatófolyamat nem jött létre!");
            }
          }
        }
      }
      Disable();
      // Each completed run leaves, in the temp folder, a log with procKilled, exit code, last step
      // and error text, plus copies of the output and input, overwriting the previous run's files.
      File.WriteAllText(string.Format("{0}dexbraillelog.txt", tempPath), string.Format("procKilled = {0}\r\nHibakód: {1}\r\nFolyamatcímke: {2}\r\n", procKilled, result.exitCode, progressLabel) + result.errorText);
      File.WriteAllText(string.Format("{0}dexbrailleoutput.txt", tempPath), result.outputText);
      File.WriteAllText(string.Format("{0}dexbrailleinput.txt", tempPath), inputText);
      WriteDebug(@"C:\dextemp\log.txt", result.errorText);
      WriteDebug(@"C:\dextemp\output.txt", result.outputText);
      WriteDebug(@"C:\dextemp\logfile2brlreturning.txt", "RunFile2Brl sima visszatér...");
      progressLabel = "RunFile2Brl returning...";
      return result;
    }

    /// <summary>
    /// Writes every setting except brailleTranslationStandard and brailleEncoding as a "key value"
    /// line after a header comment; those two go into fields instead. For example {brailleEncoding:
    /// unicode, x: 1} writes only the line "x 1".
    /// </summary>
    private void WriteSettingsToConfigFile(Dictionary<string, string> settings, string filePath)
    {
      if(settings == null)
      {
        throw new Exception("WriteSettingsToConfigFile: settings == null.");
      }
      if(filePath == null)
      {
        throw new Exception("WriteSettingsToConfigFile: filePath == null");
      }

      var buffer = new StringBuilder();
      buffer.Append("#Temporary configuration file created by LiblouisEltavan.dll" + '\n');
      foreach(var x in settings)
      {
        if(x.Key == "brailleTranslationStandard")
        {
          brailleTranslationStandard = x.Value;
        }
        else if(x.Key == "brailleEncoding")
        {
          brailleEncoding = x.Value;

        }
        else
        {
          buffer.Append(x.Key).Append(" ").Append(x.Value).Append("\n");

        }
      }
      try
      {
        File.WriteAllText(filePath, buffer.ToString());
      }
      catch(Exception exception)
      {
        // The original exception is both formatted into the message and kept as the inner
        // exception.
        throw new Exception(string.Format("A fájlba '{0}' nem lehet írni. {1}.", filePath, exception) + exception.Message, exception);
      }
    }

    private void WriteDebug(string path, string text)
    {
      if(writeDebug)
      {
        File.WriteAllText(path, text);
      }
    }

    //2017.11.17: írjunk ki egy UTF8 karakterfolyamot decimális kódokká
    private string StringToNum(string input)
    {
      // Writes each UTF-16 code unit as a decimal number on its own line, so "AB" gives 65 and 66.
      var result = new StringBuilder();
      foreach(var c in input)
      {
        result.Append((int)c).Append("\r\n");
      }
      return result.ToString();
    }

    /// <summary>
    /// Splits only on CRLF, trims each piece and joins the pieces with single spaces, so "  a \r\n
    /// b" becomes "a b". An empty line still adds its own space: "a\r\n\r\nb" gives "a  b".
    /// </summary>
    public string BulkTrim(string text)
    {
      var buffer = new StringBuilder();
      var arr = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
      for(int i = 0; i < arr.Length; i++)
      {
        buffer.Append(arr[i].Trim());
        if(i < arr.Length - 1)
        {
          buffer.Append(" ");
        }
      }
      return buffer.ToString();
    }

    #region progress bar related protected methods

    /// <summary>
    /// Resets progress and blocks the calling thread in the modal dialog until the worker closes it
    /// or the user cancels; returns true only for Cancel.
    /// </summary>
    private bool StartProgressBar()
    {
      progressPosition = 0;
      shownPercent = 0;

      return pf.ShowDialog() == DialogResult.Cancel;
    }


    /// <summary>
    /// Advances by each output line's length against the input length, caps at 100 and updates the
    /// dialog only when the percentage changes. With 1000 input characters, lines of 150 and 200
    /// characters give 15, then 35.
    /// </summary>
    private void UpdateProgressBar(string line, string fullText)
    {
      if(string.IsNullOrEmpty(line))
      {
        return;
      }
      const int hundred = 100;
      int p = (int)Math.Round((hundred * (progressPosition += line.Length)) / (double)fullText.Length);
      if(p > hundred)
      {
        p = hundred;
      }
      if(p == shownPercent)
      {
        return;
      }
      shownPercent = p;
      pf.SetPercent(p);

    }

    /// <summary>
    /// Advances by one step per call against the text length, with no cap at 100.
    /// </summary>
    private void UpdateProgressBar(string fullText)
    {
      const int hundred = 100;
      int p = (int)Math.Round((hundred * (++progressPosition)) / (double)fullText.Length);
      if(p == shownPercent)
      {
        return;
      }
      shownPercent = p;
      pf.SetPercent(p);

    }

    private void FinishProgressBar()
    {
    }

    #endregion
  }
}
