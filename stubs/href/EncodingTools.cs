// Stand-in for href.Utils.EncodingTools (MLang-based charset detection, Windows only): hands the
// bytes to the UTF.Unknown charset detector.
using System.Text;
using UtfUnknown;

namespace href.Utils
{
    public static class EncodingTools
    {
        /// <summary>The most likely encoding of the bytes; the system default when none is found.</summary>
        public static Encoding DetectInputCodepage(byte[] input)
        {
            var detected = CharsetDetector.DetectFromBytes(input).Detected;
            return detected != null && detected.Encoding != null ? detected.Encoding : Encoding.Default;
        }
    }
}
