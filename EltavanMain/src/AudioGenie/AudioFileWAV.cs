using System.Windows.Forms;

namespace AudioGenie
{
	/// <summary>This enum specifies the wave audio frames.</summary>
	public enum WAVFRAMES : uint
	{											
		/// <summary>
		/// Each INFO chunk identifier is packed big-endian from four capital letters, first letter
		/// in the top byte, so no value reaches the sign bit.
		/// </summary>
		WAV_IARL = (('I'<<24) | ('A'<<16) | ('R'<<8) | 'L'), // Archival Location 
		WAV_IART = (('I'<<24) | ('A'<<16) | ('R'<<8) | 'T'), // Artist
		WAV_ICMS = (('I'<<24) | ('C'<<16) | ('M'<<8) | 'S'), // Commissioned 
		WAV_ICMT = (('I'<<24) | ('C'<<16) | ('M'<<8) | 'T'), // Comments
		WAV_ICOP = (('I'<<24) | ('C'<<16) | ('O'<<8) | 'P'), // Copyright
		WAV_ICRD = (('I'<<24) | ('C'<<16) | ('R'<<8) | 'D'), // Creation Date
		/// <summary>
		/// Several entries, such as cropping, dimensions, resolution, palette and sharpness,
		/// describe images rather than audio.
		/// </summary>
		WAV_ICRP = (('I'<<24) | ('C'<<16) | ('R'<<8) | 'P'), // Cropped
		WAV_IDIM = (('I'<<24) | ('D'<<16) | ('I'<<8) | 'M'), // Dimensions
		WAV_IDPI = (('I'<<24) | ('D'<<16) | ('P'<<8) | 'I'), // DotsPerInch
		WAV_IENG = (('I'<<24) | ('E'<<16) | ('N'<<8) | 'G'), // Engineer
		WAV_IGNR = (('I'<<24) | ('G'<<16) | ('N'<<8) | 'R'), // Genre
		WAV_IKEY = (('I'<<24) | ('K'<<16) | ('E'<<8) | 'Y'), // Keywords
		WAV_ILGT = (('I'<<24) | ('L'<<16) | ('G'<<8) | 'T'), // Lightness Settings
		WAV_IMED = (('I'<<24) | ('M'<<16) | ('E'<<8) | 'D'), // Medium
		WAV_INAM = (('I'<<24) | ('N'<<16) | ('A'<<8) | 'M'), // Name
		WAV_IPLT = (('I'<<24) | ('P'<<16) | ('L'<<8) | 'T'), // Palette Setting
		WAV_IPRD = (('I'<<24) | ('P'<<16) | ('R'<<8) | 'D'), // Product
		WAV_IRTD = (('I'<<24) | ('R'<<16) | ('T'<<8) | 'D'), // Rating
		WAV_ISBJ = (('I'<<24) | ('S'<<16) | ('B'<<8) | 'J'), // Subject
		WAV_ISFT = (('I'<<24) | ('S'<<16) | ('F'<<8) | 'T'), // Software
		WAV_ISHP = (('I'<<24) | ('S'<<16) | ('H'<<8) | 'P'), // Sharpness
		WAV_ISRC = (('I'<<24) | ('S'<<16) | ('R'<<8) | 'C'), // Source
		WAV_ISRF = (('I'<<24) | ('S'<<16) | ('R'<<8) | 'F'), // Source Form
		WAV_ITCH = (('I'<<24) | ('T'<<16) | ('C'<<8) | 'H'), // Technician
		WAV_ITRK = (('I'<<24) | ('T'<<16) | ('R'<<8) | 'K'), // Tracks
	}

	/// <summary>This enum specifies the CART chunk entries of the wave audio format.</summary>
	public enum WAVCARTENTRIES : short 
	{											
		/// <summary>
		/// Entries are numbered 0 to 26 without gaps; the number is an index into the CART chunk,
		/// not a packed identifier.
		/// </summary>
		WAV_CART_VERSION = 0, // CART_VERSION
		WAV_CART_TITLE = 1, // Title
		WAV_CART_ARTIST = 2, // Artist
		WAV_CART_CUTID = 3, // CutID
		WAV_CART_CLIENTID = 4, // ClientID
		WAV_CART_CATEGORY = 5, // Category
		WAV_CART_CLASSIFICATION = 6, // Classification
		WAV_CART_OUTCUE = 7, // OutCue
		WAV_CART_STARTDATE = 8, // StartDate
		WAV_CART_STARTTIME = 9, // StartTime
		WAV_CART_ENDDATE = 10, // EndDate
		WAV_CART_ENDTIME = 11, // EndTime
		WAV_CART_PRODUCERAPPID = 12, // ProducerAppID
		WAV_CART_PRODUCERAPPVERSION = 13, // ProducerAppVersion 
		WAV_CART_USERDEF = 14, // UserDef
		WAV_CART_LEVELREFERENCE = 15, // LevelReference
		/// <summary>
		/// PostTimer 0 to 7 use consecutive numbers, so timer n is 16 plus n.
		/// </summary>
		WAV_CART_POSTTIMER0 = 16, // PostTimer 0
		WAV_CART_POSTTIMER1 = 17, // PostTimer 1
		WAV_CART_POSTTIMER2 = 18, // PostTimer 2
		WAV_CART_POSTTIMER3 = 19, // PostTimer 3
		WAV_CART_POSTTIMER4 = 20, // PostTimer 4
		WAV_CART_POSTTIMER5 = 21, // PostTimer 5
		WAV_CART_POSTTIMER6 = 22, // PostTimer 6
		WAV_CART_POSTTIMER7 = 23, // PostTimer 7
		WAV_CART_RESERVED = 24, // Reserved
		WAV_CART_URL = 25, // URL
		WAV_CART_TAGTEXT = 26, // TagText
	}
}
