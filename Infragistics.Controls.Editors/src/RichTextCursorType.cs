/*
 * Internal enumeration of nine cursor kinds, from Arrow and IBeam to Hyperlink.
 */
namespace Infragistics.Controls.Editors
{
	internal enum RichTextCursorType
	{
		Arrow,
		IBeam,
		SizeNS,
		SizeWE,
		SizeNWSE,
		SelectColumn,
		SelectCell,
		SelectRow,
		Hyperlink,
	}
}
