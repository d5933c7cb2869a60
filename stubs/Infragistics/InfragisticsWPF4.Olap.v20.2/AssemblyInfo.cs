// Stands in for the Infragistics Olap library (assembly attributes): the pivot grid stand-in reads the
// computed result through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("InfragisticsWPF4.Controls.Grids.XamPivotGrid.v20.2")]
