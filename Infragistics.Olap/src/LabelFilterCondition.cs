/*
 * Label comparisons, including negated forms, ordering tests and ranges; Equals is 0 and therefore
 * the default.
 */
namespace Infragistics.Olap
{
	public enum LabelFilterCondition
	{
		Equals,
		DoesNotEqual,
		BeginsWith,
		DoesNotBeginWith,
		EndsWith,
		DoesNotEndWith,
		Contains,
		DoesNotContain,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessThanOrEqualTo,
		Between,
		NotBetween
	}
}
