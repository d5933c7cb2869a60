/*
 * Axis that holds the measure list; Columns is 0 and therefore the default.
 */
namespace Infragistics.Olap
{
    public enum MeasureListLocation
    {
        Columns,
        Rows
    }
}
