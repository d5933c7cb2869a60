using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.GeographicHighDensityScatterSeriesDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public class GeographicHighDensityScatterSeriesDescription : GeographicMapSeriesHostDescription
	{
		#region Members
		
		/// <summary>
		/// These fields hold the data member paths, the heat range and colors, and the progressive
		/// loading settings.
		/// </summary>
		private string _latitudeMemberPath;
		private string _longitudeMemberPath;
		private bool _useBruteForce;
		private bool _progressiveLoad;
		private double _heatMinimum;
		private double _heatMaximum;
		private string _heatMinimumColor;
		private string _heatMaximumColor;
		private int _pointExtent;
		private int _progressiveStatus;
		private string _progressiveLoadStatusChanged;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public override string Type
		{
			// This string is the key used both for the metadata and for the description
			// constructor.
			get { return "GeographicHighDensityScatterSeries"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the GeographicHighDensityScatterSeriesDescription class.</summary>
		public GeographicHighDensityScatterSeriesDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region LatitudeMemberPath

		/// <summary>Gets or sets the LatitudeMemberPath.</summary>
		[ClientName("latitudeMemberPath")]		
		public string LatitudeMemberPath
		{
			// The member paths are stored as given, with no check that they are non-null or
			// non-empty.
			get
			{
				return this._latitudeMemberPath;
			}
			set
			{
				this._latitudeMemberPath = value;
				MarkDirty("LatitudeMemberPath");
			}
		}
		#endregion //LatitudeMemberPath
		#region LongitudeMemberPath

		/// <summary>Gets or sets the LongitudeMemberPath.</summary>
		[ClientName("longitudeMemberPath")]		
		public string LongitudeMemberPath
		{
			get
			{
				return this._longitudeMemberPath;
			}
			set
			{
				this._longitudeMemberPath = value;
				MarkDirty("LongitudeMemberPath");
			}
		}
		#endregion //LongitudeMemberPath
		#region UseBruteForce

		/// <summary>Gets or sets the UseBruteForce.</summary>
		[ClientName("useBruteForce")]		
		public bool UseBruteForce
		{
			get
			{
				return this._useBruteForce;
			}
			set
			{
				this._useBruteForce = value;
				MarkDirty("UseBruteForce");
			}
		}
		#endregion //UseBruteForce
		#region ProgressiveLoad

		/// <summary>Gets or sets the ProgressiveLoad.</summary>
		[ClientName("progressiveLoad")]		
		public bool ProgressiveLoad
		{
			get
			{
				return this._progressiveLoad;
			}
			set
			{
				this._progressiveLoad = value;
				MarkDirty("ProgressiveLoad");
			}
		}
		#endregion //ProgressiveLoad
		#region HeatMinimum

		/// <summary>Gets or sets the HeatMinimum.</summary>
		[ClientName("heatMinimum")]		
		public double HeatMinimum
		{
			// Nothing here makes HeatMinimum less than or equal to HeatMaximum; the two are stored
			// independently.
			get
			{
				return this._heatMinimum;
			}
			set
			{
				this._heatMinimum = value;
				MarkDirty("HeatMinimum");
			}
		}
		#endregion //HeatMinimum
		#region HeatMaximum

		/// <summary>Gets or sets the HeatMaximum.</summary>
		[ClientName("heatMaximum")]		
		public double HeatMaximum
		{
			get
			{
				return this._heatMaximum;
			}
			set
			{
				this._heatMaximum = value;
				MarkDirty("HeatMaximum");
			}
		}
		#endregion //HeatMaximum
		#region HeatMinimumColor

		/// <summary>Gets or sets the HeatMinimumColor.</summary>
		[ClientName("heatMinimumColor")]		
		public string HeatMinimumColor
		{
			get
			{
				return this._heatMinimumColor;
			}
			set
			{
				// HeatMinimumColor is a string here, but the metadata marks it as a Color.
				this._heatMinimumColor = value;
				MarkDirty("HeatMinimumColor");
			}
		}
		#endregion //HeatMinimumColor
		#region HeatMaximumColor

		/// <summary>Gets or sets the HeatMaximumColor.</summary>
		[ClientName("heatMaximumColor")]		
		public string HeatMaximumColor
		{
			get
			{
				return this._heatMaximumColor;
			}
			set
			{
				this._heatMaximumColor = value;
				MarkDirty("HeatMaximumColor");
			}
		}
		#endregion //HeatMaximumColor
		#region PointExtent

		/// <summary>Gets or sets the PointExtent.</summary>
		[ClientName("pointExtent")]		
		public int PointExtent
		{
			// PointExtent and ProgressiveStatus accept any int, including negative values.
			get
			{
				return this._pointExtent;
			}
			set
			{
				this._pointExtent = value;
				MarkDirty("PointExtent");
			}
		}
		#endregion //PointExtent
		#region ProgressiveStatus

		/// <summary>Gets or sets the ProgressiveStatus.</summary>
		[ClientName("progressiveStatus")]		
		public int ProgressiveStatus
		{
			get
			{
				return this._progressiveStatus;
			}
			// This is serialized like any other property; setting it marks it dirty just as an
			// input property would be.
			set
			{
				this._progressiveStatus = value;
				MarkDirty("ProgressiveStatus");
			}
		}
		#endregion //ProgressiveStatus
		#region ProgressiveLoadStatusChanged

		/// <summary>Gets or sets the ProgressiveLoadStatusChanged.</summary>
		/// <remarks>Setting this property to a value that is the path to a function on the client will cause it to be called when the progress load process has been canceled or completed. When creating the GeographicMap by script, optionally specify 'true' to only populate the client-side activity name for this event handler, allowing you to provide a client-side object for the implementation of the function or to enable it by assigning the appropriate handler at runtime.</remarks>
		[ClientName("progressiveLoadStatusChangedRef")]
		[NativeProperty()]		
		public string ProgressiveLoadStatusChangedRef
		{
			// Holds a client function path, or 'true' to fill in only the client-side handler
			// name.
			get
			{
				return this._progressiveLoadStatusChanged;
			}
			set
			{
				// The dirty key "ProgressiveLoadStatusChangedRef" matches the metadata key, not
				// the field name.
				this._progressiveLoadStatusChanged = value;
				MarkDirty("ProgressiveLoadStatusChangedRef");
			}
		}
		#endregion //ProgressiveLoadStatusChanged
		#endregion Properties
	}
}
