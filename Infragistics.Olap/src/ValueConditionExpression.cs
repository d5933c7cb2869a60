using System.Collections.Generic;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents a value-based condition expression.
	/// </summary>
	public class ValueConditionExpression : ValueConditionExpressionBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueConditionExpression"/> class.
		/// </summary>
		public ValueConditionExpression()
		{
		}
		#endregion Constructor

		/// <summary>
		/// Gets or sets a comparison operator applied to the filter.
		/// </summary>
		/// <seealso cref="ValueFilterCondition"/>
		public ValueFilterCondition Condition { get; set; }

		/// <summary>
		/// Gets or sets values used in a filter.
		/// </summary>
		public IList<double> Values { get; set; }
	}
}
