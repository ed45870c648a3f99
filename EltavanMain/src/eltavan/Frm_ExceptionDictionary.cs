/*
 * Shows the exceptions XML document shared through frmMain as a two-level tree: top nodes are
 * languages and their children are entries shown as "Original=ChangeTo". Add and Modify open
 * Frm_ExceptionAddModify, which edits the document directly, then update the tree from it; Delete
 * removes an entry from both the document and the tree. Import merges another file into the
 * document, and Export writes the document to a chosen file. All edits live in memory until Ok
 * saves the document to frmMain.StrPathToExceptionsGlobalXml. Cancel closes without saving, but
 * the shared in-memory document keeps the changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace eltavan
{
    public partial class Frm_ExceptionDictionary : Form
    {
        public Frm_ExceptionDictionary()
        {
            InitializeComponent();

            FillTreeviewItems();

            // With no entries there is nothing to modify, delete or export. treeView1_AfterSelect
            // re-enables the buttons later.
            if(treeView1.Nodes.Count < 1)
            {
                button_Delete.Enabled = false;
                button_Modify.Enabled = false;
                button_Export.Enabled = false;
            }

            treeView1.Focus();
        }

        /// <summary>
        /// Fills the TreeView items.
        /// </summary>
        private void FillTreeviewItems()
        {
            // The tree is rebuilt from scratch, so this can run again after Import.
            treeView1.Nodes.Clear();

            // list the languages
            foreach (XmlNode tempNode in frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").ChildNodes)
            {
                // Tree nodes are keyed by Name, so ContainsKey and Nodes[language] find them. This
                // first pass creates one node per distinct language, so the second pass can index
                // each entry's parent directly.
                if (!treeView1.Nodes.ContainsKey(tempNode.Attributes.GetNamedItem("Language").Value))
                {
                    TreeNode parentNode = new TreeNode();
                    parentNode.Name = tempNode.Attributes.GetNamedItem("Language").Value;
                    parentNode.Text = tempNode.Attributes.GetNamedItem("Language").Value;
                    treeView1.Nodes.Add(parentNode);
                }

            }

            foreach (XmlNode tempNode in frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").ChildNodes)
            {
                TreeNode childNode = new TreeNode();
                // A child's Name is its Original word, which button_Add_Click looks up with
                // ContainsKey under the language node.
                childNode.Name = tempNode.Attributes.GetNamedItem("Original").Value;
                childNode.Text = tempNode.Attributes.GetNamedItem("Original").Value + "=" +
                    tempNode.Attributes.GetNamedItem("ChangeTo").Value;
                treeView1.Nodes[tempNode.Attributes.GetNamedItem("Language").Value].Nodes.Add(childNode);
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {

            // open Add form;
            Frm_ExceptionAddModify frmExceptionEdit = new Frm_ExceptionAddModify(null, null);

            // Instead of rebuilding, this walks the whole document and adds only the tree nodes
            // still missing, so existing nodes stay as they are. After one Add that means the new
            // entry and, if needed, its language node.
            if (frmExceptionEdit.ShowDialog() == DialogResult.OK)
            {
                // iterate through exception dictionary
                foreach(XmlNode tempNode in frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").ChildNodes)
                {
                    if (!treeView1.Nodes.ContainsKey(tempNode.Attributes.GetNamedItem("Language").Value))
                    {
                        // if parent node does not exist in treeview
                        TreeNode parentNode = new TreeNode();
                        parentNode.Name = tempNode.Attributes.GetNamedItem("Language").Value;
                        parentNode.Text = tempNode.Attributes.GetNamedItem("Language").Value;
                        treeView1.Nodes.Add(parentNode);
                    }

                    // add treenode only if it does not exists yet
                    if (!treeView1.Nodes[tempNode.Attributes.GetNamedItem("Language").Value].Nodes.
                        ContainsKey(tempNode.Attributes.GetNamedItem("Original").Value))
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Name = tempNode.Attributes.GetNamedItem("Original").Value;
                        childNode.Text = tempNode.Attributes.GetNamedItem("Original").Value + "=" +
                            tempNode.Attributes.GetNamedItem("ChangeTo").Value;
                        treeView1.Nodes[tempNode.Attributes.GetNamedItem("Language").Value].Nodes.Add(childNode);
                    }
                }
            }
            frmExceptionEdit.Dispose();
        }

        /// <summary>
        /// This is the only place in this form that writes the document to its usual path.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            // save exception dictionary

            frmMain.exceptionsGlobalxml.Save(frmMain.StrPathToExceptionsGlobalXml);

            Close();
        }

        private void button_Modify_Click(object sender, EventArgs e)
        {
            // open Edit form;

            string tempString = treeView1.SelectedNode.Text;
            // Node text is "Original=ChangeTo", so cutting at the first "=" yields the Original;
            // for example "alma=körte" gives "alma". An Original saved through
            // Frm_ExceptionAddModify cannot contain "=", so the first "=" is the separator.
            tempString = tempString.Substring(0, tempString.IndexOf("="));

            // The parent node's text is the language. Passing both values puts
            // Frm_ExceptionAddModify in edit mode.
            Frm_ExceptionAddModify frmExceptionEdit = new Frm_ExceptionAddModify(tempString, treeView1.SelectedNode.Parent.Text);

            if (frmExceptionEdit.ShowDialog() == DialogResult.OK)
            {
                // Language and Original cannot change in edit mode, so the same query finds the
                // edited element. Only the displayed ChangeTo needs refreshing.
                XmlNode tempNode = frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                    "[@Language='" + treeView1.SelectedNode.Parent.Text + "']" +
                    "[@Original='" + tempString + "']");

                treeView1.SelectedNode.Text = tempNode.Attributes.GetNamedItem("Original").Value + "=" +
                    tempNode.Attributes.GetNamedItem("ChangeTo").Value;
            }
            frmExceptionEdit.Dispose();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                button_Delete.Enabled = false;
                button_Modify.Enabled = false;
            }
            else
            {
                // Level 0 nodes are languages, which cannot be modified or deleted themselves.
                if (treeView1.SelectedNode.Level == 0)
                {
                    button_Delete.Enabled = false;
                    button_Modify.Enabled = false;
                }
                else
                {
                    button_Modify.Enabled = true;
                    button_Delete.Enabled = true;
                }
            }

            if (treeView1.Nodes.Count > 0)
            {
                button_Export.Enabled = true;
            }
            else
            {
                button_Export.Enabled = false;
            }
        }

        /// <summary>
        /// The button is enabled in treeView1_AfterSelect only for entry nodes. The Original is
        /// taken from the node text the same way as in button_Modify_Click, and the parent's text
        /// gives the language for the lookup.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            // delete exception from exceptions global

            string tempString = treeView1.SelectedNode.Text;
            tempString = tempString.Substring(0, tempString.IndexOf("="));

            XmlNode tempNode = frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                    "[@Language='" + treeView1.SelectedNode.Parent.Text + "']" +
                    "[@Original='" + tempString + "']");

            frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").RemoveChild(tempNode);

            // delete exception from treeview
            treeView1.SelectedNode.Remove();

            // delete empty temp node level
            if (treeView1.SelectedNode.Level == 0 && treeView1.SelectedNode.Nodes.Count == 0)
            {
                // If the node selected after the removal is a language node with no entries left,
                // it is removed too and the buttons are reset. Export stays enabled while any
                // language node remains.
                treeView1.SelectedNode.Remove();

                button_Delete.Enabled = false;
                button_Export.Enabled = treeView1.Nodes.Count > 0;
                button_Modify.Enabled = false;
            }


        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            // Writes the whole current document, including edits not yet saved by Ok, to the
            // chosen file. The usual path is not changed.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            
            saveFileDialog1.Filter = Properties.Resources.Msg_SaveExceptionDictionarySaveFileDialogFilter;

            saveFileDialog1.FileName = "Exception_dictionary.xml";
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.OverwritePrompt = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                frmMain.exceptionsGlobalxml.Save(saveFileDialog1.FileName);
                
            }
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.FileName = "Exception_dictionary.xml";
            openFileDialog1.Filter = Properties.Resources.Msg_SaveExceptionDictionarySaveFileDialogFilter;
            openFileDialog1.CheckFileExists = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    XmlDocument xmlImportDictionary = new XmlDocument();
                    // With no resolver, Load does not fetch external resources, such as a DTD,
                    // that the file refers to.
                    xmlImportDictionary.XmlResolver = null;
                    xmlImportDictionary.Load(openFileDialog1.FileName);

                    // Expects an Exceptions root whose children carry Language, Original,
                    // ChangeTo, Capital and WholeWord. A missing root or attribute throws, and the
                    // loop ends in the catch.
                    foreach (XmlNode tempNode in xmlImportDictionary.SelectSingleNode("Exceptions").ChildNodes)
                    {

                        string strLanguage = tempNode.Attributes.GetNamedItem("Language").Value;
                        string strOriginal = tempNode.Attributes.GetNamedItem("Original").Value;

                        // Entries whose Language + Original already exist are skipped, so local
                        // entries win over imported ones. The values are quoted for XPath, so an
                        // apostrophe in them is matched too.
                        if (frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions//Exception" +
                        "[@Language=" + Frm_options.XPathLiteral(strLanguage) + "]" +
                        "[@Original=" + Frm_options.XPathLiteral(strOriginal) + "]") == null)
                        {
                            // if the original + language combination does not exist
                            // then create new exception node

                            XmlNode newExceptionNode = frmMain.exceptionsGlobalxml.CreateElement("Exception");

                            // A node from the imported document cannot be appended directly to
                            // another document. So a new element is built in the global document
                            // and each attribute value is copied over.
                            XmlAttribute attrLanguage = frmMain.exceptionsGlobalxml.CreateAttribute("Language");
                            attrLanguage.Value = strLanguage;
                            newExceptionNode.Attributes.Append(attrLanguage);

                            XmlAttribute attrOriginal = frmMain.exceptionsGlobalxml.CreateAttribute("Original");
                            attrOriginal.Value = strOriginal;
                            newExceptionNode.Attributes.Append(attrOriginal);

                            XmlAttribute attrChangeTo = frmMain.exceptionsGlobalxml.CreateAttribute("ChangeTo");
                            attrChangeTo.Value = tempNode.Attributes.GetNamedItem("ChangeTo").Value;
                            newExceptionNode.Attributes.Append(attrChangeTo);

                            XmlAttribute attrCapital = frmMain.exceptionsGlobalxml.CreateAttribute("Capital");
                            attrCapital.Value = tempNode.Attributes.GetNamedItem("Capital").Value;
                            newExceptionNode.Attributes.Append(attrCapital);

                            XmlAttribute attrWholeWord = frmMain.exceptionsGlobalxml.CreateAttribute("WholeWord");
                            attrWholeWord.Value = tempNode.Attributes.GetNamedItem("WholeWord").Value;
                            newExceptionNode.Attributes.Append(attrWholeWord);

                            frmMain.exceptionsGlobalxml.SelectSingleNode("Exceptions").AppendChild(newExceptionNode);
                        }
                    }

                    // Rebuilding the tree from the document shows imported entries under new or
                    // existing language nodes.
                    FillTreeviewItems();
                }
                catch (Exception exception)
                {
                    // Entries appended before the error are shown too.
                    FillTreeviewItems();
                    // Imported entries stay in memory like other edits and are written to the
                    // usual path only by Ok.
                    MessageBox.Show(exception.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
                
            }
        }

    }
}
