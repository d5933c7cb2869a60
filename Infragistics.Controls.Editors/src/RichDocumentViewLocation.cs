/*
 * Public enumeration of three positions: Center, Upper and Lower.
 */
namespace Infragistics.Controls.Editors
{
	public enum RichDocumentViewLocation
	{
		Center,

		Upper,

		Lower,
	}
}
