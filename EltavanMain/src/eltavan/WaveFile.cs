/*
 * Builds a WAV file from a header, a format sub-chunk fixed at construction and a data sub-chunk,
 * then writes them in that order; SetData must run before WriteFile.
 */
using System.IO;

namespace eltavan
{
	public class WaveFile
	{
		private WaveHeader header;
		private WavefmtSubChunk fmt;
		private WavedataSubChunk data;

		public WaveFile(int channels, int bitsPerSample, int sampleRate)
		{
			header = new WaveHeader();
			fmt = new WavefmtSubChunk(channels, bitsPerSample , sampleRate);
		}

		public void SetData(byte[] SoundData, int numSamples)
		{
			data = new WavedataSubChunk(numSamples, fmt.NumChannels, fmt.BitsPerSample, SoundData);
		}

		public void WriteFile(string file)
		{
			FileStream fsout;
            fsout = File.Create(file);
			// The header's chunk size depends on both sub-chunk sizes, so it is set only once the
			// data exists.
			header.SetChunkSize (fmt.Size, data.Size);
			header.WriteHeader(fsout);

			fmt.Writefmt(fsout);
			data.WriteData(fsout);

            fsout.Close();
            fsout.Dispose();
		}

		public int NumChannels { get { return fmt.NumChannels;} }
		public int BitsPerSample { get { return fmt.BitsPerSample;} }
	}
}
