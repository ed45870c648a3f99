// Stand-in for System.Speech (Windows' SAPI speech, not in Mono): the members the program calls.
// The installed voices are the short list below; speaking hands the prompt to Debian's espeak-ng
// and brings its sound, and any appended sound file, to the output format with Debian's sox.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Speech.AudioFormat;

namespace System.Speech.AudioFormat
{
    public enum AudioBitsPerSample { Eight = 8, Sixteen = 16 }

    public enum AudioChannel { Mono = 1, Stereo = 2 }

    public class SpeechAudioFormatInfo
    {
        public int SamplesPerSecond { get; private set; }
        public int BitsPerSample { get; private set; }
        public int ChannelCount { get; private set; }

        public SpeechAudioFormatInfo(int samplesPerSecond, AudioBitsPerSample bitsPerSample, AudioChannel channel)
        {
            SamplesPerSecond = samplesPerSecond;
            BitsPerSample = (int)bitsPerSample;
            ChannelCount = (int)channel;
        }
    }
}

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, string culture, string espeakVoice)
        {
            Name = name;
            Culture = CultureInfo.GetCultureInfo(culture);
            EspeakVoice = espeakVoice;
            Description = name + " - " + Culture.NativeName;
        }

        public string Name { get; private set; }
        public CultureInfo Culture { get; private set; }
        public string Description { get; private set; }
        internal string EspeakVoice { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info)
        {
            VoiceInfo = info;
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class PromptBuilder
    {
        /// <summary>One part of the prompt: SSML text with the voice it is spoken in, or a sound file.</summary>
        internal class Part
        {
            internal string Voice;
            internal StringBuilder Ssml;
            internal string AudioFile;
        }

        internal readonly List<Part> Parts = new List<Part>();
        private string voice;

        public void StartVoice(string name)
        {
            voice = name;
        }

        public void EndVoice()
        {
            voice = null;
        }

        public void AppendSsmlMarkup(string ssmlMarkup)
        {
            var last = Parts.LastOrDefault();
            if (last == null || last.Ssml == null || last.Voice != voice)
            {
                last = new Part { Voice = voice, Ssml = new StringBuilder() };
                Parts.Add(last);
            }
            last.Ssml.Append(ssmlMarkup);
        }

        public void AppendAudio(string path)
        {
            Parts.Add(new Part { AudioFile = path });
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        /// <summary>The voices the program expects, each spoken by an espeak-ng voice.</summary>
        private static readonly VoiceInfo[] Voices =
        {
            new VoiceInfo("Gabi", "hu-HU", "hu+f3"),
            new VoiceInfo("Gábor", "hu-HU", "hu+m3"),
        };

        private int rate;
        private int volume = 100;
        private string waveFile;
        private SpeechAudioFormatInfo waveFormat;
        private bool toDevice = true;

        public SpeechSynthesizer()
        {
            Voice = Voices[0];
        }

        public VoiceInfo Voice { get; private set; }

        public int Rate
        {
            get { return rate; }
            set
            {
                if (value < -10 || value > 10) throw new ArgumentOutOfRangeException("value");
                rate = value;
            }
        }

        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100) throw new ArgumentOutOfRangeException("value");
                volume = value;
            }
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return Voices.Select(v => new InstalledVoice(v)).ToList().AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            Voice = Find(name);
        }

        public void SetOutputToWaveFile(string path, SpeechAudioFormatInfo formatInfo)
        {
            waveFile = path;
            waveFormat = formatInfo;
            toDevice = false;
        }

        public void SetOutputToDefaultAudioDevice()
        {
            waveFile = null;
            toDevice = true;
        }

        public void SetOutputToNull()
        {
            waveFile = null;
            toDevice = false;
        }

        public void Speak(PromptBuilder promptBuilder)
        {
            if (waveFile == null && !toDevice) return;
            var format = waveFormat ?? new SpeechAudioFormatInfo(22050, AudioBitsPerSample.Sixteen, AudioChannel.Mono);
            var pcm = new MemoryStream();
            foreach (var part in promptBuilder.Parts)
            {
                byte[] sound = null;
                string input;
                if (part.AudioFile != null)
                {
                    input = "\"" + part.AudioFile.Replace('\\', '/') + "\"";
                }
                else
                {
                    sound = Run("espeak-ng", string.Format(CultureInfo.InvariantCulture, "-v {0} -s {1} -a {2} -m --stdin --stdout",
                        (part.Voice == null ? Voice : Find(part.Voice)).EspeakVoice, (int)Math.Round(175 * Math.Pow(3, rate / 10.0)), volume),
                        Encoding.UTF8.GetBytes("<speak>" + part.Ssml + "</speak>"));
                    input = "-t wav -";
                }
                var raw = Run("sox", string.Format(CultureInfo.InvariantCulture, "{0} -t raw -e signed-integer -b {1} -c {2} -r {3} -",
                    input, format.BitsPerSample, format.ChannelCount, format.SamplesPerSecond), sound);
                pcm.Write(raw, 0, raw.Length);
            }
            if (waveFile != null)
            {
                WriteWave(waveFile, format, pcm.ToArray());
            }
            else
            {
                // Plays where the machine has a sound device; without one there is nothing to hear.
                var temp = Path.GetTempFileName();
                WriteWave(temp, format, pcm.ToArray());
                try { Run("play", "-q -t wav \"" + temp + "\"", null); } catch (Exception) { }
                File.Delete(temp);
            }
        }

        public void Dispose()
        {
        }

        private static VoiceInfo Find(string name)
        {
            var voice = Voices.FirstOrDefault(v => v.Name == name);
            if (voice == null)
                throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", "voiceName");
            return voice;
        }

        private static byte[] Run(string program, string arguments, byte[] input)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = new MemoryStream();
                var copy = process.StandardOutput.BaseStream.CopyToAsync(output);
                if (input != null) process.StandardInput.BaseStream.Write(input, 0, input.Length);
                process.StandardInput.Close();
                copy.Wait();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + ": " + error.Result);
                return output.ToArray();
            }
        }

        private static void WriteWave(string path, SpeechAudioFormatInfo format, byte[] data)
        {
            int blockAlign = format.ChannelCount * format.BitsPerSample / 8;
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + data.Length);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)format.ChannelCount);
                writer.Write(format.SamplesPerSecond);
                writer.Write(format.SamplesPerSecond * blockAlign);
                writer.Write((short)blockAlign);
                writer.Write((short)format.BitsPerSample);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(data.Length);
                writer.Write(data);
            }
        }
    }
}
