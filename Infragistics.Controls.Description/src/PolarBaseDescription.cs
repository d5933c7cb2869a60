using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PolarBase"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class PolarBaseDescription : MarkerSeriesDescription
	{
		/// <summary>
		/// Abstract base for polar series descriptions; each setter below records its change
		/// through MarkDirty under the property's own name.
		/// </summary>
		private string _angleMemberPath;
		private string _radiusMemberPath;
		/// <summary>
		/// Axes are held as string references rather than axis descriptions, so the named axes have
		/// to be resolved elsewhere.
		/// </summary>
		private string _angleAxisRef;
		private string _radiusAxisRef;
		private bool _useCartesianInterpolation;
		private int _maximumMarkers;
		private string _trendLineType;
		private string _trendLineBrush;
		/// <summary>
		/// ActualTrendLineBrush is a separate settable value and is not derived from TrendLineBrush
		/// here.
		/// </summary>
		private string _actualTrendLineBrush;
		private double _trendLineThickness;
		private int _trendLinePeriod;
		private int _trendLineZIndex;
		private bool _clipSeriesToBounds;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Derived series override this, so the base name is only what is returned when no
				// override exists.
				return "PolarBase";
			}
		}
		
		/// <summary>
		/// Gets or sets the AngleMemberPath.
		/// </summary>
		[ClientName("angleMemberPath")]
		public string AngleMemberPath
		{
			get
			{
				return _angleMemberPath;
			}
			set
			{
				_angleMemberPath = value;
				MarkDirty("AngleMemberPath");
			}
		}
		
		/// <summary>
		/// Gets or sets the RadiusMemberPath.
		/// </summary>
		[ClientName("radiusMemberPath")]
		public string RadiusMemberPath
		{
			get
			{
				return _radiusMemberPath;
			}
			set
			{
				_radiusMemberPath = value;
				MarkDirty("RadiusMemberPath");
			}
		}
		
		/// <summary>
		/// Gets or sets the AngleAxisRef.
		/// </summary>
		[ClientName("angleAxisRef")]
		public string AngleAxisRef
		{
			get
			{
				return _angleAxisRef;
			}
			set
			{
				_angleAxisRef = value;
				MarkDirty("AngleAxisRef");
			}
		}
		
		/// <summary>
		/// Gets or sets the RadiusAxisRef.
		/// </summary>
		[ClientName("radiusAxisRef")]
		public string RadiusAxisRef
		{
			get
			{
				return _radiusAxisRef;
			}
			set
			{
				_radiusAxisRef = value;
				MarkDirty("RadiusAxisRef");
			}
		}
		
		/// <summary>
		/// Gets or sets the UseCartesianInterpolation.
		/// </summary>
		[ClientName("useCartesianInterpolation")]
		public bool UseCartesianInterpolation
		{
			get
			{
				return _useCartesianInterpolation;
			}
			set
			{
				_useCartesianInterpolation = value;
				MarkDirty("UseCartesianInterpolation");
			}
		}
		
		/// <summary>
		/// Gets or sets the MaximumMarkers.
		/// </summary>
		[ClientName("maximumMarkers")]
		public int MaximumMarkers
		{
			get
			{
				return _maximumMarkers;
			}
			set
			{
				_maximumMarkers = value;
				// No lower bound is applied, so zero or negative counts are stored as given.
				MarkDirty("MaximumMarkers");
			}
		}
		
		/// <summary>
		/// Gets or sets the TrendLineType.
		/// </summary>
		[ClientName("trendLineType")]
		public string TrendLineType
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
		
		/// <summary>
		/// Gets or sets the TrendLineBrush.
		/// </summary>
		[ClientName("trendLineBrush")]
		public string TrendLineBrush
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
		
		/// <summary>
		/// Gets or sets the ActualTrendLineBrush.
		/// </summary>
		[ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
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
		
		/// <summary>
		/// Gets or sets the TrendLineThickness.
		/// </summary>
		[ClientName("trendLineThickness")]
		public double TrendLineThickness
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
		
		/// <summary>
		/// Gets or sets the TrendLinePeriod.
		/// </summary>
		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get
			{
				return _trendLinePeriod;
			}
			set
			{
				_trendLinePeriod = value;
				// Period and z-index are plain ints with no range check in this description.
				MarkDirty("TrendLinePeriod");
			}
		}
		
		/// <summary>
		/// Gets or sets the TrendLineZIndex.
		/// </summary>
		[ClientName("trendLineZIndex")]
		public int TrendLineZIndex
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
		
		/// <summary>
		/// Gets or sets the ClipSeriesToBounds.
		/// </summary>
		[ClientName("clipSeriesToBounds")]
		public bool ClipSeriesToBounds
		{
			get
			{
				return _clipSeriesToBounds;
			}
			set
			{
				_clipSeriesToBounds = value;
				MarkDirty("ClipSeriesToBounds");
			}
		}
	}
}
