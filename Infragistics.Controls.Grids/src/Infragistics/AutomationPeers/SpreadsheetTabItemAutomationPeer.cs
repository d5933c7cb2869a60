/*
 * Represents one worksheet tab of the tab strip to UI Automation as a TabItem that supports the
 * SelectionItem and ScrollItem patterns. Each selection call checks that the peer is enabled and
 * that the tab element carries tab info. It then acts on the workbook data: it toggles the
 * worksheet's IsTabSelected flag, or it makes the worksheet the workbook's selected sheet through
 * WindowOptions. Its selection container is the peer of the nearest SpreadsheetTabItemArea visual
 * ancestor, whose own peer reports these selected tabs.
 */
namespace Infragistics.AutomationPeers
{
	using Infragistics.Controls.Grids.Primitives;
	using Infragistics.Controls.Grids.Core;
	using Infragistics.Documents.Excel;

	/// <summary>
	/// Represents a single SpreadsheetTabItem as found in the <see cref="SpreadsheetTabItemArea"/>.
	/// </summary>
	public class SpreadsheetTabItemAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer, System.Windows.Automation.Provider.ISelectionItemProvider, System.Windows.Automation.Provider.IScrollItemProvider
	{
		#region Constructor
			/// <summary>
			/// Initializes a new instance of <see cref="SpreadsheetTabItemAutomationPeer"/>.
			/// </summary>
			/// <param name="owner">The owner control of the automation peer.</param>
			public SpreadsheetTabItemAutomationPeer(SpreadsheetTabItem owner)
				: base(owner)
		{
		}
		#endregion //Constructor

		#region Base class overrides

			#region GetAutomationControlTypeCore
			/// <summary>
			/// Returns the TabItem control type.
			/// </summary>
			protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
			{
				return System.Windows.Automation.Peers.AutomationControlType.TabItem;
			}
			#endregion //GetAutomationControlTypeCore

			#region GetClassNameCore
			/// <summary>
			/// Return "SpreadsheetTabItem".
			/// </summary>
			protected override string GetClassNameCore()
			{
				return "SpreadsheetTabItem";
			}
			#endregion //GetClassNameCore	
    
			#region GetNameCore
			/// <summary>
			///Return the name of the worksheet in the tab
			/// </summary>
			protected override string GetNameCore()
			{
				var name = base.GetNameCore();

				// When the base implementation supplies no name, the worksheet name from the tab
				// info is used; if the tab has no tab info, the empty or null base name is
				// returned.
				if (string.IsNullOrEmpty(name))
				{
					var owner = this.Owner as SpreadsheetTabItem;
					if (null != owner.Tab)
					{
						name = owner.Tab.Worksheet.Name;
					}
				}

				return name;
			}
			#endregion //GetNameCore	
    
			#region GetPattern

			public override object GetPattern(System.Windows.Automation.Peers.PatternInterface patternInterface)
			{
				// The peer serves both patterns itself.
				if (patternInterface == System.Windows.Automation.Peers.PatternInterface.SelectionItem)
				{
					return this;
				}
				else if (patternInterface == System.Windows.Automation.Peers.PatternInterface.ScrollItem)
				{
					return this;
				}

				return base.GetPattern(patternInterface);
			}
			#endregion //GetPattern	
    
		#endregion //Base class overrides

		#region Properties

			#region Private

				#region Tab
		private SpreadsheetTabItem Tab
				{
					// The owner is always a SpreadsheetTabItem because the constructor only
					// accepts that type.
					get { return (SpreadsheetTabItem)this.Owner; }
				}
				#endregion //Tab

			#endregion //Private
		#endregion //Properties
		
		#region ISelectionItemProvider Members
			#region AddToSelection
			void System.Windows.Automation.Provider.ISelectionItemProvider.AddToSelection()
			{
				if (!this.IsEnabled())
				{
					throw new System.Windows.Automation.ElementNotEnabledException();
				}

				var tabInfo = this.Tab.Tab;
				if (null == tabInfo)
				{
					throw new System.InvalidOperationException();
				}

				// Adding a tab sets only the worksheet's tab-selected flag and leaves the
				// workbook's selected sheet unchanged.
				tabInfo.Worksheet.IsTabSelected = true;
			}
			#endregion //AddToSelection	

			#region IsSelected
			bool System.Windows.Automation.Provider.ISelectionItemProvider.IsSelected
			{
				// This reads the element's IsSelected rather than the worksheet's IsTabSelected
				// flag.
				get { return this.Tab.IsSelected; }
			}
			#endregion //IsSelected	

			#region RemoveFromSelection
			void System.Windows.Automation.Provider.ISelectionItemProvider.RemoveFromSelection()
			{
				if (!this.IsEnabled())
				{
					throw new System.Windows.Automation.ElementNotEnabledException();
				}

				var tabInfo = this.Tab.Tab;
				if (null == tabInfo)
				{
					throw new System.InvalidOperationException();
				}

				// The workbook's currently selected worksheet is never deselected this way, and a
				// worksheet with no workbook is left unchanged, with no exception in either case.
				var workbook = tabInfo.Worksheet.Workbook;
				if (null != workbook && workbook.WindowOptions.SelectedWorksheet != tabInfo.Worksheet)
				{
					tabInfo.Worksheet.IsTabSelected = false;
				}
			}
			#endregion //RemoveFromSelection	

			#region Select
			void System.Windows.Automation.Provider.ISelectionItemProvider.Select()
			{
				if (!this.IsEnabled())
				{
					throw new System.Windows.Automation.ElementNotEnabledException();
				}

				var tabInfo = this.Tab.Tab;
				if (null == tabInfo)
				{
					throw new System.InvalidOperationException();
				}

				var workbook = tabInfo.Worksheet.Workbook;
				if (null == workbook)
				{
					throw new System.InvalidOperationException();
				}

				// Select goes through the workbook's window options, so it needs a workbook and
				// throws InvalidOperationException without one.
				workbook.WindowOptions.SetSelectedSheet(tabInfo.Worksheet, true);
			}
			#endregion //Select	
    
			#region SelectionContainer
			System.Windows.Automation.Provider.IRawElementProviderSimple System.Windows.Automation.Provider.ISelectionItemProvider.SelectionContainer
			{
				get
				{
					// The container is found by walking up the visual tree, so a tab that is not
					// hosted inside a SpreadsheetTabItemArea reports no container.
					var parentArea = Infragistics.Controls.PresentationUtilities.GetVisualAncestor<Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemArea>(this.Tab, null, null);
					if (null != parentArea)
					{
						// FromElement only returns a peer that already exists; if the area's peer
						// has not been created yet, the container is null.
						var peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(parentArea);
						if (null != peer)
						{
							return this.ProviderFromPeer(peer);
						}
					}

					return null;
				}
			}
			#endregion //SelectionContainer	
    
		#endregion //ISelectionItemProvider Members
			
		#region IScrollItemProvider Members
		void System.Windows.Automation.Provider.IScrollItemProvider.ScrollIntoView()
		{
			// No need for error checking here
			this.Tab.BringIntoView();
		}
		#endregion //IScrollItemProvider
	}
}
