using System.Windows;
using System.Windows.Automation.Peers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Provider;
using Infragistics.Controls.Maps;
using System.Windows.Automation;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// An AutomationPeer object that exposes XamOrgChart to UI Automation.
	/// </summary>
	public class XamOrgChartAutomationPeer
		: FrameworkElementAutomationPeer, 
		ISelectionProvider
	{
		#region Constructor
		/// <summary>
		/// Instantiates an automation peer object that can be used for the specified <see cref="XamOrgChart" /> object.
		/// </summary>
		/// <param name="orgChart">The object that is to be associated with the new automation peer.</param>
		/// <returns>The <see cref="XamOrgChartAutomationPeer" /> object that this method creates.</returns>
		public XamOrgChartAutomationPeer(XamOrgChart orgChart)
			: base(orgChart)
		{
		}
		#endregion //Constructor

		#region XamOrgChart
		/// <summary>
		/// The <see cref="XamOrgChart" /> object that this automation peer is associated with.
		/// </summary>
		public XamOrgChart XamOrgChart
		{
			get { return this.Owner as XamOrgChart; }
		}
		#endregion //XamOrgChart

		#region GetChildrenCore (override)

		/// <summary>
		/// Gets the collection of child elements of the AutomationPeer that is associated with the XamOrgChart element.
		/// </summary>
		/// <returns>A list of child peer elements.</returns>
		protected override List<AutomationPeer> GetChildrenCore()
		{
			// Only the children of the root node are listed here; each node peer lists its own
			// children, so the automation tree follows the chart one level at a time.
			var root = this.XamOrgChart.RootNode;
			var children = root.ChildNodes;
			List<AutomationPeer> peers = new List<AutomationPeer>();
			if (children != null)
			{
				foreach (var node in children)
				{
					// A node whose Control is null has no element to wrap, so it is left out of
					// the list.
					if (node.Control != null)
					{
						// An existing peer is reused before a new one is created, so repeated
						// calls hand UI Automation the same peer for a control.
						AutomationPeer peer = UIElementAutomationPeer.FromElement(node.Control);
						if (peer == null)
							peer = UIElementAutomationPeer.CreatePeerForElement(node.Control);
						if (peer != null)
							peers.Add(peer);
					}
				}
			}
            return peers;
		}
		#endregion // GetChildrenCore

		#region GetPattern (override)
		/// <summary>
		/// Gets the control pattern provider for the Selection pattern.
		/// </summary>
		/// <param name="patternInterface">An enumeration member that specifies the control patterns to be supported by the peer.</param>
		/// <returns>The pattern object or null depending on the control.</returns>
		public override object GetPattern(PatternInterface patternInterface)
		{
			// The chart peer implements ISelectionProvider itself, so returning this is how the
			// Selection pattern is offered.
			if(PatternInterface.Selection == patternInterface)
				return this; // it's the same object instance			

			return base.GetPattern(patternInterface);
		}
		#endregion //GetPattern (override)

		#region GetAutomationControlTypeCore (override)
		/// <summary>
		/// Gets the AutomationPeerType for the element.AutomationPeerType.
		/// </summary>
		/// <returns>
		/// The AutomationPeerType for the element The following items contain more details: <see cref="AutomationControlType"/>
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			// Tree pairs with the TreeItem type that node peers report.
			return AutomationControlType.Tree;
		}

		/// <summary>
		/// Gets the class name for the <see cref="XamOrgChart"/>.
		/// </summary>
		/// <returns>
		/// The ClassName for the element.
		/// </returns>
		protected override string GetClassNameCore()
		{
			return Owner.GetType().Name;
		}
		#endregion //GetAutomationControlTypeCore (override)

		#region GetName Core (override)
		/// <summary>
		/// Gets the name of the element.
		/// </summary>
		/// <returns>
		/// A string that contains the label.
		/// </returns>
		protected override string GetNameCore()
		{
			string autoName = base.GetNameCore();
			// The name falls back from the automation name, to the labelling element's name, to
			// the control's Name. If all three are empty, the result stays empty.
			if (string.IsNullOrEmpty(autoName))
			{
				AutomationPeer labeledBy = this.GetLabeledByCore();
				if (labeledBy != null)
				{
					autoName = labeledBy.GetName();
				}

				if (string.IsNullOrEmpty(autoName) && this.XamOrgChart.Name != null)
				{
					autoName = this.XamOrgChart.Name;
				}
			}
			return autoName;
		}
		#endregion //GetName Core (override)
		#region Implementation of ISelectionProvider
		/// <summary>
		/// Gets a value indicating whether the selection container allows more than one selected child items.
		/// </summary>
		/// <returns>true if the selection container allows more than one selected child items; otherwise, false.</returns>
		public bool CanSelectMultiple
		{
			get
			{
				// Only Extended and Multiple allow several selected nodes; every other selection
				// type reports a single selection.
				if (this.XamOrgChart.SelectionType == OrgChartSelectionType.Extended ||
					this.XamOrgChart.SelectionType == OrgChartSelectionType.Multiple)
					return true;

				return false;
			}
		}

		/// <summary>Gets the selected elements in the container.</summary>
		/// <returns>
		/// An array of <see cref="T:System.Windows.Automation.Provider.IRawElementProviderSimple"/> objects that represent the currently selected items in the container.
		/// </returns>
		public IRawElementProviderSimple[] GetSelection()
		{
			List<IRawElementProviderSimple> peers = new List<IRawElementProviderSimple>();

			foreach (var node in this.XamOrgChart.SelectedNodes)
			{
				if (node.Control == null)
					continue;

				var peer = UIElementAutomationPeer.FromElement(node.Control) ??
					UIElementAutomationPeer.CreatePeerForElement(node.Control);

				if (peer != null)
					peers.Add(this.ProviderFromPeer(peer));
			}
				
			return peers.ToArray();
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="T:System.Windows.Automation.Provider.ISelectionProvider"/> object is required to have a selected child element at all times.
		/// </summary>
		/// <returns>
		/// true if the object is required to have a selected child element at all times; otherwise, false.
		/// </returns>
		public bool IsSelectionRequired
		{
			// The selection may be empty, and GetSelection then returns a zero-length array.
			get { return false; }
		}
		#endregion //Implementation of ISelectionProvider
	}
}
