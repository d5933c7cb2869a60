#pragma warning disable 1591 // disable warning that summary is missing

namespace Infragistics.Controls.Description
{
	/// <summary>
	///  Class describing how to serialize a RadialGaugeCoreDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RadialGaugeCoreDescriptionModule
	{		
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // The gauge metadata is registered first, and then the range and number-format types
            // it refers to.
            RadialGaugeDescriptionMetadata.Register( context );
            RadialGaugeRangeDescriptionModule.Register( context );
            NumberFormatSpecifierDescriptionModule.Register( context );
		}
	}
}
