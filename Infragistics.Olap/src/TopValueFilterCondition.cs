/*
 * Top-value filter kinds; Items is 0 and therefore the default.
 */
namespace Infragistics.Olap
{
	public enum TopValueFilterCondition
	{
		Items,
		Percent,
		Sum
	}
}
