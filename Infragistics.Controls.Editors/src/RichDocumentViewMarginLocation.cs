/*
 * Public enumeration naming four sides: Left, Top, Right and Bottom.
 */
namespace Infragistics.Controls.Editors
{
	public enum RichDocumentViewMarginLocation
	{
		Left,

		Top,

		Right,

		Bottom,
	}
}
