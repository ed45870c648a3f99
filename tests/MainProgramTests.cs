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
        Assert.Equal(new[] { "Gabi", "Gábor" }, saved.SelectNodes("Voices/Voice/@GivenName").Cast<XmlNode>().Select(n => n.Value).ToArray());
        Assert.Contains("magyar (Magyarország)", frmMain.LanguagesList);

        // The document settings start from the defaults, with the default voice's values.
        Assert.Equal("Névtelen", frmMain.documentSettingsXml.SelectSingleNode("Settings/Document/Title").InnerText);
        var voice = frmMain.documentSettingsXml.SelectSingleNode("Settings/Voices/Voice");
        Assert.Equal("Gabi", voice.Attributes["SapiName"].Value);
        Assert.Equal("80", voice.Attributes["Volume"].Value);
        Assert.Equal("Névtelen - ELTAVAN", form.Text);

        Assert.NotNull(frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions"));
        Assert.NotNull(frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions"));
        Assert.True(File.Exists(Path.Combine(TestMachine.UserData, "eltavan", "Exceptions.xml")));
        Assert.True(File.Exists(Path.Combine(TestMachine.UserData, "eltavan", "DAISYExceptions.xml")));

        var menu = (MenuStrip)typeof(frmMain).GetField("menuStrip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        Assert.Equal("&Fájl", menu.Items[0].Text);
        Assert.Equal(7, menu.Items.Count);
    }
}
