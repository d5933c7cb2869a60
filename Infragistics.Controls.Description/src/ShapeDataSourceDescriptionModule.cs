#pragma warning disable 1591 // Disable warning that summary is missing
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ShapeDataSourceDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ShapeDataSourceDescriptionModule
	{
		/// <summary>
		/// Registers types in a context.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			// Only the metadata is registered here, and that call also brings in the
			// event-argument types.
			ShapeDataSourceDescriptionMetadata.Register( context );
		}
	}
}
