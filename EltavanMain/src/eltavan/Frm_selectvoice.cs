/*
 * A dialog that lets the user pick the voice to use from the current point of the document. It
 * lists GivenName attributes from the document's own Voices list, then adds those from the global
 * voice list that are not already present. On OK it passes the chosen name to
 * frmMain.InsertSapiTagIntoDocument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace eltavan
{
    public class Frm_selectvoice : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Beszedhang;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;

        public Frm_selectvoice()
        {
            InitializeComponent();
            label1.Text = "Válassza ki a dokumentum ezen pontjától használni\n kívánt beszédhangot!";
            // Every child of Settings/Voices must carry a GivenName attribute, otherwise
            // GetNamedItem returns null and this line throws.
            foreach (XmlNode x in frmMain.documentSettingsXml.SelectSingleNode("Settings//Voices").ChildNodes)
            {

                comboBox_Beszedhang.Items.Add(x.Attributes.GetNamedItem("GivenName").Value);

            }
            foreach (XmlNode x in frmMain.voiceGlobalSettingsXml.SelectSingleNode("Voices").ChildNodes)
            {
                string givenName = x.Attributes.GetNamedItem("GivenName").Value;
                // A global voice that has the same name as a document voice is listed only once.
                if (!comboBox_Beszedhang.Items.Contains(givenName))
                {
                    comboBox_Beszedhang.Items.Add(givenName);
                }
            }
            // The combo box is sorted, so index 0 is the alphabetically first name, not the first
            // one added.
            if (comboBox_Beszedhang.Items.Count > 0) comboBox_Beszedhang.SelectedIndex = 0;
            comboBox_Beszedhang.Focus();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // With no usable choice the dialog only beeps and stays open.
            if (comboBox_Beszedhang.SelectedItem != null && comboBox_Beszedhang.SelectedItem.ToString() != "")
            {
                frmMain.InsertSapiTagIntoDocument(comboBox_Beszedhang.SelectedItem.ToString());

            }
            else
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_selectvoice));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Beszedhang = new System.Windows.Forms.ComboBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Beszédhang:";
            // 
            // comboBox_Beszedhang
            // 
            this.comboBox_Beszedhang.AccessibleName = "Beszédhang";
            this.comboBox_Beszedhang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Beszedhang.Location = new System.Drawing.Point(88, 67);
            this.comboBox_Beszedhang.Name = "comboBox_Beszedhang";
            this.comboBox_Beszedhang.Size = new System.Drawing.Size(175, 21);
            this.comboBox_Beszedhang.Sorted = true;
            this.comboBox_Beszedhang.TabIndex = 2;
            // 
            // button_Ok
            // 
            this.button_Ok.AccessibleName = "Ok";
            this.button_Ok.Location = new System.Drawing.Point(110, 115);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 3;
            this.button_Ok.Text = "Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleName = "Mégse";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(188, 115);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Mégse";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Frm_selectvoice
            // 
            this.AcceptButton = this.button_Ok;
            this.AccessibleName = "Beszédhang kiválasztása";
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(282, 162);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.comboBox_Beszedhang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_selectvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beszédhang kiválasztása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
