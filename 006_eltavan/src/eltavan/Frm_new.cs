using System;
using System.Windows.Forms;

namespace eltavan
{
    /// <summary>
    /// Új dokumentum: a cím bekérése. OK-ra a dokumentumbeállítások alaphelyzetbe állnak, és a cím
    /// bekerül beléjük; a hívó csak a HTML-t üríti ki.
    /// </summary>
    public partial class Frm_new : Form
    {
        public Frm_new()
        {
            InitializeComponent();
            textBox_Title.Text = Properties.EltavanSettings.Default.DefaultTitle;
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            frmMain.documentSettingsXml.RemoveAll();
            frmMain.CreateDocumentSettingsXml();
            if (textBox_Title.Text.Trim() != "")
                frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText = textBox_Title.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
