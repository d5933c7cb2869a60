using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Maps;
using System.ComponentModel;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// An AutomationPeer object that exposes Node of a XamOrgChart to UI Automation.
	/// </summary>
	public class OrgChartNodeAutomationPeer
		: FrameworkElementAutomationPeer,
		ISelectionItemProvider,
		IExpandCollapseProvider,
		IValueProvider
	{
		#region Constructor
		/// <summary>
		/// Instantiates an automation peer object that can be used for the specified <see cref="OrgChartNodeControl" /> object.
		/// </summary>
		/// <param name="owner">The object that is to be associated with the new automation peer.</param>
		/// <returns>The <see cref="OrgChartNodeAutomationPeer" /> object that this method creates.</returns>
		public OrgChartNodeAutomationPeer(OrgChartNodeControl owner)
			: base(owner)
		{
			// The handler is attached to the data node rather than the control, so IsSelected and
			// IsExpanded changes made on the node are forwarded to UI Automation.
			if (owner != null)
                OwningNodeControl.Node.PropertyChanged += new PropertyChangedEventHandler(OwningNodeControl_PropertyChanged);
		}
		#endregion //Constructor

		#region IsExpanded
		/// <summary>
		/// Gets a value indicating whether the node is currently expanded.
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				// Both state getters report false when the control or its node is missing, rather
				// than throwing.
				if (this.OwningNodeControl == null)
					return false;

				return null != this.OwningNodeControl.Node &&
					this.OwningNodeControl.Node.IsExpanded;
			}
		}
		#endregion //IsExpanded

		#region IsSelected
		/// <summary>
		/// Gets a value indicating whether the node is currently selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				if (this.OwningNodeControl == null)
					return false;

				return null != this.OwningNodeControl.Node &&
					this.OwningNodeControl.Node.IsSelected;
			}
		}
		#endregion //IsSelected

		#region OwningNodeControl
		private OrgChartNodeControl OwningNodeControl
		{
			// This is a direct cast; the constructor's parameter type is what keeps the owner an
			// OrgChartNodeControl.
			get { return (OrgChartNodeControl)Owner; }
		}
		#endregion //OwningNodeControl

		#region GetAutomationControlTypeCore (override)
		/// <summary>
		/// Gets the <see cref="System.Windows.Automation.Peers.AutomationControlType"/> for the element that is associated with the <see cref="OrgChartNodeAutomationPeer"/>, called by <see cref="GetAutomationControlType"/>.
		/// </summary>
		/// <returns>
		/// The <see cref="System.Windows.Automation.Peers.AutomationControlType"/> for the element.
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			return AutomationControlType.TreeItem;
		}
		#endregion // GetAutomationControlTypeCore (override)

		#region GetChildrenCore (override)
		/// <summary>
		/// Gets the collection of child elements of the <see cref="OrgChartNodeAutomationPeer"/>.
		/// </summary>
		/// <returns>A list of child peer elements.</returns>
		protected override List<AutomationPeer> GetChildrenCore()
		{
			// A control with no node has no children to expose.
			if (null != this.OwningNodeControl && null == this.OwningNodeControl.Node)
				return new List<AutomationPeer>();

			var childNodes = this.OwningNodeControl.Node.ChildNodes;

			// The capacity comes from the node count, but the list may end up shorter because
			// nodes without a control or peer are skipped.
			var peers = new List<AutomationPeer>(childNodes.Count);

			foreach (var node in childNodes)
			{
				if (null != node.Control)
				{
					AutomationPeer peer = UIElementAutomationPeer.FromElement(node.Control);
					if (peer == null)
						peer = UIElementAutomationPeer.CreatePeerForElement(node.Control);
					if (peer != null)
						peers.Add(peer);
				}
			}

			return peers;
		}
		#endregion // GetChildrenCore

		#region GetClassNameCore (override)
		/// <summary>
		/// Gets the class name for the control
		/// </summary>
		/// <returns>
		/// The class name for the element.
		/// </returns>
		protected override string GetClassNameCore()
		{
			if(null != Owner)
				return Owner.GetType().Name;

			// This name is used only when there is no owner.
			return "OrgChartNode";
		}
		#endregion //GetClassNameCore (override)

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
			if (string.IsNullOrEmpty(autoName))
			{
				AutomationPeer labeledBy = this.GetLabeledByCore();
				if (labeledBy != null)
				{
					autoName = labeledBy.GetName();
				}

				// The last fallback is the node data as text, which is the same string the Value
				// pattern returns.
				if (string.IsNullOrEmpty(autoName) &&
					null != this.OwningNodeControl &&
					null != this.OwningNodeControl.Node &&
					null != this.OwningNodeControl.Node.Data)
				{
					autoName = this.OwningNodeControl.Node.Data.ToString();
				}
			}
			return autoName;
		}
		#endregion //GetName Core (override)

		#region GetPattern (override)
		/// <summary>
		/// Gets the control pattern provider.
		/// </summary>
		/// <param name="patternInterface">The pattern.</param>
		public override object GetPattern(PatternInterface patternInterface)
		{
            // One object serves the Value, SelectionItem and ExpandCollapse patterns.
            switch (patternInterface)
            {
				case PatternInterface.Value:
                case PatternInterface.SelectionItem:
                case PatternInterface.ExpandCollapse:
					return this;
			}
			return base.GetPattern(patternInterface);
		}
		#endregion // GetPattern (override)

		#region Events
		internal void RaiseExpandCollapsePropertyChangedEvent(bool newValue)
		{			
			AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged);
		}

		internal void RaiseIsSelectedPropertyChangedEvent(bool isSelected)
		{

			// only raise events if there's a listener to avoid unnecessary allocations
			if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
			{
				// The old value is taken as the opposite of the new one, since only the current
				// state is known here.
				this.RaisePropertyChangedEvent(SelectionItemPatternIdentifiers.IsSelectedProperty, !isSelected, isSelected);
			}
		}
		private void OwningNodeControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes are ignored while the control has no Parent.
			if (null != OwningNodeControl &&
				null != OwningNodeControl.Parent)
			{
				switch (e.PropertyName)
				{
					// Property names are compared as strings, so they must match the names the
					// node raises exactly.
					case "IsSelected":
						RaiseIsSelectedPropertyChangedEvent(IsSelected);
						return;
					case "IsExpanded":
						RaiseExpandCollapsePropertyChangedEvent(IsExpanded);
						return;
				}
			}
		}
		#endregion //Events

		#region IExpandCollapseProvider Members

		/// <summary>
		/// Collapse and Expand only set the node flag; with no control or node they do nothing.
		/// </summary>
		public void Collapse()
		{
			if (null != this.OwningNodeControl &&
				null != this.OwningNodeControl.Node)
			{
				this.OwningNodeControl.Node.IsExpanded = false;
			}
		}

		public void Expand()
		{
			if (null != this.OwningNodeControl &&
				null != this.OwningNodeControl.Node)
			{
				this.OwningNodeControl.Node.IsExpanded = true;
			}
		}

		public ExpandCollapseState ExpandCollapseState
		{
            get 
            {
				if (null != this.OwningNodeControl && null != this.OwningNodeControl.Node &&
					this.OwningNodeControl.Node.IsExpanded)
                {
                    // Only Expanded or Collapsed is ever reported, including for nodes without
                    // children.
                    return ExpandCollapseState.Expanded;
                }

                return ExpandCollapseState.Collapsed;
            }
		}

		#endregion //IExpandCollapseProvider Members

		#region IValueProvider Members

		public bool IsReadOnly
		{
			// The value is the node data as text; SetValue always throws.
			get { return true; }
		}

		public void SetValue(string value)
		{
			throw new InvalidOperationException();
		}

		public string Value
		{
			get 
			{
				// Returns an empty string when the node or its data is null.
				if (null == this.OwningNodeControl.Node || null == this.OwningNodeControl.Node.Data)
					return string.Empty;
				else
					return this.OwningNodeControl.Node.Data.ToString();			
			}
		}

		#endregion //IValueProvider Members

		#region ISelectionItemProvider Members
		/// <summary>
		/// AddToSelection
		/// </summary>
		public void AddToSelection()
		{
			if (null == this.OwningNodeControl)
				return;

			// A disabled control rejects selection changes with ElementNotEnabledException instead
			// of ignoring them.
			if (this.OwningNodeControl.IsEnabled == false)
				throw new System.Windows.Automation.ElementNotEnabledException();

			if (null != this.OwningNodeControl.Node)
				this.OwningNodeControl.Node.OrgChart.SelectNode(this.OwningNodeControl.Node, OrgChartInvokeAction.MouseMove);
		}

		/// <summary>
		/// RemoveFromSelection
		/// </summary>
		public void RemoveFromSelection()
		{
			if (null == this.OwningNodeControl)
				return;

			if (this.OwningNodeControl.IsEnabled == false)
				throw new System.Windows.Automation.ElementNotEnabledException();

			if (null != this.OwningNodeControl.Node)
				this.OwningNodeControl.Node.IsSelected = false;
		}

		/// <summary>
		/// Select
		/// </summary>
		public void Select()
		{
			if (null == this.OwningNodeControl)
				return;

			if (this.OwningNodeControl.IsEnabled == false)
				throw new System.Windows.Automation.ElementNotEnabledException();

			if (null != this.OwningNodeControl.Node)
			{
				// Clearing first makes this node the only one selected; reversing the two steps
				// would also drop this node.
				this.OwningNodeControl.Node.OrgChart.SelectedNodes.Clear();
				this.OwningNodeControl.Node.IsSelected = true;
			}
		}

		/// <summary>
		/// SelectionContainer
		/// </summary>
		public IRawElementProviderSimple SelectionContainer
		{
			get { return ProviderFromPeer((OrgChartNodeAutomationPeer)this); }
		}
		#endregion //ISelectionItemProvider Members
	}
}
