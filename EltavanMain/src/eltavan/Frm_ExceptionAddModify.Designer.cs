namespace eltavan
{
    partial class Frm_ExceptionAddModify
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Original;
        private System.Windows.Forms.TextBox textBox_ChangeTo;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.CheckBox checkBox_Capitalization;
        private System.Windows.Forms.CheckBox checkBox_WholeWord;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ExceptionAddModify));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Original = new System.Windows.Forms.TextBox();
            this.textBox_ChangeTo = new System.Windows.Forms.TextBox();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.checkBox_Capitalization = new System.Windows.Forms.CheckBox();
            this.checkBox_WholeWord = new System.Windows.Forms.CheckBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleName = "";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Tényleges szó:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "&Helyettesítő szó:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Nyelv:";
            // 
            // textBox_Original
            // 
            this.textBox_Original.AccessibleName = "Tényleges szó";
            this.textBox_Original.Location = new System.Drawing.Point(112, 14);
            this.textBox_Original.Name = "textBox_Original";
            this.textBox_Original.Size = new System.Drawing.Size(121, 20);
            this.textBox_Original.TabIndex = 1;
            this.textBox_Original.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Original_KeyPress);
            // 
            // textBox_ChangeTo
            // 
            this.textBox_ChangeTo.AccessibleName = "Helyettesítő szó";
            this.textBox_ChangeTo.Location = new System.Drawing.Point(112, 40);
            this.textBox_ChangeTo.Name = "textBox_ChangeTo";
            this.textBox_ChangeTo.Size = new System.Drawing.Size(121, 20);
            this.textBox_ChangeTo.TabIndex = 4;
            this.textBox_ChangeTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ChangeTo_KeyPress);
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.AccessibleName = "Nyelv";
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.Location = new System.Drawing.Point(112, 66);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(121, 21);
            this.comboBox_Language.TabIndex = 6;
            // 
            // checkBox_Capitalization
            // 
            this.checkBox_Capitalization.AccessibleName = "Kis- és nagybetűk megkülönböztetése";
            this.checkBox_Capitalization.AutoSize = true;
            this.checkBox_Capitalization.Location = new System.Drawing.Point(23, 105);
            this.checkBox_Capitalization.Name = "checkBox_Capitalization";
            this.checkBox_Capitalization.Size = new System.Drawing.Size(205, 17);
            this.checkBox_Capitalization.TabIndex = 7;
            this.checkBox_Capitalization.Text = "&Kis- és nagybetűk megkülönböztetése";
            this.checkBox_Capitalization.UseVisualStyleBackColor = true;
            // 
            // checkBox_WholeWord
            // 
            this.checkBox_WholeWord.AccessibleName = "Csak ha ez a teljes szó";
            this.checkBox_WholeWord.AutoSize = true;
            this.checkBox_WholeWord.Location = new System.Drawing.Point(23, 128);
            this.checkBox_WholeWord.Name = "checkBox_WholeWord";
            this.checkBox_WholeWord.Size = new System.Drawing.Size(134, 17);
            this.checkBox_WholeWord.TabIndex = 8;
            this.checkBox_WholeWord.Text = "&Csak ha ez a teljes szó";
            this.checkBox_WholeWord.UseVisualStyleBackColor = true;
            // 
            // button_Ok
            // 
            this.button_Ok.AccessibleName = "Ok";
            this.button_Ok.Location = new System.Drawing.Point(108, 162);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 9;
            this.button_Ok.Text = "&Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleName = "Mégse";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(188, 161);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "&Mégse";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Frm_ExceptionAddModify
            // 
            this.AccessibleName = "Kivételek hozzáadása";
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 199);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ExceptionAddModify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kivételek hozzáadása";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
