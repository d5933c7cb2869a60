using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Specifies the member is never null and must be checked by a <see cref="CoreUtilities.ValidateNotNull(object)"/> call.
	/// </summary>
	internal sealed class ValidatedNotNullAttribute
		: Attribute
	{
	} 
}
