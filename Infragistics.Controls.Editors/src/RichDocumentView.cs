using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Menus;
using Infragistics.Documents.RichText;
using Infragistics.Windows.Ime;
using Infragistics.Windows.Internal;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// A view of an Infragistics.Documents.RichText.RichTextDocument that is associated with an XamRichTextEditor control.
    /// </summary>
    public class RichDocumentView : Infragistics.Documents.RichText.ISelectionOwner, System.ComponentModel.INotifyPropertyChanged
    {
        #region CaretLayoutInfoCacheKey

        /// <summary>
        /// Dictionary key for cached caret layout; two keys are equal only when both the document
        /// offset and the caret context match, since one offset can have a different caret position
        /// for each context.
        /// </summary>
        private struct CaretLayoutInfoCacheKey : IEquatable<CaretLayoutInfoCacheKey>
        {
            #region Member Variables

            int _documentOffset;
            Infragistics.Documents.RichText.LayoutManagerBase.CaretContext _caretContext;

            #endregion // Member Variables

            #region Constructors

            internal CaretLayoutInfoCacheKey(int documentOffset, Infragistics.Documents.RichText.LayoutManagerBase.CaretContext caretContext)
            {
                _documentOffset = documentOffset;
                _caretContext = caretContext;
            }

            #endregion // Constructors

            #region Overrides

            /// <summary>
            /// Returns the hash code of this instance.
            /// </summary>
            public override int GetHashCode()
            {
                // XOR of the two hashes; keys that differ only in context usually land in
                // different buckets because the context hash changes the result.
                return _documentOffset.GetHashCode() ^
                       _caretContext.GetHashCode();
            }

            /// <summary>
            /// Returns true if the specified object is equal to this instance.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is CaretLayoutInfoCacheKey && this == (CaretLayoutInfoCacheKey)obj;
            }

            #endregion // Overrides

            #region Operators

            /// <summary>
            /// Returns true if the specified cache keys are equal.
            /// </summary>
            /// <param name="item1">The first cache key.</param>
            /// <param name="item2">The second cache key.</param>
            /// <returns>True if the cache keys are equal.</returns>
            public static bool operator ==(CaretLayoutInfoCacheKey item1, CaretLayoutInfoCacheKey item2)
            {
                return item1._documentOffset == item2._documentOffset &&
                       item1._caretContext == item2._caretContext;
            }

            /// <summary>
            /// Returns true if the specified cache keys are not equal.
            /// </summary>
            /// <param name="item1">The first cache key.</param>
            /// <param name="item2">The second cache key.</param>
            /// <returns>True if the cache keys are not equal.</returns>
            public static bool operator !=(CaretLayoutInfoCacheKey item1, CaretLayoutInfoCacheKey item2)
            {
                return !(item1 == item2);
            }

            #endregion // Operators

            #region IEquatable<CaretLayoutInfoCacheKey> Members

            /// <summary>
            /// Returns true if the specified object is equal to this instance.
            /// </summary>
            /// <param name="other">The other instance to compare to this one.</param>
            /// <returns>True if the objects are equal.</returns>
            public bool Equals(CaretLayoutInfoCacheKey other)
            {
                return this == other;
            }

            #endregion // IEquatable<CaretLayoutInfoCacheKey> Members
        } 

        #endregion // CaretLayoutInfoCacheKey

        #region Member Variables

        RichDocumentViewLocation _location;
        Primitives.RichDocumentViewPresenter _presenter;

        Caret _caret;
        List<MarginBase> _builtInMargins;
        ViewMouseHandler _mouseHandler;
        ViewKeyboardHandler _keyboardHandler;
        double _horizontalViewOffset;
        double _verticalViewOffset;
        ScrollManager _scrollManager;
        bool _updatingVerticalOffset;
        Infragistics.Documents.RichText.LayoutManagerBase _layoutManager;
        RichDocumentViewLayoutStyle _layoutStyle;
        Visibility _horizontalScrollBarVisibility = Visibility.Collapsed;
        Infragistics.Documents.RichText.Selection _selection;
        ViewSelectionManager _selectionManager;
        Dictionary<object, RichTextAdornmentGeneratorBase> _adornmentGenerators;
        bool _verifyLineWithCaretIsFullyInViewAfterNextLayout;
        bool _verifyCaretIsInViewAfterNextLayout;
        bool _makeCaretPositionPreferredAfterNextLayout;
        Visibility _verticalScrollBarVisibility = Visibility.Collapsed;
        DispatcherTimer _resizeTimer;
        Dictionary<IContentElementHost, LayoutProvider> _layoutProviders;
        Dictionary<CaretLayoutInfoCacheKey, CaretLayoutInfo?> _caretLayoutInfoCache;
        Infragistics.Documents.RichText.RichTextDocumentVersion _lastDocumentVersion;
        Infragistics.Controls.Primitives.CustomCursorHelper _cursorHelper;

        // Resize indicators
        bool _horizontalResizeIndicatorIsVisible;
        double _horizontalResizeIndicatorYOffset;

        bool _verticalResizeIndicatorIsVisible;
        double _verticalResizeIndicatorXOffset;

        bool _rectangleResizeIndicatorIsVisible;
        Rect _rectangleResizeIndicatorRect;
        int _preNavigationOffset;

        XamContextMenu _contextMenu;

        EditorUndoTransaction _clipboardOperationTransaction;
        EditorUndoTransaction _selectionReplacedTransaction;
        EditorUndoTransaction _selectionModifiedTransaction;

        PropertyValueTracker _editorHorizontalScrollBarVisibilityTracker;
        PropertyValueTracker _editorVerticalScrollBarVisibilityTracker;

        bool _initialLayoutCompleted;
        ImeEditorHelperState _imeEditorHelperState;

        int _cachedFirstVisibleDocumentOffset;
        int _cachedLastVisibleDocumentOffset;
        Point _cachedFirstVisibleDocumentOffsetLayoutPoint;
        Point _cachedLastVisibleDocumentOffsetLayoutPoint;
        bool _updateCachedPositionInfoAfterNextLayout;

        #endregion // Member Variables

        #region Constructors

        /// <summary>
        /// Creates a new view for the specified xamRTE.
        /// </summary>
        /// <param name="richTextEditor">The xamRTE that will contain this view.</param>
        /// <param name="layoutStyle">The kind of layout that should be used when layout out the document in this view.</param>
        internal RichDocumentView(
            XamRichTextEditor richTextEditor,
            RichDocumentViewLayoutStyle layoutStyle = RichDocumentViewLayoutStyle.WebLayout)
        {
            CoreUtilities.ValidateNotNull(richTextEditor, "richTextEditor");
            this.RichTextEditor = richTextEditor;
            _layoutStyle = layoutStyle;
            _editorHorizontalScrollBarVisibilityTracker = new PropertyValueTracker(this.RichTextEditor, DependencyPropertyUtilities.GetName(XamRichTextEditor.HorizontalScrollBarVisibilityProperty), this.UpdateVisibilityOfScrollBars);
            _editorVerticalScrollBarVisibilityTracker = new PropertyValueTracker(this.RichTextEditor, DependencyPropertyUtilities.GetName(XamRichTextEditor.VerticalScrollBarVisibilityProperty), this.UpdateVisibilityOfScrollBars);
        }

        #endregion // Constructors

        #region Properties

        #region Public Properties

        /// <summary>
        /// Gets the document that is displayed in this view.
        /// </summary>
        public RichTextDocument Document
        {
            get { return this.RichTextEditor.Document; }
        }

        /// <summary>
        /// Returns the horizontal offset of the view. This is the distance the document content has been scrolled.
        /// </summary>
        public double HorizontalViewOffset
        {
            get
            {
                return _horizontalViewOffset;
            }
            set
            {
                // Negative offsets are clamped to 0 and large ones to the maximum horizontal
                // scroll position, so the value always lies between 0 and that maximum.
                _horizontalViewOffset = (value < 0 ? 0 : value);
                _horizontalViewOffset = Math.Min(this.MaximumHorizontalScrollPosition, _horizontalViewOffset);
                this.ScrollManager.OnOffsetChanged();

                RichDocumentViewTextArea textArea = this.Presenter.TextArea;

                TranslateTransform translateTransform;
                // The text area's transform is reused when it is already a TranslateTransform and
                // replaced when it is not, so any other transform set on it is discarded.
                if (!(textArea.RenderTransform is TranslateTransform))
                {
                    translateTransform = new TranslateTransform();
                    textArea.RenderTransform = translateTransform;
                }
                else
                {
                    translateTransform = textArea.RenderTransform as TranslateTransform;
                }

                double offset = _horizontalViewOffset;

                // Adjust for extra offset when not using 100% dpi.
                offset += Extent.CalculateDpiOffsetAdjustment(offset, true);

                // The text area is moved left by the offset to scroll it; Y is always 0 because
                // vertical scrolling is done through VerticalViewOffset and the layers.
                translateTransform.X = -offset;
                translateTransform.Y = 0;

                RefreshLayersLayout();
            }
        }

        /// <summary>
        /// Gets a value indicating if this view is the active view in the xamRTE.
        /// </summary>
        public bool IsActive
        {
            get { return (this.RichTextEditor.ActiveDocumentView == this); }
        }

        /// <summary>
        /// Gets the Visibility of the horizontal scroll bar - when Collapsed (the default) the scroll bar is hidden and collapsed.
        /// </summary>
        public Visibility HorizontalScrollBarVisibility
        {
            get
            {
                return _horizontalScrollBarVisibility;
            }
            private set
            {
                if (value != _horizontalScrollBarVisibility)
                {
                    _horizontalScrollBarVisibility = value;
                    RaisePropertyChanged("HorizontalScrollBarVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RichDocumentViewLayoutStyle used when displaying the RichTextDocument in the view.
        /// </summary>
        public RichDocumentViewLayoutStyle LayoutStyle
        {
            get
            {
                return _layoutStyle;
            }
            set
            {
                if (_layoutStyle != value)
                {
                    // Unhooking and clearing the manager makes the LayoutManager getter build a
                    // new one that matches the new style on next access.
                    if (_layoutManager != null)
                    {
                        _layoutManager.PropertyChanged -= this.LayoutManager_PropertyChanged;
                    }
                    _layoutManager = null;

                    _layoutStyle = value;
                }
            }
        }

        /// <summary>
        /// Gets the xamRTE that contains this view.
        /// </summary>
        public XamRichTextEditor RichTextEditor { get; private set; }

        /// <summary>
        /// Gets the text selection, within the document associated with this view, of the XamRichTextEditor.
        /// </summary>
        public Infragistics.Documents.RichText.Selection Selection
        {
            get
            {
                // Created lazily on first access; it is pushed to the editor only when this view
                // is active, and OnActivated pushes it when the view becomes active later.
                if (_selection == null)
                {
                    _selection = new Infragistics.Documents.RichText.Selection(this.Document, this.LayoutManager, this);
                    if (this.IsActive)
                    {
                        this.RichTextEditor.Selection = _selection;
                    }
                }

                return _selection;
            }
        }

        /// <summary>
        /// Gets the Visibility of the vertical scroll bar - when Collapsed (the default) the scroll bar is hidden and collapsed.
        /// </summary>
        public Visibility VerticalScrollBarVisibility
        {
            get
            {
                return _verticalScrollBarVisibility;
            }
            private set
            {
                if (value != _verticalScrollBarVisibility)
                {
                    _verticalScrollBarVisibility = value;
                    RaisePropertyChanged("VerticalScrollBarVisibility");
                }
            }
        }

        /// <summary>
        /// Returns the vertical offset of the view. This is the distance the document content has been scrolled.
        /// </summary>
        public double VerticalViewOffset
        {
            get
            {
                return _verticalViewOffset;
            }
            set
            {
                // Guards against re-entry, since ScrollManager.OnOffsetChanged can lead back into
                // this setter while the offset is being applied.
                if (!_updatingVerticalOffset)
                {
                    _updatingVerticalOffset = true;
                    try
                    {
                        double adjustedOffset = value;
                        double maximumVerticalScrollPosition = this.MaximumVerticalScrollPosition;

                        // The offset is clamped between 0 and the maximum vertical scroll
                        // position; the maximum is tested first, so a maximum of 0 also yields 0.
                        if (adjustedOffset >= maximumVerticalScrollPosition)
                        {
                            adjustedOffset = maximumVerticalScrollPosition;
                        }
                        else if (adjustedOffset < 0)
                        {
                            adjustedOffset = 0;
                        }

                        _verticalViewOffset = adjustedOffset;

                        this.ScrollManager.OnOffsetChanged();

                        this.RefreshLayersLayout();
                    }
                    finally
                    {
                        _updatingVerticalOffset = false;
                    }
                }
            }
        }

        #endregion // Public Properties

        #region Private properties

        /// <summary>
        /// Gets or sets where this rich document view is laid out by the rich document view layout panel in the xamRTE.
        /// </summary>
        public RichDocumentViewLocation ViewLocation
        {
            get
            {
                return _location;
            }
            internal set
            {
                _location = value;
            }
        }

        #endregion // Private properties

        #region Internal Properties

        internal Rect BoundsInLayoutCoordinates
        {
            get
            {
                RichDocumentViewTextArea textArea = this.Presenter.TextArea;
                LayoutManagerBase manager = this.LayoutManager;

                double y = this.VerticalViewOffset;
                // The height is capped by the layout still below the offset, e.g. layout height
                // 1000, offset 900 and text area height 300 gives a height of 100.
                double height = Math.Min(manager.LayoutHeight - y, textArea.ActualHeight);

                return new Rect(0, y, manager.LayoutWidth, height);
            }
        }

        internal Rect BoundsInTextAreaCoordinates
        {
            get
            {
                RichDocumentViewTextArea textArea = this.Presenter.TextArea;
                return new Rect(0, 0, textArea.ActualWidth, textArea.ActualHeight);
            }
        }

        /// <summary>
        /// Gets a collection of the MarginBase instances the view uses internally.
        /// </summary>
        internal List<MarginBase> BuiltInMargins
        {
            get
            {
                if (_builtInMargins == null)
                {
                    _builtInMargins = new List<MarginBase>(3);
                }

                return _builtInMargins;
            }
        }

        /// <summary>
        /// Gets the Caret associated with this view.
        /// </summary>
        internal Caret Caret
        {
            get
            {
                if (_caret == null)
                {
                    _caret = new Caret(this);
                }

                return _caret;
            }
        }

        /// <summary>
        /// Gets the helper used to display the cursor over the text area.
        /// </summary>
        internal Infragistics.Controls.Primitives.CustomCursorHelper CursorHelper
        {
            get
            {
                if (_cursorHelper == null)
                {
                    _cursorHelper = new Infragistics.Controls.Primitives.CustomCursorHelper(this.Presenter.TextArea, true);
                }

                return _cursorHelper;
            }
        }

        /// <summary>
        /// Returns the document offset for the first visible character in the view.
        /// </summary>
        internal int? FirstVisibleDocumentOffset
        {
            get
            {
                // The top-left point is moved inward by the layout padding so it falls on the
                // first character rather than the padding area.
                return DocumentOffsetFromTextAreaPoint(
                    new Point(Extent.LayoutPaddingX.LogicalPixels, Extent.LayoutPaddingY.LogicalPixels),
                    false);
            }
        }

        /// <summary>
        /// Gets a value indicating if this view has a Presenter.
        /// </summary>
        internal bool HasPresenter
        {
            get { return _presenter != null; }
        }

        /// <summary>
        /// Gets or sets whether the horizontal resize indicator is visible.
        /// </summary>
        internal bool HorizontalResizeIndicatorIsVisible
        {
            get { return _horizontalResizeIndicatorIsVisible; }
            set
            {
                _horizontalResizeIndicatorIsVisible = value;
                RaisePropertyChanged("HorizontalResizeIndicatorIsVisible");
            }
        }

        /// <summary>
        /// Gets or sets the y offset of the horizontal resize indicator.
        /// </summary>
        internal double HorizontalResizeIndicatorYOffset
        {
            get { return _horizontalResizeIndicatorYOffset; }
            set
            {
                _horizontalResizeIndicatorYOffset = value;
                RaisePropertyChanged("HorizontalResizeIndicatorYOffset");
            }
        }

        /// <summary>
        /// Gets a ImeEditorHelperState object for this rich document view.
        /// </summary>
        internal ImeEditorHelperState ImeEditorHelperState
        {
            get
            {
                if (_imeEditorHelperState == null)
                {
                    _imeEditorHelperState = new ImeEditorHelperState();
                }

                return _imeEditorHelperState;
            }
        }

        /// <summary>
        /// Gets a value indicating if the first document line is in view.
        /// </summary>
        internal bool IsFirstDocumentLineInView
        {
            get
            {
                // No visible text-layer lines means nothing has been laid out yet, so the first
                // line is not reported as in view even when the offset is 0.
                if (this.VisibleLinesInMiddleLayerCount < 1)
                {
                    return false;
                }

                return (this.VerticalViewOffset == 0);
            }
        }

        /// <summary>
        /// Gets a value indicating if the last document line is in view.
        /// </summary>
        internal bool IsLastDocumentLineInView
        {
            get
            {
                // The last valid offset is AggregateOffsetCount - 1.
                return this.GetIsDocumentOffsetInView(this.Document.RootNode.AggregateOffsetCount - 1);
            }
        }

        /// <summary>
        /// Gets a value indicating if a view resize operation is in progress.
        /// </summary>
        internal bool IsResizeOperationInProgress
        {
            get { return this.ResizeTimer.IsEnabled; }
        }

        /// <summary>
        /// Gets a keyboard handler for the view.
        /// </summary>
        internal ViewKeyboardHandler KeyboardHandler
        {
            get
            {
                if (_keyboardHandler == null)
                {
                    _keyboardHandler = new ViewKeyboardHandler(this);
                }

                return _keyboardHandler;
            }
        }

        /// <summary>
        /// Returns the document offset for the last visible character in the view.
        /// </summary>
        internal int? LastVisibleDocumentOffset
        {
            get { return DocumentOffsetFromTextAreaPoint(this.LastVisibleTextAreaPoint, false); }
        }

        /// <summary>
        /// Returns a point in the Text Area Coordinates that relates to the last visible character in the view.
        /// </summary>
        internal Point LastVisibleTextAreaPoint
        {
            get
            {
                RichDocumentViewTextArea textArea = this.Presenter.TextArea;
                // When no text area exists the origin is returned, so the last visible offset
                // resolves to whatever is at the top-left.
                return textArea == null ? new Point(0, 0) : new Point(textArea.ActualWidth, textArea.ActualHeight);
            }
        }

        /// <summary>
        /// Gets the layout manager for the view.
        /// </summary>
        internal LayoutManagerBase LayoutManager
        {
            get
            {
                if (_layoutManager == null)
                {
                    _layoutManager = XamRichTextEditor.GetCompatibleLayoutManager(this.LayoutStyle, this);
                    _layoutManager.PropertyChanged += LayoutManager_PropertyChanged;
                }

                return _layoutManager;
            }
        }

        /// <summary>
        /// Gets the maximum extent of the horizontal scroll, this being, the Horizontal Layout Width.
        /// </summary>
        internal double MaximumHorizontalScrollExtent
        {
            get
            {
                switch (this.LayoutStyle)
                {
                    case RichDocumentViewLayoutStyle.WebLayout:
                        // Only WebLayout supports scrolling here; for any other style the maximum
                        // is 0, so both scroll offsets are clamped to 0.
                        return ((WebLayoutManager)this.LayoutManager).LayoutWidth;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the maximum horizontal scroll position.
        /// </summary>
        internal double MaximumHorizontalScrollPosition
        {
            get
            {
                switch (this.LayoutStyle)
                {
                    case RichDocumentViewLayoutStyle.WebLayout:
                        return this.MaximumHorizontalScrollExtent;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the maximum extent of the vertical scroll, this being, the Vertical Layout Height plus Padding.
        /// </summary>
        internal double MaximumVerticalScrollExtent
        {
            get
            {
                switch (this.LayoutStyle)
                {
                    case RichDocumentViewLayoutStyle.WebLayout:
                        // Padding is added so the last line can be scrolled clear of the bottom
                        // padding.
                        return ((WebLayoutManager)this.LayoutManager).LayoutHeight + Extent.LayoutPaddingY.LogicalPixels;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the maximum vertical scroll position.
        /// </summary>
        internal double MaximumVerticalScrollPosition
        {
            get
            {
                switch (this.LayoutStyle)
                {
                    case RichDocumentViewLayoutStyle.WebLayout:
                        RichDocumentViewTextArea textArea = this.Presenter.TextArea;
                        double viewportHeight = textArea == null ? 0 : textArea.ActualHeight;
                        return Math.Max(0, this.MaximumVerticalScrollExtent - viewportHeight);
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Mouse handler for the view.
        /// </summary>
        internal ViewMouseHandler MouseHandler
        {
            get
            {
                if (_mouseHandler == null)
                {
                    _mouseHandler = new ViewMouseHandler(this);
                }

                return _mouseHandler;
            }
        }

        /// <summary>
        /// Gets the Presenter for the view.
        /// </summary>
        internal Primitives.RichDocumentViewPresenter Presenter
        {
            get
            {
                if (_presenter == null)
                {
                    _presenter = new Primitives.RichDocumentViewPresenter(this);
                }

                return _presenter;
            }
        }

        /// <summary>
        /// Gets the size of the Presenter element at the beginning of a view resize operation.
        /// </summary>
        internal Size PresenterSizeAtStartOfResizeOperation { get; private set; }

        /// <summary>
        /// Gets or sets whether the rectangle resize indicator is visible.
        /// </summary>
        internal bool RectangleResizeIndicatorIsVisible
        {
            get { return _rectangleResizeIndicatorIsVisible; }
            set
            {
                _rectangleResizeIndicatorIsVisible = value;
                RaisePropertyChanged("RectangleResizeIndicatorIsVisible");
            }
        }

        /// <summary>
        /// Gets or sets the rect the rectangle resize indicator uses.
        /// </summary>
        internal Rect RectangleResizeIndicatorRect
        {
            get { return _rectangleResizeIndicatorRect; }
            set
            {
                _rectangleResizeIndicatorRect = value;
                RaisePropertyChanged("RectangleResizeIndicatorRect");
            }
        }

        /// <summary>
        /// Gets a DispatcherTimer used to delay a resize operation when not in "Real-Time" mode.
        /// </summary>
        internal DispatcherTimer ResizeTimer
        {
            get
            {
                if (_resizeTimer == null)
                {
                    _resizeTimer = new DispatcherTimer();
                    // Resize work is delayed by 300 ms; each restart of the timer pushes the
                    // refresh back, so quick successive resizes cause only one relayout.
                    _resizeTimer.Interval = TimeSpan.FromMilliseconds(300);
                    _resizeTimer.Tick += new EventHandler(OnResizeTimerTick);
                }

                return _resizeTimer;
            }
        }

        /// <summary>
        /// Gets the scroll manager for the view.
        /// </summary>
        internal ScrollManager ScrollManager
        {
            get
            {
                if (_scrollManager == null)
                {
                    _scrollManager = new ScrollManager(this);
                }

                return _scrollManager;
            }
        }

        /// <summary>
        /// Gets the selection manager for the view.
        /// </summary>
        internal ViewSelectionManager SelectionManager
        {
            get
            {
                if (_selectionManager == null)
                {
                    _selectionManager = new ViewSelectionManager(this);
                }

                return _selectionManager;
            }
        }

        /// <summary>
        /// Gets or sets whether the vertical resize indicator is visible.
        /// </summary>
        internal bool VerticalResizeIndicatorIsVisible
        {
            get { return _verticalResizeIndicatorIsVisible; }
            set
            {
                _verticalResizeIndicatorIsVisible = value;
                RaisePropertyChanged("VerticalResizeIndicatorIsVisible");
            }
        }

        /// <summary>
        /// Gets or sets the x offset of the vertical resize indicator.
        /// </summary>
        internal double VerticalResizeIndicatorXOffset
        {
            get { return _verticalResizeIndicatorXOffset; }
            set
            {
                _verticalResizeIndicatorXOffset = value;
                RaisePropertyChanged("VerticalResizeIndicatorXOffset");
            }
        }

        /// <summary>
        /// Gets a collection of visible LineElementproxy instances that are positioned within the Middle/Text Layer of the document.
        /// </summary>
        internal IEnumerable<LineElementProxy> VisibleLinesInMiddleLayer
        {
            get
            {
                foreach (var layoutProvider in this.LayoutProviders.Values)
                {
                    if (layoutProvider.ContentElementHost.LayoutPlane == Infragistics.Documents.RichText.LayoutPlane.TextLayer)
                    {
                        foreach (LineElementProxy line in layoutProvider.VisibleLines)
                        {
                            yield return line;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets a count of visible lines in middle layer.
        /// </summary>
        internal int VisibleLinesInMiddleLayerCount
        {
            get
            {
                int count = 0;

                foreach (var layoutProvider in this.LayoutProviders.Values)
                {
                    if (layoutProvider.ContentElementHost.LayoutPlane == Infragistics.Documents.RichText.LayoutPlane.TextLayer)
                    {
                        count += layoutProvider.VisibleLines.Count;
                    }
                }

                return count;
            }
        }

        #endregion // Internal Properties

        #region Private Properties

        Dictionary<object, RichTextAdornmentGeneratorBase> AdornmentGenerators
        {
            get
            {
                if (_adornmentGenerators == null)
                {
                    _adornmentGenerators = new Dictionary<object, RichTextAdornmentGeneratorBase>(5);
                }

                return _adornmentGenerators;
            }
        }

        Dictionary<CaretLayoutInfoCacheKey, CaretLayoutInfo?> CaretLayoutInfoCache
        {
            get
            {
                if (_caretLayoutInfoCache == null)
                {
                    _caretLayoutInfoCache = new Dictionary<CaretLayoutInfoCacheKey, CaretLayoutInfo?>();
                }

                return _caretLayoutInfoCache;
            }
        }

        Dictionary<IContentElementHost, LayoutProvider> LayoutProviders
        {
            get
            {
                if (_layoutProviders == null)
                {
                    _layoutProviders = new Dictionary<IContentElementHost, LayoutProvider>();
                }

                return _layoutProviders;
            }
        }

        #endregion // Private Properties

        #endregion // Properties

        #region Base class overrides

        #region ISelectionOwner interface members

        bool Infragistics.Documents.RichText.ISelectionOwner.AcceptsReturn
        {
            get
            {
                return this.RichTextEditor.AcceptsReturn;
            }
        }

        string Infragistics.Documents.RichText.ISelectionOwner.ClipboardFormats
        {
            get
            {
                return this.RichTextEditor.ClipboardFormats;
            }
        }

        List<Infragistics.Documents.RichText.Serialization.SerializationProviderBase> Infragistics.Documents.RichText.ISelectionOwner.ClipboardSerializationProviders
        {
            get
            {
                return this.RichTextEditor.ClipboardSerializationProviders;
            }
        }

        bool Infragistics.Documents.RichText.ISelectionOwner.IsReadOnlyResolved
        {
            get
            {
                return this.RichTextEditor.IsReadOnlyResolved;
            }
        }

        bool Infragistics.Documents.RichText.ISelectionOwner.IsUndoEnabled
        {
            get
            {
                return this.RichTextEditor.IsUndoEnabled;
            }
        }

        double Infragistics.Documents.RichText.ISelectionOwner.PreferredCaretOffsetX
        {
            get
            {
                return this.Caret.PreferredCaretOffsetX;
            }
        }

        double Infragistics.Documents.RichText.ISelectionOwner.CaretOverallOffsetY
        {
            get
            {
                return this.Caret.PixelLocation.Y + this.VerticalViewOffset;
            }
        }

        double Infragistics.Documents.RichText.ISelectionOwner.VerticalViewOffset
        {
            get
            {
                return this.VerticalViewOffset;
            }
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnClipboardOperationExecuted(RichTextClipboardOperationEventArgs args)
        {
            if (this.RichTextEditor != null)
            {
                this.RichTextEditor.RaiseClipboardOperationExecuted(args);
            }

            this.VerifyLineWithCaretIsFullyInViewAfterNextLayout();

            // The transaction exists only for Cut and Paste, which OnClipboardOperationExecuting
            // opened; Copy changes no content and leaves it null.
            if (_clipboardOperationTransaction != null)
            {
                if (!_clipboardOperationTransaction.IsClosed)
                {
                    if (args.ClipboardOperation == ClipboardOperation.Cut ||
                        args.ClipboardOperation == ClipboardOperation.Paste)
                    {
                        // A transaction closed elsewhere is not committed again; the field is
                        // cleared in every case so a stale transaction never carries into the next
                        // operation.
                        _clipboardOperationTransaction.Commit();
                    }
                }

                _clipboardOperationTransaction = null;
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnClipboardOperationExecuting(RichTextClipboardOperationCancelEventArgs args)
        {
            if (this.RichTextEditor != null)
            {
                this.RichTextEditor.RaiseClipboardOperationExecuting(args);
            }

            if (!args.Cancel)
            {
                if (args.ClipboardOperation == ClipboardOperation.Cut ||
                    args.ClipboardOperation == ClipboardOperation.Paste)
                {
                    // An open IME composition is ended before the clipboard edit, and the range it
                    // covered is restored afterwards, because ending the composition can move the
                    // selection.
                    if (this.ImeEditorHelperState.IsInComposition)
                    {
                        int imeCompositionStart = this.Selection.Start;
                        int imeCompositionEnd = this.Selection.End;

                        this.ForceImeCompositionEnd();

                        this.Selection.SetRange(imeCompositionStart, imeCompositionEnd);
                    }

                    // The caret offset is brought to the current document version before it is
                    // stored as the undo restore point; a stale version would put the caret in the
                    // wrong place on undo.
                    this.Caret.TranslateDocumentOffsetToCurrentVersion();

                    VersionedDocumentOffset originalDocumentOffset = this.Caret.DocumentOffset;
                    RichTextDocument originalDocument = this.Document;
                    var selection = this.Selection;
                    // The transaction captures the caret and cloned selection ranges as they are
                    // before the edit, so undo can restore both, including an inverted selection.
                    _clipboardOperationTransaction = new EditorUndoTransaction(originalDocument, this, originalDocumentOffset, selection.GetArrayOfClonedRanges(), selection.IsSelectionInverted);
                    originalDocument.UndoManager.StartTransaction(_clipboardOperationTransaction);
                }
            }
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionReplacingText(DocumentSpan documentSpanAffected)
        {
            // The caret offset is translated first so the undo transaction records an offset valid
            // in the current document version.
            this.Caret.TranslateDocumentOffsetToCurrentVersion();
            this.VerifyLineWithCaretIsFullyInViewAfterNextLayout();
            // After the replacement is laid out, the caret's new X becomes the preferred column
            // for later vertical navigation.
            this.MakeCaretPositionPreferredAfterNextLayout();

            var document = this.Document;
            var selection = this.Selection;

            _selectionReplacedTransaction = new EditorUndoTransaction(document, this, this.Caret.DocumentOffset, selection.GetArrayOfClonedRanges(), selection.IsSelectionInverted);
            document.UndoManager.StartTransaction(_selectionReplacedTransaction);
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionReplacedText(string error)
        {
            if (_selectionReplacedTransaction != null)
            {
                if (!_selectionReplacedTransaction.IsClosed)
                {
                    // Any non-empty error rolls back the text replacement; only a null or empty
                    // error commits it.
                    if (string.IsNullOrEmpty(error))
                    {
                        _selectionReplacedTransaction.Commit();
                    }
                    else
                    {
                        _selectionReplacedTransaction.Rollback();
                    }
                }
                _selectionReplacedTransaction = null;
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionModifyingSelectedContent()
        {
            this.VerifyLineWithCaretIsFullyInViewAfterNextLayout();

            var document = this.Document;
            var selection = this.Selection;

            _selectionModifiedTransaction = new EditorUndoTransaction(document, this, this.Caret.DocumentOffset, selection.GetArrayOfClonedRanges(), selection.IsSelectionInverted);
            document.UndoManager.StartTransaction(_selectionModifiedTransaction);
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionModifiedSelectedContent(string error, bool preserveSelection)
        {
            if (_selectionModifiedTransaction != null)
            {
                if (!_selectionModifiedTransaction.IsClosed)
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        _selectionModifiedTransaction.Commit();

                        // On success the selection is collapsed unless the caller asked to keep
                        // it, so the caret lands after the modified content.
                        if (!preserveSelection)
                        {
                            this.Selection.Collapse(true);
                        }
                    }
                    else
                    {
                        _selectionModifiedTransaction.Rollback();
                    }
                }
                _selectionModifiedTransaction = null;
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionNavigating(int oldDocumentOffset)
        {
            // Each navigation starts from no override, so a start-of-line or end-of-line position
            // from the previous move is not kept.
            this.Caret.PixelLocationOverrideMode = CaretPixelLocationOverrideMode.None;
            _preNavigationOffset = oldDocumentOffset;
        }

        void Infragistics.Documents.RichText.ISelectionOwner.OnSelectionNavigated(int newDocumentOffset, bool offsetXUpdated, bool navigatedToStartOfLine, bool navigatedToEndOfLine)
        {
            if (navigatedToStartOfLine || navigatedToEndOfLine)
            {
                this.Caret.PixelLocationOverrideMode = navigatedToStartOfLine ?
                    CaretPixelLocationOverrideMode.StartOfLine :
                    CaretPixelLocationOverrideMode.EndOfLine;

                // The offset before navigation is handed to the caret so it can resolve the
                // start-of-line or end-of-line position relative to where the move began.
                this.Caret.PixelLocationOverridePreNavigationOffset = _preNavigationOffset;

                this.Caret.VerifyPixelLocation();
            }

            // Ensure that the location of the caret is not clipped by the presenter.
            EnsureCaretAtOffsetIsFullyInView(newDocumentOffset);

            EnsureXOffsetIsInView(this.Caret.PixelLocation.X, true, offsetXUpdated);

            // Cache this documentOffset as the preffered location.
            if (offsetXUpdated)
            {
                // Make sure offset is valid before using it.
                newDocumentOffset = RichTextEditorUtilities.EnsureOffsetIsValid(newDocumentOffset, this.Document);

                // Only update the PreferredCaretOffsetX if not navigating over list itcon.
                if (!GetIsDocumentOffsetAtListIndicator(newDocumentOffset))
                {
                    // When text is selected the point is measured with selection-end context, so
                    // the X matches the visible end of the selection.
                    Point? textAreaPoint = TextAreaPointFromDocumentOffset(newDocumentOffset, (this.Selection.Length > 0));
                    if (textAreaPoint.HasValue)
                    {
                        this.Caret.PreferredCaretOffsetX = textAreaPoint.Value.X;
                    }
                }
            }

            // Runs after the vertical and horizontal adjustments so the caret rectangle is
            // measured at its final scroll position.
            this.BringCaretIntoView();
        }

        void Infragistics.Documents.RichText.ISelectionOwner.RefreshCommandsCanExecute()
        {
            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        #endregion // ISelectionOwner interface members

        #endregion // Base class overrides

        #region Methods

        #region Public Methods

        /// <summary>
        /// Activates this view in the xamRTE.
        /// </summary>
        public void Activate()
        {
            if (this.RichTextEditor.ActiveDocumentView != this)
            {
                this.RichTextEditor.ActiveDocumentView = this;
            }
        }

        #endregion // Public Methods

        #region Private Methods

        void AddAdornmentGenerators()
        {
            if (this.RichTextEditor != null &&
                this.RichTextEditor.Document != null)
            {
                // Caret
                CaretAdornmentGeneratorProvider provider1 = new CaretAdornmentGeneratorProvider();
                // Adding a key that already exists throws; callers clear the dictionary first or
                // add only when it is empty.
                this.AdornmentGenerators.Add("Caret", provider1.CreateAdornmentGenerator(this));

                // Selection
                SelectionAdornmentGeneratorProvider provider2 = new SelectionAdornmentGeneratorProvider();
                this.AdornmentGenerators.Add("Selection", provider2.CreateAdornmentGenerator(this));

                // Edit glyph
                EditGlyphsAdornmentGeneratorProvider provider3 = new EditGlyphsAdornmentGeneratorProvider();
                this.AdornmentGenerators.Add("EditGlyphs", provider3.CreateAdornmentGenerator(this));
            }
        }

        void BringCaretIntoView()
        {
            double y = this.Caret.PixelLocation.Y;
            // X is 0 so only vertical visibility is requested here; horizontal scrolling goes
            // through EnsureXOffsetIsInView.
            Rect rect = new Rect();
            rect.Y = y;
            rect.X = 0;
            rect.Height = this.Caret.Height;
            rect.Width = this.Caret.Width;
            this.Presenter.TextArea.BringIntoView(rect);
        }

        void CreateAdornmentGenerators()
        {
            // Unloading first lets every old generator run OnUnloaded, and avoids duplicate-key
            // errors when the generators are added again.
            this.UnloadAdornmentGenerators();

            this.AddAdornmentGenerators();
        }

        void DisposeLayoutProviders()
        {
            // Each provider is disposed before the dictionary is cleared, so none is left
            // undisposed when the references are dropped.
            foreach (LayoutProvider layoutProvider in this.LayoutProviders.Values)
            {
                layoutProvider.Dispose();
            }

            this.LayoutProviders.Clear();
        }

        void InitializeDocumentVersion()
        {
            _lastDocumentVersion = null;

            if (this.Document != null)
            {
                _lastDocumentVersion = this.Document.CurrentVersion;
            }
        }

        void LayoutManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "LayoutHeight":
                case "LayoutWidth":
                    this.ClearCaretLayoutInfoCache();
                    this.ScrollManager.UpdateScrollBarRanges();

                    Point firstOffsetPoint = LayoutPointFromDocumentOffset(
                        _cachedFirstVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));

                    // A width change rewraps text, so the first cached visible offset can move to
                    // another line; re-anchor the view to that offset's new Y rather than keeping
                    // the old pixel offset.
                    if (e.PropertyName == "LayoutWidth" &&
                        firstOffsetPoint.Y != _cachedFirstVisibleDocumentOffsetLayoutPoint.Y)
                    {
                        // Determine the first visible offset by calculating the first offset + prefix length for zero, 
                        // offset + prefix + 1 for the first character.
                        int prefixLength = 0;

                        // Get the paragraph containing the first offset.
                        if (this.Document != null &&
                            ((this.Document.GetNodeAtDocumentOffset(0)) is ParagraphNode paragraph))
                        {
                            prefixLength = paragraph.PrefixOffsetCount;
                        }

                        // Offsets 0, 1 or the first paragraph's prefix length all mean the view
                        // was showing the top of the document, so it stays pinned at zero instead
                        // of jumping to the caret point's Y.
                        if (_cachedFirstVisibleDocumentOffset == 0 ||
                            _cachedFirstVisibleDocumentOffset == 1 ||
                            _cachedFirstVisibleDocumentOffset == prefixLength)
                        {
                            this.VerticalViewOffset = 0;
                        }
                        else
                        {
                            this.VerticalViewOffset = firstOffsetPoint.Y;
                        }
                    }
                    else
                    {
                        Point lastOffsetPoint = LayoutPointFromDocumentOffset(_cachedLastVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));
                        if (firstOffsetPoint.X != _cachedFirstVisibleDocumentOffsetLayoutPoint.X ||
                            lastOffsetPoint.X != _cachedLastVisibleDocumentOffsetLayoutPoint.X)
                        {
                            this.RefreshLayersLayout();
                        }
                        else
                        {
                            // If the linecounts are not equal, refresh to ensure proper decorations
                            double newLineCount = lastOffsetPoint.Y - firstOffsetPoint.Y;
                            double oldLineCount = _cachedLastVisibleDocumentOffsetLayoutPoint.Y - _cachedFirstVisibleDocumentOffsetLayoutPoint.Y;

                            // Use DoublesAreClose to compensate for rounding error
                            if (!RichTextEditorUtilities.DoublesAreClose(oldLineCount, newLineCount))
                            {
                                this.RefreshLayersLayout();
                            }
                        }
                    }

                    // Until the layout manager reports status None, scroll bar visibility is
                    // posted rather than applied directly, matching the Status branch below.
                    if (e.PropertyName == "LayoutHeight" && !_initialLayoutCompleted)
                    {
                        // When sizing to content, the control is only giving us a height/width of 1
                        // or 2 pixels when constraining a dimension. The update visibility can lead to
                        // stack overflow so we need to post this.
                        this.RichTextEditor.Dispatcher.BeginInvoke(new Action(() => this.UpdateVisibilityOfScrollBars()));
                    }
                    break;

                case "Status":
                    switch (this.LayoutManager.Status)
                    {
                        case LayoutManagerProcessStatus.Ready:
                        case LayoutManagerProcessStatus.PreProcessing:
                            // Ready and PreProcessing mean a layout pass has not run yet, so caret
                            // and offset queries are not reliable until status returns to None.
                            _initialLayoutCompleted = false;
                            break;
                        case LayoutManagerProcessStatus.None:
                            _initialLayoutCompleted = true;

                            this.RefreshLayersLayout();

                            // If first visible offset == last visible == 0, cache the latest layout point
                            if (_cachedFirstVisibleDocumentOffsetLayoutPoint == new Point(0, 0) &&
                                    _cachedLastVisibleDocumentOffsetLayoutPoint == new Point(0, 0))
                            {
                                _cachedFirstVisibleDocumentOffsetLayoutPoint = LayoutPointFromDocumentOffset(_cachedFirstVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));
                                _cachedLastVisibleDocumentOffsetLayoutPoint = LayoutPointFromDocumentOffset(_cachedLastVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));
                            }

                            // When sizing to content, the control is only giving us a height/width of 1
                            // or 2 pixels when constraining a dimension. The update visibility can lead to
                            // stack overflow so we need to post this.
                            this.RichTextEditor.Dispatcher.BeginInvoke(new Action(() => this.UpdateVisibilityOfScrollBars()));
                            break;
                    }
                    break;
            }
        }

        void OnResizeTimerTick(object sender, EventArgs e)
        {
            this.ResizeTimer.Stop();

            this.RefreshLayersLayout();

            this.Presenter.TextArea.UpdateLayout();
        }

        void ProcessDocumentContentsReplacement()
        {
            // Old providers, layout manager and caret cache all describe the replaced content, so
            // they are dropped before the caret and selection are rebuilt against the new
            // document.
            this.DisposeLayoutProviders();
            _layoutManager = null;
            this.ClearCaretLayoutInfoCache();

            this.Caret.InitializeLocation();
            // Clearing the field makes the Selection getter build a new selection bound to the new
            // document and layout manager.
            _selection = null;

            if (_selectionManager != null)
            {
                _selectionManager.OnDispose();
                _selectionManager = null;
            }

            // A new selection manager is created lazily here and the selection is collapsed to the
            // reset caret location.
            this.SelectionManager.UpdateSelectionWithCaretLocation();

            this.Caret.UpdateVisibility();

            this.CreateAdornmentGenerators();

            this.VerticalViewOffset = 0;

            // The version is taken after the rebuild, so the next content change is compared with
            // the new contents.
            this.InitializeDocumentVersion();

            _initialLayoutCompleted = false;
            // The cached first and last visible positions are refreshed after the first real
            // layout of the new content.
            _updateCachedPositionInfoAfterNextLayout = true;
        }

        void ProcessOnLayoutChanged()
        {
            // The flag is reset before it is acted on, so each request is handled on one layout
            // only.
            if (_makeCaretPositionPreferredAfterNextLayout)
            {
                _makeCaretPositionPreferredAfterNextLayout = false;
                this.Caret.PreferredCaretOffsetX = this.Caret.PixelLocation.X;
            }

            VersionedDocumentOffset newDocumentOffset = this.Caret.DocumentOffset;
            if (_verifyLineWithCaretIsFullyInViewAfterNextLayout)
            {
                _verifyLineWithCaretIsFullyInViewAfterNextLayout = false;

                // When the caret line is not fully visible, the view scrolls to it and then asks
                // for a horizontal check and a redraw of all views after that layout.
                if (!this.GetIsDocumentOffsetInView((int)newDocumentOffset, true))
                {
                    this.EnsureLineContainingOffsetIsFullyInView((int)newDocumentOffset);
                    this.VerifyCaretIsInViewAfterNextLayout();
                    this.RichTextEditor.RefreshAllViews();
                }
                else
                {
                    Point? location = this.TextAreaPointFromDocumentOffset((int)newDocumentOffset, false);

                    if (location.HasValue)
                    {
                        // The caret is off to the left of or beyond the right edge of the visible
                        // width, so a horizontal adjustment is put off to the next layout.
                        if (location.Value.X < this.HorizontalViewOffset || location.Value.X > this.Presenter.TextArea.ActualWidth + this.HorizontalViewOffset)
                        {
                            this.VerifyCaretIsInViewAfterNextLayout();
                            this.RichTextEditor.RefreshAllViews();
                        }
                    }
                }

                this.BringCaretIntoView();
            }
            else if (_verifyCaretIsInViewAfterNextLayout)
            {
                _verifyCaretIsInViewAfterNextLayout = false;

                this.EnsureXOffsetIsInView(this.Caret.PixelLocation.X, true);
            }

            if (_updateCachedPositionInfoAfterNextLayout)
            {
                // Position info is cached only after a layout pass has started; in Ready or
                // PreProcessing the flag stays set and the update is tried again on the next
                // layout.
                var status = this.LayoutManager.Status;
                switch (status)
                {
                    case LayoutManagerProcessStatus.Ready:
                    case LayoutManagerProcessStatus.PreProcessing:
                        // If layout pass has not been initiated, do not update the PositionInfo
                        break;

                    default:
                        _updateCachedPositionInfoAfterNextLayout = false;
                        // A null offset is stored as 0, e.g. when nothing is laid out under the
                        // corner point.
                        _cachedFirstVisibleDocumentOffset = this.FirstVisibleDocumentOffset ?? 0;
                        _cachedLastVisibleDocumentOffset = this.LastVisibleDocumentOffset ?? 0;
                        _cachedFirstVisibleDocumentOffsetLayoutPoint = LayoutPointFromDocumentOffset(_cachedFirstVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));
                        _cachedLastVisibleDocumentOffsetLayoutPoint = LayoutPointFromDocumentOffset(_cachedLastVisibleDocumentOffset).GetValueOrDefault(new Point(0, 0));
                        break;
                }
            }
        }

        void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        void RefreshAdornmentGenerators()
        {
            foreach (var provider in this.AdornmentGenerators.Values)
            {
                provider.OnRefreshAdornments();
            }
        }

        void UnloadAdornmentGenerators()
        {
            foreach (var provider in this.AdornmentGenerators.Values)
            {
                provider.OnUnloaded();
            }

            this.AdornmentGenerators.Clear();
        }

        #endregion // Private Methods

        #region Internal methods

        /// <summary>
        /// Swiftly scrolls the view to make sure a document offset is visible.
        /// </summary>
        /// <param name="documentOffset">The document offset.</param>
        internal void BringDocumentOffsetIntoView(int documentOffset)
        {
            // If the document offset is in view, ensure the line 
            // containing the offset is fully in view.
            if (this.GetIsDocumentOffsetInView(documentOffset))
            {
                this.EnsureLineContainingOffsetIsFullyInView(documentOffset);

                return;
            }

            // If the document offset location is before the view then
            // scroll up to the offset.
            if (this.GetIsDocumentOffsetBeforeView(documentOffset))
            {
                var offsetPoint = this.LayoutPointFromDocumentOffset(documentOffset);
                if (offsetPoint.HasValue)
                {
                    this.VerticalViewOffset = offsetPoint.Value.Y;
                }
            }
            else
            {
                // If the document offset location is after the view then
                // scroll down to the offset.
                if (this.GetIsDocumentOffsetAfterView(documentOffset))
                {
                    var offsetPoint = this.LayoutPointFromDocumentOffset(documentOffset);

                    if (offsetPoint.HasValue)
                    {
                        // The point of the offset is in layout coordinates and so is the vertical
                        // offset. To keep the offset point near the bottom of the text area, the
                        // height of the text area is taken off.
                        double padding = 16;
                        this.VerticalViewOffset = offsetPoint.Value.Y - this.Presenter.TextArea.ActualHeight + padding;
                    }
                }
            }
        }

        internal CaretLayoutInfo? CaretLayoutInfoFromTextAreaPoint(Point pointInTextAreaCoordinates)
        {
            int? offset = DocumentOffsetFromTextAreaPoint(pointInTextAreaCoordinates);
            if (offset.HasValue)
            {
                return GetCaretLayoutInfo(offset.Value);
            }

            return null;
        }

        /// <summary>
        /// Clears any cached caret layout info from the view.
        /// </summary>
        internal void ClearCaretLayoutInfoCache()
        {
            this.CaretLayoutInfoCache.Clear();
        }

        internal void ClearPresenter()
        {
            _presenter = null;
        }

        /// <summary>
        /// Closes the context menu if it is currently open.
        /// </summary>
        /// <returns></returns>
        internal bool CloseContextMenuIfOpen()
        {
            if (_contextMenu != null && _contextMenu.IsOpen)
            {
                _contextMenu.IsOpen = false;
                return true;
            }

            return false;
        }

        internal void CreateAdornmentGeneratorsIfNecessary()
        {
            if (this.AdornmentGenerators.Count < 1)
            {
                this.AddAdornmentGenerators();
            }
        }

        private XamMenuItem CreateContextMenuItemWithCommand(
            string header,
            RichTextEditorCommandType commandType,
            bool isEnabled = true)
        {
            XamMenuItem command = new XamMenuItem();
            command.Header = header;
            command.IsEnabled = isEnabled;
            RichTextEditorCommandSource commandSource = new RichTextEditorCommandSource();
            commandSource.EventName = "Click";
            commandSource.CommandType = commandType;
            commandSource.Parameter = this.RichTextEditor;

            command.SetValue(Commanding.CommandProperty, commandSource);
            return command;
        }

        private XamMenuItem CreateContextMenuItemWithEvent(
            string header,
            EventHandler clickHandler,
            Tuple<int, int> rowsCols)
        {
            XamMenuItem item = new XamMenuItem();
            item.Header = header;
            item.Click += clickHandler;
            item.Tag = rowsCols;
            return item;
        }

        internal void DiscardLayoutProviderForContentElementHost(IContentElementHost contentElementHost)
        {
            // Disposed before removal so the provider does not outlive its dictionary entry.
            if (this.LayoutProviders.ContainsKey(contentElementHost))
            {
                this.LayoutProviders[contentElementHost].Dispose();
                this.LayoutProviders.Remove(contentElementHost);
            }
        }

        /// <summary>
        /// Gets a document offset from a layout point.
        /// </summary>
        /// <param name="layoutPoint"></param>
        /// <param name="includeListNumbers"></param>
        /// <param name="includeParagraphMarks"></param>
        /// <returns></returns>
        internal int? DocumentOffsetFromLayoutPoint(Point layoutPoint, bool includeListNumbers = false, bool includeParagraphMarks = false)
        {
            // The point is adjusted on Y before the lookup so that a point exactly on a line
            // boundary resolves to one line.
            Point pointInDocument = RichTextEditorUtilities.AdjustPointForYCusp(layoutPoint);
            return this.LayoutManager.GetDocumentOffsetFromLayoutPoint(pointInDocument, includeListNumbers, includeParagraphMarks);
        }

        /// <summary>
        /// Calculates a document offset from a point in the Text Area.
        /// </summary>
        /// <param name="pointInTextAreaCoordinates"></param>
        /// <returns></returns>
        internal int? DocumentOffsetFromPointInDocumentText(Point pointInTextAreaCoordinates)
        {
            // Check to see if the point is included in the text area...
            if (this.Presenter != null)
            {
                RichDocumentViewTextArea textArea = this.Presenter.TextArea;

                // Points outside the text area give no offset even when the layout could map them.
                if (textArea == null ||
                    !textArea.ContainsPoint(pointInTextAreaCoordinates))
                {
                    return null;
                }

                int? documentOffsetInTextArea = DocumentOffsetFromTextAreaPoint(pointInTextAreaCoordinates);

                if (!documentOffsetInTextArea.HasValue)
                {
                    return null;
                }

                // See whether cursor hit test point is inside a line bounds. If its not inside
                // the line bounds, then no document offset is returned.
                var lines = this.LinesFromTextAreaOffsetY(pointInTextAreaCoordinates.Y);

                // The offset is returned only when the point lies inside a visible line's bounds;
                // points in the blank space beside or between lines give null.
                foreach (var line in lines)
                {
                    if (line.BoundsInTextAreaCoordinates.Contains(pointInTextAreaCoordinates))
                    {
                        return documentOffsetInTextArea;
                    }
                }
            }
            return null;
        }

        internal int? DocumentOffsetFromTextAreaPoint(Point pointInTextAreaCoordinates, bool includeListNumbers = false, bool includeParagraphMarks = false)
        {
            return this.DocumentOffsetFromLayoutPoint(this.LayoutPointFromTextAreaPoint(pointInTextAreaCoordinates), includeListNumbers, includeParagraphMarks);
        }

        internal void EnsureCaretAtOffsetIsFullyInView(int documentOffset)
        {
            int lastOffset = this.Document.RootNode.AggregateOffsetCount;
            // An offset at or past the end is moved to the last valid offset, or 0 when the
            // document is empty.
            if (documentOffset >= lastOffset)
            {
                documentOffset = Math.Max(0, lastOffset - 1);
            }

            ILayoutBlock block;
            IRichTextLine line;

            double? lineBottom = null;
            this.LayoutBlockLineFromDocumentOffset(documentOffset, out block, out line);

            // We shouldn't be using the line's relative offset directly as that is positioned relative to the parent
            // block which may be part of another block.
            if (line != null)
            {
                // The line offset is relative to its block, so the block's overall Y is added to
                // get the line bottom in layout coordinates.
                double blockTop = block.OverallOffsetY.LogicalPixels;
                lineBottom = blockTop + line.RelativeOffsetY.LogicalPixels + line.OverallHeight.LogicalPixels;
            }

            CaretLayoutInfo? caretLayout = this.GetCaretLayoutInfo(documentOffset);

            if (caretLayout.HasValue)
            {
                Point caretTopLeft = caretLayout.Value.OverallTopLeftCaretPoint;
                double textAreaHeight = this.Presenter.TextArea.ActualHeight;
                double viewOffset = this.VerticalViewOffset;

                double caretHeight = caretLayout.Value.CaretHeight;

                double caretBottom = caretTopLeft.Y + caretHeight;

                // A positive value is how far the line bottom, or the caret bottom when no line
                // was found, extends below the view; e.g. bottom 520, offset 100, height 400 gives
                // 20.
                double spillLineOverlap = (lineBottom.HasValue ? lineBottom.Value : caretBottom) - (viewOffset + textAreaHeight);
                // The top is taken from the content height, not the caret height, so the check at
                // the top uses the visible text part.
                double caretTop = caretBottom - caretLayout.Value.ContentHeight;

                // When we have a caret that is taller than the height of the view, we want to
                // position the caret instead of the line box.
                if (caretHeight > textAreaHeight)
                {
                    this.VerticalViewOffset = caretBottom - caretHeight;
                    return;
                }

                // If the bottom of the line is below the textarea by any amount, scroll the view
                // so that the bottom of the line is just above the textarea
                if (spillLineOverlap > 0)
                {
                    this.VerticalViewOffset += spillLineOverlap;
                    return;
                }

                // Otherwise, if the top of the caret is slightly behind the top of the textarea, 
                // scroll back a bit so we can see the whole caret, plus the paragraph padding
                double ensureCaretTopFullyInViewOverlap = viewOffset - caretTop + Extent.LayoutPaddingY.LogicalPixels;

                if (ensureCaretTopFullyInViewOverlap > 0)
                {
                    this.VerticalViewOffset -= ensureCaretTopFullyInViewOverlap;
                }
            }
        } 

        internal bool EnsureLineContainingOffsetIsFullyInView(int documentOffset)
        {
            int lastOffset = this.Document.RootNode.AggregateOffsetCount;
            if (documentOffset >= lastOffset)
            {
                documentOffset = Math.Max(0, lastOffset - 1);
            }

            LineElementProxy line = this.LineFromDocumentOffset(documentOffset);

            // The line is not among the visible lines, so its position is taken from the layout
            // blocks.
            if (line == null)
            {
                ILayoutBlock block;
                IRichTextLine richLine;
                this.LayoutBlockLineFromDocumentOffset(documentOffset, out block, out richLine);

                if (richLine != null)
                {
                    // This is the top of the line in layout coordinates; placing the view offset
                    // here puts the line at the top of the view.
                    double lineBottom = block.ContentOverallOffsetY.LogicalPixels + richLine.RelativeOffsetY.LogicalPixels;

                    // A null first visible offset makes this comparison false, so the else branch
                    // runs.
                    if (documentOffset <= this.FirstVisibleDocumentOffset)
                    {
                        this.VerticalViewOffset = lineBottom;
                    }
                    else
                    {
                        // We want to bring the line fully into view if possible but at least bring the
                        // the last point on the line into view. Don't allow the offset to go above zero.
                        double offsetY = lineBottom - this.Presenter.TextArea.ActualHeight + richLine.OverallHeight.LogicalPixels;
                        this.VerticalViewOffset = System.Math.Max(0, offsetY);
                    }

                    return true;
                }
            }

            return this.EnsureLineIsFullyInView(line);
        }

        internal bool EnsureLineIsFullyInView(LineElementProxy lineElementProxy)
        {
            if (lineElementProxy == null)
            {
                return false;
            }

            #region Bring Top Of Line Into View

            // A line starting at or above the top edge is scrolled so its top meets the top of the
            // view; the tolerance lets a value very close to 0 count as 0.
            if (RichTextEditorUtilities.DoublesAreClose(0, lineElementProxy.TextAreaOffsetY) ||
                lineElementProxy.TextAreaOffsetY <= 0)
            {
                this.VerticalViewOffset += lineElementProxy.TextAreaOffsetY;

                return true;
            }

            #endregion // Bring Top Of Line Into View

            #region Bring Line Into View

            //Get the height of the text area.
            double viewHeight = this.Presenter.TextArea.ActualHeight;

            // A line taller than the view cannot fit, so its top is aligned with the view.
            if (lineElementProxy.OverallHeight > viewHeight)
            {
                this.VerticalViewOffset = lineElementProxy.LayoutOffsetY;
            }
            else
            {
                // Calculate the difference between the vertical extent of the view
                // and the bottom of the line. If the value > 0 then the bottom of the 
                // line is below the view. If so, shift the view down just enough to show
                // all line contents.
                double lineOverlap = (lineElementProxy.TextAreaOffsetY + lineElementProxy.OverallHeight) - this.Presenter.TextArea.ActualHeight;
                // An overlap of the whole view height or more is not applied, so a line far below
                // the view does not cause a jump here.
                if (lineOverlap > 0 && lineOverlap < viewHeight)
                {
                    this.VerticalViewOffset += lineOverlap;
                }
            }
            #endregion // Bring Line Into View

            return true;
        }

        /// <summary>
        /// Ensures that the specified xOffset in the text layer is within the horizontal offset of the view.
        /// </summary>
        /// <param name="xOffset">The offset.</param>
        internal void EnsureXOffsetIsInView(double xOffset, bool includePadding, bool includeViewportWidthPercentageInPadding = false)
        {
            double padding = 0;
            if (includePadding)
            {
                padding = 8;
            }

            double viewPortWidth = this.Presenter.TextArea.ActualWidth;

            if (includeViewportWidthPercentageInPadding)
            {
                // The extra padding is up to a third of the viewport, smaller when the caret
                // line's remaining width is shorter, so scrolling shows some text to one side of
                // the caret.
                LineElementProxy line = this.LineFromDocumentOffset((int)this.Caret.DocumentOffset);
                if (line != null)
                {
                    padding += Math.Min(line.OverallWidth - this.HorizontalViewOffset, viewPortWidth / 3);
                }
                else
                {
                    padding += viewPortWidth / 3;
                }
            }

            // The line-width term can be negative when the view is scrolled past the line end, so
            // padding is clamped at 0.
            padding = Math.Max(0, padding);

            if (xOffset < this.HorizontalViewOffset)
            {
                // When scrolling left, twice the padding is left before the X offset, and the
                // result is never below 0.
                this.HorizontalViewOffset = Math.Max(0, xOffset - (padding * 2));
            }
            else if (xOffset > this.Presenter.TextArea.ActualWidth + this.HorizontalViewOffset &&
                          xOffset - this.HorizontalViewOffset >= viewPortWidth)
            {
                this.HorizontalViewOffset = xOffset - viewPortWidth + padding;
            }
        }

        internal void ForceImeCompositionEnd()
        {
            if (this.Presenter != null)
            {
                this.Presenter.ForceImeCompositionEnd();
            }
        }

        internal void ForceLayoutProvidersToRebuildLineContentOnNextLayoutPass()
        {
            foreach (LayoutProvider layoutProvider in this.LayoutProviders.Values)
            {
                layoutProvider.ForceLineContentRebuildOnNextLayoutPass();
            }
        }

        internal List<LineElementProxy> GetAllVisibleLinesInAllLayoutPlanes()
        {
            List<LineElementProxy> results = new List<LineElementProxy>(50);
            foreach (var layoutProvider in this.LayoutProviders.Values)
            {
                layoutProvider.AddVisibleLinesToList(results);
            }
            return results;
        }

        internal bool GetAreDocumentOffsetsInSameParagraph(int documentOffset1, int documentOffset2, bool includeParagraphMark)
        {
            if (documentOffset1 == documentOffset2)
            {
                return true;
            }

            ILayoutBlock block1;
            ILayoutBlock block2;
            IRichTextLine line;

            // The same out variable is used for both lines because only the blocks are compared.
            if (this.LayoutBlockLineFromDocumentOffset(documentOffset1, out block1, out line) &&
                this.LayoutBlockLineFromDocumentOffset(documentOffset2, out block2, out line))
            {
                // If they are part of the same layout block they should 
                // technically be after a paragraph mark.
                if (block1 == block2)
                {
                    return true;
                }
                // If they are part of different layout blocks, then ensure that the offset is at the end of the 
                // layout block before returning true. They can be part of 2 different layout blocks also if the 
                // offset is right after a newline character.
                else if (!includeParagraphMark)
                {
                    return false;
                }
                else if (block1 is ParagraphLayoutNode)
                {
                    // An offset exactly at the end of the first paragraph counts as the same
                    // paragraph, since it lies just after that paragraph's mark.
                    int blockDoc1Offset = ((ParagraphLayoutNode)block1).DocumentNode.GetDocumentOffset();
                    int blockDocAggOffsetCount = ((ParagraphLayoutNode)block1).DocumentNode.AggregateOffsetCount;
                    if (documentOffset2 == blockDoc1Offset + blockDocAggOffsetCount)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal bool GetAreDocumentOffsetsOnSameLine(int documentOffset1, int documentOffset2)
        {
            if (documentOffset1 == documentOffset2)
            {
                return true;
            }

            ILayoutBlock block1;
            ILayoutBlock block2;
            IRichTextLine line1;
            IRichTextLine line2;

            if (this.LayoutBlockLineFromDocumentOffset(documentOffset1, out block1, out line1) &&
                this.LayoutBlockLineFromDocumentOffset(documentOffset2, out block2, out line2))
            {
                return (line1 == line2);
            }

            return false;
        }

        internal CaretLayoutInfo? GetCaretLayoutInfo(int documentOffset, Infragistics.Documents.RichText.CharacterSettings settingsOverride = null, LayoutManagerBase.CaretContext caretContext = LayoutManagerBase.CaretContext.RightGravity)
        {
            // If a settings override was not specified and there are pending settings (e.g. super/subscript)
            // then use those as the settings override.
            if (settingsOverride == null &&
                this.Selection.PendingCharacterSettings != null)
            {
                settingsOverride = this.Selection.PendingCharacterSettings;
            }

            switch (this.LayoutManager.Status)
            {
                // Before a layout pass has started the layout manager cannot give accurate caret
                // info, so null is returned and nothing is cached.
                case LayoutManagerProcessStatus.Ready:
                case LayoutManagerProcessStatus.PreProcessing:
                    // If a layout pass has not been started, we cannot get accurate caret info!
                    return null;
            }

            if (this.Document == null || this.Document.AggregateOffsetCount < 1)
            {
                return null;
            }

            // Results computed with a settings override are never cached, because the cache key
            // holds no settings.
            if (settingsOverride != null)
            {
                return this.LayoutManager.GetCaretLayoutFromDocumentOffset(documentOffset, settingsOverride, caretContext);
            }

            var key = new CaretLayoutInfoCacheKey(documentOffset, caretContext);
            CaretLayoutInfo? caretInfo;

            if (this.CaretLayoutInfoCache.TryGetValue(key, out caretInfo))
            {
                return caretInfo;
            }

            caretInfo = this.LayoutManager.GetCaretLayoutFromDocumentOffset(documentOffset, null, caretContext);

            // A null result is not cached, so the lookup is tried again on the next call.
            if (caretInfo != null)
            {
                try
                {
                    this.CaretLayoutInfoCache.Add(new CaretLayoutInfoCacheKey(documentOffset, caretContext), caretInfo);
                }
                catch (Exception)
                {
                    // The add is only a cache for performance so an exception (e.g. a duplicate
                    // key) is ignored and not allowed to propagate.
                }
            }
            else
            {
                RichTextEditorUtilities.LogDebuggerError(1, "DocumentView", "CaretLayoutInfo not available!");
            }

            return caretInfo;
        }

        internal bool GetDoesParagraphAtOffsetHaveContent(int documentOffset)
        {
            ParagraphLayoutNode paragraphLayoutNode = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);
            return paragraphLayoutNode != null &&
                   ((ParagraphNode)paragraphLayoutNode.DocumentNode).HasChildNodes;
        }

        internal bool GetDoesParagraphAtOffsetHaveCustomTabStops(int documentOffset)
        {
            ParagraphLayoutNode paragraphNode = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);
            return paragraphNode != null &&
                   paragraphNode.SettingsResolved.HasTabStops;
        }

        internal bool GetDoesTextAreaContainMouseClickPoint(MouseButtonEventArgs e)
        {
            return this.Presenter != null && this.Presenter.TextArea != null && this.GetDoesTextAreaContainPoint(e.GetPosition(this.Presenter.TextArea));
        }

        internal bool GetDoesTextAreaContainPoint(Point pointInTextAreaCoordinates)
        {
            if (this.Presenter != null)
            {
                RichDocumentViewTextArea textArea = this.Presenter.TextArea;

                if (textArea != null)
                {
                    return textArea.ContainsPoint(pointInTextAreaCoordinates);
                }
            }

            return false;
        }

        internal bool GetIsDocumentOffsetAfterParagraphMark(int documentOffset)
        {
            ILayoutBlock block;
            IRichTextLine line;

            if (this.LayoutBlockLineFromDocumentOffset(documentOffset, out block, out line))
            {
                if (block is ParagraphLayoutNode)
                {
                    // Determine the first offset in the paragraph
                    int blockDoc1Offset = ((ParagraphLayoutNode)block).DocumentNode.GetDocumentOffset();

                    if (documentOffset == blockDoc1Offset)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets a value indicating if the document offset is after the view
        /// </summary>
        internal bool GetIsDocumentOffsetAfterView(int documentOffset)
        {
            // Ensure we're after the last offset (visible)
            return documentOffset > this.LastVisibleDocumentOffset;
        }

        // This is different from the GetIsDocumentOffsetAtBeginningOrEndOfLine because it doesn't look at the entire line
        // though this will also take into account document offsets after/before a line break.
        //
        internal bool GetIsDocumentOffsetAtBeginningOrEndOfLine(bool beginning, int documentOffset, bool backupBeforeTabsIfBeginning = true)
        {
            // Make sure offset is valid before using it.
            documentOffset = RichTextEditorUtilities.EnsureOffsetIsValid(documentOffset, this.Document);

            // Offset 0 is always the beginning of a line, and any offset at or past the document
            // end is always the end of one.
            if (beginning && documentOffset < 1)
            {
                return true;
            }
            else if (!beginning && documentOffset >= this.Document.RootNode.AggregateOffsetCount)
            {
                return true;
            }

            if (!beginning)
            {
                // For an end-of-line check, an offset at a paragraph mark is moved first; only
                // when it is not at a mark is the newline adjustment tried.
                int adjusted = RichTextEditorUtilities.AdjustDocumentOffsetForParagraphMark(documentOffset, this.Document);
                if (documentOffset != adjusted)
                {
                    documentOffset = adjusted;
                }
                else
                {
                    documentOffset = RichTextEditorUtilities.AdjustDocumentOffsetForNewLine(documentOffset, this);
                }
            }

            if (beginning && backupBeforeTabsIfBeginning)
            {
                // When we have a list followed by a series of tabs, back up before the tabs.
                var document = this.Document;

                // Steps back over consecutive tab characters one at a time; it stops at offset 0
                // or at the first character that is not a tab.
                for (; documentOffset > 0; documentOffset--)
                {
                    if (document.GetTextInSpan(new DocumentSpan(documentOffset - 1, 1)) != "\t")
                        break;
                }
            }

            ILayoutBlock layoutBlock;
            IRichTextLine line;

            if (this.LayoutBlockLineFromDocumentOffset(documentOffset, out layoutBlock, out line))
            {
                IRichTextLine testLine;
                // The neighbouring offset is checked; when it lies on a different line, this
                // offset is at the line boundary.
                int valueToAdd = beginning ? -1 : 1;

                // in the case of a beginning of line when at the start of a paragraph, there may be a prefix offset between the paragraph
                // content and the rest of the paragraph (e.g. list, etc.)
                if (beginning && layoutBlock is LayoutNodeBase)
                    valueToAdd -= ((LayoutNodeBase)layoutBlock).DocumentNode.PrefixOffsetCount;

                if (this.LayoutBlockLineFromDocumentOffset(documentOffset + valueToAdd, out layoutBlock, out testLine))
                {
                    return (line != testLine);
                }
            }

            return false;
        }

        internal bool GetIsDocumentOffsetAtBeginningOfLineInList(int documentOffset)
        {
            return this.GetIsDocumentOffsetInList(documentOffset) &&
                this.GetIsDocumentOffsetAtBeginningOrEndOfLine(true, documentOffset);
        }

        internal bool GetIsDocumentOffsetAtBeginningOfList(int documentOffset)
        {
            var paragraphs = this.Document.GetParagraphsInListAtOffset(documentOffset);

            if (paragraphs != null)
            {
                ParagraphNode paragraph = paragraphs.First();

                // The beginning of a list is either the first paragraph's own offset or the offset
                // just after its prefix.
                return documentOffset == paragraph.GetDocumentOffset() || documentOffset == paragraph.GetDocumentOffset() + paragraph.PrefixOffsetCount;
            }

            return false;
        }

        internal bool GetIsDocumentOffsetAtBeginningOfParagraph(int documentOffset, bool includeListNumbers = false)
        {
            // Offsets below 1 count as the start of a paragraph before the offset is validated.
            if (documentOffset < 1)
            {
                return true;
            }

            // Make sure offset is valid before using it.
            documentOffset = RichTextEditorUtilities.EnsureOffsetIsValid(documentOffset, this.Document);

            ParagraphLayoutNode paragraphLayoutNode = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);

            if (paragraphLayoutNode == null || !(paragraphLayoutNode.DocumentNode is ParagraphNode))
            {
                return false;
            }

            ParagraphNode paragraphNode = (ParagraphNode)paragraphLayoutNode.DocumentNode;

            // With list numbers included, the beginning is the paragraph's own offset; otherwise
            // it is the offset just after its prefix.
            if (includeListNumbers)
            {
                return paragraphNode.GetDocumentOffset() == documentOffset;
            }
            else
            {
                return paragraphNode.GetDocumentOffset() + paragraphNode.PrefixOffsetCount == documentOffset;
            }
        }

        internal bool GetIsDocumentOffsetAtListIndicator(int documentOffset)
        {
            return this.GetIsDocumentOffsetInList(documentOffset) &&
                this.GetIsDocumentOffsetAtBeginningOfParagraph(documentOffset, true);
        }

        /// <summary>
        /// Gets a value indicating if the document offset is before the view
        /// </summary>
        internal bool GetIsDocumentOffsetBeforeView(int documentOffset)
        {
            // Ensure we're not before the first offset (visible)
            return documentOffset < this.FirstVisibleDocumentOffset;
        }

        internal bool GetIsDocumentOffsetInFirstParagraphOfList(int documentOffset)
        {
            var paragraphs = this.Document.GetParagraphsInListAtOffset(documentOffset);
            if (paragraphs != null)
            {
                return paragraphs.First().GetDocumentSpan(true, true).Contains(documentOffset);
            }

            return false;
        }

        internal bool GetIsDocumentOffsetInList(int documentOffset)
        {
            // Make sure offset is valid before using it.
            documentOffset = RichTextEditorUtilities.EnsureOffsetIsValid(documentOffset, this.Document);

            ParagraphLayoutNode paragraphLayoutNode = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);

            if (paragraphLayoutNode != null && paragraphLayoutNode.DocumentNode is ParagraphNode)
            {
                // A paragraph with prefix offsets is treated as a list paragraph.
                return ((ParagraphNode)paragraphLayoutNode.DocumentNode).PrefixOffsetCount > 0;
            }

            return false;
        }

        /// <summary>
        /// Gets a value indicating if the document offset is in the visible area 
        /// of the view.
        /// </summary>
        /// <param name="documentOffset">The character document offset.</param>
        /// <param name="fullyInView">If <b>true</b> the character must be fully within view.</param>
        /// <returns>True if the character at the specified document offset is fully within view.</returns>
        internal bool GetIsDocumentOffsetInView(int documentOffset, bool fullyInView = false)
        {
            // Ensure the location of the offset is not within the first x-offset visible - or the last
            // visible x-offset.
            bool result = !this.GetIsDocumentOffsetBeforeView(documentOffset) && !this.GetIsDocumentOffsetAfterView(documentOffset);

            // If the full character must be in view...
            if (fullyInView)
            {
                if (result == false)
                {
                    // The character in not it view.
                    return false;
                }

                // Get the line containing the character.
                LineElementProxy lineElementProxy = this.LineFromDocumentOffset(documentOffset);
                if (lineElementProxy != null)
                {
                    var textAreaHeight = this.Presenter.TextArea.ActualHeight;

                    // If the height of the line is greater than the view port height then
                    // we want to consider that to be in view since no portion can be brought 
                    // in view without some part of the line being fully in view.
                    if (lineElementProxy.OverallHeight > textAreaHeight)
                    {
                        return true;
                    }

                    // If the bottom of the line element is below the area...
                    double overlap = (lineElementProxy.TextAreaOffsetY + lineElementProxy.OverallHeight) - textAreaHeight;

                    if (overlap <= 0d)
                    {
                        return true;
                    }
                }
                // Also reached when the line is not among the visible lines.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Gets a value indicating if the first line of the document is visible.
        /// </summary>
        /// <param name="firstVisibleLine">The first visible line element of the document.</param>
        /// <returns>True if the first visible line is the first line of the document</returns>
        internal bool GetIsFirstVisibleLineTheFirstDocumentLine(out LineElementProxy firstVisibleLine)
        {
            firstVisibleLine = null;

            var lines = this.GetAllVisibleLinesInAllLayoutPlanes();
            if (lines.Count < 1)
            {
                return false;
            }

            LineElementProxy lineElementProxy = lines[0];
            // The first visible line is the first document line only when it contains offset 0.
            bool result = lineElementProxy.GetDoesLineContainDocumentOffset(0);

            if (result)
            {
                firstVisibleLine = lineElementProxy;
            }

            return result;
        }

        /// <summary>
        /// Gets a value indicating if the last line of the document is visible.
        /// </summary>
        /// <param name="lastVisibleLine">The last visible line element of the document.</param>
        /// <returns>True if the last visible line is the last line of the document</returns>
        internal bool GetIsLastVisibleLineTheLastDocumentLine(out LineElementProxy lastVisibleLine)
        {
            lastVisibleLine = null;

            var lines = this.GetAllVisibleLinesInAllLayoutPlanes();
            if (lines.Count < 1)
            {
                return false;
            }

            LineElementProxy lineElementProxy = lines[lines.Count - 1];
            bool result = lineElementProxy.GetDoesLineContainDocumentOffset(this.Document.AggregateOffsetCount - 1);

            if (result)
            {
                lastVisibleLine = lineElementProxy;
            }

            return result;
        }

        /// <summary>
        /// Gets a value indicating if the visual element represented by the proxy
        /// instance is fully in view and visible.
        /// </summary>
        /// <param name="lineElementProxy">The line instance being checked for visibility.</param>
        /// <returns>True if the line is wholly visible inside of the view.</returns>
        internal bool GetIsLineFullyInView(LineElementProxy lineElementProxy)
        {
            if (lineElementProxy == null)
            {
                return false;
            }

            double lineTopOffset = lineElementProxy.TextAreaOffsetY;
            // A line whose top is above the view is never fully in view.
            if (lineTopOffset < 0)
            {
                return false;
            }

            double lineBottomOffset = (lineElementProxy.TextAreaOffsetY + lineElementProxy.OverallHeight);
            double overlap = lineBottomOffset - this.Presenter.TextArea.ActualHeight;

            return RichTextEditorUtilities.DoublesAreClose(0, overlap) || overlap <= 0d;
        }

        internal LayoutProvider GetLayoutProviderForContentElementHost(IContentElementHost contentElementHost, Infragistics.Documents.RichText.LayoutPlane layoutPlane)
        {
            // One provider per host: an existing one is returned, and a new one is created with
            // the given plane only on first request.
            if (this.LayoutProviders.ContainsKey(contentElementHost))
            {
                return this.LayoutProviders[contentElementHost];
            }

            var layoutProvider = new LayoutProvider(this, contentElementHost, layoutPlane);
            this.LayoutProviders.Add(contentElementHost, layoutProvider);
            return layoutProvider;
        }

        internal Rect GetOverallLayoutRectOfTextLayerViewport()
        {
            foreach (var layoutProvider in this.LayoutProviders.Values)
            {
                if (layoutProvider.ContentElementHost.LayoutPlane == Infragistics.Documents.RichText.LayoutPlane.TextLayer)
                {
                    // Only the first text-layer provider found is used; with none, Rect.Empty is
                    // returned.
                    return new Rect(new Point(0, this.VerticalViewOffset), layoutProvider.LastMeasureSize);
                }
            }

            return Rect.Empty;
        }

        internal LineElementProxy[] GetVisibleLinesInTextLayerAsArray()
        {
            return (new List<LineElementProxy>(this.VisibleLinesInMiddleLayer)).ToArray();
        }

        /// <summary>
        /// Initializes a new instance from the specified RichDocumentView instance.
        /// </summary>
        /// <param name="view">The RichDocumentView instance that will be cloned</param>
        internal void InitializeFrom(RichDocumentView view)
        {
            this.VerticalViewOffset = view.VerticalViewOffset;
        }

        internal bool LayoutBlockLineFromDocumentOffset(int documentOffset, out ILayoutBlock layoutBlock, out IRichTextLine line)
        {
            line = null;

            // Only paragraph layout blocks are searched; the method returns true only when both
            // the block and the line are found.
            layoutBlock = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);

            if (layoutBlock != null)
            {
                line = layoutBlock.GetLineAtDocumentOffset(documentOffset);

                if (line != null)
                {
                    return true;
                }
            }

            return false;
        }

        internal Point LayoutPointFromTextAreaPoint(Point pointInTextAreaCoordinates)
        {
            // Layout and text-area coordinates differ only by the vertical scroll; X is not
            // shifted here because horizontal scrolling uses the render transform.
            return new Point(pointInTextAreaCoordinates.X, pointInTextAreaCoordinates.Y + this.VerticalViewOffset);
        }

        internal Point? LayoutPointFromDocumentOffset(int documentOffset, bool isDocumentOffsetAtSelectionEnd = false)
        {
            var caretContext = isDocumentOffsetAtSelectionEnd
                ? LayoutManagerBase.CaretContext.NavigationEnd
                : LayoutManagerBase.CaretContext.RightGravity;

            var caretInfo = this.GetCaretLayoutInfo(documentOffset, caretContext: caretContext);
            if (caretInfo.HasValue)
            {
                return caretInfo.Value.OverallTopLeftCaretPoint;
            }

            return null;
        }

        internal LineElementProxy LineFromDocumentOffset(int documentOffset)
        {
            var lines = this.GetAllVisibleLinesInAllLayoutPlanes();
            foreach (LineElementProxy lineElementProxy in lines)
            {
                if (lineElementProxy.GetDoesLineContainDocumentOffset(documentOffset))
                {
                    return lineElementProxy;
                }
            }
            return null;
        }

        internal LineElementProxy LineFromTextAreaOffsetY(double textAreaOffsetY)
        {
            if (this.VisibleLinesInMiddleLayerCount < 1)
                return null;

            foreach (var line in this.VisibleLinesInMiddleLayer)
            {
                if (line.GetDoesLineContainTextAreaOffsetY(textAreaOffsetY))
                {
                    return line;
                }
            }

            return null;
        }

        internal IEnumerable<LineElementProxy> LinesFromTextAreaOffsetY(double textAreaOffsetY)
        {
            if (this.VisibleLinesInMiddleLayerCount < 1)
                yield break;

            foreach (var line in this.VisibleLinesInMiddleLayer)
            {
                if (line.GetDoesLineContainTextAreaOffsetY(textAreaOffsetY))
                    yield return line;
            }
        }

        internal void MakeCaretPositionPreferredAfterNextLayout()
        {
            _makeCaretPositionPreferredAfterNextLayout = true;
        }

        internal void OnDocumentContentChanged(object sender, DocumentContentChangedEventArgs e)
        {
            this.ClearCaretLayoutInfoCache();

            // A compatible version means an edit to the same contents, so the selection and caret
            // are brought forward; any other version means the contents were replaced and the view
            // is rebuilt.
            if (this.Document.CurrentVersion.IsCompatibleWith(_lastDocumentVersion))
            {
                this.Selection.EnsureAllRangesAreCurrent();
                this.Selection.OnDocumentContentChanged();
                this.Caret.TranslateDocumentOffsetToCurrentVersion();
                this.RefreshLayersLayout();
                this.SelectionManager.RaiseSelectionChangedEvents();
            }
            else
            {
                this.ProcessDocumentContentsReplacement();
            }

            // When sizing to content, the control is only giving us a height/width of 1
            // or 2 pixels when constraining a dimension. The update visibility can lead to
            // stack overflow so we need to post this.
            this.RichTextEditor.Dispatcher.BeginInvoke(new Action(() => this.UpdateVisibilityOfScrollBars()));
        }

        internal void OnDocumentReadOnlyStatusChange()
        {
            if (this.Presenter != null)
            {
                this.Presenter.OnDocumentReadOnlyStatusChange();
            }
        }

        internal void OnImeStateChanged()
        {
            if (this.Presenter != null)
            {
                this.Presenter.OnImeStateChanged();
            }
        }

        internal void OnIsMultiSelectEnabledChanged(bool newValue)
        {
            if (!newValue)
            {
                this.Selection.ClearMultipleSelections();
            }
        }

        internal void OnTextAreaInitialized()
        {
            foreach (var provider in this.AdornmentGenerators.Values)
            {
                provider.OnTextAreaInitialized();
            }

            Binding bg = new Binding();
            bg.Source = this.RichTextEditor;
            bg.Path = new PropertyPath("DocumentBackground");
            bg.Mode = BindingMode.OneWay;
            this.Presenter.TextArea.SetBinding(Panel.BackgroundProperty, bg);
        }

        internal void OnVerticalViewOffsetChangedByUser()
        {
            _updateCachedPositionInfoAfterNextLayout = true;
        }

        internal Infragistics.Documents.RichText.RichTextHitTestResult[] PerformHitTestOnDocumentOffset(int documentOffset, bool includeAllOverlappingHits = false)
        {
            Point? layoutPoint = this.LayoutPointFromDocumentOffset(documentOffset);
            if (layoutPoint.HasValue)
            {
                return this.LayoutManager.HitTest(layoutPoint.Value, includeAllOverlappingHits);
            }

            return null;
        }

        internal Infragistics.Documents.RichText.RichTextHitTestResult[] PerformHitTestOnLayoutPoint(Point layoutPoint, bool includeAllOverlappingHits = false)
        {
            return this.LayoutManager.HitTest(layoutPoint, includeAllOverlappingHits);
        }

        internal Infragistics.Documents.RichText.RichTextHitTestResult[] PerformHitTestOnTextAreaPoint(Point textAreaPoint, bool includeAllOverlappingHits = false)
        {
            return this.LayoutManager.HitTest(this.LayoutPointFromTextAreaPoint(textAreaPoint), includeAllOverlappingHits);
        }

        internal void ProcessTemplateChange()
        {
            this.UnloadAdornmentGenerators();
            this.DisposeLayoutProviders();
            _cursorHelper = null;
        }

        internal void RecreateAdornmentGenerators()
        {
            if (this.AdornmentGenerators.Count > 0)
            {
                this.UnloadAdornmentGenerators();
            }

            this.AddAdornmentGenerators();

            this.RefreshLayersLayout();
        }

        internal void ShowContextMenu()
        {
            this.ShowContextMenu(this.Caret.PixelLocation);
        }

        internal void ShowContextMenu(MouseButtonEventArgs e)
        {
            this.ShowContextMenu(e.GetPosition(this.RichTextEditor.RichDocumentViewLayoutPanel));
        }

        internal void ShowContextMenu(Point point)
        {
            XamRichTextEditor richTextEditor = this.RichTextEditor;

            UIElement placementTarget = richTextEditor.RichDocumentViewLayoutPanel;

            // A new menu is built each time it opens, so the read-only state and the strings are
            // read fresh.
            _contextMenu = new XamContextMenu();
            _contextMenu.Placement = Infragistics.Controls.Menus.PlacementMode.Absolute;
            _contextMenu.PlacementTarget = placementTarget;
            _contextMenu.VerticalOffset = point.Y;
            _contextMenu.HorizontalOffset = point.X;
            _contextMenu.FontFamily = richTextEditor.FontFamily;

            // ContextMenuManager should have XamRTE as the owner and not the text area.
            ContextMenuManager manager = ContextMenuService.GetManager(placementTarget);
            if (manager == null)
            {
                manager = new ContextMenuManager();
            }
            manager.OpenMode = Infragistics.Controls.Menus.OpenMode.ReplaceWithNewMenu;

            ContextMenuService.SetManager(placementTarget, manager);
            manager.ContextMenu = _contextMenu;

            // Clipboard operations...
            _contextMenu.Items.Add(CreateContextMenuItemWithCommand(RichTextEditorUtilities.GetString("MI_Cut"), RichTextEditorCommandType.Cut, !richTextEditor.IsReadOnlyResolved));
            _contextMenu.Items.Add(CreateContextMenuItemWithCommand(RichTextEditorUtilities.GetString("MI_Copy"), RichTextEditorCommandType.Copy));
            _contextMenu.Items.Add(CreateContextMenuItemWithCommand(RichTextEditorUtilities.GetString("MI_Paste"), RichTextEditorCommandType.Paste, !richTextEditor.IsReadOnlyResolved));

            XamMenuSeparator separator = new XamMenuSeparator();
            _contextMenu.Items.Add(separator);

            // Table insert sub-menu
            XamMenuItem menuItem = new XamMenuItem();
            menuItem.Header = RichTextEditorUtilities.GetString("MI_InsertTable");
            menuItem.IsEnabled = !richTextEditor.IsReadOnlyResolved;
            _contextMenu.Items.Add(menuItem);

            EventHandler insertTableSubMenuItemClicked = null;
            insertTableSubMenuItemClicked = (sender, args) =>
                {
                    // Each item's Tag holds its row and column counts; all the sizes offered are
                    // square, so the order passed to InsertTable makes no difference for them.
                    Tuple<int, int> rowsCols = (sender as XamMenuItem).Tag as Tuple<int, int>;

                    TableExtentBehavior extentBehavior = TableExtentBehavior.ColumnsShareWidth;
                    Extent? cellWidth = null;

                    RichTextEditorUtilities.StartUndoLogging(richTextEditor);
                    string widthString = null;

                    TableNode tableNode = this.RichTextEditor.Document.InsertTable(
                        this.RichTextEditor.Selection.Start,
                        rowsCols.Item2, rowsCols.Item1,
                        ref widthString, extentBehavior, null, cellWidth, null);

                    int documentOffset = tableNode.GetDocumentOffset();

                    ParagraphNode paragraph = Infragistics.Documents.RichText.NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(tableNode.Document, documentOffset);

                    // The caret is moved past the first paragraph's prefix so it lands in the
                    // first cell's text rather than on a list number.
                    if (paragraph != null)
                    {
                        documentOffset += paragraph.PrefixOffsetCount;
                    }

                    this.Caret.SetDocumentOffset(documentOffset, true);

                    // Detach events..
                    foreach (var item in menuItem.Items)
                    {
                        (item as XamMenuItem).Click -= insertTableSubMenuItemClicked;
                    }
                };

            menuItem.Items.Add(this.CreateContextMenuItemWithEvent(RichTextEditorUtilities.GetString("MI_InsertTable_1x1"), insertTableSubMenuItemClicked, new Tuple<int, int>(1, 1)));
            menuItem.Items.Add(this.CreateContextMenuItemWithEvent(RichTextEditorUtilities.GetString("MI_InsertTable_2x2"), insertTableSubMenuItemClicked, new Tuple<int, int>(2, 2)));
            menuItem.Items.Add(this.CreateContextMenuItemWithEvent(RichTextEditorUtilities.GetString("MI_InsertTable_3x3"), insertTableSubMenuItemClicked, new Tuple<int, int>(3, 3)));
            menuItem.Items.Add(this.CreateContextMenuItemWithEvent(RichTextEditorUtilities.GetString("MI_InsertTable_4x4"), insertTableSubMenuItemClicked, new Tuple<int, int>(4, 4)));
            menuItem.Items.Add(this.CreateContextMenuItemWithEvent(RichTextEditorUtilities.GetString("MI_InsertTable_5x5"), insertTableSubMenuItemClicked, new Tuple<int, int>(5, 5)));

            ContextMenuOpeningEventArgs eventArgs = new ContextMenuOpeningEventArgs(_contextMenu);
            richTextEditor.RaiseContextMenuOpening(eventArgs);

            // A handler that cancels stops the menu here: it is never opened and none of the
            // handlers below are attached.
            if (eventArgs.Cancel == true)
            {
                return;
            }

            EventHandler<Infragistics.Controls.Menus.OpeningEventArgs> contextMenuOpening = null;
            contextMenuOpening = (sender, args) =>
                {
                    Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
                    // The handler removes itself so command states are refreshed on the first
                    // opening only.
                    _contextMenu.Opening -= contextMenuOpening;
                };

            EventHandler<Infragistics.CancellableEventArgs> contextMenuClosing = null;
            EventHandler<EventArgs> contextMenuClosed = null;
            contextMenuClosing = (sender, args) =>
                {
                    ContextMenuClosingEventArgs eventArgs1 = new ContextMenuClosingEventArgs(_contextMenu);
                    richTextEditor.RaiseContextMenuClosing(eventArgs1);
                };

            contextMenuClosed = (sender, args) =>
                {
                    // On close every handler is detached and the field is cleared, so
                    // CloseContextMenuIfOpen finds nothing and the menu is not kept alive.
                    _contextMenu.PopupParent = null;
                    _contextMenu.Closed -= contextMenuClosed;
                    _contextMenu.Closing -= contextMenuClosing;
                    // Set the focus back on the active view because the focus was moved to the popup
                    // window when the context menu opened.
                    richTextEditor.SetFocusToActiveViewPresenter();
                    _contextMenu = null;
                };

            _contextMenu.Opening += contextMenuOpening;
            _contextMenu.Closing += contextMenuClosing;
            _contextMenu.Closed += contextMenuClosed;

            // The menu is opened only after all handlers are attached, so the opening refresh and
            // the closed clean-up always run.
            _contextMenu.PopupParent = placementTarget as Panel;
            _contextMenu.IsOpen = true;
        }

        internal Point? TextAreaPointFromDocumentOffset(int documentOffset, bool isDocumentOffsetAtSelectionEnd = false)
        {
            Point? layoutPoint = this.LayoutPointFromDocumentOffset(documentOffset, isDocumentOffsetAtSelectionEnd);

            if (!layoutPoint.HasValue)
            {
                return null;
            }

            return this.TextAreaPointFromLayoutPoint(layoutPoint.Value);
        }

        internal Point TextAreaPointFromLayoutPoint(Point layoutPoint)
        {
            return new Point(layoutPoint.X, layoutPoint.Y - this.VerticalViewOffset);
        }

        internal void SetCursor(RichTextHitTestResultArea hitTestResultArea, MouseEventArgs e)
        {
            RichTextCursorType cursorType = RichTextCursorType.IBeam;

            // If the user also has the control key down while hovering over a link, we want
            // to show the hyperlink cursor otherwise we will show the standard I-Beam.
            if (hitTestResultArea == RichTextHitTestResultArea.Hyperlink && 
                PresentationUtilities.IsModifierPressed(ModifierKeys.Control))
            {
                cursorType = RichTextCursorType.Hyperlink;
            }
            else
            {
                switch (hitTestResultArea)
                {
                    case RichTextHitTestResultArea.ObjectBorder:
                        // In read-only mode, objects show the I-beam because they cannot be moved
                        // or dragged.
                        cursorType = this.RichTextEditor.IsReadOnlyResolved ? RichTextCursorType.IBeam : RichTextCursorType.GeneralMove;
                        break;
                    case RichTextHitTestResultArea.ObjectContent:
                        cursorType = this.RichTextEditor.IsReadOnlyResolved ? RichTextCursorType.IBeam : RichTextCursorType.GeneralDrag;
                        break;
                    case RichTextHitTestResultArea.TableCell:
                        cursorType = RichTextCursorType.SelectCell;
                        break;
                    case RichTextHitTestResultArea.TableRowColumn:
                        cursorType = RichTextCursorType.SelectColumn;
                        break;
                    case RichTextHitTestResultArea.TableRowContent:
                        cursorType = RichTextCursorType.SelectRow;
                        break;
                    case RichTextHitTestResultArea.TableRowResizeBorder:
                        cursorType = RichTextCursorType.SizeNWSE;
                        break;
                }
            }

            this.UpdateCursorHelperWithCursorType(cursorType, e);
        }

        internal void UpdateCursorHelperWithCursorType(RichTextCursorType cursorType, MouseEventArgs e)
        {
            var cursorHelper = this.CursorHelper;
            bool showCustomCursor = RichTextCursorManager.InitializeCursorHelper(cursorType, cursorHelper);

            if (showCustomCursor)
            {
                cursorHelper.ShowTemplate();
                cursorHelper.ProcessMouseMove(e);
            }
            else
            {
                cursorHelper.ProcessMouseMove(e);
            }

            // For some reason the systemcursors cursor in the CursorHelper is not actually pushing out to the presenter. This may be
            // related to the fact that we use multiple hooks to try to keep the value in sync. Therefore we'll manually push it in here.
            this.Presenter.OnCursorChanged(this.Presenter.TextArea.Cursor);
        }

        internal void UpdateVisibilityOfScrollBars()
        {
            ScrollManager scrollManager = this.ScrollManager;

            Visibility oldVerticalVisibility = this.VerticalScrollBarVisibility;
            Visibility oldHorizontalVisibility = this.HorizontalScrollBarVisibility;

            Visibility newVerticalVisibility = Visibility.Visible;
            // IsInInfiniteHeightContainer
            if (this.RichTextEditor.IsInInfiniteHeightContainer)
            {
                newVerticalVisibility = Visibility.Collapsed;
            }
            else
            {
                switch (this.RichTextEditor.VerticalScrollBarVisibility)
                {
                    case System.Windows.Controls.ScrollBarVisibility.Auto:
                        newVerticalVisibility = scrollManager.GetIsVerticalScrollBarNeeded(false) ? Visibility.Visible : Visibility.Collapsed;
                        break;
                    case System.Windows.Controls.ScrollBarVisibility.Disabled:
                    case System.Windows.Controls.ScrollBarVisibility.Hidden:
                        newVerticalVisibility = Visibility.Collapsed;
                        break;
                    case System.Windows.Controls.ScrollBarVisibility.Visible:
                        newVerticalVisibility = Visibility.Visible;
                        break;
                }
            }

            Visibility newHorizontalVisibility = Visibility.Visible;
            switch (this.RichTextEditor.HorizontalScrollBarVisibility)
            {
                case System.Windows.Controls.ScrollBarVisibility.Auto:
                    newHorizontalVisibility = scrollManager.GetIsHorizontalScrollBarNeeded(false) ? Visibility.Visible : Visibility.Collapsed;
                    break;
                case System.Windows.Controls.ScrollBarVisibility.Disabled:
                case System.Windows.Controls.ScrollBarVisibility.Hidden:
                    newHorizontalVisibility = Visibility.Collapsed;
                    break;
                case System.Windows.Controls.ScrollBarVisibility.Visible:
                    newHorizontalVisibility = Visibility.Visible;
                    break;
            }

            // We check both whether the horizontal scrollbar is needed without the vertical scrollbar (which is what 
            // happens when the control doesn't constrain the text area) and vice versa. When the scrollbar
            // is determined to not be needed and the bars are in auto, we will check it again using the 
            // constrained size.
            //
            if (!this.RichTextEditor.IsInInfiniteHeightContainer &&
                newVerticalVisibility == Visibility.Collapsed && this.RichTextEditor.VerticalScrollBarVisibility == ScrollBarVisibility.Auto &&
                newHorizontalVisibility == Visibility.Visible && oldHorizontalVisibility == Visibility.Collapsed)
            {
                // determine whether the presence of the horizontal scroll bar will require us to show the
                // vertical scroll bar
                newVerticalVisibility = scrollManager.GetIsVerticalScrollBarNeeded(newHorizontalVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
            }

            // determine whether the presence of a vertical scroll bar will require us to show the horizontal scroll bar
            if (newHorizontalVisibility == Visibility.Collapsed &&
                this.RichTextEditor.HorizontalScrollBarVisibility == ScrollBarVisibility.Auto &&
                newVerticalVisibility == Visibility.Visible &&
                oldVerticalVisibility == Visibility.Collapsed)
            {
                newHorizontalVisibility = scrollManager.GetIsHorizontalScrollBarNeeded(newVerticalVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
            }

            this.VerticalScrollBarVisibility = newVerticalVisibility;
            // When a view is being resized (when the resize timer is ticking), then we shouldn't do anything with the 
            // horizontal scroll bar visibility property since that can result in flickering.
            if ( !this.IsResizeOperationInProgress )
                this.HorizontalScrollBarVisibility = newHorizontalVisibility;
        }

        internal void VerifyCaretIsInViewAfterNextLayout()
        {
            _verifyCaretIsInViewAfterNextLayout = true;
        }

        internal void VerifyLineWithCaretIsFullyInViewAfterNextLayout()
        {
            _verifyLineWithCaretIsFullyInViewAfterNextLayout = true;
        }
        #endregion // Internal methods

        #region protected methods

        protected internal virtual void OnDocumentChanged(Infragistics.Documents.RichText.RichTextDocument oldDocument, Infragistics.Documents.RichText.RichTextDocument newDocument)
        {
            this.ProcessDocumentContentsReplacement();
        }

        protected internal virtual void OnLoaded()
        {
            _updateCachedPositionInfoAfterNextLayout = true;

            if (_layoutManager != null)
            {
                _layoutManager.PropertyChanged -= this.LayoutManager_PropertyChanged;
                _layoutManager.PropertyChanged += this.LayoutManager_PropertyChanged;
            }

            if (this.RichTextEditor != null)
            {
                // The creation of the adornment generators needs the zoom level to be completed
                // so schedule as a background task.
                this.RichTextEditor.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.InitializeDocumentVersion();
                    this.CreateAdornmentGenerators();
                }));
            }
        }

        protected internal virtual void OnMouseLeftControl()
        {
            this.SelectionManager.HyperlinkToolTip.IsOpen = false;
        }

        protected internal virtual void OnUnloaded()
        {
            this.UnloadAdornmentGenerators();

            // The handler is detached from the layout manager but the manager itself is kept, so a
            // later reload can use it; OnLoaded subscribes to it again.
            if (_layoutManager != null)
            {
                _layoutManager.PropertyChanged -= this.LayoutManager_PropertyChanged;
            }

            this.DisposeLayoutProviders();
        }

        protected internal void RefreshLayerLayout(AdornmentLayerInfo layerInfo)
        {
            CoreUtilities.ValidateNotNull(layerInfo, "layerInfo");
            if (this.Presenter != null && this.Presenter.TextArea != null)
            {
                this.Presenter.TextArea.AdornmentLayersManager.InvalidateLayer(layerInfo);
            }
        }

        protected internal void RefreshLayersLayout()
        {
            if (this.Presenter != null && this.Presenter.TextArea != null)
            {
                this.Presenter.TextArea.AdornmentLayersManager.InvalidateAllLayers();
            }
        }
        #endregion // protected methods

        #region overridable methods

        protected virtual void OnLayoutChanged(RichDocumentViewLayoutChangedEventArgs args)
        {
            var handler = this.LayoutChanged;
            if (handler != null)
                handler(this, args);

            // External handlers run before the view's own deferred scroll checks.
            this.ProcessOnLayoutChanged();
        }

        protected virtual void OnSelectionChanged(RichTextSelectionChangedEventArgs args)
        {
            var handler = this.SelectionChanged;
            if (handler != null)
                handler(this, args);
        }

        #endregion // overridable methods

        #endregion // Methods

        #region Events

        /// <summary>
        /// Occurs when the view becomes the active view.
        /// </summary>
        public event EventHandler<EventArgs> Activated;

        /// <summary>
        /// Occurs when the view is no longer the active view.
        /// </summary>
        public event EventHandler<EventArgs> Deactivated;

        /// <summary>
        /// Occurs when the layout of the document in the view has changed.
        /// </summary>
        public event EventHandler<RichDocumentViewLayoutChangedEventArgs> LayoutChanged;

        internal void RaiseLayoutChanged(RichDocumentViewLayoutChangedEventArgs args)
        {
            this.OnLayoutChanged(args);
        }

        /// <summary>
        /// Occurs when the selection in the document changes. Event can be raised when selection in different view of the same document changes.
        /// </summary>
        public event EventHandler<RichTextSelectionChangedEventArgs> SelectionChanged;

        internal void RaiseSelectionChanged(RichTextSelectionChangedEventArgs args)
        {
            this.OnSelectionChanged(args);
        }

        #endregion // Events

        #region NProtected Methods

        #region Activated

        /// <summary>
        /// Invoked when the view becomes the active view.
        /// </summary>
        protected internal virtual void OnActivated()
        {
            // The editor's caret and selection are switched to this view's instances before
            // Activated is raised, so handlers see the active view's state.
            this.RichTextEditor.Caret = this.Caret;
            this.RichTextEditor.Selection = this.Selection;

            EventHandler<EventArgs> handler = this.Activated;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion // Activated

        #region Deactivated

        /// <summary>
        /// Invoked when the view is no longer the active view.
        /// </summary>
        protected internal virtual void OnDeactivated()
        {
            EventHandler<EventArgs> handler = this.Deactivated;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion // Deactivated

        #region FocusLost

        internal event EventHandler<EventArgs> FocusLost;

        /// <summary>
        /// Invoked when the view loses focus.
        /// </summary>
        protected internal virtual void OnFocusLost()
        {
            EventHandler<EventArgs> handler = this.FocusLost;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion // FocusLost

        #region FocusReceived

        internal event EventHandler<EventArgs> FocusReceived;

        /// <summary>
        /// Invoked when the view receives focus.
        /// </summary>
        protected internal virtual void OnFocusReceived()
        {
            EventHandler<EventArgs> handler = this.FocusReceived;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion // FocusReceived

        #endregion // NProtected Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
