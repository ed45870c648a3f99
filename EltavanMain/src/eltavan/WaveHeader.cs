using System;

namespace eltavan
{
    /// <summary>
    /// RIFF header
    /// </summary>
    internal class WaveHeader
    {
        private string ChunkID = "RIFF";
        private int ChunkSize;        // Everything after this field: "WAVE" and both sub-chunks with their headers
        private string Format = "WAVE";

        /// <summary>
        /// chunk size from the sizes of the fmt and data sub-chunks
        /// </summary>
        public void SetChunkSize(int fmtSize, int dataSize)
        {
            ChunkSize = 4 + (8 + fmtSize) + (8 + dataSize);
        }

        /// <summary>
        /// write the header to a wav file
        /// </summary>
        /// <param name="fs">File stream</param>
        public void WriteHeader(System.IO.FileStream fs)
        {
            byte[] chunkID = System.Text.Encoding.ASCII.GetBytes(ChunkID);
            fs.Write(chunkID, 0, chunkID.Length);

            byte[] chunkSize = BitConverter.GetBytes(ChunkSize);
            fs.Write(chunkSize, 0, chunkSize.Length);

            byte[] format = System.Text.Encoding.ASCII.GetBytes(Format);
            fs.Write(format, 0, format.Length);
        }
    }
}
