using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents a label-based filter condition.
	/// </summary>
	public class LabelConditionExpression : IFilterExpression
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LabelConditionExpression"/> class.
		/// </summary>
		public LabelConditionExpression()
		{
		}

		#endregion Constructor

		/// <summary>
		/// Gets or sets a parent expression group.
		/// </summary>
		public IFilterExpressionGroup Group { get; set; }

		/// <summary>
		/// Gets or sets an object incorporating the metadata of a level within a dimension hierarchy.
		/// </summary>
		public ILevel Level { get; set; }

		/// <summary>
		/// Gets or sets a comparison operator applied to the filter.
		/// </summary>
		public LabelFilterCondition Condition { get; set; }

		/// <summary>
		/// Gets or sets values used in a filter.
		/// </summary>
		public IList<string> Values { get; set; }
	}
}
