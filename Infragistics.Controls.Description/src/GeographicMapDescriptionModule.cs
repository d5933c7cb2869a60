using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods for serializing the <see cref="GeographicMapDescription"/> class and types.
	/// </summary>
	[DontObfuscateAttribute()]
	public class GeographicMapDescriptionModule
	{
		/// <summary>
		/// Registers the GeographicMapDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		/// <param name="context">The object registry.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Series, imagery and scale modules register first, and the core map module with shape
			// data sources comes last.
			GeographicShapeSeriesDescriptionModule.Register(context);
			GeographicPolylineSeriesDescriptionModule.Register(context);
			TileGeneratorMapImageryDescriptionModule.Register(context);
			HeatTileGeneratorDescriptionModule.Register(context);
			GeographicTileSeriesDescriptionModule.Register(context);
			SizeScaleDescriptionModule.Register(context);
			ValueBrushScaleDescriptionModule.Register(context);
			CustomPaletteColorScaleDescriptionModule.Register(context);
			GeographicProportionalSymbolSeriesDescriptionModule.Register(context);
			GeographicSymbolSeriesDescriptionModule.Register(context);
			GeographicScatterAreaSeriesDescriptionModule.Register(context);
			GeographicHighDensityScatterSeriesDescriptionModule.Register(context);
			GeographicContourLineSeriesDescriptionModule.Register(context);
			// This registers the concrete imagery providers and then the map itself.
			GeographicMapCoreDescriptionModule.Register(context);
			// Because each metadata class fills its dictionary only once, repeating Register for a
			// type already registered is cheap.
			ShapeDataSourceDescriptionModule.Register(context);
		}
	}
}
