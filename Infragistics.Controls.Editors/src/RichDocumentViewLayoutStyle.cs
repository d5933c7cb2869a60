/*
 * Public enumeration whose only member is WebLayout.
 */
namespace Infragistics.Controls.Editors
{
	public enum RichDocumentViewLayoutStyle
	{
		WebLayout,
	}
}
