using System;
using System.IO;
using System.IO.Compression;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Speech.Synthesis;
using eltavan;

namespace eltavan
{
    /// <summary>
    /// Holds the state of one conversion; the static members exceptions, exceptionarr, workfolder
    /// and name are shared by every instance, while the timing totals, the sentence counter and
    /// ncxindex start from their initial values when the instance is created.
    /// </summary>
    public class Daisy
    {
        /// <summary>
        /// Characters that can end a sentence: '.', '!', '?' and the character with code 8230.
        /// isSent checks the character at the scan position against this list with IndexOf.
        /// </summary>
        public static List<char> exceptions = new List<char>() { '.', '!', '?', Convert.ToChar(8230)};
        /// <summary>
        /// Abbreviation-like strings from the DAISY exception dictionary for the current voice
        /// language. ConvertToDaisy clears and refills it at the start and whenever a voice tag
        /// switches to another language; isSent cancels a sentence end whose punctuation sits
        /// inside one of these strings.
        /// </summary>
        private static List<string> exceptionarr = new List<string>();

        /// <summary>
        /// After LoadDAISYExceptionsXml this holds the document returned by
        /// frmMain.ExceptionsToWorkWithDAISY, which ConvertToDaisy queries for
        /// Exceptions//Exception elements by their Language attribute.
        /// </summary>
        private XmlDocument DAISYExceptionsXml = new XmlDocument();
        /// <summary>
        /// Location of the DAISY exception file under the user's local application data folder;
        /// LoadDAISYExceptionsXml writes an empty one here when it is absent.
        /// </summary>
        private string StrPathToDAISYExceptionsGlobalXml =
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\eltavan\\DAISYExceptions.xml";
        /// <summary>
        /// Loaded from strPathToVoiceGlobalsXml at the start of ConvertToDaisy.
        /// </summary>
        private XmlDocument voiceGlobalSettingsXml = new XmlDocument();
        private string strPathToVoiceGlobalsXml =
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\eltavan\\GlobalVoiceSettings.xml";
        /// <summary>
        /// Output folder of the current conversion: the target path plus the title and a trailing
        /// backslash. Every file name kept in filenames is appended to it.
        /// </summary>
        private static string workfolder;
        /// <summary>
        /// Set, together with mainfilename, to the title with Hungarian accented vowels replaced by
        /// plain ones.
        /// </summary>
        private static string name;
        /// <summary>
        /// Number of characters a detected sentence end takes. isSent writes it and the scan loop
        /// reads it right after isSent returns true; it is 1 for the punctuation alone, or 2 when a
        /// closing quote or parenthesis follows.
        /// </summary>
        private int move;
        /// <summary>
        /// Base name for the opf, ncx and xml files and for the numbered SMIL and MP3 parts, for
        /// example mainfilename + "01.smil".
        /// </summary>
        private string mainfilename;
        /// <summary>
        /// End time of the audio written so far into the current MP3 part, as returned by
        /// WriteToMp3File. Each clip begins at the old value and ends at the new one; it is set
        /// back to zero when a new part starts.
        /// </summary>
        private TimeSpan totalTime = TimeSpan.Zero;
        /// <summary>
        /// Length of the whole book, written as dtb:totalTime into the OPF.
        /// </summary>
        private TimeSpan absTime = TimeSpan.Zero;
        /// <summary>
        /// Sum of the lengths of the finished MP3 parts; its value becomes dtb:totalElapsedTime in
        /// the head of each following SMIL file.
        /// </summary>
        private TimeSpan sumTime = TimeSpan.Zero;
        /// <summary>
        /// End time of the spoken title in the first MP3; the NCX docTitle clip runs from zero to
        /// it, and the docAuthor clip runs from it to the end of the author clip.
        /// </summary>
        private TimeSpan titleTime = TimeSpan.Zero;
        /// <summary>
        /// Text of the open sentence that was already spoken because an inserted audio clip
        /// interrupted it; AudioHandle and AudioHandle2 cut this prefix off before the rest is
        /// spoken.
        /// </summary>
        private string audiostring = "";
        /// <summary>
        /// Number of the next sentence or block. It forms the id x_N in the dtbook and s_N in SMIL,
        /// which keeps both files in step, and it goes up after every closed sentence.
        /// </summary>
        private int index = 1;
        /// <summary>
        /// Two parallel lists: list 0 holds the SMIL ids that NCX navPoints point to, and list 1
        /// holds the SMIL file of each. The cleanup at the end of ConvertToDaisy uses them to find
        /// and retarget navPoints whose target was removed.
        /// </summary>
        private List<List<string>> ncxindex = new List<List<string>>() { new List<string>(), new List<string>() };
        /// <summary>
        /// Title, language and author are read from frmMain.documentSettingsXml when the instance
        /// is created, so these nodes must exist by then. Inside ConvertToDaisy, the title
        /// parameter hides this field.
        /// </summary>
        private string title = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
        private string lan = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Language").InnerText;
        /// <summary>
        /// ConvertToDaisy replaces an empty auth with the current user name, and that value then
        /// stays on the instance.
        /// </summary>
        private string auth = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author").InnerText;

        /// <summary>
        /// Id prefixes joined to a number with '_': x_5 is a dtbook element and s_5 is its SMIL
        /// par. titl and auth take the place of the number for the front-matter title and author,
        /// giving ids such as x_titl and s_auth. ncxid prefixes navPoint ids such as ncx3 and is
        /// also the name of the NCX root element.
        /// </summary>
        private const string xmlid = "x";
        private const string smilid = "s";
        private const string ncxid = "ncx";
        private const string authid = "auth";
        private const string titlid = "titl";

        /// <summary>
        /// Prepares a sentence for speech. HTML entities are turned into characters, and a few
        /// symbols into words or dashes. Then every exception node of strExceptionLanguage from
        /// frmMain.ExceptionsToWorkWith replaces its Original text with its ChangeTo text. Blank
        /// input gives "".
        /// </summary>
        private string NormalizeHTMLAndApplyExceptions(string strhtml, string strExceptionLanguage)
        {

            //HTML FILTERS
            var strreturn = strhtml
                .Replace("&nbsp;", " ")
                .Replace("&ndash;", "–")
                .Replace("&mdash;", "—")
                .Replace("&quot;", "\"")
                .Replace("&ldquo;", "“")
                .Replace("&rdquo;", "”")
                .Replace("&lsquo;", "‘")
                .Replace("&rsquo;", "’")
                .Replace("&laquo;", "«")
                .Replace("&amp;", "&")
                .Replace("&cent;", "¢")
                .Replace("&copy;", "©")
                .Replace("&divide;", "÷")
                .Replace("&gt;", ">")
                .Replace("&lt;", "<")
                .Replace("&micro;", "µ")
                .Replace("&middot;", "·")
                .Replace("&para;", "¶")
                .Replace("&plusmn;", "±")
                .Replace("&euro;", "€")
                .Replace("&pound;", "£")
                .Replace("&reg;", "®")
                .Replace("&sect;", "§")
                .Replace("&trade;", "™")
                .Replace("&yen;", "¥")
                .Replace("&shy;", "");

            //STRING FILTERS
            strreturn = strreturn.Replace("<", " kissebb ");
            // Together with the line above, '<' and '>' become the words " kissebb " and " nagyobb
            // ", and '/' becomes " per ". This also covers the '<' and '>' just produced from &lt;
            // and &gt;, so neither bracket reaches the audio writer.
            strreturn = strreturn.Replace(">", " nagyobb ");
            strreturn = strreturn.Replace("/", " per ");
            // A few control and symbol characters are turned into a dash or a space before the
            // text is spoken.
            strreturn = strreturn.Replace('\u2665', '-');
            strreturn = strreturn.Replace('\u001E', '-');
            strreturn = strreturn.Replace('\u0007', ' ');
            strreturn = strreturn.Replace('\u001E', '-');


            //EXCEPTIONS
            if (strreturn.Trim() == "")
            {
                // Whitespace-only text ends here as "", and no exceptions are tried on it.
                return "";
            }
            // The exception nodes for the current language come from frmMain; null or an empty
            // list leaves the text as it stands after the filters.
            var autonomousNodeList = frmMain.ExceptionsToWorkWith();
            //if the current language doesn't have any autonomous exceptions
            if (autonomousNodeList == null || autonomousNodeList.Count < 1)
            {
                return strreturn;
            }
            //otherwise we go on processing the exceptions-list
            foreach (XmlNode node in autonomousNodeList)
            {
                // A node applies only when its Language attribute equals strExceptionLanguage and
                // its Original is not longer than the whole text. Each node reads the attributes
                // Original, ChangeTo, Capital and WholeWord.
                if (node.Attributes.GetNamedItem("Language").InnerXml == strExceptionLanguage
                    && strreturn.Length >= node.Attributes.GetNamedItem("Original").InnerXml.Length
                    )
                {
                    var i = 0;
                    //if the modifier is set to capital sensitive
                    if (node.Attributes.GetNamedItem("Capital").InnerXml == "1")
                    {
                        // Capital "1" searches with case-sensitive current-culture comparison; any
                        // other value ignores case.
                        i = strreturn.IndexOf(
                            node.Attributes.GetNamedItem("Original").InnerXml,
                            i,
                            StringComparison.CurrentCulture
                            );
                    }
                    //if the modifier is NOT set to capital sensitive
                    else
                    {
                        i = strreturn.IndexOf(
                            node.Attributes.GetNamedItem("Original").InnerXml,
                            i,
                            StringComparison.CurrentCultureIgnoreCase
                            );
                    }
                    // Each pass handles the occurrence at i and then searches again from i + 1, so
                    // occurrences are handled left to right until IndexOf returns -1.
                    while (i > -1)
                    {
                        // WholeWord "0" replaces every occurrence, while "1" replaces only those
                        // that trueWord finds bounded by non-letters. An occurrence that fails the
                        // check is left as it is, and the search moves one character on.
                        if (node.Attributes.GetNamedItem("WholeWord").InnerXml == "0"
                            || (
                            node.Attributes.GetNamedItem("WholeWord").InnerXml == "1"
                            && (trueWord(
                                i,
                                strreturn,
                                node.Attributes.GetNamedItem("Original").InnerXml.Length)
                                )
                            ))
                        {
                            // The replacement is done in place with Remove and Insert. The next
                            // search starts after the inserted ChangeTo, so a ChangeTo that itself
                            // contains Original is not replaced again.
                            strreturn = strreturn.Remove(
                                i,
                                node.Attributes.GetNamedItem("Original").InnerXml.Length
                                );
                            strreturn = strreturn.Insert(
                                i,
                                node.Attributes.GetNamedItem("ChangeTo").InnerXml
                                );
                            // Example: Original "kg" found at 2 in "5 kg", with ChangeTo
                            // "kilogram". The text becomes "5 kilogram", i becomes 2 + 8 - 1 = 9,
                            // the last inserted character, and the next search starts at 10.
                            i += node.Attributes.GetNamedItem("ChangeTo").InnerXml.Length - 1;
                        }
                        if (node.Attributes.GetNamedItem("Capital").InnerXml == "1")
                        {
                            i = strreturn.IndexOf(
                            node.Attributes.GetNamedItem("Original").InnerXml,
                            i + 1,
                            StringComparison.CurrentCulture
                            );
                        }
                        else
                        {
                            i = strreturn.IndexOf(
                           node.Attributes.GetNamedItem("Original").InnerXml,
                           i + 1,
                           StringComparison.CurrentCultureIgnoreCase
                           );
                        }
                    }
                }
            }
            return strreturn;
        }
        /// <summary>
        /// Tells whether the match of length iWordLength at iposition is a whole word. The
        /// characters just before and just after it must not be letters of divideList, and the
        /// start or end of the text counts as a boundary.
        /// </summary>
        private bool trueWord(int iposition, string strreturn, int iWordLength)
        {
            // Letters of the English and Hungarian alphabets in both cases; digits, spaces and
            // punctuation are not in the list and so count as word boundaries.
            string divideList = "aábcdeéfghiíjklmnoóöőpqrstuúüűvwxyzAÁBCDEÉFGHIÍJKLMNOÓÖŐPQRSTUÚÜŰVWXYZ";
            if (iposition == 0)
            {
                // A match at the start needs only its following character checked. "kg" in "kgs"
                // fails because 's' follows; that case reaches return false, since the later
                // checks need iposition > 0.
                if (iWordLength >= strreturn.Length || !divideList.Contains(strreturn[iWordLength].ToString()))
                {
                    return true;
                }
            }
            // A match that ends the text needs only its preceding character checked.
            if (iposition > 0 && (iposition + iWordLength == strreturn.Length))
            {
                if (!divideList.Contains(strreturn[iposition - 1].ToString()))
                {
                    return true;
                }
            }
            // A match in the middle needs both neighbours to be non-letters; for example, "kg" in
            // "5 kg." is bounded by ' ' and '.'.
            if (iposition > 0 && iposition + iWordLength < strreturn.Length)
            {
                if (!divideList.Contains(strreturn[iposition - 1].ToString()))
                {
                    if (!divideList.Contains(strreturn[iposition + iWordLength].ToString()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the voice name between the first pair of double quotes in a Eltavan:Sapi
        /// SelectedVoice tag. Any other tag gives "". The tag is expected to hold both quotes after
        /// the marker.
        /// </summary>
        private string getLastSAPIName(string tag)
        {
            // Example: the tag text Eltavan:Sapi SelectedVoice="Voice1" gives Voice1.
            string sapiname = "";
            if (tag.IndexOf("Eltavan:Sapi SelectedVoice") != -1)
            {
                int jj = 0;
                // Skips to the first quote; the loop after it copies characters up to the next
                // quote.
                while (tag[jj] != '\"')
                {
                    jj++;
                }
                jj++;
                while (tag[jj] != '"')
                {
                    sapiname += tag[jj].ToString();
                    jj++;
                }
            }
            return sapiname;
        }
        /// <summary>
        /// Makes sure the DAISY exception file exists. When it is absent, a new one is written that
        /// holds only a declaration, a comment and an empty Exceptions root. The method then takes
        /// the exception document that frmMain supplies.
        /// </summary>
        private void LoadDAISYExceptionsXml()
        {
            //if the exceptions xml file doesn't exist
            if (!File.Exists(StrPathToDAISYExceptionsGlobalXml))
            {
                XmlNode declarationnode = DAISYExceptionsXml.CreateXmlDeclaration("1.0", "UTF-8", null);
                DAISYExceptionsXml.AppendChild(declarationnode);
                XmlComment commentnode = DAISYExceptionsXml.CreateComment("DAISY Exception dictionary file");
                DAISYExceptionsXml.AppendChild(commentnode);
                XmlNode nodeExceptions = DAISYExceptionsXml.CreateElement("Exceptions");
                DAISYExceptionsXml.AppendChild(nodeExceptions);
                DAISYExceptionsXml.Save(StrPathToDAISYExceptionsGlobalXml);
            }
            //if it does exist
            else
            {
                DAISYExceptionsXml.Load(StrPathToDAISYExceptionsGlobalXml);
            }
            // The field is set to the document from frmMain.ExceptionsToWorkWithDAISY, and this is
            // the document ConvertToDaisy queries.
            DAISYExceptionsXml = frmMain.ExceptionsToWorkWithDAISY();
        }
        /// <summary>
        /// Adds attributes to iternode from two parallel lists: list 0 gives the names and list 1
        /// the values at the same positions. The count comes from list 0, so list 1 needs at least
        /// as many entries.
        /// </summary>
        private void makeAttrs2(XmlDocument xdoc, XmlNode iternode, List<List<string>> stringarr) {
            for (int jj = 0; jj < stringarr.ElementAt(0).Count(); jj++)
            {
                XmlAttribute attr = xdoc.CreateAttribute(stringarr.ElementAt(0).ElementAt(jj));
                attr.Value = stringarr.ElementAt(1).ElementAt(jj);
                iternode.Attributes.Append(attr);
            }
        }
        /// <summary>
        /// Gives a dtbook element its id and smilref. Example: index 7 with filename Book01.smil
        /// gives id="x_7" and smilref="Book01.smil#s_7".
        /// </summary>
        private void makeAttrs(XmlDocument xdoc, XmlNode iternode, int index, string xmlid, string smilid, string filename) 
        {
            makeAttrs2(xdoc,
                        iternode,
                        new List<List<string>>() 
                        { 
                            new List<string>() { "id", "smilref"}, 
                            new List<string>() {xmlid + "_" + index, filename + "#" + smilid + "_" + index}
                        }
            );
        }
        /// <summary>
        /// Appends to seq a par with id s_N whose text points to filename#x_N and, unless onlyText
        /// is set, an audio clip from beginTime to endTime. With audio, a clip whose begin equals
        /// its end adds nothing. In text-only mode both times are "", and the par is always added,
        /// holding only its text element.
        /// </summary>
        private void makesmiltags(XmlDocument smildoc, XmlNode seq, int index, string xmlid, string smilid, string filename, string audiofile, string beginTime, string endTime, bool onlyText)
        {
            if (beginTime != endTime || onlyText)
            {
                XmlNode par = smildoc.CreateElement("par");
                makeAttrs2(smildoc, par, new List<List<string>>() { new List<string>() { "id" }, new List<string>() { smilid + "_" + index.ToString() } });
                XmlNode text = smildoc.CreateElement("text");
                makeAttrs2(smildoc,
                    text,
                    new List<List<string>>() 
                    { 
                        new List<string>() { "src" }, 
                        new List<string>() { filename + "#" + xmlid + "_" + index.ToString() }
                    });
                par.AppendChild(text);
                if (!onlyText)
                {
                    XmlNode audio = smildoc.CreateElement("audio");
                    makeAttrs2(smildoc,
                        audio,
                        new List<List<string>>() 
                        { 
                            new List<string>() { "src", "clipBegin", "clipEnd" }, 
                            new List<string>() { audiofile, beginTime, endTime }
                        });
                    par.AppendChild(audio);
                }
                seq.AppendChild(par);
            }
        }
        /// <summary>
        /// Adds an audio child with the clip times to node, but only with audio and only when the
        /// clip has a length.
        /// </summary>
        private void makeAudioTag(XmlDocument doc, XmlNode node, string audiofile, string beginTime, string endTime, bool onlyText)
        {
            if (beginTime != endTime && !onlyText)
            {
                XmlNode audio = doc.CreateElement("audio");
                makeAttrs2(doc,
                    audio,
                    new List<List<string>>() 
                    { 
                        new List<string>() { "src", "clipBegin", "clipEnd" }, 
                        new List<string>() { audiofile, beginTime, endTime}
                    });
                node.AppendChild(audio);
            }
        }
        /// <summary>
        /// Works like makesmiltags, but the dtbook and SMIL ids are given as separate suffix
        /// strings, such as titl and auth for the front matter, and a par is added only when
        /// beginTime differs from endTime.
        /// </summary>
        private void makesmiltags2(XmlDocument smildoc, XmlNode seq, string xml, string smil, string xmlid, string smilid, string filename, string audiofile, string beginTime, string endTime, bool onlyText)
        {
            if (beginTime != endTime)
            {
                XmlNode par = smildoc.CreateElement("par");
                makeAttrs2(smildoc, par, new List<List<string>>() {
                    new List<string>() { "id" }, 
                    new List<string>() { smilid + "_" + smil }});
                XmlNode text = smildoc.CreateElement("text");
                makeAttrs2(smildoc, 
                    text, 
                    new List<List<string>>() { 
                        new List<string>() { "src" }, 
                        new List<string>() { filename + "#" + xmlid + "_" + xml }
                    });
                par.AppendChild(text);
                if (!onlyText)
                {
                    XmlNode audio = smildoc.CreateElement("audio");
                    makeAttrs2(smildoc, 
                        audio, 
                        new List<List<string>>() 
                        { 
                            new List<string>() { "src", "clipBegin", "clipEnd" },
                            new List<string>() {audiofile, beginTime, endTime}
                        });
                    par.AppendChild(audio);
                }
                seq.AppendChild(par);
            }
        }
        /// <summary>
        /// Pads number with leading zeros to length 2 or 3; for example, (7, 2) gives "07" and (45,
        /// 3) gives "045". Any other length gives "", and a number with more digits than length is
        /// written in full.
        /// </summary>
        private string putZeros(int number, int length)
        {
            string str = "";
            if (length == 2)
            {
                if (number < 10)
                {
                    str = "0" + number.ToString();
                }
                else
                {
                    str = number.ToString();
                }
            }
            if (length == 3)
            {
                if (number < 10)
                {
                    str = "00" + number.ToString();
                }
                else if (number < 100)
                {
                    str = "0" + number.ToString();
                }
                else
                {
                    str = number.ToString();
                }
            }
            return str;
        }
        /// <summary>
        /// Creates one NCX navPoint for a heading and keeps navPointList as the chain of open
        /// navPoints from navMap down to the deepest one. The level is the second character of the
        /// class attribute, '3' for h3. Before the new point is pushed, the open points at the same
        /// or a deeper level are closed into their parents. The id is ncx plus navindex, which is
        /// also the playOrder, and the content points to filename#s_index.
        /// </summary>
        private void makencxtags(XmlDocument ncxdoc, List<XmlNode> navPointList, string tag, string text, string filename, string smilid, int index, int navindex)
        {
            // Labels over 255 characters are cut to 252 and get "...", so they end at exactly 255.
            if (text.Length > 255)
            {
                text = text.Substring(0, 252);
                text += "...";
            }
            if (navPointList.Count > 1)
            {
                // Attributes.Item(1) is class, the second attribute set below. Traced through:
                // with [navMap, h1] and a new h2, '1' < '2', so h1 is attached to navMap but stays
                // open. A second h2 then closes the first h2 into h1. A later h1 closes h2 into h1
                // and h1 into navMap before it is pushed.
                if (Convert.ToChar(navPointList.Last().Attributes.Item(1).Value.Substring(1, 1)) ==
                    Convert.ToChar(tag.Substring(1, 1)))
                {
                    navPointList.ElementAt(navPointList.Count() - 2).AppendChild(navPointList.Last());
                    navPointList.Remove(navPointList.Last());
                }
                else
                {
                    // A deeper heading follows, so the last point is attached to its parent now
                    // and stays on the list as the parent of the new one.
                    if (Convert.ToChar(navPointList.Last().Attributes.Item(1).Value.Substring(1, 1)) <
                        Convert.ToChar(tag.Substring(1, 1)))
                    {
                        navPointList.ElementAt(navPointList.Count() - 2).AppendChild(navPointList.Last());
                    }
                    else
                    {
                        // A shallower heading follows, so points are closed into their parents
                        // until the last open one is above the new level or only navMap is left.
                        do
                        {
                            navPointList.ElementAt(navPointList.Count() - 2).AppendChild(navPointList.Last());
                            navPointList.Remove(navPointList.Last());
                        } while (
                            navPointList.Count > 1 &&
                            Convert.ToChar(navPointList.Last().Attributes.Item(1).Value.Substring(1, 1)) >=
                            Convert.ToChar(tag.Substring(1, 1))
                            );
                    }
                }
            }
            // The new point has no parent yet; it gets one when it is closed or when a deeper
            // heading arrives after it.
            XmlNode navpoint = ncxdoc.CreateElement("navPoint");
            makeAttrs2(ncxdoc, 
                navpoint, 
                new List<List<string>>() 
                { 
                    new List<string>() { "id", "class", "playOrder"}, 
                    new List<string>() { ncxid + navindex.ToString(), tag, navindex.ToString() }
                });
            XmlNode navlabel = ncxdoc.CreateElement("navLabel");
            XmlNode navtext = ncxdoc.CreateElement("text");
            string innertext = "";
            // Strips markup from the label. Every "<...>" run is skipped, and the text left, with
            // its entities decoded, is placed as text.
            for (int i = 0; i < text.Length; i++)
            {
                while (i < text.Length && text[i] == '<')
                {
                    while (i < text.Length && text[i] != '>')
                    {
                        i++;
                    }
                    i++;
                }
                if (i < text.Length) 
                    innertext += text[i];
            }
            navtext.InnerText = System.Net.WebUtility.HtmlDecode(innertext.Trim());
            navlabel.AppendChild(navtext);
            navpoint.AppendChild(navlabel);
            XmlNode navcontent = ncxdoc.CreateElement("content");
            makeAttrs2(ncxdoc, 
                navcontent, 
                new List<List<string>>() 
                { 
                    new List<string>() { "src" }, 
                    new List<string>() { filename + "#" + smilid + "_" + index.ToString() } 
                });
            navpoint.AppendChild(navcontent);
            navPointList.Add(navpoint);
            // Records the target and its SMIL file, so the cleanup can retarget this navPoint if
            // the element with that id is removed as empty.
            ncxindex.ElementAt(0).Add(smilid + "_" + index.ToString());
            ncxindex.ElementAt(1).Add(filename);
        }
        /// <summary>
        /// Decides whether the punctuation at ind ends a sentence and, if so, sets move to the
        /// number of characters to take. The punctuation must be one of exceptions. The next
        /// character must be a space, '&lt;', '"', ')', an apostrophe or one of two characters
        /// given by code, and the one after that a space or '&lt;'. A match is cancelled when the
        /// text around it matches an entry of exceptionarr.
        /// </summary>
        private bool isSent(string code, int ind)
        {
            int i = 0;
            // The loop also needs two more characters after ind + i. The character after the
            // punctuation may not itself be punctuation, so the loop runs at most once and i ends
            // as 0 or 1.
            while (
                code.Length > ind + i + 2 &&
                exceptions.IndexOf(code[ind + i]) != -1 &&
                ( code[ind + i + 1] == ' ' || code[ind + i + 1] == '<' ||
                  code[ind + i + 1] == '"' || code[ind + i + 1] == ')' || code[ind + i + 1] == '\'' ||
                  Convert.ToInt32(code[ind + i + 1]) == 8222 || Convert.ToInt32(code[ind + i + 1]) == 8221
                )
                &&
                (code[ind + i + 2] == ' ' || code[ind + i + 2] == '<')
            )
            {
                i++;
            }
            if (i != 0)
            {
                // move is set before the exception check; when an exception cancels the match,
                // isSent returns false and the caller does not read move.
                move = i;
                foreach (string sarr in exceptionarr)
                {
                    int g;
                    // g is the position of the punctuation character within the exception string,
                    // searched from its end; for example, "." in "dr." gives g = 2.
                    if ((g = sarr.LastIndexOf(code[ind + i - 1])) != -1)
                    {
                        bool matches = true;
                        // The g characters before the punctuation in the text are compared with
                        // those before it in the exception, from nearest to farthest. For "dr.",
                        // the text must have 'r' and then 'd' just before the dot.
                        if (g > 0 && ind + i - 1 >= g)
                        {
                            for (int j = 1; j < g + 1 && matches; j++)
                            {
                                matches = (code[ind + i - j - 1] == sarr[g - j]);
                            }
                        }
                        // If the exception has characters after the punctuation and enough text
                        // remains, those characters are compared with the text that follows.
                        if (matches && g < (sarr.Length - 1) && (code.Length - ind - i + 1) >= (sarr.Length - g))
                        {
                            for (int j = 1; j < sarr.Length - g && matches; j++)
                            {
                                matches = (code[ind + i + j - 1] == sarr[g + j]);
                            }
                        }
                        // Any matching exception makes the result false by setting i back to 0.
                        if (matches)
                        {
                            i = 0;
                        }
                    }
                }
                // A closing quote, apostrophe or parenthesis right after the punctuation is taken
                // into the sentence; for end." followed by a space, move becomes 2.
                if (i != 0 && code.Length > ind + i + 2) 
                {
                    if (code[ind + i] == '"' || code[ind + i] == ')' || code[ind + i] == '\''
                        || Convert.ToInt32(code[ind + i]) == 8221 || Convert.ToInt32(code[ind + i]) == 8222) move = i + 1;
                }
            }
            return (i != 0);
        }
        /// <summary>
        /// Returns the index of the last node named nodeName in the list, searching from the end,
        /// or -1 when there is none.
        /// </summary>
        private int lastIndOf(List<XmlNode> xmlnodeList, string nodeName)
        {
            int i = xmlnodeList.Count - 1;
            bool found = false;
            while (i >= 0 && !found)
            {
                found = (xmlnodeList.ElementAt(i).Name == nodeName);
                i--;
            }
            if (found)
            {
                return i + 1;
            }
            return -1;
        }
        /// <summary>
        /// Formats the span as HH:MM:SS.mmm from its hour, minute, second and millisecond parts;
        /// for example, 1 min 5.25 s gives 00:01:05.250.
        /// </summary>
        private string writeTimeSpan(TimeSpan ts)
        {
            return (putZeros(ts.Hours, 2) + ":" + putZeros(ts.Minutes, 2) + ":" +
                    putZeros(ts.Seconds, 2) + "." + putZeros(ts.Milliseconds, 3));
        }
        /// <summary>
        /// Returns the part of a sentence still to be spoken. When an inserted clip already caused
        /// the start of the sentence to be spoken, that prefix of audiostring.Length characters is
        /// cut off and audiostring is cleared for the next sentence. Example: with audiostring
        /// "Hello ", the text "Hello world" gives "world".
        /// </summary>
        private string AudioHandle(string inp)
        {
            string strreturn = "";
            if (audiostring != "")
            {
                strreturn = inp.Substring(audiostring.Length,
                    inp.Length - audiostring.Length);
                audiostring = "";
            }
            else
            {
                strreturn = inp;
            }
            return strreturn;
        }
        /// <summary>
        /// Makes the same cut as AudioHandle but keeps audiostring, so a second clip inside the
        /// same sentence speaks only the text added since the first clip.
        /// </summary>
        private string AudioHandle2(string inp)
        {
            string strreturn = "";
            if (audiostring != "")
            {
                strreturn = inp.Substring(audiostring.Length,
                    inp.Length - audiostring.Length);
            }
            else
            {
                strreturn = inp;
            }
            return strreturn;
        }
        /// <summary>
        /// Returns the 1-based position of element among its element siblings of the same name,
        /// counted the way XPath counts; an element directly under the document gives 1.
        /// </summary>
        private static int FindElementIndex(XmlElement element)
        {
            XmlNode parentNode = element.ParentNode;
            if (parentNode is XmlDocument)
            {
                return 1;
            }
            XmlElement parent = (XmlElement)parentNode;
            int index = 1;
            foreach (XmlNode candidate in parent.ChildNodes)
            {
                if (candidate is XmlElement && candidate.Name == element.Name)
                {
                    if (candidate == element)
                    {
                        return index;
                    }
                    index++;
                }
            }
            throw new ArgumentException("Couldn't find element within parent");
        }
        /// <summary>
        /// Builds an absolute positional XPath for an element or attribute by walking up through
        /// its parents, for example /dtbook[1]/book[1]/bodymatter[1]/level1[2]/p[3]. Nodes whose
        /// name starts with '#', such as text nodes, are refused with an ArgumentException.
        /// </summary>
        private static string FindXPath(XmlNode node)
        {
            StringBuilder builder = new StringBuilder();
            if (node.Name.Substring(0, 1) != "#")
            {
                while (node != null)
                {
                    switch (node.NodeType)
                    {
                        case XmlNodeType.Attribute:
                            builder.Insert(0, "/@" + node.Name);
                            node = ((XmlAttribute)node).OwnerElement;
                            break;
                        case XmlNodeType.Element:
                            int index = FindElementIndex((XmlElement)node);
                            builder.Insert(0, "/" + node.Name + "[" + index + "]");
                            node = node.ParentNode;
                            break;
                        case XmlNodeType.Document:
                            return builder.ToString();
                        default:
                            throw new ArgumentException("Only elements and attributes are supported");
                    }
                }
            }
            throw new ArgumentException("Node was not in a document");
        }
        /// <summary>
        /// Returns the first child of child, or null when it has none.
        /// </summary>
        private XmlNode rekurseWalk(XmlNode child)
        {
            if (child.FirstChild != null)
            {
                return child.FirstChild;
            }
            return null;
        }
        /// <summary>
        /// Converts the editor HTML into a DAISY 2005 book in path\title\: a dtbook XML, one or
        /// more SMIL and MP3 pairs, an NCX and an OPF package. The HTML is scanned one character at
        /// a time and elements are built on elementStack, where index 0 is bodymatter and the top
        /// is the sentence being filled. Each finished sentence is spoken and gets a SMIL par.
        /// </summary>
        public void ConvertToDaisy(HtmlElement html, DirectoryInfo path, string title, bool onlyText, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // With no HTML content, a message is shown and nothing is written.
            if (html.InnerHtml == null)
            {
                MessageBox.Show("Nincs konvertálandó szöveg!");
                return;
            }
            // The book identifier is a fixed prefix, the current date and time and three random
            // numbers below 32000. It is used as dtb:uid in the SMIL, dtbook and NCX heads and as
            // the OPF unique identifier.
            string id = "HU-ILA-OLZSAV-";
            id += DateTime.Now.ToString();
            Random rnd = new Random();
            id += "-" + rnd.Next(32000).ToString() + "-" + rnd.Next(32000).ToString() + "-" + rnd.Next(32000).ToString();
            // The exception document must be loaded here, because exceptionarr is filled from it
            // further down.
            LoadDAISYExceptionsXml();
            voiceGlobalSettingsXml.Load(strPathToVoiceGlobalsXml);
            // Output goes to a folder named after the title under path; Create does nothing when
            // the folder already exists.
            workfolder = path.ToString() + "\\" + title + "\\";
            DirectoryInfo workdir = new DirectoryInfo(workfolder);
            workdir.Create();
            // File names use the title with Hungarian accented vowels replaced by plain ones; all
            // other characters are kept.
            string strtitle = title;
            strtitle = strtitle.Replace("á", "a");
            strtitle = strtitle.Replace("é", "e");
            strtitle = strtitle.Replace("í", "i");
            strtitle = strtitle.Replace("ó", "o");
            strtitle = strtitle.Replace("ö", "o");
            strtitle = strtitle.Replace("ő", "o");
            strtitle = strtitle.Replace("ú", "u");
            strtitle = strtitle.Replace("ü", "u");
            strtitle = strtitle.Replace("ű", "u");
            strtitle = strtitle.Replace("Á", "A");
            strtitle = strtitle.Replace("É", "E");
            strtitle = strtitle.Replace("Í", "I");
            strtitle = strtitle.Replace("Ó", "O");
            strtitle = strtitle.Replace("Ö", "O");
            strtitle = strtitle.Replace("Ő", "O");
            strtitle = strtitle.Replace("Ú", "U");
            strtitle = strtitle.Replace("Ü", "U");
            strtitle = strtitle.Replace("Ű", "U");
            mainfilename = name = strtitle;
            try
            {
                XmlDocument doc = new XmlDocument();
                // Manifest table with three parallel rows: ids, file names and media types for the
                // opf, the ncx, the dtbook text, the SMIL and the MP3. During the scan, positions
                // 3 and 4 of the name row hold the current part's SMIL and MP3, such as
                // Book01.smil and Book01.mp3, and a split replaces them.
                List<List<string>> filenames = new List<List<string>>()
                {
                    new List<string> { "opf", ncxid, "text", "smil", "mp3" },
                    new List<string> { mainfilename + ".opf", mainfilename + ".ncx", mainfilename + ".xml", mainfilename + "01.smil", mainfilename + "01.mp3" },
                    new List<string> { "text/xml", "application/x-dtbncx+xml", "application/x-dtbook+xml", "application/smil", "audio/mpeg" }
                };
                // An empty author is replaced by the current user name, which is then used for the
                // metadata, the NCX and the spoken author.
                if (auth == "")
                {
                    auth = Environment.UserName;
                }
                // Meta names and values for the SMIL head, paired by position. Value 1, the
                // elapsed time, starts at zero and is updated for each later part.
                List<string> xndd = new List<string>() { "dtb:uid", "dtb:totalElapsedTime", "dtb:generator" };
                List<string> yndd = new List<string>() { id, "00:00:00.000", "ELTAVAN 2.0" };
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                XmlNode xd = xdoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlNode xt = xdoc.CreateDocumentType("smil",
                    "-//NISO//DTD dtbsmil 2005-1//EN",
                    "http://www.daisy.org/z3986/2005/dtbsmil-2005-1.dtd", "");
                xdoc.AppendChild(xd);
                xdoc.AppendChild(xt);
                XmlNode torzs = xdoc.CreateElement("smil");
                makeAttrs2(xdoc, 
                    torzs,
                    new List<List<string>>()
                    {
                        new List<string>() { "xmlns" },
                        new List<string>() { "http://www.w3.org/2001/SMIL20/" }
                    });
                XmlNode fej = xdoc.CreateElement("head");
                // i is the shared position into the parallel name and value lists in this loop and
                // in the following ones.
                int i = 0;
                XmlNode m;
                foreach (string smf in xndd)
                {
                    m = xdoc.CreateElement("meta");
                    makeAttrs2(xdoc, 
                        m, 
                        new List<List<string>>() 
                        { 
                            new List<string>() { "name", "content" }, 
                            new List<string>() { xndd.ElementAt(i), yndd.ElementAt(i) }
                        });
                    fej.AppendChild(m);
                    i++;
                }
                torzs.AppendChild(fej);
                XmlNode body = xdoc.CreateElement("body");
                XmlNode seq = xdoc.CreateElement("seq");
                makeAttrs2(xdoc, 
                    seq, 
                    new List<List<string>>() 
                    { 
                        new List<string>() { "id" }, 
                        new List<string>() { "mseq" }
                    });
                // The first MP3 part is written to the name at position 4.
                DaisyMp3Writer mp3writer = new DaisyMp3Writer(eltavan.Properties.EltavanSettings.Default.DefaultQuality, workfolder + filenames.ElementAt(1).ElementAt(4));
                // The title and author are spoken with a fixed named voice character. Its Language
                // attribute sets sapilan, the language used for exceptions until another voice is
                // chosen.
                XmlNode voicenode = frmMain.GetVoiceCharacterXMLNode("Gábor");
                string sapilan = voicenode.Attributes.GetNamedItem("Language").Value;
                //in the beginning we write the title of the document to the mp3 file
                string begintime = writeTimeSpan(totalTime);
                // WriteToMp3File returns the new end of the audio, so begintime and totalTime
                // frame the title clip for its SMIL par s_titl.
                totalTime = mp3writer.WriteToMp3File(title, voicenode);
                makesmiltags2(xdoc, seq, titlid, titlid, xmlid, smilid, filenames.ElementAt(1).ElementAt(2),
                    filenames.ElementAt(1).ElementAt(4), begintime, writeTimeSpan(totalTime), false);
                // titleTime is kept for the NCX docTitle and docAuthor clips.
                titleTime = totalTime;         
                //in the second step, we write the author's name into the mp3 file
                begintime = writeTimeSpan(totalTime);
                totalTime = mp3writer.WriteToMp3File(auth, voicenode);
                makesmiltags2(xdoc, seq, authid, authid, xmlid, smilid, filenames.ElementAt(1).ElementAt(2),
                    filenames.ElementAt(1).ElementAt(4), begintime, writeTimeSpan(totalTime), false);
                // After the front matter, the default voice is used until a Eltavan:Sapi tag selects
                // another one.
                voicenode = frmMain.GetVoiceCharacterXMLNode("");
                //finally we start building the document tree
                List<List<string>> xndd2 = new List<List<string>>() 
                { 
                    new List<string>() { "version", "xml:lang", "xmlns" }, 
                    new List<string>() { "2005-1", lan, "http://www.daisy.org/z3986/2005/dtbook/" } 
                };
                // Meta names and values for the dtbook head, paired by position; the date comes
                // from the Year setting.
                List<List<string>> yndd2 = new List<List<string>>() 
                { 
                    new List<string>() 
                    { 
                        "dtb:uid", "dc:Title", "dc:Creator", 
                        "dc:Date", "dc:Publisher", "dc:Identifier", "dc:Language" 
                    },
                    new List<string>() 
                    {
                        id, 
                        title, 
                        auth,
                        frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerText,
                        "LUMENPRESS",
                        id,
                        lan
                    }
                };
                doc = new XmlDocument();
                doc.XmlResolver = null;
                xd = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                xt = doc.CreateDocumentType("dtbook",
                    "-//NISO//DTD dtbook 2005-1//EN",
                    "http://www.daisy.org/z3986/2005/dtbook-2005-1.dtd", "");
                doc.AppendChild(xd);
                doc.AppendChild(xt);
                // The dtbook root gets version, xml:lang and xmlns, one attribute per pass.
                XmlElement tor = doc.CreateElement("dtbook");
                i = 0;
                foreach (string x2 in xndd2.ElementAt(0))
                {
                    makeAttrs2(doc, 
                        tor, 
                        new List<List<string>>() 
                        { 
                            new List<string>() { xndd2.ElementAt(0).ElementAt(i) }, 
                            new List<string>() { xndd2.ElementAt(1).ElementAt(i) }
                        });
                    i++;
                }
                fej = doc.CreateElement("head");
                i = 0;
                foreach (string y2 in yndd2.ElementAt(0))
                {
                    m = doc.CreateElement("meta");
                    makeAttrs2(doc, 
                        m, 
                        new List<List<string>>() 
                        { 
                            new List<string>() { "name", "content" }, 
                            new List<string>() { yndd2.ElementAt(0).ElementAt(i), yndd2.ElementAt(1).ElementAt(i) }
                        });
                    fej.AppendChild(m);
                    i++;
                }
                tor.AppendChild(fej);
                XmlElement book = doc.CreateElement("book");
                XmlElement front = doc.CreateElement("frontmatter");
                // The front-matter title and author carry x_titl and x_auth and point to the SMIL
                // pars written for them above, in the first SMIL file.
                m = doc.CreateElement("doctitle");
                makeAttrs2(doc, 
                    m, 
                    new List<List<string>>() 
                    { 
                        new List<string>() { "id", "smilref" }, 
                        new List<string>() { xmlid + "_" + titlid, filenames.ElementAt(1).ElementAt(3) + "#" + smilid + "_" + titlid }
                    });
                m.InnerText = title;
                front.AppendChild(m);
                m = doc.CreateElement("docauthor");
                makeAttrs2(doc, 
                    m, 
                    new List<List<string>>() 
                    { 
                        new List<string>() { "id", "smilref" }, 
                        new List<string>() { xmlid + "_" + authid, filenames.ElementAt(1).ElementAt(3) + "#" + smilid + "_" +authid }
                    });
                m.InnerText = auth;
                front.AppendChild(m);
                book.AppendChild(front);
                // bodymatt collects the blocks in reading order without sections; after the scan
                // they are cloned into level elements inside a new bodymatter.
                XmlElement bodymatt = doc.CreateElement("bodymatter");
                // NCX head values; depth, totalPageCount and maxPageNumber are fixed at 1.
                List<string> xndd3 = new List<string>() 
                { 
                    "dtb:uid", "dtb:depth", "dtb:totalPageCount", "dtb:maxPageNumber", "dtb:generator" 
                };
                List<string> yndd3 = new List<string>() 
                { 
                    id, "1", "1", "1", "ELTAVAN 2.0" 
                };
                XmlDocument doc2 = new XmlDocument();
                doc2.XmlResolver = null;
                xd = doc2.CreateXmlDeclaration("1.0", "utf-8", null);
                xt = doc2.CreateDocumentType(ncxid,
                    "-//NISO//DTD ncx 2005-1//EN",
                    "http://www.daisy.org/z3986/2005/ncx-2005-1.dtd", "");
                doc2.AppendChild(xd);
                doc2.AppendChild(xt);
                XmlNode torzs2 = doc2.CreateElement(ncxid);
                makeAttrs2(doc2,
                    torzs2,
                    new List<List<string>>()
                    {
                        new List<string>() { "version", "xmlns" },
                        new List<string>() { "2005-1", "http://www.daisy.org/z3986/2005/ncx/" }
                    });
                XmlNode fej2 = doc2.CreateElement("head");
                i = 0;
                foreach (string vy in xndd3)
                {
                    XmlNode m2 = doc2.CreateElement("meta");
                    makeAttrs2(doc2, 
                        m2, 
                        new List<List<string>>() 
                        { 
                            new List<string>() { "name", "content" }, 
                            new List<string>() { xndd3.ElementAt(i), yndd3.ElementAt(i) }
                        });
                    fej2.AppendChild(m2);
                    i++;
                }
                torzs2.AppendChild(fej2);
                XmlNode dtitle = doc2.CreateElement("docTitle");
                XmlNode text2 = doc2.CreateElement("text");
                text2.InnerText = title;
                dtitle.AppendChild(text2);
                // The title clip runs from zero to titleTime; makeAudioTag adds nothing in
                // text-only mode.
                makeAudioTag(doc2, dtitle, filenames.ElementAt(1).ElementAt(4), writeTimeSpan(new TimeSpan(0, 0, 0, 0, 0)), writeTimeSpan(titleTime), false);
                torzs2.AppendChild(dtitle);
                XmlNode dauthor = doc2.CreateElement("docAuthor");
                XmlNode text3 = doc2.CreateElement("text");
                text3.InnerText = auth;
                dauthor.AppendChild(text3);
                // The author clip follows the title in the same MP3, from titleTime to the current
                // totalTime.
                makeAudioTag(doc2, dauthor, filenames.ElementAt(1).ElementAt(4), writeTimeSpan(titleTime), writeTimeSpan(totalTime), false);
                torzs2.AppendChild(dauthor);
                // elementStack holds the open dtbook elements and navPointStack the open NCX navPoints.
                // Both start with their root element, bodymatter and navMap.
                var elementStack = new List<XmlNode>();
                var navPointStack = new List<XmlNode>();
                // The stacks start as [bodymatter, sent] and [navMap]. Text always goes into the
                // top of elementStack, and a sent is closed into the element below it when a
                // sentence or block ends.
                elementStack.Add(bodymatt);
                m = doc2.CreateElement("navMap");
                navPointStack.Add(m);
                m = doc.CreateElement("sent");
                elementStack.Add(m);
                // Characters with code 0x1A become spaces in the HtmlElement itself, not only in
                // the local copy.
                html.InnerHtml = html.InnerHtml.Replace(Convert.ToChar(Convert.ToUInt32("1A", 16)), Convert.ToChar(Convert.ToUInt32("20", 16)));
                string htmlstr = html.InnerHtml;
                htmlstr = htmlstr.Replace('\u001E', '-');
                if (!onlyText)
                {
                    htmlstr = htmlstr + "<P><Eltavan:Sapi SelectedVoice=\"Gábor\"></Eltavan:Sapi>" + eltavan.Properties.Resources.Msg_Mp3CopyrightNoticeForDaisyAsWritten + "</P>";
                }
                // Starting as if a voice tag had just closed makes any text before the first tag
                // close as its own sentence at the sentence-close step.
                string currenttag = "eltavan:sapi";
                string nchars = "";
                string resid = "";
                bool start = false;
                // listIsNumbered and ol_counter add spoken item numbers inside ol lists.
                // figureItsHere records that a heading was seen, which makes the fallback navPoint
                // unnecessary.
                bool listIsNumbered = false;
                bool figureItsHere = false;
                int ol_counter = 1;
                // fileindex numbers the SMIL and MP3 parts from 1, fileindex2 gives each navPoint
                // its id and playOrder, and mindex is the number passed when an MP3 part is
                // tagged.
                int fileindex = 1;
                int fileindex2 = 1;
                whichTag which = new whichTag("");
                // pos is the scan position. pPhar is 0 for no pending close, 1 for a sentence end
                // and 2 for a closed paragraph or heading that still has to be folded into its
                // parent.
                int pos = 0;
                int pPhar = 0;
                int mindex = 1;
                // breakadded marks a paragraph that was closed because a table started inside it,
                // so a new p is opened when that table closes.
                bool breakadded = false;
                // sapiprename is the last voice name read from a voice tag; a repeated equal name
                // does not look the voice up again.
                string sapiprename = "";
                // breakdetected stops the tag loop. The part is then finished at the end of the
                // same pass, after any text that directly follows the tag.
                bool breakdetected = false;
                // Loads the exceptions for the starting voice's language: the query selects
                // Exception elements by Language and keeps their Exception attribute.
                exceptionarr.Clear();
                foreach (XmlNode anexc in DAISYExceptionsXml.SelectNodes("Exceptions//Exception[@Language='" + sapilan + "']"))
                {
                    exceptionarr.Add(anexc.Attributes.GetNamedItem("Exception").Value);
                }
                // Each pass reads a run of tags, finishes a pending block close, and reads a run
                // of text up to the next tag, a line break or a sentence end. It then closes a
                // sentence when needed and finishes the MP3 part when a split is pending.
                while (pos < htmlstr.Length)
                {
                    // Progress is pos * 100 / length, from 0 to 99. It is computed in int.
                    worker.ReportProgress(pos * 100 / htmlstr.Length);
                    //while there is a tag to read and no paragraph end or breakpoint is pending
                    while (pos < htmlstr.Length && 
                        (
                            (htmlstr[pos] == '<' && pPhar < 2 && !breakdetected)
                        )
                    ) 
                    {
                        //read the whole current tag
                        pos++;
                        // A cancel request leaves at once with e.Cancel set, so the remaining
                        // files are not written.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // A '/' after '<' marks a closing tag. It is skipped so that currenttag
                        // holds the bare name and attributes; for example, "/td" gives "td".
                        start = (htmlstr[pos] != '/');
                        if (!start)
                        {
                            pos++;
                        }
                        currenttag = "";
                        // The tag text is read up to '>', without the brackets.
                        while (htmlstr[pos] != '>')
                        {
                            currenttag += htmlstr[pos].ToString();
                            pos++;
                        }
                        if (start && getLastSAPIName(currenttag) != "")
                        {
                            // A voice is looked up only when its name differs from the last one.
                            // When its Language differs from sapilan, exceptionarr is reloaded for
                            // the new language.
                            if (sapiprename != getLastSAPIName(currenttag) || sapiprename == "")
                            {
                                sapiprename = getLastSAPIName(currenttag);
                                voicenode = frmMain.GetVoiceCharacterXMLNode(sapiprename);
                                if (sapilan != voicenode.Attributes.GetNamedItem("Language").Value)
                                {
                                    exceptionarr.Clear();
                                    sapilan = voicenode.Attributes.GetNamedItem("Language").Value;
                                    foreach (XmlNode anexc in DAISYExceptionsXml.SelectNodes("Exceptions//Exception[@Language='" + sapilan + "']"))
                                    {
                                        exceptionarr.Add(anexc.Attributes.GetNamedItem("Exception").Value);
                                    }
                                }
                            }
                        }
                        // A breakpoint tag splits the output only with audio, and only when
                        // splitting by breakpoints, or by headings and breakpoints, is enabled.
                        if (((eltavan.Properties.EltavanSettings.Default.DaisySplitByBreakpoints 
                            || eltavan.Properties.EltavanSettings.Default.DaisySplitByHeadingsandBreakpoints) && !onlyText 
                            && currenttag.ToUpper().IndexOf("ELTAVAN:BREAKPOINT") != -1 && start))
                        {
                            breakdetected = true;
                        }
                        // Text already collected in the sentence is spoken before the clip is
                        // inserted and remembered in audiostring. When the sentence closes, only
                        // the rest is spoken. The file name is taken from the tag after its
                        // prefix 'Eltavan:InsertAudio File="', with the closing quote dropped.
                        if (currenttag.ToUpper().IndexOf("ELTAVAN:INSERTAUDIO") != -1 && start)
                        {
                            resid = frmMain.StrPathToUserSettingsDir + "\\" + frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml +
                                "\\Files\\" + currenttag.Substring(26, currenttag.Length - 27);
                            if (elementStack.Last().InnerText != "")
                            {
                                mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle2(elementStack.Last().InnerText), sapilan), voicenode);
                                audiostring += AudioHandle2(elementStack.Last().InnerText);
                            }
                            // The clip is added to the current MP3 right after the spoken start of
                            // the sentence.
                            mp3writer.insertAudioIntoMp3(resid);
                        }
                        // whichTag maps the tag to a known name and type. currenttag becomes that
                        // name, or "" for an unknown tag, which the branches below ignore.
                        which = new whichTag(currenttag);
                        currenttag = which.newtag;
                        if (which.type == "table")
                        {
                            if (start)
                            {
                                // A table opened inside a paragraph first closes that paragraph:
                                // the open sentence is spoken and attached, and the p is attached
                                // to its parent.
                                if (lastIndOf(elementStack, "p") != -1 && which.newtag == "table" && elementStack.Count > 2)
                                {
                                    m = elementStack.Last();
                                    makeAttrs(doc, 
                                        m, 
                                        index, 
                                        xmlid,
                                        smilid,
                                        filenames.ElementAt(1).ElementAt(3));
                                    if (!onlyText)
                                    {
                                        begintime = writeTimeSpan(totalTime);
                                        totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                        makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                            begintime, writeTimeSpan(totalTime), false);
                                    }
                                    else
                                    {
                                        makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2),
                                        filenames.ElementAt(1).ElementAt(4), "", "", true);
                                    }
                                    // The sentence goes into the element below it, and then that
                                    // element, the p, goes into its parent; both leave the stack.
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(m);
                                    elementStack.Remove(elementStack.Last());
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(elementStack.Last());
                                    elementStack.Remove(elementStack.Last());
                                    index++;
                                    breakadded = true;
                                }
                                else
                                {
                                    // Without an open p, the sent on top of the stack is removed
                                    // before the table element is pushed.
                                    elementStack.Remove(elementStack.Last());
                                }
                                // Each of table, tbody, tr and td is pushed with a fresh sent
                                // above it, so the text inside a cell forms sentences of that
                                // cell.
                                m = doc.CreateElement(currenttag);
                                elementStack.Add(m);
                                // tableattrs holds name and value pairs, such as colspan followed
                                // by 2, which are copied onto the new element.
                                for (int j = 0; j < which.tableattrs.Count; j += 2)
                                {
                                    XmlAttribute attr = doc.CreateAttribute(which.tableattrs[j]);
                                    attr.Value = which.tableattrs[j + 1];
                                    m.Attributes.Append(attr);
                                }
                                m = doc.CreateElement("sent");
                                elementStack.Add(m);
                            }
                            else
                            {
                                // A sentence that still holds text when its cell or table closes
                                // is closed and spoken first, as at a paragraph's end.
                                if (elementStack.Last().InnerXml != "")
                                {
                                    m = elementStack.Last();
                                    makeAttrs(doc, m, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(3));
                                    if (!onlyText)
                                    {
                                        begintime = writeTimeSpan(totalTime);
                                        totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                        makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                            begintime, writeTimeSpan(totalTime), false);
                                    }
                                    else
                                    {
                                        makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                            "", "", true);
                                    }
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(m);
                                    index++;
                                }
                                // The sent leaves the stack whether or not it was attached. The
                                // element under it, the closed table part, is attached to its
                                // parent and popped.
                                elementStack.Remove(elementStack.Last());
                                elementStack.ElementAt(elementStack.Count - 2).AppendChild(elementStack.Last());
                                elementStack.Remove(elementStack.Last());
                                // When the table had interrupted a paragraph, a new p is pushed,
                                // so the text after the table is still inside a paragraph.
                                if (breakadded && which.newtag == "table")
                                {
                                    m = doc.CreateElement("p");
                                    elementStack.Add(m);
                                    breakadded = false;
                                }
                                m = doc.CreateElement("sent");
                                elementStack.Add(m);
                            }
                        }
                        else if (which.type == "list")
                        {
                            // Opening ol, ul or li first closes a non-empty open sentence; in
                            // numbered lists the spoken text gets the item number as a prefix,
                            // such as "3. ".
                            if (start)
                            {
                                if (elementStack.Last().InnerXml != "")
                                {
                                    m = elementStack.Last();
                                    makeAttrs(doc, m, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(3));
                                    // Even with no text, the sentence still gets ids and uses up
                                    // an index; only the speaking and the par are skipped.
                                    if (m.InnerText != "")
                                    {
                                        if (!onlyText)
                                        {
                                            if (!listIsNumbered)
                                            {
                                                begintime = writeTimeSpan(totalTime);
                                                totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                                makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                    begintime, writeTimeSpan(totalTime), false);
                                            }
                                            else
                                            {
                                                begintime = writeTimeSpan(totalTime);
                                                totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(ol_counter + ". " + AudioHandle(m.InnerText), sapilan), voicenode);
                                                makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                    begintime, writeTimeSpan(totalTime), false);
                                                ol_counter++;
                                            }
                                        }
                                        else
                                        {
                                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                "", "", true);
                                        }
                                    }
                                    // Every element above position 1 of the stack is attached into
                                    // the element below it and popped, so only bodymatter and the
                                    // element at position 1 stay open.
                                    for (int k = elementStack.Count() - 2; k > 0; k--)
                                    {
                                        elementStack.ElementAt(k).AppendChild(elementStack.ElementAt(k + 1));
                                        elementStack.RemoveAt(k + 1);
                                    }
                                    index++;
                                }
                                else
                                {
                                    elementStack.Remove(elementStack.Last());
                                }
                                // ol and ul both become a dtbook list element whose type attribute
                                // keeps the HTML name.
                                if (which.newtag != "li")
                                {
                                    // Opening ol or ul decides whether its items get spoken
                                    // numbers ("1. ", "2. "), counted from 1.
                                    listIsNumbered = (which.newtag == "ol");
                                    ol_counter = 1;
                                    m = doc.CreateElement("list");
                                    XmlAttribute attr = doc.CreateAttribute("type");
                                    attr.Value = which.newtag;
                                    m.Attributes.Append(attr);
                                }
                                else
                                {
                                    m = doc.CreateElement(currenttag);
                                }
                                elementStack.Add(m);
                                m = doc.CreateElement("sent");
                                elementStack.Add(m);
                            }
                            else
                            {
                                // Closing li speaks the item's sentence, numbered inside an ol. It
                                // then attaches the sentence to the li and the li to the list, and
                                // opens a new sentence.
                                if (which.newtag == "li")
                                {
                                    m = elementStack.Last();
                                    makeAttrs(doc, 
                                        m, 
                                        index, 
                                        xmlid, 
                                        smilid, 
                                        filenames.ElementAt(1).ElementAt(3));
                                    if (!onlyText)
                                    {
                                        if (!listIsNumbered)
                                        {
                                            begintime = writeTimeSpan(totalTime);
                                            totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                begintime, writeTimeSpan(totalTime), false);
                                        }
                                        else
                                        {
                                            begintime = writeTimeSpan(totalTime);
                                            totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(ol_counter + ". " + AudioHandle(m.InnerText), sapilan), voicenode);
                                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                begintime, writeTimeSpan(totalTime), false);
                                            ol_counter++;
                                        }
                                    }
                                    else
                                    {
                                        makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                        "", "", true);
                                    }
                                    index++;
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(m);
                                    elementStack.Remove(elementStack.Last());
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(elementStack.Last());
                                    elementStack.Remove(elementStack.Last());
                                    m = doc.CreateElement("sent");
                                    elementStack.Add(m);
                                }
                                // Closing ol or ul drops the empty sentence on top, attaches the
                                // list to its parent and opens a new sentence.
                                if ((which.newtag == "ol" || which.newtag == "ul"))
                                {
                                    elementStack.Remove(elementStack.Last());
                                    elementStack.ElementAt(elementStack.Count - 2).AppendChild(elementStack.Last());
                                    elementStack.Remove(elementStack.Last());
                                    m = doc.CreateElement("sent");
                                    elementStack.Add(m);
                                }
                            }
                        }
                        else if (which.type != "unknown")
                        {
                            if (start)
                            {
                                // A heading start records that a heading exists. When splitting by
                                // headings is enabled, it also asks for a split at the end of this
                                // pass, provided audio is on and the current MP3 file already
                                // exists.
                                if (which.type == "hline")
                                {
                                    if (!figureItsHere)
                                    {
                                        figureItsHere = true;
                                    }
                                    if (eltavan.Properties.EltavanSettings.Default.DaisySplitByHeadingsandBreakpoints
                                        || eltavan.Properties.EltavanSettings.Default.DaisySplitByHeadings)
                                    {
                                        if (!onlyText && File.Exists(workfolder + filenames.ElementAt(1).ElementAt(4)))
                                        {
                                            breakdetected = true;
                                        }
                                    }
                                }
                                // Opening p or h1 to h6 closes the open sentence into its parent,
                                // or drops it when it is empty, and pushes the new block with a
                                // fresh sent.
                                if (which.type == "phar" || which.type == "hline")
                                {
                                    // A new paragraph closes the open sentence, inside a table
                                    // cell too.
                                    if (elementStack.Last().InnerXml != "")
                                    {
                                        m = elementStack.Last();
                                        makeAttrs(doc, 
                                            m, 
                                            index, 
                                            xmlid, 
                                            smilid, 
                                            filenames.ElementAt(1).ElementAt(3));
                                        if (!onlyText)
                                        {
                                            begintime = writeTimeSpan(totalTime);
                                            totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                begintime, writeTimeSpan(totalTime), false);
                                        }
                                        else
                                        {
                                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                                "", "", true);
                                        }
                                        elementStack.ElementAt(elementStack.Count - 2).AppendChild(m);
                                        elementStack.Remove(elementStack.Last());
                                        index++;
                                    }
                                    else
                                    {
                                        elementStack.Remove(elementStack.Last());
                                    }
                                    m = doc.CreateElement(currenttag);
                                    elementStack.Add(m);
                                    m = doc.CreateElement("sent");
                                    elementStack.Add(m);
                                }
                                else
                                {
                                    // Inline b becomes strong, and u or i become em. The element
                                    // is pushed, so text goes into it until its end tag.
                                    if (currenttag.ToUpper() == "B")
                                    {
                                        currenttag = "strong";
                                    }
                                    if (currenttag.ToUpper() == "U" || currenttag.ToUpper() == "I")
                                    {
                                        currenttag = "em";
                                    }
                                    m = doc.CreateElement(currenttag);
                                    elementStack.Add(m);
                                }
                            }
                            else
                            {
                                // Closing an inline element pops it and attaches it to the element
                                // below only if it has content.
                                if (which.type != "phar" && which.type != "hline")
                                {
                                    m = elementStack.Last();
                                    elementStack.Remove(elementStack.Last());
                                    if (m.InnerXml != "")
                                    {
                                        elementStack.Last().AppendChild(m);
                                    }
                                }
                                else if (
                                    elementStack.Last().InnerXml != "" 
                                    ||  elementStack.ElementAt(1).FirstChild != null 
                                    || lastIndOf(elementStack, "table") != -1
                                )
                                {
                                    // Closing a block that has content, or any block while a table
                                    // is open, leaves the work to the pending-close step below;
                                    // pPhar = 2 also stops the tag loop.
                                    pPhar = 2;
                                    if (which.type == "hline")
                                    {
                                        // The NCX label and target are normally the open
                                        // sentence's markup and the index that sentence is about
                                        // to get.
                                        string innertext = elementStack.Last().InnerXml;
                                        int hindex = index;
                                        // When the open sentence is empty or the heading already
                                        // holds closed sentences, the label is the heading's whole
                                        // text plus any open sentence. The target is then the
                                        // number in the id of the heading's first child; for
                                        // example, x_17 gives 17.
                                        if (elementStack.Last().InnerXml == "" || elementStack.ElementAt(elementStack.Count - 2).FirstChild != null)
                                        {
                                            int fheader = elementStack.Count() - 1;
                                            while (elementStack.ElementAt(fheader).Name.Substring(0, 1) != "h")
                                            {
                                                fheader--;
                                            }
                                            innertext = elementStack.ElementAt(fheader).InnerText;
                                            if (elementStack.Last().InnerXml != "")
                                            {
                                                innertext += elementStack.Last().InnerXml;
                                            }
                                            hindex = Convert.ToInt32(elementStack.ElementAt(fheader).FirstChild.Attributes.Item(0).Value.Substring(2, elementStack.ElementAt(fheader).FirstChild.Attributes.Item(0).Value.Length - 2));
                                        }
                                        // navPoint numbers go up by one per heading, independent
                                        // of the sentence index.
                                        makencxtags(doc2, navPointStack, currenttag, innertext, filenames.ElementAt(1).ElementAt(3), smilid, hindex, (fileindex2));
                                        fileindex2++;
                                    }
                                }
                                else
                                {
                                    // A block with nothing in it leaves no pending close; only the
                                    // first sent above bodymatter is taken off the stack.
                                    int sentpos = 1;
                                    while (sentpos < elementStack.Count && elementStack.ElementAt(sentpos).LocalName != "sent")
                                    {
                                        sentpos++;
                                    }
                                    elementStack.RemoveAt(sentpos);
                                }
                            }
                        }
                        // Steps past '>'.
                        pos++;
                    }
                    if (pPhar == 2)
                    {
                        int pTag;
                        // The block to close is the last p on the stack. If there is none, it is
                        // the last heading, trying h1 first and then deeper levels.
                        if ((pTag = lastIndOf(elementStack, "p")) == -1)
                        {
                            int j = 1;
                            while ((pTag = lastIndOf(elementStack, "h" + j.ToString())) == -1 && j <= 6)
                            {
                                j++;
                            }
                        }
                        // A block that holds only the open sentence is collapsed. The sentence's
                        // markup moves into the p or heading itself, which then carries the id and
                        // smilref and is spoken, so a one-sentence paragraph has no sent child.
                        if (elementStack.ElementAt(pTag).InnerXml == "")
                        {
                            elementStack.ElementAt(pTag).InnerXml = elementStack.ElementAt(pTag + 1).InnerXml;
                            elementStack.RemoveAt(pTag + 1);
                            m = elementStack.ElementAt(pTag);
                            makeAttrs(doc, 
                                m, 
                                index,
                                xmlid, 
                                smilid, 
                                filenames.ElementAt(1).ElementAt(3));
                            if (!onlyText)
                            {
                                begintime = writeTimeSpan(totalTime);
                                totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                    begintime, writeTimeSpan(totalTime), false);
                            }
                            else
                            {
                                makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                    "", "", true);
                            }
                            elementStack.ElementAt(pTag - 1).AppendChild(elementStack.ElementAt(pTag));
                            elementStack.RemoveAt(pTag);
                            m = doc.CreateElement("sent");
                            elementStack.Add(m);
                            index++;
                        }
                        else if (elementStack.ElementAt(pTag).InnerText == elementStack.ElementAt(pTag).FirstChild.InnerText && elementStack.ElementAt(pTag + 1).InnerXml == "")
                        {
                            // A block whose text is all in one closed sentence, with an empty open
                            // one above it, is attached to its parent as it is.
                            m = elementStack.ElementAt(pTag);
                            elementStack.ElementAt(pTag - 1).AppendChild(elementStack.ElementAt(pTag));
                            elementStack.RemoveAt(pTag);
                        }
                        else
                        {
                            // Otherwise a non-empty open sentence is first closed into the block.
                            // The block is then attached to its parent and leaves the stack, while
                            // the sent on top stays open.
                            if (elementStack.Last().InnerXml != "")
                            {
                                m = elementStack.ElementAt(pTag + 1);
                                makeAttrs(doc, m,
                                    index, xmlid, smilid, filenames.ElementAt(1).ElementAt(3));
                                if (!onlyText)
                                {
                                    begintime = writeTimeSpan(totalTime);
                                    totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                                    makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                        begintime, writeTimeSpan(totalTime), false);
                                }
                                else
                                {
                                    makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                        "", "", true);
                                }
                                elementStack.ElementAt(pTag).AppendChild(elementStack.ElementAt(pTag + 1));
                                elementStack.RemoveAt(pTag + 1);
                                m = doc.CreateElement("sent");
                                elementStack.Add(m);
                                index++;
                            }
                            elementStack.ElementAt(pTag - 1).AppendChild(elementStack.ElementAt(pTag));
                            elementStack.RemoveAt(pTag);
                        }
                    }
                    pPhar = 0;
                    // Reads text up to the next tag, a line break or a sentence end. isSent is not
                    // consulted while the last tag read was a heading tag, so that text is not
                    // split into sentences.
                    while (pos < htmlstr.Length && (htmlstr[pos] != '<' && Convert.ToInt32(htmlstr[pos]) != 13 && Convert.ToInt32(htmlstr[pos]) != 10))
                    {
                        // &nbsp; is dropped from the text.
                        if (htmlstr.Length - pos > 5 && htmlstr.ToString().Substring(pos, 6) == "&nbsp;")
                        {
                            pos += 6;
                        }
                        else if (which.type != "hline" && isSent(htmlstr, pos))
                        {
                            // A sentence end sets pPhar = 1 and takes move characters, the
                            // punctuation and any closing quote, into the text.
                            pPhar = 1;
                            nchars += htmlstr.ToString().Substring(pos, move);
                            pos += move;
                        }
                        else
                        {
                            pPhar = 0;
                            nchars += htmlstr[pos].ToString();
                            pos++;
                        }
                        // A plain character keeps the loop going, while a sentence end leaves the
                        // loop.
                        if (pPhar == 0)
                        {
                            continue;
                        }
                        break;
                    }
                    // CR and LF between runs are skipped and never stored.
                    while (pos < htmlstr.Length && (Convert.ToInt32(htmlstr[pos]) == 13 || Convert.ToInt32(htmlstr[pos]) == 10))
                    {
                        pos++;
                    }
                    if (nchars != "")
                    {
                        // The run is added through InnerXml, so it is parsed as XML. Entities in
                        // it stay entities, and &nbsp;, which XML does not predefine, was skipped
                        // above.
                        elementStack.Last().InnerXml += nchars;
                        nchars = "";
                    }
                    // A sentence is closed on a detected sentence end, or at the end tag of a
                    // voice or breakpoint tag, so the text before a voice change forms its own
                    // sentence.
                    if (pPhar != 0 || ((currenttag == "eltavan:sapi" || currenttag == "eltavan:breakpoint") && !start))
                    {
                        int j = 1;
                        // j is the position of the first sent above bodymatter.
                        while (elementStack.ElementAt(j).LocalName != "sent")
                        {
                            j++;
                        }
                        // Inline elements open inside the sentence are attached into it, each into
                        // the element below.
                        if (elementStack.Count() - 1 != j)
                        {
                            for (int k = elementStack.Count() - 1; k > j; k--)
                            {
                                elementStack.ElementAt(k - 1).AppendChild(elementStack.ElementAt(k));
                            }
                        }
                        m = elementStack.ElementAt(j);
                        makeAttrs(doc, 
                            m, 
                            index,
                            xmlid, 
                            smilid, 
                            filenames.ElementAt(1).ElementAt(3));
                        if (!onlyText)
                        {
                            begintime = writeTimeSpan(totalTime);
                            totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                begintime, writeTimeSpan(totalTime), false);
                        }
                        else
                        {
                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                "", "", true);
                        }
                        // The spoken sentence is attached to the block below it.
                        elementStack.ElementAt(j - 1).AppendChild(m);
                        // Each stacked element from the sentence upward is replaced by a new empty
                        // one of the same name, so formatting carries into the next sentence. For
                        // example, a sentence end inside bold text closes the sentence together
                        // with its strong, and the text after it goes into a new strong inside a
                        // new sent.
                        for (int k = elementStack.Count() - 1; k >= j; k--)
                        {
                            m = doc.CreateElement(elementStack.ElementAt(k).LocalName);
                            elementStack.RemoveAt(k);
                            elementStack.Insert(k, m);
                        }
                        index++;
                    }
                    else if (pos >= htmlstr.Length && m.InnerXml != "")
                    {
                        // At the end of the input, the element on top is closed as a last sentence
                        // and attached to the one below it.
                        m = elementStack.Last();
                        elementStack.Remove(elementStack.Last());
                        makeAttrs(doc, 
                            m, 
                            index,
                            xmlid, 
                            smilid, 
                            filenames.ElementAt(1).ElementAt(3));
                        if (!onlyText)
                        {
                            begintime = writeTimeSpan(totalTime);
                            totalTime = mp3writer.WriteToMp3File(NormalizeHTMLAndApplyExceptions(AudioHandle(m.InnerText), sapilan), voicenode);
                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                begintime, writeTimeSpan(totalTime), false);
                        }
                        else
                        {
                            makesmiltags(xdoc, seq, index, xmlid, smilid, filenames.ElementAt(1).ElementAt(2), filenames.ElementAt(1).ElementAt(4),
                                "", "", true);
                        }
                        elementStack.Last().AppendChild(m);
                    }
                    pPhar = 0;
                    // Finishing a part: the MP3 is tagged and closed, and the SMIL is saved. The
                    // next pair of names goes to positions 3 and 4, and a new writer and a new
                    // SMIL document start with totalTime at zero.
                    if (breakdetected) 
                    {
                        breakdetected = false;
                        mp3writer.TagMp3File(mindex, workfolder + filenames.ElementAt(1).ElementAt(4));
                        mp3writer.closeMp3Stream();
                        mindex++;
                        mp3writer = null;
                        GC.Collect();
                        body.AppendChild(seq);
                        torzs.AppendChild(body);
                        xdoc.AppendChild(torzs);
                        xdoc.Save(workfolder + filenames.ElementAt(1).ElementAt(3));
                        fileindex++;
                        filenames.ElementAt(1).RemoveAt(3);
                        filenames.ElementAt(1).RemoveAt(3);
                        // Part numbers get two digits below 10: part 2 gives mainfilename +
                        // "02.smil" and "02.mp3", and part 12 gives "12.smil".
                        if (fileindex < 10)
                        {
                            filenames.ElementAt(1).Add(new String((mainfilename + "0" + fileindex.ToString() + ".smil").ToCharArray()));
                            filenames.ElementAt(1).Add(new String((mainfilename + "0" + fileindex.ToString() + ".mp3").ToCharArray()));
                        }
                        else
                        {
                            filenames.ElementAt(1).Add(new String((mainfilename + fileindex.ToString() + ".smil").ToCharArray()));
                            filenames.ElementAt(1).Add(new String((mainfilename + fileindex.ToString() + ".mp3").ToCharArray()));
                        }
                        mp3writer = new DaisyMp3Writer(eltavan.Properties.EltavanSettings.Default.DefaultQuality, workfolder + filenames.ElementAt(1).ElementAt(4));
                        // sumTime keeps the total of all finished parts. For example, after parts
                        // of 5 and 3 minutes it is 00:08:00.000, which the third part's SMIL shows
                        // as dtb:totalElapsedTime.
                        sumTime = sumTime + totalTime;
                        totalTime = TimeSpan.Zero;
                        yndd.RemoveAt(1);
                        yndd.Insert(1, writeTimeSpan(sumTime));
                        // The new SMIL file is built like the first one, with the updated elapsed
                        // time in its head.
                        xdoc = new XmlDocument();
                        xdoc.XmlResolver = null;
                        xd = xdoc.CreateXmlDeclaration("1.0", "utf-8", null);
                        xt = xdoc.CreateDocumentType("smil",
                            "-//NISO//DTD dtbsmil 2005-1//EN",
                            "http://www.daisy.org/z3986/2005/dtbsmil-2005-1.dtd", "");
                        xdoc.AppendChild(xd);
                        xdoc.AppendChild(xt);
                        torzs = xdoc.CreateElement("smil");
                        makeAttrs2(xdoc,
                            torzs,
                            new List<List<string>>()
                            {
                                new List<string>() { "xmlns" },
                                new List<string>() { "http://www.w3.org/2001/SMIL20/" }
                            });
                        fej = xdoc.CreateElement("head");
                        int idif = 0;
                        foreach (string smf in xndd)
                        {
                            m = xdoc.CreateElement("meta");
                            makeAttrs2(xdoc,
                                m,
                                new List<List<string>>()
                                {
                                    new List<string>() { "name", "content" },
                                    new List<string>() { xndd.ElementAt(idif), yndd.ElementAt(idif) }
                                });
                            fej.AppendChild(m);
                            idif++;
                        }
                        torzs.AppendChild(fej);
                        body = xdoc.CreateElement("body");
                        seq = xdoc.CreateElement("seq");
                        makeAttrs2(xdoc,
                            seq,
                            new List<List<string>>()
                            {
                                new List<string>() { "id" }, 
                                new List<string>() { "mseq" }
                            });
                    }
                }
                // All nodes are already attached under bodymatt, so the stack itself can be
                // emptied.
                elementStack.RemoveRange(0, elementStack.Count);
                mp3writer.TagMp3File(mindex, workfolder + filenames.ElementAt(1).ElementAt(4));
                // A document without headings gets one navPoint with class "empty", labelled with
                // the title and pointing to s_1.
                if (!figureItsHere)
                {
                    makencxtags(doc2, navPointStack, "empty", title, filenames.ElementAt(1).ElementAt(3), smilid, 1, fileindex2);
                }
                // The last part's writer is closed only with audio, and only when its file exists.
                if (!onlyText && File.Exists(workfolder + filenames.ElementAt(1).ElementAt(4)))
                {
                    mp3writer.closeMp3Stream();
                    mp3writer = null;
                    GC.Collect();
                }
                body.AppendChild(seq);
                torzs.AppendChild(body);
                xdoc.AppendChild(torzs);
                // The last SMIL part is saved under the current name at position 3.
                xdoc.Save(workfolder + filenames.ElementAt(1).ElementAt(3));
                // dtb:totalTime is the length of the whole book: the parts before plus the last one.
                if (sumTime + totalTime > absTime)
                {
                    absTime = sumTime + totalTime;
                }
                // Dublin Core names and values for the OPF, paired by position.
                List<string> xndd4 = new List<string>() { "Identifier", "Title", "Publisher", "Date", "Format", "Language", "Creator" };
                List<string> yndd4 = new List<string>() { id, title, "LUMENPRESS", frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerText, "ANSI/NISO Z39.86-2005", lan, auth };
                List<string> zndd4 = new List<string>() { "dtb:multimediaType", "dtb:multimediaContent", "dtb:totalTime" };
                // dtb:totalTime uses absTime, in the same HH:MM:SS.mmm form as the clip times.
                List<string> andd4 = new List<string>() { "audioFullText", "audio,text", writeTimeSpan(absTime) };
                List<string> bndd4 = new List<string>() { "id", "href", "media-type" };
                XmlDocument doc3 = new XmlDocument();
                xd = doc3.CreateXmlDeclaration("1.0", "utf-8", null);
                doc3.XmlResolver = null;
                xt = doc3.CreateDocumentType("package",
                    "+//ISBN 0-9673008-1-9//DTD OEB 1.2 Package//EN",
                    "http://openebook.org/dtds/oeb-1.2/oebpkg12.dtd", "");
                doc3.AppendChild(xd);
                doc3.AppendChild(xt);
                XmlNode xmlpackage = doc3.CreateElement("package");
                makeAttrs2(doc3, xmlpackage,
                    new List<List<string>>()
                    {
                        new List<string>() { "xmlns", "unique-identifier" },
                        new List<string>() { "http://openebook.org/namespaces/oeb-package/1.0/", "uid" }
                    });
                XmlNode meta = doc3.CreateElement("metadata");
                XmlNode dcmeta = doc3.CreateElement("dc-metadata");
                makeAttrs2(doc3, 
                    dcmeta,
                    new List<List<string>>()
                    { 
                        new List<string>() { "xmlns:dc", "xmlns:oebpackage" },
                        new List<string>() { "http://purl.org/dc/elements/1.1/", "http://openebook.org/namespaces/oeb-package/1.0/" }
                    });
                XmlNode xident = doc3.CreateElement("dc", "Identifier", "http://openebook.org/namespaces/oeb-package/1.0/");
                makeAttrs2(doc3, 
                    xident,
                    new List<List<string>>()
                    {
                        new List<string>() { "id" }, 
                        new List<string>() { "uid" }
                    });
                xident.InnerText = id;
                dcmeta.AppendChild(xident);
                i = 0;
                foreach (string k in xndd4)
                {
                    XmlNode yident = doc3.CreateElement("dc", k, "http://openebook.org/namespaces/oeb-package/1.0/");
                    yident.InnerText = yndd4.ElementAt(i);
                    dcmeta.AppendChild(yident);
                    i++;
                }
                meta.AppendChild(dcmeta);
                XmlNode xmeta = doc3.CreateElement("x-metadata");
                i = 0;
                foreach (string l in zndd4)
                {
                    m = doc3.CreateElement("meta");
                    makeAttrs2(doc3, 
                        m,
                        new List<List<string>>()
                        { 
                            new List<string>() { "name", "content" }, 
                            new List<string>() { zndd4.ElementAt(i), andd4.ElementAt(i) }
                        });
                    xmeta.AppendChild(m);
                    i++;
                }
                meta.AppendChild(xmeta);
                xmlpackage.AppendChild(meta);
                XmlNode xmanifest = doc3.CreateElement("manifest");
                // With more than one part, the manifest lists every SMIL and MP3. The last part's
                // names are removed and names for parts 1 to n are added in order, while ids
                // smil#2 and mp3#2 up to #n and their media types are added. Example with two
                // parts: the ids opf, ncx, text, smil, mp3, smil#2, mp3#2 pair with the names
                // .opf, .ncx, .xml, 01.smil, 01.mp3, 02.smil, 02.mp3.
                if (fileindex > 1)
                {
                    filenames.ElementAt(1).RemoveAt(3);
                    filenames.ElementAt(1).RemoveAt(3);
                    for (i = 0; i < fileindex; i++)
                    {
                        if (fileindex - i > 1)
                        {
                            filenames.ElementAt(0).Add(new String((filenames.ElementAt(0).ElementAt(3) + "#" + (i + 2).ToString()).ToCharArray()));
                            filenames.ElementAt(2).Add(filenames.ElementAt(2).ElementAt(3));
                            filenames.ElementAt(0).Add(new String((filenames.ElementAt(0).ElementAt(4) + "#" + (i + 2).ToString()).ToCharArray()));
                            filenames.ElementAt(2).Add(filenames.ElementAt(2).ElementAt(4));
                        }
                        if (i < 9)
                        {
                            filenames.ElementAt(1).Add(new String((mainfilename + "0" + (i + 1).ToString() + ".smil").ToCharArray()));
                            filenames.ElementAt(1).Add(new String((mainfilename + "0" + (i + 1).ToString() + ".mp3").ToCharArray()));
                        }
                        else
                        {
                            filenames.ElementAt(1).Add(new String((mainfilename + (i + 1).ToString() + ".smil").ToCharArray()));
                            filenames.ElementAt(1).Add(new String((mainfilename + (i + 1).ToString() + ".mp3").ToCharArray()));
                        }
                    }
                }
                // The plain smil and mp3 ids become smil#1 and mp3#1, so the part ids run from #1
                // to #n.
                filenames.ElementAt(0).Insert(3, new String((filenames.ElementAt(0).ElementAt(3) + "#1").ToCharArray()));
                filenames.ElementAt(0).RemoveAt(4);
                filenames.ElementAt(0).Insert(4, new String((filenames.ElementAt(0).ElementAt(4) + "#1").ToCharArray()));
                filenames.ElementAt(0).RemoveAt(5);
                // One item per position, with id, href and media-type taken from the three rows.
                for (i = 0; i < filenames.ElementAt(0).Count(); i++)
                {
                    int r = 0;
                    XmlNode yitem = doc3.CreateElement("item");
                    foreach (string zitem in bndd4)
                    {
                        makeAttrs2(doc3, 
                            yitem,
                            new List<List<string>>()
                            {
                                new List<string>() { bndd4.ElementAt(r) }, 
                                new List<string>() { filenames.ElementAt(r).ElementAt(i) }
                            });
                        r++;
                    }
                    xmanifest.AppendChild(yitem);
                }
                xmlpackage.AppendChild((XmlNode)xmanifest);
                XmlNode xmlspine = doc3.CreateElement("spine");
                string ftext = "";
                // ftext is smil#1 without its last two characters, that is smil; the spine lists
                // smil#1 to smil#n in part order.
                ftext = filenames.ElementAt(0).ElementAt(3).Substring(0, filenames.ElementAt(0).ElementAt(3).Length - 2);
                for (i = 0; i < fileindex; i++)
                {
                    XmlElement xitemref = doc3.CreateElement("itemref");
                    XmlAttribute idref = doc3.CreateAttribute("idref");
                    idref.Value = ftext + "#" + (i + 1).ToString();
                    xitemref.Attributes.Append(idref);
                    xmlspine.AppendChild((XmlNode)xitemref);
                }
                xmlpackage.AppendChild((XmlNode)xmlspine);
                doc3.AppendChild(xmlpackage);
                doc3.Save(workfolder + filenames.ElementAt(1).ElementAt(0));
                // The navPoint still open on top is closed into its parent.
                if (navPointStack.Count() > 1)
                {
                    navPointStack.ElementAt(navPointStack.Count() - 2).AppendChild(navPointStack.Last());
                    navPointStack.Remove(navPointStack.Last());
                }
                if (navPointStack.Count > 1)
                {
                    // Each open point below the top was already attached to its parent when a
                    // deeper heading followed it. So points deeper than the one below them are
                    // only popped, and the rest are then attached down to navMap.
                    while (navPointStack.Count() > 2 &&
                        Convert.ToChar(navPointStack.Last().Attributes.Item(1).Value.Substring(1, 1)) >
                        Convert.ToChar(navPointStack.ElementAt(navPointStack.Count() - 2).Attributes.Item(1).Value.Substring(1, 1)))
                    {
                        navPointStack.Remove(navPointStack.Last());
                    }
                    while (navPointStack.Count() > 1)
                    {
                        navPointStack.ElementAt(navPointStack.Count() - 2).AppendChild(navPointStack.Last());
                        navPointStack.Remove(navPointStack.Last());
                    }
                }
                // navMap, now holding the whole tree, goes into the NCX root, and the NCX is
                // saved.
                torzs2.AppendChild(navPointStack.ElementAt(0));
                doc2.AppendChild(torzs2);
                doc2.Save(workfolder + filenames.ElementAt(1).ElementAt(1));
                // Second pass: the flat bodymatter children are cloned into nested level1 to
                // level6 elements by heading level. levelStack is the stack of open levels. listed is
                // true while the current level holds only a heading, and in that case an empty p
                // is added before the level closes.
                XmlElement xbodym = doc.CreateElement("bodymatter");
                List<XmlElement> levelStack = new List<XmlElement>();
                // lindex is the level of the innermost open level element. listed is set by each
                // heading and cleared by any other block.
                XmlElement level = doc.CreateElement("level1");
                int lindex = 1;
                bool listed = true;
                levelStack.Add(xbodym);
                levelStack.Add(level);
                bool first = true;
                foreach (XmlElement child in bodymatt.ChildNodes)
                {
                    // Headings are recognised by a name starting with h, and their level is the
                    // second character, so h3 gives 3.
                    if (child.Name.Substring(0, 1) == "h")
                    {
                        int lhindex = Convert.ToInt32(child.Name.Substring(1, 1));
                        if (lindex == lhindex)
                        {
                            // When the first heading of the body is h1, it fills the level1
                            // created above. A later heading of the same level closes the current
                            // level and opens a new one.
                            if (!first || lhindex > 1)
                            {
                                if (listed)
                                {
                                    XmlElement kateg = doc.CreateElement("p");
                                    kateg.InnerText = "";
                                    levelStack.Last().AppendChild(kateg);
                                }
                                levelStack.ElementAt(levelStack.Count() - 2).AppendChild(levelStack.Last());
                                levelStack.Remove(levelStack.Last());
                                level = doc.CreateElement("level" + Convert.ToString(lhindex));
                                levelStack.Add(level);
                                listed = true;
                            }
                        }
                        else if (lindex < lhindex)
                        {
                            // A deeper heading opens every level in between; for example, from
                            // level1 an h3 opens level2 and level3.
                            for (int k = lindex + 1; k - 1 != lhindex; k++)
                            {
                                level = doc.CreateElement("level" + k.ToString());
                                levelStack.Add(level);
                            }
                            listed = true;
                            lindex = lhindex;
                        }
                        else if (lindex > lhindex)
                        {
                            // A shallower heading closes levels down to above its own and then
                            // opens a new one at its level. Example: h1, p, h2, p, h1 gives a
                            // level1 with h1, p and a level2 holding h2 and p, followed by a
                            // second level1.
                            int k = levelStack.Count() - 1;
                            if (listed)
                            {
                                XmlElement kateg = doc.CreateElement("p");
                                kateg.InnerText = "";
                                levelStack.Last().AppendChild(kateg);
                            }
                            // The level number is the sixth character of the name, so level4 gives
                            // 4. The loop stops before bodymatter at position 0.
                            while (k > 0 && Convert.ToInt32(levelStack.ElementAt(k).Name.Substring(5, 1)) >= lhindex)
                            {
                                levelStack.ElementAt(k - 1).AppendChild(levelStack.ElementAt(k));
                                levelStack.RemoveAt(k);
                                k--;
                            }
                            level = doc.CreateElement("level" + Convert.ToString(lhindex));
                            levelStack.Add(level);
                            listed = true;
                            lindex = lhindex;
                        }
                        // Cloning leaves bodymatt's child list unchanged during the foreach;
                        // appending the node itself would move it out of that list.
                        XmlNode child2 = child.Clone();
                        levelStack.Last().AppendChild(child2);
                    }
                    else
                    {
                        listed = false;
                        XmlNode child2 = child.Clone();
                        levelStack.Last().AppendChild(child2);
                    }
                    if (first)
                    {
                        first = false;
                    }
                }
                // Open levels are attached to their parents from the innermost down to bodymatter.
                int lvl = levelStack.Count - 1;
                while (lvl > 0)
                {
                    levelStack.ElementAt(lvl - 1).AppendChild(levelStack.ElementAt(lvl));
                    lvl--;
                }
                book.AppendChild(xbodym);
                tor.AppendChild(book);
                doc.AppendChild(tor);
                // Walks the new body depth-first in document order, from bodymatter until the
                // climb reaches book. The walk does not descend into sent elements, and antinode
                // keeps it from going back into a subtree it has already entered. huhu is the
                // XPath of the last element visited.
                XmlNode acheck = xbodym;
                List<XmlNode> antinode = new List<XmlNode>();
                List<string> nemlist = new List<string>();
                nemlist.Clear();
                string huhu = "";
                XmlNode ez = null;
                while (acheck.Name != "book")
                {
                    // At each step the element visited in the step before is checked. If it has
                    // only whitespace text and is a sent, tr, td, p, ol or li, its path is kept
                    // for removal.
                    if (huhu != "")
                    {
                        ez = doc.SelectSingleNode(huhu);
                    }
                    if (ez != null && ez.InnerText.Trim() == "")
                    {
                        if (ez.Name == "sent" || ez.Name == "tr" || ez.Name == "td" ||
                            ez.Name == "p" || ez.Name == "ol" || ez.Name == "li")
                        {
                            nemlist.Add(huhu);
                        }
                    }
                    if (rekurseWalk(acheck) != null && acheck.Name != "sent" && antinode.IndexOf(rekurseWalk(acheck)) == -1)
                    {
                        acheck = rekurseWalk(acheck);
                        antinode.Add(acheck);
                        if (acheck.Name.Substring(0, 1) != "#")
                        {
                            huhu = FindXPath(acheck);
                        }
                    }
                    else if (acheck.NextSibling != null)
                    {
                        acheck = acheck.NextSibling;
                        if (acheck.Name.Substring(0, 1) != "#")
                        {
                            huhu = FindXPath(acheck);
                        }
                    }
                    else
                    {
                        acheck = acheck.ParentNode;
                        if (acheck.Name.Substring(0, 1) != "#")
                        {
                            huhu = FindXPath(acheck);
                        }
                    }
                }
                string nema1;
                string nema2;
                string nema3;
                // The positional paths are resolved before any removal shifts them.
                foreach (XmlNode nemnode in nemlist.Select(nem => doc.SelectSingleNode(nem)).ToList())
                {
                    try
                    {
                        // The dtbook id x_N becomes the SMIL id s_N by swapping its first
                        // character, since both prefixes are one character long. An element
                        // without an id throws here, and the empty catch goes on to the removal.
                        nema1 = nemnode.Attributes.GetNamedItem("id").Value;
                        nema1 = smilid + nema1.Substring(smilid.Length, nema1.Length - 1);
                        // If a navPoint points to this id, it is moved to s_(N+1), the next
                        // sentence, and that id is recorded too, so a run of removed elements
                        // keeps moving it on. For example, with x_12 and x_13 both empty, the
                        // target goes from s_12 to s_13 and then to s_14.
                        if (ncxindex.ElementAt(0).IndexOf(nema1) != -1)
                        {
                            nema3 = ncxindex.ElementAt(1).ElementAt(ncxindex.ElementAt(0).IndexOf(nema1));
                            nema2 = nema1.Substring(0, smilid.Length + 1) + (Convert.ToInt32(nema1.Substring(smilid.Length + 1, nema1.Length - smilid.Length - 1)) + 1);
                            ncxindex.ElementAt(0).Add(nema2);
                            ncxindex.ElementAt(1).Add(nema3);
                            huhu = "//content[@src='" + nema3 + "#" + nema1 + "']";
                            doc2.SelectSingleNode(huhu).Attributes.GetNamedItem("src").Value = nema3 + "#" + nema2;
                            // The NCX is saved after each change.
                            doc2.Save(workfolder + filenames.ElementAt(1).ElementAt(1));
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The empty element is taken out of its parent, and a failure here is
                        // ignored.
                        nemnode.ParentNode.RemoveChild(nemnode);
                    }
                    catch
                    {
                    }
                }
                // The dtbook is saved last, after the empty elements have been removed.
                doc.Save(workfolder + filenames.ElementAt(1).ElementAt(2));
            }
            catch (Exception ex)
            {
                // Any exception during the conversion is shown in a message box with its message,
                // and the conversion ends; files saved before it remain.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Érvénytelen html kód!", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Classifies the text of a tag, without its brackets or leading '/', into a group type and
        /// a known tag name, and collects table attributes.
        /// </summary>
        private class whichTag
        {
            /// <summary>
            /// newtag is the matched name in lower case, or "". type is the group name (phar,
            /// hline, form, list, table or cut) or "unknown".
            /// </summary>
            public string newtag;
            public string type;
            /// <summary>
            /// Returns the value of attribute text in code, with or without quotes, matched
            /// case-insensitively; for td colspan="2" and colspan it returns 2. An absent attribute
            /// gives "".
            /// </summary>
            private string attrsearch(string code, string text)
            {
                string s = "";
                int jk = 0;
                if ((jk = code.ToUpper().IndexOf(text.ToUpper() + "=", 0, code.Length, StringComparison.CurrentCulture)) != -1)
                {
                    while (jk < code.Length && (code[jk] != '=' || code[jk] == '\"'))
                    {
                        jk++;
                    }
                    jk++;
                    if (jk < code.Length && code[jk] == '\"')
                    {
                        jk++;
                    }
                    // The value ends at a space or a quote.
                    while (jk < code.Length && (code[jk] != ' ' && code[jk] != '\"'))
                    {
                        s += code[jk].ToString();
                        jk++;
                    }
                }
                return s;
            }

            /// <summary>
            /// Name and value pairs found for table and td, stored flat: a name at each even
            /// position and its value right after it.
            /// </summary>
            public List<string> tableattrs = new List<string>();


            public whichTag(string str)
            {
                // Each row starts with its type name and then lists the tag names of that group;
                // the search starts at column 1.
                var l = new List<List<string>> 
                { 
                    new List<string> { "phar", "p" }, 
                    new List<string> { "hline", "h1", "h2", "h3", "h4", "h5", "h6" }, 
                    new List<string> { "form", "b", "u", "i", "strong", "em" }, 
                    new List<string> { "list", "ol", "ul", "li" }, 
                    new List<string> { "table", "table", "tbody", "tr", "td" }, 
                    new List<string> { "cut", "eltavan:sapi", "eltavan:breakpoint" }  
                };
                // Attributes kept from the HTML: border, cellspacing and cellpadding on table, and
                // colspan and rowspan on td.
                var m2 = new List<List<string>> 
                { 
                    new List<string> { "table", "border", "cellspacing", "cellpadding" }, 
                    new List<string> { "td", "colspan", "rowspan" } 
                };
                int i, j;
                i = j = 0;
                bool found = false;
                tableattrs.Clear();
                for (i = 0; i < l.Count() && !found; i++)
                {
                    for (j = 1; j < l.ElementAt(i).Count() && !found; j++)
                    {
                        // A name matches when the tag equals it or starts with it followed by a
                        // space, so "td colspan=2" matches td, but "br" does not match b.
                        found = (str.ToLower() == l.ElementAt(i).ElementAt(j)) ||
                            (str.Length > l.ElementAt(i).ElementAt(j).Length && str.ToLower().Substring(0, l.ElementAt(i).ElementAt(j).Length + 1) == l.ElementAt(i).ElementAt(j) + " ");
                    }
                }
                if (found)
                {
                    // Both for loops step once more after found is set, so the match is at i - 1
                    // and j - 1. Example: "td colspan=2" ends with i = 5 and j = 5, giving row 4,
                    // column 4, which is td of type table.
                    newtag = l.ElementAt(i - 1).ElementAt(j - 1);
                    type = l.ElementAt(i - 1).ElementAt(0);
                    if (type == "table")
                    {
                        string temp;
                        for (int z = 0; z < m2.Count; z++)
                        {
                            if (newtag == m2.ElementAt(z).ElementAt(0))
                            {
                                for (int k = 1; k < m2.ElementAt(z).Count; k++)
                                {
                                    if ((temp = attrsearch(str, m2.ElementAt(z).ElementAt(k))) != "")
                                    {
                                        tableattrs.Add(m2.ElementAt(z).ElementAt(k));
                                        tableattrs.Add(temp);
                                    }
                                }
                            }
                        }
                    }
                    return;
                }
                // Any other tag gets type unknown and an empty name.
                newtag = "";
                type = "unknown";
            }

        }
    }
}
