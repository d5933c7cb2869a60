using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods for serializing the <see cref="GeographicMapDescription"/> class and its dependencies.
	/// </summary>
	[DontObfuscateAttribute()]
	public class GeographicMapCoreDescriptionModule
	{
		/// <summary>
		/// Registers the GeographicMapCoreDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		/// <param name="context">The object registry.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The imagery providers are registered before the map metadata, which itself also
			// registers the abstract imagery base.
			BingMapsMapImageryDescriptionModule.Register(context);
			OpenStreetMapImageryDescriptionModule.Register(context);
			CustomMapImageryDescriptionModule.Register(context);
			ArcGISOnlineMapImageryDescriptionModule.Register(context);
			// GeographicMapDescriptionMetadata.Register adds the GeographicMap constructor, so a
			// map cannot be rebuilt until this call has run.
			GeographicMapDescriptionMetadata.Register(context);
		}
	}
}
