using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicMapImageryDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public abstract class GeographicMapImageryDescription : Description
	{
		#region Members
		
		/// <summary>
		/// Each field backs one property whose setter stores the value and then calls MarkDirty
		/// with the property name, so only changed properties are flagged for serialization.
		/// </summary>
		private RectDescription _windowRect;
		private GeographicMapDescription _geographicMap;
		private string _referer;
		private string _userAgent;
		private double _opacity;
		private string _imageTilesReady;
		private string _imagesChanged;
		private string _cancellingImage;
		private string _downloadingImage;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public virtual string Type
		{
			// This string must match the key passed to context.Register in
			// GeographicMapImageryDescriptionMetadata, or the metadata lookup for this type will
			// not line up.
			get { return "GeographicMapImagery"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicMapImageryDescription class.</summary>
		public GeographicMapImageryDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region WindowRect

		/// <summary>Gets or sets the WindowRect.</summary>
		[ClientName("windowRect")]		
		public RectDescription WindowRect
		{
			get
			{
				return this._windowRect;
			}
			set
			{
				this._windowRect = value;
				// The name passed to MarkDirty must equal the metadata key and the C# property
				// name; a mismatch leaves the change untracked under the registered entry.
				MarkDirty("WindowRect");
			}
		}
		#endregion //WindowRect
		#region GeographicMap

		/// <summary>Gets or sets the GeographicMap.</summary>
		[ClientName("geographicMap")]		
		public GeographicMapDescription GeographicMap
		{
			get
			{
				// The map and its imagery refer to each other through GeographicMap and
				// BackgroundContent, so a description graph can contain a cycle.
				return this._geographicMap;
			}
			set
			{
				this._geographicMap = value;
				MarkDirty("GeographicMap");
			}
		}
		#endregion //GeographicMap
		#region Referer

		/// <summary>Gets or sets the Referer.</summary>
		[ClientName("referer")]		
		public string Referer
		{
			get
			{
				return this._referer;
			}
			set
			{
				this._referer = value;
				MarkDirty("Referer");
			}
		}
		#endregion //Referer
		#region UserAgent

		/// <summary>Gets or sets the UserAgent.</summary>
		[ClientName("userAgent")]		
		public string UserAgent
		{
			get
			{
				return this._userAgent;
			}
			set
			{
				this._userAgent = value;
				MarkDirty("UserAgent");
			}
		}
		#endregion //UserAgent
		#region Opacity

		/// <summary>Gets or sets the Opacity.</summary>
		[ClientName("opacity")]		
		public double Opacity
		{
			get
			{
				return this._opacity;
			}
			set
			{
				// No range check is applied here; any double, including NaN or values outside 0 to
				// 1, is stored and marked dirty as given.
				this._opacity = value;
				MarkDirty("Opacity");
			}
		}
		#endregion //Opacity
		#region ImageTilesReady

		/// <summary>Gets or sets the ImageTilesReady.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called in response to the level 1 imagery being completed (an imagery item has been 'fit' but tiles higher levels may not be downloaded). When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("imageTilesReadyRef")]
		[NativeProperty()]		
		public string ImageTilesReadyRef
		{
			// The dirty key is "ImageTilesReadyRef", not "ImageTilesReady", because the metadata
			// entry is registered under the Ref name.
			get
			{
				return this._imageTilesReady;
			}
			set
			{
				this._imageTilesReady = value;
				MarkDirty("ImageTilesReadyRef");
			}
		}
		#endregion //ImageTilesReady
		#region ImagesChanged

		/// <summary>Gets or sets the ImagesChanged.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called after the Images to draw are updated (once the map is already ready). When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("imagesChangedRef")]
		[NativeProperty()]		
		public string ImagesChangedRef
		{
			get
			{
				return this._imagesChanged;
			}
			set
			{
				this._imagesChanged = value;
				MarkDirty("ImagesChangedRef");
			}
		}
		#endregion //ImagesChanged
		#region CancellingImage

		/// <summary>Gets or sets the CancellingImage.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called when the settle period has passed without a higher priority tile overriding the request, and the download historitorically takes too long. When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("cancellingImageRef")]
		[NativeProperty()]		
		public string CancellingImageRef
		{
			get
			{
				return this._cancellingImage;
			}
			set
			{
				this._cancellingImage = value;
				MarkDirty("CancellingImageRef");
			}
		}
		#endregion //CancellingImage
		#region DownloadingImage

		/// <summary>Gets or sets the DownloadingImage.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called when a download of an image begins. When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("downloadingImageRef")]
		[NativeProperty()]		
		public string DownloadingImageRef
		{
			get
			{
				return this._downloadingImage;
			}
			set
			{
				// This field is named _downloadingImage, but the property, client name and dirty
				// key all carry the Ref suffix; keep those three consistent when renaming.
				this._downloadingImage = value;
				MarkDirty("DownloadingImageRef");
			}
		}
		#endregion //DownloadingImage
		#endregion Properties
	}
}
