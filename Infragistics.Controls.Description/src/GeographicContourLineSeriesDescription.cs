using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicContourLineSeriesDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public class GeographicContourLineSeriesDescription : GeographicXYTriangulatingSeriesDescription
	{
		#region Members
		
		/// <summary>
		/// FillScale and ValueResolver hold nested descriptions, which are registered separately in
		/// the metadata.
		/// </summary>
		private string _valueMemberPath;
		private ValueBrushScaleDescription _fillScale;
		private ContourValueResolverDescription _valueResolver;
		private string _triangulationStatusChanged;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public override string Type
		{
			// The returned string must match the key used in
			// GeographicContourLineSeriesDescriptionMetadata.
			get { return "GeographicContourLineSeries"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicContourLineSeriesDescription class.</summary>
		public GeographicContourLineSeriesDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region ValueMemberPath

		/// <summary>Gets or sets the ValueMemberPath.</summary>
		[ClientName("valueMemberPath")]		
		public string ValueMemberPath
		{
			get
			{
				return this._valueMemberPath;
			}
			set
			{
				this._valueMemberPath = value;
				MarkDirty("ValueMemberPath");
			}
		}
		#endregion //ValueMemberPath
		#region FillScale

		/// <summary>Gets or sets the FillScale.</summary>
		[ClientName("fillScale")]		
		public ValueBrushScaleDescription FillScale
		{
			get
			{
				return this._fillScale;
			}
			set
			{
				// The reference is stored as given, with no copy, so later changes made through
				// the same object are not marked dirty here.
				this._fillScale = value;
				MarkDirty("FillScale");
			}
		}
		#endregion //FillScale
		#region ValueResolver

		/// <summary>Gets or sets the ValueResolver.</summary>
		[ClientName("valueResolver")]		
		public ContourValueResolverDescription ValueResolver
		{
			get
			{
				return this._valueResolver;
			}
			set
			{
				this._valueResolver = value;
				MarkDirty("ValueResolver");
			}
		}
		#endregion //ValueResolver
		#region TriangulationStatusChanged

		/// <summary>Gets or sets the TriangulationStatusChanged.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called when there is a change to the triangulation status. When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("triangulationStatusChangedRef")]
		[NativeProperty()]		
		public string TriangulationStatusChangedRef
		{
			get
			{
				return this._triangulationStatusChanged;
			}
			set
			{
				// The dirty key carries the Ref suffix, matching the
				// "TriangulationStatusChangedRef" metadata entry.
				this._triangulationStatusChanged = value;
				MarkDirty("TriangulationStatusChangedRef");
			}
		}
		#endregion //TriangulationStatusChanged
		#endregion Properties
	}
}
