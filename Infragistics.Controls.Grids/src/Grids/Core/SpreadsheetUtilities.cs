/*
 * Turns Excel document model values (colors, cell and chart fills, chart borders,
 * conditional-format icons and raw image bytes) into WPF brushes, pens and image sources for
 * drawing a spreadsheet. Solid colors go through one per-thread cache of frozen brushes, which the
 * workbook-color, chart-fill and hyperlink helpers all use. The two gradient overloads copy their
 * stops into parallel color and position lists for one shared builder that maps an angle to start
 * and end points. Icons and the chart placeholder are decoded once and kept in the pane's render
 * cache. Image decoding tries WPF first, then GDI+, and returns null when both fail.
 */
namespace Infragistics.Controls.Grids.Core
{
	internal static partial class SpreadsheetUtilities
	{
		/// <summary>
		/// Per-thread cache for CreateBrush(Color). Because of ThreadStatic, every thread starts
		/// with this field null, so CreateBrush creates the dictionary lazily instead of relying on
		/// an initializer.
		/// </summary>
		[System.ThreadStatic]
		private static System.Collections.Generic.Dictionary<System.Windows.Media.Color, System.Windows.Media.Brush> _brushes;

		internal const double SubscriptSuperscriptFontFactor = 0.66;

		private static bool? _isWindowsFormsApp;

		internal const int NoPreferredFormatIndex = -1;

		internal const int MinHeaderIndexForMeasure = 100;

		internal const double ExtraHeaderPadding = 3d;

		internal const double LogicalPixelSize = 96d;

		internal const int MaxClipboardOperationCells = 16384000;

		[System.ThreadStatic]
		private static System.Collections.Generic.Dictionary<string, System.Windows.Media.Color> _formatColors;

		[System.ThreadStatic]
		private static System.Collections.Generic.Dictionary<System.Windows.Media.Color, string> _namedColors;

		[System.ThreadStatic]
		private static System.Tuple<Infragistics.Documents.Excel.CalcEngine.ValueFormatter, System.Globalization.CultureInfo> _shortDateFormatter;

		/// <summary>
		/// Encodes a GDI+ bitmap into a memory stream, then decodes that stream as a frozen WPF
		/// BitmapImage. A null preferredFormat means the bitmap's own RawFormat is used. Callers
		/// must handle a null result.
		/// </summary>
		internal static System.Windows.Media.ImageSource ConvertToImageSource(System.Drawing.Bitmap bitmap, System.Drawing.Imaging.ImageFormat preferredFormat)
		{
			try
			{
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
				{
					if (preferredFormat == null)
						preferredFormat = bitmap.RawFormat;

					// an in-memory bitmap has no encoder so save it as a bmp
					if (preferredFormat.Guid == System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid)
						preferredFormat = System.Drawing.Imaging.ImageFormat.Bmp;

					bitmap.Save(stream, preferredFormat);
					// Rewinds the stream after the save so that the WPF decoder reads from the
					// first byte.
					stream.Position = 0;

					System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
					image.BeginInit();
					// OnLoad makes EndInit read all pixels right away, so the image does not need
					// the stream once the using block disposes it.
					image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
					image.StreamSource = stream;
					image.EndInit();
					// Freezing makes the image immutable, so it can be shared and used on other
					// threads.
					image.Freeze();
					return image;
				}
			}
			catch (System.Runtime.InteropServices.ExternalException)
			{
				// An ExternalException is what GDI+ throws when it cannot encode in the requested
				// format. Retrying once with the bitmap's own format is enough, and if that format
				// already failed, null is returned so there is no endless recursion. An in-memory
				// bitmap's own format is saved as a bmp, so a failed bmp counts as its own format.
				if (preferredFormat == null || bitmap.RawFormat.Guid == preferredFormat.Guid ||
					(bitmap.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid && preferredFormat.Guid == System.Drawing.Imaging.ImageFormat.Bmp.Guid))
					return null;

				// Example: Png is requested but the bitmap is a Jpeg, and encoding fails. The
				// retry uses Jpeg. If that save also fails, the guard above sees that the
				// requested format equals RawFormat and returns null.
				return ConvertToImageSource(bitmap, bitmap.RawFormat);
			}
			catch
			{
				// Every other exception also yields null instead of reaching the caller.
				return null;
			}
		}

		/// <summary>
		/// Decodes encoded image bytes into a frozen image and wraps it in an ImageBrush. It falls
		/// back to GDI+ only when WPF throws NotSupportedException. Every other failure returns
		/// null.
		/// </summary>
		internal static System.Windows.Media.Brush CreateBrush(byte[] imageData)
		{
			try
			{
				System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
				image.BeginInit();
				image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
				image.StreamSource = new System.IO.MemoryStream(imageData);
				image.EndInit();
				image.Freeze();
				return new System.Windows.Media.ImageBrush(image);
			}
			catch (System.NotSupportedException)
			{
				// fall back to gdi+ for formats wpf cannot decode
				try
				{
					System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(new System.IO.MemoryStream(imageData));
					// The bitmap's own format is passed here, so a GDI+ encode failure inside
					// ConvertToImageSource is not retried a second time.
					return new System.Windows.Media.ImageBrush(ConvertToImageSource(bitmap, bitmap.RawFormat));
				}
				catch
				{
					return null;
				}
			}
			catch (System.Exception)
			{
				// Covers errors other than an unsupported format, such as a null array, which the
				// MemoryStream constructor rejects.
				return null;
			}
		}

		/// <summary>
		/// Returns one frozen SolidColorBrush for each distinct color on each thread. Repeated
		/// calls with an equal color return the same instance.
		/// </summary>
		internal static System.Windows.Media.Brush CreateBrush(System.Windows.Media.Color color)
		{
			if (_brushes == null)
				_brushes = new System.Collections.Generic.Dictionary<System.Windows.Media.Color, System.Windows.Media.Brush>();

			System.Windows.Media.Brush brush;

			if (!_brushes.TryGetValue(color, out brush))
			{
				brush = new System.Windows.Media.SolidColorBrush(color);
				// The brush is frozen before it is stored, because every later caller on this
				// thread gets this same object.
				brush.Freeze();
				_brushes[color] = brush;
			}

			return brush;
		}

		/// <summary>
		/// Resolves the color info against the workbook, converts it with Utilities.ToNative, and
		/// reuses the cached solid brush. A null colorInfo gives null. Chart solid fills pass false
		/// for forceOpaque, whereas the image and hyperlink helpers pass true.
		/// </summary>
		internal static System.Windows.Media.Brush CreateBrush(Infragistics.Documents.Excel.Workbook workbook, Infragistics.Documents.Excel.WorkbookColorInfo colorInfo, bool forceOpaque = true)
		{
			if (colorInfo == null)
				return null;

			return CreateBrush(Infragistics.Documents.Excel.Utilities.ToNative(colorInfo.GetResolvedColorInternal(workbook, forceOpaque, true)));
		}

		/// <summary>
		/// Builds a width-by-height rectangle drawing filled with the brush, with an optional
		/// one-unit border. The image helpers below use it at 16x16 for swatches. A null brush
		/// gives null.
		/// </summary>
		internal static System.Windows.Media.DrawingImage CreateBrushImage(System.Windows.Media.Brush brush, double width = 16d, double height = 16d, System.Windows.Media.Brush borderBrush = null)
		{
			if (brush == null)
				return null;

			System.Windows.Media.RectangleGeometry geometry = new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(0, 0, width, height));
			System.Windows.Media.Pen borderPen = borderBrush != null ? new System.Windows.Media.Pen(borderBrush, 1) : null;
			return new System.Windows.Media.DrawingImage(new System.Windows.Media.GeometryDrawing(brush, borderPen, geometry));
		}

		/// <summary>
		/// Chooses the builder by the runtime type of the fill. A null fill or any other fill type
		/// yields null.
		/// </summary>
		internal static System.Windows.Media.Brush CreateCellFillBrush(Infragistics.Documents.Excel.CellFill resolvedCellFill)
		{
			System.Windows.Media.Brush brush = null;

			if (resolvedCellFill is Infragistics.Documents.Excel.CellFillPattern)
				brush = CreatePatternBrush((Infragistics.Documents.Excel.CellFillPattern)resolvedCellFill);
			else if (resolvedCellFill is Infragistics.Documents.Excel.CellFillLinearGradient)
				brush = CreateLinearGradient((Infragistics.Documents.Excel.CellFillLinearGradient)resolvedCellFill);
			else if (resolvedCellFill is Infragistics.Documents.Excel.CellFillRectangularGradient)
				brush = CreateRectangularGradient((Infragistics.Documents.Excel.CellFillRectangularGradient)resolvedCellFill);

			// CanFreeze guards against Freeze throwing on a brush that cannot be frozen. IsFrozen
			// skips brushes that are already frozen.
			if (brush != null && brush.CanFreeze && !brush.IsFrozen)
				brush.Freeze();

			return brush;
		}

		/// <summary>
		/// A null or empty fill gives null. A solid fill uses the cached brush and keeps its alpha,
		/// and a gradient fill uses the linear builder. Any other fill type gives null. wb, when
		/// given, replaces the workbook that the fill carries.
		/// </summary>
		internal static System.Windows.Media.Brush CreateChartFillBrush(Infragistics.Documents.Excel.Charts.ChartFillBase fill, Infragistics.Documents.Excel.Workbook wb = null)
		{
			if (fill == null || fill is Infragistics.Documents.Excel.Charts.ChartEmptyFill)
				return null;

			System.Windows.Media.Brush brush = null;

			Infragistics.Documents.Excel.Charts.ChartSolidFill solidFill = fill as Infragistics.Documents.Excel.Charts.ChartSolidFill;

			if (solidFill != null)
				brush = CreateBrush(wb ?? solidFill.Workbook, solidFill.Color, false);
			else if (fill is Infragistics.Documents.Excel.Charts.ChartGradientFill)
				brush = CreateLinearGradient((Infragistics.Documents.Excel.Charts.ChartGradientFill)fill, wb);

			if (brush != null && brush.CanFreeze && !brush.IsFrozen)
				brush.Freeze();

			return brush;
		}

		/// <summary>
		/// Returns null when there is no border, when its style is None, or when its fill yields no
		/// brush.
		/// </summary>
		internal static System.Windows.Media.Pen CreateChartOutlinePen(Infragistics.Documents.Excel.IWorkbookProvider workbookProvider, Infragistics.Documents.Excel.Charts.ChartBorder border, float pixelSize = 1f)
		{
			if (border == null)
				return null;

			Infragistics.Documents.Excel.Charts.BorderLineStyle lineStyle = border.LineStyle;

			if (lineStyle == Infragistics.Documents.Excel.Charts.BorderLineStyle.None)
				return null;

			Infragistics.Documents.Excel.Workbook workbook = workbookProvider != null ? workbookProvider.Workbook : null;
			System.Windows.Media.Brush brush = CreateChartFillBrush(border.FillResolved, workbook);

			if (brush == null)
				return null;

			double width = Infragistics.Documents.Excel.Workbook.ConvertPointsToTwips(border.WidthInPoints);
			// The width goes from points to twips to pixels and is then raised to at least
			// pixelSize. The (int) cast below drops any fraction: for example, 2.7 pixels becomes
			// a pen 2 wide.
			width = System.Math.Max(Infragistics.Documents.Excel.Workbook.ConvertTwipsToPixels(workbook, width, false, true), pixelSize);

			System.Windows.Media.Pen pen = new System.Windows.Media.Pen(brush, (int)width);
			pen.LineJoin = System.Windows.Media.PenLineJoin.Round;

			// The dashed styles take their pattern from CreateDashArray, and the pen stays solid
			// if that returns null. Solid and any style not listed keep the plain pen.
			switch (lineStyle)
			{
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.Dash:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.DashDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.DashDotDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.LongDash:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.LongDashDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.LongDashDotDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.RoundDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.SquareDot:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.SystemDash:
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.SystemDashDot:
					{
						float[] dashArray = CreateDashArray(lineStyle);

						if (dashArray != null)
						{
							System.Windows.Media.DoubleCollection dashes = new System.Windows.Media.DoubleCollection();

							foreach (float dash in dashArray)
								dashes.Add(dash);

							// WPF reads dash lengths as multiples of the pen thickness, so the
							// pattern scales with the width. The offset of 0 starts the pattern at
							// a dash.
							System.Windows.Media.DashStyle dashStyle = new System.Windows.Media.DashStyle(dashes, 0);
							dashStyle.Freeze();
							pen.DashStyle = dashStyle;
						}
						break;
					}
				case Infragistics.Documents.Excel.Charts.BorderLineStyle.Solid:
					break;
			}

			return pen;
		}

		internal static System.Windows.Media.ImageSource CreateChartPlaceholderImage(ISpreadsheetPaneOwner paneOwner)
		{
			// The cast throws InvalidCastException if the owner's render cache is not a
			// WpfSpreadsheetRenderCache.
			WpfSpreadsheetRenderCache renderCache = (WpfSpreadsheetRenderCache)paneOwner.RenderCache;
			// The placeholder is decoded on the first request and cached under "ChartPlaceholder",
			// so later calls reuse the same bitmap.
			System.Windows.Media.Imaging.BitmapSource image = renderCache.GetCachedResource<System.Windows.Media.Imaging.BitmapSource>(false, "ChartPlaceholder");

			if (image == null)
			{
				image = System.Windows.Media.Imaging.BitmapFrame.Create(renderCache.GetChartPlaceholderStream());
				renderCache.CacheResource<System.Windows.Media.Imaging.BitmapSource>(false, image, "ChartPlaceholder");
			}

			return image;
		}

		internal static System.Windows.Media.ImageSource CreateIconImage(Spreadsheet spreadsheet, Infragistics.Documents.Excel.FormatConditionIcon icon)
		{
			return CreateIconImage((WpfSpreadsheetRenderCache)spreadsheet.SheetManager.OwnerState.RenderCache, icon);
		}

		/// <summary>
		/// Caches the decoded icon strip under "IconImage" and crops one 16x16 cell from it. The
		/// icon's value picks a 1-based slot: for example, value 3 gives x = 16 * 2 = 32.
		/// </summary>
		internal static System.Windows.Media.ImageSource CreateIconImage(WpfSpreadsheetRenderCache renderCache, Infragistics.Documents.Excel.FormatConditionIcon icon)
		{
			System.Windows.Media.Imaging.BitmapSource iconStrip = renderCache.GetCachedResource<System.Windows.Media.Imaging.BitmapSource>(false, "IconImage");

			if (iconStrip == null)
			{
				iconStrip = System.Windows.Media.Imaging.BitmapFrame.Create(renderCache.GetIconImageStream());
				renderCache.CacheResource<System.Windows.Media.Imaging.BitmapSource>(false, iconStrip, "IconImage");
			}

			// the strip holds the 16x16 icons side by side
			return new System.Windows.Media.Imaging.CroppedBitmap(iconStrip, new System.Windows.Int32Rect(16 * ((int)icon - 1), 0, 16, 16));
		}

		/// <summary>
		/// The brush tiles a 2x2 cell in which only the top-left and bottom-right pixels are
		/// painted. A line drawn with this pen therefore alternates painted and empty pixels
		/// instead of looking solid.
		/// </summary>
		internal static System.Windows.Media.Pen CreateCustomGridlinePen(System.Windows.Media.Brush brush)
		{
			System.Windows.Media.Pen pen = new System.Windows.Media.Pen();
			System.Windows.Media.DrawingBrush drawingBrush = new System.Windows.Media.DrawingBrush();
			drawingBrush.AlignmentX = System.Windows.Media.AlignmentX.Left;
			drawingBrush.AlignmentY = System.Windows.Media.AlignmentY.Top;
			drawingBrush.TileMode = System.Windows.Media.TileMode.Tile;
			drawingBrush.Stretch = System.Windows.Media.Stretch.None;
			drawingBrush.Viewport = new System.Windows.Rect(0, 0, 2, 2);
			drawingBrush.ViewportUnits = System.Windows.Media.BrushMappingMode.Absolute;

			System.Windows.Media.GeometryGroup group = new System.Windows.Media.GeometryGroup();
			group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(0, 0, 1, 1)));
			group.Children.Add(new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(1, 1, 1, 1)));

			drawingBrush.Drawing = new System.Windows.Media.GeometryDrawing(brush, null, group);
			pen.Brush = drawingBrush;
			return pen;
		}

		internal static System.Windows.Style CreateEmptyStyle()
		{
			System.Windows.Style style = new System.Windows.Style();
			// Sealing makes the style read-only, so no setters or triggers can be added to it
			// later.
			style.Seal();
			return style;
		}

		/// <summary>
		/// Resolves the followed-hyperlink color with forceOpaque set to true and returns the
		/// cached solid brush for it.
		/// </summary>
		public static System.Windows.Media.Brush CreateFollowedHyperlinkBrush(Infragistics.Documents.Excel.Workbook workbook)
		{
			return CreateBrush(workbook, GetFollowedHyperlinkColor(workbook), true);
		}

		/// <summary>
		/// Lays out the header text as one left-to-right line that never wraps and is left-aligned.
		/// It uses glyph-run text when GlyphRunFormattedText.Create succeeds, and otherwise a
		/// SingleLineFormattedText over the whole string with the given formatter.
		/// </summary>
		internal static SpreadsheetText CreateHeaderFormattedText(string headerText, IGTextRunProperties props, System.Windows.Media.TextFormatting.TextFormatter defaultFormatter)
		{
			IGTextParagraphProperties paragraphProps = new IGTextParagraphProperties(System.Windows.FlowDirection.LeftToRight, props, System.Windows.TextWrapping.NoWrap, IGTextAlignment.Left);
			IGFormattedText formattedText = GlyphRunFormattedText.Create(headerText, props, paragraphProps);

			if (formattedText == null)
				formattedText = new SingleLineFormattedText(new StringTextSource(headerText, 0, headerText.Length, props), props, paragraphProps, 0, defaultFormatter);

			return new WpfSpreadsheetText(formattedText, props);
		}

		internal static System.Windows.Media.ImageSource CreateImageSource(Spreadsheet spreadsheet, Infragistics.Documents.Excel.FormatConditionIcon icon)
		{
			// An icon whose numeric value is -1 returns null without reaching the render cache.
			if ((int)icon == -1)
				return null;

			return CreateIconImage(spreadsheet, icon);
		}

		internal static System.Windows.Media.ImageSource CreateImageSource(Spreadsheet spreadsheet, Infragistics.Documents.Excel.CellFill fill)
		{
			// The fill is resolved against the workbook before the brush is built. A null fill
			// passes null through, which gives no image.
			System.Windows.Media.Brush brush = CreateCellFillBrush(fill != null ? fill.ToResolvedColorFill(spreadsheet.Workbook) : null);

			if (brush == null)
				return null;

			return CreateBrushImage(brush, 16d, 16d, null);
		}

		internal static System.Windows.Media.ImageSource CreateImageSource(Spreadsheet spreadsheet, Infragistics.Documents.Excel.WorkbookColorInfo color)
		{
			System.Windows.Media.Brush brush = CreateBrush(spreadsheet.Workbook, color, true);

			if (brush == null)
				return null;

			return CreateBrushImage(brush, 16d, 16d, null);
		}

		/// <summary>
		/// Copies the cell gradient stops into parallel color and offset lists. It passes no
		/// workbook and keeps forceOpaque set to true.
		/// </summary>
		internal static System.Windows.Media.Brush CreateLinearGradient(Infragistics.Documents.Excel.CellFillLinearGradient fill)
		{
			System.Collections.Generic.List<Infragistics.Documents.Excel.WorkbookColorInfo> colors = new System.Collections.Generic.List<Infragistics.Documents.Excel.WorkbookColorInfo>();
			System.Collections.Generic.List<double> positions = new System.Collections.Generic.List<double>();

			foreach (Infragistics.Documents.Excel.CellFillGradientStop stop in fill.Stops)
			{
				colors.Add(stop.ColorInfo);
				positions.Add(stop.Offset);
			}

			return CreateLinearGradient(fill.Angle, colors, positions, null, true);
		}

		/// <summary>
		/// Uses the given workbook, or else the fill's own. forceOpaque is false, so stop colors
		/// keep their alpha.
		/// </summary>
		internal static System.Windows.Media.Brush CreateLinearGradient(Infragistics.Documents.Excel.Charts.ChartGradientFill fill, Infragistics.Documents.Excel.Workbook wb = null)
		{
			System.Collections.Generic.List<Infragistics.Documents.Excel.WorkbookColorInfo> colors = new System.Collections.Generic.List<Infragistics.Documents.Excel.WorkbookColorInfo>();
			System.Collections.Generic.List<double> positions = new System.Collections.Generic.List<double>();

			foreach (Infragistics.Documents.Excel.Charts.GradientStop stop in fill.GetStops())
			{
				colors.Add(stop.Color);
				positions.Add(stop.Position);
			}

			return CreateLinearGradient(fill.Angle, colors, positions, wb ?? fill.Workbook, false);
		}

		/// <summary>
		/// Each colors[i] pairs with positions[i], so positions needs at least as many entries as
		/// colors. The points are relative to the brush's bounding box, which is the default
		/// mapping mode of LinearGradientBrush.
		/// </summary>
		internal static System.Windows.Media.Brush CreateLinearGradient(double angle, System.Collections.Generic.List<Infragistics.Documents.Excel.WorkbookColorInfo> colors, System.Collections.Generic.List<double> positions, Infragistics.Documents.Excel.Workbook workbook = null, bool forceOpaque = true)
		{
			System.Windows.Media.LinearGradientBrush brush = new System.Windows.Media.LinearGradientBrush();

			for (int i = 0; i < colors.Count; i++)
			{
				System.Drawing.Color resolved = colors[i].GetResolvedColorInternal(workbook, forceOpaque, false);
				System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(resolved.A, resolved.R, resolved.G, resolved.B);
				brush.GradientStops.Add(new System.Windows.Media.GradientStop(color, positions[i]));
			}

			// project the angle onto a circle around the center of the unit square
			double radians = ToRadians(angle);
			// The radius is half the diagonal of the unit square, about 0.7071. A point at this
			// distance from the center lies on or outside the square at any angle.
			double radius = 0.5 * System.Math.Sqrt(2);

			// For an angle of 0, end X is 0.5 + 0.7071 = 1.21 and end Y is 0.5. After clamping,
			// the gradient runs from (0, 0.5) to (1, 0.5). Rounding to two places removes float
			// noise: a cosine of about 6e-17 still gives exactly 0.5.
			double endX = System.Math.Round(0.5 + radius * System.Math.Cos(radians), 2, System.MidpointRounding.AwayFromZero);
			double endY = System.Math.Round(0.5 + radius * System.Math.Sin(radians), 2, System.MidpointRounding.AwayFromZero);

			// Adding pi puts the start point diametrically opposite the end point, on the far side
			// of the center.
			radians += System.Math.PI;

			double startX = System.Math.Round(0.5 + radius * System.Math.Cos(radians), 2, System.MidpointRounding.AwayFromZero);
			double startY = System.Math.Round(0.5 + radius * System.Math.Sin(radians), 2, System.MidpointRounding.AwayFromZero);

			// Clamping pulls the points that fall outside the square back onto its edges, so both
			// points stay inside the 0 to 1 range.
			endX = Infragistics.CoreUtilities.Clamp(endX, 0d, 1d);
			endY = Infragistics.CoreUtilities.Clamp(endY, 0d, 1d);
			startX = Infragistics.CoreUtilities.Clamp(startX, 0d, 1d);
			startY = Infragistics.CoreUtilities.Clamp(startY, 0d, 1d);

			brush.StartPoint = new System.Windows.Point(startX, startY);
			brush.EndPoint = new System.Windows.Point(endX, endY);
			return brush;
		}
	}
}
