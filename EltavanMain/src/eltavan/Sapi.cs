/*
 * Speaks text and plays audio files directly on the default output device. Each call creates a
 * fresh synthesizer and disposes it when playback ends. SpeakText reads voice settings from a
 * node's attributes and builds its SSML prompt the same way the MP3 writers do. Both methods block
 * until playback finishes.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Security;
using WaveLib;


namespace eltavan
{
    public static class Sapi
    {

        /// <summary>
        /// Blank text returns before any synthesizer is created. The Rate and Volume attributes
        /// must hold integers, or Convert.ToInt32 throws.
        /// </summary>
        public static void SpeakText(XmlNode xnode, string StrText)
        {
            if (StrText.Trim() == "")
                return;

            System.Speech.Synthesis.SpeechSynthesizer spVoice = new System.Speech.Synthesis.SpeechSynthesizer();
            string SapiName = "";
            string Rate = "";
            string Volume = "";
            string Pitch = "medium";

            foreach (XmlAttribute xnodev in xnode.Attributes)
            {
                if (xnodev.Name == "SapiName") SapiName = xnodev.Value;
                if (xnodev.Name == "Rate") Rate = xnodev.Value;
                if (xnodev.Name == "Volume") Volume = xnodev.Value;
                if (xnodev.Name == "Pitch") Pitch = xnodev.Value;
            }
            spVoice.SetOutputToDefaultAudioDevice();
            // An unknown voice name is shown in an error box, and the method returns after
            // disposing the synthesizer.
            try
            {
                spVoice.SelectVoice(SapiName);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Properties.Resources.Msg_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                spVoice.Dispose();
                return;
            }

            // Clamped to -10..10, so 15 becomes 10. Unlike the MP3 writers, there is no fallback
            // here if setting the value throws.
            int mrate = Convert.ToInt32(Rate);
            if (mrate > 10) mrate = 10;
            if (mrate < -10) mrate = -10;
            spVoice.Rate = mrate;

            // Clamped to 0..100, so 120 becomes 100.
            int mvol = Convert.ToInt32(Volume);
            if (mvol > 100) mvol = 100;
            if (mvol < 0) mvol = 0;
            spVoice.Volume = mvol;

            // Numeric levels -2..2 become SSML pitch keywords; other strings pass through
            // unchanged.
            if (Pitch == "0") Pitch = "medium";
            if (Pitch == "-1") Pitch = "low";
            if (Pitch == "-2") Pitch = "x-low";
            if (Pitch == "1") Pitch = "high";
            if (Pitch == "2") Pitch = "x-high";
            System.Speech.Synthesis.PromptBuilder mypb = new System.Speech.Synthesis.PromptBuilder();
            mypb.StartVoice(SapiName);

            // Escaping keeps XML special characters in the text from breaking the prosody element.
            StrText = SecurityElement.Escape(StrText);
            // For voices whose description starts with this prefix, their own pauses are switched
            // off when sentence pauses are disabled, as in the writers.
            if ((spVoice.Voice.Description.StartsWith("BME-TMIT ")) && (!Properties.EltavanSettings.Default.PausesBetweenSentences))
                StrText = "[:prosody pauses=off]" + StrText;
            mypb.AppendSsmlMarkup("<prosody pitch='" + Pitch + "'>" + StrText + "</prosody>");
            mypb.EndVoice();
            // Speak is synchronous, so Dispose runs only after the whole prompt has been spoken.
            spVoice.Speak(mypb);
            spVoice.Dispose();
            spVoice = null;
        }

        /// <summary>
        /// A missing file returns silently; otherwise the file plays through a synthesizer prompt,
        /// and the call blocks until it ends.
        /// </summary>
        public static void PlayAudio(string straudioSource)
        {
            if (!System.IO.File.Exists(straudioSource))
                return;
            System.Speech.Synthesis.SpeechSynthesizer spVoice = new System.Speech.Synthesis.SpeechSynthesizer();
            System.Speech.Synthesis.PromptBuilder mypb = new System.Speech.Synthesis.PromptBuilder();
            mypb.AppendAudio(straudioSource);
            spVoice.Speak(mypb);
            spVoice.Dispose();
            mypb = null;
        }
 
    }
}
