using System;
using System.Windows.Forms;
using mshtml;

namespace eltavan
{
    /// <summary>
    /// Szünet beszúrása a kurzor helyére, egész másodpercekben.
    /// </summary>
    public partial class Frm_Insertsilence : Form
    {
        public Frm_Insertsilence()
        {
            InitializeComponent();
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // Its readers take the Seconds attribute, or the first quoted value, as the seconds.
            IHTMLTxtRange iTextValasztott = frmMain.doc.selection.createRange() as IHTMLTxtRange;
            iTextValasztott.pasteHTML("<Eltavan:Pause Seconds=\"" + numericUpDown_Seconds.Value + "\"></Eltavan:Pause> ");
            iTextValasztott.collapse(false);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
