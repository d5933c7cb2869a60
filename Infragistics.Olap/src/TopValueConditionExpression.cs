namespace Infragistics.Olap
{
	/// <summary>
	/// Represents a top- or bottom-level value expression.
	/// </summary>
	public class TopValueConditionExpression : ValueConditionExpressionBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TopValueConditionExpression"/> class.
		/// </summary>
		public TopValueConditionExpression()
		{
		}

		#endregion Constructor


		/// <summary>
		/// Gets or sets a comparison operator applied to the filter.
		/// </summary>
		/// <seealso cref="TopValueFilterCondition"/>
		public TopValueFilterCondition Condition { get; set; }

		/// <summary>
		/// Gets or sets a value determining whether the filter should gather the highest values and return true to get them.
		/// </summary>
		public bool IsTop { get; set; }

		/// <summary>
		/// Gets or sets a value for filter expression.
		/// </summary>
		public double Value { get; set; }
	}
}
