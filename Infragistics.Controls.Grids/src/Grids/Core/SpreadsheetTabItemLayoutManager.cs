using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows;

using Infragistics.Controls.Core;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// This class handles the layout used by SpreadsheetTabPanel, hence ensuring the TabPanel contains only presentation logic.
	/// </summary>
	internal abstract class SpreadsheetTabItemLayoutManager<TVisual>
	{
		#region Fields

		private SpreadsheetTabManager _tabManager;
		private IPropertyChangeListener _listener;
		private List<TVisual> _tabs;
		private bool _bringActiveIntoView;
		private SpreadsheetTabInfo _tabBeingDragged;
		private int _newTabIndex;
		private PlatformTimer _dragScrollTimer;
		private bool _dragScrollPrevious;
		private bool _isPositionIndicatorPending;
		private TimedOperation _dragStartTimer;
		private Point? _mouseDownPoint;

		#endregion Fields

		#region Constructor
		public SpreadsheetTabItemLayoutManager()
		{
			// Listener routes tab manager notifications to OnPrivateSubObjectPropertyChanged.
			_listener = new PropertyChangeListener<SpreadsheetTabItemLayoutManager<TVisual>>(this, OnPrivateSubObjectPropertyChanged, false);
			_tabs = new List<TVisual>();
		}
		#endregion // Constructor

		#region Private/Internal Members

		#region Properties

		internal SpreadsheetTabInfo TabBeingDragged
		{
			get { return _tabBeingDragged; }
		}

		internal SpreadsheetTabManager TabManager
		{
			get { return _tabManager; }
			set
			{
				if (value == _tabManager)
				{
					return;
				}

				SpreadsheetTabManager oldValue = _tabManager;

				// A drag in progress refers to the old manager's tabs, so it is cancelled before
				// switching.
				this.EndDrag(true);

				PropertyChangeListenerList.ManageListenerHelper<SpreadsheetTabManager>(ref _tabManager, value, _listener, true);

				OnTabManagerChanged(oldValue, value);
			}
		}

		#endregion // Properties

		#region Methods

		#region Protected

		protected abstract void OnTabManagerChanged(SpreadsheetTabManager oldValue, SpreadsheetTabManager newValue);

		protected abstract SpreadsheetTabInfo GetTab(TVisual visual);

		protected abstract Point GetRelativePosition(TVisual visual, double x, double y);

		protected abstract bool CaptureMouse();

		protected abstract void OnDragStarted();

		protected abstract void PositionDropIndicator();

		protected abstract double GetTabItemAreaWidth();

		#region Layout

		protected abstract TVisual CreateVisual(SpreadsheetTabInfo tab);

		protected abstract void RemoveVisual(TVisual visual);

		protected abstract double GetDesiredItemWidth(TVisual visual);

		protected abstract double GetDesiredItemHeight();

		protected abstract void ArrangeVisual(TVisual visual, Rect arrangeRect);

		protected abstract void InvalidateMeasure();

		protected abstract void InvalidateArrange();

		#endregion // Layout

		protected abstract void OnDragEnded();

		protected abstract void VerifyItemDesiredSizes();

		#endregion Protected

		#region Internal

		internal abstract Spreadsheet Spreadsheet { get; }

		internal IList<TVisual> TabVisuals
		{
			get { return _tabs; }
		}

		#endregion // Internal

		#endregion // Methods

		#region Mouse

		protected abstract void ReleaseMouseCapture();

		protected abstract bool CaptureMouseForTab(TVisual tab);

		protected abstract void ReleaseMouseCaptureForTab(TVisual tab);

		#endregion // Mouse

		#endregion // Private/Internal Members

		#region Internal Type-Exposed Implementation

		#region Layout

		#region Arrange

		/// <summary>
		/// Lays tabs out from FirstVisibleTabIndex rightwards starting at x 0, then earlier tabs
		/// leftwards into negative x, and reports which sides overflow.
		/// </summary>
		internal void Arrange(double finalWidth, double finalHeight)
		{
			// The rectangle to arrange each tab panel in.
			Rect arrangeRect = new Rect(0, 0, 0, finalHeight);

			if (_tabManager != null)
			{
				_tabManager.ActualWidth = finalWidth;
			}

			if (_tabs.Count > 0)
			{
				// Bringing the active tab into view may change FirstVisibleTabIndex, so it must
				// happen before that value is read.
				if (_bringActiveIntoView && _tabManager.ActiveTab != null)
				{
					_tabManager.BringIntoView(_tabManager.ActiveTab.Index);
				}

				// Clamped so a stale first index beyond the tab count still starts at the last
				// tab.
				int firstIndex = Math.Min(_tabManager.FirstVisibleTabIndex, _tabs.Count - 1);

				// The number of tab items to arrange.
				int arrangedCount = _tabs.Count;

				// The number of pixels left to arrange tabs in.
				double remainingWidth = finalWidth;

				// Keeps track of the number of visible tab items whose width exceeds the remaining width to arrange them in.
				int exceedingWidthCount = 0;

				// Keeps track of the number of tabs that were actually rendered.
				int renderedTabCount = 0;

				// Arrange the visible tabs from left to right.
				for (int i = firstIndex; i < arrangedCount; i++)
				{
					// Get the width of the next tab to arrange.
					if (arrangeRect.Width > 0)
					{
						// Spacing is added only after a tab with width, so hidden zero-width tabs
						// do not add gaps; a negative spacing can never move x backwards.
						arrangeRect.X += Math.Max(arrangeRect.Width + _tabManager.InterTabSpacing, 0);
					}

					TVisual visual = _tabs[i];
					SpreadsheetTabInfo tab = this.GetTab(visual);
					arrangeRect.Width = tab.ActualWidth;

					// Arrange the tab.
					this.ArrangeVisual(visual, arrangeRect);

					tab.OnArranged(arrangeRect);

					// Keep track of the number of tabs rendered.
					if (arrangeRect.Width > 0)
					{
						++renderedTabCount;

						// See if the current tab exceeds the remaining width to arrange it in.
						if (remainingWidth < 0)
						{
							++exceedingWidthCount;
						}
					}

					// Update the remaining size available.
					remainingWidth -= arrangeRect.Width;
				}

				// Determine if there are any invisible tabs to the right of the visible tabs.
				bool isFirstTabsVisible = ((arrangeRect.Right > finalWidth) && (exceedingWidthCount > 0 || renderedTabCount > 1));
				_tabManager.IsNextItemOutOfView = isFirstTabsVisible;

				// Arrange the visible tabs from right to left.
				arrangeRect.X = 0;
				for (int i = firstIndex - 1; i >= 0; i--)
				{
					// Get the width of the next tab to arrange.
					TVisual visual = _tabs[i];
					SpreadsheetTabInfo tab = this.GetTab(visual);
					arrangeRect.Width = tab.ActualWidth;
					// Moves left by width plus spacing, so the nearest earlier tab ends one
					// spacing before x 0.
					arrangeRect.X -= Math.Max(arrangeRect.Width + _tabManager.InterTabSpacing, 0);

					// Arrange the tab.
					this.ArrangeVisual(visual, arrangeRect);

					tab.OnArranged(arrangeRect);
				}

				// Determine if there are any invisible tabs to the left of the visible tabs.
				_tabManager.IsPreviousItemOutOfView = arrangeRect.X < 0;
			}

			if (_isPositionIndicatorPending)
			{
				this.PositionDropIndicatorInternal();
			}

			// Cleared after each arrange so bring-into-view runs once per request.
			_bringActiveIntoView = false;
		}

		#endregion // Arrange

		#region InvalidateLayout

		internal void InvalidateLayout()
		{
			this.InvalidateMeasure();
			this.InvalidateArrange();
		}

		#endregion // InvalidateLayout

		#region Measure

		/// <summary>
		/// Rebuilds the visual list in the manager's tab order, reusing existing visuals per tab
		/// info and creating the rest.
		/// </summary>
		internal Size Measure()
		{
			Size availableSize = new Size();

			// Get our current tabs.
			Dictionary<SpreadsheetTabInfo, TVisual> tabsOld = _tabs.ToDictionary(t => GetTab(t));

			// Clear out the old tabs, so we can re-add them below.
			this._tabs.Clear();

			if (_tabManager != null)
			{
				// Retrieve the starting point of the visible tabs.
				int visibleTabIndexStart = _tabManager.FirstVisibleTabIndex;

				// Iterate over each tab...
				foreach (SpreadsheetTabInfo tab in _tabManager.Tabs)
				{
					TVisual visual;

					// Retrieve the cached tab visual.
					if (tabsOld.TryGetValue(tab, out visual))
					{
						tabsOld.Remove(tab);
					}
					else
					{
						// Create a new visual.
						visual = this.CreateVisual(tab);

						tab.Element = visual;
					}

					// Add the tab visual to the list.
					this._tabs.Add(visual);
				}

				// Desired sizes are refreshed once for all visuals before their widths are read.
				this.VerifyItemDesiredSizes();

				// Iterate over the tab element, and retrieve their desired size.
				foreach (TVisual visual in _tabs)
				{
					SpreadsheetTabInfo tab = this.GetTab(visual);

					// Get the desired width of the tab.
					double desiredWidth = ( tab.Visibility == WorksheetVisibility.Visible ) ? GetDesiredItemWidth(visual) : 0.0;

					// Cache the desired width.
					tab.ActualWidth = desiredWidth;

					// Ensure that the tab is to be visible
					if (tab.Index >= visibleTabIndexStart)
					{
						// Update the required size, and skip the tab spacing for the first item.
						if (availableSize.Width > 0)
						{
							availableSize.Width += Math.Max(desiredWidth + _tabManager.InterTabSpacing, 0);
						}
						else  
						{
							availableSize.Width += desiredWidth;
						}
					}
				}

				// Retrieve the minimum height required by the tab items.
				availableSize.Height = this.GetDesiredItemHeight();
			}

			// Remove any old tab visuals.
			foreach (KeyValuePair<SpreadsheetTabInfo, TVisual> kvp in tabsOld)
			{
				RemoveVisual(kvp.Value);

				// Clears the element only if it still points at the removed visual, so a newer
				// visual for the same tab is kept.
				if (object.Equals(kvp.Value, kvp.Key.Element))
					kvp.Key.Element = null;
			}

			return availableSize;
		}

		#endregion // Measure

		#endregion // Layout

		#region Events

		internal void OnLostMouseCapture()
		{
			this.EndDrag(true);
		}

		internal void OnLostMouseCaptureForTab()
		{
			this.ClearMouseDownTabOffset();
			this.CancelDragTimer();
		}

		internal void OnMouseDown(InputProxy mouseProxy)
		{
			// Any new input at the top-level cancels an existing drag operation.
			this.EndDrag(true);
		}

		internal bool OnMouseDownTab(InputProxy mouseProxy, TVisual tabItem)
		{
			this.CancelDragTimer();

			Spreadsheet spreadsheet = this.Spreadsheet;
			SpreadsheetTabInfo tab = this.GetTab(tabItem);
			if (spreadsheet != null && tab != null)
			{
				InputContactChangeType elementContactType = mouseProxy.GetChangeType();
				if (elementContactType == InputContactChangeType.MouseRightButton)
				{
					// Right-clicking the tab should not change the active tab. However, if the tab is not selected, we want to select it.
					if (!this.IsEditingTab(tabItem) && spreadsheet != null && spreadsheet.TryExitEditMode(true))
					{
						if (spreadsheet.ViewResolved.Focus())
						{
							tab.OnMouseDown(false, false, false);
							spreadsheet.ViewResolved.ShowContextMenu(tab, mouseProxy.GetRelativePoint());
						}
					}

					return true;
				}
				else if (elementContactType == InputContactChangeType.MouseLeftButton)
				{
					this.ClearMouseDownTabOffset();

					// IF we have a double click in a tab, cancel any possible drag and initiate a tab rename.
					if (mouseProxy.GetInputClickCount() == 2 && spreadsheet.TabEditManager.IsEditingSupported && tab.IsActive)
					{
						// If mouse capture to the tab view occurred in mouse-down, we must release it here.
						this.ReleaseMouseCaptureForTab(tabItem);
						spreadsheet.ExecuteCommand(SpreadsheetCommandType.RenameWorksheet, null, tabItem);
					}
					else if (this.IsEditingTab(tabItem) || spreadsheet.TryExitEditMode(true))
					{
						if (spreadsheet.ViewResolved.Focus())
						{
							ModifierKeys modKeys = mouseProxy.GetModifierKeys();
							bool isCtrlKeyDown = (modKeys & ModifierKeys.Control) == ModifierKeys.Control;
							bool isShiftKeyDown = (modKeys & ModifierKeys.Shift) == ModifierKeys.Shift;

							// Don't allow dragging if the control key is pressed as this would prevent additional tabs from being selected.
							// Also, don't start a drag if the contact is already up.
							if (!isCtrlKeyDown && mouseProxy.IsInputContactPressed())
							{
								_mouseDownPoint = mouseProxy.GetRelativePoint();

								// Without capture there can be no drag, so the recorded press
								// point is dropped.
								if ( !this.CaptureMouseForTab(tabItem) )
								{
									this.ClearMouseDownTabOffset();
								}
								else
								{
									// Initiate a drag operation after a short timeout.
									_dragStartTimer = new TimedOperation(delegate()
									{
										this.OnStartTabDragTimeout(tabItem);
									}, SpreadsheetUtilities.DoubleClickTimeInMs);
								}
							}

							tab.OnMouseDown(isCtrlKeyDown, isShiftKeyDown, true);
						}
					}

					return true;
				}
			}

			return false;
		}

		private void OnPrivateSubObjectPropertyChanged(SpreadsheetTabItemLayoutManager<TVisual> panel, object sender, string property, object extraInfo)
		{
			panel.OnPrivateSubObjectPropertyChanged(sender, property, extraInfo);
		}

		// Extracted from OnMouseDownTab() in order to improve performance of that method.
		private void OnStartTabDragTimeout(TVisual visual)
		{
			this.StartTabDrag(visual);
		}

		internal bool OnMouseLeftButtonUp(InputProxy mouseProxy)
		{
			if (_tabBeingDragged != null)
			{
				this.EndDrag(false);

				return true;
			}

			return false;
		}

		internal bool OnMouseMove(InputProxy mouseProxy)
		{
			if (_tabBeingDragged != null)
			{
				// Calculate the position of the current mouse position relative to the receiving element.
				Point relativePoint = mouseProxy.GetRelativePoint();

				_isPositionIndicatorPending = true;
				// The indicator is repositioned only when the drop index changes; otherwise it
				// waits for the next arrange.
				int currentIndex = _newTabIndex;

				// If the mouse has entered a tab prior to any visible tabs.
				if (relativePoint.X < 0)
				{
					this.StartDragScrollTimer(true);
					_newTabIndex = this._tabManager.FirstVisibleTabIndex;
				}
				// If the mouse has entered a tab after all visible tabs.
				else if (relativePoint.X > this.GetTabItemAreaWidth())
				{
					this.StartDragScrollTimer(false);
					// Past the right edge the drop target is just after the last fully visible
					// tab.
					_newTabIndex = this._tabManager.GetLastFullyVisibleTab() + 1;
				}
				else
				{
					this.StopDragScrollTimer();
					_newTabIndex = GetTabFromPoint(relativePoint.X);
				}

				if (currentIndex != _newTabIndex)
				{
					this.PositionDropIndicatorInternal();
				}

				return true;
			}

			return false;
		}

		internal bool OnMouseMoveTab(InputProxy mouseProxy, TVisual tabItem)
		{
			if (_dragStartTimer != null && _mouseDownPoint != null)
			{
				Point relPoint = mouseProxy.GetRelativePoint();
				Point buttonDownPoint = _mouseDownPoint.Value;

				if (Math.Abs(relPoint.X - buttonDownPoint.X) > 16 ||
					Math.Abs(relPoint.Y - buttonDownPoint.Y) > 16)
				{
					StartTabDrag(tabItem);
				}

				return true;
			}

			return false;
		}

		internal bool OnMouseUpTab(InputProxy mouseProxy, TVisual tabItem)
		{
			// Either pending state means a press that did not become a drag, so both are cleared
			// and tab capture released.
			if (_dragStartTimer != null || _mouseDownPoint != null)
			{
				CancelDragTimer();

				ReleaseMouseCaptureForTab(tabItem);

				return true;
			}

			return false;
		}
		#endregion // Mouse

		#region DropIndicator

		/// <summary>
		/// Indexes below the first visible tab map to that tab's left edge, indexes past the end
		/// map to the right edge of the last tab. The rectangle is centred on that x and placed
		/// directly above the strip.
		/// </summary>
		internal Rect CalculateDropIndicatorPosition(double contentWidth, double contentHeight)
		{
			TVisual visual;
			double offsetX = 0;

			if (_newTabIndex < _tabManager.FirstVisibleTabIndex)
			{
				visual = _tabs[_tabManager.FirstVisibleTabIndex];
			}
			else if (_newTabIndex >= _tabs.Count)
			{
				visual = _tabs.Last();
				offsetX = GetTab(visual).ActualWidth;
			}
			else
			{
				visual = _tabs[_newTabIndex];
			}

			Point indicatorPoint = GetRelativePosition(visual, offsetX, 0);
			// offset the indicator half width
			Rect dropIndicatorPos = new Rect(indicatorPoint.X - contentWidth / 2, -contentHeight, contentWidth, contentHeight);


			return dropIndicatorPos;
		}

		#endregion // DropIndicator 

		#region Misc

		private void CancelDragTimer()
		{
			if (_dragStartTimer != null)
			{
				_dragStartTimer.Cancel();
				_dragStartTimer = null;
			}
		}

		private void ClearMouseDownTabOffset()
		{
			_mouseDownPoint = null;
		}

		private bool IsEditingTab(TVisual tabItem)
		{
			SpreadsheetTabInfo tab = this.GetTab(tabItem);
			return tab != null && tab == _tabManager.TabInEdit;
		}

		#endregion // Misc

		#endregion // Internal Type-Exposed Implementation

		#region Private Type-Exposed Implementation

		#region Events

		#region OnPrivateSubObjectPropertyChanged
		private void OnPrivateSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			switch (property)
			{
				case "Add":
				case "Remove":
				case "Move":
				case "Replace":
				case "Reset":
					{
						if (this.TabManager.IsSelectedTabsSource(sender) || this.TabManager.IsTabsSource(sender))
						{
							this.InvalidateMeasure();
							this.InvalidateArrange();
						}
						break;
					}

				case "FirstVisibleTabIndex":
				case "InterTabSpacing":
					{
						if (sender != this.TabManager)
						{
							break;
						}

						this.CancelDragTimer();

						this.InvalidateMeasure();
						this.InvalidateArrange();
						break;
					}

				case "ActiveTab":
					{
						if (sender != this.TabManager)
						{
							break;
						}

						_bringActiveIntoView = true;

						this.InvalidateArrange();
						break;
					}
				case "Visibility":
					{
						if ( sender is SpreadsheetTabInfo )
						{
							this.InvalidateMeasure();
							this.InvalidateArrange();
						}

						break;
					}
			}
		}
		#endregion // OnPrivateSubObjectPropertyChanged
		#endregion // Events

		#region Methods

		#region Private

		#region DragDrop

		#region DragScrollTimer


		private void StartDragScrollTimer(bool previous)
		{
			_dragScrollPrevious = previous;

			if (_dragScrollTimer == null)
			{
				_dragScrollTimer = new PlatformTimer();
				// Scrolls one sheet every 250 ms while the pointer stays beyond the strip's edge.
				_dragScrollTimer.Interval = 250;
				_dragScrollTimer.Tick += this.OnDragScrollTimerTick;
			}

			if (_dragScrollTimer.IsEnabled == false)
			{
				_dragScrollTimer.Start();
			}
		}

		private void OnDragScrollTimerTick(object sender, EventArgs e)
		{
			if (_dragScrollPrevious)
			{
				if (_tabManager.IsPreviousItemOutOfView)
				{
					this.Spreadsheet.ExecuteCommand(SpreadsheetCommandType.ScrollPreviousWorksheet, null, null);
					_isPositionIndicatorPending = true;
					_newTabIndex = this._tabManager.FirstVisibleTabIndex;
				}
			}
			else
			{
				if (_tabManager.IsNextItemOutOfView)
				{
					this.Spreadsheet.ExecuteCommand(SpreadsheetCommandType.ScrollNextWorksheet, null, null);
					_isPositionIndicatorPending = true;
					_newTabIndex = this._tabManager.GetLastFullyVisibleTab() + 1;
				}
			}
		}

		private void StopDragScrollTimer()
		{
			if (_dragScrollTimer != null)
			{
				_dragScrollTimer.Stop();
			}
		}
		#endregion  // DragScrollTimer

		private void EndDrag(bool cancel)
		{
			if (_tabBeingDragged != null)
			{
				// Drag state is cleared before the move so that change notifications raised by it
				// see no drag in progress.
				int insertIndex = _newTabIndex;

				SpreadsheetTabInfo tab = _tabBeingDragged;
				_newTabIndex = -1;
				_isPositionIndicatorPending = false;
				_tabBeingDragged = null;
                
                this.ReleaseMouseCapture();
                
                this.StopDragScrollTimer();
				this.OnDragEnded();

				if (!cancel && _tabManager.Workbook != null)
				{
					// Moves selected sheets from highest index down, each to the same insert
					// point, so they keep their relative order; each sheet before the target
					// shifts the target left by one.
					var selTabs = _tabManager.SelectedTabs.OrderByDescending(t => t.Index).ToArray();
					int dragTabIndex = tab.Index;

					// Dropping just before or just after the dragged tab is no move.
					if (insertIndex != dragTabIndex && insertIndex != dragTabIndex + 1)
					{
						foreach (SpreadsheetTabInfo curTab in selTabs)
						{
							if (curTab.Index < insertIndex)
							{
								insertIndex--;
							}

							curTab.Worksheet.MoveToIndex(insertIndex);
						}

						SpreadsheetTabInfo activeTab = _tabManager.ActiveTab;
						if (activeTab != null)
						{
							// When several tabs were moved, only the active tab stays selected.
							if (_tabManager.SelectedTabs.Count > 1)
							{
								foreach (SpreadsheetTabInfo selTab in _tabManager.SelectedTabs.ToArray())
								{
									if (selTab != activeTab)
									{
										selTab.Worksheet.IsTabSelected = false;
									}
								}
							}

							this.RequestBringIntoView(activeTab);
						}
					}
				}
			}
		}

		#region GetTabFromPoint
		/// <summary>
		/// Returns the index of the first visible-width tab whose right edge is at or past pos, or
		/// the tab count if pos lies past all tabs.
		/// </summary>
		private int GetTabFromPoint(double pos)
		{
			// Retrieve the starting point of the visible tabs.
			int tabIndex = Math.Min(_tabManager.FirstVisibleTabIndex, _tabs.Count - 1);
			int count = _tabs.Count;

			// First offset itemWidth by -_interTabSpacing since the first visible item doesn't have any tab spacing applied.
			// Then loop through items until we find the tab the mouse is hovering over.
			double itemWidth = 0;
			double offset = 0;

			for (int index = tabIndex; index < count; index++)
			{
				offset += Math.Max(itemWidth + _tabManager.InterTabSpacing, 0);

				TVisual visual = _tabs[index];
				itemWidth = this.GetTab(visual).ActualWidth;

				if (itemWidth > 0)
				{
					// If the mouse position occurs before the current position + tab width, then we've found the item.
					if (pos <= offset + itemWidth)
					{
						return index;
					}
				}
			}

			return _tabs.Count;
		}
		#endregion

		private void PositionDropIndicatorInternal()
		{
			_isPositionIndicatorPending = false;
			this.PositionDropIndicator();
		}

		internal bool RequestBringIntoView(SpreadsheetTabInfo tab)
		{
			if (tab != null)
			{
				if (tab.IsActive)
				{
					_bringActiveIntoView = true;
					this.InvalidateArrange();
					return true;
				}
				else if (tab != null)
				{
					_tabManager.BringIntoView(tab.Index);
				}
			}
			return false;
		}

		internal void StartDrag(TVisual sheetTabItem, Point? pt)
		{
			// Reset the drag state (just in case)
			this.EndDrag(true);

			_tabBeingDragged = this.GetTab(sheetTabItem);
			_newTabIndex = _tabBeingDragged.Index;

			// If the mouse capture fails, don't start the drag.
			if (!this.CaptureMouse())  
			{
				_tabBeingDragged = null;
				return;
			}

			// If we have a valid drag,
			if (_tabBeingDragged != null)
			{
				this.OnDragStarted();
				this.PositionDropIndicatorInternal();
			}
		}

		private void StartTabDrag(TVisual visual)
		{
			Point? origPos = _mouseDownPoint;

			CancelDragTimer();

			ReleaseMouseCaptureForTab(visual);

			SpreadsheetTabInfo tab = GetTab(visual);

			if (tab != null)
			{
				// Reordering is refused when the workbook is gone or its structure is protected.
				if (tab.Worksheet.Workbook == null || tab.Worksheet.Workbook.Protection.AllowEditStructure == false)
				{
					return;
				}
			}

			// If we're currently editing a tab, bring that edit viewer back into sync before we start dragging.
			Spreadsheet spreadsheet = this.Spreadsheet;
			if (spreadsheet != null && spreadsheet.TryExitEditMode(true))
			{
				this.StartDrag(visual, origPos);
			}
		}


		#endregion // DragDrop

		#endregion // Private

		#endregion // Methods

		#endregion // Private Type-Exposed Implementation
	}
}
