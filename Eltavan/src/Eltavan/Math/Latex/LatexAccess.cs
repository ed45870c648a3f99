/*
 * Converts the math parts of a LaTeX file and turns the result into RTF. ConvertFile shows the
 * progress dialog and runs ConvertFileSync on a worker thread. That method reads and re-encodes
 * the file, passes the text to Convert, writes a latin2 temporary file and runs the l2r batch tool
 * on it. Convert finds math spans through NodeCollection and sends each line of each span to
 * LAConvert. LAConvert starts the language-specific la-t executable, writes the line to its
 * standard input and reads one answer line. Accented letters are swapped for numeric markers
 * before conversion and restored afterwards.
 */
namespace Eltavan.Math.Latex
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using ITools;

    /// <summary>
    /// LaTeX fájlokat kezelő osztály.
    /// </summary>
    public class LatexAccess
    {
        /// <summary>
        /// One dialog per instance: ConvertFile shows it modally, while the worker thread updates
        /// it through SetPercent and closes it through CloseDialog.
        /// </summary>
        private Frm_Progress frmp = new Frm_Progress();

        private readonly string docBeginStr = @"\begin{document}";
        private readonly string docEndStr = @"\end{document}";
        /// <summary>
        /// The same Process object is used for every LAConvert call. ConverterOpened is true only
        /// between OpenConverter and the kill that ends each call, so each call starts a new
        /// process.
        /// </summary>
        private Process Converter = new Process();
        private bool ConverterOpened = false;
        /// <summary>
        /// Set by the worker thread when ConvertFileSync fails, and rethrown by ConvertFile after
        /// the dialog closes.
        /// </summary>
        private Exception error;

        /// <summary>
        /// inFile carries the input path from ConvertFile to the worker, and outFile carries the
        /// resulting RTF path back.
        /// </summary>
        private string inFile { get; set; }

        private string outFile { get; set; }

        /// <summary>
        /// Jelenlegi nyelv.
        /// </summary>
        public CultureInfo Culture { get; private set; }

        private List<string> SupportedLanguages { get; set; }

        /// <summary>
        /// Az la-t konvertálóprogram elérési útja.
        /// </summary>
        public string ConverterPath
        {
            get
            {
                // For example, with hu-HU this gives la-t-run-hun.exe in the la-executable folder
                // beside the application.
                return string.Format("{0}\\la-executable\\la-t-run-{1}.exe",
                            Application.StartupPath, Culture.ThreeLetterISOLanguageName);
            }
        }

        private bool docBegined { get; set; }

        private StreamReader read { get; set; }

        private StreamWriter write { get; set; }

        private string outText { get; set; }

        /// <summary>
        /// Inicializálja a LaTeX fájlokat kezelő osztályt.
        /// </summary>
        public LatexAccess()
            : this(CultureInfo.CreateSpecificCulture("hu-HU"))
        {
        }

        /// <summary>
        /// Inicializálja a LaTeX fájlokat kezelő osztályt.
        /// </summary>
        /// <param name="c">adott kultúra</param>
        public LatexAccess(CultureInfo c)
        {
            // The list must exist before SetLang runs, because SetLang checks the culture against
            // it.
            SetSupportedLanguages();
            SetLang(c);
        }

        private void SetSupportedLanguages()
        {
            // Only three-letter language names are stored, so any English or Hungarian culture
            // passes; for example, en-GB passes as eng.
            SupportedLanguages = new List<string>();
            SupportedLanguages.Add(CultureInfo.CreateSpecificCulture("en-US").ThreeLetterISOLanguageName);
            SupportedLanguages.Add(CultureInfo.CreateSpecificCulture("hu-HU").ThreeLetterISOLanguageName);
        }

        private void SetLang(CultureInfo c)
        {
            // An unsupported language, such as de-DE with deu, throws here, so the constructor
            // fails.
            if (!SupportedLanguages.Contains(c.ThreeLetterISOLanguageName))
            {
                throw new Exception(string.Format("A[z] {0} nyelv nem támogatott a matematikai konverzióban.", c.ThreeLetterISOLanguageName));
            }

            Culture = c;
        }

        private void OpenConverter()
        {
            // Returns early while a process is marked running, so Start is not called twice on it.
            if (ConverterOpened)
            {
                return;
            }

            // Standard input and output are redirected so LAConvert can exchange text with the
            // executable; redirection requires UseShellExecute to be false.
            Converter.StartInfo.FileName = ConverterPath;
            Converter.StartInfo.CreateNoWindow = true;
            Converter.StartInfo.UseShellExecute = false;
            Converter.StartInfo.RedirectStandardInput = true;
            Converter.StartInfo.RedirectStandardOutput = true;
            Converter.StartInfo.RedirectStandardError = true;
            Converter.Start();
            ConverterOpened = true;
        }

        private void OutputHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            Log.Write("Event indul");
            if (!string.IsNullOrEmpty(outLine.Data))
            {
                outText += string.Format("{0}\r\n", outLine.Data);
                Log.Write(string.Format("Event read: {0}", outText));
            }
        }

        private void OpenStreams()
        {
            Converter.StartInfo.StandardOutputEncoding = Encoding.UTF8;
            // The UTF-8 encoding is created without a byte order mark, so no BOM is written ahead
            // of the first line. The streams are wrapped again on each call because LAConvert
            // closes them.
            write = new StreamWriter(Converter.StandardInput.BaseStream, new UTF8Encoding(false));
            read = new StreamReader(Converter.StandardOutput.BaseStream, Encoding.UTF8);
        }

        private string charsEncode(string t)
        {
            var r = "";
            // Each listed accented letter becomes dexchb, its decimal code and bhcxed, and other
            // characters are copied as they are. For example, á (225) becomes dexchb225bhcxed, so
            // the text sent on holds none of the listed letters.
            var v = "áéíóöőúüűäÁÉÍÓÖŐÚÜŰÄ".ToArray();
            foreach (var c in t.ToArray())
            {
                if (v.Contains(c))
                {
                    r += string.Format("dexchb{0}bhcxed", (int)c);
                }
                else
                {
                    r += c.ToString();
                }
            }

            return r;
        }

        private string charsEncode(Match m)
        {
            Log.Write(string.Format("theoros: {0}", m.Value));
            return charsEncode(m.Value);
        }

        private string charsDecode(string t)
        {
            // Every marker is replaced through decodeChar; text without markers comes back
            // unchanged.
            return Regex.Replace(t, @"dexchb\d+bhcxed", decodeChar);
        }

        private string charsDecode(Match m)
        {
            return charsDecode(m.Value);
        }

        private string decodeChar(Match m)
        {
            // Strips both marker words and parses the remaining digits as a UTF-16 code, so
            // dexchb337bhcxed gives ő.
            return "" + ((char)int.Parse(m.Value.Replace("dexchb", "").Replace("bhcxed", "")));
        }

        /// <summary>
        /// Fájl átalakítása.
        /// </summary>
        /// <param name="t">átalakítandó fájl</param>
        /// <returns>átalakított fájl</returns>
        public string Convert(string t)
        {
            // Display math written with double dollars is reduced to single dollars, so both forms
            // share one delimiter pair.
            t = t.Replace("$$", "$");
            t = charsEncode(t);
            var r = "";
            var ns = new NodeCollection(t);
            // NodeCollection returns the nodes grouped by type, so they are sorted by position
            // here to copy the text in order.
            var ons = from n in ns.Nodes orderby n.Start select n;
            var ep = 0;
            var tl = t.Length;
            foreach (var n in ons)
            {
                // Copies the plain text from the end of the previous span up to this span's begin
                // delimiter. The delimiters themselves are not copied; only the converted content
                // and its tag are.
                r += t.Substring(ep, n.Start - n.Type.Begin.Length - ep);
                // Splitting on '\r' and '\n' separately gives empty pieces between CRLF pairs;
                // each piece still goes through LAConvert, and the pieces are joined by spaces.
                var s = n.Text.Split("\r\n".ToArray());
                var nt = "";
                for (int i = 0; i < s.Count(); i++)
                {
                    var sn = s[i];
                    nt += (i > 0 ? " " : "") + LAConvert(sn);
                }

                Log.Write(string.Format("{0} {1}", ep, n.Start - n.Type.End.Length - ep));
                // The converted text is followed by the label block, if any, that NodeCollection
                // split off.
                r += nt + n.Tag;
                // ep moves past the end delimiter, to the point where the next plain text begins.
                ep = n.End + n.Type.End.Length;
                Log.Write(string.Format("Loop end: {0}", ep));
                // Progress is the share of text consumed so far: with tl 400 and ep 100,
                // 100*100/400 gives 25 percent.
                var pp = (int)System.Math.Round((double)(100 * ep) / tl);
                frmp.SetPercent(pp);
                Log.Write(string.Format("Percent: {0}", pp));
                if (ep >= t.Length)
                {
                    break;
                }
            }

            // Appends the text after the last span, then restores accented letters from their
            // markers, including markers in the converter's answers.
            r += t.Substring(ep);
            return charsDecode(r);
        }

        /// <summary>
        /// LaTeX-matematika konvertálása.
        /// </summary>
        /// <param name="s">konvertálandó szöveg</param>
        /// <returns>átalakított szöveg</returns>
        public string LAConvert(string s)
        {
            Log.Write(string.Format("Laconvertbe: {0}", s));
            // A new process is started whenever none is running, which after the kill below is
            // every call.
            if (!ConverterOpened)
            {
                OpenConverter();
            }

            // The streams are opened anew on each call because the previous call closed them.
            OpenStreams();
            outText = "";
            write.WriteLine(s);
            // Closing the writer closes the process's standard input after the single line.
            write.Close();
            Log.Write("Write utan");
            // Only one line is read. If the output ends without a line, ReadLine returns null and
            // that null is what the method returns.
            var line = read.ReadLine();
            read.Close();
            Log.Write(string.Format("line: {0}", line));
            // Only the first output line is returned, and the process is killed to release it
            // before the next call, unless it has ended, or is ending, after its answer.
            try
            {
                // InvalidOperationException covers a process that has already exited, and
                // Win32Exception covers one that cannot be ended; either way the call still
                // returns its line.
                Converter.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
            // Resetting the flag makes the next call start a fresh process.
            ConverterOpened = false;
            return line;
        }

        /// <summary>
        /// Fájl konvertálása.
        /// </summary>
        /// <param name="fname">konvertálandó szöveg</param>
        /// <returns>átalakított szöveg</returns>
        public string ConvertFile(string fname)
        {
            inFile = fname;
            // The conversion runs on a worker thread so that the modal dialog can show progress
            // and offer Cancel.
            // A failure of the worker is kept for the caller, and the dialog is closed. The worker
            // starts once the dialog shows, so that it can always close it.
            Thread t = new Thread(() => { try { ConvertFileSync(); } catch (Exception e) when (!(e is ThreadAbortException)) { error = e; frmp.CloseDialog(); } });
            frmp.Shown += (s, e) => t.Start();
            // ShowDialog blocks until CloseDialog returns OK, or until the Cancel button or the
            // Escape key returns Cancel.
            if (frmp.ShowDialog() == DialogResult.Cancel)
            {
                // The worker is aborted before the exception is thrown. Its catch filter lets
                // ThreadAbortException pass, so the abort does not set error.
                t.Abort();
                throw new Exception("A betöltést a felhasználó megszakította");
            }

            // Only a failed worker sets error, so a finished run falls through to return the RTF
            // path.
            if (error != null)
            {
                throw error;
            }

            return outFile;
        }

        private string ReplaceNewlines(string m)
        {
            return Regex.Replace(m, @"\s+", " ");
        }

        private string EquationsToOneLine(string t)
        {
            var r = "";
            var pos = 0;
            var b = false;
            while (!b)
            {
                var start = t.Substring(pos).IndexOf(@"\begin{equation}");
                var end = t.Length;
                var length = end - pos;
                if (start != -1)
                {
                    start += pos + @"\begin{equation}".Length;
                    end = t.Substring(start).IndexOf(@"\end{equation}");
                    if (end != -1)
                    {
                        end += start;
                        length = end - start;
                        Log.Write(string.Format("Cserebere: {0} {1} {2} {3}", pos, start, end, length));
                        r += t.Substring(pos, start - pos) + "\r\n";
                    }
                    else
                    {
                        b = true;
                    }
                }
                else
                {
                    b = true;
                }

                r += string.Format("\r\n\\begin{{equation}}\r\n{0}\r\n\\end{{equation}}\r\n", ReplaceNewlines(t.Substring(start, length)));
                pos += start + length + 1;
                if (pos >= t.Length)
                {
                    b = true;
                }
            }

            return r;
        }

        private void ConvertFileSync()
        {
            string tFile = inFile;
            var r = "";
            // The temporary copy keeps the input's extension; for example, a .tex input gives
            // dextmp.tex in the temp folder.
            var tmp = string.Format("{0}\\dextmp{1}", Path.GetTempPath(), Path.GetExtension(tFile));
            // The file is read as UTF-8 first; it is read again only if it declares the latin2
            // package option.
            var x = File.ReadAllText(tFile, Encoding.UTF8);
            string row, f;
            if (x.Contains(@"\usepackage[latin2]"))
            {
                // The latin2 bytes are converted to UTF-8 and the package option is switched to
                // utf8, so Convert works on Unicode text.
                var ls2 = Encoding.GetEncoding("iso-8859-2");
                var us8 = Encoding.UTF8;
                byte[] lb = File.ReadAllBytes(tFile);
                byte[] ub = Encoding.Convert(ls2, us8, lb);
                x = us8.GetString(ub);
                x = x.Replace(@"\usepackage[latin2]", @"\usepackage[utf8]");
            }

            row = Convert(x);
            // After conversion the text goes back to latin2 and the package option is restored, so
            // the temporary file matches the encoding it declares.
            var elat = Encoding.GetEncoding("latin2");
            var b8 = Encoding.UTF8.GetBytes(row);
            byte[] z = Encoding.Convert(Encoding.UTF8, elat, b8);
            row = elat.GetString(z);
            row = row.Replace(@"\usepackage[utf8]", @"\usepackage[latin2]");
            File.WriteAllText(tmp, row, elat);
            // L2Rtf waits for the tool to exit. The RTF file is then read from the temporary
            // file's folder, with the same base name and an .rtf extension.
            L2Rtf(tmp);
            f = string.Format("{0}\\{1}.rtf", Path.GetDirectoryName(tmp), Path.GetFileNameWithoutExtension(tmp));
            r = File.ReadAllText(f);
            // Any markers left in the RTF text are turned back into characters, and the file is
            // rewritten in place.
            File.WriteAllText(f, charsDecode(r));
            File.Delete(tmp);
            outFile = f;
            // Closing the dialog with OK lets ConvertFile return outFile.
            frmp.CloseDialog();
        }

        private void L2Rtf(string fName)
        {
            var p = new Process();
            var l2r = Application.StartupPath + "\\l2r";
            // Runs l2r.bat from the l2r folder beside the application. The file path is quoted so
            // spaces survive, and the tool's folder and its cfg folder are passed in the l2rpath
            // and rtfpath environment variables.
            p.StartInfo.FileName = l2r + @"\l2r.bat";
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.Arguments = "\"" + fName + "\"";
            p.StartInfo.EnvironmentVariables.Add("l2rpath", l2r);
            p.StartInfo.EnvironmentVariables.Add("rtfpath", string.Format("{0}\\cfg", l2r));
            p.Start();
            // Waiting for exit ensures the RTF output is complete before ConvertFileSync reads it.
            p.WaitForExit();
            p.Dispose();
        }

        private bool isDocBegin(string t)
        {
            return Regex.Replace(t, @"\s+", "").ToLower() == docBeginStr;
        }

        private bool isDocEnd(string t)
        {
            return Regex.Replace(t, @"\s+", "").ToLower() == docEndStr;
        }
    }
}
