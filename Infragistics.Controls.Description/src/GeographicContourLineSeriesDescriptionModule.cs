using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods for serializing the <see cref="GeographicContourLineSeriesDescription"/> class.
	/// </summary>
	[DontObfuscateAttribute()]
	public class GeographicContourLineSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the GeographicContourLineSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		/// <param name="context">The object registry.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// This only forwards, so calling it again repeats the constructor and metadata
			// registration.
			GeographicContourLineSeriesDescriptionMetadata.Register(context);
		}
	}
}
