namespace eltavan
{
    partial class Frm_voiceadd_or_modify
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
            this.textBox_GivenName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_SapiName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Rate = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_Volume = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_Pitch = new System.Windows.Forms.NumericUpDown();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "&Név:";
            // 
            // textBox_GivenName
            // 
            this.textBox_GivenName.Location = new System.Drawing.Point(120, 12);
            this.textBox_GivenName.Name = "textBox_GivenName";
            this.textBox_GivenName.Size = new System.Drawing.Size(160, 20);
            this.textBox_GivenName.TabIndex = 0;
            this.textBox_GivenName.AccessibleName = "Név";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "&Beszédhang:";
            // 
            // comboBox_SapiName
            // 
            this.comboBox_SapiName.Location = new System.Drawing.Point(120, 42);
            this.comboBox_SapiName.Name = "comboBox_SapiName";
            this.comboBox_SapiName.Size = new System.Drawing.Size(160, 20);
            this.comboBox_SapiName.TabIndex = 1;
            this.comboBox_SapiName.AccessibleName = "Beszédhang";
            this.comboBox_SapiName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "&Sebesség:";
            // 
            // numericUpDown_Rate
            // 
            this.numericUpDown_Rate.Location = new System.Drawing.Point(120, 72);
            this.numericUpDown_Rate.Name = "numericUpDown_Rate";
            this.numericUpDown_Rate.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Rate.TabIndex = 2;
            this.numericUpDown_Rate.AccessibleName = "Sebesség";
            this.numericUpDown_Rate.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numericUpDown_Rate.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_Rate.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "&Hangerő:";
            // 
            // numericUpDown_Volume
            // 
            this.numericUpDown_Volume.Location = new System.Drawing.Point(120, 102);
            this.numericUpDown_Volume.Name = "numericUpDown_Volume";
            this.numericUpDown_Volume.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Volume.TabIndex = 3;
            this.numericUpDown_Volume.AccessibleName = "Hangerő";
            this.numericUpDown_Volume.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_Volume.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_Volume.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Text = "Hang&magasság:";
            // 
            // numericUpDown_Pitch
            // 
            this.numericUpDown_Pitch.Location = new System.Drawing.Point(120, 132);
            this.numericUpDown_Pitch.Name = "numericUpDown_Pitch";
            this.numericUpDown_Pitch.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Pitch.TabIndex = 4;
            this.numericUpDown_Pitch.AccessibleName = "Hangmagasság";
            this.numericUpDown_Pitch.Minimum = new decimal(new int[] { 2, 0, 0, -2147483648 });
            this.numericUpDown_Pitch.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown_Pitch.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(120, 170);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 5;
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(205, 170);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Mégse";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_voiceadd_or_modify
            // 
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(292, 205);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_GivenName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_SapiName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_Rate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_Volume);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown_Pitch);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_voiceadd_or_modify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hangkarakter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_GivenName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_SapiName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Rate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_Volume;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_Pitch;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
    }
}
