namespace uninstallprofivox
{
  partial class Form1
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.label_question = new System.Windows.Forms.Label();
      this.button_yes = new System.Windows.Forms.Button();
      this.button_no = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label_question
      // 
      this.label_question.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label_question.Location = new System.Drawing.Point(23, 3);
      this.label_question.Name = "label_question";
      this.label_question.Size = new System.Drawing.Size(383, 85);
      this.label_question.TabIndex = 0;
      this.label_question.Text = "A ELTAVAN telepitő érzékelte, hogy lehetnek olyan programok a számitógépén, amelyek f" +
    "uttásához szükséges lehet a TELLEZO CALTEREL Profivox magyar szövegfelolvasó szoftver.  M" +
    "égis eltávolitja a szoftvert?";
      this.label_question.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // button_yes
      // 
      this.button_yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.button_yes.Location = new System.Drawing.Point(85, 103);
      this.button_yes.Name = "button_yes";
      this.button_yes.Size = new System.Drawing.Size(121, 31);
      this.button_yes.TabIndex = 1;
      this.button_yes.Text = "Igen";
      this.button_yes.UseVisualStyleBackColor = true;
      this.button_yes.Click += new System.EventHandler(this.button_yes_Click);
      // 
      // button_no
      // 
      this.button_no.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.button_no.Location = new System.Drawing.Point(223, 103);
      this.button_no.Name = "button_no";
      this.button_no.Size = new System.Drawing.Size(121, 31);
      this.button_no.TabIndex = 2;
      this.button_no.Text = "Nem";
      this.button_no.UseVisualStyleBackColor = true;
      this.button_no.Click += new System.EventHandler(this.button_no_Click);
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(432, 147);
      this.Controls.Add(this.button_no);
      this.Controls.Add(this.button_yes);
      this.Controls.Add(this.label_question);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Form1";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = " TELLEZO CALTEREL Profivox  magyar szövegfelolvasó rendszer telepítő";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label label_question;
    private System.Windows.Forms.Button button_yes;
    private System.Windows.Forms.Button button_no;
  }
}
