/*
 * Immutable record of a viewport size, calculated extent, last page start and item index, all
 * fixed when it is constructed.
 */
namespace Infragistics.Controls.Grids.Core
{
	internal class PageStartScrollCache
	{
		internal readonly double Viewport;
		internal readonly double CalculatedExtent;
		internal readonly double LastPageStart;
		internal readonly int ItemIndex;

		internal PageStartScrollCache(double viewport, double calculatedExtent, double lastPageStart, int itemIndex)
		{
			Viewport = viewport;
			CalculatedExtent = calculatedExtent;
			LastPageStart = lastPageStart;
			ItemIndex = itemIndex;
		}

	}
}
