/*
 * Represents the data chunk of a WAV file: its four-letter ID, a byte size computed from sample
 * count, channel count and bit depth, and the raw sample bytes. WriteData writes these three in
 * that order.
 */
using System;

namespace eltavan
{
    /// <summary>
    /// Data subchunk
    /// </summary>
    internal class WavedataSubChunk
    {
        private string SubChunk2ID = "data";
        private int SubChunk2Size;    // Sampled data length
        private byte[] SoundData;

        /// <summary>
        /// For example, 22050 samples, 1 channel and 16 bits give 22050 × 1 × 2 = 44100 bytes.
        /// </summary>
        public WavedataSubChunk(int NumSamples, int NumChannels, int BitsPerSample, byte[] SoundData)
        {
            SubChunk2Size = NumSamples * NumChannels * (BitsPerSample / 8); // Number of bytes in the sampled data.
            this.SoundData = SoundData;
        }

        /// <summary>
        /// write data to a wav file
        /// </summary>
        /// <param name="fs">File stream</param>
        public void WriteData(System.IO.FileStream fs)
        {
            byte[] subChunk = System.Text.Encoding.ASCII.GetBytes(SubChunk2ID);
            fs.Write(subChunk, 0, subChunk.Length);

            // BitConverter writes the 4-byte size in the machine's byte order.
            byte[] subChunk2Size = BitConverter.GetBytes(SubChunk2Size);
            fs.Write(subChunk2Size, 0, subChunk2Size.Length);

            // The whole array is written regardless of the declared size, so SoundData's length
            // must equal SubChunk2Size.
            fs.Write(SoundData, 0, SoundData.Length);
        }

        /// <summary>
        /// size
        /// </summary>
        public int Size
        {
            get
            {
                return SubChunk2Size;
            }
        }

    }
}
