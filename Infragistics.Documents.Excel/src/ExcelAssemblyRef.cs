/// <summary>
/// Holds a reference to the assembly name and related constants.
/// </summary>
internal class ExcelAssemblyRef
{
	// Resource name
	public const string BaseResourceName = "Infragistics.Documents.Excel.strings" + ";" + "Infragistics.Documents.Excel.strings.CalcEngine" + ";" + "Infragistics.Documents.Excel.strings.CalcManager" + ";" + "Infragistics.Documents.Excel.strings.CalcManager_Functions";

	// Assembly name
	internal const string AssemblyName = "InfragisticsWPF4.Documents.Excel.v20.2";
	
	// Assembly Product	
	internal const string AssemblyProduct = "Infragistics Ultimate";
	
	// Assembly Description
	internal const string AssemblyDescriptionBase = "Excel Library for WPF";

	// Assembly Suffix
	internal const string AssemblySuffixFull = ".v20.2, PublicKey=002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";
	
	// Other
	public const string GrammaticaResourceName = "Infragistics.Documents.Excel.UltraCalcEngine.Compiler.Grammatica";
}
