#pragma warning disable 1591 // Disable warning that summary is missing
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a RippleDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RippleDescriptionModule
	{
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			// Ripple needs no other modules, so only its own metadata is registered.
			RippleDescriptionMetadata.Register( context );
		}
	}
}
