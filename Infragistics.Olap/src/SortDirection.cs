/*
 * Sort directions; ASC is 0 and the default, while None comes last at 4.
 */
namespace Infragistics.Olap
{
	public enum SortDirection
	{
		ASC,
		DESC,
		BASC,
		BDESC,
		None
	}
}
