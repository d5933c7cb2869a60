using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents a value-based filter condition.
	/// </summary>
	public class ValueConditionExpressionBase : IFilterExpression
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueConditionExpressionBase"/> class.
		/// </summary>
		public ValueConditionExpressionBase()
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
		/// Gets or sets an object incorporating measure metadata.
		/// </summary>
		public IMeasure Measure { get; set; }
	}
}
