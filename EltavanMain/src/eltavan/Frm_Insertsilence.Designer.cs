namespace eltavan
{
    partial class Frm_Insertsilence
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
            this.numericUpDown_Seconds = new System.Windows.Forms.NumericUpDown();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "A szünet hossza &másodpercben:";
            // 
            // numericUpDown_Seconds
            // 
            this.numericUpDown_Seconds.Location = new System.Drawing.Point(200, 15);
            this.numericUpDown_Seconds.Name = "numericUpDown_Seconds";
            this.numericUpDown_Seconds.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Seconds.TabIndex = 0;
            this.numericUpDown_Seconds.AccessibleName = "A szünet hossza másodpercben";
            this.numericUpDown_Seconds.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Seconds.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDown_Seconds.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(120, 50);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 1;
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(205, 50);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Mégse";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_Insertsilence
            // 
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(292, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_Seconds);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Insertsilence";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szünet beszúrása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Seconds;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
    }
}
