/*
 * Tests the Liblouis braille translator wrapper. A sample HTML file is translated with the folder
 * and settings held by the wrapper's test form. The parser for translation standard files must
 * report the expected error for each malformed file and apply defaults to valid blocks. Unknown
 * settings values must be reported. The argument-escaping helper must quote only where needed.
 * Each test starts from the binary folder as its working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using LiblouisEltavan;
using LiblouisEltavanTest;
using Xunit;

public class LiblouisEltavanTests
{
    public LiblouisEltavanTests()
    {
        // The fixed folder C:\liblouisdex\ is C:/liblouisdex/ of the working directory.
        Environment.CurrentDirectory = TestMachine.Bin;
    }

    /// <summary>
    /// Reads a non-public field, static or instance. For a static field the object passed to
    /// GetValue is ignored.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(o);

    [Fact]
    public void TranslatesTheSampleAsTheTestProgramDoes()
    {
        var form = new MainForm();
        var louPath = Field<string>(form, "louPath");
        var settings = Field<Dictionary<string, string>>(form, "louSettings");
        // The sample is read as UTF-16 (Encoding.Unicode) from the folder the form uses.
        string inputText = File.ReadAllText(louPath + "huntest.htm", Encoding.Unicode);

        DataTransfer dt = new BrailleTranslatorWrapper().RunFile2BrlSync(louPath, inputText, settings, 10);

        Assert.Equal(0, dt.exitCode);
        // "Ez csak egy" in the US braille encoding the settings choose.
        Assert.StartsWith(".e< %ak e?", dt.outputText);
    }

    /// <summary>
    /// Each row is a standards file with one defect, given with a fragment of the error it must
    /// produce. Blocks open with '{', close with '}', and hold key=value lines.
    /// </summary>
    [Theory]
    [InlineData("{\nid=hu\ndisplayedName=x\ndefaultBrailleEncoding=unicode\n}\n", "legalább egy tulajdonságot")]
    [InlineData("{\nid=hu\ndisplayedName=x\n", "Befejezetlen szabványdefiníció a fájl végén")]
    [InlineData("{\nid=hu\n{\n", "befejezetlen szabványdefiníció")]
    [InlineData("}\n", "Nem szabványdefiníciós blokkot zár le")]
    [InlineData("{\n}\n", "üres szabványdefiníciós blokk")]
    [InlineData("{\ndisplayedName=x\ndefaultBrailleEncoding=unicode\nconfigFile=a\n}\n", "az 'id' tulajdonságot")]
    [InlineData("{\nid=x\ndefaultBrailleEncoding=unicode\nconfigFile=a\n}\n", "'displayName'")]
    [InlineData("{\nid=x\ndisplayedName=x\nconfigFile=a\n}\n", "'defaultBrailleEncoding'")]
    [InlineData("{\nid\n}\n", "nincs egyenlőségjel")]
    [InlineData("{\n=x\n}\n", "üres kulcs")]
    [InlineData("{\nID=x\n}\n", "ismeretlen tulajdonságkulcs")]
    [InlineData("id=x\n", "blokkon kívül")]
    [InlineData("# csak komment\n\n", "nincsenek szabványok definiálva")]
    public void StandardsParserRejectsMalformedFiles(string contents, string message)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, contents);
        var e = Assert.Throws<Exception>(() => BrailleTranslationStandard.GetBrailleTranslationStandards(path));
        Assert.Contains(message, e.Message);
    }

    [Fact]
    public void StandardsParserReadsBlocksWithDefaultsAndLineNumbers()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "# szabványok\n{\nid=a\ndisplayedName=A=B\ndefaultBrailleEncoding=unicode\nconfigFile=a.cfg\n}\n\n{x\nid=b\ndisplayedName=B\ndefaultBrailleEncoding=usaBraille\nliteraryTextTable=b.ctb\nid=c\n}\n{\n");
        var e = Assert.Throws<Exception>(() => BrailleTranslationStandard.GetBrailleTranslationStandards(path));
        Assert.Contains("sor: 16", e.Message);

        // "{x" and "}x" are accepted. "A=B" splits at its first '=', so the value keeps the second
        // one. The later id=c replaces id=b. A missing table or config file takes its default.
        File.WriteAllText(path, "# szabványok\n{\nid=a\ndisplayedName=A=B\ndefaultBrailleEncoding=unicode\nconfigFile=a.cfg\n}\n\n{x\nid=b\ndisplayedName=B\ndefaultBrailleEncoding=usaBraille\nliteraryTextTable=b.ctb\nid=c\n}x\n");
        var list = BrailleTranslationStandard.GetBrailleTranslationStandards(path);
        Assert.Equal(2, list.Count);
        Assert.Equal("A=B", list[0].displayedName);
        Assert.Equal("a.cfg", list[0].configFile);
        Assert.Equal("hu-hu-g1.ctb", list[0].literaryTextTable);
        Assert.Equal("c", list[1].id);
        Assert.Equal("b.ctb", list[1].literaryTextTable);
        Assert.Equal("preferenceshun.cfg", list[1].configFile);
    }

    [Fact]
    public void StandardsParserRejectsEmptyAndUnreadablePaths()
    {
        Assert.Contains("null vagy üres", Assert.Throws<Exception>(() => BrailleTranslationStandard.GetBrailleTranslationStandards("")).Message);
        // A path that cannot be read gives a read-error message, not the file system's own
        // exception.
        Assert.Contains("beolvasása közben hiba", Assert.Throws<Exception>(() => BrailleTranslationStandard.GetBrailleTranslationStandards("/nincs/ilyen.ldp")).Message);
    }

    [Theory]
    [InlineData("brailleTranslationStandard", "xx-xx", "átírási szabvány")]
    [InlineData("brailleEncoding", "braille8", "'brailleEncoding'")]
    public void UnknownStandardOrEncodingInTheSettingsIsReported(string key, string value, string message)
    {
        // Both settings start valid, and one key gets an unknown value. The error must name both
        // the problem and that value.
        var settings = new Dictionary<string, string> { { "brailleTranslationStandard", "hu-hu-g1" }, { "brailleEncoding", "usaBraille" } };
        settings[key] = value;
        var e = Assert.Throws<Exception>(() => new BrailleTranslatorWrapper().RunFile2Brl(@"C:\liblouisdex\", "<html></html>", settings));
        Assert.Contains(message, e.Message);
        Assert.Contains(value, e.Message);
    }

    [Fact]
    public void EscapeArgumentsQuotesOnlyWhatNeedsIt()
    {
        // "a" stays bare and "" becomes "". A backslash before a quote is doubled and the quote
        // escaped, giving "a\\\"b". The trailing backslash of "x y\" is doubled, so it cannot
        // escape the closing quote.
        Assert.Equal(@"a """" ""b c"" ""a\\\""b"" ""x y\\""", BrailleTranslatorWrapper.EscapeArguments("a", "", "b c", "a\\\"b", @"x y\"));
        // With no space or quote the argument is returned as it is, backslashes included.
        Assert.Equal(@"C:\x\", BrailleTranslatorWrapper.EscapeArguments(@"C:\x\"));
        Assert.Throws<ArgumentNullException>(() => BrailleTranslatorWrapper.EscapeArguments("a", null));
        Assert.Throws<ArgumentOutOfRangeException>(() => BrailleTranslatorWrapper.EscapeArguments("a\nb"));
        Assert.Equal("", BrailleTranslatorWrapper.EscapeArguments(null));
    }
}
