using System.Runtime.CompilerServices;


/// <summary>
/// Defines a class whose members describe the Gantt assembly.
/// </summary>
internal class AssemblyRef
{
	/// <summary>
	/// The name of the Gantt assembly.
	/// </summary>
	internal const string AssemblyName = "InfragisticsWPF4.Controls.Schedules.XamGantt.v20.2";
	/// <summary>
	/// These are constants and are compiled into the assemblies that use them. Changing one takes
	/// effect there only after they are rebuilt.
	/// </summary>
	internal const string AssemblyProduct = "Infragistics Ultimate";
	internal const string AssemblyDescriptionBase = "Gantt Component for WPF";

	/// <summary>
	/// The base name of the resources embedded in the 'Schedules' assembly.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Controls.Schedules.strings";
}
