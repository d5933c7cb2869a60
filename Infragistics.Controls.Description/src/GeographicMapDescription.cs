using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicMapDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public class GeographicMapDescription : SeriesViewerDescription
	{
		#region Members
		
		/// <summary>
		/// The Width and Height fields have no ClientName attribute; their metadata comes from
		/// RegisterOtherMetadata.
		/// </summary>
		private bool _zoomable;
		private string _resizeBehavior;
		private bool _useWorldRectForZoomBounds;
		private bool _suppressZoomResetOnWorldRectChange;
		private RectDescription _worldRect;
		private RectDescription _actualWorldRect;
		private GeographicMapImageryDescription _backgroundContent;
		private double _windowScale;
		private double _actualWindowScale;
		private string _imageTilesReady;
		private string _width;
		private string _height;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public override string Type
		{
			// This string is the key for both the metadata and the constructor in
			// GeographicMapDescriptionMetadata.
			get { return "GeographicMap"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicMapDescription class.</summary>
		public GeographicMapDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region Zoomable

		/// <summary>Gets or sets the Zoomable.</summary>
		[ClientName("zoomable")]		
		public bool Zoomable
		{
			get
			{
				return this._zoomable;
			}
			set
			{
				this._zoomable = value;
				MarkDirty("Zoomable");
			}
		}
		#endregion //Zoomable
		#region ResizeBehavior

		/// <summary>Gets or sets the ResizeBehavior.</summary>
		/// <remarks>The value must be one of the following strings: 'None', 'FitToAvailable', 'ZoomToFit'.</remarks>
		[ClientName("resizeBehavior")]		
		public string ResizeBehavior
		{
			get
			{
				return this._resizeBehavior;
			}
			set
			{
				// The remarks list 'None', 'FitToAvailable' and 'ZoomToFit', but the setter stores
				// any string, including null.
				this._resizeBehavior = value;
				MarkDirty("ResizeBehavior");
			}
		}
		#endregion //ResizeBehavior
		#region UseWorldRectForZoomBounds

		/// <summary>Gets or sets the UseWorldRectForZoomBounds.</summary>
		[ClientName("useWorldRectForZoomBounds")]		
		public bool UseWorldRectForZoomBounds
		{
			get
			{
				return this._useWorldRectForZoomBounds;
			}
			set
			{
				this._useWorldRectForZoomBounds = value;
				MarkDirty("UseWorldRectForZoomBounds");
			}
		}
		#endregion //UseWorldRectForZoomBounds
		#region SuppressZoomResetOnWorldRectChange

		/// <summary>Gets or sets the SuppressZoomResetOnWorldRectChange.</summary>
		[ClientName("suppressZoomResetOnWorldRectChange")]		
		public bool SuppressZoomResetOnWorldRectChange
		{
			get
			{
				return this._suppressZoomResetOnWorldRectChange;
			}
			set
			{
				this._suppressZoomResetOnWorldRectChange = value;
				MarkDirty("SuppressZoomResetOnWorldRectChange");
			}
		}
		#endregion //SuppressZoomResetOnWorldRectChange
		#region WorldRect

		/// <summary>Gets or sets the WorldRect.</summary>
		[ClientName("worldRect")]		
		public RectDescription WorldRect
		{
			get
			{
				return this._worldRect;
			}
			set
			{
				// The reference is stored as given; later changes to the same RectDescription do
				// not mark this property dirty.
				this._worldRect = value;
				MarkDirty("WorldRect");
			}
		}
		#endregion //WorldRect
		#region ActualWorldRect

		/// <summary>Gets or sets the ActualWorldRect.</summary>
		[ClientName("actualWorldRect")]		
		public RectDescription ActualWorldRect
		{
			get
			{
				return this._actualWorldRect;
			}
			set
			{
				this._actualWorldRect = value;
				MarkDirty("ActualWorldRect");
			}
		}
		#endregion //ActualWorldRect
		#region BackgroundContent

		/// <summary>Gets or sets the BackgroundContent.</summary>
		[ClientName("backgroundContent")]		
		public GeographicMapImageryDescription BackgroundContent
		{
			get
			{
				return this._backgroundContent;
			}
			set
			{
				// This imagery can point back to this map through its GeographicMap property,
				// which creates a cycle.
				this._backgroundContent = value;
				MarkDirty("BackgroundContent");
			}
		}
		#endregion //BackgroundContent
		#region WindowScale

		/// <summary>Gets or sets the WindowScale.</summary>
		[ClientName("windowScale")]		
		public double WindowScale
		{
			get
			{
				return this._windowScale;
			}
			set
			{
				// WindowScale and ActualWindowScale are both stored as given and serialized
				// separately.
				this._windowScale = value;
				MarkDirty("WindowScale");
			}
		}
		#endregion //WindowScale
		#region ActualWindowScale

		/// <summary>Gets or sets the ActualWindowScale.</summary>
		[ClientName("actualWindowScale")]		
		public double ActualWindowScale
		{
			get
			{
				return this._actualWindowScale;
			}
			set
			{
				this._actualWindowScale = value;
				MarkDirty("ActualWindowScale");
			}
		}
		#endregion //ActualWindowScale
		#region ImageTilesReady

		/// <summary>Gets or sets the ImageTilesReady.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called in response to the level 1 imagery being completed (an imagery item has been 'fit' but tiles higher levels may not be downloaded). When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("imageTilesReadyRef")]
		[NativeProperty()]		
		public string ImageTilesReadyRef
		{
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
		#region Width
        
		/// <summary>Gets or sets the Width.</summary>
		public string Width
		{
			// Width is a string so it can carry a dimension value; the metadata sends it through a
			// DimensionTransform on the w target.
			get
			{
				return this._width;
			}
			set
			{
				// The dirty key "Width" matches the metadata key that RegisterOtherMetadata adds.
				this._width = value;
				MarkDirty("Width");
			}
		}
		#endregion //Width
		#region Height
        
		/// <summary>Gets or sets the Height.</summary>
		public string Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
				MarkDirty("Height");
			}
		}
        #endregion //Height
		#endregion Properties
	}
}
