/*
 * Shares rendering resources and measurements among the platform-specific caches derived from it.
 * Resources live in a short-term and a long-term dictionary keyed by object, with the value's type
 * as the default key. Short-term entries are disposed when the outermost BeginMeasure/EndMeasure
 * pair ends, when the DisposableCache is disposed, or on Clear. Column-header height and
 * row-header width are recomputed only when their inputs change, and the width reuses the font and
 * zoom stored by the height calculation. The file also defines measured text pieces and maps that
 * turn relative row and column positions into cells of one or more source regions, repeating the
 * source pattern.
 */
#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal abstract class SpreadsheetRenderCache
    {
        internal static readonly Color ChartPlaceholderFillColor = Color.FromArgb(255, 243, 243, 243); 

        /// <summary>
        /// Nesting depth of BeginMeasure/EndMeasure calls. Any value above zero means a measure
        /// pass is running.
        /// </summary>
        private int _measureCount;
        /// <summary>
        /// Short-term entries are disposed in bulk at the end of a measure pass. Long-term entries
        /// stay until Clear removes them, and Clear does not dispose them.
        /// </summary>
        private readonly Dictionary<object, object> _shortCachedResources;
        private readonly Dictionary<object, object> _longCachedResources;
        /// <summary>
        /// Created on first request and then reused for the life of the cache.
        /// </summary>
        private DisposableCache _disposableCache;
        /// <summary>
        /// Exists only during a measure pass. It is disposed when the pass ends or when ZoomFactor
        /// changes.
        /// </summary>
        private MeasureTextMetricsProvider _measureTextProvider;
        private double _zoomFactor;
        /// <summary>
        /// When false, text metrics providers are always created with zoom 1, whatever ZoomFactor
        /// holds.
        /// </summary>
        internal readonly bool ShouldRemeasureAfterZoomLevelChanged;



        // Cached values for calculating column header height.
        private WorkbookFontSnapshot _cachedHeaderFont;
        /// <summary>
        /// The inputs the cached header height was computed from. A change in any of them triggers
        /// a recompute.
        /// </summary>
        private CellReferenceMode _cachedHeaderFontMode;
        private double _cachedHeaderZoom;
        private double _cachedHeaderHeight;
        private double _cachedHeaderPixelY;

        /// <summary>
        /// The maxRowIndex that _cachedHeaderWidth was measured for. A value of -1 forces the next
        /// width call to recompute.
        /// </summary>
        private int _cachedHeaderWidthIndex;
        private double _cachedHeaderWidth;

        public abstract Infragistics.Documents.Excel.Workbook Workbook { get; }

        public abstract double CalculateHeaderTextWidth(SpreadsheetScrollRegion scrollRegion, string text);

        protected abstract double CalculateHeaderTextHeight(IWorkbookFont font, double zoomLevel, string text);

        protected abstract double CalculateHeaderTextWidth(IWorkbookFont font, double zoomLevel, string text);

        protected SpreadsheetRenderCache(bool shouldRemeasureAfterZoomLevelChanged)
        {
            ShouldRemeasureAfterZoomLevelChanged = shouldRemeasureAfterZoomLevelChanged;

            _shortCachedResources = new Dictionary<object, object>();
            _longCachedResources = new Dictionary<object, object>();
        }

        protected bool IsInMeasure { get { return _measureCount > 0; } }

        internal double ZoomFactor
        {
            get { return _zoomFactor; }
            set
            {
                // Only a real change drops the measure provider, because it was built for the
                // previous zoom. The next GetOrCreateDisplayTextMetricsProvider call during a
                // measure pass then builds a new one.
                if (value != _zoomFactor)
                {
                    _zoomFactor = value;
                    this.DisposeMeasureTextProvider();
                }
            }
        }

        /// <summary>
        /// Must be paired with EndMeasure. Nested pairs are allowed, and only the outermost
        /// EndMeasure releases resources.
        /// </summary>
        internal void BeginMeasure()
        {
            _measureCount++;
        }

        public T CacheResource<T>(bool isShortTerm, T value, object key = null) where T : class
        {
            // The key defaults to typeof(T), so two values of the same type cached without
            // explicit keys replace each other.
            return this.CacheResource(isShortTerm ? _shortCachedResources : _longCachedResources, value, key ?? typeof(T));
        }

        private T CacheResource<T>(Dictionary<object, object> dictionary, T value, object key) where T : class
        {
            // Overwrites any existing entry under the key without disposing it.
            dictionary[key] = value;

            return value;
        }

        internal double CalculateColumnHeaderHeight(Worksheet worksheet, double pixelSizeY)
        {
            if (worksheet == null)
                return 0;

            // Uses the worksheet's normal-view magnification, given as a percentage.
            return this.CalculateColumnHeaderHeight(worksheet.Workbook, worksheet.DisplayOptions.MagnificationInNormalView, pixelSizeY);
        }

        internal double CalculateColumnHeaderHeight(Infragistics.Documents.Excel.Workbook wb, int magnification, double pixelSizeY)
        {
            if (wb == null)
                return 0;

            // Get a WorkbookFont representing the Font of the Normal style.  If this is different
            // this is different than the last call to this method, recalculate things.
            double zoom = magnification / 100.0;

            CellReferenceMode mode = wb.CellReferenceMode;
            var styleData = wb.Styles.NormalStyle.StyleFormatInternal;
            // Builds a snapshot of the Normal style's font, reusing the cached snapshot's Create
            // when one exists. The result is compared with the cached snapshot below.
            var newFont = _cachedHeaderFont == null
                ? new WorkbookFontSnapshot(styleData)
                : _cachedHeaderFont.Create(styleData);

            if (_cachedHeaderFont != newFont || _cachedHeaderFontMode != mode || _cachedHeaderZoom != zoom || _cachedHeaderPixelY != pixelSizeY)
            {
                _cachedHeaderFont = newFont;
                _cachedHeaderFontMode = mode;
                _cachedHeaderZoom = zoom;
                // The row-header width is measured with the header font and zoom, so it is
                // invalidated whenever they are replaced.
                _cachedHeaderWidthIndex = -1;
                _cachedHeaderPixelY = pixelSizeY;

                // Measures the header text of the first column in the workbook's current reference
                // mode.
                string text = mode == CellReferenceMode.A1 ? SpreadsheetPaneManager.GetColumnHeaderTextA1(0) : SpreadsheetPaneManager.GetColumnHeaderTextR1C1(0);
                // For example, a measured height of 15 at zoom 1.5 with pixelSizeY 1 gives 22.5,
                // then +3 margin and +1 border = 26.5.
                double h = this.CalculateHeaderTextHeight(_cachedHeaderFont, _cachedHeaderZoom, text) * _cachedHeaderZoom;

                // Add some margin on top and bottom.
                h += 3 * pixelSizeY;

                // Add the height of the bottom border.
                h += pixelSizeY;

                _cachedHeaderHeight = h;
            }

            return _cachedHeaderHeight;
        }

        /// <summary>
        /// Relies on _cachedHeaderFont and _cachedHeaderZoom set by CalculateColumnHeaderHeight, so
        /// that method must run first. The result is reused for the same maxRowIndex whatever
        /// pixelSizeX is passed, until the header inputs change.
        /// </summary>
        internal double CalculateRowHeaderWidth(int maxRowIndex, Worksheet worksheet, double pixelSizeX)
        {
            // If the max row is really small, just default to a min of three-digit width.
            if (maxRowIndex < 100)
                maxRowIndex = 100;

            if (_cachedHeaderWidthIndex != maxRowIndex)
            {
                _cachedHeaderWidthIndex = maxRowIndex;

                // Always use maximum width of R1C1 style row number for spreadsheet.
                string text = SpreadsheetPaneManager.GetColumnHeaderTextR1C1(maxRowIndex);
                // For example, a measured width of 20 at zoom 1 with pixelSizeX 1 gives 20 + 3
                // margin + 1 border = 24.
                double w = this.CalculateHeaderTextWidth(_cachedHeaderFont, _cachedHeaderZoom, text) * _cachedHeaderZoom;

                // Add some margin on left and right.
                w += 3 * pixelSizeX;

                // Add the width of the right border.
                w += pixelSizeX;

                _cachedHeaderWidth = w;
            }

            return _cachedHeaderWidth;
        }

        /// <summary>
        /// Setting _cachedHeaderPixelY to int.MinValue makes the next height call see changed
        /// inputs and recompute. Long-term entries are removed without being disposed, while
        /// short-term ones are disposed. Derived caches then clear their own state in
        /// ClearOverride.
        /// </summary>
        public void Clear()
        {
            _cachedHeaderFont = null;
            _cachedHeaderZoom = 0;
            _cachedHeaderWidthIndex = -1;
            _cachedHeaderPixelY = int.MinValue;

            _longCachedResources.Clear();
            this.ReleaseShortTermResources();

            this.ClearOverride();
        }

        protected abstract void ClearOverride();

        private void DisposeMeasureTextProvider()
        {
            if (_measureTextProvider != null)
            {
                // The field is nulled before disposing, so later calls build a fresh provider.
                // Only the inner provider is disposed here.
                var measureTextProvider = _measureTextProvider;
                _measureTextProvider = null;
                measureTextProvider.InnerProvider.Dispose();
            }
        }

        internal void EndMeasure()
        {
            _measureCount--;
            // Only the EndMeasure that returns the depth to zero ends the pass.
            if (_measureCount == 0)
            {
                this.OnEndMeasure();
            }
        }

        public abstract TextMetricsProviderBase CreateDisplayTextMetricsProvider(double zoomFactor);

        public abstract double GetUnderlineHeight(WorksheetCellFormatData format, double dpiY);

        internal Stream GetIconImageStream()
        {
            // GetManifestResourceStream returns null when the resource name is absent.
            return typeof(SpreadsheetRenderCache).Assembly.GetManifestResourceStream("Infragistics.Controls.Grids.Spreadsheet_Icons.png");
        }

        internal Stream GetChartPlaceholderStream()
        {
            return typeof(SpreadsheetRenderCache).Assembly.GetManifestResourceStream("Infragistics.Controls.Grids.ChartPlaceholder.png");
        }

        internal TextMetricsProviderBase GetOrCreateDisplayTextMetricsProvider()
        {
            // During a measure pass, one wrapped provider is shared by all callers. Outside a
            // pass, each call creates a new provider.
            if (this.IsInMeasure)
            {
                // Cache the measure provider while measuring; it is released at the end of the
                // measure or when the zoom changes.
                if (_measureTextProvider == null)
                {
                    // Uses zoom 1 unless the cache was built to remeasure on zoom changes.
                    double zoomFactor = this.ShouldRemeasureAfterZoomLevelChanged ? this.ZoomFactor : 1;
                    _measureTextProvider = new MeasureTextMetricsProvider(this.CreateDisplayTextMetricsProvider(zoomFactor), this.Workbook);
                }

                return _measureTextProvider;
            }

            double zoom = this.ShouldRemeasureAfterZoomLevelChanged ? this.ZoomFactor : 1;

            return this.CreateDisplayTextMetricsProvider(zoom);
        }

        public abstract bool IsTransparentResource(SpreadsheetResourceId id);

        internal IDisposable GetShortTermDisposableCache()
        {
            // Disposing the returned object releases short-term resources but leaves it usable, so
            // the same instance is handed out every time.
            if (_disposableCache == null)
                _disposableCache = new DisposableCache(this);

            return _disposableCache;
        }

        public T GetCachedResource<T>(bool isShortTerm, object key = null) where T : class
        {
            // Returns null when the key is missing. A stored value of an incompatible type makes
            // the cast throw InvalidCastException.
            return this.GetCachedResource<T>(isShortTerm ? _shortCachedResources : _longCachedResources, key ?? typeof(T));
        }

        private T GetCachedResource<T>(Dictionary<object, object> dictionary, object key) where T : class
        {
            object o;
            dictionary.TryGetValue(key, out o);

            return (T)o;
        }

        protected virtual void OnEndMeasure()
        {
            // Overrides should call this base method so short-term resources and the measure
            // provider are released.
            this.ReleaseShortTermResources();
            this.DisposeMeasureTextProvider();
        }

        protected void ReleaseShortTermResource(object key)
        {
            object value;
            if (_shortCachedResources.TryGetValue(key, out value))
            {
                // A disposable value is disposed before it is removed from the dictionary.
                if (value is IDisposable)
                    ((IDisposable)value).Dispose();

                _shortCachedResources.Remove(key);
            }
        }

        internal void ReleaseShortTermResources()
        {
            // Copies the values and clears the dictionary before disposing them. This way, a
            // Dispose that touches this cache does not change the dictionary while it is being
            // enumerated.
            object[] resources = _shortCachedResources.Values.ToArray();
            _shortCachedResources.Clear();

            foreach (object o in resources)
            {
                var dispose = o as IDisposable;

                if (dispose != null)
                    dispose.Dispose();
            }
        }

        public virtual SpreadsheetText CreatePaddedSpreadsheetText(string text, string textWithPlaceholders, Infragistics.Documents.Excel.Workbook wb, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color requiredforeground)
        {
            var textDoc = SpreadsheetUtilities.CreatePlaceholderFormattedTextDocument(text, textWithPlaceholders, wb, textAlignment, format, isVisitedHyperlink, requiredforeground);
            var left = this.CreateSpreadsheetText(textDoc, format, availableWidth, textAlignment, wrapText, isVisitedHyperlink, zoomFactor, requiredforeground);

            return left;
        }

        public virtual SpreadsheetText CreatePaddedSpreadsheetText(string text1, string textWithPlaceholders1, string text2, string textWithPlaceholders2, Infragistics.Documents.Excel.Workbook wb, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color requiredforeground)
        {
            var textDoc = SpreadsheetUtilities.CreatePlaceholderFormattedTextDocument(text1, textWithPlaceholders1, wb, textAlignment, format, isVisitedHyperlink, requiredforeground);
            var left = this.CreateSpreadsheetText(textDoc, format, availableWidth, textAlignment, wrapText, isVisitedHyperlink, zoomFactor, requiredforeground);

            // The second text is always right-aligned, whatever textAlignment is. Both texts are
            // laid out against the full availableWidth.
            var textDoc2 = SpreadsheetUtilities.CreatePlaceholderFormattedTextDocument(text2, textWithPlaceholders2, wb, IGTextAlignment.Right, format, isVisitedHyperlink, requiredforeground);
            var right = this.CreateSpreadsheetText(textDoc2, format, availableWidth, IGTextAlignment.Right, wrapText, isVisitedHyperlink, zoomFactor, requiredforeground);

            return new SpreadsheetTextWithPadding(left, right);
        }

        public abstract SpreadsheetText CreateSpreadsheetText(FormattedString fs, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color requiredforeground);

        public abstract SpreadsheetText CreateSpreadsheetText(string text, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color requiredforeground);

        public abstract SpreadsheetText CreateSpreadsheetText(IGFormattedTextDocument text, WorksheetCellFormatData format, double availableWidth, IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color requiredforeground);

        /// <summary>
        /// Lets callers wrap work in a using block so short-term resources are released when it
        /// ends.
        /// </summary>
        private class DisposableCache : IDisposable
        {
            private readonly SpreadsheetRenderCache _cache;

            internal DisposableCache(SpreadsheetRenderCache cache)
            {
                _cache = cache;
            }

            public void Dispose()
            {
                _cache.ReleaseShortTermResources();
            }
        }

        /// <summary>
        /// Forwards every measurement to InnerProvider. Because its own Dispose does not dispose
        /// the inner provider, callers that dispose the shared measure-pass provider leave the
        /// inner one alive for DisposeMeasureTextProvider to release.
        /// </summary>
        private class MeasureTextMetricsProvider : TextMetricsProviderBase
        {
            internal readonly TextMetricsProviderBase InnerProvider;

            internal MeasureTextMetricsProvider(TextMetricsProviderBase innerProvider, Infragistics.Documents.Excel.Workbook workbook)
                : base(workbook)
            {
                this.InnerProvider = innerProvider;
            }

            public override double GetDefaultRowHeight(WorksheetCellFormatData format)
            {
                return this.InnerProvider.GetDefaultRowHeight(format);
            }

            public override Size MeasureText(WorksheetCellFormatData format, string text, Size? proposedSize = null, bool scaleForDpi = true, bool forceSingleLine = false)
            {
                return this.InnerProvider.MeasureText(format, text, proposedSize, scaleForDpi, forceSingleLine);
            }

            public override double GetUnderlineHeight(WorksheetCellFormatData format)
            {
                return this.InnerProvider.GetUnderlineHeight(format);
            }

            public override bool IsDisplayProvider
            {
                get { return this.InnerProvider.IsDisplayProvider; }
            }

            public override string ToString()
            {
                return this.InnerProvider.ToString();
            }

            public override void Dispose()
            {
                base.Dispose();
            }
        }
    }

    /// <summary>
    /// A piece of laid-out text whose size is known.
    /// </summary>
    internal abstract class SpreadsheetText
    {
        protected SpreadsheetText() { }

        public abstract double Height { get; }
        public abstract double Width { get; }
        public virtual bool IsPaddedText { get { return false; } }
    }

    /// <summary>
    /// Pairs a left part and a right-aligned part. For example, 40×12 and 20×15 give a width of 60
    /// and a height of 15.
    /// </summary>
    internal class SpreadsheetTextWithPadding : SpreadsheetText
    {
        internal readonly SpreadsheetText Left;
        internal readonly SpreadsheetText Right;

        internal SpreadsheetTextWithPadding(SpreadsheetText left, SpreadsheetText right)
        {
            this.Left = left;
            this.Right = right;
        }

        public override double Height
        {
            get { return Math.Max(this.Left.Height, this.Right.Height); }
        }

        public override double Width
        {
            get { return this.Left.Width + this.Right.Width; }
        }

        public override bool IsPaddedText
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Maps relative row and column positions onto cells of one or more source regions. Positions
    /// wrap around by modulo, so the source pattern repeats across any larger target.
    /// </summary>
    internal abstract class CellRegionMapBase
    {
        /// <summary>
        /// A linear search; any region containing the whole address counts.
        /// </summary>
        internal virtual bool DoesSourceContain(WorksheetRegionAddress address)
        {
            foreach (WorksheetRegionAddress source in this.SourceRegions)
                if (source.Contains(address))
                    return true;
            return false;
        }

        internal abstract CellRegionMapBase ToUnion();

        public abstract int GetColumn(int relativeColumn);

        public abstract int GetRow(int relativeRow);

        public virtual WorksheetRegionAddress GetSourceRegion(int srcRowIndex, short srcColIndex)
        {
            foreach (var r in this.SourceRegions)
                if (r.Contains(srcRowIndex, srcColIndex))
                    return r;

            // No region contains the cell.
            return WorksheetRegionAddress.InvalidReference;
        }

        public abstract int GetSourceRegionRowOffset(int sourceRegionIndex);

        public abstract int GetSourceRegionColOffset(int sourceRegionIndex);

        public abstract IntRange[] SourceColumns { get; }

        public abstract IntRange[] SourceRows { get; }

        public abstract WorksheetRegionAddress[] SourceRegions { get; }

        public abstract int SourceWidth { get; }

        public abstract int SourceHeight { get; }
    }

    /// <summary>
    /// A map over one region, in which relative positions repeat every SourceWidth columns and
    /// SourceHeight rows.
    /// </summary>
    internal class CellRegionMapSingle : CellRegionMapBase
    {
        private WorksheetRegionAddress _source;
        private int _sourceWidth;
        private int _sourceHeight;
        private IntRange[] _sourceRows;
        private IntRange[] _sourceColumns;
        private WorksheetRegionAddress[] _sources;

        internal CellRegionMapSingle(WorksheetRegionAddress source)
        {
            this._source = source;
            _sourceWidth = source.Width;
            _sourceHeight = source.Height;
            _sourceRows = new[] { new IntRange(source.FirstRowIndex, source.LastRowIndex) };
            _sourceColumns = new[] { new IntRange(source.FirstColumnIndex, source.LastColumnIndex) };
            _sources = new[] { source };
        }

        internal override bool DoesSourceContain(WorksheetRegionAddress address)
        {
            return _source.Contains(address);
        }

        public override int GetColumn(int relativeColumn)
        {
            // For example, source columns 2–4 have width 3, so relativeColumn 7 gives 7 % 3 = 1
            // and maps to column 3.
            return _source.FirstColumnIndex + (relativeColumn % _sourceWidth);
        }

        public override int GetRow(int relativeRow)
        {
            return _source.FirstRowIndex + (relativeRow % _sourceHeight);
        }

        public override WorksheetRegionAddress GetSourceRegion(int srcRowIndex, short srcColIndex)
        {
            return _source.Contains(srcRowIndex, srcColIndex) ? _source : WorksheetRegionAddress.InvalidReference;
        }

        /// <summary>
        /// The single region starts the union, so both offsets are always zero.
        /// </summary>
        public override int GetSourceRegionRowOffset(int sourceRegionIndex)
        {
            return 0;
        }

        public override int GetSourceRegionColOffset(int sourceRegionIndex)
        {
            return 0;
        }

        public override IntRange[] SourceColumns
        {
            get { return _sourceColumns; }
        }

        public override IntRange[] SourceRows
        {
            get { return _sourceRows; }
        }

        public override WorksheetRegionAddress[] SourceRegions
        {
            get { return _sources; }
        }

        public override int SourceWidth
        {
            get { return _sourceWidth; }
        }

        public override int SourceHeight
        {
            get { return _sourceHeight; }
        }

        /// <summary>
        /// A single region is already its own union.
        /// </summary>
        internal override CellRegionMapBase ToUnion()
        {
            return this;
        }
    }

    /// <summary>
    /// A map over regions that must form a grid. After sorting by first row and then first column,
    /// each band of rows shares one row span, and every band has the same column spans in the same
    /// order. Both rows and columns must strictly increase without overlap. Positions wrap around
    /// the combined size, which leaves out any gaps between regions.
    /// </summary>
    internal class CellRegionMapMany : CellRegionMapBase, IComparer<WorksheetRegionAddress>
    {
        private WorksheetRegionAddress[] _sources;
        private int[] _columnWidths;
        private int[] _rowHeights;
        private int _unionWidth;
        private int _unionHeight;
        private IntRange[] _sourceRows;
        private IntRange[] _sourceColumns;

        internal CellRegionMapMany(WorksheetRegionAddress[] sources)
        {
            // Null input throws ArgumentNullException, and fewer than two regions throws
            // ArgumentException.
            if (sources == null)
                throw new ArgumentNullException();
            if (sources.Length < 2)
                throw new ArgumentException();

            var sourcesList = new List<WorksheetRegionAddress>(sources);
            // Uses this class's comparer, which orders by first row and then first column, giving
            // a row-major layout.
            sourcesList.Sort(this);
            _sources = sourcesList.ToArray();

            // Establish column count within one pane from firstRow.
            int columnCount = 0;
            int firstRow = _sources[0].FirstRowIndex;
            for (int i = 0; i < _sources.Length; i++)
            {
                if (_sources[i].FirstRowIndex != firstRow)
                    break;
                columnCount++;
            }

            // For example, five regions whose first band holds two leave a remainder of 1, so they
            // cannot form a grid.
            if (_sources.Length % columnCount > 0)
                throw new InvalidMultipleRangeSelection();

            // Ensure ranges within the same pane are consistent.
            for (int i = 0; i < sources.Length; i++)
            {
                // firstInRow is the index, within the first band, of the region in the same column
                // position as i.
                var firstInRow = i % columnCount;
                if (i != firstInRow)
                {
                    // In later bands, each region must span the same columns as the first band's
                    // region at that position.
                    if (_sources[i].FirstColumnIndex != _sources[firstInRow].FirstColumnIndex ||
                        _sources[i].LastColumnIndex != _sources[firstInRow].LastColumnIndex)
                        throw new InvalidMultipleRangeSelection();
                }
                else if (i > 0 && _sources[i].FirstColumnIndex <= _sources[i - 1].LastColumnIndex)
                    throw new InvalidMultipleRangeSelection();
                // Inside a band, each region must span the same rows as its left neighbour. The
                // first region of each later band must start below the previous band.
                if (i % columnCount != 0)
                {
                    if (_sources[i].FirstRowIndex != _sources[i - 1].FirstRowIndex ||
                        _sources[i].LastRowIndex != _sources[i - 1].LastRowIndex)
                        throw new InvalidMultipleRangeSelection();
                }
                else if (i > 0 && _sources[i].FirstRowIndex <= _sources[i - 1].LastRowIndex)
                    throw new InvalidMultipleRangeSelection();
            }

            // For example, A1:B2, D1:D2, A4:B5 and D4:D5 give 2 columns and 2 bands, widths [2,1],
            // heights [2,2], a union width of 3 and a union height of 4.
            int rowCount = _sources.Length / columnCount;

            _columnWidths = new int[columnCount];
            _sourceColumns = new IntRange[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                var source = _sources[i];
                _columnWidths[i] = source.Width;
                _sourceColumns[i] = new IntRange(source.FirstColumnIndex, source.LastColumnIndex);
            }
            _rowHeights = new int[rowCount];
            _sourceRows = new IntRange[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                var source = _sources[i * columnCount];
                _rowHeights[i] = source.Height;
                _sourceRows[i] = new IntRange(source.FirstRowIndex, source.LastRowIndex);
            }

            _unionWidth = Sum(_columnWidths);
            _unionHeight = Sum(_rowHeights);
        }

        public override int GetColumn(int relativeColumn)
        {
            // Using the example grid, relativeColumn 2 gives 2 % 3 = 2. That is past width 2,
            // leaving 0 in region 1, so it maps to column D.
            int widthRem = relativeColumn % _unionWidth;
            int offsetInSource;
            int region = GetIndex(_columnWidths, widthRem, out offsetInSource);
            return _sources[region].FirstColumnIndex + offsetInSource;
        }

        public override int GetRow(int relativeRow)
        {
            int heightRem = relativeRow % _unionHeight;
            int offsetInSource;
            // Multiplies the band index by the column count to get the first region of that band
            // in the row-major array.
            int region = GetIndex(_rowHeights, heightRem, out offsetInSource) * _columnWidths.Length;
            return _sources[region].FirstRowIndex + offsetInSource;
        }

        /// <summary>
        /// Sums the heights of the bands above the region's band. In the example grid, region 3
        /// (D4:D5) has an offset of 2.
        /// </summary>
        public override int GetSourceRegionRowOffset(int sourceRegionIndex)
        {
            var source = _sources[sourceRegionIndex];
            int rowOffset = 0;
            foreach (var r in _sourceRows)
            {
                if (r.Start == source.FirstRowIndex)
                {
                    break;
                }
                // Each range is inclusive, hence the +1.
                rowOffset += (r.End - r.Start) + 1;
            }
            return rowOffset;
        }

        public override int GetSourceRegionColOffset(int sourceRegionIndex)
        {
            var source = _sources[sourceRegionIndex];
            int colOffset = 0;
            foreach (var c in _sourceColumns)
            {
                if (c.Start == source.FirstColumnIndex)
                {
                    break;
                }
                colOffset += (c.End - c.Start) + 1;
            }
            return colOffset;
        }

        public override IntRange[] SourceColumns
        {
            get { return _sourceColumns; }
        }

        public override IntRange[] SourceRows
        {
            get { return _sourceRows; }
        }

        public override WorksheetRegionAddress[] SourceRegions
        {
            get { return _sources; }
        }

        public override int SourceWidth
        {
            get { return _unionWidth; }
        }

        public override int SourceHeight
        {
            get { return _unionHeight; }
        }

        internal override CellRegionMapBase ToUnion()
        {
            // The bounding region runs from the first band's top to the last band's bottom and
            // from the first column to the last, including any gaps. In the example grid this is
            // A1:D5.
            return new CellRegionMapSingle(new WorksheetRegionAddress(_sourceRows[0].Start, _sourceRows.Last().End,
                (short)_sourceColumns[0].Start, (short)_sourceColumns.Last().End));
        }

        /// <summary>
        /// Walks the extents, subtracting each one until the remainder fits, and returns that index
        /// with the remainder as the offset. If the value exceeds the total, it falls back to index
        /// 0 with offset 0.
        /// </summary>
        private static int GetIndex(int[] extents, int extent, out int offsetInSource)
        {
            for (int i = 0; i < extents.Length; i++)
            {
                if (extent < extents[i])
                {
                    offsetInSource = extent;
                    return i;
                }
                extent -= extents[i];
            }
            offsetInSource = 0;
            return 0;
        }

        private static int Sum(int[] extents)
        {
            int result = 0;
            for (int i = 0; i < extents.Length; i++)
                result += extents[i];
            return result;
        }

        int IComparer<WorksheetRegionAddress>.Compare(WorksheetRegionAddress x, WorksheetRegionAddress y)
        {
            int result = x.FirstRowIndex.CompareTo(y.FirstRowIndex);
            if (result == 0)
                result = x.FirstColumnIndex.CompareTo(y.FirstColumnIndex);
            return result;
        }
    }

    /// <summary>
    /// Thrown when the regions passed to CellRegionMapMany do not form a consistent grid.
    /// </summary>
    internal class InvalidMultipleRangeSelection : Exception
    {
        public InvalidMultipleRangeSelection()
        {
        }
    }
}
