/*
 * Internal saved group kinds numbered 1 and 2; the default value is 0, which has no name.
 */
namespace Infragistics.Olap
{
	internal enum SavedFilterExpressionGroupType
	{
		ValueConditionGroup = 1,
		LabelConditionGroup = 2
	}
}
