/*
 * Decides whether to run a quiet msiexec removal, based on which other programs' registry keys
 * exist under HKLM. On load, if no other copy is running, searchprograms sets the freedom, jaws,
 * magic and zoomtext flags and appends each finding to log. A set jaws or magic flag ends the run
 * with no removal. Zoomtext alone leaves the Yes/No prompt up, and none of the three removes at
 * once. Every close writes the log to disk and starts a delayed command that deletes the running
 * executable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace uninstallprofivox
{
    public partial class Form1 : Form
    {
        private string jawspath;
        private string magicpath;
        private string zoomtextpath;
        private bool freedom;
        private bool jaws;
        private bool magic;
        private bool zoomtext;
        private long jawssize;
        private long magicsize;
        private long zoomtextsize;
        private float jawssizemb;
        private float magicsizemb;
        private float zoomtextsizemb;
        private static long filesnumber;
        private int runningcopies;
        private RichTextBox log;

    /// <summary>
    /// Counts every process whose lower-cased name contains uninsprfx. The constructor stores the
    /// result once, so copies started or ended after that are not seen.
    /// </summary>
    private int countrunning()
    {
        int count = 0;

        Process[] running = Process.GetProcesses();

        foreach (Process p in running)
        {
            if (p.ProcessName.ToLower().Contains("uninsprfx")) count++;
        }

        return count;
    }


    public Form1()
    {
      InitializeComponent();

      freedom = false;
      jaws = false;
      magic = false;
      zoomtext = false;
      jawspath = "";
      magicpath = "";
      zoomtextpath = "";
      jawssize = 0;
      magicsize = 0;
      zoomtextsize = 0;

      runningcopies = countrunning();

      // This box is never added to Controls, so it only collects text, which Form1_FormClosed
      // saves as plain text.
      log = new RichTextBox();

    }

        
        /// <summary>
        /// Sums file lengths depth-first through every subdirectory; for example, 3 files of 100
        /// bytes plus a subfolder holding 50 bytes gives 350. An unreadable directory throws out of
        /// the whole call, and the caller's catch swallows it.
        /// </summary>
        public static long DirSize(DirectoryInfo d)
        {
            long size = 0;
            FileInfo[] fis = d.GetFiles();
            foreach (FileInfo fi in fis)
            {
                size += fi.Length;
            }

            DirectoryInfo[] dis = d.GetDirectories();
            foreach (DirectoryInfo di in dis)
            {  // Add subdirectory sizes.
                size += DirSize(di);
            }

            return size;
        }

        /// <summary>
        /// Each nested call also writes the static filesnumber, but the outermost call writes last.
        /// After it returns, filesnumber holds the count for the whole tree, which the callers read
        /// instead of the return value.
        /// </summary>
        public static long DirFilesCount(DirectoryInfo d)
        {
            long count = 0;
            FileInfo[] fis = d.GetFiles();
            DirectoryInfo[] dis = d.GetDirectories();

            foreach (DirectoryInfo di in dis)
            {  // Add subdirectory file counts.
                count+= DirFilesCount(di);
            }

          foreach (FileInfo fi in fis)
          {
              count++;
          }

         filesnumber = count;

          return count;
        }

    /// <summary>
    /// Looks for a subkey named k directly under HKLM\r, ignoring case, and logs either k with OK
    /// or the NJNCS line. If r is missing, OpenSubKey returns null and GetSubKeyNames throws. The
    /// empty catch then returns false with nothing logged.
    /// </summary>
    private bool searchinregistry_freedom(string r, string k)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);
        int c = 0;

        foreach (string s in p.GetSubKeyNames())
        {
          if (s.Equals(k, StringComparison.OrdinalIgnoreCase) && !ok)
          {
            c++;
            log.AppendText(k + " OK \n");
            ok = true;
          }
        }

        if (c == 0) log.AppendText("NJNCS " + k + "\n");
      }
      catch
      {
      }
      return ok;
    }

    /// <summary>
    /// Same check as searchinregistry_freedom; searchinregistry_magic and searchinregistry_zoomtext
    /// repeat it for their own flags.
    /// </summary>
    private bool searchinregistry_jaws(string r, string k)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);

        int c = 0;

        foreach (string s in p.GetSubKeyNames())
        {
          if (s.Equals(k, StringComparison.OrdinalIgnoreCase) && !ok)
          {
            c++;
            log.AppendText(k + " OK \n");
            ok = true;
          }
        }

        if (c == 0) log.AppendText("NJNCS " + k + "\n");

      }
      catch
      {

      }

      return ok;
    }

    private bool searchinregistry_jawspath(string r)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);

        foreach (string s in p.GetSubKeyNames())
        {
          if(!ok)
          {
            RegistryKey q = p.OpenSubKey(s);
            jawspath = q.GetValue("Target") as string;
            log.AppendText(jawspath + "\n");
            if (Directory.Exists(jawspath))
            {
              ok = true;
              DirectoryInfo dis = new DirectoryInfo(jawspath);
              log.AppendText(dis.ToString() + " OK size: ");
              jawssize = DirSize(dis);
              DirFilesCount(dis);
              jawssizemb = (float)jawssize / 1000000;
              log.AppendText(jawssize.ToString() + " bytes --> " + jawssizemb.ToString("0.0000").Remove(5) + "Mb --- files: " + filesnumber.ToString() + "\n");
            }
            else
            {
              ok = false;
            }
          }
        }
      }
      catch
      {

      }

      return ok;
    }

    private bool searchinregistry_magic(string r, string k)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);

        int c = 0;

        foreach (string s in p.GetSubKeyNames())
        {
          if (s.Equals(k, StringComparison.OrdinalIgnoreCase) && !ok)
          {
            c++;
            log.AppendText(k + " OK \n");
            ok = true;
          }
        }

        if (c == 0) log.AppendText("NJNCS " + k + "\n");
      }
      catch
      {

      }

      return ok;
    }

    private bool searchinregistry_magicpath(string r)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);

        foreach (string s in p.GetSubKeyNames())
        {
          if(!ok)
          {
            RegistryKey q = p.OpenSubKey(s);

            magicpath = q.GetValue("Target") as string;
            log.AppendText(magicpath + "\n");
            if (Directory.Exists(magicpath))
            {
              ok = true;
              DirectoryInfo dis = new DirectoryInfo(magicpath);
              log.AppendText(dis.ToString() + " OK size: ");
              magicsize = DirSize(dis);
              DirFilesCount(dis);
              magicsizemb = (float)magicsize / 1000000;
              log.AppendText(magicsize.ToString() + " bytes --> " + magicsizemb.ToString("0.0000").Remove(5) + "Mb ---  files: " + filesnumber.ToString() + "\n");
            }
            else
            {
              ok = false;
            }
          }
        }
      }
      catch
      {

      }

      return ok;
    }

    private bool searchinregistry_zoomtext(string r, string k)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);
        int c = 0;

        foreach (string s in p.GetSubKeyNames())
        {
          if (s.Equals(k, StringComparison.OrdinalIgnoreCase) && !ok)
          {
            c++;
            log.AppendText(k + " OK \n");
            ok = true;
          }
        }
        if(c ==0) log.AppendText("NJNCS " + k + "\n");
      }
      catch
      {

      }

      return ok;
    }

    /// <summary>
    /// Takes the first subkey of r whose nested key names an existing folder, stores that folder in
    /// zoomtextpath and logs its size and file count. If no subkey qualifies, the result is false.
    /// </summary>
    private bool searchinregistry_zoomtextpath(string r)
    {
      bool ok = false;

      try
      {
        RegistryKey p = Registry.LocalMachine.OpenSubKey(r);

        foreach (string s in p.GetSubKeyNames())
        {
          if(!ok)
          {
            // The install directory is read from a nested Settings\Reader key rather than from a
            // Target value; a subkey without it is passed over.
            RegistryKey q = p.OpenSubKey(s + @"\Settings\Reader");
            if (q == null) continue;

            // A missing value gives null, for which Directory.Exists returns false, so the loop
            // moves on to the next subkey.
            zoomtextpath = q.GetValue("Program Directory") as string;
            log.AppendText(zoomtextpath + "\n");
            if (Directory.Exists(zoomtextpath))
            {
              ok = true;
              DirectoryInfo dis = new DirectoryInfo(zoomtextpath);
              log.AppendText(dis.ToString() + " OK size: ");
              zoomtextsize = DirSize(dis);
              DirFilesCount(dis);
              // Decimal megabytes: 12345678 bytes gives 12.345678, formatted as 12.3457 and cut by
              // Remove(5) to 12.34. A size of 100 MB or more keeps one decimal, as in 123.4.
              zoomtextsizemb = (float)zoomtextsize / 1000000;
              log.AppendText(zoomtextsize.ToString() + " bytes --> " + zoomtextsizemb.ToString("0.0000").Remove(5) + "Mb ---  files: " + filesnumber.ToString() + "\n");
            }
            else
            {
              ok = false;
            }
          }
        }
      }
      catch
      {

      }

      return ok;
    }

    private void freedomsearch()
    {
      freedom = searchinregistry_freedom(@"SOFTWARE", "Freedom Scientific");
    }

    private bool jawssearch()
    {
      jaws = searchinregistry_jaws(@"SOFTWARE\Freedom Scientific", "JAWS");

      return jaws;
    }

    private bool magicsearch()
    {
      magic = searchinregistry_magic(@"SOFTWARE\Freedom Scientific", "MAGic");

      return magic;
    }

    /// <summary>
    /// zoomtext ends true only if the named key exists and one of its subkeys points to an existing
    /// folder, so a key with no folder leaves it false.
    /// </summary>
    private bool zoomtextsearch()
    {
      zoomtext = searchinregistry_zoomtext(@"SOFTWARE\Ai Squared", "ZoomText Xtra");

      if (zoomtext)
      {
        zoomtext = searchinregistry_zoomtextpath(@"SOFTWARE\Ai Squared\ZoomText Xtra");
      }

      return zoomtext;
    }

    private void searchprograms()
    {
        freedomsearch();

        // The jaws and magic lookups read subkeys of the key freedomsearch just found, so they run
        // only when it exists; the zoomtext lookup always runs.
        if (freedom)
        {
            jawssearch();
            magicsearch();
        }

        zoomtextsearch();
    }

    /// <summary>
    /// Hides the form, waits half a second, then starts msiexec through cmd in a hidden window
    /// without waiting for it to finish. Callers close the form right after, which starts the
    /// self-delete.
    /// </summary>
    private void uninstallprofivox()
    {
      this.Visible = false;
      Thread.Sleep(500);
      ProcessStartInfo processInfo = new ProcessStartInfo();
      processInfo.Arguments = "/C msiexec /uninstall {D6EC38E1-CF93-4851-A23B-805596F40278} /quiet";
      processInfo.WindowStyle = ProcessWindowStyle.Hidden;
      processInfo.CreateNoWindow = false;
      processInfo.FileName = "cmd.exe";

      Process.Start(processInfo);
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        // countrunning counts this executable's own process too, so below 2 no other copy is
        // running; a second copy closes at once.
        if (runningcopies < 2)
        {
            searchprograms();
            Thread.Sleep(1000);

            // Either flag ends the run without removing anything or showing the prompt.
            if (jaws || magic)
            {
                Close();
            }
            else
            {
                // The form stays open above other windows, and button_yes_Click or button_no_Click
                // makes the choice.
                if (zoomtext)
                {
                    TopMost = true;
                }
                else
                {
                    // A set freedom flag alone counts as nothing found here, so removal starts
                    // without asking.
                    uninstallprofivox();
                    Close();
                }
            }
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// Closing without removal still saves the log and runs the self-delete.
    /// </summary>
    private void button_no_Click(object sender, EventArgs e)
    {
      
        Close();
    }

    private void button_yes_Click(object sender, EventArgs e)
    {
        uninstallprofivox();
        Close();
    }


    private void Form1_FormClosed(object sender, FormClosedEventArgs e)
    {

      log.SaveFile(@"C:\prxunins.log", RichTextBoxStreamType.PlainText);

      //self deleting from the disk

      ProcessStartInfo processInfo = new ProcessStartInfo();
      // With /T 4 /D Y, choice waits four seconds and answers Y by itself, giving this process
      // time to exit. The & then runs Del whatever choice returns.
      processInfo.Arguments = "/C choice /C Y /N /D Y /T 4 & Del \"" + Application.ExecutablePath + "\"";
      processInfo.WindowStyle = ProcessWindowStyle.Hidden;
      processInfo.CreateNoWindow = false;
      processInfo.FileName = "cmd.exe";

      Process.Start(processInfo);
    }
  }
}
