/// <summary>
/// An internal class to return a shared instance of the resource customizer.
/// </summary>
internal static class ResourceCustomizerLocator
{
	/// <summary>
	/// Created once when this class is first used, and shared by every customized string lookup.
	/// </summary>
	internal static readonly Infragistics.Documents.Excel.ExcelResourceCustomizer Customizer = new Infragistics.Documents.Excel.ExcelResourceCustomizer();
}
