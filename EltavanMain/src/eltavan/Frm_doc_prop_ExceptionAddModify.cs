/*
 * Shows a modal dialog that adds or edits one replacement rule, an Exception element in the shared
 * settings XML held in frmMain.documentSettingsXml. The constructor chooses the mode. If given an
 * original word and its language, it loads that element's ChangeTo, Capital and WholeWord
 * attributes into the controls and locks the word. Otherwise it offers every language in
 * frmMain.LanguagesList. On Ok, forbidden characters are turned into underscores and a new element
 * is appended when adding. The element is then found again by language and word, and the user's
 * settings are written into it.
 */
namespace eltavan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Media;
    using System.Windows.Forms;
    using System.Xml;

    public class Frm_doc_prop_ExceptionAddModify : Form
    {
        private Button button_Cancel;
        private Button button_Ok;
        private CheckBox checkBox_Capitalization;
        private CheckBox checkBox_WholeWord;
        private ComboBox comboBox_Language;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Characters blocked in both text boxes. The apostrophe among them would otherwise end the
        /// quoted literals in the XPath queries built from these values.
        /// </summary>
        public string strNotAllowedChars = "<>#&@{}*§'\"+!%/=\\[]()'";
        private TextBox textBox_ChangeTo;
        private TextBox textBox_Original;
        /// <summary>
        /// The Original attribute of the rule being edited, with ParentNode as its Language. When
        /// both are null, the dialog adds a new rule.
        /// </summary>
        public string TheSelectedNode;
        public string ParentNode;
        
        public Frm_doc_prop_ExceptionAddModify(string theSelectedNode, string parentNode)
        {
            this.InitializeComponent();
            this.TheSelectedNode = theSelectedNode;
            this.ParentNode = parentNode;
            
            // In edit mode the language list holds only the rule's own language, so the language
            // cannot be changed. The lookups below expect the element to exist with all three
            // attributes.
            if ((theSelectedNode != null) && (parentNode != null) )
            {
                /*EDITING EXCEPTION*/
                comboBox_Language.Items.Add( parentNode );
                comboBox_Language.SelectedItem = parentNode;
                textBox_Original.Text = theSelectedNode;
                textBox_Original.ReadOnly = true;
                // Example: with parentNode "en" and theSelectedNode "teh", the query is
                // Settings//Exceptions//Exception[@Language='en'][@Original='teh'].
                textBox_ChangeTo.Text = frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions//Exception" + "[@Language='" + parentNode + "']" + "[@Original='" + theSelectedNode +"']" ).Attributes.GetNamedItem("ChangeTo").Value;
                // Only the value "1" checks the box; any other value leaves it unchecked.
                if (  frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions//Exception" + "[@Language='" + parentNode + "']" + "[@Original='" + theSelectedNode +"']" ).Attributes.GetNamedItem("Capital").Value == "1" )
                {
                    checkBox_Capitalization.Checked = true;
                }else
                {
                    checkBox_Capitalization.Checked = false;
                }
                if ( frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions//Exception" + "[@Language='" + parentNode + "']" + "[@Original='" + theSelectedNode +"']" ).Attributes.GetNamedItem("WholeWord").Value == "1" )
                {
                    checkBox_WholeWord.Checked = true;
                }else
                {
                    checkBox_WholeWord.Checked = false;
                }
            }else
            {
                /*ADDING NEW EXCEPTION*/

                foreach (string s in frmMain.LanguagesList)
                {
                    comboBox_Language.Items.Add(s);
                }
                
                // A new rule defaults to the document's own language. If that value is not in
                // LanguagesList, the combo box is left with no selection until one is chosen.
                comboBox_Language.SelectedItem =  frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Language").InnerXml ;
            }

            
            
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // A rule needs a language: with none selected the dialog stays open on the list.
            if (comboBox_Language.SelectedItem == null)
            {
                SystemSounds.Beep.Play();
                comboBox_Language.Focus();
                return;
            }

            // KeyPress blocking does not catch pasted text, so both fields are cleaned here too.
            // For example, "a/b" becomes "a_b". The cleaned text is what gets compared and stored.
            for (int i = 0; i < strNotAllowedChars.Length; i++)
            {
                textBox_Original.Text = textBox_Original.Text.Replace(strNotAllowedChars[i], char.Parse("_")); ;
                textBox_ChangeTo.Text = textBox_ChangeTo.Text.Replace(strNotAllowedChars[i], char.Parse("_"));
            }
            
            if ((TheSelectedNode == null) && (ParentNode == null))
            {
                /*-----------------ADDING NEW EXCEPTION-------CREATING XML NODE FOR IT----------------*/
                foreach (XmlNode xnExceptions in frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").ChildNodes)
                {
                    // A duplicate means the same cleaned Original in the same language. The same
                    // word in another language is accepted as a separate rule.
                    if (xnExceptions.Attributes.GetNamedItem("Original").Value == textBox_Original.Text && xnExceptions.Attributes.GetNamedItem("Language").Value == comboBox_Language.SelectedItem.ToString())
                    {
                        MessageBox.Show(eltavan.Properties.Resources.Msg_ExceptionExists, eltavan.Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // The ChangeTo, Capital and WholeWord attributes start empty. The shared code
                // below fills them in both modes.
                XmlNode xnException_New = frmMain.documentSettingsXml.CreateElement("Exception");

                //Language
                XmlAttribute xaLanguage = frmMain.documentSettingsXml.CreateAttribute("Language");
                xaLanguage.Value = comboBox_Language.SelectedItem.ToString();
                xnException_New.Attributes.Append(xaLanguage);
                //Original
                XmlAttribute xaOriginal = frmMain.documentSettingsXml.CreateAttribute("Original");
                xaOriginal.Value = textBox_Original.Text;
                xnException_New.Attributes.Append(xaOriginal);
                //ChangeTo
                XmlAttribute xaChangeTo = frmMain.documentSettingsXml.CreateAttribute("ChangeTo");
                xnException_New.Attributes.Append(xaChangeTo);
                //Captital
                XmlAttribute xaCapital = frmMain.documentSettingsXml.CreateAttribute("Capital");
                xnException_New.Attributes.Append(xaCapital);
                //WholeWord
                XmlAttribute xaWholeWord = frmMain.documentSettingsXml.CreateAttribute("WholeWord");
                xnException_New.Attributes.Append(xaWholeWord);

                //Appending to XWML doc
                frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions").AppendChild(xnException_New);
            }
            

             //------------------EDITING EXCEPTION(or newly created one)--------INSERTING USER SETTINGS TO XML---------
            XmlNode xn = frmMain.documentSettingsXml.SelectSingleNode("Settings//Exceptions//Exception" + "[@Language='" + comboBox_Language.SelectedItem + "']"+ "[@Original='" + textBox_Original.Text + "']");
            
            
            //ChangeTo
            xn.Attributes.GetNamedItem("ChangeTo").Value = textBox_ChangeTo.Text;
            //Capital
            if (checkBox_Capitalization.Checked == true)
            {
                // Flags are stored as "1" or "0", the form the constructor reads back. In add
                // mode, the lookup above finds the element just appended, because it uses the same
                // language and cleaned word.
                xn.Attributes.GetNamedItem("Capital").Value = "1";
            }else
            {
                xn.Attributes.GetNamedItem("Capital").Value = "0";
            }
            
            //WholeWord
            if (checkBox_WholeWord.Checked == true)
            {
                xn.Attributes.GetNamedItem("WholeWord").Value = "1";
            }else
            {
                xn.Attributes.GetNamedItem("WholeWord").Value = "0";
            }
            // Setting OK lets the caller tell a saved rule from a cancelled dialog. The Cancel
            // button carries DialogResult.Cancel from the designer.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The settings XML is left unchanged.
            this.Close();
        }

        private void textBox_Original_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops the character before it reaches the box.
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter to the replacement text as to the original word.
        /// </summary>
        private void textBox_ChangeTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The designer's components container is released first, then the base form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ok is the AcceptButton, so Enter runs button_Ok_Click, and Cancel is the CancelButton
        /// for Esc. The language list is a DropDownList, so only listed languages can be selected.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_doc_prop_ExceptionAddModify));
            this.button_Cancel = new Button();
            this.button_Ok = new Button();
            this.checkBox_WholeWord = new CheckBox();
            this.checkBox_Capitalization = new CheckBox();
            this.comboBox_Language = new ComboBox();
            this.textBox_ChangeTo = new TextBox();
            this.textBox_Original = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleName = "Mégse";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(198, 161);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 20;
            this.button_Cancel.Text = "&Mégse";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.AccessibleName = "Ok";
            this.button_Ok.Location = new Point(117, 161);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 19;
            this.button_Ok.Text = "&Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
            // 
            // checkBox_WholeWord
            // 
            this.checkBox_WholeWord.AccessibleName = "Csak ha ez a teljes szó";
            this.checkBox_WholeWord.AutoSize = true;
            this.checkBox_WholeWord.Location = new Point(23, 127);
            this.checkBox_WholeWord.Name = "checkBox_WholeWord";
            this.checkBox_WholeWord.Size = new Size(134, 17);
            this.checkBox_WholeWord.TabIndex = 18;
            this.checkBox_WholeWord.Text = "&Csak ha ez a teljes szó";
            this.checkBox_WholeWord.UseVisualStyleBackColor = true;
            // 
            // checkBox_Capitalization
            // 
            this.checkBox_Capitalization.AccessibleName = "Kis- és nagybetűk megkülönböztetése";
            this.checkBox_Capitalization.AutoSize = true;
            this.checkBox_Capitalization.Location = new Point(23, 104);
            this.checkBox_Capitalization.Name = "checkBox_Capitalization";
            this.checkBox_Capitalization.Size = new Size(205, 17);
            this.checkBox_Capitalization.TabIndex = 17;
            this.checkBox_Capitalization.Text = "&Kis- és nagybetűk megkülönböztetése";
            this.checkBox_Capitalization.UseVisualStyleBackColor = true;
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.AccessibleName = "Nyelv";
            this.comboBox_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Language.Location = new Point(112, 69);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new Size(138, 21);
            this.comboBox_Language.TabIndex = 16;
            // 
            // textBox_ChangeTo
            // 
            this.textBox_ChangeTo.AccessibleName = "Helyettesítő szó";
            this.textBox_ChangeTo.Location = new Point(112, 43);
            this.textBox_ChangeTo.Name = "textBox_ChangeTo";
            this.textBox_ChangeTo.Size = new Size(138, 20);
            this.textBox_ChangeTo.TabIndex = 14;
            this.textBox_ChangeTo.KeyPress += new KeyPressEventHandler(this.textBox_ChangeTo_KeyPress);
            // 
            // textBox_Original
            // 
            this.textBox_Original.AccessibleName = "Tényleges szó";
            this.textBox_Original.Location = new Point(112, 17);
            this.textBox_Original.Name = "textBox_Original";
            this.textBox_Original.Size = new Size(138, 20);
            this.textBox_Original.TabIndex = 12;
            this.textBox_Original.KeyPress += new KeyPressEventHandler(this.textBox_Original_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(37, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "&Nyelv:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "&Helyettesítő szó:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "&Tényleges szó:";
            // 
            // Frm_doc_prop_ExceptionAddModify
            // 
            this.AcceptButton = this.button_Ok;
            this.AccessibleName = "Kivétel hozzáadása";
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(294, 201);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.checkBox_WholeWord);
            this.Controls.Add(this.checkBox_Capitalization);
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.textBox_ChangeTo);
            this.Controls.Add(this.textBox_Original);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_doc_prop_ExceptionAddModify";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kivétel hozzáadása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
