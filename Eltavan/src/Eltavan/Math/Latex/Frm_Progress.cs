/*
 * Modal progress dialog for LaTeX conversion: callers fill its progress bar through SetPercent,
 * CloseDialog ends it with an OK result, and its Cancel button or the Escape key ends it with
 * Cancel.
 */
namespace Eltavan.Math.Latex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// LaTeX átalakításakor a folyamatot mutató formot tartalmazó osztály.
    /// </summary>
    public class Frm_Progress : Form
    {
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar_latex;
        private Button button_Cancel;

        /// <summary>
        /// Form inicializálása.
        /// </summary>
        public Frm_Progress()
        {
            this.InitializeComponent();
        }

        internal void SetPercent(int p)
        {
            // ProgressBar.Value must stay within Minimum and Maximum, which keep their defaults of
            // 0 and 100 here, so callers pass a percentage; a value outside that range throws
            // ArgumentOutOfRangeException.
            this.progressBar_latex.Value = p;
        }

        internal void CloseDialog()
        {
            // Setting OK before closing lets the code that called ShowDialog tell a finished run
            // from a cancelled one.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Komponens létrehozási folyamat.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Progress));
            this.progressBar_latex = new System.Windows.Forms.ProgressBar();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar_latex
            // 
            this.progressBar_latex.AccessibleName = "Folyamatjelző";
            this.progressBar_latex.Location = new System.Drawing.Point(19, 19);
            this.progressBar_latex.Name = "progressBar_latex";
            this.progressBar_latex.Size = new System.Drawing.Size(237, 23);
            this.progressBar_latex.TabIndex = 0;
            this.progressBar_latex.UseWaitCursor = true;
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
            this.Controls.Add(this.progressBar_latex);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Progress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LaTeX feldolgozás folyamatban";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
