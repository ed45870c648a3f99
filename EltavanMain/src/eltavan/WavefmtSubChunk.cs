/*
 * Builds the PCM "fmt " subchunk of a WAV file from a channel count, bit depth and sample rate,
 * deriving block alignment and byte rate once in the constructor so that Writefmt only serializes
 * stored fields into an already open stream.
 */
using System;

namespace eltavan
{
    /// <summary>
    /// fmt subchunk (PCM)
    /// </summary>
    internal class WavefmtSubChunk
    {
        private string SubChunk1ID = "fmt ";
        private int SubChunk1Size = 16;   // PCM
        private short AudioFormat = 1;    // PCM
        private short numChannels;
        private int SampleRate;
        private int ByteRate;
        private short BlockAlign;
        private short bitsPerSample;

        public WavefmtSubChunk(int NumChannels, int BitsPerSample, int SampleRate)
        {
            numChannels = (short)NumChannels;
            bitsPerSample = (short)BitsPerSample;
            this.SampleRate = SampleRate;
            // Bytes per sample frame, for example 2 channels × (16 / 8) = 4.
            BlockAlign = (short)(NumChannels * (BitsPerSample / 8));
            // Bytes per second, for example 44100 × 4 = 176400.
            ByteRate = SampleRate * BlockAlign;
        }

        /// <summary>
        /// write fmt to a wav file
        /// </summary>
        /// <param name="fs">File stream</param>
        public void Writefmt(System.IO.FileStream fs)
        {
            byte[] subChunk = System.Text.Encoding.ASCII.GetBytes(SubChunk1ID);
            fs.Write(subChunk, 0, subChunk.Length);

            // Order matters: shorts yield 2 bytes and ints 4, so the fields after the size total
            // 2+2+4+4+2+2 = 16, matching SubChunk1Size.
            foreach (byte[] field in new[] { BitConverter.GetBytes(SubChunk1Size), BitConverter.GetBytes(AudioFormat), BitConverter.GetBytes(numChannels),
                BitConverter.GetBytes(SampleRate), BitConverter.GetBytes(ByteRate), BitConverter.GetBytes(BlockAlign), BitConverter.GetBytes(bitsPerSample) })
            {
                fs.Write(field, 0, field.Length);
            }
        }

        /// <summary>
        /// size
        /// </summary>
        public int Size { get { return SubChunk1Size; } }

        public int NumChannels { get { return numChannels; } }

        public int BitsPerSample { get { return bitsPerSample; } }
    }
}
