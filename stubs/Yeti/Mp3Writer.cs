// Stand-in for the Yeti MP3 writer (a wrapper of lame_enc.dll, Windows only): the members the
// program calls. The PCM written to it is handed to Debian's LAME encoder (the lame program),
// and the MP3 that LAME makes goes to the output stream.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using WaveLib;

namespace Yeti.Lame
{
    public enum LAME_QUALITY_PRESET
    {
        LQP_NOPRESET = -1,
        LQP_NORMAL_QUALITY = 0,
        LQP_LOW_QUALITY = 1,
        LQP_HIGH_QUALITY = 2,
        LQP_VOICE_QUALITY = 3
    }

    public class LHV1
    {
        public const uint MPEG1 = 1;
        public const uint MPEG2 = 0;

        public uint dwBitrate;
        public uint dwMpegVersion;
        public LAME_QUALITY_PRESET nPreset = LAME_QUALITY_PRESET.LQP_NORMAL_QUALITY;

        public LHV1(WaveFormat format)
        {
            // MPEG-1 covers 32, 44.1 and 48 kHz; lower rates are MPEG-2.
            dwMpegVersion = format.nSamplesPerSec >= 32000 ? MPEG1 : MPEG2;
            dwBitrate = dwMpegVersion == MPEG1 ? 128u : 64u;
        }
    }

    public class Format
    {
        public LHV1 lhv1;
    }

    public class BE_CONFIG
    {
        public Format format = new Format();

        public BE_CONFIG(WaveFormat waveFormat)
        {
            format.lhv1 = new LHV1(waveFormat);
        }
    }
}

namespace Yeti.MMedia
{
    public abstract class AudioWriter
    {
        public abstract int OptimalBufferSize { get; }
        public abstract void Write(byte[] buffer, int index, int count);
        public abstract void Flush();
        public abstract void Close();
    }
}

namespace Yeti.MMedia.Mp3
{
    using Yeti.Lame;
    using Yeti.MMedia;

    public class Mp3WriterConfig
    {
        public WaveFormat Format { get; private set; }
        public BE_CONFIG Mp3Config { get; private set; }

        public Mp3WriterConfig(WaveFormat format)
        {
            Format = format;
            Mp3Config = new BE_CONFIG(format);
        }
    }

    public class Mp3Writer : AudioWriter
    {
        private readonly Stream output;
        private readonly WaveFormat format;
        private readonly Process lame;
        private readonly Thread copier;

        public Mp3Writer(Stream output, Mp3WriterConfig config)
        {
            this.output = output;
            format = config.Format;
            var lhv1 = config.Mp3Config.format.lhv1;
            var info = new ProcessStartInfo("lame", string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "--quiet -r -s {0} --bitwidth {1} --signed --little-endian -m {2} -b {3} -t - -",
                format.nSamplesPerSec / 1000.0, format.wBitsPerSample, format.nChannels == 1 ? "m" : "j", lhv1.dwBitrate));
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            lame = Process.Start(info);
            copier = new Thread(() => lame.StandardOutput.BaseStream.CopyTo(output));
            copier.Start();
        }

        /// <summary>1152 samples, one MPEG frame's worth.</summary>
        public override int OptimalBufferSize
        {
            get { return 1152 * format.nBlockAlign; }
        }

        public override void Write(byte[] buffer, int index, int count)
        {
            lame.StandardInput.BaseStream.Write(buffer, index, count);
        }

        public override void Flush()
        {
            lame.StandardInput.BaseStream.Flush();
        }

        public override void Close()
        {
            lame.StandardInput.Close();
            copier.Join();
            lame.WaitForExit();
            output.Close();
        }
    }
}
