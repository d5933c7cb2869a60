using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Event handler for the ShapeRecordFilterEventArgs.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    public delegate void ShapeRecordFilterEventHandler(object sender, ShapeFilterRecordEventArgs e);
}
