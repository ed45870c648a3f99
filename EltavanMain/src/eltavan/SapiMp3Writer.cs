/*
 * Appends synthesized speech, existing audio files and silence to an MP3 whose path and quality
 * are passed with every call, so one instance can serve several output files in turn. Each piece
 * is rendered as 22050 Hz 16-bit mono WAV into tmp.wav in the user settings directory, then
 * ConvertToMp3 encodes and appends it and deletes the WAV. Elapsed time comes from the running sum
 * of WAV byte lengths in totalLength, not from reading the MP3. For that reason resetElapsedTime
 * must be called before a new output file is started. The write methods return the running time,
 * and TagMp3File tags a finished file.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Yeti.MMedia.Mp3;
using Yeti.MMedia;
using WaveLib;
using System.Runtime.CompilerServices;
using System.Security;
using TagLib;

namespace eltavan
{
    public class SapiMp3Writer
    {
        /// <summary>
        /// Running duration of everything appended since the last resetElapsedTime, derived from
        /// totalLength.
        /// </summary>
        private System.TimeSpan tsElapsedTime;
        private System.Speech.Synthesis.SpeechSynthesizer thesynth;
        /// <summary>
        /// Sum in bytes of the WAV stream lengths of every piece since the last reset;
        /// ConvertStreamLengthToTimespan also rounds it up in place.
        /// </summary>
        private Int64 totalLength;

        public SapiMp3Writer()
        {
            tsElapsedTime = System.TimeSpan.Zero;
            thesynth = new System.Speech.Synthesis.SpeechSynthesizer();
            totalLength = 0;
        }

        /// <summary>
        /// The class has no Dispose of its own, so the finalizer is what releases the synthesizer.
        /// </summary>
        ~SapiMp3Writer()
        {
            thesynth.Dispose();
            thesynth = null;
        }

        /// <summary>
        /// Speaks one segment into outFile at the given quality code. Rate and Volume attributes
        /// must hold integers, or Convert.ToInt32 throws. Unlike DaisyMp3Writer, no silence is
        /// added after the segment when sentence pauses are off. Blank text returns the current
        /// time without writing.
        /// </summary>
        public TimeSpan WriteToMp3File(int quality, string StrText, XmlNode xvoice, string outFile)
        {
            if (StrText.Trim() == "") return tsElapsedTime;
            // With sentence pauses on, a period is appended when the text lacks ending
            // punctuation, so "Part two" becomes "Part two.".
            if (Properties.EltavanSettings.Default.PausesBetweenSentences)
            {
                string trimmed = StrText.Trim();
                if (!((trimmed.EndsWith("?")) || (trimmed.EndsWith("!")) || (trimmed.EndsWith(".")) || (trimmed.EndsWith(":")) || (trimmed.EndsWith(";"))))
                    StrText = StrText + ".";
            }

            string SapiName = "";
            string Rate = "";
            string Volume = "";
            string Pitch = "medium";

            foreach (XmlAttribute xnodev in xvoice.Attributes)
            {
                if (xnodev.Name == "SapiName") SapiName = xnodev.Value;
                if (xnodev.Name == "Rate") Rate = xnodev.Value;
                if (xnodev.Name == "Volume") Volume = xnodev.Value;
                if (xnodev.Name == "Pitch") Pitch = xnodev.Value;
            }
            System.Speech.AudioFormat.SpeechAudioFormatInfo myformat = new System.Speech.AudioFormat.SpeechAudioFormatInfo(22050,
        System.Speech.AudioFormat.AudioBitsPerSample.Sixteen,
        System.Speech.AudioFormat.AudioChannel.Mono);
            // Throws, uncaught here, if no installed voice has this name.
            thesynth.SelectVoice(SapiName);

            // Clamped to -10..10; if setting it still throws, normal rate 0 is used.
            int mrate = Convert.ToInt32(Rate);
            if (mrate > 10) mrate = 10;
            if (mrate < -10) mrate = -10;
            try
            {
                thesynth.Rate = mrate;
            }
            catch (Exception)
            {
                thesynth.Rate = 0;
            }
            // Clamped to 0..100; if setting it still throws, 95 is used.
            int mvol = Convert.ToInt32(Volume);
            if (mvol > 100) mvol = 100;
            if (mvol < 0) mvol = 0;
            try
            {
                thesynth.Volume = mvol;
            }
            catch (Exception)
            {
                thesynth.Volume = 95;
            }

            // Numeric levels -2..2 become SSML pitch keywords; any other string goes into the
            // attribute as it stands.
            if (Pitch == "0") Pitch = "medium";
            if (Pitch == "-1") Pitch = "low";
            if (Pitch == "-2") Pitch = "x-low";
            if (Pitch == "1") Pitch = "high";
            if (Pitch == "2") Pitch = "x-high";
            System.Speech.Synthesis.PromptBuilder mypb = new System.Speech.Synthesis.PromptBuilder();
            mypb.StartVoice(SapiName);
            // Escaping stops &, < and quotes in the text from breaking the SSML markup built
            // below.
            StrText = SecurityElement.Escape(StrText);

            // Voices with this description prefix get their own pauses switched off when sentence
            // pauses are disabled.
            if ((thesynth.Voice.Description.StartsWith("BME-TMIT ")) && (!Properties.EltavanSettings.Default.PausesBetweenSentences))
                StrText = "[:prosody pauses=off]" + StrText;
            mypb.AppendSsmlMarkup("<prosody pitch='" + Pitch + "'>" + StrText + "</prosody>");
            mypb.EndVoice();

            // This shared temporary path is read and deleted by ConvertToMp3, so pieces must be
            // written one at a time.
            thesynth.SetOutputToWaveFile(frmMain.StrPathToUserSettingsDir + "\\tmp.wav", myformat);
            thesynth.Speak(mypb);
            thesynth.SetOutputToNull();
            ConvertToMp3(quality, outFile);

            return tsElapsedTime;
        }




        /// <summary>
        /// Appends an existing audio file by replaying it through the synthesizer into tmp.wav. A
        /// missing file is skipped. Any failure only plays the exclamation sound, after
        /// ConvertToMp3's own message box if the failure was there.
        /// </summary>
        public TimeSpan insertAudioIntoMp3(int quality,string strSourceAudio,string outFile)
        {
            if (!System.IO.File.Exists(strSourceAudio)) return tsElapsedTime;
          
            try
            {
                System.Speech.Synthesis.PromptBuilder mypb = new System.Speech.Synthesis.PromptBuilder();

                mypb.AppendAudio(strSourceAudio);
                System.Speech.AudioFormat.SpeechAudioFormatInfo myformat = new System.Speech.AudioFormat.SpeechAudioFormatInfo(22050,
            System.Speech.AudioFormat.AudioBitsPerSample.Sixteen,
            System.Speech.AudioFormat.AudioChannel.Mono);
                thesynth.SetOutputToWaveFile(frmMain.StrPathToUserSettingsDir + "\\tmp.wav", myformat);
             

                thesynth.Speak(mypb);
                thesynth.SetOutputToNull();
                mypb = null;
                ConvertToMp3(quality, outFile);
            }
            catch (Exception)
            {
                System.Media.SystemSounds.Exclamation.Play();
            }
            return tsElapsedTime;
        }

        /// <summary>
        /// Appends silence; zero or negative seconds write nothing. Two seconds give 44100 samples,
        /// i.e. 88200 zero bytes.
        /// </summary>
        public TimeSpan InsertSilenceIntoMp3(int quality, int silenceSeconds, string OutFile)
        {
            if (silenceSeconds <= 0) return tsElapsedTime;

            WaveFile wf = new WaveFile(1, 16, 22050);
            int samples = 22050 * silenceSeconds; 
            byte[] dt = new byte[samples*2];
            for (int i = 0; i < dt.Length; i++) dt[i] = 0;
            
            wf.SetData(dt, samples);
            wf.WriteFile(frmMain.StrPathToUserSettingsDir + "\\tmp.wav"); 
            ConvertToMp3(quality, OutFile);


            return tsElapsedTime;
        }


        /// <summary>
        /// Between disposing the old synthesizer and creating the new one, it sleeps 500 ms and
        /// processes pending window messages; WriteToMp3File reselects the voice on each call.
        /// </summary>
        public void ResetSynthesizer()
        {
            thesynth.Dispose();
            thesynth = null;
            System.Threading.Thread.Sleep(500);
            System.Windows.Forms.Application.DoEvents();
            thesynth = new System.Speech.Synthesis.SpeechSynthesizer();
        }


        /// <summary>
        /// The piece's WAV length is added to totalLength, and tsElapsedTime is updated, before
        /// encoding begins. The WAV is then appended to outFile and deleted. Errors show a message
        /// box and are then rethrown as a plain Exception carrying only the message.
        /// </summary>
        private void ConvertToMp3(int quality,string outFile)
        {
            WaveStream inStream = null;
            try
            {

                inStream = new WaveStream(frmMain.StrPathToUserSettingsDir + "\\tmp.wav");
                totalLength += inStream.Length;
               
                ConvertStreamLengthToTimespan();
                Mp3WriterConfig oMp3Config = new Mp3WriterConfig(inStream.Format);
                oMp3Config.Mp3Config.format.lhv1.nPreset = Yeti.Lame.LAME_QUALITY_PRESET.LQP_LOW_QUALITY;
                // The bitrate is set only when the encoder's MPEG version field reads "1" or "0".
                // Both branches map quality 0, 1 and 2 to 64, 96 and 128 kbps and throw for
                // anything else.
                if (oMp3Config.Mp3Config.format.lhv1.dwMpegVersion.ToString() == "1")
                {
                    switch (quality)
                    {
                        case 0: //Rossz
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 64;
                            break;
                        case 1: //Közepes
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 96;
                            break;
                        case 2: //Jó
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 128;
                            break;
                        default:
                            throw new Exception("Unknown quality type!\n Use: 0, 1, 2!");
                    }
                }
                if (oMp3Config.Mp3Config.format.lhv1.dwMpegVersion.ToString() == "0")
                {
                    switch (quality)
                    {
                        case 0: //Rossz
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 64;
                            break;
                        case 1: //Közepes
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 96;
                            break;
                        case 2: //Jó
                            oMp3Config.Mp3Config.format.lhv1.dwBitrate = 128;
                            break;
                        default:
                            throw new Exception("Unknown quality type!\n Use: 0, 1, 2!");
                    }
                }
                // Opened in append mode, so the new frames follow whatever outFile already holds.
                Mp3Writer outStream = new Mp3Writer(openMp3Stream(outFile), oMp3Config);
                byte[] buffer = new byte[outStream.OptimalBufferSize];
                int read = 0;

                try
                {
                    while ((read = inStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outStream.Write(buffer, 0, read);
                    }
                }
                finally
                {
                    // Runs even if reading fails, so both streams are closed before tmp.wav is
                    // deleted.
                    outStream.Flush();
                    outStream.Close();
                    inStream.Close();

                    outStream = null;
                    // A failed delete is ignored; the next render writes to the same path.
                    try
                    {
                        System.IO.File.Delete(frmMain.StrPathToUserSettingsDir + "\\tmp.wav");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex1)
            {
                // The message box is shown before the rethrow, so callers still receive an
                // exception.
                if (inStream != null) inStream.Close();
                MessageBox.Show(ex1.Message);
                throw new Exception(ex1.Message);
            }
        }

        /// <summary>
        /// Retries IOException up to ten times, one second apart, and rethrows the eleventh failure
        /// after about 10 s of waiting. Other exceptions propagate at once.
        /// </summary>
        private System.IO.FileStream openMp3Stream(string outfile)
        {
            System.IO.FileStream fs = null;
            int trycount = 0;
            while (true)
            {
                try
                {
                     fs = System.IO.File.Open(outfile, System.IO.FileMode.Append);
                    break;
                }
                catch (System.IO.IOException)
                {
                    trycount++;
                    if (trycount > 10)
                        throw;
                    System.Threading.Thread.Sleep(1000);
                }
            }
            return fs;
        }


        /// <summary>
        /// Rounds totalLength up to the next multiple of 588 and divides it by 44.1 bytes per
        /// millisecond. For example, 44100 bytes is already 75 × 588 and gives 1000 ms, while 1000
        /// bytes rounds to 1176 and gives 26 ms. The rounded value is written back into
        /// totalLength, so the rounding carries into later pieces.
        /// </summary>
        private void ConvertStreamLengthToTimespan()
        {
            double bytesPerMillisecond = 44.1;
            while (totalLength % 588 != 0)
                totalLength++;

            int mils = (int)(totalLength / bytesPerMillisecond);
            tsElapsedTime = new TimeSpan(0, 0, 0, 0, mils);

        }
        /// <summary>
        /// Must be called before starting a new output file, otherwise the running total keeps
        /// counting the previous file.
        /// </summary>
        public void resetElapsedTime()
        {
            tsElapsedTime = System.TimeSpan.Zero;
            totalLength = 0;
        }

        /// <summary>
        /// Replaces every tag on strFile with one ID3v2 tag built from the document settings; File
        /// is TagLib's, since System.IO is not imported. The Title, Comment, Author and Year nodes
        /// must exist, or reading them throws. A missing file returns silently.
        /// </summary>
        public void TagMp3File(int iTrack, string strFile)
        {
            if (!System.IO.File.Exists(strFile))
                return;
            File f = File.Create(strFile);
            f.RemoveTags(TagTypes.AllTags);
            Tag t = f.GetTag(TagTypes.Id3v2, true);
            t.Genres = new string[] { "AudioBook" };
            t.Album = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
            t.Comment = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Comment").InnerText;
            t.Composers = new string[] { "\"Példa Hangoskönyv\" Egyesület" };
            t.Conductor = Application.ProductName + " " + Application.ProductVersion;
            t.Copyright = "(C) \"Példa Hangoskönyv\" Egyesület";
            t.Disc = 1;
            t.DiscCount = 1;
            t.Performers = new string[] { frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author").InnerText };
            t.Title = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
            t.Track = (uint)iTrack;
            // Year is set only when non-empty, and it must parse as a number up to 65535 or
            // ToUInt16 throws.
            if (frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerXml != "")
                t.Year = System.Convert.ToUInt16(frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerXml);
            f.Save();
            f.Dispose();
        }

        /// <summary>
        /// Same as the two-argument overload except for the title: with numbering on, title "Novel"
        /// and track 3 give "Novel, 3. fájl".
        /// </summary>
        public void TagMp3File(int iTrack, string strFile,bool IsTrackNumberingRequired)
        {
            if (!System.IO.File.Exists(strFile))
                return;
            File f = File.Create(strFile);
            f.RemoveTags(TagTypes.AllTags);
            Tag t = f.GetTag(TagTypes.Id3v2, true);
            t.Genres = new string[] { "AudioBook" };
            t.Album = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
            t.Comment = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Comment").InnerText;
            t.Composers = new string[] { "\"Példa Hangoskönyv\" Egyesület" };
            t.Conductor = Application.ProductName + " " + Application.ProductVersion;
            t.Copyright = "(C) \"Példa Hangoskönyv\" Egyesület";
            t.Disc = 1;
            t.DiscCount = 1;
            t.Performers = new string[] { frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Author").InnerText };
            if(IsTrackNumberingRequired)
                t.Title = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText+ ", "+iTrack.ToString()+". fájl";
            else
                t.Title = frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Title").InnerText;
            t.Track = (uint)iTrack;
            if (frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerXml != "")
                t.Year = System.Convert.ToUInt16(frmMain.documentSettingsXml.SelectSingleNode("Settings//Document//Year").InnerXml);
            // Save writes the new tag to disk; Dispose then releases the file.
            f.Save();
            f.Dispose();
        }

    }
}
