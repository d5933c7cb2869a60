/*
 * Holds two treemap nodes and the value mapper used to read their numbers, and measures and orders
 * the gap between them for grouping. Distance reads both values again on every call, so sorting
 * reads them repeatedly.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class NodeDistance
	{
		public NodeDistance()
		{
		}

		public NodeDistance(TreemapNodeInfo node1, TreemapNodeInfo node2, ValueMapper valueMapper)
		{
			this.Node1 = node1;
			this.Node2 = node2;
			this.ValueMapper = valueMapper;
		}

		#region fields
		private TreemapNodeInfo _node1;
		private TreemapNodeInfo _node2;
		private ValueMapper _valueMapper;
		#endregion

		#region props
		internal TreemapNodeInfo Node1
		{
			get { return this._node1; }
			set { this._node1 = value; }
		}

		internal TreemapNodeInfo Node2
		{
			get { return this._node2; }
			set { this._node2 = value; }
		}

		private ValueMapper ValueMapper
		{
			get { return this._valueMapper; }
			set { this._valueMapper = value; }
		}
		#endregion

		#region methods
		internal double Distance()
		{
			double value1 = this.ValueMapper.GetDoubleValue(this.Node1.DataContext);
			double value2 = this.ValueMapper.GetDoubleValue(this.Node2.DataContext);

			return Math.Abs(value1 - value2);
		}

		internal static int Compare(NodeDistance distance1, NodeDistance distance2)
		{
			double d1 = distance1.Distance();
			double d2 = distance2.Distance();

			// Larger gaps sort first. Equal gaps from different instances are then ordered by
			// Node1's value, larger first. For two gaps of 5 starting at 3 and at 8, the one
			// starting at 8 comes first.
			if (d1 > d2)
				return -1;
			else if (d1 < d2)
				return 1;
			else
			{
				if (distance1 != distance2)
				{
					double v1 = distance1.ValueMapper.GetDoubleValue(distance1._node1.DataContext);
					double v2 = distance2.ValueMapper.GetDoubleValue(distance2._node1.DataContext);

					// when distance are equal - consider node value - only if not the same instance
					if (v1 > v2)
						return -1;
					else if (v1 < v2)
						return 1;
					else
						return 0;
				}
				else
					return 0;
			}
		}
		#endregion
	}
}
