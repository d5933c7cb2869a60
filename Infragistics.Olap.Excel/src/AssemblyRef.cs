using System.Resources;

[assembly: NeutralResourcesLanguageAttribute("en-US")]

#region Infragistics Assembly Attributes

[assembly: global::System.Reflection.AssemblyProduct("Infragistics Ultimate")]


/// <summary>
/// An in-memory representation of an assembly reference.
/// </summary>
internal class AssemblyRef
{
    /// <summary>
    /// The name of the assembly.
    /// </summary>
	internal const string AssemblyName = "InfragisticsWPF4.Olap.Excel.v20.2";

    /// <summary>
    /// The name of the assembly product.
    /// </summary>
    
	internal const string AssemblyProduct = "Infragistics Ultimate";
    
    /// <summary>
    /// The base assembly description.
    /// </summary>
    internal const string AssemblyDescriptionBase = "Olap Excel Library for WPF";
}
#endregion Infragistics Assembly Attributes
