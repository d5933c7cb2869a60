/*
 * Exposes the tab strip area to UI Automation as a Tab control with the Selection pattern, where
 * the selection is the set of selected worksheet tabs. A property-change listener on the tab
 * manager raises SelectionPatternOnInvalidated whenever the visible or selected tab collections
 * change. GetSelection reads the selected tabs from the owner's tab manager at call time and maps
 * each realized tab element to its automation peer.
 */
namespace Infragistics.AutomationPeers
{
	using Infragistics.Controls.Grids.Core;

	public class SpreadsheetTabItemAreaAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer, System.Windows.Automation.Provider.ISelectionProvider
	{
		#region Members

			private Infragistics.IPropertyChangeListener _listener;
			private Infragistics.Controls.Grids.Core.SpreadsheetTabManager _tabManager;

		#endregion //Members

		#region Constructor
			public SpreadsheetTabItemAreaAutomationPeer(Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemArea owner)
				: base(owner)
		{
			_listener = new Infragistics.PropertyChangeListener<SpreadsheetTabItemAreaAutomationPeer>(this, SpreadsheetTabItemAreaAutomationPeer.OnSubObjectPropertyChanged, false);
			// Assigning through the property attaches the listener to the owner's tab manager so
			// collection changes reach OnSubObjectPropertyChanged.
			this.TabManager = owner.TabManager;
		}
		#endregion //Constructor

		#region Base class overrides

			#region GetAutomationControlTypeCore
			protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
			{
				return System.Windows.Automation.Peers.AutomationControlType.Tab;
			}
			#endregion //GetAutomationControlTypeCore	

			#region GetClassNameCore
			protected override string GetClassNameCore()
			{
				return "SpreadsheetTabItemArea";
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

				#region TabManager

				internal Infragistics.Controls.Grids.Core.SpreadsheetTabManager TabManager
				{
					get { return _tabManager; }
					set
					{
						// Unlike the layout panel peer there is no equality check; the field and
						// listener are simply handed to ManageListenerHelper on every assignment.
						Infragistics.PropertyChangeListenerList.ManageListenerHelper(ref _tabManager, value, _listener, true);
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
						// A change to the visible or selected tab set tells clients to requery the selection.
						// Other property changes are ignored.
						if (sender is System.Collections.Generic.IEnumerable<Infragistics.Controls.Grids.Core.SpreadsheetTabInfo> && extraInfo is System.Collections.Specialized.NotifyCollectionChangedEventArgs)
						{
							if (null != _tabManager && (sender == _tabManager.VisibleTabs || sender == _tabManager.SelectedTabs))
							{
								this.RaiseAutomationEvent(System.Windows.Automation.Peers.AutomationEvents.SelectionPatternOnInvalidated);
							}
						}
					}
					#endregion //OnSubObjectPropertyChanged	


					#region OnSubObjectPropertyChanged (static class callback)
					/// <summary>
					/// The listener is built with this static method and receives the peer as its
					/// first argument, which forwards to the instance handler.
					/// </summary>
					private static void OnSubObjectPropertyChanged(SpreadsheetTabItemAreaAutomationPeer panel, object sender, string property, object extraInfo)
					{
						panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
					}

					#endregion //OnSubObjectPropertyChanged (static class callback)

			#endregion //Private
		#endregion //Methods
			
		#region ISelectionProvider Members
			bool System.Windows.Automation.Provider.ISelectionProvider.CanSelectMultiple
			{
				// More than one worksheet tab can be selected at once, matching SelectedTabs being
				// a collection.
				get { return true; }
			}

			System.Windows.Automation.Provider.IRawElementProviderSimple[] System.Windows.Automation.Provider.ISelectionProvider.GetSelection()
			{
				// The tab manager is read from the owner at call time rather than from the cached
				// _tabManager field.
				var owner = this.Owner as Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemArea;
				if (null != owner && null != owner.TabManager)
				{
					var peers = new System.Collections.Generic.List<System.Windows.Automation.Provider.IRawElementProviderSimple>();

					foreach (var tab in owner.TabManager.SelectedTabs)
					{
						// Tabs without a realized element have no visual to wrap and are skipped,
						// so the result can hold fewer entries than SelectedTabs.
						var element = (Infragistics.Controls.Grids.Primitives.SpreadsheetTabItem)tab.Element;
						if (null != element)
						{
							// CreatePeerForElement returns the element's existing peer or creates
							// one, so a tab that has never been queried still gets a provider.
							var peer = System.Windows.Automation.Peers.UIElementAutomationPeer.CreatePeerForElement(element);
							if (null != peer)
							{
								peers.Add(this.ProviderFromPeer(peer));
							}
						}
					}

					// An empty result is reported as null rather than as a zero-length array; with
					// no owner or tab manager the result is also null.
					if (peers.Count > 0)
					{
						return peers.ToArray();
					}
				}

				return null;
			}

			bool System.Windows.Automation.Provider.ISelectionProvider.IsSelectionRequired
			{
				get { return true; }
			}
		#endregion //ISelectionProvider Members
	}
}
