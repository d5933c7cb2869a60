/*
 * Routes mouse input on the document view to the objects that act on it. Most button and move
 * events go straight to the view's selection manager, leaving the pointer hides the cursor
 * template, and wheel turns become scroll calls. Left button down is the one event with its own
 * logic: it hit-tests the press point to choose between extending the selection on a shift-click
 * and normal caret placement. A nested helper turns wheel deltas into pixel amounts by ranking
 * each delta among the distinct ones seen so far, so its answers depend on the order of earlier
 * wheel events.
 */
namespace Infragistics.Controls.Editors
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Documents;
	using Infragistics.Documents.RichText;

	/// <summary>
	/// Allows for abstraction of the handling of mouse messages for various parts of the view.
	/// </summary>
	internal class ViewMouseHandler
	{
		#region Private

		/// <summary>
		/// Press point relative to the text area, kept from the latest left button down; it feeds
		/// both the hit test and the offset lookup in that handler.
		/// </summary>
		private Point _mouseDownPointInTextAreaCoordinates;
		/// <summary>
		/// One helper per handler, so the ranking of wheel deltas is remembered across all wheel
		/// events for this view.
		/// </summary>
		private MouseWheelHelper _mouseWheelHelper;

		#endregion //Private

		#region Constructor

		internal ViewMouseHandler(RichDocumentView documentView)
		{
			// Both checks run before anything is stored, so a view without an editor fails at
			// construction rather than on the first mouse event.
			CoreUtilities.ValidateNotNull(documentView, "documentView");
			CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");
			this.DocumentView = documentView;
			this.RichTextEditor = documentView.RichTextEditor;
			this._mouseWheelHelper = new MouseWheelHelper();
		}

		#endregion //Constructor

		#region Properties

		private RichDocumentView DocumentView { get; set; }
		private XamRichTextEditor RichTextEditor { get; set; }

		#endregion //Properties

		#region Methods

		#region OnMouseMethods

        #region OnMouseDoubleClick
        internal void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			this.DocumentView.SelectionManager.OnMouseDoubleClick(e);
		}
        #endregion

        #region OnMouseEnter
        internal void OnMouseEnter(MouseEventArgs e)
		{

		}
        #endregion

        #region OnMouseLeave
        internal void OnMouseLeave(MouseEventArgs e)
		{
			this.DocumentView.CursorHelper.HideTemplate();
		}
        #endregion

        #region OnMouseLeftButtonDown
        internal void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            RichDocumentView documentView = this.DocumentView;
            ViewSelectionManager selectionManager = documentView.SelectionManager;
            Selection selection = selectionManager.Selection;
            Primitives.RichDocumentViewTextArea textArea = documentView.Presenter.TextArea;
            this._mouseDownPointInTextAreaCoordinates = e.GetPosition(textArea);

            bool isSelectionHandled = false;
            // The hit test gets the press point both converted to layout coordinates and as the
            // raw text-area point, and its resulting area decides which branch below runs.
            RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo(documentView.LayoutManager);
            hitTestInfo.Update(documentView.LayoutPointFromTextAreaPoint(this._mouseDownPointInTextAreaCoordinates), this._mouseDownPointInTextAreaCoordinates, true);
            // If we are shift clicking, let the selection manager completely control the selection.
            //
            if (Infragistics.Controls.PresentationUtilities.IsModifierPressed(ModifierKeys.Shift, ModifierKeys.None) &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.ContentTable &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.ContentTextBox &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentActiveHeader &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentActiveFooter &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentInactiveHeader &&
                hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentInactiveFooter
                )
            {
                // A null offset leaves isSelectionHandled false, so a shift-click that maps to no
                // document position falls back to the normal caret and selection-manager path.
                int? offset = documentView.DocumentOffsetFromTextAreaPoint(this._mouseDownPointInTextAreaCoordinates, false, true);
                if (offset != null)
                {
                    // The second argument is true when the clicked offset lies before the
                    // selection's reference start offset: with a reference of 50, a click at 30
                    // gives true and a click at 70 gives false.
                    selection.EstablishSelectionForNavigatedOffset(offset.Value, (offset.Value < selection.SelectionStartReferenceOffset), null);
                    isSelectionHandled = true;
                }
            }

            if (isSelectionHandled == false)
            {
                // We only want to handle the click as a caret placement if it is in a regular content
                // area. If the user clicked on a header/footer, then we want to skip it.
                //
                if (hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentInactiveFooter
                    && hitTestInfo.HitTestArea != RichTextHitTestResultArea.DocumentContentInactiveHeader
                    )
                {
                    // The active header and footer are not excluded here, so clicks on them still place the
                    // caret. Tables and text boxes also place the caret here, because only the
                    // shift-click path skips them.
                    documentView.Caret.ProcessMouseLeftButtonDownInView(documentView, e);
                }
                // The selection manager sees every press not handled by the shift-click branch,
                // including clicks on inactive headers or footers where the caret was not moved.
                selectionManager.OnMouseLeftButtonDown(e);
            }

            // Set on both paths, so the press is marked handled whichever branch ran.
            e.Handled = true;
        }
        #endregion

        #region OnMouseLeftButtonUp
        internal void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			this.DocumentView.SelectionManager.OnMouseLeftButtonUp(e);
		}
        #endregion

        #region OnMouseMove
        internal void OnMouseMove(MouseEventArgs e)
		{
			this.DocumentView.SelectionManager.OnMouseMove(e);
		}
        #endregion

        #region OnMouseRightButtonDown
        internal void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            this.DocumentView.SelectionManager.OnMouseRightButtonDown(e);
        }
        #endregion

        #region OnMouseRightButtonUp
        internal void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            this.DocumentView.SelectionManager.OnMouseRightButtonUp(e);
        }
        #endregion

        #region OnMouseWheel
        internal void OnMouseWheel(MouseWheelEventArgs e)
		{
            // The amount is a multiple of 20 and depends only on the size of the delta; the sign
            // alone picks the direction.
            int linesToScroll = this._mouseWheelHelper.GetPixelsToScrollForDelta(e.Delta);

            // A delta of zero takes the else branch and scrolls up by whatever the helper returns
            // for zero.
            if (e.Delta < 0)
                DocumentView.ScrollManager.ScrollDown(linesToScroll);
            else
                DocumentView.ScrollManager.ScrollUp(linesToScroll);
		}
        #endregion

		#endregion //OnMouseMethods

		#endregion //Methods

		#region MouseWheelHelper class

        // The logic here allows us to attempt to smooth out the scrolling by always calculating the number of pixels to scroll based
        // on previous mouse wheel deltas that we witnessed.
        //
        private class MouseWheelHelper
        {
            int? _mouseWheelDeltaMinimum;
            int? _mouseWheelDeltaMaximum;
            /// <summary>
            /// Distinct absolute deltas kept in ascending order; a delta's position in this list
            /// sets its scroll amount.
            /// </summary>
            List<int> _mouseWheelDeltasSeen;

            internal MouseWheelHelper()
            {
                _mouseWheelDeltasSeen = new List<int>();
            }
            internal int GetPixelsToScrollForDelta(int delta)
            {
                // Opposite wheel directions share one entry, so -120 and 120 scroll the same
                // distance.
                delta = Math.Abs(delta);

                if (_mouseWheelDeltasSeen.Contains(delta) == false)
                {
                    _mouseWheelDeltasSeen.Add(delta);
                    // Sorting after each insert keeps the ranking ascending, so a new smaller
                    // delta pushes every larger delta up one rank.
                    _mouseWheelDeltasSeen.Sort();
                }

                if (this._mouseWheelDeltaMinimum == null)
                {
                    _mouseWheelDeltaMinimum = this._mouseWheelDeltaMaximum = delta;
                }
                else
                {
                    if (delta < _mouseWheelDeltaMinimum)
                        _mouseWheelDeltaMinimum = delta;

                    if (delta > _mouseWheelDeltaMaximum)
                        _mouseWheelDeltaMaximum = delta;
                }

                // Example: a first delta of 120 gives [120], index 0, so 20 pixels; then 240 gives
                // [120, 240], so 40; then 60 gives [60, 120, 240], so 20, and a later 120 now
                // gives 40.
                return (_mouseWheelDeltasSeen.IndexOf(delta) + 1) * 20;
            }
        }
        #endregion // MouseWheelHelper class
	}
}
