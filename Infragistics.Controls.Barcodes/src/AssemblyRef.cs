/// <summary>
/// Holds constant strings for the assembly's name, its product and the base of its description.
/// </summary>
internal class AssemblyRef
{
	internal const string AssemblyName = "InfragisticsWPF4.Controls.Barcodes.v20.2";
	internal const string AssemblyProduct = "Infragistics Ultimate";
	internal const string AssemblyDescriptionBase = "Barcode Components for WPF";
}
