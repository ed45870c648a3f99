/*
 * Implements the main editor window. An HTML document is edited in an embedded browser control in
 * design mode and carries custom Eltavan: tags for voice changes, audio inserts, break points and
 * pauses; it can be read aloud or converted to MP3, DAISY or Braille. Static XmlDocuments hold
 * state shared with the other forms: the global voice list, the global and DAISY exception
 * dictionaries, and the per-document settings. Load_File and the save routines move a document
 * between the editor, a working folder named after its title under the local application data
 * folder, and a password-protected zip archive (.dek) holding Document.html, Document.xml and
 * inserted audio files. Startup order matters: global voice settings must be loaded before
 * CreateDocumentSettingsXml, because it copies the default voice's attributes from them. Unsaved
 * changes are detected by comparing the current body HTML and settings XML with snapshots taken
 * after each load or save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Media;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Cryptography;
using Microsoft.Win32;
using mshtml;
using Chilkat;
using Ionic.Zip;
using System.Diagnostics;
using System.Speech.Synthesis;
using System.Configuration;

using Eltavan.Math.Latex;
using Eltavan.Math.Mathml;


namespace eltavan
{
  /// <summary>
  /// A ELTAVAN programot megvalósító osztály
  /// </summary>
  public partial class frmMain:Form
  {
    #region Programváltozók

    #region globálisan elérhető statikus változók

    /// <summary>
    /// A felhasználó Application Data könyvtárának útvonala
    /// </summary>
    public static string StrPathToUserSettingsDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\eltavan";

    /// <summary>
    /// A felhasználó Dokumentumai könyvtárának útvonala
    /// </summary>
    public static string StrPathToUserDocumentsDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\eltavan";

    /// <summary>
    /// A DAISY 2.02 XML-t tartalmazó változó
    /// </summary>
    public static XmlDocument DAISYExceptionsXml = new XmlDocument();

    /// <summary>
    /// A DAISY 2.02 XML-t tartalmazó fájl elérési útja
    /// </summary>
    public static string StrPathToDAISYExceptionsGlobalXml = StrPathToUserSettingsDir + "\\DAISYExceptions.xml";

    /// <summary>
    /// A globális hangbeállításokat tartalmazó XML elérési útja
    /// </summary>
    public static XmlDocument voiceGlobalSettingsXml = new XmlDocument();
    /// <summary>
    /// Path of the global voice list that loadGlobalVoiceSettings creates or merges; the
    /// constructor deletes and rebuilds this file when loading it fails.
    /// </summary>
    public static string strPathToVoiceGlobalsXml = StrPathToUserSettingsDir + "\\GlobalVoiceSettings.xml";

    /// <summary>
    /// A dokumentumbeállításokat tartalmazó XML elérési útja
    /// </summary>
    public static XmlDocument documentSettingsXml = new XmlDocument();

    /// <summary>
    /// A globális kivételeket tartalmazó XML elérésének útja
    /// </summary>
    public static XmlDocument exceptionsGlobalxml = new XmlDocument();
    /// <summary>
    /// Path of the global exception dictionary; LoadExceptionsGlobalXml creates it with an empty
    /// Exceptions root on first run, and ExceptionsToWorkWith merges it with the document's own
    /// entries.
    /// </summary>
    public static string StrPathToExceptionsGlobalXml = StrPathToUserSettingsDir + "\\Exceptions.xml";

    /// <summary>
    /// A nyelveket tartalamzó változó
    /// </summary>
    public static List<string> LanguagesList = new List<string>();

    /// <summary>
    /// A szótöredékek helyzetei és a hozzájuk tartozó hangkarakterek neve
    /// </summary>
    public static Dictionary<int, string> voiceCharacterPositions = new Dictionary<int, string>();

    #endregion

    //Word ki-be kapcsolása
    private bool isWordAvailable = false;

    /// <summary>
    /// Backing flag for Mp3Only; it is written only through the property, so the toolbar state
    /// always follows it.
    /// </summary>
    private bool _Mp3Only = false;
    /// <summary>
    /// Marks the document as MP3-only, which is set for LaTeX sources or read from a .dek's mp3only
    /// element; the setter calls setMp3Only, so true disables DAISY and Braille and false
    /// re-enables them, which is why Load_File resets it before choosing a file type.
    /// </summary>
    private bool Mp3Only
    {
      get
      {
        return _Mp3Only;
      }
      set
      {
        _Mp3Only = value;
        setMp3Only(_Mp3Only);
      }
    }

    /// <summary>
    /// True when the editor holds math that ProcessHtml turned into source view; ConvToBraille then
    /// runs ProcessHtmlBack to restore MathML before translation. It changes only through the
    /// BrailleOnly setter.
    /// </summary>
    private bool MathMLContent { get; set; }

    /// <summary>
    /// Sets the MP3 and DAISY menu items and toolbar buttons 5 and 6 to the inverse of t; the
    /// Braille commands are left untouched.
    /// </summary>
    private void setBrailleOnly(bool t)
    {
      toolStripMenuItem_ConvertToMP3.Enabled = !t;
      toolStripMenuItem_ConvertToDAISY.Enabled = !t;
      toolStripButton6.Enabled = !t;
      toolStripButton5.Enabled = !t;
    }

    /// <summary>
    /// The chained assignment gives !t to the DAISY and Braille menu items and their toolbar
    /// buttons, leaving the MP3 commands enabled.
    /// </summary>
    private void setMp3Only(bool t)
    {
      toolStripMenuItem_ConvertToDAISY.Enabled = toolStripMenuItem_ConvertToBraille.Enabled = toolStripButton6.Enabled = toolStripButton_Braille.Enabled = !t;
    }

    /// <summary>
    /// Backing flag for BrailleOnly, written only through the property.
    /// </summary>
    private bool _BrailleOnly = false;
    /// <summary>
    /// Marks the document as Braille-only; ProcessHtml sets it when it meets a math element, and
    /// Load_File reads it from a .dek or stores it in brailleonly. The setter also copies the value
    /// to MathMLContent, so the two always agree after any assignment here.
    /// </summary>
    private bool BrailleOnly
    {
      get
      {
        return _BrailleOnly;
      }
      set
      {
        _BrailleOnly = value;
        MathMLContent = value;
        setBrailleOnly(_BrailleOnly);
      }
    }

    /// <summary>
    /// A szerkesztett HTML dokumentum
    /// </summary>
    public static mshtml.IHTMLDocument2 doc;

    /// <summary>
    /// Vezérlési változó a tabulátor kezeléséhez
    /// </summary>
    int whichTab = 0;

    /// <summary>
    /// A kódolási változók
    /// </summary>
    UTF8Encoding utf8noBOM = new UTF8Encoding(false);
    /// <summary>
    /// Body HTML snapshot taken after each load or save; the close, open and new handlers compare
    /// it with the current body to decide whether to ask about unsaved changes.
    /// </summary>
    string strOriginalBodyHtml = "";
    /// <summary>
    /// Snapshot of documentSettingsXml.InnerXml taken at the same moments, so a change to
    /// properties or voices alone also counts as unsaved.
    /// </summary>
    string strOriginalDocXml = "";
    /// <summary>
    /// Voice name captured on the UI thread just before bgWorker starts; bgWorker_DoWork uses it as
    /// its starting voice instead of querying the editor from the worker thread.
    /// </summary>
    string strActiveVoiceForSample = "";

    int prback = 0;

    #endregion

    #region Konstruktor és destruktor

    /// <summary>
    /// When checkprofivox finds no speech engine registration, the constructor only shows an error
    /// and calls Close.
    /// </summary>
    public frmMain()
    {
      if (checkprofivox())
      {
        // Writes the registry value that identifies this process and sets the AudioGenie key, both
        // before the designer components are created.
        WriteProfivoxAllowingRegKey();
        setAudioGenieKey();

        // The controls must exist before the code below touches the browser control, the open
        // dialog and the window size.
        InitializeComponent();

        CheckDefaultDirectories();

        webBrowser1.IsAccessible = true;

        //A felhasználó Application Data mappájának vizsgálata
        if (!System.IO.Directory.Exists(StrPathToUserSettingsDir))
          System.IO.Directory.CreateDirectory(StrPathToUserSettingsDir);

        //A globális hangbeállítások betöltése
        try
        {
          // Must run before CreateDocumentSettingsXml, which looks up the default voice's
          // attributes in voiceGlobalSettingsXml.
          loadGlobalVoiceSettings();
        }
        catch (Exception)
        {
          MessageBox.Show(Properties.Resources.Msg_GlobalVoiceSettingsLoadError, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          // The unreadable file is deleted so the second call takes the create branch and rebuilds
          // the list from the installed voices; a failure in that second call is not caught here.
          File.Delete(StrPathToUserSettingsDir + "\\GlobalVoiceSettings.xml");
          loadGlobalVoiceSettings();
        }

        //A továbbiakban alkalmazott dokumentumbeállítás XML létrehozása
        CreateDocumentSettingsXml();
        // Baseline for change detection: until a file is loaded or saved, any settings edit
        // differs from this string and counts as unsaved.
        strOriginalDocXml = documentSettingsXml.InnerXml;

        // The window title and the accessible name both come from the document title, so screen
        // readers announce the document name.
        this.Text = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
        this.AccessibleName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";

        //A ELTAVAN kivételszótárának betöltése
        LoadExceptionsGlobalXml();

        //A DAISY szótár betöltése
        LoadDAISYExceptionsXml();

        //A megnyitási szűrők meghatározása
        dofd.Filter = Properties.Resources.Msg_DocFilter;
        // Word counts as usable only when its COM class is registered. Major version 11 picks
        // Msg_DocFilterWord and 12 or higher picks Msg_DocFilterWordDocx, both setting
        // isWordAvailable. GetWordVersion returns 1 when it cannot find Winword.exe, which keeps
        // the default filter and leaves isWordAvailable false.
        RegistryKey wordOpenExistsKey = Registry.ClassesRoot.OpenSubKey("Word.Application");
        if (wordOpenExistsKey != null)
        {
          int wordver = GetWordVersion();
          if (wordver == 11)
          {
            dofd.Filter = Properties.Resources.Msg_DocFilterWord;
            isWordAvailable = true;
          }
          if (wordver > 11)
          {
            dofd.Filter = Properties.Resources.Msg_DocFilterWordDocx;
            isWordAvailable = true;
          }
          wordOpenExistsKey.Close();
        }

        //A létrehozott ablak méretezése
        this.Width = Properties.EltavanSettings.Default.WindowWidth;
        // The window bounds come from saved settings; frmMain_FormClosing writes them back.
        this.Height = Properties.EltavanSettings.Default.WindowHeight;
        this.Top = Properties.EltavanSettings.Default.WindowLocationY;
        this.Left = Properties.EltavanSettings.Default.WindowLocationX;
        // The saved string is a FormWindowState name; the three Contains checks run in order, so
        // if a string matched several names, the last match would win.
        if (Properties.EltavanSettings.Default.WindowState.Contains("Normal"))
          this.WindowState = FormWindowState.Normal;
        if (Properties.EltavanSettings.Default.WindowState.Contains("Minimized"))
          this.WindowState = FormWindowState.Minimized;
        if (Properties.EltavanSettings.Default.WindowState.Contains("Maximized"))
          this.WindowState = FormWindowState.Maximized;
      }
      else
      {
        MessageBox.Show("A BME-TMIT Profivox Magyar Beszédszintetizátor Rendszer nem található! A hiba javításához telepítse újra a ELTAVAN programot!", "Üzenet!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
      }
    }

    /// <summary>
    /// Creates Personal\Eltavan and its Brf, Daisy, Dek and Mp3 subfolders when they are missing
    /// and leaves existing ones alone, so it can run on every start.
    /// </summary>
    public void CheckDefaultDirectories()
    {
      string eltavanDirs = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      if (!Directory.Exists(eltavanDirs + "\\Eltavan"))
        Directory.CreateDirectory(eltavanDirs + "\\Eltavan");
      eltavanDirs += @"\Eltavan";
      if (!Directory.Exists(eltavanDirs + "\\Brf"))
        Directory.CreateDirectory(eltavanDirs + "\\Brf");
      if (!Directory.Exists(eltavanDirs + "\\Daisy"))
        Directory.CreateDirectory(eltavanDirs + "\\Daisy");
      if (!Directory.Exists(eltavanDirs + "\\Dek"))
        Directory.CreateDirectory(eltavanDirs + "\\Dek");
      if (!Directory.Exists(eltavanDirs + "\\Mp3"))
        Directory.CreateDirectory(eltavanDirs + "\\Mp3");

    }
    #endregion

    #region ELTAVAN ablakának eseménykezelője

    /// <summary>
    /// Turns the browser control into the editor: it sets a stub document, switches to edit mode,
    /// waits until the DOM is available as IHTMLDocument2 and turns on designMode. The static doc
    /// field set here is used afterwards by every selection and caret routine.
    /// </summary>
    private void frmMain_Load(object sender, EventArgs e)
    {
      if (checkprofivox())
      {
        webBrowser1.DocumentText = "<HTML></HTML>";
        webBrowser1.DocumentText += "<HTML XMLNS:Eltavan>";
        webBrowser1.Document.CreateElement("Body");
        webBrowser1.Document.Encoding = utf8noBOM.WebName;

        // DocumentText loads asynchronously; messages are pumped until IsBusy clears, so the
        // document exists before ExecCommand is called.
        while (webBrowser1.IsBusy)
          Application.DoEvents();
        webBrowser1.IsAccessible = true;

        Application.DoEvents();
        webBrowser1.Document.ExecCommand("EditMode", false, null);

        doc = webBrowser1.Document.DomDocument as IHTMLDocument2;
        // DomDocument can still be null right after loading, so it is polled every 100 ms while
        // messages are pumped.
        while (doc == null)
        {
          Application.DoEvents();
          System.Threading.Thread.Sleep(100);
          doc = webBrowser1.Document.DomDocument as IHTMLDocument2;
        }

        doc.designMode = "on";
        // The status line starts with the application default voice; FindActiveVoice updates it
        // later as the caret moves.
        toolStripStatusLabel1.Text = Properties.EltavanSettings.Default.DefaultVoice + Properties.Resources.Msg_StatusLineEnd;

        // Arguments after the program path are joined with nothing between them, and the result is
        // opened only if it names an existing file. For example, args {"eltavan.exe",
        // "C:\d\a.dek"} open C:\d\a.dek.
        string[] args = System.Environment.GetCommandLineArgs();

        string arguments = "";

        for (int i = 0; i < args.Count(); i++)
        {
          if (i > 0)
            arguments += args[i];
        }

        if (arguments.Trim() != "" && File.Exists(arguments))
        {
          Load_File(arguments);
        }

      }
      else
      {
        MessageBox.Show("A BME-TMIT Profivox Magyar Beszédszintetizátor Rendszer nem található! A hiba javításához telepítse újra a ELTAVAN-et!", "Üzenet!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
      }

      webBrowser1.Document.Encoding = utf8noBOM.WebName;

    }

    /// <summary>
    /// Window geometry is saved first, so it is stored even when the user cancels the close below.
    /// </summary>
    private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      //Ablakméretek mentése
      Properties.EltavanSettings.Default.WindowHeight = this.Height;
      Properties.EltavanSettings.Default.WindowWidth = this.Width;
      Properties.EltavanSettings.Default.WindowLocationX = this.Location.X;
      Properties.EltavanSettings.Default.WindowLocationY = this.Location.Y;
      Properties.EltavanSettings.Default.WindowState = this.WindowState.ToString();
      Properties.EltavanSettings.Default.Save();


      //A mentés megtagadásának vizsgálata
      string strWebBrowserCurrentHtml = "";
      try
      {
        strWebBrowserCurrentHtml = webBrowser1.Document.Body.InnerHtml;
        if (strWebBrowserCurrentHtml == null)
          strWebBrowserCurrentHtml = "";
      }
      catch (Exception)
      {
      }

      // A body holding only one empty paragraph is treated as equal to the snapshot, so an
      // untouched empty document does not trigger the prompt.
      if (strWebBrowserCurrentHtml == "<P>&nbsp;</P>")
        strWebBrowserCurrentHtml = strOriginalBodyHtml;
      // Yes runs savePrompt and keeps the window open when that returns false (dialog cancelled or
      // snapshot failed). No closes without saving. Cancel keeps the window open.
      if (strWebBrowserCurrentHtml != strOriginalBodyHtml || strOriginalDocXml != documentSettingsXml.InnerXml)
      {
        DialogResult diares = MessageBox.Show(Properties.Resources.Msg_DocChanged, Properties.Resources.Msg_DocChangedTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (diares == DialogResult.Yes)
        {
          if (!savePrompt())
            e.Cancel = true;
        }
        if (diares == DialogResult.No)
          e.Cancel = false;
        if (diares == DialogResult.Cancel)
        {
          e.Cancel = true;
        }
      }

      //Ha az ablak nyitva marad, a dokumentum mappái is megmaradnak
      if (!e.Cancel && Directory.Exists(StrPathToUserSettingsDir + "\\Dek\\"))
      {
        try
        {
          Directory.Delete(StrPathToUserSettingsDir + "\\Dek\\", true);
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
        }
      }


      //A cache mappa kiürítése program bezárása esetén
      if (!e.Cancel && Directory.Exists(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml))
      {
        try
        {
          Directory.Delete(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml, true);
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
        }
      }
      if (!e.Cancel)
      {
        // Removes the registry value written by the constructor, and only when the form actually
        // closes.
        DeleteProfivoxAllowingRegKey();

      }
    }

    #endregion

    #region ELTAVAN szótárak létrehozása

    /// <summary>
    /// A DAISY szótár betöltési és létrehozási rutinja
    /// </summary>
    public static void LoadDAISYExceptionsXml()
    {
      // On first run writes a file with an XML declaration, a comment and an empty Exceptions
      // root; later runs load it into the shared DAISYExceptionsXml. ExceptionsToWorkWithDAISY
      // expects each child to carry Language and Exception attributes.
      if (!File.Exists(StrPathToDAISYExceptionsGlobalXml))
      {
        XmlDeclaration xmldecl = DAISYExceptionsXml.CreateXmlDeclaration("1.0", "UTF-8", null);
        DAISYExceptionsXml.AppendChild(xmldecl);
        XmlComment xmlcomm = DAISYExceptionsXml.CreateComment("DAISY Exception dictionary file");
        DAISYExceptionsXml.AppendChild(xmlcomm);
        XmlNode root = DAISYExceptionsXml.CreateElement("Exceptions");
        DAISYExceptionsXml.AppendChild(root);
        DAISYExceptionsXml.Save(StrPathToDAISYExceptionsGlobalXml);
      }
      else
        DAISYExceptionsXml.Load(StrPathToDAISYExceptionsGlobalXml);
    }

    /// <summary>
    /// A ELTAVAN szótár betöltési és létrehozási rutinja
    /// </summary>
    public static void LoadExceptionsGlobalXml()
    {
      // Same create-or-load pattern for the global exception dictionary; ExceptionsToWorkWith
      // reads Language, Original, ChangeTo, Capital and WholeWord from every entry.
      if (!File.Exists(StrPathToExceptionsGlobalXml))
      {
        XmlDeclaration xmldecl = exceptionsGlobalxml.CreateXmlDeclaration("1.0", "UTF-8", null);
        exceptionsGlobalxml.AppendChild(xmldecl);
        XmlComment xmlcomm = exceptionsGlobalxml.CreateComment("Eltavan 2.0 Exception dictionary file");
        exceptionsGlobalxml.AppendChild(xmlcomm);
        XmlNode root = exceptionsGlobalxml.CreateElement("Exceptions");
        exceptionsGlobalxml.AppendChild(root);
        exceptionsGlobalxml.Save(StrPathToExceptionsGlobalXml);
      }
      else
        exceptionsGlobalxml.Load(StrPathToExceptionsGlobalXml);
    }
    #endregion


    #region Hanghatások beillesztése a szöveghez
    /// <summary>
    /// Feladat: a kiválasztott hangkarakter begyűjtése, beillesztése a dokumentumba
    /// </summary>
    /// <param name="strSelectedVoice">Egy hangkarakter neve</param>
    public static void InsertSapiTagIntoDocument(string strSelectedVoice)
    {
      // A null or empty name selects the default voice from the settings.
      if (strSelectedVoice == "" || strSelectedVoice == null)
      {
        strSelectedVoice = Properties.EltavanSettings.Default.DefaultVoice;
      }
      // Waits until the document has finished loading before touching the selection.
      while (doc.readyState != "complete")
      {
        System.Windows.Forms.Application.DoEvents();
      }

      // Replaces the current selection with an empty Eltavan:Sapi element carrying the voice name,
      // followed by a space; collapsing the range to its end leaves the caret after the inserted
      // tag.
      IHTMLTxtRange sel = (doc.selection.createRange() as IHTMLTxtRange);
      sel.pasteHTML(
              "<Eltavan:Sapi SelectedVoice=\"" + strSelectedVoice +
              "\"></Eltavan:Sapi> ");

      sel.collapse(false);

      System.Windows.Forms.Application.DoEvents();
      // The caret position after the tag is recorded as where this voice starts;
      // UpdateVoiceChangesDictionary later rebuilds the whole map from the tags themselves.
      int caretposition = GetCaretPosition();
      voiceCharacterPositions[caretposition] = strSelectedVoice;

      //Ha nem létező hang a paraméterben
      if (documentSettingsXml.SelectSingleNode("Settings//Voices//Voice[@GivenName='" + strSelectedVoice + "']") == null)
      {
        // A voice is copied into the document's Voices only once, with SapiName, Rate, Volume,
        // Pitch and Language taken from the global entry of the same GivenName; later global edits
        // therefore do not change voices already in the document.
        XmlElement insvoice = documentSettingsXml.CreateElement("Voice");
        XmlAttribute insgivenname = documentSettingsXml.CreateAttribute("GivenName");
        insgivenname.Value = strSelectedVoice;
        insvoice.Attributes.Append(insgivenname);
        XmlAttribute inssapiname = documentSettingsXml.CreateAttribute("SapiName");
        inssapiname.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strSelectedVoice + "']").Attributes.GetNamedItem("SapiName").Value;
        insvoice.Attributes.Append(inssapiname);
        XmlAttribute rate = documentSettingsXml.CreateAttribute("Rate");
        rate.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strSelectedVoice + "']").Attributes.GetNamedItem("Rate").Value;
        insvoice.Attributes.Append(rate);
        XmlAttribute vol = documentSettingsXml.CreateAttribute("Volume");
        vol.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strSelectedVoice + "']").Attributes.GetNamedItem("Volume").Value;
        insvoice.Attributes.Append(vol);
        XmlAttribute pit = documentSettingsXml.CreateAttribute("Pitch");
        pit.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strSelectedVoice + "']").Attributes.GetNamedItem("Pitch").Value;
        insvoice.Attributes.Append(pit);
        XmlAttribute lan = documentSettingsXml.CreateAttribute("Language");
        lan.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strSelectedVoice + "']").Attributes.GetNamedItem("Language").Value;
        insvoice.Attributes.Append(lan);

        documentSettingsXml.SelectSingleNode("Settings//Voices").AppendChild(insvoice);
      }
      // designMode is switched on again after the paste.
      doc.designMode = "On";
    }

    #endregion

    #region A dokumentum beállítások létrehozása

    /// <summary>
    /// A dokumentum beállításainak létrehozása/betöltése
    /// </summary>
    public static void CreateDocumentSettingsXml()
    {
      // Builds the settings from scratch on the shared documentSettingsXml: a declaration, a
      // comment, and a Settings root holding Document, Voices, Exceptions and DAISYExceptions. The
      // document must be empty first, which is why callers run RemoveAll, because an XmlDocument
      // accepts only one declaration and one root element.
      XmlDeclaration xmldecl = documentSettingsXml.CreateXmlDeclaration("1.0", "UTF-8", null);
      documentSettingsXml.AppendChild(xmldecl);
      XmlComment xmlcomm = documentSettingsXml.CreateComment("Eltavan 2.0 Document settings file");
      documentSettingsXml.AppendChild(xmlcomm);
      XmlNode root = documentSettingsXml.CreateElement("Settings");
      XmlNode document = documentSettingsXml.CreateElement("Document");
      XmlNode title = documentSettingsXml.CreateElement("Title");
      // Defaults come from the application settings; the title also serves as a folder name under
      // StrPathToUserSettingsDir.
      title.InnerText = Properties.EltavanSettings.Default.DefaultTitle;
      document.AppendChild(title);
      // mp3only and brailleonly start as "false"; Load_File overwrites them after calling this
      // method, so the real values are stored in a saved .dek.
      XmlNode mp3only = documentSettingsXml.CreateElement("mp3only");
      mp3only.InnerText = "false";
      document.AppendChild(mp3only);
      XmlNode brailleonly = documentSettingsXml.CreateElement("brailleonly");
      brailleonly.InnerText = "false";
      document.AppendChild(brailleonly);
      XmlNode lang = documentSettingsXml.CreateElement("Language");
      lang.InnerText = Properties.EltavanSettings.Default.DefaultLanguage;
      document.AppendChild(lang);
      XmlNode author = documentSettingsXml.CreateElement("Author");
      author.InnerText = Properties.EltavanSettings.Default.DefaultAuthor;
      document.AppendChild(author);
      XmlNode comment = documentSettingsXml.CreateElement("Comment");
      comment.InnerText = Properties.EltavanSettings.Default.DefaultComment;
      document.AppendChild(comment);
      XmlNode year = documentSettingsXml.CreateElement("Year");
      // Year holds the current calendar year at creation time.
      year.InnerText = DateTime.Now.Year.ToString();
      document.AppendChild(year);
      XmlNode defvoice = documentSettingsXml.CreateElement("DefaultVoice");
      defvoice.InnerText = Properties.EltavanSettings.Default.DefaultVoice;
      document.AppendChild(defvoice);
      root.AppendChild(document);

      XmlNode voices = documentSettingsXml.CreateElement("Voices");
      // The only initial voice is the default voice, with its attributes copied from
      // voiceGlobalSettingsXml. If that voice is missing from the global list, the lookup returns
      // null and this method throws.
      XmlNode defaultvoice = documentSettingsXml.CreateElement("Voice");
      XmlAttribute givenname = documentSettingsXml.CreateAttribute("GivenName");
      givenname.Value = Properties.EltavanSettings.Default.DefaultVoice;
      defaultvoice.Attributes.Append(givenname);
      XmlAttribute sapiname = documentSettingsXml.CreateAttribute("SapiName");
      sapiname.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']").Attributes.GetNamedItem("SapiName").Value;
      defaultvoice.Attributes.Append(sapiname);
      XmlAttribute rate = documentSettingsXml.CreateAttribute("Rate");
      rate.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']").Attributes.GetNamedItem("Rate").Value;
      defaultvoice.Attributes.Append(rate);
      XmlAttribute vol = documentSettingsXml.CreateAttribute("Volume");
      vol.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']").Attributes.GetNamedItem("Volume").Value;
      defaultvoice.Attributes.Append(vol);
      XmlAttribute pit = documentSettingsXml.CreateAttribute("Pitch");
      pit.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']").Attributes.GetNamedItem("Pitch").Value;
      defaultvoice.Attributes.Append(pit);
      XmlAttribute lan = documentSettingsXml.CreateAttribute("Language");
      lan.Value = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']").Attributes.GetNamedItem("Language").Value;
      defaultvoice.Attributes.Append(lan);
      voices.AppendChild(defaultvoice);
      root.AppendChild(voices);

      // Empty containers for document-specific exceptions; ExceptionsToWorkWith and
      // ExceptionsToWorkWithDAISY merge them with the global dictionaries.
      XmlNode exceptions = documentSettingsXml.CreateElement("Exceptions");

      root.AppendChild(exceptions);

      XmlNode daisyexceptions = documentSettingsXml.CreateElement("DAISYExceptions");

      root.AppendChild(daisyexceptions);

      documentSettingsXml.AppendChild(root);

    }
    #endregion

    #region Hang karakterek SAPI-névvel

    /// <summary>
    /// A globális hangkarakter beállítások betöltési, és létrehozási rutinja
    /// </summary>
    private static void loadGlobalVoiceSettings()
    {
      // First run: adds one Voice for each installed synthesizer voice, with GivenName and
      // SapiName both set to the engine's voice name, defaults Rate 0, Volume 80 and Pitch 0, and
      // the culture's native name as Language.
      if (!File.Exists(strPathToVoiceGlobalsXml))
      {
        XmlDeclaration xmldecl = voiceGlobalSettingsXml.CreateXmlDeclaration("1.0", "UTF-8", null);
        voiceGlobalSettingsXml.AppendChild(xmldecl);
        XmlComment xmlcomm = voiceGlobalSettingsXml.CreateComment("Eltavan 2.0 Global Voice Settings File");
        voiceGlobalSettingsXml.AppendChild(xmlcomm);
        XmlNode root = voiceGlobalSettingsXml.CreateElement("Voices");

        SpeechSynthesizer ss = new SpeechSynthesizer();
        foreach (InstalledVoice iv in ss.GetInstalledVoices())
        {
          XmlNode voice = voiceGlobalSettingsXml.CreateElement("Voice");
          XmlAttribute givenname = voiceGlobalSettingsXml.CreateAttribute("GivenName");
          givenname.Value = iv.VoiceInfo.Name;
          voice.Attributes.Append(givenname);
          XmlAttribute sapiname = voiceGlobalSettingsXml.CreateAttribute("SapiName");
          sapiname.Value = iv.VoiceInfo.Name;
          voice.Attributes.Append(sapiname);
          XmlAttribute rate = voiceGlobalSettingsXml.CreateAttribute("Rate");
          rate.Value = "0";
          voice.Attributes.Append(rate);
          XmlAttribute vol = voiceGlobalSettingsXml.CreateAttribute("Volume");
          vol.Value = "80";
          voice.Attributes.Append(vol);
          XmlAttribute pit = voiceGlobalSettingsXml.CreateAttribute("Pitch");
          pit.Value = "0";
          voice.Attributes.Append(pit);
          XmlAttribute lan = voiceGlobalSettingsXml.CreateAttribute("Language");
          lan.Value = iv.VoiceInfo.Culture.NativeName;
          voice.Attributes.Append(lan);

          root.AppendChild(voice);
          // LanguagesList gets each distinct language once, in the order the voices are
          // enumerated.
          if (!LanguagesList.Contains(iv.VoiceInfo.Culture.NativeName))
            LanguagesList.Add(iv.VoiceInfo.Culture.NativeName);
        }

        voiceGlobalSettingsXml.AppendChild(root);
        voiceGlobalSettingsXml.Save(strPathToVoiceGlobalsXml);

      }
      else
      {
        // Later runs load the stored list and append only voices whose SapiName is not yet
        // present. User-edited GivenName, Rate, Volume and Pitch of existing entries are kept, and
        // stored voices that are no longer installed stay in the file.
        voiceGlobalSettingsXml.Load(strPathToVoiceGlobalsXml);
        SpeechSynthesizer ss = new SpeechSynthesizer();
        foreach (InstalledVoice iv in ss.GetInstalledVoices())
        {
          if (voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@SapiName='" + iv.VoiceInfo.Name + "']") == null)
          {
            XmlNode voice = voiceGlobalSettingsXml.CreateElement("Voice");
            XmlAttribute givenname = voiceGlobalSettingsXml.CreateAttribute("GivenName");
            givenname.Value = iv.VoiceInfo.Name;
            voice.Attributes.Append(givenname);
            XmlAttribute sapiname = voiceGlobalSettingsXml.CreateAttribute("SapiName");
            sapiname.Value = iv.VoiceInfo.Name;
            voice.Attributes.Append(sapiname);
            XmlAttribute rate = voiceGlobalSettingsXml.CreateAttribute("Rate");
            rate.Value = "0";
            voice.Attributes.Append(rate);
            XmlAttribute vol = voiceGlobalSettingsXml.CreateAttribute("Volume");
            vol.Value = "80";
            voice.Attributes.Append(vol);
            XmlAttribute pit = voiceGlobalSettingsXml.CreateAttribute("Pitch");
            pit.Value = "0";
            voice.Attributes.Append(pit);
            XmlAttribute lan = voiceGlobalSettingsXml.CreateAttribute("Language");
            lan.Value = iv.VoiceInfo.Culture.NativeName;
            voice.Attributes.Append(lan);

            voiceGlobalSettingsXml.SelectSingleNode("Voices").AppendChild(voice);
          }
          if (!LanguagesList.Contains(iv.VoiceInfo.Culture.NativeName))
            LanguagesList.Add(iv.VoiceInfo.Culture.NativeName);
        }
        // Saving here makes newly appended voices persist.
        voiceGlobalSettingsXml.Save(strPathToVoiceGlobalsXml);
      }
      // Reloading from disk makes the in-memory document match the file in both branches.
      voiceGlobalSettingsXml.Load(strPathToVoiceGlobalsXml);
    }

    #endregion

    #region ELTAVAN eszköztár eseménykezelői

    /// <summary>
    /// Application.Exit raises FormClosing for the open form, so the unsaved-change prompt still
    /// runs.
    /// </summary>
    private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
    {
      Application.Exit();
    }

    #region Felhasználói gyakorlatban jól bevált könyvtárméret és fájldarabszám-kalkulátor

    /// <summary>
    /// Megadja, hogy mekkorára nő a mappa
    /// </summary>
    /// <param name="d">Könyvtárinformáció</param>
    /// <returns></returns>
    public static long DirSize(DirectoryInfo d)
    {
      long Size = 0;
      DirectoryInfo[] dis = d.GetDirectories();
      foreach (DirectoryInfo di in dis)
      {
        Size += DirSize(di);
      }
      return Size;
    }


    /// <summary>
    /// Könyvtárban levő fájlok száma
    /// </summary>
    /// <param name="d">Könyvtárinformáció</param>
    /// <returns></returns>
    public static long DirFilesCount(DirectoryInfo d)
    {
      // Counts files recursively: the files directly in d plus the result for every subdirectory;
      // an inaccessible folder makes GetFiles or GetDirectories throw.
      long FileCount = 0;
      FileInfo[] fi = d.GetFiles();
      DirectoryInfo[] dis = d.GetDirectories();
      foreach (DirectoryInfo di in dis)
      {
        FileCount += DirFilesCount(di);
      }
      foreach (FileInfo f in fi)
      {
        FileCount += 1;
      }
      return FileCount;
    }

    #endregion

    #region Profivox elérhetőségének meghatározása

    /// <summary>
    /// Keresés a regiszterbe
    /// </summary>
    /// <param name="regPath">Registry</param>
    /// <param name="strsearch">Keresett kifejezés a registryben</param>
    /// <returns></returns>
    private bool searchinregistry_profivox(string regPath, string strsearch)
    {
      // Returns true when the HKLM key at regPath has a subkey named strsearch, compared
      // case-insensitively. A missing key or an access error is swallowed and gives false.
      bool found = false;

      try
      {

        RegistryKey instkomp = Registry.LocalMachine.OpenSubKey(regPath);
        int bme_count = 0;
        string[] names = instkomp.GetSubKeyNames();
        foreach (string name in names)
        {
          if (name.Equals(strsearch, StringComparison.OrdinalIgnoreCase) && !found)
          {
            bme_count++;
            found = true;
          }
        }
      }
      catch
      {
      }
      return found;
    }

    /// <summary>
    /// Keresés a Profivox mappára vonatkozóan
    /// </summary>
    /// <param name="regPath">Registry</param>
    /// <returns></returns>
    private bool searchinregistry_profivoxpath(string regPath)
    {
      // Reads the Target value of the HKLM key and reports whether that folder exists. A missing
      // key throws and is swallowed, leaving false; a missing value makes Directory.Exists return
      // false. Once the folder is found, found is already true, so a failure in the DirSize walk
      // still returns true.
      const string value_path = @"Target";

      bool found = false;
      string found_path;
      float pv_path_size = 0;

      try
      {
        RegistryKey instkomp2 = Registry.LocalMachine.OpenSubKey(regPath);

        if (!found)
        {
          found_path = instkomp2.GetValue(value_path) as string;
          if (Directory.Exists(found_path))
          {
            found = true;
            pv_path_size = (float)DirSize(new DirectoryInfo(found_path)) / 1000000;
          }
          else
          {
            found = false;
          }
        }
      }
      catch
      {
      }
      return found;
    }

    /// <summary>
    /// Ha a program indul, akkor
    /// </summary>
    private bool checkprofivox()
    {
      // Two-stage check: the vendor key must list the engine's subkey, and that subkey's Target
      // must name an existing folder. Both the constructor and frmMain_Load call this method.
      const string subPath_path = @"SOFTWARE\Freedom Scientific\Profivox";
      const string subPath_bme1 = @"SOFTWARE\Freedom Scientific";

      bool foundpath = false;
      if (searchinregistry_profivox(subPath_bme1, "Profivox"))
      {
        foundpath = searchinregistry_profivoxpath(subPath_path);
      }
      return foundpath;
    }
    #endregion

    #region Fájlmegnyitási folyamat

    /// <summary>
    /// Dokumentum megnyitása eseménykezelő
    /// </summary>
    /// <param name="sender">Ezek a szokásos paraméterek</param>
    /// <param name="e">Ezek a szokásos paraméterek</param>
    private void ToolStripMenuItem_Open_Click(object sender, EventArgs e)
    {
      // Same unsaved-change test as in frmMain_FormClosing, except that Yes calls save() and the
      // open dialog follows even when the save dialog was cancelled.
      string strWebBrowserCurrentHtml = "";
      try
      {
        strWebBrowserCurrentHtml = webBrowser1.Document.Body.InnerHtml;
        if (strWebBrowserCurrentHtml == null)
          strWebBrowserCurrentHtml = "";
      }
      catch (Exception)
      {
      }

      if (strWebBrowserCurrentHtml == "<P>&nbsp;</P>")
        strWebBrowserCurrentHtml = strOriginalBodyHtml;
      if (strWebBrowserCurrentHtml != strOriginalBodyHtml || strOriginalDocXml != documentSettingsXml.InnerXml)
      {
        DialogResult diares = MessageBox.Show(Properties.Resources.Msg_DocChanged, Properties.Resources.Msg_DocChangedTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (diares == DialogResult.Yes)
          save();
        if (diares == DialogResult.Cancel)
          return;
      }

      if (dofd.ShowDialog() == DialogResult.OK)
      {
        Load_File(dofd.FileName);
      }
    }

    /// <summary>
    /// Megnyitásra kijelölt fájl megnyitása dokumentumfolyamat és döntéshozó rutin
    /// </summary>
    /// <param name="sourceFilePath">Forrásútvonal a megnyitásra kijelölt fájlhoz</param>
    public void Load_File(string sourceFilePath)
    {
      #region Program és csatolt forrásállományok elérési útjának beállítása

      // Load_File picks a branch by the file name's suffix. Each branch replaces the editor body
      // and rebuilds documentSettingsXml; the common tail then re-enables design mode, updates the
      // title bar and takes new change-detection snapshots. First, the previous document's working
      // folder, named after its title, is deleted; a missing folder is ignored.
      try
      {
        Directory.Delete(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", true);
      }
      catch (Exception)
      {
      }

      #region Biztosan aktív szerkesztő mód
      // Edit mode is forced on before loading; if the command fails, the load is abandoned with a
      // beep.
      if (!toolStripMenuItem_EditMode.Checked)
      {
        toolStripMenuItem_EditMode.Checked = true;
        try
        {
          webBrowser1.Document.ExecCommand("EditMode", false, null);
          Application.DoEvents();
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
          return;
        }
      }
      #endregion
      // Resetting both modes re-enables all conversion commands; the branches below set them again
      // from the file.
      Mp3Only = false;
      BrailleOnly = false;

      #region DEK-fájl
      // The suffix checks for dek, htm/html, rtf, tex and docx have no dot, so a name ending in
      // "xhtml", for example, also takes the HTML branch.
      if (sourceFilePath.EndsWith("dek", StringComparison.CurrentCultureIgnoreCase))
      {
        try
        {
          if (!Directory.Exists(StrPathToUserSettingsDir + "\\Dek\\"))
            Directory.CreateDirectory(StrPathToUserSettingsDir + "\\Dek\\");
          // The archive is opened with UTF-8 entry names and the same password that save() writes
          // it with.
          using (ZipFile zip1 = new ZipFile(sourceFilePath, System.Text.Encoding.UTF8))
          {
            zip1.Password = "<DEK_ARCHIVE_PASSWORD>";
            // Each entry's target is resolved to a full path and skipped unless it lies inside the
            // Dek folder, so entry names with ".." or absolute paths cannot write outside it;
            // accepted entries overwrite existing files silently.
            string strDekExtractDir = Path.GetFullPath(StrPathToUserSettingsDir + "\\Dek\\");
            foreach (Ionic.Zip.ZipEntry dekEntry in zip1)
            {
              string strEntryTarget = Path.GetFullPath(Path.Combine(strDekExtractDir, dekEntry.FileName));
              if (!strEntryTarget.StartsWith(strDekExtractDir, StringComparison.OrdinalIgnoreCase))
                continue;
              dekEntry.Extract(strDekExtractDir, ExtractExistingFileAction.OverwriteSilently);
            }
            Thread.Sleep(100);
          }

          string strPathToRTFDocumentXML = StrPathToUserSettingsDir + "\\Dek\\Document.xml";
          string strPathToRTFDocumentHTML = StrPathToUserSettingsDir + "\\Dek\\Document.html";

          // A valid .dek needs both Document.xml (settings) and Document.html (body); otherwise a
          // warning is shown and loading stops, with the current settings untouched.
          if (File.Exists(strPathToRTFDocumentXML) && File.Exists(strPathToRTFDocumentHTML))
          {
            //Előbb külön beolvasva: a sérült fájl a jelenlegi beállításokat nem üríti ki
            new XmlDocument().Load(strPathToRTFDocumentXML);
            documentSettingsXml.RemoveAll();
            documentSettingsXml.Load(strPathToRTFDocumentXML);
            //A cím a dokumentum mappájának neve a beállítások mappájában: pont, elválasztójel nélküli, nem üres
            XmlNode dekTitle = documentSettingsXml.SelectSingleNode("Settings//Document//Title");
            // Example: "Ch.1: A/B" loses its dots to "Ch1: A/B", its slash to "Ch1: AB" and its
            // colon to "Ch1  AB", then trims to "Ch1  AB". A title that becomes empty, such as
            // "...", falls back to DefaultTitle.
            dekTitle.InnerText = dekTitle.InnerText.Replace(".", "").Replace("\\", "").Replace("/", "").Replace(":", "").Trim();
            if (dekTitle.InnerText == "")
              dekTitle.InnerText = Properties.EltavanSettings.Default.DefaultTitle;

            // If mp3only is missing or not a boolean, the lookup or bool.Parse throws and the flag
            // falls back to false; brailleonly below works the same way.
            try
            {
              Mp3Only = bool.Parse(documentSettingsXml.SelectSingleNode("Settings//Document//mp3only").InnerText);
            }
            catch
            {
              Mp3Only = false;
            }
            try
            {
              BrailleOnly = bool.Parse(documentSettingsXml.SelectSingleNode("Settings//Document//brailleonly").InnerText);
            }
            catch
            {
              BrailleOnly = false;
            }
            // Adds an empty DAISYExceptions element when the file has none, so
            // ExceptionsToWorkWithDAISY can always enumerate it.
            if (documentSettingsXml.SelectSingleNode("Settings//DAISYExceptions ") == null)
            {
              XmlNode dai = documentSettingsXml.CreateElement("DAISYExceptions");
              documentSettingsXml.SelectSingleNode("Settings").AppendChild(dai);
            }
            string strDekHtml;
            // The body HTML is read as UTF-8, the encoding save() writes it with.
            StreamReader sr1 = new StreamReader(strPathToRTFDocumentHTML, utf8noBOM);
            strDekHtml = sr1.ReadToEnd();
            sr1.Close();

            Application.DoEvents();
            // The body is cleared and focused before the new HTML is assigned, with messages
            // pumped between the steps.
            webBrowser1.Document.Body.InnerHtml = "";
            webBrowser1.Document.Body.Focus();
            Application.DoEvents();
            webBrowser1.Document.Body.InnerHtml = strDekHtml;

            // If the document's default voice maps to a SapiName that is not in the global list,
            // the document's DefaultVoice falls back to the application default voice.
            string defvoice = documentSettingsXml.SelectSingleNode("Settings//Document//DefaultVoice").InnerXml;
            string sapivoice = documentSettingsXml.SelectSingleNode("Settings//Voices//Voice[@GivenName='" + defvoice + "']").Attributes.GetNamedItem("SapiName").InnerXml;
            int okthisvoice = 0;

            foreach (XmlNode node in voiceGlobalSettingsXml.SelectSingleNode("Voices").ChildNodes)
            {
              if (node.Attributes.GetNamedItem("SapiName").InnerXml == sapivoice)
                okthisvoice++;
            }
            if (okthisvoice == 0)
              documentSettingsXml.SelectSingleNode("Settings//Document//DefaultVoice").InnerXml = Properties.EltavanSettings.Default.DefaultVoice;

            // Every document voice whose SapiName matches no global entry is reported, then all
            // its attributes, GivenName included, are overwritten from the node that
            // GetVoiceCharacterXMLNode returns for the application default voice.
            foreach (XmlNode node in documentSettingsXml.SelectSingleNode("Settings//Voices").ChildNodes)
            {
              string docvoicename = node.Attributes.GetNamedItem("SapiName").Value;
              int okthisvoice2 = 0;
              foreach (XmlNode nod in voiceGlobalSettingsXml.SelectSingleNode("Voices").ChildNodes)
              {
                if (nod.Attributes.GetNamedItem("SapiName").Value == docvoicename)
                  okthisvoice2++;
              }

              if (okthisvoice2 == 0)
              {
                MessageBox.Show(Properties.Resources.Msg_SapiNotInstalled + docvoicename, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                node.Attributes.GetNamedItem("SapiName").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("SapiName").Value;
                node.Attributes.GetNamedItem("Volume").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("Volume").Value;
                node.Attributes.GetNamedItem("Rate").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("Rate").Value;
                node.Attributes.GetNamedItem("Pitch").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("Pitch").Value;
                node.Attributes.GetNamedItem("Language").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("Language").Value;
                node.Attributes.GetNamedItem("GivenName").Value = GetVoiceCharacterXMLNode(Properties.EltavanSettings.Default.DefaultVoice).Attributes.GetNamedItem("GivenName").Value;
              }
            }
          }
          else
          {
            MessageBox.Show(Properties.Resources.Msg_CorruptDekFile, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
        }
        catch (Exception exc)
        {
          // Any exception in the .dek branch, such as a wrong password, a corrupt archive or
          // malformed XML, is shown, and the rest of Load_File still runs.
          MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      #endregion

      #region Áthelyezzük a program alap adatkonyvarát a dek-fájlból kicsomagolt dekbe
      // The extracted Dek folder becomes the document's working folder, renamed to the title.
      // Directory.Move throws when a folder with that name already exists, and that failure is
      // ignored. This step runs for every file type whenever a Dek folder is present.
      if (Directory.Exists(StrPathToUserSettingsDir + "\\Dek\\"))
      {
        try
        {
          Directory.Move(StrPathToUserSettingsDir + "\\Dek\\", StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText + "\\");
        }
        catch (Exception)
        {
        }
      }
      #endregion

      #region TXT-fájl
      if (sourceFilePath.EndsWith(".txt", StringComparison.CurrentCultureIgnoreCase))
      {
        try
        {
          webBrowser1.Document.Body.InnerHtml = "";
          while (webBrowser1.IsBusy)
            Application.DoEvents();
          // The bytes are decoded with the detected code page and re-encoded as UTF-8 without BOM
          // when that differs, so the StreamReader, which defaults to UTF-8, reads them correctly.
          byte[] byteBuf = File.ReadAllBytes(sourceFilePath);
          Encoding encIn = href.Utils.EncodingTools.DetectInputCodepage(byteBuf);
          //Ha a forrás nem UTF-8, akkor át kell alakítani UTF-8-ba
          if(encIn.WebName != utf8noBOM.WebName)
            byteBuf = ConvertEncoding(encIn, byteBuf);
          StreamReader sr = new StreamReader(new MemoryStream(byteBuf));
          string strDoc = sr.ReadToEnd();
          sr.Close();

          // Above 408,576 characters, the loop beeps every 1000 lines as an audible progress cue.
          bool is_lot = strDoc.Length > 408576;

          // Unwraps hard-wrapped text: each non-empty line, with its trailing CR removed, is
          // followed by a space, and each empty line becomes a newline. Example: "a\r\nb\r\n\r\nc"
          // gives lines "a", "b", "", "c" and newText "a b \nc ".
          string[] lines = strDoc.Split(new string[] { "\n" }, StringSplitOptions.None);
          string newText = "";
          string newLine = "";
          int longestrow = 0;
          int rowcounter = 0;

          foreach (string line in lines)
          {
            newLine = line.TrimEnd('\r');
            // longestrow is measured before the CR is trimmed, so a 160-character line ending in
            // CR counts as 161.
            if(line.Length > longestrow)
              longestrow = line.Length;

            if (newLine.Length > 0)
              newText += newLine + ' ';
            else
              newText += '\n';

            rowcounter++;

            if (rowcounter % 1000 == 0 && is_lot)
              SystemSounds.Beep.Play();
          }


          // If any line exceeds 160 characters, the text is treated as not hard-wrapped and pasted
          // unchanged; otherwise the unwrapped version is pasted. Both go through the system
          // clipboard, replacing whatever the user had there.
          if (longestrow > 160)
          {
            Clipboard.SetText(strDoc, TextDataFormat.Text);
            webBrowser1.Document.ExecCommand("paste", false, Clipboard.GetDataObject());
          }
          else
          {
            Clipboard.SetText(newText, TextDataFormat.Text);
            webBrowser1.Document.ExecCommand("paste", false, Clipboard.GetDataObject());
          }
          while (webBrowser1.IsBusy)
            Thread.Sleep(100);

          string strWebBodyReplaced = webBrowser1.Document.Body.InnerHtml;
          // Line breaks produced by the paste become paragraph boundaries; bgWorker_DoWork speaks
          // text in chunks that end at </p>.
          strWebBodyReplaced = strWebBodyReplaced.Replace("<BR>", "</P><P>");
          webBrowser1.Document.Body.InnerHtml = strWebBodyReplaced;

          Application.DoEvents();
          // Settings are rebuilt from scratch, with RemoveAll first because
          // CreateDocumentSettingsXml appends a new root. The title becomes the file name without
          // its last extension, with dots removed: "C:\texts\my.notes.txt" gives "my.notes" and
          // then "mynotes".
          documentSettingsXml.RemoveAll();
          CreateDocumentSettingsXml();
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).Substring(0, sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).LastIndexOf("."));
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml.Replace(".", "");

        }
        catch (Exception exc)
        {
          MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      #endregion

      #region HTML-fájl
      if (sourceFilePath.EndsWith("htm", StringComparison.CurrentCultureIgnoreCase) || sourceFilePath.EndsWith("html", StringComparison.CurrentCultureIgnoreCase))
      {
        try
        {
          // The charset is read from the HTML itself. When none is found UTF-8 is assumed; any
          // other charset is converted to UTF-8 by the Chilkat component before parsing.
          Charset iHtmlCharsetDetect = new Charset();
          iHtmlCharsetDetect.UnlockComponent("<CHILKAT_CHARSET_UNLOCK_CODE>");
          byte[] byteContentRaw = File.ReadAllBytes(sourceFilePath);
          string strHtmlCharset = iHtmlCharsetDetect.GetHtmlCharset(byteContentRaw);
          Encoding encIn;
          if (String.IsNullOrEmpty(strHtmlCharset))
          {
            encIn = Encoding.UTF8;
          }
          else
          {
            encIn = Encoding.GetEncoding(strHtmlCharset);
          }
          if (encIn.WebName != utf8noBOM.WebName)
          {
            iHtmlCharsetDetect.FromCharset = strHtmlCharset;
            iHtmlCharsetDetect.ToCharset = utf8noBOM.BodyName;
            byteContentRaw = iHtmlCharsetDetect.ConvertHtml(byteContentRaw);
          }

          StreamReader sr = new StreamReader(new MemoryStream(byteContentRaw));

          // ProcessHtml replaces each math element with its source view and sets BrailleOnly when
          // it finds one.
          string strDocConverted = ProcessHtml(sr.ReadToEnd());

          sr.Close();

          Application.DoEvents();
          webBrowser1.Document.Body.InnerHtml = "";
          webBrowser1.Document.Body.Focus();
          Application.DoEvents();
          webBrowser1.Document.Body.InnerHtml = strDocConverted;
          while (webBrowser1.IsBusy)
            Thread.Sleep(100);
          // The settings are rebuilt after ProcessHtml, so brailleonly has to be written
          // afterwards: CreateDocumentSettingsXml resets it to "false".
          documentSettingsXml.RemoveAll();
          CreateDocumentSettingsXml();
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).Substring(0, sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).LastIndexOf("."));
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml.Replace(".", "");
          documentSettingsXml.SelectSingleNode("Settings//Document//brailleonly").InnerText = BrailleOnly.ToString();
        }
        catch (Exception exc)
        {
          MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      #endregion

      #region RTF-fájl
      // Uses Word when it is available. Otherwise a hidden RichTextBox copies the RTF to the
      // clipboard and only its Unicode text is pasted, so formatting is not carried over.
      if (sourceFilePath.EndsWith("rtf", StringComparison.CurrentCultureIgnoreCase))
      {
        try
        {
          if (isWordAvailable)
          {
            LoadWordFile(sourceFilePath);
          }
          else
          {
            RichTextBox tb = new RichTextBox() { Enabled = false, Visible = false };
            tb.LoadFile(sourceFilePath);
            tb.SelectAll();
            tb.Copy();
            Application.DoEvents();
            tb.Dispose();

            Application.DoEvents();
            webBrowser1.Document.Body.InnerHtml = "";
            webBrowser1.Document.Body.Focus();
            Application.DoEvents();

            webBrowser1.Document.ExecCommand("Paste", false, Clipboard.GetDataObject().GetData(DataFormats.UnicodeText));
            while (webBrowser1.IsBusy)
              Thread.Sleep(100);

            string strWebBodyReplaced = webBrowser1.Document.Body.InnerHtml;
            // Here <BR> becomes a bare <P>, unlike the TXT branch, which inserts "</P><P>".
            strWebBodyReplaced = strWebBodyReplaced.Replace("<BR>", "<P>");
            webBrowser1.Document.Body.InnerHtml = strWebBodyReplaced;

            Application.DoEvents();
            documentSettingsXml.RemoveAll();
            CreateDocumentSettingsXml();
          }
          // The title is set after either path; when Word was used, LoadWordFile has already set
          // it the same way.
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).Substring(0, sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).LastIndexOf("."));
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml.Replace(".", "");
        }
        catch (Exception exc)
        {
          MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      #endregion

      #region TEX-fájl
      if (sourceFilePath.EndsWith("tex", StringComparison.CurrentCultureIgnoreCase))
      {
        string tempmatfilename;

        // LatexAccess.ConvertFile returns the path of a file that is loaded like an RTF file and
        // deleted afterwards.
        var latex = new LatexAccess();
        try
        {
          tempmatfilename = latex.ConvertFile(sourceFilePath);
        }
        catch (Exception iKivétel)
        {
          // A conversion failure ends Load_File before the editor body or the settings change.
          MessageBox.Show(String.Format("A betöltés megszakadt: {0}", iKivétel.Message), "Betöltési hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        try
        {
          if (isWordAvailable)
          {
            LoadWordFile(tempmatfilename);
          }
          else
          {
            RichTextBox tb = new RichTextBox() { Enabled = false, Visible = false };
            tb.LoadFile(tempmatfilename);
            tb.SelectAll();
            tb.Copy();
            Application.DoEvents();
            tb.Dispose();

            Application.DoEvents();
            webBrowser1.Document.Body.InnerHtml = "";
            webBrowser1.Document.Body.Focus();
            Application.DoEvents();

            webBrowser1.Document.ExecCommand("Paste", false, Clipboard.GetDataObject().GetData(DataFormats.UnicodeText));
            while (webBrowser1.IsBusy)
              Thread.Sleep(100);

            string strWebBodyReplaced = webBrowser1.Document.Body.InnerHtml;
            strWebBodyReplaced = strWebBodyReplaced.Replace("<BR>", "<P>");
            webBrowser1.Document.Body.InnerHtml = strWebBodyReplaced;

            Application.DoEvents();
            documentSettingsXml.RemoveAll();
            CreateDocumentSettingsXml();
          }
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).Substring(0, sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).LastIndexOf("."));
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml.Replace(".", "");
          // LaTeX documents are marked MP3-only both in the settings and in the property, which
          // disables DAISY and Braille output.
          documentSettingsXml.SelectSingleNode("Settings//Document//mp3only").InnerText = "true";
          Mp3Only = true;
          // The intermediate file is deleted with up to 10 attempts 100 ms apart (deletetries runs
          // 0 to 9 before the test fails); if every attempt fails, the file stays.
          bool deleted = false;
          int deletetries = 0;
          while (!deleted && deletetries++ < 10)
          {
            try
            {
              File.Delete(tempmatfilename);
              deleted = true;
            }
            catch { Thread.Sleep(100); }
          }
        }
        catch (Exception exc)
        {
          MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      #endregion

      #region DOC-fájl
      // .doc, .docx and .odt go straight to Word automation, without checking isWordAvailable.
      if (sourceFilePath.EndsWith(".doc", StringComparison.CurrentCultureIgnoreCase))
      {
        LoadWordFile(sourceFilePath);
      }
      #endregion


      #region DOCX-fájl
      if (sourceFilePath.EndsWith("docx", StringComparison.CurrentCultureIgnoreCase))
      {
        LoadWordFile(sourceFilePath);
      }

      #endregion

      #region OpenDocument-fájl

      if (sourceFilePath.EndsWith(".odt", StringComparison.CurrentCultureIgnoreCase))
      {
        LoadWordFile(sourceFilePath);
      }
      #endregion



      // Common tail for all types: the DOM wrapper is read again because the body was replaced,
      // design mode is re-enabled, and the window title follows the new document title.
      doc = webBrowser1.Document.DomDocument as IHTMLDocument2;
      doc.designMode = "on";
      Application.DoEvents();
      this.Text = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      this.AccessibleName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      try
      {
        // Ctrl+Home moves the caret to the start, and snapshots are taken right after, so the
        // freshly loaded document counts as unchanged; if the body cannot be read, the old
        // snapshots remain.
        SendKeys.Send("^{HOME}");
        strOriginalBodyHtml = doc.body.innerHTML;
        strOriginalDocXml = documentSettingsXml.InnerXml;
      }
      catch (Exception)
      {
      }

      #endregion
    }

    private byte[] ConvertEncoding(Encoding fromEnc, byte[] inbuf)
    {
      return ConvertEncoding(fromEnc, utf8noBOM, inbuf);
    }

    /// <summary>
    /// Re-encodes the whole buffer in one call; Encoding.Convert emits only the encoded characters,
    /// so the result has no byte-order mark.
    /// </summary>
    private byte[] ConvertEncoding(Encoding fromEnc, Encoding toEnc, byte[] inbuf)
    {
      return Encoding.Convert(fromEnc, toEnc, inbuf);
    }

    /// <summary>
    /// Parses with HtmlAgilityPack and replaces every math element with the node that
    /// MathmlTools.ToSourceView builds from its outer HTML. ToList copies the sequence first,
    /// because ReplaceChild would otherwise change the sequence being enumerated. Any math element
    /// makes the document Braille-only.
    /// </summary>
    private string ProcessHtml(string t)
    {
      HtmlAgilityPack.HtmlDocument iDok = new HtmlAgilityPack.HtmlDocument();
      iDok.LoadHtml(t);
      foreach (HtmlAgilityPack.HtmlNode iMathxmlnod in iDok.DocumentNode.Descendants("math").ToList())
      {
        BrailleOnly = true;
        HtmlAgilityPack.HtmlNode iÚjnod = HtmlAgilityPack.HtmlNode.CreateNode(MathmlTools.ToSourceView(iMathxmlnod.OuterHtml));
        iMathxmlnod.ParentNode.ReplaceChild(iÚjnod, iMathxmlnod);
      }
      return iDok.DocumentNode.InnerHtml;
    }

    /// <summary>
    /// Reverses ProcessHtml for Braille output: each span whose class equals
    /// MathmlTools.EltavanMathClass is replaced with ToNormalView of its pre child's inner HTML.
    /// SelectNodes returns null rather than an empty list when nothing matches, hence the early
    /// return.
    /// </summary>
    private string ProcessHtmlBack(string t)
    {
      HtmlAgilityPack.HtmlDocument iDok = new HtmlAgilityPack.HtmlDocument();
      iDok.LoadHtml(t);
      string strXpath = String.Format("//span[@class='{0}']", MathmlTools.EltavanMathClass);

      HtmlAgilityPack.HtmlNodeCollection iMathSpanblokkok = iDok.DocumentNode.SelectNodes(strXpath);
      if (iMathSpanblokkok == null) { return iDok.DocumentNode.InnerHtml; }
      foreach (HtmlAgilityPack.HtmlNode iMathspannod in iMathSpanblokkok)
      {
        HtmlAgilityPack.HtmlNode iÚjnod = HtmlAgilityPack.HtmlNode.CreateNode(MathmlTools.ToNormalView(iMathspannod.Element("pre").InnerHtml));
        iMathspannod.ParentNode.ReplaceChild(iÚjnod, iMathspannod);
      }
      return iDok.DocumentNode.InnerHtml;
    }

    /// <summary>
    /// Opens the file in a new Word instance created from its COM class id, copies the whole story
    /// to the clipboard, pastes it into the emptied editor body, then rebuilds the settings and the
    /// title from the file name. The user's clipboard content is replaced.
    /// </summary>
    private void LoadWordFile(string sourceFilePath)
    {
      webBrowser1.Document.Body.InnerHtml = "";
      Guid logowanieguid = new Guid("000209FF-0000-0000-C000-000000000046");
      Type typ = Type.GetTypeFromCLSID(logowanieguid);
      Microsoft.Office.Interop.Word.Application WordD = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(typ);
      object objMissing = System.Reflection.Missing.Value;
      object fileName = sourceFilePath;
      try
      {
        // Only the file name is passed; every other optional argument of Open is Missing, so
        // Word's defaults apply.
        WordD.Documents.Open(ref fileName, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing);
        WordD.ActiveDocument.ActiveWindow.Selection.WholeStory();
        WordD.Selection.Copy();
        Application.DoEvents();

        webBrowser1.Document.ExecCommand("Paste", false, Clipboard.GetDataObject());
        while (webBrowser1.IsBusy)
          Thread.Sleep(100);

        documentSettingsXml.RemoveAll();
        CreateDocumentSettingsXml();
        documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).Substring(0, sourceFilePath.Substring(sourceFilePath.LastIndexOf("\\") + 1).LastIndexOf("."));
        documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml.Replace(".", "");


      }
      catch (Exception exc)
      {
        // Open or paste failures are shown as a warning; Word is quit in finally either way.
        MessageBox.Show(Properties.Resources.Msg_Error_OpenFile + "\n" + exc.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      finally
      {
        ((Microsoft.Office.Interop.Word._Application)WordD).Quit(ref objMissing, ref objMissing, ref objMissing);
      }

    }
    #endregion


    #region Félkövér és dőlt

    /// <summary>
    /// The editor command handlers here and further down all follow one pattern: ExecCommand on the
    /// browser document, with any exception turned into a beep.
    /// </summary>
    private void toolStripButton_Italic_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Italic", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripButton_Bold_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Bold", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }
    #endregion


    #region Dokumentum mentése

    /// <summary>
    /// Dokumentum mentése
    /// </summary>
    public void save()
    {
      // Offers the document title as the file name in the DEK folder, and the chosen extension
      // decides the format. html writes the full DocumentText, Eltavan tags included; txt writes
      // only the body's plain text; dek packs the working folder.
      dsfd.FileName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;
      dsfd.InitialDirectory = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultDEKDir;
      if ((dsfd.ShowDialog()) == DialogResult.OK)
      {
        if (dsfd.FileName.EndsWith("html", StringComparison.CurrentCultureIgnoreCase))
        {
          StreamWriter tw = new StreamWriter(dsfd.FileName, false, utf8noBOM);
          tw.Write(webBrowser1.DocumentText);
          tw.Close();
        }
        if (dsfd.FileName.EndsWith("txt", StringComparison.CurrentCultureIgnoreCase))
        {
          StreamWriter tw = new StreamWriter(dsfd.FileName, false, utf8noBOM);
          tw.Write(webBrowser1.Document.Body.InnerText);
          tw.Close();
        }
        // The DEK format: Document.html and Document.xml are written into the title's working
        // folder next to any Files subfolder with inserted audio. The folder's contents are then
        // zipped at the archive root with the shared password, which is the layout Load_File
        // expects when extracting.
        if (dsfd.FileName.EndsWith("dek", StringComparison.CurrentCultureIgnoreCase))
        {
          string filename = dsfd.FileName;
          if (!Directory.Exists(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\"))
            Directory.CreateDirectory(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\");

          string tempfoldername = StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\Document";
          StreamWriter tw = new StreamWriter(tempfoldername + ".html", false, utf8noBOM);
          tw.Write(webBrowser1.DocumentText);
          tw.Close();
          documentSettingsXml.Save(tempfoldername + ".xml");

          // An existing target is deleted first, so ZipFile starts a new archive instead of adding
          // to the old one.
          if (File.Exists(filename))
            File.Delete(filename);
          ZipFile zip1 = new ZipFile(filename, utf8noBOM);
          zip1.Password = "<DEK_ARCHIVE_PASSWORD>";
          zip1.Comment = "Eltavan 2.7 dek file";
          zip1.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
          zip1.AddDirectory(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", "");
          zip1.Save();
          Thread.Sleep(100);
        }
        // Snapshots are refreshed after any confirmed dialog, even when the extension matched none
        // of the three formats and nothing was written.
        try
        {
          strOriginalDocXml = documentSettingsXml.InnerXml;
          strOriginalBodyHtml = doc.body.innerHTML;
        }
        catch (Exception)
        {
        }
      }
    }


    /// <summary>
    /// Works like save() but removes the working folder after packing a .dek, and reports the
    /// outcome: true only when the dialog was confirmed and the snapshots could be taken.
    /// frmMain_FormClosing keeps the window open when this returns false.
    /// </summary>
    public bool savePrompt()
    {
      dsfd.FileName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;
      dsfd.InitialDirectory = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultDEKDir;
      if ((dsfd.ShowDialog()) == DialogResult.OK)
      {
        if (dsfd.FileName.EndsWith("html", StringComparison.CurrentCultureIgnoreCase))
        {
          StreamWriter tw = new StreamWriter(dsfd.FileName, false, utf8noBOM);
          tw.Write(webBrowser1.DocumentText);
          tw.Close();
        }
        if (dsfd.FileName.EndsWith("txt", StringComparison.CurrentCultureIgnoreCase))
        {
          StreamWriter tw = new StreamWriter(dsfd.FileName, false, utf8noBOM);
          tw.Write(webBrowser1.Document.Body.InnerText);
          tw.Close();
        }
        if (dsfd.FileName.EndsWith("dek", StringComparison.CurrentCultureIgnoreCase))
        {
          string filename = dsfd.FileName;
          if (!Directory.Exists(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\"))
            Directory.CreateDirectory(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\");

          string tempfoldername = StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\Document";
          StreamWriter tw = new StreamWriter(tempfoldername + ".html", false, utf8noBOM);
          tw.Write(webBrowser1.DocumentText);
          tw.Close();
          documentSettingsXml.Save(tempfoldername + ".xml");

          if (File.Exists(filename))
            File.Delete(filename);

          ZipFile zip1 = new ZipFile(filename, utf8noBOM);
          zip1.Password = "<DEK_ARCHIVE_PASSWORD>";
          zip1.Comment = "Eltavan 2.7 dek file";
          zip1.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
          zip1.AddDirectory(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", "");
          zip1.Save();
          Thread.Sleep(100);

          // Unlike save(), the working folder, including its Files subfolder, is removed after
          // zipping, so the audio then exists only inside the archive.
          Directory.Delete(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", true);

        }
        try
        {
          strOriginalDocXml = documentSettingsXml.InnerXml;
          strOriginalBodyHtml = doc.body.innerHTML;
        }
        catch (Exception)
        {
          return false;
        }
        return true;
      }
      return false;
    }


    /// <summary>
    /// Focus returns to the editor body after the save dialog closes.
    /// </summary>
    private void toolStripButton_Save_Click(object sender, EventArgs e)
    {
      save();
      webBrowser1.Document.Body.Focus();
    }

    #endregion

    #region Új dokumentum létrehozása

    /// <summary>
    /// Forces edit mode, asks about unsaved changes, deletes the current working folder and shows
    /// Frm_new. Only an OK result resets the modes and empties the body; the title bar is refreshed
    /// from documentSettingsXml in either case.
    /// </summary>
    private void toolStripButton_New_Click(object sender, EventArgs e)
    {
      #region Biztosan aktív szerkesztő mód
      if (!toolStripMenuItem_EditMode.Checked)
      {
        toolStripMenuItem_EditMode.Checked = true;
        try
        {
          webBrowser1.Document.ExecCommand("EditMode", false, null);
          Application.DoEvents();
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
          return;
        }
      }
      #endregion

      string strWebBrowserCurrentHtml = "";
      try
      {
        strWebBrowserCurrentHtml = webBrowser1.Document.Body.InnerHtml;
        if (strWebBrowserCurrentHtml == null)
          strWebBrowserCurrentHtml = "";
      }
      catch (Exception)
      {
      }

      if (strWebBrowserCurrentHtml == "<P>&nbsp;</P>")
        strWebBrowserCurrentHtml = strOriginalBodyHtml;
      if (strWebBrowserCurrentHtml != strOriginalBodyHtml || strOriginalDocXml != documentSettingsXml.InnerXml)
      {
        DialogResult result = MessageBox.Show(Properties.Resources.Msg_DocChanged, Properties.Resources.Msg_DocChangedTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        // A cancelled save dialog does not stop the new document; only Cancel in this prompt does.
        if (result == DialogResult.Yes)
          save();
        if (result == DialogResult.Cancel)
          return;
      }
      try
      {
        Directory.Delete(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", true);
      }
      catch (Exception)
      {
      }
      Frm_new dlnew = new Frm_new();
      if (dlnew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        Mp3Only = false;
        BrailleOnly = false;
        webBrowser1.Document.Body.InnerHtml = "";
        webBrowser1.Document.Encoding = utf8noBOM.WebName;
        doc.designMode = "on";
      }
      this.Text = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      this.AccessibleName = this.Text;
      webBrowser1.Document.Body.Focus();
    }

    /// <summary>
    /// Menu counterpart of toolStripButton_New_Click; the only difference is that a failed folder
    /// deletion beeps here.
    /// </summary>
    private void ToolStripMenuItem_New_Click(object sender, EventArgs e)
    {
      #region Biztosan aktív szerkesztő mód
      if (!toolStripMenuItem_EditMode.Checked)
      {
        toolStripMenuItem_EditMode.Checked = true;
        try
        {
          webBrowser1.Document.ExecCommand("EditMode", false, null);
          Application.DoEvents();
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
          return;
        }
      }
      #endregion

      string strWebBrowserCurrentHtml = "";
      try
      {
        strWebBrowserCurrentHtml = webBrowser1.Document.Body.InnerHtml;
        if (strWebBrowserCurrentHtml == null)
          strWebBrowserCurrentHtml = "";
      }
      catch (Exception)
      {
      }

      if (strWebBrowserCurrentHtml == "<P>&nbsp;</P>")
        strWebBrowserCurrentHtml = strOriginalBodyHtml;
      if (strWebBrowserCurrentHtml != strOriginalBodyHtml || strOriginalDocXml != documentSettingsXml.InnerXml)
      {
        DialogResult result = MessageBox.Show(Properties.Resources.Msg_DocChanged, Properties.Resources.Msg_DocChangedTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
          save();
        if (result == DialogResult.Cancel)
          return;
      }
      try
      {
        Directory.Delete(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\", true);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
      Frm_new dlnew = new Frm_new();
      if (dlnew.ShowDialog() == DialogResult.OK)
      {
        Mp3Only = false;
        BrailleOnly = false;
        webBrowser1.Document.Body.InnerHtml = "";
        webBrowser1.Document.Encoding = utf8noBOM.WebName;
        doc.designMode = "on";
      }
      this.Text = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      this.AccessibleName = this.Text;
      webBrowser1.Document.Body.Focus();
    }

    private void ToolStripMenuItem_Save_Click(object sender, EventArgs e)
    {
      save();
      webBrowser1.Document.Body.Focus();
    }

    #endregion

    #region Bekezdésstílusok

    /// <summary>
    /// FormatBlock with a tag turns the block holding the caret into that heading level; the H2 to
    /// H6 handlers differ only in the tag.
    /// </summary>
    private void ToolStripMenuItem_Heading1_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H1>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Heading2_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H2>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Heading3_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H3>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Heading4_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H4>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Heading5_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H5>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Heading6_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("FormatBlock", false, "<H6>");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }
    #endregion

    #region Dokumentum tulajdonságainak beállítása
    /// <summary>
    /// Remembers the title, lets Frm_doc_prop edit the settings, then refreshes the window title.
    /// If the title changed, the working folder is renamed so it still matches the title that
    /// save(), the audio insert and the reader build their paths from; a failed move, for example
    /// when no folder exists yet, is ignored.
    /// </summary>
    private void ToolStripMenuItem_DocumentProperties_Click(object sender, EventArgs e)
    {
      string strTempTitle = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;
      Frm_doc_prop dlmyform = new Frm_doc_prop();
      dlmyform.ShowDialog();
      this.Text = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      this.AccessibleName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + " - ELTAVAN";
      if (documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml != strTempTitle)
      {
        try
        {
          Directory.Move(StrPathToUserSettingsDir + "\\" + strTempTitle, StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml);
        }
        catch (Exception)
        {
        }
      }

    }
    #endregion

    #region Mintaolvasás
    /// <summary>
    /// Mintaolvasás injekciója
    /// </summary>
    /// <remarks>
    /// Background worker használatával
    /// </remarks>
    public void ToolStripMenuItem_Sample_Click(object sender, EventArgs e)
    {
      // Reads the selection aloud on the background worker; with no selection, the range is
      // extended 30 words forward from the caret. The range's HTML is passed, so the worker also
      // sees voice, audio and pause tags inside it.
      IHTMLTxtRange iTextRange = doc.selection.createRange() as IHTMLTxtRange;
      strActiveVoiceForSample = FindActiveVoice();
      if (iTextRange.text == "" || iTextRange.text == null)
      {
        iTextRange.moveEnd("word", 30);
      }
      // Starts only when there is text and no reading is running or being cancelled; otherwise a
      // warning sound plays.
      if (iTextRange.text != "" && iTextRange.text != null && !(bgWorker.CancellationPending) && !(bgWorker.IsBusy))
      {
        //Start the process
        bgWorker.RunWorkerAsync(iTextRange.htmlText);
        return;
      }
      SystemSounds.Exclamation.Play();
    }
    #endregion

    #region Beállítások
    private void ToolStripMenuItem_Settings_Click(object sender, EventArgs e)
    {
      Frm_options dlOpts = new Frm_options();
      dlOpts.ShowDialog();
    }
    #endregion

    #region Az egérbillentyűzet finom beállítása
    /// <summary>
    /// Each activation, for example after returning from a dialog, refocuses the body, rebuilds the
    /// voice map from the current Sapi tags and shows the voice at the caret in the status line.
    /// </summary>
    private void frmMain_Activated(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.Body.Focus();
        UpdateVoiceChangesDictionary();
        toolStripStatusLabel1.Text = FindActiveVoice() + Properties.Resources.Msg_StatusLineEnd;
      }
      catch (Exception)
      {
      }
    }
    private void menuStrip1_Leave(object sender, EventArgs e)
    {
      webBrowser1.Select();
    }

    private void ToolStripMenuItem_Picture_Click(object sender, EventArgs e)
    {

    }
    #region WYSIWYG idegen billentyűlenyomásoknak történő gazdálkodás

    private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      // whichTab flips on every call (|0-1| = 1, |1-1| = 0), so Tab inserts spaces only on every
      // second PreviewKeyDown call.
      whichTab = System.Math.Abs(whichTab - 1);

      //Ha a billentyű a KeyDown-es, akkor TAB
      if (e.KeyData == Keys.Tab && whichTab == 1)
        try
        {
          InsertTabIntoDocument();
        }
        catch (Exception) { }

      //Navigációs billentyűk lenyomva
      if (e.KeyData == Keys.Left || e.KeyData == Keys.Right || e.KeyData == Keys.Up || e.KeyData == Keys.Down || e.KeyData == Keys.End || e.KeyData == Keys.Home || e.KeyData == Keys.Next || e.KeyData == Keys.Prior || ((e.Control && e.KeyCode == Keys.Home) || (e.Control && e.KeyCode == Keys.End)))
      {
        // Keys that move the caret rebuild the voice map and update the status line with the voice
        // at the new position.
        UpdateVoiceChangesDictionary();
        toolStripStatusLabel1.Text = FindActiveVoice() + Properties.Resources.Msg_StatusLineEnd;
      }

      // Any modifier key or Escape cancels a running sample reading; the worker checks
      // CancellationPending while scanning characters.
      if (e.Control || e.Shift || e.Alt || e.KeyData == Keys.Escape)
      {
        if (bgWorker.IsBusy)
          bgWorker.CancelAsync();
      }

      if (e.KeyData == Keys.F6)
        webBrowser1.Document.Body.Focus();
    }

    #region Tabulátor beszúrása ahelyett, hogy sárga keretet csinálna

    /// <summary>
    /// With no selection (range text null), two spaces are typed at the caret through SendKeys;
    /// with a selection, nothing is inserted.
    /// </summary>
    void InsertTabIntoDocument()
    {
      IHTMLTxtRange textTyped = (doc.selection.createRange() as IHTMLTxtRange);
      if (textTyped.text == null)
      {
        SendKeys.Send("  ");
        webBrowser1.Document.Body.Focus();
      }
    }
    #endregion

    #endregion
    #endregion

    #region Egyéb kijelölésbeni hangbeállítások eszközök
    /// <summary>
    /// Visszaadja, hogy a kurzor melyik hanghatást mutatja.
    /// </summary>
    /// <returns>Egy hangkarakterhez tartozó SAPI név.</returns>
    private string FindActiveVoice()
    {
      // Returns the voice in effect at the caret: the value of the last map entry whose position
      // is not after the caret, or the default voice when there is none. Example: with {10: "A",
      // 50: "B"}, caret 30 gives "A", caret 60 gives "B" and caret 5 gives the default. Positions
      // use the same units as GetCaretPosition.
      string voicename = Properties.EltavanSettings.Default.DefaultVoice;
      var iIkValue = from entry in voiceCharacterPositions orderby entry.Key select entry;
      int caretposition = GetCaretPosition();

      var iIkmargó = from entry in voiceCharacterPositions where entry.Key <= caretposition select entry;
      if (iIkmargó.Count() < 1) return voicename;
      return iIkmargó.Last<KeyValuePair<int, string>>().Value;
    }
    #endregion

    #region Szövegelemek beillesztése a szöveghez
    private void ToolStripMenuItem_Table_Click(object sender, EventArgs e)
    {
      Frm_inserttable inputtable = new Frm_inserttable();
      inputtable.ShowDialog();
    }

    private void ToolStripMenuItem_Pause_Click(object sender, EventArgs e)
    {
      Frm_Insertsilence inputsilence = new Frm_Insertsilence();
      inputsilence.ShowDialog();
    }
    #endregion

    #region Szavak cseréjét lehetővé tevő kivételszabályok hozzáadása
    private void kivételszótárToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Frm_ExceptionDictionary iEx = new Frm_ExceptionDictionary();
      iEx.ShowDialog();
    }

    #endregion

    #region Végzetes hiba kezelöje

    /// <summary>
    /// A kezeletlen szálkivételek kezelője
    /// </summary>
    public static void Eltavan_UnhandledExceptionHandler(object sender, ThreadExceptionEventArgs e)
    {
      // Passes thread exceptions to HandleUnhandledException, which ends the process.
      HandleUnhandledException(e.Exception);
    }

    /// <summary>
    /// A végzetes hibák elkapása üzenetben
    /// </summary>
    /// <param name="o">Kivétel</param>
    public static void HandleUnhandledException(object o)
    {
      // Shows the type, message and full text of the exception, or of any other object passed in,
      // then ends the process with exit code 1, so no code runs after an unhandled error.
      Exception Kivétel = o as Exception;
      if (Kivétel != null)
      {
        MessageBox.Show(Properties.Resources.Msg_UnhandledException + "\nException = " + Kivétel.GetType().ToString()
            + "\nMessage = " + Kivétel.Message + "\nFullText = " + Kivétel.ToString(), Properties.Resources.Msg_UnhandledExceptionTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        MessageBox.Show(Properties.Resources.Msg_UnhandledException + "\nException = " + o.GetType().ToString() + "\nFullText = " + o.ToString(), Properties.Resources.Msg_UnhandledExceptionTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      Environment.Exit(1);
    }
    #endregion
    #endregion

    #region menüből hívott menüpontok
    private void ToolStripMenuItem_Italic_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Italic", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Bold_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Bold", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_BulletedList_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("InsertUnorderedList", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripMenuItem_OrderedList_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("InsertOrderedList", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    /// <summary>
    /// Turns the selected text into a table: "|" separates cells and each newline starts a new row.
    /// Example: "a|b\nc" gives a first row with cells a and b and a second row with c. The
    /// selection is replaced and the caret moves after the table.
    /// </summary>
    private void ToolStripMenuItem_TextToTable_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      if (iTextValasztott.text == "" || iTextValasztott.text == null)
      {
        MessageBox.Show(Properties.Resources.Msg_NoSelectedText, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      string strÚjHtml = "<Table Border=\"1\"><TR><TD><p>";
      strÚjHtml += iTextValasztott.text;
      strÚjHtml = strÚjHtml.Replace("|", "</p></td><td><p>");
      strÚjHtml = strÚjHtml.Replace("\n", "</TD></tr><tr><TD><p>");
      strÚjHtml += "</p></TD></tr></Table>";
      iTextValasztott.pasteHTML(strÚjHtml);
      iTextValasztott.collapse(false);
      iTextValasztott.select();
    }

    private void ToolStripMenuItem_Link_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("CreateLink", true, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStrip1_Leave(object sender, EventArgs e)
    {
      webBrowser1.Document.Body.Focus();
    }

    private void toolStrip2_Leave(object sender, EventArgs e)
    {
      webBrowser1.Document.Body.Focus();
    }

    private void toolStripButton_Copy_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Copy", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripButton_Cut_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Cut", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripButton_Paste_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Paste", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Cut_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Cut", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_PageBreak_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("InsertHorizontalRule", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Paste_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Paste", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Redo_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Redo", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Undo_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Undo", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Copy", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }
    #endregion

    #region Jobb gombos menühöz kapcsolt funkciók
    private void ContextMenuItem_Copy_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Copy", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ContextMenuItem_Cut_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Cut", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ContextMenuItem_Pagebreak_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("InsertHorizontalRule", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ContextMenuItem_Paste_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Paste", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void ContextMenuItem_TableFromText_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      if (iTextValasztott.text == "" || iTextValasztott.text == null)
      {
        MessageBox.Show(Properties.Resources.Msg_NoSelectedText, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      string strÚjHtml = "<Table Border=\"1\"><TR><TD><p>";
      strÚjHtml += iTextValasztott.text;
      strÚjHtml = strÚjHtml.Replace("|", "</p></td><td><p>");
      strÚjHtml = strÚjHtml.Replace("\n", "</TD></tr><tr><TD><p>");
      strÚjHtml += "</p></TD></tr></Table>";
      iTextValasztott.pasteHTML(strÚjHtml);
      iTextValasztott.collapse(false);
      iTextValasztott.select();
    }

    /// <summary>
    /// Copy, Cut and Table-from-text are enabled only when something is selected; the range text is
    /// null when nothing is selected.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      //ha egy szótöredék se lett kijelölve, akkor
      if ((doc.selection.createRange() as IHTMLTxtRange).text == null)
      {
        ContextMenuItem_Copy.Enabled = false;
        ContextMenuItem_Cut.Enabled = false;
        ContextMenuItem_TableFromText.Enabled = false;
      }
      else //ha legalább egy karakter ki van jelölve
      {
        ContextMenuItem_Copy.Enabled = true;
        ContextMenuItem_Cut.Enabled = true;
        ContextMenuItem_TableFromText.Enabled = true;
      }
    }

    /// <summary>
    /// Eldönti hogy a formázási opciók kihagyhatók-e
    /// </summary>
    /// <param name="sender">Ezek a szokásos paraméterek</param>
    /// <param name="e">Ezek a szokásos paraméterek</param>
    private void menuStrip1_MenuActivate(object sender, EventArgs e)
    {
      // ha nem ki van jelölve egy karakter sem akkor
      if ((doc.selection.createRange() as IHTMLTxtRange).text == null)
      {
        // Without a selection, the formatting commands are disabled and voice choice and break
        // point insertion, which act at the caret, are enabled; with a selection it is the other
        // way round.
        ToolStripMenuItem_CreateList.Enabled = false;
        ToolStripMenuItem_Cut.Enabled = false;
        ToolStripMenuItem_Headings.Enabled = false;
        ToolStripMenuItem_Font.Enabled = false;
        ToolStripMenuItem_Link.Enabled = false;
        ToolStripMenuItem_TextToTable.Enabled = false;
        ToolStripMenuItem_Copy.Enabled = false;
        toolStripMenuItem_ChooseVoice.Enabled = true;
        ToolStripMenuItem_BreakPoint.Enabled = true;
      }
      else //ki van jelölve legalább egy karakter
      {
        ToolStripMenuItem_CreateList.Enabled = true;
        ToolStripMenuItem_Cut.Enabled = true;
        ToolStripMenuItem_Headings.Enabled = true;
        ToolStripMenuItem_Font.Enabled = true;
        ToolStripMenuItem_Link.Enabled = true;
        ToolStripMenuItem_TextToTable.Enabled = true;
        ToolStripMenuItem_Copy.Enabled = true;
        toolStripMenuItem_ChooseVoice.Enabled = false;
        ToolStripMenuItem_BreakPoint.Enabled = false;
      }
      
      
      //Ha a webböngésző nem tartalmaz semmit akkor
      if (webBrowser1.Document.Body.InnerText == "" || webBrowser1.Document.Body.InnerText == null)
      {
        // Convert, Save and Find are enabled only when the body contains some text.
        ToolStripMenuItem_Convert.Enabled = false;
        ToolStripMenuItem_Save.Enabled = false;
        ToolStripMenuItem_Find.Enabled = false;
      }
      else
      {
        ToolStripMenuItem_Convert.Enabled = true;
        ToolStripMenuItem_Save.Enabled = true;
        ToolStripMenuItem_Find.Enabled = true;
      }
    }
    #endregion


    #region DAISY-szótárhoz kapcsolódó, de a ELTAVAN szótárral együttműködő rutin
    /// <summary>
    /// ELTAVAN szótáron végzett konverzió, majd DAISY átadása feldolgozó rutin
    /// </summary>
    /// <returns></returns>
    public static XmlDocument ExceptionsToWorkWithDAISY()
    {
      //Az összes DAISY szótárbejegyzés bemásolása
      XmlDocument insXml = new XmlDocument();
      // Builds a fresh merged DAISY dictionary: every global entry is copied, then each document
      // entry is added unless an entry with the same Language and Exception already exists.
      // Example: global {hu, "ABC"} plus document {hu, "ABC"} and {hu, "XYZ"} give two entries.
      // The shared documents are not modified.
      XmlElement insExceptions = insXml.CreateElement("Exceptions");
      foreach (XmlNode node in DAISYExceptionsXml.SelectSingleNode("Exceptions").ChildNodes)
      {
        XmlElement insException = insXml.CreateElement("Exception");
        XmlAttribute lang = insXml.CreateAttribute("Language");
        lang.Value = node.Attributes.GetNamedItem("Language").Value;
        insException.Attributes.Append(lang);
        XmlAttribute exc = insXml.CreateAttribute("Exception");
        exc.Value = node.Attributes.GetNamedItem("Exception").Value;
        insException.Attributes.Append(exc);

        insExceptions.AppendChild(insException);
      }

      //A DAISY szótárhoz hozzáveszi a dokumentum szótár releváns elemeit
      foreach (XmlNode node in documentSettingsXml.SelectSingleNode("Settings//DAISYExceptions").ChildNodes)
      {
        if (insXml.SelectSingleNode("Exceptions//Exception[@Language='" + node.Attributes.GetNamedItem("Language").Value + "']" + "[@Exception='" + node.Attributes.GetNamedItem("Exception").Value + "']") == null)
        {
          XmlElement insException = insXml.CreateElement("Exception");
          XmlAttribute lang = insXml.CreateAttribute("Language");
          lang.Value = node.Attributes.GetNamedItem("Language").Value;
          insException.Attributes.Append(lang);
          XmlAttribute excep = insXml.CreateAttribute("Exception");
          excep.Value = node.Attributes.GetNamedItem("Exception").Value;
          insException.Attributes.Append(excep);

          insExceptions.AppendChild(insException);
        }
      }

      insXml.AppendChild(insExceptions);
      return insXml;

    }
    #endregion

    #region ELTAVAN szótárhoz kapcsolódó rutinok
    /// <summary>
    /// Feldolgozó rutin a globális és dokumentum szótár összefésülésére
    /// </summary>
    /// <returns></returns>
    public static XmlNodeList ExceptionsToWorkWith()
    {

      // Merges the global and document exception rules into a new document and returns its
      // entries, with the global ones first. A document rule with the same Language and Original
      // overwrites that entry's ChangeTo, Capital and WholeWord; other document rules are
      // appended. Example: global (hu, "abc" to "x") and document (hu, "abc" to "y") give one rule
      // that changes "abc" to "y".
      XmlDocument ins = new XmlDocument();
      XmlElement insexceptions = ins.CreateElement("Exceptions");

      foreach (XmlNode node in exceptionsGlobalxml.SelectSingleNode("Exceptions").ChildNodes)
      {
        XmlElement exception = ins.CreateElement("Exception");
        XmlAttribute language = ins.CreateAttribute("Language");
        language.Value = node.Attributes.GetNamedItem("Language").Value;
        exception.Attributes.Append(language);
        XmlAttribute original = ins.CreateAttribute("Original");
        original.Value = node.Attributes.GetNamedItem("Original").Value;
        exception.Attributes.Append(original);
        XmlAttribute repl = ins.CreateAttribute("ChangeTo");
        repl.Value = node.Attributes.GetNamedItem("ChangeTo").Value;
        exception.Attributes.Append(repl);
        XmlAttribute cap = ins.CreateAttribute("Capital");
        cap.Value = node.Attributes.GetNamedItem("Capital").Value;
        exception.Attributes.Append(cap);
        XmlAttribute whelewod = ins.CreateAttribute("WholeWord");
        whelewod.Value = node.Attributes.GetNamedItem("WholeWord").Value;
        exception.Attributes.Append(whelewod);

        insexceptions.AppendChild(exception);
      }

      ins.AppendChild(insexceptions);

      foreach (XmlNode node in documentSettingsXml.SelectSingleNode("Settings//Exceptions").ChildNodes)
      {
        XmlNode docexcnode = ins.SelectSingleNode("Exceptions//Exception[@Language='" + node.Attributes.GetNamedItem("Language").Value + "']" + "[@Original='" + node.Attributes.GetNamedItem("Original").Value + "']");
        if (docexcnode == null)
        {
          XmlElement exception = ins.CreateElement("Exception");
          XmlAttribute language = ins.CreateAttribute("Language");
          language.Value = node.Attributes.GetNamedItem("Language").Value;
          exception.Attributes.Append(language);
          XmlAttribute original = ins.CreateAttribute("Original");
          original.Value = node.Attributes.GetNamedItem("Original").Value;
          exception.Attributes.Append(original);
          XmlAttribute repl = ins.CreateAttribute("ChangeTo");
          repl.Value = node.Attributes.GetNamedItem("ChangeTo").Value;
          exception.Attributes.Append(repl);
          XmlAttribute cap = ins.CreateAttribute("Capital");
          cap.Value = node.Attributes.GetNamedItem("Capital").Value;
          exception.Attributes.Append(cap);
          XmlAttribute whelewod = ins.CreateAttribute("WholeWord");
          whelewod.Value = node.Attributes.GetNamedItem("WholeWord").Value;
          exception.Attributes.Append(whelewod);

          ins.SelectSingleNode("Exceptions").AppendChild(exception);
        }
        else
        {
          docexcnode.Attributes.GetNamedItem("ChangeTo").Value = node.Attributes.GetNamedItem("ChangeTo").Value;
          docexcnode.Attributes.GetNamedItem("Capital").Value = node.Attributes.GetNamedItem("Capital").Value;
          docexcnode.Attributes.GetNamedItem("WholeWord").Value = node.Attributes.GetNamedItem("WholeWord").Value;
        }
      }
      return ins.SelectSingleNode("Exceptions").ChildNodes;
    }
    #endregion


    private void ToolStripMenuItem_ConvertToBraille_Click(object sender, EventArgs e)
    {
      ConvToBraille();
    }

    /// <summary>
    /// An empty body only beeps. When MathMLContent is set, ProcessHtmlBack first turns math spans
    /// back into MathML; the user then picks a .brf target, and the liblouis wrapper translates
    /// synchronously with the options from ListBrailleConfig.
    /// </summary>
    private void ConvToBraille()
    {
      if (webBrowser1.Document.Body.InnerText == "" || webBrowser1.Document.Body.InnerText == null)
      {
        SystemSounds.Beep.Play();
        return;
      }
      string strDocToBrf;
      if (MathMLContent)
      {
        strDocToBrf = ProcessHtmlBack(webBrowser1.DocumentText);
      }
      else
      {
        strDocToBrf = webBrowser1.DocumentText;
      }

      bsfd.Filter = Properties.Resources.Msg_BRFFilter;
      bsfd.Title = Properties.Resources.Msg_ConvertToBRFTitle;
      bsfd.InitialDirectory = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultBRFDir;
      bsfd.FileName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;

      if (bsfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
      {
        return;
      }

      LiblouisEltavan.BrailleTranslatorWrapper Casper = new LiblouisEltavan.BrailleTranslatorWrapper();
      // The translator files are expected in a liblouis folder next to the executable.
      var iPathToLiblouisExecutable = String.Format(@"{0}\liblouis\", Application.StartupPath);
      

      LiblouisEltavan.DataTransfer iDT = Casper.RunFile2BrlSync(iPathToLiblouisExecutable, strDocToBrf, ListBrailleConfig(), 5);

      // Exit code -2 shows the translator's error text as information; any other non-zero code
      // shows it as an error with a prefix. No file is written in either case.
      if (iDT.exitCode != 0)
      {
        string msg;
        if (iDT.exitCode == -2)
          msg = iDT.errorText;
        else {
          msg = String.Format("A Braille feldolgozás közben hiba történt: {0}", iDT.errorText);
        }
        MessageBox.Show(msg, "A Braille konverzió megszakadt", MessageBoxButtons.OK, (iDT.exitCode == -2) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        return;
      }
      
      // File.WriteAllText writes UTF-8 without a byte-order mark and replaces an existing file.
      File.WriteAllText(bsfd.FileName, iDT.outputText);

      MessageBox.Show("A konverzió sikeresen befejeződött.", "Konverzió - Braille", MessageBoxButtons.OK, MessageBoxIcon.Information);
      webBrowser1.Document.Body.Focus();
    }

    /// <summary>
    /// A monitor-beli karet-pozíció meghatározása
    /// </summary>
    /// <returns>Integer pozíció a karet-hez</returns>
    public static int GetCaretPosition()
    {
      // Gets the caret from the display services, moves a markup pointer to it and reads that
      // pointer's markup position. Any failure, such as there being no caret, returns 0, which
      // FindActiveVoice treats as the start of the document.
      int caretposition = 0;
      try
      {
        IHTMLCaret icaret;
        (doc as mshtml.IDisplayServices).GetCaret(out icaret);
        IMarkupPointer mp;
        ((IMarkupServices)doc).CreateMarkupPointer(out mp);
        icaret.MoveMarkupPointerToCaret(mp);
        ((IMarkupPointer2)mp).GetMarkupPosition(out caretposition);
      }
      catch (Exception)
      {
      }
      return caretposition;
    }

    /// <summary>
    /// Egy megadott nevű hangkaraktert ad vissza.
    /// </summary>
    /// <param name="strVoiceGivenName">Egy hangkarakter megadott neve.</param>
    /// <returns></returns>
    public static XmlNode GetVoiceCharacterXMLNode(string strVoiceGivenName)
    {
      // Four-step fallback: the document voice with that GivenName, then the global one, then the
      // document's DefaultVoice, then the application default voice in the global list; the result
      // is null only when all four are missing. Example: an unknown "X" in a document whose
      // DefaultVoice is "A" returns the document's "A" node.
      XmlNode iOut = documentSettingsXml.SelectSingleNode("Settings//Voices//Voice[@GivenName='" + strVoiceGivenName + "']");
      if (iOut == null)
      {
        iOut = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + strVoiceGivenName + "']");
      }
      if (iOut == null)
      {
        iOut = documentSettingsXml.SelectSingleNode("Settings//Voices//Voice[@GivenName='" + documentSettingsXml.SelectSingleNode("Settings//Document//DefaultVoice").InnerXml + "']");
      }
      if (iOut == null)
      {
        iOut = voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName='" + Properties.EltavanSettings.Default.DefaultVoice + "']");
      }
      return iOut;
    }

    /// <summary>
    /// A hangkarakter-váltások helyzeteinek frissítése
    /// </summary>
    private void UpdateVoiceChangesDictionary()
    {
      // Rebuilds the map from scratch: for each Sapi element, the markup position just after its
      // end tag maps to its SelectedVoice value. doc.all lists elements in source order, so
      // entries are added by ascending position.
      voiceCharacterPositions.Clear();
      foreach (IHTMLElement el in
          doc.all.tags("Sapi") as IHTMLElementCollection)
      {
        if (el.tagName == "Sapi")
        {
          IMarkupPointer mp;
          ((IMarkupServices)doc).CreateMarkupPointer(out mp);
          // The voice name comes from the SelectedVoice attribute that InsertSapiTagIntoDocument
          // writes.
          string strVoiceChangeTag = el.getAttribute("SelectedVoice", 1).ToString();
          mp.MoveAdjacentToElement(el, _ELEMENT_ADJACENCY.ELEM_ADJ_AfterEnd);
          IMarkupPointer2 mp2 = (IMarkupPointer2)mp;
          int caretposition = 0;
          mp2.GetMarkupPosition(out caretposition);
          voiceCharacterPositions.Add(caretposition, strVoiceChangeTag);

          mp = null;
        }
      }
    }

    private void convertToMp3()
    {
      if (webBrowser1.Document.Body.InnerText == "" || webBrowser1.Document.Body.InnerText == null)
      {
        SystemSounds.Beep.Play();
        return;
      }

      // Any element named BreakPoint, or the SplitMP3 setting, switches to folder output inside a
      // subfolder named after the title in the chosen folder.
      bool brk = false;
      foreach (HtmlElement ie in webBrowser1.Document.Body.All)
      {
        if (ie.TagName == "BreakPoint")
          brk = true;
      }
      if (Properties.EltavanSettings.Default.SplitMP3 | (brk))
      {
        mfbd.SelectedPath = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultMP3Dir;
        mfbd.Description = Properties.Resources.Msg_ConvertToMp3MultipleText;
        System.Windows.Forms.DialogResult folderselectedagain = System.Windows.Forms.DialogResult.No;
        System.Windows.Forms.DialogResult fResult;
        // The folder dialog repeats while SelectedPath\Title already exists and the user has not
        // answered Yes to replacing it; Cancel leaves the method. After Yes, that folder is
        // deleted before processing, and a deletion error aborts.
        do
        {
          fResult = mfbd.ShowDialog();
          if (fResult == System.Windows.Forms.DialogResult.Cancel)
          {
            return;
          }
          if (fResult == System.Windows.Forms.DialogResult.OK && Directory.Exists(mfbd.SelectedPath + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml))
          {
            folderselectedagain = MessageBox.Show(Properties.Resources.Msg_FolderAlreadyExists, Properties.Resources.Msg_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          }
        } while (Directory.Exists(mfbd.SelectedPath + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml) && (folderselectedagain != System.Windows.Forms.DialogResult.Yes || !(Directory.Exists(mfbd.SelectedPath + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml))));
        if (folderselectedagain == System.Windows.Forms.DialogResult.Yes)
        {
          try
          {
            Directory.Delete(mfbd.SelectedPath + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml, true);
          }
          catch (Exception exception2)
          {
            MessageBox.Show(exception2.Message, Properties.Resources.Msg_Error_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
          }
        }
        if (fResult == System.Windows.Forms.DialogResult.OK)
        {
          // Folder mode passes the Title subfolder path with false; single-file mode below passes
          // the file path with true.
          Frm_Processing dlProcessing = new Frm_Processing("Mp3", mfbd.SelectedPath + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml, false, null);
          dlProcessing.ShowDialog();
        }
      }

      else
      {
        // Opening the target in Append mode and closing it again checks that the file can be
        // written, creating an empty file if it is missing, before the processing form starts.
        msfd.Filter = Properties.Resources.Msg_MP3Filter;
        msfd.Title = Properties.Resources.Msg_ConvertToMP3Title;
        msfd.InitialDirectory = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultMP3Dir;
        msfd.FileName = documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;
        if (msfd.ShowDialog() == DialogResult.OK)
        {
          try
          {
            FileStream fs = File.Open(msfd.FileName, FileMode.Append);
            fs.Close();
          }
          catch (Exception ex)
          {
            MessageBox.Show(ex.Message, Properties.Resources.Msg_Error_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            return;
          }
          Frm_Processing dlProcessing = new Frm_Processing("Mp3", msfd.FileName, true, null);
          dlProcessing.ShowDialog();
        }
      }
      webBrowser1.Document.Body.Focus();
    }

    private void toolStripMenuItem_ConvertToMP3_Click(object sender, EventArgs e)
    {
      convertToMp3();
    }

    /// <summary>
    /// Uses the same folder-choice loop as the MP3 folder mode; the existence check and the
    /// deletion apply to the Title subfolder, while the processing form receives the chosen folder
    /// itself together with the editor's body element.
    /// </summary>
    private void convertToDAISY()
    {
      if (webBrowser1.Document.Body.InnerText == ""
          || webBrowser1.Document.Body.InnerText == null)
      {
        SystemSounds.Beep.Play();
        return;
      }
      dfbd.SelectedPath = StrPathToUserDocumentsDir + "\\" + Properties.EltavanSettings.Default.DefaultDAISYDir;
      dfbd.Description = Properties.Resources.Msg_ConvertToDAISYText;
      System.Windows.Forms.DialogResult folderselectedagain =
          System.Windows.Forms.DialogResult.No;
      System.Windows.Forms.DialogResult fResult;
      do
      {
        fResult = dfbd.ShowDialog();
        if (fResult == System.Windows.Forms.DialogResult.Cancel)
        {
          return;
        }
        else if (fResult == System.Windows.Forms.DialogResult.OK &&
            Directory.Exists(dfbd.SelectedPath + "\\" +
                documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml))
        {
          folderselectedagain = MessageBox.Show(Properties.Resources.Msg_FolderAlreadyExists, Properties.Resources.Msg_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
      } while (Directory.Exists(dfbd.SelectedPath + "\\" +
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml) &&
          (folderselectedagain != System.Windows.Forms.DialogResult.Yes ||
          !(Directory.Exists(dfbd.SelectedPath + "\\" +
          documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml))));
      if (folderselectedagain == System.Windows.Forms.DialogResult.Yes)
      {
        try
        {
          Directory.Delete(dfbd.SelectedPath + "\\" +
              documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml, true);
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }

      if (fResult == System.Windows.Forms.DialogResult.OK)
      {
        webBrowser1.Document.Body.Focus();
        Frm_Processing dlProcessing = new Frm_Processing("DAISY", dfbd.SelectedPath, false, this.webBrowser1.Document.Body);
        dlProcessing.ShowDialog();
      }
    }

    private void toolStripMenuItem_ConvertToDAISY_Click(object sender, EventArgs e)
    {
      convertToDAISY();
    }

    /// <summary>
    /// Copies the chosen audio file into the working folder's Files subfolder, overwriting a file
    /// of the same name, and inserts an InsertAudio tag naming only the file, followed by a space.
    /// bgWorker_DoWork plays it from that folder and save() packs it into the .dek; any failure
    /// plays a warning sound.
    /// </summary>
    private void ToolStripMenuItem_SoundFile_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      if (AOFD.ShowDialog() == DialogResult.OK)
      {
        try
        {
          string strDirToCopy = StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml;
          if (!Directory.Exists(strDirToCopy))
            Directory.CreateDirectory(strDirToCopy);
          strDirToCopy = strDirToCopy + "\\Files";
          if (!Directory.Exists(strDirToCopy))
            Directory.CreateDirectory(strDirToCopy);
          strDirToCopy = strDirToCopy + "\\" + AOFD.FileName.Substring(AOFD.FileName.LastIndexOf("\\") + 1);
          File.Copy(AOFD.FileName, strDirToCopy, true);
          iTextValasztott.pasteHTML("<Eltavan:InsertAudio File=\"" + AOFD.FileName.Substring(AOFD.FileName.LastIndexOf("\\") + 1) +
              "\"></Eltavan:InsertAudio> ");
          iTextValasztott.collapse(false);
          iTextValasztott = null;
        }
        catch (Exception)
        {
          SystemSounds.Exclamation.Play();
        }
      }
    }

    /// <summary>
    /// Inserts an empty BreakPoint tag at the selection; convertToMp3 checks for such tags to
    /// choose folder output.
    /// </summary>
    private void ToolStripMenuItem_BreakPoint_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      iTextValasztott.pasteHTML(
              "<Eltavan:BreakPoint></Eltavan:BreakPoint> ");
      iTextValasztott.collapse(false);
    }

    private void ToolStripMenuItem_Find_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Focus();
        // Sends Ctrl+F to the focused browser, which opens its own find dialog.
        SendKeys.Send("^f");
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }
    #region Időpont beszúrása

    private void toolStripMenuItem_Date_Click(object sender, EventArgs e)
    {
      try
      {
        IHTMLTxtRange range = doc.selection.createRange() as IHTMLTxtRange;
        // Inserts the current date and time in the current culture's long formats, replacing any
        // selection.
        range.pasteHTML(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());
        range.collapse(false);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }
    
    #endregion

    #region Mintaolvasás-a statikus változók miatt szálakkal kell operálni

    /// <summary>
    /// Walks the HTML one character at a time, collecting text until a tag and then reading the
    /// whole tag through its closing '&gt;'. Text is spoken at block ends (&lt;/p&gt;, &lt;br&gt;,
    /// &lt;/body&gt;), before each voice change, audio insert or pause, and at the end of input.
    /// Cancellation is checked in both scanning loops; it sets e.Cancel and stops the outer loop.
    /// </summary>
    private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      string strCurrentSapiVoiceName = strActiveVoiceForSample;
      string strTextToRead = e.Argument.ToString();
      XmlNode voicenode = GetVoiceCharacterXMLNode(strCurrentSapiVoiceName);
      int i = 0;
      string strTempWord = "";
      string currenttag = "";
      while (i < strTextToRead.Length)
      {
        while (i < strTextToRead.Length && strTextToRead[i] != '<')
        {
          if (bgWorker.CancellationPending)
            //Indicates the thread has been cancelled, 
            //e.Cancel set to 'true' in this manner can then be picked 
            //up in the RunWorkerCompleted event method
          {
            e.Cancel = true;
            break;
          }
          strTempWord += strTextToRead[i];
          i++;
        }//while

        //Ha a rendszerszintű tag-ben vagyunk
        if (i < strTextToRead.Length && strTextToRead[i] == '<')
        {
          currenttag = "";
          while (strTextToRead[i] != '>')
          {
            if (bgWorker.CancellationPending)
            {
              e.Cancel = true;
              break;
            }
            currenttag += strTextToRead[i];
            i++;
          }//while  //<p>
          // currenttag includes the closing '>', e.g. <Eltavan:Sapi SelectedVoice="A">.
          currenttag = currenttag + strTextToRead[i];
        }
        if (e.Cancel)
          break;
        //blokk elválasztó 
        if (currenttag.ToLower() == "</p>" || currenttag.ToLower() == "<br>" || currenttag.ToLower() == "</body>")
        {
          // At a block end the collected text is spoken only if it is not blank, after being
          // normalized and passed through the exception rules for the current voice's language.
          if (strTempWord.Trim() != "")
          {
            if (bgWorker.CancellationPending)
            {
              e.Cancel = true;
              break;
            }
            strTempWord = NormalizeHTMLAndApplyExceptions(strTempWord, voicenode.Attributes.GetNamedItem("Language").InnerXml);
            Sapi.SpeakText(voicenode, strTempWord);
            strTempWord = "";
          }
        }

        //Ha sapi-tag van
        if (currenttag.Contains("<Eltavan:Sapi"))
        {
          // Text before the tag is spoken in the old voice, then the value between the first pair
          // of quotes becomes the new voice name. Example: <Eltavan:Sapi SelectedVoice="B"> gives
          // "B", which is looked up with GetVoiceCharacterXMLNode.
          strTempWord = NormalizeHTMLAndApplyExceptions(strTempWord, voicenode.Attributes.GetNamedItem("Language").InnerXml);
          Sapi.SpeakText(voicenode, strTempWord);

          strTempWord = "";
          currenttag = currenttag.Substring(currenttag.IndexOf("\"") + 1);
          currenttag = currenttag.Substring(0, currenttag.IndexOf("\""));

          voicenode = GetVoiceCharacterXMLNode(currenttag);

        }//if

        //Ha hangfájl-tag van
        if (currenttag.Contains("<Eltavan:InsertAudio"))
        {

          // The first quoted value is the file name; it is played from the working folder's Files
          // subfolder, where ToolStripMenuItem_SoundFile_Click copied it.
          strTempWord = NormalizeHTMLAndApplyExceptions(strTempWord, voicenode.Attributes.GetNamedItem("Language").InnerXml);
          Sapi.SpeakText(voicenode, strTempWord);

          strTempWord = "";
          currenttag = currenttag.Substring(currenttag.IndexOf("\"") + 1);
          currenttag = currenttag.Substring(0, currenttag.IndexOf("\""));

          Sapi.PlayAudio(StrPathToUserSettingsDir + "\\" + documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\Files\\" + currenttag);
        }//if

        //Ha szünettag van
        if (currenttag.Contains("<Eltavan:Pause"))
        {

          strTempWord = NormalizeHTMLAndApplyExceptions(strTempWord, voicenode.Attributes.GetNamedItem("Language").InnerXml);
          Sapi.SpeakText(voicenode, strTempWord);

          strTempWord = "";
          // The first quoted value is the pause in whole seconds; "3" sleeps 3000 ms, and a value
          // that is not an integer is ignored, so no pause happens.
          currenttag = currenttag.Substring(currenttag.IndexOf("\"") + 1);
          currenttag = currenttag.Substring(0, currenttag.IndexOf("\""));
          try
          {
            Thread.Sleep(Convert.ToInt32(currenttag) * 1000);
          }
          catch (Exception) { }
        }//if
        // Steps past the '>', or past the end when no further tag followed; once the end is
        // reached, whatever text is left is spoken.
        i++;

        if (i >= strTextToRead.Length)
        {
          strTempWord = NormalizeHTMLAndApplyExceptions(strTempWord, voicenode.Attributes.GetNamedItem("Language").InnerXml);
          Sapi.SpeakText(voicenode, strTempWord);
        }
      } //while
    }

    /// <summary>
    /// Prepares a text chunk for speech: named HTML entities are decoded, the characters &lt;, &gt;
    /// and / are replaced by the words shown, a few control characters are neutralized, and then
    /// every exception rule for the given language is applied. A chunk that is blank after this
    /// returns "", so nothing is spoken.
    /// </summary>
    private string NormalizeHTMLAndApplyExceptions(string strhtml, string strExceptionLanguage)
    {
      string strreturn;
      strreturn = strhtml.Replace("&nbsp;", " ");
      strreturn = strreturn.Replace("&ndash;", "–");
      strreturn = strreturn.Replace("&mdash;", "—");
      strreturn = strreturn.Replace("&quot;", "\"");
      strreturn = strreturn.Replace("&ldquo;", "“");
      strreturn = strreturn.Replace("&rdquo;", "”");
      strreturn = strreturn.Replace("&lsquo;", "‘");
      strreturn = strreturn.Replace("&rsquo;", "’");
      strreturn = strreturn.Replace("&laquo;", "«");
      // &amp; is decoded before &gt; and &lt;, so a literal "&amp;lt;" becomes "&lt;", then "<",
      // and finally the word that replaces "<".
      strreturn = strreturn.Replace("&amp;", "&");
      strreturn = strreturn.Replace("&cent;", "¢");
      strreturn = strreturn.Replace("&copy;", "©");
      strreturn = strreturn.Replace("&divide;", "÷");
      strreturn = strreturn.Replace("&gt;", ">");
      strreturn = strreturn.Replace("&lt;", "<");
      strreturn = strreturn.Replace("&micro;", "µ");
      strreturn = strreturn.Replace("&middot;", "·");
      strreturn = strreturn.Replace("&para;", "¶");
      strreturn = strreturn.Replace("&plusmn;", "±");
      strreturn = strreturn.Replace("&euro;", "€");
      strreturn = strreturn.Replace("&pound;", "£");
      strreturn = strreturn.Replace("&reg;", "®");
      strreturn = strreturn.Replace("&sect;", "§");
      strreturn = strreturn.Replace("&trade;", "™");
      strreturn = strreturn.Replace("&yen;", "¥");
      strreturn = strreturn.Replace("&shy;", "");

      strreturn = strreturn.Replace("<", " kissebb ");
      strreturn = strreturn.Replace(">", " nagyobb ");
      strreturn = strreturn.Replace("/", " per ");

      strreturn = strreturn.Replace('♥', '-');
      strreturn = strreturn.Replace((char)30, '-');
      strreturn = strreturn.Replace('\a', ' ');
      strreturn = strreturn.Replace((char)30, '-');

      if (strreturn.Trim() == "")
      {
        return "";
      }

      // The rules come from ExceptionsToWorkWith, rebuilt on every call, so edits to either
      // dictionary apply to the next chunk.
      foreach (XmlNode node in ExceptionsToWorkWith())
      {
        if (node.Attributes.GetNamedItem("Language").InnerXml == strExceptionLanguage)
        {
          int position = 0;
          if (strreturn.Length >= node.Attributes.GetNamedItem("Original").InnerXml.Length)
          {
            // Capital "1" makes the search case-sensitive, otherwise case is ignored; WholeWord
            // "1" needs trueWord to confirm the word boundaries, while "0" also replaces inside
            // words.
            if (node.Attributes.GetNamedItem("Capital").InnerXml == "1")
            {
              position = strreturn.IndexOf(node.Attributes.GetNamedItem("Original").InnerXml, position, StringComparison.CurrentCulture);
            }
            else
            {
              position = strreturn.IndexOf(node.Attributes.GetNamedItem("Original").InnerXml, position, StringComparison.CurrentCultureIgnoreCase);
            }
            while (position > -1)
            {
              if (node.Attributes.GetNamedItem("WholeWord").InnerXml == "0" || (node.Attributes.GetNamedItem("WholeWord").InnerXml == "1" && trueWord(position, strreturn, node.Attributes.GetNamedItem("Original").InnerXml.Length) == true))
              {
                // After a replacement the search resumes just past the inserted text: position
                // moves to its last character and the next IndexOf starts one further. Example:
                // rule "dr" to "doktor" on "dr x" matches at 0, the text becomes "doktor x",
                // position becomes 5 and the next search starts at 6.
                strreturn = strreturn.Remove(position, node.Attributes.GetNamedItem("Original").InnerXml.Length);
                strreturn = strreturn.Insert(position, node.Attributes.GetNamedItem("ChangeTo").InnerXml);
                //A keresés a beszúrt szöveg után folytatódik
                position += node.Attributes.GetNamedItem("ChangeTo").InnerXml.Length - 1;
              }
              if (node.Attributes.GetNamedItem("Capital").InnerXml == "1")
              {
                position = strreturn.IndexOf(node.Attributes.GetNamedItem("Original").InnerXml, position + 1, StringComparison.CurrentCulture);
              }
              else
              {
                position = strreturn.IndexOf(node.Attributes.GetNamedItem("Original").InnerXml, position + 1, StringComparison.CurrentCultureIgnoreCase);
              }
            }//While 
          }
        }
      }//Foreach
      return strreturn;
    }

    /// <summary>
    /// Checks that the match of length iWordLength at iposition has no letter from strdelimiter
    /// (Latin letters plus the Hungarian accented vowels, in both cases) on either side. Digits,
    /// spaces and punctuation count as boundaries. Example: "ab" at 0 in "ab cd" is a whole word,
    /// but in "abc" it is not.
    /// </summary>
    private bool trueWord(int iposition, string strreturn, int iWordLength)
    {
      string strdelimiter = "aábcdeéfghiíjklmnoóöőpqrstuúüűvwxyzAÁBCDEÉFGHIÍJKLMNOÓÖŐPQRSTUÚÜŰVWXYZ";
      if (iposition == 0)
      {
        // For a match at the start, only the following character matters, and a match that reaches
        // the end of the string counts as whole.
        if (iWordLength >= strreturn.Length || strdelimiter.Contains(strreturn[iWordLength].ToString()) == false)
          return true;
      }
      // For a match ending at the end of the string, only the preceding character matters.
      if (iposition > 0 && iposition + iWordLength == strreturn.Length)
      {
        if (strdelimiter.Contains(strreturn[iposition - 1].ToString()) == false)
          return true;
      }
      // For a match in the middle, both neighbours must be non-letters.
      if (iposition > 0 && iposition + iWordLength < strreturn.Length)
      {
        if (strdelimiter.Contains(strreturn[iposition - 1].ToString()) == false)
          if (strdelimiter.Contains(strreturn[iposition + iWordLength].ToString()) == false)
            return true;
      }
      return false;
    }
    #endregion

    private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
    {
      // Shows the product name and the executing assembly's version as Major.Minor build Build,
      // followed by the about text from the resources.
      MessageBox.Show(Application.ProductName + " " +
          Assembly.GetExecutingAssembly().GetName().Version.Major + "." +
          Assembly.GetExecutingAssembly().GetName().Version.Minor + " build " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString() + Properties.Resources.Msg_AboutBox, Properties.Resources.Msg_AboutBoxTitle);
    }

    private void ToolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("SelectAll", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripButton_SelectVoice_Click(object sender, EventArgs e)
    {
      Frm_selectvoice dlSelVoice = new Frm_selectvoice();
      dlSelVoice.ShowDialog();
    }

    /// <summary>
    /// Removes the "eltavan" value written at startup; any failure, including missing write access
    /// to HKLM, shows a warning.
    /// </summary>
    private static void DeleteProfivoxAllowingRegKey()
    {
      string registryKey = @"SOFTWARE\DTMI-BUTE\SAPI5Engine";
      try
      {
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(registryKey).DeleteValue("eltavan");

      }
      catch (Exception)
      {
        MessageBox.Show(Properties.Resources.Msg_PvException, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private static void WriteProfivoxAllowingRegKey()
    {
      // The value is the MD5 of the process id followed by the full path of the executable, taken
      // as ASCII bytes, so non-ASCII path characters become '?' before hashing. Example: process
      // 1234 started from C:\P\e.exe hashes "1234C:\P\e.exe" into 16 bytes, stored as a binary
      // value named "eltavan". A failure only shows a warning, and startup continues.
      string strProgOut = Process.GetCurrentProcess().Id.ToString() + Path.GetFullPath(Environment.GetCommandLineArgs()[0]);
      MD5 md5Hash = MD5.Create();
      byte[] buf = System.Text.Encoding.ASCII.GetBytes(strProgOut);
      byte[] hashBytes = md5Hash.ComputeHash(buf);
      string registryKey = @"SOFTWARE\DTMI-BUTE\SAPI5Engine";
      try
      {
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(registryKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).SetValue("eltavan", hashBytes);
      }
      catch (Exception)
      {
        MessageBox.Show(Properties.Resources.Msg_PvException, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Frm_EditTags receives the tag name to manage; the next three handlers pass InsertAudio,
    /// BreakPoint and Pause.
    /// </summary>
    private void toolStripMenuItem_EditVoiceCharacters_Click(object sender, EventArgs e)
    {
      Frm_EditTags editTags = new Frm_EditTags("Sapi");
      editTags.ShowDialog();
    }

    private void toolStripMenuItem_EditAudioFiles_Click(object sender, EventArgs e)
    {
      Frm_EditTags editTags = new Frm_EditTags("InsertAudio");
      editTags.ShowDialog();
    }

    private void toolStripMenuItem_EditBreakpoints_Click(object sender, EventArgs e)
    {
      Frm_EditTags editTags = new Frm_EditTags("BreakPoint");
      editTags.ShowDialog();
    }

    private void toolStripMenuItem_EditPauses_Click(object sender, EventArgs e)
    {
      Frm_EditTags editTags = new Frm_EditTags("Pause");
      editTags.ShowDialog();
    }

    /// <summary>
    /// Switches between browse and edit mode; the menu check mark records the current mode, and
    /// Load_File and the New handlers test it before forcing edit mode back on.
    /// </summary>
    private void toolStripMenuItem_EditMode_Click(object sender, EventArgs e)
    {
      if (toolStripMenuItem_EditMode.Checked)
      {
        toolStripMenuItem_EditMode.Checked = false;
        try
        {
          webBrowser1.Document.ExecCommand("BrowseMode", false, null);
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
        }
      }
      else
      {
        toolStripMenuItem_EditMode.Checked = true;
        try
        {
          webBrowser1.Document.ExecCommand("EditMode", false, null);
        }
        catch (Exception)
        {
          SystemSounds.Beep.Play();
        }
      }
      Application.DoEvents();
      webBrowser1.Refresh();
    }

    private void toolStripMenuItem_ChooseVoice_Click(object sender, EventArgs e)
    {
      Frm_selectvoice dlSelVoice = new Frm_selectvoice();
      dlSelVoice.ShowDialog();
    }

    /// <summary>
    /// Same sample reading as ToolStripMenuItem_Sample_Click, started from a toolbar button.
    /// </summary>
    private void toolStripButton_Sample_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      strActiveVoiceForSample = FindActiveVoice();
      if (iTextValasztott.text == "" || iTextValasztott.text == null)
      {
        iTextValasztott.moveEnd("word", 30);
      }
      if (iTextValasztott.text != "" && iTextValasztott.text != null && !(bgWorker.CancellationPending) && !(bgWorker.IsBusy))
      {
        //Start the process
        bgWorker.RunWorkerAsync(iTextValasztott.htmlText);
        return;
      }
      SystemSounds.Exclamation.Play();
    }

    /// <summary>
    /// Toolbar Open: the prompt offers only Yes and No, so the open dialog always follows, and it
    /// starts in the user documents folder.
    /// </summary>
    private void toolStripButton_Open_Click(object sender, EventArgs e)
    {
      string strWebBrowserCurrentHtml = "";
      try
      {
        strWebBrowserCurrentHtml = webBrowser1.Document.Body.InnerHtml;
        if (strWebBrowserCurrentHtml == null)
          strWebBrowserCurrentHtml = "";
      }
      catch (Exception)
      {
      }

      if (strWebBrowserCurrentHtml == "<P>&nbsp;</P>")
        strWebBrowserCurrentHtml = strOriginalBodyHtml;
      if (strWebBrowserCurrentHtml != strOriginalBodyHtml || strOriginalDocXml != documentSettingsXml.InnerXml)
      {
        DialogResult result = MessageBox.Show(Properties.Resources.Msg_DocChanged, Properties.Resources.Msg_DocChangedTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
          save();
        if (result == DialogResult.Cancel)
          return;
      }

      dofd.InitialDirectory = StrPathToUserDocumentsDir;
      if (dofd.ShowDialog() == DialogResult.OK)
      {
        Load_File(dofd.FileName);
      }

    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      try
      {
        webBrowser1.Document.ExecCommand("Undo", false, null);
      }
      catch (Exception)
      {
        SystemSounds.Beep.Play();
      }
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      Frm_selectvoice dlSelVoice = new Frm_selectvoice();
      dlSelVoice.ShowDialog();
    }

    /// <summary>
    /// Another toolbar entry point for the same sample reading.
    /// </summary>
    private void toolStripButton3_Click(object sender, EventArgs e)
    {
      IHTMLTxtRange iTextValasztott = doc.selection.createRange() as IHTMLTxtRange;
      strActiveVoiceForSample = FindActiveVoice();
      if (iTextValasztott.text == "" || iTextValasztott.text == null)
      {
        iTextValasztott.moveEnd("word", 30);
      }
      if (iTextValasztott.text != "" && iTextValasztott.text != null && !(bgWorker.CancellationPending) && !(bgWorker.IsBusy))
      {
        //Start the process
        bgWorker.RunWorkerAsync(iTextValasztott.htmlText);
        return;
      }
      SystemSounds.Exclamation.Play();
    }

    /// <summary>
    /// Stops a running sample reading; the worker notices CancellationPending during its scan.
    /// </summary>
    private void toolStripButton4_Click(object sender, EventArgs e)
    {
      if (bgWorker.IsBusy)
        bgWorker.CancelAsync();
    }

    private void toolStripButton5_Click(object sender, EventArgs e)
    {
      convertToMp3();
    }

    private void toolStripButton6_Click(object sender, EventArgs e)
    {
      convertToDAISY();
    }

    /// <summary>
    /// Registers the AudioGenie popup key; the constructor calls this before the components are
    /// created.
    /// </summary>
    private void setAudioGenieKey()
    {
      AudioGenie.AudioGenie2.SetPopupKey("<AUDIOGENIE_POPUP_KEY>");
    }


    #region A program súgó dokumentumainak megjelenítése
    private void ToolStripMenuItem_TableOfContents_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, helpProvider1.HelpNamespace);
    }
    #endregion

    private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      HtmlDocument doc1 = webBrowser1.Document;
    }

    #region A Word verziójának meghatározása

    /// <summary>
    /// Megadja a felismert Word verzióját
    /// </summary>
    /// <returns>Verzió</returns>
    private int GetWordVersion()
    {
      // Looks up Winword.exe under App Paths, for the current user first and then machine-wide,
      // and returns the major file version of the registered executable. It returns 1 when there
      // is no key, path or file, or when reading fails. Example: file version 12.0.x returns 12.
      string appPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Winword.exe";
      int version = 1;

      try
      {
        RegistryKey rk = Registry.CurrentUser.OpenSubKey(appPathsKey, false);
        if (rk == null)
          rk = Registry.LocalMachine.OpenSubKey(appPathsKey, false);

        if (rk != null)
        {
          string wordPath = rk.GetValue(string.Empty).ToString();

          if (wordPath != null && wordPath != "")
          {
            if (File.Exists(wordPath))
              version = FileVersionInfo.GetVersionInfo(wordPath).FileMajorPart;
          }
        }

        if (rk != null)
          rk.Close();
      }
      catch (Exception)
      {
      }
      return version;
    }
    #endregion
    #region Braille konverzió az eszköztárról

    private void toolStripButton_Braille_Click(object sender, EventArgs e)
    {
      ConvToBraille();
    }
    #endregion

    #region Kódolás beállítása megjelenéskor
    /// <summary>
    /// UTF-8 is applied to the document again once the form is first shown.
    /// </summary>
    private void frmMain_Shown(object sender, EventArgs e)
    {
      webBrowser1.Document.Encoding = utf8noBOM.WebName;
    }
    #endregion

    /// <summary>
    /// Listázza a braille nyelv konfig paramétereit
    /// </summary>
    /// <returns></returns>
    Dictionary<string, string> ListBrailleConfig()
    {
      // Collects every setting whose name starts with "BRL_" into a dictionary keyed by the name
      // without that prefix, e.g. BRL_lineFill becomes lineFill. String values are mapped from
      // display names to value keys through XParamsCollection, except lineFill, which is passed as
      // is and defaults to "'" when empty. Booleans become "yes"/"no", and decimals their string
      // form.
      Dictionary<string, string> iBrailleConfig = new Dictionary<string, string>();
      Eltavan.Math.Mathml.XParamsCollection iXParamsCollection = new Eltavan.Math.Mathml.XParamsCollection();
      foreach (SettingsPropertyValue item in Properties.EltavanSettings.Default.PropertyValues)
      {
        if (item.Name.StartsWith("BRL_"))
        {
          try
          {
            string defval = "";
            if (item.PropertyValue is string)
            {
              if (item.Name == "BRL_lineFill")
              {
                if (String.IsNullOrEmpty(item.PropertyValue.ToString()))
                  defval = "'";
                else
                  defval = item.PropertyValue.ToString();
              }
              else
              {
                defval = iXParamsCollection.GetValueKeyByDisplayName(item.Name, item.PropertyValue.ToString().Trim());
              }
              // A page-number position of "nincs" is sent as "top".
              if (item.Name == "BRL_printPageNumberAt" && defval == "nincs")
                defval = "top";
            }
            else if (item.PropertyValue is bool)
            {
              defval = (bool)item.PropertyValue ? "yes" : "no";
            }
            else if (item.PropertyValue is decimal)
            {
              defval = item.PropertyValue.ToString();
            }
            else
            {
              // Any other value type shows its type name and is added with an empty value; an
              // exception, such as a failed lookup, skips that setting silently.
              MessageBox.Show(String.Format("{0}", item.PropertyValue.GetType()));
            }
            iBrailleConfig.Add(item.Name.Substring(4), defval);
          }
          catch
          {
          }
        }
      }
      return iBrailleConfig;
    }
  }
}
