/*
 * Edits the settings of the open document, held in the shared XML document
 * frmMain.documentSettingsXml, through a four-tab modal dialog. The constructor copies the title,
 * comment, author, language and year into the first tab. It fills the voice list from
 * Settings/Voices and builds two trees grouped by each entry's Language attribute: pronunciation
 * exceptions in treeView1 and DAISY abbreviations in treeView2. The add handlers open sub-dialogs
 * and then refresh the list or tree from the XML. The delete handlers call FindSettingsNode to
 * locate the element behind the selected entry, remove it from the XML, and then update the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Media;

namespace eltavan
	{
	public class Frm_doc_prop : Form
		{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.NumericUpDown numericUpDown_Kiadaseve;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_Cim;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_Szerzo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_Nyelv;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox_Megj;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button_Delete;
		private System.Windows.Forms.Button button_Modify;
		private System.Windows.Forms.Button button_Add;
		private System.Windows.Forms.Button button_Sample;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.TextBox textBox_Sampletext;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListView listView_Voices;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button button_Exception_Delete;
		private System.Windows.Forms.Button button_Exception_Modify;
		private System.Windows.Forms.Button button_Exception_Add;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TreeView treeView2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button_DAISY_Delete;
		private System.Windows.Forms.Button button_DAISY_Add;

		/// <summary>
		/// Each typed character is tested on its own by textBox_Cim_KeyPress, which rejects it if
		/// it appears anywhere in this string.
		/// </summary>
		public string strNotAllowedChars = "<>#&@{}*§'\"+!%/=\\[]?:;.";

		public Frm_doc_prop()
			{
			// Must run first, because every statement below reads or writes controls that
			// InitializeComponent creates.
			InitializeComponent();
			// Adatok kiolvasása a documentSettingsXml-ből és feltöltése a control-okon

			// Dokumentum tulajdonságok
			textBox_Cim.Text = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
			// Each of these lookups assumes its node exists under Settings/Document, because
			// InnerText is read straight from the result of SelectSingleNode.
			textBox_Megj.Text = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Comment").InnerText;
			textBox_Szerzo.Text = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author").InnerText;
			// An empty author defaults to the current Windows user name, which is written back
			// only if OK is pressed.
			if (textBox_Szerzo.Text == "")
				textBox_Szerzo.Text = Environment.UserName;

			// Nyelvkombó feltöltése
			foreach (string lang in frmMain.LanguagesList)
				comboBox_Nyelv.Items.Add(lang);
			// Each entry added above is a language string, so Items.Contains compares the stored
			// code against exactly those strings.
			string docLanguage = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Language").InnerText;
			// An empty or unknown stored language falls back to the configured default so the
			// drop-down list always has a valid selection.
			if (docLanguage == "" || !comboBox_Nyelv.Items.Contains(docLanguage))
				comboBox_Nyelv.SelectedItem = Properties.EltavanSettings.Default.DefaultLanguage;
			else
				comboBox_Nyelv.SelectedItem = docLanguage;

			// Kiadás éve
			try
				{
				// The spinner only accepts 2011 to 2100, so a stored year such as 1999 throws just
				// like unparsable or empty text, and either case falls back to the current year.
				numericUpDown_Kiadaseve.Value = Convert.ToInt32(frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerText);
				}
			catch (Exception)
				{
				numericUpDown_Kiadaseve.Value = DateTime.Now.Year;
				}

			// Beszédhangok
			FillListviewVoices();
			// Selecting the first voice raises SelectedIndexChanged, which sets the enabled state
			// of the voice buttons.
			if (listView_Voices.Items.Count > 0)
				{
				// Setting Focused as well as Selected gives keyboard users the first row as their
				// starting point.
				listView_Voices.Items[0].Focused = true;
				listView_Voices.Items[0].Selected = true;
				}

			// Kivételszótár
			foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").ChildNodes)
				{
				// Language nodes are created in a first pass so the second pass can look each one
				// up by name in treeView1.Nodes; Name and Text both hold the language code.
				if (!treeView1.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value))
					{
					TreeNode langNode = new TreeNode();
					langNode.Name = node.Attributes.GetNamedItem("Language").Value;
					langNode.Text = node.Attributes.GetNamedItem("Language").Value;
					treeView1.Nodes.Add(langNode);
					}
				}
			// Every Exception element must carry Language, Original and ChangeTo attributes, or
			// GetNamedItem returns null here and the constructor throws.
			foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").ChildNodes)
				{
				TreeNode exceptionNode = new TreeNode();
				// Name holds only the Original word, so ContainsKey in the add handler can tell
				// whether an entry is already shown under its language.
				exceptionNode.Name = node.Attributes.GetNamedItem("Original").Value;
				exceptionNode.Text = node.Attributes.GetNamedItem("Original").Value + "=" + node.Attributes.GetNamedItem("ChangeTo").Value;
				// The display text is "Original=ChangeTo", and the Modify and Delete handlers
				// split it at the first '=' to recover the original word.
				treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(exceptionNode);
				}
			// Nothing is selected yet, so the edit buttons start disabled; AfterSelect enables them
			// for an exception.
			if (treeView1.SelectedNode == null)
				{
				button_Exception_Delete.Enabled = false;
				button_Exception_Modify.Enabled = false;
				}

			// DAISY rövidítések
			foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//DAISYExceptions ").ChildNodes)
				{
				// Abbreviations use the same two-pass build as the exception tree, but the
				// Exception attribute supplies both Name and Text.
				if (!treeView2.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value))
					{
					TreeNode langNode = new TreeNode();
					langNode.Name = node.Attributes.GetNamedItem("Language").Value;
					langNode.Text = node.Attributes.GetNamedItem("Language").Value;
					treeView2.Nodes.Add(langNode);
					}
				}
			foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//DAISYExceptions").ChildNodes)
				{
				TreeNode exceptionNode = new TreeNode();
				exceptionNode.Name = node.Attributes.GetNamedItem("Exception").Value;
				exceptionNode.Text = node.Attributes.GetNamedItem("Exception").Value;
				treeView2.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(exceptionNode);
				}
			// Only language headings are counted here, so an empty abbreviation list leaves Delete
			// disabled. Otherwise AfterSelect decides.
			if (treeView2.Nodes.Count < 1)
				button_DAISY_Delete.Enabled = false;

			// Puts the caret in the author box when the dialog opens.
			textBox_Szerzo.Select();
			}

		/// <summary>
		/// Returns the first child of the node at parentPath whose name is elementName and whose
		/// attributes match every name/value pair in attributeFilters, or null if the parent or a
		/// match is missing. Pairs are read as (name, value), so ("Language", "hu", "Original",
		/// "kft") needs both attributes equal; an odd trailing name is ignored, and with no filters
		/// the first element of that name matches.
		/// </summary>
		private static XmlNode FindSettingsNode(string parentPath, string elementName, params string[] attributeFilters)
			{
			// parentPath is an XPath, and SelectSingleNode returns only its first match, so just
			// the children of that one node are searched.
			XmlNode parent = frmMain.documentSettingsXml.SelectSingleNode(parentPath);
			if (parent == null)
				return null;
			foreach (XmlNode node in parent.ChildNodes)
				{
				// Whitespace, comment and other-named children are skipped; a node with a null
				// Attributes collection cannot carry the filter attributes.
				if (node.Name != elementName || node.Attributes == null)
					continue;
				bool match = true;
				// Steps two at a time, so i is always an attribute name and i + 1 its expected
				// value.
				for (int i = 0; i + 1 < attributeFilters.Length; i += 2)
					{
					XmlNode attr = node.Attributes.GetNamedItem(attributeFilters[i]);
					if (attr == null || attr.Value != attributeFilters[i + 1])
						{
						match = false;
						break;
						}
					}
				if (match)
					return node;
				}
			return null;
			}

		/// <summary>
		/// Rebuilds the voice list from Settings/Voices, one row per child, with GivenName as the
		/// row text and Language as the second column. The control sorts ascending, so rows follow
		/// the displayed name, not the XML order.
		/// </summary>
		private void FillListviewVoices()
			{
			listView_Voices.Items.Clear();
			if (frmMain.documentSettingsXml.SelectSingleNode("Settings//Voices").ChildNodes != null)
				{
				foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//Voices").ChildNodes)
					{
					ListViewItem item = new ListViewItem();
					ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
					item.Text = node.Attributes.GetNamedItem("GivenName").Value;
					// The marker appended here is what the delete guard and the name lookups rely
					// on to identify the default voice.
					if (item.Text == Properties.EltavanSettings.Default.DefaultVoice)
						item.Text += Properties.Resources.Msg_Default;
					subItem.Text = node.Attributes.GetNamedItem("Language").Value;
					item.SubItems.Add(subItem);
					listView_Voices.Items.Add(item);
					}
				}
			// This selection raises SelectedIndexChanged, which refreshes the voice buttons after
			// every rebuild.
			if (listView_Voices.Items.Count > 0)
				listView_Voices.Items[0].Selected = true;
			}

		private void button_Add_Click(object sender, EventArgs e)
			{
			// The list is reloaded only when the sub-dialog reports OK. Any other result leaves
			// the current rows as they are.
			Frm_voiceadd_or_modify frm = new Frm_voiceadd_or_modify(true, false, null);
			frm.ShowDialog();
			if (frm.DialogResult == DialogResult.OK)
				FillListviewVoices();
			// The Add, Modify and Delete buttons carry DialogResult.Cancel from the designer,
			// which would close this modal dialog on click; resetting it to None keeps the dialog
			// open.
			DialogResult = DialogResult.None;
			}

		private void button_Modify_Click(object sender, EventArgs e)
			{
			// Modify is enabled only while a row is selected, but the early return also covers a
			// click that arrives with no selection.
			if (listView_Voices.SelectedItems.Count == 0)
				return;
			// The index is taken before the list is rebuilt, because FillListviewVoices clears the
			// selection.
			int selectedIndex = listView_Voices.SelectedIndices[0];
			// The default voice is shown with the Msg_Default suffix, which is stripped so the
			// sub-dialog receives the plain GivenName stored in the settings.
			Frm_voiceadd_or_modify frm = new Frm_voiceadd_or_modify(true, true, listView_Voices.SelectedItems[0].Text.Replace(Properties.Resources.Msg_Default, ""));
			// Example: if the third of four rows was edited, index 2 is reselected when it still
			// exists after the rebuild.
			if (frm.ShowDialog() == DialogResult.OK)
				{
				FillListviewVoices();
				// The list is sorted ascending and may shrink or reorder after the edit, so the
				// old index can be out of range; failing to reselect is ignored.
				try
					{
					listView_Voices.Items[selectedIndex].Focused = true;
					listView_Voices.Items[selectedIndex].Selected = true;
					}
				catch (Exception)
					{
					}
				}
			// Same reset as in button_Add_Click, so that the designer's DialogResult.Cancel on
			// this button does not close the dialog.
			DialogResult = DialogResult.None;
			}

		/// <summary>
		/// Values are written into the shared settings document only here; voice, exception and
		/// abbreviation edits have already changed that document directly, so Cancel does not undo
		/// them.
		/// </summary>
		private void button_Ok_Click(object sender, EventArgs e)
			{
			// Dots are removed on save because the KeyPress filter only stops typed characters,
			// not pasted text. The title names the document's folder under the settings folder, so
			// an empty one keeps the previous title.
			if (textBox_Cim.Text.Replace(".", "").Trim() != "")
				frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText = textBox_Cim.Text.Replace(".", "");
			// Author and comment are stored as typed, even when empty. An empty author becomes
			// Environment.UserName again the next time the dialog opens.
			frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author").InnerText = textBox_Szerzo.Text;
			frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Comment").InnerText = textBox_Megj.Text;
			// The combo box is a drop-down list that was given a selection in the constructor, so
			// SelectedItem is expected to be set here.
			frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Language").InnerText = comboBox_Nyelv.SelectedItem.ToString();
			// The spinner has no decimal places and steps by whole years, so Value.ToString gives
			// text such as "2015". Convert.ToInt32 in the constructor can parse that back.
			frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerText = numericUpDown_Kiadaseve.Value.ToString();
			Close();
			}

		private void button_Cancel_Click(object sender, EventArgs e)
			{
			// The Cancel button also carries DialogResult.Cancel and is the form's CancelButton,
			// so Escape closes the dialog the same way. Nothing from the first tab is written.
			Close();
			}

		private void listView_Voices_SelectedIndexChanged(object sender, EventArgs e)
			{
			// MultiSelect is off, so at most one row can be selected. With none selected, every
			// voice action is disabled.
			if (listView_Voices.SelectedItems.Count < 1)
				{
				button_Delete.Enabled = false;
				button_Modify.Enabled = false;
				button_Sample.Enabled = false;
				textBox_Sampletext.Enabled = false;
				return;
				}
			// Sample, Modify and the sample text box only need a selected row. Delete also depends
			// on whether that row is the default voice.
			button_Sample.Enabled = true;
			button_Modify.Enabled = true;
			textBox_Sampletext.Enabled = true;
			// Az alapértelmezett hang nem törölhető
			if (listView_Voices.SelectedItems[0].Text.Contains(Properties.Resources.Msg_Default))
				{
				button_Delete.Enabled = false;
				return;
				}
			button_Delete.Enabled = true;
			}

		private void button_Sample_Click(object sender, EventArgs e)
			{
			// With no selected row, or a selected row with an empty name, there is nothing to look
			// up, so the user only hears a beep.
			if (listView_Voices.SelectedItems.Count == 0 || listView_Voices.SelectedItems[0].Text == "")
				{
				SystemSounds.Beep.Play();
				return;
				}
			// The displayed row text is passed as shown, including any Msg_Default suffix, to
			// frmMain.GetVoiceCharacterXMLNode, which resolves it to a voice node.
			XmlNode voiceNode = frmMain.GetVoiceCharacterXMLNode(listView_Voices.SelectedItems[0].Text);
			// Nothing is spoken if the voice is not found in the settings or the sample text is
			// empty.
			if (voiceNode != null && textBox_Sampletext.Text != "")
				Sapi.SpeakText(voiceNode, textBox_Sampletext.Text);
			}

		private void button_Exception_Add_Click(object sender, EventArgs e)
			{
			// The two nulls contrast with button_Exception_Modify_Click, which passes the selected
			// original word and its language heading.
			Frm_doc_prop_ExceptionAddModify frm = new Frm_doc_prop_ExceptionAddModify(null, null);
			if (frm.ShowDialog() == DialogResult.OK)
				{
				// After OK, the whole Exceptions list is scanned again. A heading is created for
				// any new language before its entries are added beneath it.
				foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").ChildNodes)
					{
					if (!treeView1.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value))
						{
						TreeNode langNode = new TreeNode();
						langNode.Name = node.Attributes.GetNamedItem("Language").Value;
						langNode.Text = node.Attributes.GetNamedItem("Language").Value;
						treeView1.Nodes.Add(langNode);
						}
					// Only entries whose Original is not yet listed under their language are
					// added, so existing tree nodes stay untouched and each newly saved exception
					// is appended once.
					if (!treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.ContainsKey(node.Attributes.GetNamedItem("Original").Value))
						{
						TreeNode exceptionNode = new TreeNode();
						exceptionNode.Name = node.Attributes.GetNamedItem("Original").Value;
						exceptionNode.Text = node.Attributes.GetNamedItem("Original").Value + "=" + node.Attributes.GetNamedItem("ChangeTo").Value;
						treeView1.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(exceptionNode);
						}
					}
				}
			}

		/// <summary>
		/// Keeps the exception buttons in step with the selection, so Modify and Delete only ever
		/// see an exception entry, never a heading.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
			{
			if (treeView1.SelectedNode == null)
				{
				button_Exception_Delete.Enabled = false;
				button_Exception_Modify.Enabled = false;
				return;
				}
			// Level 0 nodes are language headings, which cannot be edited or deleted; only their
			// children can.
			if (treeView1.SelectedNode.Level == 0)
				{
				button_Exception_Delete.Enabled = false;
				button_Exception_Modify.Enabled = false;
				return;
				}
			button_Exception_Delete.Enabled = true;
			button_Exception_Modify.Enabled = true;
			}

		private void button_Exception_Modify_Click(object sender, EventArgs e)
			{
			// The button is enabled only for level 1 nodes, so SelectedNode is an entry and its
			// Parent is the language heading.
			string original = treeView1.SelectedNode.Text;
			// Example: "kft=korlátolt felelősségű társaság" gives "kft", the value
			// FindSettingsNode then matches against the Original attribute.
			original = original.Substring(0, original.IndexOf("="));
			Frm_doc_prop_ExceptionAddModify frm = new Frm_doc_prop_ExceptionAddModify(original, treeView1.SelectedNode.Parent.Text);
			if (frm.ShowDialog() == DialogResult.OK)
				{
				// The element is found again by the old Original and the parent language. The
				// displayed text is then rebuilt from its current attributes, so an edited
				// ChangeTo shows up at once.
				XmlNode node = FindSettingsNode("Settings//Exceptions", "Exception", "Language", treeView1.SelectedNode.Parent.Text, "Original", original);
				treeView1.SelectedNode.Text = node.Attributes.GetNamedItem("Original").Value + "=" + node.Attributes.GetNamedItem("ChangeTo").Value;
				}
			}

		private void button_Exception_Delete_Click(object sender, EventArgs e)
			{
			string original = treeView1.SelectedNode.Text;
			// Split at the first '=', the same way the modify handler does it. Example: "a=b=c"
			// gives "a".
			original = original.Substring(0, original.IndexOf("="));
			XmlNode node = FindSettingsNode("Settings//Exceptions", "Exception", "Language", treeView1.SelectedNode.Parent.Text, "Original", original);
			// The element is removed from the XML before the tree node. Both rely on the lookup
			// above having found a match.
			frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").RemoveChild(node);
			// The check below reads the selection that remains after this removal. If it is a
			// language heading with no entries left, that heading is removed as well.
			treeView1.SelectedNode.Remove();
			// Üres nyelvi csomópont eltávolítása
			if (treeView1.SelectedNode.Level == 0 && treeView1.SelectedNode.Nodes.Count == 0)
				{
				treeView1.SelectedNode.Remove();
				button_Exception_Delete.Enabled = false;
				button_Exception_Modify.Enabled = false;
				}
			}

		/// <summary>
		/// Only typed keys pass through here. Text pasted into the title is not filtered, apart
		/// from the dot removal in button_Ok_Click.
		/// </summary>
		private void textBox_Cim_KeyPress(object sender, KeyPressEventArgs e)
			{
			// Any character from strNotAllowedChars is rejected with a beep; e.Handled keeps it
			// out of the box.
			if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
				{
				SystemSounds.Beep.Play();
				e.Handled = true;
				}
			}

		private void button_DAISY_Add_Click(object sender, EventArgs e)
			{
			// This sub-dialog receives the shared settings document itself and edits it in place.
			// On OK, new entries are read back from that document.
			Frm_DAISYExceptionsADDModify frm = new Frm_DAISYExceptionsADDModify(frmMain.documentSettingsXml);
			if (frm.ShowDialog() == DialogResult.OK)
				{
				foreach (XmlNode node in frmMain.documentSettingsXml.SelectSingleNode("Settings/DAISYExceptions").ChildNodes)
					{
					if (!treeView2.Nodes.ContainsKey(node.Attributes.GetNamedItem("Language").Value))
						{
						TreeNode langNode = new TreeNode();
						langNode.Name = node.Attributes.GetNamedItem("Language").Value;
						langNode.Text = node.Attributes.GetNamedItem("Language").Value;
						treeView2.Nodes.Add(langNode);
						}
					// Same incremental refresh as for the pronunciation exceptions, keyed by the
					// Exception attribute within each language.
					if (!treeView2.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.ContainsKey(node.Attributes.GetNamedItem("Exception").Value))
						{
						TreeNode exceptionNode = new TreeNode();
						exceptionNode.Name = node.Attributes.GetNamedItem("Exception").Value;
						exceptionNode.Text = node.Attributes.GetNamedItem("Exception").Value;
						treeView2.Nodes[node.Attributes.GetNamedItem("Language").Value].Nodes.Add(exceptionNode);
						}
					}
				// Moves focus to the abbreviation tree after adding, so keyboard users land on the
				// list they just changed.
				treeView2.Select();
				}
			}

		/// <summary>
		/// Unlike the exception tab, this handler only switches Delete on and off, because
		/// abbreviations cannot be modified.
		/// </summary>
		private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
			{
			if (treeView2.SelectedNode == null)
				{
				button_DAISY_Delete.Enabled = false;
				return;
				}
			// Deletion is enabled only for abbreviation entries, never for language headings.
			button_DAISY_Delete.Enabled = treeView2.SelectedNode.Level != 0;
			}

		private void button_DAISY_Delete_Click(object sender, EventArgs e)
			{
			// Example: an entry "pl." under heading "hu" looks for an Exception element whose
			// Language attribute is "hu" and whose Exception attribute is "pl.".
			XmlNode node = FindSettingsNode("Settings//DAISYExceptions", "Exception", "Language", treeView2.SelectedNode.Parent.Text, "Exception", treeView2.SelectedNode.Text);
			frmMain.documentSettingsXml.SelectSingleNode("Settings//DAISYExceptions").RemoveChild(node);
			// An empty language heading is left in place here. Only the exception tree prunes
			// headings that no longer have children.
			treeView2.SelectedNode.Remove();
			treeView2.Select();
			}

		private void button_Delete_Click(object sender, EventArgs e)
			{
			if (listView_Voices.SelectedItems.Count == 0)
				return;
			// The suffix is removed again so the name matches the GivenName attribute; if no node
			// matches, only a warning sound is played before the list is rebuilt.
			XmlNode node = FindSettingsNode("Settings//Voices", "Voice", "GivenName", listView_Voices.SelectedItems[0].Text.Replace(Properties.Resources.Msg_Default, ""));
			if (node != null)
				frmMain.documentSettingsXml.SelectSingleNode("Settings//Voices").RemoveChild(node);
			else
				SystemSounds.Exclamation.Play();
			// Rebuilding the list selects the first row again, so the button states match the
			// remaining voices.
			FillListviewVoices();
			DialogResult = DialogResult.None;
			}

		/// <summary>
		/// Disposes the designer container, if present, before the base form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
			}

		/// <summary>
		/// Builds the controls, and the tab order is General, voices, exceptions, then DAISY. The
		/// year spinner is limited to 2011–2100. The title box is wired to the KeyPress filter, and
		/// the voice Add, Modify and Delete buttons carry DialogResult.Cancel, which their handlers
		/// reset.
		/// </summary>
		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_doc_prop));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.comboBox_Nyelv = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_Megj = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown_Kiadaseve = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_Cim = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_Szerzo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.listView_Voices = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.textBox_Sampletext = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.button_Delete = new System.Windows.Forms.Button();
			this.button_Modify = new System.Windows.Forms.Button();
			this.button_Add = new System.Windows.Forms.Button();
			this.button_Sample = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label8 = new System.Windows.Forms.Label();
			this.button_Exception_Delete = new System.Windows.Forms.Button();
			this.button_Exception_Modify = new System.Windows.Forms.Button();
			this.button_Exception_Add = new System.Windows.Forms.Button();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.label9 = new System.Windows.Forms.Label();
			this.button_DAISY_Delete = new System.Windows.Forms.Button();
			this.button_DAISY_Add = new System.Windows.Forms.Button();
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Kiadaseve)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(18, 14);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(327, 295);
			this.tabControl1.TabIndex = 0;
			//
			// tabPage1
			//
			this.tabPage1.AccessibleName = "Általános";
			this.tabPage1.Controls.Add(this.comboBox_Nyelv);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.textBox_Megj);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.numericUpDown_Kiadaseve);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.textBox_Cim);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.textBox_Szerzo);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(319, 269);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Általános";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			// comboBox_Nyelv
			//
			this.comboBox_Nyelv.AccessibleName = "Dokumentum nyelve";
			this.comboBox_Nyelv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Nyelv.Location = new System.Drawing.Point(144, 130);
			this.comboBox_Nyelv.Name = "comboBox_Nyelv";
			this.comboBox_Nyelv.Size = new System.Drawing.Size(143, 21);
			this.comboBox_Nyelv.TabIndex = 9;
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(31, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Dokumentum &nyelve:";
			//
			// textBox_Megj
			//
			this.textBox_Megj.AccessibleName = "Megjegyzés";
			this.textBox_Megj.Location = new System.Drawing.Point(144, 104);
			this.textBox_Megj.Name = "textBox_Megj";
			this.textBox_Megj.Size = new System.Drawing.Size(143, 20);
			this.textBox_Megj.TabIndex = 7;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(31, 107);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "&Megjegyzés:";
			//
			// numericUpDown_Kiadaseve
			//
			this.numericUpDown_Kiadaseve.AccessibleName = "Kiadás éve";
			this.numericUpDown_Kiadaseve.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
			this.numericUpDown_Kiadaseve.Location = new System.Drawing.Point(144, 78);
			this.numericUpDown_Kiadaseve.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
			this.numericUpDown_Kiadaseve.Minimum = new decimal(new int[] { 2011, 0, 0, 0 });
			this.numericUpDown_Kiadaseve.Name = "numericUpDown_Kiadaseve";
			this.numericUpDown_Kiadaseve.Size = new System.Drawing.Size(143, 20);
			this.numericUpDown_Kiadaseve.TabIndex = 5;
			this.numericUpDown_Kiadaseve.Value = new decimal(new int[] { 2011, 0, 0, 0 });
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(31, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Kiadás &éve:";
			//
			// textBox_Cim
			//
			this.textBox_Cim.AccessibleName = "Cím";
			this.textBox_Cim.Location = new System.Drawing.Point(144, 52);
			this.textBox_Cim.Name = "textBox_Cim";
			this.textBox_Cim.Size = new System.Drawing.Size(143, 20);
			this.textBox_Cim.TabIndex = 3;
			this.textBox_Cim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Cim_KeyPress);
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(31, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "&Cím:";
			//
			// textBox_Szerzo
			//
			this.textBox_Szerzo.AccessibleName = "Szerző";
			this.textBox_Szerzo.Location = new System.Drawing.Point(144, 26);
			this.textBox_Szerzo.Name = "textBox_Szerzo";
			this.textBox_Szerzo.Size = new System.Drawing.Size(143, 20);
			this.textBox_Szerzo.TabIndex = 1;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(31, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Szerző:";
			//
			// tabPage2
			//
			this.tabPage2.AccessibleName = "Beszédbeállítások";
			this.tabPage2.Controls.Add(this.listView_Voices);
			this.tabPage2.Controls.Add(this.textBox_Sampletext);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.button_Delete);
			this.tabPage2.Controls.Add(this.button_Modify);
			this.tabPage2.Controls.Add(this.button_Add);
			this.tabPage2.Controls.Add(this.button_Sample);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(319, 269);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Beszédbeállítások";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			// listView_Voices
			//
			this.listView_Voices.AccessibleName = "Beszédhangok";
			this.listView_Voices.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.listView_Voices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			this.listView_Voices.FullRowSelect = true;
			this.listView_Voices.Location = new System.Drawing.Point(4, 29);
			this.listView_Voices.MultiSelect = false;
			this.listView_Voices.Name = "listView_Voices";
			this.listView_Voices.ShowGroups = false;
			this.listView_Voices.ShowItemToolTips = true;
			this.listView_Voices.Size = new System.Drawing.Size(227, 188);
			this.listView_Voices.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView_Voices.TabIndex = 1;
			this.listView_Voices.UseCompatibleStateImageBehavior = false;
			this.listView_Voices.View = System.Windows.Forms.View.Details;
			this.listView_Voices.SelectedIndexChanged += new System.EventHandler(this.listView_Voices_SelectedIndexChanged);
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "Név";
			this.columnHeader1.Width = 113;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "Nyelv";
			this.columnHeader2.Width = 110;
			//
			// textBox_Sampletext
			//
			this.textBox_Sampletext.AccessibleName = "Hangminta szövege";
			this.textBox_Sampletext.Location = new System.Drawing.Point(115, 223);
			this.textBox_Sampletext.Name = "textBox_Sampletext";
			this.textBox_Sampletext.Size = new System.Drawing.Size(104, 20);
			this.textBox_Sampletext.TabIndex = 4;
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 225);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Hangminta &szövege:";
			//
			// button_Delete
			//
			this.button_Delete.AccessibleName = "Töröl";
			this.button_Delete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Delete.Location = new System.Drawing.Point(239, 145);
			this.button_Delete.Name = "button_Delete";
			this.button_Delete.Size = new System.Drawing.Size(75, 23);
			this.button_Delete.TabIndex = 7;
			this.button_Delete.Text = "&Töröl";
			this.button_Delete.UseVisualStyleBackColor = true;
			this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
			//
			// button_Modify
			//
			this.button_Modify.AccessibleName = "Módosít...";
			this.button_Modify.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Modify.Location = new System.Drawing.Point(239, 116);
			this.button_Modify.Name = "button_Modify";
			this.button_Modify.Size = new System.Drawing.Size(75, 23);
			this.button_Modify.TabIndex = 6;
			this.button_Modify.Text = "&Módosít...";
			this.button_Modify.UseVisualStyleBackColor = true;
			this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
			//
			// button_Add
			//
			this.button_Add.AccessibleName = "Hozzáad...";
			this.button_Add.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Add.Location = new System.Drawing.Point(239, 87);
			this.button_Add.Name = "button_Add";
			this.button_Add.Size = new System.Drawing.Size(75, 23);
			this.button_Add.TabIndex = 5;
			this.button_Add.Text = "Hozzá&ad...";
			this.button_Add.UseVisualStyleBackColor = true;
			this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
			//
			// button_Sample
			//
			this.button_Sample.AccessibleName = "Hangminta";
			this.button_Sample.Location = new System.Drawing.Point(238, 220);
			this.button_Sample.Name = "button_Sample";
			this.button_Sample.Size = new System.Drawing.Size(75, 23);
			this.button_Sample.TabIndex = 2;
			this.button_Sample.Text = "&Hangminta";
			this.button_Sample.UseVisualStyleBackColor = true;
			this.button_Sample.Click += new System.EventHandler(this.button_Sample_Click);
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "&Beszédhangok:";
			//
			// tabPage4
			//
			this.tabPage4.AccessibleName = "Kivételszótár";
			this.tabPage4.Controls.Add(this.label8);
			this.tabPage4.Controls.Add(this.button_Exception_Delete);
			this.tabPage4.Controls.Add(this.button_Exception_Modify);
			this.tabPage4.Controls.Add(this.button_Exception_Add);
			this.tabPage4.Controls.Add(this.treeView1);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(319, 269);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Kivételszótár";
			this.tabPage4.UseVisualStyleBackColor = true;
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(54, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "&Kivételek:";
			//
			// button_Exception_Delete
			//
			this.button_Exception_Delete.AccessibleName = "Töröl";
			this.button_Exception_Delete.Location = new System.Drawing.Point(239, 145);
			this.button_Exception_Delete.Name = "button_Exception_Delete";
			this.button_Exception_Delete.Size = new System.Drawing.Size(75, 23);
			this.button_Exception_Delete.TabIndex = 4;
			this.button_Exception_Delete.Text = "&Töröl";
			this.button_Exception_Delete.UseVisualStyleBackColor = true;
			this.button_Exception_Delete.Click += new System.EventHandler(this.button_Exception_Delete_Click);
			//
			// button_Exception_Modify
			//
			this.button_Exception_Modify.AccessibleName = "Módosít...";
			this.button_Exception_Modify.Location = new System.Drawing.Point(239, 116);
			this.button_Exception_Modify.Name = "button_Exception_Modify";
			this.button_Exception_Modify.Size = new System.Drawing.Size(75, 23);
			this.button_Exception_Modify.TabIndex = 3;
			this.button_Exception_Modify.Text = "&Módosít...";
			this.button_Exception_Modify.UseVisualStyleBackColor = true;
			this.button_Exception_Modify.Click += new System.EventHandler(this.button_Exception_Modify_Click);
			//
			// button_Exception_Add
			//
			this.button_Exception_Add.AccessibleName = "Hozzáad...";
			this.button_Exception_Add.Location = new System.Drawing.Point(239, 87);
			this.button_Exception_Add.Name = "button_Exception_Add";
			this.button_Exception_Add.Size = new System.Drawing.Size(75, 23);
			this.button_Exception_Add.TabIndex = 2;
			this.button_Exception_Add.Text = "Hozzá&ad...";
			this.button_Exception_Add.UseVisualStyleBackColor = true;
			this.button_Exception_Add.Click += new System.EventHandler(this.button_Exception_Add_Click);
			//
			// treeView1
			//
			this.treeView1.AccessibleName = "Kivételek";
			this.treeView1.Location = new System.Drawing.Point(4, 29);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(227, 188);
			this.treeView1.TabIndex = 1;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			//
			// tabPage3
			//
			this.tabPage3.AccessibleName = "DAISY";
			this.tabPage3.Controls.Add(this.treeView2);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.button_DAISY_Delete);
			this.tabPage3.Controls.Add(this.button_DAISY_Add);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(319, 269);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "DAISY";
			this.tabPage3.UseVisualStyleBackColor = true;
			//
			// treeView2
			//
			this.treeView2.AccessibleName = "DAISY rövidítések";
			this.treeView2.Location = new System.Drawing.Point(8, 29);
			this.treeView2.Name = "treeView2";
			this.treeView2.Size = new System.Drawing.Size(227, 188);
			this.treeView2.TabIndex = 1;
			this.treeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 13);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(98, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "DAISY &rövidítések:";
			//
			// button_DAISY_Delete
			//
			this.button_DAISY_Delete.AccessibleName = "Töröl";
			this.button_DAISY_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.button_DAISY_Delete.Enabled = false;
			this.button_DAISY_Delete.Location = new System.Drawing.Point(239, 145);
			this.button_DAISY_Delete.Name = "button_DAISY_Delete";
			this.button_DAISY_Delete.Size = new System.Drawing.Size(75, 23);
			this.button_DAISY_Delete.TabIndex = 3;
			this.button_DAISY_Delete.Text = "&Töröl";
			this.button_DAISY_Delete.UseVisualStyleBackColor = true;
			this.button_DAISY_Delete.Click += new System.EventHandler(this.button_DAISY_Delete_Click);
			//
			// button_DAISY_Add
			//
			this.button_DAISY_Add.AccessibleName = "Hozzáad...";
			this.button_DAISY_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.button_DAISY_Add.Location = new System.Drawing.Point(239, 87);
			this.button_DAISY_Add.Name = "button_DAISY_Add";
			this.button_DAISY_Add.Size = new System.Drawing.Size(75, 23);
			this.button_DAISY_Add.TabIndex = 2;
			this.button_DAISY_Add.Text = "Hozzá&ad...";
			this.button_DAISY_Add.UseVisualStyleBackColor = true;
			this.button_DAISY_Add.Click += new System.EventHandler(this.button_DAISY_Add_Click);
			//
			// button_Ok
			//
			this.button_Ok.AccessibleName = "Ok";
			this.button_Ok.Location = new System.Drawing.Point(189, 309);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(75, 22);
			this.button_Ok.TabIndex = 1;
			this.button_Ok.Text = "Ok";
			this.button_Ok.UseVisualStyleBackColor = true;
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			//
			// button_Cancel
			//
			this.button_Cancel.AccessibleName = "Mégse";
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(270, 309);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 2;
			this.button_Cancel.Text = "Mégse";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			//
			// Frm_doc_prop
			//
			this.AcceptButton = this.button_Ok;
			this.AccessibleName = "Dokumentum tulajdonságai";
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(367, 345);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_doc_prop";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dokumentum tulajdonságai";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Kiadaseve)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			}
		}
	}
