using System;
using System.Windows;
using Infragistics.Documents.Excel;
using System.Windows.Media;
using System.Windows.Documents;
using Infragistics.Windows;
using System.Reflection;
using System.Windows.Media.Imaging;
using System.Globalization;
using System.ComponentModel;
using Infragistics.Windows.Text;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataVisualization;
namespace Infragistics.Controls.Grids.Core
{
    #region SpreadsheetUtilities

    /// <summary>
    /// Utility methods for the XamSpreadsheet control.
    /// </summary>
    internal static partial class SpreadsheetUtilities
    {
        #region Methods

        /// <summary>
        /// Builds a paragraph from a formatted text document; the workbook, not a brush factory, is
        /// passed through so the run adapter resolves foreground colors from it.
        /// </summary>
        internal static Paragraph CreateParagraph(IGFormattedTextDocument document, Workbook workbook)
        {
            Paragraph p = new Paragraph();

            // ensure this has been done
            document.ResolveTextProperties();
            // Read the text once so every run slices the same string by its start and length.
            string unformattedText = document.Text.ToString();

            // walk through the runs and create an inline for each one
            document.ForEachRun(0, document.Length, igRun =>
            {
                CreateRuns(p, unformattedText, igRun, null, IGFormattedTextRunRunAdapter.Instance, workbook);
            });

            return p;
        }

        /// <summary>
        /// Creates a <see cref="Paragraph"/> based on the <see cref="Infragistics.Documents.Excel.FormattedString"/>'s content.
        /// </summary>
        /// <param name="fs">The rich text to be used to populate the paragraph.</param>
        /// <param name="brushFactory">The factory to use to get a brush instance associated with an <see cref="Infragistics.Documents.Excel.WorkbookColorInfo"/></param>
        /// <returns>The <see cref="Paragraph"/> for the shape's text.</returns>
        internal static Paragraph CreateParagraph(FormattedString fs, IWorkbookBrushFactory brushFactory)
        {
            string text = fs.UnformattedString;
            Paragraph p = new Paragraph();

            // walk through the runs and create an inline for each one
            foreach (FormattedStringFont run in fs.GetFormattingRuns())
            {
                CreateRuns(p, text, run, brushFactory, FormattedFontRunAdapter.Instance, null);
            }

            return p;
        }

        /// <summary>
        /// Maps every CellBorderPen value to a frozen DashStyle, or null for styles with no dash
        /// array. Freezing lets the styles be shared across the pens built from this table.
        /// </summary>
        private static Dictionary<CellBorderPen, DashStyle> CreatePenDashStyles()
        {
            Dictionary<CellBorderPen, DashStyle> dict = new Dictionary<CellBorderPen, DashStyle>();
            foreach (CellBorderPen borderStyle in CoreUtilities.GetEnumValues<CellBorderPen>())
            {
                float[] dashArray = CreateDashArray(borderStyle);
                if (dashArray == null)
                {
                    dict[borderStyle] = null;
                }
                else
                {
                    DoubleCollection doubleCollection = new DoubleCollection();
                    foreach (float f in dashArray)
                        doubleCollection.Add(f);

                    // SlantedDashDotInner uses the same dash array shifted by one unit, so it
                    // draws offset from the plain pattern.
                    double dashOffset = (borderStyle == CellBorderPen.SlantedDashDotInner ? 1.0 : 0.0);
                    DashStyle dashStyle = new DashStyle(doubleCollection, dashOffset);
                    dashStyle.Freeze();
                    dict[borderStyle] = dashStyle;
                }
            }
            return dict;
        }

        /// <summary>
        /// Builds a brush for a rectangular gradient fill in a unit square (Viewbox 0..1). The
        /// inner rectangle between Left/Top and Right/Bottom is painted flat with the center color,
        /// and each of the four surrounding trapezoids gets a linear gradient that runs from the
        /// inner rectangle out to its edge.
        /// </summary>
        internal static Brush CreateRectangularGradient(CellFillRectangularGradient fill)
        {
            DrawingBrush drawingBrush = new DrawingBrush();
            drawingBrush.Viewbox = new Rect(0, 0, 1, 1);
            drawingBrush.ViewboxUnits = BrushMappingMode.Absolute;

            DrawingGroup drawingGroup = new DrawingGroup();

            GradientStopCollection gradStops = new GradientStopCollection();

            foreach (CellFillGradientStop stop in fill.Stops)
            {
                Color color = stop.ColorInfo.GetResolvedColor();
                Color wpfColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                gradStops.Add(new GradientStop(wpfColor, stop.Offset));
            }

            // Abs plus Max keep the inner rectangle non-negative and stop Bottom/Right from
            // falling before Top/Left. Example: Top 0.6, Bottom 0.4 gives height 0.2 and
            // gradBottom 0.6.
            double gradHeight = Math.Abs(fill.Bottom - fill.Top);
            double gradWidth = Math.Abs(fill.Right - fill.Left);
            double gradTop = fill.Top;
            double gradBottom = Math.Max(gradTop, fill.Bottom);
            double gradLeft = fill.Left;
            double gradRight = Math.Max(gradLeft, fill.Right);

            // Each trapezoid is widened by 0.01 so neighbouring pieces overlap slightly and no
            // hairline gap shows between them when rendered.
            double overlap = 0.01;

            // A zero-area center is skipped; the trapezoids alone then cover the square.
            if (gradWidth > 0 && gradHeight > 0)
            {
                // Requires at least two stops, since stops[1] is read without a check.
                CellFillGradientStop[] stops = fill.Stops.OrderBy(s => s.Offset).ToArray();
                CellFillGradientStop firstStop = stops[0];
                Color centerColor;
                // With one stop at the lowest offset its color is the center color. When several
                // stops share the lowest offset, their R, G and B are averaged and alpha is forced
                // to 255. Example: red (255,0,0) and blue (0,0,255) give (127,0,127).
                if (stops[1].Offset != firstStop.Offset)
                {
                    centerColor = fill.Stops.OrderBy(s => s.Offset).First().ColorInfo.GetResolvedColor();
                }
                else
                {
                    List<Color> first = new List<Color>();
                    for (int i = 0, count = stops.Length; i < count; i++)
                    {
                        var stop = stops[i];
                        if (stop.Offset != firstStop.Offset)
                            break;

                        first.Add(stop.ColorInfo.GetResolvedColor());
                    }
                    // Sum is taken as int before dividing, so the average always fits in a byte.
                    byte r = (byte)(first.Sum(c => c.R) / first.Count);
                    byte g = (byte)(first.Sum(c => c.G) / first.Count);
                    byte b = (byte)(first.Sum(c => c.B) / first.Count);
                    centerColor = Color.FromArgb(255, r, g, b);
                }

                Brush centerBrush = CreateBrush(centerColor);

                drawingGroup.Children.Add(new GeometryDrawing( centerBrush, null,
                    new RectangleGeometry(new Rect(gradLeft, gradTop, gradWidth, gradHeight))));
            }

            // Each edge band is drawn only when the inner rectangle does not touch that edge of
            // the unit square.
            if (gradLeft > 0)
            {
                PathGeometry geo = new PathGeometry();

                PathFigure fig = new PathFigure();
                fig.IsClosed = true;
                fig.StartPoint = new Point(0, 0 - overlap);
                fig.Segments.Add(new LineSegment(new Point(gradLeft + overlap, gradTop), false));
                fig.Segments.Add(new LineSegment(new Point(gradLeft + overlap, gradBottom), false));
                fig.Segments.Add(new LineSegment(new Point(0, 1 + overlap), false));

                geo.Figures.Add(fig);

                // The gradient runs from the right (offset 0 at the inner rectangle) to the left,
                // so stop order goes outward; the other three bands mirror this for their own
                // direction.
                LinearGradientBrush brush = new LinearGradientBrush(gradStops, new Point(1, 0.5), new Point(0, 0.5));

                drawingGroup.Children.Add(new GeometryDrawing(brush, null, geo));
            }

            if (gradTop > 0)
            {
                PathGeometry geo = new PathGeometry();

                PathFigure fig = new PathFigure();
                fig.IsClosed = true;
                fig.StartPoint = new Point(0 - overlap, 0);
                fig.Segments.Add(new LineSegment(new Point(gradLeft, gradTop + overlap), false));
                fig.Segments.Add(new LineSegment(new Point(gradRight, gradTop + overlap), false));
                fig.Segments.Add(new LineSegment(new Point(1 + overlap, 0), false));

                geo.Figures.Add(fig);


                LinearGradientBrush brush = new LinearGradientBrush(gradStops, new Point(0.5, 1), new Point(0.5, 0));

                drawingGroup.Children.Add(new GeometryDrawing(brush, null, geo));
            }

            if (gradRight < 1)
            {
                PathGeometry geo = new PathGeometry();

                PathFigure fig = new PathFigure();
                fig.IsClosed = true;
                fig.StartPoint = new Point(1, 0 - overlap);
                fig.Segments.Add(new LineSegment(new Point(gradRight - overlap, gradTop), false));
                fig.Segments.Add(new LineSegment(new Point(gradRight - overlap, gradBottom), false));
                fig.Segments.Add(new LineSegment(new Point(1, 1 + overlap), false));

                geo.Figures.Add(fig);


                LinearGradientBrush brush = new LinearGradientBrush(gradStops, new Point(0, 0.5), new Point(1, 0.5));

                drawingGroup.Children.Add(new GeometryDrawing(brush, null, geo));
            }

            if (gradBottom < 1)
            {
                PathGeometry geo = new PathGeometry();

                PathFigure fig = new PathFigure();
                fig.IsClosed = true;
                fig.StartPoint = new Point(0 - overlap, 1);
                fig.Segments.Add(new LineSegment(new Point(gradLeft, gradBottom - overlap), false));
                fig.Segments.Add(new LineSegment(new Point(gradRight, gradBottom - overlap), false));
                fig.Segments.Add(new LineSegment(new Point(1 + overlap, 1), false));

                geo.Figures.Add(fig);


                LinearGradientBrush brush = new LinearGradientBrush(gradStops, new Point(0.5, 0), new Point(0.5, 1.0));

                drawingGroup.Children.Add(new GeometryDrawing(brush, null, geo));
            }

            drawingBrush.Drawing = drawingGroup;

            return drawingBrush;
        }

        /// <summary>
        /// Splits one source run into WPF Runs at each line break, so a single formatted run with
        /// embedded newlines yields several Runs separated by LineBreak inlines. Each Run gets the
        /// same font, decoration, baseline, size and brush from the adapter.
        /// </summary>
        private static void CreateRuns<T>(Paragraph p, string unformattedText, T sourceRun, IWorkbookBrushFactory brushFactory, IRunAdapter<T> adapter, Workbook workbook)
        {
            string section = unformattedText.Substring(adapter.GetStart(sourceRun), adapter.GetLength(sourceRun));

            // Since the strings are \r\n (carriage return and linefeed)
            // we could produce empty inline instances. To do this
            // we need to loop through the inlines ourselves.
            //
            int start = 0, len = section.Length;

            // The do/while runs at least once, so an empty section reaches IndexOfCarriageReturn
            // once and adds an empty Run when the result is negative.
            do
            {
                int inlineFinalEnd = IndexOfCarriageReturn(section, start);
                string inline = null;

                // When the break sits right at start (for example two breaks in a row), inline
                // stays null, so no empty Run is added but a LineBreak still is.
                if (inlineFinalEnd > start)
                {
                    // we have something before the break
                    inline = section.Substring(start, inlineFinalEnd - start);
                }
                else if ( inlineFinalEnd < 0)
                {
                    // we have run to the end of the string
                    if (start == 0)
                        inline = section;
                    else
                        inline = section.Substring(start, len - start);
                }

                if (inline != null)
                {
                    Run r = new Run(inline);

                    var fontWeight = adapter.GetFontWeight(sourceRun);
                    if (fontWeight != null)
                        r.FontWeight = fontWeight.Value;

                    var fontStyle = adapter.GetFontStyle(sourceRun);
                    if (fontStyle != null)
                        r.FontStyle = fontStyle.Value;

                    FontFamily fontFamily = adapter.GetFontFamily(sourceRun);
                    if (fontFamily != null)
                        r.FontFamily = fontFamily;

                    r.TextDecorations = WpfTextUtilities.CreateEditTextDecorations(adapter.GetStrikeout(sourceRun) == ExcelDefaultableBoolean.True, adapter.GetUnderlineStyle(sourceRun));

                    var baselineVal = adapter.GetSuperscriptSubscriptStyle(sourceRun);

					// Any other superscript/subscript value leaves BaselineAlignment at its
					// inherited value.
					switch (baselineVal)
                    {
                        case FontSuperscriptSubscriptStyle.Superscript:
                            r.BaselineAlignment = System.Windows.BaselineAlignment.Superscript;
                            break;
                        case FontSuperscriptSubscriptStyle.Subscript:
                            r.BaselineAlignment = System.Windows.BaselineAlignment.Subscript;
                            break;
                        case FontSuperscriptSubscriptStyle.None:
                            r.BaselineAlignment = System.Windows.BaselineAlignment.Baseline;
                            break;
                    }

                    double val = adapter.GetFontHeight(sourceRun);

                    // A zero or negative height leaves FontSize unset so the Run inherits the
                    // paragraph's size.
                    if (val > 0)
                        r.FontSize = val;

                    Brush b = adapter.GetForeground(sourceRun, brushFactory, workbook);
                    if (b != null)
                        r.Foreground = b;

                    p.Inlines.Add(r);
                }

                // inlineFinalEnd >= start means a break character was found at or after start; the
                // break itself is never copied into a Run. Example: "ab\r\ncd" gives Run "ab",
                // LineBreak, Run "cd".
                if (inlineFinalEnd >= start)
                {
                    // if we ran into an \r\n we need a line break
                    p.Inlines.Add(new LineBreak());

                    // Step past the break; for a "\r\n" pair the extra check below also skips the
                    // '\n' so the pair produces one LineBreak, not two.
                    start = inlineFinalEnd + 1;

                    // Look for crlfs specifically.
                    //
                    if (section[inlineFinalEnd] == '\r' && start < len && section[start] == '\n')
                        start++;
                }
                else
                {
                    // we've processed the string
                    start = len;
                }
            } while (start < len);
        }

        /// <summary>
        /// Creates a brush to use to fill the specified shape.
        /// </summary>
        /// <param name="worksheet">The worksheet for which the brush will be used.</param>
        /// <param name="resolvedFill">The effective formatting of the fill</param>
        /// <returns>The brush to use when filling the shape.</returns>
        internal static Brush CreateShapeFillBrush(Worksheet worksheet, ShapeFill resolvedFill)
        {
            // Fill types not handled below also return null, so the shape is left unfilled.
            if (resolvedFill is ShapeFillNoFill)
                return null;

            if (resolvedFill is ShapeFillSolid)
            {
                Workbook book = worksheet == null ? null : worksheet.Workbook;
                WorkbookColorInfo resolvedColor = ((ShapeFillSolid)resolvedFill).ColorInfo.GetResolvedColorInternal(book, false, true);

                // The color is resolved against the workbook, which may be null when there is no
                // worksheet.
                return CreateBrush(Infragistics.Documents.Excel.Utilities.ToNative(resolvedColor));
            }


            if (resolvedFill is ShapeFillImage)
            {
                return CreateBrush(((ShapeFillImage)resolvedFill).Image.Data);
            }


            return null;
        }


        /// <summary>
        /// Creates a pen to use to draw the specified shape.
        /// </summary>
        /// <param name="worksheet">The worksheet for which the brush will be used.</param>
        /// <param name="resolvedOutline">The effective formatting of the outline</param>
        /// <param name="pixelSize">The size of a pixel.</param>
        /// <returns>The pen to use when drawing the shape.</returns>
        internal static Pen CreateShapeOutlinePen(Worksheet worksheet, ShapeOutline resolvedOutline, double pixelSize = 1)
        {
            if (resolvedOutline is ShapeOutlineNoOutline)
                return null;

            Pen pen = null;

            if (resolvedOutline is ShapeOutlineSolid)
            {
                ShapeOutlineSolid outlineSolid = (ShapeOutlineSolid)resolvedOutline;
                Workbook book = worksheet == null ? null : worksheet.Workbook;
                WorkbookColorInfo resolvedColor = outlineSolid.ColorInfo.GetResolvedColorInternal(book, false, true);

                Brush brush = CreateBrush(Infragistics.Documents.Excel.Utilities.ToNative(resolvedColor));

                double widthTwips = Infragistics.Documents.Excel.Utilities.EMUToTwips(outlineSolid.WidthInternal);

                // Width is converted from EMU to twips to pixels and clamped to at least one
                // pixelSize, then scaled by pixelSize. Example: pixelSize 0.5 and a converted
                // width of 2 give a thickness of 1. The workbook may be null when there is no
                // worksheet.
                widthTwips = Math.Max(Workbook.ConvertTwipsToPixels(book, widthTwips, true, true), pixelSize);

                pen = new Pen(brush, pixelSize * widthTwips);
            }

            // If the pen has any StartAnimations associated with it,
            // it cannot be frozen, so we check for frozen here.
            if (pen != null && pen.CanFreeze)
                pen.Freeze();

            return pen;
        }


        /// <summary>
        /// Returns the <see cref="IGTextRunProperties"/> that reflect the specified font information.
        /// </summary>
        /// <param name="resolvedFont">The font.</param>
        /// <param name="workbook">The workbook</param>
        /// <param name="brushFactory">The factory for creating the brush instance associated with a workbook color info.</param>
        /// <param name="preferredUnderlineStyle">The optional preferred underline style which overrides the lookup on the <see cref="IWorkbookFont.UnderlineStyle"/> of the font.</param>
        /// <returns>The text run properties for the specified font info.</returns>
        internal static IGTextRunProperties CreateTextRunProperties(IWorkbookFont resolvedFont, Workbook workbook, IWorkbookBrushFactory brushFactory, FontUnderlineStyle? preferredUnderlineStyle = null, double? underlineThickness = null, bool useDoubleLineOffset = false)
        {
            // The brush factory and resolvedFont must be non-null. A preferred underline style,
            // when given, takes precedence over the font's own underline style.
            Brush brush = brushFactory.CreateBrush(workbook, resolvedFont.ColorInfo);
            string fontName = resolvedFont.Name;
            int fontHeight = resolvedFont.Height;
            bool isItalic = resolvedFont.Italic == ExcelDefaultableBoolean.True;
            bool isBold = resolvedFont.Bold == ExcelDefaultableBoolean.True;
            bool isStrikeout = resolvedFont.Strikeout == ExcelDefaultableBoolean.True;
            FontSuperscriptSubscriptStyle fontSupSubValue = resolvedFont.SuperscriptSubscriptStyle;
            Brush fontForeColor = brush;
			FontUnderlineStyle fontUnderlineStyle = preferredUnderlineStyle ?? resolvedFont.UnderlineStyle;

			return WpfTextUtilities.CreateTextRunProperties(fontName, fontHeight, isItalic, isBold, isStrikeout, fontSupSubValue, fontForeColor, fontUnderlineStyle, underlineThickness, useDoubleLineOffset);
        }

        /// <summary>
        /// Creates an ImageBrush that tiles the specified image and properly takes into account resolutions and dpi.
        /// </summary>
        /// <param name="img">The image to tile.</param>
        /// <param name="dpiX">The screen dpi in the x direction.</param>
        /// <param name="dpiY">The screen dpi in the y direction.</param>
        /// <returns>The tile brush.</returns>
        internal static Brush CreateTileBrush(ImageSource img, double dpiX, double dpiY)
        {
            ImageBrush br = new ImageBrush();
            br.TileMode = TileMode.Tile;
            br.AlignmentX = AlignmentX.Left;
            br.AlignmentY = AlignmentY.Top;
            br.Stretch = Stretch.None;
            br.ViewportUnits = BrushMappingMode.Absolute;

            // The tile size comes from the image's logical size, so each tile is one image.
            br.Viewport = new Rect(0, 0, img.Width, img.Height);

            BitmapSource bmp = img as BitmapSource;

            if (bmp != null)
            {
                // The brush is rescaled only when the image or screen DPI differs from
                // LogicalPixelSize. The Viewbox is then set in device pixels and scaled so one
                // image pixel maps to LogicalPixelSize/dpi logical units.
                if (bmp.DpiX != LogicalPixelSize || dpiX != LogicalPixelSize)
                {
                    // adjust the viewbox
                    br.Viewbox = new Rect(0, 0, bmp.PixelWidth, bmp.PixelHeight);
                    br.ViewboxUnits = BrushMappingMode.Absolute;

                    // scale it to the viewport size
                    br.Transform = new ScaleTransform(
                        (bmp.PixelWidth / img.Width) * (LogicalPixelSize / dpiX),
                        (bmp.PixelHeight / img.Height) * (LogicalPixelSize / dpiY));
                }
            }

            br.ImageSource = img;
            br.Freeze();

            return br;
        }

        /// <summary>
        /// Looks the style up in _penDashStyles; the indexer throws for a value with no entry. A
        /// null entry keeps WPF's default solid dash style.
        /// </summary>
        internal static Pen CreateBorderPen(CellBorderPen borderStyle, Brush brush, double dpiFactor)
        {
            double thickness = GetPenThickness(borderStyle, dpiFactor);
            Pen pen = new Pen();
            pen.Brush = brush;
            pen.DashCap = PenLineCap.Flat;

            DashStyle dashStyle = _penDashStyles[borderStyle];
            if (dashStyle != null)
            {
                pen.DashStyle = dashStyle;
            }

            pen.Thickness = thickness;
            // The pen is frozen so it can be shared and used across threads; its brush must
            // therefore be freezable.
            pen.Freeze();

            return pen;
        }

        /// <summary>
        /// Returns the number of characters since the beginning of the document with a TextPointer
        /// </summary>
        /// <param name="ptr">The TextPointer instance for which to get text offset</param>
        /// <returns>the number of characters since the beginning of the document</returns>
        internal static int GetCharOffsetFromTextPointer(TextPointer ptr)
        {
            int totalCharOffset = 0;

            Paragraph lastParagraphEncountered = null;

            // walk each TextPointer, going backwards until we reach the beginning of the document
            while (ptr != null)
            {
                Paragraph curParagraph = ptr.Paragraph;

                // remember the first paragraph encountered
                if (lastParagraphEncountered == null)
                {
                    lastParagraphEncountered = curParagraph;
                }
                // if we are now in a new paragraph, add the paragraph difference to the total
                else if (curParagraph != null && curParagraph != lastParagraphEncountered)
                {
                    lastParagraphEncountered = curParagraph;
                    totalCharOffset += 2;
                }

                TextPointerContext tpc = ptr.GetPointerContext(LogicalDirection.Backward);

                // we have text backward
                if (tpc == TextPointerContext.Text)
                {
                    // if this is the first time through, there is no increment for the text then
                    if (totalCharOffset == 0)
                    {
                        TextPointer tpNext = ptr.GetNextContextPosition(LogicalDirection.Backward);
                        int extra = ptr.GetOffsetToPosition(tpNext);
                        totalCharOffset -= extra;
                    }
                    // otherwise, add the entire run amount
                    else
                    {
                        totalCharOffset += ptr.GetTextRunLength(LogicalDirection.Backward);
                    }
                }
                // for each LineBreak, add 2 to the total
                else if (tpc == TextPointerContext.ElementEnd && ptr.GetAdjacentElement(LogicalDirection.Backward) is LineBreak)
                {
                    totalCharOffset += 2;
                }

                // iterate backwards with the TextPointer
                ptr = ptr.GetNextContextPosition(LogicalDirection.Backward);
            }

            return totalCharOffset;
        }

        /// <summary>
        /// Returns a FontFamily for the font with the specified name.
        /// </summary>
        /// <param name="fontName">The font name to return a FontFamily for.</param>
        /// <returns>A FontFamily instance.</returns>
        internal static FontFamily GetFontFamily(string fontName)
        {
            return new FontFamily(fontName);
        }

        /// <summary>
        /// Returns the font name for the specified <see cref="FontFamily"/>.
        /// </summary>
        /// <param name="font"></param>
        /// <returns>The font name or null if it could not be obtained.</returns>
        internal static string GetFontName(FontFamily font)
        {
            // If the invariant conversion yields null, the current culture is tried next.
            string result = FontFamilyConverter.ConvertToInvariantString(font);

            if (result == null)
            {
                result = FontFamilyConverter.ConvertToString(null, CultureInfo.CurrentCulture, font);
            }



            return result;
        }

        /// <summary>
        /// Returns a FontSuperscriptSubscriptStyle value based on the baseline alignment of a run. 
        /// </summary>
        /// <param name="baseline">The baseline alignment value to convert.</param>
        /// <param name="defaultValue">A value to return if the baseline alignment could not be resolved (e.g. BaselineAlignment.Top, BaselineAlignment.Bottom, etc.).</param>
        /// <returns>The resolved FontSuperscriptSubscriptStyle value.</returns>
        internal static FontSuperscriptSubscriptStyle GetSuperscriptSubscript(System.Windows.BaselineAlignment baseline, FontSuperscriptSubscriptStyle defaultValue = FontSuperscriptSubscriptStyle.None)
        {
            switch (baseline)
            {
                case System.Windows.BaselineAlignment.Subscript:
                    return FontSuperscriptSubscriptStyle.Subscript;
                case System.Windows.BaselineAlignment.Superscript:
                    return FontSuperscriptSubscriptStyle.Superscript;
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// Returns strikethrough and underline information for the specified textdecorations. 
        /// </summary>
        /// <param name="decorations">The collection of text decorations.</param>
        /// <param name="strikeThrough">Is <c>strikethrough</c> specified.</param>
        /// <param name="underlineStyle"><see cref="FontUnderlineStyle"/> based on the supplied decorations.</param>
        internal static void GetTextDecorationInfo(TextDecorationCollection decorations, out bool? strikeThrough, out FontUnderlineStyle? underlineStyle)
        {
            // null textDecorations means the value could not be determined, so both
            // outputs are left unresolved.
            //
            if (decorations == null)
            {
                underlineStyle = null;
                strikeThrough = null;
            }
            else
            {
                // all we need to do is determine if one or more decorations are applied
                int numStrikethroughCount = 0, numUnderlineCount = 0;
                bool partialUnderline = false;

                foreach (TextDecoration td in decorations)
                {
                    switch (td.Location)
                    {
                        case TextDecorationLocation.Underline:
                            numUnderlineCount++;

                            // If the pen doesn't have a brush then the custom line would not be rendered.
                            if (td.Pen != null && td.Pen.Brush == null)
                                partialUnderline = true;
                            break;
                        case TextDecorationLocation.Strikethrough:
                            numStrikethroughCount++;
                            break;
                    }
                }

                strikeThrough = numStrikethroughCount > 0 ? true : false;

                // multiple underlines might just be the doubleline
                if (numUnderlineCount > 0)
                {
                    if (numUnderlineCount == 1)
                        underlineStyle = partialUnderline ? FontUnderlineStyle.SingleAccounting : FontUnderlineStyle.Single;
                    else
                        underlineStyle = partialUnderline ? FontUnderlineStyle.DoubleAccounting : FontUnderlineStyle.Double;
                }
                else
                    underlineStyle = FontUnderlineStyle.None;
            }
        }

        /// <summary>
        /// Inverse of GetCharOffsetFromTextPointer, walking forward with the same counting: 2 per
        /// LineBreak and 2 per paragraph change. An offset past the end returns the last insertion
        /// position.
        /// </summary>
        internal static TextPointer GetTextPointerAtCharOffset(FlowDocument document, int charOffset)
        {
            TextPointer ptr = document.ContentStart;

            if (charOffset == 0)
                return ptr;

            int totalCharOffset = 0;

            Paragraph lastParagraphEncountered = null;

            // walk each TextPointer, going forwards until we reach the end of the document
            while (ptr != null)
            {
                Paragraph curParagraph = ptr.Paragraph;

                // remember the first paragraph encountered
                if (lastParagraphEncountered == null)
                {
                    lastParagraphEncountered = curParagraph;
                }
                // if we are now in a new paragraph, add the paragraph difference to the total
                else if (curParagraph != null && curParagraph != lastParagraphEncountered)
                {
                    lastParagraphEncountered = curParagraph;
                    totalCharOffset += 2;
                }

                TextPointerContext tpc = ptr.GetPointerContext(LogicalDirection.Forward);

                // we have text forward
                if (tpc == TextPointerContext.Text)
                {
                    // get the current run length
                    int curRunLength = ptr.GetTextRunLength(LogicalDirection.Forward);

                    if (totalCharOffset + curRunLength >= charOffset)
                        return ptr.GetPositionAtOffset(charOffset - totalCharOffset);

                    totalCharOffset += curRunLength;
                }
                // for each LineBreak, add 2 to the total
                else if (tpc == TextPointerContext.ElementStart && ptr.GetAdjacentElement(LogicalDirection.Forward) is LineBreak)
                {
                    // An offset falling inside or just after a line break's two characters
                    // resolves to the position after the LineBreak element.
                    if (totalCharOffset + 2 >= charOffset)
                        return ptr.GetNextContextPosition(LogicalDirection.Forward);

                    totalCharOffset += 2;
                }

                // iterate forwards with the TextPointer
                ptr = ptr.GetNextContextPosition(LogicalDirection.Forward);
            }

            return document.ContentEnd.GetInsertionPosition(LogicalDirection.Backward);
        }

        /// <summary>
        /// A new transform is created if none exists. Otherwise only the scale entries are
        /// replaced, keeping any offsets already in the matrix.
        /// </summary>
        internal static void InitializeZoomTransform(ref MatrixTransform zoomTransform, double zoomLevel = 1.0)
        {
            if (zoomTransform == null)
            {
                zoomTransform = new MatrixTransform(zoomLevel, 0, 0, zoomLevel, 0, 0);
            }
            else
            {
                Matrix matrix = zoomTransform.Matrix;
                matrix.M11 = matrix.M22 = zoomLevel;
                zoomTransform.Matrix = matrix;
            }
        }

        #region IsWindowsFormsApp
        /// <summary>
        /// Computed once and cached. It is true only if a loaded System.Windows.Forms Application
        /// reports an active MessageLoop, and it is read through reflection so there is no
        /// compile-time dependency on Windows Forms.
        /// </summary>
        internal static bool IsWindowsFormsApp
        {
            get
            {
                if (_isWindowsFormsApp == null)
                    _isWindowsFormsApp = IsWindowsFormsAppImpl();

                return _isWindowsFormsApp == true;
            }
        }

        private static bool IsWindowsFormsAppImpl()
        {
            try
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Reflection-only and dynamic assemblies are skipped before FullName is used.
                    if (assembly.ReflectionOnly || assembly.IsDynamic || !assembly.FullName.StartsWith("System.Windows.Forms,"))
                        continue;

                    Type applicationType = assembly.GetType("System.Windows.Forms.Application");
                    if (applicationType == null)
                        break;

                    PropertyInfo messageLoopProperty = applicationType.GetProperty("MessageLoop");
                    if (messageLoopProperty == null || messageLoopProperty.PropertyType != typeof(bool))
                        break;

                    return (bool)messageLoopProperty.GetValue(null, null);
                }
            }
            catch
            {
            }

            return false;
        }
        #endregion // IsWindowsFormsApp

        // Helper method to clear the local property in a variety of scenarios.
        #region ResetLocalProperties
        internal static void ResetLocalProperties(DependencyObject d, IList<DependencyProperty> propertiesToSkip = null)
        {
            List<DependencyProperty> resetList = null;

            var propertyEnumerator = d.GetLocalValueEnumerator();
            while (propertyEnumerator.MoveNext())
            {
                var prop = propertyEnumerator.Current.Property;

                // we only want to try to clear ones that we are able to
                if (prop.ReadOnly)
                    continue;

                // skip any property specifically noted
                if (propertiesToSkip != null && propertiesToSkip.Contains(prop))
                    continue;

                if (resetList == null)
                    resetList = new List<DependencyProperty>();

                resetList.Add(prop);
            }

            // bail if there's nothing to do
            if (resetList != null)
            {
                // clear the values
                foreach (var prop in resetList)
                {
                    d.ClearValue(prop);
                }
            }
        }
        #endregion // ResetLocalProperties

        internal static MessageBoxResult ShowMessageBox(FrameworkElement associatedControl, string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            // With no caption given, the entry assembly's product name is used. When it is missing
            // or cannot be read, the caption stays empty.
            if (string.IsNullOrEmpty(caption))
            {
                try
                {
                    Assembly a = Assembly.GetEntryAssembly();
                    if (a != null)
                    {
                        object[] atts = a.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                        if (atts != null && atts.Length > 0)
                            caption = ((AssemblyProductAttribute)atts[0]).Product;
                    }
                }
                catch
                {
                }
            }

            return Infragistics.Windows.Utilities.ShowMessageBox(associatedControl, message, caption, buttons, icon, defaultResult);
        }
        #endregion // Methods

        /// <summary>
        /// Resolved colors give a brush directly, while unresolved ones, such as theme colors, go
        /// through the factory with the workbook.
        /// </summary>
        internal static Brush ToBrush(this Infragistics.Documents.Excel.WorkbookColorInfo colorInfo, Workbook workbook)
        {
            if (colorInfo == null)
                return null;

            if (colorInfo.IsResolved)
            {
                return CreateBrush(colorInfo.GetResolvedColor(workbook));
            }

            return WorkbookBrushFactory.ColorInfoSolidColorBrush.CreateBrush(workbook, colorInfo);
        }

        /// <summary>
        /// Only solid brushes convert. The factory's recorded color info is preferred over building
        /// a new info from the raw color.
        /// </summary>
        internal static WorkbookColorInfo ToColorInfo(this Brush brush)
        {
            SolidColorBrush scb = brush as SolidColorBrush;

            if (scb == null)
                return null;

            WorkbookColorInfo wbci = WorkbookBrushFactory.GetColorInfo(scb);

            if (wbci != null)
                return wbci;

            var clr = scb.Color;

            return new WorkbookColorInfo(clr);
        }
    }
    #endregion // SpreadsheetUtilities
}
