#pragma warning disable 1591 // Disable warning that summary is missing
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a PrefixDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class PrefixDescriptionModule
	{
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			// Child content types are registered before the prefix, just as they are for Popup.
			ChildContentDescriptionModule.Register( context );
			PrefixDescriptionMetadata.Register( context );
		}
	}
}
