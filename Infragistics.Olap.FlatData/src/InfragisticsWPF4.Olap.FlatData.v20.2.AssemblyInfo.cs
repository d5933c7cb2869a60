[assembly:System.Reflection.AssemblyVersion("20.2.20202.16")]
[assembly:System.Reflection.AssemblyFileVersion("20.2.20202.16")]

/// <summary>
/// These are compile-time constants, so code using them embeds their values when built.
/// </summary>
internal class AssemblyRef
{
    internal const string AssemblyDescriptionBase = "Olap FlatData for WPF";
    internal const string AssemblyName = "InfragisticsWPF4.Olap.FlatData.v20.2";
    internal const string AssemblyProduct = "Infragistics Ultimate";
    public AssemblyRef()
    {
    }
}
