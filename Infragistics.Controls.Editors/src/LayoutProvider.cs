/*
 * Builds and positions the visuals that show the visible part of a rich-text document inside one
 * content host: text line visuals, block shading rectangles, border rectangles and border line
 * proxies, and nested clipped regions. CreateAndMeasureContentElements runs first in each layout
 * pass. It gets the blocks in the viewport from the layout manager (root provider) or from the
 * associated block (child provider) and walks them through ProcessBlock to collect lines, borders
 * and shading. It then generates line elements, sorts them by vertical offset and stores them in
 * VisibleLines. ArrangeContentElements must follow; it places each child of the host by kind,
 * using offsets recorded during measure. Blocks with clipped content get a child LayoutProvider
 * over a ContentElementClippingHost, kept per block, reused across passes and disposed once a pass
 * no longer reaches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Collections;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;
using Shapes = System.Windows.Shapes;

#pragma warning disable 436

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Each instance adds elements to its ContentElementHost and removes them again in Dispose. A
    /// provider without an associated block is a root; a provider with one lays out only that
    /// clipped block and belongs to its parent's ChildLayoutProviders dictionary.
    /// </summary>
    internal class LayoutProvider : DependencyObject, IDisposable
    {
        #region Member Variables

        /// <summary>
        /// Thread-static, so each UI thread keeps its own weak reference; it is read only through
        /// the MetricsProvider property, which recreates the target once it has been collected.
        /// </summary>
        [ThreadStatic]
        private static WeakReference s_metricsProvider;
        /// <summary>
        /// Built over _visibleLines in the constructor and returned by VisibleLines; measure edits
        /// only _visibleLines, so callers keep the same object across passes.
        /// </summary>
        private VisibleLineCollection _visibleLinesReadOnly;
        private ObservableCollectionExtended<LineElementProxy> _visibleLines;
        /// <summary>
        /// Set by ForceLineContentRebuildOnNextLayoutPass, passed to the line generator during the
        /// next measure and cleared right after it.
        /// </summary>
        private bool _forceLineContentRebuildOnNextLayoutPass;
        /// <summary>
        /// Shading rectangles for the blocks handled in the current pass; removed from the host and
        /// rebuilt at the start of every measure.
        /// </summary>
        private List<Shapes.Rectangle> _layoutBlockHighlightElements;
        /// <summary>
        /// Border rectangles produced by CreateBordersUsingRectangles; a newly created entry is
        /// added to the host in the same measure pass that created it.
        /// </summary>
        private List<FrameworkElement> _borderElements;
        private List<FrameworkElement> _borderElementsReusePool;
        /// <summary>
        /// Vertical and horizontal border line proxies are cleared at the start of each measure,
        /// filled by ProcessBorderSide, then sorted and merged by
        /// CombineBorderElementProxysIfPossible.
        /// </summary>
        private List<BorderElementProxy> _borderElementProxysVertical;
        private List<BorderElementProxy> _borderElementProxysHorizontal;
        /// <summary>
        /// One child provider per block whose content is clipped; the block instance is the key, so
        /// a block keeps its provider and host across passes.
        /// </summary>
        private Dictionary<ILayoutBlock, LayoutProvider> _childLayoutProviders;
        /// <summary>
        /// Caches filled on first use: the top provider of the parent chain, its host as an
        /// adornment layer, and the transform from that layer to this provider's host.
        /// </summary>
        private LayoutProvider _ultimateParentLayoutProvider;
        private ContentAdornmentLayerBase _containingAdornmentLayer;
        private GeneralTransform _containingAdornmentLayerTransform;
        [ThreadStatic]
        private static Brush s_transparentBrush;
        /// <summary>
        /// Cleared at the start of each measure together with the border proxy lists.
        /// </summary>
        private List<BorderElementProxy> _underlineStrikethroughElementProxys;
    
        // Dependency property Keys and Properties.
        internal static readonly DependencyPropertyKey IsBorderElementNewlyRealizedPropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly("IsBorderElementNewlyRealized", typeof(bool), typeof(LayoutProvider),
            false, null);
        /// <summary>
        /// Attached read-only flag, true on a border element created in the current pass, so
        /// measure adds it to the host instead of moving an existing child to the end.
        /// </summary>
        internal static readonly DependencyProperty IsBorderElementNewlyRealizedProperty =
            IsBorderElementNewlyRealizedPropertyKey.DependencyProperty;

        /// <summary>
        /// Attached read-only tag, default None, that lets ArrangeContentElements tell image
        /// containers and underline/strikethrough shapes apart from other children and choose how
        /// to position them.
        /// </summary>
        internal static readonly DependencyPropertyKey SpecialElementTypePropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly("SpecialElementType", typeof(SpecialElementType), typeof(LayoutProvider),
            SpecialElementType.None, null);
        internal static readonly DependencyProperty SpecialElementTypeProperty =
            SpecialElementTypePropertyKey.DependencyProperty;
        
        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Leaving associatedLayoutBlock null makes this a root provider that queries the layout
        /// manager; leaving parentLayoutProvider null makes this the top of the chain used for
        /// coordinate transforms.
        /// </summary>
        internal LayoutProvider(RichDocumentView documentView, IContentElementHost contentElementHost, LayoutPlane layoutPlane,
            ILayoutBlock associatedLayoutBlock = null, LayoutProvider parentLayoutProvider = null)
        {
            // Both arguments are checked before any state is assigned.
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            CoreUtilities.ValidateNotNull(contentElementHost, "contentElementHost");
            this.DocumentView = documentView;
            this.RichTextEditor = documentView.RichTextEditor;
            this.ContentElementHost = contentElementHost;
            this.LayoutPlane = layoutPlane;
            this.AssociatedLayoutBlock = associatedLayoutBlock;
            this.ParentLayoutProvider = parentLayoutProvider;
            // Starting from a zero size matters: the resize timer in measure only starts when the
            // previous size had non-zero width and height, so the first pass never starts it.
            this.LastLayoutViewportRect = new Rect(0, 0, 0, 0);
            this.LastMeasureSize = new Size(0, 0);
            this._visibleLines = new ObservableCollectionExtended<LineElementProxy>();
            // The read-only view is created once here over the same backing collection that
            // measure later clears and refills.
            this._visibleLinesReadOnly = new VisibleLineCollection(this._visibleLines);
        }

        #endregion // Constructor

        #region Internal Properties

        /// <summary>
        /// Created on first access with room for 50 entries; CombineBorderElementProxysIfPossible
        /// later replaces the field with a sorted copy.
        /// </summary>
        internal List<BorderElementProxy> BorderElementProxysHorizontal
        {
            get
            {
                if (this._borderElementProxysHorizontal == null)
                {
                    this._borderElementProxysHorizontal = new List<BorderElementProxy>(50);
                }
                return this._borderElementProxysHorizontal;
            }
        }

        /// <summary>
        /// Same lazy creation as the horizontal list; holds proxies for left and right border
        /// sides.
        /// </summary>
        internal List<BorderElementProxy> BorderElementProxysVertical
        {
            get
            {
                if (this._borderElementProxysVertical == null)
                {
                    this._borderElementProxysVertical = new List<BorderElementProxy>(50);
                }
                return this._borderElementProxysVertical;
            }
        }

        /// <summary>
        /// The panel whose children this provider adds, moves and removes; for a child provider it
        /// is a ContentElementClippingHost.
        /// </summary>
        internal IContentElementHost ContentElementHost { get; private set; }
        internal RichDocumentView DocumentView { get; private set; }

        /// <summary>
        /// Reads the attached flag; false for any element that never had it set.
        /// </summary>
        internal static bool GetIsBorderElementNewlyRealized(DependencyObject d)
        {
            return ((bool)d.GetValue(IsBorderElementNewlyRealizedProperty));
        }

        /// <summary>
        /// Uses the key, since the attached property is registered read-only.
        /// </summary>
        internal static void SetIsBorderElementNewlyRealized(DependencyObject target, bool value)
        {
            target.SetValue(IsBorderElementNewlyRealizedPropertyKey, value);
        }

        /// <summary>
        /// A provider is root exactly when it was created without a layout block; root and child
        /// providers take different branches in measure.
        /// </summary>
        internal bool IsRootLayoutProvider
        {
            get { return this.AssociatedLayoutBlock == null; }
        }

        /// <summary>
        /// Compared with the next measure's available size to detect a resize, then overwritten at
        /// the end of each measure.
        /// </summary>
        internal Size LastMeasureSize { get; private set; }
        internal LayoutPlane LayoutPlane { get; set; }

        /// <summary>
        /// Shared metrics helper per thread, held only weakly so it can be collected when nothing
        /// else refers to it.
        /// </summary>
        internal static MetricsProvider MetricsProvider
        {
            get
            {
                // A dead or missing reference is replaced by a fresh MetricsProvider before the
                // target is read.
                if (s_metricsProvider == null || !s_metricsProvider.IsAlive)
                {
                    s_metricsProvider = new WeakReference(new MetricsProvider());
                }
                return CoreUtilities.GetWeakReferenceTargetSafe(s_metricsProvider) as MetricsProvider;
            }
        }

        internal XamRichTextEditor RichTextEditor { get; private set; }

        /// <summary>
        /// Returns None for elements that were never tagged, which sends them to the generic
        /// arrange branch.
        /// </summary>
        internal static SpecialElementType GetSpecialElementType(DependencyObject d)
        {
            return ((SpecialElementType)d.GetValue(SpecialElementTypeProperty));
        }

        internal static void SetSpecialElementType(DependencyObject target, SpecialElementType value)
        {
            target.SetValue(SpecialElementTypePropertyKey, value);
        }

        /// <summary>
        /// Lazily created list for underline and strikethrough proxies, cleared each measure.
        /// </summary>
        internal List<BorderElementProxy> UnderlineStrikethroughElementProxys
        {
            get
            {
                if (this._underlineStrikethroughElementProxys == null)
                {
                    this._underlineStrikethroughElementProxys = new List<BorderElementProxy>(50);
                }
                return this._underlineStrikethroughElementProxys;
            }
        }

        /// <summary>
        /// Lines in ascending vertical order as set by the last measure; lines of child providers
        /// are not included (see AddVisibleLinesToList).
        /// </summary>
        internal VisibleLineCollection VisibleLines
        {
            get { return this._visibleLinesReadOnly; }
        }

        #endregion // Internal Properties

        #region Private Properties

        /// <summary>
        /// Null for root providers; for a child it is the clipped block it lays out and the key it
        /// is stored under in the parent's dictionary.
        /// </summary>
        private ILayoutBlock AssociatedLayoutBlock { get; set; }

        /// <summary>
        /// Lazily created list of border rectangles currently owned by this provider.
        /// </summary>
        private List<FrameworkElement> BorderElements
        {
            get
            {
                if (this._borderElements == null)
                {
                    this._borderElements = new List<FrameworkElement>(10);
                }
                return this._borderElements;
            }
        }

        /// <summary>
        /// Initial capacity comes from the BorderElements count at the time of first access.
        /// </summary>
        private List<FrameworkElement> BorderElementsReusePool
        {
            get
            {
                if (this._borderElementsReusePool == null)
                {
                    this._borderElementsReusePool = new List<FrameworkElement>(this.BorderElements.Count);
                }
                return this._borderElementsReusePool;
            }
        }

        /// <summary>
        /// Lazily created with room for five children; cleared of entries only through
        /// RemoveUnusedChildLayoutProviders.
        /// </summary>
        private Dictionary<ILayoutBlock, LayoutProvider> ChildLayoutProviders
        {
            get
            {
                if (this._childLayoutProviders == null)
                {
                    this._childLayoutProviders = new Dictionary<ILayoutBlock, LayoutProvider>(5);
                }
                return this._childLayoutProviders;
            }
        }

        /// <summary>
        /// The <see cref="ContentAdornmentLayerBase"/> that contains this <see cref="LayoutProvider"/>'s <see cref="LayoutProvider.ContentElementHost"/>.
        /// </summary>
        private ContentAdornmentLayerBase ContainingAdornmentLayer
        {
            get
            {
                if (this._containingAdornmentLayer == null)
                {
                    // Cached only once the cast succeeds; if the top host is not an adornment
                    // layer, the field stays null and the lookup repeats on each call.
                    this._containingAdornmentLayer = this.UltimateParentLayoutProvider.ContentElementHost as ContentAdornmentLayerBase;
                }
                return this._containingAdornmentLayer;
            }
        }

        private GeneralTransform ContainingAdornmentLayerTransform
        {
            get
            {
                if (this._containingAdornmentLayerTransform == null)
                {
                    // Computed on first use and then kept for this provider's lifetime; it maps
                    // points in the adornment layer to points in this provider's host.
                    this._containingAdornmentLayerTransform = this.ContainingAdornmentLayer.TransformToVisual(this.ContentElementHost as UIElement);
                }
                return this._containingAdornmentLayerTransform;
            }
        }

        /// <summary>
        /// Reset to false for every child at the start of the parent's measure and set back to true
        /// by ProcessBlock when the child's block is still reached.
        /// </summary>
        private bool IsInUse { get; set; }
        /// <summary>
        /// Only the root provider of the primary plane updates scroll bar ranges at the end of
        /// measure.
        /// </summary>
        private bool IsPrimaryLayoutProvider { get { return this.IsRootLayoutProvider && this.LayoutPlane == LayoutPlane.Primary; } }
        /// <summary>
        /// Viewport used by the last measure; reused while a resize operation is in progress
        /// instead of building one from the new size.
        /// </summary>
        private Rect LastLayoutViewportRect { get; set; }

        /// <summary>
        /// Lazily created list of shading rectangles inserted at the front of the host each pass.
        /// </summary>
        private List<Shapes.Rectangle> LayoutBlockHighlightElements
        {
            get
            {
                if (this._layoutBlockHighlightElements == null)
                {
                    this._layoutBlockHighlightElements = new List<Shapes.Rectangle>(10);
                }
                return this._layoutBlockHighlightElements;
            }
        }

        /// <summary>
        /// Parent that created this provider in ProcessBlock; null for the root.
        /// </summary>
        private LayoutProvider ParentLayoutProvider { get; set; }

        /// <summary>
        /// Per-thread cached transparent brush used as the fill of border rectangles.
        /// </summary>
        private static Brush TransparentBrush
        {
            get
            {
                if (s_transparentBrush == null)
                {
                    s_transparentBrush = Brushes.Transparent;
                }
                return s_transparentBrush;
            }
        }

        /// <summary>
        /// Walks the parent chain once and caches the top provider; a root resolves to itself.
        /// </summary>
        private LayoutProvider UltimateParentLayoutProvider
        {
            get
            {
                if (this._ultimateParentLayoutProvider == null)
                {
                    if (this.ParentLayoutProvider == null)
                    {
                        this._ultimateParentLayoutProvider = this;
                    }
                    else
                    {
                        this._ultimateParentLayoutProvider = this.ParentLayoutProvider.GetUltimateParentLayoutProvider();
                    }
                }
                return this._ultimateParentLayoutProvider;
            }
        }

        #endregion // Private Properties

        #region Internal Methods

        /// <summary>
        /// Appends this provider's lines first, then recurses into each child provider, so the list
        /// holds every visible line of the whole tree; children come in dictionary enumeration
        /// order.
        /// </summary>
        internal void AddVisibleLinesToList(List<LineElementProxy> list)
        {
            list.AddRange(this.VisibleLines);
            foreach (var value in this.ChildLayoutProviders.Values)
            {
                value.AddVisibleLinesToList(list);
            }
        }

        /// <summary>
        /// Positions every child of the host after measure has created and measured it. Each child
        /// is arranged at its desired size from (0,0) and moved into place through its
        /// RenderTransform, using offsets recorded during measure. The size passed in is returned
        /// unchanged.
        /// </summary>
        internal Size ArrangeContentElements(Size finalSize)
        {
            var documentView = this.DocumentView;
            // Vertical amount subtracted from text-area offsets so image and underline visuals end
            // up in the host's own coordinates.
            double offsetYContainerAdjustment = RichTextEditorUtilities.GetContentElementHostOffsetYAdjustment(this.ContentElementHost, this.DocumentView);
            
            // The branch order matters: line visuals and clipping hosts are matched by type before
            // the attached SpecialElementType tag is read.
            foreach (Visual visual in this.ContentElementHost.GetLineVisuals())
            {
                if (visual is DocumentViewLineVisual)
                {
                    var lineVisual = visual as DocumentViewLineVisual;
                    // Line visuals carry a TranslateTransform that is moved in place instead of
                    // re-rendering the line.
                    var lineTransform = (TranslateTransform)lineVisual.Transform;

                    // A frozen transform cannot be changed, so such a line keeps its current
                    // position.
                    if ( lineTransform.IsFrozen == false )
                    {
                        LineElementProxy lep = lineVisual.LineElementProxy;
                        lineTransform.X = lep.TextAreaOffsetX;
                        // Y comes from the proxy's resolved offset rather than the offset stored
                        // when the line was generated.
                        lineTransform.Y = lep.GetTextAreaOffsetYResolved();
                    }
                }
                else if (visual is ContentElementClippingHost)
                {
                    var host = visual as ContentElementClippingHost;
                    // A nested clipped region is placed at its block's overall offset converted
                    // through the adornment-layer transform, so the same mapping applies at any
                    // depth of the tree.
                    host.Arrange(new Rect(0, 0, host.DesiredSize.Width, host.DesiredSize.Height));
                    ((TranslateTransform)host.RenderTransform).X = this.TransformOverallOffsetXToLocalCoordinates(host.LayoutBlock.OverallOffsetX.LogicalPixels);
                    ((TranslateTransform)host.RenderTransform).Y = this.TransformOverallOffsetYToLocalCoordinates(host.LayoutBlock.OverallOffsetY.LogicalPixels);
                }
                else if (GetSpecialElementType(visual) == SpecialElementType.ImageOuterContainer)
                {
                    // Images may carry their own transforms, so positioning is delegated to a
                    // helper that finds or adds a translation.
                    this.ArrangeImageOuterContainer(visual as UIElement, offsetYContainerAdjustment);
                }
                else if (GetSpecialElementType(visual) == SpecialElementType.UnderlineStrikethrough)
                {
                    // Underline and strikethrough shapes carry a tag pairing the line proxy with
                    // the content piece; without that tag they are arranged but not moved.
                    var line = visual as Shapes.Shape;
                    line.Arrange(new Rect(0, 0, line.DesiredSize.Width, line.DesiredSize.Height));

                    Tuple<LineElementProxy, LineElementProxy.LineContentProxy> tag = line.Tag as Tuple<LineElementProxy, LineElementProxy.LineContentProxy>;
                    if (tag != null)
                    {
                        ((TranslateTransform)line.RenderTransform).X = tag.Item1.TextAreaOffsetX + tag.Item2.OffsetX;
                        ((TranslateTransform)line.RenderTransform).Y = tag.Item1.TextAreaOffsetY - offsetYContainerAdjustment;
                    }
                }
                else if (visual is BorderRenderingSurface)
                {
                    // Border rendering surfaces are arranged at their desired size without any
                    // offset change.
                    var brs = visual as UIElement;
                    brs.Arrange(new Rect(0, 0, brs.DesiredSize.Width, brs.DesiredSize.Height));
                }
                else
                {
                    // Shading rectangles and border rectangles land here; their TranslateTransform
                    // was set when they were created, so arranging at their desired size is
                    // enough.
                    var element = visual as UIElement;
                    element.Arrange(new Rect(0, 0, element.DesiredSize.Width, element.DesiredSize.Height));
                }
            }

            return finalSize;
        }

        /// <summary>
        /// Measure pass. It clears last pass's shading, border rectangles and proxies, collects
        /// lines and decorations from the visible blocks, regenerates line elements, refreshes
        /// VisibleLines, adds decoration elements to the host and drops child providers no longer
        /// reached. The return value is the height to show, limited by the available height.
        /// </summary>
        internal Size CreateAndMeasureContentElements(Size availableSize)
        {
            RichDocumentView documentView = this.DocumentView;
            LayoutManagerBase layoutManager = documentView.LayoutManager;

            // Only rectangle borders are removed here; border lines are rebuilt from the proxy
            // lists, which are cleared next.
            this.ClearLayoutBlockHighlightElements();
            this.RemoveRectangleBorderElements();
            this.BorderElementProxysVertical.Clear();
            this.BorderElementProxysHorizontal.Clear();
            this.UnderlineStrikethroughElementProxys.Clear();

            // Every child starts as unused; ProcessBlock marks the ones still reached, and the
            // rest are disposed further down.
            foreach (LayoutProvider layoutProvider in this.ChildLayoutProviders.Values)
            {
                layoutProvider.IsInUse = false;
            }

            // Collected tuples of block, line and background shading that LineElementGenerator
            // turns into line elements.
            var lines = new List<Tuple<ILayoutBlock, IRichTextLine, Shading>>(30);
            Rect viewPortRect;
            if (this.IsRootLayoutProvider)
            {   
                // A size change after an earlier non-empty measure starts the resize timer; a
                // first measure with zero size never starts it.
                if (this.LastMeasureSize.Width != 0 && this.LastMeasureSize.Height != 0 && this.LastMeasureSize != availableSize )
                {
                    documentView.ResizeTimer.Start();
                }

                // In web layout the target width follows the narrowest text area among the
                // editor's views, and is only updated when no resize is running.
                if (!documentView.IsResizeOperationInProgress && documentView.LayoutStyle == RichTextEditorLayoutStyle.Web)
                {
                    WebLayoutManager webLayoutManager = (WebLayoutManager)layoutManager;

                    XamRichTextEditor.SetLayoutTargetWidth(this.RichTextEditor, webLayoutManager, this.RichTextEditor.GetSmallestTextAreaWidthInAllViews(documentView, availableSize.Width));
                }

                // The layout structure is validated before any block is asked for its rectangle or
                // lines.
                layoutManager.ValidateStructure();

                // While resizing, the last viewport is reused so blocks are not re-laid out for
                // every intermediate size.
                if (documentView.IsResizeOperationInProgress)
                {
                    viewPortRect = this.LastLayoutViewportRect;
                }
                else
                {
                    // The root viewport starts at the current vertical scroll offset, so its
                    // rectangle is in overall document coordinates.
                    viewPortRect = new Rect(0, documentView.VerticalViewOffset, availableSize.Width, availableSize.Height);
                }

                foreach (ILayoutBlock layoutBlock in layoutManager.GetBlocksInViewPort(viewPortRect, this.LayoutPlane))
                {
                    this.ProcessBlock(layoutBlock, viewPortRect, lines);
                }
            }
            else
            {
                // A child provider's viewport is the whole rectangle of its block; the host's clip
                // limits what is shown.
                viewPortRect = this.AssociatedLayoutBlock.OverallRect.Value;
                foreach (ILayoutBlock childBlock in this.AssociatedLayoutBlock.GetChildBlocksInViewPort(viewPortRect))
                {
                    this.ProcessBlock(childBlock, viewPortRect, lines);
                }
            }

            var lep = new List<LineElementProxy>(this._visibleLines.Count);
            // The generator fills lep from the collected lines; the using block disposes it as
            // soon as generation ends.
            using (LineElementGenerator lineElementGenerator = new LineElementGenerator(this.DocumentView, lines, lep, this.ContentElementHost))
            {
                lineElementGenerator.GenerateElements(viewPortRect, this._forceLineContentRebuildOnNextLayoutPass);
            }
            // The rebuild request applies to one pass only.
            this._forceLineContentRebuildOnNextLayoutPass = false;
            // The collection is cleared and refilled between BeginUpdate and EndUpdate, and lep is
            // sorted by the vertical offset recorded when each line was generated.
            this._visibleLines.BeginUpdate();
            this._visibleLines.Clear();
            lep.Sort(new LineOffsetYComparer());
            this._visibleLines.AddRange(lep);
            this._visibleLines.EndUpdate();

            // these need to be inserted in the reverse order so that if there are any overlaps, the inner block's highlight
            // is on top of the outer block's highlight. since we are rendering in document order, the first highlights
            // would be generated for the outermost blocks
            var layoutBlockHighlightElements = this.LayoutBlockHighlightElements;
            for (int i = layoutBlockHighlightElements.Count - 1; i >= 0; i--)
            {
                Shapes.Rectangle highlightElement = layoutBlockHighlightElements[i];
                // This should go at the beginning so that it appears behind the lines no matter what order their
                // layout block is in. We don't rerender a line when it changes position we just invalidate it 
                // so the order of the children is no longer consistent - but they are always arranged according
                // to their overall positioning.
                this.ContentElementHost.InsertChild(0, highlightElement);

                // Shading rectangles are measured with no size limit, since their Width and Height
                // are set explicitly.
                highlightElement.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            // Border proxies are merged before border elements are processed.
            this.CombineBorderElementProxysIfPossible();

            foreach (FrameworkElement borderElement in this.BorderElements)
            {
                // A newly created rectangle is added for the first time and its flag cleared, so
                // the next pass treats it as an existing child.
                if (GetIsBorderElementNewlyRealized(borderElement))
                {
                    this.ContentElementHost.AddChild(borderElement);
                    SetIsBorderElementNewlyRealized(borderElement, false);
                }
                else
                {
                    // If this is a reused element we need to move it to the end (above other children) so that
                    // when it is arranged it is visible since elements draw in child document order, not arrange order.
                    this.ContentElementHost.RemoveChild(borderElement);
                    this.ContentElementHost.AddChild(borderElement);
                }

                // Border rectangles also have explicit sizes, so an unbounded measure only lets
                // them report those sizes.
                borderElement.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            // Unused children are gathered into a separate list first, because
            // RemoveUnusedChildLayoutProviders removes dictionary entries, which cannot be done
            // while enumerating Values.
            List<LayoutProvider> unusedLayoutProviders = new List<LayoutProvider>(this.ChildLayoutProviders.Count);
            foreach (LayoutProvider layoutProvider in this.ChildLayoutProviders.Values)
            {
                if (!layoutProvider.IsInUse)
                {
                    unusedLayoutProviders.Add(layoutProvider);
                }
            }

            this.RemoveUnusedChildLayoutProviders(unusedLayoutProviders);

            // Only the primary root provider drives the scroll bars; children and other planes
            // would otherwise overwrite the ranges.
            if (this.IsPrimaryLayoutProvider)
            {
                documentView.ScrollManager.UpdateScrollBarRanges();
            }

            // These become the values compared against or reused by the next measure.
            this.LastLayoutViewportRect = viewPortRect;
            this.LastMeasureSize = availableSize;

            Size desiredSize;

            // With unbounded or NaN height the full layout height plus the padding at top and
            // bottom is returned; otherwise it is capped. Example: LayoutHeight 800 and padding 10
            // give 820; available height 600 returns 600, infinity returns 820.
            if (double.IsNaN(availableSize.Height) || double.IsPositiveInfinity(availableSize.Height))
            {           
                desiredSize = new Size(availableSize.Width, layoutManager.LayoutHeight + ( 2 * Extent.LayoutPaddingY.LogicalPixels));
            }
            else
            {
                desiredSize = new Size(availableSize.Width, Math.Min(availableSize.Height, layoutManager.LayoutHeight + ( 2 * Extent.LayoutPaddingY.LogicalPixels)));
            }

            return desiredSize;
        }

        /// <summary>
        /// The next measure passes true to GenerateElements and resets the flag afterwards.
        /// </summary>
        internal void ForceLineContentRebuildOnNextLayoutPass()
        {
            this._forceLineContentRebuildOnNextLayoutPass = true;
        }

        #endregion // Internal Methods

        #region Public Methods

        /// <summary>
        /// Removes everything this provider added to its host and disposes all child providers,
        /// which in turn clear their own hosts.
        /// </summary>
        public void Dispose()
        {
            this.ClearLayoutBlockHighlightElements();
            this.ClearBorderElements();
            this._visibleLines.Clear();
            this.ContentElementHost.ClearChildren();
            // A copy of Values is passed because removal edits the dictionary while its entries
            // are walked.
            this.RemoveUnusedChildLayoutProviders(this.ChildLayoutProviders.Values.ToList());
        }

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Moves an image container to its tagged line position. It reuses or adds a
        /// TranslateTransform, or rewrites a MatrixTransform's offset; an element without the tag
        /// is only arranged. Example: line X 20, content X 35, line Y 100, content Y 4, adjustment
        /// 10 give x 55 and y 94.
        /// </summary>
        private void ArrangeImageOuterContainer(UIElement element, double offsetYContainerAdjustment)
        {
            var frameworkElement = element as FrameworkElement;
            frameworkElement.Arrange(new Rect(0, 0, frameworkElement.DesiredSize.Width, frameworkElement.DesiredSize.Height));
           
            Tuple<LineElementProxy, LineElementProxy.LineContentProxy> tag = frameworkElement.Tag as Tuple<LineElementProxy, LineElementProxy.LineContentProxy>;
            if (tag != null)
            {
                double x = tag.Item1.TextAreaOffsetX + tag.Item2.OffsetX;
                // Unlike underline shapes, images also add the content piece's own vertical
                // offset.
                double y = tag.Item1.TextAreaOffsetY + tag.Item2.OffsetY - offsetYContainerAdjustment;

                TranslateTransform translateTransform = null;
                Transform transform = frameworkElement.RenderTransform;
                // With no transform at all, a new translation is created and assigned.
                if (transform == null)
                {
                    translateTransform = new TranslateTransform()
                    {
                        X = 0,
                        Y = 0
                    };
                    frameworkElement.RenderTransform = translateTransform;
                }
                else if (transform is TranslateTransform)
                {
                    translateTransform = transform as TranslateTransform;
                }
                else if (transform is TransformGroup)
                {
                    // Inside a group the first TranslateTransform child is reused; if there is
                    // none, a zero translation is appended so earlier transforms in the group
                    // still apply.
                    TransformGroup transformGroup = transform as TransformGroup;

                    if (transformGroup != null)
                    {
                        foreach (Transform childTransform in transformGroup.Children)
                        {
                            if (childTransform is TranslateTransform)
                            {
                                translateTransform = childTransform as TranslateTransform;
                                break;
                            }
                        }

                        if (translateTransform == null)
                        {
                            translateTransform = new TranslateTransform()
                            {
                                X = 0,
                                Y = 0
                            };
                            transformGroup.Children.Add(translateTransform);
                        }
                    }
                }

                // Any found or created translation takes the position and the method ends here.
                if (translateTransform != null)
                {
                    translateTransform.X = x;
                    translateTransform.Y = y;
                    return;
                }
                else if (transform is MatrixTransform)
                {
                    // A matrix transform is replaced by a new one that keeps the scale, rotation
                    // and skew terms and puts x and y in the offset; other transform kinds are
                    // left as they are.
                    MatrixTransform matrixTransform = transform as MatrixTransform;
                    Matrix oldMatrix = matrixTransform.Matrix;
                    Matrix newMatrix = new Matrix(oldMatrix.M11, oldMatrix.M12, oldMatrix.M21, oldMatrix.M22, x, y);
                    MatrixTransform newMatrixTransform = new MatrixTransform();
                    newMatrixTransform.Matrix = newMatrix;
                    frameworkElement.RenderTransform = newMatrixTransform;
                }
            }
        }

        /// <summary>
        /// True only when all four sides exist, left equals top and right equals bottom, each of
        /// left and top names the opposite side's type as its bottom-right complement, and that
        /// complement differs from its own type. In that case the border can be drawn as nested
        /// stroked rectangles.
        /// </summary>
        private bool CanCreateBordersUsingRectangles(BlockNodeBorders borders)
        {
            if (borders.Left == null || borders.Top == null || borders.Right == null || borders.Bottom == null)
            {
                return false;
            }

            if ((borders.Left.BorderType == borders.Top.BorderType) &&
                (borders.Right.BorderType == borders.Bottom.BorderType) &&
                (borders.Left.BottomRightComplement == borders.Right.BorderType) &&
                (borders.Top.BottomRightComplement == borders.Bottom.BorderType) &&
                (borders.Left.BottomRightComplement != borders.Left.BorderType) &&
                (borders.Top.BottomRightComplement != borders.Top.BorderType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes every border rectangle from the host and empties the list.
        /// </summary>
        private void ClearBorderElements()
        {
            foreach (FrameworkElement borderElement in this.BorderElements)
            {
                this.ContentElementHost.RemoveChild(borderElement);
            }
            this.BorderElements.Clear();
        }

        /// <summary>
        /// Removes every shading rectangle from the host and empties the list.
        /// </summary>
        private void ClearLayoutBlockHighlightElements()
        {
            foreach (Shapes.Rectangle highlightElement in this.LayoutBlockHighlightElements)
            {
                this.ContentElementHost.RemoveChild(highlightElement);
            }
            this.LayoutBlockHighlightElements.Clear();
        }

        /// <summary>
        /// Merges neighbouring proxies in a list already sorted by the other-dimension offset and
        /// then by start offset. Two entries merge when color, thickness and other-dimension offset
        /// are equal and the second starts at, or up to 2 units before, the end of the first.
        /// </summary>
        private void CombineBorderElementProxys(List<BorderElementProxy> borderElementProxys, bool isVertical)
        {
            var borderElements = this.BorderElements;
            var contentElementHost = this.ContentElementHost;

            int ct = borderElementProxys.Count;

            for (int x = 0; x < ct; x++)
            {
                // Stops at the last entry, since there is no next entry to compare it with; ct
                // shrinks as entries are merged.
                if (x >= ct - 1)
                {
                    break;
                }

                BorderElementProxy p1 = borderElementProxys[x];
                BorderElementProxy p2 = borderElementProxys[x + 1];

                bool borderPropertiesAreEqual =
                    p1.Color == p2.Color &&
                    p1.StrokeThickness == p2.StrokeThickness &&
                    p1.OtherDimensionOffsetInTextAreaCoords == p2.OtherDimensionOffsetInTextAreaCoords;

                if (!borderPropertiesAreEqual)
                {
                    continue;
                }

                // Example: p1 ends at 10, p2 starts at 9 with length 5; the value is 1, so p1
                // grows by 4 and now ends at 14.
                double spaceBetweenLines = p1.EndOffsetInTextAreaCoords - p2.StartOffsetInTextAreaCoords;
                bool distanceBetweenLinesAllowsForCombining = spaceBetweenLines >= 0 && spaceBetweenLines <= 2;

                if (distanceBetweenLinesAllowsForCombining)
                {
                    // Growing by the second line's length minus the overlap makes the merged line
                    // end where the second one ended.
                    double lengthOfLineToRemove = p2.Length - spaceBetweenLines;

                    if (isVertical)
                    {
                        p1.Y2 += lengthOfLineToRemove;
                        p1.EndOffsetInTextAreaCoords += lengthOfLineToRemove;
                    }
                    else
                    {
                        p1.X2 += lengthOfLineToRemove;
                        p1.EndOffsetInTextAreaCoords += lengthOfLineToRemove;
                    }

                    // After a merge, x is stepped back so the grown proxy is compared with the new
                    // next entry in the following iteration.
                    borderElementProxys.RemoveAt(x + 1);
                    ct--;
                    x--;
                }
            }
        }

        private void CombineBorderElementProxysIfPossible()
        {
            // Sorting places lines on the same track next to each other in start order, which
            // CombineBorderElementProxys relies on; the field is replaced by the sorted copy.
            this._borderElementProxysVertical =
                this.BorderElementProxysVertical
                    .OrderBy(p => p.OtherDimensionOffsetInTextAreaCoords)
                    .ThenBy(p => p.StartOffsetInTextAreaCoords).ToList();

            this.CombineBorderElementProxys(this._borderElementProxysVertical, true);

            this._borderElementProxysHorizontal =
                this.BorderElementProxysHorizontal
                    .OrderBy(p => p.OtherDimensionOffsetInTextAreaCoords)
                    .ThenBy(p => p.StartOffsetInTextAreaCoords).ToList();

            this.CombineBorderElementProxys(this._borderElementProxysHorizontal, false);
        }

        /// <summary>
        /// The border rectangle is converted from overall to text-area coordinates by subtracting
        /// the vertical scroll offset; sides are then drawn either as nested rectangles or as
        /// separate line proxies per side.
        /// </summary>
        private void CreateBorders(BlockNodeBorders borders, Rect borderRect)
        {
            // convert the border rect to text area coordinates for easier math
            Rect borderRectInTextAreaCoordinates = new Rect(
                borderRect.Left,
                borderRect.Top - this.DocumentView.VerticalViewOffset,
                borderRect.Width,
                borderRect.Height);

            RichTextDocument doc = this.DocumentView.Document;

            // The rectangle path also requires the left type to be other than None, since its
            // metrics are the ones used for every ring.
            if (this.CanCreateBordersUsingRectangles(borders) && borders.Left.BorderType != RichTextBorderType.None)
            {
                this.CreateBordersUsingRectangles(borders, borderRectInTextAreaCoordinates, doc);
            }
            else
            {
                // A corner is bevelled only when both adjoining sides exist and their types pair
                // up in ShouldBorderTypesBeBeveled; a missing side makes that corner false.
                BorderCornerBevelInfo bevelInfo = new BorderCornerBevelInfo(
                    borders.Left != null && borders.Top != null ? this.ShouldBorderTypesBeBeveled(borders.Left.BorderType, borders.Top.BorderType) : false,
                    borders.Right != null && borders.Top != null ? this.ShouldBorderTypesBeBeveled(borders.Right.BorderType, borders.Top.BorderType) : false,
                    borders.Left != null && borders.Bottom != null ? this.ShouldBorderTypesBeBeveled(borders.Left.BorderType, borders.Bottom.BorderType) : false,
                    borders.Right != null && borders.Bottom != null ? this.ShouldBorderTypesBeBeveled(borders.Right.BorderType, borders.Bottom.BorderType) : false);

                // The four sides are handled independently; ProcessBorderSide skips null sides and
                // sides of type None.
                this.ProcessBorderSide(borders.Left, BorderSide.Left, borderRectInTextAreaCoordinates, bevelInfo, borders, doc);
                this.ProcessBorderSide(borders.Top, BorderSide.Top, borderRectInTextAreaCoordinates, bevelInfo, borders, doc);
                this.ProcessBorderSide(borders.Right, BorderSide.Right, borderRectInTextAreaCoordinates, bevelInfo, borders, doc);
                this.ProcessBorderSide(borders.Bottom, BorderSide.Bottom, borderRectInTextAreaCoordinates, bevelInfo, borders, doc);
            }
        }

        /// <summary>
        /// Draws one stroked rectangle per line segment of the left border, stepping inward by each
        /// segment's spacing and thickness. Example: rect 0,0,100,50 with thickness [1,1] and
        /// spacing [0,2] gives a rectangle at 0,0 100x50, then one at 3,3 94x44.
        /// </summary>
        private void CreateBordersUsingRectangles(BlockNodeBorders borders, Rect borderRectInTextAreaCoordinates, RichTextDocument document)
        {
            DoubleCollection dashArray = null;
            double[] lineThickness = new double[0];
            double[] spaceBeforeLine = new double[0];
            ColorInfo[] lineColor = null;
            // Thickness, spacing and colors come from the left side only; the other sides matched
            // it in CanCreateBordersUsingRectangles.
            this.GetBorderLineMetricsAndColors(borders.Left, out lineThickness, out spaceBeforeLine, out dashArray, out lineColor);

            for (int i = 0; i < lineThickness.Length; i++)
            {
                double spaceBefore = spaceBeforeLine[i];
                // Offsetting by s and shrinking by s on each side keeps the ring centred inside
                // the previous one.
                this.OffsetRect(ref borderRectInTextAreaCoordinates, spaceBefore, spaceBefore);
                this.InflateRect(ref borderRectInTextAreaCoordinates, -spaceBefore, -spaceBefore);

                Shapes.Rectangle rect = new Shapes.Rectangle();
                rect.Width = borderRectInTextAreaCoordinates.Width;
                rect.Height = borderRectInTextAreaCoordinates.Height;
                rect.Fill = TransparentBrush;
                rect.StrokeThickness = lineThickness[i];
                rect.Stroke = XamRichTextEditor.GetBrushFromColorInfo(lineColor[i], document, AutomaticColorUsageType.Border, null, null);
                // Position is stored in the RenderTransform, so ArrangeContentElements can arrange
                // the rectangle at 0,0.
                rect.RenderTransform = new TranslateTransform() { X = borderRectInTextAreaCoordinates.Left, Y = borderRectInTextAreaCoordinates.Top };
                rect.UseLayoutRounding = true;
                if (dashArray != null)
                {
                    rect.StrokeDashArray = dashArray;
                }

                // Marked so the next loop in measure adds it to the host instead of moving it.
                SetIsBorderElementNewlyRealized(rect, true);
                this.BorderElements.Add(rect);

                double lineThicknessValue = lineThickness[i];
                // The next ring starts inside this ring's stroke.
                this.OffsetRect(ref borderRectInTextAreaCoordinates, lineThicknessValue, lineThicknessValue);
                this.InflateRect(ref borderRectInTextAreaCoordinates, -lineThicknessValue, -lineThicknessValue);
            }
        }
        
        /// <summary>
        /// Builds a proxy whose end points are relative to the given text-area offset. A vertical
        /// side gets x1 and x2 from the X indent and 0, a horizontal side gets y1 and y2 from the Y
        /// indent and 0, and the other axis spans the rectangle minus indents.
        /// </summary>
        private BorderElementProxy CreateBorderElementProxy(
            double thickness, 
            ColorInfo color, 
            double textAreaOffsetX, 
            double textAreaOffsetY, 
            LineIndents lineIndents, 
            Rect borderRectInTextAreaCoordinates, 
            BorderSide borderSide, 
            DoubleCollection dashArray,
            bool isVertical,
            bool isHorizontal,
            RichTextDocument document)
        {
            // Example: left side, rectangle height 50, indents Y1 2 and Y2 3 give y1 2 and y2 47,
            // with x1 and x2 both 0.
            double x1 = lineIndents.X1Indent;
            double x2 = isVertical ? 0 : borderRectInTextAreaCoordinates.Width - lineIndents.X2Indent;
            double y1 = lineIndents.Y1Indent;
            double y2 = isHorizontal ? 0 : borderRectInTextAreaCoordinates.Height - lineIndents.Y2Indent;
            Brush brush = XamRichTextEditor.GetBrushFromColorInfo(color, document, AutomaticColorUsageType.Border, null, null);

            var result = new BorderElementProxy(x1, x2, y1, y2, thickness, color, brush, dashArray, textAreaOffsetX, textAreaOffsetY, isVertical);
            return result;
        }

        /// <summary>
        /// Converts the border's segment extents and spacings into logical pixels and reads one
        /// color per segment from the document root. Callers index spacing and color by segment
        /// index, so those arrays need at least as many entries as there are thickness segments.
        /// </summary>
        private void GetBorderLineMetricsAndColors(
            RichTextBorder border, 
            out double[] lineThickness, 
            out double[] spaceBeforeLine, 
            out DoubleCollection dashArray, 
            out ColorInfo[] lineColor)
        {
            dashArray = null;
            Extent[] lineThicknessExtents = border.LineSegmentExtents;
            int ct = lineThicknessExtents.Length;
            lineThickness = new double[ct];
            for (int i = 0; i < ct; i++)
            {
                lineThickness[i] = lineThicknessExtents[i].LogicalPixels;
            }

            Extent[] spaceBeforeExtents = border.LineSegmentSpacings;
            ct = spaceBeforeExtents.Length;
            spaceBeforeLine = new double[ct];

            for (int i = 0; i < ct; i++)
            {
                spaceBeforeLine[i] = spaceBeforeExtents[i].LogicalPixels;
            }

            // Segment colors are resolved against the document root node.
            lineColor = border.GetLineSegmentColors(this.DocumentView.Document.RootNode);

            // dash types have to be calculated via code
            switch (border.BorderType)
            {
                // Dash values are multiples of the stroke thickness, as with any WPF Shape dash
                // array; types without a case keep a null array and draw solid.
                case RichTextBorderType.DotDotDash:
                    dashArray = new DoubleCollection();
                    dashArray.Add(1);
                    dashArray.Add(3);
                    dashArray.Add(1);
                    dashArray.Add(3);
                    dashArray.Add(4);
                    dashArray.Add(4);
                    break;
                case RichTextBorderType.Dotted:
                    dashArray = new DoubleCollection();
                    dashArray.Add(1);
                    dashArray.Add(3);
                    break;
                case RichTextBorderType.DotDash:
                    dashArray = new DoubleCollection();
                    dashArray.Add(1);
                    dashArray.Add(3);
                    dashArray.Add(4);
                    dashArray.Add(4);
                    break;
                case RichTextBorderType.Dashed:
                    dashArray = new DoubleCollection();
                    dashArray.Add(4);
                    dashArray.Add(6);
                    break;
                case RichTextBorderType.DashSmallGap:
                    dashArray = new DoubleCollection();
                    dashArray.Add(4);
                    dashArray.Add(4);
                    break;
                case RichTextBorderType.DashDotStroked:
                    dashArray = new DoubleCollection();
                    dashArray.Add(4);
                    dashArray.Add(2);
                    dashArray.Add(1);
                    dashArray.Add(2);
                    break;
            }
        }

        /// <summary>
        /// Gives the start and end indents of one side's line. Left and right lines are shortened
        /// by the top and bottom border thickness unless the corner is bevelled, in which case the
        /// cumulative indent is used. Top and bottom lines are indented only at bevelled corners.
        /// </summary>
        private LineIndents GetBorderLineIndents(BorderSide borderSide, BorderCornerBevelInfo bevelInfo, double indentAmount, BlockNodeBorders borders)
        {
            switch (borderSide)
            {
                case BorderSide.Left:
                    // Example: left side with no bevel, top thickness 2 and bottom thickness 3
                    // gives Y indents of 2 and 3.
                    return new LineIndents(0, 0, bevelInfo.TopLeftCornerNeedsBevel ? indentAmount : (borders.Top != null ? borders.Top.BorderThickness.LogicalPixels : 0), bevelInfo.BottomLeftCornerNeedsBevel ? indentAmount : (borders.Bottom != null ? borders.Bottom.BorderThickness.LogicalPixels : 0));
                case BorderSide.Top:
                    return new LineIndents(bevelInfo.TopLeftCornerNeedsBevel ? indentAmount : 0, bevelInfo.TopRightCornerNeedsBevel ? indentAmount : 0, 0, 0);
                case BorderSide.Right:
                    return new LineIndents(0, 0, bevelInfo.TopRightCornerNeedsBevel ? indentAmount : (borders.Top != null ? borders.Top.BorderThickness.LogicalPixels : 0), bevelInfo.BottomRightCornerNeedsBevel ? indentAmount : (borders.Bottom != null ? borders.Bottom.BorderThickness.LogicalPixels : 0));
                case BorderSide.Bottom:
                    return new LineIndents(bevelInfo.BottomLeftCornerNeedsBevel ? indentAmount : 0, bevelInfo.BottomRightCornerNeedsBevel ? indentAmount : 0, 0, 0);
            }
            // Only reached for a value outside the four enum members; no indent is applied.
            return new LineIndents(0, 0, 0, 0);
        }

        /// <summary>
        /// For a child provider, shading X is made relative to its clipping host by subtracting the
        /// block's overall X; a root provider gets 0.
        /// </summary>
        private double GetContentElementHostOffsetXAdjustment()
        {
            var clipHost = this.ContentElementHost as ContentElementClippingHost;
            if (clipHost != null)
            {
                return clipHost.LayoutBlock.OverallOffsetX.LogicalPixels;
            }

            return 0;
        }

        /// <summary>
        /// Recursive form of the parent walk used by UltimateParentLayoutProvider.
        /// </summary>
        private LayoutProvider GetUltimateParentLayoutProvider()
        {
            if (this.ParentLayoutProvider == null)
            {
                return this;
            }

            return this.ParentLayoutProvider.GetUltimateParentLayoutProvider();
        }

        /// <summary>
        /// Grows or shrinks width and height by twice the given amounts while keeping the top-left
        /// corner; shrinking beyond the current size gives a negative width or height, which the
        /// Rect constructor rejects.
        /// </summary>
        private void InflateRect(ref Rect rect, double width, double height)
        {
            rect = new Rect(rect.X, rect.Y, rect.Width + (2 * width), rect.Height + (2 * height));
        }

        /// <summary>
        /// Returns a rectangle of the same size moved by x and y.
        /// </summary>
        private void OffsetRect(ref Rect rect, double x, double y)
        {
            rect = new Rect(rect.X + x, rect.Y + y, rect.Width, rect.Height);
        }

        /// <summary>
        /// Adds one proxy per line segment of one side. Left and top segments run outward to inward
        /// from the rectangle's left or top edge; right and bottom segments start at the right or
        /// bottom edge and move inward. The cumulative spacing and thickness before each segment
        /// becomes its corner indent.
        /// </summary>
        private void ProcessBorderSide(
            RichTextBorder border,
            BorderSide borderSide,
            Rect borderRectInTextAreaCoordinates,
            BorderCornerBevelInfo bevelInfo,
            BlockNodeBorders borders,
            RichTextDocument document)
        {
            // Missing sides and sides of type None produce no proxies.
            if (border == null || border.BorderType == RichTextBorderType.None)
            {
                return;
            }

            var isVertical =
                borderSide == BorderSide.Left ||
                borderSide == BorderSide.Right;

            var isHorizontal =
                borderSide == BorderSide.Top ||
                borderSide == BorderSide.Bottom;

            // Right and bottom sides start from the far edge, the others from the near edge.
            double offsetX = borderSide == BorderSide.Right ? borderRectInTextAreaCoordinates.Right : borderRectInTextAreaCoordinates.Left;
            double offsetY = borderSide == BorderSide.Bottom ? borderRectInTextAreaCoordinates.Bottom : borderRectInTextAreaCoordinates.Top;

            DoubleCollection dashArray = null;
            double[] lineThickness = new double[0];
            double[] spaceBeforeLine = new double[0];
            ColorInfo[] lineColor = null;

            this.GetBorderLineMetricsAndColors(border, out lineThickness, out spaceBeforeLine, out dashArray, out lineColor);

            // Thickness and color are reversed so the outermost segment is drawn first from the
            // far edge; the spacing array keeps its order.
            if (borderSide == BorderSide.Right || borderSide == BorderSide.Bottom)
            {
                Array.Reverse(lineThickness);
                Array.Reverse(lineColor);
            }

            // start at the left (top) side. in addition to the color information, get the dash array (if any) and
            // the amount of space that is supposed to exist between the line pieces (if any)
            double totalIndent = 0;
            // Example, left side at X 10 with thickness [2,1] and spacing [0,3]: proxies at X 10
            // (indent 0) and 15 (indent 5). Right side at 110, reversed thickness [1,2]: proxies
            // at 109 and 104.
            for (int i = 0; i < lineThickness.Length; i++)
            {
                totalIndent += spaceBeforeLine[i];

                // Right and bottom move in the negative direction, so spacing and thickness are
                // negated for them.
                double spaceBeforeValue = (borderSide == BorderSide.Bottom || borderSide == BorderSide.Right) ? (spaceBeforeLine[i] * -1) : spaceBeforeLine[i];

                if (isVertical)
                {
                    offsetX += spaceBeforeValue;
                }
                else
                {
                    offsetY += spaceBeforeValue;
                }

                double lineThicknessValue = (borderSide == BorderSide.Bottom || borderSide == BorderSide.Right) ? (lineThickness[i] * -1) : lineThickness[i];

                // Far-edge sides step over the segment's thickness before the proxy is created, so
                // the proxy's offset is its near edge.
                if (borderSide == BorderSide.Bottom || borderSide == BorderSide.Right)
                {
                    if (isVertical)
                    {
                        offsetX += lineThicknessValue;
                    }
                    else
                    {
                        offsetY += lineThicknessValue;
                    }
                }

                // totalIndent already includes this segment's spacing but not its thickness when
                // the indent is taken.
                var borderElementProxy = this.CreateBorderElementProxy(
                    lineThickness[i],
                    lineColor[i],
                    offsetX,
                    offsetY,
                    this.GetBorderLineIndents(borderSide, bevelInfo, totalIndent, borders),
                    borderRectInTextAreaCoordinates,
                    borderSide,
                    dashArray,
                    isVertical,
                    isHorizontal,
                    document);

                if (isVertical)
                {
                    this.BorderElementProxysVertical.Add(borderElementProxy);
                }
                else
                {
                    this.BorderElementProxysHorizontal.Add(borderElementProxy);
                }

                // Near-edge sides step over the thickness after creating the proxy, ready for the
                // next segment.
                if (borderSide == BorderSide.Left || borderSide == BorderSide.Top)
                {
                    if (isVertical)
                    {
                        offsetX += lineThicknessValue;
                    }
                    else
                    {
                        offsetY += lineThicknessValue;
                    }
                }

                // Adds this segment's thickness so the next segment's indent covers everything
                // outside it.
                totalIndent += lineThickness[i];
            }
        }

        /// <summary>
        /// Collects what one block contributes to the pass and recurses into child blocks. A
        /// clipped block is handed to a child provider and its contents are not walked here; any
        /// other block adds border proxies or rectangles, a shading rectangle and its visible
        /// lines.
        /// </summary>
        private void ProcessBlock(ILayoutBlock layoutBlock, Rect viewPortRect, List<Tuple<ILayoutBlock, IRichTextLine, Shading>> lines)
        {
            Rect overallRect = layoutBlock.OverallRect.Value;
            if (layoutBlock.IsContentClipped)
            {
                // if this block has contents that can be clipped (such as a grid that has a fixed or max height that its contents don't
                // satisfy then we need to give it its own layout. initially this was done by creating a regular layout provider and 
                // providing it as the content element for the layout block. this was problematic for two reasons - when the layout provider
                // was sharing space with other blocks like in a grid, then the other block could draw outside of the grid; that required
                // a lot of scrollbar handling for those child layout providers and then we added the problem of image links that were rooted
                // to a view's layout provider (all image links are to the rich text view's layout provider root because we navigate into the
                // child scroller that contains this layout provider and all those image links would be shared with a single layout block)
                Dictionary<ILayoutBlock, LayoutProvider> childLayoutProviders = this.ChildLayoutProviders;
                LayoutProvider childLayoutProvider = null;

                // A clipped block reuses the child provider created for it in an earlier pass,
                // found by the block as key.
                childLayoutProviders.TryGetValue(layoutBlock, out childLayoutProvider);

                if (childLayoutProvider == null)
                {
                    ContentElementClippingHost host = new ContentElementClippingHost(layoutBlock);
                    // The zero translation is later moved by ArrangeContentElements to the block's
                    // offset.
                    host.RenderTransform = new TranslateTransform() { X = 0, Y = 0 };
                    childLayoutProvider = new LayoutProvider(this.DocumentView, host, this.LayoutPlane, layoutBlock, this);
                    host.Initialize(childLayoutProvider);
                    childLayoutProviders.Add(layoutBlock, childLayoutProvider);
                    this.ContentElementHost.AddChild(host);
                }

                // Marking the child as used keeps it out of this pass's removal list.
                childLayoutProvider.IsInUse = true;
                FrameworkElement host2 = childLayoutProvider.ContentElementHost as FrameworkElement;
                host2.Width = overallRect.Width;
                host2.Height = overallRect.Height;
                // The host gets the block's size and a clip of the same size, so content beyond
                // the block is not drawn.
                RectangleGeometry clip = new RectangleGeometry();
                clip.Rect = new Rect(0, 0, overallRect.Width, overallRect.Height);
                host2.Clip = clip;
                // Invalidating before Measure makes the host measure again even when its size is
                // unchanged, so the child provider's content is rebuilt.
                host2.InvalidateMeasure();
                host2.Measure(new Size(overallRect.Width, overallRect.Height));
            }
            else
            {
                // Child blocks and lines are searched within this block's horizontal extent and
                // the parent viewport's vertical extent.
                Rect viewPortRectForLayoutBlock = new Rect(overallRect.Left, viewPortRect.Top, overallRect.Width, viewPortRect.Height);

                if (layoutBlock.Borders != null)
                {
                    // Borders are drawn only when the block also reports a border rectangle.
                    if (layoutBlock.BorderRect.HasValue)
                    {
                        this.CreateBorders(layoutBlock.Borders, layoutBlock.BorderRect.Value);
                    }
                }

                if (layoutBlock.Shading != null)
                {
                    if (layoutBlock.ShadingRect != null)
                    {
                        var highlightElement = new Shapes.Rectangle();
                        highlightElement.Fill = XamRichTextEditor.GetBrushFromColorInfo(layoutBlock.Shading.Value.Background, this.DocumentView.Document, AutomaticColorUsageType.Background, null, null);
                        highlightElement.Width = layoutBlock.ShadingRect.Value.Width;
                        highlightElement.Height = layoutBlock.ShadingRect.Value.Height;
                        // Y subtracts the scroll offset and the host adjustment to move from
                        // overall coordinates into host coordinates; X subtracts the clipping
                        // host's block X for child providers.
                        highlightElement.RenderTransform = new TranslateTransform() { X = layoutBlock.ShadingRect.Value.X - this.GetContentElementHostOffsetXAdjustment(), Y = layoutBlock.ShadingRect.Value.Y - this.DocumentView.VerticalViewOffset - RichTextEditorUtilities.GetContentElementHostOffsetYAdjustment(this.ContentElementHost, this.DocumentView, true) };
                        SetSpecialElementType(highlightElement, SpecialElementType.LayoutBlockHighlight);

                        this.LayoutBlockHighlightElements.Add(highlightElement);
                    }
                }

                if (layoutBlock.LineCount > 0)
                {
                    // The background shading for this block's text is taken once and attached to
                    // each of its lines.
                    Shading layoutBlockTextColor = AutomaticForegroundColorUtilities.GetBackgroundShading(this.DocumentView.Document.RootNode, layoutBlock);
                    foreach (IRichTextLine line in layoutBlock.GetLines(viewPortRectForLayoutBlock))
                    {
                        lines.Add(new Tuple<ILayoutBlock, IRichTextLine, Shading>(layoutBlock, line, layoutBlockTextColor));
                    }
                }

                if (layoutBlock.HasChildBlocks)
                {
                    foreach (ILayoutBlock childBlock in layoutBlock.GetChildBlocksInViewPort(viewPortRectForLayoutBlock))
                    {
                        // Recursion passes the block's own viewport, so nested blocks are limited
                        // to the parent block's horizontal extent.
                        this.ProcessBlock(childBlock, viewPortRectForLayoutBlock, lines);
                    }
                }
            }
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries not yet visited; other element types
        /// in the list stay.
        /// </summary>
        private void RemoveRectangleBorderElements()
        {
            var borderElements = this.BorderElements;
            for (int i = borderElements.Count - 1; i > -1; i--)
            {
                FrameworkElement borderElement = borderElements[i];
                if (borderElement is Shapes.Rectangle)
                {
                    borderElements.RemoveAt(i);

                    this.ContentElementHost.RemoveChild(borderElement);
                }
            }
        }

        private void RemoveUnusedChildLayoutProviders(List<LayoutProvider> unusedLayoutProviders)
        {
            foreach (LayoutProvider layoutProvider in unusedLayoutProviders)
            {
                // Each provider is removed under its associated block, its host is detached from
                // this host, and then it is disposed, which disposes its own children.
                this.ChildLayoutProviders.Remove(layoutProvider.AssociatedLayoutBlock);
                this.ContentElementHost.RemoveChild(layoutProvider.ContentElementHost as DependencyObject);
                layoutProvider.Dispose();
            }
        }

        /// <summary>
        /// Two sides meeting at a corner are bevelled when their types are equal, when they are
        /// ThickThin and ThinThick variants with the same gap size, or when one is ThreeDEmboss and
        /// the other ThreeDEngrave.
        /// </summary>
        private bool ShouldBorderTypesBeBeveled(RichTextBorderType borderType1, RichTextBorderType borderType2)
        {
            switch (borderType1)
            {
                case RichTextBorderType.ThickThinLargeGap:
                    return borderType2 == RichTextBorderType.ThickThinLargeGap || borderType2 == RichTextBorderType.ThinThickLargeGap;
                case RichTextBorderType.ThickThinMediumGap:
                    return borderType2 == RichTextBorderType.ThickThinMediumGap || borderType2 == RichTextBorderType.ThinThickMediumGap;
                case RichTextBorderType.ThickThinSmallGap:
                    return borderType2 == RichTextBorderType.ThickThinSmallGap || borderType2 == RichTextBorderType.ThinThickSmallGap;
                case RichTextBorderType.ThinThickLargeGap:
                    return borderType2 == RichTextBorderType.ThinThickLargeGap || borderType2 == RichTextBorderType.ThickThinLargeGap;
                case RichTextBorderType.ThinThickMediumGap:
                    return borderType2 == RichTextBorderType.ThinThickMediumGap || borderType2 == RichTextBorderType.ThickThinMediumGap;
                case RichTextBorderType.ThinThickSmallGap:
                    return borderType2 == RichTextBorderType.ThinThickSmallGap || borderType2 == RichTextBorderType.ThickThinSmallGap;
                case RichTextBorderType.ThreeDEmboss:
                    return borderType2 == RichTextBorderType.ThreeDEmboss || borderType2 == RichTextBorderType.ThreeDEngrave;
                case RichTextBorderType.ThreeDEngrave:
                    return borderType2 == RichTextBorderType.ThreeDEngrave || borderType2 == RichTextBorderType.ThreeDEmboss;
                default:
                    return borderType1 == borderType2;
            }
        }

        /// <summary>
        /// Subtracts the scroll offset to get text-area coordinates, then applies the
        /// adornment-layer transform.
        /// </summary>
        private Point TransformOverallPointToLocalCoordinates(Point pointInOverallCoordinates)
        {
            return this.TransformTextAreaPointToLocalCoordinates(new Point(pointInOverallCoordinates.X, pointInOverallCoordinates.Y - this.DocumentView.VerticalViewOffset));
        }
        
        /// <summary>
        /// Only the X axis is mapped; the Y input is fixed at 0.
        /// </summary>
        private double TransformTextAreaOffsetXToLocalCoordinates(double textAreaOffsetX)
        {
            return this.ContainingAdornmentLayerTransform.Transform(new Point(textAreaOffsetX, 0)).X;
        }
        
        private double TransformTextAreaOffsetYToLocalCoordinates(double textAreaOffsetY)
        {
            // Since the transform generated for the line visual will take para offset into account
            // we shouldn't add that in separately when getting the y offset. Just get the y transform
            // based on the 0,0 'location' of the tranform.
            return this.ContainingAdornmentLayerTransform.Transform(new Point(0, textAreaOffsetY)).Y;
        }
        
        /// <summary>
        /// Same mapping as the text-area X variant, since overall and text-area X do not differ
        /// here.
        /// </summary>
        private double TransformOverallOffsetXToLocalCoordinates(double overallOffsetX)
        {
            return this.ContainingAdornmentLayerTransform.Transform(new Point(overallOffsetX, 0)).X;
        }

        private double TransformOverallOffsetYToLocalCoordinates(double overallOffsetY)
        {
            // we only need to offset the overallOffsetY by the viewport offset
            return this.ContainingAdornmentLayerTransform.Transform(new Point (0,  overallOffsetY - this.DocumentView.VerticalViewOffset)).Y;
        }

        private Point TransformTextAreaPointToLocalCoordinates(Point pointInTextAreaCoordinates)
        {
            // this method produces the point in the coordinates of the containing content element clipping host
            return this.ContainingAdornmentLayerTransform.Transform(pointInTextAreaCoordinates);
        }
        
        #endregion

        #region OffsetYComparer Private Class

        /// <summary>
        /// Orders lines by the vertical offset stored when they were generated; offsets within
        /// RichTextEditorUtilities.DoublesAreClose compare equal.
        /// </summary>
        private class LineOffsetYComparer : IComparer<LineElementProxy>
        {
            #region IComparer<LineElementProxy> Members

            int IComparer<LineElementProxy>.Compare(LineElementProxy x, LineElementProxy y)
            {
                double xOffsetYAtGenerationTime = x.TextAreaOffsetYAtGenerationTime;
                double yOffsetYAtGenerationTime = y.TextAreaOffsetYAtGenerationTime;

                // Equal results let List.Sort place such lines in any relative order, since that
                // sort is not stable.
                if (RichTextEditorUtilities.DoublesAreClose(xOffsetYAtGenerationTime, yOffsetYAtGenerationTime))
                    return 0;

                if (xOffsetYAtGenerationTime > yOffsetYAtGenerationTime)
                    return 1;
                else
                    return -1;
            }

            #endregion
        }
        #endregion // OffsetYComparer Private Class

        #region BorderSide Private Enum

        /// <summary>
        /// Which edge of the border rectangle a side is drawn from and in which direction its
        /// segments step.
        /// </summary>
        private enum BorderSide
        {
            Left,
            Top,
            Right,
            Bottom,
        }
        #endregion // BorderSide Private Enum

        #region LineIndents Private Structure

        /// <summary>
        /// X1 and X2 shorten the start and end of horizontal lines; Y1 and Y2 shorten the start and
        /// end of vertical lines.
        /// </summary>
        private struct LineIndents
        {
            internal double X1Indent;
            internal double X2Indent;
            internal double Y1Indent;
            internal double Y2Indent;
            internal LineIndents(double x1Indent, double x2Indent, double y1Indent, double y2Indent)
            {
                this.X1Indent = x1Indent;
                this.X2Indent = x2Indent;
                this.Y1Indent = y1Indent;
                this.Y2Indent = y2Indent;
            }
        }
        #endregion // LineIndents Private Structure

        #region BorderCornerBevelInfo Private Structure

        /// <summary>
        /// Per-corner flags computed once in CreateBorders and read by GetBorderLineIndents for
        /// every segment.
        /// </summary>
        private struct BorderCornerBevelInfo
        {
            internal bool TopLeftCornerNeedsBevel;
            internal bool TopRightCornerNeedsBevel;
            internal bool BottomLeftCornerNeedsBevel;
            internal bool BottomRightCornerNeedsBevel;

            internal BorderCornerBevelInfo(bool topLeftCornerNeedsBevel, bool topRightCornerNeedsBevel, bool bottomLeftCornerNeedsBevel, bool bottomRightCornerNeedsBevel)
            {
                TopLeftCornerNeedsBevel = topLeftCornerNeedsBevel;
                TopRightCornerNeedsBevel = topRightCornerNeedsBevel;
                BottomLeftCornerNeedsBevel = bottomLeftCornerNeedsBevel;
                BottomRightCornerNeedsBevel = bottomRightCornerNeedsBevel;
            }
        }
        #endregion // BorderCornerBevelInfo Private Structure

        /// <summary>
        /// Values for the SpecialElementType attached property; None is the default of unset
        /// elements.
        /// </summary>
        internal enum SpecialElementType
        {
            None = 0,
            LayoutBlockHighlight = 1,
            Border = 2,
            TextHighlight = 3,
            UnderlineStrikethrough = 4,
            SearchHighlight = 5,
            ImageOuterContainer = 6,
        }
    }
}
