/*
 * Names the three kinds of internal text edit: insert, delete and replace.
 */
namespace Infragistics.Documents
{
	internal enum TextChangeType
	{
		/// <summary>
		/// Being zero, Insert is also the default value of this enum.
		/// </summary>
		Insert = 0,
		Delete,
		Replace
	}
}
