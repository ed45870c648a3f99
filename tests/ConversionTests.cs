using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using eltavan;
using Xunit;

public class ConversionTests
{
    public ConversionTests()
    {
        TestMachine.Init();
        Assert.NotNull(TestMachine.MainForm);
    }

    static XmlNode Voice => frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices/Voice[@GivenName='Gabi']");

    static TimeSpan Duration(string mp3)
    {
        using (var file = TagLib.File.Create(mp3))
        {
            return file.Properties.Duration;
        }
    }

    [Fact]
    public void SapiMp3WriterSpeaksTagsAndAddsSilence()
    {
        var mp3 = Path.Combine(Path.GetTempPath(), "eltavan-sapi.mp3");
        File.Delete(mp3);
        var writer = new SapiMp3Writer();

        var elapsed = writer.WriteToMp3File(1, "Jó napot kívánok, ez egy magyar mondat.", Voice, mp3);

        var spoken = Duration(mp3);
        Assert.True(spoken > TimeSpan.FromSeconds(1), spoken.ToString());
        Assert.True(elapsed > TimeSpan.FromSeconds(1), elapsed.ToString());
        using (var file = TagLib.File.Create(mp3))
        {
            Assert.Equal(96, file.Properties.AudioBitrate);
            Assert.Equal(22050, file.Properties.AudioSampleRate);
        }

        writer.TagMp3File(3, mp3);
        using (var file = TagLib.File.Create(mp3))
        {
            Assert.Equal("Névtelen", file.Tag.Title);
            Assert.Equal("Névtelen", file.Tag.Album);
            Assert.Equal(3u, file.Tag.Track);
            Assert.Equal(new[] { "AudioBook" }, file.Tag.Genres);
            Assert.Equal("ELTAVAN 2.0.0.0", file.Tag.Conductor);
        }

        writer.InsertSilenceIntoMp3(1, 2, mp3);
        var longer = Duration(mp3) - spoken;
        Assert.InRange(longer.TotalSeconds, 1.8, 2.3);
    }

    [Fact]
    public void DaisyMp3WriterReturnsGrowingTimes()
    {
        var mp3 = Path.Combine(Path.GetTempPath(), "eltavan-daisy.mp3");
        File.Delete(mp3);
        var writer = new DaisyMp3Writer(0, mp3);

        var first = writer.WriteToMp3File("Ez az első mondat.", Voice);
        var second = writer.WriteToMp3File("Ez pedig a második, egy kicsit hosszabb mondat.", Voice);

        Assert.True(first > TimeSpan.FromSeconds(0.5), first.ToString());
        Assert.True(second > first + TimeSpan.FromSeconds(1), first + " " + second);
        Assert.Equal(Duration(mp3), second);
    }

    [Fact]
    public void BrailleSettingsTranslateThroughTheProgramsFolder()
    {
        var html = Path.Combine(Path.GetTempPath(), "eltavan-braille.htm");
        File.WriteAllText(html, "<html><head><meta charset=\"utf-8\"></head><body><p>Ez egy rövid magyar szöveg.</p></body></html>");
        var info = new ProcessStartInfo("mono", "EltavanTests.exe braille \"" + html + "\"")
        {
            WorkingDirectory = TestMachine.Bin, UseShellExecute = false, RedirectStandardOutput = true
        };
        string[] output;
        using (var p = Process.Start(info))
        {
            output = p.StandardOutput.ReadToEnd().Split(new[] { '\n' }, 3);
            p.WaitForExit();
        }

        Assert.Contains("[brailleTranslationStandard, hu-hu-g1]", output[0]);
        Assert.Contains("[brailleEncoding, usaBraille]", output[0]);
        Assert.Contains("[lineFill, ']", output[0]);
        Assert.Contains("[braillePageNumberAt, bottom]", output[0]);
        Assert.Equal("0", output[1].Trim());
        // "Ez egy rövid" in the US braille encoding.
        Assert.StartsWith(".e< e? rqvid", output[2].TrimStart());
    }
}
