namespace Infragistics.Olap
{
	/// <summary>
	/// Numeric comparisons including ranges; Equals is 0 and the default, and NotBetween is 7.
	/// </summary>
	public enum ValueFilterCondition
	{
		Equals,
		DoesNotEqual,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessThanOrEqualTo,
		Between,
		NotBetween
	}
}
