using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods for serializing the <see cref="GeographicPolylineSeriesDescription"/> class.
	/// </summary>
	[DontObfuscateAttribute()]
	public class GeographicPolylineSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the GeographicPolylineSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		/// <param name="context">The object registry.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// This only forwards to the metadata registration.
			GeographicPolylineSeriesDescriptionMetadata.Register(context);
		}
	}
}
