/*
 * A dialog that lists every element of one custom tag type in the editor's HTML document and lets
 * the user select one or delete it. The constructor sets the title and label for the mode, then
 * FillListView walks body.all and adds one row per matching element. The jump and delete handlers
 * repeat that same walk and count matches to find the element behind the selected row. Deleting an
 * inserted-audio marker also removes its stored file, but only when no other marker still refers
 * to that file.
 */
namespace eltavan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Windows.Forms;

    /// <summary>
    /// Lists every element in the document whose tag name equals strWhatToDo, and lets the user
    /// jump to one or delete it. A list row and its element are linked only by position, counting
    /// matching elements in document order.
    /// </summary>
    public class Frm_EditTags : Form
    {
        private Button button_Close;
        private Button button_Delete;
        private Button button_Jump;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private IContainer components;
        private Label label1;
        private ListView listView1;
        /// <summary>
        /// Holds both the dialog mode and the tag name that elements are matched against. Matching
        /// uses plain string equality, so an element whose tagName differs even in case is not
        /// listed.
        /// </summary>
        public string strWhatToDo = "";

        public Frm_EditTags(string strDoThis)
        {
            this.InitializeComponent();
            this.strWhatToDo = strDoThis;
            // These four values are both the dialog modes and the custom tag names searched for in
            // the document.
            if (this.strWhatToDo == "Sapi")// Voice Tags
            {
                base.Text = base.AccessibleName = Properties.Resources.Msg_EditVoiceChangesTitle;
                this.label1.Text = Properties.Resources.Msg_EditVoiceChangesLabel;
            }
            if (this.strWhatToDo == "InsertAudio")
            {
                base.Text = base.AccessibleName = Properties.Resources.Msg_EditInsertedAudioTitle;
                this.label1.Text = Properties.Resources.Msg_EditInsertedAudioLabel;
            }
            if (this.strWhatToDo == "BreakPoint")
            {
                base.Text = base.AccessibleName = Properties.Resources.Msg_EditBreakpointsTitle;
                this.label1.Text = Properties.Resources.Msg_EditBreakpointsLabel;
            }
            if (this.strWhatToDo == "Pause")
            {
                base.Text = base.AccessibleName = Properties.Resources.Msg_EditPausesTitle;
                this.label1.Text = Properties.Resources.Msg_EditPausesLabel;
            }

            // The list must be filled before the first row can be selected, because that selection
            // is what enables the buttons.
            this.FillListView();
            // Selecting the first item fires ItemSelectionChanged, which enables the buttons. An
            // empty list leaves both buttons disabled.
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.Items[0].Selected = true;

            }else
            {
                button_Delete.Enabled = false;
                button_Jump.Enabled = false;
            }

        }

        
        /// <summary>
        /// Each element in body.all whose tagName matches adds exactly one row. Elements are
        /// visited in document order, so row i stands for the i-th match.
        /// </summary>
        private void FillListView()
        {
            // The first column holds a per-type detail: the voice, the seconds, or the file name
            // after the last backslash. A tag type with no branch here shows an empty detail.
            mshtml.IHTMLElementCollection all = (mshtml.IHTMLElementCollection)frmMain.doc.body.all;

            foreach (mshtml.IHTMLElement theelement in all)
            {
                if (theelement.tagName == this.strWhatToDo)
                {
                    string strinfo = "";
                    if (this.strWhatToDo == "Sapi")//Voice change
                    {
                        strinfo = theelement.getAttribute("SelectedVoice", 0).ToString();
                    }
                    if (this.strWhatToDo == "Pause")
                    {
                        strinfo = theelement.getAttribute("Seconds", 0).ToString();
                    }
                    if (this.strWhatToDo == "InsertAudio")
                    {
                        // LastIndexOf returns -1 when there is no backslash, so the +1 makes the
                        // cut start at 0 and keeps the whole value. For example, "C:\snd\a.wav"
                        // shows as "a.wav", while "a.wav" shows unchanged.
                        strinfo = theelement.getAttribute("File", 0).ToString().Substring(theelement.getAttribute("File", 0).ToString().LastIndexOf("\\") + 1) ;

                    }




                    // The second column previews the element's text extended by up to ten words,
                    // followed by "...".
                    mshtml.IHTMLTxtRange mshtml_range = frmMain.doc.selection.createRange() as mshtml.IHTMLTxtRange;
                    // The range is created from the current selection but is then moved onto the
                    // element's text, so the existing selection only supplies the range object.
                    mshtml_range.moveToElementText(theelement);
                    mshtml_range.moveEnd("Word", 10);

                    // The detail becomes the row's main text and the preview its single subitem,
                    // which fills the two designer columns in order.
                    listView1.Items.Add(strinfo).SubItems.Add(mshtml_range.text + "...");
                }
            }
        }

        /// <summary>
        /// The i-th matching element corresponds to the i-th list row, so the order of the walk
        /// must match FillListView.
        /// </summary>
        private void button_Jump_Click(object sender, EventArgs e)
        {
            // i counts only matching elements, so it lines up with the row index that FillListView
            // produced.
            int i = 0;
            mshtml.IHTMLElementCollection all = (mshtml.IHTMLElementCollection)frmMain.doc.body.all;

            foreach (mshtml.IHTMLElement theelement in all)
            {
                if (theelement.tagName == this.strWhatToDo)
                {
                    // MultiSelect is off and the button is enabled only while a row is selected,
                    // so SelectedIndices holds one entry here.
                    if (i == this.listView1.SelectedIndices[0])
                    {
                        mshtml.IHTMLTxtRange mshtml_range = frmMain.doc.selection.createRange() as mshtml.IHTMLTxtRange;
                        mshtml_range.moveToElementText(theelement);
                        // Selecting the range moves the editor's own selection onto the element's
                        // text, which is how the jump takes effect.
                        mshtml_range.select();
                        break;
                    }
                    i++;
                }

                this.Close();
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so the caller sees Cancel when the
        /// dialog closes this way.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the same position mapping as jumping. The list row is removed together with its
        /// element, so the following rows stay aligned with the remaining elements.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            int i = 0;
            mshtml.IHTMLElementCollection all = (mshtml.IHTMLElementCollection)frmMain.doc.body.all;

            foreach (mshtml.IHTMLElement theelement in all)
            {
                if (theelement.tagName == this.strWhatToDo)
                {
                    if (i == this.listView1.SelectedIndices[0])
                    {
                        // The row is removed before the element so that the remaining rows keep
                        // the same order as the remaining matches.
                        listView1.SelectedItems[0].Remove();
                        
                        if (this.strWhatToDo == "InsertAudio")
                        {
                            // The File value is read while the element is still in the document,
                            // because the removal follows straight after.
                            string strpath = theelement.getAttribute("File", 0).ToString();

                            // The element is removed before IsAudioFileInUse runs, so that check
                            // sees only other references to the same file. The stored file is
                            // deleted only when none remain.
                            theelement.outerHTML = "";

                            if (IsAudioFileInUse(strpath) == false)
                            {

                                try
                                {
                                    // The stored file's location is built from the user settings
                                    // directory, the document title taken from the settings XML, a
                                    // Files folder, and the element's File value.
                                    strpath = frmMain.StrPathToUserSettingsDir + "\\" + frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerXml + "\\Files\\" + theelement.getAttribute("File", 0).ToString();
                                    System.IO.File.Delete(strpath);
                                }
                                catch (Exception)
                                {
                                    // A failed delete is reported only with a beep, and the marker
                                    // stays removed.
                                    SystemSounds.Beep.Play();
                                    
                                }
                            }
                        }
                        
                        // An inserted-audio element has already been removed above.
                        if (this.strWhatToDo != "InsertAudio")
                            theelement.outerHTML = "";
                        break;
                    }
                    i++;
                }
            }

        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // This event also fires when a row is deselected. Clicking empty space in the list
            // then leaves no selection, and the buttons are disabled again.
            if (this.listView1.SelectedItems.Count == 0)
            {
                this.button_Jump.Enabled = false;
                this.button_Delete.Enabled = false;
            }
            else
            {
                this.button_Jump.Enabled = true;
                this.button_Delete.Enabled = true;
            }
        }
        /// <summary>
        /// True if any InsertAudio element's File attribute exactly equals strpath. The comparison
        /// is exact string equality, with no path normalisation.
        /// </summary>
        private bool IsAudioFileInUse(string strpath)
        {
            // The loop keeps going after a match. This does not change the result, because the
            // flag is only ever set to true.
            bool _return = false;

            mshtml.IHTMLElementCollection all = (mshtml.IHTMLElementCollection)frmMain.doc.body.all;

            foreach (mshtml.IHTMLElement theelement in all)
            {
                if (theelement.tagName == "InsertAudio")
                {
                    if (theelement.getAttribute("File", 0).ToString() == strpath)
                    {
                        _return = true;
                    }
                }
            }

            return _return;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Jump carries DialogResult.OK and is the AcceptButton, so Enter triggers
        /// it. Close carries Cancel and is the CancelButton, so Esc triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_EditTags));
            this.label1 = new Label();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.button_Delete = new Button();
            this.button_Jump = new Button();
            this.button_Close = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new Point(15, 42);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(568, 177);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 174;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 397;
            // 
            // button_Delete
            // 
            this.button_Delete.AccessibleName = "Törlés";
            this.button_Delete.Location = new Point(15, 224);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new Size(75, 23);
            this.button_Delete.TabIndex = 2;
            this.button_Delete.Text = "&Törlés";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new EventHandler(this.button_Delete_Click);
            // 
            // button_Jump
            // 
            this.button_Jump.AccessibleName = "Ugrás";
            this.button_Jump.DialogResult = DialogResult.OK;
            this.button_Jump.Location = new Point(96, 224);
            this.button_Jump.Name = "button_Jump";
            this.button_Jump.Size = new Size(75, 23);
            this.button_Jump.TabIndex = 3;
            this.button_Jump.Text = "&Ugrás";
            this.button_Jump.UseVisualStyleBackColor = true;
            this.button_Jump.Click += new EventHandler(this.button_Jump_Click);
            // 
            // button_Close
            // 
            this.button_Close.AccessibleName = "Bezárás";
            this.button_Close.DialogResult = DialogResult.Cancel;
            this.button_Close.Location = new Point(508, 224);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(75, 23);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "&Bezárás";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            // 
            // Frm_EditTags
            // 
            this.AcceptButton = this.button_Jump;
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new Size(599, 261);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Jump);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EditTags";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Frm_EditTags";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
 
}
