/*
 * Turns workbook formatting into WPF drawing objects for the spreadsheet control: cell fills
 * become brushes, border styles become pens, and fonts become text-run properties used to lay out
 * cell and header text. Each kind of result is held in an LfuCache of fixed capacity, keyed by
 * small value structs, so cells that share a format reuse the same objects. Reusing cached run
 * properties is also what lets formatted text lookups hit, because the text key compares them by
 * reference. ClearOverride empties the fill, pen and formatted text caches, while the run
 * properties cache is rebuilt when the WpfTextUtilities baseline setting changes.
 * WpfSpreadsheetText wraps the laid-out text returned to callers.
 */
using System;
using System.Globalization;

namespace Infragistics.Controls.Grids.Core
{
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.TextFormatting;
    using Infragistics.Collections;
    using Infragistics.Documents.Excel;
    using Infragistics.Controls.Grids.Primitives;

	#region WpfSpreadsheetRenderCache

	internal class WpfSpreadsheetRenderCache : SpreadsheetRenderCache
    {
        #region Fields

        internal readonly XamSpreadsheet Control;
        private readonly Workbook _workbook;
        private readonly LfuCache<CellFill, Brush> _cellFillBrushes;
        private readonly LfuCache<Tuple<CellBorderPen, Brush>, Pen> _pens;
        private readonly LfuCache<IGFormattedTextKey, IGFormattedText> _cachedFormattedTexts;
        private LfuCache<IGTextRunPropertiesKey, IGTextRunProperties> _cachedTextRunProperties;
        /// <summary>
        /// Holds the value of WpfTextUtilities.UseBaselineAlignmentForSuperSubscript from when the
        /// run properties cache was last built; a different current value triggers a rebuild.
        /// </summary>
        private bool _lastUseBaselineAlignmentForSuperSubscript;
        /// <summary>
        /// Supplies brushes for font colors when callers pass no foreground; SetBrushFactory swaps
        /// it and puts the default back when given null.
        /// </summary>
        private IWorkbookBrushFactory _brushFactory;

        #endregion //Fields

        #region Constructor

        internal WpfSpreadsheetRenderCache(XamSpreadsheet control)
            : base(false)
        {
            Control = control;
            _brushFactory = WorkbookBrushFactory.CachedSolidColorBrush;
            _workbook = control.Implementation.Workbook;
            // Capacities are 100 fill brushes, 100 pens, 500 laid-out texts and 100 run property
            // sets.
            _cellFillBrushes = new LfuCache<CellFill, Brush>(100);
            _pens = new LfuCache<Tuple<CellBorderPen, Brush>, Pen>(100);
            _cachedFormattedTexts = new LfuCache<IGFormattedTextKey, IGFormattedText>(500);
            this._cachedTextRunProperties = new LfuCache<IGTextRunPropertiesKey, IGTextRunProperties>(100);
        }

        #endregion //Constructor

        public override Documents.Excel.Workbook Workbook
        {
            get
            {
                return _workbook;
            }
        }

        #region CalculateHeaderTextHeight

        // Changed to be an override because the header metrics values are now stored as doubles, not ints.
        protected override double CalculateHeaderTextHeight(IWorkbookFont font, double zoomLevel, string text)
        {
            // This method is called rarely. Do not cache render cache objects for the header text.
            Brush ignoredBrush = null;
            // A null brush makes GetTextRunProperties fill in the font's own color. The laid-out
            // text is built directly and is not added to the formatted text cache.
            IGTextRunProperties textRunProperties = GetTextRunProperties(font, ref ignoredBrush);

            IGFormattedText formattedText = SpreadsheetUtilities.CreateHeaderFormattedText(text, textRunProperties, Control.TextFormatter);
            return formattedText.Height;
        }

        #endregion //CalculateHeaderTextHeight

        #region CalculateHeaderTextWidth

        // Changed to be an override because the header metrics values are now stored as doubles, not ints.
        protected override double CalculateHeaderTextWidth(IWorkbookFont font, double zoomLevel, string text)
        {
            Brush ignoredBrush = null;
            // Same as the height calculation but returns the width of the laid-out header text.
            IGTextRunProperties textRunProperties = this.GetTextRunProperties(font, ref ignoredBrush);

            IGFormattedText formattedText = SpreadsheetUtilities.CreateHeaderFormattedText(text, textRunProperties, this.Control.TextFormatter);
            return formattedText.Width;
        }

        public override double CalculateHeaderTextWidth(SpreadsheetScrollRegion scrollRegion, string text)
        {
            Brush ignoredBrush = null;
            // Measures with the region's header font, whose color supplies the brush.
            IGTextRunProperties textRunProperties = GetTextRunProperties(scrollRegion.HeaderFont, ref ignoredBrush);

            IGFormattedText formattedText = SpreadsheetUtilities.CreateHeaderFormattedText(text, textRunProperties, Control.TextFormatter);
            return formattedText.Width;
        }

        #endregion //CalculateHeaderTextWidth

        #region ClearOverride

        protected override void ClearOverride()
        {
            // The run properties cache is not emptied here; it is replaced only in
            // GetTextRunProperties when the baseline setting changes.
            this._cellFillBrushes.Clear();
            this._pens.Clear();
            this._cachedFormattedTexts.Clear();
        }

        #endregion //ClearOverride

        #region CreateDisplayTextMetricsProvider

        public override TextMetricsProviderBase CreateDisplayTextMetricsProvider(double scaleFactor)
        {
            // Each call creates a new provider for the given scale factor; nothing is cached.
            return new WpfTextMetricsProvider(Control.Implementation.Workbook, true, Control.TextFormatter, scaleFactor);
        }

        #endregion //CreateDisplayTextMetricsProvider

        #region CreateSpreadsheetText OVERLOADS

        #region CreateSpreadsheetText(FormattedString...)

        public override SpreadsheetText CreateSpreadsheetText( FormattedString fs, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, global::System.Windows.Media.Color foreground )
        {
            // Visited hyperlinks get the followed-hyperlink brush factory, which the text source
            // uses for its runs.
            IWorkbookBrushFactory brushFactory = isVisitedHyperlink ? WorkbookBrushFactory.CachedSolidColorBrushForFollowedHyperlinks : WorkbookBrushFactory.CachedSolidColorBrush;
            // Each run's font is resolved against the cell format before its properties are built.
            IGTextSource textSource = new FormattedStringTextSource(fs, f => new Documents.Excel.FormattedStringFontResolved(f, format), !wrapText, brushFactory, this.Control.TextFormatter);

            // The font of the first character sets the paragraph's default run properties.
            var firstFont = new FormattedStringFontResolved(fs.GetFont(0), format);

            TextWrapping textWrapping = wrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
            Brush fg = Utilities.ColorIsEmpty(foreground) ? null : SpreadsheetUtilities.CreateBrush(foreground);
            // With an empty foreground, fg stays null and is filled from the cache's own brush
            // factory, not from the hyperlink factory chosen above.
            IGTextRunProperties firstRunProperties = this.GetTextRunProperties(firstFont, ref fg);
            IGTextParagraphProperties pp = new IGTextParagraphProperties(FlowDirection.LeftToRight, firstRunProperties, textWrapping, textAlignment);

            // This laid-out text is built fresh on every call and is not added to the formatted
            // text cache.
            MultilineFormattedText fmtText = new MultilineFormattedText(textSource, firstRunProperties, pp,
                                                                        availableWidth, textSource.Length,
                                                                        Control.TextFormatter);

            return new WpfSpreadsheetText(fmtText, firstRunProperties);
        }

        #endregion //CreateSpreadsheetText(FormattedString...)

        #region CreateSpreadsheetText(IGFormattedTextDocument...)

        public override SpreadsheetText CreateSpreadsheetText(IGFormattedTextDocument formattedTextDocument,
            WorksheetCellFormatData format,
            double availableWidth,
            IGTextAlignment textAlignment,
            bool wrapText,
            bool isVisitedHyperlink,
            double zoomFactor,
            Color foreground)
        {
            TextWrapping textWrapping = wrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
            Brush fg = Utilities.ColorIsEmpty(foreground) ? null : SpreadsheetUtilities.CreateBrush(foreground);
            // The cell format's font gives the default run properties returned with the text,
            // while the paragraph properties take the first run of the document's own text source.
            IGTextRunProperties firstRunProperties = this.GetTextRunProperties(new Documents.Excel.ResolvedWorksheetCellFormatDataFont(format), ref fg);
            string text = formattedTextDocument.Text.ToString();
            Workbook workbook = this.Workbook;
            // Reads only the first child of the document, so the document needs at least one
            // child.
            IGTextSource textSource = new SheetFormattedTextSource(text, formattedTextDocument.Children[0], true, workbook, 1.0 / 15.0);
            TextRunProperties firstProps = textSource.GetTextRun(0).Properties;
            IGTextParagraphProperties pp = new IGTextParagraphProperties(FlowDirection.LeftToRight, firstProps, textWrapping, textAlignment);
            // The caller's available width is passed through for layout.
            MultilineFormattedText fmtText = new MultilineFormattedText(textSource, firstRunProperties, pp, availableWidth, textSource.Length, Control.TextFormatter);

            return new WpfSpreadsheetText(fmtText, firstRunProperties);
        }
        #endregion //CreateSpreadsheetText(IGFormattedTextDocument...)

        #region CreateSpreadsheetText(string ...)

        public override SpreadsheetText CreateSpreadsheetText(string text, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, global::System.Windows.Media.Color foreground)
        {
            TextWrapping textWrapping = wrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
            Brush fg = Utilities.ColorIsEmpty(foreground) ? null : SpreadsheetUtilities.CreateBrush(foreground);
            // The format's font and the optional foreground give run properties that come from the
            // cache, so the GetFormattedText lookup below can match earlier calls.
            IGTextRunProperties textRunProperties = this.GetTextRunProperties(new Documents.Excel.ResolvedWorksheetCellFormatDataFont(format), ref fg);

            // Unlike the other overloads, plain strings go through the formatted text cache.
            IGFormattedText formattedText = this.GetFormattedText(text, availableWidth, textAlignment, textWrapping, textRunProperties);

            return new WpfSpreadsheetText(formattedText, textRunProperties);
        }

        #endregion //CreateSpreadsheetText(string ...)

        #endregion //CreateSpreadsheetText OVERLOADS

        #region GetFormattedText

        internal IGFormattedText GetFormattedText(string displayText, double availableWidthUsed, IGTextAlignment textAlignment, TextWrapping textWrapping, IGTextRunProperties textRunProps)
        {
            // we can't use .Pixels because they get changed when you change the zoom level
            // and we need zoomlevel independent pixels so if you change zoom levels you don't need to flush the cache
            Double availableWidthPixels = availableWidthUsed;

            // A repeat call returns the cached layout when text, width, alignment and wrapping are
            // equal and the run properties are the same object. For example, two cells showing
            // "Total" at width 64 with the same font reuse one result.
            IGFormattedTextKey key = new IGFormattedTextKey(displayText, availableWidthPixels, textAlignment, textWrapping, textRunProps);
            IGFormattedText result = this._cachedFormattedTexts[key];

            // On a miss, the text is laid out once and stored under the key.
            if (result == null)
            {
                // Covers the whole string as a single run with these properties.
                StringTextSource textSource = new StringTextSource(displayText, 0, displayText.Length, textRunProps);

                IGTextParagraphProperties paragraphProperties = new IGTextParagraphProperties(FlowDirection.LeftToRight, textRunProps, textWrapping, textAlignment);

                result = new MultilineFormattedText(textSource, textRunProps, paragraphProperties, availableWidthUsed, textSource.Length, Control.TextFormatter);

                this._cachedFormattedTexts.Add(key, result);
            }

            return result;
        }

        #endregion //GetFormattedText

        #region GetTextRunProperties

        internal IGTextRunProperties GetTextRunProperties(IWorkbookFont font, ref Brush foreground)
        {
            // The cache is built on first use and rebuilt whenever the baseline setting flips,
            // because stored properties carry either a baseline alignment or text effects chosen
            // by that setting.
            if (this._cachedTextRunProperties == null || this._lastUseBaselineAlignmentForSuperSubscript != WpfTextUtilities.UseBaselineAlignmentForSuperSubscript)
            {
                this._lastUseBaselineAlignmentForSuperSubscript = WpfTextUtilities.UseBaselineAlignmentForSuperSubscript;
                this._cachedTextRunProperties = new LfuCache<IGTextRunPropertiesKey, IGTextRunProperties>(100);
            }

            // A null foreground is replaced by a brush for the font's color and passed back
            // through the ref parameter, so the caller sees the brush that was used.
            if (foreground == null)
            {
                WorkbookColorInfo foregroundWorkbookColorInfo = font.ColorInfo;
                foreground = this._brushFactory.CreateBrush(this._workbook, foregroundWorkbookColorInfo);
            }

            // Lookup and creation are shared with the static helper, passing this instance's
            // cache.
            return GetOrCreateTextRunProperties(font, foreground, this._cachedTextRunProperties);
        }

        /// <summary>
        /// Static, so callers without a cache can still build properties; with a null cache a new
        /// object is created on each call.
        /// </summary>
        internal static IGTextRunProperties GetOrCreateTextRunProperties(IWorkbookFont font, Brush foreground, LfuCache<IGTextRunPropertiesKey, IGTextRunProperties> cachedTextRunProperties = null)
        {
            // Reduces the font to its height in twips, name, bold, italic, strikeout,
            // super/subscript style and underline style, plus the foreground brush. The three
            // flags count as set only for ExcelDefaultableBoolean.True, and any other value reads
            // as off.
            IGTextRunPropertiesKey key = new IGTextRunPropertiesKey(
                font.Height,
                font.Name,
                foreground,
                font.Italic == ExcelDefaultableBoolean.True,
                font.Bold == ExcelDefaultableBoolean.True,
                font.Strikeout == ExcelDefaultableBoolean.True,
                font.SuperscriptSubscriptStyle,
                font.UnderlineStyle);

            IGTextRunProperties result = cachedTextRunProperties == null ? null : cachedTextRunProperties[key];

            if (result == null)
            {
                Typeface typeface = new Typeface(SpreadsheetUtilities.GetFontFamily(key.FontName), key.Italic ? FontStyles.Italic : FontStyles.Normal, key.Bold ? FontWeights.Bold : FontWeights.Normal, FontStretches.Normal);
                // Converts the twips height to the size used for the typeface.
                Double fontSize = SpreadsheetUtilities.ConvertTwipsToLogicalPixels(key.FontHeight);

                Double base2 = 0;

                // Underline thickness is scaled from the size before the super/subscript handling
                // below may change fontSize.
                Double underlineThickness = typeface.UnderlineThickness * fontSize;

                BaselineAlignment baselineAlignment = BaselineAlignment.Baseline;
                TextEffectCollection textEffects = null;

                FontSuperscriptSubscriptStyle styleToUse = key.SuperscriptSubscriptStyle;

                // Either path may change fontSize through ref; the effects path also returns a
                // value in base2 that CreateTextDecorations receives.
                if (WpfTextUtilities.UseBaselineAlignmentForSuperSubscript)
                {
                    baselineAlignment = WpfTextUtilities.GetBaselineAlignment(styleToUse, ref fontSize);
                }
                else
                {
                    textEffects = WpfTextUtilities.CreateSuperSubscriptEffects(typeface, ref fontSize, styleToUse, out base2);
                }

                TextDecorationCollection textDecorations = WpfTextUtilities.CreateTextDecorations(key.StrikeThrough, key.UnderlineStyle, foreground, underlineThickness, false, base2);


                // Takes the current thread's culture when the entry is created, so a cached entry
                // keeps the culture it was built with.
                result = new IGTextRunProperties(typeface, fontSize, foreground, CultureInfo.CurrentCulture, null, baselineAlignment, textDecorations, textEffects);

                if (cachedTextRunProperties != null)
                    cachedTextRunProperties.Add(key, result);
            }

            return result;
        }

        #endregion //GetTextRunProperties

        #region GetUnderlineHeight

        public override double GetUnderlineHeight(WorksheetCellFormatData format, double dpiY)
        {
            Brush ignoredBrush = null;
            // Uses the format's font with its own color, then asks the metrics provider for the
            // underline height at dpiY.
            IGTextRunProperties textRunProperties = this.GetTextRunProperties(new Documents.Excel.ResolvedWorksheetCellFormatDataFont(format), ref ignoredBrush);

            return WpfTextMetricsProvider.GetUnderlineHeight(textRunProperties, dpiY);
        }

        #endregion //GetUnderlineHeight

        #region IsTransparentResource

        public override bool IsTransparentResource(SpreadsheetResourceId id)
        {
            // Looks up the resource in the control's resolved provider and treats it as a brush.
            Brush brush = (Brush)this.Control.ResourceProviderResolved[id];

            SolidColorBrush scb = brush as SolidColorBrush;
            // A solid brush with zero alpha counts as transparent whatever its opacity. Any other
            // brush counts only at zero opacity, and a null resource does not count.
            if (scb != null && scb.Color.A == 0)
                return true;

            return brush != null ? brush.Opacity == 0 : false;
        }

        #endregion //IsTransparentResource

        #region SetBrushFactory

        internal IWorkbookBrushFactory SetBrushFactory(IWorkbookBrushFactory factory)
        {
            // Returns the previous factory so a caller can restore it after a temporary swap; null
            // puts back the default cached solid color factory.
            IWorkbookBrushFactory old = _brushFactory;
            _brushFactory = factory ?? WorkbookBrushFactory.CachedSolidColorBrush;
            return old;
        }

        #endregion //SetBrushFactory

        #region ToBrush

        internal Brush ToBrush(CellFill fill)
        {
            if (fill == null)
                return null;

            // Fills are looked up by the CellFill key; a miss builds a brush and stores it, so
            // equal fills share one brush.
            Brush brush = this._cellFillBrushes[fill];

            if (brush == null)
            {
                brush = SpreadsheetUtilities.CreateCellFillBrush(fill);
                this._cellFillBrushes.Add(fill, brush);
            }

            return brush;
        }

        #endregion //ToBrush

        #region ToPen OVERLOADS

        #region ToPen(CellBorderPen...)

        internal Pen ToPen(CellBorderPen borderStyle, global::System.Windows.Media.Color color, double dpi)
        {
            // CellBorderPen.None draws nothing, so no pen is made.
            if (borderStyle == CellBorderPen.None)
                return null;

            // A brush is created for the color, then the brush overload looks up or builds the
            // pen.
            Brush brush = SpreadsheetUtilities.CreateBrush(color);
            return ToPen(borderStyle, brush, dpi);
        }

        #endregion //ToPen(CellBorderPen...)

        #region ToPen(double...)

        internal Pen ToPen(double penWidth, global::System.Windows.Media.Color color, double dpi)
        {
            // Builds a plain pen of the given width; nothing is cached.
            Brush brush = SpreadsheetUtilities.CreateBrush(color);
            return new Pen(brush, penWidth);
        }

        #endregion //ToPen(double...)

        #region ToPen(CellBorderPen, Brush...)

        internal Pen ToPen(CellBorderPen borderStyle, Brush brush, double dpi)
        {
            // The key pairs the style with the brush. WPF brushes compare by reference, so a
            // cached pen is reused only for the same brush object and style.
            Tuple<CellBorderPen, Brush> key = Tuple.Create(borderStyle, brush);
            Pen result = this._pens[key];

            if (result == null)
            {
                result = SpreadsheetUtilities.CreateBorderPen(borderStyle, brush, dpi);
                this._pens.Add(key, result);
            }

            return result;
        }

        #endregion //ToPen(CellBorderPen, Brush...)

        #endregion //ToPen OVERLOADS

        #region IGFormattedTextKey [struct]

        /// <summary>
        /// Identifies one laid-out text in the formatted text cache; the hash is computed once
        /// because all fields are readonly.
        /// </summary>
        private struct IGFormattedTextKey : IEquatable<WpfSpreadsheetRenderCache.IGFormattedTextKey>
        {
            #region Member Variables

            /// <summary>
            /// Holds the alignment in the high four bits and the wrapping in the low four; for
            /// example, an alignment value of 2 with TextWrapping.NoWrap (1) packs to 0x21.
            /// </summary>
            private readonly Byte TextInfo;
            /// <summary>
            /// Stored as float, so widths that round to the same float match.
            /// </summary>
            private readonly float AvailableWidth;
            private readonly string DisplayText;
            private readonly IGTextRunProperties TextRunProperties;
            private readonly Int32 _hashCode;

            #endregion Member Variables

            #region Constructors

            internal IGFormattedTextKey(string displayText, Double availableWidth, IGTextAlignment textAlignment, TextWrapping textWrapping, IGTextRunProperties runProperties)
            {
                if (runProperties == null)
                    throw new ArgumentNullException("runProperties");

                // A null text is stored as empty, so null and empty strings share a key.
                this.DisplayText = displayText ?? string.Empty;
                this.AvailableWidth = (float)availableWidth;

                // Combine the text alignment with text wrap information into one byte representation to store this value.
                this.TextInfo = (byte)(((int)textAlignment << 4) | ((int)textWrapping));

                this.TextRunProperties = runProperties;

                // XORs the component hashes, each shifted by a different amount to spread them;
                // the width hash comes from the original double.
                this._hashCode =
                    availableWidth.GetHashCode() ^
                    this.TextInfo.GetHashCode() << 5 ^
                    runProperties.GetHashCode() << 10 ^
                    this.DisplayText.GetHashCode() << 15;
            }
            #endregion Constructors

            #region Overrides

            public override bool Equals(object obj)
            {
                return obj is WpfSpreadsheetRenderCache.IGFormattedTextKey && this.Equals((IGFormattedTextKey)obj);
            }

            public override int GetHashCode()
            {
                return this._hashCode;
            }


            public override string ToString()
            {
                // Unpacks TextInfo with the same shifts used to pack it; this decoding holds only
                // while each enum value fits in four bits.
                return string.Format("Text:'{0}', Width:{1}, Alignment:{2}, Wrap:{3}, TextRun:{4}",
                    this.DisplayText,
                    this.AvailableWidth,
                    (IGTextAlignment)((this.TextInfo >> 4) & 0xF),
                    (TextWrapping)(this.TextInfo & 0x0F),
                    this.TextRunProperties);
            }
            #endregion Overrides

            #region IEquatable<IGFormattedTextKey>

            public bool Equals(IGFormattedTextKey other)
            {
                // Run properties compare by reference, so equal-looking properties held in
                // different objects miss; the run properties cache is what keeps them the same
                // instance.
                return this.TextRunProperties == other.TextRunProperties &&
                    this.AvailableWidth == other.AvailableWidth &&
                    this.TextInfo == other.TextInfo &&
                    this.DisplayText == other.DisplayText;
            }

            #endregion
        }


        #endregion IGFormattedTextKey [struct]

        #region IGTextRunPropertiesKey [struct]

        /// <summary>
        /// Identifies one set of text run properties by packing the numeric and boolean font
        /// settings into one int, with the name and brush kept alongside.
        /// </summary>
        internal struct IGTextRunPropertiesKey : IEquatable<WpfSpreadsheetRenderCache.IGTextRunPropertiesKey>
        {
            #region Private members

            /// <summary>
            /// Bit layout of Data: height in bits 0 to 14, bold at 16, italic at 17, strikeout at
            /// 18, super/subscript style in bits 20 and 21, and underline style in bits 22 to 27.
            /// </summary>
            private const int BoldShift = 16;
            private const int ItalicShift = 17;
            private const int StrikeThroughShift = 18;
            private const int SuperSubShift = 20;
            private const int UnderlineShift = 22;

            #endregion //Private members

            #region Member Variables

            private readonly Int32 Data;
            internal readonly string FontName;
            internal readonly Brush Foreground;
            private readonly Int32 _hashCode;

            #endregion Member Variables

            #region Constructors

            internal IGTextRunPropertiesKey(int fontHeightInTwips, string fontName, Brush foreground, bool italic, bool bold, bool strikeThrough, FontSuperscriptSubscriptStyle superSubStyle, FontUnderlineStyle underlineStyle)
            {
                this.FontName = fontName ?? string.Empty;
                this.Foreground = foreground;
                // For example, 220 twips with bold and zero-valued styles gives 220 | 0x10000 =
                // 65756.
                Int32 data = fontHeightInTwips;
                if (bold) data |= (1 << BoldShift);
                if (italic) data |= (1 << ItalicShift);
                if (strikeThrough) data |= (1 << StrikeThroughShift);
                data |= ((int)superSubStyle) << SuperSubShift;
                data |= ((int)underlineStyle) << UnderlineShift;
                this.Data = data;
                // Combines the packed data with the name's hash shifted by 16; the brush is left
                // out of the hash but is checked by Equals.
                this._hashCode = this.Data.GetHashCode() ^ this.FontName.GetHashCode() << BoldShift;
            }
            #endregion Constructors

            #region Overrides

            public override bool Equals(object obj)
            {
                return obj is WpfSpreadsheetRenderCache.IGTextRunPropertiesKey && this.Equals((IGTextRunPropertiesKey)obj);
            }

            public override int GetHashCode()
            {
                return this._hashCode;
            }

            public override string ToString()
            {
                return string.Format("Font: {0}, Height:{1}, Bold:{2}, Italic:{3}, Strike:{4}, SuperscriptSubscriptStyle:{5}, UnderlineStyle:{6}",
                    this.FontName,
                    this.FontHeight,
                    this.Bold,
                    this.Italic,
                    this.StrikeThrough,
                    this.SuperscriptSubscriptStyle,
                    this.UnderlineStyle);
            }
            #endregion Overrides

            #region Internal Properties

            internal Boolean Bold
            {
                get { return ((this.Data >> BoldShift) & 0x01) == 0x01; }
            }

            internal int FontHeight
            {
                // Masks 15 bits, so heights read back correctly only up to 32767 twips.
                get { return this.Data & 0x7FFF; }
            }

            internal Boolean Italic
            {
                get { return ((this.Data >> ItalicShift) & 0x01) == 0x01; }
            }

            internal Boolean StrikeThrough
            {
                get { return ((this.Data >> StrikeThroughShift) & 0x01) == 0x01; }
            }

            internal FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
            {
                get { return ((FontSuperscriptSubscriptStyle)((this.Data >> SuperSubShift) & 0x03)); }
            }

            internal FontUnderlineStyle UnderlineStyle
            {
                get { return ((FontUnderlineStyle)((this.Data >> UnderlineShift) & 0x3F)); }
            }


            #endregion Internal Properties

            #region IEquatable<IGTextRunPropertiesKey>

            public bool Equals(IGTextRunPropertiesKey other)
            {
                // Foreground is compared by reference and the name by string value.
                return this.Data == other.Data &&
                    this.Foreground == other.Foreground &&
                    this.FontName == other.FontName;
            }

            #endregion
        }


        #endregion IGTextRunPropertiesKey [struct]
    }

    #endregion //WpfSpreadsheetRenderCache
    #region WpfSpreadsheetText

    /// <summary>
    /// Returned by the CreateSpreadsheetText overloads; pairs the laid-out text with the run
    /// properties used as its default, and takes its size from the layout.
    /// </summary>
    internal class WpfSpreadsheetText : SpreadsheetText
    {
        private readonly IGFormattedText _text;
        private readonly IGTextRunProperties _textRunProperties;

        internal WpfSpreadsheetText(IGFormattedText text, IGTextRunProperties textRunProperties)
        {
            this._text = text;
            this._textRunProperties = textRunProperties;
        }

        public override double Height
        {
            get { return this._text.Height; }
        }

        public IGFormattedText Text { get { return this._text; } }

        public IGTextRunProperties TextRunProperties { get { return this._textRunProperties; } }

        public override double Width
        {
            // When text doesn't wrap, it is aligned to its baseline, which causes the start of the text to be placed
            // before the actual edge of the cells for ligatures in some fonts. When this happens, the baseline aligment
            // is farther than the end of the cell by that amount.
            // 
            // However, if text does not wrap, the whitespace after the text is preserved in an unusual way - in what 
            // is neither baseline aligned to the first char or the last character. This means an alignment for the text 
            // and its trailing whitespace will be different. To calculate the text as if it did not have trailing whitespace,
            // just get the maximum extent of all lines, not including the trailing whitespace of each, and use that instead.
            // The trailing whitespace will still be rendered in its original location, so it will not appear changed at
            // all.
            get { return this._text.WidthIncludingTrailingWhitespace; }
        }
    }

    #endregion //WpfSpreadsheetText
}
