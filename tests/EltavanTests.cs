/*
 * Tests the math and braille support code. A LaTeX file is turned into RTF by running the example
 * program as a separate Mono process. The internal LaTeX node parser and the culture check are
 * probed, partly by reflection. Braille parameter collections are read from brlconfig.xml or built
 * in code, and malformed parameter XML must be refused. MathML is converted to an HTML source view
 * and back.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Eltavan.Math.Latex;
using Eltavan.Math.Mathml;
using Xunit;

public class EltavanTests
{
    static readonly string Bin = TestMachine.Bin;

    [Fact]
    public void ConvertsLatexToRtfWithSpokenFormulas()
    {
        // LatexAccess finds its converters beside the program, so the example program runs it,
        // with a temporary folder whose name holds a space.
        var temp = Path.Combine(Path.GetTempPath(), "eltavan proba");
        if (Directory.Exists(temp)) Directory.Delete(temp, true);
        Directory.CreateDirectory(temp);
        var tex = Path.Combine(temp, "proba.tex");
        // The file is written in ISO-8859-2 to match the latin2 inputenc it declares, so the
        // accented letters reach the converter in that encoding.
        File.WriteAllText(tex, "\\documentclass{article}\n\\usepackage[latin2]{inputenc}\n\\begin{document}\nÁrvíztűrő képlet: $x^2+1$.\n\\begin{equation}\n\\sqrt{a} = b \\label{eq:egy}\n\\end{equation}\n\\end{document}\n", Encoding.GetEncoding("iso-8859-2"));
        // The .tex path is quoted because the temporary folder name has a space.
        var info = new ProcessStartInfo("mono", "EltavanExample.exe \"" + tex + "\"") { WorkingDirectory = Bin, UseShellExecute = false, RedirectStandardOutput = true };
        // Mono takes the temporary folder from TMPDIR, so the child process writes its temporary
        // files, including the RTF, inside this folder.
        info.EnvironmentVariables["TMPDIR"] = temp;
        string output;
        using (var p = Process.Start(info))
        {
            // All output is read before WaitForExit, so a full output pipe cannot stall the child
            // while the test waits for it.
            output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }
        // The program prints a line "RTF: <path>". The captured path is trimmed, which also drops
        // a trailing carriage return.
        var rtfPath = System.Text.RegularExpressions.Regex.Match(output, "RTF: (.*)").Groups[1].Value.Trim().Replace('\\', '/');
        var rtf = File.ReadAllText(rtfPath);
        Assert.StartsWith("{\\rtf1", rtf);
        Assert.Contains("\\u193?rv\\u237?zt\\u369?r\\u337?", rtf);
        // The inline formula $x^2+1$ appears as spoken words rather than as LaTeX.
        Assert.Contains("k\\u233?plet: x a k\\u246?vetkez\\u337? hatv\\u225?nyon 2 plusz 1", rtf);
        Assert.Contains("n\\u233?gyzetgy\\u246?k a egyenl\\u337? b", rtf);
        Assert.DoesNotContain("dexchb", rtf);
    }

    [Fact]
    public void FailedLatexConversionReachesTheCaller()
    {
        // The missing input file has to surface to the caller as FileNotFoundException.
        Assert.Throws<FileNotFoundException>(() => new LatexAccess().ConvertFile(Path.Combine(Bin, "nincs.tex")));
    }

    /// <summary>
    /// Builds the internal NodeCollection through its non-public constructor, which takes the text,
    /// and returns its non-public Nodes field as a list.
    /// </summary>
    static IList Nodes(string text)
    {
        Environment.CurrentDirectory = Bin;
        var type = typeof(LatexAccess).Assembly.GetType("Eltavan.Math.Latex.NodeCollection");
        var collection = Activator.CreateInstance(type, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { text }, null);
        return (IList)type.GetField("Nodes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(collection);
    }

    /// <summary>
    /// Reads a non-public instance property by name as a string. A property holding null would
    /// throw at ToString.
    /// </summary>
    static string Prop(object node, string name) =>
        node.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(node).ToString();

    [Fact]
    public void NodeCollectionPairsDelimitersAndMovesLabels()
    {
        var text = "a $x$ b $y$ c $z\n\\begin{equation} e=m \\label{eq:1}\n\\end{equation} d \\begin{equation}q";
        var nodes = Nodes(text);
        // "$" pairs in order; the third "$" has no partner; an unclosed equation is left alone.
        Assert.Equal(new[] { "x", "y", "e=m " }, nodes.Cast<object>().Select(n => Prop(n, "Text")).ToArray());
        Assert.Equal("", Prop(nodes[0], "Tag"));
        // The label is moved out of the equation text into the Tag, between \begin and \end and
        // separated by CRLF. Text keeps only "e=m ". An inline $x$ gets an empty Tag.
        Assert.Equal("\\begin{equation}\r\n\\label{eq:1}\r\n\\end{equation}", Prop(nodes[2], "Tag"));
        // Start points at the first character after the opening '$', and End at the start of
        // \end{equation}.
        Assert.Equal(text.IndexOf('x'), int.Parse(Prop(nodes[0], "Start")));
        Assert.Equal(text.IndexOf("\\end{equation}"), int.Parse(Prop(nodes[2], "End")));
    }

    [Fact]
    public void UnsupportedCultureIsRefused()
    {
        // The refusal message contains "deu", the three-letter ISO code of the German culture.
        // en-US is accepted and selects the English converter.
        var e = Assert.Throws<Exception>(() => new LatexAccess(CultureInfo.CreateSpecificCulture("de-DE")));
        Assert.Contains("deu", e.Message);
        Assert.EndsWith("la-t-run-eng.exe", new LatexAccess(CultureInfo.CreateSpecificCulture("en-US")).ConverterPath);
    }

    [Fact]
    public void BrailleParametersComeWithDefaultsAndNames()
    {
        // The file defines eight parameters, each of which reports a value even when none is set.
        var brl = new XParamsCollection(XElement.Load(Path.Combine(Bin, "brlconfig.xml")));
        var settings = brl.ToDictionary();
        Assert.Equal(8, settings.Count);
        Assert.Equal("hu-hu-g1", settings["brailleTranslationStandard"]);
        Assert.Equal("utf8", settings["outputEncoding"]);
        Assert.Equal("bottom", settings["braillePageNumberAt"]);
        Assert.Equal("hu-hu-g2", brl.GetValueKeyByDisplayName("BRL_brailleTranslationStandard", "Magyar rövidírás"));
        // An unknown display name gives the default, an unknown parameter "nincs".
        Assert.Equal("usaBraille", brl.GetValueKeyByDisplayName("BRL_brailleEncoding", "Marsi braille"));
        Assert.Equal("nincs", brl.GetValueKeyByDisplayName("BRL_nincsIlyen", "x"));
        Assert.Equal("nincs", brl.GetValueKeyByDisplayName("BRL", "x"));

        brl["brailleEncoding"] = "unicode";
        Assert.Equal("unicode", brl.ToDictionary()["brailleEncoding"]);
        // The default entry of the value list keeps its key.
        Assert.Equal(new[] { "usaBraille", "euroBraille", "unicode" }, brl.GetParam("brailleEncoding").GetValues().Select(i => i.Key).ToArray());
        Assert.Equal("brailleEncoding=unicode", brl.GetParam("brailleEncoding").Param);
        // The value survives a round trip through XML.
        var again = new XParamsCollection(brl.Xml);
        Assert.Equal("unicode", again["brailleEncoding"]);

        // A parameter built in code, with no value chosen, reports its default.
        var param = new XParam("Kimenet", "out");
        param.Add(new XItem { DisplayName = "UTF8", Key = "utf8" });
        Assert.Equal("utf8", param.Value.Key);
        Assert.Equal("out=utf8", param.Param);
    }

    /// <summary>
    /// The three inputs differ step by step: the second adds a k element plus iv and pv lists, and
    /// the third adds a d attribute. All three fail validation with the same message.
    /// </summary>
    [Theory]
    [InlineData("<params><p><in><i><n>a</n></i></in></p></params>")]
    [InlineData("<params><p><in><i><n>a</n><k>a</k></i></in><iv><i><n/><k/></i></iv><pv><i><n>b</n><k>b</k></i></pv></p></params>")]
    [InlineData("<params><p><in><i><n>a</n><k>a</k></i></in><iv><i><n/><k/></i></iv><pv><i d=\"igen\"><n>b</n><k>b</k></i></pv></p></params>")]
    public void MalformedBrailleParametersAreRefused(string xml)
    {
        var e = Assert.Throws<Exception>(() => new XParamsCollection(XElement.Parse(xml)));
        Assert.Equal("Hibás XML struktúra", e.Message);
    }

    [Fact]
    public void MathmlSourceViewRoundTrips()
    {
        var mathml = "<math><mi>x</mi><mo>&lt;</mo><mn>2</mn></math>";
        // The source view wraps the markup in an ELTAVANMath span and escapes it once. The &lt;
        // already in the MathML is escaped again, to &amp;lt;.
        var source = MathmlTools.ToSourceView(mathml);
        Assert.StartsWith("<span class=\"ELTAVANMath\">", source);
        Assert.Contains("&lt;mi&gt;x&lt;/mi&gt;", source);
        Assert.Contains("&amp;lt;", source);
        // Converting back yields the element as XElement formats it, so the check compares it with
        // XElement's own output.
        Assert.Contains(XElement.Parse(mathml).ToString(), MathmlTools.ToNormalView(source));
    }
}
