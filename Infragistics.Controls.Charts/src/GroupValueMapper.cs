/*
 * Gives each child of a treemap node one value from a fixed list of group values. It sorts the
 * children on a numeric value and splits them into groups at the widest gaps between neighbouring
 * values. Adding, removing, replacing or resetting items in the list, or changing Order, asks the
 * attached treemap to re-run this mapper. Qualifying children are collected into a working list,
 * and that list is cleared before every return that follows collection. Each value is set between
 * RecordChildrenValues and RestoreChildrenValues on the node's info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Markup;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Lets XAML list the group values directly as element content.
	/// </summary>
	[ContentProperty("GroupValues")]
	public class GroupValueMapper : ValueMapper
	{
		public GroupValueMapper()
		{
			// Both lists exist from construction, so MapElementValues can add to MappedValues and
			// read GroupValues.Count. Assigning GroupValues here runs the change callback, which
			// subscribes to the new list's edits.
			this.MappedValues = new List<TreemapNodeInfo>();
			this.GroupValues = new ObservableCollection<object>();
		}
		public static readonly DependencyProperty GroupValuesProperty = DependencyProperty.Register("GroupValues", 
					typeof(ObservableCollection<object>), 
					typeof(GroupValueMapper), 
					new PropertyMetadata(null, new PropertyChangedCallback(OnGroupValuesChanged)));

		public ObservableCollection<object> GroupValues
		{
			get { return (ObservableCollection<object>)this.GetValue(GroupValuesProperty); }
			set { this.SetValue(GroupValuesProperty, value); }
		}

		private static void OnGroupValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GroupValueMapper)d).OnGroupValuesChanged((ObservableCollection<object>)e.OldValue, (ObservableCollection<object>)e.NewValue);
		}

		private void OnGroupValuesChanged(ObservableCollection<object> oldValue, ObservableCollection<object> newValue)
		{
			// Moving the handler from the old list to the new one means only the current list's
			// edits trigger a remap; swapping the list does not remap by itself.
			if (oldValue != null)
			{
				oldValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(GroupValues_CollectionChanged); 
			}

			if (newValue != null)
			{
				newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(GroupValues_CollectionChanged); 
			}
		}

		public static readonly DependencyProperty OrderProperty = DependencyProperty.Register("Order", typeof(ListSortDirection), typeof(GroupValueMapper),
															new PropertyMetadata(ListSortDirection.Ascending, new PropertyChangedCallback(OnOrderChanged)));

		public ListSortDirection Order
		{
			get { return (ListSortDirection)this.GetValue(OrderProperty); }
			set { this.SetValue(OrderProperty, value); }
		}

		private static void OnOrderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GroupValueMapper)d).OnOrderChanged(e);
		}

		protected virtual void OnOrderChanged(DependencyPropertyChangedEventArgs e)
		{
			if (this.Treemap != null)
			{
				List<ValueMapper> mappers = new List<ValueMapper>();
				mappers.Add(this);
				this.Treemap.UpdateMappings(mappers);
			}
		}

		private void GroupValues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
				case NotifyCollectionChangedAction.Remove:
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Reset:
					if (this.Treemap != null)
					{
						List<ValueMapper> mappers = new List<ValueMapper>();
						mappers.Add(this);
						this.Treemap.UpdateMappings(mappers);
					}
					break;

			}
		}	

		internal override bool IsGroupMapping
		{
			get { return true; }
		}

		#region fields
		/// <summary>
		/// Working list of child infos for a single mapping pass; it is filled in MapElementValues
		/// and emptied before that method returns.
		/// </summary>
		private List<TreemapNodeInfo> _mappedValues;
		#endregion

		#region props
		private List<TreemapNodeInfo> MappedValues
		{
			get { return this._mappedValues; }
			set { this._mappedValues = value; }
		}
		#endregion

		#region methods
		public override void MapValue(TreemapNode node)
		{
			// The mapper works on the node's children, not on the node itself.
			MapElementValues(node.NodeInfo.Children);
		}

		public override void ResetValue(TreemapNode node)
		{
			node.NodeInfo.ClearMappingInfos(this);
		}

		internal override bool IsCustomMapper()
		{
			return false;
		}

		private void MapElementValues(IList<TreemapNodeInfo> mappedValues)
		{
			// Without a value path there is nothing to sort on, so no child is touched.
			if (string.IsNullOrEmpty(this.ValuePath))
				return;

			if (!ShouldApplyMapper(mappedValues))
				return;

			foreach (TreemapNodeInfo node in mappedValues)
			{
				Type dataContextType = node.DataContext.GetType();
				// A child qualifies when the type filter is unset or matches its data type's name,
				// and that type has a public property named by ValuePath.
				if (string.IsNullOrEmpty(this.ValueTypeName) || dataContextType.Name == this.ValueTypeName)
				{
					if (dataContextType.GetProperty(this.ValuePath) != null)
						this.MappedValues.Add(node);
				}
			}

			if (this.MappedValues.Count == 0 || this.GroupValues.Count == 0)
			{
				this.MappedValues.Clear();
				return;
			}

			// A single child gets the first group value when Order is ascending, or the last when
			// descending.
			if (this.MappedValues.Count == 1)
			{
				var node = this.MappedValues[0];
				if (ShouldValueMapNode(node))
				{
					object value = null;
					if (this.Order == ListSortDirection.Ascending)
					{
						value = this.GroupValues[0];
					}
					else
						value = this.GroupValues[this.GroupValues.Count - 1];

					if (node.Node != null)
					{
						RecordChildrenValues(node.Node.NodeInfo);
						SetTargetValue(node.Node, value);
						RestoreChildrenValues(node.Node.NodeInfo);
					}
				}
				else
				{
					List<ValueMapper> mappers = new List<ValueMapper>();
					mappers.Add(this);
					node.ResetMappings(false, mappers);
				}
				this.MappedValues.Clear();
				return;
			}

			var nodeComparer = new TreemapNodeComparer(this);

			// Both MappedValues and groupStops are sorted with the same comparer, so the loop
			// below meets the stops in sequence.
			this.MappedValues.Sort(new Comparison<TreemapNodeInfo>(nodeComparer.CompareValue));
			List<TreemapNodeInfo> groupStops = new List<TreemapNodeInfo>();
			DetermineGroupStops(groupStops);

			// no group stops
			if (groupStops.Count == 0)
			{
				// Without stops, every mapped child gets the first group value, whatever the
				// Order.
				if (this.GroupValues.Count > 0)
				{
					foreach (var node in this.MappedValues)
					{
						if (ShouldValueMapNode(node))
						{
							if (node.Node != null)
							{
								RecordChildrenValues(node.Node.NodeInfo);
								SetTargetValue(node.Node, this.GroupValues[0]);
								RestoreChildrenValues(node.Node.NodeInfo);
							}
						}
						else
						{
							List<ValueMapper> mappers = new List<ValueMapper>();
							mappers.Add(this);
							node.ResetMappings(false, mappers);
						}
					}
				}
				this.MappedValues.Clear();
				return;
			}

			// groupIndex counts the stops already reached, and a stop node opens its own group.
			// With three values and two stops, ascending gives groups 0, 1, 2 the values [2], [1],
			// [0], and descending gives [0], [1], [2].
			int groupIndex = 0;
			foreach (var node in this.MappedValues)
			{
				if (groupIndex < groupStops.Count &&
					node == groupStops[groupIndex])
				{
					groupIndex++;
				}

				if (ShouldValueMapNode(node))
				{
					object value = null;
					if (this.Order == ListSortDirection.Ascending)
					{
						value = this.GroupValues[this.GroupValues.Count - groupIndex - 1];
					}
					else
						value = this.GroupValues[groupIndex];

					if (node.Node != null)
					{
						RecordChildrenValues(node.Node.NodeInfo);
						SetTargetValue(node.Node, value);
						RestoreChildrenValues(node.Node.NodeInfo);
					}
				}
				else
				{
					List<ValueMapper> mappers = new List<ValueMapper>();
					mappers.Add(this);
					node.ResetMappings(false, mappers);
				}
			}

			this.MappedValues.Clear();
		}

		/// <summary>
		/// Stops are the second nodes of the widest gaps between sorted neighbours, at most
		/// GroupValues.Count - 1 of them. For values 1, 2, 10, 11, 30 and three group values, the
		/// gaps are 1, 8, 1, 19. The two widest make 10 and 30 stops, giving the groups {1,2},
		/// {10,11}, {30}.
		/// </summary>
		private void DetermineGroupStops(List<TreemapNodeInfo> groupStops)
		{
			if (this.MappedValues.Count < 2)
				return;

			List<NodeDistance> distances = new List<NodeDistance>();
			for (int i = 0; i < this.MappedValues.Count - 1; i++)
			{
				NodeDistance distance = new NodeDistance(this.MappedValues[i], this.MappedValues[i + 1], this);
				// Zero and NaN gaps fail this test, so equal neighbours are never split into
				// different groups.
				if (distance.Distance() > 0)
					distances.Add(distance);
			}

			distances.Sort(new Comparison<NodeDistance>(NodeDistance.Compare));

			// NodeDistance.Compare sorts larger gaps first, so the first takeCount entries are the
			// widest.
			int takeCount = Math.Min(this.GroupValues.Count - 1, distances.Count);
			if (takeCount > 0)
			{
				for (int i = 0; i < takeCount; i++)
				{
					groupStops.Add(distances[i].Node2);
				}

				TreemapNodeComparer comparer = new TreemapNodeComparer(this);
				groupStops.Sort(new Comparison<TreemapNodeInfo>(comparer.CompareValue));
			}
		}

		/// <summary>
		/// Returns true when a custom value mapper, or a non-group mapper already recorded on the
		/// node, has the same target property and sits later in the treemap's ValueMappers list.
		/// </summary>
		private bool IsFollowedBySameTargetMapper(TreemapNode node)
		{
			foreach (var mapper in node.NodeInfo.Treemap.CustomValueMappers)
			{
				if (IsFollowedBySameTargetMapper(mapper))
					return true;
			}

			
			foreach (MappingInfo info in node.NodeInfo.MappingInfos)
			{
				if (info.Mapper is GroupValueMapper)
					continue;

				if (IsFollowedBySameTargetMapper(info.Mapper))
					return true;
			}
			return false;
		}

		private bool IsFollowedBySameTargetMapper(ValueMapper mapper)
		{
			if (mapper.TargetProperty == this.TargetProperty)
			{
				int mapperIndex = Treemap.ValueMappers.IndexOf(mapper);
				int thisIndex = Treemap.ValueMappers.IndexOf(this);

				if (mapperIndex > thisIndex)
				{
					return true;
				}
			}

			return false;
		}

		private bool IsMapperApplied(IList<TreemapNodeInfo> mappedValues)
		{
			// An empty child list counts as not yet applied, so mapping proceeds.
			if (mappedValues.Count == 0)
				return false;

			// if all map nodes have mapping info applied from this mapper, the applay of this mapper is obsolete
			foreach (var node in mappedValues)
				if (!node.IsMapperApplied(this))
					return false;

			return true;
		}

		/// <summary>
		/// Skips mapping when every child already carries this mapper's result, or when any child
		/// has a later mapper with the same target.
		/// </summary>
		private bool ShouldApplyMapper(IList<TreemapNodeInfo> mappedValues)
		{
			if (IsMapperApplied(mappedValues))
				return false;
			
			
			// check if this mapper will have value applied later
			foreach (var node in mappedValues)
				if (node.Node != null && IsFollowedBySameTargetMapper(node.Node))
					return false;

			return true;
		}
		#endregion
	}
}
