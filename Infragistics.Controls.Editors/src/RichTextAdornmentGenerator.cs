/*
 * Draws the selection highlight for a rich text document view as one adornment. The adornment is a
 * canvas holding two Path shapes: one for selected text and one for selected list indicators.
 * SelectionAdornmentGenerator listens to the view's layout, activation and focus events and to the
 * selection manager's property changes, and each handler rebuilds the path geometry, the fill
 * brushes, or both. Text geometry comes from matching each sorted selection range against the
 * visible lines, sorted into document order, and turning each overlap into a rectangle in
 * text-area coordinates. Every update does nothing until InitializeAdornments has found an
 * adornment layer, and OnUnloaded detaches all handlers and removes the adornment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Documents;

using Infragistics.Collections;
using Infragistics.Controls;
using Infragistics.Documents.RichText;


namespace Infragistics.Controls.Editors
{
	#region EditGlyphsAdornmentGeneratorProvider Class

	/// <summary>
	/// Factory that hands a document view its own EditGlyphsAdornmentGenerator; the provider itself
	/// keeps no state.
	/// </summary>
	internal class EditGlyphsAdornmentGeneratorProvider : AdornmentGeneratorProvider
	{
		#region Constructor (Internal)

		internal EditGlyphsAdornmentGeneratorProvider()
		{
		}
		#endregion // Constructor (Internal)

		#region Methods (Public)

        #region CreateAdornmentGenerator

        /// <summary>
        /// Builds a new generator on every call, so generators are never shared between views.
        /// </summary>
        public override RichTextAdornmentGeneratorBase CreateAdornmentGenerator(RichDocumentView documentView)
        {
            return new EditGlyphsAdornmentGenerator(documentView);
        }
        #endregion // CreateAdornmentGenerator
		#endregion // Methods (Public)
		
	}
	#endregion // EditGlyphsAdornmentGeneratorProvider Class

	#region SelectionAdornmentGenerator Class

    /// <summary>
    /// Keeps a canvas in the Selection adornment layer in step with the view's selection,
    /// rebuilding rectangle geometry and brushes whenever layout, focus, activation or selection
    /// changes.
    /// </summary>
    internal class SelectionAdornmentGenerator : RichTextAdornmentGeneratorBase
    {
        #region Data Structures

        #region LineElementProxyInfo
        /// <summary>
        /// Per-line values computed once at the start of each geometry rebuild and looked up inside
        /// the nested range and line loops, so they are not recomputed for every range.
        /// </summary>
        internal struct LineElementProxyInfo
        {
            /// <summary>
            /// Line end offset as returned by GetLineEndDocumentOffset when called with
            /// IncludeParagraphMark.
            /// </summary>
            internal int LineEndDocumentOffset;
            /// <summary>
            /// False for drop-cap blocks and true for all others; also chooses whether
            /// GetLineBounds counts the paragraph mark.
            /// </summary>
            internal bool IncludeParagraphMark;

            internal LineElementProxyInfo(int lineEndDocumentOffset, bool includeParagraphMark)
            {
                this.LineEndDocumentOffset = lineEndDocumentOffset;
                this.IncludeParagraphMark = includeParagraphMark;
            }
        }
        #endregion // LineElementProxyInfo

        #region LineElementProxyOffsetComparer

        /// <summary>
        /// Sorts line proxies into document order by the start offset cached on each proxy; the
        /// cache must be filled before Sort is called.
        /// </summary>
        internal class LineElementProxyOffsetComparer : IComparer<LineElementProxy>
        {
            internal LineElementProxyOffsetComparer()
            {
            }

            #region IComparer<LineElementProxy> Members

            int IComparer<LineElementProxy>.Compare(LineElementProxy x, LineElementProxy y)
            {
                // A zombied line gets no new cached offset during a rebuild, so it sorts by
                // whatever value it last held; the line loop skips it anyway.
                return x.CachedOffsetForSelectionAdornmentGenerator - y.CachedOffsetForSelectionAdornmentGenerator;
            }

            #endregion // IComparer<LineElementProxy> Members
        }
        #endregion //LineElementProxyOffsetComparer

        #endregion // Data Structures

        #region Member Variables

        /// <summary>
        /// Single element added to the adornment layer; it holds both paths so that one
        /// AddAdornment call and one RemoveAdornment call manage them together.
        /// </summary>
        private Canvas _selectionPathCanvas;
		/// <summary>
		/// Rectangles for selected text ranges, including whole-cell rectangles for fully selected
		/// table cells.
		/// </summary>
		private Path _selectionPath;
        /// <summary>
        /// Rectangles for selected list indicators; it is added to the canvas first, so the text
        /// selection path is drawn over it.
        /// </summary>
        private Path _selectionPathListIndicators;
        /// <summary>
        /// Handle returned by AddAdornment; OnUnloaded needs it to remove the canvas.
        /// </summary>
        private AdornmentInfo _selectionAdornmentInfo;
		private readonly RichDocumentView _documentView;
        private readonly ViewSelectionManager _selectionManager;
		/// <summary>
		/// Every update method checks this first, because the paths are null until initialization
		/// succeeds and again after unload.
		/// </summary>
		private bool _adornmentsInitialized = false;
        /// <summary>
        /// Each thread creates and keeps its own brush, because WPF brushes that are not frozen can
        /// only be used on the thread that created them.
        /// </summary>
        [ThreadStatic]
        private static SolidColorBrush s_listIndicatorSelectionBrush;

		private const double MIN_LINE_SELECTION_WIDTH = 6;

		#endregion // Member Variables

		#region Constructor (Internal)

		/// <summary>
		/// Fails fast when the view or its selection manager is null, subscribes to the change
		/// events and tries to create the adornment; if no adornment layer exists yet,
		/// OnTextAreaInitialized tries again.
		/// </summary>
		internal SelectionAdornmentGenerator(RichDocumentView documentView) : base(documentView, AdornmentLayerInfo.Selection)
		{
            Infragistics.CoreUtilities.ValidateNotNull(documentView, "documentView");
            Infragistics.CoreUtilities.ValidateNotNull(documentView.SelectionManager, "documentView.SelectionManager");

			_documentView = documentView;
            _selectionManager = documentView.SelectionManager;

			// These subscriptions stay in place until OnUnloaded removes the same six handlers.
			documentView.LayoutChanged += _documentView_LayoutChanged;
            _documentView.Activated += _documentView_ActivationChanged;
            _documentView.Deactivated += _documentView_ActivationChanged;
            _documentView.FocusLost += _documentView_FocusChange;
            _documentView.FocusReceived += _documentView_FocusChange;
            _selectionManager.PropertyChanged += _selectionManager_PropertyChanged;
			this.InitializeAdornments();
		}
		#endregion // Constructor (Internal)

        #region Methods (Protected)

        #region OnRefreshAdornments
        
        /// <summary>
        /// Rebuilds only the text selection geometry, and only when the primary selection is
        /// non-empty; list indicator geometry and brushes are left as they are.
        /// </summary>
        protected internal override void OnRefreshAdornments()
        {
            if (this._selectionManager.Selection.Start != this._selectionManager.Selection.End)
            {
                this.UpdateSelectionPathGeometry();
                        
            }
        }
        #endregion // OnRefreshAdornments

        #region OnTextAreaInitialized
        /// <summary>
        /// Second chance to create the adornment once the text area exists; InitializeAdornments
        /// returns at once if it already ran.
        /// </summary>
        protected internal override void OnTextAreaInitialized()
        {
            base.OnTextAreaInitialized();
            this.InitializeAdornments();
        }
        #endregion // OnTextAreaInitialized

        #region OnUnloaded
        /// <summary>
        /// Undoes the constructor: it detaches every handler, removes the canvas from the layer and
        /// clears the fields, and with the flag reset any later update call becomes a no-op.
        /// </summary>
        protected internal override void OnUnloaded()
        {
            _documentView.LayoutChanged -= _documentView_LayoutChanged;
            _documentView.Activated -= _documentView_ActivationChanged;
            _documentView.Deactivated -= _documentView_ActivationChanged;
            _documentView.FocusLost -= _documentView_FocusChange;
            _documentView.FocusReceived -= _documentView_FocusChange;
            _selectionManager.PropertyChanged -= _selectionManager_PropertyChanged;

            if (_adornmentsInitialized)
            {
                this.AdornmentLayer.RemoveAdornment(_selectionAdornmentInfo);

                _selectionAdornmentInfo = null;
                _selectionPathCanvas = null;
                _selectionPath = null;
                _selectionPathListIndicators = null;

                _adornmentsInitialized = false;
            }
        }
        
        #endregion // OnUnloaded
        
        #endregion // Methods (Protected)

        #region Properties (Private)

        #region ListIndicatorSelectionBrush

        /// <summary>
        /// Created on the first read on each thread and reused for every later refresh on that
        /// thread.
        /// </summary>
        private static Brush ListIndicatorSelectionBrush
        {
            get
            {
                if (s_listIndicatorSelectionBrush == null)
                    s_listIndicatorSelectionBrush = new SolidColorBrush(Color.FromArgb(0x5A, 0x60, 0x60, 0x60));
                return s_listIndicatorSelectionBrush;
            }
        }
        #endregion // ListIndicatorSelectionBrush

        #endregion // Properties

        #region Methods (Private)

        #region _documentView_ActivationChanged
        /// <summary>
        /// Activation only changes which fill brush the text path uses, so no geometry is rebuilt
        /// here.
        /// </summary>
        private void _documentView_ActivationChanged(object sender, EventArgs e)
        {
            this.UpdateSelectionPathColors();
        }
        #endregion // _documentView_ActivationChanged

        #region _documentView_FocusChange
        /// <summary>
        /// Focus only decides between the active and inactive brushes, so only the colors are
        /// refreshed.
        /// </summary>
        private void _documentView_FocusChange(object sender, EventArgs e)
        {
            this.UpdateSelectionPathColors();
        }
        #endregion // _documentView_FocusChange

        #region _documentView_LayoutChanged

        /// <summary>
        /// Layout moves lines and can change scroll offsets, so colors and both geometries are
        /// rebuilt; an empty selection simply yields an empty geometry group.
        /// </summary>
        private void _documentView_LayoutChanged(object sender, RichDocumentViewLayoutChangedEventArgs e)
        {
            this.UpdateSelectionPathColors();
            this.UpdateSelectionPathGeometry();
            this.UpdateListIndicatorSelectionPathGeometry();
        }
        #endregion // _documentView_LayoutChanged

        #region _selectionManager_PropertyChanged

        /// <summary>
        /// Reacts only to "Length" and "ListIndicatorSelections"; before the adornment exists the
        /// paths are null, so the handler returns early.
        /// </summary>
        private void _selectionManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_adornmentsInitialized == false)
                return;

            switch (e.PropertyName)
            {
                case "Length":
                    ViewSelectionManager selMgr = this._selectionManager;
                    // During a MultiSelect mouse gesture the path is rebuilt and kept visible even
                    // when the primary selection's Start equals its End.
                    if (selMgr.Selection.Start == selMgr.Selection.End && selMgr.CurrentMouseActivityType != ViewSelectionManager.MouseActivityType.MultiSelect)
                    {
                        // Selection Length changed to zero => there is no text selection => do not display the selection path
                        _selectionPath.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        // Brushes and geometry are set before the path is made visible, so it
                        // never shows old rectangles or an old color.
                        UpdateSelectionPathColors();
                        UpdateSelectionPathGeometry();
                        _selectionPath.Visibility = Visibility.Visible;
                    }
                    break;
                case "ListIndicatorSelections":
                    // Collapsing keeps the old geometry on the path; it is replaced before the
                    // path is shown again.
                    if (_selectionManager.Selection.IsListIndicatorSelected == false)
                        _selectionPathListIndicators.Visibility = Visibility.Collapsed;
                    else
                    {
                        UpdateSelectionPathColors();
                        UpdateListIndicatorSelectionPathGeometry();
                        _selectionPathListIndicators.Visibility = Visibility.Visible;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion // _selectionManager_PropertyChanged

        #region GetTableCellNodeFromOffset
        /// <summary>
        /// Climbs the Parent chain from the node at the offset to the nearest enclosing
        /// TableCellNode; returns null when no node is found or the offset lies outside any table
        /// cell.
        /// </summary>
        private Infragistics.Documents.RichText.TableCellNode GetTableCellNodeFromOffset(int documentOffset, RichTextDocument document)
        {
            Infragistics.Documents.RichText.NodeBase node = document.GetNodeAtDocumentOffset(documentOffset);

            while (node != null && !(node is TableCellNode))
                node = node.Parent;

            return node as TableCellNode;

        }
        #endregion // GetTableCellNodeFromOffset

        #region InitializeAdornments

        /// <summary>
        /// Can be called repeatedly: it returns if it already ran or if the layer is still missing,
        /// and in the second case the flag stays false so every update stays a no-op.
        /// </summary>
        private void InitializeAdornments()
        {
            if (_adornmentsInitialized == true)
                return;

            Infragistics.AdornerLayer layer = this.AdornmentLayer;

            if (layer == null)
                return;

            _selectionPathCanvas = new System.Windows.Controls.Canvas();
            _selectionPath = new Path();
            _selectionPathListIndicators = new Path();
            _selectionPathCanvas.Children.Add(_selectionPathListIndicators);
            _selectionPathCanvas.Children.Add(_selectionPath);

            // The canvas is anchored at the origin, so child geometries use text-area coordinates
            // directly.
            _selectionAdornmentInfo = layer.AddAdornment(_selectionPathCanvas, new Point(0.0, 0.0), null);

            _adornmentsInitialized = true;
        }
        #endregion // InitializeAdornments

        #region UpdateListIndicatorSelectionPathGeometry

        /// <summary>
        /// Adds one rectangle per selected list indicator range whose start maps to a laid-out line
        /// and whose two ends both map to points; other ranges are skipped without notice.
        /// </summary>
        private void UpdateListIndicatorSelectionPathGeometry()
        {
            if (_adornmentsInitialized == false)
                return;

            List<Range> ranges = _selectionManager.Selection.SelectedListIndicators;
            int count = ranges.Count;

            // With nothing selected the geometry is cleared, not left stale.
            if (count < 1)
            {
                _selectionPathListIndicators.Data = null;
                return;
            }

            RichDocumentView documentView = this.DocumentView;
            int i = 0;
            GeometryGroup group = new GeometryGroup();

            for(; i < count; i++)
            {
                Range range = ranges[i];
                ILayoutBlock blockLayout;
                IRichTextLine lineLayout;

                if (documentView.LayoutBlockLineFromDocumentOffset(range.Start, out blockLayout, out lineLayout))
                {
                    ParagraphLayoutNode paragraphLayout = blockLayout as ParagraphLayoutNode;
                    Point? ptStart = documentView.TextAreaPointFromDocumentOffset(range.Start, false);
                    Point? ptEnd = documentView.TextAreaPointFromDocumentOffset(range.End, false);

                    if (ptStart.HasValue && ptEnd.HasValue)
                    {
                        // Top edge is the line's offset within its paragraph plus the paragraph's
                        // overall offset, minus vertical scrolling; for example 20 + 300 - 250
                        // gives y = 70.
                        double offsetY = lineLayout.RelativeOffsetY.LogicalPixels + ((BlockLayoutNode)paragraphLayout).OverallOffsetY.LogicalPixels;
                        offsetY -= documentView.VerticalViewOffset;

                        Point ptTopLeft = new Point(ptStart.Value.X, offsetY);
                        // The bottom edge is 2 pixels above the line's bottom, so an 18-pixel line
                        // gives a rectangle from y 70 to 86.
                        Point ptBottomRight = new Point(ptEnd.Value.X, offsetY + lineLayout.OverallHeight.LogicalPixels - (2));
                        RectangleGeometry rectangle = new RectangleGeometry();
                        rectangle.Rect = new Rect(ptTopLeft, ptBottomRight);
                        group.Children.Add(rectangle);
                    }
                }
            }

            _selectionPathListIndicators.Data = group;

        }
        #endregion //UpdateListIndicatorSelectionPathGeometry

        #region UpdateSelectionPathGeometry

        /// <summary>
        /// Rebuilds the text selection geometry from scratch: it caches per-line offsets, sorts the
        /// lines, clips each non-empty range to each overlapping visible line, and then appends
        /// whole-cell rectangles for fully selected table cells.
        /// </summary>
        private void UpdateSelectionPathGeometry()
        {
            if (_adornmentsInitialized == false)
                return;

            RichDocumentView documentView = this._documentView;
            // Line start offsets count list indicators only while a list indicator is part of the
            // selection.
            bool includeListIndicators = _selectionManager.Selection.IsListIndicatorSelected;

            // probably will never happen
            if (documentView.VisibleLinesInMiddleLayerCount < 1)
                return;

            // Ranges are sorted, so once a range starts past the last visible offset no later
            // range can be visible either.
            List<Range> ranges = documentView.Selection.GetSortedRanges();
            int i = 0;
            GeometryGroup group = new GeometryGroup();
            group.FillRule = FillRule.Nonzero;
			// Visible lines from every layout plane, returned in no particular document order; the
			// sort below orders them.
			var elements = documentView.GetAllVisibleLinesInAllLayoutPlanes();
			double verticalViewOffset = documentView.VerticalViewOffset;
            Dictionary<TableCellLayoutNode, Rect> extraRectsToPaint = new Dictionary<TableCellLayoutNode, Rect>();
            Dictionary<LineElementProxy, LineElementProxyInfo> elementInfoDictionary = new Dictionary<LineElementProxy, LineElementProxyInfo>(elements.Count());

            foreach (var element in elements)
            {
                // Zombied lines get neither a cached offset nor an info entry.
                if (!element.IsLayoutBlockZombied)
                {
                    // Determine the logical offset for the line so we can sort.
                    int lineOffset = element.GetLineStartDocumentOffset(includeListIndicators, false);
                    element.CachedOffsetForSelectionAdornmentGenerator = lineOffset;

                    // Cache the line end and the include paragraph mark flag
                    // so they are computed only once per line.
                    bool includeParagraphMark = false == element.LayoutBlock.IsDropCap;

                    int lineEndOffset = element.GetLineEndDocumentOffset(false, includeParagraphMark);

                    LineElementProxyInfo info = new LineElementProxyInfo(lineEndOffset, includeParagraphMark);

                    elementInfoDictionary.Add(element, info);
                }
            }

            // Walk the lines in document order.
            elements.Sort(new LineElementProxyOffsetComparer());

            while (i < ranges.Count)
            {
                Range range = ranges[i];
                // Empty ranges have nothing to highlight.
                if (range.Length < 1)
                {
                    i++;
                    continue;
                }

                int rangeStart = range.Start, rangeEnd = range.End;

                int? firstVisibleDocumentOffset = documentView.FirstVisibleDocumentOffset;
                int? lastVisibleDocumentOffset = documentView.LastVisibleDocumentOffset;

                // When the visible bounds are unknown while layout is still running, the range is
                // skipped; when layout is not running, the comparisons below involve a null int?
                // and evaluate to false, so every line is checked.
                if (firstVisibleDocumentOffset.HasValue == false || lastVisibleDocumentOffset.HasValue == false)
                {
                    if (documentView.LayoutManager.Status == LayoutManagerProcessStatus.LayoutInProgress || 
                        documentView.LayoutManager.Status == LayoutManagerProcessStatus.BackgroundLayoutInProgress)
                    {
                        i++;
                        continue;
                    }
                }

                // The range ends before the visible area begins, so it adds nothing here.
                if (rangeEnd < firstVisibleDocumentOffset)
                {
                    i++;
                    continue;
                }

                if (lastVisibleDocumentOffset < rangeStart)
                    break;

                // iterate over each line
                foreach (LineElementProxy element in elements)
                {
                    // Table row lines with zero content height are never highlighted.
                    if (element.LayoutBlock is TableRowLayoutNode && element.ContentHeight == 0)
                        continue;

                    if (element.IsLayoutBlockZombied)
                        continue;

                    int lineStart;
                    int lineEnd;
                    bool includeParagraph;

                    LineElementProxyInfo info;

                    // Normally served from the cache; the fallback computes the same values in the
                    // same way as the caching loop.
                    if (elementInfoDictionary.TryGetValue(element, out info))
                    {
                        lineStart = element.CachedOffsetForSelectionAdornmentGenerator;
                        lineEnd = info.LineEndDocumentOffset;
                        includeParagraph = info.IncludeParagraphMark;
                    }
                    else
                    {
                        lineStart = element.GetLineStartDocumentOffset(includeListIndicators, false);
                        includeParagraph = false == element.LayoutBlock.IsDropCap;
                        lineEnd = element.GetLineEndDocumentOffset(false, includeParagraph);
                    }

                    // A line counts when the range ends after its start and begins before
                    // its end; a range ending exactly at the line start does not touch that line.
                    if (rangeEnd > lineStart && rangeStart < lineEnd)
                    {
                        int geometryLineStart = 0;
                        int geometryLineEnd = 0;
                        bool isUsingLastLineOffset = false;

                        // This is a line to consider.  
                        // The start of the selection geometry is the greater of the 
                        // range start and the line start
                        if (rangeStart < lineStart)
                            geometryLineStart = lineStart;
                        else
                            geometryLineStart = rangeStart;

                        // The end of the selection geometry is the lesser of the 
                        // range end and the line end
                        if (rangeEnd >= lineEnd)
                        {
                            geometryLineEnd = lineEnd;
                            isUsingLastLineOffset = true;
                        }
                        else
                            geometryLineEnd = rangeEnd;

                        // The range ends within this line; lines are in document order, so no
                        // later line can overlap it, and the loop breaks after drawing.
                        bool isLastLine = (rangeEnd <= lineEnd);

                        // Generate the selection geometry
                        // - Get the path start Point value
                        Point? pathTopLeft = documentView.TextAreaPointFromDocumentOffset(geometryLineStart, false);
                        // - Get the path end Point value
                        Point? pathBottomRight = null;

                        // When the highlight runs to the line end, its right edge comes from the
                        // line bounds, so the trailing area (and the paragraph mark unless the
                        // block is a drop cap) is covered; a missing bound falls back to the
                        // offset point.
                        if (isUsingLastLineOffset)
                        {
                            Rect? lineRect = element.LayoutBlock.GetLineBounds(element.RichTextLine, includeParagraph);
                            if (lineRect.HasValue)
                                pathBottomRight = new Point(lineRect.Value.Right, lineRect.Value.Top);
                        }

                        if (pathBottomRight == null)
                            pathBottomRight = documentView.TextAreaPointFromDocumentOffset(geometryLineEnd, isUsingLastLineOffset);

                        // Without both end points no rectangle can be built; the line is skipped,
                        // and if it was the range's last line, the loop stops.
                        if (pathTopLeft == null || pathBottomRight == null)
                        {
                            // this should only happen if the selection range isn't actually visible - e.g. when
                            // scrolled to the start 
                            if (isLastLine)
                                break;
                            continue;
                        }

                        // One logical pixel, taken off fully selected cell rectangles and off line
                        // bottoms inside partially selected cells.
                        double pixelSize = 1;

                        // If the paragraph starts with the list number character
                        // then do not do the horizontal offset.
                        bool isListNumberAndAtStart = false;
                        bool lineAdjustmentRequired = false;

                        // When the geometry starts on a list number, the right edge is reset to
                        // the width of the first element on the paragraph's first line, so only
                        // the number is covered.
                        if (documentView.Document.GetIsDocumentOffsetListNumber(geometryLineStart))
                        {
                            ParagraphLayoutNode paragraph = (ParagraphLayoutNode)documentView.LayoutManager.GetParagraphAtDocumentOffset(geometryLineStart);

                            if (paragraph != null && paragraph.LineCount > 0)
                            {
                                IRichTextLine line = paragraph.GetLineAtIndex(0);
                                pathBottomRight = new Point(pathTopLeft.Value.X + line[0].ContentWidth.LogicalPixels, pathBottomRight.Value.Y);
                                isListNumberAndAtStart = true;
                            }
                        }
                        else
                        {
                            // Only offsets that are not list numbers are checked for table cell
                            // membership.
                            TableCellNode tableCellNode = this.GetTableCellNodeFromOffset(geometryLineStart, documentView.Document);

                            if (tableCellNode != null)
                            {
                                TableCellLayoutNode tableCellLayout = documentView.LayoutManager.NodeMap[tableCellNode] as TableCellLayoutNode;

                                if (tableCellLayout != null)
                                {
                                    DocumentSpan span = tableCellLayout.DocumentNode.GetDocumentSpan();

                                    // A range that covers the whole cell is painted as one
                                    // rectangle taken from the parent block's border, scrolled and
                                    // shrunk by one pixel; it is recorded once per cell, and every
                                    // line in that cell skips per-line drawing.
                                    if (range.Contains(span.Start, span.End))
                                    { 
                                        Rect rect = ((BlockLayoutNode)tableCellLayout).ParentBlock.BorderRect.Value;
                                        rect = new Rect(rect.Left, rect.Top - verticalViewOffset, rect.Width - pixelSize, rect.Height - pixelSize);
                                        if (extraRectsToPaint.ContainsKey(tableCellLayout))
                                            continue;

                                        extraRectsToPaint.Add(tableCellLayout, rect);
                                        continue;
                                    }

                                    // A partly selected cell keeps per-line rectangles, but each
                                    // bottom edge is pulled up one pixel.
                                    lineAdjustmentRequired = true;
                                }
                            }
                        }

                        ILayoutNodeWithLines layoutNodeWithLines = element.LayoutBlock as ILayoutNodeWithLines;

                        IRichTextLine line = element.RichTextLine;
                        // The rectangle is extended by the extra spacing that the layout node
                        // reports above and below this line.
                        double extraTop = layoutNodeWithLines.GetExtraSpacingAtTop(line).LogicalPixels;
                        double extraBottom = layoutNodeWithLines.GetExtraSpacingAtBottom(line).LogicalPixels;
                        double lineOverallHeight = line.OverallHeight.LogicalPixels;

                        double overallYShift = 0.0d;
    
                        if (isListNumberAndAtStart)
                        {
                            // A list number's bottom moves up by 0.5% of the line height (0.1 for
                            // a 20-pixel line); all other lines move down by half a pixel.
                            overallYShift = -lineOverallHeight * .005;
                        }
                        else
                        {
                            overallYShift += 0.5;
                        }

                        double top = element.TextAreaOffsetY - extraTop;
                        // Example: offset 40, extraTop 2, height 20, extraBottom 3, no adjustment
                        // and no list number gives top 38 and bottom 40 + 20 + 3 + 0.5 = 63.5.
                        double bottom = element.TextAreaOffsetY + lineOverallHeight - (lineAdjustmentRequired ? pixelSize : 0) + extraBottom + overallYShift;

                        Point topLeft = new Point(pathTopLeft.Value.X, top);
                        Point bottomRight = new Point(pathBottomRight.Value.X, bottom);

                        RectangleGeometry ri = new RectangleGeometry();
                        ri.Rect = new Rect(topLeft, bottomRight);
                        group.Children.Add(ri);

                        // Stops scanning lines for this range once its last line is drawn.
                        if (isLastLine)
                            break;
                    }
                }
                // go to the next range
                i++;
            }

            // also add rects to paint any collapsed table cells
            foreach (Rect rect in extraRectsToPaint.Values)
            {
                // Cell rectangles go in after the per-line ones; with the Nonzero fill rule,
                // overlapping areas are filled only once.
                RectangleGeometry ri = new RectangleGeometry();
                ri.Rect = rect;
                group.Children.Add(ri);
            }

            // The new group replaces the earlier geometry completely.
            _selectionPath.Data = group;
        }
        #endregion // UpdateSelectionPathGeometry

        #region UpdateSelectionPathColors

        /// <summary>
        /// The text path uses the active brush while the find/replace dialog is active, or while
        /// the view is active and the presenter's resolved focus is true; otherwise it uses the
        /// inactive brush.
        /// </summary>
        private void UpdateSelectionPathColors()
        {
            if (_adornmentsInitialized == false)
                return;

            RichDocumentView documentView = this._documentView;

            // Comparing with == true treats any other value of HasFocusResolved as unfocused.
            if (documentView.RichTextEditor.IsFindReplaceDialogActive || (documentView.IsActive && documentView.Presenter.HasFocusResolved == true))
                _selectionPath.Fill = RichTextEditor.SelectionHighlightActiveBrush;
            else
                _selectionPath.Fill = RichTextEditor.SelectionHighlightInactiveBrush;

            // List indicators use the same brush whatever the focus or activation state.
            _selectionPathListIndicators.Fill = ListIndicatorSelectionBrush;

        }
        #endregion // UpdateSelectionPathColors
        
        #endregion // Methods (Private)
        
    }
	#endregion // SelectionAdornmentGenerator Class

    #region SelectionAdornmentGeneratorProvider Class

    /// <summary>
    /// Factory that gives each document view its own SelectionAdornmentGenerator; the provider
    /// keeps no state.
    /// </summary>
    internal class SelectionAdornmentGeneratorProvider : AdornmentGeneratorProvider
    {
        #region Constructor (Internal)

        internal SelectionAdornmentGeneratorProvider()
        {
        }
        #endregion // Constructor (Internal)

        #region Methods (Public)

        #region CreateAdornmentGenerator

        /// <summary>
        /// Returns a new generator on each call, and that generator subscribes to the view's events
        /// at once.
        /// </summary>
        public override RichTextAdornmentGeneratorBase CreateAdornmentGenerator(RichDocumentView documentView)
        {
            return new SelectionAdornmentGenerator(documentView);
        }
        #endregion // CreateAdornmentGenerator
        #endregion // Methods (Public)

    }
    #endregion // SelectionAdornmentGeneratorProvider Class
}
