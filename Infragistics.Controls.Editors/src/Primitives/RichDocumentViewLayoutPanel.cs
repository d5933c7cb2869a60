/*
 * Stacks one or two document view presenters vertically. The height is split by the fraction in
 * HorizontalSplitterPosition, with a horizontal splitter placed between the two views. Initialize
 * must run before the first measure or arrange, since both read the editor's Views and the
 * two-view path uses the splitter that Initialize finds or creates. A drag starts from either the
 * splitter or the mini splitter; the start records the panel height and starting fraction and
 * subscribes to the thumb. Each DragDelta then recomputes the fraction and remeasures.
 * DragCompleted unsubscribes, collapses the splitter when the fraction is 0 and ends the drag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Control to layout the <see cref="RichDocumentViewPresenter"/> instances.
    /// </summary>
    public class RichDocumentViewLayoutPanel : Panel
    {
        #region Member Variables

        /// <summary>
        /// Initialize first looks for a splitter with this name in the panel's name scope and
        /// creates one only when none is found.
        /// </summary>
        private const string HorizontalSplitterName = "HorizontalSplitter";

        private RichDocumentViewSplitter _horizontalSplitter;
        private XamRichTextEditor _richTextEditor;

        /// <summary>
        /// Fraction of the panel height at which the two views are divided. After a drag it lies
        /// between 0 and 1, and 0 gives the upper view no height.
        /// </summary>
        private double _horizontalSplitterPosition;

        /// <summary>
        /// Non-null only while a drag is in progress. MeasureOverride checks it to decide whether
        /// to lock the height.
        /// </summary>
        private RichDocumentViewSplitter _dragOperationSplitter;
        /// <summary>
        /// ActualHeight at drag start. Pixel deltas are divided by it, and MeasureOverride reports
        /// it as the height during the drag.
        /// </summary>
        private double _dragOperationOverallExtent;
        private double _dragOperationStartingSplitPosition;
        private double _dragOperationCumulativeDelta;
        /// <summary>
        /// When set, ApplyDeltaToSplitterPosition starts from _dragOperationStartingSplitPosition
        /// instead of the splitter's current location.
        /// </summary>
        private bool _dragOperationIsMiniSplitter;

        private const double MIN_SPLITTER_PERCENTAGE = 0.003;

        #endregion // Member Variables

        #region Constructor

        public RichDocumentViewLayoutPanel()
        {
            // The two views start with equal halves of the height.
            this.HorizontalSplitterPosition = 0.5;
        }

        #endregion // Constructor

        #region Base class overrides

        #region ArrangeOverride
        /// <summary>
        /// Positions child elements and determines a size for the RichDocumentViewLayoutPanel.
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns></returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            ObservableCollection<RichDocumentView> documentViews = this.RichTextEditor.Views;

            if (documentViews.Count < 1)
            {
                return base.ArrangeOverride(finalSize);
            }

            if (documentViews.Count == 1)
            {
                // With a single view, the presenter fills the whole panel and the splitter is not
                // arranged.
                documentViews[0].Presenter.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            }
            else
            {
                // Uses the splitter's measured height, so the two-view path relies on
                // MeasureOverride having measured the splitter first.
                double splitterThickness = _horizontalSplitter.DesiredSize.Height; // horizontal splitter

                double y1 = 0;

                // The splitter sits just above the split point. With height 400, fraction 0.5 and
                // thickness 5, the upper view is 195 high, the splitter covers 195 to 200, and the
                // lower view starts at 200 with height 200.
                double firstDocumentHeight = (finalSize.Height * this.HorizontalSplitterPosition) - splitterThickness;
                // Clamping means a fraction near 0 yields an empty upper view instead of a
                // negative height.
                firstDocumentHeight = Math.Max(0, firstDocumentHeight);

                documentViews[0].Presenter.Arrange(new Rect(0, y1, finalSize.Width, firstDocumentHeight));

                y1 += firstDocumentHeight;

                _horizontalSplitter.Arrange(new Rect(0, y1, finalSize.Width, splitterThickness));

                y1 += splitterThickness;

                // Don't allow the presenter to pass up NaN to its parent
                documentViews[1].Presenter.Arrange(new Rect(0, y1, finalSize.Width, Math.Max(0, finalSize.Height - firstDocumentHeight - splitterThickness)));
            }

            return finalSize;
        }
        #endregion // ArrangeOverride

        #region MeasureOverride
        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the RichDocumentViewLayoutPanel.
        /// </summary>
        /// <param name="availableSize">The available size that parent elements can give to child elements.</param>
        /// <returns></returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            ObservableCollection<RichDocumentView> documentViews = this.RichTextEditor.Views;
            if (documentViews.Count < 1)
            {
                return base.MeasureOverride(RichTextEditorUtilities.GetNonNanSize(availableSize, new Size(0, 0)));
            }

            double desiredWidth = 0;
            double desiredHeight = 0;

            bool isDragging = _dragOperationSplitter != null;

            // During a drag the height is fixed at the extent recorded when the drag started, so
            // the views resize against a stable total and the panel reports that same height.
            if (isDragging)
            {
                availableSize = new Size(availableSize.Width, _dragOperationOverallExtent);
            }

            // case 1: showing only one document view
            if (documentViews.Count == 1)
            {
                documentViews[0].Presenter.Measure(availableSize);

                desiredWidth = documentViews[0].Presenter.DesiredSize.Width;
                desiredHeight = documentViews[0].Presenter.DesiredSize.Height;
            }
            // case 2: showing two document views
            else
            {
                // Only the splitter's height is used, so a width of 1 is enough.
                this._horizontalSplitter.Measure(new Size(1, availableSize.Height));
                double splitterThickness = this._horizontalSplitter.DesiredSize.Height;

                // Uses the same split as ArrangeOverride. For example, height 400, fraction 0.25
                // and thickness 5 give 95 above the splitter and 300 below it.
                double upperDocumentViewHeight = (availableSize.Height * this.HorizontalSplitterPosition) - splitterThickness;
                upperDocumentViewHeight = Math.Max(0, upperDocumentViewHeight);

                double lowerDocumentViewHeight = availableSize.Height - upperDocumentViewHeight - splitterThickness;
                lowerDocumentViewHeight = Math.Max(0, lowerDocumentViewHeight);

                // A NaN height skips measuring that presenter, which keeps its previous desired
                // size.
                if (!double.IsNaN(upperDocumentViewHeight))
                {
                    documentViews[0].Presenter.Measure(new Size(availableSize.Width, upperDocumentViewHeight));
                }

                if (!double.IsNaN(lowerDocumentViewHeight))
                {
                    documentViews[1].Presenter.Measure(new Size(availableSize.Width, lowerDocumentViewHeight));
                }

                // The splitter's height is not added to the desired height.
                desiredWidth = Math.Max(documentViews[0].Presenter.DesiredSize.Width, documentViews[1].Presenter.DesiredSize.Width);
                desiredHeight = documentViews[0].Presenter.DesiredSize.Height + documentViews[1].Presenter.DesiredSize.Height;
            }
           
            return new Size(desiredWidth, isDragging ? _dragOperationOverallExtent : desiredHeight);
        }
        #endregion // MeasureOverride

        #endregion // Base class overrides

        #region Internal Properties

        #region HorizontalSplitterPosition

        internal double HorizontalSplitterPosition
        {
            get { return _horizontalSplitterPosition; }
            set { _horizontalSplitterPosition = value; }
        }

        #endregion // HorizontalSplitterPosition

        #endregion // Internal Properties

        #region Private Properties

        #region RichTextEditor

        private XamRichTextEditor RichTextEditor
        {
            get { return _richTextEditor; }
        }

        #endregion // RichTextEditor

        #endregion // Private Properties

        #region Methods

        #region Internal Methods

        #region AddViewPresenter
        internal void AddViewPresenter(RichDocumentViewPresenter viewPresenter)
        {
            // Membership in Children makes the presenter a visual child. Measuring and arranging
            // still go through the editor's Views.
            this.Children.Add(viewPresenter);
        }
        #endregion // AddViewPresenter

        #region Initialize

        internal void Initialize(XamRichTextEditor RichTextEditor)
        {
            _richTextEditor = RichTextEditor;

            _horizontalSplitter = this.FindName(HorizontalSplitterName) as RichDocumentViewSplitter;

            if (_horizontalSplitter == null)
            {
                _horizontalSplitter = new RichDocumentViewSplitter(this);
                _horizontalSplitter.Orientation = Orientation.Horizontal;

                // The splitter starts collapsed. The binding added below then drives its
                // visibility from the editor's HorizontalSplitterVisibility.
                _horizontalSplitter.Visibility = Visibility.Collapsed;
                this.Children.Add(_horizontalSplitter);

                BindSplitterVisibility(_horizontalSplitter, XamRichTextEditor.HorizontalSplitterVisibilityProperty);
            }
        }

        #endregion // Initialize

        #region OnMiniSplitterDragStarted
        internal void OnMiniSplitterDragStarted(RichDocumentViewMiniSplitter miniSplitter, DragStartedEventArgs e)
        {
            _dragOperationCumulativeDelta = 0;

            // The mini splitter drags the panel's own horizontal splitter rather than itself.
            _dragOperationSplitter = _horizontalSplitter;
            _dragOperationIsMiniSplitter = true;
            _dragOperationOverallExtent = ActualHeight;

            _richTextEditor.OnSplitOperationStarted(true);

            // The split starts from the top with an empty upper view, and the thumb's delta moves
            // it down. With 400 pixels of height, a delta of 100 gives a fraction of 0.25.
            _dragOperationStartingSplitPosition = 0;
            this.HorizontalSplitterPosition = 0;

            // Shows the splitter through the editor property that BindSplitterVisibility feeds to
            // it.
            _richTextEditor.HorizontalSplitterVisibility = Visibility.Visible;

            // The panel subscribes to the mini splitter's thumb, not the splitter's, so
            // OnThumbDragCompleted unsubscribes from that same thumb through sender.
            miniSplitter.Thumb.DragDelta += new DragDeltaEventHandler(OnThumbDragDelta);
            miniSplitter.Thumb.DragCompleted += new DragCompletedEventHandler(OnThumbDragCompleted);

            // Remeasuring applies the locked drag height and the new fraction.
            this.InvalidateMeasure();
        }
        #endregion // OnMiniSplitterDragStarted

        #region OnSplitterDragStarted

        internal void OnSplitterDragStarted(RichDocumentViewSplitter splitter, DragStartedEventArgs e)
        {
            _dragOperationCumulativeDelta = 0;

            _dragOperationSplitter = splitter;
            _dragOperationIsMiniSplitter = false;
            _dragOperationOverallExtent = ActualHeight;

            _richTextEditor.OnSplitOperationStarted(false);

            // A regular drag keeps the current split. ApplyDeltaToSplitterPosition reads the
            // splitter's location rather than this value.
            _dragOperationStartingSplitPosition = this.HorizontalSplitterPosition;

            splitter.Thumb.DragDelta += new DragDeltaEventHandler(OnThumbDragDelta);
            splitter.Thumb.DragCompleted += new DragCompletedEventHandler(OnThumbDragCompleted);

            this.InvalidateMeasure();
        }

        #endregion // OnSplitterDragStarted

        #region RemoveViewPresenter
        internal void RemoveViewPresenter(RichDocumentViewPresenter viewPresenter)
        {
            this.Children.Remove(viewPresenter);
        }
        #endregion // RemoveViewPresenter

        #endregion // Internal Methods

        #region Private Methods

        #region ApplyDeltaToSplitterPosition

        /// <summary>
        /// Finds the splitter's current Y in this panel at the point (thickness, thickness), turns
        /// it into a fraction of the extent recorded at drag start (a mini splitter drag instead uses
        /// the starting position, as its delta is the total since drag start), then moves it by the drag delta
        /// as a fraction. The result is clamped to the range 0 to 1. For example, with a 400 pixel
        /// extent, Y = 200 and a delta of -40, the position becomes 0.5 - 0.1 = 0.4.
        /// </summary>
        private void ApplyDeltaToSplitterPosition(double splitterThickness, ref double splitterPosition, double deltaInPixels)
        {
            deltaInPixels = GetCumulativeDelta(deltaInPixels);

            // Only the size of the delta becomes a fraction; its sign picks the direction below.
            double deltaInPercentage = Math.Abs(deltaInPixels) / _dragOperationOverallExtent;
            Point p1 = _dragOperationSplitter.TranslatePoint(new Point(splitterThickness, splitterThickness), this);

            double y1 = p1.Y;
            double percentage1 = _dragOperationIsMiniSplitter ? _dragOperationStartingSplitPosition : Math.Max(0, y1 / _dragOperationOverallExtent);

            if (deltaInPixels < 0)
            {
                // move up
                splitterPosition = Math.Max(0, percentage1 - deltaInPercentage);
            }
            else
            {
                // move down
                splitterPosition = Math.Min(1, percentage1 + deltaInPercentage);
            }
        }

        #endregion // ApplyDeltaToSplitterPosition

        #region BindSplitterVisibility

        private void BindSplitterVisibility(RichDocumentViewSplitter splitter, DependencyProperty sourceVisibilityProperty)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding(Infragistics.DependencyPropertyUtilities.GetName(sourceVisibilityProperty));
            binding.Source = _richTextEditor;
            binding.Mode = System.Windows.Data.BindingMode.OneWay;

            splitter.SetBinding(RichDocumentViewSplitter.VisibilityProperty, binding);
        }
        #endregion // BindSplitterVisibility

        #region GetCumulativeDelta

        private double GetCumulativeDelta(double changeValue)
        {
            // Stores the delta it is given and returns it unchanged.
            _dragOperationCumulativeDelta = changeValue;

            return _dragOperationCumulativeDelta;
        }

        #endregion // GetCumulativeDelta

        #region OnThumbDragCompleted
        private void OnThumbDragCompleted(object sender, DragCompletedEventArgs e)
        {
            // A fraction of 0 leaves the upper view with no height, so the splitter is hidden.
            if (this.HorizontalSplitterPosition == 0)
            {
                _richTextEditor.HorizontalSplitterVisibility = Visibility.Collapsed;
            }

            ((Thumb)sender).DragDelta -= new DragDeltaEventHandler(OnThumbDragDelta);
            ((Thumb)sender).DragCompleted -= new DragCompletedEventHandler(OnThumbDragCompleted);

            // Clearing this ends the height lock in MeasureOverride.
            _dragOperationSplitter = null;

            _richTextEditor.OnSplitOperationEnded();
            // This is called directly here, unlike in OnThumbDragDelta.
            _richTextEditor.UpdateScrollBarVisibilityAllViews(false);
        }
        #endregion // OnThumbDragCompleted

        #region OnThumbDragDelta
        private void OnThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            // The new fraction is written straight into the backing field through the ref
            // parameter.
            ApplyDeltaToSplitterPosition(_horizontalSplitter.DesiredSize.Height, ref _horizontalSplitterPosition, e.VerticalChange);
            // The editor treats the views as split whenever the fraction is above 0.
            _richTextEditor.IsDocumentViewSplitInternal = _horizontalSplitterPosition > 0;
            this.InvalidateMeasure();

            // We can't call UpdateScrollBarVisibilityAllViews synchronously now because part of that
            // process calls Measure and we are in the middle of measureing/arranging.
            //
            _richTextEditor.Dispatcher.BeginInvoke(new Action(() => { _richTextEditor.UpdateScrollBarVisibilityAllViews(false); }));
        }
        #endregion // OnThumbDragDelta

        #endregion // Private Methods

        #endregion // Methods

    }
}
