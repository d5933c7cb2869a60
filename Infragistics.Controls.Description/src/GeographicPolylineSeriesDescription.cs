using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicPolylineSeriesDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public class GeographicPolylineSeriesDescription : GeographicShapeSeriesBaseDescription
	{
		#region Members
		
		/// <summary>
		/// The shape style values below map onto ShapeStyle sub-properties on one target and onto
		/// flat properties on the other.
		/// </summary>
		private string _shapeStyleSelectorRef;
		private string _shapeFill;
		private string _shapeStroke;
		private double _shapeStrokeThickness;
		private double _shapeOpacity;
		private string _styleShape;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public override string Type
		{
			// The returned string must match the key used in
			// GeographicPolylineSeriesDescriptionMetadata.Register.
			get { return "GeographicPolylineSeries"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicPolylineSeriesDescription class.</summary>
		public GeographicPolylineSeriesDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region ShapeStyleSelectorReference

		/// <summary>Gets or sets the ShapeStyleSelectorReference.</summary>
		/// <remarks>Setting this property to a value that is the path to an object on the client will provide it as the value to this property for the .NET instance.</remarks>
		[ClientName("shapeStyleSelectorRef")]
		public string ShapeStyleSelectorRef
		{
			get
			{
				// Holds a path to a client object whose value is given to this property.
				return this._shapeStyleSelectorRef;
			}
			set
			{
				this._shapeStyleSelectorRef = value;
				MarkDirty("ShapeStyleSelectorRef");
			}
		}
		#endregion //ShapeStyleSelectorReference
		#region ShapeFill

		/// <summary>Gets or sets the ShapeFill.</summary>
		[ClientName("shapeFill")]		
		public string ShapeFill
		{
			get
			{
				return this._shapeFill;
			}
			set
			{
				// ShapeFill and ShapeStroke are plain strings here; the metadata maps them to
				// ShapeStyle.Fill and ShapeStyle.Stroke.
				this._shapeFill = value;
				MarkDirty("ShapeFill");
			}
		}
		#endregion //ShapeFill
		#region ShapeStroke

		/// <summary>Gets or sets the ShapeStroke.</summary>
		[ClientName("shapeStroke")]		
		public string ShapeStroke
		{
			get
			{
				return this._shapeStroke;
			}
			set
			{
				this._shapeStroke = value;
				MarkDirty("ShapeStroke");
			}
		}
		#endregion //ShapeStroke
		#region ShapeStrokeThickness

		/// <summary>Gets or sets the ShapeStrokeThickness.</summary>
		[ClientName("shapeStrokeThickness")]		
		public double ShapeStrokeThickness
		{
			get
			{
				return this._shapeStrokeThickness;
			}
			set
			{
				// Thickness and opacity are stored as given, with no range check.
				this._shapeStrokeThickness = value;
				MarkDirty("ShapeStrokeThickness");
			}
		}
		#endregion //ShapeStrokeThickness
		#region ShapeOpacity

		/// <summary>Gets or sets the ShapeOpacity.</summary>
		[ClientName("shapeOpacity")]		
		public double ShapeOpacity
		{
			get
			{
				return this._shapeOpacity;
			}
			set
			{
				this._shapeOpacity = value;
				MarkDirty("ShapeOpacity");
			}
		}
		#endregion //ShapeOpacity
		#region StyleShape

		/// <summary>Gets or sets the StyleShape.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called in response to the style being applied for a shape. When creating the XamGeogrpahicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("styleShapeRef")]
		[NativeProperty()]		
		public string StyleShapeRef
		{
			get
			{
				return this._styleShape;
			}
			set
			{
				// The field is named _styleShape, but the key is "StyleShapeRef"; the metadata
				// depends on the key, not the field name.
				this._styleShape = value;
				MarkDirty("StyleShapeRef");
			}
		}
		#endregion //StyleShape
		#endregion Properties
	}
}
