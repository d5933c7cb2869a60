/*
 * Represents one data item in the org chart tree and keeps its child nodes in step with the data.
 * Each node wraps a data object and gets its children from one or more item collections, each
 * watched through a FastItemsSource. Insert, remove, replace, reset and change events on those
 * collections add or drop child nodes in ChildItems, mark this node and its parent unmeasured, and
 * ask the chart to rearrange. Expansion state and the chart's depth limit decide which subtrees
 * the recursive measure pass visits, and the chart's Layout does the actual sizing. The node also
 * handles keys for expanding, selecting and moving focus, and builds node paths for highlighting.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;

using Infragistics;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// An object that represents a node in the OrgChart
	/// </summary>
	
	public class OrgChartNode : DependencyObjectNotifier, ISelectableObject
	{
		#region Constants

		/// <summary>
		/// Property name raised through OnPropertyChanged when the IsExpanded setter completes a
		/// change.
		/// </summary>
		private const string IsExpandedProperyName = "IsExpanded";

		#endregion

		#region Fields

		private OrgChartNodeLayout _nodeLayout;

		private bool _isSelected;
		private OrgChartNodeControl _nodeControl;
		private XamOrgChart _orgChart;
		/// <summary>
		/// Nodes start expanded; InsertChildItems collapses new nodes at or beyond the chart's
		/// InitialTreeDepth.
		/// </summary>
		private bool _isExpanded = true;

		/// <summary>
		/// Backing field of AccumulatedSize. Because Size is a struct, code in the assembly can
		/// change its Width or Height directly through this field, whereas the property getter
		/// hands back a copy.
		/// </summary>
		internal Size _accumulatedSize;
		
		// Weighting applied to the cross-axis distance when navigating between nodes
		private double NavigationConstant = 2.0;

		#endregion

		#region Construction & Initialization

		/// <summary>
		/// Internal constructor: child nodes are made through CreateChildNode, which sets Level,
		/// ParentNode and OrgChart in an object initializer after this body has run.
		/// </summary>
		internal OrgChartNode()
		{
			this.ChildItems = new List<OrgChartNode>();

			// The three collections are all keyed by the same items source object. An entry is
			// added to each by AddItemsSource and removed from each by RemoveItemsSource.
			this.ItemsSources = new ObservableCollection<IEnumerable>();
			this.FastItemsSourcesByItemsSource = new Dictionary<IEnumerable, FastItemsSource>();
			this.ChildPropertyNamesByItemsSource = new Dictionary<IEnumerable, string>();

			// Size.Empty means no size has been recorded yet; InitializeNode compares the
			// control's size only when ElementSize is not empty.
			this.ElementSize = Size.Empty;
			this.AccumulatedSize = Size.Empty;
		}


		#endregion Construction & Initialization

		#region Public Properties

		#region ParentNode

		/// <summary>
		/// Gets the node's parent node
		/// </summary>

		public OrgChartNode ParentNode
		{
			// Null for the root node; CreateChildNode sets it to the creating node.
			get;
			internal set;
		}

		#endregion ParentNode

		#region Level

		/// <summary>
		/// Gets the node Level
		/// </summary>

		public int Level
		{
			// CreateChildNode sets a child's level to its parent's level plus one;
			// SetExpansionLevel and the depth checks compare against this value.
			get;
			internal set;
		}

		#endregion Level

		#region IsExpanded

		/// <summary>
		/// Gets/sets whether the node's children are expanded
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				return _isExpanded;
			}
			set
			{
				// Assigning the current value does nothing: no rearrange and no change
				// notification.
				if (_isExpanded == value)
					return;
				_isExpanded = value;
				// While IsStoppedRearrange is set, only the field changes. This lets
				// SetExpansionLevel and InsertChildItems flip many nodes without a rearrange or a
				// property-changed event for each one.
				if (this.IsStoppedRearrange)
					return;
				if (value)
				{
					// Expanding re-expands the subtree down to LevelsToExpand levels below this
					// node. Example: Level 2 and LevelsToExpand 1 give a limit of 3, so the
					// level-3 children are shown but collapsed. With LevelsToExpand 0 or less,
					// every descendant is expanded. Collapsing leaves the descendants' own flags
					// untouched.
					if (OrgChart.LevelsToExpand > 0)
						this.SetExpansionLevel(OrgChart.LevelsToExpand + Level, true);
					else
						this.SetExpansionLevel(int.MaxValue, true);
				}
				// Runs for both expand and collapse, and before the IsExpanded change notification
				// is raised.
				OrgChart.RearrangeElementsAndSaveOrigin();

				this.OnPropertyChanged(IsExpandedProperyName);
			}
		}

		#endregion IsExpanded

		#region Control

		/// <summary>
		/// Gets the Node's rendered control, if any.
		/// </summary>
		public OrgChartNodeControl Control
		{
			get { return _nodeControl; }
			internal set
			{
				// On a real change, the old control is first stripped of its content, template,
				// style and tooltip. The new control, which may be null, is then bound to this
				// node and filled.
				if (_nodeControl != value)
				{
					this.CleanupNode();
					_nodeControl = value;
					this.InitializeNode();
				}
			}
		}

		#endregion Control

		#region Data

		/// <summary>
		/// Gets the node's data object
		/// </summary>

		public object Data
		{
			get;
			protected internal set;
		}

		#endregion Data

		#region NodeLayout
		/// <summary>
		/// Gets/sets the NodeLayout for the node
		/// </summary>

		public OrgChartNodeLayout NodeLayout
		{
			get { return _nodeLayout; }
			internal set
			{
				// When both the chart and the data are known, the chart raises NodeLayoutAssigned
				// with the data's runtime type. Whatever layout the handlers leave in
				// args.NodeLayout is stored. Otherwise the value is stored unchanged.
				OrgChartNodeLayout layout = value;
				if (this.OrgChart != null && this.Data != null)
				{
					Type nodeType = this.Data.GetType();
					NodeLayoutAssignedEventArgs args = new NodeLayoutAssignedEventArgs(value, nodeType);
					this.OrgChart.RaiseNodeLayoutAssigned(args);
					layout = args.NodeLayout;
				}

				_nodeLayout = layout;
			}
		}
		#endregion NodeLayout

		#region OrgChart

		/// <summary>
		/// Gets the owning OrgChart control
		/// </summary>

		public XamOrgChart OrgChart
		{
			get
			{
				return _orgChart;
			}
			internal set
			{
				// Any existing fast items sources are given the new chart's Dispatcher, or null
				// when the chart is cleared. Nodes made by CreateChildNode have no sources yet
				// when this runs.
				_orgChart = value;

				foreach (FastItemsSource fastItemsSource in this.FastItemsSourcesByItemsSource.Values)
					fastItemsSource.Dispatcher = this.OrgChart != null ? this.OrgChart.Dispatcher : null;
			}
		}

		#endregion OrgChart

		#region ChildNodes

		/// <summary>
		/// Gets the child nodes
		/// </summary>
		/// <remarks>Nodes are only created and returned for node layouts set up to use binding</remarks>

		public ReadOnlyCollection<OrgChartNode> ChildNodes
		{
			get
			{
				// Wraps the live ChildItems list rather than copying it, so each call returns a
				// read-only view of the current children.
				return new ReadOnlyCollection<OrgChartNode>(this.ChildItems);
			}
		}

		#endregion ChildNodes

		#region Style

		/// <summary>
		/// Identifies the Style dependency property
		/// </summary>
		/// <seealso cref="Style"/>
		public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(Style), typeof(OrgChartNode),
			new PropertyMetadata(null, new PropertyChangedCallback(OnStyleChanged)));

		/// <summary>
		/// Returns/sets the value of the Style property
		/// </summary>
		/// <seealso cref="StyleProperty"/>
		public Style Style
		{
			get
			{
				return (Style)this.GetValue(OrgChartNode.StyleProperty);
			}
			set
			{
				this.SetValue(OrgChartNode.StyleProperty, value);
			}
		}

		private static void OnStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((OrgChartNode)d).OnStyleChanged((Style)e.OldValue, (Style)e.NewValue);
		}

		/// <summary>
		/// Clears IsMeasured on this node and on every ancestor up to the root, so that MeasureItem
		/// does not skip any of them on the next measure pass.
		/// </summary>
		internal void RemeasureParents()
		{
			this.IsMeasured = false;
			if (this.ParentNode != null)
				this.ParentNode.RemeasureParents();
		}

		private void OnStyleChanged(Style oldValue, Style newValue)
		{
			// A style change can change the node's size, so this node and its ancestors are marked
			// for remeasure.
			this.IsMeasured = false;
			if (this.ParentNode != null)
				this.RemeasureParents();
			if (this.Control != null)
			{
				// The style is reapplied through the same precedence InitStyle uses. The rearrange
				// is posted to the dispatcher, so it runs after this callback returns and not
				// inline.
				this.InitStyle(this.Control);
				this.Dispatcher.BeginInvoke(new Action(() => 
					{
						this.OrgChart.RearrangeElements(true);
					}));
			}
		}


		#endregion Style		

		#region ExpansionIndicatorVisibility

		/// <summary>
		/// Identifies the ExpansionIndicatorVisibility dependency property
		/// </summary>
		/// <seealso cref="ExpansionIndicatorVisibility"/>
		public static readonly DependencyProperty ExpansionIndicatorVisibilityProperty = DependencyProperty.Register("ExpansionIndicatorVisibility", typeof(Nullable<Visibility>), typeof(OrgChartNode),
			new PropertyMetadata(null, new PropertyChangedCallback(OnExpansionIndicatorVisibilityChanged)));

		/// <summary>
		/// Returns/sets the value of the ExpansionIndicatorVisibility property
		/// </summary>
		/// <seealso cref="ExpansionIndicatorVisibilityProperty"/>
		[TypeConverterAttribute(typeof(NullableEnumTypeConverter<Visibility>))]
		public Visibility? ExpansionIndicatorVisibility
		{
			get
			{
				return (Visibility?)this.GetValue(OrgChartNode.ExpansionIndicatorVisibilityProperty);
			}
			set
			{
				this.SetValue(OrgChartNode.ExpansionIndicatorVisibilityProperty, value);
			}
		}

		private static void OnExpansionIndicatorVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((OrgChartNode)d).OnExpansionIndicatorVisibilityChanged((Nullable<Visibility>)e.OldValue, (Nullable<Visibility>)e.NewValue);
		}

		private void OnExpansionIndicatorVisibilityChanged(Nullable<Visibility> oldValue, Nullable<Visibility> newValue)
		{
			// Only a rendered node has anything to update; the control reads the new value itself.
			if (null != this.Control)
				this.Control.UpdateExpansionIndicatorVisibility();
		}


		#endregion ExpansionIndicatorVisibility

		#region ExpansionIndicatorStyle

		/// <summary>
		/// Identifies the ExpansionIndicatorStyle dependency property
		/// </summary>
		/// <seealso cref="ExpansionIndicatorStyle"/>
		public static readonly DependencyProperty ExpansionIndicatorStyleProperty = DependencyProperty.Register("ExpansionIndicatorStyle", typeof(Style), typeof(OrgChartNode),
			new PropertyMetadata(null, new PropertyChangedCallback(OnExpansionIndicatorStyleChanged)));

		/// <summary>
		/// Returns/sets the value of the ExpansionIndicatorStyle property
		/// </summary>
		/// <seealso cref="ExpansionIndicatorStyleProperty"/>
		public Style ExpansionIndicatorStyle
		{
			get
			{
				return (Style)this.GetValue(OrgChartNode.ExpansionIndicatorStyleProperty);
			}
			set
			{
				this.SetValue(OrgChartNode.ExpansionIndicatorStyleProperty, value);
			}
		}

		private static void OnExpansionIndicatorStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((OrgChartNode)d).OnExpansionIndicatorStyleChanged((Style)e.OldValue, (Style)e.NewValue);
		}

		private void OnExpansionIndicatorStyleChanged(Style oldValue, Style newValue)
		{
			// Only a rendered node has anything to update; the control reads the new style itself.
			if (null != this.Control)
				this.Control.UpdateExpansionIndicatorStyle();
		}


		#endregion ExpansionIndicatorStyle

		#endregion Public Properties

		#region Internal Properties

		#region X

		internal double X
		{
			get;
			set;
		}

		#endregion X

		#region Y

		internal double Y
		{
			get;
			set;
		}

		#endregion Y

		#region Bounds

		/// <summary>
		/// Node rectangle whose center the Focus* methods use to pick the next node for keyboard
		/// navigation.
		/// </summary>
		internal Rect Bounds
		{
			get;
			set;
		}

		#endregion Bounds

		#region IsSizeChanged

		/// <summary>
		/// Set by InitializeNode when a newly attached control's size differs from the recorded
		/// ElementSize.
		/// </summary>
		internal bool IsSizeChanged
		{
			get;
			set;
		}

		#endregion IsSizeChanged

		#region IsMaxDepthAchieved

		internal bool IsMaxDepthAchieved
		{
			get
			{
				// A negative MaxDepth means there is no limit. Example: with MaxDepth 2, nodes at
				// level 2 or deeper count as being at the limit.
				int maxDepth = this.OrgChart.MaxDepth;
				if (maxDepth > -1 && this.Level >= maxDepth)
					return true;
				return false;
			}
		}

		#endregion IsMaxDepthAchieved
		
		#region AreChildrenVisible

		internal bool AreChildrenVisible
		{
			get
			{
				// Children are shown only when the node is below the depth limit and expanded.
				// MeasureChildren and CalculateActualDepth use this to skip hidden subtrees.
				return !this.IsMaxDepthAchieved && this.IsExpanded;
			}
		}

		#endregion AreChildrenVisible

		#region ElementSize

		internal Size ElementSize
		{
			get;
			set;
		}

		#endregion ElementSize

		#region AccumulatedSize

		internal Size AccumulatedSize
		{
			get
			{
				return _accumulatedSize;
			}
			set
			{
				_accumulatedSize = value;
			}
		}

		#endregion AccumulatedSize

		#region ActualBuffer
		/// <summary>
		/// Cache for ActualBuffer; Size.Empty means the buffer has not been computed.
		/// MeasureChildren resets it at the start of each pass.
		/// </summary>
		private Size _actualBuffer = Size.Empty;
		internal Size ActualBuffer
		{
			get
			{
				if (!_actualBuffer.IsEmpty)
					return _actualBuffer;

				XamOrgChart orgChart = this.OrgChart;

				// The root gets no buffer. This result is returned directly and never cached.
				if (orgChart.RootNode == this)
					return new Size(0, 0);

				// The node layout's buffer wins unless there is no layout or the value is NaN; in
				// those cases the chart's buffer is used. NaN or negative results then become 0.
				// Example: layout horizontal NaN with chart horizontal 20, and layout vertical -5,
				// gives (20, 0).
				double horizontalBuffer = (this.NodeLayout == null || double.IsNaN(this.NodeLayout.HorizontalNodeBuffer)) ? orgChart.HorizontalNodeBuffer : this.NodeLayout.HorizontalNodeBuffer;
				double verticalBuffer = (this.NodeLayout == null || double.IsNaN(this.NodeLayout.VerticalNodeBuffer)) ? orgChart.VerticalNodeBuffer : this.NodeLayout.VerticalNodeBuffer;

				if (double.IsNaN(horizontalBuffer) || horizontalBuffer < 0)
					horizontalBuffer = 0;
				if (double.IsNaN(verticalBuffer) || verticalBuffer < 0)
					verticalBuffer = 0;
				_actualBuffer = new Size(horizontalBuffer, verticalBuffer);

				return _actualBuffer;
			}
			set
			{
				_actualBuffer = value;
			}
		}

		#endregion ActualBuffer

		#region ChildItems

		/// <summary>
		/// All children from every items source, kept in one list. Each source's children fill a
		/// contiguous block that starts at the index returned by GetItemsSourceStartIndex.
		/// </summary>
		internal List<OrgChartNode> ChildItems
		{
			get;
			set;
		}

		#endregion ChildItems

		#region IsStoppedRearrange

		/// <summary>
		/// Tells the IsExpanded setter to change only the field and skip the rearrange and the
		/// notification.
		/// </summary>
		internal bool IsStoppedRearrange
		{
			get;
			set;
		}

		#endregion IsStoppedRearrange

		#region IsMeasured

		/// <summary>
		/// Set by MeasureItem. It is cleared when the node's children, style or expansion level
		/// change, so the next pass measures the node again.
		/// </summary>
		internal bool IsMeasured
		{
			get;
			set;
		}

		#endregion IsMeasured

		#region ChildPropertyNamesByItemsSource

		/// <summary>
		/// Name of the data property that produced each items source. It is passed to GetNodeLayout
		/// and matched against changed property names in the Change event.
		/// </summary>
		private Dictionary<IEnumerable, string> ChildPropertyNamesByItemsSource
		{
			get;
			set;
		}

		#endregion ChildPropertyNamesByItemsSource

		#region FastItemsSourcesByItemsSource

		/// <summary>
		/// Maps each items source to the FastItemsSource that watches it. The enumeration order of
		/// this dictionary decides each source's start index in ChildItems.
		/// </summary>
		private Dictionary<IEnumerable, FastItemsSource> FastItemsSourcesByItemsSource
		{
			get;
			set;
		}

		#endregion FastItemsSourcesByItemsSource

		#region ItemsSources

		private ObservableCollection<IEnumerable> ItemsSources
		{
			get;
			set;
		}

		#endregion ItemsSources

		#region ParentFastItemsSource
		/// <summary>
		/// The parent's FastItemsSource that produced this node. RemoveChildItems removes only
		/// nodes whose value matches the source being processed.
		/// </summary>
		private FastItemsSource ParentFastItemsSource
		{
			get;
			set;
		}
		#endregion // ParentFastItemsSource

		#region ChangeNode
		/// <summary>
		/// Set to this node by the outermost FastItemsSourceEvent call. Only the call that set it
		/// does the remeasure and rearrange, so an event raised on this node while another is being
		/// handled does not repeat that work.
		/// </summary>
		private OrgChartNode ChangeNode
		{
			get;
			set;
		}
		#endregion // ChangeNode

		#endregion Internal Properties

		#region Public Methods

		/// <summary>
		/// Gets the nodes that are related to Node to the to node.
		/// </summary>
		/// <param name="toNode">The Node to which highlighting from this node is desired.</param>
		/// <returns>A list of nodes whose hierarchy links this node to the to node.</returns>
		public IEnumerable<OrgChartNode> Highlight(OrgChartNode toNode)
		{
			// Returns the chain of nodes from this node to toNode, both included, through their
			// nearest common ancestor. The list is empty when both are the same node or when no
			// shared ancestor is found. If the levels differ, the deeper node climbs first; if the
			// other node turns out to be its ancestor, the chain is returned at once.
			List<OrgChartNode> result = new List<OrgChartNode>();

			if (toNode == this)
				return result;

			List<OrgChartNode> fromParents = new List<OrgChartNode>();
			fromParents.Add(this);
			List<OrgChartNode> toParents = new List<OrgChartNode>();
			toParents.Add(toNode);

			OrgChartNode fromNode = this;
			if (fromNode.Level > toNode.Level)
			{
				// Example: C is under B, which is under A, and toNode is A. C climbs to B, whose
				// parent is A, so the loop stops and the method returns [C, B, A].
				while (fromNode.Level > toNode.Level && fromNode.ParentNode != toNode)
				{
					fromNode = fromNode.ParentNode;
					fromParents.Add(fromNode);
				}

				if (fromNode.ParentNode == toNode)
				{
					fromParents.Add(toNode);
					return fromParents;
				}
			}
			else if (fromNode.Level < toNode.Level)
			{
				while (toNode.Level > fromNode.Level && toNode.ParentNode != fromNode)
				{
					toNode = toNode.ParentNode;
					toParents.Add(toNode);
				}

				if (toNode.ParentNode == fromNode)
				{
					toParents.Add(fromNode);
					// The chain was collected from toNode upward, so it is reversed to run from
					// this node down to toNode.
					toParents.Reverse();
					return toParents;
				}

			}

			// Both sides are now at the same level and neither is the other's ancestor. They step
			// to their parents and climb in step until they meet. Example: siblings X and Y under
			// P give [X, P, Y].
			fromNode = fromNode.ParentNode;
			toNode = toNode.ParentNode;

			// A side with no parent at this point means the two nodes share no ancestor.
			if (fromNode == null || toNode == null)
			{
				return result;
			}

			while (fromNode != toNode)
			{
				fromParents.Add(fromNode);
				toParents.Add(toNode);
				fromNode = fromNode.ParentNode;
				toNode = toNode.ParentNode;
			}

			// The common ancestor appears once. The to side is reversed so the path runs downward
			// to toNode.
			fromParents.Add(fromNode);
			result.AddRange(fromParents);
			toParents.Reverse();
			result.AddRange(toParents);
			result.TrimExcess();
			return result;
		}


		/// <summary>
		/// For a specified number of levels, returns the nodes that are the parents of this node.
		/// </summary>
		/// <param name="levels">The number of levels to search for parents.</param>
		/// <returns>A list of profile nodes that are the parents of this node.</returns>
		public IEnumerable<OrgChartNode> HighlightParents(int levels)
		{
			// Collects ancestors nearest first, stopping after the given number of levels or at
			// the root. A count of 0 or less gives an empty list.
			List<OrgChartNode> parents = new List<OrgChartNode>();

			OrgChartNode node;
			for (node = this.ParentNode; node != null && levels > 0; node = node.ParentNode, levels--)
				parents.Add(node);
			return parents;
		}


		/// <summary>
		/// For a specified number of levels, returns the nodes that are the children of this node.
		/// </summary>
		/// <param name="levels">The number of levels to search for children.</param>
		/// <returns>A list of profile nodes that are the children of this node.</returns>
		public IEnumerable<OrgChartNode> HighlightChildren(int levels)
		{
			// Collects descendants level by level, all children before grandchildren. Example:
			// levels 2 returns the children followed by all of their children. ChildItems is used
			// directly, so collapsed nodes are included.
			List<OrgChartNode> children = new List<OrgChartNode>();

			if (levels < 1)
				return children;

			List<OrgChartNode> previousChildren = new List<OrgChartNode>();
			previousChildren.AddRange(this.ChildItems);
			children.AddRange(previousChildren);
			levels--;
			while (levels > 0)
			{
				List<OrgChartNode> newChildren = new List<OrgChartNode>();
				foreach (OrgChartNode child in previousChildren)
					newChildren.AddRange(child.ChildItems);

				levels--;
				children.AddRange(newChildren);
				previousChildren = newChildren;
			}
			children.TrimExcess();
			return children;
		}

		#endregion Public Methods

		#region Internal Methods

		internal bool HandleKeyDown(KeyEventArgs e)
		{
			bool isHandled = false;
			var key = e.Key;
			XamOrgChart orgChart = OrgChart;
			ModifierKeys modifiers = Keyboard.Modifiers;

			#region RTL: switch keys on FlowDirection

			// In right-to-left layout the arrow keys are swapped so that Left and Right match the
			// on-screen direction.
			if (orgChart.FlowDirection == FlowDirection.RightToLeft)
			{
				if (key == Key.Left)
					key = Key.Right;
				else if (key == Key.Right)
					key = Key.Left;
			}

			#endregion // RTL: switch keys on FlowDirection


			switch (key)
			{
				#region Change expansion

				case Key.Add:
					this.IsExpanded = true;
					isHandled = true;
					break;
				case Key.Subtract:
					this.IsExpanded = false;
					isHandled = true;
					break;
				case Key.Return:
					// XOR with true flips the current expansion state.
					this.IsExpanded ^= true;
					isHandled = true;
					break;
				#endregion //Change expansion

				#region change navigation
				case Key.Right:
					this.FocusRight();
					isHandled = true;
					break;
				case Key.Left:
					this.FocusLeft();
					isHandled = true;
					break;
				case Key.Up:
					this.FocusTop();
					isHandled = true;
					break;
				case Key.Down:
					this.FocusBottom();
					isHandled = true;
					break;
				#endregion //change navigation

				#region select node
				case Key.Space:

					// Selects through the chart as a click, but leaves isHandled false, so the
					// caller sees this key as unhandled.
					this.OrgChart.SelectNode(this, OrgChartInvokeAction.Click);
					break;
				#endregion //select node
			}

			return isHandled;
		}

		#region InitializeContent

		/// <summary>
		/// DataContext is always the data object. Content comes from the first available of: the
		/// layout's ItemTemplate (with the data as content), the value at DisplayMemberPath, or the
		/// data's ToString(). With null data, the ToString branches leave Content as it was.
		/// </summary>
		internal void InitializeContent(OrgChartNodeControl nodeCtrl)
		{
			nodeCtrl.DataContext = this.Data;

			if (this.NodeLayout != null)
			{
				if (this.NodeLayout.ItemTemplate != null)
				{
					nodeCtrl.ContentTemplate = this.NodeLayout.ItemTemplate;
					nodeCtrl.Content = this.Data;
				}
				else if (!string.IsNullOrEmpty(this.NodeLayout.DisplayMemberPath))
				{
					FastReflectionHelper propertyGetter = new FastReflectionHelper(false, this.NodeLayout.DisplayMemberPath);
					nodeCtrl.Content = propertyGetter.GetPropertyValue(this.Data);
				}
				else if (this.Data != null)
				{
					nodeCtrl.Content = this.Data.ToString();
				}

			}
			else if (this.Data != null)
			{
				nodeCtrl.Content = this.Data.ToString();
			}

			this.InitStyle(nodeCtrl);
		}

		#endregion // InitializeContent

		#region CalculateActualDepth

		/// <summary>
		/// Returns the deepest level reached through visible children. Example: a level-1 node that
		/// is expanded, with a collapsed level-2 child that has children of its own, returns 2.
		/// </summary>
		internal int CalculateActualDepth()
		{
			// If the node's children are not visible then they have to be discounted.
			if (!this.AreChildrenVisible)
				return this.Level;

			int maxLevel = this.Level;

			foreach (OrgChartNode node in this.ChildItems)
			{
				int actualLevel = node.CalculateActualDepth();

				if (maxLevel < actualLevel)
					maxLevel = actualLevel;
			}

			return maxLevel;
		}

		#endregion // CalculateActualDepth

		#region ItemsSources

		/// <summary>
		/// Registering the same source again with the same property name does nothing. With a
		/// different name, the old children and the old registration are removed first, then the
		/// source is registered anew.
		/// </summary>
		internal void AddItemsSource(IEnumerable itemsSource, string childrenPropertyName)
		{
			if (this.ChildPropertyNamesByItemsSource.ContainsKey(itemsSource) && this.ChildPropertyNamesByItemsSource[itemsSource] == childrenPropertyName)
				return;

			if (this.ChildPropertyNamesByItemsSource.ContainsKey(itemsSource))
			{
				FastItemsSource oldFastItemsSource = this.FastItemsSourcesByItemsSource[itemsSource];
				this.RemoveChildItems(oldFastItemsSource, 0, oldFastItemsSource.Count);
				this.RemoveItemsSource(itemsSource);
			}
			
			// The three maps are filled before ItemsSource is assigned, so events raised while the
			// source is connected can already find the property name and the start index.
			this.ItemsSources.Add(itemsSource);
			this.ChildPropertyNamesByItemsSource[itemsSource] = childrenPropertyName;

			FastItemsSource fastItemsSource = new FastItemsSource();

			// subscribe to the fast items source events
			fastItemsSource.Event += new EventHandler<FastItemsSourceEventArgs>(FastItemsSourceEvent);

			// in a multi-threaded collection change scenario the fast items source needs a 
			// valid dispatcher to call the events on, so set the Dispatcher before setting the collection.
			fastItemsSource.Dispatcher = this.OrgChart != null ? this.OrgChart.Dispatcher : null;

			this.FastItemsSourcesByItemsSource[itemsSource] = fastItemsSource;

			// While IsInitializing is true, events this node handles skip RearrangeElements. The
			// flag is set back to false afterwards whatever its earlier value was.
			this.OrgChart.IsInitializing = true;

			fastItemsSource.ItemsSource = itemsSource;

			this.OrgChart.IsInitializing = false;
		}

		/// <summary>
		/// Unsubscribes from the source and forgets it, but leaves its child nodes in ChildItems;
		/// callers remove them first with RemoveChildItems. The dictionary indexer throws when the
		/// source was never registered.
		/// </summary>
		internal void RemoveItemsSource(IEnumerable itemsSource)
		{
			this.FastItemsSourcesByItemsSource[itemsSource].Event -= new EventHandler<FastItemsSourceEventArgs>(FastItemsSourceEvent);
			this.FastItemsSourcesByItemsSource.Remove(itemsSource);
			this.ChildPropertyNamesByItemsSource.Remove(itemsSource);
			this.ItemsSources.Remove(itemsSource);
		}

		/// <summary>
		/// Detaches every items source from this node and, recursively, from all of its children.
		/// The child nodes themselves stay in ChildItems.
		/// </summary>
		internal void ClearItemsSources()
		{
			// RemoveItemsSource also removes the event handler from the fast items source
			while (this.ItemsSources.Count > 0)
			{
				this.RemoveItemsSource(this.ItemsSources[0]);
			}
			foreach (OrgChartNode child in this.ChildNodes)
			{
				child.ClearItemsSources();
			}
		}

		#endregion // ItemsSources

		#region MeasureChildren

		/// <summary>
		/// Recurses only into visible children and measures them before the node itself. Every
		/// visited node adds one to the chart's TotalNodesCount. forceMeasure passes down so the
		/// whole visited subtree is remeasured.
		/// </summary>
		internal void MeasureChildren(bool forceMeasure = false)
		{
			// reset the cached ActualBuffer property
			this.ActualBuffer = Size.Empty;

			OrgChart.TotalNodesCount++;

			// recurse through all children and measure each one
			if (this.AreChildrenVisible)
			{
				for(int i = 0; i<ChildItems.Count; i++)
				{
					ChildItems[i].MeasureChildren(forceMeasure);
				}
			}


			this.MeasureItem(forceMeasure);
		}

		#endregion MeasureChildren

		#region ItemRect

		/// <summary>
		/// Supported only for the root. It covers the accumulated size placed at the origin, or
		/// Rect.Empty when either dimension is 0.
		/// </summary>
		internal Rect ItemRect()
		{
			// we only calculate the rect of the root item 

			if (this != this.OrgChart.RootNode)
				throw new NotImplementedException();


			if (this.AccumulatedSize.Width == 0 || this.AccumulatedSize.Height == 0)
				return Rect.Empty;


			return new Rect(0, 0, this.AccumulatedSize.Width, this.AccumulatedSize.Height);

		}

		#endregion ItemRect

		#region SetExpansionLevel

		/// <summary>
		/// Collapses every node in the subtree whose level is at or beyond the given level, and
		/// expands the rest. Level 0 always stays expanded. Example: level 2 leaves levels 0 and 1
		/// expanded and collapses level 2 and deeper. Each node is marked unmeasured, and
		/// rearranging is left to the caller.
		/// </summary>
		internal void SetExpansionLevel(int level, bool isInExpandingMode = false)
		{
			// In expanding mode this node's own setter is not suppressed, but the IsExpanded
			// setter has already set the field, so it returns early. Each child is called without
			// the flag and is suppressed.
			if (!isInExpandingMode)
				this.IsStoppedRearrange = true;
			this.IsMeasured = false;
			if (this.Level >= level && this.Level > 0)
				this.IsExpanded = false;
			else
				this.IsExpanded = true;

			foreach (OrgChartNode nd in ChildNodes)
				nd.SetExpansionLevel(level);

			this.IsStoppedRearrange = false;
		}

		#endregion SetExpansionLevel

		#endregion // Internal Methods

		#region Private Methods

		#region Focus

		/// <summary>
		/// Nodes without a control cannot take focus, so nothing happens for them.
		/// </summary>
		private void Focus()
		{
			if (this.Control != null)
				this.Control.Focus();
		}

		#endregion Focus

		#region change focus

		/// <summary>
		/// Picks, among rendered, visible and enabled nodes whose center is strictly to the left,
		/// the one with the lowest score: horizontal gap plus NavigationConstant times vertical
		/// gap. Example: from (100,100), a node at (40,100) scores 60 and one at (80,130) scores
		/// 80, so the same-row node wins. Ties keep the first node found, and focus stays put if
		/// there is no candidate.
		/// </summary>
		private void FocusLeft()
		{
			// get all nodes from NodesPanel
			List<OrgChartNode> nodes = this.OrgChart.NodesPanel.GetNodes();

			OrgChartNode closest = null;

			Point myCenter = RectUtil.GetCenter(this.Bounds);

			// store dist
			double dist = double.MaxValue;

			// compare only nodes on the Left sight
			foreach (OrgChartNode node in nodes)
			{
				if (!CanNavigateTo(node))
					continue;

				Point center = RectUtil.GetCenter(node.Bounds);

				if (node == this)
					continue;


				if (center.X >= myCenter.X)
					continue;

				double actDist = Math.Abs(myCenter.X - center.X) + NavigationConstant*Math.Abs(myCenter.Y - center.Y);
				if (dist > actDist)
				{
					closest = node;
					dist = actDist;
				}
			}

			if (closest != null)
				closest.Focus();

		}

		/// <summary>
		/// Mirror of FocusLeft: only nodes whose center is strictly to the right are considered,
		/// with the vertical gap weighted by NavigationConstant.
		/// </summary>
		private void FocusRight()
		{
			// get all nodes from NodesPanel
			List<OrgChartNode> nodes = this.OrgChart.NodesPanel.GetNodes();

			OrgChartNode closest = null;

			Point myCenter = RectUtil.GetCenter(this.Bounds);

			// store dist
			double dist = double.MaxValue;

			foreach (OrgChartNode node in nodes)
			{
				if (!CanNavigateTo(node))
					continue;

				Point center = RectUtil.GetCenter(node.Bounds);

				if (node == this)
					continue;

				if (center.X <= myCenter.X)
					continue;

				double actDist = Math.Abs(myCenter.X - center.X) + NavigationConstant*Math.Abs(myCenter.Y - center.Y);
				if (dist > actDist)
				{
					closest = node;
					dist = actDist;
				}
			}

			if (closest != null)
				closest.Focus();
		}

		/// <summary>
		/// Only nodes whose center is strictly above are considered. Here the horizontal gap is the
		/// one weighted by NavigationConstant, so a node straight above beats one slightly nearer
		/// but off to the side.
		/// </summary>
		private void FocusTop()
		{
			// get all nodes from NodesPanel
			List<OrgChartNode> nodes = this.OrgChart.NodesPanel.GetNodes();

			OrgChartNode closest = null;

			Point myCenter = RectUtil.GetCenter(this.Bounds);

			// store dist
			double dist = double.MaxValue;

			foreach (OrgChartNode node in nodes)
			{
				if (!CanNavigateTo(node))
					continue;

				Point center = RectUtil.GetCenter(node.Bounds);

				if (node == this)
					continue;

				if (center.Y >= myCenter.Y)
					continue;

				double actDist = NavigationConstant*Math.Abs(myCenter.X - center.X) + Math.Abs(myCenter.Y - center.Y);
				if (dist > actDist)
				{
					closest = node;
					dist = actDist;
				}
			}
			if (closest != null)
				closest.Focus();
		}

		/// <summary>
		/// Mirror of FocusTop for nodes whose center is strictly below.
		/// </summary>
		private void FocusBottom()
		{
			// get all nodes from NodesPanel
			List<OrgChartNode> nodes = this.OrgChart.NodesPanel.GetNodes();

			OrgChartNode closest = null;

			Point myCenter = RectUtil.GetCenter(this.Bounds);

			// store dist
			double dist = double.MaxValue;

			foreach (OrgChartNode node in nodes)
			{
				if (!CanNavigateTo(node))
					continue;

				Point center = RectUtil.GetCenter(node.Bounds);

				if (node == this)
					continue;

				if (center.Y <= myCenter.Y)
					continue;

				double actDist = NavigationConstant*Math.Abs(myCenter.X - center.X) + Math.Abs(myCenter.Y - center.Y);
				if (dist > actDist)
				{
					closest = node;
					dist = actDist;
				}
			}
			if (closest != null)
				closest.Focus();
		}


		#endregion //change focus

		#region CanNavigateTo

		/// <summary>
		/// A node is a focus target only if it has a control that is Visible and enabled.
		/// </summary>
		private bool CanNavigateTo(OrgChartNode node)
		{
			if(node.Control == null ||
				 node.Control.Visibility != Visibility.Visible ||
				!node.Control.IsEnabled)
				return false;

			return true;

		}
		#endregion //CanNavigateTo

		#region CreateChildNode

		private OrgChartNode CreateChildNode()
		{
			// The initializer assigns OrgChart after the constructor has run, while the new node
			// has no items sources, so the setter has no dispatcher to pass on.
			OrgChartNode node = new OrgChartNode { Level = this.Level + 1, ParentNode = this, OrgChart = this.OrgChart };
			return node;
		}

		#endregion CreateChildNode

		#region MeasureItem

		/// <summary>
		/// The root is measured on every pass. Other nodes are skipped while IsMeasured is set
		/// unless forceMeasure is true. A skip returns false; otherwise the chart layout's result
		/// is returned.
		/// </summary>
		private bool MeasureItem(bool forceMeasure = false)
		{
			// Allow a forced measure
			if (!forceMeasure &&
				this.IsMeasured && this != this.OrgChart.RootNode)
				return false;
			this.IsMeasured = true;

			return this.OrgChart.Layout.MeasureItem(this);
		}

		#endregion MeasureItem

		#region CleanupNode

		private void CleanupNode()
		{
			if (this.Control == null)
				return;

			// Resets everything InitializeNode put on the control, so the control can later be
			// given to another node.
			ToolTipService.SetToolTip(this.Control, null);

			this.Control.Content = null;
			this.Control.ContentTemplate = null;
			this.Control.ClearValue(FrameworkElement.StyleProperty);

			// clear the ActiveNode if it is for me
			//
			if (this.OrgChart.ActiveNode == this)
				this.OrgChart.ActiveNode = null;
		}

		#endregion CleanupNode

		#region InitializeNode

		private void InitializeNode()
		{
			if (this.Control != null)
			{
				// The back link from control to node is set before content and tooltip are built.
				this.Control.Node = this;

				this.InitializeContent(this.Control);

				this.InitializeToolTip(this.Control);

				// if we have a valid ElementSize then compare the Control's 
				// measured size to the ElementSize and 
				// set the IsSizeChanged flag if they don't match
				//
				if (!this.ElementSize.IsEmpty)
				{
					Size curSize = this.Control.GetSize();
					this.IsSizeChanged = (this.ElementSize != curSize);
				}
				else
				{
					this.IsSizeChanged = false;
				}
			}
			else
			{
				this.IsSizeChanged = false;
			}
		}

		#endregion InitializeNode

		#region InitializeToolTip

		/// <summary>
		/// Tooltips need a node layout and must be allowed by both the chart and the layout. A
		/// ToolTipContentTemplate takes precedence over ToolTipPath, and the chart's ToolTipStyle
		/// is applied when one is set.
		/// </summary>
		private void InitializeToolTip(OrgChartNodeControl node)
		{
			if (this.NodeLayout == null ||
				!this.OrgChart.AllowToolTips ||
				 !this.NodeLayout.AllowToolTips)
				return;

			if (this.NodeLayout.ToolTipContentTemplate != null)
			{
				ToolTip toolTip = new ToolTip();
				toolTip.Content = this.Data;
				toolTip.ContentTemplate = this.NodeLayout.ToolTipContentTemplate;
				if (this.OrgChart.ToolTipStyle != null)
					toolTip.Style = this.OrgChart.ToolTipStyle;
				ToolTipService.SetToolTip(node, toolTip);
			}
			else if (!string.IsNullOrEmpty(this.NodeLayout.ToolTipPath))
			{
				FastReflectionHelper propertyGetter = new FastReflectionHelper(false, this.NodeLayout.ToolTipPath);
				ToolTip toolTip = new ToolTip();
				toolTip.Content = propertyGetter.GetPropertyValue(this.Data);
				toolTip.ContentTemplate = this.NodeLayout.ToolTipContentTemplate;
				if (this.OrgChart.ToolTipStyle != null)
					toolTip.Style = this.OrgChart.ToolTipStyle;
				ToolTipService.SetToolTip(node, toolTip);
			}
		}

		#endregion InitializeToolTip

		#region InitStyle

		/// <summary>
		/// Style precedence: the node's own Style, then the layout's NodeStyle, then the chart's
		/// NodeStyle. When none is set, the local style is cleared.
		/// </summary>
		private void InitStyle(OrgChartNodeControl nodeCtrl)
		{
			if (this.Style != null)
				nodeCtrl.Style = this.Style;
			else if (this.NodeLayout != null && this.NodeLayout.NodeStyle != null)
				nodeCtrl.Style = this.NodeLayout.NodeStyle;
			else if (this.OrgChart != null && this.OrgChart.NodeStyle != null)
				nodeCtrl.Style = this.OrgChart.NodeStyle;
			else
				nodeCtrl.ClearValue(FrameworkElement.StyleProperty);

		}

		#endregion InitStyle

		#region FastItemsSourceEvent


		/// <summary>
		/// Turns changes in one of this node's items sources into changes to ChildItems, then
		/// remeasures and rearranges once for the outermost event.
		/// </summary>
		private void FastItemsSourceEvent(object sender, FastItemsSourceEventArgs ea)
		{
			if (this.ChangeNode == null)
				this.ChangeNode = this;
			
			FastItemsSource fis = sender as FastItemsSource;

			switch (ea.Action)
			{
				case FastItemsSourceEventAction.Change:
				{
					// ea.Position is relative to the source, so it is offset by the source's block
					// start. Example: if a 3-item source is enumerated before this one, position 1
					// maps to ChildItems[4].
					OrgChartNode node = this.ChildItems[this.GetItemsSourceStartIndex(fis) + ea.Position];

					// A change is acted on only when the changed property is one that feeds that
					// child's own children. Its old source and children are then dropped and
					// rebuilt from its node layout.
					if (node.NodeLayout != null && node.ChildPropertyNamesByItemsSource.ContainsValue(ea.PropertyName))
					{
						IEnumerable itemsSource = null;
						foreach (KeyValuePair<IEnumerable, string> entry in node.ChildPropertyNamesByItemsSource)
						{
							if (entry.Value == ea.PropertyName)
							{
								itemsSource = entry.Key;
								break;
							}
						}
						
						if (itemsSource != null)
						{
							FastItemsSource listener = node.FastItemsSourcesByItemsSource[itemsSource];
							node.RemoveChildItems(listener, 0, listener.Count);
							node.RemoveItemsSource(itemsSource);
						}

						this.OrgChart.NodeLayoutManager.InitializeChildCollections(node);
					}
					break;
				}
				case FastItemsSourceEventAction.Reset:
					// Count is the whole ChildItems length, but RemoveChildItems clamps it to the
					// entries from this source's start index onward.
					this.RemoveChildItems(fis, 0, this.ChildItems.Count);
					break;
				case FastItemsSourceEventAction.Insert:
					this.InsertChildItems(fis, ea.Position, ea.Count);
					break;
				case FastItemsSourceEventAction.Remove:
				{
					// The current selection is copied before removal, since removing nodes also
					// unselects them, and the chart is then told the old and new selections.
					SelectedOrgChartNodesCollection oldSelection = new SelectedOrgChartNodesCollection(this.OrgChart);

					// Copy the current selection.
					oldSelection.InternalAddRangeSilently(this.OrgChart.SelectedNodes);

					this.RemoveChildItems(fis, ea.Position, ea.Count);

					this.OrgChart.OnSelectedNodesCollectionChanged(oldSelection, this.OrgChart.SelectedNodes);
				}
				break;
				case FastItemsSourceEventAction.Replace:

					// Replace drops the nodes for the range and creates new ones from the current
					// items at the same positions.
					this.RemoveChildItems(fis, ea.Position, ea.Count);
					this.InsertChildItems(fis, ea.Position, ea.Count);

					break;
			}

			// Only the handler that claimed ChangeNode marks this node and its parent as
			// unmeasured and asks for a rearrange. The rearrange is skipped while the chart is
			// initializing.
			if (this.ChangeNode == this)
			{
				this.IsMeasured = false;
				if (this.ParentNode != null)
				{
					this.ParentNode.IsMeasured = false;
				}

				if (!this.OrgChart.IsInitializing)
					this.OrgChart.RearrangeElements(true);
				this.ChangeNode = null;
			}
		}

		#endregion FastItemsSourceEvent

		#region ChildNode collection methods

		/// <summary>
		/// Creates one node per new item, resolves its layout from this node's layout and the
		/// source's property name, inserts the nodes as one block, and only then builds each new
		/// node's own child collections.
		/// </summary>
		private void InsertChildItems(FastItemsSource sender, int position, int count)
		{
			List<OrgChartNode> childNodes = new List<OrgChartNode>() { Capacity = count };
			for (int i = 0; i < count; i++)
			{
				OrgChartNode childNode = this.CreateChildNode();
				childNode.Data = sender[position + i];
				childNode.ParentFastItemsSource = sender;

				// Example: with InitialTreeDepth 2, new nodes at level 2 or deeper start
				// collapsed. The flag keeps each assignment from triggering a chart rearrange.
				if (this.OrgChart.InitialTreeDepth != -1 && childNode.Level >= this.OrgChart.InitialTreeDepth)
				{
					childNode.IsStoppedRearrange = true;
					childNode.IsExpanded = false;
					childNode.IsStoppedRearrange = false;
				}

				// just resolve the node layout for the added nodes
				OrgChartNodeLayout childNodeLayout = this.OrgChart.NodeLayoutManager.GetNodeLayout(childNode.Data, this.NodeLayout, this.Level, this.ChildPropertyNamesByItemsSource[sender.ItemsSource]);

				// initialize the node with the node layout
				childNode.NodeLayout = childNodeLayout;

				childNodes.Add(childNode);
			}
			int startIndex = this.GetItemsSourceStartIndex(sender);

			// insert at the index relative to this node
			this.ChildItems.InsertRange(startIndex + position, childNodes);

			// initialize the child collections based on the NodeLayout
			for (int i = 0; i < count; i++)
			{
				OrgChartNode childNode = this.ChildItems[startIndex + position + i];

				this.OrgChart.NodeLayoutManager.InitializeChildCollections(childNode);
			}

		}

		/// <summary>
		/// Every removal shifts the next entry into place, so the same index is read on each
		/// iteration. Each removed node is unselected along with its hierarchy and derendered
		/// before it leaves ChildItems.
		/// </summary>
		private void RemoveChildItems(FastItemsSource sender, int position, int count)
		{
			int startIndex = this.GetItemsSourceStartIndex(sender);

			// normalize the position
			int index = startIndex + position;

			// safety net. We should never get here
			count = Math.Min(this.ChildItems.Count - startIndex, count);

			for (int i = 0; i < count; i++)
			{
				OrgChartNode childNode = this.ChildItems[index];
				if (childNode.ParentFastItemsSource == sender)
				{
					this.OrgChart.UnselectNodeHierarchicaly(childNode);

					this.OrgChart.NodesPanel.Derender(childNode);

					this.ChildItems.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Adds up the counts of the sources enumerated before fis. For a source that is not
		/// registered, the result is the total of all counts.
		/// </summary>
		private int GetItemsSourceStartIndex(FastItemsSource fis)
		{
			int itemsSourceStartIndex = 0;
			foreach (KeyValuePair<IEnumerable, FastItemsSource> entry in this.FastItemsSourcesByItemsSource)
			{
				if (entry.Value == fis)
					break;

				itemsSourceStartIndex += entry.Value.Count;
			}

			return itemsSourceStartIndex;
		}

		#endregion //ChildNode collection methods

		#endregion Private Methods

		#region ISelectableObject Members

		/// <summary>
		/// Gets/sets whether the node is selected.
		/// </summary>
		public virtual bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				// Has no effect for nodes without a node layout. The chart's SelectNode or
				// UnselectNode does the work, and IsSelected is raised only if the requested value
				// differs from the state read before the call.
				if (this.NodeLayout != null)
				{
					bool oldIsSelected = _isSelected;

					if (value)
						this.OrgChart.SelectNode(this, OrgChartInvokeAction.Code);
					else
						this.OrgChart.UnselectNode(this);

					if (oldIsSelected != value)
						this.OnPropertyChanged("IsSelected");
				}
			}
		}

		/// <summary>
		/// Internal method to set whether the node is selected.
		/// </summary>
		/// <param name="isSelected">Whether this object is selected</param>
		protected internal virtual void SetSelected(bool isSelected)
		{
			// Updates the stored state and the control's visual state without going through the
			// chart and without raising a property change.
			_isSelected = isSelected;

			if (this.Control != null)
			{
				this.Control.UpdateVisualState(false);
			}
		}

		/// <summary>
		/// Explicit interface members forward to the public property and method, so virtual
		/// overrides also apply through ISelectableObject.
		/// </summary>
		bool ISelectableObject.IsSelected
		{
			get { return this.IsSelected; }
			set { this.IsSelected = value; }
		}

		void ISelectableObject.SetSelected(bool isSelected)
		{
			this.SetSelected(isSelected);
		}

		#endregion
	}
}
