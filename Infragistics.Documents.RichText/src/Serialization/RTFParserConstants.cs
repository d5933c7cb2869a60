/*
 * Declares two standalone enums; neither holds state nor references other code.
 */
namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Default is the zero value, so unset fields read as Default.
	/// </summary>
	internal enum RtfFontPitch { Default, Fixed, Variable };

	public enum RichTextRefreshTrigger { Explicit, Delayed, ContentChanged, LostFocus }
}
