/*
 * Builds a bordered HTML table with the chosen numbers of rows and columns, each cell holding a
 * non-breaking-space paragraph, and pastes it over the editor's current selection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using mshtml;

namespace eltavan
{
    /// <summary>
    /// Táblázat beszúrása a kurzor helyére a megadott számú sorral és oszloppal.
    /// </summary>
    public partial class Frm_inserttable : Form
    {
        public Frm_inserttable()
        {
            InitializeComponent();
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // The same markup as the text-to-table conversion, with empty cells.
            StringBuilder strÚjHtml = new StringBuilder("<Table Border=\"1\">");
            // With 2 rows and 3 columns the loops emit two TR elements of three TD cells each, six
            // cells in all.
            for (int row = 0; row < numericUpDown_Rows.Value; row++)
            {
                strÚjHtml.Append("<TR>");
                for (int column = 0; column < numericUpDown_Columns.Value; column++)
                    strÚjHtml.Append("<TD><p>&nbsp;</p></TD>");
                strÚjHtml.Append("</TR>");
            }
            strÚjHtml.Append("</Table>");
            IHTMLTxtRange iTextValasztott = frmMain.doc.selection.createRange() as IHTMLTxtRange;
            iTextValasztott.pasteHTML(strÚjHtml.ToString());
            // Collapsing to the end and selecting places the caret just after the inserted table.
            iTextValasztott.collapse(false);
            iTextValasztott.select();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
