/*
 * Gives each M4A metadata atom a uint whose four bytes are the atom's four-character name, first
 * character in the highest byte, so a code read from the file can be compared with one integer
 * test.
 */
namespace AudioGenie
{
/// <summary>This enum specifies the iTunes Audio (M4A/AAC) frames.</summary>
public enum MP4FRAMES : uint
{
    /// <summary>
    /// Characters above 0x7F, such as '©' (0xA9), are cast to uint before shifting, because
    /// shifting the int-promoted char by 24 would set the sign bit and give a negative int constant
    /// that cannot convert to the uint enum; for example MP4_TITLE is 0xA9&lt;&lt;24 |
    /// 0x6E&lt;&lt;16 | 0x61&lt;&lt;8 | 0x6D = 0xA96E616D.
    /// </summary>
    MP4_ALBUM = ((uint)'©'<<24) | ((uint)'a'<<16) | ((uint)'l'<<8) | 'b',
    MP4_ARTIST = ((uint)'©'<<24) | ((uint)'A'<<16) | ((uint)'R'<<8) | 'T',
    MP4_AUTHOR = ((uint)'©'<<24) | ((uint)'a'<<16) | ((uint)'u'<<8) | 't',
    /// <summary>
    /// Plain ASCII names need no cast, since their top byte stays below 0x80 and the int result
    /// stays positive.
    /// </summary>
    MP4_ALBUMARTIST = (('a'<<24) | ('A'<<16) | ('R'<<8) | 'T'),
    MP4_BEATSPERMINUTE = (('t'<<24) | ('m'<<16) | ('p'<<8) | 'o'),
    MP4_CATEGORY = (('c'<<24) | ('a'<<16) | ('t'<<8) | 'g'),
    MP4_CDSETNUMBER = ((' '<<24) | ('d'<<16) | ('s'<<8) | 'k'),
    MP4_DISCNUMBER = (('d'<<24) | ('i'<<16) | ('s'<<8) | 'k'),
    MP4_COMMENT = ((uint)'©'<<24) | ((uint)'c'<<16) | ((uint)'m'<<8) | 't',
    MP4_COMPOSER = ((uint)'©'<<24) | ((uint)'w'<<16) | ((uint)'r'<<8) | 't',
    MP4_COMPILATION = (('c'<<24) | ('p'<<16) | ('i'<<8) | 'l'),
    MP4_DAY = ((uint)'©'<<24) | ((uint)'d'<<16) | ((uint)'a'<<8) | 'y',
    MP4_COPYRIGHT = ((uint)'©'<<24) | ((uint)'c'<<16) | ((uint)'p'<<8) | 'y',
    /// <summary>
    /// Same value as MP4_DAY, so both names denote one atom code.
    /// </summary>
    MP4_CREATEDATE = ((uint)'©'<<24) | ((uint)'d'<<16) | ((uint)'a'<<8) | 'y',
    MP4_DESCRIPTION = ((uint)'©'<<24) | ((uint)'d'<<16) | ((uint)'e'<<8) | 's',
    MP4_INFORMATION = ((uint)'©'<<24) | ((uint)'i'<<16) | ((uint)'n'<<8) | 'f',
    MP4_DIRECTOR = ((uint)'©'<<24) | ((uint)'d'<<16) | ((uint)'i'<<8) | 'r',
    MP4_DISCLAIMER = ((uint)'©'<<24) | ((uint)'d'<<16) | ((uint)'i'<<8) | 's',
    MP4_ENCODER = ((uint)'©'<<24) | ((uint)'t'<<16) | ((uint)'o'<<8) | 'o',
    MP4_GROUPING = ((uint)'©'<<24) | ((uint)'g'<<16) | ((uint)'r'<<8) | 'p',
    MP4_KEYWORD = (('k'<<24) | ('e'<<16) | ('y'<<8) | 'w'),
    MP4_LYRICS = ((uint)'©'<<24) | ((uint)'l'<<16) | ((uint)'y'<<8) | 'r',
    MP4_TITLE = ((uint)'©'<<24) | ((uint)'n'<<16) | ((uint)'a'<<8) | 'm',
    MP4_NETURL = ((uint)'©'<<24) | ((uint)'u'<<16) | ((uint)'r'<<8) | 'l',
    MP4_ORIGINALARTIST = ((uint)'©'<<24) | ((uint)'o'<<16) | ((uint)'p'<<8) | 'e',
    MP4_ORIGINALFORMAT = ((uint)'©'<<24) | ((uint)'f'<<16) | ((uint)'m'<<8) | 't',
    MP4_ORIGINALSOURCE = ((uint)'©'<<24) | ((uint)'s'<<16) | ((uint)'r'<<8) | 'c',
    MP4_PERFORMER = ((uint)'©'<<24) | ((uint)'p'<<16) | ((uint)'r'<<8) | 'f',
    MP4_PRODUCER = ((uint)'©'<<24) | ((uint)'p'<<16) | ((uint)'r'<<8) | 'd',
    MP4_RATING = (('r'<<24) | ('a'<<16) | ('t'<<8) | 'e'),
    MP4_WARNING = ((uint)'©'<<24) | ((uint)'w'<<16) | ((uint)'r'<<8) | 'n',
};
}
