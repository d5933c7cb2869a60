/*
 * Public enum naming two row kinds: data rows and group-by rows.
 */
namespace Infragistics.Controls.Grids
{
	public enum RowInfoType
	{
		DataRow,

		GroupByRow,
	}
}
