/*
 * A dialog that adds one Language/Exception pair to the XmlDocument it is given, as a new
 * Exception element. The constructor picks the parent node and fills the language list from
 * frmMain.LanguagesList. The OK handler rejects an exact duplicate, then appends the element and
 * closes with DialogResult.OK. The change is made only to the passed-in document in memory, so the
 * caller decides whether to save it.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace eltavan
{
    /// <summary>
    /// DAISY kivétel hozzáadása a dokumentum (Settings/DAISYExceptions) vagy a globális szótár
    /// (Exceptions) kivételei közé, aszerint, hogy az XML melyik gyökeret tartalmazza.
    /// </summary>
    public partial class Frm_DAISYExceptionsADDModify : Form
    {
        private readonly XmlDocument exceptionsXml;
        private readonly XmlNode exceptions;

        public Frm_DAISYExceptionsADDModify(XmlDocument xml)
        {
            InitializeComponent();
            exceptionsXml = xml;
            // Settings/DAISYExceptions is tried first, and a root Exceptions element is used only
            // when that path finds nothing.
            exceptions = xml.SelectSingleNode("Settings/DAISYExceptions") ?? xml.SelectSingleNode("Exceptions");
            foreach (string language in frmMain.LanguagesList)
                comboBox_Language.Items.Add(language);
            if (comboBox_Language.Items.Count > 0)
                comboBox_Language.SelectedIndex = 0;
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            string language = comboBox_Language.SelectedItem.ToString();
            string exception = textBox_Exception.Text.Trim();
            // Input that is empty or only whitespace leaves the dialog open and shows no message.
            if (exception == "")
                return;
            foreach (XmlNode node in exceptions.ChildNodes)
            {
                // Both attributes are compared as exact, case-sensitive strings, so the same word
                // is accepted again under a different language.
                if (node.Attributes.GetNamedItem("Language").Value == language && node.Attributes.GetNamedItem("Exception").Value == exception)
                {
                    MessageBox.Show(Properties.Resources.Msg_ExceptionExists, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            XmlNode xnException_New = exceptionsXml.CreateElement("Exception");
            xnException_New.Attributes.Append(exceptionsXml.CreateAttribute("Language")).Value = language;
            xnException_New.Attributes.Append(exceptionsXml.CreateAttribute("Exception")).Value = exception;
            exceptions.AppendChild(xnException_New);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
