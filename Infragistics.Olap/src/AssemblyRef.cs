/// <summary>
/// Holds constant strings for the assembly name, the product name and a base description.
/// </summary>
internal class AssemblyRef
{
	internal const string AssemblyName = "InfragisticsWPF4.Olap.v20.2";
	internal const string AssemblyProduct = "Infragistics Ultimate";
	internal const string AssemblyDescriptionBase = "Olap Library for WPF";
}
