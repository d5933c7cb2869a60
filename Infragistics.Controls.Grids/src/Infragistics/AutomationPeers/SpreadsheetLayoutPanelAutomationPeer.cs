/*
 * Exposes a spreadsheet layout panel to UI Automation as a Tab control whose children are one
 * WorksheetTabItemAutomationPeer per visible worksheet tab, with the panel reporting the active
 * worksheet's peer as its single selection. One property-change listener is attached to both the
 * pane manager and the tab manager. Tab-collection changes mark the nested peer collection for
 * rebuilding. Changes to the active pane push the current pane onto the peer of the active
 * worksheet through UpdateWorksheetPane. When the collection is dirtied it also invalidates the
 * panel's automation children so clients requery them.
 */
namespace Infragistics.AutomationPeers
{
	using System.Linq;
	using Infragistics.Controls.Grids.Core;

	public class SpreadsheetLayoutPanelAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer, System.Windows.Automation.Provider.ISelectionProvider
	{
		#region Members
			
			/// <summary>
			/// Peers are kept and reused across rebuilds, keyed by worksheet, so a worksheet keeps
			/// the same peer while its tab stays visible.
			/// </summary>
			private readonly WorksheetPeerCollection _worksheets;
			private Infragistics.Controls.Grids.Core.SpreadsheetPaneManager _sheetPaneManager;
			private Infragistics.Controls.Grids.Core.SpreadsheetTabManager _tabManager;

			private Infragistics.IPropertyChangeListener _listener;

			private System.Windows.FrameworkElement _paneAreaElement;


		#endregion //Members	
    
		#region Constructor
		public SpreadsheetLayoutPanelAutomationPeer(Infragistics.Controls.Grids.Primitives.SpreadsheetLayoutPanel owner)
			: base(owner)
		{
			// The listener must exist before the manager properties are assigned below, because
			// both setters hand it to ManageListenerHelper.
			_listener = new Infragistics.PropertyChangeListener<SpreadsheetLayoutPanelAutomationPeer>(this, SpreadsheetLayoutPanelAutomationPeer.OnSubObjectPropertyChanged, false);
			_paneAreaElement = owner.LayoutManager.AutomationPeerPaneCanvas;
			// _paneAreaElement and _worksheets are set before the manager properties because the
			// SheetPaneManager setter calls UpdateWorksheetPane, which enumerates _worksheets, and
			// new peers are built with _paneAreaElement.
			_worksheets = new WorksheetPeerCollection(this);
			this.SheetPaneManager = owner.LayoutManager.SheetPaneManager;
			this.TabManager = owner.LayoutManager.TabManager;			
		}
		#endregion //Constructor

		#region Base class overrides

			#region GetAutomationControlTypeCore
			protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
			{
				return System.Windows.Automation.Peers.AutomationControlType.Tab;
			}
			#endregion //GetAutomationControlTypeCore	

			#region GetChildrenCore
			protected override System.Collections.Generic.List<System.Windows.Automation.Peers.AutomationPeer> GetChildrenCore()
			{
				var children = base.GetChildrenCore();
				if (children == null)
				{
					children = new System.Collections.Generic.List<System.Windows.Automation.Peers.AutomationPeer>();
				}

				// Worksheet peers are appended after whatever children the framework element
				// already reports, so the element's own visual children come first.
				children.AddRange(_worksheets);

				return children;
			}
			#endregion //GetChildrenCore	

			#region GetClassNameCore
		protected override string GetClassNameCore()
			{
				return "SpreadsheetLayoutPanel";
			}
			#endregion //GetClassNameCore	
    
			#region GetPattern
			public override object GetPattern(System.Windows.Automation.Peers.PatternInterface patternInterface)
			{
				if (patternInterface == System.Windows.Automation.Peers.PatternInterface.Selection)
				{
					return this;
				}

				return base.GetPattern(patternInterface);
			}
			#endregion //GetPattern	
    
		#endregion //Base class overrides

		#region Properties

			#region Internal


				#region SheetPaneManager

			internal Infragistics.Controls.Grids.Core.SpreadsheetPaneManager SheetPaneManager
			{
				get { return _sheetPaneManager; }
				set
				{
					if (value != _sheetPaneManager)
					{
						// The shared listener goes along with the field, so change notifications
						// from the new pane manager arrive at OnSubObjectPropertyChanged.
						Infragistics.PropertyChangeListenerList.ManageListenerHelper(ref _sheetPaneManager, value, _listener, true);
						this.UpdateWorksheetPane();
					}
				}
			}
				#endregion //SheetPaneManager	

				#region TabManager

				internal Infragistics.Controls.Grids.Core.SpreadsheetTabManager TabManager
				{
					get { return _tabManager; }
					set
					{
						if (value != _tabManager)
						{
							Infragistics.PropertyChangeListenerList.ManageListenerHelper(ref _tabManager, value, _listener, true);
							// The peer list is dirtied before panes are reassigned, because the
							// set of visible tabs may differ under the new tab manager.
							_worksheets.Dirty();
							this.UpdateWorksheetPane();
						}
					}
				}
				#endregion //TabManager	

			#endregion //Internal

		#endregion //Properties

		#region Methods
			#region Private

				#region OnSubObjectPropertyChanged
			private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
			{
				if (sender is System.Collections.Generic.IEnumerable<Infragistics.Controls.Grids.Core.SpreadsheetTabInfo> && extraInfo is System.Collections.Specialized.NotifyCollectionChangedEventArgs)
				{
					// Only collection changes from the current tab manager's VisibleTabs matter
					// here, since the peers mirror exactly the visible tabs.
					if (null != _tabManager && sender == _tabManager.VisibleTabs)
					{
						_worksheets.Dirty();
					}
				}
				else if (sender is Infragistics.Controls.Grids.Core.SpreadsheetPaneManager && "ActivePane" == property)
				{
					// A new active pane may belong to a different worksheet, so every peer's pane
					// is recomputed.
					this.UpdateWorksheetPane();
				}
			}
				#endregion //OnSubObjectPropertyChanged	


				#region OnSubObjectPropertyChanged (static class callback)
				/// <summary>
				/// The listener is built with this static method and receives the peer as its first
				/// argument, which forwards to the instance handler.
				/// </summary>
				private static void OnSubObjectPropertyChanged(SpreadsheetLayoutPanelAutomationPeer panel, object sender, string property, object extraInfo)
				{
					panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
				}

				#endregion //OnSubObjectPropertyChanged (static class callback)
				#region UpdateWorksheetPane
			private void UpdateWorksheetPane()
			{
				var worksheet = null != _sheetPaneManager ? _sheetPaneManager.Worksheet : null;
				var pane = null != _sheetPaneManager ? _sheetPaneManager.ActivePane : null;

				bool raiseSelectionChanged = false;

				foreach (var item in _worksheets)
				{
					var oldPane = item.Pane;
					// Only the peer whose worksheet matches the pane manager's worksheet gets the
					// active pane; every other peer gets null. With no pane manager, every peer's
					// pane becomes null.
					SpreadsheetPane newPane = item.Worksheet == worksheet ? pane : null;
					item.Pane = newPane;

					// A single flag collects changes across all peers, so at most one selection
					// event is raised per call even if two peers change.
					raiseSelectionChanged = raiseSelectionChanged || oldPane != newPane;
				}

				if (raiseSelectionChanged)
				{
					this.RaiseAutomationEvent(System.Windows.Automation.Peers.AutomationEvents.SelectionItemPatternOnElementSelected);
				}

			}
				#endregion //UpdateWorksheetPane	
    
			#endregion //Private
		#endregion //Methods
			
		#region WorksheetPeerCollection class
			private class WorksheetPeerCollection : Infragistics.Collections.LazyReadOnlyNotifyCollection<WorksheetTabItemAutomationPeer>
			{
				#region Members

				private readonly SpreadsheetLayoutPanelAutomationPeer _owner;

				#endregion //Members

				#region Constructor
				internal WorksheetPeerCollection(SpreadsheetLayoutPanelAutomationPeer owner)
				{
					_owner = owner;
				}
				#endregion //Constructor

				#region Base class overrides

					#region DirtyCollection
					protected override void DirtyCollection()
					{
						base.DirtyCollection();
						// Invalidating the owner's children makes automation clients fetch
						// GetChildrenCore again after the list changes.
						AutomationPeerHelper.InvalidateChildren(_owner);
					}
					#endregion //DirtyCollection

					#region VerifyList
					protected override void VerifyList(System.Collections.Generic.IList<WorksheetTabItemAutomationPeer> list)
					{
						// ToDictionary requires each existing peer to have a distinct, non-null
						// worksheet; a duplicate or a null key would throw before the list is
						// rebuilt.
						var workSheetToPeerLookup = list.ToDictionary(p => p.Worksheet);
						var layoutManager = (_owner.Owner as Infragistics.Controls.Grids.Primitives.SpreadsheetLayoutPanel).LayoutManager;
						var tabManager = layoutManager.TabManager;

						// The list is rebuilt from scratch in the order of VisibleTabs; peers
						// whose worksheet is no longer visible are dropped because they are not
						// re-added.
						list.Clear();

						if (null != tabManager)
						{
							var worksheet = null != _owner._sheetPaneManager ? _owner._sheetPaneManager.Worksheet : null;
							var pane = null != _owner._sheetPaneManager ? _owner._sheetPaneManager.ActivePane : null;

							foreach (var tab in tabManager.VisibleTabs)
							{
								WorksheetTabItemAutomationPeer peer;
								// A reused peer keeps its identity for clients; only worksheets
								// without a previous peer get a new one.
								if (!workSheetToPeerLookup.TryGetValue(tab.Worksheet, out peer))
								{
									peer = new WorksheetTabItemAutomationPeer(_owner, tab.Worksheet, _owner._paneAreaElement);
								}

								// This applies the same pane rule as UpdateWorksheetPane, so
								// freshly built peers already carry the active pane without
								// waiting for another update.
								if (tab.Worksheet == worksheet)
								{
									peer.Pane = pane;
								}
								else
								{
									peer.Pane = null;
								}

								list.Add(peer);
							}
						}
					}
					#endregion //VerifyList
			
				#endregion //Base class overrides

				#region Methods
					#region Internal
						#region Dirty
					internal void Dirty()
					{
						this.DirtyCollection();
					}
						#endregion //Dirty	
    
					#endregion //Internal	
				#endregion //Methods
			}
		#endregion //WorksheetPeerCollection class

		#region ISelectionProvider
			bool System.Windows.Automation.Provider.ISelectionProvider.CanSelectMultiple
			{
				get { return false; }
			}

			System.Windows.Automation.Provider.IRawElementProviderSimple[] System.Windows.Automation.Provider.ISelectionProvider.GetSelection()
			{
				if (this._sheetPaneManager != null)
				{
					// Selection follows the pane manager's worksheet rather than the tab manager's
					// selected tabs, so at most one peer is returned.
					var peer = this._worksheets.FirstOrDefault(p => p.Worksheet == this._sheetPaneManager.Worksheet);
					if (peer != null)
					{
						return new System.Windows.Automation.Provider.IRawElementProviderSimple[] { this.ProviderFromPeer(peer) };
					}
				}

				// Null is returned when there is no pane manager or no visible tab matches its
				// worksheet.
				return null;
			}

			bool System.Windows.Automation.Provider.ISelectionProvider.IsSelectionRequired
			{
				get { return true; }
			}
		#endregion //ISelectionProvider
	}
}
