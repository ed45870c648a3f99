/*
 * Runs a document conversion on a background worker while this modal dialog shows progress and
 * offers a cancel. The constructor prepares the destination and starts the worker at once, and
 * DoWork sends "Mp3" to startMp3Conversion and "DAISY" to the Daisy converter. The MP3 path walks
 * the document's body HTML, collects the text between tags and speaks it in chunks. Each chunk
 * goes through NormalizeHTMLAndApplyExceptions, and buildFileName picks the output file from
 * iFilenameCounter. The completion handler and the cancel button share convert_cancelled and
 * convert_finished, so that only one of them reports success and a cancelled MP3 run has its files
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Xml;

namespace eltavan
{
    public partial class Frm_Processing : Form
    {
        /// <summary>
        /// Folder the MP3 files are written to; when boolOneFile is set, the constructor strips the
        /// file name from the path before storing it here.
        /// </summary>
        public string strDestination = "";
        /// <summary>
        /// Output file name used in single-file mode; it stays empty otherwise, and buildFileName
        /// builds numbered names instead.
        /// </summary>
        public string StrFilename = "";
        public bool boolOneFile = true;
        /// <summary>
        /// Number of the MP3 file now being written, starting at 1. It goes up at each split or
        /// break point, and the cancel cleanup counts it back down to 1.
        /// </summary>
        public int iFilenameCounter = 1;
        /// <summary>
        /// Conversion kind, "Mp3" or "DAISY", kept so the completion and cancel handlers can choose
        /// their messages and the cleanup.
        /// </summary>
        public string strdestformat = "";
        
        public System.Windows.Forms.HtmlElement helement;
        /// <summary>
        /// Set while the cancel prompt is open, or after a confirmed cancel, so the completion
        /// handler does not also show a success message.
        /// </summary>
        public bool convert_cancelled = false;
        /// <summary>
        /// Records that the worker finished without cancellation while the cancel prompt was open,
        /// so the No branch of the prompt can report success.
        /// </summary>
        public bool convert_finished = false;

        /// <summary>
        /// strwhatToDo is passed to the worker as its argument and must be "Mp3" or "DAISY"; any
        /// other value makes DoWork do nothing and complete as a success.
        /// </summary>
        public Frm_Processing(string strwhatToDo, string strDest, bool oneFile, System.Windows.Forms.HtmlElement he)
        {
            helement = he;
            boolOneFile = oneFile;
            strdestformat = strwhatToDo;
            // In single-file mode strDest is a full file path, split at its last backslash, so
            // "dir\book.mp3" gives the file name "book.mp3" and the folder "dir".
            if (boolOneFile)
            {
                StrFilename = strDest.Substring(strDest.LastIndexOf("\\")+1);
                strDest = strDest.Substring(0, strDest.LastIndexOf("\\"));
            }
            strDestination = strDest;
            // A file left over from an earlier run at the same path is deleted, so the new output
            // is not added to old content.
            if (File.Exists(strDestination + "\\" + StrFilename))
            {
                File.Delete(strDestination + "\\" + StrFilename);
            }
            if (!Directory.Exists(strDestination))
            {
                Directory.CreateDirectory(strDestination);
            }
            // InitializeComponent creates bgWorker and wires its handlers, so it has to run before
            // RunWorkerAsync; the work starts while the dialog is still being built.
            InitializeComponent();
            bgWorker.RunWorkerAsync(strwhatToDo);
        }

        // As it says this is a method to normalize the HTML output. Normally shouldn't be needed...
        private string NormalizeHTMLAndApplyExceptions(string strhtml, string strExceptionLanguage)
        {
            // Normalize HTML back to ANSI-compliant.
            string str = strhtml;
            // Turns named HTML entities back into characters. &amp; is handled before &lt; and
            // &gt;, so "&amp;lt;" becomes "&lt;" and then "<" as well.
            str = str.Replace("&nbsp;", " ");
            str = str.Replace("&ndash;", "–");
            str = str.Replace("&mdash;", "—");
            str = str.Replace("&quot;", "\"");
            str = str.Replace("&ldquo;", "“");
            str = str.Replace("&rdquo;", "”");
            str = str.Replace("&lsquo;", "‘");
            str = str.Replace("&rsquo;", "’");
            str = str.Replace("&laquo;", "«");
            str = str.Replace("&amp;", "&");
            str = str.Replace("&cent;", "¢");
            str = str.Replace("&copy;", "©");
            str = str.Replace("&divide;", "÷");
            str = str.Replace("&gt;", ">");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&micro;", "µ");
            str = str.Replace("&middot;", "·");
            str = str.Replace("&para;", "¶");
            str = str.Replace("&plusmn;", "±");
            str = str.Replace("&euro;", "€");		// euro sign
            str = str.Replace("&pound;", "£");
            str = str.Replace("&reg;", "®");
            str = str.Replace("&sect;", "§");
            str = str.Replace("&trade;", "™");
            str = str.Replace("&yen;", "¥");
            str = str.Replace("&shy;", "");
            //
            // Remove special chars and fix exceptions.
            str = str.Replace("<", " kissebb ");
            str = str.Replace(">", " nagyobb ");
            str = str.Replace("/", " per ");
            str = str.Replace('♥', '-');
            str = str.Replace('\x1e', '-');
            str = str.Replace('\x07', ' ');
            str = str.Replace('\x1e', '-'); //<BR>

            // Text that is empty or only whitespace returns "" before the exception list is
            // loaded, so nothing is spoken for it.
            if (str.Trim() == "")
                return "";
            // Each exception node is read through its Language, Original, ChangeTo, Capital and
            // WholeWord attributes, and only nodes whose Language matches the voice's language are
            // applied.
            XmlNodeList ExceptionList = frmMain.ExceptionsToWorkWith();
            // With no exception list, or an empty one, the normalized text is returned unchanged.
            if (ExceptionList == null || ExceptionList.Count < 1) return str;

            //
            // Override with normalizations user's normalizations
            foreach (XmlNode ex in ExceptionList)
            {
                if (ex.Attributes.GetNamedItem("Language").InnerXml == strExceptionLanguage)
                {
                    // An Original longer than the whole text cannot occur in it, so the search is
                    // skipped.
                    if (str.Length >= ex.Attributes.GetNamedItem("Original").InnerXml.Length)
                    {
                        int searchresult = 0;
                        // A Capital value of "1" makes the match case-sensitive; any other value
                        // ignores case under the current culture.
                        if (ex.Attributes.GetNamedItem("Capital").InnerXml == "1")
                            searchresult = str.IndexOf(ex.Attributes.GetNamedItem("Original").InnerXml, searchresult, StringComparison.CurrentCulture);
                        else
                            searchresult = str.IndexOf(ex.Attributes.GetNamedItem("Original").InnerXml, searchresult, StringComparison.CurrentCultureIgnoreCase);
                        // After a replacement the search resumes after the inserted ChangeTo,
                        // so the inserted text is never matched again.
                        while (searchresult > -1)
                        {
                            // A WholeWord value of "0" replaces every occurrence, and "1" replaces
                            // only occurrences that trueWord finds standing alone. Any other value
                            // replaces nothing, but the search still moves forward.
                            if (ex.Attributes.GetNamedItem("WholeWord").InnerXml == "0" || (ex.Attributes.GetNamedItem("WholeWord").InnerXml == "1" && trueWord(searchresult, str, ex.Attributes.GetNamedItem("Original").InnerXml.Length)))
                            {
                                str = str.Remove(searchresult, ex.Attributes.GetNamedItem("Original").InnerXml.Length);
                                str = str.Insert(searchresult, ex.Attributes.GetNamedItem("ChangeTo").InnerXml);
                                // For example, in "ab cd" with Original "ab" and ChangeTo "xyz",
                                // the text becomes "xyz cd"; searchresult moves to 2, and the next
                                // search starts at index 3.
                                searchresult += ex.Attributes.GetNamedItem("ChangeTo").InnerXml.Length - 1;
                            }
                            if (ex.Attributes.GetNamedItem("Capital").InnerXml == "1")
                                searchresult = str.IndexOf(ex.Attributes.GetNamedItem("Original").InnerXml, searchresult+1, StringComparison.CurrentCulture);
                            else
                                searchresult = str.IndexOf(ex.Attributes.GetNamedItem("Original").InnerXml, searchresult+1, StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                }
            }
            return str;
        }

        // Helper Method to check whether or not there is an exception or replacement position is whole word
        private bool trueWord(int iposition, string strreturn, int iWordLength)
        {
            //what's considered a character
            string strwholeWord = "aábcdeéfghiíjklmnoóöőpqrstuúüűvwxyzAÁBCDEÉFGHIÍJKLMNOÓÖŐPQRSTUÚÜŰVWXYZ";
            // Only the listed Latin and Hungarian letters count as part of a word, so digits,
            // spaces and punctuation count as word boundaries. For example, "cat" at position 2 in
            // "a cat." is whole because ' ' comes before it and '.' after it.
            if (iposition == 0)
            {
                // that means special or short character in start position
                if (iWordLength >= strreturn.Length || !strwholeWord.Contains(strreturn[iWordLength].ToString())) return true;
            }
            // A match that ends exactly at the end of the string has no following character, so
            // only the character before it is checked.
            if (iposition > 0 && iposition + iWordLength == strreturn.Length)
            {
                // that's the end of string, check before the position only
                if (!strwholeWord.Contains(strreturn[iposition - 1].ToString())) return true;
            }
            // For a match in the middle, both neighbours must be non-letters; a letter on either
            // side falls through to false.
            if (iposition > 0 && iposition + iWordLength < strreturn.Length)
            {
                // middle of sentence, every special or short character that's not zero position needs attention
                if (!strwholeWord.Contains(strreturn[iposition - 1].ToString()))
                    if (!strwholeWord.Contains(strreturn[iposition + iWordLength].ToString())) // or next in place is special or short character
                        return true;
            }
            return false;
        }

        // Return the filename for next file
        private string buildFileName()
        {
            // In split mode the name holds the zero-padded counter and the document title, so
            // counter 3 and title "Book" give "dest\003 - Book.mp3".
            if (boolOneFile) return strDestination + "\\" + StrFilename;
            else return strDestination + "\\" + iFilenameCounter.ToString("000") + " - " + frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText + ".mp3";
        }

        // Handle all Mp3 Conversion Logic Here
        private void startMp3Conversion(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The body HTML is read from the shared frmMain document, and its U+001A characters
            // become spaces before parsing.
            string strBody = frmMain.doc.body.innerHTML;
            strBody = strBody.Replace(Convert.ToChar(Convert.ToUInt32("1A", 16)), Convert.ToChar(Convert.ToUInt32("20", 16)));


            //fix uppercase (Word) letters
            string[] strResult = new string[]{". A", ". B", ". C", ". D", ". E", ". F", ". G", ". H", ". I", ". J", ". K", ". L", ". M", ". N",
                                                  ". O", ". P", ". Q", ". R", ". S", ". T", ". U", ". V", ". W", ". X", ". Y", ". Z"};
            // A full stop followed by a space and a capital gets a <BR> tag, so ". A" becomes ".
            // <BR>A". The parser then flushes each sentence on its own instead of waiting for a
            // paragraph end.
            foreach (string str in strResult)
            {
                strBody = strBody.Replace(str, str[0].ToString() + str[1].ToString() + "<BR>" + str[2].ToString());
            }
            string strtag = "";
            string strText = "";
            // xmNode is the voice used for ordinary text; it starts as the default voice from the
            // settings and changes at each Eltavan:Sapi tag.
            XmlNode xmNode = frmMain.GetVoiceCharacterXMLNode(eltavan.Properties.EltavanSettings.Default.DefaultVoice);

            int i = 0;
            SapiMp3Writer spRecorder = new SapiMp3Writer();
            // Each output file starts the same way, with silence, the title and file number spoken
            // by a fixed voice character, and silence again; this sequence is repeated after every
            // split below.
            spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
            spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + ", " + iFilenameCounter.ToString() + ". file", frmMain.GetVoiceCharacterXMLNode("Gábor"), buildFileName());
            spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
            while (i < strBody.Length)
            {
                // Characters before the next '<' are gathered into strText, and progress is
                // reported per character, so i = 50 in a body of 200 characters reports 25
                // percent.
                while (i < strBody.Length && strBody[i] != '<')
                {
                    strText += strBody[i];
                    i++;
                    // Report progress as a percentage of the total task.
                    worker.ReportProgress((i*100)/strBody.Length);
                }

                // The tag is read up to and including its closing '>'; strtag keeps its last value
                // when no new tag is read in this pass.
                if (i < strBody.Length && strBody[i] == '<')
                {
                    strtag = "";
                    while (strBody[i] != '>')
                    {
                        strtag += strBody[i];
                        i += 1;
                    }
                    strtag += strBody[i];
                }

                // Paragraph, line-break and end-of-body tags flush the gathered text to the voice,
                // as long as it is not only whitespace.
                if (strtag.ToLower() == "</p>" || strtag.ToLower() == "<p>" || strtag.ToLower() == "<br>" || strtag.ToLower() == "</body>")
                {
                    if (strText.Trim() != "")
                    {
                        // Cancellation is only checked here, just before a paragraph is spoken. A
                        // long stretch with no paragraph break, or any of the Eltavan tag branches,
                        // runs to the next flush before the worker stops.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                        // WriteToMp3File returns a TimeSpan that is compared to the split length.
                        // When SplitMP3 is set and it exceeds SplitMP3Minutes, the current file is
                        // tagged and closed off, and a new numbered file is started.
                        TimeSpan ts = spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                        // Writing MP3 File Here
                        if (eltavan.Properties.EltavanSettings.Default.SplitMP3 && ts > new TimeSpan(0,eltavan.Properties.EltavanSettings.Default.SplitMP3Minutes,0))
                        {
                            // The last TagMp3File argument is true only in multi-file mode.
                            spRecorder.TagMp3File(iFilenameCounter, buildFileName(), (boolOneFile ? false : true));
                            spRecorder.resetElapsedTime();
                            iFilenameCounter += 1;
                            spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                            spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + ", " + iFilenameCounter.ToString() + ". file", frmMain.GetVoiceCharacterXMLNode("Gábor"), buildFileName());
                            spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                        }
                        strText = "";
                    }
                }
                // A voice-change tag first speaks the pending text in the old voice, then reads
                // the voice name from the tag's first quoted value and looks up its node.
                // ResetSynthesizer is called after the switch.
                if (strtag.Contains("<Eltavan:Sapi"))
                {
                    strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                    TimeSpan ts = spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                    // Writing MP3 File Here
                    if (eltavan.Properties.EltavanSettings.Default.SplitMP3 && ts > new TimeSpan(0, eltavan.Properties.EltavanSettings.Default.SplitMP3Minutes, 0))
                    {
                        spRecorder.TagMp3File(iFilenameCounter, buildFileName(), (boolOneFile ? false : true));
                        iFilenameCounter += 1;
                        spRecorder.resetElapsedTime();
                        spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                        spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + ", " + iFilenameCounter.ToString() + ". file", frmMain.GetVoiceCharacterXMLNode("Gábor"), buildFileName());
                        spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                    }

                    strText = "";
                    strtag = strtag.Substring(strtag.IndexOf("\"") + 1);
                    strtag = strtag.Substring(0, strtag.IndexOf("\""));
                    xmNode = frmMain.GetVoiceCharacterXMLNode(strtag);
                    spRecorder.ResetSynthesizer();
                }
                // A break point always starts a new file, whatever the SplitMP3 setting or the
                // elapsed time, after the pending text has been spoken.
                if (strtag.Contains("<Eltavan:BreakPoint>"))
                {
                    strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                    spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                    strText = "";
                    spRecorder.TagMp3File(iFilenameCounter, buildFileName(), (boolOneFile ? false:true));
                    spRecorder.resetElapsedTime();
                    iFilenameCounter += 1;
                    spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                    spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + ", " + iFilenameCounter.ToString() + ". file", frmMain.GetVoiceCharacterXMLNode("Gábor"), buildFileName());
                    spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                }
                // Pending text is spoken first; the tag's first quoted value then names an audio
                // file. That file is looked up under the user settings folder, in the document
                // title's Files subfolder, and added to the current MP3.
                if (strtag.Contains("<Eltavan:InsertAudio"))
                {
                    strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                    TimeSpan ts = spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                    // Writing MP3 File Here
                    if (eltavan.Properties.EltavanSettings.Default.SplitMP3 && ts > new TimeSpan(0, eltavan.Properties.EltavanSettings.Default.SplitMP3Minutes, 0))
                    {
                        spRecorder.TagMp3File(iFilenameCounter, buildFileName(), (boolOneFile ? false : true));
                        iFilenameCounter += 1;
                        spRecorder.resetElapsedTime();
                        spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                        spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + ", " + iFilenameCounter.ToString() + ". file", frmMain.GetVoiceCharacterXMLNode("Gábor"), buildFileName());
                        spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, 1, buildFileName());
                    }

                    strText = "";
                    strtag = strtag.Substring(strtag.IndexOf("\"") + 1);
                    strtag = strtag.Substring(0, strtag.IndexOf("\""));
                    spRecorder.insertAudioIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, frmMain.StrPathToUserSettingsDir + "\\" + frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\Files\\" + strtag, buildFileName());
                }
                // The tag's first quoted value is parsed as a number and passed as the silence
                // length, so a value of "500" inserts silence of length 500; a value that does not
                // parse adds no pause.
                if (strtag.Contains("<Eltavan:Pause"))
                {
                    strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                    spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                    strText = "";
                    strtag = strtag.Substring(strtag.IndexOf("\"") + 1);
                    strtag = strtag.Substring(0, strtag.IndexOf("\""));
                    try
                    {
                        int ms = Convert.ToInt32(strtag);
                        spRecorder.InsertSilenceIntoMp3(eltavan.Properties.EltavanSettings.Default.DefaultQuality, ms, buildFileName());
                    }
                    catch (Exception) { }
                }
                // Steps past the '>' of the tag just read, or past the end of the body when no tag
                // was found.
                i = i + 1;

                // Once the body is used up, the remaining text is spoken and the current file is
                // tagged.
                if (i >= strBody.Length)
                {
                    // Normalize the rest and write to mp3 file
                    strText = NormalizeHTMLAndApplyExceptions(strText, xmNode.Attributes.GetNamedItem("Language").InnerXml);
                    spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, strText, xmNode, buildFileName());
                    spRecorder.TagMp3File(iFilenameCounter, buildFileName(), (boolOneFile ? false : true));
                }
            }

            // The notice is spoken in the fixed voice after the loop ends, and this also runs
            // after a cancel breaks out of the loop, before the completion handler deletes the
            // files.
            xmNode = frmMain.GetVoiceCharacterXMLNode("Gábor");
            spRecorder.WriteToMp3File(eltavan.Properties.EltavanSettings.Default.DefaultQuality, Properties.Resources.Msg_MP3CopyrightNotice, xmNode, buildFileName());
            spRecorder = null;
        }

        // Roll up the sleeves, it's time to do the work
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            
            BackgroundWorker worker = sender as BackgroundWorker; 
            // Cancellation and progress are left to each converter through the worker and the
            // event args; the DAISY converter also gets the HTML element passed to the
            // constructor.
            if (e.Argument.ToString() == "Mp3") startMp3Conversion(worker, e);
            if (e.Argument.ToString() == "DAISY")
            {
                DirectoryInfo strPath = new DirectoryInfo(strDestination);
                Daisy daisyConverter = new Daisy();
                daisyConverter.ConvertToDaisy(helement, strPath, frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml, eltavan.Properties.EltavanSettings.Default.CreateTextOnlyDAISY, worker, e);
            }
            
        }

        // Report progress
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This function fires on the UI thread so it's safe to edit
            // the UI control directly, no funny business with Control.Invoke :)
            
            // Update the progressBar with the integer supplied to us from the
            // ReportProgress() function.  
            if (e.ProgressPercentage < 101 && e.ProgressPercentage > 0)
                progressBar1.Value = e.ProgressPercentage;
        }

        // Yeah, make it all go away
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string Title = "";
            // An exception thrown inside DoWork ends up here as e.Error and is shown as a message,
            // and convert_cancelled is cleared so the form can close normally.
            if (e.Error != null)
            {
                // An out-of-range error during DAISY conversion gets a dedicated message.
                if (e.Error is ArgumentOutOfRangeException && strdestformat == "DAISY")
                    MessageBox.Show(eltavan.Properties.Resources.Msg_ErrorDuringConversion + eltavan.Properties.Resources.Msg_ErrorOutOfRangeException, eltavan.Properties.Resources.Msg_Warning, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show(eltavan.Properties.Resources.Msg_ErrorDuringConversion + e.Error.Message, eltavan.Properties.Resources.Msg_Warning, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                convert_cancelled = false;
                bgWorker.Dispose();
            }
            else
            {
                // A cancelled MP3 run leaves no file behind: each one it wrote is deleted once the
                // worker has stopped writing.
                if (e.Cancelled && strdestformat == "Mp3")
                {
                    // Each numbered file is deleted from the highest counter down to 1, so a
                    // counter of 3 removes 003, 002 and 001; in single-file mode the same single
                    // path is checked each time.
                    for (; iFilenameCounter > 0; iFilenameCounter--)
                        if (File.Exists(buildFileName())) File.Delete(buildFileName());
                }
                // A success message is shown only when the user did not confirm a cancel; one
                // that finishes while the cancel prompt is open is reported after a No.
                if (!convert_cancelled)
                {
                    if (strdestformat == "Mp3") Title = eltavan.Properties.Resources.Msg_ConvertToMP3Title;
                    else Title = eltavan.Properties.Resources.msg_converttodaisytitle;
                    MessageBox.Show(eltavan.Properties.Resources.msg_successfullyconverted, Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else convert_finished = !e.Cancelled;
            }


            // Any exception from the forced collection is swallowed, so closing the dialog never
            // depends on it.
            try
            {
                GC.Collect();
                GC.WaitForFullGCComplete();
            }
            catch (Exception)
            {
            }

            // The dialog always closes with OK here, whether the run failed, was cancelled or
            // succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }


        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Set before the prompt opens, so that a run finishing while the prompt is shown
            // stores its result in convert_finished and does not show its own message.
            convert_cancelled = true;
            if (MessageBox.Show(eltavan.Properties.Resources.Msg_ConfirmAbort, eltavan.Properties.Resources.Msg_ConfirmationTitle, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // CancelAsync only requests the stop; the worker notices it at its next check, and
                // the completion handler then deletes the files.
                bgWorker.CancelAsync();
                SystemSounds.Beep.Play();
                MessageBox.Show(eltavan.Properties.Resources.Msg_ConvertCancelled, eltavan.Properties.Resources.Msg_Warning, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The written files are deleted by the completion handler, after the worker stops.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                string Title;
                // Clearing the flag after No lets a later completion show the success message
                // itself.
                convert_cancelled = false;
                // Answering No after the run finished while the prompt was open counts as success,
                // and the dialog closes with DialogResult.None. Otherwise the run goes on.
                if (convert_finished)
                {
                    if (strdestformat == "Mp3") Title = eltavan.Properties.Resources.Msg_ConvertToMP3Title;
                    else Title = eltavan.Properties.Resources.msg_converttodaisytitle;
                    MessageBox.Show(eltavan.Properties.Resources.msg_successfullyconverted, Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.None;
                    Close();
                }
            }
        }
    }
}
