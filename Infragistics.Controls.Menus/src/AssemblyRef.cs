using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Markup;

/// <summary>
/// Contains information about the referenced InfragisticsWPF4.Controls.Menus.XamRadialMenu.v20.2 assembly.
/// </summary>
internal class AssemblyRef
{
    #region Constants

    /// <summary>
    /// Name of the embedded resource containing the localized strings.
    /// </summary>
    public const string BaseResourceName = "Infragistics.Controls.Menus.strings";

    /// <summary>
    /// Name of the assembly.
    /// </summary>
    /// <remarks>Corresponds to the &lt;AssemblyName&gt; project property.</remarks>
    internal const string AssemblyName = "InfragisticsWPF4.Controls.Menus.XamRadialMenu.v20.2";

    /// <summary>
    /// Value used to set the &lt;AssemblyProduct&gt; attribute.
    /// </summary>
    internal const string AssemblyProduct = "Infragistics Ultimate";

    /// <summary>
    /// Base value of the &lt;AssemblyDescription&gt; attribute.
    /// </summary>
    internal const string AssemblyDescriptionBase = "Radial Menu Component for WPF";
    #endregion //Constants
}
