#pragma warning disable 1591 // disable warning that summary is missing

namespace Infragistics.Controls.Description
{
	/// <summary>
	///  Class describing how to serialize a RadialGaugeRangeDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RadialGaugeRangeDescriptionModule
	{		
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // This only registers the range metadata and factory.
            RadialGaugeRangeDescriptionMetadata.Register( context );
		}
	}
}
