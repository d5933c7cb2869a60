/*
 * Converts formatting between the rich-text document model and CSS in both directions, and holds
 * the image MIME type constants used when saving and loading HTML. The PopulateStyle overloads
 * write character, paragraph, table, row and cell settings into a StyleDeclarationBlock through
 * CSSPropertyTable property definitions. The To*Settings methods read a computed CSS style back
 * into fresh settings objects. Both directions rely on the small To* extension methods further
 * down, which map one property at a time and mostly return null for "no value". Two thread-static
 * selector visitors check whether a CSS selector has the form element.class for paragraph or
 * character elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.Core.CSS.Cascading;
using Infragistics.Documents.Core.CSS.Properties;
using Infragistics.Documents.Core.CSS.Values;
using Infragistics.Documents.RichText;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Documents.Core.CSS.Selectors;
using System.Windows.Media;
using System.Windows;

namespace Infragistics.Documents.RichText.Html
{
    /// <summary>
    /// Provides helper methods that are useful when working with Infragistics RichTextDocument and HTML.
    /// </summary>
    internal static class RichTextHtmlUtilities
    {
        /// <summary>
        /// This is the MimeType string used for identifying bitmap objects mimetypes
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Bmp = "image/bmp";

        /// <summary>
        /// This is the MimeType string used for identifying Meta File type mimetypes.
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Emf = "image/x-emf";

        /// <summary>
        /// This is the MimeType string used for identifying GIF type mimetypes.
        /// For use in Save HTML, and Load HTML
        /// </summary>
        public const string MimeType_Gif = "image/gif";
        /// <summary>
        /// This is the MimeType string used for identifying JPEG type mimetypes.
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Jpeg = "image/jpeg";
        /// <summary>
        /// This is the MimeType string used for identifying PNG type mimetypes.
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Png = "image/png";
        /// <summary>
        /// This is the MimeType string used for identifying TIFF type mimetypes.
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Tiff = "image/tiff";
        /// <summary>
        /// This is the MimeType string used for identifying Meta File type mimetypes.
        /// For use in Save HTML, and Load HTML.
        /// </summary>
        public const string MimeType_Wmf = "image/x-wmf";
        /// <summary>
        /// Represents the em space character.
        /// </summary>
        public const char EmSpace = '\u2003';

        /// <summary>
        /// Represents the non-breaking space character.
        /// </summary>
        public const char NonBreakingSpace = '\u00A0';

        /// <summary>
        /// Represents the non-breaking space character as a string.
        /// </summary>
        public const string NonBreakingSpaceText = "\u00A0";

        /// <summary>
        /// Represents the RichText attribute for storing the isPre element.
        /// </summary>
        public const string AttributeHTMLIsPreElement = "HTML_isPreElement";

        #region PRIVATE

        /// <summary>
        /// Page width in twips that ToFirstLineIndentation uses to turn a percentage text-indent
        /// into an absolute extent. At 1440 twips per inch this is 8.5 inches, so a text-indent of
        /// 10% becomes 1224 twips.
        /// </summary>
        const int DefaultPageWidthTwips = 12240;
        /// <summary>
        /// Bullet level texts that ToCSSListStyleType compares against a numbering level's text to
        /// choose between the disc, circle and square list styles.
        /// </summary>
        const string ListStyleTypeDiscLevelText = "·";
        const string ListStyleTypeCircleLevelText = "o";
        const string ListStyleTypeSquareLevelText = "§";

        /// <summary>
        /// Matches selectors of the form p.class, li.class or div.class, so their rules can be
        /// treated as paragraph styles.
        /// </summary>
        private sealed class IsParagraphStyleSelectorVisitor : IsStyleSelectorVisitorBase
        {
            /// <summary>
            /// Marked ThreadStatic so each thread gets its own visitor and its own Result and
            /// target names. Calls on different threads never overwrite one another's match state.
            /// </summary>
            [ThreadStatic]
            private static IsParagraphStyleSelectorVisitor _instance;

            public IsParagraphStyleSelectorVisitor()
                : base("p", "li", "div")
            {
            }

            public static IsParagraphStyleSelectorVisitor Instance
            {
                get
                {
                    // A ThreadStatic field initializer would run only on the first thread, so the
                    // instance is created lazily here instead. Every other thread sees null on
                    // first access and builds its own instance.
                    if (_instance == null)
                        _instance = new IsParagraphStyleSelectorVisitor();

                    return _instance;
                }
            }
        }

        /// <summary>
        /// Matches only span.class selectors, so their rules can be treated as character styles.
        /// </summary>
        private sealed class IsCharacterStyleSelectorVisitor : IsStyleSelectorVisitorBase
        {
            [ThreadStatic]
            private static IsCharacterStyleSelectorVisitor _instance;

            public IsCharacterStyleSelectorVisitor()
                : base("span")
            {
            }

            public static IsCharacterStyleSelectorVisitor Instance
            {
                get
                {
                    if (_instance == null)
                        _instance = new IsCharacterStyleSelectorVisitor();

                    return _instance;
                }
            }
        }

        /// <summary>
        /// Walks a selector and records whether any simple selector sequence is exactly an allowed
        /// element type followed by one class. On a match it keeps that element name and class
        /// name.
        /// </summary>
        private class IsStyleSelectorVisitorBase : SelectorVisitor
        {
            private readonly HashSet<string> _elementNames;

            public IsStyleSelectorVisitorBase(params string[] elementNames)
            {
                // The set uses the default string comparer, which is case-sensitive. A selector
                // written as "P.note" therefore does not match the allowed name "p".
                _elementNames = new HashSet<string>(elementNames);
            }

            public bool Result
            {
                get;
                private set;
            }

            public string TargetClassName
            {
                get;
                private set;
            }

            public string TargetElementName
            {
                get;
                private set;
            }

            /// <summary>
            /// Must be called before each Accept. The instance is reused on its thread, and a match
            /// only ever sets Result to true, so a stale true from an earlier selector would
            /// otherwise survive.
            /// </summary>
            public void Reset()
            {
                Result = false;
                TargetClassName = null;
                TargetElementName = null;
            }

            /// <summary>
            /// Visits every member of a group in order. Each match overwrites the target names, so
            /// the last match wins: with the paragraph visitor, "li.a, div.b" reports div and b.
            /// </summary>
            public override void VisitSelectorGroup(SelectorGroup selector)
            {
                foreach (SingleElementSelector selectorInSelectorGroup in selector.Selectors)
                {
                    selectorInSelectorGroup.Accept(this);
                }
            }

            public override void VisitSimpleSelectorSequence(SimpleSelectorSequence selector)
            {
                // Only a sequence of exactly two components counts, and the type selector must
                // come first. "p" alone, "p.a.b" and ".a" are all ignored, and Result stays false
                // for them.
                if (selector.Components.Length == 2)
                {
                    TypeSelector selector1 = selector.Components[0] as TypeSelector;
                    ClassSelector selector2 = selector.Components[1] as ClassSelector;

                    if (selector1 != null && selector2 != null && _elementNames.Contains(selector1.ElementName))
                    {
                        Result = true;
                        TargetClassName = selector2.ClassName;
                        TargetElementName = selector1.ElementName;
                    }
                }
            }
        }

        #endregion // PRIVATE

        /// <summary>
        /// Built once, when the type is first used, from a RichTextDocument that is created only to
        /// read its style collection. The collection is then shared by every caller of this static
        /// class.
        /// </summary>
        public static readonly RichTextStyleCollection AvailableStyles = new RichTextDocument().AvailableStyles;

        #region PUBLIC

        /// <summary>
        /// Returns true only for block and list-item display values. Inline, table, none and every
        /// other display value return false.
        /// </summary>
        public static bool CanRepresentParagraphNode(this CSSDisplay display)
        {
            if (display == CSSDisplay.Block || display == CSSDisplay.ListItem)
                return true;

            return false;
        }

        /// <summary>
        /// Builds the three values for a border shorthand in the order width, style, color. Width
        /// is given in logical pixels through ToCSSBorderWidth. A null border yields null, so no
        /// declaration is added. A border without a color uses the automatic color, resolved with
        /// the Border usage type against rootNode.
        /// </summary>
        public static object[] CreateCSSBorderDeclaration(RichTextBorder richTextBorder, DocumentRootNode rootNode)
        {
            if (richTextBorder == null)
                return null;

            ColorInfo color = (richTextBorder.Color == null ? ColorInfo.Automatic : richTextBorder.Color);

            return new object[] { 
                richTextBorder.BorderThickness.ToCSSBorderWidth(),
                richTextBorder.BorderType.ToCSSBorderStyle(),
                color.GetResolvedColor(rootNode, AutomaticColorUsageType.Border) };
        }

        /// <summary>
        /// Picks the side of the paragraph borders that matches the given shorthand and formats it
        /// with the RichTextBorder overload. Null is returned when the settings are null, when that
        /// side has no border, or when the shorthand is not one of the four side properties.
        /// </summary>
        public static object[] CreateCSSBorderDeclaration(ParagraphBorderSettings paragraphBorderSettings, ShorthandPropertyDefinitionBase border, DocumentRootNode rootNode)
        {
            if (paragraphBorderSettings == null)
                return null;

            if (border == CSSPropertyTable.BorderLeft && paragraphBorderSettings.Left != null)
                return CreateCSSBorderDeclaration(paragraphBorderSettings.Left, rootNode);

            if (border == CSSPropertyTable.BorderTop && paragraphBorderSettings.Top != null)
                return CreateCSSBorderDeclaration(paragraphBorderSettings.Top, rootNode);

            if (border == CSSPropertyTable.BorderRight && paragraphBorderSettings.Right != null)
                return CreateCSSBorderDeclaration(paragraphBorderSettings.Right, rootNode);

            if (border == CSSPropertyTable.BorderBottom && paragraphBorderSettings.Bottom != null)
                return CreateCSSBorderDeclaration(paragraphBorderSettings.Bottom, rootNode);

            return null;
        }

        /// <summary>
        /// Same side lookup for table cells. Start is always written as border-left and End as
        /// border-right, whatever the cell's flow direction.
        /// </summary>
        public static object[] CreateCSSBorderDeclaration(TableCellBorderSettings tableCellBorderSettings, ShorthandPropertyDefinitionBase border, DocumentRootNode rootNode)
        {
            if (tableCellBorderSettings == null)
                return null;

            if (border == CSSPropertyTable.BorderLeft && tableCellBorderSettings.Start != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Start, rootNode);

            if (border == CSSPropertyTable.BorderTop && tableCellBorderSettings.Top != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Top, rootNode);

            if (border == CSSPropertyTable.BorderRight && tableCellBorderSettings.End != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.End, rootNode);

            if (border == CSSPropertyTable.BorderBottom && tableCellBorderSettings.Bottom != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Bottom, rootNode);

            return null;
        }

        /// <summary>
        /// Same side lookup for a whole table. Start again maps to border-left and End to
        /// border-right.
        /// </summary>
        public static object[] CreateCSSBorderDeclaration(TableBorderSettings tableCellBorderSettings, ShorthandPropertyDefinitionBase border, DocumentRootNode rootNode)
        {
            if (tableCellBorderSettings == null)
                return null;

            if (border == CSSPropertyTable.BorderLeft && tableCellBorderSettings.Start != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Start, rootNode);

            if (border == CSSPropertyTable.BorderTop && tableCellBorderSettings.Top != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Top, rootNode);

            if (border == CSSPropertyTable.BorderRight && tableCellBorderSettings.End != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.End, rootNode);

            if (border == CSSPropertyTable.BorderBottom && tableCellBorderSettings.Bottom != null)
                return CreateCSSBorderDeclaration(tableCellBorderSettings.Bottom, rootNode);

            return null;
        }

        /// <summary>
        /// Combines the flags into one value. Single or double strikethrough both become
        /// line-through, and any underline type other than None becomes underline. For example,
        /// strikethrough with a double underline gives LineThrough | Underline, and all-null input
        /// gives None.
        /// </summary>
        public static CSSTextDecoration CreateCSSTextDecorationValue(bool? strikethrough, bool? doubleStrikethrough, UnderlineType? underlineType)
        {
            CSSTextDecoration textDecoration = CSSTextDecoration.None;

            if (strikethrough == true || doubleStrikethrough == true)
                textDecoration |= CSSTextDecoration.LineThrough;

            if (underlineType.HasValue && underlineType.Value != UnderlineType.None)
                textDecoration |= CSSTextDecoration.Underline;

            return textDecoration;
        }

        /// <summary>
        /// Picks the run's CSS vertical-align in this order: a nonzero vertical offset, then the
        /// run's vertical alignment, then the paragraph's text alignment, then baseline. It never
        /// returns null, so PopulateStyle can read the Type of the result directly.
        /// </summary>
        public static CSSVerticalAlign CreateCSSVerticalAlign(Extent? verticalOffset, RunVerticalAlignment? runVerticalAlignment, ParagraphSettings paragraphSettings)
        {
            // A nonzero offset wins even over a superscript setting. An offset of 3pt gives
            // vertical-align: 3pt, and a zero offset falls through to the next checks.
            if (verticalOffset != null && verticalOffset.Value.Points != 0)
                return new CSSVerticalAlign(new DimensionValue(verticalOffset.Value.Points, "pt"));

            if (runVerticalAlignment != null)
            {
                switch (runVerticalAlignment)
                {
                    case RunVerticalAlignment.Baseline:
                        return new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

                    case RunVerticalAlignment.Superscript:
                        return new CSSVerticalAlign(CSSVerticalAlignType.Super);

                    case RunVerticalAlignment.Subscript:
                        return new CSSVerticalAlign(CSSVerticalAlignType.Sub);
                }
            }

            // Used only when the run has no vertical alignment of its own. ToCSSVerticalAlign
            // returns null for unmapped paragraph alignments, and those fall through to baseline.
            if (paragraphSettings != null)
            {
                CSSVerticalAlign? verticalAlign = paragraphSettings.TextAlignment.ToCSSVerticalAlign();

                if (verticalAlign != null)
                    return verticalAlign.Value;
            }

            return new CSSVerticalAlign(CSSVerticalAlignType.Baseline);
        }

        /// <summary>
        /// Returns indentation settings given a CSS style.
        /// </summary>
        public static ParagraphIndentationSettings CreateParagraphIndentationSettings(CSSAbsoluteOrRelativeLength textIndent, CSSAbsoluteOrRelativeLength paddingLeft, CSSAbsoluteOrRelativeLength paddingRight, bool? rightToLeft)
        {
            // Each length goes through DimensionToExtent, so a length without a unit the code
            // supports gives a zero extent rather than null.
            Indentation leftIndent = new Indentation(paddingLeft.ToIndentationExtent());
            Indentation rightIndent = new Indentation(paddingRight.ToIndentationExtent());

            // In right-to-left paragraphs the physical right margin is the start side. So
            // margin-right: 36pt with rightToLeft true becomes Start = 36pt, and the left value
            // becomes End.
            ParagraphIndentationSettings paragraphIndentationSettings = new ParagraphIndentationSettings
            {
                FirstLine = textIndent.ToFirstLineIndentation(),
                Start = (rightToLeft == true ? rightIndent : leftIndent),
                End = (rightToLeft == true ? leftIndent : rightIndent)
            };

            return paragraphIndentationSettings;
        }

        /// <summary>
        /// Create a rich text border according to the specified css properties.
        /// </summary>
        /// <param name="width">The CSS Border width.</param>
        /// <param name="style">The CSS Border style.</param>
        /// <param name="color">The CSS Border color.</param>
        /// <returns>Null if <paramref name="style"/> and <paramref name="width"/> would create a non-visible border.  Otherwise, the RichTextBorder.</returns>
        public static RichTextBorder CreateRichTextBorder(CSSBorderWidth width, CSSBorderStyle style, Color color)
        {
            // Any CSS style that maps to None, including initial and values with no case in the
            // switch, makes this method return null.
            RichTextBorderType borderType = style.CSSBorderStyleToRichTextBorderType();

            // A null length or an unsupported unit gives a zero extent here, which fails the size
            // check below.
            Extent borderSize = width.Length.DimensionToExtent();

            // Both conditions must hold. A solid border of 0px, or a dashed style with no usable
            // width, gives null instead of an invisible border.
            if (borderType != RichTextBorderType.None && borderSize.LogicalPixels > 0)
            {
                return new RichTextBorder
                {
                    Size = borderSize,
                    BorderType = borderType,
                    Color = new ColorInfo(color),
                };
            }

            return null;
        }

        /// <summary>
        /// Maps CSS border styles to rich-text border types. Ridge and groove become the 3-D emboss
        /// and engrave types, solid becomes Single, and initial, none and any unlisted style become
        /// None.
        /// </summary>
        public static RichTextBorderType CSSBorderStyleToRichTextBorderType(this CSSBorderStyle cssBorderStyle)
        {
            switch(cssBorderStyle)
            {
                case CSSBorderStyle.Initial:
                case CSSBorderStyle.None:
                    return RichTextBorderType.None;

                case CSSBorderStyle.Dashed:
                    return RichTextBorderType.Dashed;

                case CSSBorderStyle.Dotted:
                    return RichTextBorderType.Dotted;

                case CSSBorderStyle.Double:
                    return RichTextBorderType.Double;

                case CSSBorderStyle.Outset:
                    return RichTextBorderType.Outset;

                case CSSBorderStyle.Ridge:
                    return RichTextBorderType.ThreeDEmboss;

                case CSSBorderStyle.Solid:
                    return RichTextBorderType.Single;

                case CSSBorderStyle.Groove:
                    return RichTextBorderType.ThreeDEngrave;

                case CSSBorderStyle.Inset:
                    return RichTextBorderType.Inset;

                default:
                    return RichTextBorderType.None;
            }
        }

        /// <summary>
        /// Converts an absolute CSS length to an Extent in the matching unit. A null dimension
        /// returns default(Extent) and does not throw.
        /// </summary>
        public static Extent DimensionToExtent(this DimensionValue dimension)
        {
            if (dimension == null)
                 return default(Extent);

            // The unit is compared case-insensitively, so "PT" and "pt" both give points.
            switch (dimension.Unit.ToLowerInvariant())
            {
                case "pt":
                    return new Extent( dimension.Value, ExtentUnitType.Point);
                case "cm":
                    return new Extent( dimension.Value, ExtentUnitType.Centimeter);
                case "mm":
                    return new Extent(dimension.Value, ExtentUnitType.Millimeter);
                case "in":
                    return new Extent(dimension.Value, ExtentUnitType.Inch);
                case "px":
                    return new Extent(dimension.Value, ExtentUnitType.Pixel);
                case "pc":
                    // There are six picas to an inch, so 12pc becomes an extent of 2 inches.
                    return new Extent(dimension.Value / 6.0, ExtentUnitType.Inch);
                default:
                    {
                        // Any other unit string, such as em or ex, gives a zero-length extent
                        // rather than null. Callers therefore cannot tell an unsupported unit from
                        // a real zero.
                        return new Extent(0.0, ExtentUnitType.Twip);
                    }
            }
        }

        /// <summary>
        /// Given the MimeType, return the corresponding image format.
        /// Null return means the type could not be resolved.
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        public static RichTextImageFormat? GetImageFormatFromMimeType(string mimeType)
        {
            // The mimeType argument must not be null, because ToLowerInvariant is called on it
            // directly. Lowercasing means "IMAGE/PNG" still matches, and the extra cases accept
            // the alternate bmp, jpeg and tiff type names.
            switch (mimeType.ToLowerInvariant())
            {
                case MimeType_Bmp:
                case "image/x-windows-bmp":
                    return RichTextImageFormat.Bmp;
                case MimeType_Gif:
                    return RichTextImageFormat.Gif;
                case MimeType_Jpeg:
                case "image/pjpeg":
                    return RichTextImageFormat.Jpeg;
                case MimeType_Png:
                    return RichTextImageFormat.Png;
                case MimeType_Tiff:
                case "image/x-tiff":
                    return RichTextImageFormat.Tiff;
                case MimeType_Emf:
                    return RichTextImageFormat.Emf;
                case MimeType_Wmf:
                    return RichTextImageFormat.Wmf;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Given a NodeBase will iterate depth first to find the last TextNode and return it.
        /// If the TextNode is not found, or the tree has no nodes then it will return null.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static TextNode GetLastTextNode(this NodeBase node)
        {
            // A TextNode passed in directly is its own last text node.
            TextNode textNode = node as TextNode;
            if (textNode != null)
                return textNode;

            if (node.HasChildNodes == false)
                return null;

            // Children are searched from last to first, each one recursively. The first non-null
            // result is therefore the rightmost, deepest text node, and a subtree with no text
            // makes the loop move to the previous sibling.
            for (int i = node.ChildNodes.Count - 1; i >= 0; i--)
            {
                textNode = node.ChildNodes[i].GetLastTextNode();

                if (textNode != null)
                    return textNode;
            }

            return null;
        }

        /// <summary>
        /// Both overloads look up localized resource strings through the global SR class. The
        /// second one passes format arguments along.
        /// </summary>
        public static string GetString( string name )
        {
            return global::SR.GetString( name ); 
        }

        public static string GetString( string name, params object[] args )
        {
            return global::SR.GetString( name, args );
        }

        /// <summary>
        /// A table has a header row only when its settings carry area-usage flags that include
        /// Header. Missing settings or missing flags count as no header.
        /// </summary>
        public static bool HasHeaderRow( this TableNode node )
        {
            if (node.Settings == null || node.Settings.AreaUsageFlags.HasValue == false)
                return false;

            return node.Settings.AreaUsageFlags.Value.HasFlag(TableAreaSettingsUsageFlags.Header);
        }

        /// <summary>
        /// Uses this thread's shared span visitor and resets it before the walk. On no match,
        /// elementName and className are both null and the method returns false.
        /// </summary>
        public static bool IsCharacterStyleSelector(this Selector selector, out string elementName, out string className)
        {
            var visitor = IsCharacterStyleSelectorVisitor.Instance;
            visitor.Reset();

            selector.Accept(visitor);

            elementName = visitor.TargetElementName;
            className = visitor.TargetClassName;

            return visitor.Result;
        }

        /// <summary>
        /// Only the first child row of its table can be a header row, and only when that table is
        /// flagged as having one. A row whose parent is not a TableNode returns false.
        /// </summary>
        public static bool IsHeaderRow( this TableRowNode node )
        {
            TableNode parentTableNode = node.Parent as TableNode;

            if (parentTableNode == null)
                return false;

            return parentTableNode.ChildNodes[0] == node && parentTableNode.HasHeaderRow();
        }
        
        /// <summary>
        /// Same pattern as IsCharacterStyleSelector, but it accepts p, li or div as the element.
        /// </summary>
        public static bool IsParagraphStyleSelector(this Selector selector, out string elementName, out string className)
        {
            var visitor = IsParagraphStyleSelectorVisitor.Instance;
            visitor.Reset();

            selector.Accept(visitor);

            elementName = visitor.TargetElementName;
            className = visitor.TargetClassName;

            return visitor.Result;
        }

        #region PopulateStyle

        /// <summary>
        /// Counts character shading only when it would show: a background with a color, or a
        /// pattern other than None that has a pattern color. Shading with neither still returns
        /// false.
        /// </summary>
        static bool HasShading(CharacterSettings charSettings)
        {
            if (charSettings == null)
                return false;

            if (charSettings.Shading == null)
                return false;

            if(charSettings.Shading.Value.Background != null && 
                charSettings.Shading.Value.Background.Color.HasValue)
            {
                return true;
            }

            if(charSettings.Shading.Value.Pattern != ShadingPattern.None)
            {
                if (charSettings.Shading.Value.PatternColor != null &&
                    charSettings.Shading.Value.PatternColor.Color.HasValue)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes one declaration per character property into the style. Each value comes from a
        /// To* helper, and a null helper result means the property is left undeclared.
        /// paragraphSettings is needed only for the vertical-align fallback in
        /// CreateCSSVerticalAlign.
        /// </summary>
        public static void PopulateStyle(this CharacterSettings settings, StyleDeclarationBlock style, DocumentRootNode rootNode, ParagraphSettings paragraphSettings = null)
        {
            if (settings == null)
                return;

            // Computed first because its type decides below whether the font size must shrink.
            CSSVerticalAlign cssVerticalAlign = CreateCSSVerticalAlign(settings.VerticalOffset, settings.VerticalAlignment, paragraphSettings);

            DimensionValue cssFontSizeDimensionValue = settings.FontSize.ToCSSFontSizeDimension();

            if (cssFontSizeDimensionValue != null)
            {
                // For superscript and subscript the font size is replaced by the CSS "smaller"
                // size computed from it. This keeps raised or lowered text from showing at full
                // size.
                switch (cssVerticalAlign.Type)
                {
                    case CSSVerticalAlignType.Super:
                    case CSSVerticalAlignType.Sub:
                        cssFontSizeDimensionValue = CSSUtilities.ToAbsoluteSize(CSSRelativeSize.Smaller, cssFontSizeDimensionValue);
                        break;
                }
            }

            // A null dimension leaves font-size undeclared rather than writing an empty value.
            CSSFontSize? fontSize = cssFontSizeDimensionValue == null ? (CSSFontSize?)null : new CSSFontSize(cssFontSizeDimensionValue);

            CSSPropertyTable.FontSize.AddDeclaredValuesOnStyle(style, fontSize);
            
            CSSPropertyTable.FontWeight.AddDeclaredValuesOnStyle(style, settings.Bold.ToCSSFontWeight());
            CSSPropertyTable.FontVariant.AddDeclaredValuesOnStyle(style, settings.SmallCaps == true ? CSSFontVariant.SmallCaps : CSSFontVariant.Normal);
            CSSPropertyTable.Color.AddDeclaredValuesOnStyle(style, settings.Color.ToCSSResolvedColor(rootNode, AutomaticColorUsageType.Foreground));
            CSSPropertyTable.FontFamily.AddDeclaredValuesOnStyle(style, settings.FontSettings.ToCSSFontFamilies(rootNode, settings));
            CSSPropertyTable.FontStyle.AddDeclaredValuesOnStyle(style, settings.Italics.ToCSSFontStyle());
            CSSPropertyTable.TextTransform.AddDeclaredValuesOnStyle(style, settings.AllCaps.ToCSSTextTransform());
            CSSPropertyTable.Border.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Border, rootNode));
            CSSPropertyTable.Visibility.AddDeclaredValuesOnStyle(style, settings.Hidden.ToCSSVisibility());
            CSSPropertyTable.Direction.AddDeclaredValuesOnStyle(style, settings.RightToLeft.ToCSSDirection());

            // Character shading becomes a background color only when there is no highlight color,
            // and only when HasShading finds a visible color.
            bool highlightColorIsNone = settings.HighlightColor == null || settings.HighlightColor == HighlightColor.None;
            if(HasShading(settings) && highlightColorIsNone)
                CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, settings.Shading.ToCSSResolvedColor(rootNode));

            CSSPropertyTable.LetterSpacing.AddDeclaredValuesOnStyle(style, settings.Spacing.ToCSSLetterSpacing());
            CSSPropertyTable.TextDecoration.AddDeclaredValuesOnStyle(style, CreateCSSTextDecorationValue(settings.StrikeThrough, settings.DoubleStrikeThrough, settings.UnderlineType));
            CSSPropertyTable.VerticalAlign.AddDeclaredValuesOnStyle(style, cssVerticalAlign);
        }

        /// <summary>
        /// Reads a computed CSS style back into character settings. The border comes from the top
        /// side only, Hidden and WebHidden both come from visibility, and strikethrough and
        /// underline are both decoded from the one text-decoration value.
        /// </summary>
        public static CharacterSettings ToCharacterSettings(this CSSComputedStyleBase style)
        {
            return new CharacterSettings 
            {
                #region MergeSettingsDiscoveries
                #region Font
                Bold = style.GetValue(CSSPropertyTable.FontWeight).IsBold(),
                FontSettings = style.GetFontFamily().ToFontSettings(),
                FontSize = style.GetValue(CSSPropertyTable.FontSize).ToCharacterSettingsFontSize(),
                Italics = style.GetValue(CSSPropertyTable.FontStyle).IsItalic(),
                SmallCaps = style.GetValue(CSSPropertyTable.FontVariant).IsSmallCaps(),
                #endregion
                #region Border Shading
                Border = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderTopWidth), style.GetValue(CSSPropertyTable.BorderTopStyle), style.GetValue(CSSPropertyTable.BorderTopColor)),
                Shading = style.GetValue(CSSPropertyTable.BackgroundColor).ToShading(),
                #endregion
                #region Language
                RightToLeft = style.GetValue(CSSPropertyTable.Direction).ToIsRightToLeftBoolean(),
                #endregion
                Color = style.GetValue(CSSPropertyTable.Color),
                #region Nonstandard
                AllCaps = style.GetValue(CSSPropertyTable.TextTransform).IsAllCaps(),
                #endregion
                StrikeThrough = style.GetValue(CSSPropertyTable.TextDecoration).IsStrikethrough(),
                UnderlineType = style.GetValue(CSSPropertyTable.TextDecoration).ToUnderlineType(),
                VerticalOffset = style.GetValue(CSSPropertyTable.VerticalAlign).ToVerticalOffset(),
                VerticalAlignment = style.GetValue(CSSPropertyTable.VerticalAlign).ToRunVerticalAlignment(),
                Spacing = style.GetValue(CSSPropertyTable.LetterSpacing).ToSpacingExtent(),
                Hidden = style.GetValue(CSSPropertyTable.Visibility).ToHidden(),
                WebHidden = style.GetValue(CSSPropertyTable.Visibility).ToHidden(),
                #endregion
            };
        }

        /// <summary>
        /// Writes paragraph borders, indentation, alignment, direction, shading, spacing, page
        /// break, vertical alignment and line height. characterSettings is used only for the font
        /// size that percentage-based paragraph spacing is measured against.
        /// </summary>
        public static void PopulateStyle(this ParagraphSettings settings, StyleDeclarationBlock style, DocumentRootNode rootNode, CharacterSettings characterSettings)
        {
            if (settings == null)
                return;

            // Falls back to 11pt when no font size is known. A spacing of 50 percent then becomes
            // 5.5pt of margin.
            Extent fontSize = (characterSettings != null && characterSettings.FontSize.HasValue ? characterSettings.FontSize.Value : new Extent(11, ExtentUnitType.Point));

            CSSPropertyTable.BorderLeft.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderLeft, rootNode));
            CSSPropertyTable.BorderTop.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderTop, rootNode));
            CSSPropertyTable.BorderRight.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderRight, rootNode));
            CSSPropertyTable.BorderBottom.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderBottom, rootNode));
            CSSPropertyTable.TextIndent.AddDeclaredValuesOnStyle(style, settings.Indentation.ToCSSTextIndent());
            // Which indentation side becomes margin-left depends on the direction. For
            // right-to-left paragraphs, End is written on the left and Start on the right.
            CSSPropertyTable.MarginLeft.AddDeclaredValuesOnStyle(style, settings.Indentation.ToCSSMarginLeft(settings.RightToLeft));
            CSSPropertyTable.MarginRight.AddDeclaredValuesOnStyle(style, settings.Indentation.ToCSSMarginRight(settings.RightToLeft));
            CSSPropertyTable.TextAlign.AddDeclaredValuesOnStyle(style, settings.ParagraphAlignment.ToCSSTextAlign(settings.RightToLeft));
            CSSPropertyTable.Direction.AddDeclaredValuesOnStyle(style, settings.RightToLeft.ToCSSDirection());
            CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, settings.Shading.ToCSSResolvedColor(rootNode));
            CSSPropertyTable.MarginBottom.AddDeclaredValuesOnStyle(style, settings.Spacing.ToCSSMarginBottom(fontSize));
            CSSPropertyTable.MarginTop.AddDeclaredValuesOnStyle(style, settings.Spacing.ToCSSMarginTop(fontSize));
            CSSPropertyTable.PageBreakBefore.AddDeclaredValuesOnStyle(style, settings.StartOnNextPage.ToCSSPageBreakBefore());
            CSSPropertyTable.VerticalAlign.AddDeclaredValuesOnStyle(style, settings.TextAlignment.ToCSSVerticalAlign());
            // Null spacing settings are guarded here because LineSpacing is read directly.
            // ToCSSLineHeight then returns null and no line-height is declared.
            CSSPropertyTable.LineHeight.AddDeclaredValuesOnStyle(style, (settings.Spacing == null ? null : settings.Spacing.LineSpacing).ToCSSLineHeight());
        }

        /// <summary>
        /// Builds paragraph settings from a computed style. Each border side goes through
        /// CreateRichTextBorder, so invisible sides become null.
        /// </summary>
        public static ParagraphSettings ToParagraphSettings(this CSSComputedStyleBase style)
        {
            RichTextBorder leftBorder = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderLeftWidth), style.GetValue(CSSPropertyTable.BorderLeftStyle), style.GetValue(CSSPropertyTable.BorderLeftColor));
            RichTextBorder topBorder = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderTopWidth), style.GetValue(CSSPropertyTable.BorderTopStyle), style.GetValue(CSSPropertyTable.BorderTopColor));
            RichTextBorder rightBorder = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderRightWidth), style.GetValue(CSSPropertyTable.BorderRightStyle), style.GetValue(CSSPropertyTable.BorderRightColor));
            RichTextBorder bottomBorder = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderBottomWidth), style.GetValue(CSSPropertyTable.BorderBottomStyle), style.GetValue(CSSPropertyTable.BorderBottomColor));

            // The border settings stay null when all four sides are invisible. Between borders
            // take the bottom border, or the top one when there is no bottom.
            ParagraphBorderSettings borders = (leftBorder == null && topBorder == null && rightBorder == null && bottomBorder == null ? null : new ParagraphBorderSettings
            {
                Left = leftBorder,
                Top = topBorder,
                Right = rightBorder,
                Bottom = bottomBorder,
                Between = bottomBorder ?? topBorder
            });

            ParagraphVerticalSpacing? afterSpacing = style.GetValue(CSSPropertyTable.MarginBottom).ToParagraphVerticalSpacing();
            ParagraphVerticalSpacing? beforeSpacing = style.GetValue(CSSPropertyTable.MarginTop).ToParagraphVerticalSpacing();
            LineSpacing? lineSpacing = style.GetValue(CSSPropertyTable.LineHeight).ToParagraphLineSpacing();

            // Spacing settings are created only when at least one of after, before or line spacing
            // could be converted.
            ParagraphSpacingSettings spacing = (afterSpacing == null && beforeSpacing == null && lineSpacing == null ? null : new ParagraphSpacingSettings
            {
                AfterParagraph = afterSpacing,
                BeforeParagraph = beforeSpacing,
                LineSpacing = lineSpacing
            });

            // Computed once and shared, so the indentation sides are swapped the same way the
            // Direction value is stored.
            bool? rightToLeft = style.GetValue(CSSPropertyTable.Direction).ToIsRightToLeftBoolean();

            // Indentation is built from the margin-left and margin-right values, and the direction
            // decides which one becomes Start. TextAlign is read together with Direction so that a
            // left alignment in a right-to-left style becomes Right.
            return new ParagraphSettings
            {
                Borders = borders,
                Indentation = CreateParagraphIndentationSettings(style.GetValue(CSSPropertyTable.TextIndent), style.GetValue(CSSPropertyTable.MarginLeft), style.GetValue(CSSPropertyTable.MarginRight), rightToLeft),
                ParagraphAlignment = style.GetValue(CSSPropertyTable.TextAlign).ToParagraphAlignment(style.GetValue(CSSPropertyTable.Direction)),
                RightToLeft = rightToLeft,
                Shading = style.GetValue(CSSPropertyTable.BackgroundColor).ToShading(),
                Spacing = spacing,
                StartOnNextPage = style.GetValue(CSSPropertyTable.PageBreakBefore).ToBool(),
                TextAlignment = style.GetValue(CSSPropertyTable.VerticalAlign).ToParagraphTextAlignment(),
            };
        }

        /// <summary>
        /// Writes table-cell borders, fit-text as justify, direction, preferred width, shading and
        /// vertical alignment. Cell margins are written as CSS padding.
        /// </summary>
        public static void PopulateStyle(this TableCellSettings settings, StyleDeclarationBlock style, DocumentRootNode rootNode)
        {
            if (settings == null)
                return;

            CSSPropertyTable.BorderLeft.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderLeft, rootNode));
            CSSPropertyTable.BorderTop.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderTop, rootNode));
            CSSPropertyTable.BorderRight.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderRight, rootNode));
            CSSPropertyTable.BorderBottom.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderBottom, rootNode));
            CSSPropertyTable.TextAlign.AddDeclaredValuesOnStyle(style, settings.FitText.ToCSSTextAlign());            
            CSSPropertyTable.Direction.AddDeclaredValuesOnStyle(style, settings.FlowDirection.ToCSSDirection());
            CSSPropertyTable.Width.AddDeclaredValuesOnStyle(style, settings.PreferredWidth.ToCSSAbsoluteOrRelativeLength());
            CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, settings.Shading.ToCSSResolvedColor(rootNode));
            CSSPropertyTable.VerticalAlign.AddDeclaredValuesOnStyle(style, settings.VerticalAlignment.ToCSSVerticalAlign());

            // Margins are optional. Without them no padding is declared, and each side goes
            // through the nullable Extent overload, so a missing side is skipped.
            if (settings.Margins != null)
            {
                CSSPropertyTable.PaddingLeft.AddDeclaredValuesOnStyle(style, settings.Margins.Start.ToCSSAbsoluteOrRelativeLength());
                CSSPropertyTable.PaddingTop.AddDeclaredValuesOnStyle(style, settings.Margins.Top.ToCSSAbsoluteOrRelativeLength());
                CSSPropertyTable.PaddingRight.AddDeclaredValuesOnStyle(style, settings.Margins.End.ToCSSAbsoluteOrRelativeLength());
                CSSPropertyTable.PaddingBottom.AddDeclaredValuesOnStyle(style, settings.Margins.Bottom.ToCSSAbsoluteOrRelativeLength());
            }
        }

        /// <summary>
        /// Always creates non-null Borders and Margins objects, even when every side converts to
        /// null.
        /// </summary>
        public static TableCellSettings ToTableCellSettings(this CSSComputedStyleBase style)
        {
            return new TableCellSettings
            {
                Borders = new TableCellBorderSettings
                {
                    Start = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderLeftWidth), style.GetValue(CSSPropertyTable.BorderLeftStyle), style.GetValue(CSSPropertyTable.BorderLeftColor)),
                    Top = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderTopWidth), style.GetValue(CSSPropertyTable.BorderTopStyle), style.GetValue(CSSPropertyTable.BorderTopColor)),
                    End = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderRightWidth), style.GetValue(CSSPropertyTable.BorderRightStyle), style.GetValue(CSSPropertyTable.BorderRightColor)),
                    Bottom = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderBottomWidth), style.GetValue(CSSPropertyTable.BorderBottomStyle), style.GetValue(CSSPropertyTable.BorderBottomColor)),
                },          
                FlowDirection = style.GetValue(CSSPropertyTable.Direction).ToLineFlowDirection(),
                Margins = new TableCellMargins
                {
                    Start = style.GetValue(CSSPropertyTable.PaddingLeft).ToExtent(),
                    End = style.GetValue(CSSPropertyTable.PaddingRight).ToExtent(),
                    Bottom = style.GetValue(CSSPropertyTable.PaddingBottom).ToExtent(),
                    Top = style.GetValue(CSSPropertyTable.PaddingTop).ToExtent()
                },
                PreferredWidth = style.GetValue(CSSPropertyTable.Width).ToTableExtent(),
                Shading = style.GetValue(CSSPropertyTable.BackgroundColor).ToShading(),
                VerticalAlignment = style.GetValue(CSSPropertyTable.VerticalAlign).ToCellVerticalAlignment()
            };
        }

        /// <summary>
        /// Writes row height, the no-split rule as page-break-inside and hidden as visibility.
        /// rootNode is not used.
        /// </summary>
        public static void PopulateStyle(this TableRowSettings settings, StyleDeclarationBlock style, DocumentRootNode rootNode)
        {
            if (settings == null)
                return;

            CSSPropertyTable.Height.AddDeclaredValuesOnStyle(style, settings.Height.ToCSSAbsoluteOrRelativeLength());
            CSSPropertyTable.PageBreakInside.AddDeclaredValuesOnStyle(style, settings.AllowSplit.ToCSSPageBreakInside());        
            CSSPropertyTable.Visibility.AddDeclaredValuesOnStyle(style, settings.Hidden.ToCSSVisibility());
        }

        /// <summary>
        /// AllowSplit comes from page-break-inside, and only avoid turns it off. Hidden uses
        /// ToTableHidden, so any visibility other than visible hides the row.
        /// </summary>
        public static TableRowSettings ToTableRowSettings(this CSSComputedStyleBase style)
        {
            return new TableRowSettings 
            {
                AllowSplit = style.GetValue(CSSPropertyTable.PageBreakInside).ToTableRowAllowSplit(),
                Height = style.GetValue(CSSPropertyTable.Height).ToTableRowHeight(),
                Hidden = style.GetValue(CSSPropertyTable.Visibility).ToTableHidden(),
            };
        }

        /// <summary>
        /// cellSpacing decides the border model. Nonzero spacing gives separated borders, with
        /// table borders and border-spacing written out. Zero spacing gives collapsed borders with
        /// border-style none, and the table's own borders are not written.
        /// </summary>
        public static void PopulateStyle(this TableSettings settings, StyleDeclarationBlock style, DocumentRootNode rootNode, Extent cellSpacing)
        {
            if (settings == null)
                return;

            // The check is made in twips, so any spacing that rounds to zero twips is treated as
            // collapsed.
            bool cellSpacingApplied = (cellSpacing.Twips != 0);

            CSSPropertyTable.Float.AddDeclaredValuesOnStyle(style, settings.Alignment.ToCSSFloat());

            if (cellSpacingApplied)
            {
                CSSPropertyTable.BorderCollapse.AddDeclaredValuesOnStyle(style, CSSBorderCollapse.Separate);
                CSSPropertyTable.BorderLeft.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderLeft, rootNode));
                CSSPropertyTable.BorderTop.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderTop, rootNode));
                CSSPropertyTable.BorderRight.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderRight, rootNode));
                CSSPropertyTable.BorderBottom.AddDeclaredValuesOnStyle(style, CreateCSSBorderDeclaration(settings.Borders, CSSPropertyTable.BorderBottom, rootNode));
                // The spacing is written in logical pixels through ToDimensionValuePixels.
                CSSPropertyTable.BorderSpacing.AddDeclaredValuesOnStyle(style, new CSSBorderSpacing(cellSpacing.ToDimensionValuePixels()));
            }
            else
            {
                CSSPropertyTable.BorderCollapse.AddDeclaredValuesOnStyle(style, CSSBorderCollapse.Collapse);
                CSSPropertyTable.BorderStyle.AddDeclaredValuesOnStyle(style, CSSBorderStyle.None);
            }

            // These four margins come from the floating settings and are null for a table that
            // does not float.
            CSSPropertyTable.MarginLeft.AddDeclaredValuesOnStyle(style, settings.FloatingSettings.ToCSSMarginLeft());
            CSSPropertyTable.MarginTop.AddDeclaredValuesOnStyle(style, settings.FloatingSettings.ToCSSMarginTop());
            CSSPropertyTable.MarginRight.AddDeclaredValuesOnStyle(style, settings.FloatingSettings.ToCSSMarginRight());
            CSSPropertyTable.MarginBottom.AddDeclaredValuesOnStyle(style, settings.FloatingSettings.ToCSSMarginBottom());
            CSSPropertyTable.Direction.AddDeclaredValuesOnStyle(style, settings.FlowDirection.ToCSSDirection());
            CSSPropertyTable.Width.AddDeclaredValuesOnStyle(style, settings.PreferredWidth.ToCSSAbsoluteOrRelativeLength());
            CSSPropertyTable.BackgroundColor.AddDeclaredValuesOnStyle(style, settings.Shading.ToCSSResolvedColor(rootNode));
            // TableIndent also writes margin-left. ToTableSettings sets TableIndent only for
            // tables that do not float and sets FloatingSettings only for floating ones, so a
            // table read back that way carries just one of the two.
            CSSPropertyTable.MarginLeft.AddDeclaredValuesOnStyle(style, settings.TableIndent.ToCSSAbsoluteOrRelativeLength());
            CSSPropertyTable.TableLayout.AddDeclaredValuesOnStyle(style, settings.TableLayout.ToCSSTableLayout());
        }

        /// <summary>
        /// Reads table settings from a computed style. The float value decides whether the margins
        /// become floating-table distances or a table indent.
        /// </summary>
        public static TableSettings ToTableSettings(this CSSComputedStyleBase style)
        {
            return new TableSettings
            {
                #region Floating properties
                Alignment = style.GetValue(CSSPropertyTable.Float).ToTableAlignment(),
                #endregion
                #region Rich table properties
                Borders = new TableBorderSettings
                {
                    Start = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderLeftWidth), style.GetValue(CSSPropertyTable.BorderLeftStyle), style.GetValue(CSSPropertyTable.BorderLeftColor)),
                    Top = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderTopWidth), style.GetValue(CSSPropertyTable.BorderTopStyle), style.GetValue(CSSPropertyTable.BorderTopColor)),
                    End = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderRightWidth), style.GetValue(CSSPropertyTable.BorderRightStyle), style.GetValue(CSSPropertyTable.BorderRightColor)),
                    Bottom = CreateRichTextBorder(style.GetValue(CSSPropertyTable.BorderBottomWidth), style.GetValue(CSSPropertyTable.BorderBottomStyle), style.GetValue(CSSPropertyTable.BorderBottomColor)),
                },
                CellSpacing = (style.GetValue(CSSPropertyTable.BorderCollapse) == CSSBorderCollapse.Collapse ? new Extent() : style.GetValue(CSSPropertyTable.BorderSpacing).ToExtent()),                
                FloatingSettings = (style.GetValue(CSSPropertyTable.Float) == CSSFloat.None ? null : new FloatingTableSettings
                {
                    BottomFromText = style.GetValue(CSSPropertyTable.MarginBottom).ToExtent(),
                    TopFromText = style.GetValue(CSSPropertyTable.MarginTop).ToExtent(),
                    LeftFromText = style.GetValue(CSSPropertyTable.MarginLeft).ToExtent(),
                    RightFromText = style.GetValue(CSSPropertyTable.MarginRight).ToExtent()
                }),
                FlowDirection = style.GetValue(CSSPropertyTable.Direction).ToFlowDirection(),
                PreferredWidth = style.GetValue(CSSPropertyTable.Width).ToTableExtent(),
                Shading = style.GetValue(CSSPropertyTable.BackgroundColor).ToShading(),
                TableIndent =  (style.GetValue(CSSPropertyTable.Float) == CSSFloat.None ? style.GetValue(CSSPropertyTable.MarginLeft).ToExtent() : null),
                TableLayout = style.GetValue(CSSPropertyTable.TableLayout).ToRichTextTableLayout()
                #endregion
            };
        }

        #endregion // PopulateStyle

        #region ToX

        /// <summary>
        /// Only page-break "always" means start on the next page. Every other value, including
        /// unlisted ones, gives false.
        /// </summary>
        public static bool ToBool(this CSSPageBreak pageBreak)
        {
            switch (pageBreak)
            {
                case CSSPageBreak.Always: return true;
                case CSSPageBreak.Auto: return false;
                case CSSPageBreak.Avoid: return false;
                case CSSPageBreak.Left: return false;
                case CSSPageBreak.Right: return false;
                default: return false;
            }
        }

        /// <summary>
        /// Never returns null: justify gives true and every other alignment gives false.
        /// </summary>
        public static bool? ToCellFitText(this CSSTextAlign textAlign)
        {
            return textAlign == CSSTextAlign.Justify;
        }

        /// <summary>
        /// Only top, middle and bottom map to cell alignments. Text-relative and baseline values
        /// give null, so the cell alignment is left unset.
        /// </summary>
        public static TableCellVerticalAlignment? ToCellVerticalAlignment(this CSSVerticalAlign verticalAlign)
        {
            switch (verticalAlign.Type)
            {
                case CSSVerticalAlignType.Bottom: return TableCellVerticalAlignment.Bottom;
                case CSSVerticalAlignType.Middle: return TableCellVerticalAlignment.Center;
                case CSSVerticalAlignType.Top: return TableCellVerticalAlignment.Top;
                
                case CSSVerticalAlignType.Baseline:
                case CSSVerticalAlignType.Sub:
                case CSSVerticalAlignType.Super:
                case CSSVerticalAlignType.TextBottom:
                case CSSVerticalAlignType.TextTop:
                default: return null;
            }
        }

        /// <summary>
        /// CSS font sizes can be em or ex.
        /// The conversion for em has to take into account the parent font size.
        /// The conversion for ex has to use the current font and take into account the x-height.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Extent? ToCharacterSettingsFontSize(this CSSFontSize value)
        {
            // Only absolute units are converted. em depends on the parent element and ex on font
            // metrics, so both, like any value without length units, give null.
            DimensionValue dimension = value.Length;

            if (dimension == null || dimension.HasLengthUnits() == false)
                return null;

            switch (dimension.Unit.ToLowerInvariant())
            {
                case "pt": return new Extent(dimension.Value, ExtentUnitType.Point);
                case "cm": return new Extent(dimension.Value, ExtentUnitType.Centimeter);
                case "mm": return new Extent(dimension.Value, ExtentUnitType.Millimeter);
                case "in": return new Extent(dimension.Value, ExtentUnitType.Inch);
                case "pc": return new Extent(dimension.Value / 6.0, ExtentUnitType.Inch);
                case "px": return new Extent(dimension.Value, ExtentUnitType.Pixel);
                // em could be converted but must be relative to the parent element
                case "em": return null;
                // ex could be converted, but must use too many unverifiable assumptions
                case "ex": return null;
                default: return null;
            }
        }

        /// <summary>
        /// Three states: ltr is false, rtl is true, and any other direction value is null.
        /// </summary>
        public static bool? ToIsRightToLeftBoolean(this CSSDirection value)
        {
            switch (value)
            {
                case CSSDirection.LeftToRight: return false;
                case CSSDirection.RightToLeft: return true;
                default: return null;
            }
        }

        /// <summary>
        /// The nullable overload returns null for a missing extent and otherwise defers to the
        /// Extent overload.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSAbsoluteOrRelativeLength(this Extent? extent, bool shouldNegate = false)
        {
            if (extent == null)
                return null;

            return extent.Value.ToCSSAbsoluteOrRelativeLength(shouldNegate);
        }

        /// <summary>
        /// Always emits points. shouldNegate flips the sign, so an 18pt hanging indent is written
        /// as -18pt.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength ToCSSAbsoluteOrRelativeLength(this Extent extent, bool shouldNegate = false)
        {
            return new CSSAbsoluteOrRelativeLength(new DimensionValue((shouldNegate ? -1 : 1) * extent.Points, "pt"));
        }

        /// <summary>
        /// Percent widths stay percentages, auto stays auto, and twips become inches: 2880 twips
        /// gives 2in. Any other unit type gives null.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSAbsoluteOrRelativeLength(this TableExtent? preferredWidth)
        {
            if (preferredWidth == null)
                return null;

            if (preferredWidth.Value.UnitType == TableExtentUnitType.Percent)
                return new CSSAbsoluteOrRelativeLength(new PercentValue(preferredWidth.Value.Value));

            if (preferredWidth.Value.UnitType == TableExtentUnitType.Auto)
                return CSSAbsoluteOrRelativeLength.Auto;

            if (preferredWidth.Value.UnitType == TableExtentUnitType.Twips)
                return new CSSAbsoluteOrRelativeLength(new DimensionValue((double)preferredWidth.Value.Value / 1440.0, "in"));

            return null;
        }

        /// <summary>
        /// Only positive heights are written, in points. A zero or negative height gives null and
        /// leaves height undeclared.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSAbsoluteOrRelativeLength(this TableRowHeight? tableRowHeight)
        {
            if (tableRowHeight == null)
                return null;

            switch (tableRowHeight.Value.Extent.Points > 0)
            {
                case true: return new CSSAbsoluteOrRelativeLength(tableRowHeight.Value.Extent.ToDimensionValuePoints());
                default: return null;
            }
        }

        /// <summary>
        /// A line-percent spacing is scaled by the font size: 100 at 12pt gives 12pt. Otherwise the
        /// stored absolute extent is used.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSAbsoluteOrRelativeLength(this ParagraphVerticalSpacing? verticalSpacing, Extent fontSize)
        {
            if (verticalSpacing == null)
                      return null;

            if (verticalSpacing.Value.LinePercent != null)
            return (fontSize * (double)verticalSpacing.Value.LinePercent / 100.0).ToCSSAbsoluteOrRelativeLength();

            return verticalSpacing.Value.Extent.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Many rich-text border types fold into one CSS style, so the mapping cannot be reversed
        /// exactly. Thick, wave and any unknown type all become solid, and solid reads back as
        /// Single through CSSBorderStyleToRichTextBorderType.
        /// </summary>
        public static CSSBorderStyle ToCSSBorderStyle(this RichTextBorderType borderType)
        {
            switch (borderType)
            {
                case RichTextBorderType.None:
                    return CSSBorderStyle.None;
                case RichTextBorderType.Dashed:
                case RichTextBorderType.DashSmallGap:
                case RichTextBorderType.DashDotStroked:
                    return CSSBorderStyle.Dashed;
                case RichTextBorderType.Dotted:
                case RichTextBorderType.DotDash:
                case RichTextBorderType.DotDotDash:
                    return CSSBorderStyle.Dotted;
                case RichTextBorderType.Single:
                case RichTextBorderType.Thick:
                    return CSSBorderStyle.Solid;
                case RichTextBorderType.Double:
                case RichTextBorderType.Triple:
                case RichTextBorderType.DoubleWave:
                    return CSSBorderStyle.Double;
                case RichTextBorderType.ThreeDEmboss:
                    return CSSBorderStyle.Ridge;
                case RichTextBorderType.Wave:
                    return CSSBorderStyle.Solid;
                case RichTextBorderType.ThreeDEngrave:
                    return CSSBorderStyle.Groove;
                case RichTextBorderType.Outset:
                    return CSSBorderStyle.Outset;
                case RichTextBorderType.Inset:
                    return CSSBorderStyle.Inset;
                default:
                    return CSSBorderStyle.Solid;
            }
        }

        /// <summary>
        /// The width is written in logical pixels, with "px" as the unit.
        /// </summary>
        public static CSSBorderWidth ToCSSBorderWidth(this Extent extent)
        {
            return new CSSBorderWidth(new DimensionValue(extent.LogicalPixels, "px"));
        }

        /// <summary>
        /// Only true produces a direction. False and null both give null, so left-to-right is never
        /// written out explicitly.
        /// </summary>
        public static CSSDirection? ToCSSDirection(this bool? rightToLeft)
        {
            if (rightToLeft == null)
                return null;

            return rightToLeft == true ? CSSDirection.RightToLeft : (CSSDirection?)null;
        }

        /// <summary>
        /// Only RightToLeft produces a direction, as rtl. Left-to-right gives null.
        /// </summary>
        public static CSSDirection? ToCSSDirection(this FlowDirection? flowDirection)
        {
            if (flowDirection == null)
                return null;

            return flowDirection == FlowDirection.RightToLeft ? CSSDirection.RightToLeft : (CSSDirection?)null;
        }

        /// <summary>
        /// Only the two left-to-right line flows give ltr. Every other flow, including a null
        /// value, gives null.
        /// </summary>
        public static CSSDirection? ToCSSDirection(this LineFlowDirection? lineFlowDirection)
        {
            switch (lineFlowDirection)
            {
                case LineFlowDirection.LeftToRight:
                case LineFlowDirection.LeftToRightThenTopToBottom:
                    return CSSDirection.LeftToRight;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Only right alignment floats, to the right. Left, null and every other alignment give
        /// null, so no float is declared.
        /// </summary>
        public static CSSFloat? ToCSSFloat(this TableAlignment? tableAlignment)
        {
            if (tableAlignment == null)
                return null;

            switch (tableAlignment)
            {
                case TableAlignment.Right: return CSSFloat.Right;
                default: return null;
            }
        }

        /// <summary>
        /// Writes only the default font, resolved against rootNode and the character settings. No
        /// default font gives null. The switch has only a default branch, so the collection always
        /// holds one family.
        /// </summary>
        public static CSSFontFamilyCollection ToCSSFontFamilies(this FontSettings fontSettings, DocumentRootNode rootNode, CharacterSettings settings)
        {
            RichTextFont? font = fontSettings.GetDefaultFont();

            if (font == null)
                return null;

            CSSFontFamily family = CSSFontFamily.FromResolvedFamilyName(font.Value.GetResolvedFontName(rootNode, settings, 'a'));

            switch (family.GenericFamily)
            {
                default:
                    return new CSSFontFamilyCollection(family);
            }
        }

        /// <summary>
        /// Font sizes are always emitted in points.
        /// </summary>
        public static DimensionValue ToCSSFontSizeDimension(this Extent? fontSize)
        {
            if (fontSize == null)
                return null;

            return fontSize.Value.ToDimensionValuePoints();
        }

        /// <summary>
        /// Keeps three states: null stays undeclared, true gives italic, and false gives normal.
        /// </summary>
        public static CSSFontStyle? ToCSSFontStyle(this bool? italics)
        {
            if (italics == null)
                return null;

            return italics == true ? CSSFontStyle.Italic : CSSFontStyle.Normal;
        }

        /// <summary>
        /// Keeps three states: null stays undeclared, true gives bold, and false gives normal.
        /// </summary>
        public static CSSFontWeight? ToCSSFontWeight(this bool? bold)
        {
            if (bold == null)
                return null;

            return bold == true ? CSSFontWeight.Bold : CSSFontWeight.Normal;
        }

        /// <summary>
        /// A zero spacing gives "normal" rather than 0pt. Other values are written in points.
        /// </summary>
        public static CSSLetterSpacing? ToCSSLetterSpacing(this Extent? spacing)
        {
            if (spacing == null)
                return null;

            if (spacing.Value.Twips == 0)
                return CSSLetterSpacing.Normal;

            return new CSSLetterSpacing(new DimensionValue(spacing.Value.Points, "pt"));
        }

        /// <summary>
        /// An exact extent wins and is written in points. Otherwise a line factor becomes a
        /// unitless number, rounded to three decimals after widening to double.
        /// </summary>
        public static CSSLineHeight? ToCSSLineHeight(this LineSpacing? spacing)
        {
            if (spacing == null)
                return null;

            if (spacing.Value.Extent != null)
                return new CSSLineHeight(new DimensionValue(spacing.Value.Extent.Value.Points, "pt"));

            if (spacing.Value.LineFactor != null)
                return new CSSLineHeight(Math.Round(Convert.ToDouble(spacing.Value.LineFactor.Value), 3)); // LineFactor is a float which makes this inaccurate if we do not cast it to a double first

            return null;
        }

        /// <summary>
        /// An empty or null level text gives no list marker. For bullets the level text picks the
        /// marker, and unknown bullet texts fall back to disc.
        /// </summary>
        public static CSSListStyleType ToCSSListStyleType(this NumberFormat numberFormat, string levelText)
        {
            if (string.IsNullOrEmpty(levelText))
                return CSSListStyleType.None;

            switch (numberFormat.Type)
            {
                case NumberFormatType.Bullet:
                    switch (levelText)
                    {
                        case ListStyleTypeDiscLevelText:
                            return CSSListStyleType.Disc;
                        case ListStyleTypeCircleLevelText:
                            return CSSListStyleType.Circle;
                        // A second level text also yields the square marker.
                        case "\uF0A7":
                        case ListStyleTypeSquareLevelText:
                            return CSSListStyleType.Square;
                        default:
                            return CSSListStyleType.Disc;
                    }
                // All these numeral systems are emitted as plain decimal numbering.
                case NumberFormatType.ArabicAbjad:
                case NumberFormatType.ArabicAlpha:
                case NumberFormatType.ArabicScript:
                case NumberFormatType.Arabic:
                case NumberFormatType.Hebrew1:
                case NumberFormatType.HindiArabic:
                case NumberFormatType.HindiNumbers:
                    return CSSListStyleType.Decimal;

                case NumberFormatType.LetterLower:
                    return CSSListStyleType.LowerAlpha;

                case NumberFormatType.RomanLower:
                    return CSSListStyleType.LowerRoman;

                case NumberFormatType.LetterUpper:
                    return CSSListStyleType.UpperAlpha;

                case NumberFormatType.RomanUpper:
                    return CSSListStyleType.UpperRoman;

                // Number formats with no case here fall back to disc.
                default:
                    return CSSListStyleType.Disc;
            }
        }

        /// <summary>
        /// These four helpers write the floating-table distance for one side in points. Null
        /// settings give null.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginLeft(this FloatingTableSettings settings)
        {
            if (settings == null)
                return null;

            return settings.LeftFromText.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Left-to-right paragraphs put Start on the left. Right-to-left paragraphs put End on the
        /// left. A missing side gives null.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginLeft(this ParagraphIndentationSettings settings, bool? rightToLeft)
        {
            if (settings == null)
                return null;

            if (rightToLeft == true)
            {
                if (settings.End == null)
                    return null;

                return settings.End.Value.Extent.ToCSSAbsoluteOrRelativeLength();
            }

            if (settings.Start == null)
                return null;

            return settings.Start.Value.Extent.ToCSSAbsoluteOrRelativeLength();
        }

        public static CSSAbsoluteOrRelativeLength? ToCSSMarginRight(this FloatingTableSettings settings)
        {
            if (settings == null)
                return null;

            return settings.RightFromText.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Mirror of ToCSSMarginLeft: End is on the right for left-to-right paragraphs, and Start
        /// for right-to-left ones.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginRight(this ParagraphIndentationSettings settings, bool? rightToLeft)
        {
            if (settings == null)
                return null;

            if (rightToLeft == true)
            {
                if (settings.Start == null)
                    return null;

                return settings.Start.Value.Extent.ToCSSAbsoluteOrRelativeLength();
            }

            if (settings.End == null)
                return null;

            return settings.End.Value.Extent.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Spacing after a paragraph is measured against fontSize when it is given as a line
        /// percentage.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginBottom(this ParagraphSpacingSettings settings, Extent fontSize)
        {
            if (settings == null)
                return null;

            return settings.AfterParagraph.ToCSSAbsoluteOrRelativeLength(fontSize);
        }

        /// <summary>
        /// This just handles the conversion, it does not handle the no flow rule that Word uses for floating tables.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginBottom(this FloatingTableSettings settings)
        {
            if (settings == null)
                return null;

            return settings.BottomFromText.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Spacing before a paragraph, with the same font-size scaling as ToCSSMarginBottom.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginTop(this ParagraphSpacingSettings settings, Extent fontSize)
        {
            if (settings == null)
                return null;

            return settings.BeforeParagraph.ToCSSAbsoluteOrRelativeLength(fontSize);
        }
        /// <summary>
        /// This just handles the conversion, it does not handle the no flow rule that Word uses for floating tables.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSMarginTop(this FloatingTableSettings settings)
        {
            if (settings == null)
                return null;

            return settings.TopFromText.ToCSSAbsoluteOrRelativeLength();
        }

        /// <summary>
        /// Only true gives page-break-before: always. False and null both give null.
        /// </summary>
        public static CSSPageBreak? ToCSSPageBreakBefore(this bool? startOnNextPage)
        {
            if (startOnNextPage == null)
                return null;

            return startOnNextPage == true ? CSSPageBreak.Always : (CSSPageBreak?)null;
        }

        /// <summary>
        /// Only false gives page-break-inside: avoid. True and null give null, so rows that may
        /// split declare nothing.
        /// </summary>
        public static CSSPageBreak? ToCSSPageBreakInside(this bool? allowSplit)
        {
            if (allowSplit == null)
                return null;

            return allowSplit == false ? CSSPageBreak.Avoid : (CSSPageBreak?)null;
        }

        /// <summary>
        /// Resolves automatic colors against rootNode for the given usage, such as foreground or
        /// border.
        /// </summary>
        public static Color? ToCSSResolvedColor(this ColorInfo colorInfo, DocumentRootNode rootNode, AutomaticColorUsageType automaticColorUsageType)
        {
            if (colorInfo == null)
                return null;

            return colorInfo.GetResolvedColor(rootNode, automaticColorUsageType);
        }

        /// <summary>
        /// Resolves only the shading's background color against rootNode.
        /// </summary>
        public static Color? ToCSSResolvedColor(this Shading? shading, DocumentRootNode rootNode)
        {
            if (shading == null)
                return null;

            return shading.Value.GetResolvedBackgroundColor(rootNode);
        }

        /// <summary>
        /// rootNode is not used. Highlight colors are resolved by ColorUtilities alone.
        /// </summary>
        public static Color? ToCSSResolvedColor(this HighlightColor? highlightColor, DocumentRootNode rootNode)
        {
            if (highlightColor == null)
                return null;

            return ColorUtilities.ResolveHighlightColor(highlightColor);
        }

        /// <summary>
        /// Only Fixed gives a fixed layout. Every other non-null layout gives auto.
        /// </summary>
        public static CSSTableLayout? ToCSSTableLayout(this TableLayout? tableLayout)
        {
            if (tableLayout == null)
                return null;

            if (tableLayout.Value == TableLayout.Fixed)
                return CSSTableLayout.Fixed;

            return CSSTableLayout.Auto;
        }

        /// <summary>
        /// Left and right swap in right-to-left paragraphs, matching ToParagraphAlignment when
        /// reading back. Both justify types become justify, and unlisted alignments give null.
        /// </summary>
        public static CSSTextAlign? ToCSSTextAlign(this ParagraphAlignment? paragraphAlignment, bool? rightToLeft)
        {
            switch (paragraphAlignment)
            {
                case ParagraphAlignment.Center: return CSSTextAlign.Center;
                case ParagraphAlignment.Justify: return CSSTextAlign.Justify;
                case ParagraphAlignment.JustifyHighKashida: return CSSTextAlign.Justify;
                case ParagraphAlignment.Left: return (rightToLeft == true ? CSSTextAlign.Right : CSSTextAlign.Left);
                case ParagraphAlignment.Right: return (rightToLeft == true ? CSSTextAlign.Left : CSSTextAlign.Right);
                default: return null;
            }
        }

        /// <summary>
        /// Only true gives justify. False and null both give null.
        /// </summary>
        public static CSSTextAlign? ToCSSTextAlign(this bool? fitText)
        {
            if (fitText == null)
                return null;

            return (fitText == true ? CSSTextAlign.Justify : (CSSTextAlign?)null);
        }

        /// <summary>
        /// Keeps three states: null is undeclared, true gives line-through, and false gives none.
        /// </summary>
        public static CSSTextDecoration? ToCSSTextDecoration(this bool? strikeThrough)
        {
            if (strikeThrough == null)
                return null;

            return strikeThrough == true ? CSSTextDecoration.LineThrough : CSSTextDecoration.None;
        }

        /// <summary>
        /// Any underline type other than None gives underline.
        /// </summary>
        public static CSSTextDecoration? ToCSSTextDecoration(this UnderlineType? underlineType)
        {
            if (underlineType == null)
                return null;

            return (underlineType.Value != UnderlineType.None ? CSSTextDecoration.Underline : CSSTextDecoration.None);
        }

        /// <summary>
        /// Hanging first-line indents are written as negative text-indent, the form
        /// ToFirstLineIndentation reads back as hanging.
        /// </summary>
        public static CSSAbsoluteOrRelativeLength? ToCSSTextIndent(this ParagraphIndentationSettings settings)
        {
            if (settings == null || settings.FirstLine == null)
                return null;

            return settings.FirstLine.Value.Indentation.Extent.ToCSSAbsoluteOrRelativeLength(settings.FirstLine.Value.IsHanging);
        }

        /// <summary>
        /// True gives uppercase, false gives none, and null stays undeclared.
        /// </summary>
        public static CSSTextTransform? ToCSSTextTransform(this bool? allCaps)
        {
            if (allCaps == null)
                return null;

            return allCaps == true ? CSSTextTransform.UpperCase : CSSTextTransform.None;
        }

        /// <summary>
        /// Only the three run alignments map, and anything else gives null.
        /// </summary>
        public static CSSVerticalAlign? ToCSSVerticalAlign(this RunVerticalAlignment? runVerticalAlignment)
        {
            switch (runVerticalAlignment)
            {
                case RunVerticalAlignment.Baseline:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

                case RunVerticalAlignment.Superscript:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Super);

                case RunVerticalAlignment.Subscript:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Sub);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Auto and baseline both become baseline, center becomes middle, and unlisted values give
        /// null.
        /// </summary>
        public static CSSVerticalAlign? ToCSSVerticalAlign(this ParagraphTextAlignment? paragraphTextAlignment)
        {
            switch (paragraphTextAlignment)
            {
                case ParagraphTextAlignment.Auto:
                case ParagraphTextAlignment.Baseline:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

                case ParagraphTextAlignment.Bottom:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Bottom);

                case ParagraphTextAlignment.Center:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Middle);

                case ParagraphTextAlignment.Top:
                    return new CSSVerticalAlign(CSSVerticalAlignType.Top);

                default:
                    return null;
            }
        }

        /// <summary>
        /// A zero offset gives baseline rather than 0pt. Other offsets are written in points.
        /// </summary>
        public static CSSVerticalAlign? ToCSSVerticalAlign(this Extent? verticalOffset)
        {
            if (verticalOffset == null)
                return null;

            if (verticalOffset.Value.Points == 0)
                return new CSSVerticalAlign(CSSVerticalAlignType.Baseline);

            return new CSSVerticalAlign(verticalOffset.Value.ToDimensionValuePoints());
        }

        /// <summary>
        /// Cell alignment maps to top, middle and bottom, and anything else gives null.
        /// </summary>
        public static CSSVerticalAlign? ToCSSVerticalAlign(this TableCellVerticalAlignment? tableCellVerticalAlignment)
        {
            switch (tableCellVerticalAlignment)
            {
                case TableCellVerticalAlignment.Bottom: return new CSSVerticalAlign(CSSVerticalAlignType.Bottom);
                case TableCellVerticalAlignment.Center: return new CSSVerticalAlign(CSSVerticalAlignType.Middle);
                case TableCellVerticalAlignment.Top: return new CSSVerticalAlign(CSSVerticalAlignType.Top);
                default: return null;
            }
        }

        /// <summary>
        /// Keeps three states: true gives hidden, false gives visible, and null stays undeclared.
        /// </summary>
        public static CSSVisibility? ToCSSVisibility(this bool? hidden)
        {
            if (hidden == null)
                return null;

            return hidden == true ? CSSVisibility.Hidden : CSSVisibility.Visible;
        }

        /// <summary>
        /// Writes the extent in logical pixels.
        /// </summary>
        public static DimensionValue ToDimensionValuePixels(this Extent extent)
        {
            return new DimensionValue(extent.LogicalPixels, "px");
        }

        /// <summary>
        /// Writes the extent in points.
        /// </summary>
        public static DimensionValue ToDimensionValuePoints(this Extent extent)
        {
            return new DimensionValue(extent.Points, "pt");
        }

        /// <summary>
        /// A length without an absolute dimension, such as a percentage or auto, gives null.
        /// Otherwise DimensionToExtent converts it.
        /// </summary>
        public static Extent? ToExtent(this CSSAbsoluteOrRelativeLength length)
        {
            if (length.Length == null)
                return null;

            return length.Length.DimensionToExtent();
        }

        /// <summary>
        /// The extension is the lowercased enum name, so Png gives ".png".
        /// </summary>
        public static string ToFileExtension(this RichTextImageFormat format)
        {
            return "." + format.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// Only rtl gives right-to-left. Everything else gives left-to-right.
        /// </summary>
        public static FlowDirection ToFlowDirection(this CSSDirection direction)
        {
            if (direction == CSSDirection.RightToLeft)
                return FlowDirection.RightToLeft;

            return FlowDirection.LeftToRight;
        }

        /// <summary>
        /// The one resolved family name is used for all four script slots.
        /// </summary>
        public static FontSettings ToFontSettings(this CSSFontFamily fontFamily)
        {
            string resolvedFamilyName = fontFamily.GetResolvedFamilyName();

            return new FontSettings
            {
                Ascii = resolvedFamilyName,
                ComplexScript = resolvedFamilyName,
                EastAsia = resolvedFamilyName,
                HighAnsi = resolvedFamilyName,
            };
        }

        /// <summary>
        /// Both collapse and hidden count as hidden.
        /// </summary>
        public static bool ToHidden(this CSSVisibility visibility)
        {
            if (visibility == CSSVisibility.Collapse || visibility == CSSVisibility.Hidden)
                return true;

            return false;
        }

        /// <summary>
        /// Only the first border-spacing length is used.
        /// </summary>
        public static Extent ToExtent(this CSSBorderSpacing borderSpacing)
        {
            return borderSpacing.Length1.DimensionToExtent();
        }

        /// <summary>
        /// A missing or unsupported length gives a zero extent through DimensionToExtent.
        /// </summary>
        public static Extent ToIndentationExtent(this CSSAbsoluteOrRelativeLength minExtent)
        {
            return minExtent.Length.DimensionToExtent();
        }

        /// <summary>
        /// A zero text-indent gives no first-line setting at all. A negative indent becomes a
        /// hanging indent with the positive magnitude, so -18pt gives 18pt hanging.
        /// </summary>
        public static FirstLineIndentation? ToFirstLineIndentation(this CSSAbsoluteOrRelativeLength textIndent)
        {
            if (textIndent.Equals(CSSAbsoluteOrRelativeLength.Zero))
                return null;

            Extent extent;
            bool isHanging;

            // Percentages are taken of DefaultPageWidthTwips: -10% gives a hanging indent of 1224
            // twips.
            if (textIndent.Percentage != null)
            {
                if (textIndent.Percentage.Value < 0)
                {
                    extent = new Extent(-textIndent.Percentage.Value * DefaultPageWidthTwips / 100.0, ExtentUnitType.Twip);
                    isHanging = true;
                }
                else
                {
                    extent = new Extent(textIndent.Percentage.Value * DefaultPageWidthTwips / 100.0, ExtentUnitType.Twip);
                    isHanging = false;
                }
            }
            else if (textIndent.Length != null)
            {
                if (textIndent.Length.Value < 0)
                {
                    extent = (-1 * textIndent.Length).DimensionToExtent();
                    isHanging = true;
                }
                else
                {
                    extent = textIndent.Length.DimensionToExtent();
                    isHanging = false;
                }
            }
            else
            {
                // A text-indent with neither a percentage nor a length, such as a keyword, gives a
                // zero, non-hanging indent rather than null.
                extent = new Extent(0, ExtentUnitType.Twip);
                isHanging = false;
            }

            return new FirstLineIndentation(new Indentation(extent), isHanging);
        }

        /// <summary>
        /// Only rtl gives right-to-left line flow. Everything else gives left-to-right.
        /// </summary>
        public static LineFlowDirection ToLineFlowDirection(this CSSDirection direction)
        {
            if (direction == CSSDirection.RightToLeft)
                return LineFlowDirection.RightToLeft;

            return LineFlowDirection.LeftToRight;
        }

        /// <summary>
        /// Dib shares the bmp MIME type. Formats with no case give null.
        /// </summary>
        public static string ToMimeType(this RichTextImageFormat format)
        {
            switch (format)
            {
                case RichTextImageFormat.Bmp:
                case RichTextImageFormat.Dib: return MimeType_Bmp;
                case RichTextImageFormat.Gif: return MimeType_Gif;
                case RichTextImageFormat.Jpeg: return MimeType_Jpeg;
                case RichTextImageFormat.Png: return MimeType_Png;
                case RichTextImageFormat.Tiff: return MimeType_Tiff;
                case RichTextImageFormat.Emf: return MimeType_Emf;
                case RichTextImageFormat.Wmf: return MimeType_Wmf;
                default: return null;
            }
        }

        /// <summary>
        /// In anything but left-to-right direction, left and right swap. End maps to Left, and
        /// unlisted alignments also give Left.
        /// </summary>
        public static ParagraphAlignment ToParagraphAlignment(this CSSTextAlign textAlign, CSSDirection direction)
        {
            switch (textAlign)
            {
                case CSSTextAlign.Center: return ParagraphAlignment.Center;
                case CSSTextAlign.End: return ParagraphAlignment.Left;
                case CSSTextAlign.Justify: return ParagraphAlignment.Justify;
                case CSSTextAlign.Left:
                    if (direction == CSSDirection.LeftToRight)
                        return ParagraphAlignment.Left;

                    return ParagraphAlignment.Right;

                case CSSTextAlign.Right:
                    if (direction == CSSDirection.LeftToRight)
                        return ParagraphAlignment.Right;

                    return ParagraphAlignment.Left;

                default: return ParagraphAlignment.Left;
            }
        }

        /// <summary>
        /// normal gives null. A length gives an exact-minimum spacing. A unitless factor is used as
        /// given, and a percentage is divided by 100, so 150% gives a factor of 1.5.
        /// </summary>
        public static LineSpacing? ToParagraphLineSpacing(this CSSLineHeight lineHeight)
        {
            if (lineHeight.IsNormal)
                return null;

            if (lineHeight.Length != null)
            {
                Extent extent = lineHeight.Length.DimensionToExtent();
                return new LineSpacing(extent, ExtentRule.ExactMinimum);
            }

            if (lineHeight.FontSizeFactor != null)
                return new LineSpacing((float)lineHeight.FontSizeFactor.Value);

            if (lineHeight.Percentage != null)
                return new LineSpacing((float)lineHeight.Percentage.Value / 100.0f);

            return null;
        }

        /// <summary>
        /// Superscript and subscript become Baseline, because paragraph alignment has no such
        /// values. Unlisted types also give Baseline.
        /// </summary>
        public static ParagraphTextAlignment ToParagraphTextAlignment(this CSSVerticalAlign verticalAlign)
        {
            switch (verticalAlign.Type)
            {
                case CSSVerticalAlignType.Baseline:
                case CSSVerticalAlignType.Sub:
                case CSSVerticalAlignType.Super:
                    return ParagraphTextAlignment.Baseline;

                case CSSVerticalAlignType.TextTop:
                case CSSVerticalAlignType.Top:
                    return ParagraphTextAlignment.Top;

                case CSSVerticalAlignType.Middle:
                    return ParagraphTextAlignment.Center;

                case CSSVerticalAlignType.Bottom:
                case CSSVerticalAlignType.TextBottom:
                    return ParagraphTextAlignment.Bottom;

                default:
                    return ParagraphTextAlignment.Baseline;
            }
        }

        /// <summary>
        /// Null when the length cannot become an extent, for example a percentage.
        /// </summary>
        public static ParagraphVerticalSpacing? ToParagraphVerticalSpacing(this CSSAbsoluteOrRelativeLength length)
        {
            Extent? extent = length.ToExtent();

            if (extent == null)
                return null;

            return new ParagraphVerticalSpacing(extent.Value);
        }

        /// <summary>
        /// Only fixed gives Fixed. Every other layout gives AutoFit.
        /// </summary>
        public static TableLayout ToRichTextTableLayout(this CSSTableLayout cssTableLayout)
        {
            if (cssTableLayout == CSSTableLayout.Fixed)
                return TableLayout.Fixed;

            return TableLayout.AutoFit;
        }

        /// <summary>
        /// Only baseline, super and sub map. Every other type, including lengths, gives Baseline.
        /// </summary>
        public static RunVerticalAlignment ToRunVerticalAlignment(this CSSVerticalAlign verticalAlign)
        {
            switch (verticalAlign.Type)
            {
                case CSSVerticalAlignType.Baseline:
                    return RunVerticalAlignment.Baseline;

                case CSSVerticalAlignType.Super:
                    return RunVerticalAlignment.Superscript;

                case CSSVerticalAlignType.Sub:
                    return RunVerticalAlignment.Subscript;

                case CSSVerticalAlignType.Bottom:
                case CSSVerticalAlignType.Middle:
                case CSSVerticalAlignType.TextBottom:
                case CSSVerticalAlignType.TextTop:
                case CSSVerticalAlignType.Top:
                default:
                    return RunVerticalAlignment.Baseline;
            }
        }

        /// <summary>
        /// A transparent background gives no shading, so an unset background does not produce white
        /// or black shading.
        /// </summary>
        public static Shading? ToShading(this Color color)
        {
            if (color == Colors.Transparent)
                return null;

            return new Shading(color);
        }

        /// <summary>
        /// normal gives a zero-pixel extent rather than null.
        /// </summary>
        public static Extent ToSpacingExtent(this CSSLetterSpacing letterSpacing)
        {
            if (letterSpacing.IsNormal)
                return new Extent(0, ExtentUnitType.Pixel);

            return letterSpacing.Length.DimensionToExtent();
        }

        /// <summary>
        /// Only float right gives right alignment. Every other float gives Left.
        /// </summary>
        public static TableAlignment ToTableAlignment(this CSSFloat cssFloat)
        {
            switch (cssFloat)
            {
                case CSSFloat.Right:
                    return TableAlignment.Right;

                case CSSFloat.Left:
                case CSSFloat.InlineEnd:
                case CSSFloat.InlineStart:
                case CSSFloat.None:
                default:
                    return TableAlignment.Left;
            }
        }

        /// <summary>
        /// Percentages are kept as percentage table extents. Absolute lengths become twip-based
        /// extents, and anything else gives null.
        /// </summary>
        public static TableExtent? ToTableExtent(this CSSAbsoluteOrRelativeLength length)
        {
            if (length.Percentage != null)
                return new TableExtent((double)length.Percentage.Value, TableExtentUnitType.Percent);

            Extent? extent = length.ToExtent();

            if (extent == null)
                return null;

            return new TableExtent(extent.Value);
        }

        /// <summary>
        /// Only visible keeps the row shown. Every other value hides it.
        /// </summary>
        public static bool ToTableHidden(this CSSVisibility visibility)
        {
            switch (visibility)
            {
                case CSSVisibility.Visible:
                    return false;
                case CSSVisibility.Collapse:
                case CSSVisibility.Hidden:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Only avoid forbids splitting the row.
        /// </summary>
        public static bool ToTableRowAllowSplit(this CSSPageBreak pageBreak)
        {
            switch (pageBreak)
            {
                case CSSPageBreak.Avoid:
                    return false;
                case CSSPageBreak.Auto:
                case CSSPageBreak.Always:
                case CSSPageBreak.Left:
                case CSSPageBreak.Right:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Heights read from CSS are treated as exact-minimum row heights.
        /// </summary>
        public static TableRowHeight? ToTableRowHeight(this CSSAbsoluteOrRelativeLength length)
        {
            Extent? extent = length.ToExtent();

            if (extent == null)
                return null;

            return new TableRowHeight(extent.Value, ExtentRule.ExactMinimum);
        }

        public static UnderlineType ToUnderlineType(this CSSTextDecoration textDecoration)
        {
            // If they want an underline, we don't know if they mean the standard or the default of the host document.
            return textDecoration.HasFlag(CSSTextDecoration.Underline) ? UnderlineType.Single : UnderlineType.None;
        }

        /// <summary>
        /// Keyword alignments give a zero offset, because they are carried by
        /// ToRunVerticalAlignment instead. Only a length gives a real offset.
        /// </summary>
        public static Extent ToVerticalOffset(this CSSVerticalAlign verticalAlign)
        {
            if (verticalAlign.Type != null)
            {
                switch (verticalAlign.Type.Value)
                {
                    case CSSVerticalAlignType.Baseline:
                    case CSSVerticalAlignType.Bottom:
                    case CSSVerticalAlignType.Middle:
                    case CSSVerticalAlignType.Sub:
                    case CSSVerticalAlignType.Super:
                    case CSSVerticalAlignType.TextBottom:
                    case CSSVerticalAlignType.TextTop:
                    case CSSVerticalAlignType.Top:
                        return new Extent(0, ExtentUnitType.Pixel);
                }
            }
            
            if(verticalAlign.Percentage != null)
            {
                return verticalAlign.Length.DimensionToExtent();
            }

            if (verticalAlign.Length != null)
                return verticalAlign.Length.DimensionToExtent();

            // Anything else gives a zero offset.
            return new Extent(0, ExtentUnitType.Pixel);
        }

        #endregion // ToX

        #region Images
        /// <summary>
        /// Interprets the form of rotation and flipping indicated in the 
        /// style declaration and stores the value into the transform object.
        /// </summary>
        /// <param name="transform">The object to store the values into. If this variable is null, 
        /// it either ignores the transform or initializes the object (defaults to ignore).</param>
        /// <param name="block">The block to read the style from.</param>
        /// <returns>True if any transform options were found.</returns>
        public static bool ToCssTransform( this RichTextImageTransform transform, StyleDeclarationBlock block )
        {
            // A null transform writes nothing and returns false.
            if( transform == null )
                return false;

            // With no rotation and no flips there is nothing to write, so the method returns
            // false.
            if( !transform.FlipHorizontally && !transform.FlipVertically && transform.RotationAngle == 0 )
                return false;

            string transformCommand = null;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            // Parts are added in the order rotate, scaleX, scaleY, separated by spaces. A
            // 90-degree rotation with a horizontal flip gives "rotate(90deg) scaleX(-1)".
            if( transform.RotationAngle != 0 )
            {
                transformCommand = string.Format( "{0}({1}deg)", "rotate", transform.RotationAngle );
                builder.Append( transformCommand );
            }

            if( transform.FlipHorizontally )
            {
                if( builder.Length > 0 )
                    builder.Append( ' ' );

                transformCommand = string.Format( "{0}({1})", "scaleX", -1 );
                builder.Append( transformCommand );
            }

            if( transform.FlipVertically )
            {
                if( builder.Length > 0 )
                    builder.Append( ' ' );

                transformCommand = string.Format( "{0}({1})", "scaleY", -1 );
                builder.Append( transformCommand );
            }

            // The transform property is added as one raw declaration containing the built string.
            if( builder.Length > 0 )
                block.Add( new StyleDeclaration( "transform", builder.ToString() ) );

            return true;
        }
        #endregion //Images

        #endregion // PUBLIC
    }
}
