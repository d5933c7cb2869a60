using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods for serializing the <see cref="GeographicHighDensityScatterSeriesDescription"/> class.
	/// </summary>
	[DontObfuscateAttribute()]
	public class GeographicHighDensityScatterSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the GeographicHighDensityScatterSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		/// <param name="context">The object registry.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// This module only forwards to the metadata class, so a single Register call is enough
			// to register this series.
			GeographicHighDensityScatterSeriesDescriptionMetadata.Register(context);
		}
	}
}
