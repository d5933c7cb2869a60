using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicContourLineSeriesDescription"/> class.
	/// </summary>
	public class GeographicContourLineSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				// The fill runs first, and then the nested scale, resolver and event-argument
				// types are registered so that values of those types can be resolved.
				FillMetadata(context, _metadata);
				 ValueBrushScaleDescriptionMetadata.Register(context);
				 ContourValueResolverDescriptionMetadata.Register(context);
				 TriangulationStatusEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			// Triangulating base entries come first, and the keys added below extend or overwrite
			// them.
			GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:ValueBrushScale";
			metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
			metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
		}
		// Registration
		/// <summary>
		/// Registers the GeographicContourLineSeriesDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registering the constructor lets a client description of this type be turned back
			// into a GeographicContourLineSeriesDescription.
			context.RegisterDescriptionConstructor("GeographicContourLineSeries", () =>
				new GeographicContourLineSeriesDescription());
			context.Register("GeographicContourLineSeries", _metadata);
		}
	}
}
