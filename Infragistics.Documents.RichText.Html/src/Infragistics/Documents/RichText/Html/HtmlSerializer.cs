/*
 * Converts a rich-text document tree into an HTML document and writes it to the TextWriter given
 * to the constructor. Save first builds one CSS stylesheet from the document's styles: built-in
 * styles the content uses are pulled in, rules equal to browser defaults are stripped, and image
 * transform rules are added. A NodeTreeWalker subclass then walks the tree and builds HtmlNode
 * elements, keeping stacks of open elements, lists and tables plus computed CSS styles for each
 * element it creates. Images are written through a LinkedResourceSerializer for the embed
 * preferences and through a FileSystemLinkedResourceSerializer for the others. The default style
 * ids, the omitted character style ids and the stylesheet are filled by PopulateMainStyleSheet and
 * read by the visitor, so stylesheet population must finish before the tree walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Documents.Core.Html;
using Infragistics.Documents.Core.CSS.Cascading;
using Infragistics.Documents.Core.CSS.Selectors;
using Infragistics.Documents.Core.CSS.Rules;
using Infragistics.Documents.Core.CSS.Properties;
using Infragistics.Documents.Core.CSS.Values;

namespace Infragistics.Documents.RichText.Html
{
	#region HtmlSerializer class

	internal sealed class HtmlSerializer
	{
		#region Constants

		/// <summary>
		/// Shared prefix for ids generated for transformed images (image0, image1, ...) and for
		/// saved image file names (image001, image002, ...).
		/// </summary>
		private const string ImageFileNamePrefix = "image";

		#endregion Constants

		#region Member Variables

		private Uri _baseUri;
		/// <summary>
		/// Ids of character styles whose resolved settings equal those of an empty CharacterStyle;
		/// runs that use them are written without a class.
		/// </summary>
		private HashSet<string> _characterStyleIdsToOmit;
		/// <summary>
		/// Id of the first IsDefault character style found; runs with no StyleId fall back to it.
		/// </summary>
		private string _defaultCharacterStyleId;
		/// <summary>
		/// Id of the default paragraph style, taken from the document's styles or else from the
		/// built-in default; paragraphs with no StyleId use it.
		/// </summary>
		private string _defaultParagraphStyleId;
		private string _defaultTableStyleId;
		/// <summary>
		/// Folder for saved image files; when not set in the options it becomes the output file
		/// name without extension plus "_Files", e.g. "report_Files".
		/// </summary>
		private string _localFilePath;
		/// <summary>
		/// Counter for saved image file names, starting at 1 and advanced only when a file name is
		/// generated; formatted to three digits, so 7 gives "image007".
		/// </summary>
		private int _nextImageId = 1;
		private bool _saveAbsoluteLocalFilePaths;
		private ImageSavePreference _imagePreference;
		private CSSStyleSheet _mainStyleSheet;
		private LinkedResourceSerializer _resourceSerializer;
		private readonly DocumentRootNode _rootNode;
		private RichTextStyleManager _styleManager;
		/// <summary>
		/// URI of a placeholder file inside the base directory; image links are made absolute or
		/// relative against it, and the placeholder segment makes the directory itself the base
		/// under URI resolution rules.
		/// </summary>
		private Uri _workingFileUri;
		private readonly TextWriter _writer;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Reads the save options, derives the base directory and image folder from the options or
		/// from the file name, and picks the resource serializer for the image preference.
		/// </summary>
		public HtmlSerializer(DocumentRootNode rootNode, TextWriter writer, string filename, HtmlSaveOptions options)
		{
			this._characterStyleIdsToOmit = new HashSet<string>();
			this._mainStyleSheet = new CSSStyleSheet();

			this._rootNode = rootNode;
			this._styleManager = new RichTextStyleManager();

			this._writer = writer;

			string baseUriStr = null;
			if (options != null)
			{
				this._imagePreference = options.ImageSavePreference;
				this._localFilePath = options.LocalFilePath;
				this._saveAbsoluteLocalFilePaths = options.SaveAbsoluteLocalFilePaths;

				baseUriStr = options.BaseUri;
				// If the string cannot be parsed, _baseUri stays null, but baseUriStr is still
				// used below for the working file URI and the file system serializer.
				Uri.TryCreate(baseUriStr, UriKind.RelativeOrAbsolute, out this._baseUri);
			}

			// Without a base URI in the options, the output file's directory is used:
			// "C:\docs\report.html" gives "C:\docs" and a working file URI of "C:\docs\dummy.txt".
			if (string.IsNullOrEmpty(baseUriStr) && !string.IsNullOrEmpty(filename))
				baseUriStr = Path.GetDirectoryName(Path.GetFullPath(filename));
			
			if (!string.IsNullOrEmpty(baseUriStr))
				this._workingFileUri = new Uri(Path.Combine(baseUriStr, "dummy.txt"));

			// The "_Files" suffix is appended only when the file name yields a non-empty name.
			if ((filename != null) && string.IsNullOrEmpty(this._localFilePath))
			{
				this._localFilePath = Path.GetFileNameWithoutExtension(filename);
				if (!string.IsNullOrEmpty(this._localFilePath))
					this._localFilePath += "_Files";
			}

			
			// Embed and LinkEmbed use the plain LinkedResourceSerializer; every other preference,
			// including SaveLocally, goes through the file system serializer rooted at baseUriStr,
			// which may be null.
			switch (this._imagePreference)
			{
				case ImageSavePreference.Embed:
				case ImageSavePreference.LinkEmbed:
					this._resourceSerializer = new LinkedResourceSerializer();
					break;
				default:
					this._resourceSerializer = new FileSystemLinkedResourceSerializer(baseUriStr);
					break; 
			}
		}

		#endregion Constructor

		#region Events

		/// <summary>
		/// Both callbacks are copied onto the HtmlDocument inside Save, so they have to be assigned
		/// before Save is called.
		/// </summary>
		public Action AfterSaveBodyContent { get; set; }
		public Action BeforeSaveBodyContent { get; set; }

		#endregion Events

		#region Methods

		#region Public Methods

		#region Save

		/// <summary>
		/// The order matters: stylesheet population sets the default style ids and omitted style
		/// ids that the document-building walk reads.
		/// </summary>
		public void Save()
		{
			this._rootNode.VerifyLayoutMetrics();

			this.PopulateMainStyleSheet();
			HtmlDocument doc = this.CreateHtmlDocument();
			doc.BeforeSaveBodyContent = this.BeforeSaveBodyContent;
			doc.AfterSaveBodyContent = this.AfterSaveBodyContent;
			doc.Save(this._writer);
		}

		#endregion // Save

		#endregion Public Methods

		#region Private Methods

		#region AddRuleToMainStyleSheet

		/// <summary>
		/// The callback fills the new rule's declaration block; a rule that ends up with no
		/// declarations is dropped, so no empty selector reaches the stylesheet.
		/// </summary>
		private void AddRuleToMainStyleSheet(CSSCascader cascader, Selector selector, Action<StyleDeclarationBlock> populateStyleDeclarations)
		{
			var rule = new StyleRule(selector);
			populateStyleDeclarations(rule.Style);

			if (rule.Style.Count == 0)
				return;

			// Declarations are passed to the cascader's MergeProperties before the rule joins the
			// stylesheet.
			cascader.MergeProperties(rule.Style, null);
			this._mainStyleSheet.Rules.Add(rule);
		}

		#endregion // AddRuleToMainStyleSheet

		#region CreateHtmlDocument
		/// <summary>
		/// The stylesheet is added before the visitor is constructed, because the visitor builds
		/// its CSSCascader over this document and takes the cascaded values of each new element
		/// from it.
		/// </summary>
		private HtmlDocument CreateHtmlDocument()
		{
			var doc = new HtmlDocument();
			doc.BaseUri = this._baseUri;

			doc.StyleSheets.Add(this._mainStyleSheet);

			var visitor = new HtmlDocumentCreationVisitor(this, doc);
			this._rootNode.Accept(visitor);

			return doc;
		}

		#endregion // CreateHtmlDocument

		#region EncodeUrl
		/// <summary>
		/// Used to ensure that urls are appropriately encoded before saving them in HTML.
		/// </summary>
		/// <param name="uri">The URI to be encoded.</param>
		/// <returns>The encoded URI.</returns>
		public static string EncodeUrl(string uri)
		{
			// Avoid encoding data uris since it'll cause all of the "+" and "/" chars to be converted to hex.
			int length = uri != null ? uri.Length : 0;
			// Null and empty strings are returned unchanged.
			if (length == 0)
				return uri;
			
			// The "data:" prefix check is case-sensitive, and a string of exactly "data:" is still
			// escaped.
			if (length > 5 && uri.Substring(0, 5) == "data:")
				return uri;

			// Backslashes become forward slashes before escaping, so "C:\img\a b.png" becomes
			// "C:/img/a%20b.png".
			return Uri.EscapeUriString(uri.Replace('\\', '/'));
		}

		#endregion // EncodeUrl

		#region GetUnsealedParagraphSettingsForSpacing

		/// <summary>
		/// Builds settings that hold only zero-pixel before/after spacing for the sides the given
		/// Spacing leaves null; returns null when Spacing itself is null or both sides are already
		/// set. For example, Before = 12pt and After = null give Before = null and After = 0px.
		/// </summary>
		internal static ParagraphSettings GetUnsealedParagraphSettingsForSpacing(ParagraphSettings paragraphSettings)
		{
			ParagraphVerticalSpacing? before = null;
			ParagraphVerticalSpacing? after = null;

			if (paragraphSettings.Spacing != null)
			{
				if (paragraphSettings.Spacing.BeforeParagraph == null)
					before = new ParagraphVerticalSpacing(new Extent(0, ExtentUnitType.LogicalPixels));

				if (paragraphSettings.Spacing.AfterParagraph == null)
					after = new ParagraphVerticalSpacing(new Extent(0, ExtentUnitType.LogicalPixels));
			}

			ParagraphSettings result = null;
			if (before != null || after != null)
			{
				result = new ParagraphSettings();
				result.Spacing = new ParagraphSpacingSettings();
				result.Spacing.BeforeParagraph = before.HasValue ? before.Value : (ParagraphVerticalSpacing?)null;
				result.Spacing.AfterParagraph = after.HasValue ? after.Value : (ParagraphVerticalSpacing?)null;
			}

			return result;
		}

		#endregion // GetUnsealedParagraphSettingsForSpacing

		#region GetImageNodes

		/// <summary>
		/// Collects every ImageNode in depth-first order, each parent ahead of its children; an
		/// empty document yields an empty list.
		/// </summary>
		private static IList<ImageNode> GetImageNodes(DocumentRootNode rootNode)
		{
			List<ImageNode> list = new List<ImageNode>();

			if (!rootNode.HasChildNodes)
				return list;

			GetImageNodes(rootNode.ChildNodes, list);

			return list;
		}

		private static void GetImageNodes(NodeCollection nodes, List<ImageNode> list)
		{
			foreach (var node in nodes)
			{
				var imageNode = node as ImageNode;
				if (imageNode != null)
					list.Add(imageNode);

				if (node.HasChildNodes)
					GetImageNodes(node.ChildNodes, list);
			}			
		} 
		#endregion //GetImageNodes

		#region AddStylesForImageNodes

		/// <summary>
		/// Adds an id-selector rule for each image that has a Transform and gives ids to those that
		/// lack one; the visitor later writes node.Id as the img id attribute, which makes the rule
		/// apply.
		/// </summary>
		private void AddStylesForImageNodes(DocumentRootNode rootNode)
		{
			IList<ImageNode> nodes = GetImageNodes(rootNode);
			int id = 0;
			foreach (ImageNode node in nodes)
			{
				RichTextImageTransform transform = node.Transform;
				if (transform != null)
				{
					String nodeId = node.Id;

					if (String.IsNullOrEmpty(nodeId))
					{
						// The counter advances only when an id is generated, so the first two
						// transformed images without ids get "image0" and "image1" no matter how
						// many images come before them.
						nodeId = String.Format("{0}{1}", HtmlSerializer.ImageFileNamePrefix, id);
						node.Id = nodeId;
						id++;
					}

					StyleDeclarationBlock declarationList = new StyleDeclarationBlock();
					RichTextHtmlUtilities.ToCssTransform(transform, declarationList);

					StyleRule rule = new StyleRule(new IdSelector(nodeId));
					rule.Style = declarationList;

					// These rules skip AddRuleToMainStyleSheet, so they are neither merged into
					// the cascader nor dropped when empty.
					this._mainStyleSheet.Rules.Add(rule);
				}
			}
		}

		#endregion // AddStylesForImageNodes

		#region PopulateMainStyleSheet
		/// <summary>
		/// Builds the stylesheet rules for the styles the content uses, the two document-default
		/// class rules, and image transform rules, and records the default style ids the visitor
		/// falls back to.
		/// </summary>
		private void PopulateMainStyleSheet()
		{
			// need one cascader per document.
			var doc = new HtmlDocument();
			// A throwaway p/span document cascaded for screen media supplies the baseline computed
			// styles of a paragraph and a span, against which redundant declarations are stripped.
			doc.LoadHtml("<html><body><p><span>A</span></p></body></html>");
			CSSCascader cascader = doc.AssignStyles(new CSSCascadeContext(MediaContext.Screen, new CSSComputedStyleFactory(), new CSSPropertyTableBase[0]));
			var pNode = doc.DocumentNode.Descendants("p").First();
			var spanNode = pNode.ChildNodes[0];

			RichTextStyleCollection availableStyles = RichTextHtmlUtilities.AvailableStyles;
			// clone the styles because we may update the collection
			RichTextStyleCollection stylesToUse = (RichTextStyleCollection)this._rootNode.Styles.Clone();


			// Make sure all of the linked styles have been serialized
			HashSet<string> usedStyleIds = new HashSet<string>();
			// The used-style visitor collects only the StyleId values set directly on paragraphs,
			// runs and tables.
			HtmlSerializer.GetUsedStylesVisitor usedStyleVisitor = new HtmlSerializer.GetUsedStylesVisitor(usedStyleIds);
			this._rootNode.Accept(usedStyleVisitor);
			// Each pass expands the used ids through the styles already present, then copies in
			// built-in styles the content uses but the document lacks; a copied style may bring in
			// more ids on the next pass. The loop ends after a pass that adds nothing, and ids
			// found in neither collection are skipped.
			while (true)
			{
				SerializationUtilities.TransitiveClosureOfUsedStyles(stylesToUse, usedStyleIds);

				bool stylesAdded = false;
				foreach (var styleId in usedStyleIds)
				{
					if (stylesToUse.Contains(styleId))
						continue;

					if (!availableStyles.Contains(styleId))
						continue;

					stylesToUse.Add((RichTextStyleBase)availableStyles[styleId].Clone());
					stylesAdded = true;
				}

				if (!stylesAdded)
					break;
			}

			// An empty CharacterStyle, resolved, gives the baseline character settings; character
			// styles equal to it get no class on runs.
			var ultimateDefaultCharSettings = RichTextObjectHelpers.GetResolvedStyle<CharacterStyle>(new CharacterStyle());
			var charSettingsComparer = RichTextObjectEqualityComparer<CharacterSettings>.Instance;

			foreach (var style in stylesToUse)
			{
				// Styles are resolved before they are examined, so comparisons and rules use the
				// effective settings rather than only the ones set on the style.
				var resolvedStyle = RichTextObjectHelpers.GetResolvedStyle(style);

				#region Handle Character Style

				var characterStyle = resolvedStyle as CharacterStyle;
				if (characterStyle != null)
				{
					if (charSettingsComparer.Equals(ultimateDefaultCharSettings.CharacterSettings, characterStyle.CharacterSettings))
						this._characterStyleIdsToOmit.Add(characterStyle.Id);

					// Only the first default style counts; later IsDefault styles do not replace
					// it.
					if (characterStyle.IsDefault && this._defaultCharacterStyleId == null)
						this._defaultCharacterStyleId = characterStyle.Id;

					// The false argument asks for character style info; when the style manager
					// maps the style to an element name, the rule targets that element type,
					// otherwise it targets span with the style's class.
					var styleInfo = this._styleManager.GetStyleInfo(characterStyle.Id, false);

					Selector selector;
					if (styleInfo.ElementName != null)
						selector = new TypeSelector(styleInfo.ElementName, null);
					else
						selector = new TypeSelector("span", null).WithClass(styleInfo.ClassName);

					this.AddRuleToMainStyleSheet(cascader, selector, (s) =>
						{
							this.PopulateStyleInfo(characterStyle, s, styleInfo.ShouldIncudeStyleName);
							RichTextHtmlUtilities.PopulateStyle(characterStyle.CharacterSettings, s, this._rootNode, null);
							// Only class-based rules are stripped, because the baseline is a
							// span's computed style; element rules keep all their declarations.
							if (styleInfo.ElementName == null)
								StripOutRedundantDeclarations(cascader, s, spanNode.ComputedStyle);
						}
					);
				}
				#endregion // Handle Character Style

				#region Handle Paragraph Style

				var paragraphStyle = resolvedStyle as ParagraphStyle;
				if (paragraphStyle != null)
				{
					if (paragraphStyle.IsDefault && this._defaultParagraphStyleId == null)
						this._defaultParagraphStyleId = paragraphStyle.Id;

					// Paragraph rules with no element name use a group so the same class applies
					// on p, li and div elements.
					var styleInfo = this._styleManager.GetStyleInfo(paragraphStyle.Id, true);

					Selector selector;
					if (styleInfo.ElementName != null)
						selector = new TypeSelector(styleInfo.ElementName, null);
					else
						selector =
							new SelectorGroup(
								new TypeSelector("p", null).WithClass(styleInfo.ClassName),
								new TypeSelector("li", null).WithClass(styleInfo.ClassName),
								new TypeSelector("div", null).WithClass(styleInfo.ClassName)
							);

					this.AddRuleToMainStyleSheet(cascader, selector, (s) =>
					    	{
								this.PopulateStyleInfo(paragraphStyle, s, styleInfo.ShouldIncudeStyleName);
								RichTextHtmlUtilities.PopulateStyle(paragraphStyle.CharacterSettings, s, this._rootNode, paragraphStyle.ParagraphSettings);
								RichTextHtmlUtilities.PopulateStyle(paragraphStyle.ParagraphSettings, s, this._rootNode, paragraphStyle.CharacterSettings);
								HashSet<string> exemptions = null;
								// For the MsoListParagraph class or the default style, zero
								// spacing is written for the sides the style leaves unset, and
								// those margin properties are exempted so stripping cannot remove
								// them even when they equal the paragraph baseline.
								if (styleInfo.ClassName == "MsoListParagraph" || paragraphStyle.IsDefault)
								{
									ParagraphSettings spacingOnly = GetUnsealedParagraphSettingsForSpacing(paragraphStyle.ParagraphSettings);
									if (spacingOnly != null)
									{
										RichTextHtmlUtilities.PopulateStyle(spacingOnly, s, this._rootNode, null);
										exemptions = new HashSet<string>();
										if ((spacingOnly.Spacing != null) && spacingOnly.Spacing.BeforeParagraph != null)
											exemptions.Add(Infragistics.Documents.Core.CSS.Properties.CSSPropertyTable.MarginTop.Name);
										if ((spacingOnly.Spacing != null) && spacingOnly.Spacing.AfterParagraph != null)
											exemptions.Add(Infragistics.Documents.Core.CSS.Properties.CSSPropertyTable.MarginBottom.Name);
									}
								}
								if (styleInfo.ElementName == null)
									StripOutRedundantDeclarations(cascader, s, pNode.ComputedStyle, exemptions);
							}
					);
				}

				#endregion // Handle Paragraph Style

				#region Handle Table Style

				// Table styles produce no rule here; only the default table id is recorded, and
				// StartTable uses it to pick a class name.
				var tableStyle = resolvedStyle as TableStyle;
				if (tableStyle != null)
				{
					if (tableStyle.IsDefault && this._defaultTableStyleId == null)
						this._defaultTableStyleId = tableStyle.Id;
				}

				#endregion // Handle Table Style
			}

			// <span class="MsoChpDefault">
			this.AddRuleToMainStyleSheet(cascader, new ClassSelector("MsoChpDefault"), (s) =>
				{
					DocumentSettings docSettings = this._rootNode.Settings;
					if (docSettings != null)
					{
						RichTextHtmlUtilities.PopulateStyle(docSettings.DefaultCharacterSettings, s, this._rootNode, docSettings.DefaultParagraphSettings);
						StripOutRedundantDeclarations(cascader, s, spanNode.ComputedStyle);
					}
				}
			);


			// <p class="MsoPapDefault">
			this.AddRuleToMainStyleSheet(cascader, new ClassSelector("MsoPapDefault"), (s) =>
				{
					DocumentSettings docSettings = this._rootNode.Settings;
					if (docSettings != null)
					{
						RichTextHtmlUtilities.PopulateStyle(docSettings.DefaultParagraphSettings, s, this._rootNode, docSettings.DefaultCharacterSettings);
						StripOutRedundantDeclarations(cascader, s, spanNode.ComputedStyle);
					}
				}
			);


			// With no default paragraph style among the document's styles, the built-in default is
			// written under an id that does not clash.
			if (this._defaultParagraphStyleId == null)
				this.PopulateMainStyleSheetWithUltimateDefaultParagraphStyle(availableStyles, cascader, pNode);

			if (this._defaultTableStyleId == null)
			{
				// The default table id may come from the built-in styles without a rule for it in
				// the stylesheet.
				var defaultStyle = availableStyles.Where(s => s.IsDefault).OfType<TableStyle>().FirstOrDefault();
				if (defaultStyle != null)
					this._defaultTableStyleId = defaultStyle.Id;
			}

			// Image transform rules are appended after all style rules.
			AddStylesForImageNodes(this._rootNode);
		}


		/// <summary>
		/// Writes a rule for the first IsDefault built-in paragraph style under an id not taken by
		/// the document's own styles, and stores that id as the default paragraph style id. Nothing
		/// happens when no built-in default paragraph style exists.
		/// </summary>
		private void PopulateMainStyleSheetWithUltimateDefaultParagraphStyle(RichTextStyleCollection availableStyles, CSSCascader cascader, HtmlNode pNode)
		{
			var paragraphStyle = availableStyles.Where(s => s.IsDefault).OfType<ParagraphStyle>().FirstOrDefault();
			if (paragraphStyle == null)
				return;

			paragraphStyle = RichTextObjectHelpers.GetResolvedStyle<ParagraphStyle>(paragraphStyle);

			this._defaultParagraphStyleId = paragraphStyle.Id;
			int index = 1;
			// Suffixes are tried from 1 upward: if "P" and "P1" are both taken, "P2" is used. The
			// check only looks at the document's styles.
			while (this._rootNode.Styles.Contains(this._defaultParagraphStyleId))
				this._defaultParagraphStyleId = paragraphStyle.Id + (index++);

			var styleInfo = this._styleManager.GetStyleInfo(this._defaultParagraphStyleId, true);

			this.AddRuleToMainStyleSheet(cascader,
					new SelectorGroup(
							new TypeSelector("p", null).WithClass(styleInfo.ClassName),
							new TypeSelector("li", null).WithClass(styleInfo.ClassName),
							new TypeSelector("div", null).WithClass(styleInfo.ClassName)
						),
					(s) =>
					{
						this.PopulateStyleInfo(paragraphStyle, s, styleInfo.ShouldIncudeStyleName);
						// The default style's settings are cloned with zero-pixel spacing filled
						// in on the sides it leaves unset.
						ParagraphSettings resolvedPSettings = paragraphStyle.IsDefault ? this.GetDefaultParagraphSettings(paragraphStyle) : paragraphStyle.ParagraphSettings;
						RichTextHtmlUtilities.PopulateStyle(paragraphStyle.CharacterSettings, s, this._rootNode, resolvedPSettings);
						RichTextHtmlUtilities.PopulateStyle(resolvedPSettings, s, this._rootNode, paragraphStyle.CharacterSettings);
						HashSet<string> exemptions = null;
						// For the default style both margins are exempt from stripping, so the
						// zero spacing filled in above survives even when it equals the paragraph
						// baseline.
						if (paragraphStyle.IsDefault)
						{
							exemptions = new HashSet<string>();
							exemptions.Add(Infragistics.Documents.Core.CSS.Properties.CSSPropertyTable.MarginTop.Name);
							exemptions.Add(Infragistics.Documents.Core.CSS.Properties.CSSPropertyTable.MarginBottom.Name);
						}
						StripOutRedundantDeclarations(cascader, s, pNode.ComputedStyle, exemptions);
					}
				);
		}

		#endregion // PopulateMainStyleSheet

		/// <summary>
		/// Adds the MSO style-name declaration when asked and when the display name differs from
		/// the id, and a style-link declaration naming the linked style.
		/// </summary>
		private void PopulateStyleInfo(RichTextStyleBase style, StyleDeclarationBlock block, bool shoudIncludeStyleName)
		{
			var styleName = style.Name;
			if (shoudIncludeStyleName && styleName != null && styleName != style.Id)
				block.Add(new StyleDeclaration(MSOPropertyTable.StyleName.Name, new StringLiteral(style.Name)));

			string linkedStyleName = style.LinkedStyle;
			if (linkedStyleName != null)
			{
				// The linked style's display name is used when it can be found in the document and
				// has one; otherwise the raw linked id is written.
				var linkedStyle = this._rootNode.Styles[linkedStyleName];
				if ((linkedStyle != null) && (linkedStyle.Name != null))
					linkedStyleName = linkedStyle.Name;

				block.Add(new StyleDeclaration(MSOPropertyTable.StyleLink.Name, new StringLiteral(linkedStyleName)));
			}
		}

		/// <summary>
		/// Removes declarations whose computed value equals the matching value in the baseline
		/// computed style. Properties unknown to the cascader's context and names in the exemption
		/// set are always kept.
		/// </summary>
		private static void StripOutRedundantDeclarations(CSSCascader cascader, StyleDeclarationBlock style, CSSComputedStyleBase defaultComputedStyle, HashSet<string> exemptions = null)
		{
			// Walking backwards keeps RemoveAt from shifting the declarations that are still to be
			// checked.
			for (int i = style.Count - 1; i >= 0; i--)
			{
				var declaration = style[i];
				var property = cascader.Context.GetSingleProperty(declaration.Name);
				if (!property.IsKnown)
					continue;

				if ((exemptions != null) && exemptions.Contains(declaration.Name))
					continue;

				// Raw values are turned into computed values before comparing, so a declaration is
				// removed whenever its computed value matches the baseline, even if the text is
				// written differently.
				object val = property.GetComputedValueFromRaw(cascader, declaration.Value);
				object defaultValue = defaultComputedStyle.GetValue(declaration.Name);
				if (CSSValueEqualityComparer.Instance.Equals(val, defaultValue))
					style.RemoveAt(i);
			}
		}

		#region GetDefaultParagraphSettings

		/// <summary>
		/// Returns a clone of the style's paragraph settings; for a default style, unset
		/// before/after spacing is filled with zero pixels. Returns null when the style or its
		/// settings are null.
		/// </summary>
		private ParagraphSettings GetDefaultParagraphSettings(ParagraphStyle style)
		{
			if (style == null || style.ParagraphSettings == null)
				return null;

			// Clone the settings since we may be making some substantial changes which we don't 
			// want to actually make.
			ParagraphSettings resolvedPSettings = style.ParagraphSettings.Clone() as ParagraphSettings;

			if (style.IsDefault == false)
				return resolvedPSettings;


			if (resolvedPSettings.Spacing == null)
				resolvedPSettings.Spacing = new ParagraphSpacingSettings();

			if (resolvedPSettings.Spacing.BeforeParagraph == null)
				resolvedPSettings.Spacing.BeforeParagraph = new ParagraphVerticalSpacing(new Extent(0, ExtentUnitType.LogicalPixels));

			if (resolvedPSettings.Spacing.AfterParagraph == null)
				resolvedPSettings.Spacing.AfterParagraph = new ParagraphVerticalSpacing(new Extent(0, ExtentUnitType.LogicalPixels));

			return resolvedPSettings;
		} 

		#endregion //GetDefaultParagraphSettings

		#endregion Private Methods

		#endregion Methods

		#region Inner Classes

		#region GetUsedStylesVisitor class

		/// <summary>
		/// Tree walker that adds the StyleId of each paragraph, run and table to the caller's set.
		/// Runs do not call the base method, so their children are not visited; paragraphs and
		/// tables do, so the walk continues below them.
		/// </summary>
		public sealed class GetUsedStylesVisitor : NodeTreeWalker
		{
			private readonly HashSet<string> _usedStyleIds;

			public GetUsedStylesVisitor(HashSet<string> usedStyleIds)
			{
				this._usedStyleIds = usedStyleIds;
			}

			public override void VisitParagraphNode(ParagraphNode node)
			{
				if (node.StyleId != null)
					_usedStyleIds.Add(node.StyleId);

				base.VisitParagraphNode(node);
			}

			public override void VisitRunNode(RunNode node)
			{
				if (node.StyleId != null)
					_usedStyleIds.Add(node.StyleId);
			}

			public override void VisitTableNode(TableNode node)
			{
				if (node.StyleId != null)
					_usedStyleIds.Add(node.StyleId);

				base.VisitTableNode(node);
			}
		} 

		#endregion // GetUsedStylesVisitor class

		#region HtmlDocumentCreationVisitor class

		#region HtmlDocumentCreationVisitor Statics

		/// <summary>
		/// Starting vertical alignment for a new visitor, and the value that cells reset to.
		/// </summary>
		private static readonly CSSVerticalAlign DefaultVerticalAlignment = new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

		#endregion HtmlDocumentCreationVisitor Statics

		/// <summary>
		/// Builds the HtmlNode tree for one document by walking the rich-text nodes. The top of
		/// _openElements is the parent of every new node. Text decoration and vertical alignment
		/// are tracked beside the stack, written onto each element's computed style, and restored
		/// when the element is closed.
		/// </summary>
		private sealed class HtmlDocumentCreationVisitor : NodeTreeWalker
		{
			#region Constants

			/// <summary>
			/// One indentation unit, repeated once per nesting level for start tags, end tags and
			/// the serialized stylesheet.
			/// </summary>
			private const string DefaultIndent = "    ";

			#endregion Constants

			#region Member Variables

			/// <summary>
			/// List levels at which a plain disc ul was opened to reach a deeper list level; these
			/// are closed when a later item returns to or above that level.
			/// </summary>
			private readonly Stack<int> _anonymousListLevels;
			/// <summary>
			/// Maps each image to the link produced when it was first written, so an image used
			/// several times is serialized once.
			/// </summary>
			private readonly Dictionary<RichTextImage, string> _cachedImageLinks;
			private readonly CSSCascadeContext _cascadeContext;
			private readonly CSSCascader _cascader;
			private ParagraphSettings _currentParagraphSettings;
			private CSSTextDecoration _currentTextDecoration;
			private CSSVerticalAlign _currentVerticalAlignment;
			private readonly HtmlDocument _document;
			private bool _isInBodyNode;
			private bool _isInPreElement;
			private bool _isInTableHeaderRow;
			private bool _isPreviousNodeNewline;
			/// <summary>
			/// The last text node of the paragraph in progress; only its trailing space is treated
			/// as collapsible.
			/// </summary>
			private TextNode _lastTextNodeInCurrentParagraph;
			/// <summary>
			/// One list id per open list element; the count minus one is the current nesting level,
			/// -1 when no list is open.
			/// </summary>
			private readonly Stack<string> _listIds;
			private readonly Stack<OpenElementContext> _openElements;
			private readonly DocumentRootNode _rootNode;
			private readonly HtmlSerializer _serializer;
			/// <summary>
			/// Single reused declaration block; CreateStyleDeclarationBlock clears it, so each
			/// caller must finish applying it before the next call.
			/// </summary>
			private readonly StyleDeclarationBlock _sharedStyleDeclarationBlock;
			/// <summary>
			/// True when a browser would collapse a leading space in the next text; set after
			/// newlines, breaks, paragraph starts and text ending in whitespace.
			/// </summary>
			private bool _startingSpaceCanCollapse;
			private readonly Stack<TableContext> _tableContexts;
			private readonly StringBuilder _textBuilder;

			#endregion Member Variables

			#region Constructor

			public HtmlDocumentCreationVisitor(HtmlSerializer serializer, HtmlDocument document)
			{
				this._document = document;
				this._serializer = serializer;

				this._anonymousListLevels = new Stack<int>();
				this._cachedImageLinks = new Dictionary<RichTextImage, string>();
				// The MSO property table is added so mso- declarations are known to this cascade
				// context.
				this._cascadeContext = new CSSCascadeContext(MediaContext.Screen, new CSSComputedStyleFactoryUnused(), new CSSPropertyTableBase[] { MSOPropertyTable.Instance });
				this._cascader = new CSSCascader(document, this._cascadeContext);
				this._currentTextDecoration = CSSTextDecoration.None;
				this._currentVerticalAlignment = DefaultVerticalAlignment;

				this._listIds = new Stack<string>();

				this._openElements = new Stack<OpenElementContext>();
				// The document node is the bottom entry, which is why the indentation loops start
				// counting at 2 and 3.
				this._openElements.Push(new OpenElementContext(this, this._document.DocumentNode));

				this._rootNode = serializer._rootNode;

				this._sharedStyleDeclarationBlock = new StyleDeclarationBlock();

				this._tableContexts = new Stack<TableContext>();

				this._textBuilder = new StringBuilder();
			}

			#endregion Constructor

			#region Methods

			#region Protected Methods
			protected override void DefaultVisit(NodeBase node)
			{
				base.DefaultVisit(node);
			}

			#endregion Protected Methods

			#region Public Methods

			#region VisitBodyNode
			/// <summary>
			/// Opens body, applies the document background as an inline style, ensures a font size
			/// is computed, writes the children, then closes any open lists before closing body.
			/// </summary>
			public override void VisitBodyNode(DocumentBodyNode node)
			{
				this._isInBodyNode = true;

				CSSComputedStylePartial bodyComputedStyle;
				var bodyNode = this.StartElement("body", out bodyComputedStyle);

				{
					// Apply any DocumentSettings like background color.
					var settings = this._rootNode.Settings;
					if (settings != null && settings.Background != (ColorInfo)null)
					{
						var style = this.CreateStyleDeclarationBlock();
						CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, settings.Background.GetResolvedColor(this._rootNode, AutomaticColorUsageType.Background));
						this._cascader.ApplyStyleAttributeDeclarationBlock(bodyNode, bodyComputedStyle, style);
					}
				}
				
				// When the cascade gave body no font size, the normal size in points is computed
				// and set, so children that inherit font-size receive a value.
				if (bodyComputedStyle.GetValue("font-size") == null)
				{
					object normalComputedValue = this._cascader.ComputeProperty(bodyNode, bodyComputedStyle, CSSPropertyTable.FontSize, new DimensionValue(this._cascadeContext.NormalFontSizePoints, "pt"));
					if (normalComputedValue != null)
						bodyComputedStyle.SetValue("font-size", normalComputedValue);
				}

				this.CreateNewline();
				this.VisitChildren(node); 
				this.SyncListInfo(null);
				this.EndElement();
				this.CreateNewline();

				this._isInBodyNode = false;
			}
			#endregion // VisitBodyNode

			#region VisitBreakNode
			/// <summary>
			/// Inside a pre element a raw newline stands for the break; elsewhere a br element is
			/// written.
			/// </summary>
			public override void VisitBreakNode(BreakNode node)
			{
				if (this._isInPreElement)
				{
					this.CreateNewline();
				}
				else
				{
					this.StartElement("br");
					this.EndElement();
				}
				// After a break a following leading space would collapse, so it will be written as
				// a no-break space.
				this._startingSpaceCanCollapse = true;
			}
			#endregion // VisitBreakNode

			#region VisitCellNode
			/// <summary>
			/// Writes one td or th with colspan, rowspan and nowrap attributes; cells covered by a
			/// vertical merge from a row above are skipped altogether.
			/// </summary>
			public override void VisitCellNode(TableCellNode node)
			{
				if (this.CurrentTableContext.ShouldExcludeCell(node))
					return;

				int columnSpan;
				// The row context supplies the column span, and the table context supplies the row
				// span recorded when it scanned the vertical merges.
				this.CurrentTableContext.OnCellSerialized(node, out columnSpan);
				int rowSpan = this.CurrentTableContext.GetRowSpan(node);

				CSSComputedStylePartial cellComputedStyle;
				HtmlNode cellNode = this.StartElement(this.CellStartTag, out cellComputedStyle, addAttributesCallback: n =>
					{
						if (node.SettingsResolved.Wrap == false)
							n.SetAttributeValue("nowrap", "nowrap");

						if (columnSpan != 1)
							n.SetAttributeValue("colspan", columnSpan.ToString());

						if (rowSpan != 1)
							n.SetAttributeValue("rowspan", rowSpan.ToString());
                    });

				var style = this.CreateStyleDeclarationBlock();
				RichTextHtmlUtilities.PopulateStyle(node.SettingsResolved, style, this._rootNode);

				this._cascader.ApplyStyleAttributeDeclarationBlock(cellNode, cellComputedStyle, style);
				// The tracked alignment resets to baseline after the cell style is applied, so
				// elements started inside the cell do not take an alignment from an enclosing
				// element; closing the cell restores the previous value.
				this._currentVerticalAlignment = new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

				this.CreateNewline();
				this.VisitChildren(node);
				// Lists opened inside the cell are closed before the cell ends, so no list stays
				// open across cells.
				this.SyncListInfo(null);
				this.EndElement();
				this.CreateNewline();
			}
			#endregion // VisitCellNode

			#region VisitHyperlinkNode
			public override void VisitHyperlinkNode(HyperlinkNode node)
			{
				var element = this.StartElement("a");
				if (node.Uri != null)
				{
					// EscapeUri decides whether the link goes through EncodeUrl or is written
					// exactly as stored.
					string uri = (node.EscapeUri ? HtmlSerializer.EncodeUrl(node.Uri) : node.Uri);
					element.Attributes.Add("href", uri);
				}

				this.VisitChildren(node);
				this.EndElement();
			} 
			#endregion // VisitHyperlinkNode

			#region VisitImageNode

			public override void VisitImageNode(ImageNode node)
			{
				// An image with neither resolved image data nor a URI produces no img element.
				if (node.ImageResolved == null && node.ImageUri == null)
					return;

				var element = this.StartElement("img");

				string id = node.Id;
				if (string.IsNullOrEmpty(id) == false)
					element.Attributes.Add("id", id);

				string src = GetSrcValue(node);
				if (src != null)
					element.Attributes.Add("src", src);

				var size = node.RenderSize;
				if (size != null)
				{
					// Negative sizes are left out, and pixel sizes are truncated to integers:
					// 120.7 is written as "120".
					if (size.Value.Height.LogicalPixels >= 0)
						element.Attributes.Add("height", ((int)size.Value.Height.LogicalPixels).ToString());

					if (size.Value.Width.LogicalPixels >= 0)
						element.Attributes.Add("width", ((int)size.Value.Width.LogicalPixels).ToString());
				}

				this.EndElement();
			} 
			#endregion // VisitImageNode

			#region VisitParagraphNode
			/// <summary>
			/// Writes a paragraph as p, pre, a mapped element or a list item, opening and closing
			/// lists as needed, and closes everything it opened before returning.
			/// </summary>
			public override void VisitParagraphNode(ParagraphNode node)
			{
				// When the paragraph mark is not selected, the children are written with no
				// paragraph element of their own.
				if (!SerializationUtilities.IsParagraphMarkSelected(node))
				{
					this.VisitChildren(node);
					return;
				}

				this._startingSpaceCanCollapse = true;

				this._currentParagraphSettings = node.SettingsResolved;
				string styleId = node.StyleId ?? this._serializer._defaultParagraphStyleId;
				var styleInfo = this._serializer._styleManager.GetStyleInfo(styleId, true);
				string className = styleInfo.ClassName;
				CharacterSettings bulletRunSettings = null;
				StyleDeclarationBlock style;

				// A non-null result is a newly opened li; the list indicator settings and
				// indentation are written as that li's inline style.
				HtmlNode htmlNode = this.SyncListInfo(node.ListItemResolved);
				if (htmlNode != null)
				{
					this.CreateNewline();

					style = this.CreateStyleDeclarationBlock();
					RichTextHtmlUtilities.PopulateStyle(node.ListItemResolved.IndicatorSettingsResolved, style, this._rootNode, this._currentParagraphSettings);

					var indentation = this._currentParagraphSettings.Indentation;
					if (indentation != null)
						HtmlSerializationProviderExtensions.PopulateStyle(indentation, style, this._rootNode, this._currentParagraphSettings.RightToLeft);

					// When both spacing sides are set, or Spacing is null, both margins are passed
					// as exemptions; otherwise only the zero-filled sides are exempt.
					var exemptions = new HashSet<string> { "margin-top", "margin-bottom" };
					ParagraphSettings spacingOnly = HtmlSerializer.GetUnsealedParagraphSettingsForSpacing(this._currentParagraphSettings);
					if (spacingOnly != null)
					{
						exemptions = new HashSet<string>();
						if ((spacingOnly.Spacing != null) && spacingOnly.Spacing.BeforeParagraph != null)
						{
							HtmlSerializationProviderExtensions.PopulateStyle(spacingOnly.Spacing.BeforeParagraph.Value, style, this._rootNode, "margin-top");
							exemptions.Add("margin-top");
						}
						if ((spacingOnly.Spacing != null) && spacingOnly.Spacing.AfterParagraph != null)
						{
							HtmlSerializationProviderExtensions.PopulateStyle(spacingOnly.Spacing.AfterParagraph.Value, style, this._rootNode, "margin-bottom");
							exemptions.Add("margin-bottom");
						}
					}

					this._cascader.ApplyStyleAttributeDeclarationBlock(htmlNode, htmlNode.ComputedStyle, style, exemptions);

					// The bullet's run settings start from the paragraph's run settings, with a
					// window-text color when none is set, and are then passed with the indicator
					// settings to ResetMatchingProperties before being written on the paragraph
					// element.
					bulletRunSettings = (CharacterSettings)node.RunSettingsResolved.Clone();
					if (bulletRunSettings.Color == (ColorInfo)null)
						bulletRunSettings.Color = (ColorInfo)System.Windows.SystemColors.WindowTextColor;

					RichTextObjectHelpers.ResetMatchingProperties(node.ListItemResolved.IndicatorSettingsResolved, bulletRunSettings);
				}

				// Stack depth before anything is opened for this paragraph; the li opened above is
				// already counted, so it stays open for the next paragraph, while everything
				// opened after this point is closed at the end.
				int preElementLevel = _openElements.Count;
				// A custom attribute on the node marks paragraphs to be written as pre; a mapped
				// style element is then opened around the pre.
				this._isInPreElement = SerializationUtilities.HasCustomAttribute(node, "HTML_isPreElement");
				bool needsParagraphElement = true;

				string elementName;
				if (this._isInPreElement)
				{
					if (styleInfo.ElementName != null)
						this.StartElement(styleInfo.ElementName); // could have style on pre because it is generated.

					elementName = "pre";
				}
				else if (styleInfo.ElementName != null)
					elementName = styleInfo.ElementName;
				else
				{
					elementName = "p";
					// A plain, classless paragraph that is the only child of a table cell is not
					// wrapped in p unless its inline style requires an element.
					if (className == null && node.Parent is TableCellNode && node.Parent.ChildNodes.Count == 1)
						needsParagraphElement = false;
				}

				// For list items the indentation is carried by the list markup, so the paragraph's
				// own start indentation is set to zero on a clone.
				if (node.IsListItemResolved)
				{
					// for list items, any indentation is part of the list so the paragraph gets all 0.
					this._currentParagraphSettings = (ParagraphSettings)this._currentParagraphSettings.Clone();

					if (this._currentParagraphSettings.Indentation == null)
						this._currentParagraphSettings.Indentation = new ParagraphIndentationSettings();

					this._currentParagraphSettings.Indentation = new ParagraphIndentationSettings()
					{
						Start = new Indentation(new Extent(0, ExtentUnitType.LogicalPixels))
					};
				}

				style = this.CreateStyleDeclarationBlock();
				RichTextHtmlUtilities.PopulateStyle(this._currentParagraphSettings, style, this._rootNode, node.RunSettingsResolved); // paragraph takes precedence over run
				if (bulletRunSettings != null)
					RichTextHtmlUtilities.PopulateStyle(bulletRunSettings, style, this._rootNode, this._currentParagraphSettings); // ensure paragraph takes precedence over run

				// When style or class needs an element, it is created here with the class, and the
				// class is cleared so no second element is started.
				var element = this.StartElementIfStyleRequired(elementName, className, style);
				if (element != null)
				{
					htmlNode = element;
					className = null;
				}

				// Inside a new li with no required style, htmlNode is already the li, so the
				// content goes straight into it without a p.
				if (needsParagraphElement && htmlNode == null)
					htmlNode = this.StartElement(elementName, className);

				this._lastTextNodeInCurrentParagraph = RichTextHtmlUtilities.GetLastTextNode(node);
				if (node.HasChildNodes)
					this.VisitChildren(node);
				else
					this.CreateTextElement("\u00A0", true);

				while (preElementLevel < this._openElements.Count)
					this.EndElement();

				this.CreateNewline();
				this._currentParagraphSettings = null;
			}
			#endregion // VisitParagraphNode

			#region VisitRootNode
			/// <summary>
			/// Writes the doctype, html and head with the title and the serialized stylesheet, then
			/// the document children, and closes html.
			/// </summary>
			public override void VisitRootNode(DocumentRootNode node)
			{
				this._document.DocumentNode.ChildNodes.Add(this._document.CreateComment("<!DOCTYPE html>"));
				this.CreateNewline();

				this.StartElement("html");
				this.CreateNewline();

				// Add the head
				this.StartElement("head");
				this.CreateNewline();

				// Add the title.
				this.StartElement("title");
				var docProperties = this._rootNode.DocumentProperties;
				if (docProperties != null && docProperties.Title != null)
					this.CreateTextElement(docProperties.Title);
				this.EndElement();
				this.CreateNewline();

				// Set the stylesheet.
				if (this._serializer._mainStyleSheet.Rules.Count > 0)
				{
					this.StartElement("style");
					this.CreateNewline();

					var strWriter = new StringWriter();
					var ctx = new SerializationContext(strWriter, false, HtmlSerializer.HtmlDocumentCreationVisitor.DefaultIndent.Length);
					// The open stack here is document, html, head and style, so the stylesheet
					// text gets two indent levels, matching a start tag at this depth.
					for (int i = 2; i < this._openElements.Count; i++)
						ctx.Indent();

					this._serializer._mainStyleSheet.Serialize(ctx);
					// The CSS is added as raw text, so its characters are not turned into
					// entities.
					this.CreateTextElementRaw(strWriter.GetStringBuilder().ToString().TrimEnd());
					this.CreateNewline();
					this.EndElement();
				}

				this.CreateNewline();
				this.EndElement();
				this.CreateNewline();

				this.VisitChildren(node);
				this.EndElement();
			}
			#endregion // VisitRootNode

			#region VisitRowNode
			/// <summary>
			/// Writes a tr with inline row style, padding cells before and after the real cells,
			/// and th cells for header rows.
			/// </summary>
			public override void VisitRowNode(TableRowNode node)
			{
				// When a row's resolved table settings differ from the current table's, the
				// current table is closed and a new one starts at this row, so one table node can
				// become several HTML tables.
				if (!RichTextObjectEqualityComparer<TableSettings>.Instance.Equals(node.TableSettingsResolved, this._tableContexts.Peek().TableSettingsResolved))
				{
					this.EndTable();
					this.StartTable(node);
				}

				this.CurrentTableContext.InitialRowForSerialization(node);

				// The header flag is saved and restored so a table nested in a header cell does
				// not change the outer row's state.
				bool wasInTableHeaderRow = this._isInTableHeaderRow;
				this._isInTableHeaderRow = RichTextHtmlUtilities.IsHeaderRow(node);

				CSSComputedStylePartial rowComputedStyle;
				var rowNode = this.StartElement("tr", out rowComputedStyle);

				var style = this.CreateStyleDeclarationBlock();
				RichTextHtmlUtilities.PopulateStyle(node.SettingsResolved, style, this._rootNode);

				this._cascader.ApplyStyleAttributeDeclarationBlock(rowNode, rowComputedStyle, style);

				this.CreateNewline();

				this.CurrentTableContext.WriteLeadingEmptyCells(this);
				this.VisitChildren(node);
				this.CurrentTableContext.WriteTrailingEmptyCells(this);

				this.EndElement();
				this.CreateNewline();

				this._isInTableHeaderRow = wasInTableHeaderRow;
			} 
			#endregion // VisitRowNode

			#region VisitRunNode
			/// <summary>
			/// Writes a run as an optional mapped element, then b/i/s/u/sup/sub/mark elements for
			/// its own settings, then a span when a class or inline style is needed, and closes all
			/// of them after the children.
			/// </summary>
			public override void VisitRunNode(RunNode node)
			{
				int originalLevel = _openElements.Count;
				string styleId = node.StyleId ?? this._serializer._defaultCharacterStyleId;
				// A run whose style equals the character baseline is written as if it had no
				// style, so no class is added.
				if (this._serializer._characterStyleIdsToOmit.Contains(styleId))
					styleId = null;

				var styleInfo = this._serializer._styleManager.GetStyleInfo(styleId, false);

				if (styleInfo.ElementName != null)
					this.StartElement(styleInfo.ElementName);

				if (node.Settings != null)
					this.StartCharacterSettingSpecificElements(node.Settings);

				var style = this.CreateStyleDeclarationBlock();
				// Paragraph settings are passed with the run settings so that properties the
				// paragraph already writes can be left out of the span.
				RichTextHtmlUtilities.PopulateStyle(node.SettingsResolved, style, this._rootNode, this._currentParagraphSettings);

				this.StartElementIfStyleRequired("span", styleInfo.ClassName, style);

				this.VisitChildren(node);

				while (originalLevel < _openElements.Count)
					this.EndElement();
			}
			#endregion // VisitRunNode

			#region VisitTableNode
			public override void VisitTableNode(TableNode node)
			{
				// A table cannot sit inside an open list, so any open lists are closed first.
				this.SyncListInfo(null);

				// A table with no rows gets an empty row without a parent, so StartTable finds no
				// table or row settings and writes the defaults.
				var firstRow = node.ChildNodes.OfType<TableRowNode>().FirstOrDefault();
				if (firstRow == null)
					firstRow = new TableRowNode();

				this.StartTable(firstRow);

				this.CreateNewline();
				this.VisitChildren(node);

				this.EndTable();
				this.CreateNewline();
			}
			#endregion // VisitTableNode

			#region VisitTextNode
			public override void VisitTextNode(TextNode node)
			{
				// Only the paragraph's last text node may turn a trailing space into a no-break
				// space; other text keeps trailing spaces as normal spaces.
				this.CreateTextElement(node.Text, node == this._lastTextNodeInCurrentParagraph);
			} 
			#endregion // VisitTextNode

			#region Private Methods

			#region CreateNewline
			/// <summary>
			/// A raw CRLF text node; it marks the next start tag for indentation and makes a
			/// following leading space non-collapsible.
			/// </summary>
			private void CreateNewline()
			{
				this.CreateTextElementRaw("\r\n");
				this._isPreviousNodeNewline = true;
				this._startingSpaceCanCollapse = true;
			} 
			#endregion // CreateNewline

			#region CreateStyleDeclarationBlock
			/// <summary>
			/// Returns the shared block emptied; an earlier caller's block is cleared by this call
			/// as well.
			/// </summary>
			private StyleDeclarationBlock CreateStyleDeclarationBlock()
			{
				this._sharedStyleDeclarationBlock.Clear();

				return this._sharedStyleDeclarationBlock;
			}
			#endregion // CreateStyleDeclarationBlock

			#region CreateDefaultStartTagIndent
			/// <summary>
			/// A start tag opened at stack depth n gets n - 2 indents: html and head get none,
			/// title gets one.
			/// </summary>
			private void CreateDefaultStartTagIndent()
			{
				for (int i = 2; i < this._openElements.Count; i++)
					this.CreateWriteSpace(DefaultIndent);
			}
			#endregion // CreateDefaultStartTagIndent

			/// <summary>
			/// An end tag is written with one more element still on the stack, so starting at 3
			/// gives the same n - 2 indents as the matching start tag.
			/// </summary>
			private void CreateDefaultEndTagIndent()
			{
				for (int i = 3; i < this._openElements.Count; i++)
					this.CreateWriteSpace(DefaultIndent);
			}

			#region CreateTextElement
			/// <summary>
			/// Converts spaces, tabs and entity characters, then appends the result as a text node.
			/// </summary>
			private void CreateTextElement(string text, bool endingSpaceCanCollapse = true)
			{
				text = this.PrepareTextForSave(text, endingSpaceCanCollapse);
				this.CreateTextElementRaw(text);
			} 
			#endregion // CreateTextElement

			#region CreateTextElementRaw
			/// <summary>
			/// Appends text to the element on top of the stack and updates the leading-space flag
			/// from the text's last character; empty text leaves that flag alone.
			/// </summary>
			private void CreateTextElementRaw(string text)
			{
				var textNode = this._document.CreateTextNode(text);
				if (this._openElements.Count > 0)
					this._openElements.Peek().Element.AppendChild(textNode);

				this._isPreviousNodeNewline = false;

				if (!string.IsNullOrEmpty(text))
					this._startingSpaceCanCollapse = char.IsWhiteSpace(text[text.Length - 1]);
			} 
			#endregion // CreateTextElementRaw

			#region CreateWriteSpace
			/// <summary>
			/// Indentation text keeps the newline flag as it was, so indentation does not count as
			/// content for the following tag.
			/// </summary>
			private void CreateWriteSpace(string text)
			{
				bool wasPreviousNodeNewline = this._isPreviousNodeNewline;
				this.CreateTextElementRaw(text);
				this._isPreviousNodeNewline = wasPreviousNodeNewline;
			} 
			#endregion // CreateWriteSpace

			#region EndElement
			/// <summary>
			/// Closes the top element; end tags are indented only after a newline and never inside
			/// pre, where extra whitespace would show.
			/// </summary>
			private void EndElement()
			{
				if (this._openElements.Count == 0)
					return;

				if (this._isPreviousNodeNewline && !this._isInPreElement)
					this.CreateDefaultEndTagIndent();

				// Popping restores the text decoration and vertical alignment that were in effect
				// before the element opened.
				this._openElements.Pop().ApplyTo(this);
				this._isPreviousNodeNewline = false;
			}

			#endregion // EndElement

			#region EndList
			/// <summary>
			/// Closes the current list element; when an anonymous wrapper was opened at this level
			/// it is forgotten too. The level is read before the list id is popped, so with two
			/// lists open and an anonymous level 1 on top, that entry is removed.
			/// </summary>
			private void EndList()
			{
				this.EndElement();
				this.CreateNewline();

				if (this._anonymousListLevels.Count > 0 &&
					this._anonymousListLevels.Peek() == this.CurrentListLevel)
				{
					this._anonymousListLevels.Pop();
				}

				this._listIds.Pop();
			}
			#endregion // EndList

			#region EndListItem
			private void EndListItem()
			{
				this.EndElement();
				this.CreateNewline();
			} 
			#endregion // EndListItem

			#region EndTable
			private void EndTable()
			{
				this.EndElement();
				this._tableContexts.Pop();
			} 
			#endregion // EndTable

			#region GetSrcValue
			/// <summary>
			/// Returns an url to be used in a tag as an image source.
			/// </summary>
			/// <param name="node">The image node to serialize.</param>
			/// <returns>Returns an url to be used in a tag as an image source.</returns>
			public string GetSrcValue(ImageNode node)
			{
				// Returns the img src: an existing link when the preference allows or an identical
				// file already exists, made absolute or relative to the working file, or else a
				// link produced by serializing the image data.
				string fileSystemLink = null;

				if (this._serializer._imagePreference == ImageSavePreference.SaveLocally)
				{
					// With SaveLocally, the existing link is reused only when the file it points
					// to holds exactly the same bytes; otherwise the image is written out again.
					RichTextImage resolvedImage = SerializationUtilities.GetImageToSerialize(node, false, false);

					string linkUri = SerializationUtilities.GetImageUriToSerialize(node, false, true);
					if (this.IsImageAlreadySavedLocally(resolvedImage, linkUri))
						fileSystemLink = linkUri;
				}
				else
				{
					fileSystemLink = SerializationUtilities.GetImageUriToSerialize(node, false, this._serializer._imagePreference == ImageSavePreference.LocalLinkEmbed || this._serializer._imagePreference == ImageSavePreference.LinkEmbed);
				}

				Uri uri;
				if (fileSystemLink != null && Uri.TryCreate(fileSystemLink, UriKind.RelativeOrAbsolute, out uri))
				{
					if (this._serializer._saveAbsoluteLocalFilePaths)
						this.TryResolveAbsoluteUri(ref uri);
					else
						this.TryResolveRelativeUri(ref uri);

					return HtmlSerializer.EncodeUrl(uri.ToString());
				}

				RichTextImage resImage = SerializationUtilities.GetImageToSerialize(node, false, false);
				if (resImage == null)
					return null;

				return this.SerializeImage(node, resImage);
			}

			/// <summary>
			/// Test if the image has already been saved locally.
			/// </summary>
			private bool IsImageAlreadySavedLocally(RichTextImage image, string testUri)
			{
				Uri testUriObject;
				if (!Uri.TryCreate(testUri, UriKind.RelativeOrAbsolute, out testUriObject))
					return false;

				this.TryResolveAbsoluteUri(ref testUriObject);
				try
				{
					if (testUriObject.IsAbsoluteUri && !string.IsNullOrEmpty(testUriObject.LocalPath) && File.ReadAllBytes(testUriObject.LocalPath).SequenceEqual(image.GetData().ToArray()))
						return true;
				}
				catch { }

				return false;
			}

			#endregion // GetSrcValue

			#region OnImageResourceSerialized

			/// <summary>
			/// When an image was saved as a local file and the node had no URI, the link is stored
			/// on the node outside the undo history; the link is returned unchanged either way.
			/// </summary>
			private static string OnImageResourceSerialized(ImageNode node, string link, bool isLocalFileLink)
			{
				if (isLocalFileLink && node.ImageUri == null)
				{
					var document = node.Document;
					if (document != null)
					{
						RichTextObjectHelpers.PerformActionBypassingUndoHistory(document, () =>
						{
							node.ImageUri = link;
						});
					}
				}

				return link;
			}

			#endregion // OnImageResourceSerialized

			#region PrepareTextForSave
			/// <summary>
			/// Outside pre, a space becomes U+00A0 when it begins text after a collapsible point,
			/// ends collapsible text, or is followed by another space; tabs become U+2003. Each
			/// character found in the entity table is then written as a named entity.
			/// </summary>
			private string PrepareTextForSave(string text, bool endingSpaceCanCollapse)
			{
				for (int i = 0; i < text.Length; i++)
				{
					char c = text[i];

					if (!this._isInPreElement)
					{
						// We need to encode whitespace to ensure that whitespace rendered properly in the browser.
						// Without encoding it can be combined into a single space which should probably be preserved.
						if (c == ' ')
						{
							// For "a  b" the first space is followed by a space and becomes
							// U+00A0, while the second is followed by 'b' and stays a normal
							// space, so both survive whitespace collapsing.
							if ((this._startingSpaceCanCollapse && i == 0) ||
								(endingSpaceCanCollapse && i == text.Length - 1) ||
								(i < text.Length - 1 && text[i + 1] == ' '))
							{
								c = '\u00A0';
							}
						}
						else if (c == '\t')
						{
							c = '\u2003';
						}
					}

					// Special handling for HTML entities.
					string entityName;
					if (Infragistics.Documents.Core.Html.HtmlEntity.EntityName.TryGetValue(c, out entityName))
					{
						this._textBuilder.Append('&');
						this._textBuilder.Append(entityName);
						this._textBuilder.Append(';');
					}
					else
						this._textBuilder.Append(c);
				}

				string result = this._textBuilder.ToString();
				this._textBuilder.Clear();

				return result;
			}

			#endregion // PrepareTextForSave

			#region SerializeImage
			/// <summary>
			/// Writes an image through the resource serializer once and caches the returned link
			/// for that image; formats with no known MIME type give null and are not cached.
			/// </summary>
			private string SerializeImage(ImageNode node, RichTextImage image)
			{
				if (image == null)
					return null;

				string link;
				if (this._cachedImageLinks.TryGetValue(image, out link) == false)
				{
					var format = image.Format;
					string mimeType = RichTextHtmlUtilities.ToMimeType(format);
					if (mimeType == null)
						return null;

					// Builds the file path only when the serializer asks for one: with folder
					// "report_Files", counter 3 and an extension of ".png", the path is
					// "report_Files\image003.png".
					Func<string> filenameCallback = () =>
					{
						if (this._serializer._localFilePath == null)
							return null;

						string imageFileName = string.Format("{0}{1:000}{2}", HtmlSerializer.ImageFileNamePrefix, this._serializer._nextImageId++, RichTextHtmlUtilities.ToFileExtension(format));
						return Path.Combine(this._serializer._localFilePath, imageFileName);
					};

					using (var strm = this._serializer._resourceSerializer.AddResource(mimeType, this._serializer._saveAbsoluteLocalFilePaths, filenameCallback, (l, local) =>
					{
						link = HtmlSerializer.EncodeUrl(OnImageResourceSerialized(node, l, local));
					}))
					{
						image.WriteTo(strm);
					}

					this._cachedImageLinks[image] = link;
				}

				return link;
			}
			#endregion // SerializeImage

			#region StartCharacterSettingSpecificElements
			/// <summary>
			/// Opens nested formatting elements only for properties set explicitly on the run, not
			/// resolved ones, in the order b, i, s, u, sup or sub, mark; the caller closes them.
			/// </summary>
			private void StartCharacterSettingSpecificElements(CharacterSettings settings)
			{
				if (settings == null)
					return;

				if (settings.Bold == true)
					this.StartElement("b");

				if (settings.Italics == true)
					this.StartElement("i");

				if (settings.StrikeThrough == true || settings.DoubleStrikeThrough == true)
					this.StartElement("s");

				if (settings.UnderlineType != null && settings.UnderlineType != UnderlineType.None)
					this.StartElement("u");

				if (settings.VerticalAlignment == RunVerticalAlignment.Superscript)
					this.StartElement("sup");
				else if (settings.VerticalAlignment == RunVerticalAlignment.Subscript)
					this.StartElement("sub");

				if (settings.HighlightColor != null && settings.HighlightColor != HighlightColor.None)
				{
					CSSComputedStylePartial computedStyle;
					var node = this.StartElement("mark", out computedStyle);
					// A yellow highlight uses the plain mark element; other colors add a
					// background-color style.
					if (settings.HighlightColor != HighlightColor.Yellow)
					{
						var style = this.CreateStyleDeclarationBlock();
						CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, RichTextHtmlUtilities.ToCSSResolvedColor(settings.HighlightColor, this._rootNode));
						this._cascader.ApplyStyleAttributeDeclarationBlock(node, computedStyle, style);
					}
				}
			}

			#endregion // StartCharacterSettingSpecificElements

			#region StartElement
			/// <summary>
			/// Starts an element when the caller does not need its computed style.
			/// </summary>
			private HtmlNode StartElement(string name, string className = null)
			{
				CSSComputedStylePartial computedStyle;
				return this.StartElement(name, out computedStyle, className);
			} 
			#endregion // StartElement

			#region StartElement

			/// <summary>
			/// Creates an element as a child of the top open element, computes its style from the
			/// cascade and inheritance, pushes it, and merges the tracked text decoration and
			/// vertical alignment into its computed style.
			/// </summary>
			private HtmlNode StartElement(string name, out CSSComputedStylePartial computedStyle, string className = null, Action<HtmlNode> addAttributesCallback = null)
			{
				if (this._isPreviousNodeNewline)
					this.CreateDefaultStartTagIndent();

				var element = this._document.CreateElement(name);

				if (className != null)
					element.SetAttributeValue("class", className);

				// The attribute callback runs before the element is appended and cascaded, so
				// attributes it sets are present when cascaded values are read.
				if (addAttributesCallback != null)
					addAttributesCallback(element);

				HtmlNode parentNode = null;
				if (this._openElements.Count == 0)
				{
					parentNode = null;
				}
				else
				{
					parentNode = this._openElements.Peek().Element;
					parentNode.AppendChild(element);
				}

				computedStyle = new CSSComputedStylePartial(this._cascadeContext, this._cascader.GetCascadedValues(element));
				element.ComputedStyle = computedStyle;
				this._cascader.FinalizeComputedStyle(element);

				// Inherited properties that the element's cascade left unset are copied from the
				// parent's computed style, so the stripping of inline styles compares against the
				// effective inherited values.
				if (parentNode != null && parentNode.ComputedStyle != null)
				{
					var propertyNames = parentNode.ComputedStyle.GetPropertyNames();
					foreach (string property in propertyNames)
					{
						if (computedStyle.GetValue(property) != null)
							continue;

						if (this._cascadeContext.GetSingleProperty(property).IsInherited)
							computedStyle.SetValue(property, parentNode.ComputedStyle.GetValue(property));
					}
				}

				// The context is pushed before the merge below, so it keeps the values from before
				// this element for restoring on close.
				this._openElements.Push(new OpenElementContext(this, element));

				// Merge in any additional text decoration from the newly created item.
				var elementTextDecoration = element.ComputedStyle.GetValue(CSSPropertyTable.TextDecoration.Name) as CSSTextDecoration?;
				// Decorations add up: an underlined parent and a line-through element leave both
				// set for the children.
				if (elementTextDecoration.HasValue)
					this._currentTextDecoration |= elementTextDecoration.Value;

				// Same for vertical alignment. When there is an element, obtain its value.
				var elementVerticalAlignment = element.ComputedStyle.GetValue(CSSPropertyTable.VerticalAlign.Name) as CSSVerticalAlign?;
				if (elementVerticalAlignment.HasValue)
					this._currentVerticalAlignment = elementVerticalAlignment.Value;

				computedStyle.SetValue(CSSPropertyTable.TextDecoration.Name, this._currentTextDecoration);
				computedStyle.SetValue(CSSPropertyTable.VerticalAlign.Name, this._currentVerticalAlignment);

				this._isPreviousNodeNewline = false;
				return element;
			} 
			#endregion // StartElement

			#region StartElementIfStyleRequired
			/// <summary>
			/// Starts an element only when a class is given or the inline style declarations change
			/// something; otherwise the element is undone and null is returned.
			/// </summary>
			private HtmlNode StartElementIfStyleRequired(string name, string className, StyleDeclarationBlock style)
			{
				if (style.Count == 0 && className == null)
					return null;

				// style requires an element so start one.
				bool wasPreviousNodeNewline = this._isPreviousNodeNewline;
				CSSComputedStylePartial spanComputedStyle;
				var styleElement = this.StartElement(name, out spanComputedStyle, className);

				string marginTopProperty = CSSPropertyTable.MarginTop.Name;
				object paraMarginTop = null;
				// A margin-top value from the declarations is put into the computed style when it
				// has none, before the declarations are applied.
				if (style.TryGetDeclarationValue(marginTopProperty, ref paraMarginTop))
				{
					var cssValue = paraMarginTop as DimensionValue;
					if (cssValue != null && spanComputedStyle.GetValue(marginTopProperty) == null)
						spanComputedStyle.SetValue(marginTopProperty, cssValue);
				}

				// The element is kept when applying the declarations reported a change or when it
				// has a class.
				if (this._cascader.ApplyStyleAttributeDeclarationBlock(styleElement, spanComputedStyle, style) || className != null)
					return styleElement;

				// No declarations so get rid of the element.
				// Undo some of the state changes that happen above when creating the element.
				this._openElements.Pop().ApplyTo(this);

				// Get rid of the element.
				int lastNodeIndex = styleElement.ParentNode.ChildNodes.Count - 1;
				// The element was just appended, so it is the parent's last child and is removed
				// by index.
				styleElement.ParentNode.ChildNodes.RemoveAt(lastNodeIndex);
				this._isPreviousNodeNewline = wasPreviousNodeNewline;

				return null;
			} 
			#endregion // StartElementIfStyleRequired

			#region StartList
			/// <summary>
			/// Opens an ol or ul for a list id. When the new nesting level does not yet reach the
			/// item's level, an anonymous disc ul is opened instead and its level recorded, e.g. a
			/// first item at level 2 gets two anonymous uls before the real list.
			/// </summary>
			private void StartList(string listId, RichTextListItemInfo listInfo)
			{
				this._listIds.Push(listId);

				CSSComputedStylePartial listComputedStyle;
				HtmlNode htmlList;
				CSSListStyleType listStyleType;
				if (this.CurrentListLevel != listInfo.LevelDefinition.Level)
				{
					this._anonymousListLevels.Push(this.CurrentListLevel);
					htmlList = this.StartElement("ul", out listComputedStyle);
					listStyleType = CSSListStyleType.Disc;
				}
				else
				{
					listStyleType = RichTextHtmlUtilities.ToCSSListStyleType(listInfo.LevelDefinition.NumberFormat, listInfo.LevelDefinition.LevelText);

					if (CSSUtilities.IsOrderedListType(listStyleType))
						htmlList = this.StartElement("ol", out listComputedStyle, addAttributesCallback: e =>
							{
								// The start attribute is written only when numbering does not
								// begin at 1.
								if (listInfo.ItemNumber != 1)
									e.SetAttributeValue("start", listInfo.ItemNumber.ToString());
							});
					else
						htmlList = this.StartElement("ul", out listComputedStyle);
				}

				var style = this.CreateStyleDeclarationBlock();
				style.Add(new StyleDeclaration("list-style-type", CSSUtilities.ToCSSText(listStyleType))); // for some reason the msoListType is not sufficient to override browser defaults.

				this._cascader.ApplyStyleAttributeDeclarationBlock(htmlList, listComputedStyle, style);

				this.CreateNewline();
			}
			#endregion // StartList

			#region StartListItem
			private HtmlNode StartListItem()
			{
				return this.StartElement("li");
			}
			#endregion // StartListItem

			#region StartTable
			/// <summary>
			/// Pushes a table context for the rows from this row onward, then opens the table
			/// element with the style's class, or the default table class, and a cellspacing
			/// attribute.
			/// </summary>
			private void StartTable(TableRowNode firstRow)
			{
				var tableCtx = new TableContext(firstRow);
				this._tableContexts.Push(tableCtx);
				string className = this._serializer._styleManager.GetTableClassName((tableCtx.Table != null ? tableCtx.Table.StyleId : null) ?? this._serializer._defaultTableStyleId);

				CSSComputedStylePartial tableComputedStyle;
				// Without a cell spacing on the first row, cellspacing is written as 0.
				var cellSpacing = (firstRow.SettingsResolved != null ? firstRow.SettingsResolved.CellSpacing : null) ?? new Extent(0, ExtentUnitType.LogicalPixels);
				HtmlNode tableNode = this.StartElement("table", out tableComputedStyle, className, e =>
				{
					e.SetAttributeValue("cellspacing", cellSpacing.LogicalPixels.ToString());
				});

				var style = this.CreateStyleDeclarationBlock();
				RichTextHtmlUtilities.PopulateStyle(tableCtx.TableSettingsResolved, style, this._rootNode, cellSpacing);

				this._cascader.ApplyStyleAttributeDeclarationBlock(tableNode, tableComputedStyle, style);
			}
			#endregion // StartTable

			#region SyncListInfo
			/// <summary>
			/// Brings the open list, list item and nesting state in line with one paragraph's list
			/// info and returns a newly opened li, or null when the paragraph continues no list or
			/// the item could not be opened. Passing null closes every open list.
			/// </summary>
			private HtmlNode SyncListInfo(RichTextListItemInfo listItemInfo)
			{
				string currentListId = null;
				int currentListLevel = 0;

				if (listItemInfo != null)
				{
					currentListId = listItemInfo.Owner.Id;
					currentListLevel = listItemInfo.LevelDefinition.Level;
				}

				// a different list at the same level (or no list) closes all open lists.
				if (this.CurrentListId != currentListId &&
					(currentListId == null || this.CurrentListLevel == currentListLevel))
				{
					while (this.CurrentListId != null)
					{
						this.EndListItem();
						this.EndList();
					}
				}

				if (currentListId == null)
					return null;

				// levels only restarted when not handled by EndList above for fake lists.
				while (this._anonymousListLevels.Count > 0 &&
					currentListLevel <= this._anonymousListLevels.Peek())
				{
					this.EndListItem();
					this.EndList();
				}

				// Same or shallower level: deeper lists are closed down to that level, then the
				// current item is closed and a sibling li opened. With list A open at level 1, an
				// item at level 0 closes the inner list and starts a new li in the outer one.
				if (this.CurrentListId != null && currentListLevel <= this.CurrentListLevel)
				{
					while (currentListLevel < this.CurrentListLevel)
					{
						this.EndListItem();
						this.EndList();
					}

					this.EndListItem();
					return this.StartListItem();
				}

				HtmlNode newListItem = null;
				// With no list open, the first list and its item are opened before any deeper
				// nesting.
				if (this.CurrentListId == null)
				{
					this.StartList(currentListId, listItemInfo);
					newListItem = this.StartListItem();
				}

				// Deeper levels are opened inside the current li, one list and item per level,
				// until the item's level is reached.
				while (this.CurrentListLevel < currentListLevel)
				{
					this.StartList(currentListId, listItemInfo);
					newListItem = this.StartListItem();
				}

				return newListItem;
			}
			#endregion // SyncListInfo

			#region TryResolveAbsoluteUri
			/// <summary>
			/// Leaves the URI unchanged when it is already absolute, when no working file is known,
			/// or when combining fails.
			/// </summary>
			private void TryResolveAbsoluteUri(ref Uri pathUri)
			{
				if (this._serializer._workingFileUri != null && !pathUri.IsAbsoluteUri)
				{
					Uri absoluteUri;
					if (Uri.TryCreate(this._serializer._workingFileUri, pathUri, out absoluteUri))
						pathUri = absoluteUri;
				}
			}
			#endregion // TryResolveAbsoluteUri

			#region TryResolveRelativeUri
			/// <summary>
			/// MakeRelativeUri against the placeholder file gives a path relative to its directory,
			/// e.g. "report_Files/image001.png".
			/// </summary>
			private void TryResolveRelativeUri(ref Uri pathUri)
			{
				if (this._serializer._workingFileUri != null && pathUri.IsAbsoluteUri)
					pathUri = this._serializer._workingFileUri.MakeRelativeUri(pathUri);
			}
			#endregion // TryResolveRelativeUri

			#endregion Private Methods

			#endregion Public Methods

			#endregion Methods

			#region Properties

			private string CellStartTag
			{
				get
				{
					// Cells in rows detected as header rows are written as th.
					return this._isInTableHeaderRow ? "th" : "td";
				}
			}

			private string CurrentListId
			{
				get
				{
					return this._listIds.Count > 0 ? this._listIds.Peek() : null;
				}
			}

			private int CurrentListLevel
			{
				get
				{
					// -1 when no list is open, 0 for a single open list.
					return this._listIds.Count - 1;
				}
			}

			private TableContext CurrentTableContext
			{
				get
				{
					return this._tableContexts.Count > 0 ? this._tableContexts.Peek() : null;
				}
			}

			#endregion Properties

			#region Structs/Classes

			#region CSSComputedStyleFactoryUnused

			private class CSSComputedStyleFactoryUnused : CSSComputedStyleFactory
			{
				public override CSSComputedStyle CreateComputedStyle(CSSCascadeContext context, Dictionary<string, object> cascadedValues)
				{
					return base.CreateComputedStyle(context, cascadedValues);
				}
			}

			#endregion CSSComputedStyleFactoryUnused

			#region OpenElementContext struct
			/// <summary>
			/// Snapshot of the tracked text decoration and vertical alignment taken when an element
			/// is pushed, written back when it is popped.
			/// </summary>
			private struct OpenElementContext
			{
				#region Member Variables
				public readonly HtmlNode Element;
				public readonly CSSTextDecoration PreviousTextDecoration;
				public readonly CSSVerticalAlign PreviousVerticalAlignment;
				#endregion Member Variables

				#region Constructor

				public OpenElementContext(HtmlDocumentCreationVisitor owner, HtmlNode element)
				{
					this.Element = element;
					this.PreviousTextDecoration = owner._currentTextDecoration;
					this.PreviousVerticalAlignment = owner._currentVerticalAlignment;
				}

				#endregion Constructor

				#region Methods

				public void ApplyTo(HtmlDocumentCreationVisitor owner)
				{
					owner._currentTextDecoration = this.PreviousTextDecoration;
					owner._currentVerticalAlignment = this.PreviousVerticalAlignment;
				}

				#endregion Methods
			}

			#endregion OpenElementContext struct

			#region TableContext struct

			/// <summary>
			/// Row-span, excluded-cell and per-row serialization state for one run of rows that
			/// share the same resolved table settings.
			/// </summary>
			private class TableContext
			{
				#region Member Variables

				public readonly TableNode Table;
				public readonly TableSettings TableSettingsResolved;
				private readonly HashSet<TableCellNode> _cellsToExclude;
				private readonly Dictionary<TableCellNode, int> _cellsWithRowSpan;
				private TableRowSerializationContext _rowSerializationContext;

				#endregion Member Variables

				#region Constructor

				public TableContext(TableRowNode row)
				{
					// For the parentless placeholder row used for empty tables, Table is null and
					// no merge information is gathered.
					this.Table = (TableNode)row.Parent;
					this.TableSettingsResolved = row.TableSettingsResolved;

					this.GetVerticalMergeInfo(row, out _cellsToExclude, out _cellsWithRowSpan);
				}

				#endregion Constructor

				#region Methods

				#region InitialRowForSerialization
				public void InitialRowForSerialization(TableRowNode row)
				{
					// The table's left offset from the previous row is passed on to the next row's
					// context.
					Extent? tableLeftOffset = this._rowSerializationContext != null ? this._rowSerializationContext.TableLeftOffset : (Extent?)null;
					this._rowSerializationContext = new TableRowSerializationContext(this.Table, row, tableLeftOffset);
				}
				#endregion // InitialRowForSerialization

				#region OnCellSerialized
				public void OnCellSerialized(TableCellNode cellNode, out int columnSpan)
				{
					this._rowSerializationContext.OnCellSerialized(cellNode, out columnSpan);
				}
				#endregion // OnCellSerialized

				#region ShouldExcludeCell
				public bool ShouldExcludeCell(TableCellNode cell)
				{
					return this._cellsToExclude.Contains(cell);
				} 
				#endregion // ShouldExcludeCell

				#region VerticalMerge Methods

				#region GetRowSpan
				public int GetRowSpan(TableCellNode cell)
				{
					int rowSpan;
					if (!this._cellsWithRowSpan.TryGetValue(cell, out rowSpan))
						rowSpan = 1;

					return rowSpan;
				}

				#endregion // GetRowSpan

				#region GetVerticalMergeInfo
				/// <summary>
				/// Scans rows from the starting row until the table settings change, tracking per
				/// visible column the first cell of the open merge and its span. Continuing cells
				/// are excluded and extend the span; other cells, and leading or trailing empty
				/// cells, end it. Column 0 with cells A, B (continuing), C (continuing), D gives A
				/// a row span of 3 and excludes B and C.
				/// </summary>
				private void GetVerticalMergeInfo(TableRowNode row, out HashSet<TableCellNode> cellsToExclude, out Dictionary<TableCellNode, int> cellsWithRowSpan)
				{
					cellsToExclude = new HashSet<TableCellNode>();
					cellsWithRowSpan = new Dictionary<TableCellNode, int>();

					TableGrid grid = this.Table != null ? this.Table.Grid : null;
					if (grid == null)
						return;

					TableCellNode[] firstCellsInVerticalMerge = new TableCellNode[grid.Columns.Count];
					int[] verticalMergeRowSpans = new int[grid.Columns.Count];

					var allRowsNodes = this.Table.ChildNodes;

					for (int currentRowIndex = allRowsNodes.IndexOf(row); currentRowIndex < allRowsNodes.Count; currentRowIndex++)
					{
						var currentRow = allRowsNodes[currentRowIndex] as TableRowNode;
						if (currentRow == null)
							continue;

						if (!RichTextObjectEqualityComparer<TableSettings>.Instance.Equals(this.TableSettingsResolved, currentRow.TableSettingsResolved))
							break;

						int visibleColumnIndex = 0;

						int currentRowLeadingEmptyCellCount = currentRow.SettingsResolved.LeadingEmptyCellCount ?? 0;
						for (int i = 0; i < currentRowLeadingEmptyCellCount; i++)
						{
							this.GetVerticalMergeInfo_RestartCell(firstCellsInVerticalMerge, verticalMergeRowSpans, visibleColumnIndex, null);
							visibleColumnIndex++;
						}

						foreach (TableCellNode cell in currentRow.ChildNodes.OfType<TableCellNode>())
						{
							int columnSpan = cell.SettingsResolved.ColumnSpan ?? 1;
							TableCellVerticalMerge verticalMerge = cell.SettingsResolved.VerticalMerge ?? TableCellVerticalMerge.None;

							// A cell spanning several columns is handled once for each column it
							// covers.
							for (int i = 0; i < columnSpan; visibleColumnIndex++, i++)
							{
								switch (verticalMerge)
								{
									// cell is split or not in a vertical merge.
									case TableCellVerticalMerge.None:
									default:
										this.GetVerticalMergeInfo_RestartCell(firstCellsInVerticalMerge, verticalMergeRowSpans, visibleColumnIndex, cell);
										break;
									// continuing a vertical merge.
									case TableCellVerticalMerge.Continuing:
										this.GetVerticalMergeInfo_ContinueCell(firstCellsInVerticalMerge, verticalMergeRowSpans, visibleColumnIndex, cell);
										break;
								}
							}
						}

						int currentRowTrailingEmptyCellCount = currentRow.SettingsResolved.TrailingEmptyCellCount ?? 0;
						for (int i = 0; i < currentRowTrailingEmptyCellCount; i++)
						{
							this.GetVerticalMergeInfo_RestartCell(firstCellsInVerticalMerge, verticalMergeRowSpans, visibleColumnIndex, null);
							visibleColumnIndex++;
						}
					}

					// end any vertical merges.
					for (int columnIndex = 0; columnIndex < verticalMergeRowSpans.Length; columnIndex++)
						this.GetVerticalMergeInfo_RestartCell(firstCellsInVerticalMerge, verticalMergeRowSpans, columnIndex, null);
				}

				/// <summary>
				/// A continuing cell with no open merge in its column, such as one in the first row
				/// or after an empty cell, starts a new merge instead.
				/// </summary>
				private void GetVerticalMergeInfo_ContinueCell(TableCellNode[] firstCellsInVerticalMerge, int[] verticalMergeRowSpans, int columnIndex, TableCellNode cell)
				{
					if (firstCellsInVerticalMerge[columnIndex] == null)
						this.GetVerticalMergeInfo_RestartCell(firstCellsInVerticalMerge, verticalMergeRowSpans, columnIndex, cell);
					else
					{
						this._cellsToExclude.Add(cell);
						verticalMergeRowSpans[columnIndex]++;
					}
				}

				/// <summary>
				/// Records the span only when it exceeds 1, since GetRowSpan returns 1 for cells it
				/// does not know.
				/// </summary>
				private void GetVerticalMergeInfo_RestartCell(TableCellNode[] firstCellsInVerticalMerge, int[] verticalMergeRowSpans, int columnIndex, TableCellNode cell)
				{
					if (verticalMergeRowSpans[columnIndex] > 1)
						this._cellsWithRowSpan[firstCellsInVerticalMerge[columnIndex]] = verticalMergeRowSpans[columnIndex];

					firstCellsInVerticalMerge[columnIndex] = cell;
					verticalMergeRowSpans[columnIndex] = 1;
				}

				#endregion // GetVerticalMergeInfo

				#endregion // VerticalMerge Methods

				#region WriteEmptyCells
				public void WriteLeadingEmptyCells(HtmlDocumentCreationVisitor owner)
				{
					WriteEmptyCells(owner, this._rowSerializationContext.LeadingEmptyAreaWidth, this._rowSerializationContext.LeadingEmptyCellCount);
				}

				public void WriteTrailingEmptyCells(HtmlDocumentCreationVisitor owner)
				{
					WriteEmptyCells(owner, this._rowSerializationContext.TrailingEmptyAreaWidth, this._rowSerializationContext.TrailingEmptyCellCount);
				}

				/// <summary>
				/// Writes placeholder cells that share the given width, each borderless and holding
				/// a no-break space. The last cell takes the remainder, so with a total of 100 and
				/// 3 cells the first two get 100/3 and the last gets 100 minus their sum.
				/// </summary>
				private static void WriteEmptyCells(HtmlDocumentCreationVisitor owner, Extent totalExtent, int cellCount)
				{
					if (cellCount == 0)
						return;

					DocumentRootNode rootNode = owner._rootNode;
					System.Diagnostics.Debug.Assert(rootNode != null);

					Extent width = totalExtent / cellCount;

					Extent widthSoFar = new Extent(0, ExtentUnitType.LogicalPixels);
					for (int i = 0; i < cellCount; i++)
					{
						if (i == cellCount - 1)
							width = totalExtent - widthSoFar;

						CSSComputedStylePartial cellComputedStyle;
						HtmlNode node = owner.StartElement(owner.CellStartTag, out cellComputedStyle);

						StyleDeclarationBlock style = owner.CreateStyleDeclarationBlock();
						CSSPropertyTable.Width.AddDeclaredValuesOnStyle(style, RichTextHtmlUtilities.ToCSSAbsoluteOrRelativeLength(width));
						CSSPropertyTable.Border.AddDeclaredValuesOnStyle(style, CSSBorderStyle.None);

						owner._cascader.ApplyStyleAttributeDeclarationBlock(node, cellComputedStyle, style);

						owner.CreateTextElement("\u00A0");
						owner.EndElement();

						widthSoFar += width;
					}
				}
				#endregion // WriteEmptyCells

				#endregion Methods
			}
			#endregion TableContext struct

			#endregion Structs/Classes
		}

		#endregion // HtmlDocumentCreationVisitor class

		#endregion // Inner Classes
	}
	#endregion //HtmlSerializer class
}
