/*
 * Checks the main form's start-up state, how it opens .dek archives and how it handles closing.
 * The first test reads what start-up wrote to the per-user settings folder. The other tests build
 * small zip archives or a document folder, open them through Load_File or call the closing
 * handler, and check which folders survive. The settings sit in frmMain's static fields, so the
 * tests put back the document settings and delete the folders they create in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using eltavan;
using Xunit;

public class MainProgramTests
{
    public MainProgramTests()
    {
        // Before the test method, whose compiling already sets up frmMain's static paths.
        TestMachine.Init();
    }

    [Fact]
    public void StartsWithVoicesSettingsAndDictionaries()
    {
        var form = TestMachine.MainForm;

        // The installed voices become the global voice settings, saved in the per-user folder.
        var saved = new XmlDocument();
        saved.Load(Path.Combine(TestMachine.UserData, "eltavan", "GlobalVoiceSettings.xml"));
        // The installed voices are listed in this order, Gabi then Gábor, and each becomes a
        // global voice profile.
        Assert.Equal(new[] { "Gabi", "Gábor" }, saved.SelectNodes("Voices/Voice/@GivenName").Cast<XmlNode>().Select(n => n.Value).ToArray());
        Assert.Contains("magyar (Magyarország)", frmMain.LanguagesList);

        // The document settings start from the defaults, with the default voice's values.
        Assert.Equal("Névtelen", frmMain.documentSettingsXml.SelectSingleNode("Settings/Document/Title").InnerText);
        var voice = frmMain.documentSettingsXml.SelectSingleNode("Settings/Voices/Voice");
        Assert.Equal("Gabi", voice.Attributes["SapiName"].Value);
        Assert.Equal("80", voice.Attributes["Volume"].Value);
        // The window title is the document title followed by " - ELTAVAN".
        Assert.Equal("Névtelen - ELTAVAN", form.Text);

        Assert.NotNull(frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions"));
        Assert.NotNull(frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions"));
        Assert.True(File.Exists(Path.Combine(TestMachine.UserData, "eltavan", "Exceptions.xml")));
        Assert.True(File.Exists(Path.Combine(TestMachine.UserData, "eltavan", "DAISYExceptions.xml")));

        // The private menu field is read by reflection: seven top-level items, the first being
        // "&Fájl" with its access-key marker.
        var menu = (MenuStrip)typeof(frmMain).GetField("menuStrip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        Assert.Equal("&Fájl", menu.Items[0].Text);
        Assert.Equal(7, menu.Items.Count);
    }

    static readonly string SettingsDir = Path.Combine(TestMachine.UserData, "eltavan");

    /// <summary>
    /// Zips a test archive. With null documentXml only Files/hang.wav is stored, and the second
    /// case relies on that to get an archive the program calls damaged.
    /// </summary>
    static string Dek(string name, string documentXml)
    {
        var path = Path.Combine(Path.GetTempPath(), name);
        using (var zip = new Ionic.Zip.ZipFile())
        {
            if (documentXml != null)
            {
                zip.AddEntry("Document.xml", documentXml);
                zip.AddEntry("Document.html", "<P>Szöveg</P>");
            }
            zip.AddEntry("Files/hang.wav", "RIFF");
            zip.Save(path);
        }
        return path;
    }

    [Fact]
    public void OpeningDekFilesKeepsSettingsAndOtherFolders()
    {
        var form = TestMachine.MainForm;
        TestMachine.Control<ToolStripMenuItem>(form, "toolStripMenuItem_EditMode").Checked = true;
        // A folder beside the settings folder, holding a file that neither opening may delete.
        var outside = Directory.CreateDirectory(Path.Combine(TestMachine.UserData, "kint")).FullName;
        File.WriteAllText(Path.Combine(outside, "level.txt"), "marad");
        try
        {
            // A stored title that climbs out of the settings folder names a folder inside it.
            var message = TestMachine.NextMessageBox();
            // Mono's browser has no document: the opening ends there, after the file's work.
            Assert.Throws<NullReferenceException>(() => form.Load_File(Dek("kint.dek", "<Settings><Document><Title>..\\kint</Title></Document></Settings>")));
            Assert.StartsWith(DialogTests.Res("Msg_Error_OpenFile"), message());
            Assert.Equal("kint", frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText);
            Assert.True(File.Exists(Path.Combine(SettingsDir, "kint", "Files", "hang.wav")));

            // A damaged archive is refused before the settings are emptied; loading it first
            // clears the previous document's folder, and only that one.
            message = TestMachine.NextMessageBox();
            // This opening removes SettingsDir/kint, the previous document's folder. It leaves the
            // outside folder, the global voice settings and the document settings as they were.
            form.Load_File(Dek("serult.dek", null));
            Assert.Equal(DialogTests.Res("Msg_CorruptDekFile"), message());
            Assert.Equal("kint", frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText);
            Assert.False(Directory.Exists(Path.Combine(SettingsDir, "kint")));
            Assert.True(File.Exists(Path.Combine(outside, "level.txt")));
            Assert.True(File.Exists(Path.Combine(SettingsDir, "GlobalVoiceSettings.xml")));
        }
        finally
        {
            // The document settings are emptied and rebuilt from the defaults, so the later tests
            // start from "Névtelen" again.
            frmMain.documentSettingsXml.RemoveAll();
            frmMain.CreateDocumentSettingsXml();
            if (Directory.Exists(Path.Combine(SettingsDir, "Dek"))) Directory.Delete(Path.Combine(SettingsDir, "Dek"), true);
        }
    }

    [Fact]
    public void ClosingCancelledKeepsTheDocumentsFolder()
    {
        var form = TestMachine.MainForm;
        // A folder for the untitled document, holding a file that must still be there after the
        // cancelled close.
        var files = Directory.CreateDirectory(Path.Combine(SettingsDir, "Névtelen", "Files")).FullName;
        File.WriteAllText(Path.Combine(files, "hang.wav"), "RIFF");
        var author = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author");
        // Changing the author marks the document as changed, so closing asks about the unsaved
        // changes.
        author.InnerText = "Változott";
        try
        {
            // The unsaved-changes prompt, answered with Cancel.
            var message = TestMachine.NextMessageBox();
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The private FormClosing handler is called by reflection with a fresh event-args
            // object, so its Cancel flag can be read afterwards.
            typeof(frmMain).GetMethod("frmMain_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, closing });
            Assert.Equal(DialogTests.Res("Msg_DocChanged"), message());
            Assert.True(closing.Cancel);
            Assert.True(File.Exists(Path.Combine(files, "hang.wav")));
        }
        finally
        {
            author.InnerText = "";
            if (Directory.Exists(Path.Combine(SettingsDir, "Névtelen"))) Directory.Delete(Path.Combine(SettingsDir, "Névtelen"), true);
        }
    }
}
