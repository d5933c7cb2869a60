/// <summary>
/// Holds compile-time string constants giving the assembly's name, product and base description
/// text.
/// </summary>
internal class AssemblyRef
{
    internal const string AssemblyName = "InfragisticsWPF4.Controls.Grids.XamPivotGrid.v20.2";
    internal const string AssemblyProduct = "Infragistics Ultimate";
    internal const string AssemblyDescriptionBase = "PivotGrid Component for WPF";
}
