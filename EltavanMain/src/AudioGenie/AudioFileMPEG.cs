using System.Windows.Forms;
using System.IO;

namespace AudioGenie
{
	/// <summary>This enum specifies the picture link.</summary>
	public enum PictureLink : short 
	{
		/// <summary>Use this constant to receive the filename of an external picture link.</summary>
		AS_FILENAME 	= -1,

		/// <summary>Use this constant to receive the absolute picture address.</summary>
		AS_PICTURE 		=  0
	}

	/// <summary>This enum specifies the picture types.</summary>
	public enum PictureType : short
	{											
		/// <summary>
		/// Values 0x00 to 0x14 follow each other without gaps, so a cast from any short in that
		/// range gives a named member.
		/// </summary>
		OTHER						= 0x00, // Other
		/// <summary>
		/// Only a 32x32 PNG is described for this type.
		/// </summary>
		FILE_ICON					= 0x01, // 32x32 pixels 'file icon' (PNG only)
		OTHER_FILE_ICON				= 0x02, // Other file icon
		COVER_FRONT					= 0x03, // Cover (front)
		COVER_BACK					= 0x04, // Cover (back)
		LEAFLET_PAGE				= 0x05, // Leaflet page
		MEDIA_LABEL					= 0x06, // Media (eg. label side of CD)
		LEAD_ARTIST					= 0x07, // Lead artist/lead performer/soloist
		ARTIST_PERFORMER 			= 0x08, // Artist/performer
		CONDUCTOR					= 0x09, // Conductor
		BAND_ORCHESTRA				= 0x0A, // Band/Orchestra
		COMPOSER					= 0x0B, // Composer
		LYRICIST					= 0x0C, // Lyricist/text writer
		RECORDING_LOCATION			= 0x0D, // Recording Location
		DURING_RECORDING 			= 0x0E, // During recording
		DURING_PERFORMANCE			= 0x0F, // During performance
		MOVIE_VIDEO_SCREEN_CAPTURE	= 0x10, // Movie/video screen capture
		A_BRIGHT_COLOURED_FISH		= 0x11, // A bright coloured fish
		ILLUSTRATION				= 0x12, // Illustration
		BAND_ARTIST_LOGOTYPE		= 0x13, // Band/artist logotype
		PUBLISHER_STUDIO_LOGOTYPE	= 0x14, // Publisher/Studio logotype
	}

	/// <summary>This enum specifies the frames. </summary>
	public enum ID3V2FRAMES : uint
	{											
		// 3.3.   ID3v2 frame overview
		// All ID3v2 frames consists of one frame header followed by one or more fields containing the actual information. 
		// The frame ID made out of the characters capital A-Z and 0-9. Identifiers beginning 
		// with "X", "Y" and "Z" are for experimental use and free for everyone to use, without the need 
		// to set the experimental bit in the tag header. 

		ID3F_AENC = (('A'<<24) | ('E'<<16) | ('N'<<8) | 'C'), // Audio encryption
		/// <summary>
		/// Each identifier is its four ASCII characters packed big-endian, first character in the
		/// top byte, matching the order they appear in the frame header.
		/// </summary>
		ID3F_APIC = (('A'<<24) | ('P'<<16) | ('I'<<8) | 'C'), // Attached picture
		/// <summary>
		/// Capital letters top out below 0x80, so every ID3v2 value stays positive even without a
		/// uint cast.
		/// </summary>
		ID3F_ASPI = (('A'<<24) | ('S'<<16) | ('P'<<8) | 'I'), // Audio seek point index
		ID3F_CHAP = (('C'<<24) | ('H'<<16) | ('A'<<8) | 'P'), // Chapter
		ID3F_COMM = (('C'<<24) | ('O'<<16) | ('M'<<8) | 'M'), // Comments
		ID3F_COMR = (('C'<<24) | ('O'<<16) | ('M'<<8) | 'R'), // Commercial frame
		ID3F_CTOC = (('C'<<24) | ('T'<<16) | ('O'<<8) | 'C'), // Chapter Table Of Contents
		ID3F_ENCR = (('E'<<24) | ('N'<<16) | ('C'<<8) | 'R'), // Encryption method registration
		/// <summary>
		/// Digits are allowed in frame IDs, so '2' is packed by its character code, not its numeric
		/// value.
		/// </summary>
		ID3F_EQU2 = (('E'<<24) | ('Q'<<16) | ('U'<<8) | '2'), // Equalisation (2)
		ID3F_EQUA = (('E'<<24) | ('Q'<<16) | ('U'<<8) | 'A'), // Equalization
		ID3F_ETCO = (('E'<<24) | ('T'<<16) | ('C'<<8) | 'O'), // Event timing codes
		ID3F_GEOB = (('G'<<24) | ('E'<<16) | ('O'<<8) | 'B'), // General encapsulated object
		ID3F_GRID = (('G'<<24) | ('R'<<16) | ('I'<<8) | 'D'), // Group identification registration
		/// <summary>
		/// IPLS and TIPL both describe involved people; they are separate values, so reading one
		/// does not return the other.
		/// </summary>
		ID3F_IPLS = (('I'<<24) | ('P'<<16) | ('L'<<8) | 'S'), // Involved people list
		ID3F_LINK = (('L'<<24) | ('I'<<16) | ('N'<<8) | 'K'), // Linked information
		ID3F_MCDI = (('M'<<24) | ('C'<<16) | ('D'<<8) | 'I'), // Music CD identifier
		ID3F_MLLT = (('M'<<24) | ('L'<<16) | ('L'<<8) | 'T'), // MPEG location lookup table
		ID3F_OWNE = (('O'<<24) | ('W'<<16) | ('N'<<8) | 'E'), // Ownership frame
		ID3F_PCNT = (('P'<<24) | ('C'<<16) | ('N'<<8) | 'T'), // Play counter
		ID3F_POPM = (('P'<<24) | ('O'<<16) | ('P'<<8) | 'M'), // Popularimeter
		ID3F_POSS = (('P'<<24) | ('O'<<16) | ('S'<<8) | 'S'), // Position synchronisation frame
		ID3F_PRIV = (('P'<<24) | ('R'<<16) | ('I'<<8) | 'V'), // Private frame
		ID3F_RBUF = (('R'<<24) | ('B'<<16) | ('U'<<8) | 'F'), // Recommended buffer size
		ID3F_RVA2 = (('R'<<24) | ('V'<<16) | ('A'<<8) | '2'), // Relative volume adjustment (2)
		/// <summary>
		/// RVAD and RVA2, like EQUA and EQU2, are distinct frames and are not converted into each
		/// other by these values.
		/// </summary>
		ID3F_RVAD = (('R'<<24) | ('V'<<16) | ('A'<<8) | 'D'), // Relative volume adjustment
		ID3F_RVRB = (('R'<<24) | ('V'<<16) | ('R'<<8) | 'B'), // Reverb
		ID3F_SEEK = (('S'<<24) | ('E'<<16) | ('E'<<8) | 'K'), // Seek frame
		ID3F_SIGN = (('S'<<24) | ('I'<<16) | ('G'<<8) | 'N'), // Signature frame
		ID3F_SYLT = (('S'<<24) | ('Y'<<16) | ('L'<<8) | 'T'), // Synchronized lyric/text
		ID3F_SYTC = (('S'<<24) | ('Y'<<16) | ('T'<<8) | 'C'), // Synced tempo codes
		ID3F_TALB = (('T'<<24) | ('A'<<16) | ('L'<<8) | 'B'), // Album/Movie/Show title
		ID3F_TBPM = (('T'<<24) | ('B'<<16) | ('P'<<8) | 'M'), // BPM (beats per minute)
		/// <summary>
		/// This identifier and the sort-order ones below it are listed with their own comments as
		/// iTunes specific rather than ID3v2 frames.
		/// </summary>
		ID3F_TCMP = (('T'<<24) | ('C'<<16) | ('M'<<8) | 'P'), // iTunes specific tag: 0 (no) or 1 (yes)
		ID3F_TCOM = (('T'<<24) | ('C'<<16) | ('O'<<8) | 'M'), // Composer
		ID3F_TCON = (('T'<<24) | ('C'<<16) | ('O'<<8) | 'N'), // Content type
		ID3F_TCOP = (('T'<<24) | ('C'<<16) | ('O'<<8) | 'P'), // Copyright message
		/// <summary>
		/// TDAT, TIME, TYER and TRDA sit alongside TDRC, TDOR and TDRL, so both date schemes are
		/// available and a caller must pick the one that matches the tag version in use.
		/// </summary>
		ID3F_TDAT = (('T'<<24) | ('D'<<16) | ('A'<<8) | 'T'), // Date
		ID3F_TDEN = (('T'<<24) | ('D'<<16) | ('E'<<8) | 'N'), // Encoding time
		ID3F_TDLY = (('T'<<24) | ('D'<<16) | ('L'<<8) | 'Y'), // Playlist delay
		ID3F_TDOR = (('T'<<24) | ('D'<<16) | ('O'<<8) | 'R'), // Original release time
		ID3F_TDRC = (('T'<<24) | ('D'<<16) | ('R'<<8) | 'C'), // Recording time
		ID3F_TDRL = (('T'<<24) | ('D'<<16) | ('R'<<8) | 'L'), // Release time
		ID3F_TDTG = (('T'<<24) | ('D'<<16) | ('T'<<8) | 'G'), // Tagging time
		ID3F_TENC = (('T'<<24) | ('E'<<16) | ('N'<<8) | 'C'), // Encoded by
		ID3F_TEXT = (('T'<<24) | ('E'<<16) | ('X'<<8) | 'T'), // Lyricist/Text writer
		ID3F_TFLT = (('T'<<24) | ('F'<<16) | ('L'<<8) | 'T'), // File type
		ID3F_TIME = (('T'<<24) | ('I'<<16) | ('M'<<8) | 'E'), // Time
		ID3F_TIPL = (('T'<<24) | ('I'<<16) | ('P'<<8) | 'L'), // Involved people list
		ID3F_TIT1 = (('T'<<24) | ('I'<<16) | ('T'<<8) | '1'), // Content group description
		ID3F_TIT2 = (('T'<<24) | ('I'<<16) | ('T'<<8) | '2'), // Title/songname/content description
		ID3F_TIT3 = (('T'<<24) | ('I'<<16) | ('T'<<8) | '3'), // Subtitle/Description refinement
		ID3F_TKEY = (('T'<<24) | ('K'<<16) | ('E'<<8) | 'Y'), // Initial key
		ID3F_TLAN = (('T'<<24) | ('L'<<16) | ('A'<<8) | 'N'), // Languages
		ID3F_TLEN = (('T'<<24) | ('L'<<16) | ('E'<<8) | 'N'), // Length
		ID3F_TMCL = (('T'<<24) | ('M'<<16) | ('C'<<8) | 'L'), // Musician credits list
		ID3F_TMED = (('T'<<24) | ('M'<<16) | ('E'<<8) | 'D'), // Media type
		ID3F_TMOO = (('T'<<24) | ('M'<<16) | ('O'<<8) | 'O'), // Mood
		ID3F_TOAL = (('T'<<24) | ('O'<<16) | ('A'<<8) | 'L'), // Original album/movie/show title
		ID3F_TOFN = (('T'<<24) | ('O'<<16) | ('F'<<8) | 'N'), // Original filename
		ID3F_TOLY = (('T'<<24) | ('O'<<16) | ('L'<<8) | 'Y'), // Original lyricist(s)/text writer(s)
		ID3F_TOPE = (('T'<<24) | ('O'<<16) | ('P'<<8) | 'E'), // Original artist(s)/performer(s)
		ID3F_TORY = (('T'<<24) | ('O'<<16) | ('R'<<8) | 'Y'), // Original release year
		ID3F_TOWN = (('T'<<24) | ('O'<<16) | ('W'<<8) | 'N'), // File owner/licensee
		ID3F_TPE1 = (('T'<<24) | ('P'<<16) | ('E'<<8) | '1'), // Lead performer(s)/Soloist(s)
		ID3F_TPE2 = (('T'<<24) | ('P'<<16) | ('E'<<8) | '2'), // Band/orchestra/accompaniment
		ID3F_TPE3 = (('T'<<24) | ('P'<<16) | ('E'<<8) | '3'), // Conductor/performer refinement
		ID3F_TPE4 = (('T'<<24) | ('P'<<16) | ('E'<<8) | '4'), // Interpreted, remixed, or otherwise modified by
		ID3F_TPOS = (('T'<<24) | ('P'<<16) | ('O'<<8) | 'S'), // Part of a set
		ID3F_TPRO = (('T'<<24) | ('P'<<16) | ('R'<<8) | 'O'), // Produced
		ID3F_TPUB = (('T'<<24) | ('P'<<16) | ('U'<<8) | 'B'), // Publisher
		ID3F_TRCK = (('T'<<24) | ('R'<<16) | ('C'<<8) | 'K'), // Track number/Position in set
		ID3F_TRDA = (('T'<<24) | ('R'<<16) | ('D'<<8) | 'A'), // Recording dates
		ID3F_TRSN = (('T'<<24) | ('R'<<16) | ('S'<<8) | 'N'), // Internet radio station name
		ID3F_TRSO = (('T'<<24) | ('R'<<16) | ('S'<<8) | 'O'), // Internet radio station owner
		ID3F_TSIZ = (('T'<<24) | ('S'<<16) | ('I'<<8) | 'Z'), // Size
		ID3F_TSO2 = (('T'<<24) | ('S'<<16) | ('O'<<8) | '2'), // iTunes Album artist sort order
		ID3F_TSOA = (('T'<<24) | ('S'<<16) | ('O'<<8) | 'A'), // iTunes Album sort order
		ID3F_TSOC = (('T'<<24) | ('S'<<16) | ('O'<<8) | 'C'), // iTunes Composer sort order
		ID3F_TSOP = (('T'<<24) | ('S'<<16) | ('O'<<8) | 'P'), // iTunes Performer sort order
		ID3F_TSOT = (('T'<<24) | ('S'<<16) | ('O'<<8) | 'T'), // iTunes Title sort order
		ID3F_TSRC = (('T'<<24) | ('S'<<16) | ('R'<<8) | 'C'), // International Standard Recording Code (ISRC)
		ID3F_TSSE = (('T'<<24) | ('S'<<16) | ('S'<<8) | 'E'), // Software/Hardware and settings used for encoding
		ID3F_TSST = (('T'<<24) | ('S'<<16) | ('S'<<8) | 'T'), // iTunes TV show name
		/// <summary>
		/// Frames ending in XXX carry user-defined content.
		/// </summary>
		ID3F_TXXX = (('T'<<24) | ('X'<<16) | ('X'<<8) | 'X'), // User defined text information frame
		ID3F_TYER = (('T'<<24) | ('Y'<<16) | ('E'<<8) | 'R'), // Year
		ID3F_UFID = (('U'<<24) | ('F'<<16) | ('I'<<8) | 'D'), // Unique file identifier
		ID3F_USER = (('U'<<24) | ('S'<<16) | ('E'<<8) | 'R'), // Terms of use
		ID3F_USLT = (('U'<<24) | ('S'<<16) | ('L'<<8) | 'T'), // Unsynchronised lyric/text transcription
		ID3F_WCOM = (('W'<<24) | ('C'<<16) | ('O'<<8) | 'M'), // Commercial information
		ID3F_WCOP = (('W'<<24) | ('C'<<16) | ('O'<<8) | 'P'), // Copyright/Legal information
		ID3F_WOAF = (('W'<<24) | ('O'<<16) | ('A'<<8) | 'F'), // Official audio file webpage
		ID3F_WOAR = (('W'<<24) | ('O'<<16) | ('A'<<8) | 'R'), // Official artist/performer webpage
		ID3F_WOAS = (('W'<<24) | ('O'<<16) | ('A'<<8) | 'S'), // Official audio source webpage
		ID3F_WORS = (('W'<<24) | ('O'<<16) | ('R'<<8) | 'S'), // Official Internet radio station homepage
		ID3F_WPAY = (('W'<<24) | ('P'<<16) | ('A'<<8) | 'Y'), // Payment
		ID3F_WPUB = (('W'<<24) | ('P'<<16) | ('U'<<8) | 'B'), // Publishers official webpage
		ID3F_WXXX = (('W'<<24) | ('X'<<16) | ('X'<<8) | 'X'), // User defined URL link frame
	}

	/// <summary>This enum specifies the time format of a synchronized lyric.</summary>
	public enum SyncLyricTimeFormat : short 
	{
		/// <summary>
		/// -1 marks an invalid format, so valid values start at 1 and 0 is not a member.
		/// </summary>
		UNGUELTIG			= -1, // Defined tag is invalid
		MPEGFRAMES			=  1, // Time is in MPEG frames
		MILLISEKUNDEN		=  2, // Time is in milli seconds
	}

	/// <summary>This enum specifies the content type of a synchronized lyric.</summary>
	public enum SyncLyricContentTypes : short 
	{
		/// <summary>
		/// -1 marks an invalid type, while 0 is the valid "other" type, so a default-initialized
		/// field reads as SONSTIGES rather than invalid.
		/// </summary>
		UNGUELTIG			= -1, // Defined type is invalid
		SONSTIGES			=  0, // other
		SONGTEXTE			=  1, // lyrics
		TEXTUMSCHREIBUNGEN	=  2, // text transcription
		BEWEGUNGEN			=  3, // movement/part name (e.g. "Adagio")
		EREIGNISSE			=  4, // events (e.g. "Don Quijote enters the stage")
		AKKORDE			=  5, // chord (e.g. "Bb F Fsus")
		BELANGLOSES		=  6, // trivia/'pop up' information
		URLS_ZU_WEBSEITEN	=  7, // URLs to webpages
		URLS_ZU_BILDERN	=  8, // URLs to images
	}
}
