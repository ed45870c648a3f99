/*
 * A dialog that adds or edits one Voice element, holding GivenName, SapiName, Rate, Volume, Pitch
 * and Language, in either frmMain.documentSettingsXml or frmMain.voiceGlobalSettingsXml, chosen by
 * the document flag. The constructor lists the installed speech synthesis voices. In modify mode
 * it also loads the stored values and locks the name. The OK handler validates the name, creates
 * the element if none exists, writes all six attributes and closes with OK. FindVoice, which looks
 * a voice up by GivenName, serves both paths.
 */
using System;
using System.Collections.Generic;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Xml;

namespace eltavan
{
    /// <summary>
    /// Hangkarakter hozzáadása vagy módosítása a dokumentum (Settings//Voices) vagy a globális
    /// beállítások (Voices) között.
    /// </summary>
    public partial class Frm_voiceadd_or_modify : Form
    {
        private readonly XmlDocument voicesXml;
        private readonly string voicesPath;
        private readonly string givenName;
        /// <summary>
        /// Maps each installed voice name to its culture's native name, so that the OK handler can
        /// fill Language from the voice selected at that moment.
        /// </summary>
        private readonly Dictionary<string, string> voiceLanguages = new Dictionary<string, string>();

        public Frm_voiceadd_or_modify(bool document, bool modify, string givenName)
        {
            InitializeComponent();
            voicesXml = document ? frmMain.documentSettingsXml : frmMain.voiceGlobalSettingsXml;
            // The // in the document path matches a Voices element at any depth below Settings.
            voicesPath = document ? "Settings//Voices" : "Voices";
            // A null givenName marks add mode for both the constructor and the OK handler.
            this.givenName = modify ? givenName : null;

            using (SpeechSynthesizer ss = new SpeechSynthesizer())
            {
                foreach (InstalledVoice iv in ss.GetInstalledVoices())
                {
                    comboBox_SapiName.Items.Add(iv.VoiceInfo.Name);
                    // The indexer assignment overwrites a repeated voice name instead of throwing.
                    voiceLanguages[iv.VoiceInfo.Name] = iv.VoiceInfo.Culture.NativeName;
                }
            }
            if (comboBox_SapiName.Items.Count > 0)
                comboBox_SapiName.SelectedIndex = 0;

            XmlNode voice = this.givenName == null ? null : FindVoice(this.givenName);
            if (voice != null)
            {
                textBox_GivenName.Text = this.givenName;
                textBox_GivenName.ReadOnly = true;
                comboBox_SapiName.SelectedItem = voice.Attributes.GetNamedItem("SapiName").Value;
                // Stored strings go straight into the controls, so a value outside the designer
                // ranges (Rate -10..10, Volume 0..100, Pitch -2..2) throws from
                // NumericUpDown.Value.
                numericUpDown_Rate.Value = Convert.ToInt32(voice.Attributes.GetNamedItem("Rate").Value);
                numericUpDown_Volume.Value = Convert.ToInt32(voice.Attributes.GetNamedItem("Volume").Value);
                numericUpDown_Pitch.Value = Convert.ToInt32(voice.Attributes.GetNamedItem("Pitch").Value);
            }
        }

        private XmlNode FindVoice(string name)
        {
            // This is a linear scan that returns the first exact GivenName match, or null.
            foreach (XmlNode voice in voicesXml.SelectSingleNode(voicesPath).ChildNodes)
            {
                if (voice.Attributes.GetNamedItem("GivenName").Value == name)
                    return voice;
            }
            return null;
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            string name = textBox_GivenName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show(Properties.Resources.Msg_NoVoiceGivenName, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The name being edited is exempt, so saving "Anna" unchanged passes. In add mode,
            // givenName is null, so any existing "Anna" is rejected.
            if (name != givenName && FindVoice(name) != null)
            {
                MessageBox.Show(Properties.Resources.Msg_VoiceProfileExists, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            XmlNode voice = givenName == null ? null : FindVoice(givenName);
            if (voice == null)
            {
                // All six attributes are created empty first, so the write sequence below can use
                // GetNamedItem for both new and existing elements.
                voice = voicesXml.CreateElement("Voice");
                foreach (string attribute in new[] { "GivenName", "SapiName", "Rate", "Volume", "Pitch", "Language" })
                    voice.Attributes.Append(voicesXml.CreateAttribute(attribute));
                voicesXml.SelectSingleNode(voicesPath).AppendChild(voice);
            }
            string sapiName = comboBox_SapiName.SelectedItem.ToString();
            voice.Attributes.GetNamedItem("GivenName").Value = name;
            voice.Attributes.GetNamedItem("SapiName").Value = sapiName;
            voice.Attributes.GetNamedItem("Rate").Value = numericUpDown_Rate.Value.ToString();
            voice.Attributes.GetNamedItem("Volume").Value = numericUpDown_Volume.Value.ToString();
            voice.Attributes.GetNamedItem("Pitch").Value = numericUpDown_Pitch.Value.ToString();
            // The stored language follows the voice selected at OK, not the values that were
            // loaded.
            voice.Attributes.GetNamedItem("Language").Value = voiceLanguages[sapiName];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
