/*
 * Names the sort commands a pivot column can receive.
 */
namespace Infragistics.Controls.Grids
{
    public enum PivotColumnCommandType
    {
        SortAscending,
        SortToggle,
        SortDescending,
        Unsort
    }
}
