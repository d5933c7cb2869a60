/*
 * Translates between document style ids and the HTML/CSS forms that stand for them, in both
 * directions. The static constructor fills the static lookup tables once: built-in paragraph and
 * character style ids map to a CSS class name or an HTML element name, table style ids map to
 * class names, and each has a reverse table. The forward lookups (GetStyleInfo, GetTableClassName)
 * make a sanitized, suffixed class name for an unknown id and cache it per instance, so one
 * manager gives one id the same name every time. The static reverse lookups strip a leading "Mso"
 * from unknown names.
 */
using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Core.CSS;

namespace Infragistics.Documents.RichText.Html
{
	internal class RichTextStyleManager
	{
		private const string DefaultStyleClassName = "Style";

		private const string MsoPrefix = "Mso";

		public const string DefaultCharacterSettingsClassName = "MsoChpDefault";

		public const string DefaultParagraphSettingsClassName = "MsoPapDefault";

		public const string BulletId = "Bullet";

		public const string DecimalId = "Decimal";

		public const string EmphasisId = "Emphasis";

		public const string HyperlinkId = "Hyperlink";

		public const string StrongId = "Strong";

		/// <summary>
		/// Maps a built-in table style id to its CSS class name, e.g. "TableGrid" to
		/// "MsoTableGrid"; only AddTableStyleClassNameMapping writes it, from the static
		/// constructor.
		/// </summary>
		private static readonly Dictionary<string, string> _classNameByTableStyleId = new Dictionary<string, string>();

		/// <summary>
		/// Reverse of _classNameByTableStyleId; GetTableStyleId reads it to turn a class name back
		/// into a table style id.
		/// </summary>
		private static readonly Dictionary<string, string> _tableStyleIdByClassName = new Dictionary<string, string>();

		/// <summary>
		/// Per-instance cache from style ids that missed the static tables to the class name made
		/// for them. GetStyleInfo and GetTableClassName share it, so an id gets the same generated
		/// name whichever method sees it first.
		/// </summary>
		private readonly Dictionary<string, string> _resolvedCustomClassNames;

		/// <summary>
		/// Maps built-in paragraph and character style ids to their class or element form;
		/// GetStyleInfo returns an entry only when its paragraph flag matches the request.
		/// </summary>
		private static readonly Dictionary<string, RichTextStyleInfo> _styleInfoById = new Dictionary<string, RichTextStyleInfo>();

		/// <summary>
		/// Reverse of _styleInfoById. RichTextStyleInfo equality ignores ShouldIncudeStyleName, so
		/// a lookup key built with that flag false still finds entries registered with it true,
		/// such as Heading1Char.
		/// </summary>
		private static readonly Dictionary<RichTextStyleInfo, string> _styleIdByInfo = new Dictionary<RichTextStyleInfo, string>();

		/// <summary>
		/// Runs once, before the class is first used. Entries with an Mso-prefixed class are
		/// registered with ShouldIncudeStyleName false, and those whose class name equals the id
		/// (the ...Char styles) with true. Heading1 to Heading6 map to the h1–h6 elements, but
		/// Heading7 to Heading9 map to classes. Because the helpers assign through the indexer, a
		/// repeated id or class would overwrite the earlier entry rather than throw.
		/// </summary>
		static RichTextStyleManager()
		{
			AddStyleClassNameMapping("Normal", "MsoNormal", isParagraphStyle: true);
			AddStyleClassNameMapping("BookTitle", "MsoBookTitle", isParagraphStyle: false);
			AddStyleClassNameMapping("FollowedHyperlink", "MsoHyperlinkFollowed", isParagraphStyle: false);
			AddStyleClassNameMapping("Hyperlink", "MsoHyperlink", isParagraphStyle: false);
			AddStyleClassNameMapping("Heading7", "MsoHeading7", isParagraphStyle: true);
			AddStyleClassNameMapping("Heading8", "MsoHeading8", isParagraphStyle: true);
			AddStyleClassNameMapping("Heading9", "MsoHeading9", isParagraphStyle: true);
			AddStyleClassNameMapping("Heading1Char", "Heading1Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading2Char", "Heading2Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading3Char", "Heading3Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading4Char", "Heading4Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading5Char", "Heading5Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading6Char", "Heading6Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading7Char", "Heading7Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading8Char", "Heading8Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Heading9Char", "Heading9Char", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("IntenseEmphasis", "MsoIntenseEmphasis", isParagraphStyle: false);
			AddStyleClassNameMapping("IntenseQuote", "MsoIntenseQuote", isParagraphStyle: true);
			AddStyleClassNameMapping("IntenseQuoteChar", "IntenseQuoteChar", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("IntenseReference", "MsoIntenseReference", isParagraphStyle: false);
			AddStyleClassNameMapping("ListParagraph", "MsoListParagraph", isParagraphStyle: true);
			AddStyleClassNameMapping("Quote", "MsoQuote", isParagraphStyle: true);
			AddStyleClassNameMapping("QuoteChar", "QuoteChar", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("Subtitle", "MsoSubtitle", isParagraphStyle: true);
			AddStyleClassNameMapping("SubtitleChar", "SubtitleChar", isParagraphStyle: false, shouldIncudeStyleName: true);
			AddStyleClassNameMapping("SubtleEmphasis", "MsoSubtleEmphasis", isParagraphStyle: false);
			AddStyleClassNameMapping("SubtleReference", "MsoSubtleReference", isParagraphStyle: false);
			AddStyleClassNameMapping("Title", "MsoTitle", isParagraphStyle: true);
			AddStyleClassNameMapping("TitleChar", "TitleChar", isParagraphStyle: false, shouldIncudeStyleName: true);
			// Element-mapped styles carry a null class name, so GetStyleIdForClass, whose keys
			// have a null element, never finds them; only GetStyleIdForElement does.
			AddStyleElementNameMapping("Emphasis", "em", isParagraphStyle: false);
			AddStyleElementNameMapping("Heading1", "h1", isParagraphStyle: true);
			AddStyleElementNameMapping("Heading2", "h2", isParagraphStyle: true);
			AddStyleElementNameMapping("Heading3", "h3", isParagraphStyle: true);
			AddStyleElementNameMapping("Heading4", "h4", isParagraphStyle: true);
			AddStyleElementNameMapping("Heading5", "h5", isParagraphStyle: true);
			AddStyleElementNameMapping("Heading6", "h6", isParagraphStyle: true);
			AddStyleElementNameMapping("Strong", "strong", isParagraphStyle: false);
			// Table styles go into their own pair of tables, apart from the paragraph and
			// character ones, and carry no paragraph flag.
			AddTableStyleClassNameMapping("TableGrid", "Table Grid", "MsoTableGrid");
			AddTableStyleClassNameMapping("LightShading", "Light Shading", "MsoTableLightShading");
			AddTableStyleClassNameMapping("LightShading-Accent1", "Light Shading - Accent 1", "MsoTableLightShadingAccent1");
			AddTableStyleClassNameMapping("LightShading-Accent2", "Light Shading - Accent 2", "MsoTableLightShadingAccent2");
			AddTableStyleClassNameMapping("LightShading-Accent3", "Light Shading - Accent 3", "MsoTableLightShadingAccent3");
			AddTableStyleClassNameMapping("LightShading-Accent4", "Light Shading - Accent 4", "MsoTableLightShadingAccent4");
			AddTableStyleClassNameMapping("LightShading-Accent5", "Light Shading - Accent 5", "MsoTableLightShadingAccent5");
			AddTableStyleClassNameMapping("LightShading-Accent6", "Light Shading - Accent 6", "MsoTableLightShadingAccent6");
			AddTableStyleClassNameMapping("LightList", "Light List", "MsoTableLightList");
			AddTableStyleClassNameMapping("LightList-Accent1", "Light List - Accent 1", "MsoTableLightListAccent1");
			AddTableStyleClassNameMapping("LightList-Accent2", "Light List - Accent 2", "MsoTableLightListAccent2");
			AddTableStyleClassNameMapping("LightList-Accent3", "Light List - Accent 3", "MsoTableLightListAccent3");
			AddTableStyleClassNameMapping("LightList-Accent4", "Light List - Accent 4", "MsoTableLightListAccent4");
			AddTableStyleClassNameMapping("LightList-Accent5", "Light List - Accent 5", "MsoTableLightListAccent5");
			AddTableStyleClassNameMapping("LightList-Accent6", "Light List - Accent 6", "MsoTableLightListAccent6");
			AddTableStyleClassNameMapping("LightGrid", "Light Grid", "MsoTableLightGrid");
			AddTableStyleClassNameMapping("LightGrid-Accent1", "Light Grid - Accent 1", "MsoTableLightGridAccent1");
			AddTableStyleClassNameMapping("LightGrid-Accent2", "Light Grid - Accent 2", "MsoTableLightGridAccent2");
			AddTableStyleClassNameMapping("LightGrid-Accent3", "Light Grid - Accent 3", "MsoTableLightGridAccent3");
			AddTableStyleClassNameMapping("LightGrid-Accent4", "Light Grid - Accent 4", "MsoTableLightGridAccent4");
			AddTableStyleClassNameMapping("LightGrid-Accent5", "Light Grid - Accent 5", "MsoTableLightGridAccent5");
			AddTableStyleClassNameMapping("LightGrid-Accent6", "Light Grid - Accent 6", "MsoTableLightGridAccent6");
			AddTableStyleClassNameMapping("MediumShading1", "Medium Shading 1", "MsoTableMediumShading1");
			AddTableStyleClassNameMapping("MediumShading1-Accent1", "Medium Shading 1 - Accent 1", "MsoTableMediumShading1Accent1");
			AddTableStyleClassNameMapping("MediumShading1-Accent2", "Medium Shading 1 - Accent 2", "MsoTableMediumShading1Accent2");
			AddTableStyleClassNameMapping("MediumShading1-Accent3", "Medium Shading 1 - Accent 3", "MsoTableMediumShading1Accent3");
			AddTableStyleClassNameMapping("MediumShading1-Accent4", "Medium Shading 1 - Accent 4", "MsoTableMediumShading1Accent4");
			AddTableStyleClassNameMapping("MediumShading1-Accent5", "Medium Shading 1 - Accent 5", "MsoTableMediumShading1Accent5");
			AddTableStyleClassNameMapping("MediumShading1-Accent6", "Medium Shading 1 - Accent 6", "MsoTableMediumShading1Accent6");
			AddTableStyleClassNameMapping("MediumShading2", "Medium Shading 2", "MsoTableMediumShading2");
			AddTableStyleClassNameMapping("MediumShading2-Accent1", "Medium Shading 2 - Accent 1", "MsoTableMediumShading2Accent1");
			AddTableStyleClassNameMapping("MediumShading2-Accent2", "Medium Shading 2 - Accent 2", "MsoTableMediumShading2Accent2");
			AddTableStyleClassNameMapping("MediumShading2-Accent3", "Medium Shading 2 - Accent 3", "MsoTableMediumShading2Accent3");
			AddTableStyleClassNameMapping("MediumShading2-Accent4", "Medium Shading 2 - Accent 4", "MsoTableMediumShading2Accent4");
			AddTableStyleClassNameMapping("MediumShading2-Accent5", "Medium Shading 2 - Accent 5", "MsoTableMediumShading2Accent5");
			AddTableStyleClassNameMapping("MediumShading2-Accent6", "Medium Shading 2 - Accent 6", "MsoTableMediumShading2Accent6");
			AddTableStyleClassNameMapping("MediumList1", "Medium List 1", "MsoTableMediumList1");
			AddTableStyleClassNameMapping("MediumList1-Accent1", "Medium List 1 - Accent 1", "MsoTableMediumList1Accent1");
			AddTableStyleClassNameMapping("MediumList1-Accent2", "Medium List 1 - Accent 2", "MsoTableMediumList1Accent2");
			AddTableStyleClassNameMapping("MediumList1-Accent3", "Medium List 1 - Accent 3", "MsoTableMediumList1Accent3");
			AddTableStyleClassNameMapping("MediumList1-Accent4", "Medium List 1 - Accent 4", "MsoTableMediumList1Accent4");
			AddTableStyleClassNameMapping("MediumList1-Accent5", "Medium List 1 - Accent 5", "MsoTableMediumList1Accent5");
			AddTableStyleClassNameMapping("MediumList1-Accent6", "Medium List 1 - Accent 6", "MsoTableMediumList1Accent6");
			AddTableStyleClassNameMapping("MediumList2", "Medium List 2", "MsoTableMediumList2");
			AddTableStyleClassNameMapping("MediumList2-Accent1", "Medium List 2 - Accent 1", "MsoTableMediumList2Accent1");
			AddTableStyleClassNameMapping("MediumList2-Accent2", "Medium List 2 - Accent 2", "MsoTableMediumList2Accent2");
			AddTableStyleClassNameMapping("MediumList2-Accent3", "Medium List 2 - Accent 3", "MsoTableMediumList2Accent3");
			AddTableStyleClassNameMapping("MediumList2-Accent4", "Medium List 2 - Accent 4", "MsoTableMediumList2Accent4");
			AddTableStyleClassNameMapping("MediumList2-Accent5", "Medium List 2 - Accent 5", "MsoTableMediumList2Accent5");
			AddTableStyleClassNameMapping("MediumList2-Accent6", "Medium List 2 - Accent 6", "MsoTableMediumList2Accent6");
			AddTableStyleClassNameMapping("MediumGrid1", "Medium Grid 1", "MsoTableMediumGrid1");
			AddTableStyleClassNameMapping("MediumGrid1-Accent1", "Medium Grid 1 - Accent 1", "MsoTableMediumGrid1Accent1");
			AddTableStyleClassNameMapping("MediumGrid1-Accent2", "Medium Grid 1 - Accent 2", "MsoTableMediumGrid1Accent2");
			AddTableStyleClassNameMapping("MediumGrid1-Accent3", "Medium Grid 1 - Accent 3", "MsoTableMediumGrid1Accent3");
			AddTableStyleClassNameMapping("MediumGrid1-Accent4", "Medium Grid 1 - Accent 4", "MsoTableMediumGrid1Accent4");
			AddTableStyleClassNameMapping("MediumGrid1-Accent5", "Medium Grid 1 - Accent 5", "MsoTableMediumGrid1Accent5");
			AddTableStyleClassNameMapping("MediumGrid1-Accent6", "Medium Grid 1 - Accent 6", "MsoTableMediumGrid1Accent6");
			AddTableStyleClassNameMapping("MediumGrid2", "Medium Grid 2", "MsoTableMediumGrid2");
			AddTableStyleClassNameMapping("MediumGrid2-Accent1", "Medium Grid 2 - Accent 1", "MsoTableMediumGrid2Accent1");
			AddTableStyleClassNameMapping("MediumGrid2-Accent2", "Medium Grid 2 - Accent 2", "MsoTableMediumGrid2Accent2");
			AddTableStyleClassNameMapping("MediumGrid2-Accent3", "Medium Grid 2 - Accent 3", "MsoTableMediumGrid2Accent3");
			AddTableStyleClassNameMapping("MediumGrid2-Accent4", "Medium Grid 2 - Accent 4", "MsoTableMediumGrid2Accent4");
			AddTableStyleClassNameMapping("MediumGrid2-Accent5", "Medium Grid 2 - Accent 5", "MsoTableMediumGrid2Accent5");
			AddTableStyleClassNameMapping("MediumGrid2-Accent6", "Medium Grid 2 - Accent 6", "MsoTableMediumGrid2Accent6");
			AddTableStyleClassNameMapping("MediumGrid3", "Medium Grid 3", "MsoTableMediumGrid3");
			AddTableStyleClassNameMapping("MediumGrid3-Accent1", "Medium Grid 3 - Accent 1", "MsoTableMediumGrid3Accent1");
			AddTableStyleClassNameMapping("MediumGrid3-Accent2", "Medium Grid 3 - Accent 2", "MsoTableMediumGrid3Accent2");
			AddTableStyleClassNameMapping("MediumGrid3-Accent3", "Medium Grid 3 - Accent 3", "MsoTableMediumGrid3Accent3");
			AddTableStyleClassNameMapping("MediumGrid3-Accent4", "Medium Grid 3 - Accent 4", "MsoTableMediumGrid3Accent4");
			AddTableStyleClassNameMapping("MediumGrid3-Accent5", "Medium Grid 3 - Accent 5", "MsoTableMediumGrid3Accent5");
			AddTableStyleClassNameMapping("MediumGrid3-Accent6", "Medium Grid 3 - Accent 6", "MsoTableMediumGrid3Accent6");
			AddTableStyleClassNameMapping("DarkList", "Dark List", "MsoTableDarkList");
			AddTableStyleClassNameMapping("DarkList-Accent1", "Dark List - Accent 1", "MsoTableDarkListAccent1");
			AddTableStyleClassNameMapping("DarkList-Accent2", "Dark List - Accent 2", "MsoTableDarkListAccent2");
			AddTableStyleClassNameMapping("DarkList-Accent3", "Dark List - Accent 3", "MsoTableDarkListAccent3");
			AddTableStyleClassNameMapping("DarkList-Accent4", "Dark List - Accent 4", "MsoTableDarkListAccent4");
			AddTableStyleClassNameMapping("DarkList-Accent5", "Dark List - Accent 5", "MsoTableDarkListAccent5");
			AddTableStyleClassNameMapping("DarkList-Accent6", "Dark List - Accent 6", "MsoTableDarkListAccent6");
			AddTableStyleClassNameMapping("ColorfulShading", "Colorful Shading", "MsoTableColorfulShading");
			AddTableStyleClassNameMapping("ColorfulShading-Accent1", "Colorful Shading - Accent 1", "MsoTableColorfulShadingAccent1");
			AddTableStyleClassNameMapping("ColorfulShading-Accent2", "Colorful Shading - Accent 2", "MsoTableColorfulShadingAccent2");
			AddTableStyleClassNameMapping("ColorfulShading-Accent3", "Colorful Shading - Accent 3", "MsoTableColorfulShadingAccent3");
			AddTableStyleClassNameMapping("ColorfulShading-Accent4", "Colorful Shading - Accent 4", "MsoTableColorfulShadingAccent4");
			AddTableStyleClassNameMapping("ColorfulShading-Accent5", "Colorful Shading - Accent 5", "MsoTableColorfulShadingAccent5");
			AddTableStyleClassNameMapping("ColorfulShading-Accent6", "Colorful Shading - Accent 6", "MsoTableColorfulShadingAccent6");
			AddTableStyleClassNameMapping("ColorfulList", "Colorful List", "MsoTableColorfulList");
			AddTableStyleClassNameMapping("ColorfulList-Accent1", "Colorful List - Accent 1", "MsoTableColorfulListAccent1");
			AddTableStyleClassNameMapping("ColorfulList-Accent2", "Colorful List - Accent 2", "MsoTableColorfulListAccent2");
			AddTableStyleClassNameMapping("ColorfulList-Accent3", "Colorful List - Accent 3", "MsoTableColorfulListAccent3");
			AddTableStyleClassNameMapping("ColorfulList-Accent4", "Colorful List - Accent 4", "MsoTableColorfulListAccent4");
			AddTableStyleClassNameMapping("ColorfulList-Accent5", "Colorful List - Accent 5", "MsoTableColorfulListAccent5");
			AddTableStyleClassNameMapping("ColorfulList-Accent6", "Colorful List - Accent 6", "MsoTableColorfulListAccent6");
			AddTableStyleClassNameMapping("ColorfulGrid", "Colorful Grid", "MsoTableColorfulGrid");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent1", "Colorful Grid - Accent 1", "MsoTableColorfulGridAccent1");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent2", "Colorful Grid - Accent 2", "MsoTableColorfulGridAccent2");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent3", "Colorful Grid - Accent 3", "MsoTableColorfulGridAccent3");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent4", "Colorful Grid - Accent 4", "MsoTableColorfulGridAccent4");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent5", "Colorful Grid - Accent 5", "MsoTableColorfulGridAccent5");
			AddTableStyleClassNameMapping("ColorfulGrid-Accent6", "Colorful Grid - Accent 6", "MsoTableColorfulGridAccent6");
			AddTableStyleClassNameMapping("Table3Deffects1", "Table 3D effects 1", "MsoTable3DFx1");
			AddTableStyleClassNameMapping("Table3Deffects2", "Table 3D effects 2", "MsoTable3DFx2");
			AddTableStyleClassNameMapping("Table3Deffects3", "Table 3D effects 3", "MsoTable3DFx3");
			AddTableStyleClassNameMapping("TableClassic1", "Table Classic 1", "MsoTableClassic1");
			AddTableStyleClassNameMapping("TableClassic2", "Table Classic 2", "MsoTableClassic2");
			AddTableStyleClassNameMapping("TableClassic3", "Table Classic 3", "MsoTableClassic3");
			AddTableStyleClassNameMapping("TableClassic4", "Table Classic 4", "MsoTableClassic4");
			AddTableStyleClassNameMapping("TableColorful1", "Table Colorful 1", "MsoTableColorful1");
			AddTableStyleClassNameMapping("TableColorful2", "Table Colorful 2", "MsoTableColorful2");
			AddTableStyleClassNameMapping("TableColorful3", "Table Colorful 3", "MsoTableColorful3");
			AddTableStyleClassNameMapping("TableColumns1", "Table Columns 1", "MsoTableColumns1");
			AddTableStyleClassNameMapping("TableColumns2", "Table Columns 2", "MsoTableColumns2");
			AddTableStyleClassNameMapping("TableColumns3", "Table Columns 3", "MsoTableColumns3");
			AddTableStyleClassNameMapping("TableColumns4", "Table Columns 4", "MsoTableColumns4");
			AddTableStyleClassNameMapping("TableColumns5", "Table Columns 5", "MsoTableColumns5");
			AddTableStyleClassNameMapping("TableContemporary", "Table Contemporary", "MsoTableContemporary");
			AddTableStyleClassNameMapping("TableElegant", "Table Elegant", "MsoTableElegant");
			AddTableStyleClassNameMapping("TableGrid1", "Table Grid 1", "MsoTableGrid1");
			AddTableStyleClassNameMapping("TableGrid2", "Table Grid 2", "MsoTableGrid2");
			AddTableStyleClassNameMapping("TableGrid3", "Table Grid 3", "MsoTableGrid3");
			AddTableStyleClassNameMapping("TableGrid4", "Table Grid 4", "MsoTableGrid4");
			AddTableStyleClassNameMapping("TableGrid5", "Table Grid 5", "MsoTableGrid5");
			AddTableStyleClassNameMapping("TableGrid6", "Table Grid 6", "MsoTableGrid6");
			AddTableStyleClassNameMapping("TableGrid7", "Table Grid 7", "MsoTableGrid7");
			AddTableStyleClassNameMapping("TableGrid8", "Table Grid 8", "MsoTableGrid8");
			AddTableStyleClassNameMapping("TableList1", "Table List 1", "MsoTableList1");
			AddTableStyleClassNameMapping("TableList2", "Table List 2", "MsoTableList2");
			AddTableStyleClassNameMapping("TableList3", "Table List 3", "MsoTableList3");
			AddTableStyleClassNameMapping("TableList4", "Table List 4", "MsoTableList4");
			AddTableStyleClassNameMapping("TableList5", "Table List 5", "MsoTableList5");
			AddTableStyleClassNameMapping("TableList6", "Table List 6", "MsoTableList6");
			AddTableStyleClassNameMapping("TableList7", "Table List 7", "MsoTableList7");
			AddTableStyleClassNameMapping("TableList8", "Table List 8", "MsoTableList8");
			AddTableStyleClassNameMapping("TableNormal", "Table Normal", "MsoTableNormal");
			AddTableStyleClassNameMapping("TableProfessional", "Table Professional", "MsoTableProfessional");
			AddTableStyleClassNameMapping("TableSimple1", "Table Simple 1", "MsoTableSimple1");
			AddTableStyleClassNameMapping("TableSimple2", "Table Simple 2", "MsoTableSimple2");
			AddTableStyleClassNameMapping("TableSimple3", "Table Simple 3", "MsoTableSimple3");
			AddTableStyleClassNameMapping("TableSubtle1", "Table Subtle 1", "MsoTableSubtle1");
			AddTableStyleClassNameMapping("TableSubtle2", "Table Subtle 2", "MsoTableSubtle2");
			AddTableStyleClassNameMapping("TableTheme", "Table Theme", "MsoTableTheme");
			AddTableStyleClassNameMapping("TableWeb1", "Table Web 1", "MsoTableWeb1");
			AddTableStyleClassNameMapping("TableWeb2", "Table Web 2", "MsoTableWeb2");
			AddTableStyleClassNameMapping("TableWeb3", "Table Web 3", "MsoTableWeb3");
		}

		/// <summary>
		/// Records each pair in both directions, so GetTableClassName and GetTableStyleId undo each
		/// other for registered pairs.
		/// </summary>
		private static void AddTableStyleClassNameMapping(string styleId, string styleName, string className)
		{
			_classNameByTableStyleId[styleId] = className;
			_tableStyleIdByClassName[className] = styleId;
		}

		/// <summary>
		/// Each instance starts with an empty custom-name cache; only the static tables are shared
		/// between instances.
		/// </summary>
		public RichTextStyleManager()
		{
			_resolvedCustomClassNames = new Dictionary<string, string>();
		}

		/// <summary>
		/// Registers a class-based style, with a null element name, in both directions.
		/// </summary>
		private static void AddStyleClassNameMapping(string styleId, string className, bool isParagraphStyle, bool shouldIncudeStyleName = false)
		{
			RichTextStyleInfo richTextStyleInfo = new RichTextStyleInfo(null, className, isParagraphStyle, shouldIncudeStyleName);
			_styleInfoById[styleId] = richTextStyleInfo;
			_styleIdByInfo[richTextStyleInfo] = styleId;
		}

		/// <summary>
		/// Registers an element-based style, with a null class name, in both directions.
		/// </summary>
		private static void AddStyleElementNameMapping(string styleId, string elementName, bool isParagraphStyle, bool shouldIncudeStyleName = false)
		{
			RichTextStyleInfo richTextStyleInfo = new RichTextStyleInfo(elementName, null, isParagraphStyle, shouldIncudeStyleName);
			_styleInfoById[styleId] = richTextStyleInfo;
			_styleIdByInfo[richTextStyleInfo] = styleId;
		}

		/// <summary>
		/// Returns the built-in entry only when the id is registered with the same paragraph flag;
		/// otherwise the id is treated as custom. For example, GetStyleInfo("Normal", false) misses
		/// because Normal is registered as a paragraph style, so "Normal" goes through the custom
		/// path and is cached under that id.
		/// </summary>
		public RichTextStyleInfo GetStyleInfo(string styleId, bool isParagraphStyle)
		{
			if (styleId != null && _styleInfoById.TryGetValue(styleId, out var value) && value.IsParagraphStyle == isParagraphStyle)
			{
				return value;
			}
			string value2;
			// A null id skips the cache because Dictionary rejects null keys; the result then has
			// a null class name.
			if (styleId == null)
			{
				value2 = styleId;
			}
			else if (!_resolvedCustomClassNames.TryGetValue(styleId, out value2))
			{
				// The id is sanitized first, then suffixed, then cached under the original id, so
				// later calls with the same id return this name instead of generating another
				// suffix.
				value2 = EnsureClassNameUnused(EnsureValidCSSIdentifier(styleId));
				_resolvedCustomClassNames[styleId] = value2;
			}
			// Custom results always have a null element name and ShouldIncudeStyleName set to
			// true.
			return new RichTextStyleInfo(null, value2, isParagraphStyle, shouldIncudeStyleName: true);
		}

		/// <summary>
		/// A registered class wins first: ("MsoHeading7", true) gives "Heading7". Otherwise a class
		/// ending in CxSpFirst, CxSpMiddle or CxSpLast gives null, any other Mso class loses its
		/// prefix, and other names come back unchanged. So ("MsoNormal", false), which misses
		/// because Normal is a paragraph style, gives "Normal". className must not be null: no
		/// registered key has both names null, so a null reaches EndsWith.
		/// </summary>
		public static string GetStyleIdForClass(string className, bool isParagraphStyle)
		{
			RichTextStyleInfo key = new RichTextStyleInfo(null, className, isParagraphStyle);
			if (_styleIdByInfo.TryGetValue(key, out var value))
			{
				return value;
			}
			// This check comes before the Mso check, so "MsoNormalCxSpFirst" gives null rather
			// than "NormalCxSpFirst".
			if (className.EndsWith("CxSpFirst") || className.EndsWith("CxSpMiddle") || className.EndsWith("CxSpLast"))
			{
				return null;
			}
			if (className.StartsWith("Mso"))
			{
				// Substring(3) drops exactly the three characters of "Mso".
				return className.Substring(3);
			}
			return className;
		}

		/// <summary>
		/// Tries the paragraph entry first and then the character entry, so an element registered
		/// both ways would report as a paragraph style. "h1" gives "Heading1" with true, "em" gives
		/// "Emphasis" with false, and an unmapped element such as "div" gives null with false. The
		/// out flag is set on every path.
		/// </summary>
		public static string GetStyleIdForElement(string elementName, out bool isParagraphStyle)
		{
			RichTextStyleInfo key = new RichTextStyleInfo(elementName, null, isParagraphStyle: true);
			if (_styleIdByInfo.TryGetValue(key, out var value))
			{
				isParagraphStyle = true;
				return value;
			}
			key = new RichTextStyleInfo(elementName, null, isParagraphStyle: false);
			if (_styleIdByInfo.TryGetValue(key, out value))
			{
				isParagraphStyle = false;
				return value;
			}
			isParagraphStyle = false;
			return null;
		}

		/// <summary>
		/// Null gives null, and a registered table id gives its Mso class. Any other id gets a
		/// generated class name through the shared custom cache, by the same steps as the fallback
		/// in GetStyleInfo.
		/// </summary>
		public string GetTableClassName(string styleId)
		{
			if (styleId == null)
			{
				return null;
			}
			if (styleId != null && _classNameByTableStyleId.TryGetValue(styleId, out var value))
			{
				return value;
			}
			if (!_resolvedCustomClassNames.TryGetValue(styleId, out value))
			{
				value = EnsureClassNameUnused(EnsureValidCSSIdentifier(styleId));
				_resolvedCustomClassNames[styleId] = value;
			}
			return value;
		}

		/// <summary>
		/// For built-in names this reverses GetTableClassName: "MsoTableGrid" gives "TableGrid".
		/// Unregistered Mso names lose the prefix ("MsoFancy" gives "Fancy"), and other names come
		/// back unchanged. className must not be null, since the Dictionary lookup rejects a null
		/// key.
		/// </summary>
		public static string GetTableStyleId(string className)
		{
			if (_tableStyleIdByClassName.TryGetValue(className, out var value))
			{
				return value;
			}
			if (className.StartsWith("Mso"))
			{
				return className.Substring(3);
			}
			return className;
		}

		/// <summary>
		/// Returns className itself if it is not a key of _resolvedCustomClassNames. Otherwise it
		/// appends 1, 2, 3 and so on until the candidate is not a key. Each suffix is added to the
		/// original name, not to the previous candidate: with "Foo" and "Foo1" already keys, "Foo"
		/// becomes "Foo2".
		/// </summary>
		private string EnsureClassNameUnused(string className)
		{
			int num = 1;
			string text;
			for (text = className; _resolvedCustomClassNames.ContainsKey(text); text = className + num++)
			{
			}
			className = text;
			return className;
		}

		/// <summary>
		/// Turns a style id into a CSS class name by CSSUtilities' rules. An empty id becomes
		/// "Style", and an id whose first character fails IsNameStartCodePoint gets "Mso" in front.
		/// Then every character that fails IsNameCodePoint, prefix included, becomes '_'. Only the
		/// prefix adds length, since each replacement swaps one char for one. For instance, if '1'
		/// fails the start check and the space fails the name check, "1 Col" becomes "Mso1 Col" and
		/// then "Mso1_Col".
		/// </summary>
		private static string EnsureValidCSSIdentifier(string styleId)
		{
			if (styleId.Length == 0)
			{
				styleId = "Style";
			}
			else if (!CSSUtilities.IsNameStartCodePoint(styleId[0]))
			{
				styleId = "Mso" + styleId;
			}
			StringBuilder stringBuilder = new StringBuilder(styleId);
			// The loop works by index on the StringBuilder, so each UTF-16 char is checked and
			// replaced in place without shifting later positions.
			for (int i = 0; i < stringBuilder.Length; i++)
			{
				if (!CSSUtilities.IsNameCodePoint(stringBuilder[i]))
				{
					stringBuilder[i] = '_';
				}
			}
			return stringBuilder.ToString();
		}
	}
}
