/*
 * Public enumeration choosing between Insert and Overwrite for text updates.
 */
namespace Infragistics.Controls.Editors
{
	public enum RichDocumentViewTextUpdateMode
	{
		Insert,

		Overwrite,
	}
}
