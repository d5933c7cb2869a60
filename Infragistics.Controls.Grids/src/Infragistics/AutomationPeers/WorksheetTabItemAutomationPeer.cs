/*
 * Automation peer for one worksheet tab, exposing scroll and selection-item patterns. Assigning
 * Pane switches the tab between active and inactive. An active tab owns a grid peer as its only
 * child and points its scroll provider at the pane's scroll regions. Selecting through automation
 * makes the worksheet the spreadsheet's active worksheet.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Infragistics.Controls;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Core;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.AutomationPeers
{
	internal class WorksheetTabItemAutomationPeer : AutomationPeerProxy , ISelectionItemProvider
	{
		/// <summary>
		/// Supplies the fallback automation name and is the sheet activated by Select.
		/// </summary>
		internal readonly Worksheet Worksheet;
		/// <summary>
		/// Wraps the pane area element; it is returned as the underlying peer only while a pane is
		/// assigned.
		/// </summary>
		internal readonly FrameworkElementAutomationPeer PaneAreaPeer;
		/// <summary>
		/// Non-null means this worksheet is active; it drives IsSelected, GetUnderlyingPeer and
		/// whether a grid peer exists.
		/// </summary>
		private SpreadsheetPane _pane = null;

		/// <summary>
		/// Rebuilt on every change to a non-null pane, and null while inactive.
		/// </summary>
		private WorksheetGridAutomationPeer _gridPeer;

		/// <summary>
		/// Created lazily, by GetPattern or the Pane setter, then reinitialized in place on later
		/// pane changes.
		/// </summary>
		private ScrollInfoAutomationProvider _scrollProvider;

		internal readonly SpreadsheetLayoutPanelAutomationPeer Parent;

		/// <summary>
		/// No pane is set here, so the peer starts inactive with no grid child.
		/// </summary>
		internal WorksheetTabItemAutomationPeer(SpreadsheetLayoutPanelAutomationPeer parent, Worksheet worksheet, FrameworkElement paneAreaElement)
		{
			this.Parent = parent;

			this.PaneAreaPeer = new FrameworkElementAutomationPeer(paneAreaElement);
			this.Worksheet = worksheet;
		}

		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			return AutomationControlType.TabItem;
		}

		protected override List<AutomationPeer> GetChildrenCore()
		{
			// get any children whose data context may have changed 
			List<AutomationPeer> children = base.GetChildrenCore();

			if (children == null)
				children = new List<AutomationPeer>();

			// always add the grid peer
			if (this._gridPeer != null)
				children.Add(this._gridPeer);

			return children;
		}

		protected override string GetClassNameCore()
		{
			return "Worksheet";
		}

		/// <summary>
		/// Falls back to the worksheet's name when the base name is null or empty.
		/// </summary>
		protected override string GetNameCore()
		{
			string name = base.GetNameCore();

			if (string.IsNullOrEmpty(name))
				name = Worksheet.Name;

			return name;
		}

		public override object GetPattern(PatternInterface patternInterface)
		{
			if (patternInterface == PatternInterface.Scroll)
			{
				if (this._scrollProvider == null)
				{
					// A request made before any pane is assigned still gets a provider; the Pane
					// setter initializes it later.
					this._scrollProvider = new ScrollInfoAutomationProvider(this, null, null);
				}

				return this._scrollProvider;
			}
			else
			if (patternInterface == PatternInterface.SelectionItem)
			{
				// we are also a selection item provider
				return this;
			}


			return base.GetPattern(patternInterface);
		}

		protected override AutomationPeer GetUnderlyingPeer()
		{
			// Only return the underlying peer when this is the active worksheet (Pane is not null) otherwise
			// return null
			if (this._pane == null)
				return null;

			return this.PaneAreaPeer;
		}

		protected override bool IsEnabledCore()
		{
			AutomationPeer peer = this.GetParent();

			if (peer != null)
				return peer.IsEnabled();

			return false;
		}

		internal SpreadsheetPane Pane
		{
			get { return this._pane; }
			// Order matters: the old grid peer's Dispose reads this peer's Pane to detach from its
			// scroll regions, so it must run while _pane still holds the old pane.
			set
			{
				if (value != this._pane)
				{
					SpreadsheetPane oldPane = this._pane;

					// dispose the old grid peer if we have one
					if (this._gridPeer != null)
						this._gridPeer.Dispose();

					// Clear the grid peer so we get a new one the next time GetChildren gets called
					this._gridPeer = null;

					this._pane = value;

					// Create a new grid peer if we have an active pane
					// and initialize the scroll provider
					if (this._pane != null)
					{
						// The grid peer's constructor reads Pane to attach listeners, so _pane
						// must already hold the new value.
						this._gridPeer = new WorksheetGridAutomationPeer(this);

						// A pre-existing provider may have clients, so it is asked to raise
						// property changes. A fresh one is not.
						bool needsPropertyChange = this._scrollProvider != null;

						if (this._scrollProvider == null)
						{
							this._scrollProvider = new ScrollInfoAutomationProvider(this, null, null);
						}

						this._scrollProvider.Initialize(this._pane.ColumnScrollRegion.ScrollInfo, this._pane.RowScrollRegion.ScrollInfo, needsPropertyChange);
					}
					else
					{
						// clear the scroll provider
						this._scrollProvider.Initialize(null, null, true);
					}

					// Invalidating the peer and its children makes clients pick up the added or
					// removed grid peer.
					this.InvalidatePeer();

					AutomationPeerHelper.InvalidateChildren(this);

					// IsSelected changes only between active and inactive. For example, null to
					// pane A raises false→true, but pane A to pane B raises nothing.
					if ((this._pane == null) != (oldPane == null))
					{
						AutomationPeer peer = this.GetParent();

						if (peer != null)
						{
							// raise the is selected property changed event
							bool isSelected = (this._pane != null);

							this.RaisePropertyChangedEvent(SelectionItemPatternIdentifiers.IsSelectedProperty, !isSelected, isSelected);
						}
					}
				}
			}
		}

		#region ISelectionItemProvider Members

		/// <summary>
		/// Only one worksheet can be active, so adding to the selection just selects it.
		/// </summary>
		void ISelectionItemProvider.AddToSelection()
		{
			((ISelectionItemProvider)this).Select();
		}

		bool ISelectionItemProvider.IsSelected
		{
			get { return this._pane != null; }
		}

		/// <summary>
		/// Deselecting is never allowed. A disabled peer gets ElementNotEnabledException, and
		/// otherwise InvalidOperationException.
		/// </summary>
		void ISelectionItemProvider.RemoveFromSelection()
		{
			if (!this.IsEnabled())
				throw new ElementNotEnabledException();

			throw new InvalidOperationException();
		}

		void ISelectionItemProvider.Select()
		{
			if (!this.IsEnabled())
				throw new ElementNotEnabledException();

			XamSpreadsheet spreadsheet = PresentationUtilities.GetVisualAncestor<XamSpreadsheet>(this.Parent.Owner, null, null);

			// Rejects a missing spreadsheet, a missing workbook, or a worksheet from a different
			// workbook.
			if (spreadsheet == null
				|| spreadsheet.Workbook == null
				|| this.Worksheet.Workbook != spreadsheet.Workbook)
				throw new InvalidOperationException();

			spreadsheet.ActiveWorksheet = this.Worksheet;

		}


		IRawElementProviderSimple ISelectionItemProvider.SelectionContainer
		{
			// The container is the parent layout panel's peer.
			get { return  this.ProviderFromPeer(this.Parent); }
		}

		#endregion
	}
}
