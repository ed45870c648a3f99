/*
 * Assigns each supported audio format a short code, with UNKNOWN at zero and the rest numbered one
 * to eleven.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace AudioGenie
{
	/// <summary>This enum specifies the 
	/// audio format.</summary>
	public enum AudioFormatID : short
	{
		UNKNOWN		= 0,
		MPEG		= 1,
		WMA 		= 2,
		MONKEY 		= 3,
		FLAC 		= 4,
		WAV 		= 5,
		OGGVORBIS 	= 6,
		MPEGPLUS 	= 7,
		AAC 		= 8,
		MP4M4A 		= 9,
		TTA 		= 10,
		WAVPACK 	= 11
	}
}
