/*
 * Drives the program's Windows Forms dialogs without a user. Each test builds a dialog, queues
 * handlers for the child dialogs its buttons will open, clicks those buttons, and then checks the
 * XML settings documents held in frmMain's static fields. The constructor initialises the shared
 * TestMachine, sets the working directory and requires the main form, so all tests work on the
 * same static settings. Some tests put back what they change, in finally blocks or by hand. The
 * last test writes a silent wave file and reads its header back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using eltavan;
using Xunit;

public class DialogTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this setup runs before every test method in the
    /// class.
    /// </summary>
    public DialogTests()
    {
        TestMachine.Init();
        Environment.CurrentDirectory = TestMachine.Bin;
        Assert.NotNull(TestMachine.MainForm);
    }

    /// <summary>
    /// Looks up a message by key in frmMain's assembly resources, so assertions compare against the
    /// text the program itself shows. MainProgramTests also uses this helper.
    /// </summary>
    internal static string Res(string key) =>
        new System.Resources.ResourceManager("eltavan.Properties.Resources", typeof(frmMain).Assembly).GetString(key);

    /// <summary>
    /// Sets pitch to -1 on every call, and the first test expects that value back. The SAPI names
    /// passed in, Gabi and Gábor, are the installed voices that MainProgramTests finds in the
    /// global voice settings.
    /// </summary>
    static void FillVoice(Frm_voiceadd_or_modify f, string name, string sapiName, int rate)
    {
        TestMachine.Control<TextBox>(f, "textBox_GivenName").Text = name;
        TestMachine.Control<ComboBox>(f, "comboBox_SapiName").SelectedItem = sapiName;
        TestMachine.Control<NumericUpDown>(f, "numericUpDown_Rate").Value = rate;
        TestMachine.Control<NumericUpDown>(f, "numericUpDown_Pitch").Value = -1;
        TestMachine.Click(f, "button_Ok");
    }

    /// <summary>
    /// Only queues the handler. The caller must then click the button that opens the DAISY
    /// exception dialog, and the handler fills in the text and confirms it.
    /// </summary>
    static void AddDaisyException(string exception)
    {
        TestMachine.WhenShown<Frm_DAISYExceptionsADDModify>(f =>
        {
            TestMachine.Control<TextBox>(f, "textBox_Exception").Text = exception;
            TestMachine.Click(f, "button_Ok");
        });
    }

    [Fact]
    public void DocumentPropertiesAddVoiceAndDaisyException()
    {
        var dialog = new Frm_doc_prop();

        // The handler is queued before button_Add, because that click opens the voice dialog the
        // handler fills.
        TestMachine.WhenShown<Frm_voiceadd_or_modify>(f => FillVoice(f, "Narrátor", "Gábor", 3));
        TestMachine.Click(dialog, "button_Add");
        AddDaisyException("ELTE");
        TestMachine.Click(dialog, "button_DAISY_Add");

        // The test never sets Language. The expected value therefore has to come from the
        // program's own default for a new voice.
        var voice = frmMain.documentSettingsXml.SelectSingleNode("Settings/Voices/Voice[@GivenName='Narrátor']");
        Assert.Equal("Gábor", voice.Attributes["SapiName"].Value);
        Assert.Equal("3", voice.Attributes["Rate"].Value);
        Assert.Equal("-1", voice.Attributes["Pitch"].Value);
        Assert.Equal("magyar (Magyarország)", voice.Attributes["Language"].Value);
        Assert.NotNull(frmMain.documentSettingsXml.SelectSingleNode("Settings/DAISYExceptions/Exception[@Exception='ELTE'][@Language='magyar (Magyarország)']"));
        // The dialog's list also shows the new voice, so the add refreshes the list as well as the
        // XML.
        Assert.Contains(TestMachine.Control<ListView>(dialog, "listView_Voices").Items.Cast<ListViewItem>(), i => i.Text == "Narrátor");

        // An emptied title keeps the previous one, the name of the document's folder.
        TestMachine.Control<TextBox>(dialog, "textBox_Cim").Text = " ";
        TestMachine.Click(dialog, "button_Ok");
        Assert.Equal("Névtelen", frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText);
    }

    [Fact]
    public void SettingsAddModifyAndRefuseDuplicates()
    {
        var dialog = new Frm_options();
        // This is a live node of the global voice XML, so later assertions see each dialog's
        // writes at once.
        var voices = frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices");

        TestMachine.WhenShown<Frm_voiceadd_or_modify>(f => FillVoice(f, "Ági", "Gabi", 1));
        TestMachine.Click(dialog, "button_Add");
        Assert.Equal("1", voices.SelectSingleNode("Voice[@GivenName='Ági']").Attributes["Rate"].Value);

        // The dialog is shown and the voices tab selected so the list view exists on screen before
        // an item is selected in it. DoEvents processes the messages queued by the tab switch.
        dialog.Show();
        var list = TestMachine.Control<ListView>(dialog, "listView_Voices");
        // Walks up the parent chain from the list to the TabPage that holds it, then selects that
        // page in its TabControl.
        Control page = list;
        while (!(page is TabPage)) page = page.Parent;
        ((TabControl)page.Parent).SelectedTab = (TabPage)page;
        Application.DoEvents();
        list.Items.Cast<ListViewItem>().First(i => i.Text == "Ági").Selected = true;
        // Modify opens the dialog prefilled from the selected voice, with the name read-only and
        // the rate 1 saved above. FillVoice writes the same name back, so the key stays the same.
        TestMachine.WhenShown<Frm_voiceadd_or_modify>(f =>
        {
            Assert.Equal("Ági", TestMachine.Control<TextBox>(f, "textBox_GivenName").Text);
            Assert.True(TestMachine.Control<TextBox>(f, "textBox_GivenName").ReadOnly);
            Assert.Equal(1, TestMachine.Control<NumericUpDown>(f, "numericUpDown_Rate").Value);
            FillVoice(f, "Ági", "Gábor", -4);
        });
        TestMachine.Click(dialog, "button_Modify");
        Assert.Equal("-4", voices.SelectSingleNode("Voice[@GivenName='Ági']").Attributes["Rate"].Value);
        Assert.Equal("Gábor", voices.SelectSingleNode("Voice[@GivenName='Ági']").Attributes["SapiName"].Value);

        // A name already used, or none at all, is refused and the dialog stays open.
        int count = voices.ChildNodes.Count;
        // Each message reader is taken inside the handler just before the OK that should raise it.
        // Both refusals happen while the same dialog stays open. Gabi is already a given name, and
        // a name of only a space counts as empty.
        Func<string> duplicate = null, empty = null;
        TestMachine.WhenShown<Frm_voiceadd_or_modify>(f =>
        {
            duplicate = TestMachine.NextMessageBox();
            FillVoice(f, "Gabi", "Gabi", 0);
            empty = TestMachine.NextMessageBox();
            FillVoice(f, " ", "Gabi", 0);
            // Neither OK succeeded, so the dialog is closed by hand to let button_Add return.
            f.Close();
        });
        TestMachine.Click(dialog, "button_Add");
        Assert.Equal(Res("Msg_VoiceProfileExists"), duplicate());
        Assert.Equal(Res("Msg_NoVoiceGivenName"), empty());
        Assert.Equal(count, voices.ChildNodes.Count);

        AddDaisyException("MTA");
        TestMachine.Click(dialog, "button_DAISY_Add");
        Assert.NotNull(frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions/Exception[@Exception='MTA']"));
        Func<string> again = null;
        // The second dialog enters the same text, MTA. Its OK must show the exists message, and
        // the list must still hold a single MTA entry.
        TestMachine.WhenShown<Frm_DAISYExceptionsADDModify>(f =>
        {
            again = TestMachine.NextMessageBox();
            TestMachine.Control<TextBox>(f, "textBox_Exception").Text = "MTA";
            TestMachine.Click(f, "button_Ok");
            f.Close();
        });
        TestMachine.Click(dialog, "button_DAISY_Add");
        Assert.Equal(Res("Msg_ExceptionExists"), again());
        Assert.Single(frmMain.DAISYExceptionsXml.SelectNodes("Exceptions/Exception[@Exception='MTA']").Cast<XmlNode>());

        // Cancel drops the DAISY exceptions added since the dialog opened.
        TestMachine.Click(dialog, "button_Cancel");
        Assert.Null(frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions/Exception[@Exception='MTA']"));
    }

    [Fact]
    public void ExceptionsWaitForASelectionAndALanguage()
    {
        var exceptions = frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions");
        var language = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Language");
        // A document exception is added, so the property dialog has a rule to list. Modify and
        // Delete still start disabled because nothing is selected.
        var existing = frmMain.documentSettingsXml.CreateDocumentFragment();
        existing.InnerXml = "<Exception Language=\"magyar (Magyarország)\" Original=\"kft\" ChangeTo=\"cég\" Capital=\"0\" WholeWord=\"1\" />";
        exceptions.AppendChild(existing);
        // The settings class is reached by reflection through its static Default property. Its
        // indexer reads and writes a setting by name.
        var settings = (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("eltavan.Properties.EltavanSettings").GetProperty("Default").GetValue(null, null);
        // Both language values are saved first, so the finally block can restore them.
        var languages = new[] { language.InnerText, (string)settings["DefaultLanguage"] };
        // Both the document language and the default are set to a name that is not in the list, so
        // neither add dialog can preselect a language.
        language.InnerText = "nincs ilyen nyelv";
        settings["DefaultLanguage"] = "nincs ilyen nyelv";
        try
        {
            // With nothing selected yet, there is nothing to modify or delete.
            var properties = new Frm_doc_prop();
            Assert.False(TestMachine.Control<Button>(properties, "button_Exception_Modify").Enabled);
            Assert.False(TestMachine.Control<Button>(properties, "button_Exception_Delete").Enabled);

            // A new rule, whose default language is not listed, waits for a language to be chosen.
            foreach (Form add in new Form[] { new Frm_doc_prop_ExceptionAddModify(null, null), new Frm_ExceptionAddModify(null, null) })
            {
                TestMachine.Control<TextBox>(add, "textBox_Original").Text = "bt";
                TestMachine.Control<TextBox>(add, "textBox_ChangeTo").Text = "betéti társaság";
                TestMachine.Click(add, "button_Ok");
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
                TestMachine.Control<ComboBox>(add, "comboBox_Language").SelectedItem = "magyar (Magyarország)";
                TestMachine.Click(add, "button_Ok");
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // The first dialog wrote into the document's exceptions and the second into the global
            // ones. The global entry is removed here by hand, since the finally block only clears
            // the document's.
            Assert.NotNull(exceptions.SelectSingleNode("Exception[@Original='bt'][@Language='magyar (Magyarország)']"));
            var added = frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions/Exception[@Original='bt'][@Language='magyar (Magyarország)']");
            added.ParentNode.RemoveChild(added);
        }
        finally
        {
            // RemoveAll empties the document's Exceptions node, which drops both the kft rule and
            // the new bt rule.
            exceptions.RemoveAll();
            language.InnerText = languages[0];
            settings["DefaultLanguage"] = languages[1];
        }
    }

    [Fact]
    public void NewDocumentTitleRefusesWhatFileNamesCannotHold()
    {
        var dialog = new Frm_new();
        var title = TestMachine.Control<TextBox>(dialog, "textBox_Title");
        // OnKeyPress is protected, so it is called by reflection to run the KeyPress handling as
        // if '/' had been typed. Handled set to true means the key is dropped.
        var typed = new KeyPressEventArgs('/');
        typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(title, new object[] { typed });
        Assert.True(typed.Handled);

        // A pasted title passes the key filter; its dots are left out.
        title.Text = "1. fejezet";
        TestMachine.Click(dialog, "button_Ok");
        var saved = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title");
        // From "1. fejezet" only the dot goes; the space stays, giving "1 fejezet".
        Assert.Equal("1 fejezet", saved.InnerText);
        // The title is put back to the default name that the other tests expect.
        saved.InnerText = "Névtelen";
    }

    [Fact]
    public void ExceptionDictionaryAddsAndModifies()
    {
        var dialog = new Frm_ExceptionDictionary();
        TestMachine.WhenShown<Frm_ExceptionAddModify>(f =>
        {
            TestMachine.Control<TextBox>(f, "textBox_Original").Text = "kb";
            TestMachine.Control<TextBox>(f, "textBox_ChangeTo").Text = "kb+";
            TestMachine.Click(f, "button_Ok");
        });
        TestMachine.Click(dialog, "button_Add");

        var tree = TestMachine.Control<TreeView>(dialog, "treeView1");
        // The tree holds one node per language, keyed by language name, and under it one child per
        // rule, keyed by its original text. The rule added above, with no language chosen, lands
        // under the Hungarian node.
        tree.SelectedNode = tree.Nodes["magyar (Magyarország)"].Nodes["kb"];
        TestMachine.WhenShown<Frm_ExceptionAddModify>(f =>
        {
            TestMachine.Control<TextBox>(f, "textBox_ChangeTo").Text = "körülbelül";
            TestMachine.Control<CheckBox>(f, "checkBox_WholeWord").Checked = true;
            TestMachine.Click(f, "button_Ok");
        });
        TestMachine.Click(dialog, "button_Modify");
        // A rule node shows its original and replacement joined by '=', so this proves the modify
        // reached the tree.
        Assert.Equal("kb=körülbelül", tree.SelectedNode.Text);
        // OK writes the global exceptions to disk, and the rest of the test checks the file rather
        // than memory.
        TestMachine.Click(dialog, "button_Ok");

        var saved = new XmlDocument();
        // The stored path uses backslashes. Turning them into forward slashes lets the load work
        // where '/' is the separator.
        saved.Load(frmMain.StrPathToExceptionsGlobalXml.Replace('\\', '/'));
        var exception = saved.SelectSingleNode("Exceptions/Exception[@Original='kb']");
        Assert.Equal("körülbelül", exception.Attributes["ChangeTo"].Value);
        Assert.Equal("1", exception.Attributes["WholeWord"].Value);
    }

    [Fact]
    public void WaveFileWritesSilenceThatReadsBack()
    {
        var path = Path.Combine(Path.GetTempPath(), "eltavan-silence.wav");
        // Mono, 16-bit, 22050 Hz, so the zeroed buffer of 22050 × 2 bytes is one second of
        // silence.
        var wave = new WaveFile(1, 16, 22050);
        wave.SetData(new byte[22050 * 2], 22050);
        wave.WriteFile(path);

        var bytes = File.ReadAllBytes(path);
        // The RIFF size field at offset 4 counts every byte after the "RIFF" tag and the size
        // field itself, so it equals the file length minus 8.
        Assert.Equal(bytes.Length - 8, BitConverter.ToInt32(bytes, 4));
        using (var stream = new WaveLib.WaveStream(path))
        {
            Assert.Equal(22050, stream.Format.nSamplesPerSec);
            Assert.Equal(16, stream.Format.wBitsPerSample);
            Assert.Equal(1, stream.Format.nChannels);
            // The average byte rate is 22050 samples × 1 channel × 16 / 8 bits = 44100.
            Assert.Equal(44100, stream.Format.nAvgBytesPerSec);
            Assert.Equal(22050 * 2, stream.Length);
        }
    }
}
