using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Diagnostics;
using System.Security;

namespace Infragistics.Controls.Editors
{
	internal class ViewSelectionManager : INotifyPropertyChanged
	{
		#region MouseActivityType enum

		/// <summary>
		/// The code in this class only ever assigns and compares single values of this enum.
		/// </summary>
		[Flags]
		internal enum MouseActivityType
		{
			/// <summary>
			/// The mouse isn't doing anything related to making a selection in the document.
			/// </summary>
			None = 0x0,

			/// <summary>
			/// The mouse is making a selection.
			/// </summary>
			Select = 0x1,

			/// <summary>
			/// The mouse is making a multi-select.
			/// </summary>
			MultiSelect = 0x2,

			/// <summary>
			/// The mouse is selecting a table column.
			/// </summary>
			SelectTableColumn = 0x4,

			/// <summary>
			/// The mouse is selecting a table row.
			/// </summary>
			SelectTableRow = 0x8,

			/// <summary>
			/// The mouse is selecting a table cell.
			/// </summary>
			SelectTableCell = 0x10,

			/// <summary>
			/// The mouse is selecting content inside a table cell.
			/// </summary>
			SelectInsideTableCell = 0x20,

			/// <summary>
			/// The mouse is selecting a list bullet.
			/// </summary>
			SelectBullet = 0x40,

			/// <summary>
			/// The mouse is resizing a table column.
			/// </summary>
			ResizeVerticalEdge = 0x80,

			/// <summary>
			/// The mouse is resizing a table row.
			/// </summary>
			ResizeHorizontalEdge = 0x100,

			/// <summary>
			/// The mouse is resizing a table.
			/// </summary>
			ResizeRectangle = 0x200,

			/// <summary>
			/// This mouse state is currently not used.  Drag and Drop is not yet supported.
			/// </summary>
			Drag = 0x400
		};

		#endregion //MouseActivityType enum	

		#region PageMoveCaretPositionOption enum

		private enum PageMoveCaretPositionOption
		{
			PositionCaretAtPreferredOffsetX = 0,
			PositionCaretAtZeroOffsetX = 1,
			PositionCaretAtMaxOffsetX = 2
		}

		#endregion //PageMoveCaretPositionOption enum
    
		#region ResizeConstraint struct

		private struct ResizeConstraint
		{
			internal double MinX;
			internal double MaxX;
			internal double MinY;
			internal double MaxY;

			internal ResizeConstraint(double minX, double maxX, double minY, double maxY)
			{
				this.MinX = minX;
				this.MaxX = maxX;
				this.MinY = minY;
				this.MaxY = maxY;
			}
		}

		#endregion //ResizeConstraint struct

		#region Private Members

		private DispatcherTimer _autoScrollTimer;
		private bool _isMouseDown;
		private Range _lastEventSelectionRange;
		private bool _receivedFirstMouseMove;
		private MouseEventArgs _lastMouseMoveEventArgs;
		private RichTextHitTestInfo _lastMouseDownHitTestInfo;
		private RichTextHitTestInfo _currentMouseDownHitTestInfo;
		private RichTextHitTestInfo _currentMouseMoveHitTestInfo;
		private RichTextHitTestInfo _currentMouseUpHitTestInfo;
		private RichTextHitTestInfo _selectTableColumnAnchorHitTestInfo;
		private RichTextHitTestInfo _selectTableRowAnchorHitTestInfo;
		private RichTextHitTestInfo _selectTableCellAnchorHitTestInfo;
		private Rect _mouseDownResizeRect;
		private MouseActivityType _currentMouseActivityType;
		private MouseActivityType _lastMouseActivityType;
		private ResizeConstraint _currentResizeConstraint;
		private ToolTip _hyperlinkToolTip;
		private HyperlinkNode _mouseDownHyperlinkNode;
		private HyperlinkToolTipPresenter _hyperlinkToolTipPresenter;
		private bool _selectionChangedSinceMouseDown;
		private bool _mouseMoveTriggeredByMouseCapture;
		private double _verticalResizeEdgeOffset;

		#endregion //Private Members

		#region Constructor

		internal ViewSelectionManager(RichDocumentView documentView)
		{
			CoreUtilities.ValidateNotNull(documentView, "documentView");
			CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");

			this.DocumentView = documentView;
			this.RichTextEditor = documentView.RichTextEditor;

			// Set the Selection to the caret
			Selection selection = this.Selection;

			// Only do this when the selection and the caret offsets belong to the current document version.
			int currentVersion = documentView.Document.CurrentVersion.Version;
			// The selection is collapsed to the caret only when both selection ends and the caret
			// offset belong to the current document version. Offsets from another version could
			// point to the wrong place.
			if (null != selection.Range.StartVersioned.Version &&
				selection.Range.StartVersioned.Version.Version == currentVersion &&
				null != selection.Range.EndVersioned.Version &&
				selection.Range.EndVersioned.Version.Version == currentVersion && 
				null != documentView.Caret.DocumentOffset.Version &&
				documentView.Caret.DocumentOffset.Version.Version == currentVersion)
			{
				selection.SetRange((int)documentView.Caret.DocumentOffset, (int)documentView.Caret.DocumentOffset);
			}

			// This snapshot is what RaiseSelectionChangedEvents compares against. Without it, the
			// first change would raise no event.
			this._lastEventSelectionRange = selection.Range.Clone();

			// Attach an event handler to the selection so that when it changes, the caret can be updated
			selection.PropertyChanged += this.OnSelectionPropertyChanged;
		}

		#endregion // Constructor

		#region Methods

		#region ClearMouseDownHitTestInfo

		private void ClearMouseDownHitTestInfo()
		{
			_currentMouseDownHitTestInfo = null;
		}

		#endregion //ClearMouseDownHitTestInfo

		#region ClearMouseMoveHitTestInfo

		private void ClearMouseMoveHitTestInfo()
		{
			_currentMouseMoveHitTestInfo = null;
		}

		#endregion //ClearMouseMoveHitTestInfo

		#region ClearMouseUpHitTestInfo

		private void ClearMouseUpHitTestInfo()
		{
			_currentMouseUpHitTestInfo = null;
		}

		#endregion //ClearMouseUpHitTestInfo

		#region GetPixelsToScrollFromDistance

		/// <summary>
		/// This maps how far the pointer is outside the text area to the amount passed to ScrollUp
		/// or ScrollDown, so the scroll speeds up the farther the pointer goes. For example, 45 px
		/// gives 20 and 120 px gives 160.
		/// </summary>
		private int GetPixelsToScrollFromDistance(double distance)
		{
			if (distance < 30)
				return 10;
			else if (distance < 50)
				return 20;
			else if (distance < 70)
				return 40;
			else if (distance < 100)
				return 80;
			else
				return 160;
		}

		#endregion // GetPixelsToScrollFromDistance

		#region GetVerticalResizeEdgeOffset

		/// <summary>
		/// This returns the horizontal offset from the mouse-down point to the right edge of the
		/// cell's block, or 0 when no border rect is available.
		/// </summary>
		private double GetVerticalResizeEdgeOffset( RichTextHitTestInfo hitTestInfo )
		{
			ILayoutBlock blockLayoutNode = hitTestInfo.TableCellLayoutNode;

			// This walks up from the cell layout node until it reaches the block whose parent is
			// the table row.
			while ( !( blockLayoutNode.ParentBlock is TableRowLayoutNode ) || blockLayoutNode.ParentBlock == null )
				blockLayoutNode = blockLayoutNode.ParentBlock;

			// Play it safe and ensure we have a block with a border rect before using it.
			if (null != blockLayoutNode && blockLayoutNode.BorderRect != null)
				return blockLayoutNode.BorderRect.Value.Right - hitTestInfo.TextAreaPoint.X - 1;

			return 0;
		}

		#endregion // GetVerticalResizeEdgeOffset

		#region InvokeUri

		/// <summary>
		/// Any exception from starting the process is shown to the user instead of leaving the
		/// mouse-up handler.
		/// </summary>
		[SecuritySafeCritical]
		private void InvokeUri( HyperlinkExecutingEventArgs args )
		{
			try
			{
				InvokeUriImpl(args);
			}
			catch(Exception ex)
			{
				string caption = RichTextEditorUtilities.GetString("MSG_Title_ExceptionWhileExecutingHyperlink");
				string body = RichTextEditorUtilities.GetString("MSG_Body_ExceptionWhileExecutingHyperlink", ex.Message, args.Uri);
				RichTextEditorUtilities.DisplayErrorMessage(caption, body);
			}
		}

		[SecurityCritical]
		private static void InvokeUriImpl( HyperlinkExecutingEventArgs args )
		{
			// With no working directory, the Uri goes straight to Process.Start. Otherwise a
			// ProcessStartInfo is used so the directory can be set.
			if (string.IsNullOrEmpty(args.WorkingDirectory))
				Process.Start(args.Uri); //Start the process with the website address.
			else
			{
				ProcessStartInfo psi = new ProcessStartInfo(args.Uri);
				psi.WorkingDirectory = args.WorkingDirectory;
				Process.Start(psi);
			}
		}

		#endregion // InvokeUri
    
		#region MovePageUpDownHelper

		/// <summary>
		/// If the first or last document line is already in view, the caret moves within the
		/// current view immediately. Otherwise a page is scrolled and the caret is placed after the
		/// next layout. restrictToCurrentView stops early when the caret is already at the first or
		/// last visible offset.
		/// </summary>
		private void MovePageUpDownHelper( bool up, bool select, bool restrictToCurrentView )
		{
			// Sanity check.
			if ( this.DocumentView == null || this.DocumentView.Document == null || this.DocumentView.VisibleLinesInMiddleLayerCount < 1 )
				return;

			RichDocumentView documentView = this.DocumentView;
			Caret caret = documentView.Caret;

			bool needToScroll = false;
			Rect lastOrFirstVisibleLineBounds = Rect.Empty;
			LineElementProxy firstOrLastVisibleLineToQueryFor = null;
			Selection selection = this.Selection;
			LineElementProxy[] visibleLines = documentView.GetVisibleLinesInTextLayerAsArray();

			if ( up )
			{
				if ( restrictToCurrentView && (int)caret.DocumentOffset == documentView.FirstVisibleDocumentOffset )
					return;

				firstOrLastVisibleLineToQueryFor = visibleLines[0];

				if ( firstOrLastVisibleLineToQueryFor == null )
					return;

				lastOrFirstVisibleLineBounds = firstOrLastVisibleLineToQueryFor.BoundsInTextAreaCoordinates;
				needToScroll = !documentView.IsFirstDocumentLineInView;
			}
			else
			{
				if ( restrictToCurrentView && (int)caret.DocumentOffset == documentView.LastVisibleDocumentOffset )
					return;

				firstOrLastVisibleLineToQueryFor = visibleLines[visibleLines.Length - 1];

				if ( firstOrLastVisibleLineToQueryFor == null )
					return;

				lastOrFirstVisibleLineBounds = firstOrLastVisibleLineToQueryFor.BoundsInTextAreaCoordinates;
				needToScroll = !documentView.IsLastDocumentLineInView;
			}

			// In specific circumstances, the caret x position needs to get moved.  
			int newDocumentOffset;

			if ( !needToScroll )
			{
				// Determine how to position the caret.
				PageMoveCaretPositionOption option = PageMoveCaretPositionOption.PositionCaretAtPreferredOffsetX;

				// With nothing left to scroll, a caret already on the boundary line jumps to that
				// line's start (up) or end (down).
				if ( up && lastOrFirstVisibleLineBounds.Contains( caret.PixelLocation ) )
				{
					// We are on the first document line of the document.
					option = PageMoveCaretPositionOption.PositionCaretAtZeroOffsetX;
				}
				else if ( !up && lastOrFirstVisibleLineBounds.Contains( caret.PixelLocation ) )
				{
					// We are on the last document line of the document.
					option = PageMoveCaretPositionOption.PositionCaretAtMaxOffsetX;
				}

				// Determine the new docOffset and scrollPoint.
				newDocumentOffset = 0;

				switch ( option )
				{
					case PageMoveCaretPositionOption.PositionCaretAtZeroOffsetX:
						newDocumentOffset = firstOrLastVisibleLineToQueryFor.GetLineStartDocumentOffset(false, false);
						break;
					case PageMoveCaretPositionOption.PositionCaretAtMaxOffsetX:
						newDocumentOffset = firstOrLastVisibleLineToQueryFor.GetLineEndDocumentOffset(false, false);
						break;
					case PageMoveCaretPositionOption.PositionCaretAtPreferredOffsetX:
						int? newDocOffset = documentView.DocumentOffsetFromTextAreaPoint(
							new Point( caret.PreferredCaretOffsetX, firstOrLastVisibleLineToQueryFor.TextAreaOffsetY ), false, false );
						if ( newDocOffset != null )
							newDocumentOffset = newDocOffset.Value;

						break;
				}

				if ( select )
					selection.SetSelectionEndUsingSelectionAnchor( newDocumentOffset );
				else
					caret.SetDocumentOffset( newDocumentOffset, true, true);

				documentView.EnsureLineContainingOffsetIsFullyInView( newDocumentOffset );

				return;
			}

			//Calculate the next view.
			Point oldCaretTextAreaPoint = new Point( caret.PreferredCaretOffsetX, caret.PixelLocation.Y );

			//Scroll the text area to the next view.
			if ( up )
				documentView.ScrollManager.ScrollPageUp();
			else
				documentView.ScrollManager.ScrollPageDown();

			// This event handler will fire immediately after the scrolling has taken
			// place.  It makes sure the caret is correctly placed.
			EventHandler<RichDocumentViewLayoutChangedEventArgs> layoutChanged = null;
			// The variable is assigned null first so the anonymous handler can refer to itself and
			// unsubscribe. It runs once, on the first LayoutChanged after the page scroll, when
			// the new lines exist.
			layoutChanged = 
				delegate(object sender, RichDocumentViewLayoutChangedEventArgs args)
				{
					bool docOffsetIsLastOrFirstInDocument = false;
					LineElementProxy lineForDocOffset = null;

					// Determine the new DocOffset.
					if ( !up )
						docOffsetIsLastOrFirstInDocument = documentView.GetIsLastVisibleLineTheLastDocumentLine(out lineForDocOffset);
					else
						docOffsetIsLastOrFirstInDocument = documentView.GetIsFirstVisibleLineTheFirstDocumentLine(out lineForDocOffset);

					int? scrolledDocumentOffset = null;

					// When the scroll reached the document's start or end, the caret goes to that
					// line's start or end instead of the preferred X.
					if ( docOffsetIsLastOrFirstInDocument && lineForDocOffset != null )
					{
						if ( !up )
							scrolledDocumentOffset = lineForDocOffset.GetLineEndDocumentOffset(false, false);
						else
							scrolledDocumentOffset = lineForDocOffset.GetLineStartDocumentOffset(false, false);
					}
					else
					{
						// We're not in the last or first view of the document.
						scrolledDocumentOffset = documentView.DocumentOffsetFromTextAreaPoint( oldCaretTextAreaPoint, false, false );
					}

					// Move the caret or selection.
					if ( scrolledDocumentOffset != null )
					{
						if ( select )
						{
							selection.SetSelectionEndUsingSelectionAnchor( scrolledDocumentOffset.Value );
						}
						else
						{
							if ( scrolledDocumentOffset != null )
								documentView.Caret.SetDocumentOffset( scrolledDocumentOffset.Value, true, true );
						}

						documentView.EnsureLineContainingOffsetIsFullyInView( scrolledDocumentOffset.Value );
						documentView.VerifyCaretIsInViewAfterNextLayout();
					}

					// The handler unsubscribes even when no offset was found.
					documentView.LayoutChanged -= layoutChanged;
				};
			
			documentView.LayoutChanged += layoutChanged;
		}

		#endregion // MovePageUpDownHelper

		#region OnSelectionPropertyChanged

		/// <summary>
		/// This event handler fires when any property of the RichDocumentView's selection is changed.  When a
		/// property of the selection is changed, the DocumentManager needs to do certain things in response.
		/// For example, if the selection's start changes, the RichDocumentView's caret might need to move.
		/// In addition, whenever a selection property changes, the ViewSelectionManager will need to let the 
		/// RichTextEditor know.
		/// </summary>
		/// <param name="sender">
		/// This should be the RichDocumentView's selection.
		/// </param>
		/// <param name="e">
		/// The property event arguments that describe what changed in the selection object.
		/// </param>
		private void OnSelectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				// The caret follows the moving end of the selection. When the selection is
				// inverted, Start is the moving end; otherwise End is.
				case "Start":
					// Only set the caret if the Start is selected
					if (this.Selection.IsSelectionInverted)
						this.DocumentView.Caret.SetDocumentOffset(this.Selection.Start, false, true );

                    this.RaisePropertyChanged(e.PropertyName);
					
					break;
				case "End":
					// Only set the caret if the End is selected
					if (!this.Selection.IsSelectionInverted)
						this.DocumentView.Caret.SetDocumentOffset(this.Selection.End, false, true );

                    this.RaisePropertyChanged(e.PropertyName);

					break;
				case "Range":
					this.RaiseSelectionChangedEvents();
                    this.RaisePropertyChanged(e.PropertyName);
					break;
				case "Length":
                    // We need to raise this event for internal usage in the text area as well.
                    this.RaisePropertyChanged(e.PropertyName);
					break;

                case "ListIndicatorSelections":
                    this.RaisePropertyChanged(e.PropertyName);
                    break;

                // Don't bother ensuring the caret is in view because if they reduced the font size 
                // of the selected paragraph it may cause the offset to not be visible and we could 
                // wind up needing to yank the visible range around which isn't a good experience.
                // If they actually move the selection _then_ we should ensure the selection/caret 
                // is moved into view and properly updated.
                //
                case "CharacterSettings":
                    this.RaisePropertyChanged(e.PropertyName);
                    break;
			}

			// Command status is refreshed for every property name, including ones not listed
			// above.
			this.UpdateCommandsStatus();

			// No need to set this flag again if it was already set to true.
			// It will get reset in mouse down.
			if (false == _selectionChangedSinceMouseDown)
				_selectionChangedSinceMouseDown = true;
		}

		#endregion // OnSelectionPropertyChanged

		#region OnAutoScrollTimerTick
		/// <summary>
		/// Handles the tick event of the AutoScrollTimer.
		/// </summary>        
		/// <remarks>Performs the scrolling actions while content if selected below and above the visible text rect in the DocumentView.</remarks>
		private void OnAutoScrollTimerTick(object sender, EventArgs e)
		{
			//default interval amount
			int lineIntervalForScrolling = 1;
			RichDocumentView documentView = this.DocumentView;
			RichDocumentViewTextArea textArea = documentView.Presenter.TextArea;

			Selection selection = this.Selection;

			// Each tick reuses the last mouse-move point. A stationary pointer outside the area
			// therefore keeps scrolling every tick.
			Point currentMouseMovePointInTextAreaCoordinates = this.CurrentMouseMoveHitTestInfo.TextAreaPoint;

			bool mouseAboveTextArea = textArea.IsPointAbove(currentMouseMovePointInTextAreaCoordinates);
			bool mouseBelowTextArea = textArea.IsPointBelow(currentMouseMovePointInTextAreaCoordinates);
			bool mouseLeftOfTextArea = textArea.IsPointLeft(currentMouseMovePointInTextAreaCoordinates);
			bool mouseRightOfTextArea = textArea.IsPointRight(currentMouseMovePointInTextAreaCoordinates);

			double horizontalOffset = 0;
			double verticalOffset = 0;

			if (mouseAboveTextArea)
			{
				// How many lines to scroll
				lineIntervalForScrolling = GetPixelsToScrollFromDistance(Math.Abs(currentMouseMovePointInTextAreaCoordinates.Y));
				//scroll the view
				documentView.ScrollManager.ScrollUp(lineIntervalForScrolling);
			}
			else if (mouseBelowTextArea)
			{
				// How many lines to scroll
                lineIntervalForScrolling = GetPixelsToScrollFromDistance(currentMouseMovePointInTextAreaCoordinates.Y - textArea.ActualHeight);
				//scroll the view
				documentView.ScrollManager.ScrollDown(lineIntervalForScrolling);
			}

			if (mouseLeftOfTextArea)
			{
				// The amount of scrolling could just as easily be 1 instead of 
				// GetPixelsToScrollFromDistance, because we are doing this in the update loop
				// and it will constantly be scrolling the document.
				horizontalOffset = 3 * Math.Abs(textArea.AdjustTextAreaPointForHorizontalViewOffset(currentMouseMovePointInTextAreaCoordinates).X);
				documentView.ScrollManager.ScrollLeft(horizontalOffset);

				int? newDocOffset = documentView.DocumentOffsetFromTextAreaPoint(
					new Point(currentMouseMovePointInTextAreaCoordinates.X - horizontalOffset, currentMouseMovePointInTextAreaCoordinates.Y), false, false);

				if (newDocOffset != null)
				{
					// When the selection is inverted, Start is the moving end. The end is only
					// moved when the offset actually changes, which avoids extra selection change
					// notifications.
					int selectionEnd = selection.IsSelectionInverted ? selection.Start : selection.End;

					if (newDocOffset.Value != selectionEnd)
					{
						selection.SetSelectionEndUsingSelectionAnchor(newDocOffset.Value);
						// Because the SelectionAnchor offset may have changed, we must check to see if it is needed there.
						selection.ExtendSelectionToIncludeEntireLineIfNecessary(selection.SelectionAnchorOffset >= newDocOffset.Value);
					}
				}
			}
			else if (mouseRightOfTextArea)
			{
				LineElementProxy line = documentView.LineFromTextAreaOffsetY(currentMouseMovePointInTextAreaCoordinates.Y);

				if (line != null)
				{
					// Scroll right.
					double differenceBetweenLineWidthAndTextAreaWidth = line.OverallWidth - textArea.ActualWidth;

					// Scrolling right only happens while the line under the pointer is wider than
					// the text area and is not yet scrolled to its end. For example, a 900 px line
					// in a 600 px area can scroll until HorizontalViewOffset reaches 300.
					if (differenceBetweenLineWidthAndTextAreaWidth > 0
						&& documentView.HorizontalViewOffset < differenceBetweenLineWidthAndTextAreaWidth)
					{
						// The amount is three times the pointer's distance past the right edge.
						verticalOffset = 3 * (textArea.AdjustTextAreaPointForHorizontalViewOffset(currentMouseMovePointInTextAreaCoordinates).X - textArea.ActualWidth);
						documentView.ScrollManager.ScrollRight(verticalOffset);

						//Document offset from file area point returns null if the document offset sent is same as current.
						int? newDocOffset = documentView.DocumentOffsetFromTextAreaPoint(
							new Point(currentMouseMovePointInTextAreaCoordinates.X + verticalOffset, currentMouseMovePointInTextAreaCoordinates.Y), false, false);

						if (newDocOffset != null)
						{
							selection.SetSelectionEndUsingSelectionAnchor(newDocOffset.Value);
						}
					}
				}
			}

			//This event handler will fire immediately after the scrolling has taken
			//place. Thus we need to make sure the mouse is truly over text you want to select
			EventHandler<RichDocumentViewLayoutChangedEventArgs> layoutChanged = null;
			// After a vertical auto-scroll, this extends the selection to the top line (Y 0) or
			// the last visible line, at the pointer's X. It only does so while the timer runs and
			// the button is still down, and it always unsubscribes itself.
			layoutChanged = delegate(object s, RichDocumentViewLayoutChangedEventArgs args)
											   {
												   if (this.AutoScrollTimer.IsEnabled && _isMouseDown)
												   {
													   LineElementProxy[] visibleLines = documentView.GetVisibleLinesInTextLayerAsArray();


													   if (mouseAboveTextArea)
													   {
														   //mouse is still above the editable area.
														   int? newDocOffset = documentView.DocumentOffsetFromTextAreaPoint(
															   new Point(currentMouseMovePointInTextAreaCoordinates.X, 0), false, false);

														   if (newDocOffset != null)
														   {
															   selection.SetSelectionEndUsingSelectionAnchor(newDocOffset.Value);
														   }
													   }
													   else if (mouseBelowTextArea)
													   {
														   //mouse is still below the editable area.
														   int? newDocOffset = documentView.DocumentOffsetFromTextAreaPoint(
															   new Point(currentMouseMovePointInTextAreaCoordinates.X, visibleLines[visibleLines.Length - 1].TextAreaOffsetY), false, false);

														   if (newDocOffset != null)
														   {
															   selection.SetSelectionEndUsingSelectionAnchor(newDocOffset.Value);
														   }
													   }
												   }

												   documentView.LayoutChanged -= layoutChanged;
											   };

			//if the mouse is still above or below the text area, check to see if
			//something has changed that needs to be updated.
			if (mouseAboveTextArea || mouseBelowTextArea)
				documentView.LayoutChanged += layoutChanged;

		}
		#endregion // OnAutoScrollTimerTick

		#region PerformDefaultMouseDownSelectionLogic

		private void PerformDefaultMouseDownSelectionLogic( RichTextHitTestInfo currentMouseDownHitTestInfo, Selection selection, RichDocumentView documentView )
		{
			// A click on text, or to the right of line content, inside a table cell selects within
			// the cell. Every other area uses plain Select. A multi-select below overrides both.
			if ( currentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.RightSideOfLineContent 
                || currentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.Text )
			{
				if ( currentMouseDownHitTestInfo.TableCellNode != null )
					this.CurrentMouseActivityType = MouseActivityType.SelectInsideTableCell;
				else
					this.CurrentMouseActivityType = MouseActivityType.Select;
			}
			else
			{
				this.CurrentMouseActivityType = MouseActivityType.Select;
			}

            selection.ClearSelectedCellsAndRows();

			int? newDocumentOffset = documentView.DocumentOffsetFromTextAreaPoint(
					currentMouseDownHitTestInfo.TextAreaPoint, false, false );

			if ( null != newDocumentOffset )
			{
				// The click offset becomes the reference start before the range collapses or the
				// multi-selection begins.
				selection.SelectionStartReferenceOffset = newDocumentOffset.Value;

				if ( this.IsMultiSelectActive )
				{
					this.CurrentMouseActivityType = MouseActivityType.MultiSelect;
					selection.StartMultiSelection( newDocumentOffset.Value );
				}
				else
				{
					selection.SetRange( newDocumentOffset.Value, newDocumentOffset.Value );
				}
			}
		}

		#endregion // PerformDefaultMouseDownSelectionLogic

		#region ProcessMouseDownForHyperlink
		private void ProcessMouseDownForHyperlink(RichTextHitTestResult hitTestResult, MouseEventArgs e)
		{
			this.DocumentView.SetCursor( hitTestResult.Area, e );

			// See if this is a control+mousedown on a hyperlink.
			if ( PresentationUtilities.IsModifierPressed( ModifierKeys.Control) && hitTestResult.Area == RichTextHitTestResultArea.Text)
			{
				_mouseDownHyperlinkNode = hitTestResult.LayoutNode.DocumentNode as HyperlinkNode;
			}

			// If this is a mousedown, shut down the ToolTip for the hyperlink.
			HyperlinkToolTip.IsOpen = false;
		}
		#endregion //ProcessMouseDownForHyperlink

		#region ProcessMouseMoveForHyperlink
		private void ProcessMouseMoveForHyperlink(RichTextHitTestResult hitTestResult, MouseEventArgs e)
		{
			// If the mouse is down, the hyperlink is not displayed.
			//
			if (this.IsMouseDown)
			{
				this.HyperlinkToolTip.IsOpen = false;

				// If the selection changed after the mouse down, we should null out the _mouseDownHyperlinkNode
				// which is used when we release the mouse to determine if we need to raise the HyperlinkExecuting
				// event because, as the selection changed, we shouldn't do that.
				if (_selectionChangedSinceMouseDown)
					_mouseDownHyperlinkNode = null;

				return;
			}

			if (hitTestResult.Area == RichTextHitTestResultArea.Text)
			{
				Infragistics.Documents.RichText.HyperlinkLayoutNode hyperlinkLayoutNode =
					hitTestResult.LayoutNode as Infragistics.Documents.RichText.HyperlinkLayoutNode;

				if (hyperlinkLayoutNode != null)
				{
					HyperlinkNode hyperlinkNode = hyperlinkLayoutNode.DocumentNode as HyperlinkNode;

					// We want to instantiate a new HyperlinkToolTipPresenter every time we need to show it
					// because we have found that that is the only way to guarantee we have consistent display.
					//
					this._hyperlinkToolTipPresenter = null;

					this.HyperlinkToolTipPresenter.ToolTipText = hyperlinkNode.TooltipResolved;
					this.HyperlinkToolTipPresenter.ToolTipPrompt = RichTextEditorUtilities.GetString("TT_HyperlinkPrompt");
					this.HyperlinkToolTip.Content = this.HyperlinkToolTipPresenter;
					this.HyperlinkToolTip.PlacementTarget = this.RichTextEditor;
					this.HyperlinkToolTip.Placement = PlacementMode.Mouse;
					this.HyperlinkToolTip.IsOpen = true;
				}
			}
			else
			{
				this.HyperlinkToolTip.IsOpen = false;
			}
		}
		#endregion //ProcessMouseMoveForHyperlink

		#endregion // Methods

		#region Properties

		#region CurrentMouseActivityType

		internal MouseActivityType CurrentMouseActivityType
		{
			get
			{
				return _currentMouseActivityType;
			}
			// PropertyChanged is raised on every set, even when the value is unchanged.
			private set
			{
				_currentMouseActivityType = value;

				this.RaisePropertyChanged("CurrentMouseActivityType");
			}
		}

		#endregion //CurrentMouseActivityType

		#region HyperlinkToolTip
		internal ToolTip HyperlinkToolTip
		{
			get
			{
				if (null == this._hyperlinkToolTip)
					this._hyperlinkToolTip = new ToolTip();

				return this._hyperlinkToolTip;
			}
		}
		#endregion //HyperlinkToolTip

		#region IsMouseDown

		/// <summary>
		/// Gets the flag defining whether or not the mouse device down.
		/// </summary>        
		internal bool IsMouseDown
		{
			get
			{
				return _isMouseDown;
			}
		}

		#endregion // IsMouseDown

		#region IsMouseDownInTable

		internal bool IsMouseDownInTable
		{
			get
			{
				return this._isMouseDown && this.CurrentMouseDownHitTestInfo != null && this.CurrentMouseDownHitTestInfo.TableLayoutNode != null;
			}
		}

		#endregion //IsMouseDownInTable

		#region Selection

		/// <summary>
		/// Gets the Selection object in RichDocumentView.
		/// </summary>
		internal Selection Selection
		{
			get { return this.DocumentView.Selection; }
		}

		#endregion // Selection

		#region SelectionEndsAfterParagraphMark

		internal bool SelectionEndsAfterParagraphMark
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAfterParagraphMark( this.Selection.End );
			}
		}

		#endregion //SelectionEndsAfterParagraphMark

		#region SelectionEndsAtEndOfLine

		internal bool SelectionEndsAtEndOfLine
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOrEndOfLine( false, this.Selection.End, true );
			}
		}


		#endregion //SelectionEndsAtEndOfLine

		#region SelectionIncludesEntireLine

		internal bool SelectionIncludesEntireLine
		{
			get
			{
				return this.SelectionStartsAtBeginningOfLineContent && this.SelectionEndsAtEndOfLine;
			}
		}

		#endregion //SelectionIncludesEntireLine

		#region SelectionSpansLines

		/// <summary>
		/// Gets whether or not the current selection has a start and end point on the same line.
		/// </summary>
		/// <returns>Returns false if the Selection's Start and End are on the same line.
		/// </returns>
		internal bool SelectionSpansLines
		{
			get
			{
				return !this.DocumentView.GetAreDocumentOffsetsOnSameLine( this.Selection.Start, this.Selection.End );
			}
		}

		#endregion //SelectionSpansLines

		#region SelectionSpansParagraphs

		/// <summary>
		/// Gets whether or not the current selection has a start and end point in the same paragraph.
		/// </summary>
		/// <returns>Returns false if the Selection's Start and End are in same paragraph.
		/// </returns>
		internal bool SelectionSpansParagraphs
		{
			get
			{
				return !this.DocumentView.GetAreDocumentOffsetsInSameParagraph( this.Selection.Start, 
					this.Selection.End, true );
			}
		}

		#endregion //SelectionSpansParagraphs

		#region SelectionStartsAtBeginningOfLine
        
		internal bool SelectionStartsAtBeginningOfLine
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOrEndOfLine( true, this.Selection.Start, 
					false );
			}
		}
		#endregion //SelectionStartsAtBeginningOfLine

		#region SelectionStartsAtBeginningOfLineContent

		internal bool SelectionStartsAtBeginningOfLineContent
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOrEndOfLine( true, this.Selection.Start, true );
			}

		}
		#endregion //SelectionStartsAtBeginningOfLineContent

		#region SelectionStartsAtBeginningOfLineInList

		internal bool SelectionStartsAtBeginningOfLineInList
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOfLineInList( this.Selection.Start );
			}
		}

		#endregion // SelectionStartsAtBeginningOfLineInList

		#region SelectionStartsAtBeginningOfList
		internal bool SelectionStartsAtBeginningOfList
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOfList( this.Selection.Start ); 
			}
		}
		#endregion //SelectionStartsAtBeginningOfList

		#region SelectionStartsAtBeginningOfParagraph

		/// <summary>
		/// Gets whether or not the selection begins at the beginning of a paragraph.
		/// </summary>
		/// <returns>Returns false if the Selection's Start isn't at the beginning of a paragraph.
		/// Returns true if it is.
		/// </returns>
		internal bool SelectionStartsAtBeginningOfParagraph
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtBeginningOfParagraph( this.Selection.Start, false );
			}
		}

		#endregion //SelectionStartsAtBeginningOfParagraph

		#region SelectionStartsAtListIndicator
		internal bool SelectionStartsAtListIndicator
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetAtListIndicator( this.Selection.Start );
			}
		}
		#endregion //SelectionStartsAtListIndicator

		#region SelectionStartsInList

		internal bool SelectionStartsInList
		{
			get
			{
				return this.DocumentView.GetIsDocumentOffsetInList( this.Selection.Start );
			}
		}

		#endregion // SelectionStartsInList
    
		#region TotalMouseDownMouseMoves

		/// <summary>
		/// Gets the total number of times that the selection has had to move in response
		/// the mouse having moved since the last mouse down.
		/// </summary>        
		internal int TotalMouseDownMouseMoves { get; private set; }

		#endregion // TotalMouseDownMouseMoves 
   
		#region AutoScrollTimer
		/// <summary>
		/// Gets the internal DispatcherTimer that is used to track the ticking of the time as it scrolls to make new selections when the mouse is dragged.
		/// </summary>        
		private DispatcherTimer AutoScrollTimer
		{
			get
			{
				if ( null == _autoScrollTimer )
				{
					_autoScrollTimer = new DispatcherTimer();
					// A tick fires every 100 ms. The timer is created once and its Tick handler is
					// attached once.
					_autoScrollTimer.Interval = TimeSpan.FromMilliseconds( 100 );
					_autoScrollTimer.Tick += this.OnAutoScrollTimerTick;
				}
				return _autoScrollTimer;
			}
		}
		#endregion // AutoScrollTimer

		#region DocumentView

		/// <summary>
		/// Gets the DocumentView that was passed into the constructor.
		/// </summary>
		private RichDocumentView DocumentView { get; set; }
		#endregion //DocumentView

		#region RichTextEditor

		private XamRichTextEditor RichTextEditor { get; set; }
		#endregion //RichTextEditor

		#region HyperlinkToolTipPresenter
		private HyperlinkToolTipPresenter HyperlinkToolTipPresenter
		{
			get
			{
				if (null == _hyperlinkToolTipPresenter)
					_hyperlinkToolTipPresenter = new HyperlinkToolTipPresenter();

				return _hyperlinkToolTipPresenter;
			}
		}
		#endregion HyperlinkToolTipPresenter

		#region IsMultiSelectActive

		private bool IsMultiSelectActive
		{
			get
			{
				// Multi-select needs Ctrl, a non-empty existing selection and the editor setting
				// enabled.
				return PresentationUtilities.IsModifierPressed(ModifierKeys.Control) &&
						this.Selection.Length > 0 &&
						this.RichTextEditor.IsMultiSelectEnabled;
			}
		}

		#endregion //IsMultiSelectActive

		#region CurrentMouseDownHitTestInfo

		/// <summary>
		/// Gets the returned when the mouse had previously pressed.
		/// </summary>
		private RichTextHitTestInfo CurrentMouseDownHitTestInfo
		{
			get
			{
				// The info is created lazily, so after clearing, a read returns a new instance
				// rather than null.
				if ( _currentMouseDownHitTestInfo == null )
					_currentMouseDownHitTestInfo = new RichTextHitTestInfo(this.DocumentView.LayoutManager);

				return _currentMouseDownHitTestInfo;
			}
		}

		#endregion //CurrentMouseDownHitTestInfo

		#region CurentMouseMoveHitTestInfo

		/// <summary>
		/// Gets the RichTextHitTestInfo object of when the mouse is moved.
		/// </summary>
		private RichTextHitTestInfo CurrentMouseMoveHitTestInfo
		{
			get
			{
				if ( _currentMouseMoveHitTestInfo == null )
					_currentMouseMoveHitTestInfo = new RichTextHitTestInfo(this.DocumentView.LayoutManager);

				return _currentMouseMoveHitTestInfo;
			}
		}

		#endregion //CurentMouseMoveHitTestInfo

		#region CurrentMouseUpHitTestInfo

		/// <summary>
		/// Gets the RichTextHitTestInfo cache for tracking the PointerHitTestInfo for when the mouse is released.
		/// </summary>
		private RichTextHitTestInfo CurrentMouseUpHitTestInfo
		{
			get
			{
				if ( _currentMouseUpHitTestInfo == null )
					_currentMouseUpHitTestInfo = new RichTextHitTestInfo(this.DocumentView.LayoutManager);

				return _currentMouseUpHitTestInfo;
			}
		}

		#endregion // CurrentMouseUpHitTestInfo

		#endregion // Properties

		#region Methods

		#region Public

		#region ModifierKeysStatusChanged

		internal void ModifierKeyStateChanged()
		{
			// The cursor is re-evaluated at the last mouse position, so a modifier change can
			// alter it without a mouse move.
			if (this.CurrentMouseMoveHitTestInfo != null && this._lastMouseMoveEventArgs != null)
			{
				this.DocumentView.SetCursor(this.CurrentMouseMoveHitTestInfo.HitTestArea, this._lastMouseMoveEventArgs);
			}
		}

		#endregion // ModifierKeysStatusChanged

		#region MovePageDown

		internal void MovePageDown()
		{
			this.MovePageUpDownHelper( false, false, false );
		}

		#endregion // MovePageDown

		#region MovePageUp

		internal void MovePageUp()
		{
			this.MovePageUpDownHelper( true, false, false );
		}

		#endregion // MovePageUp

		#region MoveToBottomOfPage

		internal void MoveToBottomOfPage()
		{
			this.MovePageUpDownHelper( false, false, true );
		}

		#endregion // MoveToBottomOfPage

		#region MoveToTopOfPage

		internal void MoveToTopOfPage()
		{
			this.MovePageUpDownHelper( true, false, true );
		}

		#endregion // MoveToTopOfPage

		#region OnDispose
		internal void OnDispose()
		{
			// The timer is stopped so no further ticks reach the view.
			if (null != this._autoScrollTimer)
				this._autoScrollTimer.Stop();
		}
		#endregion //OnDispose

		#region OnMouseDoubleClick

		internal void OnMouseDoubleClick( MouseButtonEventArgs e )
		{
			// Sanity check.
			if ( this.RichTextEditor == null || this.RichTextEditor.Document == null )
				return;

			// Real quick, make sure we're not over a list indicator.  If we are,
			// just abort this double click.
			if ( this.CurrentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.ListIndicator )
				return;
			
			RichDocumentView documentView	= this.DocumentView;
			Selection selection				= documentView.Selection;
			RichDocumentViewTextArea textArea	= documentView.Presenter.TextArea;

			Point textAreaPoint			= e.GetPosition( textArea );
			int? newDocumentOffset		= documentView.DocumentOffsetFromTextAreaPoint(textAreaPoint, false, false);

			if( newDocumentOffset != null )
			{
				RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo(documentView.LayoutManager);
				hitTestInfo.Update(documentView.LayoutPointFromTextAreaPoint(textAreaPoint), documentView.VerticalViewOffset, true);
				
				if ( hitTestInfo.HitTestArea == RichTextHitTestResultArea.ListIndicator ||
					hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableColumnHeader ||
					hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableRowHeader ||
					hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableRowResizeIndicator ||
					hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableColumnResizeIndicator )
				{
					// Do nothing on these
					//
				}
				// If over a table cell, select the row's cells.
				//
				else if (hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableCell &&
					hitTestInfo.TableRowLayoutNode != null )
				{
					// Without Ctrl the row's cells replace the selection; with Ctrl they are
					// added.
					selection.AddRowCellsToSelectionHelper( 
						hitTestInfo.TableRowLayoutNode, 
						hitTestInfo.TableNode, 
						false, 
						!PresentationUtilities.IsModifierPressed(ModifierKeys.Control) );
				}
				// Perform our usual "select current word" logic anywhere else.
				//
				else
				{
					// Multi-select only starts when no other mouse activity is in progress.
					if ( IsMultiSelectActive && this.CurrentMouseActivityType == MouseActivityType.None )
					{
						this.CurrentMouseActivityType = MouseActivityType.MultiSelect;
						selection.StartMultiSelection( newDocumentOffset.Value );
					}

					selection.SelectCurrentWord();
					
					// Update the selection anchor so shift+up/down movements work naturally.
					selection.SelectionStartReferenceOffset = selection.Start;
				}
			}
		}
		#endregion // OnMouseDoubleClick

		#region OnMouseLeftButtonDown
		
		internal void OnMouseLeftButtonDown( MouseButtonEventArgs e )
		{
			// Sanity check.
			if ( this.RichTextEditor == null || this.RichTextEditor.Document == null )
				return;
            
			this.ProcessMouseDownPoint( e );

			//Have to set a flag here to let the mouse move loop know that the
			//mouse down initiated the mouse move
			_mouseMoveTriggeredByMouseCapture = true;
			this.DocumentView.Presenter.CaptureMouse();
		}

		#endregion // OnMouseLeftButtonDown
        
		#region OnMouseLeftButtonUp

		internal void OnMouseLeftButtonUp( MouseButtonEventArgs e )
		{
			// Sanity check.
			if ( this.RichTextEditor == null || this.RichTextEditor.Document == null )
				return;

			// Update the state to reflect that the mouse button has been let up.
			_isMouseDown = false;
			this.TotalMouseDownMouseMoves = 0;

			RichDocumentView documentView = this.DocumentView;

			// Update the mouse up hit test info.
			Point pointInTextAreaCoordinates = 
				e.GetPosition( documentView.Presenter.TextArea );

			Point pointInLayoutCoordinates = 
				documentView.LayoutPointFromTextAreaPoint( pointInTextAreaCoordinates );

			this.CurrentMouseUpHitTestInfo.Update
			( 
				pointInLayoutCoordinates, 
				pointInTextAreaCoordinates, 
				true
			);

			// Stop the other timer.
			AutoScrollTimer.Stop();

			// Release the mouse.
			documentView.Presenter.ReleaseMouseCapture();

			// If the current activity was multi-select, end the selection.
			if ( this.CurrentMouseActivityType == MouseActivityType.MultiSelect )
				this.Selection.EndMultiSelection();

			// If the mouse was down in a hyperlink, raise the HyperlinkExecuting event.
			if (null != _mouseDownHyperlinkNode)
			{
				// The hyperlink runs only if no HyperlinkExecuting handler sets Cancel.
				HyperlinkExecutingEventArgs args = new HyperlinkExecutingEventArgs( _mouseDownHyperlinkNode.Uri );
				this.RichTextEditor.RaiseHyperlinkExecuting( args );

				if ( args.Cancel == false )
					InvokeUri( args );
			}
			// The node is cleared on every mouse up, so a later click never reuses it.
			_mouseDownHyperlinkNode = null;

			// Perform the appropriate actions per mouse activity type.
			switch ( this.CurrentMouseActivityType )
			{
				case MouseActivityType.ResizeVerticalEdge:
				{
					RichTextHitTestInfo mouseDownHitTestInfo = this.CurrentMouseDownHitTestInfo;
					TableCellLayoutNode tableCellLayoutNode = mouseDownHitTestInfo.TableCellLayoutNode;
					TableLayoutNode tableLayoutNode = mouseDownHitTestInfo.TableLayoutNode;

					if ( tableCellLayoutNode != null && tableLayoutNode != null )
					{

						// Start undo logging
						RichTextEditorUtilities.StartUndoLogging( this.RichTextEditor );

						Point mouseDownTextAreaPoint = mouseDownHitTestInfo.TextAreaPoint;

						// The column width change is the horizontal distance dragged. For example,
						// a press at X 100 and a release at 130 give +30 px.
						double delta = pointInTextAreaCoordinates.X - mouseDownTextAreaPoint.X;

						// The last argument is false while Ctrl is held.
						tableLayoutNode.ResizeColumn( tableCellLayoutNode.Column, tableCellLayoutNode.ColumnSpan,
							new Extent( delta, ExtentUnitType.Pixel ), 
							!PresentationUtilities.IsModifierPressed( ModifierKeys.Control, ModifierKeys.None ) );
					}

					documentView.VerticalResizeIndicatorIsVisible = false;

					// The cursor is reset only if it still shows the resize cursor set at mouse
					// down.
					if ( this.RichTextEditor.Cursor == Cursors.SizeWE )
						this.RichTextEditor.Cursor = null;

					break;
				}

				case MouseActivityType.ResizeHorizontalEdge:
				{
					RichTextHitTestInfo mouseDownHitTestInfo = this.CurrentMouseDownHitTestInfo;
					TableRowLayoutNode tableRowLayoutNode = mouseDownHitTestInfo.TableRowLayoutNode;
					TableLayoutNode tableLayoutNode = mouseDownHitTestInfo.TableLayoutNode;

					if ( tableRowLayoutNode != null && tableLayoutNode != null )
					{
						// Start undo logging
						RichTextEditorUtilities.StartUndoLogging( this.RichTextEditor );

						Point mouseDownTextAreaPoint = mouseDownHitTestInfo.TextAreaPoint;

						double delta = pointInTextAreaCoordinates.Y - mouseDownTextAreaPoint.Y;
						mouseDownHitTestInfo.TableLayoutNode.ResizeRow( tableRowLayoutNode.Row, new Extent( delta, ExtentUnitType.Pixel ) );
					}
					
					documentView.HorizontalResizeIndicatorIsVisible = false;

					if ( this.RichTextEditor.Cursor == Cursors.SizeNS )
						this.RichTextEditor.Cursor = null;

					break;
				}

				case MouseActivityType.ResizeRectangle:
				{
					TableLayoutNode tableLayoutNode = this.CurrentMouseDownHitTestInfo.TableLayoutNode;

					if ( tableLayoutNode != null )
					{
						// Start undo logging
						RichTextEditorUtilities.StartUndoLogging( this.RichTextEditor );

						Point mouseDownTextAreaPoint = this.CurrentMouseDownHitTestInfo.TextAreaPoint;

						double xDelta = pointInTextAreaCoordinates.X - mouseDownTextAreaPoint.X;
						double yDelta = pointInTextAreaCoordinates.Y - mouseDownTextAreaPoint.Y;

						this.CurrentMouseDownHitTestInfo.TableLayoutNode.ResizeTable( new Extent( xDelta, ExtentUnitType.Pixel ),
							new Extent( yDelta, ExtentUnitType.Pixel ) );
					}

					this.DocumentView.RectangleResizeIndicatorIsVisible = false;

					if ( this.RichTextEditor.Cursor == Cursors.SizeNWSE )
						this.RichTextEditor.Cursor = null;
											
					break;
				}
			}

			// The mouse-down info is cloned before it is cleared below.
			this._lastMouseDownHitTestInfo = this.CurrentMouseDownHitTestInfo.Clone();

			// The next mouse down reads this value to decide whether Ctrl or Shift extends an
			// existing column, row or cell selection.
			this._lastMouseActivityType = this.CurrentMouseActivityType;
			this.CurrentMouseActivityType = MouseActivityType.None;
			
            // Start and End are read before the IME composition is forced to end and written back
            // afterwards. This keeps a non-empty selection made during composition.
            bool shouldResetSelection = documentView.ImeEditorHelperState.IsInComposition && this.Selection.Length > 0;
            int start = this.Selection.Start;
            int end = this.Selection.End;

            if (shouldResetSelection)
				documentView.ForceImeCompositionEnd();

            if (shouldResetSelection)
                this.Selection.SetRange(start, end);

			// Clear the mouse down hit test info.
			this.ClearMouseDownHitTestInfo();

			// Clear the mouse move hit test info.
			this.ClearMouseMoveHitTestInfo();

			// Clear the mouse up hit test info.
			this.ClearMouseUpHitTestInfo();
		}

		#endregion // OnMouseLeftButtonUp

        #region OnMouseMove

		internal void OnMouseMove( MouseEventArgs e )
		{
			// store for later use
			_lastMouseMoveEventArgs = e;

			// Sanity check.
			if ( this.RichTextEditor == null || this.RichTextEditor.Document == null )
				return;

			// Update the mouse move hit test info.

			RichDocumentView documentView = this.DocumentView;

			Point textAreaPoint = e.GetPosition( documentView.Presenter.TextArea );

			// Before calling Update, save the old hit test info, because we want to
			// compare the old hit test info with the new hit test info after the update.
			RichTextHitTestInfo oldHitTestInfo = this.CurrentMouseMoveHitTestInfo.Clone();

			this.CurrentMouseMoveHitTestInfo.Update
			( 
				documentView.LayoutPointFromTextAreaPoint( textAreaPoint ), 
				textAreaPoint, 
				true
			);

			RichTextHitTestInfo currentMouseMoveHitTestInfo = this.CurrentMouseMoveHitTestInfo;
			Selection selection = this.Selection;

            // We should only support hyperlink logic when we have a hit result.
            //
            RichTextHitTestResult[] hits = currentMouseMoveHitTestInfo.Hits;
            if ( hits != null )
                this.ProcessMouseMoveForHyperlink( hits[0], e );

			// If the mouse is not down, simply set the cursor depending on the mouse location.
			if ( !_isMouseDown )
			{
				if ( currentMouseMoveHitTestInfo.HasHits )
					documentView.SetCursor( currentMouseMoveHitTestInfo.Hits[0].Area, e );
				else
					documentView.SetCursor( RichTextHitTestResultArea.NoHit, e );

				return;
			}

			// Dragging audit increment
			this.TotalMouseDownMouseMoves++;

			// If the mouse is down, compare to the current mouse activity type.
			switch ( this.CurrentMouseActivityType )
			{
				case MouseActivityType.ResizeVerticalEdge:
				case MouseActivityType.ResizeHorizontalEdge:
				{
					// Move the resizing indicator, but constrain its position.
					if ( this.CurrentMouseActivityType == MouseActivityType.ResizeVerticalEdge )
					{
						// The pointer plus the edge offset is clamped into [MinX, MaxX]. For
						// example, with MinX 105, MaxX 400 and X + offset = 90, the result is 105.
						this.DocumentView.VerticalResizeIndicatorXOffset =
							Math.Max( _currentResizeConstraint.MinX, Math.Min( _currentResizeConstraint.MaxX,
							textAreaPoint.X + _verticalResizeEdgeOffset ) );
					}
					else
					{
						this.DocumentView.HorizontalResizeIndicatorYOffset =
							Math.Max( _currentResizeConstraint.MinY, Math.Min( _currentResizeConstraint.MaxY,
							textAreaPoint.Y ) );
					}

					break;
				}

				case MouseActivityType.ResizeRectangle:
				{
					// Resize the rectangle, but constrain its size.
					this.DocumentView.RectangleResizeIndicatorRect = new Rect( this._mouseDownResizeRect.Left,
						this._mouseDownResizeRect.Top,
						Math.Max( _currentResizeConstraint.MinX, Math.Min( _currentResizeConstraint.MaxX,
						textAreaPoint.X ) ) - this._mouseDownResizeRect.Left,
						Math.Max( _currentResizeConstraint.MinY, Math.Min( _currentResizeConstraint.MaxY,
						textAreaPoint.Y ) ) - this._mouseDownResizeRect.Top );

					break;
				}

				case MouseActivityType.Select:
				case MouseActivityType.SelectTableColumn:
				case MouseActivityType.SelectTableRow:
				case MouseActivityType.SelectTableCell:
				case MouseActivityType.SelectInsideTableCell:
				// The default case also covers MultiSelect, SelectBullet and None.
				default:
				{
                    // There may not be a managed mouse down when handling a drop on a XamRichTextEditor 
                    // because the drop occurs outside the editor. When we capture the mouse we send the
                    // mouse event args along - this mouse event args is for the mouse down over the
                    // editor and the x/y location is in relation to that point regardless of where the
                    // position actually is. This prevents us from relying on that x/y value in such
                    // cases. We'll let native mouse down handle it.
                    //
                    if (this._mouseMoveTriggeredByMouseCapture)
                    {
                        this._mouseMoveTriggeredByMouseCapture = false;
                        return;
                    }

					// If the mouse is still within the text area, adjust the selection.
					RichTextHitTestInfo mouseDownHitTestInfo = this.CurrentMouseDownHitTestInfo;

					TableNode newTableNode = currentMouseMoveHitTestInfo.TableNode;

                    // When this returns null, the selection and the auto-scroll timer are left
                    // unchanged for this move.
                    int? newTableOffset = selection.ProcessIntraTableSelection(
                        SelectionActivityTypeFromMouseActivityType(this.CurrentMouseActivityType), mouseDownHitTestInfo, currentMouseMoveHitTestInfo, null, null);

					if ( newTableOffset != null )
					{
						int newTableOffsetValue = newTableOffset.Value;

						Infragistics.Controls.Editors.Primitives.RichDocumentViewTextArea textArea = documentView.Presenter.TextArea;

						if ( textArea.ContainsPoint( textAreaPoint ) )
						{
							// Determine whether the mouse moved to the left since the last mouse move.
							bool previousSelectionWasInverted =
								currentMouseMoveHitTestInfo.TextAreaPoint.X < oldHitTestInfo.TextAreaPoint.X;

							// Once the pointer is back inside the text area, auto-scrolling stops.
							if ( this.AutoScrollTimer.IsEnabled )
								this.AutoScrollTimer.Stop();

							int? newDocumentOffset = null;

                            // Row selection inside a table is anchored at the end of the row
                            // under the mouse.
                            //
                            if (newTableOffset != null && newTableNode != null &&
                                this.CurrentMouseActivityType != MouseActivityType.SelectInsideTableCell &&
                                this.CurrentMouseActivityType != MouseActivityType.MultiSelect)
							{
								// The end offset of the row is its start offset plus its aggregate
								// offset count.
								newDocumentOffset = currentMouseMoveHitTestInfo.TableRowNode.GetDocumentOffset() +
									currentMouseMoveHitTestInfo.TableRowNode.AggregateOffsetCount;
							}
							else
							{
								LineElementProxy mouseDownLine = documentView.LineFromTextAreaOffsetY( mouseDownHitTestInfo.TextAreaPoint.Y );
								LineElementProxy currentLine = documentView.LineFromTextAreaOffsetY( textAreaPoint.Y );

								// isAbove tells whether the current point is within the vertical bounds of the
								// mouse down line, isBelow whether the mouse down point is within its horizontal bounds.
								bool isAbove = false;
								bool isBelow = false;

								if ( mouseDownLine != null )
								{
									isAbove = textAreaPoint.Y >= mouseDownLine.BoundsInTextAreaCoordinates.Top &&
										textAreaPoint.Y <= mouseDownLine.BoundsInTextAreaCoordinates.Bottom;
									// A 3 px tolerance either side of the line bounds counts as
									// being on the line horizontally.
									isBelow = mouseDownHitTestInfo.TextAreaPoint.X >= 
										mouseDownLine.BoundsInTextAreaCoordinates.Left - 3 && 
										mouseDownHitTestInfo.TextAreaPoint.X <= mouseDownLine.BoundsInTextAreaCoordinates.Right + 3;
								}

								// We don't want to make the extra "is it really close to the beginning of a line?"
								// check if the selection starts at the end of the line whose end was selected.
								// Otherwise if you go down and then up you'll include the last character on the
								// line above the mouse down for no reason.
								bool alwaysCheck = true;
								// isAbove can only be true when mouseDownLine is non-null, so the
								// call on mouseDownLine is reached only then.
								if (isAbove && !isBelow && selection.Start == mouseDownLine.GetLineEndDocumentOffset(false, false))
									alwaysCheck = false;
								else if (false == this.SelectionSpansLines && null == currentLine)
									alwaysCheck = false;

								// When the drag began in a table, Start and the anchor are pinned
								// to the offset from ProcessIntraTableSelection.
								if (mouseDownHitTestInfo.IsInTable)
								{
									documentView.Selection.Start = newTableOffsetValue;
									
                                    documentView.Selection.SelectionAnchorOffset = newTableOffsetValue;
								}
				

								newDocumentOffset = documentView.DocumentOffsetFromTextAreaPoint(textAreaPoint, true, alwaysCheck);
							}

							if (newDocumentOffset != null)
							{
								// Update the selection's end.
								selection.SetSelectionEndUsingSelectionAnchor( newDocumentOffset.Value );

								if (!previousSelectionWasInverted)
								{
									// Enable selecting to left of line feed
									bool extendStart = newDocumentOffset.Value >= newTableOffsetValue;
									selection.ExtendSelectionToIncludeEntireLineIfNecessary(extendStart);
								}
							}

							//Refresh the caret's position when moving the mouse. However we need to do a flag
							//check to make sure we've actually moved the mouse first. Otherwise
							//we could be doing many unnecessary caret measurement passes.
							if ( this._receivedFirstMouseMove == true )
								documentView.Caret.PreferredCaretOffsetX = textAreaPoint.X;
						}
						else
						{
							// By operator precedence this reads as (inside vertically AND outside
							// horizontally) OR above OR below. In other words, the timer starts
							// for any point outside the text area.
							if ( textArea.ContainsY( textAreaPoint ) && !textArea.ContainsX( textAreaPoint ) || 
								(textArea.IsPointAbove( textAreaPoint ) || textArea.IsPointBelow( textAreaPoint )))
							{
								//Start the autoscroll timer here
								if ( !AutoScrollTimer.IsEnabled )
									AutoScrollTimer.Start();
							}
						}
					}

					break;
				}
			}

			// The first mouse move is done after the mouse click.  This flag is to check when selection should update caret.
			this._receivedFirstMouseMove = true;
		}

		#endregion // OnMouseMove

		#region OnMouseRightButtonDown
		internal void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
			// Only close the context menu if the mouse is over the text area.
			//
			if (this.DocumentView.GetDoesTextAreaContainMouseClickPoint(e))
				this.DocumentView.CloseContextMenuIfOpen();
		}
		#endregion // OnMouseRightButtonDown

		#region OnMouseRightButtonUp
		internal void OnMouseRightButtonUp(MouseButtonEventArgs e)
		{
			RichDocumentView view = this.DocumentView;

			if ( view.GetDoesTextAreaContainMouseClickPoint( e ) )
			{
				Selection s = view.Selection;

				int? newDocumentOffset = view.DocumentOffsetFromTextAreaPoint( e.GetPosition( view.Presenter.TextArea ), false, false );

				// If the newDocOffset isn't within the selection (Start to End), 
				// even if its the Start or End offset, then set the selection to that point.
				if ( newDocumentOffset != null && !s.ContainsOffset( newDocumentOffset.Value ) )
				{
                    s.SelectionStartReferenceOffset = newDocumentOffset.Value;
					s.SetRange(newDocumentOffset.Value, newDocumentOffset.Value);
				}

				// If within the selection, don't change the selection, just show the ContextMenu
				DocumentView.ShowContextMenu(e);

				// The event is marked handled only when the click was in the text area.
				e.Handled = true;
			}

		}
		#endregion // OnMouseRightButtonUp

		#region ProcessMouseDownPoint

		internal void ProcessMouseDownPoint( MouseButtonEventArgs e )
		{
			RichDocumentView documentView = this.DocumentView;
			Selection selection = this.Selection;

			bool ctrlDown	= PresentationUtilities.IsModifierPressed( ModifierKeys.Control, ModifierKeys.None );
			bool shiftDown	= PresentationUtilities.IsModifierPressed( ModifierKeys.Shift, ModifierKeys.None );

			// At this point we know for sure the mouse is down.
			_isMouseDown = true;

			// Reset a flag which is used when dragging the mouse
			_receivedFirstMouseMove = false;

			this.TotalMouseDownMouseMoves = 0;

			Point textAreaPoint = e.GetPosition( documentView.Presenter.TextArea );

			// Update the HitTestInfo
			this.CurrentMouseDownHitTestInfo.Update
			( 
				documentView.LayoutPointFromTextAreaPoint( textAreaPoint ), 
				textAreaPoint, 
				true
			);

			RichTextHitTestInfo currentMouseDownHitTestInfo = this.CurrentMouseDownHitTestInfo;

			// The anchor for the mode being clicked is kept, and the other anchors are cleared.
			this.ClearTableSelectionAnchorHitTestInfos(currentMouseDownHitTestInfo.HitTestArea);

			if ( null != currentMouseDownHitTestInfo.Hits )
				this.ProcessMouseDownForHyperlink(currentMouseDownHitTestInfo.Hits[0], e);

			switch ( currentMouseDownHitTestInfo.HitTestArea )
			{
				case RichTextHitTestResultArea.TableRowResizeIndicator:
				case RichTextHitTestResultArea.TableColumnResizeIndicator:
				{
					// When the editor is read-only, no resize starts and the activity type is left
					// unchanged.
					if ( this.RichTextEditor.IsReadOnlyResolved != true )
					{
						// If the HitTestArea of the mouse down indicates
						// that this mouse down is at a resize indicator at the border of a table cell,
						// then set up the beginning of a resize activity.
						if ( currentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.TableColumnResizeIndicator )
						{
							this.CurrentMouseActivityType = MouseActivityType.ResizeVerticalEdge;

							// Start the Visual Indicator
							documentView.VerticalResizeIndicatorIsVisible = true;

							_verticalResizeEdgeOffset = this.GetVerticalResizeEdgeOffset( currentMouseDownHitTestInfo );
							documentView.VerticalResizeIndicatorXOffset = 
								currentMouseDownHitTestInfo.TextAreaPoint.X + _verticalResizeEdgeOffset;

							this.RichTextEditor.Cursor = Cursors.SizeWE;
						}
						else if ( currentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.TableRowResizeIndicator )
						{
							this.CurrentMouseActivityType = MouseActivityType.ResizeHorizontalEdge;

							// Start the Visual Indicator
							documentView.HorizontalResizeIndicatorIsVisible = true;
							documentView.HorizontalResizeIndicatorYOffset = 
								currentMouseDownHitTestInfo.TextAreaPoint.Y;

							this.RichTextEditor.Cursor = Cursors.SizeNS;
						}

						// Create sane max width and height constraints for common situations.
						TableCellLayoutNode tableCellLayoutNode = currentMouseDownHitTestInfo.TableCellLayoutNode;
						
						if ( tableCellLayoutNode != null )
						{
							// These defaults apply when the table reports no limit: at least 5 px,
							// with no upper bound.
							double minCellWidthInPixels = 5;
							double maxCellWidthInPixels = Double.MaxValue;
							
							// Determine Table Minimum and Maximum Sizes.
							bool isHorizontalResize = currentMouseDownHitTestInfo.HitTestArea == RichTextHitTestResultArea.TableColumnResizeIndicator;

							Extent? minCellWidth = isHorizontalResize
								? tableCellLayoutNode.ParentTable.GetColumnMinWidth( 
									tableCellLayoutNode.Column, tableCellLayoutNode.ColumnSpan )
								: tableCellLayoutNode.ParentTable.GetRowMinHeight( tableCellLayoutNode.Row );
						
							Extent? maxCellWidth = isHorizontalResize
								? tableCellLayoutNode.ParentTable.GetColumnMaxWidth( 
									tableCellLayoutNode.Column, tableCellLayoutNode.ColumnSpan )
								: new Extent(99999, ExtentUnitType.Pixel );

							// Get sane constraints
							if ( minCellWidth != null ) minCellWidthInPixels = minCellWidth.Value.LogicalPixels;
							if ( maxCellWidth != null ) maxCellWidthInPixels = maxCellWidth.Value.LogicalPixels;
						
							// The X limits are the cell's left edge plus the min and max sizes.
							// For example, a cell at X 100 with min 20 and max 300 gives 120..400.
							// MinY is the cell's top in view coordinates plus the min. For a row
							// resize the min and max come from the row's height, and only the Y
							// limits are used.
							_currentResizeConstraint = new ResizeConstraint(
								tableCellLayoutNode.BorderBlock.OverallOffsetX.LogicalPixels + minCellWidthInPixels,
								tableCellLayoutNode.BorderBlock.OverallOffsetX.LogicalPixels + maxCellWidthInPixels,
								tableCellLayoutNode.BorderBlock.OverallOffsetY.LogicalPixels - documentView.VerticalViewOffset + minCellWidthInPixels,
								maxCellWidthInPixels );
						}
						else
						{
							// With no cell hit, every limit is 0, so the indicator is clamped to 0
							// while dragging.
							_currentResizeConstraint = new ResizeConstraint( 0, 0, 0, 0 );
						}
					}
					break;
				}

				case RichTextHitTestResultArea.TableMoveIndicator:
				{
					if ( this.RichTextEditor.IsReadOnlyResolved != true )
					{
						// If the HitTestArea of the mouse down indicates that this
						// mouse down is at the body of the table, then set up the beginning of a 
						// resize activity.
						this.CurrentMouseActivityType = MouseActivityType.ResizeRectangle;

						// Start the Visual Indicator
						documentView.RectangleResizeIndicatorIsVisible = true;

						TableLayoutNode tableLayoutNode = currentMouseDownHitTestInfo.TableLayoutNode;

						if ( tableLayoutNode != null &&
							tableLayoutNode.OverallRect != null )
						{
							Rect rect = tableLayoutNode.OverallRect.Value;
							// The table rect is shifted by VerticalViewOffset so it is in
							// text-area coordinates, matching the mouse points used in
							// OnMouseMove.
							documentView.RectangleResizeIndicatorRect = this._mouseDownResizeRect = new Rect(
								rect.Left, rect.Top - documentView.VerticalViewOffset,
								rect.Width, rect.Height );

							double minTableWidthInPixels = tableLayoutNode.GetTableMinWidth().LogicalPixels;
							double maxTableWidthInPixels = Double.MaxValue;

							double minTableHeightInPixels = tableLayoutNode.GetTableMinHeight().LogicalPixels;
							double maxTableHeightInPixels = Double.MaxValue;
						
							_currentResizeConstraint = new ResizeConstraint(
								tableLayoutNode.OverallOffsetX.LogicalPixels + minTableWidthInPixels,
								tableLayoutNode.OverallOffsetX.LogicalPixels + maxTableWidthInPixels,
								tableLayoutNode.OverallOffsetY.LogicalPixels - documentView.VerticalViewOffset + minTableHeightInPixels,
								maxTableHeightInPixels );

							this.RichTextEditor.Cursor = Cursors.SizeNWSE;
						}
						else
						{
							_currentResizeConstraint = new ResizeConstraint( 0, 0, 0, 0 );
						}
					}
					
					break;
				}

				case RichTextHitTestResultArea.TableColumnHeader:
				{
					this.CurrentMouseActivityType = MouseActivityType.SelectTableColumn;

					// Ctrl or Shift extends the selection only when the previous mouse activity
					// was also column selection.
					if ( this._lastMouseActivityType == MouseActivityType.SelectTableColumn && (ctrlDown || shiftDown))
					{
						if ( ctrlDown )
						{
							selection.AddColumnCellsToSelectionHelper( 
								currentMouseDownHitTestInfo.TableCellLayoutNode,
								currentMouseDownHitTestInfo.TableNode,
								false, 
								false );
						}
						// Handle shift + single column selection where a shift + mouse down process already occurred
						// for another column.
						//
						else if (
							this._selectTableColumnAnchorHitTestInfo.TableNode == currentMouseDownHitTestInfo.TableNode )
						{
							int anchorCellColumn = this._selectTableColumnAnchorHitTestInfo.TableCellLayoutNode.Column;
							int selectColumnCellColumn = currentMouseDownHitTestInfo.TableCellLayoutNode.Column;

							if ( anchorCellColumn != selectColumnCellColumn )
							{
								NormalizedStartEnd normalizedStartEnd = new NormalizedStartEnd(
									anchorCellColumn,
									selectColumnCellColumn );

								// The selection runs in reverse when the clicked column is before
								// the anchor column.
								bool isReverseSelection = selectColumnCellColumn < anchorCellColumn;

								selection.AddCellsToSelectionHelper(
									currentMouseDownHitTestInfo.TableNode.GetCellsInColumns(
										normalizedStartEnd.Start,
										normalizedStartEnd.Count,
										true ),
									isReverseSelection,
									true
								);
							}
						}
					}
					else
					{
						if ( this._lastMouseActivityType != MouseActivityType.SelectTableColumn ||
							!(ctrlDown || shiftDown))
						{
							this._selectTableColumnAnchorHitTestInfo = 
								currentMouseDownHitTestInfo.Clone();
						}

						TableCellNode[] selectedCells = selection.AddColumnCellsToSelectionHelper( 
							currentMouseDownHitTestInfo.TableCellLayoutNode,
							currentMouseDownHitTestInfo.TableNode,
							false, 
							true ).ToArray();

						// The reference start is the first selected cell.
						selection.SelectionStartReferenceOffset =
							(selectedCells[0]).GetDocumentOffset();
					}
					break;
				}

				case RichTextHitTestResultArea.TableRowHeader:
				{
					this.CurrentMouseActivityType = MouseActivityType.SelectTableRow;

					// If we're multi-selecting, just add the cells in this row to the
					// selection.
					if ( this._lastMouseActivityType == MouseActivityType.SelectTableRow &&
						(ctrlDown || shiftDown) )
					{
						if ( ctrlDown )
						{
							selection.AddRowCellsToSelectionHelper( 
								currentMouseDownHitTestInfo.TableRowLayoutNode,
								currentMouseDownHitTestInfo.TableNode,
								false, 
								false );
						}
						// Handle shift + single row selection where a shift + mouse down process already occurred
						// for another row.
						//
						else if (
							this._selectTableRowAnchorHitTestInfo.TableNode == currentMouseDownHitTestInfo.TableNode )
						{
							int anchorCellRow = this._selectTableRowAnchorHitTestInfo.TableRowLayoutNode.Row;
							int selectRowCellRow = currentMouseDownHitTestInfo.TableRowLayoutNode.Row;

							if ( anchorCellRow != selectRowCellRow )
							{
								NormalizedStartEnd normalizedStartEnd = new NormalizedStartEnd(
									anchorCellRow,
									selectRowCellRow );

								bool isReverseSelection = selectRowCellRow < anchorCellRow;

								selection.AddCellsToSelectionHelper(
									currentMouseDownHitTestInfo.TableNode.GetCellsInRows(
										normalizedStartEnd.Start,
										normalizedStartEnd.Count,
										true ),
									isReverseSelection,
									true
								);
							}
						}
					}
					else
					{
						if ( this._lastMouseActivityType != MouseActivityType.SelectTableRow ||
							!(ctrlDown || shiftDown))
						{
							this._selectTableRowAnchorHitTestInfo =
								currentMouseDownHitTestInfo.Clone();
						}

						selection.AddRowCellsToSelectionHelper( 
							currentMouseDownHitTestInfo.TableRowLayoutNode, 
							currentMouseDownHitTestInfo.TableNode,
							false, 
							true );

						selection.SelectionStartReferenceOffset =
							currentMouseDownHitTestInfo.TableRowLayoutNode.DocumentNode.GetDocumentOffset();
					}
					break;
				}

				case RichTextHitTestResultArea.TableCell:
				{
					this.CurrentMouseActivityType = MouseActivityType.SelectTableCell;

					// Extension applies only when the previous activity was also cell selection
					// and Ctrl or Shift is held.
					if ( this._lastMouseActivityType == MouseActivityType.SelectTableCell &&
						(ctrlDown || shiftDown))
					{
						if ( ctrlDown == true )
						{
							selection.AddCellsToSelectionHelper(
								new TableCellNode[] {currentMouseDownHitTestInfo.TableCellNode},
								false, false );
						}
						// Handle shift + rectangular selection where a shift + mouse down process already occurred
						// for another area of the same table.
						//
						else if ( 
							this._selectTableCellAnchorHitTestInfo.TableNode == currentMouseDownHitTestInfo.TableNode )
						{
							NormalizedStartEnd normalizedColumnStartEnd = new NormalizedStartEnd(
								this._selectTableCellAnchorHitTestInfo.TableCellLayoutNode.Column,
								currentMouseDownHitTestInfo.TableCellLayoutNode.Column );

							NormalizedStartEnd normalizedRowStartEnd = new NormalizedStartEnd(
								this._selectTableCellAnchorHitTestInfo.TableCellLayoutNode.Row,
								currentMouseDownHitTestInfo.TableCellLayoutNode.Row );

							// Reverse is decided by document offset, not by row or column.
							bool isReverseSelection = currentMouseDownHitTestInfo.GetDocumentOffset() < this._selectTableCellAnchorHitTestInfo.GetDocumentOffset();

							selection.AddCellsToSelectionFromRectangularArea(
								normalizedRowStartEnd.Start, 
								normalizedRowStartEnd.Count, 
								normalizedColumnStartEnd.Start, 
								normalizedColumnStartEnd.Count, 
								this._selectTableCellAnchorHitTestInfo.TableNode, 
								isReverseSelection,
								true, 
								true);
						}
					}
					else
					{
						if ( this._lastMouseActivityType != MouseActivityType.SelectTableCell ||
							!(ctrlDown || shiftDown))
						{
							this._selectTableCellAnchorHitTestInfo =
								currentMouseDownHitTestInfo.Clone();
						}

						TableCellNode[] selectedCells = new TableCellNode[] { currentMouseDownHitTestInfo.TableCellNode };

						selection.AddCellsToSelectionHelper(
							selectedCells,
							false,
							true );

						selection.SelectionStartReferenceOffset =
							selectedCells[0].GetDocumentOffset();
					}
					break;
				}

				case RichTextHitTestResultArea.ListIndicator:
				{
					this.CurrentMouseActivityType = MouseActivityType.SelectBullet;
					selection.SelectListIndicatorAtPoint( 
						documentView.LayoutPointFromTextAreaPoint( 
						currentMouseDownHitTestInfo.TextAreaPoint ) );
					break;
				}
					
				// Default select logic.
				default:
				{						
					this.PerformDefaultMouseDownSelectionLogic( currentMouseDownHitTestInfo, selection, documentView );

					break;
				}
			}

			// Reset the flag so we can track only those selection changes
			// that follow this mouse down.
			_selectionChangedSinceMouseDown = false;

            documentView.KeyboardHandler.ResetCachedCharacterSettingsFromLastBackspace();
		}

		#endregion //ProcessMouseDownPoint   
    
		#region RaiseSelectionChangedEvents
		internal void RaiseSelectionChangedEvents()
		{
			RichDocumentView documentView = this.DocumentView;

			// Selection changed events
			if ( _lastEventSelectionRange != null )
			{
				// Don't raise the event if the selection is the same as the last call.
				if ( this.Selection.Range.Start != _lastEventSelectionRange.Start ||
					this.Selection.Range.End != _lastEventSelectionRange.End )
				{
					// If the caret has moved, raise the events.
					documentView.RaiseSelectionChanged( new RichTextSelectionChangedEventArgs( documentView ) );

					// We need to be able to keep the caret in view at all times, even while selecting text, so the
					// editor is notified as well.
					this.RichTextEditor.RaiseSelectionChanged( new RichTextSelectionChangedEventArgs( documentView ) );
				}
			}

			// Set the visibility of the Caret.
			documentView.Caret.UpdateVisibility();

			// Reset the last event's selection.
			_lastEventSelectionRange = this.Selection.Range.Clone();
		}
		#endregion //RaiseSelectionChangedEvents

		#region Redo

		/// <summary>
		/// Redoes the last undone operation.
		/// </summary>
		/// <seealso cref="Undo"/>
		/// <seealso cref="XamRichTextEditor.CanRedo"/>
		/// <seealso cref="XamRichTextEditor.CanUndo"/>
		public void Redo()
		{
			XamRichTextEditor editor = this.RichTextEditor;

			// Sanity check.
			if ( editor.Document == null )
				return;

			// Make sure we're not read only.
			if ( editor.IsReadOnlyResolved )
				return;

			Infragistics.Undo.UndoManager undoManager = editor.Document.UndoManager;

			// If there is an operation to redo, Redo once.
			if ( undoManager.CanRedo )
			{
				// Only one step is redone per call. Command states are refreshed afterwards so
				// Undo and Redo availability updates.
				undoManager.Redo(1);

				CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
			}
		}

		#endregion // Redo

		#region SelectPageDown

		internal void SelectPageDown()
		{
			this.MovePageUpDownHelper( false, true, false );
		}

		#endregion // SelectPageDown

		#region SelectPageUp

		internal void SelectPageUp()
		{
			this.MovePageUpDownHelper( true, true, false );
		}

		#endregion // SelectPageUp

		#region SelectToBottomOfPage

		internal void SelectToBottomOfPage()
		{
			this.MovePageUpDownHelper( false, true, true );
		}

		#endregion // SelectToBottomOfPage

		#region SelectToTopOfPage

		internal void SelectToTopOfPage()
		{
			this.MovePageUpDownHelper( true, true, true );
		}

		#endregion // SelectToTopOfPage

		#region Undo

		/// <summary>
		/// Undoes the last operation.  The same as the edit menu option.
		/// </summary>
		/// <seealso cref="Redo"/>
		/// <seealso cref="XamRichTextEditor.CanRedo"/>
		/// <seealso cref="XamRichTextEditor.CanUndo"/>
		public void Undo()
		{
			XamRichTextEditor editor = this.RichTextEditor;

			// Sanity check.
			if ( this.RichTextEditor.Document == null )
				return;

			// Make sure we're not read only.
			if ( editor.IsReadOnlyResolved )
				return;

			Infragistics.Undo.UndoManager undoManager = editor.Document.UndoManager;

			// If there's an operation to undo, Undo once.
			if ( undoManager.CanUndo )
			{
				// Only one step is undone per call, followed by a refresh of the command states.
				undoManager.Undo(1);

				CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
			}
		}

		#endregion // Undo

		#region UpdateSelectionWithCaretLocation

		internal void UpdateSelectionWithCaretLocation()
		{
			// This collapses the selection to the caret offset.
			int newOffset = this.DocumentView.Caret.DocumentOffset.Offset;
			this.Selection.SetRange( newOffset, newOffset);
		}

		#endregion // UpdateSelectionWithCaretLocation

		#endregion // Public

		#region Private

        #region ClearTableSelectionAnchorHitTestInfos
        /// <summary>
        /// This keeps the anchor matching the clicked header or cell, so Shift can extend from it.
        /// Any other area clears all three anchors.
        /// </summary>
        private void ClearTableSelectionAnchorHitTestInfos(RichTextHitTestResultArea currentHitTestArea)
		{
			// We only want to clear these hit test info properties if they have
			// changed mode of selection since the last mouse down.
			switch (currentHitTestArea)
			{
				case RichTextHitTestResultArea.TableColumnHeader:
					this._selectTableCellAnchorHitTestInfo = null;
					this._selectTableRowAnchorHitTestInfo = null;
					break;
				case RichTextHitTestResultArea.TableRowHeader:
					this._selectTableCellAnchorHitTestInfo = null;
					this._selectTableColumnAnchorHitTestInfo = null;
					break;
				case RichTextHitTestResultArea.TableCell:
					this._selectTableColumnAnchorHitTestInfo = null;
					this._selectTableRowAnchorHitTestInfo = null;
					break;
                default:
					this._selectTableColumnAnchorHitTestInfo = null;
					this._selectTableRowAnchorHitTestInfo = null;
					this._selectTableCellAnchorHitTestInfo = null;
					break;
			}
		}
        #endregion //ClearTableSelectionAnchorHitTestInfos

		#region RaisePropertyChanged
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		#endregion //RaisePropertyChanged

		#region SelectionActivityTypeFromMouseActivityType
		/// <summary>
		/// Any value not listed, including the resize and drag types, maps to None.
		/// </summary>
		private SelectionActivityType SelectionActivityTypeFromMouseActivityType(MouseActivityType mouseActivityType)
		{
			switch (mouseActivityType)
			{
				case MouseActivityType.None:
					return SelectionActivityType.None;

				case MouseActivityType.Select:
					return SelectionActivityType.Select;

				case MouseActivityType.MultiSelect:
					return SelectionActivityType.MultiSelect;

				case MouseActivityType.SelectTableColumn:
					return SelectionActivityType.TableColumn;

				case MouseActivityType.SelectTableRow:
					return SelectionActivityType.TableRow;

				case MouseActivityType.SelectTableCell:
					return SelectionActivityType.TableArea;

				case MouseActivityType.SelectInsideTableCell:
					return SelectionActivityType.CharactersInsideTableCell;

				case MouseActivityType.SelectBullet:
					return SelectionActivityType.ListIndicator;

				default:
					return SelectionActivityType.None;
			}
		}
		#endregion //SelectionActivityTypeFromMouseActivityType

        #region UpdateCommandsStatus
        private void UpdateCommandsStatus()
        {
            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }
        #endregion //UpdateCommandsStatus
		#endregion //Private        

		#endregion //Methods

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when the value of a property is changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // INotifyPropertyChanged Members
    }
}
