using System;
using System.Media;
using System.Windows.Forms;

namespace eltavan
{
    /// <summary>
    /// Új dokumentum: a cím bekérése. OK-ra a dokumentumbeállítások alaphelyzetbe állnak, és a cím
    /// bekerül beléjük; a hívó csak a HTML-t üríti ki.
    /// </summary>
    public partial class Frm_new : Form
    {
        public string strNotAllowedChars = "<>#&@{}*§'\"+!%/=\\[]?:;.";

        public Frm_new()
        {
            InitializeComponent();
            textBox_Title.Text = Properties.EltavanSettings.Default.DefaultTitle;
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            frmMain.documentSettingsXml.RemoveAll();
            frmMain.CreateDocumentSettingsXml();
            if (textBox_Title.Text.Replace(".", "").Trim() != "")
                frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText = textBox_Title.Text.Replace(".", "").Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void textBox_Title_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (strNotAllowedChars.Contains(e.KeyChar.ToString()))
            {
                SystemSounds.Beep.Play();
                e.Handled = true;
            }
        }
    }
}
