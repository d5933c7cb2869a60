using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterBaseDescription, _inherited=1, Name=MarkerSeriesDescription, _static=1
	/// <summary>
	/// Provides the description for the ScatterBase.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public abstract class ScatterBaseDescription : MarkerSeriesDescription
	{
		#region Members
		/// <summary>
		/// The axis, template and brush members are held as strings. The metadata tags, such as
		/// DataRef and Brush, say how each string is read.
		/// </summary>
		private System.String _xAxisRef;
		private System.String _yAxisRef;
		private System.String _xMemberPath;
		private System.String _yMemberPath;
		private System.String _trendLineType;
		private System.String _trendLineBrush;
		private System.String _actualTrendLineBrush;
		private System.Double _trendLineThickness;
		private System.Int32 _trendLinePeriod;
		private System.String _markerCollisionAvoidance;
		private System.Int32 _trendLineZIndex;
		private System.Int32 _maximumMarkers;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterBase"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterBaseDescription instance	.
		/// </summary>
		public ScatterBaseDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region XAxisRef
		// DN API, Name=xAxisRef, Orig_realtype=(w:XAxis,wf:XAxis), Type=object
		[System.Runtime.CompilerServices.ClientName("xAxisRef")]
		/// <summary>
		/// Gets or sets the X axis.
		/// </summary>
		public System.String XAxisRef 
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				// The names passed to MarkDirty must match the metadata keys filled below exactly,
				// including case.
				MarkDirty("XAxisRef");
			}
		}
		#endregion //XAxisRef

		#region YAxisRef
		// DN API, Name=yAxisRef, Orig_realtype=(w:YAxis,wf:YAxis), Type=object
		[System.Runtime.CompilerServices.ClientName("yAxisRef")]
		/// <summary>
		/// Gets or sets the Y axis.
		/// </summary>
		public System.String YAxisRef 
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				MarkDirty("YAxisRef");
			}
		}
		#endregion //YAxisRef

		#region XMemberPath
		// DN API, Name=xMemberPath, Type=string
		[System.Runtime.CompilerServices.ClientName("xMemberPath")]
		/// <summary>
		/// A property path to extract X values from a data item.
		/// </summary>
		public System.String XMemberPath 
		{
			get
			{
				return _xMemberPath;
			}
			set
			{
				_xMemberPath = value;
				MarkDirty("XMemberPath");
			}
		}
		#endregion //XMemberPath

		#region YMemberPath
		// DN API, Name=yMemberPath, Type=string
		[System.Runtime.CompilerServices.ClientName("yMemberPath")]
		/// <summary>
		/// A property path to extract Y values from a data item.
		/// </summary>
		public System.String YMemberPath 
		{
			get
			{
				return _yMemberPath;
			}
			set
			{
				_yMemberPath = value;
				MarkDirty("YMemberPath");
			}
		}
		#endregion //YMemberPath

		#region TrendLineType
		// DN API, Name=trendLineType, Orig_type=string:TrendLineType, Type=string
		[System.Runtime.CompilerServices.ClientName("trendLineType")]
		/// <summary>
		/// Gets or sets the type of a trend line.
		/// </summary>
		public System.String TrendLineType 
		{
			get
			{
				return _trendLineType;
			}
			set
			{
				_trendLineType = value;
				MarkDirty("TrendLineType");
			}
		}
		#endregion //TrendLineType

		#region TrendLineBrush
		// DN API, Name=trendLineBrush, Type=Brush
		[System.Runtime.CompilerServices.ClientName("trendLineBrush")]
		/// <summary>
		/// Gets or sets a brush for the trend line.
		/// </summary>
		public System.String TrendLineBrush 
		{
			get
			{
				return _trendLineBrush;
			}
			set
			{
				_trendLineBrush = value;
				MarkDirty("TrendLineBrush");
			}
		}
		#endregion //TrendLineBrush

		#region ActualTrendLineBrush
		// DN API, Name=actualTrendLineBrush, Type=Brush
		[System.Runtime.CompilerServices.ClientName("actualTrendLineBrush")]
		/// <summary>
		/// Gets or sets the actual applied trend line brush.
		/// </summary>
		public System.String ActualTrendLineBrush 
		{
			get
			{
				return _actualTrendLineBrush;
			}
			set
			{
				_actualTrendLineBrush = value;
				MarkDirty("ActualTrendLineBrush");
			}
		}
		#endregion //ActualTrendLineBrush

		#region TrendLineThickness
		// DN API, Name=trendLineThickness, Orig=number, Type=double
		[System.Runtime.CompilerServices.ClientName("trendLineThickness")]
		/// <summary>
		/// Gets or sets a trend line thickness.
		/// </summary>
		public System.Double TrendLineThickness 
		{
			get
			{
				return _trendLineThickness;
			}
			set
			{
				_trendLineThickness = value;
				MarkDirty("TrendLineThickness");
			}
		}
		#endregion //TrendLineThickness

		#region TrendLinePeriod
		// DN API, Name=trendLinePeriod, Orig=number, Type=int
		[System.Runtime.CompilerServices.ClientName("trendLinePeriod")]
		/// <summary>
		/// Gets or sets a period to use if trend line is moving average.
		/// </summary>
		public System.Int32 TrendLinePeriod 
		{
			get
			{
				return _trendLinePeriod;
			}
			set
			{
				_trendLinePeriod = value;
				MarkDirty("TrendLinePeriod");
			}
		}
		#endregion //TrendLinePeriod

		#region MarkerCollisionAvoidance
		// DN API, Name=markerCollisionAvoidance, Orig_type=string:CollisionAvoidanceType, Type=string
		[System.Runtime.CompilerServices.ClientName("markerCollisionAvoidance")]
		/// <summary>
		/// Gets or sets collision avoidance behavior used when displaying markers.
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

		#region TrendLineZIndex
		// DN API, Name=trendLineZIndex, Orig=number, Type=int
		[System.Runtime.CompilerServices.ClientName("trendLineZIndex")]
		/// <summary>
		/// Gets or sets a trend line z-index.
		/// </summary>
		public System.Int32 TrendLineZIndex 
		{
			get
			{
				return _trendLineZIndex;
			}
			set
			{
				_trendLineZIndex = value;
				MarkDirty("TrendLineZIndex");
			}
		}
		#endregion //TrendLineZIndex

		#region MaximumMarkers
		// DN API, Name=maximumMarkers, Orig=number, Type=int
		[System.Runtime.CompilerServices.ClientName("maximumMarkers")]
		/// <summary>
		/// Gets or sets the maximum number of markers that the chart will create.
		/// </summary>
		public System.Int32 MaximumMarkers 
		{
			get
			{
				return _maximumMarkers;
			}
			set
			{
				_maximumMarkers = value;
				MarkDirty("MaximumMarkers");
			}
		}
		#endregion //MaximumMarkers

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the ScatterBaseDescription object.
	/// </summary>
	public class ScatterBaseDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// The base map is cached once, and derived types call FillMetadata directly rather than
		/// this method.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);
			// The "(w:XAxis,wf:XAxis)DataRef::object" tag marks XAxisRef as a reference to an
			// axis, not plain text, even though the C# type is string.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";	// Value type XAxis
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";	// Value type YAxis
			metadata["XMemberPath"] = "String";	// Value type string
			metadata["YMemberPath"] = "String";	// Value type string
			// The "ExportedType:string:" prefix marks a string that holds a named enumeration
			// value, here TrendLineType.
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";	// Value type string
			metadata["TrendLineBrush"] = "Brush";	// Value type Brush
			metadata["ActualTrendLineBrush"] = "Brush";	// Value type Brush
			metadata["TrendLineThickness"] = "Number:double";	// Value type double
			metadata["TrendLinePeriod"] = "Number:int";	// Value type int
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";	// Value type string
			metadata["TrendLineZIndex"] = "Number:int";	// Value type int
			metadata["MaximumMarkers"] = "Number:int";	// Value type int
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=ScatterBaseDescription
		/// <summary>
		/// Registers the ScatterBaseDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the ScatterBaseDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// Only the property map is registered. No constructor is registered because the class
			// is abstract and cannot be instantiated.
			EnsureMetadata(context);

			context.Register("ScatterBase", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}


}
