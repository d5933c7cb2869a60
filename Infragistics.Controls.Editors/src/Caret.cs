/*
 * Caret keeps the state of the caret for one RichDocumentView, namely its versioned document
 * offset, pixel location, size, brush and visibility, and raises PropertyChanged for the public
 * values so a presenter can follow them. The constructor sets up trackers on the editor's
 * CaretColor, TextUpdateMode and ActiveDocumentView and on the view presenter's keyboard focus, so
 * color, width and visibility are recomputed when those change. A move goes through
 * SetDocumentOffset. It clamps the offset and assigns DocumentOffset, which clears the line
 * override, reads the run shading and recomputes the width. It then calls VerifyPixelLocation to
 * ask the view for caret layout info and place the caret, then UpdateVisibility, and last, if
 * asked, syncs the selection to the caret.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Encapsulates everything associated with the caret with a <see cref="XamRichTextEditor"/>.
    /// </summary>
    /// <seealso cref="XamRichTextEditor.Caret"/>
    /// <seealso cref="RichDocumentView.Caret"/>
    public class Caret : INotifyPropertyChanged
    {
        /// <summary>
        /// Created lazily by the Presenter property, so it stays null until something first asks
        /// for it.
        /// </summary>
        private RichTextCaretPresenter _caretPresenter;
        private bool _isVisible;
        private Point _pixelLocation;
        /// <summary>
        /// Carries the document version it was taken in; TranslateDocumentOffsetToCurrentVersion
        /// maps it forward when the document version has moved on.
        /// </summary>
        private VersionedDocumentOffset _documentOffset;
        private double _height;
        private double _width;
        /// <summary>
        /// Set by a mouse click to the text-area x of the resolved offset, or to 0 when the click
        /// resolves to no offset.
        /// </summary>
        private double _preferredCaretOffsetX;
        private Brush _brush;
        /// <summary>
        /// Each tracker is kept in a field, so the caret holds a reference to it for its whole
        /// lifetime.
        /// </summary>
        private PropertyValueTracker _textUpdateModeTracker;
        private PropertyValueTracker _activeDocumentViewTracker;
        private PropertyValueTracker _caretColorTracker;

        /// <summary>
        /// Being thread-static, each thread caches its own reference, filled lazily by
        /// TransparentBrush.
        /// </summary>
        [ThreadStatic]
        private static SolidColorBrush s_transparentBrush;

        /// <summary>
        /// Built lazily by HitTestInfo and refreshed by VerifyPixelLocation each time a caret
        /// layout is found.
        /// </summary>
        private RichTextHitTestInfo _hitTestInfo;

        /// <summary>
        /// When set to a start-of-line or end-of-line mode, VerifyPixelLocation asks for that line
        /// position instead of the plain offset.
        /// </summary>
        private CaretPixelLocationOverrideMode _pixelLocationOverrideMode;
        /// <summary>
        /// Used instead of DocumentOffset as the layout offset only in ForceLocationToStartOfLine
        /// mode.
        /// </summary>
        private int _pixelLocationOverridePreNavigationOffset;
        /// <summary>
        /// Shading of the run that holds the caret offset, refreshed on every offset change and
        /// passed to brush resolution in UpdateColor.
        /// </summary>
        private Shading? _characterShading;
        private PropertyValueTracker _focusTracker;

        internal Caret(RichDocumentView documentView)
        {
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");

            this.DocumentView = documentView;
            this.RichTextEditor = documentView.RichTextEditor;

            // Width is set before any tracker exists, so the first value does not depend on a
            // change notification.
            this.UpdateExtents();
            this.Brush = XamRichTextEditor.GetBrushFromColorInfo(this.RichTextEditor.CaretColor, this.DocumentView.Document, AutomaticColorUsageType.CaretColor, automaticResolvedShading: null, automaticEffectiveCharacterShading: null);

            this._caretColorTracker = new PropertyValueTracker(this.RichTextEditor, DependencyPropertyUtilities.GetName(XamRichTextEditor.CaretColorProperty), this.UpdateColor);
            this._textUpdateModeTracker = new PropertyValueTracker(this.RichTextEditor, DependencyPropertyUtilities.GetName(XamRichTextEditor.TextUpdateModeProperty), this.UpdateExtents);
            this._activeDocumentViewTracker = new PropertyValueTracker(this.RichTextEditor, DependencyPropertyUtilities.GetName(XamRichTextEditor.ActiveDocumentViewProperty), this.UpdateVisibility);
            // Tracks keyboard focus within the view presenter, because UpdateVisibility requires
            // the presenter to have focus.
            this._focusTracker = new PropertyValueTracker(this.DocumentView.Presenter, UIElement.IsKeyboardFocusWithinProperty, this.UpdateVisibility);
        }

        /// <summary>
        /// Returns the brush used to render the caret.
        /// </summary>
        public Brush Brush
        {
            get
            {
                return _brush;
            }
           private set
            {
                // Compares references, so PropertyChanged fires only when a different brush object
                // is assigned.
                if (value != _brush)
                {
                    _brush = value;
                    this.RaisePropertyChanged("Brush");
                }
            }
        }

        /// <summary>
        /// Returns the document offset of the caret.
        /// </summary>
        public VersionedDocumentOffset DocumentOffset
        {
            get
            {
                return _documentOffset;
            }
            internal set
            {
                // Everything below runs only for a different offset; reassigning the same offset
                // raises nothing and keeps the override mode.
                if (value != _documentOffset)
                {
                    _documentOffset = value;
                    // Any offset change cancels a forced line position, so an override lasts only
                    // until the offset changes.
                    PixelLocationOverrideMode = CaretPixelLocationOverrideMode.None;
                    _characterShading = (Shading?)null;
                    // The shading is taken from the nearest RunNode ancestor of the node at the
                    // offset, and stays null when there is no node, run or settings.
                    NodeBase nodeAtDocumentOffset = this.DocumentView.Document.GetNodeAtDocumentOffset(value);
                    if (nodeAtDocumentOffset != null)
                    {
                        RunNode node = nodeAtDocumentOffset.GetAncestorNode<RunNode>();
                        if (node != null && node.Settings != null)
                            _characterShading = node.Settings.Shading;
                    }
                    this.RaisePropertyChanged("DocumentOffset");
                    // In overtype mode the width depends on the character at the offset, so it
                    // must be measured again here.
                    this.UpdateExtents();


                    LayoutManagerBase lm = this.DocumentView.LayoutManager;
                    // The layout manager is told about the new caret offset only when the view has
                    // one.
                    if (lm != null)
                        lm.CurrentCaretDocumentOffset = value;
                }
            }
        }

        /// <summary>
        /// Used by UpdateColor when the editor's CaretColor is null.
        /// </summary>
        private static Brush TransparentBrush
        {
            get
            {
                if (s_transparentBrush == null)
                    s_transparentBrush = Brushes.Transparent;

                return s_transparentBrush;
            }
        }

        /// <summary>
        /// Returns the height of the caret.
        /// </summary>
        public double Height
        {
            get
            {
                return _height;
            }
            private set
            {
                if (value != _height)
                {
                    _height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }

        /// <summary>
        /// Returns a boolean value that determines whether the caret is visible or not.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            private set
            {
                // No equality check here, unlike Width and Height, so every assignment raises
                // PropertyChanged.
                _isVisible = value;
                this.RaisePropertyChanged("IsVisible");
            }
        }

        /// <summary>
        /// Returns the pixel location of the caret.
        /// </summary>
        public Point PixelLocation
        {
            get
            {
                return _pixelLocation;
            }
            private set
            {
                // Every assignment raises PropertyChanged, even when the point is the same.
                _pixelLocation = value;
                this.RaisePropertyChanged("PixelLocation");
            }
        }

        /// <summary>
        /// Returns the width of the caret.
        /// </summary>
        public double Width
        {
            get
            {
                return _width;
            }
            private set
            {
                if (value != _width)
                {
                    _width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }

        /// <summary>
        /// Sets the document offset of the caret to the specified value.
        /// </summary>
        /// <param name="documentOffset">The offset in the document to which to move the caret.</param>
        public void SetDocumentOffset(int documentOffset)
        {
            // The public overload stamps the offset with the current document version and always
            // syncs the selection.
            this.SetDocumentOffset(new VersionedDocumentOffset(this.DocumentView.Document.CurrentVersion, documentOffset), syncSelection: true);
        }

        internal void InitializeLocation()
        {
            this.DocumentOffset = new VersionedDocumentOffset(this.DocumentView.Document.CurrentVersion, 0);
            // Set through the field, so no PropertyChanged is raised for this reset.
            _pixelLocation = new Point(0, 0);

            if (this.DocumentView != null)
            {
                // The selection sync is queued on the editor's dispatcher instead of running
                // inline.
                this.RichTextEditor.Dispatcher.BeginInvoke(new Action(() =>
                    this.DocumentView.SelectionManager.UpdateSelectionWithCaretLocation()),
                        new object[0]);
            }
        }

        internal RichTextHitTestInfo HitTestInfo
        {
            get
            {
                if (_hitTestInfo == null)
                    _hitTestInfo = new RichTextHitTestInfo(this.DocumentView.LayoutManager);

                return _hitTestInfo;
            }
        }

        /// <summary>
        /// While true, UpdateVisibility shows the caret no matter what the focus, active state or
        /// selection is.
        /// </summary>
        internal bool IsRequiredToBeVisibleForSelectionDrag { get; set; }

        internal void ProcessMouseLeftButtonDownInView(RichDocumentView documentView, System.Windows.Input.MouseButtonEventArgs e)
        {
            bool control = PresentationUtilities.IsModifierPressed(System.Windows.Input.ModifierKeys.Control, System.Windows.Input.ModifierKeys.None);
            bool shift = PresentationUtilities.IsModifierPressed(System.Windows.Input.ModifierKeys.Shift, System.Windows.Input.ModifierKeys.None);
            bool controlShift = PresentationUtilities.IsModifierPressed(System.Windows.Input.ModifierKeys.Control | System.Windows.Input.ModifierKeys.Shift, System.Windows.Input.ModifierKeys.None);
            // True only when none of Control, Shift or Control+Shift is pressed; for example a
            // Shift+click gives false, so the caret moves without the selection being synced here.
            bool isUnmodifiedClick = control == false && shift == false && controlShift == false;

            Point point = e.GetPosition(documentView.Presenter.TextArea);
            int? documentOffsetUnUpdated = documentView.DocumentOffsetFromTextAreaPoint(point, false, false);
            // A point that maps to no offset sends the caret to offset 0, sets the preferred x to
            // 0 and does not scroll.
            if (documentOffsetUnUpdated == null)
            {
                this.SetDocumentOffset(0, isUnmodifiedClick);
                this.PreferredCaretOffsetX = 0;
            }
            else
            {
                this.SetDocumentOffset(documentOffsetUnUpdated.Value, isUnmodifiedClick);
                // The preferred x comes from the laid-out position of the resolved offset, not the
                // raw click x; it is left unchanged when no point comes back.
                Point? actualPoint = documentView.TextAreaPointFromDocumentOffset(documentOffsetUnUpdated.Value, false);
                if (actualPoint != null)
                    this.PreferredCaretOffsetX = actualPoint.Value.X;
            }

            if (documentOffsetUnUpdated != null)
            {
                // Scrolling happens only when the click resolved to an offset.
                this.DocumentView.EnsureCaretAtOffsetIsFullyInView(documentOffsetUnUpdated.Value);
            }
        }

        internal void SetDocumentOffset(int documentOffset, bool syncSelection, bool verifyPixelLocation = true)
        {
            // The plain integer is stamped with the current document version before the versioned
            // overload runs.
            this.SetDocumentOffset(new VersionedDocumentOffset(this.DocumentView.Document.CurrentVersion, documentOffset), syncSelection, verifyPixelLocation);
        }

        internal void SetDocumentOffset(VersionedDocumentOffset documentOffset, bool syncSelection, bool verifyPixelLocation = true)
        {
            RichDocumentView documentView = this.DocumentView;
            // Offsets at or past AggregateOffsetCount clamp to the last offset; for example a
            // count of 10 with a request of 15 gives 9, and a count of 0 gives 0.
            int aggregateOffsetCount = documentView.Document.RootNode.AggregateOffsetCount;
            if (documentOffset >= aggregateOffsetCount)
                documentOffset = new VersionedDocumentOffset(documentView.Document.CurrentVersion, Math.Max(0, aggregateOffsetCount - 1));

            // Assigning a different offset resets PixelLocationOverrideMode to None, so an
            // override only affects the VerifyPixelLocation below when the offset is unchanged.
            this.DocumentOffset = documentOffset;


            if (verifyPixelLocation)
                this.VerifyPixelLocation();

            // Visibility comes after the offset and layout because it depends on the selection
            // length and the view's active and focus state.
            this.UpdateVisibility();


            if (syncSelection)
                this.DocumentView.SelectionManager.UpdateSelectionWithCaretLocation();
        }

        internal void TranslateDocumentOffsetToCurrentVersion(OffsetTrackingMode offsetTrackingMode)
        {
            RichTextDocumentVersion currentDocumentVersion = this.DocumentView.Document.CurrentVersion;
            VersionedDocumentOffset currentDocumentOffset = this.DocumentOffset;

            // The offset is translated only when it belongs to an older version, and the selection
            // is left as it is.
            if (currentDocumentOffset.Version != currentDocumentVersion)
                this.SetDocumentOffset(currentDocumentOffset.TranslateTo(currentDocumentVersion, offsetTrackingMode), syncSelection: false);
        }

        internal void UpdateColor()
        {
            // With no caret color the caret is drawn with a transparent brush instead of being
            // hidden.
            if (this.RichTextEditor.CaretColor == null)
            {
                this.Brush = TransparentBrush;
                return;
            }

            // The line's resolved block shading and the run's character shading are both passed
            // in, so GetBrushFromColorInfo can take the shading at the caret into account.
            LineElementProxy proxy = DocumentView.LineFromDocumentOffset((int)this.DocumentOffset);

            Shading? resolvedShading = null;

            if (null != proxy)
                resolvedShading = proxy.LayoutBlockResolvedShading;

            this.Brush = XamRichTextEditor.GetBrushFromColorInfo(this.RichTextEditor.CaretColor,
                this.DocumentView.Document, AutomaticColorUsageType.CaretColor, resolvedShading, this._characterShading);
        }

        internal void UpdateExtents()
        {
            // The block caret is used only in overtype mode with at most one selected offset;
            // every other case gets the 2-unit insert caret.
            if (this.RichTextEditor.TextUpdateMode == TextUpdateMode.OverType &&
                this.DocumentView.Selection.Range.Length <= 1)
            {
                const double blockExtent = 10.0d;

                RichTextDocument document = this.DocumentView.Document;
                int documentOffset = (int)this.DocumentOffset;
                // The offset is made valid before a one-character span is read from it.
                documentOffset = RichTextEditorUtilities.EnsureOffsetIsValid(documentOffset, document);

                DocumentSpan span = new DocumentSpan(documentOffset, 1);
                string text = document.GetTextInSpan(span, null);

                // With no character to cover, such as at the end of the document, the block caret
                // falls back to a fixed width of 10.
                if (string.IsNullOrEmpty(text))
                {
                    this.Width = blockExtent;
                }
                else
                {

                    CharacterSettings settings = document.GetCommonCharacterSettings(span);
                    var metricsProvider = this.DocumentView.LayoutManager.MetricsProvider;
                    // The first character is passed in so the font lookup can take that exact
                    // character into account when measuring.
                    var spec = FontSpecificationCache.Instance.GetFont(document, metricsProvider, settings, text[0]);

                    double width = metricsProvider.GetTextWidth(text, spec);
                    this.Width = width;
                }
            }
            else
            {
                this.Width = 2;
            }
        }

        internal void UpdateVisibility()
        {
            // The caret is never shown in design mode, and this check comes before the
            // selection-drag override.
            if (DesignerProperties.GetIsInDesignMode(this.RichTextEditor))
            {
                this.IsVisible = false;
                return;
            }

            if (IsRequiredToBeVisibleForSelectionDrag)
            {
                this.IsVisible = true;
                return;
            }

            RichDocumentView documentView = this.DocumentView;
            // The caret shows only when the view is active, its presenter has focus and nothing is
            // selected.
            this.IsVisible = documentView.IsActive &&
                documentView.Presenter.HasFocusResolved &&
                documentView.Selection.Length == 0;
        }

        # region VerifyPixelLocation

        /// <summary>
        /// Picks a caret context and a layout offset, fetches caret layout info from the view, then
        /// updates location, height, color and hit-test info from it.
        /// </summary>
        internal void VerifyPixelLocation(CharacterSettings characterSettingsOverride = null)
        {
            LayoutManagerBase.CaretContext caretContext = LayoutManagerBase.CaretContext.Normal;
            RichDocumentView documentView = this.DocumentView;
            Selection selection = documentView.Selection;
            int documentOffset = (int)this.DocumentOffset;
            if (this.PixelLocationOverrideMode == CaretPixelLocationOverrideMode.ForceLocationToStartOfLine)
            {
                caretContext = LayoutManagerBase.CaretContext.StartOfLine;
                documentOffset = this.PixelLocationOverridePreNavigationOffset;

                // Clear the cache whenever we mess with the override mode, because we address a situation in the clear where we jump to a line above but the wrong position.
                documentView.ClearCaretLayoutInfoCache();
            }
            else if (this.PixelLocationOverrideMode == CaretPixelLocationOverrideMode.ForceLocationToEndOfLine)
            {
                caretContext = LayoutManagerBase.CaretContext.EndOfLine;

                // Clear the cache whenever we mess with the override mode, because we address a situation in the clear where we jump to a line above but the wrong position.
                documentView.ClearCaretLayoutInfoCache();

                // When the line contains a paragraph mark, we need to get the caret layout info at that paragraph mark. If we get the caret 
                // layout info from the line after the paragraph mark (which is where it is defaulted to), the the wrong context will be 
                // used in the HorizontalCaretNavigationAlgorithm.
                documentOffset = RichTextEditorUtilities.AdjustDocumentOffsetForParagraphMark(documentOffset, this.DocumentView.Document);
            }
            else if (selection.Length > 0)
            {
                // With a selection, the Start or End context is used only when the caret sits on
                // that boundary; anywhere else it stays Normal.
                if (this.DocumentOffset == selection.Start)
                {
                    caretContext = LayoutManagerBase.CaretContext.Start;
                }
                else if (this.DocumentOffset == selection.End)
                {
                    caretContext = LayoutManagerBase.CaretContext.End;
                }
            }

            CaretLayoutInfo? caretLayoutInfo = documentView.GetCaretLayoutInfo(documentOffset, characterSettingsOverride, caretContext);

            // With no layout info the caret is moved to (0, -100), above the visible text area.
            if (caretLayoutInfo != null)
            {
                if (caretContext == LayoutManagerBase.CaretContext.StartOfLine ||
                    caretContext == LayoutManagerBase.CaretContext.EndOfLine)
                {
                    // The line start or end found by layout becomes the caret offset.
                    // verifyPixelLocation is false so this method is not entered again, and the
                    // selection is synced only when nothing is selected.
                    this.SetDocumentOffset(caretLayoutInfo.Value.DocumentOffset, selection.Length == 0, verifyPixelLocation: false);
                }

                // The layout y is in document space and the view offset is subtracted; for example
                // a top of 500 with an offset of 420 gives 80.
                Point pixelLocation = new Point(caretLayoutInfo.Value.OverallTopLeftCaretPoint.X, caretLayoutInfo.Value.OverallTopLeftCaretPoint.Y - documentView.VerticalViewOffset);
                this.PixelLocation = pixelLocation;
                this.Height = caretLayoutInfo.Value.CaretHeight;


                // Color is refreshed after the location, since it reads the line shading at the
                // current offset.
                this.UpdateColor();

                // The hit-test point is 1 unit right and half a caret height down; for example
                // location (40, 80) with height 16 gives (41, 88).
                Point actualPoint = new Point(pixelLocation.X + 1, pixelLocation.Y + caretLayoutInfo.Value.CaretHeight / 2);
                this.HitTestInfo.Update(actualPoint, documentView.VerticalViewOffset, ignoreIndependentlyHiddenCharacters: true);

            }
            else
                this.PixelLocation = new Point(0, -100);
        }

        #endregion //VerifyPixelLocation


        #region CaretPixelLocationOverrideMode

        /// <summary>
        /// A plain field with no change notification; the DocumentOffset setter resets it to None.
        /// </summary>
        internal CaretPixelLocationOverrideMode PixelLocationOverrideMode
        {
            get { return _pixelLocationOverrideMode; }
            set { _pixelLocationOverrideMode = value; }
        }

        internal int PixelLocationOverridePreNavigationOffset
        {
            get { return _pixelLocationOverridePreNavigationOffset; }
            set { _pixelLocationOverridePreNavigationOffset = value; }
        }

        internal double PreferredCaretOffsetX
        {
            get { return _preferredCaretOffsetX; }
            set { _preferredCaretOffsetX = value; }
        }

        #endregion //CaretPixelLocationOverrideMode

        internal RichTextCaretPresenter Presenter
        {
            get
            {
                // Created on first access and the same instance is returned afterward.
                if (_caretPresenter == null)
                    _caretPresenter = new RichTextCaretPresenter(this);

                return _caretPresenter;
            }
        }

        internal RichDocumentView DocumentView { get; private set; }

        internal XamRichTextEditor RichTextEditor { get; private set; }

        private void RaisePropertyChanged(string propertyName)
        {
            // Does nothing when there are no subscribers.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
