/*
 * Keeps the editor's horizontal and vertical scroll bars and the document view's view offsets in
 * sync, in both directions. UpdateScrollBarRanges derives each bar's limits from the document's
 * scroll extent and the text area's actual size. UpdateScrollBarValues then copies the view
 * offsets into the bars. When a bar's value changes, its handler writes the clamped value back to
 * the view offset. Two flags break the feedback loop. _ignoreOffsetChange makes OnOffsetChanged do
 * nothing while a handler is writing an offset. _verticalScrollbarValueChangedInternally keeps the
 * sync from being reported to the view as a user scroll.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Threading;

namespace Infragistics.Controls.Editors
{
    public class ScrollManager
    {
        #region Member Variables

        private ScrollBar _verticalScrollBar;
        private ScrollBar _horizontalScrollBar;
        /// <summary>
        /// True only while a scroll-bar handler is writing a view offset, so that OnOffsetChanged
        /// does not push the offset back into the bars.
        /// </summary>
        private bool _ignoreOffsetChange;
        /// <summary>
        /// True only while UpdateScrollBarValues sets the vertical bar's value, so
        /// OnVerticalScrollBarValueChanged can tell that change from a user-driven one.
        /// </summary>
        private bool _verticalScrollbarValueChangedInternally;

        #endregion //Member Variables	

        #region Constructor

        internal ScrollManager(RichDocumentView documentView)
        {
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");

            this.DocumentView = documentView;
            this.RichTextEditor = documentView.RichTextEditor;
        }

        #endregion //Constructor	

        #region Properties

        #region Public Properties

        #region DocumentView

        internal RichDocumentView DocumentView
        {
            get;
            private set;
        }

        #endregion //DocumentView

        #region HorizontalScrollBar

        internal ScrollBar HorizontalScrollBar
        {
            get
            {
                return this._horizontalScrollBar;
            }
            // Detaches the handler from the previous bar before attaching it to the new one. The
            // new bar is subscribed at once, so a non-null bar is expected.
            set
            {
                if (this._horizontalScrollBar != null)
                {
                    this._horizontalScrollBar.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(OnHorizontalScrollBarValueChanged);
                }

                this._horizontalScrollBar = value;
                this._horizontalScrollBar.ValueChanged += new RoutedPropertyChangedEventHandler<double>(OnHorizontalScrollBarValueChanged);
            }
        }

        #endregion //HorizontalScrollBar

        #region RichTextEditor

        internal XamRichTextEditor RichTextEditor
        {
            get;
            private set;
        }

        #endregion //RichTextEditor

        #region VerticalScrollBar

        internal ScrollBar VerticalScrollBar
        {
            get
            {
                return this._verticalScrollBar;
            }
            // Same swap as HorizontalScrollBar: unsubscribe the old bar, then subscribe the new
            // one, which must be non-null.
            set
            {
                if (this._verticalScrollBar != null)
                {
                    this._verticalScrollBar.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(OnVerticalScrollBarValueChanged); 
                }

                this._verticalScrollBar = value;
                this._verticalScrollBar.ValueChanged += new RoutedPropertyChangedEventHandler<double>(OnVerticalScrollBarValueChanged); 
            }
        }

        #endregion //VerticalScrollBar

        #endregion //Public Properties	

        #endregion //Properties

        #region Methods

        #region Public Methods

        #region GetIsHorizontalScrollBarNeeded

        /// <summary>
        /// A bar is needed when the computed maximum is positive, that is, when the content is
        /// wider than the visible area. Passing true reads the vertical bar's width, so the
        /// vertical bar must be set.
        /// </summary>
        internal bool GetIsHorizontalScrollBarNeeded(bool adjustForVerticalScrollBarWidth = false)
        {
            if (this._horizontalScrollBar == null)
            {
                return false;
            }

            double maximum = ComputeHorizontalScrollBarMaximum(adjustForVerticalScrollBarWidth);

            return (maximum > 0);
        }

        #endregion //GetIsHorizontalScrollBarNeeded	

        #region GetIsVerticalScrollBarNeeded

        /// <summary>
        /// Needed when the content is taller than the text area. Passing true reads the horizontal
        /// bar's height, so the horizontal bar must be set.
        /// </summary>
        internal bool GetIsVerticalScrollBarNeeded(bool adjustForHorizontalScrollBarHeight = false)
        {
            if (this._verticalScrollBar == null)
            {
                return false;
            }

            double maximum = ComputeVerticalScrollBarMaximum(adjustForHorizontalScrollBarHeight);

            return (maximum > 0);
        }

        #endregion //GetIsVerticalScrollBarNeeded	

        #region OnOffsetChanged

        internal void OnOffsetChanged()
        {
            // Skipped while a bar handler is writing an offset, because the bar already holds that
            // value.
            if (this._ignoreOffsetChange == false)
            {
                this.UpdateScrollBarValues();
            }
        }

        #endregion //OnOffsetChanged	

        #region ScrollDown

        internal void ScrollDown(int numberOfPixelsToScroll)
        {
            RichDocumentView documentView = this.DocumentView;

            // Clamped to the bar's current Maximum, so the bar's ranges must be up to date. For
            // example, offset 1490 plus 16 against a maximum of 1500 gives 1500.
            documentView.VerticalViewOffset =
                System.Math.Min(this.VerticalScrollBar.Maximum, documentView.VerticalViewOffset + numberOfPixelsToScroll);
        }

        #endregion //ScrollDown

        #region ScrollLeft

        internal void ScrollLeft(double pixelsToScroll)
        {
            // This sets the bar rather than the view, and the bar's ValueChanged handler moves
            // HorizontalViewOffset.
            this.HorizontalScrollBar.Value =
                System.Math.Max(0, this.HorizontalScrollBar.Value - pixelsToScroll);
        }

        #endregion //ScrollLeft

        #region ScrollPageDown

        internal void ScrollPageDown()
        {
            RichDocumentView documentView = this.DocumentView;

            // Paging moves by LargeChange, which UpdateScrollBarRanges sets to the text area
            // height. This method does not clamp, and it stops only when the last line is in view.
            if (documentView.IsLastDocumentLineInView)
                return;

            documentView.VerticalViewOffset += this.VerticalScrollBar.LargeChange;
        }

        #endregion //ScrollPageDown

        #region ScrollPageUp

        internal void ScrollPageUp()
        {
            RichDocumentView documentView = this.DocumentView;

            // Mirrors ScrollPageDown and stops once the first line is in view. No lower clamp is
            // applied here.
            if (documentView.IsFirstDocumentLineInView)
                return;

            documentView.VerticalViewOffset -= this.VerticalScrollBar.LargeChange;
        }

        #endregion //ScrollPageUp

        #region ScrollRight

        internal void ScrollRight(double pixelsToScroll)
        {
            var desiredValue = this.HorizontalScrollBar.Value + pixelsToScroll;
            // Clamped to the bar's Maximum. The resulting ValueChanged moves the view offset.
            this.HorizontalScrollBar.Value = Math.Min(desiredValue, this.HorizontalScrollBar.Maximum);
        }

        #endregion //ScrollRight

        #region ScrollUp

        internal void ScrollUp(int numberOfPixelsToScroll)
        {
            RichDocumentView documentView = this.DocumentView;

            documentView.VerticalViewOffset = Math.Max(0, documentView.VerticalViewOffset - numberOfPixelsToScroll);
        }

        #endregion //ScrollUp

        #region UpdateScrollBarRanges

        internal void UpdateScrollBarRanges()
        {     
            // Ranges depend on the text area's actual size, so nothing is updated until it exists.
            RichDocumentViewTextArea textArea = this.DocumentView.Presenter.TextArea;

            if (textArea == null)
                return;

            ScrollBar horizontalScrollBar = this.HorizontalScrollBar;
            ScrollBar verticalScrollBar = this.VerticalScrollBar;

            if (this.RichTextEditor == null)
            {
                return;
            }

            if (horizontalScrollBar != null)
            {
                // LargeChange is 90% of the visible width, so a page step of a 600-wide area is
                // 540. ViewportSize is the full width and sizes the thumb.
                horizontalScrollBar.SmallChange = 14;
                horizontalScrollBar.LargeChange = textArea.ActualWidth * .9;
                horizontalScrollBar.Minimum = 0.0;
                horizontalScrollBar.Maximum = this.ComputeHorizontalScrollBarMaximum();
                horizontalScrollBar.ViewportSize = textArea.ActualWidth;
            }

            if (this.VerticalScrollBar != null)
            {
                verticalScrollBar.SmallChange = 16;
                // Here one page equals the visible height, which is the step that ScrollPageDown
                // and ScrollPageUp use.
                verticalScrollBar.LargeChange = textArea.ActualHeight;
                verticalScrollBar.Minimum = 0.0;
                verticalScrollBar.Maximum = this.ComputeVerticalScrollBarMaximum();
                verticalScrollBar.ViewportSize = textArea.ActualHeight;
            }
        }

        #endregion //UpdateScrollBarRanges	

        #region UpdateScrollBarValues

        internal void UpdateScrollBarValues()
        {
            // Ranges go first, so each bar's Maximum is current before Value is set. Otherwise the
            // bar would coerce the new value into the old range.
            this.UpdateScrollBarRanges();

            if (this.HorizontalScrollBar != null)
            {
                // If the value differs, the bar raises ValueChanged, and its handler writes the
                // same offset back to the view under the ignore flag.
                this.HorizontalScrollBar.Value = this.DocumentView.HorizontalViewOffset;
            }

            if (this.VerticalScrollBar != null)
            {
                // The flag makes the handler skip OnVerticalViewOffsetChangedByUser, because this
                // change comes from syncing and not from the user.
                this._verticalScrollbarValueChangedInternally = true;
                this.VerticalScrollBar.Value = this.DocumentView.VerticalViewOffset;
                this._verticalScrollbarValueChangedInternally = false;
            }
        }

        #endregion //UpdateScrollBarValues	

        #endregion //Public Methods	

        #region Private Methods

        #region ComputeHorizontalScrollBarMaximum

        /// <summary>
        /// The maximum is extent minus visible width plus the caret width, so a caret at the far
        /// right end can still be scrolled into view. With extent 1000, width 600 and caret 2, the
        /// result is 402. Subtracting an 18-wide vertical bar from the visible width gives 1000 -
        /// 582 + 2 = 420. A null text area counts as 0 wide, so the result is the full extent plus
        /// the caret.
        /// </summary>
        private double ComputeHorizontalScrollBarMaximum(bool adjustForVerticalScrollBarWidth = false)
        {
            RichDocumentView documentView = this.DocumentView;
            double textAreaActualWidth = 0.0;
            var textArea = documentView.Presenter.TextArea;
            if (textArea != null)
            {
                textAreaActualWidth = textArea.ActualWidth;
            }

            var verticalScrollBarWidth = adjustForVerticalScrollBarWidth ? this._verticalScrollBar.ActualWidth : 0;
            return documentView.MaximumHorizontalScrollExtent - (textAreaActualWidth - verticalScrollBarWidth) + documentView.Caret.Width;
        }

        #endregion //ComputeHorizontalScrollBarMaximum	

        #region ComputeVerticalScrollBarMaximum

        /// <summary>
        /// Extent minus visible height, for example 2000 - 500 = 1500. Subtracting the horizontal
        /// bar's height from the visible height raises the maximum by that amount. A result of zero
        /// or less means everything fits.
        /// </summary>
        private double ComputeVerticalScrollBarMaximum(bool adjustForHorizontalScrollBarHeight = false)
        {
            RichDocumentView documentView = this.DocumentView;
            double textAreaActualHeight = 0.0;
            var textArea = documentView.Presenter.TextArea;
            if (textArea != null)
            {
                textAreaActualHeight = textArea.ActualHeight;
            }

            var horizontalScrollBarHeight = adjustForHorizontalScrollBarHeight ? this._horizontalScrollBar.ActualHeight : 0;
            return documentView.MaximumVerticalScrollExtent -
                (textAreaActualHeight - horizontalScrollBarHeight);
        }

        #endregion //ComputeVerticalScrollBarMaximum	

        #region OnHorizontalScrollBarValueChanged

        private void OnHorizontalScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            RichDocumentView documentView = this.DocumentView;

            // Negative values are clamped to 0. The flag stops OnOffsetChanged from writing this
            // offset back into the bars while the assignment runs.
            this._ignoreOffsetChange = true;
            documentView.HorizontalViewOffset = System.Math.Max(0, e.NewValue);
            this._ignoreOffsetChange = false;
        }

        #endregion //OnHorizontalScrollBarValueChanged	

        #region OnVerticalScrollBarValueChanged

        private void OnVerticalScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            RichDocumentView documentView = this.DocumentView;

            // Only changes not made by UpdateScrollBarValues are reported to the view as user
            // scrolling.
            if (this._verticalScrollbarValueChangedInternally == false)
            {
                documentView.OnVerticalViewOffsetChangedByUser();
            }

            this._ignoreOffsetChange = true;
            documentView.VerticalViewOffset = System.Math.Max(0, e.NewValue);
            this._ignoreOffsetChange = false;
        }

        #endregion //OnVerticalScrollBarValueChanged	
        
        #endregion //Private Methods	

        #endregion //Methods		
    }
}
