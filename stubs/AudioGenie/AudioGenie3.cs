// Stand-in for the missing half of AudioGenie2, the native AudioGenie3.dll (Windows only): the
// [DllImport] declarations that AUDIOGENIE2Wrap.cs calls, and the three members the program
// calls, which measure the file through TagLibSharp. Compiled into the program, beside the wrapper.
using System;
using System.Runtime.InteropServices;

namespace AudioGenie
{
    public static partial class AudioGenie2
    {
        private const string Dll = "AudioGenie3.dll";

        private static int durationMillis;

        /// <summary>The key only keeps the library's reminder window away; this stand-in shows none.</summary>
        public static void SetPopupKey(string key)
        {
        }

        /// <summary>Reads the file's format and duration; an unreadable file is UNKNOWN, 0 ms long.</summary>
        public static AudioFormatID AUDIOAnalyzeFile(string FileName)
        {
            durationMillis = 0;
            try
            {
                using (var file = TagLib.File.Create(FileName))
                {
                    durationMillis = (int)file.Properties.Duration.TotalMilliseconds;
                    return file is TagLib.Mpeg.AudioFile ? AudioFormatID.MPEG : file is TagLib.Riff.File ? AudioFormatID.WAV : AudioFormatID.UNKNOWN;
                }
            }
            catch (Exception)
            {
                return AudioFormatID.UNKNOWN;
            }
        }

        /// <summary>The duration of the file last analysed.</summary>
        public static int AUDIOGetDurationMillis()
        {
            return durationMillis;
        }

        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern void WAVSetCartChunkEntryW(short Index, string textString);
        [DllImport(Dll)] private static extern short WAVSaveChangesW();
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern short WAVSaveChangesToFileW(string FileName);
        [DllImport(Dll)] private static extern short WMADeletePictureW(short Index);
        [DllImport(Dll)] private static extern void WMADeletePicturesW();
        [DllImport(Dll, CharSet = CharSet.Unicode)] [return: MarshalAs(UnmanagedType.LPWStr)] private static extern string WMAGetItemKeysW();
        [DllImport(Dll)] private static extern void WMAGetPictureArrayW(byte[] arr, int maxLen, short Index);
        [DllImport(Dll, CharSet = CharSet.Unicode)] [return: MarshalAs(UnmanagedType.LPWStr)] private static extern string WMAGetPictureDescriptionW(short Index);
        [DllImport(Dll, CharSet = CharSet.Unicode)] [return: MarshalAs(UnmanagedType.LPWStr)] private static extern string WMAGetPictureMimeW(short Index);
        [DllImport(Dll)] private static extern int WMAGetPictureSizeW(short Index);
        [DllImport(Dll)] private static extern short WMAGetPictureTypeW(short Index);
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern short WMAGetPictureFileW(string FileName, short Index);
        [DllImport(Dll)] private static extern short WMAGetPictureCountW();
        [DllImport(Dll, CharSet = CharSet.Unicode)] [return: MarshalAs(UnmanagedType.LPWStr)] private static extern string WMAGetUserItemW(string ItemKey);
        [DllImport(Dll)] private static extern short WMAIsVBRW();
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern short WMASaveChangesToFileW(string FileName);
        [DllImport(Dll)] private static extern short WMASaveChangesW();
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern short WMAAddPictureArrayW(byte[] arr, int maxLen, string Description, short PictureType, short Index);
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern short WMAAddPictureFileW(string FileName, string Description, short PictureType, short Index);
        [DllImport(Dll, CharSet = CharSet.Unicode)] private static extern void WMASetUserItemW(string ItemKey, string textString);
    }
}
