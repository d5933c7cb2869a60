/*
 * Converts a parsed HTML document into a rich text node tree rooted at a DocumentRootNode. Create
 * parses the HTML, and if the input is a seekable stream whose meta charset conflicts with the
 * reader, it reads the stream once more with the charset's encoding. Load fetches linked
 * stylesheets, turns rules that name known styles into document styles, cascades CSS onto every
 * node and walks the HTML tree recursively. The walk moves two stacks in step: one
 * HtmlElementContext per open HTML node, whose open and close hooks push or pop paragraph, table,
 * row and cell nodes by CSS display, and the stack of open rich text nodes, where
 * EnsureCorrectParentNodeType closes nodes that can't hold a new child and creates implicit
 * parents. Text goes through TextContentDecoder for white-space collapsing and entities, list
 * numbering lives in the list fields, and each open table has a TableContext for spans, empty edge
 * cells and row heights.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media;
using Infragistics.Documents.Core;
using Infragistics.Documents.Core.Html;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.Core.CSS.Cascading;
using Infragistics.Documents.Core.CSS.Properties;
using Infragistics.Documents.Core.CSS.Rules;
using Infragistics.Documents.Core.CSS.Selectors;
using Infragistics.Documents.Core.CSS.Values;
using Infragistics.Documents.RichText.Serialization.Resolved;

namespace Infragistics.Documents.RichText.Html
{
	/// <summary>
	/// Deserializes HTML.
	/// </summary>
	internal sealed partial class HtmlDeserializer
	{
		/// <summary>
		/// Parses HTML from a reader. A retry is possible only for a StreamReader over a seekable
		/// stream, so only then is the first parse asked to stop at a meta charset that disagrees
		/// with the reader. In that case the stream is rewound and parsed once more with the
		/// encoding the document reports, and the second parse can't request another retry. Parse
		/// errors that remain are logged to the debugger and never thrown; loading goes on with
		/// whatever tree the parser built.
		/// </summary>
		public static HtmlDeserializer Create( TextReader reader, RichTextDocument document, Uri baseUri )
		{
			StreamReader streamReader = reader as StreamReader;
			bool canRetryLoadIfCharsetMismatch = streamReader != null && streamReader.BaseStream.CanSeek;

			HtmlDocument htmlDocument = HtmlDeserializer.LoadHtmlDocument( reader, baseUri, canRetryLoadIfCharsetMismatch );

			// The retry is only tried when the first parse reported errors, and only for the
			// charset-mismatch error code; other errors are just logged below.
			if( htmlDocument.ParseErrors.Any() )
			{
				if( canRetryLoadIfCharsetMismatch )
				{
					if( htmlDocument.ParseErrors.Any( e => e.Code == HtmlParseErrorCode.DifferentCharsetInHtmlMetaTag ) )
					{
						// Rewinds the shared base stream so the second parse starts from the first
						// byte instead of where the aborted parse stopped.
						streamReader.BaseStream.Position = 0;

						using( StreamReader streamReader2 = new StreamReader( streamReader.BaseStream, htmlDocument.Encoding ) )
						{
							// The replaced reader is only used for the second parse; the caller's
							// reader object is not changed.
							reader = streamReader2;

							// Load and parse the document again using the encoding detected in the HTML meta tag, if any
							htmlDocument = HtmlDeserializer.LoadHtmlDocument( reader, baseUri, false );
						}
					}
				}

				foreach( HtmlParseError parseError in htmlDocument.ParseErrors )
				{
					// Each error is logged separately under the same category string; none of them
					// stops the conversion.
					Infragistics.Documents.Core.Utilities.LogDebuggerError( parseError.Reason, 40, RichTextHtmlUtilities.GetString( "HtmlParseErrorCategory" ) );
				}
			}

			// Both paths end here, so a document parsed from a reader and one passed in already
			// parsed are handled the same way.
			return HtmlDeserializer.Create( htmlDocument, document, baseUri );
		}

		/// <summary>
		/// Wraps an already parsed document; no charset retry, stylesheet loading or conversion
		/// happens until Load is called.
		/// </summary>
		public static HtmlDeserializer Create( HtmlDocument htmlDocument, RichTextDocument document, Uri baseUri )
		{
			return new HtmlDeserializer( htmlDocument, document, baseUri );
		}

		/// <summary>
		/// Runs the whole conversion and returns the root. The order is required: linked
		/// stylesheets must be attached before LoadExplicitStyles scans the stylesheet list and
		/// before AssignStyles cascades, and the cascade must finish before the walk because every
		/// context reads ComputedStyle. After the walk a body is added if none was entered, and the
		/// body always ends in a paragraph, e.g. a body whose last child is a table gets an empty
		/// paragraph appended after it.
		/// </summary>
		public DocumentRootNode Load()
		{
			this.LoadLinkedStyleSheets();
			this.LoadExplicitStyles();

			// Kept in fields because OnTableCellClosing later cascades and finalizes a style for a
			// paragraph element it creates during the walk.
			_cascadeContext = HtmlDeserializer.CreateCascadeContext();
			this._cascader = _htmlDocument.AssignStyles( _cascadeContext );

			// The walk starts at the document node, which is not an element, so its context has no
			// element action and only its children produce content.
			this.LoadHtmlElement( _htmlDocument.DocumentNode );

			// No body node exists when the HTML had no body element, or when the body sat under a
			// display:none ancestor, since PushRichTextNode ignores pushes in hidden contexts.
			if( _rootNode.Body == null )
				_rootNode.ChildNodes.Add( this.CreateBodyNode() );

			var childNodes = _rootNode.Body.ChildNodes;

			// Covers both an empty body and one ending in a table, so the result always ends in a
			// paragraph.
			if( childNodes.Count == 0 || childNodes[childNodes.Count - 1].Type != RichTextNodeType.Paragraph )
				_rootNode.Body.ChildNodes.Add( this.CreateParagraphNode() );

			return _rootNode;
		}

		/// <summary>
		/// Fetches each linked stylesheet and feeds its text to the link node that owns it. Equal
		/// absolute hrefs are fetched once per call through the cache, and a failed fetch is cached
		/// as null so it isn't tried again. All fetches share one 30 second budget; each gets at
		/// most 10 seconds of what remains, and once the budget is spent the loop stops and later
		/// sheets stay unloaded.
		/// </summary>
		private void LoadLinkedStyleSheets()
		{
			HtmlLinkedStyleSheetInfo[] linkedStyleSheetInfos = _htmlDocument.LinkedStyleSheets.ToArray();
			// The loop runs over the snapshot taken above, so the live list is emptied before any
			// sheet content is loaded into the link nodes.
			_htmlDocument.LinkedStyleSheets.Clear();

			Dictionary<string, string> linkedStyleSheetContentsCache = new Dictionary<string, string>();

			DateTime guardTime = DateTime.Now + TimeSpan.FromMilliseconds( 30 * 1000 ); // Timeout when loading linked stylesheets at 30 seconds

			foreach( HtmlLinkedStyleSheetInfo linkedStyleSheetInfo in linkedStyleSheetInfos )
			{
				string href = linkedStyleSheetInfo.Href;

				Uri absoluteHref;
				// A relative href is combined with the link's base URI, so 'css/a.css' against a
				// base ending in 'docs/' becomes an absolute path under 'docs/css/'. With no base,
				// or when the two can't be combined, the raw href is used both as cache key and
				// for the lookup.
				if( linkedStyleSheetInfo.BaseUri != null && Uri.TryCreate( linkedStyleSheetInfo.BaseUri, href, out absoluteHref ) )
					href = absoluteHref.OriginalString;

				string linkedStyleSheetContent;
				if( !linkedStyleSheetContentsCache.TryGetValue( href, out linkedStyleSheetContent ) )
				{
					// A null result means the resolver could not locate the resource; the content
					// then stays null and is cached as such.
					LinkedResourceResolver.LinkedResourceInfo? resourceInfo = this.ResourceResolver.GetResourceInfo( href, true );

					if( resourceInfo != null )
					{
						// Each stylesheet gets at most 10 seconds, bounded by the remaining overall time.
						int timeoutInMilliseconds = (int)Math.Min( ( guardTime - DateTime.Now ).TotalMilliseconds, 10000 );
						// E.g. with 25 seconds of the budget left the timeout is 10 000 ms; with 4
						// seconds left it is about 4 000 ms.
						linkedStyleSheetContent = resourceInfo.Value.GetDataResolvedAsString( timeoutInMilliseconds );
					}

					// Stored even when null, so a stylesheet linked several times that can't be
					// fetched costs only one attempt.
					linkedStyleSheetContentsCache[href] = linkedStyleSheetContent;
				}

				// Empty or unavailable content leaves the link node without a stylesheet; the link
				// still counts toward the time budget.
				if( !string.IsNullOrEmpty( linkedStyleSheetContent ) )
					linkedStyleSheetInfo.LinkNode.LoadOwnedStyleSheetContent( linkedStyleSheetContent, true, linkedStyleSheetInfo.BaseUri );

				// Checked after each sheet, so a fetch that started before the deadline is allowed
				// to finish before the loop ends.
				if( DateTime.Now >= guardTime )
					break;
			}
		}

		/// <summary>
		/// Turns stylesheet rules that name known character or paragraph styles into style objects
		/// on the root node, and fills _styleMap so TryUseExistingCharacterStyle and
		/// TryUseExistingParagraphStyle can find them during the walk. Rules are matched by
		/// selector shape only; their values come from cascading a separate helper document in
		/// which each matched rule gets one element of the right name and class. The MsoChpDefault
		/// and MsoPapDefault class rules instead set the document's default character and paragraph
		/// settings.
		/// </summary>
		private void LoadExplicitStyles()
		{
			// Create an HTML document to use as a vehicle for CSS cascade to determine the explicit
			// values for any styles in the document's stylesheets. This is only considered if an
			// actual style in the stylesheet is a direct match for one of the valid Word style identifiers.

			// We will use a helper document instead of loading <spans> and <p>'s into the main document,
			// because that would cause problems in the other logic being executed in this deserializer.
			HtmlDocument styleResolverDocument = null;
			// Each of these stays null until a matching rule is seen; the span and paragraph hold
			// the element of the last MsoChpDefault and MsoPapDefault rule respectively.
			HtmlNode styleResolverSpan = null;
			HtmlNode styleResolverParagraph = null;
			HtmlNode styleResolverBodyNode = null;

			// Capture the explicit styles for characters and paragraphs defined in the stylesheets.
			Dictionary<string, Tuple<HtmlNode, string, string>> characterStyles = new Dictionary<string, Tuple<HtmlNode, string, string>>();
			// Keyed by style id, so a later rule for the same id replaces an earlier one. The
			// tuple holds the helper element, the StyleName declaration value (used as the style's
			// Name) and the StyleLink declaration value.
			Dictionary<string, Tuple<HtmlNode, string, string>> paragraphStyles = new Dictionary<string, Tuple<HtmlNode, string, string>>();
			// Names of @page selectors; any collected style whose id equals one of these names is
			// skipped when styles are built below.
			HashSet<string> availableStyleSet = new HashSet<string>();

			// Determine what rules in this document match spans.
			foreach( CSSStyleSheet styleSheet in _htmlDocument.StyleSheets.OfType<CSSStyleSheet>() )
			{
				foreach( Rule rule in styleSheet.Rules )
				{
					// @page rules only contribute their names and never become styles.
					PageRule pageRule = rule as PageRule;

					if( pageRule != null )
					{
						// Record names for @page rules to check for overriding styles.
						foreach( PageSelector selector in pageRule.PageSelectors )
						{
							if( null != selector.Name )
								availableStyleSet.Add( selector.Name );
						}

						continue;
					}

					StyleRule styleRule = rule as StyleRule;

					if( styleRule == null )
						continue;

					string styleLinkName = null;
					string styleBaseOnName = null;
					// Shared out slot for both lookups; each name stays null when its declaration
					// is absent or isn't text or a string literal.
					object propertyValue = null;

					// Find the StyleLink and StyleName declarations.
					if( styleRule.Style.TryGetDeclarationValue( MSOPropertyTable.StyleLink.Name, ref propertyValue ) )
						CSSUtilities.TryParseTextOrStringLiteral( propertyValue, ref styleLinkName );

					if( styleRule.Style.TryGetDeclarationValue( MSOPropertyTable.StyleName.Name, ref propertyValue ) )
						CSSUtilities.TryParseTextOrStringLiteral( propertyValue, ref styleBaseOnName );

					// Identify default styles for a text run (i.e. runs of text that are not enclosed in anything else)
					// and for text paragraphs (i.e. text blocks that have no paragraph box).
					ClassSelector classSelector = styleRule.Selector as ClassSelector;

					if( classSelector != null )
					{
						// The comparison is exact and case-sensitive, so only these two class
						// names set document defaults.
						if( classSelector.ClassName == "MsoChpDefault" )
						{
							// Use lazy-initialization to create the style resolver document only when
							// we've detected at least one matching style rule.
							VerifyStyleResolverDocument( ref styleResolverDocument, ref styleResolverBodyNode );
							// Every such rule appends another span with the same class, so all of
							// them compute the same style; only the last one is kept and read.
							styleResolverSpan = styleResolverBodyNode.AppendChild( styleResolverDocument.CreateElement( "span" ) );
							styleResolverSpan.SetAttributeValue( "class", classSelector.ClassName );

							continue;
						}

						if( classSelector.ClassName == "MsoPapDefault" )
						{
							// Use lazy-initialization to create the style resolver document only when
							// we've detected at least one matching style rule.
							VerifyStyleResolverDocument( ref styleResolverDocument, ref styleResolverBodyNode );
							styleResolverParagraph = styleResolverBodyNode.AppendChild( styleResolverDocument.CreateElement( "p" ) );
							styleResolverParagraph.SetAttributeValue( "class", classSelector.ClassName );

							continue;
						}
					}

					// Find the characters styles declared with the style declaration.
					TypeSelector typeSelector = styleRule.Selector as TypeSelector;

					if( typeSelector != null )
					{
						bool isParagraphStyle;
						// Maps the element name to a style id; isParagraphStyle decides which
						// dictionary receives it. An element name with no known style id is
						// ignored.
						string styleId = RichTextStyleManager.GetStyleIdForElement( typeSelector.ElementName, out isParagraphStyle );

						if( styleId != null )
						{
							// Use lazy-initialization to create the style resolver document only when
							// we've detected at least one matching style rule.
							VerifyStyleResolverDocument( ref styleResolverDocument, ref styleResolverBodyNode );

							// The helper element is a plain element of the same name, so its
							// computed style combines this rule with every other rule in the
							// stylesheets that matches a bare element of that name.
							Tuple<HtmlNode, string, string> styleTuple = new Tuple<HtmlNode, string, string>(
								styleResolverBodyNode.AppendChild( styleResolverDocument.CreateElement( typeSelector.ElementName ) ),
								styleBaseOnName,
								styleLinkName );

							if( isParagraphStyle )
								paragraphStyles[styleId] = styleTuple;
							else
								characterStyles[styleId] = styleTuple;

							continue;
						}

						// A type selector never reaches the class-based checks below, whether or
						// not it mapped to a style.
						continue;
					}

					// Find the specific classes used in the document's styles.
					string unqualifiedName, className;

					// Splits a selector that looks like a character style selector into an element
					// name and a class. The class is mapped to a style id; when no id exists the
					// rule is ignored, and it is not tried again as a paragraph selector because
					// of the else.
					if( RichTextHtmlUtilities.IsCharacterStyleSelector( styleRule.Selector, out unqualifiedName, out className ) )
					{
						// The false argument asks for a character style id for this class.
						string characterStyleId = RichTextStyleManager.GetStyleIdForClass( className, false );

						if( characterStyleId != null )
						{
							// Use lazy-initialization to create the style resolver document only when
							// we've detected at least one matching style rule.
							VerifyStyleResolverDocument( ref styleResolverDocument, ref styleResolverBodyNode );

							HtmlNode node = styleResolverBodyNode.AppendChild( styleResolverDocument.CreateElement( unqualifiedName ) );
							node.SetAttributeValue( "class", className );
							characterStyles[characterStyleId] = new Tuple<HtmlNode, string, string>( node, styleBaseOnName, styleLinkName );
							continue;
						}
					}
					else if( RichTextHtmlUtilities.IsParagraphStyleSelector( styleRule.Selector, out unqualifiedName, out className ) )
					{
						// The true argument asks for a paragraph style id for this class; classes
						// with no id are ignored.
						string paragraphStyleId = RichTextStyleManager.GetStyleIdForClass( className, true );

						if( paragraphStyleId != null )
						{
							// Use lazy-initialization to create the style resolver document only when
							// we've detected at least one matching style rule.
							VerifyStyleResolverDocument( ref styleResolverDocument, ref styleResolverBodyNode );

							HtmlNode node = styleResolverBodyNode.AppendChild( styleResolverDocument.CreateElement( unqualifiedName ) );
							node.SetAttributeValue( "class", className );
							paragraphStyles[paragraphStyleId] = new Tuple<HtmlNode, string, string>( node, styleBaseOnName, styleLinkName );
							continue;
						}
					}
				}
			}

			// Cascade the styles and determine the explicit values.
			// We only need to continue if one or more special styles were discovered.
			if( styleResolverDocument == null )
				return;

			// Cascades with the same factory as the main document, so every ComputedStyle in the
			// helper document is a RichTextSettingsCSSComputedStyle and the casts below hold.
			styleResolverDocument.AssignStyles( HtmlDeserializer.CreateCascadeContext() );

			if( styleResolverSpan != null )
			{
				RichTextSettingsCSSComputedStyle styleResolverSpanStyle = (RichTextSettingsCSSComputedStyle)styleResolverSpan.ComputedStyle;
				// These become the document-wide defaults, i.e. the formatting that runs and
				// paragraphs have when they carry no settings of their own.
				SerializationUtilities.GetSettingsAllocated( _rootNode ).DefaultCharacterSettings = styleResolverSpanStyle.GetCharacterSettings();
			}

			if( styleResolverParagraph != null )
			{
				RichTextSettingsCSSComputedStyle styleResolverParagraphStyle = (RichTextSettingsCSSComputedStyle)styleResolverParagraph.ComputedStyle;
				SerializationUtilities.GetSettingsAllocated( _rootNode ).DefaultParagraphSettings = styleResolverParagraphStyle.GetParagraphSettings();
			}

			// Maps display names to ids so that a link given by name is stored as the linked
			// style's id. Document styles are added after the built-in ones, so a document style
			// with the same name wins.
			Dictionary<string, string> availableStylesById = new Dictionary<string, string>();

			foreach( RichTextStyleBase style in RichTextHtmlUtilities.AvailableStyles )
				availableStylesById[style.Name] = style.Id;

			if( _document.AvailableStyles != null )
				foreach( RichTextStyleBase style in _document.AvailableStyles )
					availableStylesById[style.Name] = style.Id;

			foreach( KeyValuePair<string, Tuple<HtmlNode, string, string>> kvp in characterStyles )
			{
				string styleId = kvp.Key;

				// Skip styles whose id is also the name of an @page rule.
				if( availableStyleSet.Contains( styleId ) )
					continue;

				// Item1 is the helper element cascaded above; its computed style supplies the
				// style's settings.
				HtmlNode style = kvp.Value.Item1;
				string styleName = kvp.Value.Item2;
				string linkedStyle = kvp.Value.Item3;

				string computedLinkedStyle;
				// A link whose name matches no known style is kept as written.
				if( linkedStyle != null && availableStylesById.TryGetValue( linkedStyle, out computedLinkedStyle ) )
					linkedStyle = computedLinkedStyle;

				// Starts from a clone of the known style with this id when there is one, keeping
				// its other properties; only the name and link are replaced, and only when the
				// rule supplied them. The character settings are always replaced by the computed
				// ones.
				CharacterStyle characterStyle = this.GetAvailableStyleClone<CharacterStyle>( styleId );

				if( characterStyle == null )
				{
					characterStyle = new CharacterStyle
					{
						Id = styleId,
						Name = styleName,
						LinkedStyle = linkedStyle
					};
				}
				else
				{
					if( styleName != null )
						characterStyle.Name = styleName;

					if( linkedStyle != null )
						characterStyle.LinkedStyle = linkedStyle;
				}

				// The computed settings may be null when the cascade gives nothing beyond
				// defaults, which leaves the style with no character settings.
				RichTextSettingsCSSComputedStyle computedStyle = (RichTextSettingsCSSComputedStyle)style.ComputedStyle;
				characterStyle.CharacterSettings = computedStyle.GetCharacterSettings();

				_rootNode.Styles.Add( characterStyle );

				// Recorded so that EnsureDocumentHasHyperlinkStyle won't add a second Hyperlink
				// style when the first a element is met.
				if( characterStyle.Id == "Hyperlink" )
					_documentHasHyperlinkStyle = true;

				// The key uses the helper element's name and class with the paragraph flag false,
				// the same key TryUseExistingCharacterStyle builds from each ancestor element.
				RichTextStyleInfo styleInfo = new RichTextStyleInfo( style.Name, style.GetAttributeValue( "class", null ), false, false );
				_styleMap[styleInfo] = characterStyle;
			}

			foreach( KeyValuePair<string, Tuple<HtmlNode, string, string>> kvp in paragraphStyles )
			{
				string styleId = kvp.Key;

				// Skip styles whose id is also the name of an @page rule.
				if( availableStyleSet.Contains( styleId ) )
					continue;

				HtmlNode style = kvp.Value.Item1;
				string styleName = kvp.Value.Item2;
				string linkedStyle = kvp.Value.Item3;

				string computedLinkedStyle;
				if( linkedStyle != null && availableStylesById.TryGetValue( linkedStyle, out computedLinkedStyle ) )
					linkedStyle = computedLinkedStyle;

				// Paragraph styles carry both kinds of settings, because text inside a styled
				// paragraph is compared against the paragraph style's character settings.
				RichTextSettingsCSSComputedStyle computedStyle = (RichTextSettingsCSSComputedStyle)style.ComputedStyle;
				CharacterSettings characterSettings = computedStyle.GetCharacterSettings();
				ParagraphSettings paragraphSettings = computedStyle.GetParagraphSettings();

				// Same merge as for character styles: a known style keeps its other properties,
				// while both settings objects are always replaced by the computed ones.
				ParagraphStyle paragraphStyle = this.GetAvailableStyleClone<ParagraphStyle>( styleId );

				if( paragraphStyle == null )
				{
					paragraphStyle = new ParagraphStyle
					{
						Id = styleId,
						Name = styleName,
						LinkedStyle = linkedStyle,
						CharacterSettings = characterSettings,
						ParagraphSettings = paragraphSettings
					};
				}
				else
				{
					if( styleName != null )
						paragraphStyle.Name = styleName;

					if( linkedStyle != null )
						paragraphStyle.LinkedStyle = linkedStyle;

					paragraphStyle.CharacterSettings = characterSettings;
					paragraphStyle.ParagraphSettings = paragraphSettings;
				}

				_rootNode.Styles.Add( paragraphStyle );

				// The class attribute of the helper element is the selector's class, or null for a
				// bare type selector, so lookups match elements with exactly that class attribute.
				string paragraphCssStyleClass = style.GetAttributeValue( "class", null );
				string paragraphElementName = style.Name;

				// Word seems to treat 'Normal' styles as being defined on the "p" element, while HTML has the element wrap the text such as "li", "p" or "div".
				if( paragraphElementName == "p" || paragraphElementName == "li" || paragraphElementName == "div" )
				{
					// In HTML, styles of paragraph elements are considered interchangeable for the most part, but Word considers them all default. So, if "p", "li" or "div" are
					// encountered, assign them all the same style but still check against the CSS style class.
					_styleMap[new RichTextStyleInfo( "p", paragraphCssStyleClass, true, false )] = paragraphStyle;
					// E.g. a rule for p with class Quote also makes li and div elements with class
					// Quote use the same paragraph style.
					_styleMap[new RichTextStyleInfo( "li", paragraphCssStyleClass, true, false )] = paragraphStyle;
					_styleMap[new RichTextStyleInfo( "div", paragraphCssStyleClass, true, false )] = paragraphStyle;
				}
				else
				{
					// Any other element, such as a heading, is mapped only under its own name.
					RichTextStyleInfo styleInfo = new RichTextStyleInfo( style.Name, paragraphCssStyleClass, true, false );
					_styleMap[styleInfo] = paragraphStyle;
				}
			}

			// If the stylesheets didn't map em or strong themselves, they fall back to built-in
			// Emphasis and Strong clones. These are only placed in _styleMap; CreateRunNode adds
			// them to the root's styles the first time a run uses them.
			RichTextStyleInfo emphasisStyleInfo = new RichTextStyleInfo( "em", null, false, false );
			RichTextStyleBase style2;

			if( !_styleMap.TryGetValue( emphasisStyleInfo, out style2 ) )
			{
				// A returned null would be stored under this key.
				_styleMap[emphasisStyleInfo] = this.GetAvailableStyleClone<CharacterStyle>( "Emphasis" );
			}

			RichTextStyleInfo strongStyleInfo = new RichTextStyleInfo( "strong", null, false, false );

			if( !_styleMap.TryGetValue( strongStyleInfo, out style2 ) )
			{
				_styleMap[strongStyleInfo] = this.GetAvailableStyleClone<CharacterStyle>( "Strong" );
			}
		}

		/// <summary>
		/// Creates and parses an HTML document with a user override stylesheet that makes noframes
		/// display as a block, so its content is loaded like other block content. With
		/// stopLoadingOnCharsetMismatch set, the parser is asked to stop at a meta charset that
		/// conflicts with the reader, which Create then detects by error code.
		/// </summary>
		private static HtmlDocument LoadHtmlDocument( TextReader reader, Uri baseUri, bool stopLoadingOnCharsetMismatch )
		{
			HtmlDocument htmlDocument = new HtmlDocument { BaseUri = baseUri, StopLoadingOnCharsetMismatch = stopLoadingOnCharsetMismatch };

			HtmlDeserializer.PopulateStyleOverrides( htmlDocument, styleSheet =>
				{
					StyleRule noFramesStyle = new StyleRule( new TypeSelector( "noframes", null ) );
					CSSPropertyTable.Display.AddDeclaredValuesOnStyle( noFramesStyle.Style, CSSDisplay.Block, false );
					styleSheet.Rules.Add( noFramesStyle );
				} );

			// The override stylesheet is registered before parsing, so it is already in
			// StyleSheets when the parse runs.
			htmlDocument.Load( reader );

			return htmlDocument;
		}

		/// <summary>
		/// Builds one stylesheet through the callback and registers it only when the callback added
		/// at least one rule, so an empty callback leaves StyleSheets untouched.
		/// </summary>
		private static void PopulateStyleOverrides( HtmlDocument document, Action<CSSStyleSheet> populateCallback )
		{
			CSSStyleSheet styleSheet = new CSSStyleSheet();
			populateCallback( styleSheet );

			if( styleSheet.Rules.Count != 0 )
				document.StyleSheets.Add( styleSheet );
		}

		/// <summary>
		/// Sets up the walk state. The root node is pushed first so it is the bottom of
		/// _loadingNodeStack and becomes the parent of the body. Propagated formatting starts with
		/// no highlight, shading, strike-through or underline, normal vertical alignment and a zero
		/// offset.
		/// </summary>
		private HtmlDeserializer( HtmlDocument htmlDocument, RichTextDocument document, Uri baseUri )
		{
			_baseUri = baseUri;
			_document = document;
			_htmlDocument = htmlDocument;
			// The resolver starts from the given base URI; a base element met during the walk can
			// change it for later links and images.
			_resourceResolver = new FileSystemLinkedResourceResolver( _baseUri );

			_rootNode = new DocumentRootNode { };
			// The action map's lambdas capture this instance, so the map is built per
			// deserializer.
			_elementActionMap = this.CreateElementActionMap();
			_styleMap = new Dictionary<RichTextStyleInfo, RichTextStyleBase>();
			_textContentDecoder = new TextContentDecoder( this );
			_elementContextStack = new RandomAccessStack<HtmlElementContext>();
			_loadingNodeStack = new Stack<NodeBase>();
			_loadingNodeStack.Push( _rootNode );

			_propagatedStyleInfo = new PropagatedStyleInfo( false, null, false, UnderlineType.None, RunVerticalAlignment.Normal,
				new Extent( 0, ExtentUnitType.Twip ) );

			_tableContexts = new Stack<TableContext>();
		}

		/// <summary>
		/// Recursive walk, one call per HTML node. The steps are: push a context (which may close
		/// open nodes and push paragraph or table nodes), emit ::before content, run the element's
		/// action or decode text, visit the children in order, emit ::after content, then pop the
		/// context, which closes what it opened. Recursion depth equals the nesting depth of the
		/// HTML.
		/// </summary>
		private void LoadHtmlElement( HtmlNode htmlElement )
		{
			this.OnHtmlElementLoading( htmlElement );

			// Emitted after the context is pushed, so generated content is placed inside the nodes
			// this element opened.
			this.LoadPseudoElement( htmlElement, htmlElement.ComputedStyleForPseudoElementBefore );

			switch( htmlElement.NodeType )
			{
				case HtmlNodeType.Element:
					Action<HtmlNode> elementAction;
					// Elements with no entry in the map have no action; their effect comes only
					// from how their context handles their CSS display.
					if( _elementActionMap.TryGetValue( htmlElement.Name, out elementAction ) )
						elementAction( htmlElement );
					break;

				case HtmlNodeType.Text:
					// Text seen before any body, such as whitespace in head, is dropped unless it
					// is inside a title; title text reaches AddLeafNode, which appends it to the
					// Title property.
					if( _hasEnteredAnyBodyElement || this.CurrentHtmlElementContext.IsInTitle )
						_textContentDecoder.DecodeText( htmlElement );
					break;

				default:
					{
						// Unknown node type
						break;
					}
			}

			// Children of option, select, script and style are never walked, so their text never
			// reaches the output.
			if( this.ShouldLoadChildElements( htmlElement ) && htmlElement.HasChildNodes )
				foreach( HtmlNode childNode in htmlElement.ChildNodes )
					this.LoadHtmlElement( childNode );

			// Emitted before the context pops, so it joins the same runs as the element's last
			// content.
			this.LoadPseudoElement( htmlElement, htmlElement.ComputedStyleForPseudoElementAfter );

			// Closes the context, which pops the nodes this element opened and restores the
			// propagated formatting.
			this.OnHtmlElementLoaded();
		}

		/// <summary>
		/// Emits CSS generated content for ::before or ::after. String parts go through the text
		/// decoder using the white-space mode of the element's parent; url() parts become images
		/// whose source is not re-resolved. While the parts are emitted,
		/// _currentPseudoElementComputedStyle overrides every GetComputedStyle call, so the
		/// resulting runs take the pseudo-element's formatting.
		/// </summary>
		private void LoadPseudoElement( HtmlNode element, CSSComputedStyleBase pseudoElementComputedStyle )
		{
			if( pseudoElementComputedStyle == null )
				return;

			// A missing content value, or one with no parts, emits nothing and leaves the override
			// unset.
			CSSContent content = CSSPropertyTable.Content.GetValue( pseudoElementComputedStyle );

			if( content == null || content.Components.Length == 0 )
				return;

			_currentPseudoElementComputedStyle = (RichTextSettingsCSSComputedStyle)pseudoElementComputedStyle;

			for( int i = 0; i < content.Components.Length; i++ )
			{
				CSSContentStringComponent stringComponent = content.Components[i] as CSSContentStringComponent;

				if( stringComponent != null )
				{
					// Empty strings are skipped so they can't end a run or change decoder state.
					// The element passed is null because generated text has no HTML node.
					if( stringComponent.Text.Length != 0 )
						_textContentDecoder.DecodeText( null, HtmlUtilities.GetCSSWhiteSpace( element.ParentNode ), stringComponent.Text );

					continue;
				}

				CSSContentUrlComponent urlComponent = content.Components[i] as CSSContentUrlComponent;

				// Other content parts, such as counters, are ignored.
				if( urlComponent != null )
					this.AddLeafNode( null, this.LoadImageNode( null, urlComponent.Url.Url, null, null, false ) );
			}

			// Cleared so that later calls to GetComputedStyle read element styles again.
			_currentPseudoElementComputedStyle = null;
		}

		/// <summary>
		/// Makes a closing table cell hold at least one paragraph. It creates a p element under the
		/// element on top of the context stack, cascades and finalizes its style with the saved
		/// cascader so it inherits from that element, pushes a context for it so
		/// CreateParagraphNode reads its settings, adds the paragraph and pops the context again.
		/// It does nothing unless the current rich text node is the cell itself.
		/// </summary>
		public void OnTableCellClosing()
		{
			// An exact comparison, not a flag test, so any open paragraph, run or hyperlink inside
			// the cell means the cell already has content.
			if( this.CurrentRichTextNodeType != RichTextNodeFlags.TableCell )
				return;

			TableCellNode tableCellNode = this.CurrentRichTextNode as TableCellNode;

			// Normally we force a paragraph node to be created before we "enter" it to ensure there's
			// at least a paragraph node for the cell, but if we hit any nesting issues (like closing
			// an inner element inside the table to an outer element) that would be ignored, we would
			// never create the paragraph node in that case.
			if( tableCellNode != null && !tableCellNode.HasChildNodes )
			{
				HtmlNode p = _htmlDocument.CreateElement( "p" );
				// Peek(0) is the closing cell's own context, because OnHtmlElementLoaded calls
				// OnContextClosing before popping it.
				HtmlElementContext parentContext = _elementContextStack.Peek( 0 );

				// Appending the p to the HTML tree lets the cascade treat that element as its
				// parent for inherited properties.
				if( parentContext.Element != null )
					parentContext.Element.AppendChild( p );

				// Computed through the same factory type as every other node, so GetComputedStyle
				// can cast it.
				RichTextSettingsCSSComputedStyle style = new RichTextSettingsCSSComputedStyle( _cascadeContext,
					(Dictionary<string, object>)_cascader.GetCascadedValues( p, null ) );

				p.ComputedStyle = style;

				// We need to finalize the style so when we run other code behind the scenes with it, it can compute the appropriate values
				_cascader.FinalizeComputedStyle( p );

				HtmlElementContext paragraphContext = new HtmlElementContext( this, p );
				_elementContextStack.Push( paragraphContext );

				// Added directly to the cell, not pushed, so the cell stays the current node and
				// closes normally afterwards.
				tableCellNode.ChildNodes.Add( this.CreateParagraphNode() );

				_elementContextStack.Pop();
			}
		}

		/// <summary>
		/// Adds a text, break or image node to the tree. Inside a title, text and breaks are
		/// appended to the document Title instead, a break as a newline, and anything else is
		/// dropped. In a hidden context the node is dropped. Otherwise a run is made to be open,
		/// and if the open run's style id or settings differ from what the current context
		/// computes, it is closed and a new one is opened, so each run holds uniformly formatted
		/// content.
		/// </summary>
		private void AddLeafNode( HtmlNode element, NodeBase node, bool isFromTextDecoder = false )
		{
			if( node == null )
				return;

			if( this.CurrentHtmlElementContext.IsInTitle )
			{
				string nodeTextToAdd = null;
				TextNode textNode = node as TextNode;

				if( textNode != null )
				{
					nodeTextToAdd = textNode.Text;
				}
				else if( node is BreakNode )
				{
					nodeTextToAdd = Environment.NewLine;
				}

				// Title content is appended and nothing goes to the body; text and breaks from
				// several title text nodes are joined in order.
				SerializationUtilities.GetDocumentPropertiesAllocated( _rootNode ).Title += nodeTextToAdd;
				return;
			}

			if( this.CurrentHtmlElementContext.ElementDisplayStyle == CSSDisplay.None )
				return;

			// A break from a br element ends the decoder's line so trailing collapsible space
			// before it is trimmed. Breaks created by the decoder skip this, so decoder state
			// isn't reset while it is still working through a string.
			if( !isFromTextDecoder )
				if( node is BreakNode )
					_textContentDecoder.OnLineEnded( false );

			// A text node whose context sits directly under a table cell context, with a cell open
			// on the node stack, is tested for emptiness. A trimmed text of '&nbsp;' marks that
			// cell as possibly empty, and RemoveEmptyCells may later drop it from the edge of its
			// row.
			if( element is HtmlTextNode && _loadingNodeStack.Count > 0 && _tableContexts.Count > 0 && _elementContextStack.Count >= 2 && _elementContextStack.Peek( 1 ).ElementDisplayStyle == CSSDisplay.TableCell )
			{
				TableCellNode cellNode = _loadingNodeStack.Peek() as TableCellNode;

				if( cellNode != null && element.InnerText.Trim() == "&nbsp;" )
					_tableContexts.Peek().OnPossiblyEmptyCell( cellNode );
			}

			// For a leaf the expected parent is a run, so this opens a run (and a paragraph if
			// needed) when none is current.
			this.EnsureCorrectParentNodeType( node );

			// The cast relies on the run opened just above being current.
			RunNode runNode = (RunNode)this.CurrentRichTextNode;
			CharacterSettingsInfo characterSettingsInfo = this.GetCurrentCharacterSettingsInfoForRun();

			// E.g. 'a<b>b</b>' gives two runs: when the text inside b arrives, the open run's
			// settings differ from the bold settings, so the first run is closed and a new one
			// opened.
			if( runNode.StyleId != characterSettingsInfo.StyleId || !RichTextObjectEqualityComparer<CharacterSettings>.Instance.Equals( runNode.Settings, characterSettingsInfo.Settings ) )
			{
				// Only the run is popped; the second call opens a fresh run in the same paragraph
				// or hyperlink.
				this.PopRichTextNode();
				this.EnsureCorrectParentNodeType( node );
			}

			// Null only when the node stack is empty.
			if( this.CurrentRichTextNode != null )
				this.CurrentRichTextNode.ChildNodes.Add( node );
		}

		/// <summary>
		/// Pops nodes while the top node's type is in the mask. Popping a table removes the table,
		/// row and cell bits from the mask, so closing stops at the cell around a nested table.
		/// E.g. CloseTableNodeIfOpen with Body, Table, Row, Cell, Table, Row, Cell, Paragraph open
		/// pops the paragraph, inner cell, inner row and inner table, then stops at the outer cell.
		/// </summary>
		private void CloseNodeIfOpenHelper( RichTextNodeFlags childAndSelfNodeTypes )
		{
			while( ( this.CurrentRichTextNodeType & childAndSelfNodeTypes ) != 0 )
			{
				if( ( this.PopRichTextNode() as TableNode ) != null )
					childAndSelfNodeTypes &= ~( RichTextNodeFlags.Table | RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell );
			}
		}

		/// <summary>
		/// Closes an open hyperlink with anything inside it, but leaves its paragraph open.
		/// </summary>
		private void CloseHyperlinkNodeIfOpen()
		{
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
		}

		/// <summary>
		/// Set only during CloseParagraphNodeIfOpen so that PopRichTextNode can tell whether the
		/// paragraph being closed came from a block holding only inline content.
		/// </summary>
		private bool _isParagraphCreatedFromInlineContainerElement;

		// Corresponds to the CSS box model, https://developer.mozilla.org/en-US/docs/CSS/Visual_formatting_model
		private void CloseParagraphNodeIfOpen( bool isParagraphCreatedFromInlineContainerElement )
		{
			// Saved and restored, so the value only holds during this call and a nested call can't
			// leave it changed.
			bool oldValue = _isParagraphCreatedFromInlineContainerElement;
			_isParagraphCreatedFromInlineContainerElement = isParagraphCreatedFromInlineContainerElement;
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
			_isParagraphCreatedFromInlineContainerElement = oldValue;
		}

		/// <summary>
		/// Closes the current run (and any leaf on top) but keeps its hyperlink and paragraph open.
		/// </summary>
		private void CloseRunNodeIfOpen()
		{
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
		}

		/// <summary>
		/// The cell bit is in the mask, so this pops up to and including the current cell but no
		/// row.
		/// </summary>
		private void CloseTableCellNodeIfOpen()
		{
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
		}

		private void CloseTableNodeIfOpen()
		{
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.Table | RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
		}

		private void CloseTableRowNodeIfOpen()
		{
			this.CloseNodeIfOpenHelper( RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run | RichTextNodeFlags.Leaf );
		}

		private DocumentBodyNode CreateBodyNode()
		{
			return new DocumentBodyNode();
		}

		/// <summary>
		/// Every cascade uses screen media, the factory below so every computed style caches rich
		/// text settings, and the extra MSO property table so its declarations are recognized.
		/// </summary>
		private static CSSCascadeContext CreateCascadeContext()
		{
			return new CSSCascadeContext( MediaContext.Screen, HtmlDeserializer.RichTextSettingsCSSComputedStyleFactory.Instance, new CSSPropertyTableBase[] { MSOPropertyTable.Instance } );
		}

		/// <summary>
		/// Maps element names to actions run when an element is entered, after its context is
		/// pushed and its ::before content is emitted. Hyperlinks, breaks and images add nodes,
		/// base and body change deserializer state, list elements raise the list level, and table
		/// elements report attributes to the current TableContext.
		/// </summary>
		private Dictionary<string, Action<HtmlNode>> CreateElementActionMap()
		{
			Dictionary<string, Action<HtmlNode>> elementActionMap = new Dictionary<string, Action<HtmlNode>>();
			elementActionMap["a"] =
				( HtmlNode element ) =>
					{
						string uri = element.GetAttributeValue( "href", null );
						// An a element without href produces no hyperlink node; its content is
						// loaded as plain text.
						if( uri == null )
							return;

						// Adds the Hyperlink style to the document once, before the first
						// hyperlink node needs it.
						this.EnsureDocumentHasHyperlinkStyle();

						// The href is resolved against the current base and percent-decoded, e.g.
						// 'my%20file' becomes 'my file'. PushRichTextNode sets
						// WasHyperlinkNodeEntered on this context, and that flag closes the
						// hyperlink when the context closes.
						this.PushRichTextNode( new HyperlinkNode { Uri = HtmlDeserializer.DecodeUrl( this.ResourceResolver.ResolveUri( uri ) ) } );
					};
			elementActionMap["base"] =
				( HtmlNode element ) =>
					{
						// Later links and images resolve against the new base; a base element
						// without href passes null.
						this.ResourceResolver.UpdateBaseUri( element.GetAttributeValue( "href", null ), false );
					};

			elementActionMap["body"] =
				( HtmlNode element ) =>
					{
						// Only the first body element is entered; content of any later body
						// element goes into the first body node.
						if( _hasEnteredAnyBodyElement )
							return;

						Color bgColor = CSSPropertyTable.BackgroundColor.GetValue( this.GetComputedStyle( element ) );
						// A transparent background leaves the document background unset.
						if( bgColor != Colors.Transparent )
						{
							SerializationUtilities.GetSettingsAllocated( _rootNode ).Background = (ColorInfo)bgColor;
						}

						// Pushing a body sets _hasEnteredAnyBodyElement, which enables every later
						// push.
						this.PushRichTextNode( this.CreateBodyNode() );
					};

			elementActionMap["br"] =
				( HtmlNode element ) =>
					{
						// A line break; AddLeafNode also ends the decoder's line so trailing space
						// before the break is trimmed.
						this.AddLeafNode( element, new BreakNode { BreakType = LineBreakType.Line } );
					};

			elementActionMap["img"] =
				( HtmlNode element ) =>
					{
						// Attributes are passed raw; LoadImageNode resolves the source and parses
						// the size.
						this.AddLeafNode( element, this.LoadImageNode( element.GetAttributeValue( "id", null ), element.GetAttributeValue( "src", null ), element.GetAttributeValue( "width", null ), element.GetAttributeValue( "height", null ) ) );
					};

			elementActionMap["ol"] =
			elementActionMap["ul"] =
				( HtmlNode element ) =>
					{
						// Raises the list level; the context's IsListDefinition flag lowers it
						// again when the list element closes.
						this.OnListLoading();
					};

			elementActionMap["title"] =
				( HtmlNode element ) =>
				{
					// Marks the title context; contexts created under it copy the flag in their
					// constructor, so all text under title goes to the Title property.
					_elementContextStack.Peek().IsInTitle = true;
				};

			// Figure out set cell spacing and column span.
			elementActionMap["table"] =
				( HtmlNode element ) =>
					{
						// Runs after this element's context pushed the table node, so
						// ReadTableElement finds it as the current node.
						this.CurrentTableContext.ReadTableElement( element );
					};

			elementActionMap["caption"] =
			elementActionMap["tr"] =
				( HtmlNode element ) =>
					{
						// A caption's context pushed a row and a cell, so the caption is read like
						// a row and recorded as the caption row.
						this.CurrentTableContext.ReadRowElement( element );
					};

			// Figure out set cell spacing and column span.
			elementActionMap["th"] =
			elementActionMap["td"] =
				( HtmlNode element ) =>
					{
						// Runs after the cell node was pushed, so the colspan, rowspan and height
						// of the element apply to it.
						this.CurrentTableContext.ReadCellElement( element );
					};

			return elementActionMap;
		}

		/// <summary>
		/// Starts a new list using the template currently in use, so every list created during one
		/// outermost ol or ul shares the same level definitions.
		/// </summary>
		private void CreateList()
		{
			// Ids are 'List1', 'List2' and so on, in creation order across the whole document.
			_currentList = new RichTextList { Id = "List" + _nextListIdSuffix++, Template = _currentListTemplate };
			_rootNode.Lists.Add( _currentList );
		}

		/// <summary>
		/// Builds a paragraph node from the nearest context that can represent a paragraph,
		/// replaced by a style reference plus differences when _styleMap has a matching style, and
		/// adds that style to the root's styles once. A paragraph under white-space pre gets a
		/// custom attribute. For an li, margin-left and margin-right from the inline style
		/// attribute are carried over into indentation.
		/// </summary>
		private ParagraphNode CreateParagraphNode()
		{
			HtmlElementContext elementContext;
			ParagraphSettingsInfo paragraphSettingsInfo = this.GetCurrentParagraphSettingsInfo( out elementContext );
			this.TryUseExistingParagraphStyle( ref paragraphSettingsInfo );

			// A style referenced by id must exist in the root's styles; a style already added by
			// LoadExplicitStyles is not cloned again.
			if( paragraphSettingsInfo.StyleId != null && !_rootNode.Styles.Contains( paragraphSettingsInfo.StyleId ) )
				_rootNode.Styles.Add( this.GetAvailableStyleClone<ParagraphStyle>( paragraphSettingsInfo.StyleId ) );

			ParagraphNode paragraphNode = new ParagraphNode { Settings = paragraphSettingsInfo.Settings, StyleId = paragraphSettingsInfo.StyleId };

			if( elementContext != null )
			{
				// White-space is read from the element that supplied the paragraph settings.
				if( HtmlUtilities.GetCSSWhiteSpace( elementContext.Element ) == CSSWhiteSpace.Pre )
					paragraphNode.CustomAttributes.Add( new NodeAttribute { Name = "HTML_isPreElement" } );

				if( elementContext.Element.Name == "li" )
				{
					// Only the inline style attribute is read, so margins from stylesheet rules
					// are not carried over here.
					StyleDeclarationBlock inlineStyle = HtmlUtilities.GetStyle( elementContext.Element );

					if( inlineStyle != null )
					{
						// Carry explicit margins of a list item over to the paragraph indentation.
						foreach( StyleDeclaration declaration in inlineStyle )
						{
							if( declaration.Name != "margin-left" && declaration.Name != "margin-right" )
								continue;

							DimensionValue dimension = declaration.Value as DimensionValue;

							if( dimension == null )
								continue;

							Extent margin = RichTextHtmlUtilities.DimensionToExtent( dimension );
							// Left-to-right: margin-left fills Start and margin-right fills End,
							// each only while still empty. Right-to-left: the first margin
							// declaration fills Start while it is empty, and after that
							// margin-right fills End.
							bool isRightToLeft = paragraphNode.Settings.RightToLeft ?? false;

							if( paragraphNode.Settings.Indentation == null )
								paragraphNode.Settings.Indentation = new ParagraphIndentationSettings();

							if( !paragraphNode.Settings.Indentation.Start.HasValue && ( declaration.Name == "margin-left" || isRightToLeft ) )
							{
								paragraphNode.Settings.Indentation.Start = new Indentation( margin );
							}
							else if( !paragraphNode.Settings.Indentation.End.HasValue )
							{
								if( declaration.Name == "margin-right" || !isRightToLeft )
									paragraphNode.Settings.Indentation.End = new Indentation( margin );
							}
						}
					}
				}
			}

			return paragraphNode;
		}

		/// <summary>
		/// Builds a run node from the current context's character settings, reduced against a
		/// matching style, and adds the referenced style to the root's styles the first time it is
		/// used, e.g. the Strong clone stored for strong elements.
		/// </summary>
		private RunNode CreateRunNode()
		{
			CharacterSettingsInfo characterSettingsInfo = this.GetCurrentCharacterSettingsInfoForRun();

			if( characterSettingsInfo.StyleId != null && !_rootNode.Styles.Contains( characterSettingsInfo.StyleId ) )
				_rootNode.Styles.Add( this.GetAvailableStyleClone<CharacterStyle>( characterSettingsInfo.StyleId ) );

			return new RunNode { Settings = characterSettingsInfo.Settings, StyleId = characterSettingsInfo.StyleId };
		}

		/// <summary>
		/// Builds a cell node with the current context's cell settings. A cell without shading
		/// takes the background of the nearest enclosing row, row group, header or footer group, or
		/// caption, searching contexts from innermost outward. The search stops at the table, so a
		/// row of an outer table never supplies the background.
		/// </summary>
		private TableCellNode CreateTableCellNode()
		{
			TableCellSettings settings = this.GetCurrentTableCellSettings();

			// Settings come from a cached computed style and may be shared, so they are only read
			// here and cloned before any change below.
			if( settings == null || !settings.Shading.HasValue )
			{
				// A cell without a background takes the one of its enclosing row, row group or caption.
				foreach( HtmlElementContext elementContext in _elementContextStack )
				{
					bool shouldContinue = true;

					switch( elementContext.ElementDisplayStyle )
					{
						case CSSDisplay.Table:
							{
								shouldContinue = false;
								break;
							}
						case CSSDisplay.TableRowGroup:
						case CSSDisplay.TableHeaderGroup:
						case CSSDisplay.TableFooterGroup:
						case CSSDisplay.TableRow:
						case CSSDisplay.TableCaption:
							{
								// A transparent or missing background gives no shading, so the
								// search goes on outward.
								Shading? shading = RichTextHtmlUtilities.ToShading( elementContext.Element.ComputedStyle.GetValue<Color>( CSSPropertyTable.BackgroundColor ) );

								if( shading.HasValue )
								{
									// E.g. a cell with padding settings inside a red row gets a
									// clone of its settings with red shading; a cell with no
									// settings gets new settings holding only the shading.
									settings = settings == null ? new TableCellSettings() : (TableCellSettings)settings.Clone();
									settings.Shading = shading;
									shouldContinue = false;
								}

								break;
							}
					}

					if( !shouldContinue )
						break;
				}
			}

			return new TableCellNode { Settings = settings };
		}

		private TableNode CreateTableNode()
		{
			return new TableNode { Settings = this.GetCurrentTableSettings() };
		}

		private TableRowNode CreateTableRowNode()
		{
			return new TableRowNode { Settings = this.GetCurrentTableRowSettings() };
		}

		/// <summary>
		/// Decodes '+' as a space and '%XX' and '%uXXXX' escapes; escapes with too few characters
		/// or non-hex digits are kept literally. E.g. 'a+b%20c%u00e9' becomes 'a b cé', while 'x%2'
		/// stays 'x%2' because two characters must follow the '%'.
		/// </summary>
		public static string DecodeUrl( string uri )
		{
			int length = uri != null ? uri.Length : 0;

			// Null and empty input are returned as they came.
			if( length == 0 )
				return uri;

			StringBuilder decoded = new StringBuilder( length );
			int[] hexDigits = new int[4];

			for( int i = 0; i < length; i++ )
			{
				char c = uri[i];

				if( c == '+' )
				{
					c = ' ';
				}
				else if( c == '%' && i < length - 2 )
				{
					// The %u form needs five characters after the '%'; when fewer remain, 'u' is
					// read as the first of two hex digits, fails, and the '%' is kept.
					if( uri[i + 1] == 'u' && i < length - 5 )
					{
						// %uXXXX escape
						bool isValid = true;

						for( int j = 0; j < 4; j++ )
						{
							hexDigits[j] = HtmlDeserializer.DecodeCharToInt( uri[i + 2 + j] );

							if( hexDigits[j] < 0 )
							{
								isValid = false;
								break;
							}
						}

						if( isValid )
						{
							// E.g. digits 0, 0, 14, 9 give (14 << 4) | 9 = 0xE9.
							c = (char)( ( hexDigits[0] << 12 ) | ( hexDigits[1] << 8 ) | ( hexDigits[2] << 4 ) | hexDigits[3] );
							// Skips 'u' and the four digits; the loop's own increment then moves
							// past the last digit.
							i += 5;
						}
					}
					else
					{
						// %XX escape
						hexDigits[0] = HtmlDeserializer.DecodeCharToInt( uri[i + 1] );
						hexDigits[1] = HtmlDeserializer.DecodeCharToInt( uri[i + 2] );

						// On failure the '%' is kept and the next characters are processed
						// normally.
						if( hexDigits[0] >= 0 && hexDigits[1] >= 0 )
						{
							c = (char)( ( hexDigits[0] << 4 ) | hexDigits[1] );
							i += 2;
						}
					}
				}

				decoded.Append( c );
			}

			return decoded.ToString();
		}

		/// <summary>
		/// Returns the value of a hexadecimal digit in either case, e.g. 'b' gives 11, and -1 for
		/// any other character.
		/// </summary>
		private static int DecodeCharToInt( char chr )
		{
			if( chr >= '0' && chr <= '9' )
				return chr - '0';

			if( chr >= 'A' && chr <= 'F' )
				return 10 + chr - 'A';

			if( chr >= 'a' && chr <= 'f' )
				return 10 + chr - 'a';

			return -1;
		}

		/// <summary>
		/// Makes the top of _loadingNodeStack a valid parent for the child. While the top is not an
		/// allowed parent, it is popped if it lists the child's type as an invalid descendant;
		/// otherwise the loop stops and the missing parent is created implicitly. PushRichTextNode
		/// repeats this for the implicit parent, so whole chains appear: text arriving directly in
		/// a cell gets a run, the run's push finds the cell unsuitable and creates a paragraph
		/// under the cell, then the run goes into that paragraph.
		/// </summary>
		private void EnsureCorrectParentNodeType( NodeBase childNode )
		{
			RichTextNodeFlags childNodeType = childNode.Accept( RichTextNodeTypeGetter.Instance );
			RichTextNodeFlags expectedParentNodeType = this.GetExpectedParentNodeType( childNodeType );

			if( expectedParentNodeType == RichTextNodeFlags.Leaf )
				return;

			// Close open nodes which can't contain the child node.
			while( true )
			{
				// HasFlag is true when the top's flag is among the allowed parents, and also when
				// the stack is empty because None has no bits.
				if( expectedParentNodeType.HasFlag( this.CurrentRichTextNodeType ) )
					return;

				// E.g. a paragraph arriving while a run is open: the run and then the paragraph
				// both list Paragraph as invalid and are popped, stopping at the body.
				RichTextNodeFlags invalidDescendants = this.CurrentRichTextNode.Accept( InvalidDescendantsGetter.Instance );

				if( !invalidDescendants.HasFlag( childNodeType ) )
					break;

				this.PopRichTextNode();
			}

			// Create an implicit parent for the child node.
			NodeBase implicitParentNode = null;

			// The checks run in order, so when several parents are allowed, the first in this
			// order is created; for a run, which may sit in a paragraph or hyperlink, a paragraph
			// is created.
			if( expectedParentNodeType.HasFlag( RichTextNodeFlags.Paragraph ) )
				implicitParentNode = this.CreateParagraphNode();
			else if( expectedParentNodeType.HasFlag( RichTextNodeFlags.Run ) )
				implicitParentNode = this.CreateRunNode();
			else if( expectedParentNodeType.HasFlag( RichTextNodeFlags.Table ) )
				implicitParentNode = this.CreateTableNode();
			else if( expectedParentNodeType.HasFlag( RichTextNodeFlags.TableRow ) )
				implicitParentNode = this.CreateTableRowNode();
			else if( expectedParentNodeType.HasFlag( RichTextNodeFlags.TableCell ) )
				implicitParentNode = this.CreateTableCellNode();

			// Nothing is created when the expected parent is a root or body; the child is then
			// added under the current node.
			if( implicitParentNode != null )
				this.PushRichTextNode( implicitParentNode, true );
		}

		/// <summary>
		/// Adds the Hyperlink style clone once per document; LoadExplicitStyles sets the same flag
		/// when the stylesheets already defined that style.
		/// </summary>
		private void EnsureDocumentHasHyperlinkStyle()
		{
			if( _documentHasHyperlinkStyle )
				return;

			_rootNode.Styles.Add( this.GetAvailableStyleClone<CharacterStyle>( "Hyperlink" ) );
			_documentHasHyperlinkStyle = true;
		}

		/// <summary>
		/// Gives the node settings that can be changed: new settings when it has none, otherwise a
		/// clone. Settings may come from a cached computed style or another node and be shared, so
		/// they are never changed in place. The overloads for rows and tables below work the same
		/// way.
		/// </summary>
		private static void EnsureUniqueSettings( TableCellNode cellNode )
		{
			if( cellNode.Settings == null )
			{
				cellNode.Settings = new TableCellSettings();
				return;
			}

			cellNode.Settings = (TableCellSettings)cellNode.Settings.Clone();
		}

		private static void EnsureUniqueSettings( TableRowNode rowNode )
		{
			if( rowNode.Settings == null )
			{
				rowNode.Settings = new TableRowSettings();
				return;
			}

			rowNode.Settings = (TableRowSettings)rowNode.Settings.Clone();
		}

		private static void EnsureUniqueSettings( TableNode tableNode )
		{
			if( tableNode.Settings == null )
			{
				tableNode.Settings = new TableSettings();
				return;
			}

			tableNode.Settings = (TableSettings)tableNode.Settings.Clone();
		}

		/// <summary>
		/// While pseudo-element content is emitted, its computed style replaces the element's for
		/// every settings lookup.
		/// </summary>
		private RichTextSettingsCSSComputedStyle GetComputedStyle( HtmlNode element )
		{
			return _currentPseudoElementComputedStyle ?? (RichTextSettingsCSSComputedStyle)element.ComputedStyle;
		}

		/// <summary>
		/// An empty context stack gives no settings and no style.
		/// </summary>
		private CharacterSettingsInfo GetCurrentCharacterSettingsInfo()
		{
			if( _elementContextStack.Count == 0 )
				return default( CharacterSettingsInfo );

			// Inside a hyperlink, runs use the Hyperlink style id with the innermost element's own
			// settings.
			if( _isInHyperlinkNode )
				return new CharacterSettingsInfo( this.GetComputedStyle( _elementContextStack.Peek().Element ).GetCharacterSettings(), "Hyperlink" );

			return _elementContextStack.Peek().GetCharacterSettingsInfo( this );
		}

		/// <summary>
		/// Combines the computed settings with a matching style from _styleMap; runs are created
		/// and compared with this result.
		/// </summary>
		private CharacterSettingsInfo GetCurrentCharacterSettingsInfoForRun()
		{
			CharacterSettingsInfo characterSettingsInfo = this.GetCurrentCharacterSettingsInfo();
			this.TryUseExistingCharacterStyle( ref characterSettingsInfo );
			return characterSettingsInfo;
		}

		/// <summary>
		/// Walks contexts from innermost outward and uses the first whose display can represent a
		/// paragraph. A table cell or caption ends the search, so a paragraph inside a cell never
		/// takes the settings of a block around the table. With no match the innermost context is
		/// used. The chosen context is returned so CreateParagraphNode can read its element's
		/// white-space and inline margins.
		/// </summary>
		private ParagraphSettingsInfo GetCurrentParagraphSettingsInfo( out HtmlElementContext elementContext )
		{
			elementContext = null;

			if( _elementContextStack.Count == 0 )
				return default( ParagraphSettingsInfo );

			foreach( HtmlElementContext context in _elementContextStack )
			{
				if( context.ElementDisplayStyle == CSSDisplay.TableCell || context.ElementDisplayStyle == CSSDisplay.TableCaption )
					break;

				if( RichTextHtmlUtilities.CanRepresentParagraphNode( context.ElementDisplayStyle ) )
				{
					elementContext = context;
					break;
				}
			}

			// E.g. text directly in a td: the cell ends the search at once, so the paragraph takes
			// the td's own settings.
			if( elementContext == null )
				elementContext = _elementContextStack.Peek();

			return elementContext.GetParagraphSettingsInfo( this );
		}

		/// <summary>
		/// These three read table settings from the innermost context only, i.e. the element that
		/// is opening the table, row or cell node.
		/// </summary>
		private TableCellSettings GetCurrentTableCellSettings()
		{
			if( _elementContextStack.Count == 0 )
				return null;

			return _elementContextStack.Peek().GetTableCellSettings( this );
		}

		private TableSettings GetCurrentTableSettings()
		{
			if( _elementContextStack.Count == 0 )
				return null;

			return _elementContextStack.Peek().GetTableSettings( this );
		}

		private TableRowSettings GetCurrentTableRowSettings()
		{
			if( _elementContextStack.Count == 0 )
				return null;

			return _elementContextStack.Peek().GetTableRowSettings( this );
		}

		/// <summary>
		/// Allowed parents per node type: rows in tables, cells in rows, paragraphs and tables in
		/// the body or a cell, hyperlinks in paragraphs, runs in paragraphs or hyperlinks, and
		/// text, breaks and images in runs.
		/// </summary>
		private RichTextNodeFlags GetExpectedParentNodeType( RichTextNodeFlags childNodeType )
		{
			switch( childNodeType )
			{
				case RichTextNodeFlags.Root:
				case RichTextNodeFlags.Body:
					return RichTextNodeFlags.Root;

				case RichTextNodeFlags.Table:
				case RichTextNodeFlags.Paragraph:
					return RichTextNodeFlags.Body | RichTextNodeFlags.TableCell;

				case RichTextNodeFlags.TableRow:
					return RichTextNodeFlags.Table;

				case RichTextNodeFlags.TableCell:
					return RichTextNodeFlags.TableRow;

				case RichTextNodeFlags.Hyperlink:
					return RichTextNodeFlags.Paragraph;

				case RichTextNodeFlags.Run:
					return RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink;

				default:
					return RichTextNodeFlags.Run;
			}
		}

		/// <summary>
		/// Returns the list id, level and level definition for a list item at the current level,
		/// growing the shared template as deeper levels first appear. When a level already exists
		/// but its numbering text, alignment or format differs from what this item's
		/// list-style-type needs, an override is added. If a deeper level has been used since the
		/// list began, a new list is started first and the other levels' overrides are copied to
		/// it, so items numbered earlier keep their look. E.g. after items at levels 0 and 1, a
		/// level-0 item with another list-style-type starts a new list. Outside a list the results
		/// are null, 0 and null.
		/// </summary>
		private void GetListInfo( CSSListStyleType listStyleType, out string listId, out int level, out ListLevelDefinition levelDefinition )
		{
			if( _currentList == null )
			{
				listId = null;
				level = 0;
				levelDefinition = null;
				return;
			}

			ListLevelDefinitionCollection levelDefinitions = _currentListTemplate.LevelDefinitions;

			// Adding levels up to the current one fills any skipped shallower levels with built-in
			// definitions.
			if( levelDefinitions.Count <= _currentListLevel )
			{
				while( levelDefinitions.Count <= _currentListLevel )
					levelDefinitions.Add( this.GetListLevelDefinition( listStyleType, levelDefinitions.Count ) );

				// Only the last, newly needed level gets number settings from the current list
				// item.
				this.InitializeListLevelDefinitionNumberSettings( levelDefinitions[levelDefinitions.Count - 1] );
			}
			else
			{
				ListLevelOverrideCollection levelOverrides = _currentList.LevelOverrides;
				// An override for this level, if one exists, wins over the template's definition
				// when comparing numbering.
				ListLevelOverride levelOverride = levelOverrides.FirstOrDefault( o => o.Level == _currentListLevel );
				ListLevelDefinition currentLevelDefinition = levelOverride != null ? levelOverride.LevelDefinition : levelDefinitions[_currentListLevel];
				ListLevelDefinition requiredLevelDefinition = this.GetListLevelDefinition( listStyleType, _currentListLevel );

				bool isSameNumbering = requiredLevelDefinition.LevelText == currentLevelDefinition.LevelText
					&& requiredLevelDefinition.NumberAlignment == currentLevelDefinition.NumberAlignment
					&& object.Equals( requiredLevelDefinition.NumberFormat, currentLevelDefinition.NumberFormat );

				if( !isSameNumbering )
				{
					// A level which was used before gets a new list so that earlier items keep their numbering.
					if( _currentListLevel < _currentListMaxLevel )
					{
						// The new list shares the template, so only the overrides differ between
						// the old and new list.
						this.CreateList();

						foreach( ListLevelOverride existingOverride in levelOverrides )
						{
							if( existingOverride.Level != _currentListLevel )
								_currentList.LevelOverrides.Add( (ListLevelOverride)existingOverride.Clone() );
						}
					}

					this.InitializeListLevelDefinitionNumberSettings( requiredLevelDefinition );
					// The override replaces this level's numbering for the current list only.
					_currentList.LevelOverrides.Add( new ListLevelOverride { LevelDefinition = requiredLevelDefinition, Level = _currentListLevel } );
				}
			}

			listId = _currentList.Id;
			level = _currentListLevel;
			// The definition is taken from the template even when an override was added for this
			// level.
			levelDefinition = _currentList.Template.LevelDefinitions[level];
			// Tracks the deepest level used since the outermost list began; OnListLoaded resets it
			// when that list closes.
			_currentListMaxLevel = Math.Max( _currentListMaxLevel, _currentListLevel );
		}

		/// <summary>
		/// Clones the built-in Decimal or Bullet list style and takes its definition for the given
		/// level. Only when the level is the current one are its level text, alignment and format
		/// replaced by those mapped from list-style-type, so definitions created only to fill
		/// skipped levels keep the built-in numbering.
		/// </summary>
		private ListLevelDefinition GetListLevelDefinition( CSSListStyleType listStyleType, int level )
		{
			// Every type that isn't ordered, including none, uses the bullet style.
			string listStyleId = CSSUtilities.IsOrderedListType( listStyleType ) ? "Decimal" : "Bullet";
			ListLevelDefinition levelDefinition = this.GetAvailableStyleClone<ListStyle>( listStyleId ).Template.LevelDefinitions[level];

			if( level == _currentListLevel )
			{
				string levelText;
				NumberAlignment numberAlignment;
				NumberFormat numberFormat = RichTextHtmlUtilities.ToNumberFormat( listStyleType, _currentListLevel, out levelText, out numberAlignment );

				levelDefinition.LevelText = levelText;
				levelDefinition.NumberAlignment = numberAlignment;
				levelDefinition.NumberFormat = numberFormat;
			}

			return levelDefinition;
		}

		/// <summary>
		/// Tries 'Style1', 'Style2' and so on, returning the first id not yet in the root's styles.
		/// </summary>
		private string GetUniqueStyleId()
		{
			int suffix = 1;

			while( _rootNode.Styles["Style" + suffix] != null )
				suffix++;

			return "Style" + suffix;
		}

		/// <summary>
		/// Takes number and bullet formatting from the innermost list-item context: its character
		/// settings, with the font replaced for disc, circle and square bullets, each of which maps
		/// to one fixed font family. With no list item on the context stack the definition is left
		/// as it is.
		/// </summary>
		private void InitializeListLevelDefinitionNumberSettings( ListLevelDefinition levelDefinition )
		{
			foreach( HtmlElementContext elementContext in _elementContextStack )
			{
				if( elementContext.ElementDisplayStyle != CSSDisplay.ListItem )
					continue;

				RichTextSettingsCSSComputedStyle computedStyle = (RichTextSettingsCSSComputedStyle)elementContext.Element.ComputedStyle;
				levelDefinition.NumberSettings = computedStyle.GetCharacterSettings();

				// Bullets are drawn with symbol fonts.
				CSSFontFamily? bulletFontFamily = null;

				switch( CSSPropertyTable.ListStyleType.GetValue( elementContext.Element ) )
				{
					case CSSListStyleType.Disc:
						bulletFontFamily = new CSSFontFamily( "Symbol" );
						break;

					case CSSListStyleType.Circle:
						bulletFontFamily = new CSSFontFamily( "Courier New" );
						break;

					case CSSListStyleType.Square:
						bulletFontFamily = new CSSFontFamily( "Wingdings" );
						break;
				}

				// Other list-style-types keep the list item's own font for their numbers.
				if( bulletFontFamily.HasValue )
					levelDefinition.NumberSettings.FontSettings = RichTextHtmlUtilities.ToFontSettings( bulletFontFamily.Value );

				// Only the innermost list item is used.
				return;
			}
		}

		/// <summary>
		/// Called when an ol or ul context closes. Lowers the level, and only when the outermost
		/// list closes (level back to -1) resets the list state and pads the template to nine
		/// levels, copying level 0's numbering and number settings onto fresh definitions so every
		/// level of the template is defined.
		/// </summary>
		private void OnListLoaded( CSSListStyleType listStyleType )
		{
			_currentListLevel--;

			// Still inside an outer list; the template stays in use.
			if( _currentListLevel >= 0 )
				return;

			// Resets the deepest-level tracking for the next outermost list.
			_currentListMaxLevel = DefaultListLevel;
			_currentList = null;

			if( _currentListTemplate == null )
				return;

			ListLevelDefinitionCollection levelDefinitions = _currentListTemplate.LevelDefinitions;

			// Fill the remaining levels with the numbering of the first level.
			if( levelDefinitions.Count > 0 )
			{
				ListLevelDefinition firstLevelDefinition = levelDefinitions[0];

				// E.g. a template with two levels after a list closes gets seven more, each
				// numbered like level 0.
				while( levelDefinitions.Count != MaxListLevels )
				{
					ListLevelDefinition levelDefinition = this.GetListLevelDefinition( listStyleType, levelDefinitions.Count );
					levelDefinition.LevelText = firstLevelDefinition.LevelText;
					levelDefinition.NumberAlignment = firstLevelDefinition.NumberAlignment;
					levelDefinition.NumberFormat = firstLevelDefinition.NumberFormat;
					levelDefinition.NumberSettings = firstLevelDefinition.NumberSettings;
					levelDefinitions.Add( levelDefinition );
				}
			}

			// Clearing the template makes the next ol or ul start a new template and a new list.
			_currentListTemplate = null;
		}

		/// <summary>
		/// Marks the current ol or ul context so its close lowers the level again. Only the first
		/// ol or ul of a nesting creates a template and a list; nested ones just raise the level,
		/// so ul, li, ol gives levels 0 and 1 of one list.
		/// </summary>
		private void OnListLoading()
		{
			this.CurrentHtmlElementContext.IsListDefinition = true;

			_currentListLevel++;

			if( _currentListTemplate == null )
			{
				_currentListTemplate = new ListTemplate();
				this.CreateList();
			}
		}

		/// <summary>
		/// Set when a paragraph created for a block holding only inline content is closed; this
		/// class never clears it, and BreakParagraphAfterContent exposes it.
		/// </summary>
		private bool _breakParagraphAfterContent;
		/// <summary>
		/// Closes in two steps: OnContextClosing runs while the context is still on top, so the
		/// paragraph OnTableCellClosing builds for a cell finds the cell's context at Peek(0);
		/// OnContextClosed runs after the pop.
		/// </summary>
		private void OnHtmlElementLoaded()
		{
			if( _elementContextStack.Count == 0 )
				return;

			// An empty stack means there is nothing to close.
			_elementContextStack.Peek().OnContextClosing( this );
			_elementContextStack.Pop().OnContextClosed( this );
		}

		/// <summary>
		/// Opens a context in two steps around the push. OnContextOpened runs first, while the
		/// parent is still the current context, so nodes it closes are handled in the parent's
		/// context. CreateExplicitNodes runs after the push, so any paragraph, table, row or cell
		/// it creates takes this element's settings.
		/// </summary>
		private void OnHtmlElementLoading( HtmlNode htmlElement )
		{
			HtmlElementContext context = new HtmlElementContext( this, htmlElement );

			// Also merges this element's decorations into the propagated formatting; the
			// constructor already saved the previous value for restoring on close.
			context.OnContextOpened( this );

			_elementContextStack.Push( context );

			context.CreateExplicitNodes( this );
		}

		/// <summary>
		/// Pops the top node after running its closing hooks. Leaving a hyperlink clears the
		/// hyperlink flag; closing a body, paragraph, table, row or cell ends the decoder's line so
		/// trailing collapsible space is trimmed; tables, rows and cells report to their
		/// TableContext. Returns null on an empty stack.
		/// </summary>
		private NodeBase PopRichTextNode()
		{
			if( _loadingNodeStack.Count == 0 )
				return null;

			NodeBase poppedNode = _loadingNodeStack.Peek();

			switch( poppedNode.Type )
			{
				case RichTextNodeType.Hyperlink:
					{
						// Runs created after this point no longer take the Hyperlink style.
						_isInHyperlinkNode = false;
						break;
					}
				case RichTextNodeType.Body:
				case RichTextNodeType.Break:
					{
						_textContentDecoder.OnBlockCompleted();
						break;
					}
				case RichTextNodeType.Paragraph:
					{
						// Only set while CloseParagraphNodeIfOpen runs with the inline-container
						// flag; other paths that pop a paragraph leave this unchanged.
						if( _isParagraphCreatedFromInlineContainerElement )
							_breakParagraphAfterContent = true;

						// A paragraph holding only a non-breaking space is emptied.
						if( poppedNode.HasChildNodes && poppedNode.ChildNodes.Count == 1 && poppedNode.ChildNodes[0].ChildNodes.Count == 1 )
						{
							TextNode textNode = poppedNode.ChildNodes[0].ChildNodes[0] as TextNode;
							if( textNode != null )
								if( textNode.Text == "\u00A0" )
									poppedNode.ChildNodes.Clear();
						}

						_textContentDecoder.OnBlockCompleted();

						break;
					}
				case RichTextNodeType.Table:
					{
						// The table's context is popped here, which also restores the list state
						// saved when the table opened.
						if( _tableContexts.Count != 0 )
							_tableContexts.Pop().OnTableEnded( this );

						_textContentDecoder.OnBlockCompleted();

						break;
					}
				case RichTextNodeType.TableRow:
					{
						// Reported before the pop, while the row is still on the stack; OnRowEnded
						// may remove the row from the table or trim its empty edge cells.
						this.CurrentTableContext.OnRowEnded( (TableRowNode)poppedNode );

						_textContentDecoder.OnBlockCompleted();
						break;
					}
				case RichTextNodeType.TableCell:
					{
						// Advances the column index by the cell's span and may give the cell a top
						// border handed down from an empty cell removed above.
						this.CurrentTableContext.OnCellEnded( (TableCellNode)poppedNode );
						_textContentDecoder.OnBlockCompleted();
						break;
					}
			}

			// The node popped is the one peeked above; none of the hooks push or pop on this
			// stack.
			return _loadingNodeStack.Pop();
		}

		/// <summary>
		/// Adds the node as a child of the current top and makes it the new top. Nothing is pushed
		/// in a hidden context, nor before the first body; pushing the body enables all later
		/// pushes. A paragraph or table notifies every open context so blocks learn what they
		/// contain, a table gets a new TableContext, and a cell lets the table context first insert
		/// merge cells for columns covered by rowspans from rows above.
		/// </summary>
		private void PushRichTextNode( NodeBase node, bool isImplicit = false )
		{
			// Content under display:none creates no nodes; leaves in such contexts are dropped by
			// AddLeafNode.
			if( this.CurrentHtmlElementContext.ElementDisplayStyle == CSSDisplay.None )
				return;

			if( node.Type == RichTextNodeType.Body )
			{
				_hasEnteredAnyBodyElement = true;
			}
			else if( !_hasEnteredAnyBodyElement )
				return;

			// Closes nodes that can't hold this one and creates implicit parents before the parent
			// is read below.
			this.EnsureCorrectParentNodeType( node );

			NodeBase parentNode = this.CurrentRichTextNode;

			switch( node.Type )
			{
				case RichTextNodeType.Hyperlink:
					{
						_isInHyperlinkNode = true;
						// The current context records the hyperlink so that closing it closes the
						// hyperlink.
						this.CurrentHtmlElementContext.OnEnteredHyperlink();
						break;
					}
				case RichTextNodeType.Paragraph:
				case RichTextNodeType.Table:
					{
						// Every open context is told, not just the innermost, so an outer div
						// holding a table inside an inner div is also marked as holding blocks.
						foreach( HtmlElementContext elementContext in _elementContextStack )
							elementContext.OnParagraphOrTableAddedToBlock( this, node );

						// Pushed after the notification; the table context saves and clears the
						// current list state.
						if( node.Type == RichTextNodeType.Table )
							_tableContexts.Push( new TableContext( this ) );
						break;
					}
				case RichTextNodeType.TableCell:
					{
						// Runs before the cell is added, so merge cells for covered columns come
						// before it in the row.
						this.CurrentTableContext.OnAddingCellNode( parentNode, (TableCellNode)node );
						break;
					}
			}

			// Null only when the stack is empty.
			if( parentNode != null )
				parentNode.ChildNodes.Add( node );

			_loadingNodeStack.Push( node );
		}

		/// <summary>
		/// A return value of false makes LoadHtmlElement skip all children of the element.
		/// </summary>
		private bool ShouldLoadChildElements( HtmlNode htmlElement )
		{
			string name = htmlElement.Name;

			// Let these elements handle loading of the their child elements.
			if( name == "option" || name == "select" || name == "script" || name == "style" )
				return false;

			return true;
		}

		/// <summary>
		/// Searches contexts from innermost outward for an element name and class that _styleMap
		/// maps to a style, and keeps only the settings that differ from that style, or null when
		/// none differ. A character style match also sets the style id; a paragraph style match
		/// keeps the id already there, since the paragraph itself carries that style. The search
		/// stops at a table cell or caption, at an element that is neither paragraph-capable nor
		/// inline, and after the first paragraph-capable element. Without a match, propagated
		/// decorations are applied to a clone when they differ.
		/// </summary>
		private void TryUseExistingCharacterStyle( ref CharacterSettingsInfo characterSettingsInfo )
		{
			CharacterSettings characterSettingsResolved;

			foreach( HtmlElementContext elementContext in _elementContextStack )
			{
				// Text nodes have contexts too; they are skipped so their parent element is the
				// first one checked.
				if( elementContext.Element.NodeType != HtmlNodeType.Element )
					continue;

				// Don't look beyond table captions and cells.
				if( elementContext.ElementDisplayStyle == CSSDisplay.TableCaption )
					break;

				if( elementContext.ElementDisplayStyle == CSSDisplay.TableCell )
					break;

				// E.g. a table row context between the text and a styled block ends the search.
				if( !RichTextHtmlUtilities.CanRepresentParagraphNode( elementContext.ElementDisplayStyle )
					&& !CSSUtilities.UsesInlineBox( elementContext.ElementDisplayStyle ) )
				{
					break;
				}

				string unqualifiedElementName = elementContext.Element.Name;
				string cssClass = elementContext.Element.GetAttributeValue( "class", null );
				// The key matches the one LoadExplicitStyles built from the helper element:
				// element name, class attribute and the paragraph flag false.
				RichTextStyleInfo characterStyleInfo = new RichTextStyleInfo( unqualifiedElementName, cssClass, false, false );
				RichTextStyleBase characterStyleBase;

				if( _styleMap.TryGetValue( characterStyleInfo, out characterStyleBase ) )
				{
					// We must take into consideration the fact that a paragraph may contain additional character styles.
					characterSettingsResolved = characterSettingsInfo.GetSettingsResolvedForRun( this );

					// If the settings applied to the character do not match those of the style that was found based on unqualifiedElementName and cssClass(es)
					// then we are only interested in the settings that were modified, so remove those that don't differ from the ones on the style.
					if( characterSettingsResolved != null )
					{
						// Cloned because the resolved settings may belong to a cached computed
						// style or a style and can be shared.
						characterSettingsResolved = (CharacterSettings)characterSettingsResolved.Clone();
						_propagatedStyleInfo.ApplyTo( characterSettingsResolved );
						// Properties equal to the style's are cleared, e.g. red bold text in a
						// strong mapped to a bold Strong style keeps only the red color with style
						// id Strong.
						RichTextObjectHelpers.ResetMatchingProperties( ( (CharacterStyle)characterStyleBase ).CharacterSettings, characterSettingsResolved );

						// The cleaning is done, now if the settings didn't change from the style, just use null.
						if( RichTextObjectEqualityComparer<CharacterSettings>.Instance.Equals( characterSettingsResolved, RichTextSingleton<CharacterSettings>.Instance ) )
							characterSettingsResolved = null;
					}

					// The style id has to be set even if characterSettingsResolved is null.
					characterSettingsInfo = new CharacterSettingsInfo( characterSettingsResolved, characterStyleBase.Id );
					return;
				}

				// The same element and class is then tried as a paragraph style key.
				characterStyleInfo = new RichTextStyleInfo( unqualifiedElementName, cssClass, true, false );

				if( _styleMap.TryGetValue( characterStyleInfo, out characterStyleBase ) )
				{
					// Resolves against paragraph styles, because the id already on the info may
					// name a paragraph style.
					characterSettingsResolved = characterSettingsInfo.GetSettingsResolvedForParagraph( this );

					// See the comment above in "if( _styleMap.TryGetValue( characterStyleInfo, out characterStyleBase ) )" for why
					// we do the following.
					if( characterSettingsResolved != null )
					{
						characterSettingsResolved = (CharacterSettings)characterSettingsResolved.Clone();
						_propagatedStyleInfo.ApplyTo( characterSettingsResolved );
						RichTextObjectHelpers.ResetMatchingProperties( ( (ParagraphStyle)characterStyleBase ).CharacterSettings, characterSettingsResolved );

						if( RichTextObjectEqualityComparer<CharacterSettings>.Instance.Equals( characterSettingsResolved, RichTextSingleton<CharacterSettings>.Instance ) )
							characterSettingsResolved = null;
					}

					// The existing style id is kept, e.g. Hyperlink inside a styled paragraph.
					characterSettingsInfo = new CharacterSettingsInfo( characterSettingsResolved, characterSettingsInfo.StyleId );
					return;
				}

				if( RichTextHtmlUtilities.CanRepresentParagraphNode( elementContext.ElementDisplayStyle ) )
					break;
			}

			// The inner-most hierarchy wins.
			characterSettingsResolved = characterSettingsInfo.GetSettingsResolvedForRun( this );

			// If characterSettings are inherited from an ancestor, refresh those with info from the propagated formatting data.
			if( characterSettingsResolved != null && _propagatedStyleInfo.DoesNeedToBeAppliedTo( characterSettingsResolved ) )
			{
				// Cloned before applying, because the resolved settings may be shared with a
				// cached computed style or a style.
				characterSettingsResolved = (CharacterSettings)characterSettingsResolved.Clone();
				_propagatedStyleInfo.ApplyTo( characterSettingsResolved );
				characterSettingsInfo = new CharacterSettingsInfo( characterSettingsResolved, characterSettingsInfo.StyleId );
			}
		}

		/// <summary>
		/// Searches contexts from innermost outward for an element name and class mapped to a
		/// paragraph style, and replaces the settings with the style id plus only the properties
		/// that differ from the style. A table cell ends the search with no style, so paragraphs in
		/// cells never take a block style from outside the table; a caption ends it too. The search
		/// stops after the first paragraph-capable element, so an outer styled div doesn't style an
		/// inner p.
		/// </summary>
		private void TryUseExistingParagraphStyle( ref ParagraphSettingsInfo paragraphSettingsInfo )
		{
			foreach( HtmlElementContext elementContext in _elementContextStack )
			{
				if( elementContext.Element.NodeType != HtmlNodeType.Element )
					continue;

				// Don't look beyond table captions and cells.
				if( elementContext.ElementDisplayStyle == CSSDisplay.TableCaption )
					break;

				// Returns at once, leaving the settings unchanged.
				if( elementContext.ElementDisplayStyle == CSSDisplay.TableCell )
					return;

				string unqualifiedElementName = elementContext.Element.Name;
				string cssClass = elementContext.Element.GetAttributeValue( "class", null );
				// The paragraph flag is true, so p, li and div keys written by LoadExplicitStyles
				// match here.
				RichTextStyleInfo paragraphStyleInfo = new RichTextStyleInfo( unqualifiedElementName, cssClass, true, false );
				RichTextStyleBase paragraphStyleBase;

				if( _styleMap.TryGetValue( paragraphStyleInfo, out paragraphStyleBase ) )
				{
					// We are only interested in the settings that were modified from those of the found style, so remove those that don't
					// differ from the ones on the style. 
					ParagraphSettings paragraphSettingsResolved = paragraphSettingsInfo.GetParagraphSettings( this );

					if( paragraphSettingsResolved != null )
					{
						// Clone the settings, they may be shared with a style.
						paragraphSettingsResolved = (ParagraphSettings)paragraphSettingsResolved.Clone();
						// E.g. a paragraph whose only setting is the alignment of a matching style
						// ends with null settings and that style's id.
						RichTextObjectHelpers.ResetMatchingProperties( ( (ParagraphStyle)paragraphStyleBase ).ParagraphSettings, paragraphSettingsResolved );

						// The cleaning is done, now if the settings didn't change from the style, just use null.
						if( RichTextObjectEqualityComparer<ParagraphSettings>.Instance.Equals( paragraphSettingsResolved, RichTextSingleton<ParagraphSettings>.Instance ) )
							paragraphSettingsResolved = null;
					}

					// The style id has to be set even if paragraphSettingsResolved is null.
					paragraphSettingsInfo = new ParagraphSettingsInfo( paragraphSettingsResolved, paragraphStyleBase.Id );
					return;
				}

				// The nearest paragraph-capable element decides; no further ancestors are checked.
				if( RichTextHtmlUtilities.CanRepresentParagraphNode( elementContext.ElementDisplayStyle ) )
					return;
			}
		}

		/// <summary>
		/// Creates the helper document the first time a rule matches, adds each of the main
		/// document's stylesheets to it and builds an html and body skeleton for helper elements.
		/// Later calls leave both references as they are.
		/// </summary>
		private void VerifyStyleResolverDocument( ref HtmlDocument styleResolverDocument, ref HtmlNode styleResolverBodyNode )
		{
			if( styleResolverDocument == null )
			{
				styleResolverDocument = new HtmlDocument();
				styleResolverDocument.BaseUri = _baseUri;

				foreach( StyleSheet styleSheet in _htmlDocument.StyleSheets )
					styleResolverDocument.StyleSheets.Add( styleSheet );

				HtmlNode htmlNode = styleResolverDocument.DocumentNode.AppendChild( styleResolverDocument.CreateElement( "html" ) );
				styleResolverBodyNode = htmlNode.AppendChild( styleResolverDocument.CreateElement( "body" ) );
			}
		}

		#region CharacterSettingsInfo struct

		/// <summary>
		/// Pairs explicit character settings with a style id; either may be null. The resolvers
		/// return the explicit settings when present, otherwise the character settings of the
		/// referenced style looked up in the root's styles, and null when the id names a style of
		/// the other kind or an unknown one.
		/// </summary>
		private struct CharacterSettingsInfo
		{
			/// <summary>
			/// Null means no explicit settings, either because the cascade gave only defaults or
			/// because everything matched the style.
			/// </summary>
			public readonly CharacterSettings Settings;
			public readonly string StyleId;

			public CharacterSettingsInfo( CharacterSettings settings, string styleId )
			{
				this.Settings = settings;
				this.StyleId = styleId;
			}

			/// <summary>
			/// Used when the style id may name a paragraph style, whose character settings then
			/// apply.
			/// </summary>
			public CharacterSettings GetSettingsResolvedForParagraph( HtmlDeserializer owner )
			{
				if( this.Settings != null )
					return this.Settings;

				if( this.StyleId != null )
				{
					ParagraphStyle paragraphStyle = owner._rootNode.Styles[this.StyleId] as ParagraphStyle;
					if( paragraphStyle != null )
						return paragraphStyle.CharacterSettings;
				}

				return null;
			}

			/// <summary>
			/// Used when the style id names a character style, such as Strong or Hyperlink.
			/// </summary>
			public CharacterSettings GetSettingsResolvedForRun( HtmlDeserializer owner )
			{
				if( this.Settings != null )
					return this.Settings;

				if( this.StyleId != null )
				{
					CharacterStyle characterStyle = owner._rootNode.Styles[this.StyleId] as CharacterStyle;
					if( characterStyle != null )
						return characterStyle.CharacterSettings;
				}

				return null;
			}
		}

		#endregion // CharacterSettingsInfo

		#region HtmlElementContext class

		/// <summary>
		/// Per-node state on _elementContextStack: the CSS display, which a hidden parent forces to
		/// none, title membership, list, table nesting and hyperlink flags, and the kind of block
		/// content the element received. Its open and close hooks decide which rich text nodes
		/// close when the element starts and ends, and closing restores the propagated formatting
		/// saved at construction.
		/// </summary>
		private sealed class HtmlElementContext
		{
			#region InternalFlags enum

			/// <summary>
			/// Packed into one byte and read through GetFlag and SetFlag.
			/// </summary>
			[Flags]
			private enum InternalFlags : byte
			{
				IsListDefinition = 0x1,
				TableRowOrCellProperlyNested = 0x2,
				WasHyperlinkNodeEntered = 0x4,
				IsInTitle = 0x8
			}

			#endregion // InternalFlags enum

			#region BlockBoxType enum

			/// <summary>
			/// None until the element receives its first paragraph or table; InlineContainer after
			/// one paragraph; BlockContainer after a table, or after a second paragraph or table.
			/// </summary>
			private enum BlockBoxType : byte
			{
				None = 0,
				InlineContainer,
				BlockContainer
			}

			#endregion // BlockBoxType enum

			#region CssTransform class

			/// <summary>
			/// Identifies a css transform
			/// </summary>
			internal class CssTransform
			{
				/// <summary>
				/// Initializes a new <see cref="CssTransform"/>
				/// </summary>
				/// <param name="selector"></param>
				public CssTransform( Selector selector )
				{
					this.Selector = selector;
				}

				/// <summary>
				/// The css selector where the transform was defined
				/// </summary>
				public Selector Selector { get; private set; }

				/// <summary>
				/// The name of the transform e.g. rotate(30deg) where name == "rotate"
				/// </summary>
				public string Name { get; set; }

				/// <summary>
				/// The value of the transform e.g. rotate(30deg) where Value == 30
				/// </summary>
				public double Value { get; set; }

				/// <summary>
				/// The unit of the transform e.g. rotate(30deg) wher Unit == "deg"
				/// </summary>
				public string Unit { get; set; }
				
				#region Constants

				/// <summary>
				/// The css transform to scale horizontally
				/// </summary>
				public const string ScaleX = "scaleX";

				/// <summary>
				/// The css transform to scale vertically
				/// </summary>
				public const string ScaleY = "scaleY";

				/// <summary>
				/// The css transform to scale rotate it in degrees
				/// </summary>
				public const string Rotate = "rotate";

				#endregion //  Constants

				/// <summary>
				/// Creates a new <see cref="CssTransform"/> instance from the specified function
				/// </summary>
				/// <param name="func"></param>
				/// <param name="selector"></param>
				/// <returns></returns>
				public static CssTransform FromFunction( CSSFunction func, Selector selector )
				{
					// NaN marks that no numeric argument was found yet.
					double d = double.NaN;
					string unit = null;
					DimensionValue dimensionValue = func.Argument as DimensionValue;

					if( dimensionValue != null )
					{
						unit = dimensionValue.Unit;
						d = dimensionValue.Value;
					}

					if( double.IsNaN( d ) && func.Argument is int )
						d = (int)func.Argument;
						
					if( double.IsNaN( d ) && func.Argument is int )
						d = (double)func.Argument;

					if( !double.IsNaN( d ) )
						return new CssTransform( selector ) { Name = func.Name, Value = d, Unit = unit };

					return null;
				}

				/// <summary>
				/// A debugging aide that returns the transform formatted as would be in the css file.
				/// </summary>
				/// <returns></returns>
				public override string ToString()
				{
					return string.Format( "{0}({1})", this.Name, this.Value );
				}
			}

			#endregion // CssTransform class

			#region SelectorSorter class

			/// <summary>
			/// Orders id selectors first, then class selectors, then type selectors, then
			/// everything else; selectors of the same kind are ordered by their text. LoadImageNode
			/// applies only the transforms of the first selector in this order.
			/// </summary>
			private class SelectorSorter : IComparer<Selector>
			{
				#region IComparer<Selector> Members

				public int Compare( Selector x, Selector y )
				{
					// Null and identical selectors compare equal.
					if( x == null || y == null || x == y )
						return 0;

					// IdSelectors come first
					IdSelector xId = x as IdSelector;
					IdSelector yId = y as IdSelector;

					if( xId != null && yId == null )
						return -1;

					if( xId == null && yId != null )
						return 1;

					// then ClassSelectors
					ClassSelector xClass = x as ClassSelector;
					ClassSelector yClass = y as ClassSelector;

					if( xClass != null && yClass == null )
						return -1;

					if( xClass == null && yClass != null )
						return 1;

					// then TypeSelectors
					TypeSelector xType = x as TypeSelector;
					TypeSelector yType = y as TypeSelector;

					if( xType != null && yType == null )
						return -1;

					if( xType == null && yType != null )
						return 1;

					// At this point we can just sort by the name
					return x.ToString().CompareTo( y.ToString() );
				}

				#endregion // IComparer<Selector> Members
			}

			#endregion // SelectorSorter class

			/// <summary>
			/// Set by OnParagraphOrTableAddedToBlock and read when a block or list item closes.
			/// </summary>
			private HtmlElementContext.BlockBoxType _blockBoxType;
			private readonly HtmlNode _element;
			private readonly CSSDisplay _elementDisplayStyle;
			/// <summary>
			/// Holds IsListDefinition, TableRowOrCellProperlyNested, WasHyperlinkNodeEntered and
			/// IsInTitle.
			/// </summary>
			private InternalFlags _flags;
			/// <summary>
			/// Propagated formatting as it was before this element merged its own decorations;
			/// restored when the context closes.
			/// </summary>
			private readonly PropagatedStyleInfo _previousPropagatedStyleInfo;

			/// <summary>
			/// Takes title membership from the parent context and forces display none under a
			/// hidden parent; otherwise the element's own computed display is used.
			/// </summary>
			public HtmlElementContext( HtmlDeserializer owner, HtmlNode element )
			{
				_element = element;
				// Saved before OnContextOpened merges this element's decorations into the owner's
				// value.
				_previousPropagatedStyleInfo = owner._propagatedStyleInfo;

				// Look above if this element is in title.
				HtmlElementContext parentCtx = owner.CurrentHtmlElementContext;
				if( parentCtx != null )
					this.IsInTitle = parentCtx.IsInTitle;  

				// If the parent is not displayed, then this one is also not displayed.
				if( parentCtx != null && parentCtx.ElementDisplayStyle == CSSDisplay.None )
				{
					_elementDisplayStyle = CSSDisplay.None;
				}
				else
				{
					_elementDisplayStyle = HtmlUtilities.GetCSSDisplay( element );
				}
			}

			/// <summary>
			/// Creates the rich text node corresponding to the element when the context for it is opened.
			/// </summary>
			public void CreateExplicitNodes( HtmlDeserializer owner )
			{
				// Pushes the node that the element's display calls for. Rows, cells and captions
				// are only pushed when the matching parent node is current; otherwise the nesting
				// flag stays false and the closing hooks leave the tree alone.
				switch( _elementDisplayStyle )
				{
					case CSSDisplay.ListItem:
						{
							// A list item outside ol or ul, or with list-style-type none, gets no
							// paragraph here; its content gets an implicit paragraph instead.
							if( !owner.IsInList || HtmlUtilities.GetCSSListStyleType( _element ) == CSSListStyleType.None )
								break;

							owner.PushRichTextNode( owner.CreateParagraphNode() );
							break;
						}
					case CSSDisplay.Table:
						{
							// Pushed without a parent check; EnsureCorrectParentNodeType closes or
							// creates what the table needs.
							owner.PushRichTextNode( owner.CreateTableNode() );

							break;
						}
					case CSSDisplay.TableRow:
						{
							// E.g. a tr directly inside a div gets no row node, and its cells'
							// content falls into the surrounding flow.
							if( owner.CurrentRichTextNodeType != RichTextNodeFlags.Table )
								break;

							owner.PushRichTextNode( owner.CreateTableRowNode() );
							this.TableRowOrCellProperlyNested = true;
							break;
						}
					case CSSDisplay.TableCell:
						{
							if( owner.CurrentRichTextNodeType != RichTextNodeFlags.TableRow )
								break;

							owner.PushRichTextNode( owner.CreateTableCellNode() );
							this.TableRowOrCellProperlyNested = true;
							break;
						}
					case CSSDisplay.TableCaption:
						{
							if( owner.CurrentRichTextNodeType != RichTextNodeFlags.Table )
								break;

							// A caption becomes a row with a single cell;
							// UpdateCaptionCellColumnSpan later widens that cell to the table's
							// width.
							owner.PushRichTextNode( owner.CreateTableRowNode() );
							owner.PushRichTextNode( owner.CreateTableCellNode() );
							this.TableRowOrCellProperlyNested = true;
							break;
						}
				}
			}

			/// <summary>
			/// The style id is always null here; TryUseExistingCharacterStyle may fill it in.
			/// </summary>
			public HtmlDeserializer.CharacterSettingsInfo GetCharacterSettingsInfo( HtmlDeserializer owner )
			{
				return new HtmlDeserializer.CharacterSettingsInfo( owner.GetComputedStyle( _element ).GetCharacterSettings(), null );
			}

			/// <summary>
			/// Paragraph settings from the element's computed style. A list item inside a list also
			/// gets its list id and level, and properties equal to the level definition's paragraph
			/// settings are removed.
			/// </summary>
			public HtmlDeserializer.ParagraphSettingsInfo GetParagraphSettingsInfo( HtmlDeserializer owner )
			{
				ParagraphSettings paraSettings = owner.GetComputedStyle( _element ).GetParagraphSettings();

				// Reads the element's own display, not the context's value, which may be none
				// under a hidden parent.
				if( owner.IsInList && HtmlUtilities.GetCSSDisplay( _element ) == CSSDisplay.ListItem )
				{
					if( paraSettings == null )
						paraSettings = new ParagraphSettings();
					else
						paraSettings = (ParagraphSettings)paraSettings.Clone();

					ListLevelDefinition levelDefinition;
					string id;
					int level;
					// May add levels, overrides or a new list as a side effect.
					owner.GetListInfo( HtmlUtilities.GetCSSListStyleType( _element ), out id, out level, out levelDefinition );
					paraSettings.ListId = id;
					paraSettings.ListLevel = level;

					// If the settings from the level definition are redundant, they just get trimmed out.
					RichTextObjectHelpers.ResetOverridingProperties( levelDefinition.ParagraphSettings, paraSettings );
				}

				// The style id is always null here; TryUseExistingParagraphStyle may fill it in.
				return new HtmlDeserializer.ParagraphSettingsInfo( paraSettings, null );
			}

			public TableCellSettings GetTableCellSettings( HtmlDeserializer owner )
			{
				return owner.GetComputedStyle( _element ).GetTableCellSettings();
			}

			public TableSettings GetTableSettings( HtmlDeserializer owner )
			{
				return owner.GetComputedStyle( _element ).GetTableSettings();
			}

			public TableRowSettings GetTableRowSettings( HtmlDeserializer owner )
			{
				return owner.GetComputedStyle( _element ).GetTableRowSettings();
			}

			/// <summary>
			/// Accumulates decorations that CSS paints across descendants but doesn't inherit: mark
			/// turns on highlighting, a visible background on an inline element becomes shading,
			/// line-through and underline turn on, sub or super sets vertical alignment only if
			/// none is set yet, and length offsets add up. E.g. two nested spans each with
			/// vertical-align 2pt give a 4pt offset. Nothing here turns a decoration off for
			/// descendants.
			/// </summary>
			private void MergeInPropagatedStyleInfoFromElement( HtmlDeserializer owner )
			{
				if( _element.NodeType != HtmlNodeType.Element )
					return;

				if( _element.Name == "mark" )
					owner._propagatedStyleInfo.HasHighlightColor = true;

				if( CSSUtilities.UsesInlineBox( _elementDisplayStyle ) )
				{
					Color backgroundColor = CSSPropertyTable.BackgroundColor.GetValue( _element );

					// Any nonzero alpha counts, so a half-transparent background is used as full
					// shading.
					if( backgroundColor.A != 0 )
						owner._propagatedStyleInfo.Shading = new Shading( (ColorInfo)backgroundColor );
				}

				CSSTextDecoration textDecoration = CSSPropertyTable.TextDecoration.GetValue( _element );

				if( textDecoration != CSSTextDecoration.None )
				{
					if( textDecoration.HasFlag( CSSTextDecoration.LineThrough ) )
						owner._propagatedStyleInfo.StrikeThrough = true;

					if( textDecoration.HasFlag( CSSTextDecoration.Underline ) )
						owner._propagatedStyleInfo.UnderlineType = UnderlineType.Single;
				}

				CSSVerticalAlign verticalAlign = CSSPropertyTable.VerticalAlign.GetValue( _element );

				if( verticalAlign.Type != null )
				{
					if( owner._propagatedStyleInfo.VerticalAlignment == RunVerticalAlignment.Normal )
					{
						switch( verticalAlign.Type.Value )
						{
							case CSSVerticalAlignType.Sub:
								{
									owner._propagatedStyleInfo.VerticalAlignment = RunVerticalAlignment.Subscript;
									break;
								}
							case CSSVerticalAlignType.Super:
								{
									owner._propagatedStyleInfo.VerticalAlignment = RunVerticalAlignment.Superscript;
									break;
								}
						}
					}
				}
				else if( verticalAlign.Length != null )
				{
					// Added to the offset the ancestors already contributed.
					owner._propagatedStyleInfo.VerticalOffset += RichTextHtmlUtilities.DimensionToExtent( verticalAlign.Length );
				}
			}

			/// <summary>
			/// Only a properly nested cell makes sure it holds a paragraph before it closes.
			/// </summary>
			public void OnContextClosing( HtmlDeserializer owner )
			{
				switch( _elementDisplayStyle )
				{
					case CSSDisplay.TableCell:
						{
							if( this.TableRowOrCellProperlyNested )
								owner.OnTableCellClosing();

							break;
						}
				}
			}

			/// <summary>
			/// Closes what opening the element started. Inline elements close their run, unless
			/// they are text, br, img or meter. Blocks and list items close the paragraph only when
			/// they received a paragraph or table; tables, rows, row groups, captions and cells
			/// close their structure when properly nested. Then an entered hyperlink is closed, the
			/// list level is lowered for ol and ul, a title's text is ended, and the propagated
			/// formatting is restored.
			/// </summary>
			public void OnContextClosed( HtmlDeserializer owner )
			{
				// After everything is loaded, close the implicit nodes we created first.
				switch( _elementDisplayStyle )
				{
					case CSSDisplay.Inline:
					case CSSDisplay.InlineBlock:
						{
							if( !this.ShouldLeaveRunOpen() )
								owner.CloseRunNodeIfOpen();
							break;
						}
					case CSSDisplay.Block:
					case CSSDisplay.ListItem:
						{
							if( _blockBoxType != BlockBoxType.None )
							{
								// E.g. a div holding only text got one implicit paragraph, so
								// closing it sets _breakParagraphAfterContent; the body is
								// excluded.
								bool isParagraphCreatedFromInlineContainerElement = _blockBoxType == BlockBoxType.InlineContainer && !StringComparer.InvariantCultureIgnoreCase.Equals( this.Element.OriginalName, "body" );
								owner.CloseParagraphNodeIfOpen( isParagraphCreatedFromInlineContainerElement );
							}

							break;
						}
					case CSSDisplay.Table:
						{
							owner.CloseTableNodeIfOpen();
							break;
						}
					case CSSDisplay.TableRowGroup:
					case CSSDisplay.TableHeaderGroup:
					case CSSDisplay.TableFooterGroup:
					case CSSDisplay.TableRow:
					case CSSDisplay.TableCaption:
						{
							// A row group also closes the row opened by its last tr when that tr
							// was properly nested.
							if( this.TableRowOrCellProperlyNested )
								owner.CloseTableRowNodeIfOpen();
							break;
						}
					case CSSDisplay.TableCell:
						{
							if( this.TableRowOrCellProperlyNested )
								owner.CloseTableCellNodeIfOpen();
							break;
						}
					case CSSDisplay.None:
						{
							break;
						}
				}

				if( this.WasHyperlinkNodeEntered )
					owner.CloseHyperlinkNodeIfOpen();

				if( this.IsListDefinition )
					owner.OnListLoaded( HtmlUtilities.GetCSSListStyleType( _element ) );

				// If we've gathered any title content, end the text decoding now.
				if( this.IsInTitle )
					if( string.Equals( _element.OriginalName, "title", StringComparison.InvariantCultureIgnoreCase ) )
						owner._textContentDecoder.OnBlockCompleted();

				// Restored last so that decorations of this element stop applying to content that
				// follows it.
				owner._propagatedStyleInfo = _previousPropagatedStyleInfo;
			}

			public void OnContextOpened( HtmlDeserializer owner )
			{
				// Merged before nodes are closed below, so runs that close now are not affected;
				// only nodes created later read the new values.
				this.MergeInPropagatedStyleInfoFromElement( owner );

				// Certain block and inline elements cause clearing of the currently opened nodes.
				switch( _elementDisplayStyle )
				{
					case CSSDisplay.Inline:
					case CSSDisplay.InlineBlock:
						{
							if( this.ShouldLeaveRunOpen() )
								break;

							owner.CloseRunNodeIfOpen();

							break;
						}
					case CSSDisplay.Block:
						{
							ParagraphNode currentParagraph = owner.CurrentRichTextNode as ParagraphNode;

							// An open paragraph without content is reused, so nested elements like
							// div, div, text make one paragraph, not an empty one plus another.
							if( currentParagraph != null && !currentParagraph.HasChildNodes )
								break;

							owner.CloseParagraphNodeIfOpen( false );

							break;
						}
					case CSSDisplay.ListItem:
						{
							// Each list item starts a new paragraph even when the current one is
							// empty.
							owner.CloseParagraphNodeIfOpen( false );
							break;
						}
					case CSSDisplay.TableRowGroup:
					case CSSDisplay.TableHeaderGroup:
					case CSSDisplay.TableFooterGroup:
					case CSSDisplay.TableRow:
						{
							// A row still open here, e.g. a tr not closed before the next one, is
							// closed first.
							if( owner.CurrentRichTextNodeType == RichTextNodeFlags.TableRow )
							{
								owner.CloseTableRowNodeIfOpen();
								// Cleared on the parent context, which isn't pushed yet at this
								// point, so closing that parent won't close a row a second time.
								owner.CurrentHtmlElementContext.TableRowOrCellProperlyNested = false;
							}

							if( this.TableRowOrCellProperlyNested )
								owner.CloseTableRowNodeIfOpen();
							break;
						}
					case CSSDisplay.TableCell:
						{
							if( this.TableRowOrCellProperlyNested )
							    owner.CloseTableCellNodeIfOpen();
							break;
						}
				}
			}

			public void OnEnteredHyperlink()
			{
				this.WasHyperlinkNodeEntered = true;
			}

			/// <summary>
			/// Records what kind of content this element received; a second paragraph or any table
			/// makes it a block container.
			/// </summary>
			public void OnParagraphOrTableAddedToBlock( HtmlDeserializer owner, NodeBase node )
			{
				switch( _blockBoxType )
				{
					case BlockBoxType.None:
						{
							_blockBoxType = node is ParagraphNode ? BlockBoxType.InlineContainer : BlockBoxType.BlockContainer;
							break;
						}
					case BlockBoxType.InlineContainer:
						{
							_blockBoxType = BlockBoxType.BlockContainer;
							break;
						}
				}
			}

			/// <summary>
			/// Text, br, img and meter keep the current run open, so content with equal formatting
			/// can join one run; other inline elements close it when they start and end.
			/// </summary>
			private bool ShouldLeaveRunOpen()
			{
				if( _element.NodeType == HtmlNodeType.Text )
					return true;

				// Don't terminate when line breaks, images, or meters are encountered.
				string name = _element.Name.ToLowerInvariant();
				// Compared in lower case, so upper-case tags match too.
				if( "br" == name || "img" == name || "meter" == name )
					return true;

				return false;
			}

			public HtmlNode Element
			{
				get { return _element; }
			}

			public CSSDisplay ElementDisplayStyle
			{
				get { return _elementDisplayStyle; }
			}

			public bool IsListDefinition
			{
				get { return this.GetFlag( InternalFlags.IsListDefinition ); }
				set { this.SetFlag( InternalFlags.IsListDefinition, value ); }
			}

			public bool IsInTitle
			{
				get { return this.GetFlag( InternalFlags.IsInTitle ); }
				set { this.SetFlag( InternalFlags.IsInTitle, value ); }
			}

			private bool TableRowOrCellProperlyNested
			{
				get { return this.GetFlag( InternalFlags.TableRowOrCellProperlyNested ); }
				set { this.SetFlag( InternalFlags.TableRowOrCellProperlyNested, value ); }
			}

			private bool WasHyperlinkNodeEntered
			{
				get { return this.GetFlag( InternalFlags.WasHyperlinkNodeEntered ); }
				set { this.SetFlag( InternalFlags.WasHyperlinkNodeEntered, value ); }
			}

			/// <summary>
			/// True only when every bit of the flag is set.
			/// </summary>
			private bool GetFlag( InternalFlags flag )
			{
				return ( _flags & flag ) == flag;
			}

			private void SetFlag( InternalFlags flag, bool value )
			{
				if( value )
					_flags |= flag;
				else
					_flags = (InternalFlags)( (byte)_flags & ~(byte)flag );
			}

			/// <summary>
			/// Lists every selector from the element's document's CSS stylesheets that applies to
			/// the element, with selector groups split into their members, each paired with its
			/// rule, sorted by SelectorSorter unless sort is false. Returns null when the element,
			/// its document or its stylesheet list is null.
			/// </summary>
			private static IEnumerable<Tuple<Selector, StyleRule>> GetCssSelectors( HtmlNode element, bool sort = true )
			{
				HtmlDocument doc = element != null ? element.OwnerDocument : null;
				StyleSheetList styleSheets = doc != null ? doc.StyleSheets : null;

				if( styleSheets == null )
					return null;

				List<Selector> selectors = new List<Selector>();
				Dictionary<Selector, StyleRule> styleRules = new Dictionary<Selector, StyleRule>();
				SelectorSpecificity specificity = default( SelectorSpecificity );

				foreach( StyleSheet ss in styleSheets )
				{
					CSSStyleSheet css = ss as CSSStyleSheet;

					if( css != null )
					{
						foreach( Rule rule in css.Rules )
						{
							StyleRule styleRule = rule as StyleRule;

							Selector selector = styleRule != null ? styleRule.Selector : null;

							if( selector != null )
							{
								SelectorGroup group = selector as SelectorGroup;
								IEnumerable<Selector> selectorGroup = null;

								if( group != null )
								{
									selectorGroup = group.Selectors;
								}
								else
								{
									selectorGroup = new Selector[] { selector };
								}

								// Built per rule, with the rule's stylesheet and the element being
								// tested.
								SelectorQueryInfo queryInfo = new SelectorQueryInfo( css, element, null );

								foreach( Selector item in selectorGroup )
								{
									// Specificity is computed by the match but not used here;
									// ordering comes from SelectorSorter.
									if( item.DoesApplyTo( queryInfo, ref specificity ) )
									{
										selectors.Add( item );
										styleRules.Add( item, styleRule );
									}
								}
							}
						}
					}
				}

				if( sort )
				{
					if( selectors.Count > 1 )
					{
						selectors.Sort( new SelectorSorter() );
					}
				}

				List<Tuple<Selector, StyleRule>> selectorTuples = new List<Tuple<Selector, StyleRule>>( selectors.Count );
				foreach( Selector selector in selectors )
				{
					selectorTuples.Add( new Tuple<Selector, StyleRule>( selector, styleRules[selector] ) );
				}

				return selectorTuples;
			}

			// used for image only transforms
			/// <summary>
			/// Figures out any css transforms that apply to the element
			/// </summary>
			/// <param name="element"></param>
			/// <returns></returns>
			public static CssTransform[] GetImageNodeTransform( HtmlNode element )
			{
				// Collects transform functions from matching id, type and class selectors, in
				// sorted order, each with its numeric argument and unit; other selector kinds are
				// ignored. Dimension arguments keep their unit, bare int and double arguments get
				// 'int' or 'double' as unit, and any other argument is skipped. Returns an empty
				// array when nothing applies.
				List<CssTransform> cssTransforms = null;
				
				foreach( Tuple<Selector, StyleRule> item in GetCssSelectors( element ) )
				{
					Selector selector = item.Item1;
					StyleRule styleRule = item.Item2;

					// first we need to find out which css selectors are applicable at all
					IdSelector idSelector = selector as IdSelector;
					TypeSelector typeSelector = (idSelector == null) ? selector as TypeSelector : null;
					ClassSelector classSelector = (idSelector == null && typeSelector == null) ? selector as ClassSelector : null;

					// only allow id selectors, element selectors and class selectors
					if( idSelector != null || typeSelector != null || classSelector != null )
					{
						// loop thru the declarations of each matching selector
						foreach( StyleDeclaration declaration in styleRule.Style )
						{
							if( declaration.Name == "transform" )
							{
								// the value of the declaration should either be a CSSFunction or object[] containing CSSFunction objects
								CSSFunction[] functions = null;
								// A single transform function arrives as one CSSFunction; several
								// arrive as an array from which non-functions are dropped.
								CSSFunction function = declaration.Value as CSSFunction;

								if( function != null )
								{
									functions = new CSSFunction[] { function };
								}
								else
								{
									object[] arrayValue = declaration.Value as object[];

									if( arrayValue != null )
									{
										List<CSSFunction> available = null;

										foreach( object o in arrayValue )
										{
											function = o as CSSFunction;

											if( function != null )
											{
												if( available == null )
												{
													available = new List<CSSFunction>( arrayValue.Length );
												}

												available.Add( function );
											}
										}
										functions = ( available != null ) ? available.ToArray() : null;
									}
								}

								if( functions != null && functions.Length > 0 )
								{
									// selector/class/type selectors apply
									foreach( CSSFunction func in functions )
									{
										// E.g. rotate(30deg) gives name 'rotate', value 30 and
										// unit 'deg', and scaleX(-1) gives value -1 with unit
										// 'int'.
										CssTransform cssTransform = new CssTransform( selector ) { Name = func.Name };

										DimensionValue dimension = func.Argument as DimensionValue;

										if( dimension != null )
										{
											cssTransform.Value = dimension.Value;
											cssTransform.Unit = dimension.Unit;
										}
										else if( func.Argument is int )
										{
											cssTransform.Value = (int)func.Argument;
											cssTransform.Unit = "int";
										}
										else if( func.Argument is double )
										{
											cssTransform.Value = (double)func.Argument;
											cssTransform.Unit = "double";
										}
										else
										{
											// invalid css so ignore.
											cssTransform = null;
										}

										if( cssTransform != null )
										{
											if( cssTransforms == null )
											{
												cssTransforms = new List<CssTransform>();
											}

											cssTransforms.Add( cssTransform );
										}
									}
								}
							}
						}
					}
				}

				// Never returns null, so callers can enumerate the result directly.
				if( cssTransforms != null && cssTransforms.Count > 0 )
				{
					return cssTransforms.ToArray();
				}

				return new CssTransform[0];
			}
		}

		#endregion // HtmlElementContext class

		#region InvalidDescendantsGetter class

		/// <summary>
		/// For each node type, the set of node types that can't appear anywhere below it, used by
		/// EnsureCorrectParentNodeType to decide which open nodes to pop. A run excludes paragraphs
		/// and runs, so a new paragraph closes an open run; the body excludes only the root, so
		/// nothing below the body closes it.
		/// </summary>
		private sealed class InvalidDescendantsGetter : NodeVisitor<RichTextNodeFlags>
		{
			public static InvalidDescendantsGetter Instance = new InvalidDescendantsGetter { };

			private InvalidDescendantsGetter()
			{
			}

			#region Overrides

			/// <summary>
			/// Unknown node types exclude nothing, so they are never popped to make room.
			/// </summary>
			protected override RichTextNodeFlags DefaultVisit( NodeBase node )
			{
				return RichTextNodeFlags.None;
			}

			/// <summary>
			/// The body can hold anything but a root.
			/// </summary>
			public override RichTextNodeFlags VisitBodyNode( DocumentBodyNode node )
			{
				return RichTextNodeFlags.Root;
			}

			/// <summary>
			/// A cell can hold paragraphs and nested tables but not a body or root.
			/// </summary>
			public override RichTextNodeFlags VisitCellNode( TableCellNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body;
			}

			/// <summary>
			/// Text, breaks and images hold nothing, so any child arriving while one is on top pops
			/// it.
			/// </summary>
			public override RichTextNodeFlags VisitBreakNode( BreakNode node )
			{
				return RichTextNodeFlags.All;
			}

			public override RichTextNodeFlags VisitHyperlinkNode( HyperlinkNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body | RichTextNodeFlags.Table | RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink;
			}

			public override RichTextNodeFlags VisitImageNode( ImageNode node )
			{
				return RichTextNodeFlags.All;
			}

			/// <summary>
			/// A paragraph excludes tables and paragraphs, so a block arriving inside one closes
			/// it.
			/// </summary>
			public override RichTextNodeFlags VisitParagraphNode( ParagraphNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body | RichTextNodeFlags.Table | RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph;
			}

			public override RichTextNodeFlags VisitRootNode( DocumentRootNode node )
			{
				return RichTextNodeFlags.None;
			}

			public override RichTextNodeFlags VisitRowNode( TableRowNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body;
			}

			public override RichTextNodeFlags VisitRunNode( RunNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body | RichTextNodeFlags.Table | RichTextNodeFlags.TableRow | RichTextNodeFlags.TableCell | RichTextNodeFlags.Paragraph | RichTextNodeFlags.Hyperlink | RichTextNodeFlags.Run;
			}

			public override RichTextNodeFlags VisitTableNode( TableNode node )
			{
				return RichTextNodeFlags.Root | RichTextNodeFlags.Body;
			}

			public override RichTextNodeFlags VisitTextNode( TextNode node )
			{
				return RichTextNodeFlags.All;
			}
			#endregion // Overrides
		}

		#endregion // InvalidDescendantsGetter class

		#region ParagraphSettingsInfo struct

		/// <summary>
		/// Pairs explicit paragraph settings with a paragraph style id; either may be null.
		/// </summary>
		private struct ParagraphSettingsInfo
		{
			public readonly ParagraphSettings Settings;
			public readonly string StyleId;

			public ParagraphSettingsInfo( ParagraphSettings settings, string styleId )
			{
				this.Settings = settings;
				this.StyleId = styleId;
			}

			/// <summary>
			/// Returns the explicit settings when present, otherwise the referenced paragraph
			/// style's settings, and null when neither exists.
			/// </summary>
			public ParagraphSettings GetParagraphSettings( HtmlDeserializer owner )
			{
				if( this.Settings != null )
					return this.Settings;

				if( this.StyleId != null )
				{
					ParagraphStyle paragraphStyle = owner._rootNode.Styles[this.StyleId] as ParagraphStyle;
					if( paragraphStyle != null )
						return paragraphStyle.ParagraphSettings;
				}

				return null;
			}
		}

		#endregion // ParagraphSettingsInfo struct

		#region PropagatedStyleInfo struct

		/// <summary>
		/// Decorations that ancestors propagate to descendant text. A copy is kept per context and
		/// restored when the context closes, so changes made by one element last only while it is
		/// open.
		/// </summary>
		private struct PropagatedStyleInfo
		{
			public bool HasHighlightColor;
			public Shading? Shading;
			public bool StrikeThrough;
			public UnderlineType UnderlineType;
			public RunVerticalAlignment VerticalAlignment;
			public Extent VerticalOffset;

			/// <summary>
			/// The constructor sets every field; the deserializer starts from an instance with no
			/// decorations.
			/// </summary>
			public PropagatedStyleInfo( bool hasHighlightColor, Shading? shading, bool strikeThrough, UnderlineType underlineType, RunVerticalAlignment verticalAlignment, Extent verticalOffset )
			{
				this.HasHighlightColor = hasHighlightColor;
				this.Shading = shading;
				this.StrikeThrough = strikeThrough;
				this.UnderlineType = underlineType;
				this.VerticalAlignment = verticalAlignment;
				this.VerticalOffset = verticalOffset;
			}

			/// <summary>
			/// Writes the propagated decorations onto character settings, overwriting their own
			/// values for these properties. With highlighting, existing shading becomes the nearest
			/// highlight color, otherwise propagated shading does, otherwise yellow, and shading is
			/// cleared. Without highlighting, any highlight is cleared and shading is replaced by
			/// the propagated one, which may be null. Sub- and superscript scale an explicit font
			/// size by 1.2, e.g. 10pt becomes 12pt.
			/// </summary>
			public void ApplyTo( CharacterSettings settings )
			{
				// Set when a mark element is among the open ancestors.
				if( this.HasHighlightColor )
				{
					if( settings.Shading != null )
						settings.HighlightColor = ColorUtilities.GetHighlightColor( settings.Shading.Value.Background );
					else if( settings.HighlightColor == null && settings.Shading == null && this.Shading != null )
						settings.HighlightColor = ColorUtilities.GetHighlightColor( this.Shading.Value.Background );
					else
						settings.HighlightColor = HighlightColor.Yellow;

					settings.Shading = null;
				}
				else
				{
					settings.HighlightColor = null;
					settings.Shading = this.Shading;
				}

				// Written unconditionally, so text inside a propagated underline keeps it even if
				// its own settings had none.
				settings.StrikeThrough = this.StrikeThrough;
				settings.UnderlineType = this.UnderlineType;
				settings.VerticalAlignment = this.VerticalAlignment;
				settings.VerticalOffset = this.VerticalOffset;

				if( settings.FontSize != null && settings.VerticalAlignment != null )
					if( settings.VerticalAlignment == RunVerticalAlignment.Subscript || settings.VerticalAlignment == RunVerticalAlignment.Superscript )
						settings.FontSize = new Extent( settings.FontSize.Value.Emus * 1.2, ExtentUnitType.Emu );
			}

			/// <summary>
			/// True when applying would change the settings: always when sub- or superscript meets
			/// an explicit font size, since the size is scaled, otherwise when highlighting,
			/// shading, strike-through, underline, vertical alignment or offset differ.
			/// </summary>
			public bool DoesNeedToBeAppliedTo( CharacterSettings settings )
			{
				if( this.VerticalAlignment != RunVerticalAlignment.Normal && settings.FontSize != null )
					return true;

				// True when both have highlighting or both lack it.
				bool isHighlightingEqual = ( settings.HighlightColor == null ) != this.HasHighlightColor;

				if( isHighlightingEqual && settings.Shading == this.Shading )
					if( settings.StrikeThrough == this.StrikeThrough )
						if( settings.UnderlineType == this.UnderlineType )
							if( settings.VerticalAlignment == this.VerticalAlignment )
								return settings.VerticalOffset != this.VerticalOffset;

				return true;
			}
		}

		#endregion // PropagatedStyleInfo struct

		#region RandomAccessStack class

		/// <summary>
		/// A stack stored in an array that also allows reading below the top. Enumeration runs from
		/// top to bottom, and Peek(1) is the entry below the top. Peek past the bottom and Pop on
		/// empty throw InvalidOperationException.
		/// </summary>
		private class RandomAccessStack<T> : IEnumerable<T>
		{
			private T[] _items;
			private int _count;

			public RandomAccessStack()
			{
				// Starts with room for eight items.
				_items = new T[8];
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}

			/// <summary>
			/// Yields top first, which gives the innermost-first order the context searches rely
			/// on.
			/// </summary>
			public IEnumerator<T> GetEnumerator()
			{
				for( int i = _count - 1; i >= 0; i-- )
					yield return _items[i];
			}

			public T Peek( int depth = 0 )
			{
				if( _count - depth <= 0 )
					throw new InvalidOperationException();

				return _items[_count - depth - 1];
			}

			public T Pop()
			{
				// Stack is empty
				if( _count == 0 )
					throw new InvalidOperationException();

				return _items[--_count];
			}

			public void Push( T item )
			{
				if( _items.Length == _count )
				{
					// Doubles the capacity when full, e.g. 8 to 16.
					T[] replacementAry = new T[_count * 2];
					Array.Copy( _items, replacementAry, _count );
					_items = replacementAry;
				}

				_items[_count++] = item;
			}

			public int Count
			{
				get { return _count; }
			}
		}

		#endregion // RandomAccessStack class

		#region RichTextNodeFlags enum

		/// <summary>
		/// One bit per node kind, from the root down to leaves, so sets of allowed or excluded node
		/// types can be combined with bitwise OR.
		/// </summary>
		[Flags]
		private enum RichTextNodeFlags : ushort
		{
			None = 0x0,
			Root = 0x1,
			Body = 0x2,
			Table = 0x4,
			TableRow = 0x8,
			TableCell = 0x10,
			Paragraph = 0x20,
			Hyperlink = 0x40,
			Run = 0x80,
			Leaf = 0x100,
			/// <summary>
			/// All nine kinds at once.
			/// </summary>
			All = 0x1FF
		}

		/// <summary>
		/// Deepest list level used since the outermost list began; -1 outside lists.
		/// </summary>
		private int _currentListMaxLevel = -1;
		/// <summary>
		/// Current nesting depth of ol and ul elements, 0-based; -1 outside lists.
		/// </summary>
		private int _currentListLevel = -1;

		/// <summary>
		/// Suffix for the next list id; never reset, so ids stay unique in the document.
		/// </summary>
		private int _nextListIdSuffix = 1;
		#endregion // RichTextNodeFlags enum

		#region RichTextNodeTypeGetter class

		/// <summary>
		/// Maps a node to its single flag; text, breaks, images and unknown kinds are all Leaf.
		/// </summary>
		private sealed class RichTextNodeTypeGetter : NodeVisitor<RichTextNodeFlags>
		{
			public static RichTextNodeTypeGetter Instance = new RichTextNodeTypeGetter { };

			private RichTextNodeTypeGetter()
			{
			}

			#region Overrides

			protected override RichTextNodeFlags DefaultVisit( NodeBase node )
			{
				return RichTextNodeFlags.Leaf;
			}

			public override RichTextNodeFlags VisitBodyNode( DocumentBodyNode node )
			{
				return RichTextNodeFlags.Body;
			}

			public override RichTextNodeFlags VisitCellNode( TableCellNode node )
			{
				return RichTextNodeFlags.TableCell;
			}

			public override RichTextNodeFlags VisitBreakNode( BreakNode node )
			{
				return RichTextNodeFlags.Leaf;
			}

			public override RichTextNodeFlags VisitHyperlinkNode( HyperlinkNode node )
			{
				return RichTextNodeFlags.Hyperlink;
			}

			public override RichTextNodeFlags VisitImageNode( ImageNode node )
			{
				return RichTextNodeFlags.Leaf;
			}

			public override RichTextNodeFlags VisitParagraphNode( ParagraphNode node )
			{
				return RichTextNodeFlags.Paragraph;
			}

			public override RichTextNodeFlags VisitRootNode( DocumentRootNode node )
			{
				return RichTextNodeFlags.Root;
			}

			public override RichTextNodeFlags VisitRowNode( TableRowNode node )
			{
				return RichTextNodeFlags.TableRow;
			}

			public override RichTextNodeFlags VisitRunNode( RunNode node )
			{
				return RichTextNodeFlags.Run;
			}

			public override RichTextNodeFlags VisitTableNode( TableNode node )
			{
				return RichTextNodeFlags.Table;
			}

			public override RichTextNodeFlags VisitTextNode( TextNode node )
			{
				return RichTextNodeFlags.Leaf;
			}

			#endregion // Overrides
		}

		#endregion // RichTextNodeTypeGetter class

		#region RichTextSettingsCSSComputedStyle class

		// The role of this class is to keep a cache of the computed settings
		private class RichTextSettingsCSSComputedStyle : CSSComputedStyle
		{
			#region CacheFlags enum

			/// <summary>
			/// Marks which settings objects have been computed, so a null result is cached like any
			/// other and not recomputed.
			/// </summary>
			[Flags]
			private enum CacheFlags : byte
			{
				CharacterSettings = 0x1,
				ParagraphSettings = 0x2,
				TableCellSettings = 4,
				TableRowSettings = 8,
				TableSettings = 16,
			}

			#endregion // CacheFlags enum

			#region Member variables

			/// <summary>
			/// The cached objects are returned to every caller, which is why callers clone them
			/// before changing anything.
			/// </summary>
			private CacheFlags _cacheFlags;
			private CharacterSettings _characterSettings;
			private ParagraphSettings _paragraphSettings;
			private TableCellSettings _tableCellSettings;
			private TableRowSettings _tableRowSettings;
			private TableSettings _tableSettings;

			#endregion // Member variables

			public RichTextSettingsCSSComputedStyle( CSSCascadeContext context, Dictionary<string, object> cascadedValues )
				: base( context, cascadedValues )
			{
			}

			#region Methods

			/// <summary>
			/// Computes the character settings the first time and caches them; settings equal to
			/// the defaults are stored as null, so null means no character formatting. The other
			/// four getters below cache their kind of settings the same way.
			/// </summary>
			public CharacterSettings GetCharacterSettings()
			{
				if( ( _cacheFlags & CacheFlags.CharacterSettings ) == 0 )
				{
					_characterSettings = RichTextHtmlUtilities.ToCharacterSettings( this );

					if( RichTextObjectEqualityComparer<CharacterSettings>.Instance.Equals( _characterSettings, RichTextSingleton<CharacterSettings>.Instance ) )
						_characterSettings = null;

					_cacheFlags |= CacheFlags.CharacterSettings;
				}

				return _characterSettings;
			}

			public ParagraphSettings GetParagraphSettings()
			{
				if( ( _cacheFlags & CacheFlags.ParagraphSettings ) == 0 )
				{
					_paragraphSettings = RichTextHtmlUtilities.ToParagraphSettings( this );

					if( RichTextObjectEqualityComparer<ParagraphSettings>.Instance.Equals( _paragraphSettings, RichTextSingleton<ParagraphSettings>.Instance ) )
						_paragraphSettings = null;

					_cacheFlags |= CacheFlags.ParagraphSettings;
				}

				return _paragraphSettings;
			}

			public TableCellSettings GetTableCellSettings()
			{
				if( ( _cacheFlags & CacheFlags.TableCellSettings ) == 0 )
				{
					_tableCellSettings = RichTextHtmlUtilities.ToTableCellSettings( this );

					if( RichTextObjectEqualityComparer<TableCellSettings>.Instance.Equals( _tableCellSettings, RichTextSingleton<TableCellSettings>.Instance ) )
						_tableCellSettings = null;

					_cacheFlags |= CacheFlags.TableCellSettings;
				}

				return _tableCellSettings;
			}

			public TableRowSettings GetTableRowSettings()
			{
				if( ( _cacheFlags & CacheFlags.TableRowSettings ) == 0 )
				{
					_tableRowSettings = RichTextHtmlUtilities.ToTableRowSettings( this );

					if( RichTextObjectEqualityComparer<TableRowSettings>.Instance.Equals( _tableRowSettings, RichTextSingleton<TableRowSettings>.Instance ) )
						_tableRowSettings = null;

					_cacheFlags |= CacheFlags.TableRowSettings;
				}

				return _tableRowSettings;
			}

			public TableSettings GetTableSettings()
			{
				if( ( _cacheFlags & CacheFlags.TableSettings ) == 0 )
				{
					_tableSettings = RichTextHtmlUtilities.ToTableSettings( this );

					if( RichTextObjectEqualityComparer<TableSettings>.Instance.Equals( _tableSettings, RichTextSingleton<TableSettings>.Instance ) )
						_tableSettings = null;

					_cacheFlags |= CacheFlags.TableSettings;
				}

				return _tableSettings;
			}

			#endregion // Methods
		}

		#endregion // RichTextSettingsCSSComputedStyle class

		#region RichTextSettingsCSSComputedStyleFactory class

		private class RichTextSettingsCSSComputedStyleFactory : CSSComputedStyleFactory
		{
			/// <summary>
			/// A single shared instance; every cascade uses it, so each computed style in both
			/// documents is a RichTextSettingsCSSComputedStyle.
			/// </summary>
			public static readonly RichTextSettingsCSSComputedStyleFactory Instance = new RichTextSettingsCSSComputedStyleFactory();

			private RichTextSettingsCSSComputedStyleFactory()
			{
			}

			#region Methods

			public override CSSComputedStyle CreateComputedStyle( CSSCascadeContext context, Dictionary<string, object> cascadedValues )
			{
				return new RichTextSettingsCSSComputedStyle( context, cascadedValues );
			}

			#endregion // Methods
		}

		#endregion // RichTextSettingsCSSComputedStyleFactory class

		#region TableContext class

		/// <summary>
		/// State for one open table. It tracks the column index in the current row, rowspan
		/// bookkeeping per column, bottom borders of removed empty cells to pass down to the next
		/// row, the tallest cell in the current row and the caption row. Creating it saves and
		/// clears the current list state so a list inside a cell starts its own numbering;
		/// OnTableEnded restores it.
		/// </summary>
		private class TableContext
		{
			/// <summary>
			/// The row created for a caption; its single cell is widened when the table ends.
			/// </summary>
			private TableRowNode _captionRow;
			/// <summary>
			/// Logical column of the next cell in the current row, counting spans and inserted
			/// merge cells; reset at each row.
			/// </summary>
			private int _currentColumnIndex;
			private TableNode _currentTable;
			private readonly HtmlDeserializer _owner;
			private readonly RichTextList _owningContextList;
			private readonly int _owningContextListLevel;
			private readonly HashSet<TableCellNode> _possiblyEmptyCells;
			/// <summary>
			/// Column index to the cell that started a rowspan and the number of rows still
			/// covered, counting the current one; e.g. rowspan 3 stores 3, becomes 2 and then 1 at
			/// row ends, and is removed after the third row, giving two merge cells below the
			/// first.
			/// </summary>
			private readonly Dictionary<int, Tuple<TableCellNode, int>> _subsequentMergedCellCountPerColumn;
			/// <summary>
			/// Bottom borders of empty cells removed from the current row, by column; they become
			/// the top borders of cells in the next row.
			/// </summary>
			private readonly Dictionary<int, RichTextBorder> _subsequentRowTopBorderSettingsPerColumn;
			/// <summary>
			/// Tallest cell height read in the current row, in twips once two heights are compared;
			/// null when no cell gave one.
			/// </summary>
			private Extent? _maxCellheightInCurrentRow;

			public TableContext( HtmlDeserializer owner )
			{
				_owner = owner;
				_possiblyEmptyCells = new HashSet<TableCellNode>();
				_subsequentMergedCellCountPerColumn = new Dictionary<int, Tuple<TableCellNode, int>>();
				_subsequentRowTopBorderSettingsPerColumn = new Dictionary<int, RichTextBorder>();
				// Saved first and restored by OnTableEnded when the table closes.
				_owningContextListLevel = owner._currentListLevel;

				// Start over the list levels for a table embedded in a list.
				owner._currentListLevel = -1;
				// With the current list cleared, list items in the table's cells start a new list
				// instead of continuing the surrounding one.
				_owningContextList = owner._currentList;
				owner._currentList = null;
			}

			/// <summary>
			/// Adds a continuation cell for the rowspan that covers the current column: it copies
			/// the starting cell's settings as a unique copy, marks them Merge and holds one empty
			/// paragraph.
			/// </summary>
			private void AddVerticalMergeContinueNode( NodeBase parentNode )
			{
				TableCellNode definingCellNode = _subsequentMergedCellCountPerColumn[_currentColumnIndex].Item1;

				TableCellNode cellNode = new TableCellNode
				{
					Settings = definingCellNode.Settings,
					ChildNodes = new NodeCollection { new ParagraphNode() }
				};

				HtmlDeserializer.EnsureUniqueSettings( cellNode );

				// Safe to set because EnsureUniqueSettings gave the new cell its own copy.
				cellNode.Settings.VerticalMerge = TableCellVerticalMerge.Merge;

				parentNode.ChildNodes.Add( cellNode );
			}

			/// <summary>
			/// A cell is empty when it holds exactly one paragraph with no children and is not a
			/// merge continuation.
			/// </summary>
			private static bool IsEmptyCell( TableCellNode cellNode )
			{
				// Don't treat merged cells as empty.
				if( cellNode.Settings != null && cellNode.Settings.VerticalMerge == TableCellVerticalMerge.Merge )
					return false;

				if( cellNode.ChildNodes.Count != 1 )
					return false;

				ParagraphNode paragraphNode = cellNode.ChildNodes[0] as ParagraphNode;

				return paragraphNode != null && !paragraphNode.HasChildNodes;
			}

			/// <summary>
			/// Before a real cell joins a row, inserts a merge cell for every covered column at the
			/// current position; e.g. rowspans at columns 0 and 1 put two merge cells before a cell
			/// that then lands in column 2.
			/// </summary>
			public void OnAddingCellNode( NodeBase parentNode, TableCellNode cellNode )
			{
				// A null parent means the cell isn't being added under a node, so no merge cells
				// are inserted.
				if( parentNode == null )
					return;

				while( _subsequentMergedCellCountPerColumn.ContainsKey( _currentColumnIndex ) )
				{
					this.AddVerticalMergeContinueNode( parentNode );
					_currentColumnIndex++;
				}
			}

			public void OnCellEnded( TableCellNode cellNode )
			{
				RichTextBorder topBorderSettings;

				// An empty cell removed from the row above left a bottom border for this column;
				// the cell takes it as its top border unless it has a visible one of its own.
				if( _subsequentRowTopBorderSettingsPerColumn.TryGetValue( _currentColumnIndex, out topBorderSettings ) )
				{
					// A removed empty cell above had a bottom border, so the cell below takes it as its top border.
					if( cellNode.Settings == null || cellNode.Settings.Borders == null || cellNode.Settings.Borders.Top == null || cellNode.Settings.Borders.Top.BorderType == RichTextBorderType.None )
					{
						HtmlDeserializer.EnsureUniqueSettings( cellNode );
						SerializationUtilities.GetBordersAllocated( cellNode.Settings ).Top = topBorderSettings;
					}
				}

				if( cellNode.Settings == null )
				{
					++_currentColumnIndex;
				}
				else
				{
					// E.g. a cell with colspan 2 at column 1 moves the index to 3.
					_currentColumnIndex += cellNode.Settings.ColumnSpan ?? 1;
				}
			}

			/// <summary>
			/// Recorded from AddLeafNode when a cell's only text is a non-breaking space; only
			/// these cells are checked by RemoveEmptyCells.
			/// </summary>
			public void OnPossiblyEmptyCell( TableCellNode cell )
			{
				_possiblyEmptyCells.Add( cell );
			}

			/// <summary>
			/// Processed after the given row has been closed (all cells added).
			/// </summary>
			/// <param name="rowNode"></param>
			public void OnRowEnded( TableRowNode rowNode )
			{
				// A row that received no cells is removed from the table entirely.
				if( rowNode.Cells.Count == 0 )
				{
					rowNode.Parent.ChildNodes.Remove( rowNode );
					_possiblyEmptyCells.Clear();
					return;
				}

				// Cleared so that only cells removed from this row hand their borders down to the
				// next row.
				_subsequentRowTopBorderSettingsPerColumn.Clear();

				// Always check for trailing cells in subsequentMergedCellCountPerColumn that may not have any compensating <td> elements.
				foreach( int i in new List<int>( from c in _subsequentMergedCellCountPerColumn.Keys
												 orderby c ascending
												 select c ) )
				{
					// A rowspan column the row didn't reach: empty cells fill the gap and a merge
					// cell is added for it. E.g. a row ending at column 1 with a rowspan at column
					// 3 gets an empty cell at 2 and a merge cell at 3.
					if( _currentColumnIndex <= i )
					{
						while( _currentColumnIndex < i )
						{
							rowNode.ChildNodes.Add( new TableCellNode { ChildNodes = new NodeCollection { new ParagraphNode { } } } );
							_currentColumnIndex++;
						}

						AddVerticalMergeContinueNode( rowNode );
						_currentColumnIndex++;
					}

					// Each row end uses up one row of every rowspan, whether its merge cell was
					// added by OnAddingCellNode or just above.
					Tuple<TableCellNode, int> cellSpanInfo = _subsequentMergedCellCountPerColumn[i];

					if( cellSpanInfo.Item2 == 1 )
						_subsequentMergedCellCountPerColumn.Remove( i );
					else
						_subsequentMergedCellCountPerColumn[i] = Tuple.Create( cellSpanInfo.Item1, cellSpanInfo.Item2 - 1 );
				}

				bool rowHasUniqueSettings = false;

				// Trims empty cells from the start of the row, then from the end, starting at the
				// last column index. E.g. a row of an empty cell, A and two empty cells, all
				// marked, ends with only A, a leading count of 1 and a trailing count of 2.
				this.RemoveEmptyCells( rowNode, 0, true, ref rowHasUniqueSettings );
				this.RemoveEmptyCells( rowNode, _currentColumnIndex - 1, false, ref rowHasUniqueSettings );

				// The row becomes at least as tall as its tallest cell, or its own height if
				// larger.
				if( _maxCellheightInCurrentRow != null )
				{
					if( !rowHasUniqueSettings )
						HtmlDeserializer.EnsureUniqueSettings( rowNode );

					Extent height = rowNode.Settings.Height == null
						? _maxCellheightInCurrentRow.Value
						: Extent.Max( _maxCellheightInCurrentRow.Value, rowNode.Settings.Height.Value.Extent );

					rowNode.Settings.Height = new TableRowHeight( height, ExtentRule.AtLeast );

					// Cleared so the next row starts without a height.
					_maxCellheightInCurrentRow = null;
				}

				// Marks apply to one row only.
				_possiblyEmptyCells.Clear();
			}

			/// <summary>
			/// Called when the table node is popped; widens the caption and restores the list state
			/// saved when the table began.
			/// </summary>
			public void OnTableEnded( HtmlDeserializer owner )
			{
				this.UpdateCaptionCellColumnSpan();

				owner._currentList = _owningContextList;

				owner._currentListLevel = _owningContextListLevel;
			}

			/// <summary>
			/// Reads colspan, rowspan and height from a th or td into the current cell. Settings
			/// are only cloned when the cell spans. A rowspan records the cell under the current
			/// column so the following rows get merge cells there.
			/// </summary>
			public void ReadCellElement( HtmlNode thOrTdElement )
			{
				TableCellNode cellNode = _owner.CurrentRichTextNode as TableCellNode;

				if( cellNode == null )
					return;

				// Missing attributes default to 1, so no span.
				int horizontalMerge = thOrTdElement.GetAttributeValue( "colspan", 1 );
				int verticalMerge = thOrTdElement.GetAttributeValue( "rowspan", 1 );

				// Only give the cell its own settings when it actually spans.
				if( horizontalMerge > 1 || verticalMerge > 1 )
				{
					HtmlDeserializer.EnsureUniqueSettings( cellNode );

					if( horizontalMerge > 1 )
						cellNode.Settings.ColumnSpan = horizontalMerge;
					if( verticalMerge > 1 )
					{
						cellNode.Settings.VerticalMerge = TableCellVerticalMerge.Restart;
						// Stored under the column where this cell begins, before OnCellEnded
						// advances the index.
						_subsequentMergedCellCountPerColumn[_currentColumnIndex] = Tuple.Create( cellNode, verticalMerge );
					}
				}

				Extent? cellHeight = RichTextHtmlUtilities.ToExtent( CSSPropertyTable.Height.GetValue( thOrTdElement.ComputedStyle ) );

				if( cellHeight != null )
				{
					if( _maxCellheightInCurrentRow == null )
					{
						_maxCellheightInCurrentRow = cellHeight;
					}
					else
					{
						// Compared and stored in twips, e.g. 20pt (400 twips) against 300 twips
						// keeps 400 twips.
						_maxCellheightInCurrentRow = new Extent( Math.Max( _maxCellheightInCurrentRow.Value.Twips, cellHeight.Value.Twips ), ExtentUnitType.Twip );
					}
				}
			}

			/// <summary>
			/// Starts a new row: resets the column index, remembers a caption's row, and removes a
			/// row whose height attribute is exactly '0' from the table while it stays the current
			/// node, so its content is built but not part of the table.
			/// </summary>
			public void ReadRowElement( HtmlNode trOrCaptionElement )
			{
				// Found as an ancestor, because for a caption the current node is the caption's
				// cell.
				TableRowNode rowNode = _owner.CurrentRichTextNode.GetAncestorNode<TableRowNode>();

				if( rowNode == null )
					return;

				if( StringComparer.InvariantCultureIgnoreCase.Equals( trOrCaptionElement.OriginalName, "caption" ) )
					_captionRow = rowNode;

				_currentColumnIndex = 0;

				if( trOrCaptionElement.GetAttributeValue( "height", null ) == "0" )
					rowNode.Parent.ChildNodes.Remove( rowNode );
			}

			/// <summary>
			/// Reads table attributes into the current table node: a class names the table style,
			/// cellspacing becomes cell spacing in pixels, and a width attribute becomes the
			/// preferred width, as a percentage or converted from pixels to twips. The width is
			/// only read when the table already has settings and no preferred width from CSS.
			/// </summary>
			public void ReadTableElement( HtmlNode tableElement )
			{
				_currentTable = _owner.CurrentRichTextNode as TableNode;

				if( _currentTable == null )
					return;

				string cssClass = tableElement.GetAttributeValue( "class", null );
				if( cssClass != null )
				{
					_currentTable.StyleId = RichTextStyleManager.GetTableStyleId( cssClass );
				}

				string cellSpacingWidth = tableElement.GetAttributeValue( "cellspacing", null );
				double cellSpacing;
				// Parsed with the current culture's number format; text that doesn't parse is
				// ignored.
				if( cellSpacingWidth != null && double.TryParse( cellSpacingWidth, out cellSpacing ) )
				{
					HtmlDeserializer.EnsureUniqueSettings( _currentTable );
					_currentTable.Settings.CellSpacing = new Extent( cellSpacing, ExtentUnitType.Pixel );
				}

				// A table with neither CSS settings nor a valid cellspacing attribute has no
				// settings here, so its width attribute is not read.
				if( _currentTable.Settings != null )
				{
					if( _currentTable.Settings.PreferredWidth == null )
					{
						string width = tableElement.GetAttributeValue( "width", null );
						double wValue;
						bool isPercent;
						if( !string.IsNullOrEmpty( width ) && HtmlUtilities.TryParseHTMLWidthAttribute( width, out wValue, out isPercent ) )
						{
							TableExtentUnitType unit = isPercent ? TableExtentUnitType.Percentage : TableExtentUnitType.Twip;

							if( unit == TableExtentUnitType.Twip )
							{
								Extent width2 = new Extent( wValue, ExtentUnitType.Pixel );
								wValue = width2.Twips;
							}

							_currentTable.Settings.PreferredWidth = new TableExtent( wValue, unit );
						}
					}
				}
			}

			/// <summary>
			/// Removes marked empty cells from one end of a row, always leaving at least one cell,
			/// and counts each removed cell's span as leading or trailing empty cells on the row.
			/// columnIndex is the logical column at that end; it moves inward by each removed span.
			/// Without cell spacing, a removed cell's visible bottom border is kept for the columns
			/// it covered so the next row's cells can show it.
			/// </summary>
			private void RemoveEmptyCells( TableRowNode rowNode, int columnIndex, bool forward, ref bool rowHasUniqueSettings )
			{
				// With cell spacing, cells are drawn apart, so bottom borders of removed cells are
				// not handed down.
				bool hasCellSpacing = _currentTable.Settings != null && _currentTable.Settings.CellSpacing.GetValueOrDefault().Twips != 0;

				while( rowNode.Cells.Count > 1 )
				{
					TableCellNode firstCell = rowNode.Cells[forward ? 0 : rowNode.Cells.Count - 1];

					// Stops at the first cell that wasn't marked or isn't empty.
					if( !_possiblyEmptyCells.Contains( firstCell ) || !IsEmptyCell( firstCell ) )
						break;

					// Allocates settings on the cell if it has none, so span and borders can be
					// read.
					TableCellSettings cellSettings = SerializationUtilities.GetSettingsAllocated( firstCell );
					int cellSpan = cellSettings.ColumnSpan ?? 1;
					TableCellBorderSettings borderSettings = cellSettings.Borders ?? new TableCellBorderSettings();

					// E.g. removing a cell spanning two columns from the end at column 5 records
					// its bottom border for columns 5 and 4.
					if( !hasCellSpacing && borderSettings.Bottom != null && borderSettings.Bottom.BorderType != RichTextBorderType.None )
					{
						for( int i = 0; i < cellSpan; ++i )
						{
							if( forward )
								_subsequentRowTopBorderSettingsPerColumn[columnIndex + i] = borderSettings.Bottom;
							else
								_subsequentRowTopBorderSettingsPerColumn[columnIndex - i] = borderSettings.Bottom;
						}
					}

					rowNode.ChildNodes.Remove( firstCell );

					// Cloned again for every removed cell, so the row never changes settings it
					// shares with others.
					HtmlDeserializer.EnsureUniqueSettings( rowNode );
					rowHasUniqueSettings = true;

					if( forward )
					{
						rowNode.Settings.LeadingEmptyCellCount = ( rowNode.Settings.LeadingEmptyCellCount ?? 0 ) + cellSpan;
						columnIndex += cellSpan;
					}
					else
					{
						rowNode.Settings.TrailingEmptyCellCount = ( rowNode.Settings.TrailingEmptyCellCount ?? 0 ) + cellSpan;
						columnIndex -= cellSpan;
					}
				}
			}

			/// <summary>
			/// Makes a caption's single cell span the widest row, counting the empty cells removed
			/// from row edges. E.g. rows of 3 cells, and 2 cells plus 2 trailing empty ones, give a
			/// span of 4. Nothing changes when no row is wider than one column.
			/// </summary>
			private void UpdateCaptionCellColumnSpan()
			{
				if( _captionRow == null )
					return;

				// A caption row that doesn't hold exactly one cell is left alone.
				if( _captionRow.Cells.Count != 1 )
					return;

				TableCellNode captionCell = _captionRow.Cells[0];
				int maxRowCellCount = 1;

				// The caption row itself is counted, but it holds a single cell.
				foreach( TableRowNode rowNode in _currentTable.Rows )
					maxRowCellCount = Math.Max( rowNode.Cells.Count + ( rowNode.SettingsResolved.LeadingEmptyCellCount ?? 0 ) + ( rowNode.SettingsResolved.TrailingEmptyCellCount ?? 0 ), maxRowCellCount );

				if( maxRowCellCount == 1 )
					return;

				HtmlDeserializer.EnsureUniqueSettings( captionCell );
				captionCell.Settings.ColumnSpan = maxRowCellCount;
			}
		}

		#endregion // TableContext class

		#region TextContentDecoder class

		/// <summary>
		/// Turns raw text into text and break nodes following CSS white-space. In collapsible modes
		/// a run of spaces, tabs and newlines becomes one space and leading spaces at the start of
		/// a line are dropped; where segment breaks are kept, newlines become break nodes; entities
		/// are decoded. State carries across calls until a line or block ends, so 'a
		/// &lt;b&gt;b&lt;/b&gt;' keeps one space between the two nodes. The last text node ending
		/// in a collapsible space is remembered so it can be trimmed when the line ends.
		/// </summary>
		private sealed class TextContentDecoder
		{
			private readonly StringBuilder _entityBuilder;
			/// <summary>
			/// True until a non-space character arrives on the current line; text made only of
			/// collapsible whitespace then produces no node.
			/// </summary>
			private bool _hasOnlyWhitespace;
			/// <summary>
			/// True after a collapsible space was written, so the next one in the run is skipped
			/// even across text nodes.
			/// </summary>
			private bool _isPreviousCharacterCollapsibleSpace;
			/// <summary>
			/// The last node added while a collapsible space was the last character written;
			/// trimmed when the line or block ends.
			/// </summary>
			private TextNode _lastTextNodeInBlockWithCollapsibleTrailingSpace;
			private readonly HtmlDeserializer _owner;
			/// <summary>
			/// Null at line start until the first call decides; true drops spaces and tabs, as at a
			/// line start in collapsible mode; false keeps them. A non-space character sets it to
			/// false.
			/// </summary>
			private bool? _shouldRemoveSpacesAndTabs = null;
			private readonly StringBuilder _textContentBuilder;

			public TextContentDecoder( HtmlDeserializer owner )
			{
				_owner = owner;
				_entityBuilder = new StringBuilder();
				_textContentBuilder = new StringBuilder();

				this.Reset();
			}

			/// <summary>
			/// Adds one text node and remembers it for trimming when its text ended in a
			/// collapsible space.
			/// </summary>
			private void AddTextNode( HtmlNode element, string text )
			{
				TextNode textNode = new TextNode { Text = text };
				_owner.AddLeafNode( element, textNode, true );

				// E.g. 'Hello ' is remembered; a later 'world' on the same line clears the
				// reference because its last character isn't a space.
				if( _isPreviousCharacterCollapsibleSpace )
					_lastTextNodeInBlockWithCollapsibleTrailingSpace = textNode;
				else
					_lastTextNodeInBlockWithCollapsibleTrailingSpace = null;
			}

			/// <summary>
			/// Decodes a text node's text with its parent element's white-space mode.
			/// </summary>
			public void DecodeText( HtmlNode element )
			{
				this.DecodeText( element, HtmlUtilities.GetCSSWhiteSpace( element.ParentNode ), element.InnerText );
			}

			/// <summary>
			/// Decodes one string and adds nodes through AddLeafNode. E.g. in normal white-space at
			/// the start of a block, '  Hello   \n  world ' gives 'Hello world ', and the trailing
			/// space is trimmed when the block ends.
			/// </summary>
			public void DecodeText( HtmlNode element, CSSWhiteSpace whitespaceStyle, string htmlText )
			{
				bool areSegmentBreaksCollapsible = CSSUtilities.AreSegmentBreaksCollapsible( whitespaceStyle );
				bool isWhitespaceCollapsible = CSSUtilities.IsWhiteSpaceCollapsible( whitespaceStyle );

				// Non-collapsible modes such as pre keep every space and drop no leading ones.
				if( isWhitespaceCollapsible == false )
				{
					_shouldRemoveSpacesAndTabs = false;
					_isPreviousCharacterCollapsibleSpace = false;
				}
				else if( _shouldRemoveSpacesAndTabs == null )
				{
					// Decided only once per line, so an inline element with another collapsible
					// mode doesn't change whether leading spaces are dropped.
					_shouldRemoveSpacesAndTabs = isWhitespaceCollapsible;
				}

				for( int i = 0; i < htmlText.Length; ++i )
				{
					char c = htmlText[i];

					switch( c )
					{
						case '\r':
						case '\n':
							{
								// A carriage return followed by a line feed is a single line break.
								if( c == '\r' && ( i + 1 < htmlText.Length ) && ( htmlText[i + 1] == '\n' ) )
									i += 1;

								// A newline puts the line start state back in collapsible modes,
								// so spaces after it are dropped.
								_shouldRemoveSpacesAndTabs = isWhitespaceCollapsible;

								// Modes that keep segment breaks flush the pending text and add a
								// break node for each newline; text made only of collapsible
								// whitespace is discarded first.
								if( areSegmentBreaksCollapsible == false )
								{
									if( _textContentBuilder.Length > 0 )
									{
										if( !_hasOnlyWhitespace || !isWhitespaceCollapsible )
											this.AddTextNode( element, _textContentBuilder.ToString() );
									}

									_textContentBuilder.Clear();
									_hasOnlyWhitespace = true;

									// Passes true so AddLeafNode doesn't reset this decoder while
									// the string is still being read.
									_owner.AddLeafNode( element, new BreakNode { BreakType = LineBreakType.Line }, true );
									continue;
								}

								// A line break next to a zero width space is dropped.
								if( ( 0 < i && htmlText[i - 1] == '\u200B' ) || ( i + 1 < htmlText.Length && htmlText[i + 1] == '\u200B' ) )
									continue;

								// In HTML this is equivalent to a space character.
								this.ProcessSpace( whitespaceStyle, isWhitespaceCollapsible, c );
								continue;
							}

						case '\t':
							{
								// In HTML, the tab character is equivalent to the space character.
								if( isWhitespaceCollapsible )
									goto case ' ';

								// In pre-like modes a tab is kept as written.
								_textContentBuilder.Append( c );
								break;
							}
						case ' ':
							{
								// Leading spaces are dropped.
								if( _shouldRemoveSpacesAndTabs != false )
									continue;

								this.ProcessSpace( whitespaceStyle, isWhitespaceCollapsible, c );
								continue;
							}

						default:
							{
								// Whitespace buffered at the start of a line is discarded once
								// real text arrives; e.g. '\nHello' at the start of a block yields
								// 'Hello', not ' Hello'.
								if( _hasOnlyWhitespace && isWhitespaceCollapsible && _textContentBuilder.Length > 0 )
									_textContentBuilder.Clear();

								_shouldRemoveSpacesAndTabs = false;
								_isPreviousCharacterCollapsibleSpace = false;

								// The entity parser may read ahead and moves i past everything it
								// uses.
								if( c == '&' )
									_textContentBuilder.Append( this.ParseEntity( htmlText, ref i ) );
								else
									_textContentBuilder.Append( c );

								_hasOnlyWhitespace = false;
								break;
							}
					}
				}

				// Pending text is added when the string ends, so each call emits its own text
				// node; text made only of collapsible whitespace is dropped.
				if( _textContentBuilder.Length > 0 )
				{
					if( !_hasOnlyWhitespace || !isWhitespaceCollapsible )
						this.AddTextNode( element, _textContentBuilder.ToString() );
				}

				_textContentBuilder.Clear();
			}

			/// <summary>
			/// Same as ending a line, with removal of empty runs and other parents allowed.
			/// </summary>
			public void OnBlockCompleted()
			{
				this.OnLineEnded( true );
			}

			/// <summary>
			/// Trims the trailing collapsible space of the last remembered node and resets the line
			/// state; with canRemoveEmptyParentNodes, a node trimmed to nothing also takes its
			/// now-empty parents with it, stopping at the body.
			/// </summary>
			public void OnLineEnded( bool canRemoveEmptyParentNodes )
			{
				this.RemoveTrailingWhitespaceOfCurrentLine( canRemoveEmptyParentNodes );
				this.Reset();
			}

			/// <summary>
			/// Called with i on '&amp;'. Returns the decoded text and leaves i on the last
			/// character used: the ';', the character before a following '&amp;', or the tenth
			/// character read when no ';' comes. Decimal and hex references from 0 to 0x10FFFF
			/// decode, above 0xFFFF as a surrogate pair; named references come from the HTML entity
			/// table; anything else is returned literally. E.g. '&amp;#65;' gives 'A',
			/// '&amp;#x10000;' gives a two-char surrogate pair, '&amp;bogus;' stays '&amp;bogus;'.
			/// </summary>
			private string ParseEntity( string htmlText, ref int i )
			{
				// The builder is reused between calls and holds only the characters after '&'.
				_entityBuilder.Clear();

				// Starting with the next char.
				++i;

				// Stop at the max length possible for an entity or when we reach the end of the string.
				while( i < htmlText.Length )
				{
					char c = htmlText[i];

					switch( c )
					{
						case '&':
							{
								// Another entity starts here; leave it to the caller.
								--i;
								// Stepping back makes the caller's loop see this '&' next and
								// start a new entity there.
								return "&" + _entityBuilder;
							}

						case ';':
							{
								// '&;' is kept as written.
								if( _entityBuilder.Length == 0 )
									return "&;";

								// A lone '#' falls through to the literal return below.
								if( _entityBuilder[0] == '#' && _entityBuilder.Length > 1 )
								{
									NumberStyles numberStyle;
									string entityResolved;
									if( _entityBuilder[1] == 'x' || _entityBuilder[1] == 'X' )
									{
										numberStyle = NumberStyles.HexNumber;
										entityResolved = _entityBuilder.ToString( 2, _entityBuilder.Length - 2 );
									}
									else
									{
										numberStyle = NumberStyles.Integer;
										entityResolved = _entityBuilder.ToString( 1, _entityBuilder.Length - 1 );
									}

									int parsedInt;
									// Out-of-range and unparsable numbers fall through and are
									// returned literally with their ';'.
									if( int.TryParse( entityResolved, numberStyle, CultureInfo.InvariantCulture, out parsedInt ) && parsedInt >= 0 && parsedInt <= 0x10FFFF )
									{
										return parsedInt <= 0xFFFF ? Convert.ToChar( parsedInt ).ToString() : char.ConvertFromUtf32( parsedInt );
									}
								}
								else
								{
									char namedEntityValue;
									// Named lookups use the text between '&' and ';' exactly as
									// written.
									if( HtmlEntity.EntityValue.TryGetValue( _entityBuilder.ToString(), out namedEntityValue ) )
									{
										return namedEntityValue.ToString();
									}
								}

								return "&" + _entityBuilder + ";";
							}

						default:
							{
								_entityBuilder.Append( c );

								// If we have exceeded the longest max length entity (that we know of)
								// stop looking and return what we've read so far.
								if( _entityBuilder.Length > 9 )
									return "&" + _entityBuilder;

								break;
							}
					}

					// Moves to the next character of the entity.
					++i;
				}

				// This should not normally be encountered, because an input encountering this means that
				// it doesn't have a ';' to close the entity, or the ';' is not close enough to the beginning
				// of the entity.
				return "&" + _entityBuilder;
			}

			/// <summary>
			/// In collapsible modes writes one space for a run of whitespace, however long and
			/// across calls; otherwise writes a space for every character it is given.
			/// </summary>
			private void ProcessSpace( CSSWhiteSpace whitespaceStyle, bool isWhitespaceCollapsible, char current )
			{
				if( isWhitespaceCollapsible )
				{
					if( _isPreviousCharacterCollapsibleSpace == false )
					    _textContentBuilder.Append( ' ' );

					_isPreviousCharacterCollapsibleSpace = true;
				}
				else
				{
					_textContentBuilder.Append( ' ' );
				}
			}

			/// <summary>
			/// Trims trailing whitespace from the remembered node; if it becomes empty it is
			/// removed. Nothing is trimmed when the line ended without a trailing collapsible
			/// space.
			/// </summary>
			private void RemoveTrailingWhitespaceOfCurrentLine( bool canRemoveEmptyParentNodes )
			{
				if( null == _lastTextNodeInBlockWithCollapsibleTrailingSpace )
					return;

				_lastTextNodeInBlockWithCollapsibleTrailingSpace.Text = _lastTextNodeInBlockWithCollapsibleTrailingSpace.Text.TrimEnd();

				// E.g. a text node of just ' ' between inline elements at the end of a paragraph
				// disappears when the paragraph closes.
				if( _lastTextNodeInBlockWithCollapsibleTrailingSpace.Text.Length == 0 )
					this.RemoveTextNode( _lastTextNodeInBlockWithCollapsibleTrailingSpace, canRemoveEmptyParentNodes );

				_lastTextNodeInBlockWithCollapsibleTrailingSpace = null;
			}

			/// <summary>
			/// Removes the text node from its parent and, when allowed, removes empty ancestors
			/// above it but never the body or a node without a parent.
			/// </summary>
			private void RemoveTextNode( TextNode textNode, bool canRemoveEmptyParentNodes )
			{
				NodeBase parent = textNode.Parent;
				parent.ChildNodes.Remove( textNode );

				while( canRemoveEmptyParentNodes && !parent.HasChildNodes )
				{
					NodeBase grandparent = parent.Parent;

					// The body is kept even when emptied; Load adds a final paragraph afterwards.
					if( grandparent == null || grandparent is DocumentBodyNode )
						return;

					grandparent.ChildNodes.Remove( parent );
				}
			}

			/// <summary>
			/// Puts the decoder back into line start state; the remembered text node is handled
			/// separately by RemoveTrailingWhitespaceOfCurrentLine.
			/// </summary>
			private void Reset()
			{
				_hasOnlyWhitespace = true;
				_isPreviousCharacterCollapsibleSpace = false;
				_shouldRemoveSpacesAndTabs = null;
			}
		}

		#endregion // TextContentDecoder class


		/// <summary>
		/// Builds an image node. The source goes through the resource resolver, resolved unless the
		/// call comes from a pseudo-element, and the resolved URI is percent-decoded into ImageUri.
		/// Bytes are embedded when the resolver supplied data and a format is known. Integer width
		/// and height attributes become the render size in pixels. CSS transforms from the current
		/// context's element become rotation and flips.
		/// </summary>
		private ImageNode LoadImageNode( string id, string src, string width, string height, bool shouldResolveSrc = true )
		{
			// Without src no node is created; AddLeafNode ignores the null.
			if( src == null )
				return null;

			HtmlElementContext context = this.CurrentHtmlElementContext;

			LinkedResourceResolver.LinkedResourceInfo? resourceInfo = this.ResourceResolver.GetResourceInfo( src, shouldResolveSrc );
			// ImageUri stays null when the resolver could not locate the source.
			ImageNode imageNode = new ImageNode { ImageUri = resourceInfo != null ? HtmlDeserializer.DecodeUrl( resourceInfo.Value.ResolvedUri ) : null };

			if( resourceInfo != null )
			{
				if( resourceInfo.Value.Data != null )
				{
					MemoryStream stream = new MemoryStream( resourceInfo.Value.Data );
					RichTextImageFormat? imageFormat = null;

					string contentType = resourceInfo.Value.ContentType;
					if( !string.IsNullOrEmpty( contentType ) )
					{
						contentType = contentType.Trim();

						// Only a content type longer than 'image/' that starts with it is mapped
						// here, e.g. 'image/png;base64' gives 'image/png'.
						if( contentType.Length > "image/".Length && contentType.Substring( 0, "image/".Length ) == "image/" )
						{
							string contentSubType = contentType;

							// A content type with no ';' or ',' after the subtype isn't mapped, so
							// the format is detected from the bytes below.
							int semiColonIndex = contentSubType.IndexOf( ';' );
							if( semiColonIndex < 0 )
								semiColonIndex = contentSubType.IndexOf( ',' );
							if( semiColonIndex > 0 )
							{
								contentSubType = contentSubType.Substring( 0, semiColonIndex ).Trim();

								imageFormat = RichTextHtmlUtilities.GetImageFormatFromMimeType( contentSubType );
							}
						}
					}

					// Falls back to reading the format from the image data itself; when that also
					// fails, no image is attached.
					if( imageFormat == null )
						imageFormat = Infragistics.Documents.RichText.Serialization.ImageDimensionsHelper.GetImageFormat( stream );

					if( imageFormat != null )
						imageNode.Image = RichTextImage.CreateFrom( stream, imageFormat.Value );
				}
			}

			// An empty id is stored as null.
			imageNode.Id = string.IsNullOrEmpty( id ) ? null : id;

			int parsedWidth;
			// The attributes must be plain integers; a value such as '50%' or '100px' doesn't
			// parse and becomes -1.
			if( !int.TryParse( width, out parsedWidth ) )
				parsedWidth = -1;

			int parsedHeight;
			if( !int.TryParse( height, out parsedHeight ) )
				parsedHeight = -1;

			// Set when either dimension parsed; the other one is then passed as -1 pixels.
			if( parsedWidth >= 0 || parsedHeight >= 0 )
				imageNode.RenderSize = new RichTextSize( new Extent( parsedWidth, ExtentUnitType.Pixel ), new Extent( parsedHeight, ExtentUnitType.Pixel ) );

			// For an img this is the img element's context; for a pseudo-element url() it is the
			// context of the element that owns the pseudo-element.
			if( context != null )
			{
				// Sorted so id selectors come first, then class, then type.
				HtmlElementContext.CssTransform[] xforms = HtmlElementContext.GetImageNodeTransform( context.Element );

				RichTextImageTransform cssTransform = null;
				Selector previousSelector = null;

				foreach( HtmlElementContext.CssTransform xform in xforms )
				{
					// The first transform's selector becomes the only one accepted; later
					// selectors end the loop.
					if( null == previousSelector )
						previousSelector = xform.Selector;

					// Only the transforms of the most specific selector are applied.
					if( xform.Selector != previousSelector )
						break;

					if( cssTransform == null )
						cssTransform = new RichTextImageTransform();

					switch( xform.Name )
					{
						case HtmlElementContext.CssTransform.Rotate:
							{
								// The value is used as written, whatever its unit.
								cssTransform.RotationAngle = (float)xform.Value;
								break;
							}

						case HtmlElementContext.CssTransform.ScaleX:
							{
								// Only exactly -1 flips; other scale factors are ignored.
								if( xform.Value == -1 )
									cssTransform.FlipHorizontally = true;
								break;
							}
						case HtmlElementContext.CssTransform.ScaleY:
							if( xform.Value == -1 )
								cssTransform.FlipVertically = true;
							break;

						default:
							{
								break;
							}
					}
				}

				if( cssTransform != null )
					imageNode.Transform = cssTransform;
			}

			return imageNode;
		}

		#region Properties (Private)

		/// <summary>
		/// Exposes _breakParagraphAfterContent to code outside this class.
		/// </summary>
		public bool BreakParagraphAfterContent
		{
			get { return _breakParagraphAfterContent; }
		}

		/// <summary>
		/// The context of the HTML node being processed, or null when none is open.
		/// </summary>
		private HtmlElementContext CurrentHtmlElementContext
		{
			get
			{
				if( _elementContextStack.Count == 0 )
					return null;

				return _elementContextStack.Peek();
			}
		}

		/// <summary>
		/// The innermost open rich text node, or null when none is open.
		/// </summary>
		private NodeBase CurrentRichTextNode
		{
			get
			{
				if( _loadingNodeStack.Count == 0 )
					return null;

				return _loadingNodeStack.Peek();
			}
		}

		/// <summary>
		/// The flag of the innermost open node, or None on an empty stack, which callers compare
		/// with single flags or test with masks.
		/// </summary>
		private RichTextNodeFlags CurrentRichTextNodeType
		{
			get
			{
				if( _loadingNodeStack.Count == 0 )
					return RichTextNodeFlags.None;

				return _loadingNodeStack.Peek().Accept( RichTextNodeTypeGetter.Instance );
			}
		}

		/// <summary>
		/// The innermost open table's context. With no open table a new context is returned that
		/// isn't pushed, and its constructor still runs.
		/// </summary>
		private TableContext CurrentTableContext
		{
			get
			{
				if( _tableContexts.Count == 0 )
					return new TableContext( this );

				return _tableContexts.Peek();
			}
		}

		/// <summary>
		/// True between CreateList and the close of the outermost list, and false inside a table's
		/// cells until the table ends, because TableContext clears the current list.
		/// </summary>
		private bool IsInList
		{
			get { return _currentList != null; }
		}

		public LinkedResourceResolver ResourceResolver
		{
			get { return _resourceResolver; }
		}

		#endregion // Properties (Private)

		/// <summary>
		/// Level value meaning no list is open; nine is the number of levels a finished template is
		/// padded to.
		/// </summary>
		private const int DefaultListLevel = -1;
		private const int MaxListLevels = 9;

		/// <summary>
		/// Base URI given at creation; a base element changes the resolver's base, not this field.
		/// </summary>
		private Uri _baseUri;
		private RichTextList _currentList;
		private ListTemplate _currentListTemplate;
		private RichTextSettingsCSSComputedStyle _currentPseudoElementComputedStyle;
		private readonly RichTextDocument _document;
		private bool _documentHasHyperlinkStyle;
		private readonly Dictionary<string, Action<HtmlNode>> _elementActionMap;
		/// <summary>
		/// One context per HTML node being processed, innermost on top; searches walk it from the
		/// top down.
		/// </summary>
		private readonly RandomAccessStack<HtmlElementContext> _elementContextStack;
		/// <summary>
		/// Becomes true when the first body is pushed; before that no node is pushed and text
		/// outside title is ignored.
		/// </summary>
		private bool _hasEnteredAnyBodyElement;
		private readonly HtmlDocument _htmlDocument;
		/// <summary>
		/// True while a hyperlink node is open; runs then take the Hyperlink style id.
		/// </summary>
		private bool _isInHyperlinkNode;
		/// <summary>
		/// Open rich text nodes, root at the bottom; the top is where new children are added.
		/// </summary>
		private readonly Stack<NodeBase> _loadingNodeStack;
		/// <summary>
		/// Decorations from the open ancestors, replaced as contexts open and restored as they
		/// close.
		/// </summary>
		private PropagatedStyleInfo _propagatedStyleInfo;
		private LinkedResourceResolver _resourceResolver;
		private readonly DocumentRootNode _rootNode;
		/// <summary>
		/// Element name, class and paragraph flag mapped to the style for them, filled by
		/// LoadExplicitStyles and read when settings are reduced against styles.
		/// </summary>
		private readonly Dictionary<RichTextStyleInfo, RichTextStyleBase> _styleMap;
		/// <summary>
		/// One context per open table, innermost on top; popped when its table node is popped.
		/// </summary>
		private readonly Stack<TableContext> _tableContexts;
		private TextContentDecoder _textContentDecoder;

		/// <summary>
		/// Set by Load and reused for the paragraph OnTableCellClosing creates, so it matches the
		/// cascade of the rest of the document.
		/// </summary>
		private CSSCascadeContext _cascadeContext;
		private CSSCascader _cascader;
	}
}
