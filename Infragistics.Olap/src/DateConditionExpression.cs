using System;
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents the condition expression based on date comparison.
	/// </summary>
	public class DateConditionExpression : IFilterExpression
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DateConditionExpression"/> class.
		/// </summary>
		public DateConditionExpression()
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
		/// Gets or sets enumeration of date comparison operators.
		/// </summary>
		public DateFilterConditions Condition { get; set; }

		/// <summary>
		/// Gets or sets list of dates.
		/// </summary>
		public IList<DateTime> Values { get; set; }
	}
}
