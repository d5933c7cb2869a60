/*
 * Shared helpers for reading and writing rich text documents: they classify characters by Unicode
 * range, look up font metadata, collect list and style information, pick which image data to
 * write, convert tint and shade values, and create missing settings objects on demand. While the
 * type initializes, a static font table is filled from a fixed list of names and then extended
 * with the fonts the operating system reports through EnumFontFamiliesEx. GetExtendedFontInfo
 * reads that table and retries with an ASCII name from GetSafeFontName. GetCharacterType searches
 * a static range list with BinarySearchCharacterRanges. The *Allocated extension methods create a
 * missing child object, store it on its owner and return it, so callers can write into nested
 * settings without null checks.
 */
namespace Infragistics.Documents.RichText.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// Static class, so its state lives in static fields. The font table and the East Asian range
    /// list are built during type initialization and are shared by all callers of the lookup
    /// methods. DefaultEncoding is a public mutable field, so assigning it changes the value for
    /// the whole app domain.
    /// </summary>
    internal static class SerializationUtilities
    {
        #region DefaultEncoding

        /// <summary>
        /// Gets or sets the encoding that is used when decoding input hex strings.
        /// </summary>
        public static Encoding DefaultEncoding = Encoding.Default;

        #endregion // DefaultEncoding

        #region DefaultFontInfo

        /// <summary>
        /// Gets the information for the default font. We will use a dictionary lookup for all other fonts.
        /// </summary>
        private static readonly ExtendedFontInfo _defaultExtendedFontInfo
            = new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Default, 0);

        #endregion // DefaultFontInfo

        #region EastAsianCharacterRanges

        /// <summary>
        /// Character ranges that GetCharacterType treats as East Asian. They are searched with
        /// BinarySearchCharacterRanges, which narrows the search by comparing each probed range's
        /// End with the character, so the result depends on the order of these entries. A character
        /// in none of them makes the search return a negative value, and GetCharacterType then
        /// falls through to ComplexScript.
        /// </summary>
        private static List<CharacterRange> _eastAsianCharacterRanges = new List<CharacterRange> {
            new CharacterRange('\u1100', '\u11ff'), // Hangul Jamo
            new CharacterRange('\u2e80', '\u2ef3'), // CJK Radicals Supplement
            new CharacterRange('\u2f00', '\u2fd5'), // Kangxi Radicals
            new CharacterRange('\u2ff0', '\u3003'), // Ideographic Description Characters
            new CharacterRange('\u3041', '\u309f'), // Hiragana
            new CharacterRange('\u30a0', '\u30ff'), // Katakana
            new CharacterRange('\u3105', '\u312d'), // Bopomofo
            new CharacterRange('\u3131', '\u318e'), // Hangul Compatibility Jamo
            new CharacterRange('\u3190', '\u319f'), // Kanbun
            new CharacterRange('\u31a0', '\u31ba'), // Bopomofo Extended
            new CharacterRange('\u31c0', '\u31e3'), // CJK Strokes
            new CharacterRange('\u31f0', '\u31ff'), // Katakana Phonetic Extensions
            new CharacterRange('\u3400', '\u4db5'), // CJK Unified Ideographs Extension A
            new CharacterRange('\u4e00', '\u9fcc'), // CJK Unified Ideographs
            new CharacterRange('\ua000', '\ua48c'), // Yi Syllables
            new CharacterRange('\ua4d0', '\ua4ff'), // Lisu
            new CharacterRange('\ua490', '\ua4c6'), // Yi Radicals
            new CharacterRange('\ua960', '\ua97c'), // Hangul Jamo Extended-A
            new CharacterRange('\uac00', '\ud7a3'), // Hangul Syllables
            new CharacterRange('\ud7b0', '\ud7fb'), // Hangul Jamo Extended-B
            new CharacterRange('\uf900', '\ufad9'), // CJK Compatibility Ideographs
            new CharacterRange('\uff01', '\uffee')  // Halfwidth and Fullwidth Forms
        };

        #endregion // EastAsianCharacterRanges

        #region FontInfoMappings

        /// <summary>
        /// Table from font name to metadata, built once by PopulateFontInfoMappings while the type
        /// initializes. Keys use the default string comparer, so lookups are case-sensitive:
        /// "arial" does not find "Arial". GetExtendedFontInfo hands out the stored instances
        /// themselves, so a change made to one of them, for example through AddCharSet, is seen by
        /// every later lookup of that name.
        /// </summary>
        private static Dictionary<string, ExtendedFontInfo> _fontInfoMappings = PopulateFontInfoMappings();

        #endregion // FontInfoMappings

        #region LetterlikeCharRange

        /// <summary>
        /// Filled in by IsLetterlikeSymbol the first time it runs. Every call stores the same
        /// range, so the result does not depend on which call creates it.
        /// </summary>
        private static CharacterRange? _letterlikeCharRange = null;

        #endregion // LetterlikeCharRange

        #region Constants

        /// <summary>
        /// Also used as a key in PrePopulateFontInfoMappings, so GetExtendedFontInfo finds a table
        /// entry for this name.
        /// </summary>
        public const string DefualtFontName = "Times New Roman";

        /// <summary>
        /// Used as the key of the SimSun entry in PrePopulateFontInfoMappings, so this constant and
        /// the table entry refer to the same name.
        /// </summary>
        public const string DefualtEastAsianThemeFontName = "SimSun";

        /// <summary>
        /// Topmost Character Set for "Symbol" font (Windows character set).
        /// </summary>
        public const int SymbolCharSet = 2;

        public const string HYPERLINK_STYLE = "Hyperlink";
        public const string LIST_PARAGRAPH_STYLE = "ListParagraph";

        /// <summary>
        /// The custom attribute names below are compared by exact, case-sensitive string equality
        /// in HasCustomAttribute and GetCustomAttribute. A node marked with a differently spelled
        /// or differently cased name is not recognized.
        /// </summary>
        public const string HadCapitalizedTextCustomAttributeName = "IG_HadCapitalizedText";

        /// <summary>
        /// HasMultipleSelections reports true when the root node carries an attribute with this
        /// name. The attribute's value is not examined.
        /// </summary>
        public const string HasMultipleSelectionsCustomAttributeName = "IG_HasMultipleSelections";

        public const string HighlightAsUnsupportedCustomAttributeName = "HighlightAsUnsupported";

        public const string IsClipboardRootNodeCloneCustomAttributeName = "IsClipboardRootNodeClone";

        public const string IsUnsupportedCustomAttributeName = "IG_IsUnsupported";

        public const string LoadedFromPlainTextAttributeName = "IG_LoadedFromPlainText";

        public const string ParagraphMarkUnselectedCustomAttributeName = "IG_ParagraphMarkUnselected";

        public const string PrecedingListIndicatorTextCustomAttributeName = "IG_PrecedingListIndicatorText";

        #endregion Constants

        #region BinarySearchCharacterRanges<C>

        /// <summary>
        /// Binary search over ranges instead of single values. rangeGetter maps each element to its
        /// CharacterRange. A hit is an element whose range contains c; on a miss the search keeps
        /// the half that lies on c's side of the probed range. It returns the index of the hit, or
        /// the bitwise complement of the position where a range holding c would be inserted. A
        /// result of zero or more therefore means found and a negative one means not found. An
        /// empty list gives ~0, which is -1.
        /// </summary>
        public static int BinarySearchCharacterRanges<C>(char c, IList<C> list, Func<C, CharacterRange> rangeGetter)
        {
            // Mostly copied from IList.BinarySearch, this just adds the list and range delegates as a parameter.
            int lo = 0;
            // hi is an inclusive upper bound, which is why the loop runs while lo <= hi and not lo
            // < hi.
            int hi = list.Count - 1;

            while (lo <= hi)
            {
                // Computing lo + (hi - lo) / 2 avoids adding lo and hi directly, so the midpoint
                // cannot overflow int even on very large lists.
                int index = lo + (hi - lo) / 2;

                CharacterRange currentRange = rangeGetter(list[index]);
                if (currentRange.Contains(c))
                    return index;

                // If the probed range ends before c, the search moves right; otherwise c lies
                // before the probed range's start and the search moves left. No third case is
                // needed because containment was tested just above.
                if (currentRange.End < c)
                    lo = index + 1;
                else
                    hi = index - 1;
            }

            // ~lo is the complemented insertion point. For c = 'A' on the East Asian list the
            // probes are indices 10, 4, 1 and 0, and each range lies above 'A'. hi drops to -1, lo
            // stays 0, and the result is ~0 = -1.
            return ~lo;
        }

        #endregion // BinarySearchCharacterRanges<C>

        #region CreateEmptyRootNode

        /// <summary>
        /// Builds a new minimal tree on each call: a root whose single child is a body node holding
        /// one empty paragraph. Code that expects a body with at least one paragraph finds one in
        /// the result.
        /// </summary>
        public static DocumentRootNode CreateEmptyRootNode()
        {
            DocumentRootNode rootNode = new DocumentRootNode();
            rootNode.ChildNodes = new NodeCollection()
            {
                // Start with an empty document
                new DocumentBodyNode()
                {
                    ChildNodes = new NodeCollection()
                    {
                        // Start with an empty paragraph
                        new ParagraphNode()
                    }
                }
            };

            return rootNode;
        }

        #endregion // CreateEmptyRootNode

        #region DebugVerifyNotNull

        /// <summary>
        /// The Conditional("DEBUG") attribute makes the compiler remove call sites unless DEBUG is
        /// defined. The ValidatedNotNull attribute on the parameter tells code analysis to treat
        /// the argument as checked for null after the call.
        /// </summary>
        [Conditional("DEBUG")]
        public static void DebugVerifyNotNull<T>([ValidatedNotNull] T instance)
            where T : class
        {
        }

        #endregion // DebugVerifyNotNull

        #region GetCharacterType

        /// <summary>
        /// Overload for text whose formatting is known. Settings that ask for complex script
        /// formatting or right-to-left make every character ComplexScript, even ASCII. Otherwise
        /// the character alone decides. Null settings force nothing.
        /// </summary>
        public static CharacterType GetCharacterType(char c, CharacterSettings characterSettings)
        {
            if (ShouldForceComplexScript(characterSettings))
                return CharacterType.ComplexScript;

            return GetCharacterType(c);
        }

        /// <summary>
        /// Gets the character type representing the given character.
        /// </summary>
        /// <param name="c">The character.</param>
        /// <returns>Thye character type that represents the given character.</returns>
        public static CharacterType GetCharacterType(char c)
        {
            if (c < 128)
                return CharacterType.Ascii;

            if (IsLetterlikeSymbol(c))
                return CharacterType.HighAnsi;

            switch (c)
            {
                case '\u0152':
                case '\u0153':
                case '\u0160':
                case '\u0161':
                case '\u0178':
                case '\u017D':
                case '\u017E':
                case '\u0192':
                case '\u02C6':
                case '\u02DC':
                case '\u2013':
                case '\u2014':
                case '\u2018':
                case '\u2019':
                case '\u201A':
                case '\u201C':
                case '\u201D':
                case '\u201E':
                case '\u2020':
                case '\u2022':
                case '\u2026':
                case '\u2030':
                case '\u2039':
                case '\u203A':
                case '\u20AC':
                    return CharacterType.HighAnsi;
            }

            if ('\u0080' <= c && c <= '\u00ff')
                return CharacterType.HighAnsi;

            if ('\u0400' <= c && c <= '\u04ff')
                return CharacterType.HighAnsi;

            if ('\uf020' <= c && c <= '\uf0ff')
                return CharacterType.HighAnsi;

            // The identity selector r => r lets the generic search run over a list that already
            // holds CharacterRange values. Any non-negative index means one of the ranges contains
            // c.
            if (BinarySearchCharacterRanges(c, _eastAsianCharacterRanges, r => r) >= 0)
                return CharacterType.EastAsian;

            // Characters that match nothing above land here, for example Greek, Hebrew or Arabic
            // letters.
            return CharacterType.ComplexScript;
        }

        private static bool IsLetterlikeSymbol(char c)
        {
            if (_letterlikeCharRange == null)
                _letterlikeCharRange = new CharacterRange('\u2100', '\u214f');

            return _letterlikeCharRange.Value.Contains(c);
        }

        #endregion // GetCharacterType

        #region GetDefaultFont

        /// <summary>
        /// Picks one font from the four script slots. The Hint comes first only for EastAsia and
        /// ComplexScript, and only when that slot is set. Otherwise the order is Ascii, HighAnsi,
        /// EastAsia, ComplexScript. Example: with Hint ComplexScript, ComplexScript unset, Ascii
        /// unset and HighAnsi set, HighAnsi is returned. Null settings, or settings whose four
        /// slots are all unset, give null.
        /// </summary>
        public static RichTextFont? GetDefaultFont(FontSettings settings)
        {
            if (settings == null)
                return null;

            // Any other hint value skips this switch and goes straight to the fallback order
            // below. An EastAsia or ComplexScript hint whose slot is unset also falls through to
            // that order.
            switch (settings.Hint)
            {
                case FontUsageHint.EastAsia:
                    if (settings.EastAsia != null)
                        return settings.EastAsia;
                    break;

                case FontUsageHint.ComplexScript:
                    if (settings.ComplexScript != null)
                        return settings.ComplexScript;
                    break;
            }

            if (settings.Ascii != null)
                return settings.Ascii;

            if (settings.HighAnsi != null)
                return settings.HighAnsi;

            if (settings.EastAsia != null)
                return settings.EastAsia;

            // Last resort. It may itself be null, which is how a FontSettings with every slot
            // empty yields null.
            return settings.ComplexScript;
        }

        #endregion // GetDefaultFont

        #region GetEnumValues

        /// <summary>
        /// Lists a type's values by reflection. The public static literal fields of an enum are its
        /// named members, and GetValue(null) reads each constant, which is then unboxed to T. Two
        /// member names that share a value produce that value twice. GetFields runs at call time,
        /// but the Where and Select steps and the GetValue calls run again each time the result is
        /// enumerated.
        /// </summary>
        internal static IEnumerable<T> GetEnumValues<T>()
            where T : struct
        {
            return typeof(T)
                .GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral)
                .Select(f => (T)f.GetValue(null));
        }

        #endregion // GetEnumValues

        #region GetExtendedFontInfo

        /// <summary>
        /// Looks up the exact name first, then the ASCII name from GetSafeFontName, then falls
        /// back. Example: "Arial" is found on the first lookup. A non-ASCII name that WPF lists
        /// under an ASCII name in the table is found on the second. A name absent from the table,
        /// such as "MyCustomFont", returns null, or the shared default entry (DontCare family,
        /// default pitch, character set 0) when getDefaultFontInfo is true. A null name skips both
        /// lookups and goes straight to the fallback.
        /// </summary>
        public static ExtendedFontInfo GetExtendedFontInfo(string fontName, bool getDefaultFontInfo = false)
        {
            if (fontName != null)
            {
                ExtendedFontInfo extendedFontInfo;
                if (_fontInfoMappings.TryGetValue(fontName, out extendedFontInfo))
                    return extendedFontInfo;

                // GetSafeFontName returns an ASCII name unchanged, so this second lookup can find
                // something new only for names with non-ASCII characters. For those it may build a
                // WPF FontFamily, which costs more than the dictionary lookup above.
                string safeFontName = GetSafeFontName(fontName);
                if (_fontInfoMappings.TryGetValue(safeFontName, out extendedFontInfo))
                    return extendedFontInfo;
            }

            // If we could not find the font name in the mappings, fall back to the default 
            // font, except for custom fonts in which case return null
            if (getDefaultFontInfo)
                return _defaultExtendedFontInfo;
            else
                return null;
        }

        #endregion // GetExtendedFontInfo

        #region PopulateFontInfoMappings

        /// <summary>
        /// Builds the table in two stages: the fixed entries first, then whatever the system
        /// enumeration reports, which adds new names and passes extra character sets to existing
        /// entries. Any exception from the native stage is discarded. The table then keeps the
        /// fixed entries plus whatever the enumeration added before failing. The fixed stage runs
        /// outside the try, so an exception there, such as a duplicate key, escapes into the type
        /// initializer.
        /// </summary>
        private static Dictionary<string, ExtendedFontInfo> PopulateFontInfoMappings()
        {
            Dictionary<string, ExtendedFontInfo> fontInfoMappings = new Dictionary<string, ExtendedFontInfo>();

            PrePopulateFontInfoMappings(fontInfoMappings);

            try
            {
                PopulateFontInfoMappingsUnsafe(fontInfoMappings);
            }
            catch
            {
                // Not needed, just eat the exception
            }

            return fontInfoMappings;
        }

        // Font information is added manually to the list, since on some machines the list of fonts retrieved from EnumFontFamiliesEx 
        // was not enough for certain platforms to even make a document.
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "The size required for this method is no result of the method complexity, but rather the large amount of data being placed into a dictionary.")]
        private static void PrePopulateFontInfoMappings(Dictionary<string, ExtendedFontInfo> m)
        {
            // Each Add throws on a key that is already present. This method runs during type
            // initialization outside any try, so a repeated name here would make the class fail to
            // initialize. Keys are matched exactly and case-sensitively, including the leading '@'
            // on the entries that have one. The last constructor argument is either a single
            // character set value or an array of them.
            m.Add("@Arial Unicode MS", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 129, 130, 134, 136, 161, 162, 163, 177, 178, 186, 204, 222, 238 }));
            m.Add("@Batang", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@BatangChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@DengXian", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@DFKai-SB", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 136 }));
            m.Add("@Dotum", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@DotumChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@FangSong", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@Gulim", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@GulimChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@Gungsuh", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@GungsuhChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@HGGothicE", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 128));
            m.Add("@HGGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, 128));
            m.Add("@HGKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("@HGMaruGothicMPRO", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("@HGMinchoE", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGPGothicE", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGPGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 128));
            m.Add("@HGPGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("@HGPKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@HGPMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@HGPMinchoE", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGPSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGPSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGPSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@HGSeikaishotaiPRO", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("@HGSGothicE", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 128));
            m.Add("@HGSGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("@HGSKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@HGSMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@HGSMinchoE", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("@HGSSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@HGSSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("@KaiTi", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@Malgun Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 186, 204 }));
            m.Add("@Meiryo", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@Meiryo UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@Microsoft JhengHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 }));
            m.Add("@Microsoft JhengHei UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 }));
            m.Add("@Microsoft MHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161, 162, 186, 204, 238 }));
            m.Add("@Microsoft NeoGothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("@Microsoft YaHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 }));
            m.Add("@Microsoft YaHei UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 }));
            m.Add("@MingLiU", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 136 }));
            m.Add("@MingLiU_HKSCS", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("@MingLiU_HKSCS-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("@MingLiU-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("@MS Gothic", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@MS Mincho", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@MS PGothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@MS PMincho", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@MS UI Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("@NSimSun", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@PMingLiU", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("@PMingLiU-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("@SimHei", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@SimSun", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 134 }));
            m.Add("@SimSun-ExtB", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("@Yu Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 204 }));
            m.Add("Agency FB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Aharoni", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 177));
            m.Add("Aldhabi", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 178 }));
            m.Add("Algerian", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Andalus", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 }));
            m.Add("Andy", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Angsana New", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("AngsanaUPC", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Aparajita", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Arabic Typesetting", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 }));
            m.Add("Arial", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Arial Black", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Arial Narrow", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Arial Rounded MT Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Arial Unicode MS", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 129, 130, 134, 136, 161, 162, 163, 177, 178, 186, 204, 222, 238 }));
            m.Add("Arimo", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 186, 204, 238 }));
            m.Add("Baskerville Old Face", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Batang", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("BatangChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("Bauhaus 93", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Bell MT", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Berlin Sans FB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Berlin Sans FB Demi", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Bernard MT Condensed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Blackadder ITC", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Bodoni MT", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Bodoni MT Black", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Bodoni MT Condensed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Bodoni MT Poster Compressed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 162 }));
            m.Add("Book Antiqua", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Bookman Old Style", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            // SymbolCharSet supplies the single character set for this and the other entries that
            // use the constant, so the value is written in one place.
            m.Add("Bookshelf Symbol 7", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Bradley Hand ITC", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Britannic Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Broadway", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Browallia New", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("BrowalliaUPC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Brush Script MT", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Buxton Sketch", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Calibri", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Calibri Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Californian FB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Calisto MT", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Cambria", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Cambria Math", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Candara", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Castellar", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Centaur", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Century", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Century Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Century Schoolbook", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Chiller", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Colonna MT", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Comic Sans MS", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Consolas", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Constantia", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Cooper Black", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Copperplate Gothic Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Copperplate Gothic Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Corbel", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Cordia New", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("CordiaUPC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Courier", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0));
            m.Add("Courier New", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Curlz MT", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("DaunPenh", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("David", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177));
            m.Add("DejaVu Sans", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("DejaVu Sans Condensed", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("DejaVu Sans Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("DejaVu Sans Mono", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 163, 178, 186, 204, 238 }));
            m.Add("DejaVu Serif", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("DejaVu Serif Condensed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("DengXian", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("DFKai-SB", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, new int[] { 0, 136 }));
            m.Add("DilleniaUPC", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("DokChampa", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Dotum", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("DotumChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("Ebrima", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 186, 238 }));
            m.Add("Edwardian Script ITC", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Elephant", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Engravers MT", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Eras Bold ITC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Eras Demi ITC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Eras Light ITC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Eras Medium ITC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Estrangelo Edessa", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("EucrosiaUPC", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Euphemia", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("FangSong", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("Felix Titling", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Fixedsys", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0));
            m.Add("Footlight MT Light", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Forte", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Franklin Gothic Book", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Franklin Gothic Demi", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Franklin Gothic Demi Cond", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Franklin Gothic Heavy", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Franklin Gothic Medium", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Franklin Gothic Medium Cond", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("FrankRuehl", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177));
            m.Add("FreesiaUPC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Freestyle Script", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("French Script MT", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Gabriola", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Gadugi", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Garamond", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Gautami", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Gentium Basic", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 238 }));
            m.Add("Gentium Book Basic", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 238 }));
            m.Add("Georgia", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Gigi", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Gill Sans MT", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Gill Sans MT Condensed", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Gill Sans MT Ext Condensed Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Gill Sans Ultra Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Gill Sans Ultra Bold Condensed", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Gisha", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 177 }));
            m.Add("Gloucester MT Extra Condensed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Goudy Old Style", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Goudy Stout", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Gulim", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("GulimChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("Gungsuh", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("GungsuhChe", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("Haettenschweiler", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Harlow Solid Italic", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Harrington", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("HGGothicE", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 128));
            m.Add("HGGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Fixed, 128));
            m.Add("HGKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("HGMaruGothicMPRO", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("HGMinchoE", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGPGothicE", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGPGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 128));
            m.Add("HGPGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("HGPKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("HGPMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("HGPMinchoE", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGPSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGPSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGPSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("HGSeikaishotaiPRO", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("HGSGothicE", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSGothicM", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 128));
            m.Add("HGSGyoshotai", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 128));
            m.Add("HGSKyokashotai", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("HGSMinchoB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("HGSMinchoE", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Fixed, 128));
            m.Add("HGSSoeiKakugothicUB", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSSoeiKakupoptai", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("HGSSoeiPresenceEB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 128));
            m.Add("High Tower Text", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Impact", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Imprint MT Shadow", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Informal Roman", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("IrisUPC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Iskoola Pota", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("JasmineUPC", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Jing Jing", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Jokerman", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Juice ITC", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("KaiTi", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("Kalinga", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Kartika", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Khmer UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("KodchiangUPC", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Kokila", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Kootenay", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Kristen ITC", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Kunstler Script", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Lao UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Latha", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Leelawadee", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Levenim MT", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 177));
            m.Add("LilyUPC", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 222 }));
            m.Add("Lindsey", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Lucida Bright", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Lucida Calligraphy", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Lucida Console", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 161, 162, 204, 238 }));
            m.Add("Lucida Fax", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Lucida Handwriting", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Lucida Sans", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Lucida Sans Typewriter", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0));
            m.Add("Lucida Sans Unicode", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 177, 186, 204, 238 }));
            m.Add("Magneto", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Maiandra GD", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Malgun Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 186, 204 }));
            m.Add("Mangal", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Marlett", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Matura MT Script Capitals", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Meiryo", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("Meiryo UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("Microsoft Himalaya", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Microsoft JhengHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 }));
            m.Add("Microsoft JhengHei UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161 }));
            m.Add("Microsoft MHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 136, 161, 162, 186, 204, 238 }));
            m.Add("Microsoft NeoGothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 129, 161, 162, 186, 204, 238 }));
            m.Add("Microsoft New Tai Lue", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Microsoft PhagsPa", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Microsoft Sans Serif", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 222, 238 }));
            m.Add("Microsoft Tai Le", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Microsoft Uighur", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 178 }));
            m.Add("Microsoft YaHei", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 }));
            m.Add("Microsoft YaHei UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 134, 161, 162, 204, 238 }));
            m.Add("Microsoft Yi Baiti", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("MingLiU", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 136 }));
            m.Add("MingLiU_HKSCS", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("MingLiU_HKSCS-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("MingLiU-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("Miramonte", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Miriam", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177));
            m.Add("Miriam Fixed", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 177));
            m.Add("Mistral", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Modern", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 255));
            m.Add("Modern No. 20", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Moire", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Moire ExtraBold", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Moire Light", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Mongolian Baiti", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Monotype Corsiva", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("MoolBoran", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Motorwerk", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("MS Gothic", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("MS Mincho", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("MS Outlook", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("MS PGothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("MS PMincho", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("MS Reference Sans Serif", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("MS Reference Specialty", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("MS Sans Serif", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("MS Serif", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("MS UI Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 161, 162, 186, 204, 238 }));
            m.Add("MT Extra", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("MV Boli", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Myanmar Text", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Narkisim", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 177));
            m.Add("News Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Niagara Engraved", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Niagara Solid", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Nina", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Nirmala UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("NSimSun", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("Nyala", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 186, 238 }));
            m.Add("OCR A Extended", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Variable, 0));
            m.Add("OCRB", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0));
            m.Add("Old English Text MT", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Onyx", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("OpenSymbol", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Palace Script MT", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Palatino Linotype", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Papyrus", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Parchment", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Pericles", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Pericles Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Perpetua", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Perpetua Titling MT", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Pescadero", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Plantagenet Cherokee", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Playbill", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("PMingLiU", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("PMingLiU-ExtB", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 136 }));
            m.Add("Poor Richard", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Pristina", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Quartz MS", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, 0));
            m.Add("Raavi", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Rage Italic", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Ravie", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Rockwell", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Rockwell Condensed", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Rockwell Extra Bold", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Rod", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 177));
            m.Add("Roman", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 255));
            m.Add("Sakkal Majalla", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 }));
            m.Add("Script", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 255));
            m.Add("Script MT Bold", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Segoe Condensed", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe Keycaps", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Segoe Marker", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Segoe Print", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe Script", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe UI", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Segoe UI Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Segoe UI Mono", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 0));
            m.Add("Segoe UI Semibold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Segoe UI Semilight", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Segoe UI Symbol", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Segoe WP", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe WP Black", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe WP Light", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe WP Semibold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Segoe WP SemiLight", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Shonar Bangla", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Showcard Gothic", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Shruti", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("SimHei", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("Simplified Arabic", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 }));
            m.Add("Simplified Arabic Fixed", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 178 }));
            // The key comes from DefualtEastAsianThemeFontName; the family, pitch and character
            // sets match the "@SimSun" entry above.
            m.Add(DefualtEastAsianThemeFontName, new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 134 }));
            m.Add("SimSun-ExtB", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, new int[] { 0, 134 }));
            m.Add("SketchFlow Print", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, new int[] { 0, 162, 163, 186, 238 }));
            m.Add("Small Fonts", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Snap ITC", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Stencil", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Sylfaen", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Symbol", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("System", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Tahoma", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 222, 238 }));
            m.Add("Tempus Sans ITC", new ExtendedFontInfo(FontFamilyInternal.Decorative, RtfFontPitch.Variable, 0));
            m.Add("Terminal", new ExtendedFontInfo(FontFamilyInternal.Modern, RtfFontPitch.Fixed, 255));
            // The key comes from DefualtFontName, so the font name used as a default always has an
            // entry in the fixed table.
            m.Add(DefualtFontName, new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 177, 178, 186, 204, 238 }));
            m.Add("Traditional Arabic", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, new int[] { 0, 178 }));
            m.Add("Trebuchet MS", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 186, 204, 238 }));
            m.Add("Tunga", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Tw Cen MT", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Tw Cen MT Condensed", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Tw Cen MT Condensed Extra Bold", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 238 }));
            m.Add("Urdu Typesetting", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, new int[] { 0, 162, 178, 186, 238 }));
            m.Add("Utsaah", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Vani", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Verdana", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 161, 162, 163, 186, 204, 238 }));
            m.Add("Vijaya", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Viner Hand ITC", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Vivaldi", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Vladimir Script", new ExtendedFontInfo(FontFamilyInternal.Script, RtfFontPitch.Variable, 0));
            m.Add("Vrinda", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Wasco Sans", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, 0));
            m.Add("Webdings", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Wide Latin", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, 0));
            m.Add("Wingdings", new ExtendedFontInfo(FontFamilyInternal.DontCare, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Wingdings 2", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Wingdings 3", new ExtendedFontInfo(FontFamilyInternal.Roman, RtfFontPitch.Variable, SymbolCharSet));
            m.Add("Yu Gothic", new ExtendedFontInfo(FontFamilyInternal.Swiss, RtfFontPitch.Variable, new int[] { 0, 128, 204 }));
        }

        #endregion // PrePopulateFontInfoMappings

        #region PopulateFontInfoMappingsHelper

        /// <summary>
        /// Carries the target dictionary into the EnumFontFamiliesEx callback. Its instance method
        /// is passed as the callback delegate, so the native enumeration writes into the same
        /// dictionary that PopulateFontInfoMappings returns.
        /// </summary>
        private class PopulateFontInfoMappingsHelper
        {
            private readonly Dictionary<string, ExtendedFontInfo> _fontInfoMappings;

            public PopulateFontInfoMappingsHelper(Dictionary<string, ExtendedFontInfo> fontInfoMappings)
            {
                _fontInfoMappings = fontInfoMappings;
            }

            /// <summary>
            /// Called by the native enumeration once for each font entry it reports. Both return
            /// paths return 1, which tells the enumeration to continue with the next font. An empty
            /// face name is skipped without touching the table.
            /// </summary>
            [SecuritySafeCritical]
            public int EnumFontFamExProc(ref NativeWindowMethods.ENUMLOGFONT lpelf, ref NativeWindowMethods.NEWTEXTMETRIC lpntm, uint FontType, IntPtr lParam)
            {
                string faceName = lpelf.elfLogFont.lfFaceName;
                if (string.IsNullOrEmpty(faceName))
                    return 1;

                // The 0x70 bits of lfPitchAndFamily go into pitch and are compared with the FF_
                // family constants in the first switch. The remaining bits go into family and are
                // compared with the pitch constants in the second switch. Example: a value of 0x22
                // gives pitch 0x20 and family 0x02.
                NativeWindowMethods.FontPitchAndFamily pitch = (NativeWindowMethods.FontPitchAndFamily)(lpelf.elfLogFont.lfPitchAndFamily & 0x70);
                NativeWindowMethods.FontPitchAndFamily family = (NativeWindowMethods.FontPitchAndFamily)(lpelf.elfLogFont.lfPitchAndFamily & ~0x70);

                FontFamilyInternal fontFamily;
                switch (pitch)
                {
                    // A zero in the 0x70 bits matches DEFAULT_PITCH here and maps to DontCare, the
                    // same result the default branch gives for values not listed.
                    case NativeWindowMethods.FontPitchAndFamily.DEFAULT_PITCH:
                        fontFamily = FontFamilyInternal.DontCare; break;

                    case NativeWindowMethods.FontPitchAndFamily.FF_ROMAN:
                        fontFamily = FontFamilyInternal.Roman; break;

                    case NativeWindowMethods.FontPitchAndFamily.FF_SWISS:
                        fontFamily = FontFamilyInternal.Swiss; break;

                    case NativeWindowMethods.FontPitchAndFamily.FF_MODERN:
                        fontFamily = FontFamilyInternal.Modern; break;

                    case NativeWindowMethods.FontPitchAndFamily.FF_SCRIPT:
                        fontFamily = FontFamilyInternal.Script; break;

                    case NativeWindowMethods.FontPitchAndFamily.FF_DECORATIVE:
                        fontFamily = FontFamilyInternal.Decorative; break;

                    default:
                        fontFamily = FontFamilyInternal.DontCare; break;
                }

                // Values matched by no case fall back to RtfFontPitch.Default, the same as
                // DEFAULT_PITCH.
                RtfFontPitch fontPitch;
                switch (family)
                {
                    case NativeWindowMethods.FontPitchAndFamily.DEFAULT_PITCH: fontPitch = RtfFontPitch.Default;
                        break;

                    case NativeWindowMethods.FontPitchAndFamily.FIXED_PITCH: fontPitch = RtfFontPitch.Fixed;
                        break;

                    case NativeWindowMethods.FontPitchAndFamily.VARIABLE_PITCH: fontPitch = RtfFontPitch.Variable;
                        break;

                    default:
                        fontPitch = RtfFontPitch.Default;
                        break;
                }

                // The character set for this particular callback. When enumerating with
                // DEFAULT_CHARSET, one face can be reported several times, each time with a
                // different character set.
                byte charSet = lpelf.elfLogFont.lfCharSet;

                // If the dictionary already has the font name, add the character set to the existing item
                // rather than creating a new one.
                ExtendedFontInfo extendedFontInfo;
                // For a name already in the table, whether from the fixed list or an earlier
                // callback, the character set is passed to AddCharSet on that entry and its stored
                // family and pitch stay as they are. The family and pitch computed above are used
                // only when a new entry is created.
                if (this._fontInfoMappings.TryGetValue(faceName, out extendedFontInfo))
                    extendedFontInfo.AddCharSet(charSet);
                else
                    this._fontInfoMappings[faceName] = new ExtendedFontInfo(fontFamily, fontPitch, charSet);

                return 1;
            }
        }

        #endregion // PopulateFontInfoMappingsHelper

        #region PopulateFontInfoMappingsUnsafe

        /// <summary>
        /// Runs a native font enumeration against the screen device context. GetDC(IntPtr.Zero)
        /// gets that context, a LOGFONT copied into unmanaged memory describes which fonts to list,
        /// and EnumFontFamiliesEx calls the helper for each reported font before it returns. The
        /// dictionary is therefore complete when this method ends. The finally block releases the
        /// device context and frees the LOGFONT memory even when the enumeration throws.
        /// </summary>
        [SecuritySafeCritical]
        private static void PopulateFontInfoMappingsUnsafe(Dictionary<string, ExtendedFontInfo> fontInfoMappings)
        {
            IntPtr hdc = IntPtr.Zero;
            IntPtr logFont = IntPtr.Zero; 

            try
            {
                hdc = NativeWindowMethods.GetDC(IntPtr.Zero);

                // The other LOGFONT fields keep their default values, including an empty face
                // name, so the enumeration is not limited to a single family.
                NativeWindowMethods.LOGFONT lf = new NativeWindowMethods.LOGFONT();
                lf.lfCharSet = 1; // DEFAULT_CHARSET
                // The structure is copied into HGlobal memory because the native call takes a
                // pointer to it. That memory must be released with FreeHGlobal, which the finally
                // block does.
                logFont = Marshal.AllocHGlobal(Marshal.SizeOf(lf));
                Marshal.StructureToPtr(lf, logFont, true);

                PopulateFontInfoMappingsHelper populateFontInfoMappingsHelper = new PopulateFontInfoMappingsHelper(fontInfoMappings);
                // The delegate wraps the helper's instance method and is passed as an argument.
                // The enumeration finishes inside this call, so the delegate does not need to
                // outlive it.
                NativeWindowMethods.EnumFontFamiliesEx(hdc, logFont, populateFontInfoMappingsHelper.EnumFontFamExProc, IntPtr.Zero, 0);
            }
            finally
            {
                NativeWindowMethods.ReleaseDC(IntPtr.Zero, hdc);
                // logFont stays IntPtr.Zero when AllocHGlobal was never reached or threw, and the
                // check skips FreeHGlobal in that case.
                if (logFont != IntPtr.Zero)
                    Marshal.FreeHGlobal(logFont);
            }
        }

        #endregion // PopulateFontInfoMappingsUnsafe

        #region GetListInformation

        /// <summary>
        /// Produces the list and list-template wrappers a writer needs. Templates referenced by
        /// document lists are wrapped once each in sharedTemplateWrappers, so several lists using
        /// one template share its wrapper. Each document list is wrapped with that map. Each
        /// ListStyle that has a template gets a synthesized list whose id is derived from the style
        /// id. Both out sequences are materialized lists: first the lists made from styles, then
        /// the document lists.
        /// </summary>
        public static void GetListInformation(DocumentRootNode rootNode, out IEnumerable<ListWrapper> listWrappers, out IEnumerable<ListTemplateWrapper> listTemplateWrappers)
        {
            // Styles may be null and is then treated as empty. rootNode.Lists, by contrast, must
            // not be null.
            var nonNullListStyles = rootNode.Styles ?? Enumerable.Empty<RichTextStyleBase>();

            // The ListWrapper is pretty much the same as a list level (ListTemplateLevel), so no wrapper is necessary for that, but
            // the list template does not surface the lists or ListStyle objects which contain the style name, so we need another
            // level for that, which is the ListWrapper.
            //
            // Some list templates are shared between lists and ListStyles, and some list templates are shared between more than 1
            // list, the ListTemplateWrapper provides functionality to determine how many times each list template is used and it
            // stores the ids of all lists that use it.
            // 
            // Get a dictionary storing the wrappers for the list templates so we can keep track of the number of times each is used
            Dictionary<ListTemplate, ListTemplateWrapper> sharedTemplateWrappers =
                rootNode
                .Lists.Select(list => new { list = list, template = list.Template })
                .Where(c => c.template != null)
                .Select(c => c.template)
                .Distinct()
                .Select(t => new ListTemplateWrapper(t))
                .ToDictionary(w => w.ListTemplate);

            // Now combine the physical lists with the ListStyles, so we can assign names for the styles and assign a unique id
            // to each list to use in the resource file for serialization
            IEnumerable<ListWrapper> listsFromDocument =
                rootNode.Lists.Select(l => ListWrapper.CreateForSaving(l, rootNode, null, sharedTemplateWrappers));
            // ToDictionary enumerates listsFromDocument and needs document list ids to be distinct
            // and non-null: a duplicate id throws ArgumentException and a null id throws
            // ArgumentNullException. The map serves to keep the synthesized style list ids from
            // colliding with document list ids.
            Dictionary<string, ListWrapper> listsFromDocumentById =
                listsFromDocument.ToDictionary(w => w.List.Id);

            // ListStyles without a template are skipped. Each remaining one becomes a new
            // RichTextList that refers back to the style through ListStyleId, with an id built
            // from "$ListStyle_Num$." plus the style id. The style's template is passed directly,
            // and null is passed in place of the shared template map.
            IEnumerable<ListWrapper> listsFromStyles =
                nonNullListStyles
                .OfType<ListStyle>().Where(listStyle => listStyle.Template != null)
                .Select(listStyle =>
                    ListWrapper.CreateForSaving(
                    new RichTextList()
                    {
                        ListStyleId = listStyle.Id,
                        Id = GetUniqueIdForListWrapper("$ListStyle_Num$." + listStyle.Id, listsFromDocumentById)
                    }, rootNode, listStyle.Template, null));

            // Concat keeps each part's own order, so the document lists follow the style lists in
            // the same order as rootNode.Lists.
            listWrappers = listsFromStyles.Concat(listsFromDocument).ToList(); // this ordering is needed so that the ListStyles come first in the file
            // Distinct collapses the wrappers shared by several lists, so each template wrapper
            // appears once, in order of first use.
            listTemplateWrappers = listWrappers.Select(l => l.ListTemplateWrapper).Distinct().ToList();
        }

        /// <summary>
        /// Appends _1, _2 and so on until the id is not a key in the map. Example: if
        /// "$ListStyle_Num$.Bullets" and "$ListStyle_Num$.Bullets_1" are both taken, the result is
        /// "$ListStyle_Num$.Bullets_2". The check covers the keys of the given map.
        /// </summary>
        private static string GetUniqueIdForListWrapper(string baseId, Dictionary<string, ListWrapper> listWrappers)
        {
            string uniqueId = baseId;
            int attempt = 1;

            while (listWrappers.ContainsKey(uniqueId))
            {
                uniqueId = baseId + "_" + attempt++;
            }

            return uniqueId;
        }

        #endregion // GetListInformation

        #region GetIgnoreTableAreaCellSettingsBorderResolutionFlag

        /// <summary>
        /// Maps each of the four outer sides to its own Ignore...FromTableAreaCellSettings flag.
        /// Diagonal sides, inside sides and any other value return 0, meaning that side has no
        /// flag.
        /// </summary>
        public static TableCellBorderResolutionFlags GetIgnoreTableAreaCellSettingsBorderResolutionFlag(BorderSide borderSide)
        {
            switch (borderSide)
            {
                case BorderSide.Start:
                    return TableCellBorderResolutionFlags.IgnoreStartBorderFromTableAreaCellSettings;

                case BorderSide.Top:
                    return TableCellBorderResolutionFlags.IgnoreTopBorderFromTableAreaCellSettings;

                case BorderSide.End:
                    return TableCellBorderResolutionFlags.IgnoreEndBorderFromTableAreaCellSettings;

                case BorderSide.Bottom:
                    return TableCellBorderResolutionFlags.IgnoreBottomBorderFromTableAreaCellSettings;

                case BorderSide.BottomRightToTopLeft:
                case BorderSide.BottomLeftToTopRight:
                    return 0;

                case BorderSide.InsideHorizontal:
                case BorderSide.InsideVertical:
                    return 0;

                default:
                    return 0;
            }
        }

        #endregion // GetIgnoreTableAreaCellSettingsBorderResolutionFlag

        #region GetImageFormatFromFilePath

        /// <summary>
        /// Chooses a format from the extension alone, ignoring case: "Photo.JPG" gives ".jpg" and
        /// so Jpeg. The file itself is never opened. A null path gives a null extension, and a path
        /// without an extension gives an empty string; both, like any unlisted extension, return
        /// null.
        /// </summary>
        public static RichTextImageFormat? GetImageFormatFromFilePath(string filepath)
        {
            string extension = System.IO.Path.GetExtension(filepath);
            if (extension != null)
            {
                switch (extension.ToLowerInvariant())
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
                        return RichTextImageFormat.MemoryBmp;

                    case ".bmp":
                        return RichTextImageFormat.Bmp;
                }
            }

            return null;
        }

        #endregion // GetImageFormatFromFilePath

        #region GetImageToSerialize

        /// <summary>
        /// Decides which image object, if any, to write for a node that may have a linked URI
        /// (ImageUri), an explicitly set Image and a resolved image (ImageResolved). With Image
        /// unset, the result is null when there is no resolved image or when both URI and image may
        /// be written. It is also null when a URI exists and either the URI is preferred or its
        /// extension names a format different from the resolved image's. Otherwise the resolved
        /// image is returned. With Image set, Image is returned if its format differs from the
        /// resolved one, and the resolved image otherwise.
        /// </summary>
        public static RichTextImage GetImageToSerialize(this ImageNode node, bool canSerialiazeBothUriAndImage = true, bool preferUri = true)
        {
            string newUri = node.ImageUri;
            RichTextImage newImage = node.Image;
            RichTextImage resolvedImage = node.ImageResolved;

            // Example with both flags false: URI "a.png", Image unset, resolved image Jpeg. The
            // extension gives Png, which differs from Jpeg, so null is returned and
            // GetImageUriToSerialize returns the URI. With URI "a.jpg" the formats match, so the
            // resolved image is returned and no URI is written.
            if (newImage == null)
            {
                // We don't want to serialize the resolved image and uri for certain formats, because the downsizing
                // process has caused it to have a different image format. This is not important if we had a linked
                // image, because it would take priority anyway.
                if (resolvedImage == null || canSerialiazeBothUriAndImage)
                    return null;

                if (newUri != null)
                {
                    // If the document used to have a linked image, and now it has an embedded image, it has already
                    // been downsized, but we still have the old linked uri, so we need to serialize the image.
                    if (preferUri)
                        return null;

                    RichTextImageFormat? fileFormat = SerializationUtilities.GetImageFormatFromFilePath(newUri);
                    // An unrecognized extension yields no format, which does not stop the resolved
                    // image from being returned.
                    if (fileFormat.HasValue && fileFormat.Value != resolvedImage.Format)
                    {
                        return null;
                    }
                }

                // We know that the document did not have a linked image, because we take the loaded image first.

                // If the node was downsized, a different image is serialized, so we need to serialize it. We only want
                // to the downsized image for things which we didn't have a linked image for.
                return resolvedImage;
            }


            // If the format was changed, we need to serialize the new format it. A downsized image retains the same
            // format, so this won't apply to those images.
            if (resolvedImage.Format != newImage.Format)
            {
                // When Image is set, ImageResolved is read without a null check, so it must be
                // non-null in that case. If the two formats differ, Image is written in its own
                // format.
                return newImage;
            }

            // The formats match, so the resolved image is written instead of Image.
            return resolvedImage;
        }

        /// <summary>
        /// Returns ImageUri unless three things hold: writing both is disallowed, the URI is not
        /// preferred, and GetImageToSerialize would write an image. In that case the image wins and
        /// null is returned. With both flags false, a node that has a URI, and whose ImageResolved
        /// is non-null whenever Image is set, gets exactly one of URI or image from the two methods
        /// together.
        /// </summary>
        public static string GetImageUriToSerialize(this ImageNode node, bool canSerialiazeBothUriAndImage = true, bool preferUri = true)
        {
            string newUri = node.ImageUri;
            if (newUri == null || canSerialiazeBothUriAndImage)
                return newUri;

            if (preferUri)
                return newUri;

            // Passes the same flags to GetImageToSerialize, so the two methods agree on which one
            // of URI and image is written.
            if (node.GetImageToSerialize(canSerialiazeBothUriAndImage, preferUri) != null)
                return null;

            return newUri;
        }

        #endregion // GetImageToSerialize

        #region GetSafeFontName

        /// <summary>
        /// Returns an ASCII-only name for a font when one can be found. An ASCII name comes back
        /// unchanged. Otherwise a WPF FontFamily is built from the name, and its FamilyNames, which
        /// hold the family's names keyed by language, are scanned for the first ASCII entry. If
        /// none is ASCII, or building the family throws, the input is returned unchanged. fontName
        /// must not be null, because IsFontNameSafe reads its Length.
        /// </summary>
        public static string GetSafeFontName(string fontName)
        {
            if (IsFontNameSafe(fontName))
                return fontName;

            try
            {
                FontFamily fontFamily = new FontFamily(fontName);
                // The scan follows the enumeration order of FamilyNames, so when several names are
                // ASCII the one returned is whichever comes first there.
                foreach (var pair in fontFamily.FamilyNames)
                {
                    if (IsFontNameSafe(pair.Value))
                        return pair.Value;
                }
            }
            catch
            {
                // In .Net this could throw an exception if the font name is not valid.
            }

            return fontName;
        }

        #endregion // GetSafeFontName

        #region GetTintAndShadeValues

        /// <summary>
        /// Splits one signed value into a tint byte or a shade byte, the reverse of
        /// MergeTintAndShadeValues. Values of zero or below produce a shade and positive values
        /// produce a tint, and the other output stays null. For inputs from -1 to 1 the byte falls
        /// in 0..255.
        /// </summary>
        public static void GetTintAndShadeValues(double? tintMerged, out byte? tint, out byte? shade)
        {
            // Out parameters must be assigned on every return path. Setting both to null first
            // covers the early return for a null input and leaves the unused output null.
            tint  = null;
            shade = null;

            if (tintMerged == null)
                return;

            double value = tintMerged.Value;

            if (value <= 0)
            {
                // Example: -0.5 gives (-1 - -0.5) * -255 = 127.5, and the cast truncates that to
                // 127. An input of -1 gives 0, and 0 gives 255.
                shade = (byte)((-1 - value) * -255);
            }
            else
            {
                // Example: 0.25 gives (1 - 0.25) * 255 = 191.25, truncated to 191, and 1 gives 0.
                // Because of the truncation, a round trip through MergeTintAndShadeValues can
                // drift slightly: 191 merges back to about 0.251.
                tint = (byte)((1 - value) * 255);
            }
        }

        #endregion //GetTintAndShadeValues

        #region HasMultipleSelections

        public static bool HasMultipleSelections(DocumentRootNode rootNode)
        {
            return rootNode.HasCustomAttribute(SerializationUtilities.HasMultipleSelectionsCustomAttributeName);
        }

        #endregion // HasMultipleSelections

        #region IsFontNameSafe

        /// <summary>
        /// A name counts as ASCII when no character has a bit above 0x7f set, which means every
        /// code is below 128. Example: 'é' is 0xe9, and 0xe9 &amp; ~0x7f is 0x80, so a name
        /// containing it fails. An empty name passes.
        /// </summary>
        private static bool IsFontNameSafe(string fontName)
        {
            for (int i = 0; i < fontName.Length; i++)
            {
                if ((fontName[i] & ~0x7f) != 0)
                    return false;
            }

            return true;
        }

        #endregion // IsFontNameSafe

        #region IsParagraphMarkSelected

        /// <summary>
        /// Reads the absence of the ParagraphMarkUnselected attribute as selected. A paragraph that
        /// was never marked therefore counts as having its mark selected.
        /// </summary>
        public static bool IsParagraphMarkSelected(ParagraphNode node)
        {
            return !node.HasCustomAttribute(SerializationUtilities.ParagraphMarkUnselectedCustomAttributeName);
        }

        #endregion // IsParagraphMarkSelected

        #region MergeTintAndShadeValues

        /// <summary>
        /// Combines tint and shade bytes into one signed value. A tint maps to 0..1 as 1 -
        /// tint/255, and a shade maps to -1..0 as -1 - shade/-255, that is shade/255 - 1. A tint of
        /// 255 gives way to a shade when one is present, because that tint alone would merge to 0;
        /// without a shade it yields 0. Both null gives null.
        /// </summary>
        public static double? MergeTintAndShadeValues(byte? tint, byte? shade)
        {
            if (tint != null)
            {
                if (tint == (byte)255 && shade != null)
                {
                    // Example: tint 255 with shade 127 gives -1 - 127 / -255.0, which is -1 +
                    // 0.498 = -0.502.
                    return -1 - shade.GetValueOrDefault() / -255.0;
                }

                // A tint other than 255, or 255 without a shade, takes priority and the shade is
                // ignored. Example: tint 191 gives 1 - 191 / 255.0, about 0.251.
                return 1 - tint.GetValueOrDefault() / 255.0;
            }

            // Shade alone: 255 gives 0 and 0 gives -1.
            if (shade != null)
                return -1 - shade.GetValueOrDefault() / -255.0;

            return null;
        }

        #endregion // MergeTintAndShadeValues

        #region ShouldForceComplexScript

        // If the character settings specify complex script formatting or right-to-left, the text is treated as complex script.
        public static bool ShouldForceComplexScript(CharacterSettings characterSettings)
        {
            // UseComplexScriptFormatting and RightToLeft are nullable, so an explicit true forces
            // complex script while null counts like false. Null settings return false.
            if (characterSettings != null && 
                ((characterSettings.UseComplexScriptFormatting == true) ||
                (characterSettings.RightToLeft == true)))
            {
                return true;
            }

            return false;
        }

        #endregion // ShouldForceComplexScript

        #region ShouldIgnoreTableAreaCellSettings

        /// <summary>
        /// True only when borderSide has an ignore flag of its own and every bit of that flag is
        /// set in tableCellResolutionFlags. Sides that map to 0 return false before the mask test,
        /// because x &amp; 0 == 0 would otherwise read as set.
        /// </summary>
        public static bool ShouldIgnoreTableAreaCellSettings(BorderSide borderSide, TableCellBorderResolutionFlags tableCellResolutionFlags)
        {
            TableCellBorderResolutionFlags borderSideFlag = GetIgnoreTableAreaCellSettingsBorderResolutionFlag(borderSide);
            if (borderSideFlag == 0)
                return false;

            return ((tableCellResolutionFlags & borderSideFlag) == borderSideFlag);
        }

        #endregion // ShouldIgnoreTableAreaCellSettings

        #region TransitiveClosureOfUsedStyles

        /// <summary>
        /// Grows usedStyleIdsFromNodes in place until it also holds every id reachable from its
        /// contents through BasedOn, LinkedStyle and, for paragraph styles, NextParagraphStyleId. A
        /// referenced id that has no style in styles is still added, but leads nowhere further.
        /// Whole passes over styles repeat, because a style may be visited before its id joins the
        /// set.
        /// </summary>
        public static void TransitiveClosureOfUsedStyles(RichTextStyleCollection styles, HashSet<string> usedStyleIdsFromNodes)
        {
            // This algorithim is roughly as follows:
            //
            // First put all the style id strings from the given styles into the usedStyleIdsFromNodes set.
            // Using the fact that adding a value to a HashSet returns true if the value was not already added to the set before:
            // 
            // for each style in the set, if the style is in usedStyleIdsFromNodes, add all the style ids included in the style (BasedOn, LinkedStyle, NextParagraphStyleId, etc.).
            // keep doing this until no new id strings are added

            bool anyNewStyleIdsAdded;
            // Example: the set starts as {"A"}, styles are listed B then A, A is based on B, and B
            // is linked to C. Pass one skips B, which is not in the set yet, and adds B from A.
            // Pass two adds C from B. Pass three adds nothing, so the loop stops. The set only
            // grows, and only by ids named in the styles, so the loop ends.
            do
            {
                // Reset for each pass. The |= keeps it true once any Add in the pass inserts a new
                // id, because HashSet.Add returns false for an id already present.
                anyNewStyleIdsAdded = false;

                foreach (RichTextStyleBase style in styles)
                {
                    // A style whose id is not yet in the set is skipped in this pass; a later pass
                    // picks it up if another style adds its id.
                    if (usedStyleIdsFromNodes.Contains(style.Id))
                    {
                        if (style.BasedOn != null)
                            anyNewStyleIdsAdded |= usedStyleIdsFromNodes.Add(style.BasedOn);

                        if (style.LinkedStyle != null)
                            anyNewStyleIdsAdded |= usedStyleIdsFromNodes.Add(style.LinkedStyle);

                        // Only ParagraphStyle has a next-paragraph id. Other style kinds fail the
                        // as cast and contribute only BasedOn and LinkedStyle.
                        ParagraphStyle paragraphStyle = style as ParagraphStyle;
                        if (paragraphStyle != null &&
                            paragraphStyle.NextParagraphStyleId != null)
                            anyNewStyleIdsAdded |= usedStyleIdsFromNodes.Add(paragraphStyle.NextParagraphStyleId);
                    }
                }

            } while (anyNewStyleIdsAdded);
        }

        #endregion // TransitiveClosureOfUsedStyles

        #region VerifyNotNull

        /// <summary>
        /// Unlike DebugVerifyNotNull, this check is compiled into every build. It throws an
        /// ArgumentNullException that carries paramName.
        /// </summary>
        public static void VerifyNotNull(object value, string paramName)
        {
            if (value == null)
                throw new ArgumentNullException(paramName);
        }

        #endregion // VerifyNotNull


        #region Extension Methods


        #region AreAllCharactersCapitalized

        /// <summary>
        /// AllCaps and SmallCaps are nullable. Either one being explicitly true counts, and null
        /// counts as false. settings itself must be non-null.
        /// </summary>
        public static bool AreAllCharactersCapitalized(this CharacterSettings settings)
        {
            return settings.AllCaps == true || settings.SmallCaps == true;
        }

        #endregion // AreAllCharactersCapitalized

        #region GetAreaSettingsAllocated

        /// <summary>
        /// Two-level lazy creation: it makes sure the style's AreaSpecificSettings exists, then the
        /// TableAreaSettings for the requested area. Each new object is stored, so the next call
        /// for the same area returns the same instance and writes to it reach the style.
        /// </summary>
        public static TableAreaSettings GetAreaSettingsAllocated(this TableStyle tableStyle, TableArea area)
        {
            AreaSpecificSettings areaSpecificSettings = tableStyle.GetAreaSpecificSettingsAllocated();
            TableAreaSettings areaSettings = areaSpecificSettings.GetAreaSettings(area);

            if (areaSettings == null)
            {
                areaSettings = new TableAreaSettings();
                areaSpecificSettings.SetAreaSettings(area, areaSettings);
            }

            return areaSettings;
        }

        #endregion // GetAreaSettingsAllocated

        #region GetAreaSpecificSettingsAllocated

        /// <summary>
        /// Creates AreaSpecificSettings on first request and stores it on the style. Calling this
        /// therefore changes the style even if nothing is written to the result.
        /// </summary>
        public static AreaSpecificSettings GetAreaSpecificSettingsAllocated(this TableStyle tableStyle)
        {
            AreaSpecificSettings areaSpecificSettings = tableStyle.AreaSpecificSettings;
            if (areaSpecificSettings == null)
            {
                areaSpecificSettings = new AreaSpecificSettings();
                tableStyle.AreaSpecificSettings = areaSpecificSettings;
            }

            return areaSpecificSettings;
        }

        #endregion // GetAreaSpecificSettingsAllocated

        #region GetBordersAllocated

        /// <summary>
        /// A missing Borders object is created and stored, and the stored instance is returned, so
        /// writes to the result change the cell settings directly.
        /// </summary>
        public static TableCellBorderSettings GetBordersAllocated(this TableCellSettingsBase tableCellSettings)
        {
            if (tableCellSettings.Borders == null)
                tableCellSettings.Borders = new TableCellBorderSettings();

            return tableCellSettings.Borders;
        }

        #endregion // GetBordersAllocated

        #region GetCellMarginsAllocated

        /// <summary>
        /// Works on table-level settings and fills CellMargins. This is a different property from
        /// the per-cell Margins that GetMarginsAllocated fills.
        /// </summary>
        public static TableCellMargins GetCellMarginsAllocated(this TableLevelSettingsBase tableSettings)
        {
            if (tableSettings.CellMargins == null)
                tableSettings.CellMargins = new TableCellMargins();

            return tableSettings.CellMargins;
        }

        #endregion // GetCellMarginsAllocated

        #region GetCustomAttribute

        /// <summary>
        /// Linear scan that returns the value of the first attribute whose name matches exactly;
        /// later attributes with the same name are ignored. HasCustomAttributes is checked first,
        /// so CustomAttributes is not touched when there are none. Null is returned both when
        /// nothing matches and when the match's value is null; HasCustomAttribute tells those two
        /// cases apart.
        /// </summary>
        public static string GetCustomAttribute(this NodeBase node, string attributeName)
        {
            if (node.HasCustomAttributes)
            {
                foreach (NodeAttribute attribute in node.CustomAttributes)
                {
                    if (attribute.Name == attributeName)
                        return attribute.Value;
                }
            }

            return null;
        }

        #endregion // GetCustomAttribute

        #region GetDocumentPropertiesAllocated

        /// <summary>
        /// Gives the root node a DocumentProperties object on first request and returns the stored
        /// instance afterwards.
        /// </summary>
        public static DocumentProperties GetDocumentPropertiesAllocated(this DocumentRootNode rootNode)
        {
            if (rootNode.DocumentProperties == null)
                rootNode.DocumentProperties = new DocumentProperties();

            return rootNode.DocumentProperties;
        }

        #endregion // GetDocumentPropertiesAllocated

        #region GetFloatingSettingsAllocated

        /// <summary>
        /// Creates FloatingSettings on first request. A table whose settings go through this method
        /// afterwards has non-null floating settings, even if none of them is written.
        /// </summary>
        public static FloatingTableSettings GetFloatingSettingsAllocated(this TableSettings tableSettings)
        {
            if (tableSettings.FloatingSettings == null)
                tableSettings.FloatingSettings = new FloatingTableSettings();

            return tableSettings.FloatingSettings;
        }

        #endregion // GetFloatingSettingsAllocated

        #region GetFontSettingsAllocated

        /// <summary>
        /// Creates the character's FontSettings on first request. This is the object GetDefaultFont
        /// later reads its four script slots from.
        /// </summary>
        public static FontSettings GetFontSettingsAllocated(this CharacterSettings characterSettings)
        {
            if (characterSettings.FontSettings == null)
                characterSettings.FontSettings = new FontSettings();

            return characterSettings.FontSettings;
        }

        #endregion // GetFontSettingsAllocated

        #region GetFrameAllocated

        /// <summary>
        /// A frame created here starts with Wrap set to Around. An existing frame is returned as it
        /// is, whatever its Wrap value.
        /// </summary>
        public static TextFrameSettings GetFrameAllocated(this ParagraphSettings paragraphSettings)
        {
            if (paragraphSettings.Frame == null)
            {
                paragraphSettings.Frame =
                    new TextFrameSettings()
                    {
                        Wrap = TextFrameWrap.Around,
                    };
            }

            return paragraphSettings.Frame;
        }

        #endregion // GetFrameAllocated

        #region GetGridAllocated

        /// <summary>
        /// Creates the table's Grid on first request and returns the stored grid after that.
        /// </summary>
        public static TableGrid GetGridAllocated(this TableNode tableNode)
        {
            if (tableNode.Grid == null)
                tableNode.Grid = new TableGrid();

            return tableNode.Grid;
        }

        #endregion // GetGridAllocated

        #region GetIndentationAllocated

        /// <summary>
        /// Creates and stores the paragraph's Indentation object when missing, so callers can set
        /// indentation values directly on the result.
        /// </summary>
        public static ParagraphIndentationSettings GetIndentationAllocated(this ParagraphSettings paragraphSettings)
        {
            if (paragraphSettings.Indentation == null)
                paragraphSettings.Indentation = new ParagraphIndentationSettings();

            return paragraphSettings.Indentation;
        }

        #endregion // GetIndentationAllocated

        #region GetLanguageSettingsAllocated

        /// <summary>
        /// Creates the per-character LanguageSettings when missing. This is separate from the
        /// document-wide ThemeFontLanguageSettings filled by GetThemeFontLanguageSettingsAllocated.
        /// </summary>
        public static LanguageSettings GetLanguageSettingsAllocated(this CharacterSettings characterSettings)
        {
            if (characterSettings.LanguageSettings == null)
                characterSettings.LanguageSettings = new LanguageSettings();

            return characterSettings.LanguageSettings;
        }

        #endregion // GetLanguageSettingsAllocated

        #region GetMarginsAllocated

        /// <summary>
        /// Fills the per-cell Margins property, as opposed to the table-level CellMargins that
        /// GetCellMarginsAllocated fills.
        /// </summary>
        public static TableCellMargins GetMarginsAllocated(this TableCellSettingsBase tableCellSettings)
        {
            if (tableCellSettings.Margins == null)
                tableCellSettings.Margins = new TableCellMargins();

            return tableCellSettings.Margins;
        }

        #endregion // GetMarginsAllocated

        #region GetParagraphSettingsAllocated

        /// <summary>
        /// Creates the paragraph style's ParagraphSettings when missing and returns the stored
        /// object.
        /// </summary>
        public static ParagraphSettings GetParagraphSettingsAllocated(this ParagraphStyle paragraphStyle)
        {
            if (paragraphStyle.ParagraphSettings == null)
                paragraphStyle.ParagraphSettings = new ParagraphSettings();

            return paragraphStyle.ParagraphSettings;
        }

        #endregion // GetParagraphSettingsAllocated

        #region GetScriptCodeMappingsAllocated

        /// <summary>
        /// Creates the theme font set's ScriptCodeMappings when missing and returns the stored
        /// mappings.
        /// </summary>
        public static RichTextScriptCodeMappings GetScriptCodeMappingsAllocated(this RichTextThemeFontSet fontSet)
        {
            if (fontSet.ScriptCodeMappings == null)
                fontSet.ScriptCodeMappings = new RichTextScriptCodeMappings();

            return fontSet.ScriptCodeMappings;
        }

        #endregion // GetScriptCodeMappingsAllocated

        #region GetSettingsAllocated

        /// <summary>
        /// First of several overloads picked by node type. Each one creates its node's own Settings
        /// object when missing, stores it, and returns it.
        /// </summary>
        public static DocumentSettings GetSettingsAllocated(this DocumentRootNode rootNode)
        {
            if (rootNode.Settings == null)
                rootNode.Settings = new DocumentSettings();

            return rootNode.Settings;
        }

        public static ParagraphSettings GetSettingsAllocated(this ParagraphNode paragraphNode)
        {
            if (paragraphNode.Settings == null)
                paragraphNode.Settings = new ParagraphSettings();

            return paragraphNode.Settings;
        }

        /// <summary>
        /// Cell-level settings. The row and table overloads below fill their own Settings
        /// properties and do not touch the cell's.
        /// </summary>
        public static TableCellSettings GetSettingsAllocated(this TableCellNode cellNode)
        {
            if (cellNode.Settings == null)
                cellNode.Settings = new TableCellSettings();

            return cellNode.Settings;
        }

        public static TableRowSettings GetSettingsAllocated(this TableRowNode rowNode)
        {
            if (rowNode.Settings == null)
                rowNode.Settings = new TableRowSettings();

            return rowNode.Settings;
        }

        public static TableSettings GetSettingsAllocated(this TableNode tableNode)
        {
            if (tableNode.Settings == null)
                tableNode.Settings = new TableSettings();

            return tableNode.Settings;
        }

        #endregion // GetSettingsAllocated

        #region GetSpacingAllocated

        /// <summary>
        /// Creates the paragraph's Spacing object on first request and returns the stored one.
        /// </summary>
        public static ParagraphSpacingSettings GetSpacingAllocated(this ParagraphSettings paragraphSettings)
        {
            if (paragraphSettings.Spacing == null)
                paragraphSettings.Spacing = new ParagraphSpacingSettings();

            return paragraphSettings.Spacing;
        }

        #endregion // GetSpacingAllocated

        #region GetTableSettingsAllocated

        /// <summary>
        /// Creates the area's TableSettings when missing. It is usually reached through
        /// GetAreaSettingsAllocated, which makes sure the area settings exist first.
        /// </summary>
        public static TableAreaTableSettings GetTableSettingsAllocated(this TableAreaSettings tableAreaSettings)
        {
            if (tableAreaSettings.TableSettings == null)
                tableAreaSettings.TableSettings = new TableAreaTableSettings();

            return tableAreaSettings.TableSettings;
        }

        #endregion // GetTableSettingsAllocated

        #region GetThemeFontLanguageSettingsAllocated

        /// <summary>
        /// Document-wide language settings for theme fonts, created on first request and stored on
        /// the document settings.
        /// </summary>
        public static LanguageSettings GetThemeFontLanguageSettingsAllocated(this DocumentSettings settings)
        {
            if (settings.ThemeFontLanguageSettings == null)
                settings.ThemeFontLanguageSettings = new LanguageSettings();

            return settings.ThemeFontLanguageSettings;
        }

        #endregion // GetThemeFontLanguageSettingsAllocated

        #region HasCustomAttribute

        /// <summary>
        /// Presence test with exact name matching; the value is not examined, so an attribute whose
        /// value is null still counts.
        /// </summary>
        public static bool HasCustomAttribute(this NodeBase node, string attributeName)
        {
            return node.HasCustomAttributes && node.CustomAttributes.Any(n => n.Name == attributeName);
        }

        #endregion // HasCustomAttribute

        #region TryAddChildNode

        /// <summary>
        /// A null child is skipped without any change to the parent. The parent's ChildNodes
        /// collection must already exist.
        /// </summary>
        public static void TryAddChildNode(this NodeBase parentNode, NodeBase childNode)
        {
            if (childNode != null)
                parentNode.ChildNodes.Add(childNode);
        }

        #endregion // TryAddChildNode


        #endregion // Extension Methods

        #region ValidatedNotNullAttribute

        /// <summary>
        /// Empty marker applied to DebugVerifyNotNull's parameter. It carries no data and is
        /// private to this class.
        /// </summary>
        private sealed class ValidatedNotNullAttribute : Attribute
        {
            public ValidatedNotNullAttribute()
            {
            }
        }

        #endregion // ValidatedNotNullAttribute
    }
}
