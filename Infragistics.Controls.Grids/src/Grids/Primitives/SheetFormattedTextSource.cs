/*
 * Converts WPF flow content into the spreadsheet's formatted-text model and then serves that model
 * back to a text formatter one run at a time. TextElementToFormattedTextDocumentVisitor walks
 * Paragraph, Span, Run and LineBreak elements. It appends their text to the document's single
 * StringBuilder and records each element's Start and Length as absolute offsets into it. A stack
 * of open paragraphs and spans decides where each new element is attached.
 * SheetFormattedTextSource takes one paragraph together with the whole text. For each request it
 * finds the leaf element under a paragraph-relative index and builds a TextRun whose font, size,
 * brush, decorations and super/subscript come from that element's settings.
 */
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// The formatter passes indexes relative to the paragraph. Adding _paragraph.Start turns them
    /// into offsets into _unformattedText, which holds the text of the whole document.
    /// </summary>
    internal class SheetFormattedTextSource : IGTextSource
    {
        private readonly IGFormattedTextParagraph _paragraph;
        private readonly string _unformattedText;
        private readonly bool _useBaselineForSuperSubScript;
        private readonly Workbook _workbook;
        private readonly double _fontConversionFactor;

        internal SheetFormattedTextSource(
            string unformattedText,
            IGFormattedTextParagraph paragraph,
            bool useBaselineForSuperSubScript,
            Workbook workbook,
            double fontConversionFactor)
        {
            _unformattedText = unformattedText;
            _paragraph = paragraph;
            _useBaselineForSuperSubScript = useBaselineForSuperSubScript;
            _workbook = workbook;
            _fontConversionFactor = fontConversionFactor;
        }

        public override int Length
        {
            get { return _paragraph.Length; }
        }

        /// <summary>
        /// Exposes no text before the paragraph, so the formatter sees each paragraph on its own.
        /// </summary>
        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
        {
            return new TextSpan<CultureSpecificCharacterBufferRange>(
                0,
                new CultureSpecificCharacterBufferRange(CultureInfo.CurrentCulture, CharacterBufferRange.Empty));
        }

        /// <summary>
        /// No characters are hidden or inserted, so text-effect indexes equal source indexes.
        /// </summary>
        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
        {
            return textSourceCharacterIndex;
        }

        public override TextRun GetTextRun(int textSourceCharacterIndex)
        {
            // Example: with paragraph Start 4 and requested index 8, the absolute offset is 12,
            // which GetChild resolves to the leaf element covering it.
            var child = GetChild(_paragraph.Children, textSourceCharacterIndex + _paragraph.Start);

            if (child == null)
            {
                // No element covers the offset, so the paragraph ends here.
                return new TextEndOfParagraph(2);
            }

            // A two-character element starting with '\r' is the Environment.NewLine the visitor
            // appends for a LineBreak or a paragraph end. It is reported as a line end rather than
            // as characters to draw.
            if (child.Length == 2 &&
                _unformattedText[child.Start] == '\r')
            {
                return new TextEndOfLine(child.Length, CreateRunProperties(child.TextSettings));
            }

            var start = textSourceCharacterIndex + _paragraph.Start;

            // The run starts at the requested offset, not at the child's start, so a request
            // landing mid-element gets only the rest of it. Example: child Start 10, Length 5,
            // offset 12 → length 5 − (12 − 10) = 3, covering offsets 12–14.
            return new TextCharacters(
                _unformattedText,
                start,
                child.Length - (start - child.Start),
                CreateRunProperties(child.TextSettings));
        }

        private TextRunProperties CreateRunProperties(IGFormattedTextSettings settings)
        {
            // Null means not set, and is drawn as normal weight or upright style.
            var bold = settings.Bold == true;
            var italic = settings.Italic == true;

            var typefaceKey = new Typeface(
                SpreadsheetUtilities.GetFontFamily(settings.Font),
                italic ? FontStyles.Italic : FontStyles.Normal,
                bold ? FontWeights.Bold : FontWeights.Normal,
                FontStretches.Normal);

            // Height must have a value. It is scaled by _fontConversionFactor to give the size
            // passed to the run properties.
            var size = settings.Height.Value * _fontConversionFactor;

            TextEffectCollection effects = null;
            BaselineAlignment baselineAlignment = BaselineAlignment.Baseline;

            var actualSize = size / 0.66;

            // The constructor flag chooses how superscript and subscript are shown: as a baseline
            // alignment, or as text effects with the baseline left unchanged. A null style is
            // treated as None in both cases.
            if (_useBaselineForSuperSubScript)
            {
                baselineAlignment = WpfTextUtilities.GetBaselineAlignment(settings.SuperSubScript ?? FontSuperscriptSubscriptStyle.None, ref actualSize);
            }
            else
            {
                double verticalOffset;
                effects = WpfTextUtilities.CreateSuperSubscriptEffects(typefaceKey, ref actualSize, settings.SuperSubScript ?? FontSuperscriptSubscriptStyle.None, out verticalOffset);
            }

            // Only a StrikeThrough of exactly true adds a strike line; a null underline style
            // counts as no underline.
            var textDeco = WpfTextUtilities.CreateEditTextDecorations(
                settings.StrikeThrough == true, 
                settings.UnderlineStyle ?? FontUnderlineStyle.None);

            // The foreground color info is resolved into a brush against _workbook.
            return new IGTextRunProperties(
                typefaceKey,
                size,
                SpreadsheetUtilities.ToResolvedBrush(settings.Foreground, _workbook, false),
                CultureInfo.CurrentCulture,
                null,
                baselineAlignment,
                textDeco,
                effects);
        }

        /// <summary>
        /// Scans the children in order and takes the first whose end lies beyond the offset, so
        /// children must be sorted by Start. Spans are searched recursively, so only leaf elements
        /// are returned, or null when no element covers the offset.
        /// </summary>
        private static IGFormattedTextElement GetChild(
            IEnumerable<IGFormattedTextElement> children,
            int offset)
        {
            foreach (var child in children)
            {
                if (offset < child.Start + child.Length)
                {
                    var childSpan = child as IGFormattedTextSpan;
                    IGFormattedTextElement element = null;

                    if (childSpan != null)
                    {
                        element = GetChild(childSpan.Children, offset);
                    }
                    else
                    {
                        element = child;
                    }

                    return element;
                }
            }

            return null;
        }
    }

    internal class TextElementToFormattedTextDocumentVisitor : TextElementVisitor
    {
        /// <summary>
        /// Its Text builder is the one buffer that every recorded Start and Length refers to.
        /// </summary>
        internal readonly IGFormattedTextDocument Document;

        /// <summary>
        /// The paragraphs and spans still open. The top of the stack is the parent of each new
        /// element.
        /// </summary>
        Stack<IGFormattedTextElement> _runs;
        StringBuilder _sb;

        internal TextElementToFormattedTextDocumentVisitor()
        {
            Document = new IGFormattedTextDocument();
            _runs = new Stack<IGFormattedTextElement>();
            _sb = Document.Text;
        }

        protected override void VisitLineBreak(LineBreak lineBreak)
        {
            // A line break becomes a newline run with its own settings, so GetTextRun later
            // reports it as a line end.
            var element = AddToParent(new IGFormattedTextRun());
            InitializeTextRun(element, Environment.NewLine);

            InitializeTextSettings(element.TextSettings, lineBreak);
        }

        protected override void VisitParagraph(Paragraph paragraph)
        {
            var p = AddToParent(new IGFormattedTextParagraph());
            // ReadLocalValue gives DependencyProperty.UnsetValue when alignment isn't set on the
            // paragraph itself, which leaves Alignment null rather than using an inherited value.
            var align = paragraph.ReadLocalValue(Block.TextAlignmentProperty);
            p.Alignment = (align is TextAlignment) ? SpreadsheetUtilities.ToHorizontalTextAlignment((TextAlignment)align) : (HorizontalTextAlignment?)null;

            InitializeTextSettings(p.TextSettings, paragraph);

            EnterElement(p);

            base.VisitParagraph(paragraph);

            // After the children are visited, a newline run is added to the span from GetLeafSpan,
            // taking default settings from the last run so that the break matches that run's
            // formatting. It is appended before ExitElement, so the paragraph's Length includes
            // it. Example: a paragraph holding the run "ab" gets Start 0, the run covers 0–2, the
            // newline covers 2–4, and Length is 4.
            var lineBreakElement = new IGFormattedTextRun();
            InitializeTextRun(lineBreakElement, Environment.NewLine);

            var span = p.GetLeafSpan();
            var lastRun = span.Children.LastOrDefault() as IGFormattedTextRun;
            if (lastRun != null)
            {
                lineBreakElement.TextSettings.InitializeDefaults(lastRun.TextSettings);
            }

            span.Children.Add(lineBreakElement);

            ExitElement(p);
        }

        protected override void VisitRun(Run run)
        {
            var element = AddToParent(new IGFormattedTextRun());
            InitializeTextRun(element, run.Text);
            InitializeTextSettings(element.TextSettings, run);
        }

        protected override void VisitSpan(Span span)
        {
            var element = AddToParent(new IGFormattedTextSpan());
            InitializeTextSettings(element.TextSettings, span);
            EnterElement(element);
            base.VisitSpan(span);
            ExitElement(element);
        }

        private T AddToParent<T>(T element) where T : IGFormattedTextElement
        {
            // With nothing open, the element is top level and is added to the document as a
            // paragraph. Otherwise it joins the children of the innermost open paragraph or span.
            if (_runs.Count == 0)
            {
                Document.Children.Add(element as IGFormattedTextParagraph);
            }
            else
            {
                ((IGFormattedTextSpan)_runs.Peek()).Children.Add(element);
            }

            return element;
        }

        /// <summary>
        /// Start is taken before any descendant appends text, and ExitElement sets Length from what
        /// was appended since, so a container's range covers all of its descendants.
        /// </summary>
        private void EnterElement(IGFormattedTextElement element)
        {
            _runs.Push(element);
            element.Start = _sb.Length;
        }

        private void ExitElement(IGFormattedTextElement element)
        {
            _runs.Pop();
            element.Length = _sb.Length - element.Start;
        }

        /// <summary>
        /// Only a locally set value of type T counts. An unset value or one of another type gives
        /// defaultValue.
        /// </summary>
        private static T GetLocalValue<T>(DependencyObject d, DependencyProperty dp, T defaultValue)
        {
            object value = d.ReadLocalValue(dp);
            return (value is T) ? (T)value : defaultValue;
        }

        private void InitializeTextRun(IGFormattedTextRun element, string text)
        {
            element.Start = _sb.Length;
            _sb.Append(text);
            element.Length = _sb.Length - element.Start;
        }

        /// <summary>
        /// Reads only values set directly on the element, so an unset font family, weight or style
        /// gives null rather than an inherited value.
        /// </summary>
        private static void InitializeTextSettings(IGFormattedTextSettings props, TextElement textElem)
        {
            var fontFamily = textElem.ReadLocalValue(TextElement.FontFamilyProperty) as FontFamily;
            props.Font = (fontFamily != null) ? SpreadsheetUtilities.GetFontName(fontFamily) : null;

            var weight = textElem.ReadLocalValue(TextElement.FontWeightProperty);
            // Only FontWeights.Bold itself counts as bold; any other weight that is set gives
            // false.
            props.Bold = (weight is FontWeight) ? ((FontWeight)weight == FontWeights.Bold) : (bool?)null;

            // Unlike the other settings, an unset FontSize keeps the existing Height instead of
            // clearing it.
            props.Height = GetLocalValue<double?>(textElem, TextElement.FontSizeProperty, props.Height);

            var style = textElem.ReadLocalValue(TextElement.FontStyleProperty);
            props.Italic = (style is FontStyle) ? ((FontStyle)style == FontStyles.Italic) : (bool?)null;

            var foreground = textElem.ReadLocalValue(TextElement.ForegroundProperty) as Brush;
            props.Foreground = SpreadsheetUtilities.ToColorInfo(foreground);

            // Only Inline elements carry super/subscript. For a Paragraph the existing
            // SuperSubScript is left unchanged.
            var inline = textElem as Inline;
            if (inline != null)
            {
                var baseline = inline.ReadLocalValue(Inline.BaselineAlignmentProperty);
                if (baseline is BaselineAlignment)
                {
                    props.SuperSubScript = SpreadsheetUtilities.GetSuperscriptSubscript((BaselineAlignment)baseline, FontSuperscriptSubscriptStyle.None);
                }
                else
                {
                    props.SuperSubScript = null;
                }
            }

            bool? strikethrough;
            FontUnderlineStyle? ul;
            // Text decorations are read with GetValue, the effective value, not the local value
            // used for the other settings.
            SpreadsheetUtilities.GetTextDecorationInfo((TextDecorationCollection)textElem.GetValue(Inline.TextDecorationsProperty), out strikethrough, out ul);
            props.UnderlineStyle = ul;
            props.StrikeThrough = strikethrough;
        }
    }
}
