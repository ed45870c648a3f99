using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using eltavan;
using Xunit;

/// <summary>
/// Tests share the main form and its document settings; a setting a test changes here is restored
/// in a finally block.
/// </summary>
public class ConversionTests
{
    public ConversionTests()
    {
        TestMachine.Init();
        Assert.NotNull(TestMachine.MainForm);
    }

    static string Title => frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;

    static TimeSpan Duration(string mp3)
    {
        using (var file = TagLib.File.Create(mp3))
        {
            return file.Properties.Duration;
        }
    }

    /// <summary>
    /// A DOCTYPE in a read file would throw under XmlReader's default Prohibit setting; Ignore
    /// skips the DTD without fetching it.
    /// </summary>
    static XDocument Load(string path)
    {
        using (var reader = XmlReader.Create(path, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
        {
            return XDocument.Load(reader);
        }
    }

    /// <summary>
    /// The content of the first meta element with that name, parsed as a TimeSpan, e.g.
    /// "0:00:07.500" gives 7.5 seconds; no such element throws.
    /// </summary>
    static TimeSpan Meta(string file, string name)
    {
        return TimeSpan.Parse(Load(file).Descendants().First(e => e.Name.LocalName == "meta" && (string)e.Attribute("name") == name).Attribute("content").Value);
    }

    /// <summary>Runs a conversion as the menu does, and closes its closing message.</summary>
    static void RunConversion(string format, string destination, HtmlElement body)
    {
        // The worker reports back to the window's thread, as it does under Application.Run.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // Every message box is closed, so that an error on the worker's side fails the test.
        var messages = new List<string>();
        // The boxes are copied with ToList before any is closed, since closing one changes
        // Application.OpenForms while it is being read.
        EventHandler idle = (sender, e) => messages.AddRange(Application.OpenForms.Cast<Form>()
            .Where(f => f.Visible && TestMachine.IsMessageBox(f)).ToList().Select(TestMachine.CloseMessageBox));
        // Idle fires inside the modal loop of ShowDialog below, while the job runs.
        Application.Idle += idle;
        new Frm_Processing(format, destination, false, body).ShowDialog();
        // Removed again so the handler does not act in later tests.
        Application.Idle -= idle;
        // Any extra box, such as an error, appears joined with " | " and fails the comparison.
        Assert.Equal(DialogTests.Res("msg_successfullyconverted"), string.Join(" | ", messages));
    }

    /// <summary>The editor, as the MP3 job reads it: a body that holds html.</summary>
    static void EditorHolds(string html)
    {
        // Only the innerHTML getter answers; any other member throws, so a job that reads more
        // fails the test.
        var body = Answering.Of(typeof(mshtml.IHTMLElement), (name, args) => name == "get_innerHTML" ? html : throw new NotSupportedException(name));
        frmMain.doc = (mshtml.IHTMLDocument2)Answering.Of(typeof(mshtml.IHTMLDocument2), (name, args) => name == "get_body" ? body : throw new NotSupportedException(name));
    }

    /// <summary>The MP3 menu's conversion into a folder, of an editor whose body holds html.</summary>
    static string[] ConvertToMp3(string folder, string html)
    {
        EditorHolds(html);
        RunConversion("Mp3", Path.Combine(TestMachine.UserData, folder) + "\\" + Title, null);
        // Sorted by name, as GetFiles gives no set order; the numbered names make this the job's
        // order.
        return Directory.GetFiles(Path.Combine(TestMachine.UserData, folder, Title)).OrderBy(f => f).ToArray();
    }

    /// <summary>The DAISY menu's conversion of an editor whose body holds html; gives the book's folder.</summary>
    static string ConvertToDaisy(string folder, string html, bool textOnly)
    {
        // The set_InnerHTML call stores into html, so a later read sees what the job wrote back.
        var element = Answering.Of(Type.GetType("Mono.WebBrowser.DOM.IElement, Mono.WebBrowser"), (name, args) =>
        {
            if (name == "get_InnerHTML") return html;
            if (name == "get_TagName") return "BODY";
            if (name != "set_InnerHTML") throw new NotSupportedException(name);
            html = (string)args[0];
            return null;
        });
        // HtmlElement has no public constructor; the wrapped element goes in as the third
        // argument.
        var body = (HtmlElement)typeof(HtmlElement).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0].Invoke(new[] { null, null, element });
        var settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("eltavan.Properties.EltavanSettings").GetProperty("Default").GetValue(null, null);
        // The setting is global, so it is reset to false in finally and later conversions start
        // from false.
        settings["CreateTextOnlyDAISY"] = textOnly;
        try
        {
            RunConversion("DAISY", Path.Combine(TestMachine.UserData, folder), body);
        }
        finally
        {
            settings["CreateTextOnlyDAISY"] = false;
        }
        return Path.Combine(TestMachine.UserData, folder, Title);
    }

    [Fact]
    public void Mp3JobSplitsAtBreakPointsAndPauses()
    {
        // The break point between the paragraphs makes two files.
        const string first = "<P>Ez az első rész.</P>", second = "<Eltavan:BreakPoint></Eltavan:BreakPoint><P>Ez a második.</P>";
        var plain = ConvertToMp3("mp3-plain", first + second);
        // A document without a year is tagged without one.
        var year = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year");
        var thisYear = year.InnerText;
        year.InnerText = "";
        string[] paused;
        try
        {
            paused = ConvertToMp3("mp3-paused", first + "<Eltavan:Pause Seconds=\"2\"></Eltavan:Pause>" + second);
        }
        finally
        {
            year.InnerText = thisYear;
        }

        Assert.Equal(new[] { "001 - " + Title + ".mp3", "002 - " + Title + ".mp3" }, paused.Select(Path.GetFileName));
        // The 2-second pause lengthens only the first file, by 1.8 to 2.3 seconds; the second part
        // matches the plain run exactly.
        Assert.InRange((Duration(paused[0]) - Duration(plain[0])).TotalSeconds, 1.8, 2.3);
        Assert.Equal(Duration(plain[1]), Duration(paused[1]));
        using (var file = TagLib.File.Create(paused[1]))
        {
            Assert.Equal(Title + ", 2. fájl", file.Tag.Title);
            Assert.Equal(2u, file.Tag.Track);
            Assert.Equal(0u, file.Tag.Year);
            Assert.Equal("ELTAVAN 2.0.0.0", file.Tag.Conductor);
        }
    }

    [Fact]
    public void DaisyJobTimesItsPartsAndLinksTextOnlyBooks()
    {
        const string html = "<H1>Első fejezet</H1><P>Ez az első bekezdés.</P><H2>Egy alfejezet</H2>"
            + "<P><Eltavan:Sapi SelectedVoice=\"Gábor\"></Eltavan:Sapi>Ezt Gábor mondja.</P><H1>Második fejezet</H1><P>Ez a második fejezet.</P>";

        var book = ConvertToDaisy("daisy", html, false);
        var smils = Directory.GetFiles(book, "*.smil").OrderBy(f => f).ToArray();
        var mp3s = Directory.GetFiles(book, "*.mp3").OrderBy(f => f).ToArray();
        // Three headings; more than two SMIL files are expected, each with one MP3.
        Assert.True(smils.Length > 2, smils.Length.ToString());
        Assert.Equal(smils.Length, mp3s.Length);
        var elapsed = TimeSpan.Zero;
        for (int i = 0; i < smils.Length; i++)
        {
            // Each part starts where the ones before it end; the generator stays in its place.
            Assert.InRange((Meta(smils[i], "dtb:totalElapsedTime") - elapsed).TotalSeconds, -0.25, 0.25);
            Assert.Contains(Load(smils[i]).Descendants(), e => (string)e.Attribute("name") == "dtb:generator" && (string)e.Attribute("content") == "ELTAVAN 2.0");
            elapsed += Duration(mp3s[i]);
        }
        // The package's total time must equal the sum of all MP3 durations, within the same 0.25
        // seconds.
        Assert.InRange((Meta(Directory.GetFiles(book, "*.opf").Single(), "dtb:totalTime") - elapsed).TotalSeconds, -0.25, 0.25);

        // A text-only book: every link from the text and the navigation reaches a par of its SMIL.
        // Table cells keep their text, empty ones around them are dropped, and a heading's
        // label is its plain text.
        var textOnly = ConvertToDaisy("daisy-text", html + "<TABLE><TR><TD></TD><TD></TD><TD>Alma<P>Körte</P></TD><TD>Szilva</TD></TR></TABLE>"
            + "<H2>Tom &amp; <Eltavan:Sapi SelectedVoice=\"Gábor\"></Eltavan:Sapi>Jerry</H2><P>Vége.</P>", true);
        // Cell text is compared with runs of spaces and newlines folded into one space, so
        // "Alma<P>Körte</P>" reads "Alma Körte".
        var cells = Load(Directory.GetFiles(textOnly, "*.xml").Single()).Descendants().Where(e => e.Name.LocalName == "td")
            .Select(e => string.Join(" ", e.Value.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
        Assert.Equal(new[] { "Alma Körte", "Szilva" }, cells);
        Assert.Contains(Load(Directory.GetFiles(textOnly, "*.ncx").Single()).Descendants(), e => e.Name.LocalName == "text" && e.Value == "Tom & Jerry");
        var smil = Load(Directory.GetFiles(textOnly, "*.smil").Single());
        var ids = smil.Descendants().Where(e => e.Name.LocalName == "par").Select(e => (string)e.Attribute("id")).ToList();
        var links = Directory.GetFiles(textOnly, "*.xml").Concat(Directory.GetFiles(textOnly, "*.ncx"))
            .SelectMany(f => Load(f).Descendants().Attributes()).Where(a => a.Value.Contains(".smil#")).Select(a => a.Value.Split('#')[1]).ToList();
        // Checked first, because Assert.All over an empty list would pass.
        Assert.NotEmpty(links);
        Assert.All(links, id => Assert.Contains(id, ids));
    }

    [Fact]
    public void BrailleSettingsTranslateThroughTheProgramsFolder()
    {
        var html = Path.Combine(Path.GetTempPath(), "eltavan-braille.htm");
        File.WriteAllText(html, "<html><head><meta charset=\"utf-8\"></head><body><p>Ez egy rövid magyar szöveg.</p></body></html>");
        // The braille mode runs in its own mono process, with the program's folder as working
        // directory.
        var info = new ProcessStartInfo("mono", "EltavanTests.exe braille \"" + html + "\"")
        {
            WorkingDirectory = TestMachine.Bin, UseShellExecute = false, RedirectStandardOutput = true
        };
        string[] output;
        using (var p = Process.Start(info))
        {
            // Standard output is read to the end before WaitForExit, so a full pipe cannot stall
            // the child. The split keeps at most three parts: settings, result, and the braille
            // text with its own newlines.
            output = p.StandardOutput.ReadToEnd().Split(new[] { '\n' }, 3);
            p.WaitForExit();
        }

        // Each setting is printed in the "[key, value]" form.
        Assert.Contains("[brailleTranslationStandard, hu-hu-g1]", output[0]);
        Assert.Contains("[brailleEncoding, usaBraille]", output[0]);
        Assert.Contains("[lineFill, ']", output[0]);
        Assert.Contains("[braillePageNumberAt, bottom]", output[0]);
        Assert.Equal("0", output[1].Trim());
        // "Ez egy rövid" in the US braille encoding.
        Assert.StartsWith(".e< e? rqvid", output[2].TrimStart());
    }

    [Fact]
    public void ExceptionRulesResumeAfterTheirReplacement()
    {
        // A rule whose replacement is empty, matching the last character of a chunk.
        var exceptions = frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions");
        exceptions.InnerXml = "<Exception Language=\"magyar (Magyarország)\" Original=\".\" ChangeTo=\"\" Capital=\"0\" WholeWord=\"0\" />";
        try
        {
            // The sample reading's, the MP3 job's and the DAISY job's rules.
            foreach (var owner in new object[] { TestMachine.MainForm, FormatterServices.GetUninitializedObject(typeof(Frm_Processing)), new Daisy() })
            {
                var normalize = owner.GetType().GetMethod("NormalizeHTMLAndApplyExceptions", BindingFlags.NonPublic | BindingFlags.Instance);
                // All three owners must give the same text.
                Assert.Equal("Egy, kettő", normalize.Invoke(owner, new object[] { "Egy, kettő.", "magyar (Magyarország)" }));
            }
        }
        finally
        {
            exceptions.RemoveAll();
        }
    }

    [Fact]
    public void CancelledMp3JobLeavesNoFiles()
    {
        // Six paragraphs, each followed by a break point, give several files, so the job can be
        // stopped partway.
        var html = string.Concat(Enumerable.Range(1, 6).Select(n => "<P>Ez a(z) " + n + ". bekezdés, amelyet a felolvasó szépen sorban kimond.</P><Eltavan:BreakPoint></Eltavan:BreakPoint>"));
        EditorHolds(html);
        // Worker callbacks come back to this thread through the message loop.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        var folder = Path.Combine(TestMachine.UserData, "mp3-cancel", Title);
        var dialog = new Frm_Processing("Mp3", folder, false, null);
        // Taken before the dialog opens, so IsBusy can still be polled after it closes.
        var worker = TestMachine.Control<BackgroundWorker>(dialog, "bgWorker");
        bool asked = false;
        // Once the first file is written, Cancel is pressed and confirmed.
        EventHandler idle = (sender, e) =>
        {
            // The confirmation, the one box with two buttons, is answered Yes; the others are closed.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && TestMachine.IsMessageBox(f)).ToList())
            {
                if (box.Controls.Count == 2) box.DialogResult = DialogResult.Yes; else box.Close();
            }
            // The asked flag makes Cancel be clicked only once, however many Idle events follow.
            if (!asked && dialog.Visible && Directory.Exists(folder) && Directory.GetFiles(folder).Length > 1)
            {
                asked = true;
                TestMachine.Click(dialog, "button_Cancel");
            }
        };
        Application.Idle += idle;
        Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
        // Waits up to 600 × 100 ms = 60 seconds; DoEvents lets the worker's completion run on this
        // thread.
        for (int i = 0; i < 600 && worker.IsBusy; i++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
        }
        // Drains what the completion posted before the handler is removed.
        Application.DoEvents();
        Application.Idle -= idle;
        Assert.False(worker.IsBusy);
        // GetFiles throws if the folder is gone, so the folder must remain, only empty.
        Assert.Empty(Directory.GetFiles(folder));
    }
}
