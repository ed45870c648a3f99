/*
 * Backs the options dialog. The constructor fills every control from EltavanSettings, from
 * brlconfig.xml, and from the voice and DAISY exception XML documents that frmMain holds
 * statically. Ok writes the controls back into EltavanSettings and saves those documents to their
 * paths. Voice and exception edits change the shared documents at once, so Cancel reloads them
 * from disk to drop the changes. On the braille tab, braille_Load and braille_Save work with
 * helper methods that enable, disable and reset dependent controls. These helpers run from check
 * box events and also directly during loading, and the load order lets stored values override
 * their resets.
 */
using System;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Ionic.Zip;
using eltavan.Properties;
using Eltavan.Math.Mathml;

namespace eltavan 
{
    public partial class Frm_options : Form
    {
        /// <summary>
        /// Characters that textBox_Title_KeyPress rejects while the user types in the title box.
        /// </summary>
        public String strNotAllowedChars = "<>#&@{}*§'\"+!%/=\\[]?:;.";
        private bool changed;

        /// <summary>
        /// Parameter groups read from brlconfig.xml in LoadBrailleParams. Each group fetched by
        /// GetParam supplies the item names of one braille combo box.
        /// </summary>
        private Eltavan.Math.Mathml.XParamsCollection brlParams;
        
        /// <summary>
        /// LoadBrailleParams must run before braille_Load so the combo boxes already hold the items
        /// that SelectedItem is matched against. FillTreeviewItems reads
        /// frmMain.DAISYExceptionsXml, so that document must already be loaded.
        /// </summary>
        public Frm_options()
        {
            InitializeComponent();
            LoadBrailleParams();
            FillTreeviewItems();

            checkBox_OnlyDAISY.Checked = eltavan.Properties.EltavanSettings.Default.CreateTextOnlyDAISY;
            checkBox_mp3split.Checked = eltavan.Properties.EltavanSettings.Default.SplitMP3;
            numericUpDown_MP3SplitMinutes.Value = EltavanSettings.Default.SplitMP3Minutes;
            // Mirrors checkBox_mp3split_CheckedChanged, because assigning Checked raises no event
            // when the stored value equals the designer's unchecked default.
            label10.Enabled = numericUpDown_MP3SplitMinutes.Enabled = checkBox_mp3split.Checked;
            textBox_Title.Text = EltavanSettings.Default.DefaultTitle;

            textBox_Comment.Text = EltavanSettings.Default.DefaultComment;
            // An empty stored author falls back to the Windows user name.
            if (EltavanSettings.Default.DefaultAuthor != "")
                textBox_Author.Text = EltavanSettings.Default.DefaultAuthor;
            else
                textBox_Author.Text = Environment.UserName;

            // The publish year is not read from settings; it always starts at the current year.
            numericUpDown_PublishYear.Value = DateTime.Now.Year;
            // DefaultQuality is an index into the three designer items of comboBox_Mp3Quality.
            comboBox_Mp3Quality.SelectedIndex = EltavanSettings.Default.DefaultQuality;

            // The combo box is Sorted, so languages appear alphabetically whatever the order of
            // frmMain.LanguagesList. SelectedItem then picks the stored language when it is one of
            // them.
            foreach (string language in frmMain.LanguagesList)
            {
                comboBox_Language.Items.Add(language);
            }
            comboBox_Language.SelectedItem = EltavanSettings.Default.DefaultLanguage;

            // The four radio buttons share a group box, so setting one to true unchecks the
            // others. If several stored flags are true, the last true assignment stays checked.
            radioButton_BreakPoints.Checked = EltavanSettings.Default.DaisySplitByBreakpoints;
            radioButton_HeadLines.Checked = EltavanSettings.Default.DaisySplitByHeadings;
            radioButton_Headlines_and_BreakPoints.Checked = EltavanSettings.Default.DaisySplitByHeadingsandBreakpoints;
            radioButton_None.Checked = EltavanSettings.Default.DaisySplitByNone;

            checkBox_PauseBetweenSentences.Checked = EltavanSettings.Default.PausesBetweenSentences;

            fillVoicesList();
            if (listView_Voices.Items.Count > 0) listView_Voices.Items[0].Selected = true;

            // Same rule as checkBox_OnlyDAISY_CheckStateChanged, applied here because the event
            // does not fire when the stored value matches the designer default.
            if (checkBox_OnlyDAISY.Checked == false)
                groupBox_newMP3File.Enabled = true;
            else groupBox_newMP3File.Enabled = false;
           
            // Gives the author box the focus when the dialog opens.
            textBox_Author.Select();
            
            //BRAILLE
            braille_Load();
        }

        #region Braille

        /// <summary>
        /// Copies every BRL_ setting into the braille controls. Each reset helper
        /// (TOCCheckedChanged, BraillePageNumbering_CheckedChanged,
        /// FlatPageNumbering_CheckedChanged) runs right after its check box and before the
        /// dependent values are assigned, so stored values win over the resets. For example,
        /// checking contents makes TOCCheckedChanged set the fill character to "'", and the later
        /// BRL_lineFill assignment replaces it. button_Import_Click also calls this to show
        /// imported values.
        /// </summary>
        private void braille_Load()
        {
            // Selecting the standard raises comboBox_convertStandard_SelectedIndexChanged, which
            // may uncheck and disable hyphenation. checkBox_hyphenate is assigned later, so only
            // its disabled state survives.
            comboBox_brailleTranslationStandard.SelectedItem = EltavanSettings.Default.BRL_brailleTranslationStandard;
            numericUpDown_cellsPerLine.Value = EltavanSettings.Default.BRL_cellsPerLine;
            numericUpDown_linesPerPage.Value = EltavanSettings.Default.BRL_linesPerPage;
            checkBox_contents.Checked = EltavanSettings.Default.BRL_contents;
            // Called explicitly because setting Checked to its current value raises no
            // CheckedChanged, and the dependent controls still need their state.
            TOCCheckedChanged();
            checkBox_printPageNumbersInContents.Checked = EltavanSettings.Default.BRL_printPageNumbersInContents;
            textBox_lineFill.Text = EltavanSettings.Default.BRL_lineFill;
            // Must come before the output encoding. Choosing braille encoding index 2 makes
            // comboBox_BrailleCode_SelectedIndexChanged remove the first output item, and the
            // stored output encoding is then matched against the trimmed list.
            comboBox_brailleEncoding.SelectedItem = EltavanSettings.Default.BRL_brailleEncoding;
            comboBox_outputEncoding.SelectedItem = EltavanSettings.Default.BRL_outputEncoding;
            checkBox_hyphenate.Checked = EltavanSettings.Default.BRL_hyphenate;
            checkBox_braillePages.Checked = EltavanSettings.Default.BRL_braillePages;
            comboBox_interpoint.SelectedItem = EltavanSettings.Default.BRL_interpoint;
            checkBox_numberBraillePages.Checked = EltavanSettings.Default.BRL_numberBraillePages;
            // With numbering on, this selects position index 1; the next assignment overrides it
            // with the stored position.
            BraillePageNumbering_CheckedChanged();
            comboBox_braillePageNumberAt.SelectedItem = EltavanSettings.Default.BRL_braillePageNumberAt;
            comboBox_pageNumberTopSeparateLine.SelectedItem = EltavanSettings.Default.BRL_pageNumberTopSeparateLine;
            
            numericUpDown_beginningPageNumber.Value = EltavanSettings.Default.BRL_beginningPageNumber;
            checkBox_printPages.Checked = EltavanSettings.Default.BRL_printPages;
            // Resets the print page position, continuation and separator controls; they are loaded
            // afterwards, so the stored values are kept.
            FlatPageNumbering_CheckedChanged();
            comboBox_printPageNumberAt.SelectedItem = EltavanSettings.Default.BRL_printPageNumberAt;
            comboBox_pageNumberBottomSeparateLine.SelectedItem = EltavanSettings.Default.BRL_pageNumberBottomSeparateLine;
            checkBox_continuePages.Checked = EltavanSettings.Default.BRL_continuePages;
            checkBox_pageSeparator.Checked = EltavanSettings.Default.BRL_pageSeparator;
        }

        /// <summary>
        /// Loads brlconfig.xml from a relative path, which resolves against the process working
        /// directory. It then fills eight combo boxes with the names in their parameter groups.
        /// Item order follows the file and matters, because the change handlers below test fixed
        /// indexes: translation standard below 2, braille encoding 2, and page number positions 0
        /// and 1.
        /// </summary>
        private void LoadBrailleParams()
        {
            XElement xe = XElement.Load(@"brlconfig.xml");
            brlParams = new XParamsCollection(xe);

            XParam p = brlParams.GetParam("brailleTranslationStandard");
            comboBox_brailleTranslationStandard.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("brailleEncoding");
            comboBox_brailleEncoding.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("outputEncoding");
            comboBox_outputEncoding.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("interpoint");
            comboBox_interpoint.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("pageNumberTopSeparateLine");
            comboBox_pageNumberTopSeparateLine.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("pageNumberBottomSeparateLine");
            comboBox_pageNumberBottomSeparateLine.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("braillePageNumberAt");
            comboBox_braillePageNumberAt.Items.AddRange(p.GetParamNames());
            p = brlParams.GetParam("printPageNumberAt");
            comboBox_printPageNumberAt.Items.AddRange(p.GetParamNames());
        }

        #endregion

        /// <summary>
        /// Builds an XPath string literal so voice names and exception words can be embedded in
        /// SelectSingleNode queries. A value without apostrophes is wrapped in apostrophes. One
        /// with apostrophes but no double quotes is wrapped in double quotes. One with both is
        /// split at each apostrophe into a concat call, e.g. a'b"c gives concat('a', "'", 'b"c').
        /// </summary>
        internal static string XPathLiteral(string value)
        {
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        /// <summary>
        /// Rebuilds the list from the children of the Voices element, one row per voice, showing
        /// its GivenName and Language attributes. The default voice's row gets
        /// Resources.Msg_Default appended to its name. Other handlers use that suffix to recognise
        /// the default and strip it before looking a voice up by name.
        /// </summary>
        private void fillVoicesList()
        {
            listView_Voices.Items.Clear();

            foreach (XmlNode voiceGlobalsNode in frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices").ChildNodes)
            {
                ListViewItem lvi = new ListViewItem();
                ListViewItem.ListViewSubItem lvs = new ListViewItem.ListViewSubItem();

                lvi.Text = voiceGlobalsNode.Attributes.GetNamedItem("GivenName").Value;

                // DefaultVoice holds a plain given name, as stored by
                // button_SetDefaultVoice_Click, so only an exact match gets the suffix.
                if (lvi.Text == EltavanSettings.Default.DefaultVoice)
                    lvi.Text = lvi.Text + Resources.Msg_Default;

                lvs.Text = voiceGlobalsNode.Attributes.GetNamedItem("Language").Value;

                lvi.SubItems.Add(lvs);

                listView_Voices.Items.Add(lvi);
            }
            // The list is sorted ascending by text, so item 0 is the alphabetically first row.
            if (listView_Voices.Items.Count > 0) listView_Voices.Items[0].Selected = true;
            if (listView_Voices.Items.Count > 0) listView_Voices.Items[0].Focused = true;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Voice and DAISY exception edits are made directly on the shared documents.
            // Reloading them from disk discards them on cancel.
            frmMain.voiceGlobalSettingsXml.RemoveAll();
            frmMain.voiceGlobalSettingsXml.Load(frmMain.strPathToVoiceGlobalsXml);
            frmMain.DAISYExceptionsXml.RemoveAll();
            frmMain.DAISYExceptionsXml.Load(frmMain.StrPathToDAISYExceptionsGlobalXml);
            changed = false;
            this.Close();

        }
        /// <summary>
        /// Copies the braille controls into the BRL_ settings in memory; nothing here writes them
        /// to disk. If any assignment throws, the empty catch ends the method without a message,
        /// and the assignments made before it remain.
        /// </summary>
        private void braille_Save()
        {
            // A combo with no selection is saved as an empty string, so every later braille
            // setting is still saved.
            try
            {
                EltavanSettings.Default.BRL_brailleTranslationStandard = Convert.ToString(comboBox_brailleTranslationStandard.SelectedItem);
                EltavanSettings.Default.BRL_cellsPerLine = numericUpDown_cellsPerLine.Value;
                EltavanSettings.Default.BRL_linesPerPage = numericUpDown_linesPerPage.Value;
                EltavanSettings.Default.BRL_contents = checkBox_contents.Checked;
                EltavanSettings.Default.BRL_printPageNumbersInContents = checkBox_printPageNumbersInContents.Checked;
                EltavanSettings.Default.BRL_lineFill = textBox_lineFill.Text;
                EltavanSettings.Default.BRL_brailleEncoding = Convert.ToString(comboBox_brailleEncoding.SelectedItem);
                EltavanSettings.Default.BRL_outputEncoding = Convert.ToString(comboBox_outputEncoding.SelectedItem);
                EltavanSettings.Default.BRL_hyphenate = checkBox_hyphenate.Checked;
                EltavanSettings.Default.BRL_braillePages = checkBox_braillePages.Checked;
                EltavanSettings.Default.BRL_interpoint = Convert.ToString(comboBox_interpoint.SelectedItem);
                EltavanSettings.Default.BRL_numberBraillePages = checkBox_numberBraillePages.Checked;
                if (comboBox_braillePageNumberAt.SelectedItem != null)
                    EltavanSettings.Default.BRL_braillePageNumberAt = comboBox_braillePageNumberAt.SelectedItem.ToString();
                else
                    EltavanSettings.Default.BRL_braillePageNumberAt = "";
                if (comboBox_pageNumberTopSeparateLine.SelectedItem != null)
                    EltavanSettings.Default.BRL_pageNumberTopSeparateLine = comboBox_pageNumberTopSeparateLine.SelectedItem.ToString();
                else
                    EltavanSettings.Default.BRL_pageNumberTopSeparateLine = "";
                
                EltavanSettings.Default.BRL_beginningPageNumber = numericUpDown_beginningPageNumber.Value;
                EltavanSettings.Default.BRL_printPages = checkBox_printPages.Checked;
                if (comboBox_printPageNumberAt.SelectedItem != null)
                    EltavanSettings.Default.BRL_printPageNumberAt = comboBox_printPageNumberAt.SelectedItem.ToString();
                else
                    EltavanSettings.Default.BRL_printPageNumberAt = "";
                if (comboBox_pageNumberBottomSeparateLine.SelectedItem != null)
                    EltavanSettings.Default.BRL_pageNumberBottomSeparateLine = comboBox_pageNumberBottomSeparateLine.SelectedItem.ToString();
                else
                    EltavanSettings.Default.BRL_pageNumberBottomSeparateLine = "";
                EltavanSettings.Default.BRL_continuePages = checkBox_continuePages.Checked;
                EltavanSettings.Default.BRL_pageSeparator = checkBox_pageSeparator.Checked;              
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the general tab into EltavanSettings, then the braille tab through braille_Save.
        /// It then saves both shared XML documents to the paths frmMain holds. The button's
        /// DialogResult is OK, so the caller sees OK after the form closes.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            EltavanSettings.Default.CreateTextOnlyDAISY = checkBox_OnlyDAISY.Checked;
            EltavanSettings.Default.SplitMP3 = checkBox_mp3split.Checked;
            // The spinner allows whole minutes from 10 to 60, so the int cast keeps the value.
            EltavanSettings.Default.SplitMP3Minutes = (int)numericUpDown_MP3SplitMinutes.Value;

            EltavanSettings.Default.DefaultAuthor = textBox_Author.Text;
            // Language and quality keep their stored values when nothing is selected.
            if (comboBox_Language.SelectedIndex != -1)
                EltavanSettings.Default.DefaultLanguage = comboBox_Language.SelectedItem.ToString();

            if (comboBox_Mp3Quality.SelectedIndex != -1)
                EltavanSettings.Default.DefaultQuality = comboBox_Mp3Quality.SelectedIndex;

            // Periods are stripped, e.g. "Vol.2" is saved as "Vol2". The other listed characters
            // are only blocked while typing, by textBox_Title_KeyPress.
            EltavanSettings.Default.DefaultTitle = textBox_Title.Text.Replace(".", "");
            EltavanSettings.Default.DefaultComment = textBox_Comment.Text;

            EltavanSettings.Default.DaisySplitByBreakpoints = radioButton_BreakPoints.Checked;
            EltavanSettings.Default.DaisySplitByHeadings = radioButton_HeadLines.Checked;
            EltavanSettings.Default.DaisySplitByHeadingsandBreakpoints = radioButton_Headlines_and_BreakPoints.Checked;
            EltavanSettings.Default.DaisySplitByNone = radioButton_None.Checked;

            EltavanSettings.Default.PausesBetweenSentences = checkBox_PauseBetweenSentences.Checked;

            braille_Save();

            // Reloading right after saving makes the in-memory document match the file just
            // written.
            frmMain.voiceGlobalSettingsXml.Save(frmMain.strPathToVoiceGlobalsXml);
            frmMain.voiceGlobalSettingsXml.Load(frmMain.strPathToVoiceGlobalsXml);

            frmMain.DAISYExceptionsXml.Save(frmMain.StrPathToDAISYExceptionsGlobalXml);

            this.Close();

        }

        /// <summary>
        /// Speaks the sample text with the selected voice. The row text minus the default suffix is
        /// the GivenName used in the XPath lookup. Nothing is spoken when no matching Voice exists
        /// or the sample box is empty.
        /// </summary>
        private void button_Sample_Click(object sender, EventArgs e)
        {
            // no selected voice
            if (listView_Voices.SelectedItems[0].Text == "")
            {
                SystemSounds.Beep.Play();
            }
            else if (listView_Voices.SelectedItems[0].Text != "")
            {
                XmlNode voice = frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName=" + XPathLiteral(listView_Voices.SelectedItems[0].Text.Replace(Resources.Msg_Default, "")) + "]");
                if (voice != null)
                    if (textBox_Sampletext.Text != "")
                        Sapi.SpeakText(voice, textBox_Sampletext.Text);
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // Changes made by the add dialog appear only after an OK result, when the list is
            // rebuilt from the shared document.
            Frm_voiceadd_or_modify voiceForm = new Frm_voiceadd_or_modify(false, false, null);
            voiceForm.ShowDialog();
            if (voiceForm.DialogResult == DialogResult.OK)
                fillVoicesList();
        }

        /// <summary>
        /// Opens the edit dialog for the selected voice, passing its given name without the default
        /// suffix. After OK, the list is rebuilt and the same position is reselected. Because the
        /// list is sorted, that position can hold another voice if the name changed, and an index
        /// past the end is absorbed by the empty catch.
        /// </summary>
        private void button_Modify_Click(object sender, EventArgs e)
        {
            if (listView_Voices.SelectedItems[0].Text != "")
            {
                int selectedindex = listView_Voices.SelectedIndices[0];

                Frm_voiceadd_or_modify voiceForm = new Frm_voiceadd_or_modify(false, true, listView_Voices.SelectedItems[0].Text.Replace(Resources.Msg_Default, ""));
                if (voiceForm.ShowDialog() == DialogResult.OK)
                {
                    fillVoicesList();
                    try
                    {
                        listView_Voices.Items[selectedindex].Focused = true;
                        listView_Voices.Items[selectedindex].Selected = true;
                    } catch (Exception) 
                    {
                    }
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Looks up the selected voice by given name. It is removed from the shared document
            // and from the list only when its SapiName attribute differs from that given name;
            // otherwise the cannot-delete warning is shown. The removal is kept only if Ok saves
            // the document, since Cancel reloads it.
            XmlNode voice = frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices//Voice[@GivenName=" + XPathLiteral(listView_Voices.SelectedItems[0].Text.Replace(Resources.Msg_Default, "")) + "]");

            if (voice.Attributes.GetNamedItem("SapiName").Value != listView_Voices.SelectedItems[0].Text.Replace(Resources.Msg_Default, ""))
            {
                frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices").RemoveChild(voice);
                listView_Voices.Items.Remove(listView_Voices.SelectedItems[0]);
            }
            else
                MessageBox.Show(Resources.Msg_CannotDeleteDefaultVoice, Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The button is disabled for the row that already carries the suffix, so the text stored
        /// here is a plain given name. The suffix is then moved: stripped from every row and
        /// appended to the selected one. Delete is disabled because the selection is now the
        /// default. Cancel reloads only the XML documents, so it leaves this setting as set.
        /// </summary>
        private void button_SetDefaultVoice_Click(object sender, EventArgs e)
        {

            EltavanSettings.Default.DefaultVoice = listView_Voices.SelectedItems[0].Text;

            foreach (ListViewItem lvi in listView_Voices.Items)
                if (lvi.Text.Contains(Resources.Msg_Default))
                    lvi.Text = lvi.Text.Replace(Resources.Msg_Default, "");
            listView_Voices.SelectedItems[0].Text = listView_Voices.SelectedItems[0].Text + Resources.Msg_Default;
            button_Delete.Enabled = false;
        }

        /// <summary>
        /// Keeps the voice buttons in step with the selection. Everything is disabled when nothing
        /// is selected. Otherwise everything is enabled, except Set default and Delete, which stay
        /// off for the row marked as default.
        /// </summary>
        private void listView_Voices_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listView_Voices.SelectedItems.Count < 1) //selected item removed
            {
                button_Delete.Enabled = button_Modify.Enabled = button_Sample.Enabled = button_SetDefaultVoice.Enabled = textBox_Sampletext.Enabled = false;
            }
            else
            {
                button_Sample.Enabled = button_Modify.Enabled = button_Delete.Enabled = button_SetDefaultVoice.Enabled = textBox_Sampletext.Enabled = true;
                if (listView_Voices.SelectedItems[0].Text.Contains(Resources.Msg_Default)) button_SetDefaultVoice.Enabled = false;
                else button_SetDefaultVoice.Enabled = true;

                if (listView_Voices.SelectedItems[0].Text.Contains(Resources.Msg_Default)) button_Delete.Enabled = false;
                else button_Delete.Enabled = true;
            }
        }


        /// <summary>
        /// Makes two passes over the Exception entries. The first adds one root per distinct
        /// Language, keyed by Name so that ContainsKey and the string indexer can find it. The
        /// second adds each exception word under its language root, which the first pass guarantees
        /// exists. Children are added here without a duplicate check.
        /// </summary>
        private void FillTreeviewItems()
        {
            treeView1.Nodes.Clear();

            foreach (XmlNode node in frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions").ChildNodes)
            {
                if (treeView1.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value) == false)
                {
                    System.Windows.Forms.TreeNode newnode = new System.Windows.Forms.TreeNode();
                    newnode.Name = node.Attributes.GetNamedItem("Language").Value;
                    newnode.Text = node.Attributes.GetNamedItem("Language").Value;
                    treeView1.Nodes.Add(newnode);
                }
            }

            foreach (XmlNode node in frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions").ChildNodes)
            {
                System.Windows.Forms.TreeNode newnode = new System.Windows.Forms.TreeNode();
                    newnode.Name = node.Attributes.GetNamedItem("Exception").Value;
                    newnode.Text = node.Attributes.GetNamedItem("Exception").Value;
                    treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(newnode);
            }
        }

        /// <summary>
        /// The add dialog receives the shared document and edits it directly. On OK, every entry is
        /// walked and only missing language roots and exception children are created, so nodes
        /// already in the tree stay untouched.
        /// </summary>
        private void button_DAISY_Add_Click(object sender, EventArgs e)
        {
            Frm_DAISYExceptionsADDModify f = new Frm_DAISYExceptionsADDModify(frmMain.DAISYExceptionsXml);
            if (f.ShowDialog() == DialogResult.OK)
            {
                foreach (XmlNode node in frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions").ChildNodes)
                {
                    //language node
                    if (treeView1.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value) == false)
                    {
                        System.Windows.Forms.TreeNode newnode = new System.Windows.Forms.TreeNode();
                        newnode.Name = node.Attributes.GetNamedItem("Language").Value;
                        newnode.Text = node.Attributes.GetNamedItem("Language").Value;
                        treeView1.Nodes.Add(newnode);
                    }

                    if (treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.ContainsKey(node.Attributes.GetNamedItem("Exception").Value) == false)
                    {
                        System.Windows.Forms.TreeNode newnode = new System.Windows.Forms.TreeNode();
                        newnode.Name = node.Attributes.GetNamedItem("Exception").Value;
                        newnode.Text = node.Attributes.GetNamedItem("Exception").Value;
                        treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(newnode);

                    }

                }

            }
        }

        /// <summary>
        /// Only exception words at level 1 can be deleted; language roots at level 0 and an empty
        /// selection disable Delete.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.SelectedNode == null) button_DAISY_Delete.Enabled = false;
            else if (treeView1.SelectedNode.Level == 0) button_DAISY_Delete.Enabled = false;
            else button_DAISY_Delete.Enabled = true;
        }

        /// <summary>
        /// Reached only with a child selected, because treeView1_AfterSelect disables the button
        /// otherwise; the parent node's text is the language. The entry is matched on both its
        /// Language and Exception attributes, then removed from the shared document and from the
        /// tree.
        /// </summary>
        private void button_DAISY_Delete_Click(object sender, EventArgs e)
        {
            //delete child node only
            String ExceptionWord = treeView1.SelectedNode.Text;
            XmlNode node = frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions//Exception[@Language=" + XPathLiteral(treeView1.SelectedNode.Parent.Text) + "][@Exception=" + XPathLiteral(ExceptionWord) + "]");

            frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions").RemoveChild(node);            
            treeView1.SelectedNode.Remove();
        }


        /// <summary>
        /// Writes the in-memory dictionary, including edits not yet saved by Ok, to a file the user
        /// chooses.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e) //save DAISY exceptiondictionary
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "ELTAVAN 2.0 DAISY exceptiondictionary files (*.xml)|*.xml|All files (*.*)|*.*";
            saveFileDialog1.FileName = "DAISYExceptions.xml";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                frmMain.DAISYExceptionsXml.Save(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Merges a chosen file into the shared dictionary. Each Language and Exception pair not
        /// already present is appended as a new Exception element carrying just those two
        /// attributes, and existing pairs are skipped, so importing the same file twice adds
        /// nothing. The tree is then rebuilt. A parse error, a missing Exceptions element or a
        /// missing attribute is shown as a message, and entries appended before it stay.
        /// </summary>
        private void button_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.FileName = "DAISYExceptions.xml";
            openFileDialog1.Filter = "ELTAVAN 2.0 DAISY exceptiondictionary files (*.xml)|*.xml|All files (*.*)|*.*";
            openFileDialog1.CheckFileExists = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    XmlDocument newDAISYExceptions = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    newDAISYExceptions.XmlResolver = null;
                    newDAISYExceptions.Load(openFileDialog1.FileName);
                    foreach (XmlNode node in newDAISYExceptions.SelectSingleNode("Exceptions").ChildNodes)
                    { //node: Exception
                        String language = node.Attributes.GetNamedItem("Language").Value;
                        String exception = node.Attributes.GetNamedItem("Exception").Value;
                        if (frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions//Exception[@Language=" + XPathLiteral(language) + "][@Exception=" + XPathLiteral(exception) + "]") == null)
                        {
                            XmlNode newexception = frmMain.DAISYExceptionsXml.CreateElement("Exception");
                            
                            XmlAttribute newlanguage = frmMain.DAISYExceptionsXml.CreateAttribute("Language");
                            newlanguage.Value = language;
                            newexception.Attributes.Append(newlanguage);
                            
                            XmlAttribute newexception2 = frmMain.DAISYExceptionsXml.CreateAttribute("Exception");
                            newexception2.Value = exception;
                            newexception.Attributes.Append(newexception2);

                            frmMain.DAISYExceptionsXml.SelectSingleNode("Exceptions").AppendChild(newexception);
                        }
                    }

                    FillTreeviewItems();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// The minutes spinner and its label are usable only while splitting is on.
        /// </summary>
        private void checkBox_mp3split_CheckedChanged(object sender, EventArgs e)
        {
            label10.Enabled = numericUpDown_MP3SplitMinutes.Enabled = checkBox_mp3split.Checked;
        }

        /// <summary>
        /// Typing '/' for example beeps, and setting Handled stops the text box from inserting the
        /// character.
        /// </summary>
        private void textBox_Title_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text-only DAISY output disables the choice of where new MP3 files start.
        /// </summary>
        private void checkBox_OnlyDAISY_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox_OnlyDAISY.Checked == false)
            {
                groupBox_newMP3File.Enabled = true;
                
            }
            else
            {
                groupBox_newMP3File.Enabled = false;
            }
        }


        private void textBox_LinesPerPage_TextChanged(object sender, EventArgs e)
        {

        }
        private void radioButton_Euro_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Load event; all setup happens in the constructor.
        /// </summary>
        private void Frm_options_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The first two translation standards, indexes 0 and 1, force hyphenation off and lock it.
        /// Other standards only unlock it and leave its value as it is.
        /// </summary>
        private void comboBox_convertStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_brailleTranslationStandard.SelectedIndex < 2)
            {
                checkBox_hyphenate.Checked = false;
                checkBox_hyphenate.Enabled = false;
            }
            else
            {
                checkBox_hyphenate.Enabled = true;
            }
        }

        /// <summary>
        /// Braille encoding index 2 removes the first output encoding and selects the new first
        /// item. Any other encoding puts "ASCII8" back at the front when the list is down to three
        /// items, which happens after an earlier removal. For example, switching from 2 to 0 turns
        /// the three-item list back into four with ASCII8 first.
        /// </summary>
        private void comboBox_BrailleCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_brailleEncoding.SelectedIndex == 2)
            {
                comboBox_outputEncoding.Items.RemoveAt(0);
                comboBox_outputEncoding.SelectedIndex = 0;
            }
            else if (comboBox_outputEncoding.Items.Count == 3)
            {
                comboBox_outputEncoding.Items.Insert(0, "ASCII8");
            }
        }

        /// <summary>
        /// With a contents page, the fill character box and the contents page-number option are
        /// enabled, the fill character is reset to "'", and the braille numbering controls are
        /// refreshed. Without one, both are cleared and disabled, so braille_Save stores an empty
        /// fill character and false.
        /// </summary>
        private void TOCCheckedChanged()
        {
            if (checkBox_contents.Checked)
            {
                textBox_lineFill.Enabled = true;
                BraillePageNumbering_CheckedChanged();
                textBox_lineFill.Text = "'";
                checkBox_printPageNumbersInContents.Enabled = true;
            }
            else
            {
                textBox_lineFill.Enabled = false;
                textBox_lineFill.Text = "";
                checkBox_printPageNumbersInContents.Checked = false;
                checkBox_printPageNumbersInContents.Enabled = false;
            }
        }
        private void checkBox_TOC_CheckedChanged(object sender, EventArgs e)
        {
            TOCCheckedChanged();
        }

        /// <summary>
        /// With braille page numbering on, the position and start number controls are enabled and
        /// position index 1 is selected. With it off, they are disabled and the position is
        /// cleared, which braille_Save stores as an empty string.
        /// </summary>
        private void BraillePageNumbering_CheckedChanged()
        {
            if (checkBox_numberBraillePages.Checked)
            {
                comboBox_braillePageNumberAt.Enabled = true;
                comboBox_braillePageNumberAt.SelectedIndex = 1;
                numericUpDown_beginningPageNumber.Enabled = true;
            }
            else
            {
                comboBox_braillePageNumberAt.Enabled = false;
                comboBox_braillePageNumberAt.SelectedIndex = -1;
                numericUpDown_beginningPageNumber.Enabled = false;
            }
        }
        private void checkBox_BraillePageNumbering_CheckedChanged(object sender, EventArgs e)
        {
            BraillePageNumbering_CheckedChanged();
        }

        /// <summary>
        /// With print page numbering on, its position (index 0 selected), continuation marking
        /// (checked) and page separator are enabled. With it off, all three are disabled and
        /// cleared, so braille_Save stores an empty position and false.
        /// </summary>
        private void FlatPageNumbering_CheckedChanged()
        {
            if (checkBox_printPages.Checked)
            {
                comboBox_printPageNumberAt.Enabled = true;
                comboBox_printPageNumberAt.SelectedIndex = 0;
                checkBox_continuePages.Enabled = true;
                checkBox_continuePages.Checked = true;
                checkBox_pageSeparator.Enabled = true;
            }
            else
            {
                comboBox_printPageNumberAt.Enabled = false;
                comboBox_printPageNumberAt.SelectedIndex = -1;
                checkBox_continuePages.Enabled = false;
                checkBox_continuePages.Checked = false;
                checkBox_pageSeparator.Enabled = false;
                checkBox_pageSeparator.Checked = false;
            }
        }
        
        private void checkBox_FlatPageNumbering_CheckedChanged(object sender, EventArgs e)
        {
            FlatPageNumbering_CheckedChanged();
        }

        /// <summary>
        /// After confirmation, writes every setting whose name starts with "BRL" as a name and
        /// value pair into settings.xml inside a zip. Values come from ToString, e.g. true becomes
        /// "True" and 32 becomes "32". button_Import_Click converts them back according to each
        /// setting's stored type.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Msg_BrailleExport_Confirm, Resources.Msg_BrailleExport_ConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveFileDialog settingsFile = new SaveFileDialog();
                settingsFile.Filter = Resources.Msg_BrailleExport_Filter;
                settingsFile.Title = Resources.Msg_BrailleExport_SaveDialogTitle;
                settingsFile.ShowDialog();
                // The dialog result is not checked; a cancelled dialog leaves FileName empty,
                // which skips the export.
                if (settingsFile.FileName != "")
                {
                    // Pushes the current dialog values into EltavanSettings first, so the export
                    // reflects unsaved edits on the braille tab.
                    braille_Save();
                    XmlDocument doc = new XmlDocument();
                    XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                    doc.AppendChild(docNode);
                    XmlNode root = doc.CreateElement("settings");
                    doc.AppendChild(root);

                    foreach (System.Configuration.SettingsProperty setting in EltavanSettings.Default.Properties)
                    {
                        if (setting.Name.Substring(0, 3) == "BRL") // save only braille settings
                        {
                            XmlNode newsetting = doc.CreateElement("setting");
                            root.AppendChild(newsetting);
                            XmlNode newsettingname = doc.CreateElement("name");
                            newsettingname.AppendChild(doc.CreateTextNode(setting.Name));
                            string newsettingvalueText = EltavanSettings.Default[setting.Name].ToString();
                            XmlNode newsettingvalue = doc.CreateElement("value");
                            newsettingvalue.AppendChild(doc.CreateTextNode(newsettingvalueText));
                            newsetting.AppendChild(newsettingname);
                            newsetting.AppendChild(newsettingvalue);
                        }
                    }
                    StringWriter sw = new StringWriter();
                    XmlTextWriter xw = new XmlTextWriter(sw);
                    xw.Formatting = Formatting.Indented;
                    doc.WriteTo(xw);
                    xw.Flush();
                    string strSettings = sw.GetStringBuilder().ToString();

                    // Entry names and settings.xml are written as UTF-8 without a byte order mark,
                    // and the import decodes them as UTF-8 too.
                    var utf8WithoutBom = new System.Text.UTF8Encoding(false);
                    using (ZipFile settingsZip = new ZipFile(settingsFile.FileName, utf8WithoutBom))
                    {
                        settingsZip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        settingsZip.Comment = "Eltavan 2.7 braille settings";
                        // UpdateEntry adds settings.xml, or replaces an entry of that name if one
                        // exists.
                        settingsZip.UpdateEntry("settings.xml", strSettings, utf8WithoutBom);
                        settingsZip.Save();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, reads settings.xml from the chosen zip, applies each named setting
        /// to EltavanSettings and reloads the braille controls. Any name that EltavanSettings
        /// defines is accepted, not only BRL ones.
        /// </summary>
        private void button_Import_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.Msg_BrailleImport_Confirm, Resources.Msg_BrailleExport_ConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OpenFileDialog settingsFile = new OpenFileDialog();
                settingsFile.Filter = Resources.Msg_BrailleExport_Filter;
                settingsFile.Title = Resources.Msg_BrailleImport_OpenDialogTitle; 
                settingsFile.ShowDialog();
                if (settingsFile.FileName != "")
                {
                    string sXml;
                    // The whole entry is extracted into memory and decoded before the zip is
                    // closed.
                    using (ZipFile settingsZip = new ZipFile(settingsFile.FileName, Encoding.UTF8))
                    {
                        ZipEntry entry = settingsZip["settings.xml"];
                        MemoryStream ms = new MemoryStream();
                        entry.Extract(ms);
                        sXml = Encoding.UTF8.GetString(ms.ToArray());
                    }
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities in the imported XML are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.LoadXml(sXml);
                    foreach (XmlNode xn in doc.SelectNodes("/settings/setting"))
                    {
                        string name = xn["name"].InnerText;
                        string value = xn["value"].InnerText;
                        // A name that EltavanSettings does not define is skipped. The stored
                        // value's current type decides the conversion. bool and decimal values are
                        // parsed; everything else is stored as text.
                        if (EltavanSettings.Default.Properties[name] == null)
                            continue;
                        if (EltavanSettings.Default[name].GetType() == typeof(bool))
                            EltavanSettings.Default[name] = System.Convert.ToBoolean(value);
                        else if (EltavanSettings.Default[name].GetType() == typeof(decimal))
                            EltavanSettings.Default[name] = System.Convert.ToDecimal(value);
                        else
                            EltavanSettings.Default[name] = value;
                    }
                   // Imported values go straight into EltavanSettings, so the controls are reloaded to
                   // show them. They are persisted only through the settings object.
                   braille_Load();
                }
            }
        }
    }
}
