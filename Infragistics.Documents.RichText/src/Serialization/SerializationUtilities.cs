/*
 * Provides shared helpers for rich-text serialization: classifying characters into the Ascii,
 * HighAnsi, EastAsian and ComplexScript font slots, choosing a default font, looking up per-font
 * family, pitch and character-set data, deciding whether an image node writes its image, its URI
 * or both, converting between a merged tint/shade value and separate bytes, gathering list and
 * style data for saving, and lazily creating settings objects on nodes. The font table is built
 * once during static initialization. A fixed list of fonts is loaded first, then the installed
 * fonts reported by the Win32 font enumeration add their character sets to it, and any exception
 * from that native step is discarded. GetCharacterType ends in a binary search over a table of
 * East Asian code-point ranges, and GetExtendedFontInfo retries a missed name with an ASCII-only
 * family name obtained through WPF. The *Allocated extension methods all return the existing child
 * object or create, store and return a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.ComponentModel;
using System.IO;
using System.Xml.Linq;
using System.Diagnostics;
using System.Windows.Documents;
using Infragistics.Documents.RichText.Serialization.RtfSupport;


namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Holds only static members. The static fields below are initialized in declaration order
	/// before their first use, and that initialization includes building the whole font table,
	/// native enumeration included, so the first access to the class pays for building it.
	/// </summary>
	internal static class SerializationUtilities
	{
		/// <summary>
		/// Public and writable, so an assignment changes the encoding for every user of this field
		/// in the process. Encoding.Default is the platform default encoding, which is the system
		/// ANSI code page on .NET Framework and UTF-8 on later .NET versions.
		/// </summary>
		static public System.Text.Encoding DefaultEncoding = System.Text.Encoding.Default;

		/// <summary>
		/// Names of custom attributes stored on nodes. HasCustomAttribute and GetCustomAttribute
		/// compare names with ordinal string equality, so a name must match exactly, including
		/// case.
		/// </summary>
		public const string HadCapitalizedTextCustomAttributeName = "IG_HadCapitalizedText";

		/// <summary>
		/// Read by HasMultipleSelections, which only checks whether the attribute exists on the
		/// root node; its value is never consulted.
		/// </summary>
		public const string HasMultipleSelectionsCustomAttributeName = "IG_HasMultipleSelections";

		public const string HighlightAsUnsupportedCustomAttributeName = "HighlightAsUnsupported";

		public const string IsClipboardRootNodeCloneCustomAttributeName = "IsClipboardRootNodeClone";

		public const string IsUnsupportedCustomAttributeName = "IG_IsUnsupported";

		public const string LoadedFromPlainTextAttributeName = "IG_LoadedFromPlainText";

		/// <summary>
		/// Read by IsParagraphMarkSelected: the attribute's presence on a paragraph means the mark
		/// is unselected, and its absence means selected.
		/// </summary>
		public const string ParagraphMarkUnselectedCustomAttributeName = "IG_ParagraphMarkUnselected";

		public const string PrecedingListIndicatorTextCustomAttributeName = "IG_PrecedingListIndicatorText";

		/// <summary>
		/// Fallback default font name. It is also a key in the prepopulated font table, so
		/// GetExtendedFontInfo resolves it even when native font enumeration fails.
		/// </summary>
		public const string DefualtFontName = "Times New Roman";

		/// <summary>
		/// Default East Asian theme font name. Like the constant above, it is a key in the
		/// prepopulated table.
		/// </summary>
		public const string DefualtEastAsianThemeFontName = "SimSun";

		public const string HYPERLINK_STYLE = "Hyperlink";

		public const string LIST_PARAGRAPH_STYLE = "ListParagraph";

		/// <summary>
		/// Character-set value for symbol fonts. The same number is the only character set given to
		/// several entries in the prepopulated table.
		/// </summary>
		public const int SymbolCharSet = 2;

		/// <summary>
		/// Returned by GetExtendedFontInfo when no entry matches and the caller asks for a default.
		/// All such callers share this single instance, and ExtendedFontInfo can be changed through
		/// AddCharSet, so a caller must not modify what it gets back.
		/// </summary>
		private static readonly ExtendedFontInfo _defaultExtendedFontInfo = new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Default, 0);

		/// <summary>
		/// Code-point ranges that GetCharacterType classifies as East Asian. They are looked up
		/// with BinarySearchCharacterRanges, which moves left or right by comparing the character
		/// with each range, so a range is found reliably only while the entries stay ordered by
		/// code point without overlap. Only single UTF-16 code units are tested. Supplementary
		/// characters arrive as surrogate halves, which fall between these ranges and never match.
		/// </summary>
		private static List<CharacterRange> _eastAsianCharacterRanges = new List<CharacterRange> 
		{
			new CharacterRange( (char)0x1100, (char)0x11FF ), 	// Hangul Jamo start and end code points 
			new CharacterRange( (char)0x2E80, (char)0x2EF3 ), 	// CJK Radicals Supplement
			new CharacterRange( (char)0x2F00, (char)0x2FD5 ), 	// Kangxi Radicals web-safe start and end code points 
			new CharacterRange( (char)0x2FF0, (char)0x3003 ), 	// Ideographic Description Characters web-safe start and end code points 
			new CharacterRange( (char)0x3041, (char)0x309F ), 	// Hiragana start and end code points 
			new CharacterRange( (char)0x30A0, (char)0x30FF ), 	// Katakana start and end code points 
			new CharacterRange( (char)0x3105, (char)0x312D ), 	// Bopomofo web-safe start and end code points 
			new CharacterRange( (char)0x3131, (char)0x318E ), 	// Hangul Compatibility Jamo start and end code points 
			new CharacterRange( (char)0x3190, (char)0x319F ), 	// Kanbun web-safe start and end code points 
			new CharacterRange( (char)0x31A0, (char)0x31BA ), 	// Bopomofo Extended web-safe start and end code points
			new CharacterRange( (char)0x31C0, (char)0x31E3 ), 	// CJK Strokes start and end code points
			new CharacterRange( (char)0x31F0, (char)0x31FF ), 	// Katakana Phonetic Extensions start and end code points 
			new CharacterRange( (char)0x3400, (char)0x4DB5 ), 	// CJK Extension A start and end code points - uses full width of range
			new CharacterRange( (char)0x4E00, (char)0x9FCC ), 	// CJK Characters start and end code points 
			new CharacterRange( (char)0xA000, (char)0xA48C ), 	// Yi start and end code points 
			new CharacterRange( (char)0xA4D0, (char)0xA4FF ), 	// Lahu web-safe start and end code points 
			new CharacterRange( (char)0xA490, (char)0xA4C6 ), 	// Yi Radicals start and end code points 
			new CharacterRange( (char)0xA960, (char)0xA97C ), 	// Hangul Jamo Extended-A start and end code points
			new CharacterRange( (char)0xAC00, (char)0xD7A3 ), 	// Hangul start and end code points - uses full width of range
			new CharacterRange( (char)0xD7B0, (char)0xD7FB), 	// Hangul Jamo Extended-B start and end code points
			new CharacterRange( (char)0xF900, (char)0xFAD9 ), 	// CJK Compatibility Ideographs web-safe start and end code points
			new CharacterRange( (char)0xFF01, (char)0xFFEE ), 	// FullWidth UCS basic figures
		};

		/// <summary>
		/// Null until the first call to IsLetterlikeSymbol, which creates the range and stores it
		/// here for later calls.
		/// </summary>
		private static CharacterRange? _letterlikeCharRange = null;

		/// <summary>
		/// Maps font face names to family, pitch and character-set data. PopulateFontInfoMappings
		/// fills it once during static initialization, and GetExtendedFontInfo reads it afterwards.
		/// It uses the default string comparer, so lookups are case-sensitive.
		/// </summary>
		private static Dictionary<string, ExtendedFontInfo> _fontInfoMappings = PopulateFontInfoMappings();

		/// <summary>
		/// Carries the target dictionary into the native enumeration callback. EnumFontFamExProc is
		/// passed as a delegate bound to an instance of this class, so the callback reaches the
		/// dictionary without using its lParam argument.
		/// </summary>
		private class PopulateFontInfoMappingsHelper
		{
			private readonly Dictionary<string, ExtendedFontInfo> _fontInfoMappings;

			public PopulateFontInfoMappingsHelper( Dictionary<string, ExtendedFontInfo> fontInfoMappings )
			{
				this._fontInfoMappings = fontInfoMappings;
			}

			/// <summary>
			/// Callback that EnumFontFamiliesEx invokes for each font the system reports. It
			/// decodes the family and pitch from the packed lfPitchAndFamily byte and records the
			/// font's character set. A face name can be reported more than once. A name already in
			/// the dictionary, whether from the prepopulated table or an earlier callback, only
			/// gains the new character set, and its family and pitch stay as first recorded. Every
			/// path returns 1, which tells the enumeration to continue.
			/// </summary>
			[SecuritySafeCritical]
			public int EnumFontFamExProc( ref NativeWindowMethods.ENUMLOGFONT lpelf, ref NativeWindowMethods.NEWTEXTMETRIC lpntm, uint FontType, IntPtr lParam )
			{
				string faceName = lpelf.elfLogFont.lfFaceName;
				// An entry without a face name cannot be keyed, so it is skipped while the
				// enumeration keeps going.
				if ( string.IsNullOrEmpty( faceName ) )
				{
					return 1;
				}

				// Masking with 0x70 keeps only the family bits of lfPitchAndFamily, so the value
				// can be compared directly with the family constants. For example, a byte of 0x22
				// gives 0x20 here and 0x02 as the pitch below.
				NativeWindowMethods.FontPitchAndFamily pitchAndFamily = (NativeWindowMethods.FontPitchAndFamily)( lpelf.elfLogFont.lfPitchAndFamily & 0x70 );
				// Every bit outside 0x70 is kept, so the pitch switch below compares the whole
				// remainder rather than a narrower pitch field.
				NativeWindowMethods.FontPitchAndFamily pitch = (NativeWindowMethods.FontPitchAndFamily)( lpelf.elfLogFont.lfPitchAndFamily & ( ~0x70 ) );
				FontFamilyInternal family;
				switch ( pitchAndFamily )
				{
					case NativeWindowMethods.FontPitchAndFamily.DEFAULT_PITCH:
						family = FontFamilyInternal.DontCare;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FF_ROMAN:
						family = FontFamilyInternal.Roman;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FF_SWISS:
						family = FontFamilyInternal.Swiss;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FF_MODERN:
						family = FontFamilyInternal.Modern;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FF_SCRIPT:
						family = FontFamilyInternal.Script;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FF_DECORATIVE:
						family = FontFamilyInternal.Decorative;
						break;
					// Reached for family bits that match none of the constants above. Debug builds
					// stop at the assert, and release builds continue with DontCare.
					default:
						System.Diagnostics.Debug.Assert( false, "Missing font family enum value." );
						family = FontFamilyInternal.DontCare;
						break;
				}

				RtfFontPitch fontPitch;
				// Pitch is handled the same way: an unknown value asserts in debug builds and
				// falls back to the default pitch.
				switch ( pitch )
				{
					case NativeWindowMethods.FontPitchAndFamily.DEFAULT_PITCH:
						fontPitch = RtfFontPitch.Default;
						break;
					case NativeWindowMethods.FontPitchAndFamily.FIXED_PITCH:
						fontPitch = RtfFontPitch.Fixed;
						break;
					case NativeWindowMethods.FontPitchAndFamily.VARIABLE_PITCH:
						fontPitch = RtfFontPitch.Variable;
						break;
					default:
						System.Diagnostics.Debug.Assert( false, "Missing font pitch enum value." );
						fontPitch = RtfFontPitch.Default;
						break;
				}

				// Character set of this particular enumeration result. The same face can arrive
				// again with a different value.
				byte charSet = lpelf.elfLogFont.lfCharSet;
				ExtendedFontInfo existingEntry;
				// Merging instead of overwriting keeps the prepopulated family and pitch for known
				// fonts and gathers every character set reported for the face.
				if ( this._fontInfoMappings.TryGetValue( faceName, out existingEntry ) )
				{
					existingEntry.AddCharSet( charSet );
				}
				else
				{
					this._fontInfoMappings[ faceName ] = new ExtendedFontInfo( family, fontPitch, charSet );
				}

				return 1;
			}
		}

		/// <summary>
		/// Binary search over ranges held in any list. rangeGetter extracts the range from each
		/// element, so the same search serves lists of other element types. It returns the index of
		/// the range containing c; when no range contains it, it returns the bitwise complement of
		/// the index where the search stopped, which is always negative. The list must be ordered
		/// by code point with no overlaps. Example with the East Asian table and 0x3042: the first
		/// median is index 10 (0x31C0-0x31E3), which lies above, so the search moves left. The next
		/// median, index 4 (0x3041-0x309F), contains it, and 4 is returned.
		/// </summary>
		public static int BinarySearchCharacterRanges<C>( char c, IList<C> list, Func<C, CharacterRange> rangeGetter )
		{
			int minIndex = 0;
			int maxIndex = list.Count - 1;
			while ( minIndex <= maxIndex )
			{
				// Computing the midpoint as an offset from minIndex keeps the sum within int range
				// on very large lists.
				int medianIndex = minIndex + ( maxIndex - minIndex ) / 2;
				CharacterRange range = rangeGetter( list[ medianIndex ] );
				if ( range.Contains( c ) )
				{
					return medianIndex;
				}
				// A range that ends before c means c can only lie further right. Any other miss
				// sends the search left.
				if ( range.End < c )
				{
					minIndex = medianIndex + 1;
				}
				else
				{
					maxIndex = medianIndex - 1;
				}
			}
			// For an empty list the loop never runs and this returns ~0, that is -1. Callers treat
			// a non-negative result as a hit, and applying ~ to a negative result recovers where
			// the search stopped.
			return ~minIndex;
		}

		/// <summary>
		/// Builds a fresh minimal document made of a root, one body and a single empty paragraph.
		/// Each call returns a new tree, so callers can modify it without affecting other
		/// documents.
		/// </summary>
		public static DocumentRootNode CreateEmptyRootNode()
		{
			return new DocumentRootNode
			{
				ChildNodes = new NodeCollection
				{
					new DocumentBodyNode
					{
						ChildNodes = new NodeCollection
						{
							new ParagraphNode(),
						},
					},
				},
			};
		}

		/// <summary>
		/// The body is empty, so this checks nothing even when it runs, and because of the
		/// Conditional attribute calls to it are dropped unless DEBUG is defined. Its only effect
		/// comes from the ValidatedNotNull attribute on the parameter: code analysis that honours
		/// an attribute of that name treats the argument as checked for null after the call.
		/// </summary>
		[Conditional( "DEBUG" )]
		public static void DebugVerifyNotNull<T>( [SerializationUtilities.ValidatedNotNull] T instance ) where T : class
		{
		}

		/// <summary>
		/// Forced complex-script formatting overrides the character itself. With RightToLeft or
		/// UseComplexScriptFormatting set to true, even 'A' is classified ComplexScript. With null
		/// settings, the character alone decides.
		/// </summary>
		public static CharacterType GetCharacterType( char c, CharacterSettings characterSettings )
		{
			if ( ShouldForceComplexScript( characterSettings ) )
			{
				return CharacterType.ComplexScript;
			}
			return GetCharacterType( c );
		}

		/// <summary>
		/// Classifies a single UTF-16 code unit into the font slot used for it. The checks run in
		/// order. Anything below 0x80 is Ascii. The letterlike block, a fixed set of single code
		/// points, 0x80-0xFF, 0x400-0x4FF and 0xF020-0xF0FF are HighAnsi. The East Asian table
		/// gives EastAsian, and everything else is ComplexScript. For example, 0xE9 is HighAnsi,
		/// 0x3042 is EastAsian, and 0x05D0 passes every test and ends as ComplexScript.
		/// </summary>
		public static CharacterType GetCharacterType( char c )
		{
			if ( c < 0x80 )
			{
				return CharacterType.Ascii;
			}

			if ( IsLetterlikeSymbol( c ) )
			{
				return CharacterType.HighAnsi;
			}

			// Not covered by web safe code ranges
			switch ( c )
			{
				// These are single characters outside the 0x80-0xFF block that are still
				// classified HighAnsi. The switch runs before the East Asian search, so a code
				// point listed here takes precedence over any range below.
				case ( char )0x0152: // Latin Extended-A
				case ( char )0x0153:
				case ( char )0x0160:
				case ( char )0x0178:
				case ( char )0x0161:
				case ( char )0x017E:
				case ( char )0x017D:
				case ( char )0x0192:
				case ( char )0x02C6:
				case ( char )0x02DC:
				case ( char )0x2013: // General Punctuation		
				case ( char )0x2014:
				case ( char )0x2018:
				case ( char )0x2019:
				case ( char )0x201A:
				case ( char )0x201C:
				case ( char )0x201D:
				case ( char )0x201E:
				case ( char )0x2020:
				case ( char )0x2022:
				case ( char )0x2026:
				case ( char )0x2030:
				case ( char )0x2039:
				case ( char )0x203A:
				case ( char )0x20AC: // Currency Symbols
					return CharacterType.HighAnsi;
			}

			if ( 0x80 <= c && c <= 0xff ) // High Ansi Latin range
			{
				return CharacterType.HighAnsi;
			}

			if ( 0x400 <= c && c <= 0x4ff ) // Cyrillic
			{
				return CharacterType.HighAnsi;
			}

			// The 0xF020-0xF0FF private-use span counts as HighAnsi rather than falling through to
			// ComplexScript.
			if ( 0xf020 <= c && c <= 0xf0ff )
			{
				return CharacterType.HighAnsi;
			}

			// Reached only by characters that failed every earlier test. The identity getter lets
			// the generic search work directly on the list of ranges, and any non-negative index
			// means a hit.
			if ( SerializationUtilities.BinarySearchCharacterRanges( c, _eastAsianCharacterRanges, r => r ) >= 0 )
			{
				return CharacterType.EastAsian;
			}

			// Default for everything unmatched, including surrogate halves and characters outside
			// every listed block.
			return CharacterType.ComplexScript;
		}

		/// <summary>
		/// Tests the 0x2100-0x214F block. The range is created on the first call and kept in the
		/// static field for later calls.
		/// </summary>
		private static bool IsLetterlikeSymbol( char c )
		{
			if ( !_letterlikeCharRange.HasValue )
			{
				_letterlikeCharRange = new CharacterRange( (char)0x2100, (char)0x214f );
			}

			return _letterlikeCharRange.Value.Contains( c );
		}

		/// <summary>
		/// Picks the font to treat as the default for a FontSettings. The Hint promotes the
		/// EastAsia or ComplexScript font when that font is set; otherwise the first set font among
		/// Ascii, HighAnsi, EastAsia and ComplexScript is returned. Example: with Hint EastAsia,
		/// EastAsia unset and Ascii set, the result is Ascii. When no font is set, the
		/// ComplexScript value, which is then null, is returned; null settings also yield null.
		/// </summary>
		public static RichTextFont? GetDefaultFont( FontSettings settings )
		{
			if ( settings == null )
			{
				return null;
			}

			switch ( settings.Hint )
			{
				case FontUsageHint.EastAsia:
					if ( settings.EastAsia != null )
					{
						return settings.EastAsia;
					}
					break;
				case FontUsageHint.ComplexScript:
					if ( settings.ComplexScript != null )
					{
						return settings.ComplexScript;
					}
					break;
			}

			if ( settings.Ascii != null )
			{
				return settings.Ascii;
			}
			if ( settings.HighAnsi != null )
			{
				return settings.HighAnsi;
			}
			if ( settings.EastAsia != null )
			{
				return settings.EastAsia;
			}
			return settings.ComplexScript;
		}

		/// <summary>
		/// Lists an enum's members by reflection. Enum members are public static literal fields,
		/// and each field's boxed value is read and unboxed to T. Evaluation is deferred, so the
		/// reflection runs again each time the result is enumerated. Two member names that share a
		/// value yield that value twice.
		/// </summary>
		internal static IEnumerable<T> GetEnumValues<T>() where T : struct
		{
			return typeof( T ).GetFields( BindingFlags.Public | BindingFlags.Static )
							.Where( f => f.IsLiteral )
							.Select( f => (T)f.GetValue( null ) );
		}

		/// <summary>
		/// Looks up family, pitch and character-set data for a font name in two steps: first the
		/// name as given, then the ASCII-only family name from GetSafeFontName. If both miss, the
		/// shared default entry is returned when getDefaultFontInfo is true, and null otherwise. A
		/// null name goes straight to that choice after the debug assert. Lookups are
		/// case-sensitive, so a name that differs from a table key only in case misses.
		/// </summary>
		public static ExtendedFontInfo GetExtendedFontInfo( string fontName, bool getDefaultFontInfo = false )
		{
			System.Diagnostics.Debug.Assert( fontName != null, "Unexpected null font name" );
			if ( fontName != null )
			{
				ExtendedFontInfo exInfo;
				if ( _fontInfoMappings.TryGetValue( fontName, out exInfo ) )
				{
					return exInfo;
				}

				// Helps only names that contain non-ASCII characters. For an ASCII name,
				// GetSafeFontName returns the same string and this lookup repeats the first one.
				string safeFontName = SerializationUtilities.GetSafeFontName( fontName );
				if ( _fontInfoMappings.TryGetValue( safeFontName, out exInfo ) )
				{
					return exInfo;
				}
			}

			return getDefaultFontInfo ? _defaultExtendedFontInfo : null;
		}

		/// <summary>
		/// Builds the font table used by GetExtendedFontInfo. The fixed table goes in first, so
		/// native enumeration only adds character sets to fonts it already knows and creates
		/// entries for the rest. Any exception from the native step is discarded, which keeps
		/// whatever was added before the failure and at least the fixed table.
		/// </summary>
		private static Dictionary<string, ExtendedFontInfo> PopulateFontInfoMappings()
		{
			Dictionary<string, ExtendedFontInfo> fontInfoMappings = new Dictionary<string, ExtendedFontInfo>();

			// This call sits outside the try, so a repeated key in the fixed table makes Add throw
			// during static initialization instead of being swallowed.
			SerializationUtilities.PrePopulateFontInfoMappings( fontInfoMappings );

			try
			{
				SerializationUtilities.PopulateFontInfoMappingsUnsafe( fontInfoMappings );
			}
			catch
			{
			}

			return fontInfoMappings;
		}

		/// <summary>
		/// Loads fixed family, pitch and character-set data for a list of font names.
		/// Dictionary.Add throws on a repeated key, so each name may appear only once. An entry
		/// gives either a single character-set value or an array of them, matching the two
		/// ExtendedFontInfo constructors used here.
		/// </summary>
		private static void PrePopulateFontInfoMappings( Dictionary<string, ExtendedFontInfo> m )
		{
			// The names starting with '@' repeat the data of the matching plain names further
			// down. Each form is a key of its own, because the lookup compares the whole string.
			m.Add( "@Arial Unicode MS", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 129, 130, 134, 136, 161, 162, 163, 177, 178, 186, 204, 222, 238 } ) );
			m.Add( "@Batang", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@BatangChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@DengXian", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@DFKai-SB", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 136 } ) );
			m.Add( "@Dotum", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@DotumChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@FangSong", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@Gulim", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@GulimChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@Gungsuh", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@GungsuhChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGGothicE", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 128 ) );
			m.Add( "@HGGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, 128 ) );
			m.Add( "@HGKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "@HGMaruGothicMPRO", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "@HGMinchoE", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGPGothicE", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGPGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGPGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGPKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGPMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGPMinchoE", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGPSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGPSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGPSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSeikaishotaiPRO", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSGothicE", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@HGSMinchoE", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "@HGSSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@HGSSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "@KaiTi", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@Malgun Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 186, 204 } ) );
			m.Add( "@Meiryo", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@Meiryo UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@Microsoft JhengHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 } ) );
			m.Add( "@Microsoft JhengHei UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 } ) );
			m.Add( "@Microsoft MHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161, 162, 186, 204, 238 } ) );
			m.Add( "@Microsoft NeoGothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "@Microsoft YaHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 } ) );
			m.Add( "@Microsoft YaHei UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 } ) );
			m.Add( "@MingLiU", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 136 } ) );
			m.Add( "@MingLiU_HKSCS", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "@MingLiU_HKSCS-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "@MingLiU-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "@MS Gothic", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@MS Mincho", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@MS PGothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@MS PMincho", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@MS UI Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "@NSimSun", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@PMingLiU", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "@PMingLiU-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "@SimHei", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@SimSun", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 134 } ) );
			m.Add( "@SimSun-ExtB", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "@Yu Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 204 } ) );
			m.Add( "Agency FB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Aharoni", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 177 ) );
			m.Add( "Aldhabi", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 178 } ) );
			m.Add( "Algerian", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Andalus", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 } ) );
			m.Add( "Andy", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Angsana New", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "AngsanaUPC", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Aparajita", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Arabic Typesetting", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 } ) );
			m.Add( "Arial", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Arial Black", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Arial Narrow", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Arial Rounded MT Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Arial Unicode MS", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 129, 130, 134, 136, 161, 162, 163, 177, 178, 186, 204, 222, 238 } ) );
			m.Add( "Arimo", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 186, 204, 238 } ) );
			m.Add( "Baskerville Old Face", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Batang", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "BatangChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "Bauhaus 93", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bell MT", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Berlin Sans FB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Berlin Sans FB Demi", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bernard MT Condensed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Blackadder ITC", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bodoni MT", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bodoni MT Black", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bodoni MT Condensed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Bodoni MT Poster Compressed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 162 } ) );
			m.Add( "Book Antiqua", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Bookman Old Style", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Bookshelf Symbol 7", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 2 ) );
			m.Add( "Bradley Hand ITC", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Britannic Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Broadway", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Browallia New", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "BrowalliaUPC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Brush Script MT", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Buxton Sketch", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Calibri", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Calibri Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Californian FB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Calisto MT", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Cambria", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Cambria Math", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Candara", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Castellar", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Centaur", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Century", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Century Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Century Schoolbook", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Chiller", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Colonna MT", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Comic Sans MS", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Consolas", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Constantia", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Cooper Black", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Copperplate Gothic Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Copperplate Gothic Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Corbel", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Cordia New", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "CordiaUPC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Courier", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0 ) );
			m.Add( "Courier New", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Curlz MT", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "DaunPenh", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "David", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177 ) );
			m.Add( "DejaVu Sans", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "DejaVu Sans Condensed", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "DejaVu Sans Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "DejaVu Sans Mono", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 178, 186, 204, 238 } ) );
			m.Add( "DejaVu Serif", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "DejaVu Serif Condensed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "DengXian", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "DFKai-SB", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 136 } ) );
			m.Add( "DilleniaUPC", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "DokChampa", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Dotum", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "DotumChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "Ebrima", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 186, 238 } ) );
			m.Add( "Edwardian Script ITC", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Elephant", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Engravers MT", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Eras Bold ITC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Eras Demi ITC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Eras Light ITC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Eras Medium ITC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Estrangelo Edessa", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "EucrosiaUPC", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Euphemia", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "FangSong", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "Felix Titling", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Fixedsys", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0 ) );
			m.Add( "Footlight MT Light", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Forte", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Franklin Gothic Book", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Franklin Gothic Demi", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Franklin Gothic Demi Cond", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Franklin Gothic Heavy", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Franklin Gothic Medium", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Franklin Gothic Medium Cond", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "FrankRuehl", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177 ) );
			m.Add( "FreesiaUPC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Freestyle Script", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "French Script MT", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Gabriola", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Gadugi", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Garamond", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Gautami", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Gentium Basic", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 238 } ) );
			m.Add( "Gentium Book Basic", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 238 } ) );
			m.Add( "Georgia", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Gigi", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Gill Sans MT", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Gill Sans MT Condensed", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Gill Sans MT Ext Condensed Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Gill Sans Ultra Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Gill Sans Ultra Bold Condensed", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Gisha", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 177 } ) );
			m.Add( "Gloucester MT Extra Condensed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Goudy Old Style", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Goudy Stout", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Gulim", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "GulimChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "Gungsuh", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "GungsuhChe", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "Haettenschweiler", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Harlow Solid Italic", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Harrington", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "HGGothicE", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 128 ) );
			m.Add( "HGGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Fixed, 128 ) );
			m.Add( "HGKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "HGMaruGothicMPRO", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "HGMinchoE", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGPGothicE", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGPGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGPGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGPKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGPMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGPMinchoE", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGPSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGPSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGPSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSeikaishotaiPRO", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSGothicE", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSGothicM", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSGyoshotai", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSKyokashotai", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSMinchoB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "HGSMinchoE", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128 ) );
			m.Add( "HGSSoeiKakugothicUB", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSSoeiKakupoptai", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "HGSSoeiPresenceEB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 128 ) );
			m.Add( "High Tower Text", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Impact", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Imprint MT Shadow", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Informal Roman", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "IrisUPC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Iskoola Pota", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "JasmineUPC", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Jing Jing", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Jokerman", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Juice ITC", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "KaiTi", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "Kalinga", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Kartika", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Khmer UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "KodchiangUPC", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Kokila", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Kootenay", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Kristen ITC", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Kunstler Script", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lao UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Latha", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Leelawadee", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Levenim MT", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 177 ) );
			m.Add( "LilyUPC", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 } ) );
			m.Add( "Lindsey", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Bright", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Calligraphy", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Console", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 204, 238 } ) );
			m.Add( "Lucida Fax", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Handwriting", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Sans", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Lucida Sans Typewriter", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0 ) );
			m.Add( "Lucida Sans Unicode", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 177, 186, 204, 238 } ) );
			m.Add( "Magneto", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Maiandra GD", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Malgun Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 186, 204 } ) );
			m.Add( "Mangal", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Marlett", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 2 ) );
			m.Add( "Matura MT Script Capitals", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Meiryo", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "Meiryo UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "Microsoft Himalaya", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Microsoft JhengHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 } ) );
			m.Add( "Microsoft JhengHei UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 } ) );
			m.Add( "Microsoft MHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161, 162, 186, 204, 238 } ) );
			m.Add( "Microsoft NeoGothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 } ) );
			m.Add( "Microsoft New Tai Lue", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Microsoft PhagsPa", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Microsoft Sans Serif", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 222, 238 } ) );
			m.Add( "Microsoft Tai Le", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Microsoft Uighur", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 178 } ) );
			m.Add( "Microsoft YaHei", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 } ) );
			m.Add( "Microsoft YaHei UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 } ) );
			m.Add( "Microsoft Yi Baiti", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "MingLiU", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 136 } ) );
			m.Add( "MingLiU_HKSCS", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "MingLiU_HKSCS-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "MingLiU-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "Miramonte", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Miriam", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177 ) );
			m.Add( "Miriam Fixed", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 177 ) );
			m.Add( "Mistral", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Modern", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 255 ) );
			m.Add( "Modern No. 20", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Moire", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Moire ExtraBold", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Moire Light", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Mongolian Baiti", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Monotype Corsiva", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "MoolBoran", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Motorwerk", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "MS Gothic", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "MS Mincho", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "MS Outlook", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 2 ) );
			m.Add( "MS PGothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "MS PMincho", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "MS Reference Sans Serif", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "MS Reference Specialty", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 2 ) );
			m.Add( "MS Sans Serif", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "MS Serif", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "MS UI Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 } ) );
			m.Add( "MT Extra", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 2 ) );
			m.Add( "MV Boli", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Myanmar Text", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Narkisim", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177 ) );
			m.Add( "News Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Niagara Engraved", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Niagara Solid", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Nina", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Nirmala UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "NSimSun", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "Nyala", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 186, 238 } ) );
			m.Add( "OCR A Extended", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Variable, 0 ) );
			m.Add( "OCRB", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0 ) );
			m.Add( "Old English Text MT", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Onyx", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "OpenSymbol", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Palace Script MT", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Palatino Linotype", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Papyrus", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Parchment", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Pericles", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Pericles Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Perpetua", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Perpetua Titling MT", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Pescadero", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Plantagenet Cherokee", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Playbill", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "PMingLiU", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "PMingLiU-ExtB", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 } ) );
			m.Add( "Poor Richard", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Pristina", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Quartz MS", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0 ) );
			m.Add( "Raavi", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Rage Italic", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Ravie", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Rockwell", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Rockwell Condensed", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Rockwell Extra Bold", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Rod", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 177 ) );
			m.Add( "Roman", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 255 ) );
			m.Add( "Sakkal Majalla", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 } ) );
			m.Add( "Script", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 255 ) );
			m.Add( "Script MT Bold", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Segoe Condensed", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe Keycaps", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Segoe Marker", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Segoe Print", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe Script", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe UI", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Segoe UI Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Segoe UI Mono", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0 ) );
			m.Add( "Segoe UI Semibold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Segoe UI Semilight", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Segoe UI Symbol", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Segoe WP", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe WP Black", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe WP Light", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe WP Semibold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Segoe WP SemiLight", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Shonar Bangla", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Showcard Gothic", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Shruti", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "SimHei", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "Simplified Arabic", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 } ) );
			m.Add( "Simplified Arabic Fixed", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 178 } ) );
			m.Add( "SimSun", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 134 } ) );
			m.Add( "SimSun-ExtB", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 } ) );
			m.Add( "SketchFlow Print", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 163, 186, 238 } ) );
			m.Add( "Small Fonts", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Snap ITC", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Stencil", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Sylfaen", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Symbol", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 2 ) );
			m.Add( "System", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Tahoma", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 222, 238 } ) );
			m.Add( "Tempus Sans ITC", new ExtendedFontInfo( FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0 ) );
			m.Add( "Terminal", new ExtendedFontInfo( FontFamilyInternal.Modern, RtfFontPitch.Fixed, 255 ) );
			m.Add( "Times New Roman", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 } ) );
			m.Add( "Traditional Arabic", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 } ) );
			m.Add( "Trebuchet MS", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 } ) );
			m.Add( "Tunga", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Tw Cen MT", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Tw Cen MT Condensed", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Tw Cen MT Condensed Extra Bold", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 } ) );
			m.Add( "Urdu Typesetting", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 } ) );
			m.Add( "Utsaah", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Vani", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Verdana", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 } ) );
			m.Add( "Vijaya", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Viner Hand ITC", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Vivaldi", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Vladimir Script", new ExtendedFontInfo( FontFamilyInternal.Script, RtfFontPitch.Variable, 0 ) );
			m.Add( "Vrinda", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Wasco Sans", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0 ) );
			m.Add( "Webdings", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 2 ) );
			m.Add( "Wide Latin", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 0 ) );
			m.Add( "Wingdings", new ExtendedFontInfo( FontFamilyInternal.DontCare, RtfFontPitch.Variable, 2 ) );
			m.Add( "Wingdings 2", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 2 ) );
			m.Add( "Wingdings 3", new ExtendedFontInfo( FontFamilyInternal.Roman, RtfFontPitch.Variable, 2 ) );
			m.Add( "Yu Gothic", new ExtendedFontInfo( FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 204 } ) );
		}

		/// <summary>
		/// Asks the system for every installed font family through EnumFontFamiliesEx and passes
		/// each result to PopulateFontInfoMappingsHelper. The LOGFONT is copied into unmanaged
		/// memory because the native call takes it by pointer. Both that memory and the device
		/// context are released in the finally block, whether or not the enumeration succeeds.
		/// </summary>
		[SecuritySafeCritical]
		private static void PopulateFontInfoMappingsUnsafe( Dictionary<string, ExtendedFontInfo> fontInfoMappings )
		{
			IntPtr hdc = IntPtr.Zero;
			IntPtr lpLogFont = IntPtr.Zero;

			try
			{
				// A zero window handle requests the device context of the entire screen, which is
				// enough to enumerate installed fonts.
				hdc = NativeWindowMethods.GetDC( IntPtr.Zero );
				NativeWindowMethods.LOGFONT logFont = default( NativeWindowMethods.LOGFONT );
				logFont.lfCharSet = 1; // Default charset
				// Marshal.SizeOf gives the struct's unmanaged size, which is the layout the native
				// function reads; the managed size can differ.
				lpLogFont = Marshal.AllocHGlobal( Marshal.SizeOf( logFont ) );
				Marshal.StructureToPtr( logFont, lpLogFont, true );

				SerializationUtilities.PopulateFontInfoMappingsHelper helper = new SerializationUtilities.PopulateFontInfoMappingsHelper( fontInfoMappings );
				NativeWindowMethods.FONTENUMPROC proc = helper.EnumFontFamExProc;

				// Runs synchronously. Every callback has finished by the time this returns, so the
				// dictionary is complete when PopulateFontInfoMappings returns it.
				NativeWindowMethods.EnumFontFamiliesEx( hdc, lpLogFont, proc, IntPtr.Zero, 0 );
			}
			finally
			{
				NativeWindowMethods.ReleaseDC( IntPtr.Zero, hdc );
				if ( lpLogFont != IntPtr.Zero )
				{
					Marshal.FreeHGlobal( lpLogFont );
				}
			}
		}

		/// <summary>
		/// Prepares list data for saving. Every list in the document gets a wrapper, and lists with
		/// the same template share one template wrapper through a dictionary. Every list style that
		/// has a template also gets a synthetic list, with an id made unique against the document's
		/// list ids, so the style's template is written too. The outputs are all list wrappers,
		/// style-based ones first, and the distinct template wrappers they reference.
		/// </summary>
		public static void GetListInformation( DocumentRootNode rootNode, out IEnumerable<ListWrapper> listWrappers,
			out IEnumerable<ListTemplateWrapper> listTemplateWrappers )
		{
			// A null style collection is treated as empty, so documents without styles produce no
			// style-based lists.
			IEnumerable<RichTextStyleBase> styles = rootNode.Styles ?? Enumerable.Empty<RichTextStyleBase>();

			// Collects each distinct non-null template once and wraps it, so lists that share a
			// template also share one ListTemplateWrapper. ToDictionary would throw on two equal
			// templates, and Distinct rules that out.
			Dictionary<ListTemplate, ListTemplateWrapper> sharedTemplateWrappers = ( rootNode.Lists.
				Select( list => new { list, template = list.Template } ).
				Where( a => a.template != null ).
				Select( a => a.template ).
				Distinct() ).Select( t => new ListTemplateWrapper( t ) ).ToDictionary( w => w.ListTemplate );

			// A deferred query, so ListWrapper.CreateForSaving runs again each time the sequence
			// is enumerated: once in the ToDictionary below and once in the Concat further down.
			var listsFromDocument = from l in rootNode.Lists
									select ListWrapper.CreateForSaving( l, rootNode, null, sharedTemplateWrappers );

			// Keyed by list id, and used only to keep the synthetic lists' ids from clashing.
			// ToDictionary throws ArgumentException if two document lists share an id.
			var listsFromDocumentById = listsFromDocument.ToDictionary( w => w.List.Id );

			// For each list style with a template, a synthetic RichTextList links back to the
			// style through ListStyleId. Its id is "$ListStyle_Num$." followed by the style id,
			// and GetUniqueIdForListWrapper appends a counter if a document list already uses that
			// id. The template is passed explicitly and the shared template dictionary is not.
			var listsFromListStyles = from listStyle in styles.OfType<ListStyle>( ).Where( listStyle => listStyle.Template != null )
									  select ListWrapper.CreateForSaving( new RichTextList { ListStyleId = listStyle.Id, Id = SerializationUtilities.GetUniqueIdForListWrapper( "$ListStyle_Num$." + listStyle.Id, listsFromDocumentById ) },
										  rootNode, listStyle.Template, null );

			// ToList runs both queries here and fixes the order, with style-based wrappers placed
			// before the document's own lists.
			listWrappers = listsFromListStyles.Concat( listsFromDocument ).ToList( );

			// Distinct relies on ListTemplateWrapper equality, so a template wrapper shared by
			// several lists appears only once.
			listTemplateWrappers = listWrappers.Select( l => l.ListTemplateWrapper ).Distinct( ).ToList( );
		}

		/// <summary>
		/// Translates a border side into the flag that marks table-area cell settings as ignored
		/// for that side. Diagonal and inside sides have no such flag and return None, which
		/// ShouldIgnoreTableAreaCellSettings reads as never ignore.
		/// </summary>
		public static TableCellBorderResolutionFlags GetIgnoreTableAreaCellSettingsBorderResolutionFlag( BorderSide borderSide )
		{
			switch ( borderSide )
			{
				case BorderSide.Start:
					return TableCellBorderResolutionFlags.IgnoreTableAreaCellSettingsForStart;
				case BorderSide.Top:
					return TableCellBorderResolutionFlags.IgnoreTableAreaCellSettingsForTop;
				case BorderSide.End:
					return TableCellBorderResolutionFlags.IgnoreTableAreaCellSettingsForEnd;
				case BorderSide.Bottom:
					return TableCellBorderResolutionFlags.IgnoreTableAreaCellSettingsForBottom;
				case BorderSide.BottomRightToTopLeft:
				case BorderSide.BottomLeftToTopRight:
					return TableCellBorderResolutionFlags.None;
				case BorderSide.InsideHorizontal:
				case BorderSide.InsideVertical:
					// only relevant at table level
					return TableCellBorderResolutionFlags.None;
				default:
					// An unknown side asserts in debug builds and is otherwise treated like a side
					// without a flag.
					System.Diagnostics.Debug.Assert( false, "Unknown table cell border side." );
					return TableCellBorderResolutionFlags.None;
			}
		}

		/// <summary>
		/// Maps a file path's extension to an image format, ignoring case. For example, "Photo.JPG"
		/// gives ".JPG", which is lowered to ".jpg" and gives Jpeg. A path without an extension
		/// gives an empty extension that matches no case, and a null path gives a null extension.
		/// Both return null, as does any extension not listed.
		/// </summary>
		public static RichTextImageFormat? GetImageFormatFromFilePath( string filepath )
		{
			string extension = Path.GetExtension( filepath );
			if ( extension != null )
			{
				switch ( extension.ToLowerInvariant( ) )
				{
					case ".jpeg":
					case ".jpg":
					case ".jpe":
					case ".jfif":
						return RichTextImageFormat.Jpeg;
					case ".png":
						return RichTextImageFormat.Png;
					case ".gif":
						return RichTextImageFormat.Gif;
					case ".tif":
					case ".tiff":
						return RichTextImageFormat.Tiff;
					case ".emf":
						return RichTextImageFormat.Emf;
					case ".wmf":
						return RichTextImageFormat.Wmf;
					case ".dib":
						return RichTextImageFormat.Dib;
					case ".bmp":
						return RichTextImageFormat.Bmp;
				}
			}
			return null;
		}

		/// <summary>
		/// Chooses the image data to write for an image node, or null when none should be written.
		/// With an explicit Image, that Image is returned only when its format differs from the
		/// resolved image's; otherwise the resolved image is returned. Without an explicit Image,
		/// the resolved image is written only when the caller cannot write both a URI and an image,
		/// and then only if there is no URI, or the URI is not preferred and its extension names no
		/// different format.
		/// </summary>
		public static RichTextImage GetImageToSerialize( this ImageNode node, bool canSerialiazeBothUriAndImage = true, bool preferUri = true )
		{
			string imageUri = node.ImageUri;
			RichTextImage image = node.Image;
			RichTextImage imageResolved = node.ImageResolved;

			if ( image == null )
			{
				// When both may be written and no explicit Image exists, nothing is embedded, and
				// GetImageUriToSerialize still returns the URI.
				if ( imageResolved == null || canSerialiazeBothUriAndImage )
				{
					return null;
				}
				if ( imageUri != null )
				{
					if ( preferUri )
					{
						return null;
					}
					// Example: URI "pic.png" with a resolved Jpeg image returns null here, because
					// the extension names a different format. An extension that maps to no format
					// does not block the image.
					RichTextImageFormat? editFilePathFormat = SerializationUtilities.GetImageFormatFromFilePath( imageUri );
					if ( editFilePathFormat.HasValue && editFilePathFormat.Value != imageResolved.Format )
					{
						return null;
					}
				}
				return imageResolved;
			}

			// With an explicit Image, the resolved image replaces it whenever both have the same
			// format.
			if ( imageResolved.Format != image.Format )
			{
				return image;
			}
			return imageResolved;
		}

		/// <summary>
		/// Returns the URI to write, in step with GetImageToSerialize. When both cannot be written
		/// and the URI is not preferred, at most one of the two is produced, because the URI is
		/// returned only if GetImageToSerialize yields nothing. Example: both flags false, URI
		/// "pic.png", no explicit Image and a resolved Jpeg image. The image call returns null, so
		/// the URI is returned.
		/// </summary>
		public static string GetImageUriToSerialize( this ImageNode node, bool canSerialiazeBothUriAndImage = true, bool preferUri = true )
		{
			string imageUri = node.ImageUri;
			if ( imageUri == null || canSerialiazeBothUriAndImage || preferUri )
			{
				return imageUri;
			}
			return GetImageToSerialize( node, canSerialiazeBothUriAndImage, preferUri ) == null ? imageUri : null;
		}

		/// <summary>
		/// Returns a font name made only of ASCII characters when one is available: the name itself
		/// if it is already ASCII, otherwise the first ASCII-only entry among the WPF FontFamily's
		/// localized family names. If none qualifies, or constructing the FontFamily throws, the
		/// original name is returned unchanged. fontName must not be null, because IsFontNameSafe
		/// reads its length.
		/// </summary>
		public static string GetSafeFontName( string fontName )
		{
			if ( SerializationUtilities.IsFontNameSafe( fontName ) )
			{
				return fontName;
			}

			// see if there's an ASCII equivalent
			try
			{
				FontFamily ff = new FontFamily( fontName );
				// The first qualifying entry in the dictionary's enumeration order is used, so a
				// family with several ASCII names yields whichever comes first.
				foreach ( KeyValuePair<XmlLanguage, string> kvp in ff.FamilyNames )
				{
					if ( SerializationUtilities.IsFontNameSafe( kvp.Value ) )
					{
						return kvp.Value;
					}
				}
			}
			catch
			{
				// do nothing, just return
			}

			return fontName;
		}

		/// <summary>
		/// Splits a merged tint/shade value into either a tint byte or a shade byte; at most one
		/// output is set. A positive value v gives tint = (1 - v) * 255, so 0.4 gives 153. Zero and
		/// negative values give shade = (1 + v) * 255, so -0.25 gives 191 after the cast truncates
		/// 191.25, and 0 gives 255. A null input leaves both outputs null. MergeTintAndShadeValues
		/// reverses this mapping up to that truncation.
		/// </summary>
		public static void GetTintAndShadeValues( double? tintMerged, out byte? tint, out byte? shade )
		{
			tint = null;
			shade = null;
			if ( !tintMerged.HasValue )
			{
				return;
			}

			double tintMergedValue = tintMerged.Value;
			if ( tintMergedValue > 0 )
			{
				tint = (byte)( ( 1.0 - tintMergedValue ) * 255 );
			}
			else
			{
				// Equal to (1 + v) * 255, so -1 maps to 0 and 0 maps to 255.
				shade = (byte)( ( -1.0 - tintMergedValue ) * -255 );
			}
		}

		/// <summary>
		/// Appends "_1", "_2" and so on to baseId until the candidate is not a key of listWrappers.
		/// Example: with "X" and "X_1" taken, the result is "X_2". Only the given dictionary is
		/// consulted, so an id returned by an earlier call counts only if it was added there.
		/// </summary>
		private static string GetUniqueIdForListWrapper( string baseId, Dictionary<string, ListWrapper> listWrappers )
		{
			string idResult = baseId;
			int collisionCounter = 1;

			while ( listWrappers.ContainsKey( idResult ) )
			{
				idResult = baseId + "_" + collisionCounter++;
			}
			return idResult;
		}

		/// <summary>
		/// True when the root carries the multiple-selections attribute, whatever its value.
		/// </summary>
		public static bool HasMultipleSelections( DocumentRootNode rootNode )
		{
			return rootNode.HasCustomAttribute( SerializationUtilities.HasMultipleSelectionsCustomAttributeName );
		}

		/// <summary>
		/// True when every character is below 0x80. An empty string counts as safe.
		/// </summary>
		private static bool IsFontNameSafe( string fontName )
		{
			for ( int i = 0; i < fontName.Length; ++i )
			{
				// 0xff80 covers every bit above the low seven, so the result is non-zero exactly
				// for characters 0x80 and up. For example, 0xE9 fails and 0x65 passes.
				if ( ( fontName[ i ] & 0xff80 ) != 0 ) // unicode
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Selection is the default: only the presence of the unselected attribute makes this
		/// false.
		/// </summary>
		public static bool IsParagraphMarkSelected( ParagraphNode node )
		{
			return node.HasCustomAttribute( SerializationUtilities.ParagraphMarkUnselectedCustomAttributeName ) == false;
		}

		/// <summary>
		/// Combines a tint and a shade byte into one value in [-1, 1]. A tint gives 1 - tint/255,
		/// in [0, 1], and a shade gives -1 + shade/255, in [-1, 0]. A tint takes precedence unless
		/// it is 255 and a shade is also present, in which case the shade is used. Examples: tint
		/// 153 gives 0.4, tint 255 with shade 64 gives about -0.749, and neither present gives
		/// null.
		/// </summary>
		public static double? MergeTintAndShadeValues( byte? tint, byte? shade )
		{
			if ( tint.HasValue )
			{
				// A tint of 255 alone merges to 0. When a shade is also present, the shade value
				// is used instead.
				if ( tint == 255 && shade.HasValue ) // white shading
				{
					return -1 - shade.GetValueOrDefault() / -255.0; // shift to left
				}

				// Any tint other than 255, or 255 without a shade, ignores a shade that may also
				// be set.
				return 1 - tint.GetValueOrDefault() / 255.0; // shift to right
			}
			if ( shade.HasValue )
			{
				return -1 - shade.GetValueOrDefault() / -255.0; // shift to left
			}
			return null;
		}

		/// <summary>
		/// Nullable flags count only when explicitly true. Null settings or null flags never force
		/// complex script.
		/// </summary>
		public static bool ShouldForceComplexScript( CharacterSettings characterSettings )
		{
			if ( characterSettings != null )
			{
				if ( characterSettings.UseComplexScriptFormatting == true || characterSettings.RightToLeft == true )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True only when the side has a flag and every bit of that flag is set in
		/// tableCellResolutionFlags. Example: Top with IgnoreTableAreaCellSettingsForTop and ForEnd
		/// set gives true, Top with only ForEnd set gives false, and a diagonal side always gives
		/// false.
		/// </summary>
		public static bool ShouldIgnoreTableAreaCellSettings( BorderSide borderSide, TableCellBorderResolutionFlags tableCellResolutionFlags )
		{
			TableCellBorderResolutionFlags resolutionFlag = GetIgnoreTableAreaCellSettingsBorderResolutionFlag( borderSide );

			if ( resolutionFlag == TableCellBorderResolutionFlags.None )
			{
				return false;
			}

			return ( tableCellResolutionFlags & resolutionFlag ) == resolutionFlag;
		}

		/// <summary>
		/// Calculates the transitive closure of <paramref name="usedStyleIdsFromNodes"/> and all used styles.
		/// </summary>
		/// <param name="styles">The collection of styles.</param>
		/// <param name="usedStyleIdsFromNodes">The set of used style Ids. This method will add all dependent style Ids to this set.</param>
		/// <remarks>
		///	NOTE: This method adds styles that the given styles depend on only 
		///	(no styles that depend on this styles are included). i.e. the transitive
		///	closure is calculated only in one direction.
		/// </remarks>
		public static void TransitiveClosureOfUsedStyles( RichTextStyleCollection styles, HashSet<string> usedStyleIdsFromNodes )
		{
			// calculate the transitive closure of used style IDs (usually should only be 1 level deep though)
			bool addedNewUsedStyleId;
			// Repeats full passes over the styles until a pass adds nothing, because a style whose
			// id is added in one pass can come earlier in the collection than the style that
			// referenced it. Example: used = {A}, A based on B, B based on C, styles ordered C, B,
			// A. Pass one adds B, pass two adds C, and pass three adds nothing, so the loop stops.
			// Cycles end too, because HashSet.Add returns false for ids already present.
			do
			{
				addedNewUsedStyleId = false;
				foreach ( RichTextStyleBase style in styles )
				{
					// A style not yet known to be used contributes nothing in this pass; a later
					// pass revisits it if its id gets added.
					if ( !usedStyleIdsFromNodes.Contains( style.Id ) )
					{
						continue;
					}

					// BasedOn, LinkedStyle and, for paragraph styles, NextParagraphStyleId are
					// followed. An id that matches no style in the collection is still added to
					// the set but has nothing to expand.
					if ( style.BasedOn != null )
					{
						addedNewUsedStyleId |= usedStyleIdsFromNodes.Add( style.BasedOn );
					}
					if ( style.LinkedStyle != null )
					{
						addedNewUsedStyleId |= usedStyleIdsFromNodes.Add( style.LinkedStyle );
					}
					ParagraphStyle pStyle = style as ParagraphStyle;
					if ( pStyle != null && pStyle.NextParagraphStyleId != null )
					{
						addedNewUsedStyleId |= usedStyleIdsFromNodes.Add( pStyle.NextParagraphStyleId );
					}
				}
			}
			while ( addedNewUsedStyleId );
		}

		/// <summary>
		/// Throws ArgumentNullException naming paramName when value is null. Unlike
		/// DebugVerifyNotNull, it runs in every build.
		/// </summary>
		public static void VerifyNotNull( object value, string paramName )
		{
			if ( value == null )
			{
				throw new ArgumentNullException( paramName );
			}
		}

		/// <summary>
		/// A null value in either flag counts as false.
		/// </summary>
		public static bool AreAllCharactersCapitalized( this CharacterSettings settings )
		{
			/*
			 * Office assumes the document had capital text if either AllCaps or SmallCaps is true, even if the other property is false.
			 * 
			 * NOTE: When Office is told SmallCaps is true, it will set AllCaps to true when reading the document.
			 * This test covers us either way but roundtripping yields a document where AllCaps is true and SmallCaps is null (not specified).
			 */

			return ( settings.AllCaps == true || settings.SmallCaps == true );
		}

		/// <summary>
		/// Returns the settings for one table area. It creates the style's AreaSpecificSettings and
		/// the area's TableAreaSettings as needed and stores both on the style, so later calls
		/// return the same instances.
		/// </summary>
		public static TableAreaSettings GetAreaSettingsAllocated( this TableStyle tableStyle, TableArea area )
		{
			AreaSpecificSettings areaSpecificSettings = tableStyle.GetAreaSpecificSettingsAllocated();
			TableAreaSettings areaSettings = areaSpecificSettings.GetAreaSettings( area );

			if ( areaSettings == null )
			{
				areaSettings = new TableAreaSettings();
				areaSpecificSettings.SetAreaSettings( area, areaSettings );
			}

			return areaSettings;
		}

		/// <summary>
		/// Every *Allocated helper from here on follows the same pattern: return the existing
		/// child, or store a new empty one and return it. Calling them, even only to read, can
		/// therefore modify the object.
		/// </summary>
		public static AreaSpecificSettings GetAreaSpecificSettingsAllocated( this TableStyle tableStyle )
		{
			AreaSpecificSettings areaSpecificSettings = tableStyle.AreaSpecificSettings;

			if ( areaSpecificSettings == null )
			{
				areaSpecificSettings = new AreaSpecificSettings();
				tableStyle.AreaSpecificSettings = areaSpecificSettings;
			}

			return areaSpecificSettings;
		}

		public static TableCellBorderSettings GetBordersAllocated( this TableCellSettingsBase tableCellSettings )
		{
			if ( tableCellSettings.Borders == null )
			{
				tableCellSettings.Borders = new TableCellBorderSettings();
			}

			return tableCellSettings.Borders;
		}

		public static TableCellMargins GetCellMarginsAllocated( this TableLevelSettingsBase tableSettings )
		{
			if ( tableSettings.CellMargins == null )
			{
				tableSettings.CellMargins = new TableCellMargins();
			}

			return tableSettings.CellMargins;
		}

		/// <summary>
		/// Returns the value of the first custom attribute whose name matches exactly, or null when
		/// the node has no custom attributes or none matches. A present attribute with a null value
		/// cannot be told apart from a missing one here; HasCustomAttribute answers presence.
		/// </summary>
		public static string GetCustomAttribute( this NodeBase node, string attributeName )
		{
			if ( !node.HasCustomAttributes )
			{
				return null;
			}

			foreach ( NodeAttribute nodeAttribute in node.CustomAttributes )
			{
				if ( nodeAttribute.Name == attributeName )
				{
					return nodeAttribute.Value;
				}
			}

			return null;
		}

		public static DocumentProperties GetDocumentPropertiesAllocated( this DocumentRootNode rootNode )
		{
			if ( rootNode.DocumentProperties == null )
			{
				rootNode.DocumentProperties = new DocumentProperties();
			}

			return rootNode.DocumentProperties;
		}

		public static FloatingTableSettings GetFloatingSettingsAllocated( this TableSettings tableSettings )
		{
			if ( tableSettings.FloatingSettings == null )
			{
				tableSettings.FloatingSettings = new FloatingTableSettings();
			}

			return tableSettings.FloatingSettings;
		}

		public static FontSettings GetFontSettingsAllocated( this CharacterSettings characterSettings )
		{
			if ( characterSettings.FontSettings == null )
			{
				characterSettings.FontSettings = new FontSettings();
			}

			return characterSettings.FontSettings;
		}

		/// <summary>
		/// Unlike the other helpers, this one sets Wrap to Around on a newly created frame. An
		/// existing frame is returned as it is, whatever its Wrap.
		/// </summary>
		public static TextFrameSettings GetFrameAllocated( this ParagraphSettings paragraphSettings )
		{
			if ( paragraphSettings.Frame == null )
			{
				paragraphSettings.Frame = new TextFrameSettings();
				paragraphSettings.Frame.Wrap = TextFrameWrap.Around;
			}

			return paragraphSettings.Frame;
		}

		public static TableGrid GetGridAllocated( this TableNode tableNode )
		{
			if ( tableNode.Grid == null )
			{
				tableNode.Grid = new TableGrid();
			}

			return tableNode.Grid;
		}

		public static ParagraphIndentationSettings GetIndentationAllocated( this ParagraphSettings paragraphSettings )
		{
			if ( paragraphSettings.Indentation == null )
			{
				paragraphSettings.Indentation = new ParagraphIndentationSettings();
			}

			return paragraphSettings.Indentation;
		}

		public static LanguageSettings GetLanguageSettingsAllocated( this CharacterSettings characterSettings )
		{
			if ( characterSettings.LanguageSettings == null )
			{
				characterSettings.LanguageSettings = new LanguageSettings();
			}

			return characterSettings.LanguageSettings;
		}

		public static TableCellMargins GetMarginsAllocated( this TableCellSettingsBase tableCellSettings )
		{
			if ( tableCellSettings.Margins == null )
			{
				tableCellSettings.Margins = new TableCellMargins();
			}

			return tableCellSettings.Margins;
		}

		public static ParagraphSettings GetParagraphSettingsAllocated( this ParagraphStyle paragraphStyle )
		{
			if ( paragraphStyle.ParagraphSettings == null )
			{
				paragraphStyle.ParagraphSettings = new ParagraphSettings();
			}

			return paragraphStyle.ParagraphSettings;
		}

		public static RichTextScriptCodeMappings GetScriptCodeMappingsAllocated( this RichTextThemeFontSet fontSet )
		{
			if ( fontSet.ScriptCodeMappings == null )
			{
				fontSet.ScriptCodeMappings = new RichTextScriptCodeMappings();
			}

			return fontSet.ScriptCodeMappings;
		}

		public static DocumentSettings GetSettingsAllocated( this DocumentRootNode rootNode )
		{
			if ( rootNode.Settings == null )
			{
				rootNode.Settings = new DocumentSettings();
			}

			return rootNode.Settings;
		}

		/// <summary>
		/// One of several GetSettingsAllocated overloads. The receiver's static type selects which
		/// settings class is created and stored.
		/// </summary>
		public static ParagraphSettings GetSettingsAllocated( this ParagraphNode paragraphNode )
		{
			if ( paragraphNode.Settings == null )
			{
				paragraphNode.Settings = new ParagraphSettings();
			}

			return paragraphNode.Settings;
		}

		public static TableCellSettings GetSettingsAllocated( this TableCellNode cellNode )
		{
			if ( cellNode.Settings == null )
			{
				cellNode.Settings = new TableCellSettings();
			}

			return cellNode.Settings;
		}

		public static TableRowSettings GetSettingsAllocated( this TableRowNode rowNode )
		{
			if ( rowNode.Settings == null )
			{
				rowNode.Settings = new TableRowSettings();
			}

			return rowNode.Settings;
		}

		public static TableSettings GetSettingsAllocated( this TableNode tableNode )
		{
			if ( tableNode.Settings == null )
			{
				tableNode.Settings = new TableSettings();
			}

			return tableNode.Settings;
		}

		public static ParagraphSpacingSettings GetSpacingAllocated( this ParagraphSettings paragraphSettings )
		{
			if ( paragraphSettings.Spacing == null )
			{
				paragraphSettings.Spacing = new ParagraphSpacingSettings();
			}

			return paragraphSettings.Spacing;
		}

		public static TableAreaTableSettings GetTableSettingsAllocated( this TableAreaSettings tableAreaSettings )
		{
			if ( tableAreaSettings.TableSettings == null )
			{
				tableAreaSettings.TableSettings = new TableAreaTableSettings();
			}

			return tableAreaSettings.TableSettings;
		}

		public static LanguageSettings GetThemeFontLanguageSettingsAllocated( this DocumentSettings settings )
		{
			if ( settings.ThemeFontLanguageSettings == null )
			{
				settings.ThemeFontLanguageSettings = new LanguageSettings();
			}

			return settings.ThemeFontLanguageSettings;
		}

		/// <summary>
		/// Checks HasCustomAttributes first, so CustomAttributes is enumerated only when the node
		/// reports having some. Names are compared with ordinal equality.
		/// </summary>
		public static bool HasCustomAttribute( this NodeBase node, string attributeName )
		{
			return node.HasCustomAttributes && node.CustomAttributes.Any( n => n.Name == attributeName );
		}

		/// <summary>
		/// A null child is skipped without error, so callers can pass the result of a conversion
		/// that may produce no node.
		/// </summary>
		public static void TryAddChildNode( this NodeBase parentNode, NodeBase childNode )
		{
			if ( childNode != null )
			{
				parentNode.ChildNodes.Add( childNode );
			}
		}

		/// <summary>
		/// Marker attribute applied to the DebugVerifyNotNull parameter. It has no members, and
		/// nothing in this class reads it.
		/// </summary>
		private sealed class ValidatedNotNullAttribute : Attribute
		{
		}
	}
}
