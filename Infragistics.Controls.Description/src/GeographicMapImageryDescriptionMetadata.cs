using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicMapImageryDescription"/> class.
	/// </summary>
	public class GeographicMapImageryDescriptionMetadata
	{
		/// <summary>
		/// Built once per process on the first Register call and then shared by every later
		/// registration of this type.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The null check is not synchronized, so two threads registering at once can both
			// build the dictionary and both register the dependent types.
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				// The fill runs before the dependent registrations, so _metadata is already
				// complete even if one of those calls leads back into this class.
				FillMetadata(context, _metadata);
				// The map and event-argument types are registered here only on the first call;
				// later calls to Register skip them.
				GeographicMapDescriptionMetadata.Register(context);
				ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
				ImagesChangedEventArgsDescriptionMetadata.Register(context);
				CancellingMultiScaleImageEventArgsDescriptionMetadata.Register(context);
				DownloadingMultiScaleImageEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			metadata["WindowRect"] = "Rect";
			// The ExportedType value names the client type, XamGeographicMap, not the description
			// class.
			metadata["GeographicMap"] = "ExportedType:XamGeographicMap";
			metadata["Referer"] = "String";
			metadata["UserAgent"] = "String";
			metadata["Opacity"] = "Number:double";
			// An EventRef entry names the client event after the double colon, so this key binds
			// imageTilesReady.
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
			metadata["ImagesChangedRef"] = "EventRef::imagesChanged";
			metadata["CancellingImageRef"] = "EventRef::cancellingImage";
			metadata["DownloadingImageRef"] = "EventRef::downloadingImage";
		}
		// Registration
		/// <summary>
		/// Registers the GeographicMapImageryDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No description constructor is registered because GeographicMapImageryDescription is
			// abstract; concrete imagery types must register their own.
			context.Register("GeographicMapImagery", _metadata);
		}
	}
}
