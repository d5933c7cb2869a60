using System.Collections.Generic;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents the group of expressions containing logical operators.
	/// </summary>
	public class LogicalFilterExpressionGroup : IFilterExpressionGroup
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LogicalFilterExpressionGroup"/> class.
		/// </summary>
		public LogicalFilterExpressionGroup()
		{
			// Created once and exposed without a setter, so callers change membership through
			// Expressions, not by replacing the list.
			Expressions = new List<IFilterExpression>();
		}
		#endregion Constructor

		#region Properties (Public)

		/// <summary>
		/// Gets or sets the logical operator combining two filter expressions.
		/// </summary>
		public LogicalFilterExpressionGroupOperator Operator { get; set; }

		/// <summary>
		/// Gets the expression collection of the group.
		/// </summary>
		public IList<IFilterExpression> Expressions { get; private set; }

		#endregion // Properties (Public)
	}
}
