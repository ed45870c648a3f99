namespace LiblouisEltavan
{
  partial class Frm_Progress
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Progress));
      this.progressBar_braille = new System.Windows.Forms.ProgressBar();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // progressBar_braille
      // 
      this.progressBar_braille.AccessibleName = "Folyamatjelző";
      this.progressBar_braille.Location = new System.Drawing.Point(19, 19);
      this.progressBar_braille.Name = "progressBar_braille";
      this.progressBar_braille.Size = new System.Drawing.Size(237, 23);
      this.progressBar_braille.TabIndex = 0;
      this.progressBar_braille.UseWaitCursor = true;
      // 
      // button_Cancel
      // 
      this.button_Cancel.Cursor = System.Windows.Forms.Cursors.Default;
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point(100, 65);
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size(75, 23);
      this.button_Cancel.TabIndex = 1;
      this.button_Cancel.Text = "Mégse";
      this.button_Cancel.UseVisualStyleBackColor = true;
      // 
      // Frm_Progress
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size(275, 98);
      this.Controls.Add(this.button_Cancel);
      this.Controls.Add(this.progressBar_braille);
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Frm_Progress";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Braille konverzió";
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ProgressBar progressBar_braille;
    private System.Windows.Forms.Button button_Cancel;
  }
}
