using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Threading;
using Infragistics.Controls;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Core;
using Infragistics.Collections;
using Infragistics.Documents.Excel;

namespace Infragistics.AutomationPeers
{
	/// <summary>
	/// Grid peer for the active pane of one worksheet tab. It exposes the visible cells as children
	/// and implements the UI Automation grid and selection patterns over them.
	/// </summary>
	internal class WorksheetGridAutomationPeer : AutomationPeerProxy, IGridProvider, ISelectionProvider
	{
		private WorksheetTabItemAutomationPeer _parent;
		private IPropertyChangeListener _listener;
		/// <summary>
		/// Null until the count getter has been read once; UpdateCount raises no change event
		/// before then.
		/// </summary>
		private int? _lastRowCount;
		private int? _lastColCount;

		internal readonly XamSpreadsheet Control;

		// keep a list of child peers that are hittable
		private List<WorksheetCellAutomationPeer> _cellPeers;

		// Track the dirty operation so we don't invalidate the selction repeatedly
		private DispatcherOperation _dirtySelectionOperation;

		// We are keeping a list of already created weakly cached pane cells so we don't have
		// to create new peer elements every time GetChildren gets fired 
		private WeakDictionary<SpreadsheetPane, Dictionary<SpreadsheetCell, WeakReference>> _paneCellPeers;

		internal WorksheetGridAutomationPeer(WorksheetTabItemAutomationPeer parent)
		{
			this._parent = parent;
			this._cellPeers = new List<WorksheetCellAutomationPeer>();
			// Panes are held weakly, so a cache entry goes away together with its pane.
			this._paneCellPeers = new WeakDictionary<SpreadsheetPane, Dictionary<SpreadsheetCell, WeakReference>>(true, false);
			// The owning spreadsheet is found by walking up from the pane area element. If none is
			// found, GetChildrenCore adds no cell peers.
			this.Control = PresentationUtilities.GetVisualAncestor<XamSpreadsheet>(parent.PaneAreaPeer.Owner, null, null);

			// The static overload below is the callback, so the listener does not capture an
			// instance delegate of this peer.
			this._listener = new PropertyChangeListener<WorksheetGridAutomationPeer>(this, OnSubObjectPropertyChanged, false);

			SpreadsheetPane pane = this._parent.Pane;
			if (pane != null)
			{
				// These subscriptions must be matched by the RemoveListener calls in Dispose,
				// which the tab peer makes whenever its pane changes.
				SpreadsheetUtilities.AddListener(pane.RowScrollRegion, this._listener, true);
				SpreadsheetUtilities.AddListener(pane.ColumnScrollRegion, this._listener, true);
			}
		}

		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			return AutomationControlType.DataGrid;
		}

		/// <summary>
		/// Rebuilds _cellPeers from the cell values of every pane. GetItem and GetSelection search
		/// that list, so both call GetChildren first.
		/// </summary>
		protected override List<AutomationPeer> GetChildrenCore()
		{
			// get any children whose data context may have changed 
			List<AutomationPeer> children = base.GetChildrenCore();

			if ( this.Control != null )
			{
				if (children == null)
					children = new List<AutomationPeer>();

				// The list is cleared here but refilled only when a pane manager exists. A null
				// manager therefore leaves the grid with no cell peers.
				this._cellPeers.Clear();

				SpreadsheetPaneManager manager = this._parent.Parent.SheetPaneManager;
				SpreadsheetSelection selection = this._parent.Pane != null ? this._parent.Pane.ActiveSelection : null;

				if (manager != null)
				{

					// get a list to store any expired cell peers
					List<SpreadsheetCell> list = new List<SpreadsheetCell>();

					// enumerate the panes managed by the pane manager. Note: some of them may
					// not be visible or active
					foreach (SpreadsheetPane pane in manager.Panes)
					{
						// clear the expired cell values list
						list.Clear();

						// get the peers collection for the pane. Note: the returned collection
						// will be the weakly cached collection in the weak dictionary
						Dictionary<SpreadsheetCell, WeakReference> peersCollectionForPane;
						// Cells whose peers have been collected are removed first, so the cache
						// does not grow with every cell that scrolls out of view.
						if (!this._paneCellPeers.TryGetValue(pane, out peersCollectionForPane))
						{
							// if we reach here it means we don't have that collection we need
							// to create a new one and cache it in the weak dictionary
							this._paneCellPeers[pane] = peersCollectionForPane = new Dictionary<SpreadsheetCell, WeakReference>();
						}
						else
						{
							// scan the cached collection for expired peers and add them to the list
							foreach (KeyValuePair<SpreadsheetCell, WeakReference> kvp in peersCollectionForPane)
							{
								// A collected peer leaves a null target. Removal happens in a
								// second loop because a Dictionary cannot be changed while it is
								// being enumerated.
								if (null == CoreUtilities.GetWeakReferenceTargetSafe(kvp.Value))
									list.Add(kvp.Key);
							}

							// remove the peer entries for any expired peer cells
							foreach (SpreadsheetCell cell in list)
								peersCollectionForPane.Remove(cell);
						}

						// enumerate the pane's cell values
						foreach (SpreadsheetCellValueInfo info in pane.CellValuesInternal)
						{
							// get the cell being referred by the value info. If the value info
							// refers to a cell in a merged cell range we need to get the top-left
							// cell of the merged range. Otherwise we just create a new SpreadsheetCell
							// object
							SpreadsheetCellRange cellRange =
								info.IsMergedCell && selection != null
								? selection.GetCellRange(new SpreadsheetCell(info.StartRowIndex, info.StartColumnIndex))
								: new SpreadsheetCellRange(info.StartRowIndex, info.StartColumnIndex);

							// look up a cached peer for the cell
							WeakReference weakPeer;
							// Cached peers are keyed by the upper-left cell, so every cell of a
							// merged range maps to one entry.
							WorksheetCellAutomationPeer peer = null;
							if (peersCollectionForPane != null
								&& peersCollectionForPane.TryGetValue(cellRange.UpperLeft, out weakPeer))
							{
								// get the peer from the weak reference target
								peer = CoreUtilities.GetWeakReferenceTargetSafe(weakPeer) as WorksheetCellAutomationPeer;
							}

							// if we have no peer or the peer's cell range doesn't match we need to
							// create a new peer
							if (peer == null || peer.Cell != cellRange)
							{
								// create a new peer and cache it in the dictionary
								peer = new WorksheetCellAutomationPeer(cellRange, pane);
								// A peer whose range no longer matches, for example after a merge
								// or unmerge, is replaced under the same key.
								peersCollectionForPane[cellRange.UpperLeft] = new WeakReference(peer);
							}

							// add the peer to our cell peers collection
							this._cellPeers.Add(peer);

						}
					}

					// finally add the list of created peers to our childrenList
					children.AddRange(this._cellPeers);
				}
			}
			return children;
		}

		protected override string GetClassNameCore()
		{
			return "WorksheetGrid";
		}

		public override object GetPattern(PatternInterface patternInterface)
		{
			// Both the grid and selection patterns are implemented by this peer itself.
			if (patternInterface == PatternInterface.Grid)
				return this;


			if (patternInterface == PatternInterface.Selection)
				return this;


			return base.GetPattern(patternInterface);
		}

		/// <summary>
		/// Calls not handled here are forwarded to the pane area element's peer.
		/// </summary>
		protected override AutomationPeer GetUnderlyingPeer()
		{
			return this._parent.PaneAreaPeer;
		}

		/// <summary>
		/// Enabled state follows the parent peer. A peer that has no parent reports disabled.
		/// </summary>
		protected override bool IsEnabledCore()
		{
			AutomationPeer peer = this.GetParent();

			if (peer != null)
				return peer.IsEnabled();

			return false;
		}

		internal Worksheet Worksheet
		{
			get { return this._parent.Worksheet; }
		}

		/// <summary>
		/// Must be called before the pane is replaced, otherwise the scroll regions keep notifying
		/// a discarded peer.
		/// </summary>
		internal void Dispose()
		{
			SpreadsheetPane pane = this._parent.Pane;

			if (pane != null)
			{
				SpreadsheetUtilities.RemoveListener(pane.ColumnScrollRegion, this._listener);
				SpreadsheetUtilities.RemoveListener(pane.RowScrollRegion, this._listener);
			}
		}

		/// <summary>
		/// Several selection changes before the dispatcher runs are coalesced into one invalidation
		/// event.
		/// </summary>
		private void OnSelectionChangedAsync()
		{
			// just invalidate the selection pattern if we don't have a dirty invoke already
			if (this._dirtySelectionOperation == null)
				this._dirtySelectionOperation = this.Dispatcher.BeginInvoke(new Action(this.OnSelectionChanged));
		}

		private void OnSelectionChanged()
		{
			// clear the dirty invoke operation
			this._dirtySelectionOperation = null;

			// just invalidate the selection pattern since cells are handled independntly
			this.RaiseAutomationEvent(AutomationEvents.SelectionPatternOnInvalidated);
		}

		/// <summary>
		/// Collection changes to the item positions mean rows or columns scrolled in or out of
		/// view. Changes to a cell range collection mean the selection changed.
		/// </summary>
		private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (extraInfo is NotifyCollectionChangedEventArgs)
			{
				// get the pane
				SpreadsheetPane pane = this._parent.Pane;

				if (pane != null)
				{
					if (sender is IEnumerable<WorksheetItemPosition>)
					{
						if (sender == pane.ColumnScrollRegion.ItemPositions)
							this.UpdateCount(GridPatternIdentifiers.ColumnCountProperty, ref this._lastColCount, pane.ColumnScrollRegion.ItemPositions.Count);
						else
						if (sender == pane.RowScrollRegion.ItemPositions)
							this.UpdateCount(GridPatternIdentifiers.RowCountProperty, ref this._lastRowCount, pane.RowScrollRegion.ItemPositions.Count);

						// The set of visible cells changed, so the cell peers must be rebuilt.
						AutomationPeerHelper.InvalidateChildren(this);
						return;
					}

					if (sender is IEnumerable<SpreadsheetCellRange>)
					{
						// invalidate the selection pattern asynchronously since we may be off the main thread
						this.OnSelectionChangedAsync();
						return;
					}
				}
			}
			else
			{
				// this is the way we get notified if the active selection changes
				if (sender is SpreadsheetScrollRegion && property == "ActiveSelection")
				{
					// invalidate the selection pattern asynchronously since we may be off the main thread
					this.OnSelectionChangedAsync();
				}
			}
		}

		private static void OnSubObjectPropertyChanged(WorksheetGridAutomationPeer panel, object sender, string property, object extraInfo)
		{
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		/// <summary>
		/// Raises an event only after a count has been reported once and has actually changed. For
		/// example, a last count of 20 and a new count of 22 raise old 20, new 22. A last count of
		/// null raises nothing.
		/// </summary>
		private void UpdateCount(AutomationProperty property, ref int? lastCount, int newCount)
		{
			if (lastCount.HasValue && newCount != lastCount.Value)
			{
				int oldValue = lastCount.Value;

				lastCount = newCount;

				// notify interested subscribers that the grid size has changed
				this.RaisePropertyChangedEvent(property, oldValue, newCount);
			}
		}

		#region IGridProvider Members

		/// <summary>
		/// The count is the number of item positions in the pane's scroll region, not the worksheet
		/// size. Reading it arms the change notification in UpdateCount.
		/// </summary>
		int IGridProvider.ColumnCount
		{
			get
			{
				int count = 0;

				SpreadsheetPane pane = this._parent.Pane;

				if ( pane != null )
					count = pane.ColumnScrollRegion.ItemPositions.Count;

				this._lastColCount = count;

				return count;
			}
		}

		/// <summary>
		/// Linear search through the cell peers. A merged range matches any row and column it
		/// covers. Returns null when no pane exists or the position is not in view.
		/// </summary>
		IRawElementProviderSimple IGridProvider.GetItem(int row, int column)
		{
			if (this._parent.Pane != null)
			{
				// make sure our children (cell peers) are created
				this.GetChildren();

				// Find the cell peer at the specified column and row
				foreach (WorksheetCellAutomationPeer cell in this._cellPeers)
				{
					if (cell.Cell.Contains(row, column))
						return base.ProviderFromPeer(cell);
				}
			}

			return null;
		}

		int IGridProvider.RowCount
		{
			get 
			{
				int count = 0;

				SpreadsheetPane pane = this._parent.Pane;

				if (pane != null)
					count = pane.RowScrollRegion.ItemPositions.Count;

				this._lastRowCount = count;

				return count;
			}
		}

		#endregion




		#region ISelectionProvider Members

		bool ISelectionProvider.CanSelectMultiple
		{
			get { return true; }
		}

		/// <summary>
		/// Only cells that are currently in view can be returned. Returns null rather than an empty
		/// array when none of them are selected.
		/// </summary>
		IRawElementProviderSimple[] ISelectionProvider.GetSelection()
		{
			SpreadsheetPane pane = this._parent.Pane;

			if (pane != null)
			{
				SpreadsheetSelection sel = pane.ActiveSelection;

				List<IRawElementProviderSimple> list = new List<IRawElementProviderSimple>();

				// make sure our children (cell peers) are created
				this.GetChildren();

				foreach (WorksheetCellAutomationPeer cell in this._cellPeers)
				{
					if (sel.IntersectsWith(cell.Cell))
						list.Add(base.ProviderFromPeer(cell));
				}

				if (list.Count > 0)
					return list.ToArray();
			}

			return null;
		}


		bool ISelectionProvider.IsSelectionRequired
		{
			get { return false; }
		}

		#endregion


	}
}
