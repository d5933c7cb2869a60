using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicHighDensityScatterSeriesDescription"/> class.
	/// </summary>
	public class GeographicHighDensityScatterSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The event-argument type is registered only on the first call; later calls reuse the
			// cached dictionary.
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				 ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			// Host and series base entries are filled first, and entries for this type are layered
			// on top.
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
			metadata["LatitudeMemberPath"] = "String";
			metadata["LongitudeMemberPath"] = "String";
			metadata["UseBruteForce"] = "Boolean";
			metadata["ProgressiveLoad"] = "Boolean";
			metadata["HeatMinimum"] = "Number:double";
			metadata["HeatMaximum"] = "Number:double";
			// Color entries serialize the string properties as colors.
			metadata["HeatMinimumColor"] = "Color";
			metadata["HeatMaximumColor"] = "Color";
			metadata["PointExtent"] = "Number:int";
			metadata["ProgressiveStatus"] = "Number:int";
			metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
		}
		// Registration
		/// <summary>
		/// Registers the GeographicHighDensityScatterSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory lets a client description of type "GeographicHighDensityScatterSeries"
			// be rebuilt as a new instance.
			context.RegisterDescriptionConstructor("GeographicHighDensityScatterSeries", () =>
				new GeographicHighDensityScatterSeriesDescription());
			context.Register("GeographicHighDensityScatterSeries", _metadata);
		}
	}
}
