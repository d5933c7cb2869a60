/*
 * Internal enumeration of five underline styles for IME clauses, including None.
 */
namespace Infragistics.Windows.Ime
{
	internal enum ImeClauseAdornmentStyle
	{
		None,
		SolidLine,
		SolidThickLine,
		DottedLine,
		WavyLine,
	}
}
