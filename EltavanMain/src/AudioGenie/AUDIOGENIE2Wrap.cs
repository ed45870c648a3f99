/*
 * Wraps calls that read and write WAV cart chunk entries and WMA tags and pictures, with each
 * public method forwarding to a W-suffixed counterpart of the same name. Numeric results from
 * those calls become bool through Convert.ToBoolean, so any nonzero value reads as true. Picture
 * bytes are fetched in two steps: the size first, then a buffer of that size is filled. A table
 * maps picture type codes to display text.
 */
using System;
namespace AudioGenie {
    /// <summary>
    ///  This class is a collection of wrapper function calls to the
    /// AudioGenie3.dll file.
    /// </summary>
    public static partial class AudioGenie2 {

        #region *** Wav Access Functions ***

        /// <summary>
        /// The enum argument is cast to short before it is forwarded.
        /// </summary>
        public static void WAVSetCartChunkEntry(WAVCARTENTRIES Index, string textString) {
            WAVSetCartChunkEntryW((short)Index, textString);
            return;
        }
        public static bool WAVSaveChanges() {
            return Convert.ToBoolean(WAVSaveChangesW());
        }
        public static bool WAVSaveChangesToFile(string FileName) {
            return Convert.ToBoolean(WAVSaveChangesToFileW(FileName));
        }
        #endregion
        #region *** WMA Access Functions ***
        public static bool WMADeletePicture(short Index) {
            return Convert.ToBoolean(WMADeletePictureW(Index));
        }
        public static void WMADeletePictures() {
            WMADeletePicturesW();
            return;
        }
        public static string WMAGetItemKeys() {
            return WMAGetItemKeysW();
        }
        /// <summary>
        /// The size is queried first so that the buffer has exactly the length the fill call is
        /// told. A size of 0 gives an empty array.
        /// </summary>
        public static byte[] WMAGetPictureArray(short Index) {
            int len = (WMAGetPictureSize(Index));
            byte[] arr = new byte[len];
            WMAGetPictureArrayW(arr, len, Index);
            return arr;
        }
        public static string WMAGetPictureDescription(short Index) {
            return WMAGetPictureDescriptionW(Index);
        }
        public static string WMAGetPictureMime(short Index) {
            return WMAGetPictureMimeW(Index);
        }
        public static int WMAGetPictureSize(short Index) {
            return WMAGetPictureSizeW(Index);
        }
        public static short WMAGetPictureType(short Index) {
            return WMAGetPictureTypeW(Index);
        }
        public static short WMAGetPictureFile(string FileName, short Index) {
            return WMAGetPictureFileW(FileName, Index);
        }
        public static short WMAGetPictureCount() {
            return WMAGetPictureCountW();
        }
        public static string WMAGetUserItem(string ItemKey) {
            return WMAGetUserItemW(ItemKey);
        }
        public static bool WMAIsVBR() {
            return Convert.ToBoolean(WMAIsVBRW());
        }
        public static bool WMASaveChangesToFile(string FileName) {
            return Convert.ToBoolean(WMASaveChangesToFileW(FileName));
        }
        public static bool WMASaveChanges() {
            return Convert.ToBoolean(WMASaveChangesW());
        }
        /// <summary>
        /// The byte count passed along is always the whole array length, so part of a buffer cannot
        /// be added. A null array throws when its Length is read, before the forwarded call runs.
        /// </summary>
        public static short WMAAddPictureArray(byte[] arr, string Description, short PictureType, short Index) {
            return WMAAddPictureArrayW(arr, arr.Length, Description, PictureType, Index);
        }
        public static short WMAAddPictureFile(string FileName, string Description, short PictureType, short Index) {
            return WMAAddPictureFileW(FileName, Description, PictureType, Index);
        }
        public static void WMASetUserItem(string ItemKey, string textString) {
            WMASetUserItemW(ItemKey, textString);
            return;
        }
        #endregion
        /// <summary>
        /// Each entry's position is the picture type code, 0 through 20 as the trailing comments
        /// mark. A value from WMAGetPictureType can index this array directly when it lies in that
        /// range.
        /// </summary>
        public static string[] PictureTypeText = new string[] {
    "Other",               //00
    "File icon",           //01
    "Other file icon",     //02
    "Cover front",         //03
    "Cover back",          //04
    "Leaflet page",        //05
    "media label",         //06
    "Lead Artist",         //07
    "Artist Performer",    //08
    "Conductor",           //09
    "Band Orchestra",      //10
    "Composer",            //11
    "Lyricist",            //12
    "Recording Location",  //13
    "During Recording",    //14
    "During Performance",  //15
    "Movie video screen capture",  //16
    "A bright coloured fish",      //17
    "Illustration",           //18
    "Band artist logotype",   //19
    "Publisher studio logotype",  //20

};
    }
}
