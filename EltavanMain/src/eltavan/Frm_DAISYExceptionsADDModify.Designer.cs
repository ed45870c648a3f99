namespace eltavan
{
    partial class Frm_DAISYExceptionsADDModify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Exception = new System.Windows.Forms.TextBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "&Nyelv:";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.Location = new System.Drawing.Point(120, 12);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(160, 20);
            this.comboBox_Language.TabIndex = 0;
            this.comboBox_Language.AccessibleName = "Nyelv";
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "&Kivétel:";
            // 
            // textBox_Exception
            // 
            this.textBox_Exception.Location = new System.Drawing.Point(120, 42);
            this.textBox_Exception.Name = "textBox_Exception";
            this.textBox_Exception.Size = new System.Drawing.Size(160, 20);
            this.textBox_Exception.TabIndex = 1;
            this.textBox_Exception.AccessibleName = "Kivétel";
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(120, 80);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(205, 80);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Mégse";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_DAISYExceptionsADDModify
            // 
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(292, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Exception);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DAISYExceptionsADDModify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAISY kivétel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Exception;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
    }
}
