using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicMapDescription"/> class.
	/// </summary>
	public class GeographicMapDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// This extra entry stores the qualified target type name as a String value alongside
			// the property metadata.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamGeogrpahicMap";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
		}
		
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The first call fills the dictionary and registers the imagery and event-argument
			// types, and later calls skip both.
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				// RegisterOtherMetadata runs last inside FillMetadata, so its Width, Height and
				// name entries overwrite any base entries with the same keys.
				FillMetadata(context, _metadata);
				 // Registering imagery here lets BackgroundContent resolve even when this metadata
				 // class is called directly, without a module.
				 GeographicMapImageryDescriptionMetadata.Register(context);
				 ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			// Series viewer base entries are filled first, and map-specific keys are added after
			// them.
			SeriesViewerDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Zoomable"] = "Boolean";
			// ResizeBehavior is serialized as a string mapped to the MapResizeBehavior exported
			// type.
			metadata["ResizeBehavior"] = "ExportedType:string:MapResizeBehavior";
			metadata["UseWorldRectForZoomBounds"] = "Boolean";
			metadata["SuppressZoomResetOnWorldRectChange"] = "Boolean";
			metadata["WorldRect"] = "Rect";
			metadata["ActualWorldRect"] = "Rect";
			metadata["BackgroundContent"] = "ExportedType:GeographicMapImagery";
			metadata["WindowScale"] = "Number:double";
			metadata["ActualWindowScale"] = "Number:double";
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
			RegisterOtherMetadata(context, metadata);
		}
		// Registration
		/// <summary>
		/// Registers the GeographicMapDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory is registered before the metadata, and both use the "GeographicMap" key.
			context.RegisterDescriptionConstructor("GeographicMap", () =>
				new GeographicMapDescription());
			context.Register("GeographicMap", _metadata);
		}
	}
}
