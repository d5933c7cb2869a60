using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterPolygonSeriesDescription, _inherited=1, Name=ShapeSeriesBaseDescription,
	/// <summary>
	/// A description for a ScatterPolygonSeries
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class ScatterPolygonSeriesDescription : ShapeSeriesBaseDescription
	{
		#region Members
		/// <summary>
		/// The marker members repeat names used by the MarkerSeries descriptions. This class
		/// derives from ShapeSeriesBase, so it declares its own copies.
		/// </summary>
		private StyleDescription _shapeStyle;
		private System.String _markerType;
		private System.String _markerTemplateRef;
		private System.Double _markerThickness;
		private System.String _actualMarkerTemplateRef;
		private System.String _markerBrush;
		private System.String _actualMarkerBrush;
		private System.String _markerOutline;
		private System.String _actualMarkerOutline;
		private System.String _markerCollisionAvoidance;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterPolygonSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterPolygonSeriesDescription instance	.
		/// </summary>
		public ScatterPolygonSeriesDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region ShapeStyle
		// DN API, Name=shapeStyle, Type=ExportedType:Style
		[System.Runtime.CompilerServices.ClientName("shapeStyle")]
		/// <summary>
		/// Gets or sets the ShapeStyle.
		/// </summary>
		public StyleDescription ShapeStyle 
		{
			get
			{
				return _shapeStyle;
			}
			set
			{
				_shapeStyle = value;
				MarkDirty("ShapeStyle");
			}
		}
		#endregion //ShapeStyle

		#region MarkerType
		// DN API, Name=markerType, Orig_type=string:MarkerType, Type=string
		[System.Runtime.CompilerServices.ClientName("markerType")]
		/// <summary>
		/// Gets or sets a value that specifies marker type to use for all shape markers.
		/// </summary>
		public System.String MarkerType 
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}
		#endregion //MarkerType

		#region MarkerTemplateRef
		// DN API, Name=markerTemplateRef, Orig_realtype=(w:MarkerTemplate,wf:MarkerTemplate), Type=object
		[System.Runtime.CompilerServices.ClientName("markerTemplateRef")]
		/// <summary>
		/// Gets or sets the marker template to use.
		/// </summary>
		public System.String MarkerTemplateRef 
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}
		#endregion //MarkerTemplateRef

		#region MarkerThickness
		// DN API, Name=markerThickness, Orig=number, Type=double
		[System.Runtime.CompilerServices.ClientName("markerThickness")]
		/// <summary>
		/// Gets or sets the marker thickness.
		/// </summary>
		public System.Double MarkerThickness 
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}
		#endregion //MarkerThickness

		#region ActualMarkerTemplateRef
		// DN API, Name=actualMarkerTemplateRef, Orig_realtype=(w:ActualMarkerTemplate,wf:ActualMarkerTemplate), Type=object
		[System.Runtime.CompilerServices.ClientName("actualMarkerTemplateRef")]
		/// <summary>
		/// Gets or sets the actual applied marker template.
		/// </summary>
		public System.String ActualMarkerTemplateRef 
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}
		#endregion //ActualMarkerTemplateRef

		#region MarkerBrush
		// DN API, Name=markerBrush, Type=Brush
		[System.Runtime.CompilerServices.ClientName("markerBrush")]
		/// <summary>
		/// Gets or sets a marker brush.
		/// </summary>
		public System.String MarkerBrush 
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}
		#endregion //MarkerBrush

		#region ActualMarkerBrush
		// DN API, Name=actualMarkerBrush, Type=Brush
		[System.Runtime.CompilerServices.ClientName("actualMarkerBrush")]
		/// <summary>
		/// Gets or sets the actual applied marker brush.
		/// </summary>
		public System.String ActualMarkerBrush 
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}
		#endregion //ActualMarkerBrush

		#region MarkerOutline
		// DN API, Name=markerOutline, Type=Brush
		[System.Runtime.CompilerServices.ClientName("markerOutline")]
		/// <summary>
		/// Gets or sets a marker outline.
		/// </summary>
		public System.String MarkerOutline 
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}
		#endregion //MarkerOutline

		#region ActualMarkerOutline
		// DN API, Name=actualMarkerOutline, Type=Brush
		[System.Runtime.CompilerServices.ClientName("actualMarkerOutline")]
		/// <summary>
		/// Gets or sets the actual applied marker outline.
		/// </summary>
		public System.String ActualMarkerOutline 
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}
		#endregion //ActualMarkerOutline

		#region MarkerCollisionAvoidance
		// DN API, Name=markerCollisionAvoidance, Orig_type=string:CollisionAvoidanceType, Type=string
		[System.Runtime.CompilerServices.ClientName("markerCollisionAvoidance")]
		/// <summary>
		/// Gets or sets a value that specifies collision avoidance behavior to use for all shape markers.
		/// </summary>
		public System.String MarkerCollisionAvoidance 
		{
			get
			{
				return _markerCollisionAvoidance;
			}
			set
			{
				_markerCollisionAvoidance = value;
				MarkDirty("MarkerCollisionAvoidance");
			}
		}
		#endregion //MarkerCollisionAvoidance

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterPolygonSeriesDescription object.
	/// </summary>
	public class ScatterPolygonSeriesDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// StyleDescription is registered after the map is filled, and only on the first call, so
		/// the context can resolve ShapeStyle.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				StyleDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The ShapeSeriesBase entries are written first. The marker and style entries follow,
			// and they win if a key repeats.
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ShapeStyle"] = "ExportedType:Style";	// Value type Style
			metadata["MarkerType"] = "ExportedType:string:MarkerType";	// Value type string
			// The MarkerTemplateRef string is tagged as a reference to a marker template, not
			// literal text.
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";	// Value type MarkerTemplate
			metadata["MarkerThickness"] = "Number:double";	// Value type double
			// The ActualMarkerTemplateRef string is likewise tagged as a reference to a template.
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";	// Value type ActualMarkerTemplate
			// The brush and outline strings carry the "Brush" tag, which tells the context how to
			// interpret them.
			metadata["MarkerBrush"] = "Brush";	// Value type Brush
			metadata["ActualMarkerBrush"] = "Brush";	// Value type Brush
			metadata["MarkerOutline"] = "Brush";	// Value type Brush
			metadata["ActualMarkerOutline"] = "Brush";	// Value type Brush
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";	// Value type string
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterPolygonSeriesDescription
		/// <summary>
		/// Registers the ScatterPolygonSeriesDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterPolygonSeriesDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// "ScatterPolygonSeries" must equal the Type override so the factory can be found by
			// type name.
			context.RegisterDescriptionConstructor("ScatterPolygonSeries", () => new ScatterPolygonSeriesDescription());
			context.Register("ScatterPolygonSeries", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}

	/// <summary>
	/// Provides registration for the ScatterPolygonSeriesDescription type with the Infragistics workspace.
	/// </summary>
	[DontObfuscateAttribute()]
	public class ScatterPolygonSeriesDescriptionModule
	{
		#region Methods

		#region Register
		/// <summary>
		/// Registers the ScatterPolygonSeriesDescription type with the provided context.
		/// </summary>
		/// <param name="context">The context to register the ScatterPolygonSeriesDescription type with.</param>
		/// <remarks>
		/// Calling this method will result in the TypeDescriptionContext tracking the registered type.
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// Module entry point that forwards to the metadata Register.
			ScatterPolygonSeriesDescriptionMetadata.Register(context);
		}
		#endregion //Register

		#endregion //Methods
	}
}
