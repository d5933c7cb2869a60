/*
 * Holds the data-side tree behind a treemap. Each info carries its bound item, the binder that
 * reads its value and children, its area, depth level, layout bounds and display mode, and
 * optionally the visual node it drives. BuildNodeTree expands an items source breadth-first into
 * child infos, then aggregates areas, resets and prepares value mappers and recomputes showing
 * depth. When a data context yields an enumerable, a FastItemsSource is attached to it. Its change
 * events add, remove or rebuild child infos, then refresh areas, mappings and layout from the
 * treemap root.
 */
using System;
using System.Collections.Generic;
using System.Windows;


namespace Infragistics.Controls.Charts
{
	internal class TreemapNodeInfo
	{
		
		private NodeBinder _nodeBinder;
		
		private FastItemsSource _fastItemsSource;
		
		private double _area;
		
		/// <summary>
		/// Set only by RetrieveValue: true when there is no binder or the value is NaN or zero, so
		/// Area must come from summing children.
		/// </summary>
		private bool _isAggregatedArea;
		
		private int _level;
		
		private List<MappingInfo> _mappingInfos = new List<MappingInfo>();
		
		private object _dataContext;
		
		private TreemapNodeInfo _parent;
		
		private List<TreemapNodeInfo> _children = new List<TreemapNodeInfo>();
		
		private TreemapNodeDisplayMode _displayMode;
		
		private Rect _bounds;
		
		private TreemapNode _node;
		
		private XamTreemap _treemap;

		
		
		/// <summary>
		/// Matches the 3.0 threshold DetermineDisplayMode uses to mark a node TooSmall.
		/// </summary>
		internal const int MinDisplaySize = 3;

		
		internal TreemapNodeInfo(XamTreemap treemap)
		{
			this.Treemap = treemap;
		}

		internal NodeBinder NodeBinder
		{
			get
			{
				return this._nodeBinder;
			}
			set
			{
				this._nodeBinder = value;
			}
		}
		
		internal FastItemsSource FastItemsSource
		{
			get
			{
				return this._fastItemsSource;
			}
			set
			{
				this._fastItemsSource = value;
			}
		}
		
		internal double Area
		{
			get
			{
				return this._area;
			}
			set
			{
				this._area = value;
			}
		}
		
		internal bool IsAggregatedArea
		{
			get
			{
				return this._isAggregatedArea;
			}
			private set
			{
				this._isAggregatedArea = value;
			}
		}
		
		internal int Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		
		internal List<MappingInfo> MappingInfos
		{
			get
			{
				return this._mappingInfos;
			}
			set
			{
				this._mappingInfos = value;
			}
		}

		internal object DataContext
		{
			get
			{
				return this._dataContext;
			}
			set
			{
				this._dataContext = value;
				// Area and the tracked collection are derived from the new item immediately, so
				// NodeBinder must be assigned before DataContext for the value to be read through
				// it.
				this.SetDataContext();
			}
		}

		internal TreemapNodeInfo Parent
		{
			get
			{
				return this._parent;
			}
			set
			{
				this._parent = value;
			}
		}

		internal TreemapNodeDisplayMode DisplayMode
		{
			get
			{
				return this._displayMode;
			}
			set
			{
				this._displayMode = value;
			}
		}
		
		internal Rect Bounds
		{
			get
			{
				return this._bounds;
			}
			set
			{
				this._bounds = value;
			}
		}
		
		internal TreemapNode Node
		{
			get
			{
				return this._node;
			}
			set
			{
				this._node = value;
				// Mappings recorded against the previous visual node are reset and dropped
				// whenever a node is attached or detached.
				this.ClearMappingInfos(null);
			}
		}
		
		/// <summary>
		/// Walks up Parent links, starting with this info, to the nearest info that has a visual
		/// node.
		/// </summary>
		internal TreemapNode LastParentNode
		{
			get
			{
				TreemapNodeInfo nodeInfo;
				for (nodeInfo = this; nodeInfo.Node == null; nodeInfo = nodeInfo.Parent)
				{
				}
				return nodeInfo.Node;
			}
		}
		
		internal XamTreemap Treemap
		{
			get
			{
				return this._treemap;
			}
			set
			{
				this._treemap = value;
			}
		}
		
		internal List<TreemapNodeInfo> Children
		{
			get
			{
				return this._children;
			}
		}
		
		/// <summary>
		/// Width and height are checked separately, so one short side is enough to downgrade.
		/// Example with ItemMinSize 20: bounds 2x50 give TooSmall, 15x50 give Image, 25x25 give
		/// UIElement.
		/// </summary>
		internal void DetermineDisplayMode()
		{
			if (this.Bounds.Width < 3.0 || this.Bounds.Height < 3.0)
			{
				this.DisplayMode = TreemapNodeDisplayMode.TooSmall;
				return;
			}
			if (this.Bounds.Width < this.Treemap.ItemMinSize || this.Bounds.Height < this.Treemap.ItemMinSize)
			{
				this.DisplayMode = TreemapNodeDisplayMode.Image;
				return;
			}
			this.DisplayMode = TreemapNodeDisplayMode.UIElement;
		}
		
		internal void ArrangeChildren()
		{
			// The layout algorithm chosen by the treemap's LayoutType computes the children's
			// bounds; any other value leaves them unchanged.
			switch (this.Treemap.LayoutType)
			{
			case LayoutType.SliceAndDice:
				SliceAndDice.ArrangeTreemapNode(this.Treemap, this);
				break;
			case LayoutType.Squarified:
				Squarified.ArrangeTreemapNode(this.Treemap, this);
				break;
			case LayoutType.Strip:
				Stripped.ArrangeTreemapNode(this.Treemap, this);
				break;
			}
		}
		
		/// <summary>
		/// Items from itemsSource become children of this info, and the queue then expands each
		/// item's own items source breadth-first. Exceptions are reported through the treemap's
		/// error message instead of propagating.
		/// </summary>
		internal void BuildNodeTree(System.Collections.IEnumerable itemsSource)
		{
			if (itemsSource == null)
			{
				return;
			}
			
			try
			{
				int num = 0;
				Queue<QueueItem> queue = new Queue<QueueItem>();
				int num2 = 0;
				foreach (object item in itemsSource)
				{
					queue.Enqueue(new QueueItem
					{
						Item = item,
						ItemIndex = num2,
						Parent = this
					});
					num2++;
				}
				// num counts infos attached to the tree; once it passes 100000 the loop ends and
				// any items still queued are dropped.
				while (queue.Count > 0 && num <= 100000)
				{
					QueueItem queueItem = queue.Dequeue();
					NodeBinder nodeBinder = this.Treemap.NodeBinders.GetNodeBinder(queueItem.Item);
					TreemapNodeInfo treemapNodeInfo = new TreemapNodeInfo(this.Treemap);
					treemapNodeInfo.NodeBinder = nodeBinder;
					treemapNodeInfo.Level = queueItem.Parent.Level + 1;
					treemapNodeInfo.DataContext = queueItem.Item;
					treemapNodeInfo.Parent = queueItem.Parent;
					// RetrieveItemsSource falls back to the item itself, so an item that is itself
					// enumerable is treated as a group of children.
					System.Collections.IEnumerable enumerable = this.RetrieveItemsSource(queueItem.Item, nodeBinder) as System.Collections.IEnumerable;
					// An item is kept only if it produced a numeric Area or has children to
					// expand; a zero value still passes, but a non-enumerable item with a NaN
					// value is discarded.
					if (!double.IsNaN(treemapNodeInfo.Area) || enumerable != null)
					{
						queueItem.Parent.Children.Add(treemapNodeInfo);
						num++;
						if (enumerable != null)
						{
							num2 = 0;
							foreach (object item2 in enumerable)
							{
								queue.Enqueue(new QueueItem
								{
									Item = item2,
									ItemIndex = num2,
									Parent = treemapNodeInfo
								});
								num2++;
							}
						}
					}
				}
				// Once the tree is built, areas of aggregated parents are summed bottom-up, then
				// mapper values are reset and prepared across the whole tree from the root.
				this.CalculateAggregatedAreas();
				this.Treemap.ValueMappers.ResetMappingValues();
				this.Treemap.RootNodeInfo.PrepareValueMappers();
				this.Treemap.CalculateActualShowingDepth();
			}
			catch (Exception exception)
			{
				this.Treemap.ErrorMessage(exception.Message);
			}
		}
		
		/// <summary>
		/// Expands this info's children from its data context's items source; BuildNodeTree appends
		/// to Children, so callers clear them first when rebuilding.
		/// </summary>
		internal void BuildSubТree()
		{
			System.Collections.IEnumerable enumerable = this.RetrieveItemsSource(this.DataContext) as System.Collections.IEnumerable;
			if (enumerable != null)
			{
				this.BuildNodeTree(enumerable);
			}
		}
		
		/// <summary>
		/// Prepares mappers for this node first, then recursively for each descendant.
		/// </summary>
		internal void PrepareValueMappers()
		{
			this.Treemap.ValueMappers.PrepareMappers(this);
			if (this.Children.Count > 0)
			{
				foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
				{
					treemapNodeInfo.PrepareValueMappers();
				}
			}
		}
		
		/// <summary>
		/// Uses this info's own binder; the item comes back unchanged when the binder is null or
		/// yields no items source.
		/// </summary>
		internal object RetrieveItemsSource(object item)
		{
			NodeBinder nodeBinder = this.NodeBinder;
			return this.RetrieveItemsSource(item, nodeBinder);
		}
		
		/// <summary>
		/// Returns the deepest Level reachable through UIElement nodes. Children are visited only
		/// under a UIElement node, TooDeep contributes 0, and other modes return their own level.
		/// Example: a level-0 root shown as UIElement with a level-1 child shown as Image returns
		/// 1.
		/// </summary>
		internal int CalculateActualShowingDepth()
		{
			if (this.DisplayMode == TreemapNodeDisplayMode.TooDeep)
			{
				return 0;
			}
			int num = this.Level;
			if (this.DisplayMode == TreemapNodeDisplayMode.UIElement)
			{
				foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
				{
					int num2 = treemapNodeInfo.CalculateActualShowingDepth();
					if (num < num2)
					{
						num = num2;
					}
				}
			}
			return num;
		}
		
		/// <summary>
		/// Rebuilds this info from scratch. It drops the children and detaches their sources,
		/// rereads Area and rebuilds the tree from itemsSource. If the root still has a valid node,
		/// it reinitialises the visual node, clears its panel and image and re-arranges it. A null
		/// itemsSource reports NoValidNodes.
		/// </summary>
		internal void UpdateNode(TreemapNode node, object itemsSource)
		{
			this.ClearChildren();
			if (this.DataContext != null)
			{
				this.Area = this.RetrieveValue(this.DataContext);
			}
			else
			{
				this.Area = double.NaN;
			}
			
			if (itemsSource != null)
			{
				System.Collections.IEnumerable itemsSource2 = itemsSource as System.Collections.IEnumerable;
				if (itemsSource2 != null)
				{
					this.BuildNodeTree(itemsSource2);
					// Validity is checked on the root, so a rebuilt subtree is judged by the whole
					// treemap.
					if (!this.Treemap.RootNodeInfo.IsValid())
					{
						this.Treemap.ErrorMessage(SR.GetString("NoValidNodes"));
						return;
					}
				}
				if (node != null)
				{
					node.Init(this);
					if (node.NodesPanel != null)
					{
						node.NodesPanel.Children.Clear();
						node.Image = null;
						node.ArrangeNode();
						this.CalculateActualShowingDepth();
						return;
					}
				}
			}
			else
			{
				this.Treemap.ErrorMessage(SR.GetString("NoValidNodes"));
			}
		}
		
		/// <summary>
		/// A changed binder affects this level in three cases: a child already uses it, a child's
		/// data type name matches its target type (the binder is then assigned to that child), or
		/// an item of this info's items source matches. An affected level is rebuilt with
		/// UpdateNode; otherwise the search recurses into the children. A non-root aggregated node
		/// is not rebuilt; false is returned and propagates up, ending the walk.
		/// </summary>
		internal bool UpdateBindings(NodeBinder modifiedBinder)
		{
			bool flag = false;
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				if (treemapNodeInfo.NodeBinder == modifiedBinder)
				{
					flag = true;
					break;
				}
				if (treemapNodeInfo.DataContext != null && treemapNodeInfo.DataContext.GetType().Name == modifiedBinder.TargetTypeName)
				{
					treemapNodeInfo.NodeBinder = modifiedBinder;
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				System.Collections.IEnumerable enumerable = this.RetrieveItemsSource(this.DataContext) as System.Collections.IEnumerable;
				if (enumerable != null)
				{
					foreach (object obj in enumerable)
					{
						if (obj.GetType().Name == modifiedBinder.TargetTypeName)
						{
							flag = true;
							break;
						}
					}
				}
			}
			if (flag)
			{
				System.Collections.IEnumerable itemsSource = this.RetrieveItemsSource(this.DataContext) as System.Collections.IEnumerable;
				if (this.IsAggregatedArea && this != this.Treemap.RootNodeInfo)
				{
					return false;
				}
				this.UpdateNode(this.Node, itemsSource);
			}
			else
			{
				foreach (TreemapNodeInfo treemapNodeInfo2 in this.Children)
				{
					if (!treemapNodeInfo2.UpdateBindings(modifiedBinder))
					{
						return false;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Depth-first search by reference equality of data contexts, checking this info before its
		/// children; returns the first match or null.
		/// </summary>
		internal TreemapNodeInfo FindNodeByDataContext(object dataContext)
		{
			if (this.DataContext == dataContext)
			{
				return this;
			}
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				TreemapNodeInfo treemapNodeInfo2 = treemapNodeInfo.FindNodeByDataContext(dataContext);
				if (treemapNodeInfo2 != null)
				{
					return treemapNodeInfo2;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Per-node mappers are applied on the way down and group mappers on the way back up, so a
		/// node's group mappers run after all its descendants have been mapped.
		/// </summary>
		internal void SetMappings()
		{
			if (this.Node != null)
			{
				this.Treemap.ValueMappers.SetMappers(this.Node);
			}
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				treemapNodeInfo.SetMappings();
			}
			if (this.Node != null)
			{
				this.Treemap.ValueMappers.SetGroupMappers(this.Node);
			}
		}
		
		/// <summary>
		/// With a non-empty list, each listed mapper resets its value on this visual node in
		/// reverse order, and infos without a node are skipped. With an empty list, all mapping
		/// infos are reset and cleared instead.
		/// </summary>
		internal void ResetMappings(bool recursive, List<ValueMapper> mappers)
		{
			if (mappers.Count > 0)
			{
				for (int i = mappers.Count - 1; i >= 0; i--)
				{
					if (this.Node != null)
					{
						mappers[i].ResetValue(this.Node);
					}
				}
			}
			else
			{
				this.ClearMappingInfos(null);
			}
			if (recursive)
			{
				foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
				{
					treemapNodeInfo.ResetMappings(true, mappers);
				}
			}
		}
		
		/// <summary>
		/// Valid when Area is a positive number or any descendant is valid. Examples: Area 5 is
		/// valid; NaN with no children is invalid; -2 with no children falls through to false; 0
		/// with a child of Area 3 is valid.
		/// </summary>
		internal bool IsValid()
		{
			if (double.IsNaN(this.Area) || this.Area == 0.0)
			{
				if (this.Children.Count == 0)
				{
					return false;
				}
			}
			if (!double.IsNaN(this.Area) && this.Area > 0.0)
			{
				return true;
			}
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				if (treemapNodeInfo.IsValid())
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Looks only at the direct children's mapping infos, not deeper descendants.
		/// </summary>
		internal bool IsMapperAppliedToChildren(ValueMapper mapper)
		{
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				foreach (MappingInfo mappingInfo in treemapNodeInfo.MappingInfos)
				{
					if (mappingInfo.Mapper == mapper)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// A null mapper resets and clears every mapping info. Otherwise only that mapper's infos
		/// are reset and removed, iterating backwards so RemoveAt does not shift entries not yet
		/// visited.
		/// </summary>
		internal void ClearMappingInfos(ValueMapper mapper)
		{
			if (this.MappingInfos.Count < 1)
			{
				return;
			}
			if (mapper == null)
			{
				for (int i = this.MappingInfos.Count - 1; i >= 0; i--)
				{
					this.MappingInfos[i].Reset();
				}
				this.MappingInfos.Clear();
				return;
			}
			for (int j = this.MappingInfos.Count - 1; j >= 0; j--)
			{
				if (this.MappingInfos[j].Mapper == mapper)
				{
					this.MappingInfos[j].Reset();
					this.MappingInfos.RemoveAt(j);
				}
			}
		}
		
		internal bool IsMapperApplied(ValueMapper mapper)
		{
			foreach (MappingInfo mappingInfo in this.MappingInfos)
			{
				if (mappingInfo.Mapper == mapper)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Reapplies style to this visual node, then to every descendant that has one.
		/// </summary>
		internal void ResetStyles()
		{
			if (this.Node != null)
			{
				this.Node.SetStyle();
			}
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				treemapNodeInfo.ResetStyles();
			}
		}

		
		/// <summary>
		/// The data context itself is tracked when it is enumerable; otherwise its items source
		/// from the binder is tracked. A previous source is detached before a new one is created
		/// and subscribed. A null data context leaves Area unchanged.
		/// </summary>
		private void SetDataContext()
		{
			if (this.DataContext != null)
			{
				this.Area = this.RetrieveValue(this.DataContext);
			}
			
			System.Collections.IEnumerable enumerable = this.DataContext as System.Collections.IEnumerable;
			if (enumerable == null)
			{
				enumerable = (this.RetrieveItemsSource(this.DataContext) as System.Collections.IEnumerable);
			}
			if (enumerable != null)
			{
				if (this.FastItemsSource != null)
				{
					this.FastItemsSource.Detach();
				}
				this.FastItemsSource = new FastItemsSource();
				this.FastItemsSource.ItemsSource = enumerable;
				this.FastItemsSource.Event += new EventHandler<FastItemsSourceEventArgs>(this.FastItemsSource_Event);
			}
		}
		/// <summary>
		/// Keeps Children in step with the tracked collection. It then recomputes aggregated areas
		/// when needed, updates mappings, re-arranges the root node and recomputes showing depth.
		/// It reports NoValidNodes if the treemap is no longer valid, and any exception is reported
		/// through the treemap's error message.
		/// </summary>
		private void FastItemsSource_Event(object sender, FastItemsSourceEventArgs e)
		{
			try
			{
				FastItemsSourceEventAction action = e.Action;
				switch (action)
				{
				case FastItemsSourceEventAction.ItemRemoved:
					// Positions are index-aligned between the source and Children. Each removal
					// shifts the rest down, so every item is removed at the same position.
					for (int i = 0; i < e.Count; i++)
					{
						this.RemoveNode(e.Position);
					}
					break;
				case FastItemsSourceEventAction.ItemAdded:
					for (int j = 0; j < e.Count; j++)
					{
						// Added items are inserted one after another at consecutive positions
						// starting at e.Position.
						this.AddNode(e.Position + j);
					}
					break;
				case FastItemsSourceEventAction.ItemChanged:
					// ItemChanged uses the same index alignment; the changed property name is
					// compared with each binder path to decide what to refresh.
					if (e.Position >= 0 && e.Position < this.Children.Count)
					{
						TreemapNodeInfo treemapNodeInfo = this.Children[e.Position];
						NodeBinder nodeBinder = treemapNodeInfo.NodeBinder;
						if (nodeBinder != null)
						{
							if (e.PropertyName == nodeBinder.ValuePath)
							{
								treemapNodeInfo.Area = treemapNodeInfo.RetrieveValue(treemapNodeInfo.DataContext);
							}
							if (e.PropertyName == nodeBinder.TextPath && treemapNodeInfo.Node != null)
							{
								treemapNodeInfo.Node.Text = nodeBinder.RetrieveText(treemapNodeInfo.DataContext);
							}
							if (e.PropertyName == nodeBinder.ItemsSourcePath && treemapNodeInfo != null)
							{
								// Reassigning the data context recomputes Area and reattaches
								// tracking. The subtree is then rebuilt and the old visual child
								// removed from this node.
								treemapNodeInfo.DataContext = this.FastItemsSource[e.Position];
								treemapNodeInfo.ClearChildren();
								treemapNodeInfo.BuildSubТree();
								if (treemapNodeInfo.Node != null)
								{
									this.Node.RemoveChild(treemapNodeInfo);
								}
							}
							if (e.PropertyName == nodeBinder.ToolTipMemberPath && treemapNodeInfo != null && treemapNodeInfo.Node != null)
							{
								treemapNodeInfo.Node.ToolTip = nodeBinder.RetrieveToolTip(treemapNodeInfo.DataContext);
							}
						}
					}
					break;
				case FastItemsSourceEventAction.ItemReplaced:
					// Each replaced position is handled as a removal followed by an add at the
					// same index.
					for (int k = 0; k < e.Count; k++)
					{
						int num = e.Position + k;
						this.RemoveNode(num);
						this.AddNode(num);
					}
					break;
				case FastItemsSourceEventAction.ItemReset:
					if (this.Node != null && this.Node.NodesPanel != null)
					{
						this.Node.NodesPanel.Children.Clear();
					}
					this.ClearChildren();
					break;
				}
				// Aggregated sums above this node may now be stale, so they are recomputed for the
				// whole tree from the root.
				if (this.IsAggregatedArea || (this.Parent != null && this.Parent.IsAggregatedArea))
				{
					this.Treemap.RootNodeInfo.CalculateAggregatedAreas();
				}
				this.Treemap.UpdateMappings(new List<ValueMapper>());
				if (this.Treemap.RootNode != null)
				{
					this.Treemap.RootNode.ArrangeNode();
				}
				this.CalculateActualShowingDepth();
				if (!this.Treemap.ExceptionOccured && !this.Treemap.IsValid())
				{
					this.Treemap.ErrorMessage(SR.GetString("NoValidNodes"));
				}
			}
			catch (Exception exception)
			{
				this.Treemap.ErrorMessage(exception.Message);
			}
		}
		/// <summary>
		/// Builds a child info for the item at index, including its own subtree, and inserts it
		/// where DetermineNodeIndex says; out-of-range indexes are ignored. No visual node is
		/// created here.
		/// </summary>
		private void AddNode(int index)
		{
			if (index >= 0 && index < this.FastItemsSource.Count)
			{
				object obj = this.FastItemsSource[index];
				TreemapNodeInfo treemapNodeInfo = new TreemapNodeInfo(this.Treemap);
				treemapNodeInfo.NodeBinder = this.Treemap.NodeBinders.GetNodeBinder(obj);
				treemapNodeInfo.Level = this.Level + 1;
				treemapNodeInfo.DataContext = obj;
				treemapNodeInfo.Parent = this;
				treemapNodeInfo.BuildSubТree();
				
				int index2 = this.DetermineNodeIndex(index);
				
				this.Children.Insert(index2, treemapNodeInfo);
			}
		}
		
		/// <summary>
		/// When Children is exactly one behind the source, the source index is used directly.
		/// Otherwise it counts source items up to the index that match existing children by
		/// reference. Example: source [a,b,c,d], children [a,c], adding d at 3: a and c match, so d
		/// is inserted at 2.
		/// </summary>
		private int DetermineNodeIndex(int itemsSourceIndex)
		{
			if (this.FastItemsSource.Count == this.Children.Count + 1)
			{
				return itemsSourceIndex;
			}
			int num = 0;
			for (int i = 0; i <= itemsSourceIndex; i++)
			{
				for (int j = 0; j < this.Children.Count; j++)
				{
					if (this.FastItemsSource[i] == this.Children[j].DataContext)
					{
						num++;
					}
				}
			}
			return num;
		}
		
		/// <summary>
		/// Removes the child info at index and, if it has a visual node, removes that node from
		/// this node's panel; out-of-range indexes are ignored.
		/// </summary>
		private void RemoveNode(int index)
		{
			if (index >= 0 && index < this.Children.Count)
			{
				TreemapNodeInfo treemapNodeInfo = this.Children[index];
				this.Children.Remove(treemapNodeInfo);
				if (treemapNodeInfo.Node != null)
				{
					this.Node.NodesPanel.Children.Remove(treemapNodeInfo.Node);
				}
			}
		}
		
		/// <summary>
		/// Post-order: descendants are summed first, so an aggregated parent adds up final child
		/// areas. Only positive child areas count; for example, children 4, NaN, -1 and 6 give 10.
		/// An aggregated leaf with a numeric Area is set to 0.
		/// </summary>
		private void CalculateAggregatedAreas()
		{
			if (this.Children.Count > 0)
			{
				foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
				{
					treemapNodeInfo.CalculateAggregatedAreas();
				}
				if (this.IsAggregatedArea)
				{
					double num = 0.0;
					foreach (TreemapNodeInfo treemapNodeInfo2 in this.Children)
					{
						if (treemapNodeInfo2.Area > 0.0)
						{
							num += treemapNodeInfo2.Area;
						}
					}
					this.Area = num;
					return;
				}
			}
			else if (this.Children.Count == 0 && this.IsAggregatedArea && !double.IsNaN(this.Area))
			{
				this.Area = 0.0;
			}
		}

		
		/// <summary>
		/// Reading the value also sets IsAggregatedArea: a missing binder, NaN or zero marks the
		/// node as taking its area from its children.
		/// </summary>
		private double RetrieveValue(object item)
		{
			NodeBinder nodeBinder = this.NodeBinder;
			if (nodeBinder == null)
			{
				this.IsAggregatedArea = true;
				return double.NaN;
			}
			double num = nodeBinder.RetrieveValue(item);
			this.IsAggregatedArea = double.IsNaN(num) || num == 0.0;
			return num;
		}
		
		private object RetrieveItemsSource(object item, NodeBinder binder)
		{
			object obj = null;
			if (binder != null)
			{
				obj = binder.RetrieveItemsSource(item);
			}
			if (obj == null)
			{
				obj = item;
			}
			return obj;
		}
		
		/// <summary>
		/// Each child's tracked source is detached before the children are dropped, so discarded
		/// infos stay attached to no collection.
		/// </summary>
		private void ClearChildren()
		{
			foreach (TreemapNodeInfo treemapNodeInfo in this.Children)
			{
				if (treemapNodeInfo.FastItemsSource != null)
				{
					treemapNodeInfo.FastItemsSource.Detach();
				}
			}
			this.Children.Clear();
		}
	}
}
