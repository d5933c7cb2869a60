#pragma warning disable 1591 // Disable warning that summary is missing
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a PopupDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class PopupDescriptionModule
	{
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			// Child content types are registered before the popup itself, and registering again on
			// each call goes through each metadata class's null guard.
			ChildContentDescriptionModule.Register( context );
			PopupDescriptionMetadata.Register( context );
		}
	}
}
