namespace eltavan
{
    partial class Frm_inserttable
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
            this.numericUpDown_Rows = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_Columns = new System.Windows.Forms.NumericUpDown();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "&Sorok száma:";
            // 
            // numericUpDown_Rows
            // 
            this.numericUpDown_Rows.Location = new System.Drawing.Point(200, 15);
            this.numericUpDown_Rows.Name = "numericUpDown_Rows";
            this.numericUpDown_Rows.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Rows.TabIndex = 0;
            this.numericUpDown_Rows.AccessibleName = "Sorok száma";
            this.numericUpDown_Rows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Rows.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_Rows.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "&Oszlopok száma:";
            // 
            // numericUpDown_Columns
            // 
            this.numericUpDown_Columns.Location = new System.Drawing.Point(200, 45);
            this.numericUpDown_Columns.Name = "numericUpDown_Columns";
            this.numericUpDown_Columns.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Columns.TabIndex = 1;
            this.numericUpDown_Columns.AccessibleName = "Oszlopok száma";
            this.numericUpDown_Columns.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Columns.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_Columns.Value = new decimal(new int[] { 2, 0, 0, 0 });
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
            // Frm_inserttable
            // 
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(292, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_Rows);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_Columns);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_inserttable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Táblázat beszúrása";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Rows;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_Columns;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
    }
}
