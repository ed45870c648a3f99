/*
 * Edits one entry of the exceptions XML document shared through frmMain: a rule keyed by language
 * and original word, holding ChangeTo text and Capital and WholeWord flags stored as "1" or "0".
 * The constructor picks add or edit mode from its two arguments and fills the controls.
 * button_Ok_Click checks and cleans the input, appends a bare element when adding, then finds the
 * element by XPath and writes its values. Changes go straight into the in-memory document, and the
 * caller learns of success through DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Media;

namespace eltavan
{
    public partial class Frm_ExceptionAddModify : Form
    {
        /// <summary>
        /// Original word of the entry being edited. When it and ParentNode are both null the form
        /// is in Add mode, which button_Ok_Click checks before creating an element.
        /// </summary>
        public string TheSelectedNode;
        public string ParentNode;
        /// <summary>
        /// These characters are refused while typing and replaced with '_' on Ok. After Ok, neither
        /// text holds an apostrophe that would end the quoted XPath values early. An Original also
        /// never holds "=", which the dictionary tree uses as its separator.
        /// </summary>
        public string strNotAllowedChars = "<>#&@{}*§'\"+!%/=\\[]()";

        public Frm_ExceptionAddModify(string theSelectedNode, string parentNode)
        {
            InitializeComponent();


            TheSelectedNode = theSelectedNode;
            ParentNode = parentNode;

            // With both values given this is Edit mode. The language list holds only the entry's
            // own language and Original is read-only, so Ok rewrites the same element instead of
            // creating a new one.
            if (theSelectedNode != null && parentNode != null)
            {
                // if Edit button has called this form;
                comboBox_Language.Items.Add(parentNode);
                comboBox_Language.SelectedItem = parentNode;
                textBox_Original.Text = theSelectedNode;
                textBox_Original.ReadOnly = true;
                // Each of the three lookups queries the same element by Language and Original. A
                // flag box is checked only when its stored attribute is exactly "1".
                textBox_ChangeTo.Text = frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                    "[@Language='" + parentNode + "']" +
                    "[@Original='" + theSelectedNode + "']").Attributes.GetNamedItem("ChangeTo").Value;
                if (frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                    "[@Language='" + parentNode + "']" +
                    "[@Original='" + theSelectedNode + "']").Attributes.GetNamedItem("Capital").Value == "1")
                {
                    checkBox_Capitalization.Checked = true;
                }
                else
                {
                    checkBox_Capitalization.Checked = false;
                }
                if (frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                    "[@Language='" + parentNode + "']" +
                    "[@Original='" + theSelectedNode + "']").Attributes.GetNamedItem("WholeWord").Value == "1")
                {
                    checkBox_WholeWord.Checked = true;
                }
                else
                {
                    checkBox_WholeWord.Checked = false;
                }
            }
            else
            {
                // if the Add button has  called the form;
                foreach (string tempLanguage in frmMain.LanguagesList)
                {
                    comboBox_Language.Items.Add(tempLanguage);
                }

                // If the default language is not in LanguagesList, nothing is selected, and Ok
                // waits for a language to be chosen.
                comboBox_Language.SelectedItem = Properties.EltavanSettings.Default.DefaultLanguage;
            }
        }

        /// <summary>
        /// The steps run in a fixed order: require a language, replace disallowed characters, and
        /// in Add mode reject duplicates and append a bare element. Only then is the element found
        /// by XPath and its values filled in.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            XmlNode exceptionNode;
            // A rule needs a language: with none selected the dialog stays open on the list.
            if (comboBox_Language.SelectedItem == null)
            {
                SystemSounds.Beep.Play();
                comboBox_Language.Focus();
                return;
            }


            // these characters are not allowed in texbox content:
            // "<>#&@{}*§'\"+!%/=\[]()"
            for (int tempfor = 0; tempfor < strNotAllowedChars.Length; tempfor++)
            {
                // Replacing runs before the duplicate check and the lookup, so both compare the
                // cleaned text. For example, pasted text "a/b" is stored and searched for as
                // "a_b".
                textBox_Original.Text = textBox_Original.Text.Replace(strNotAllowedChars[tempfor],
                    char.Parse("_"));
                textBox_ChangeTo.Text = textBox_ChangeTo.Text.Replace(strNotAllowedChars[tempfor],
                    char.Parse("_"));
            }

            if (TheSelectedNode == null && ParentNode == null)
            {
                // if the Add button called this form;

                // search for duplicates
                foreach(XmlNode tempNode in frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").ChildNodes)
                {
                    // A duplicate is the same Original in the same language; the same word under
                    // another language is allowed. On a duplicate the message is shown and the
                    // dialog stays open.
                    if(tempNode.Attributes.GetNamedItem("Original").Value == textBox_Original.Text &&
                        tempNode.Attributes.GetNamedItem("Language").Value == comboBox_Language.SelectedItem.ToString())
                    {
                        MessageBox.Show(Properties.Resources.Msg_ExceptionExists,
                            Properties.Resources.Msg_Error_Title,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // if exception does not exist yet;
                exceptionNode = frmMain.exceptionsGlobalxml.CreateElement("Exception");
                // ChangeTo, Capital and WholeWord are appended empty here. The common code below,
                // shared by Add and Edit, fills them in.
                XmlAttribute attrLanguage = frmMain.exceptionsGlobalxml.CreateAttribute("Language");
                attrLanguage.Value = comboBox_Language.SelectedItem.ToString();
                exceptionNode.Attributes.Append(attrLanguage);

                XmlAttribute attrOriginal = frmMain.exceptionsGlobalxml.CreateAttribute("Original");
                attrOriginal.Value = textBox_Original.Text;
                exceptionNode.Attributes.Append(attrOriginal);

                XmlAttribute attrChangeTo = frmMain.exceptionsGlobalxml.CreateAttribute("ChangeTo");
                exceptionNode.Attributes.Append(attrChangeTo);

                XmlAttribute attrCapital = frmMain.exceptionsGlobalxml.CreateAttribute("Capital");
                exceptionNode.Attributes.Append(attrCapital);

                XmlAttribute attrWholeWord = frmMain.exceptionsGlobalxml.CreateAttribute("WholeWord");
                exceptionNode.Attributes.Append(attrWholeWord);

                // The element must be in the document before the lookup below, because that query
                // searches the document and not this local node.
                frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").AppendChild(exceptionNode);
            }

            exceptionNode =
                frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                "[@Language='" + comboBox_Language.SelectedItem.ToString() + "']" +
                "[@Original='" + textBox_Original.Text + "']");

            exceptionNode.Attributes.GetNamedItem("ChangeTo").Value = textBox_ChangeTo.Text;

            if (checkBox_Capitalization.Checked)
            {
                exceptionNode.Attributes.GetNamedItem("Capital").Value = "1";
            }
            else
            {
                exceptionNode.Attributes.GetNamedItem("Capital").Value = "0";
            }

            if (checkBox_WholeWord.Checked)
            {
                exceptionNode.Attributes.GetNamedItem("WholeWord").Value = "1";
            }
            else
            {
                exceptionNode.Attributes.GetNamedItem("WholeWord").Value = "0";
            }

            // Setting DialogResult before Close makes ShowDialog return OK, which the caller uses
            // to refresh its tree.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The designer gives button_Cancel a DialogResult of Cancel, so the caller sees Cancel
            // and this form leaves the document unchanged.
            Close();
        }

        /// <summary>
        /// Do not allow the user to write "<>#&@{}*§'"+!%/=\[]()"  characters
        /// Identify the characters.
        /// </summary>
        private void textBox_Original_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Marking the key as handled keeps the character out of the box. Pasted text is not
            // caught here; button_Ok_Click cleans it instead.
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Do not allow the user to write "<>#&@{}*§'"+!%/=\[]()"  characters
        /// Identify the characters.
        /// </summary>
        private void textBox_ChangeTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }
    }
}
