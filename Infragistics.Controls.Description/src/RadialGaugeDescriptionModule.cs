#pragma warning disable 1591 // disable warning that summary is missing

namespace Infragistics.Controls.Description
{
	/// <summary>
	///  Class describing how to serialize a RadialGaugeDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RadialGaugeDescriptionModule
	{		
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // This registers the core gauge types and the shared interactivity types.
            RadialGaugeCoreDescriptionModule.Register( context );
            DVInteractivityDescriptionModule.Register( context );
		}
	}
}
