using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Text;
using Infragistics.Shared.Serialization;


namespace Infragistics.Controls.Description {
	/// <summary>
	/// The description of <see cref="T:Infragistics.Controls.Charts.XamSparkline">Sparkline</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SparklineDescription : Description {
	#region Constructors

		/// <summary>
		/// Instantiates a new <see cref="SparklineDescription"/> object.
		/// </summary>
		public SparklineDescription() {
		}

	#endregion //Constructors

	#region Properties

		/// <summary>
		/// Returns the type for this widget, which can be used by the client code to instantiate an appropriate widget in response
		/// to receiving the description.
		/// </summary>
		public virtual string Type { get { return "Sparkline"; } }


		#region Brush

		private string _brush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Brush">Brush</see> property.
		/// </summary>
		[ClientName("brush")]
		public string Brush {
			get {
				return this._brush;
			}
			set {
				this._brush = value;
				this.MarkDirty("Brush");
			}
		}

		#endregion // Brush
		#region NegativeBrush

		private string _negativeBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NegativeBrush">NegativeBrush</see> property.
		/// </summary>
		[ClientName("negativeBrush")]
		public string NegativeBrush {
			get {
				return this._negativeBrush;
			}
			set {
				this._negativeBrush = value;
				this.MarkDirty("NegativeBrush");
			}
		}

		#endregion // NegativeBrush
		#region MarkerBrush

		private string _markerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.MarkerBrush">MarkerBrush</see> property.
		/// </summary>
		[ClientName("markerBrush")]
		public string MarkerBrush {
			get {
				return this._markerBrush;
			}
			set {
				this._markerBrush = value;
				this.MarkDirty("MarkerBrush");
			}
		}

		#endregion // MarkerBrush
		#region NegativeMarkerBrush

		private string _negativeMarkerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NegativeMarkerBrush">NegativeMarkerBrush</see> property.
		/// </summary>
		[ClientName("negativeMarkerBrush")]
		public string NegativeMarkerBrush {
			get {
				return this._negativeMarkerBrush;
			}
			set {
				this._negativeMarkerBrush = value;
				this.MarkDirty("NegativeMarkerBrush");
			}
		}

		#endregion // NegativeMarkerBrush
		#region FirstMarkerBrush

		private string _firstMarkerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.FirstMarkerBrush">FirstMarkerBrush</see> property.
		/// </summary>
		[ClientName("firstMarkerBrush")]
		public string FirstMarkerBrush {
			get {
				return this._firstMarkerBrush;
			}
			set {
				this._firstMarkerBrush = value;
				this.MarkDirty("FirstMarkerBrush");
			}
		}

		#endregion // FirstMarkerBrush
		#region LastMarkerBrush

		private string _lastMarkerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LastMarkerBrush">LastMarkerBrush</see> property.
		/// </summary>
		[ClientName("lastMarkerBrush")]
		public string LastMarkerBrush {
			get {
				return this._lastMarkerBrush;
			}
			set {
				this._lastMarkerBrush = value;
				this.MarkDirty("LastMarkerBrush");
			}
		}

		#endregion // LastMarkerBrush
		#region HighMarkerBrush

		private string _highMarkerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HighMarkerBrush">HighMarkerBrush</see> property.
		/// </summary>
		[ClientName("highMarkerBrush")]
		public string HighMarkerBrush {
			get {
				return this._highMarkerBrush;
			}
			set {
				this._highMarkerBrush = value;
				this.MarkDirty("HighMarkerBrush");
			}
		}

		#endregion // HighMarkerBrush
		#region LowMarkerBrush

		private string _lowMarkerBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LowMarkerBrush">LowMarkerBrush</see> property.
		/// </summary>
		[ClientName("lowMarkerBrush")]
		public string LowMarkerBrush {
			get {
				return this._lowMarkerBrush;
			}
			set {
				this._lowMarkerBrush = value;
				this.MarkDirty("LowMarkerBrush");
			}
		}

		#endregion // LowMarkerBrush
		#region TrendLineBrush

		private string _trendLineBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.TrendLineBrush">TrendLineBrush</see> property.
		/// </summary>
		[ClientName("trendLineBrush")]
		public string TrendLineBrush {
			get {
				return this._trendLineBrush;
			}
			set {
				this._trendLineBrush = value;
				this.MarkDirty("TrendLineBrush");
			}
		}

		#endregion // TrendLineBrush
		#region HorizontalAxisBrush

		private string _horizontalAxisBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HorizontalAxisBrush">HorizontalAxisBrush</see> property.
		/// </summary>
		[ClientName("horizontalAxisBrush")]
		public string HorizontalAxisBrush {
			get {
				return this._horizontalAxisBrush;
			}
			set {
				this._horizontalAxisBrush = value;
				this.MarkDirty("HorizontalAxisBrush");
			}
		}

		#endregion // HorizontalAxisBrush
		#region VerticalAxisBrush

		private string _verticalAxisBrush;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.VerticalAxisBrush">VerticalAxisBrush</see> property.
		/// </summary>
		[ClientName("verticalAxisBrush")]
		public string VerticalAxisBrush {
			get {
				return this._verticalAxisBrush;
			}
			set {
				this._verticalAxisBrush = value;
				this.MarkDirty("VerticalAxisBrush");
			}
		}

		#endregion // VerticalAxisBrush
		#region NormalRangeFill

		private string _normalRangeFill;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NormalRangeFill">NormalRangeFill</see> property.
		/// </summary>
		[ClientName("normalRangeFill")]
		public string NormalRangeFill {
			get {
				return this._normalRangeFill;
			}
			set {
				this._normalRangeFill = value;
				this.MarkDirty("NormalRangeFill");
			}
		}

		#endregion // NormalRangeFill
		#region HorizontalAxisVisibility

		private string _horizontalAxisVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HorizontalAxisVisibility">HorizontalAxisVisibility</see> property.
		/// </summary>
		[ClientName("horizontalAxisVisibility")]
		public string HorizontalAxisVisibility {
			get {
				return this._horizontalAxisVisibility;
			}
			set {
				this._horizontalAxisVisibility = value;
				this.MarkDirty("HorizontalAxisVisibility");
			}
		}

		#endregion // HorizontalAxisVisibility
		#region VerticalAxisVisibility

		private string _verticalAxisVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.VerticalAxisVisibility">VerticalAxisVisibility</see> property.
		/// </summary>
		[ClientName("verticalAxisVisibility")]
		public string VerticalAxisVisibility {
			get {
				return this._verticalAxisVisibility;
			}
			set {
				this._verticalAxisVisibility = value;
				this.MarkDirty("VerticalAxisVisibility");
			}
		}

		#endregion // VerticalAxisVisibility
		#region MarkerVisibility

		private string _markerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.MarkerVisibility">MarkerVisibility</see> property.
		/// </summary>
		[ClientName("markerVisibility")]
		public string MarkerVisibility {
			get {
				return this._markerVisibility;
			}
			set {
				this._markerVisibility = value;
				this.MarkDirty("MarkerVisibility");
			}
		}

		#endregion // MarkerVisibility
		#region NegativeMarkerVisibility

		private string _negativeMarkerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NegativeMarkerVisibility">NegativeMarkerVisibility</see> property.
		/// </summary>
		[ClientName("negativeMarkerVisibility")]
		public string NegativeMarkerVisibility {
			get {
				return this._negativeMarkerVisibility;
			}
			set {
				this._negativeMarkerVisibility = value;
				this.MarkDirty("NegativeMarkerVisibility");
			}
		}

		#endregion // NegativeMarkerVisibility
		#region FirstMarkerVisibility

		private string _firstMarkerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.FirstMarkerVisibility">FirstMarkerVisibility</see> property.
		/// </summary>
		[ClientName("firstMarkerVisibility")]
		public string FirstMarkerVisibility {
			get {
				return this._firstMarkerVisibility;
			}
			set {
				this._firstMarkerVisibility = value;
				this.MarkDirty("FirstMarkerVisibility");
			}
		}

		#endregion // FirstMarkerVisibility
		#region LastMarkerVisibility

		private string _lastMarkerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LastMarkerVisibility">LastMarkerVisibility</see> property.
		/// </summary>
		[ClientName("lastMarkerVisibility")]
		public string LastMarkerVisibility {
			get {
				return this._lastMarkerVisibility;
			}
			set {
				this._lastMarkerVisibility = value;
				this.MarkDirty("LastMarkerVisibility");
			}
		}

		#endregion // LastMarkerVisibility
		#region LowMarkerVisibility

		private string _lowMarkerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LowMarkerVisibility">LowMarkerVisibility</see> property.
		/// </summary>
		[ClientName("lowMarkerVisibility")]
		public string LowMarkerVisibility {
			get {
				return this._lowMarkerVisibility;
			}
			set {
				this._lowMarkerVisibility = value;
				this.MarkDirty("LowMarkerVisibility");
			}
		}

		#endregion // LowMarkerVisibility
		#region HighMarkerVisibility

		private string _highMarkerVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HighMarkerVisibility">HighMarkerVisibility</see> property.
		/// </summary>
		[ClientName("highMarkerVisibility")]
		public string HighMarkerVisibility {
			get {
				return this._highMarkerVisibility;
			}
			set {
				this._highMarkerVisibility = value;
				this.MarkDirty("HighMarkerVisibility");
			}
		}

		#endregion // HighMarkerVisibility
		#region NormalRangeVisibility

		private string _normalRangeVisibility;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NormalRangeVisibility">NormalRangeVisibility</see> property.
		/// </summary>
		[ClientName("normalRangeVisibility")]
		public string NormalRangeVisibility {
			get {
				return this._normalRangeVisibility;
			}
			set {
				this._normalRangeVisibility = value;
				this.MarkDirty("NormalRangeVisibility");
			}
		}

		#endregion // NormalRangeVisibility
		#region DisplayNormalRangeInFront

		private bool _displayNormalRangeInFront;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.DisplayNormalRangeInFront">DisplayNormalRangeInFront</see> property.
		/// </summary>
		[ClientName("displayNormalRangeInFront")]
		public bool DisplayNormalRangeInFront {
			get {
				return this._displayNormalRangeInFront;
			}
			set {
				this._displayNormalRangeInFront = value;
				this.MarkDirty("DisplayNormalRangeInFront");
			}
		}

		#endregion // DisplayNormalRangeInFront
		#region MarkerSize

		private double _markerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.MarkerSize">MarkerSize</see> property.
		/// </summary>
		[ClientName("markerSize")]
		public double MarkerSize {
			get {
				return this._markerSize;
			}
			set {
				this._markerSize = value;
				this.MarkDirty("MarkerSize");
			}
		}

		#endregion // MarkerSize
		#region FirstMarkerSize

		private double _firstMarkerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.FirstMarkerSize">FirstMarkerSize</see> property.
		/// </summary>
		[ClientName("firstMarkerSize")]
		public double FirstMarkerSize {
			get {
				return this._firstMarkerSize;
			}
			set {
				this._firstMarkerSize = value;
				this.MarkDirty("FirstMarkerSize");
			}
		}

		#endregion // FirstMarkerSize
		#region LastMarkerSize

		private double _lastMarkerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LastMarkerSize">LastMarkerSize</see> property.
		/// </summary>
		[ClientName("lastMarkerSize")]
		public double LastMarkerSize {
			get {
				return this._lastMarkerSize;
			}
			set {
				this._lastMarkerSize = value;
				this.MarkDirty("LastMarkerSize");
			}
		}

		#endregion // LastMarkerSize
		#region HighMarkerSize

		private double _highMarkerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HighMarkerSize">HighMarkerSize</see> property.
		/// </summary>
		[ClientName("highMarkerSize")]
		public double HighMarkerSize {
			get {
				return this._highMarkerSize;
			}
			set {
				this._highMarkerSize = value;
				this.MarkDirty("HighMarkerSize");
			}
		}

		#endregion // HighMarkerSize
		#region LowMarkerSize

		private double _lowMarkerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LowMarkerSize">LowMarkerSize</see> property.
		/// </summary>
		[ClientName("lowMarkerSize")]
		public double LowMarkerSize {
			get {
				return this._lowMarkerSize;
			}
			set {
				this._lowMarkerSize = value;
				this.MarkDirty("LowMarkerSize");
			}
		}

		#endregion // LowMarkerSize
		#region NegativeMarkerSize

		private double _negativeMarkerSize;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NegativeMarkerSize">NegativeMarkerSize</see> property.
		/// </summary>
		[ClientName("negativeMarkerSize")]
		public double NegativeMarkerSize {
			get {
				return this._negativeMarkerSize;
			}
			set {
				this._negativeMarkerSize = value;
				this.MarkDirty("NegativeMarkerSize");
			}
		}

		#endregion // NegativeMarkerSize
		#region LineThickness

		private double _lineThickness;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LineThickness">LineThickness</see> property.
		/// </summary>
		[ClientName("lineThickness")]
		public double LineThickness {
			get {
				return this._lineThickness;
			}
			set {
				this._lineThickness = value;
				this.MarkDirty("LineThickness");
			}
		}

		#endregion // LineThickness
		#region Minimum

		private double _minimum;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Minimum">Minimum</see> property.
		/// </summary>
		[ClientName("minimum")]
		public double Minimum {
			get {
				return this._minimum;
			}
			set {
				this._minimum = value;
				this.MarkDirty("Minimum");
			}
		}

		#endregion // Minimum
		#region Maximum

		private double _maximum;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Maximum">Maximum</see> property.
		/// </summary>
		[ClientName("maximum")]
		public double Maximum {
			get {
				return this._maximum;
			}
			set {
				this._maximum = value;
				this.MarkDirty("Maximum");
			}
		}

		#endregion // Maximum
		#region DataSourceRef

		private string _dataSourceRef;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.DataSourceRef">DataSourceRef</see> property.
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef {
			get {
				return this._dataSourceRef;
			}
			set {
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
		}

		#endregion // DataSourceRef
		#region ValueMemberPath

		private string _valueMemberPath;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.ValueMemberPath">ValueMemberPath</see> property.
		/// </summary>
		[ClientName("valueMemberPath")]
		public string ValueMemberPath {
			get {
				return this._valueMemberPath;
			}
			set {
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		}

		#endregion // ValueMemberPath
		#region LabelMemberPath

		private string _labelMemberPath;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.LabelMemberPath">LabelMemberPath</see> property.
		/// </summary>
		[ClientName("labelMemberPath")]
		public string LabelMemberPath {
			get {
				return this._labelMemberPath;
			}
			set {
				this._labelMemberPath = value;
				this.MarkDirty("LabelMemberPath");
			}
		}

		#endregion // LabelMemberPath
		#region TrendLineType

		private string _trendLineType;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.TrendLineType">TrendLineType</see> property.
		/// </summary>
		[ClientName("trendLineType")]
		public string TrendLineType {
			get {
				return this._trendLineType;
			}
			set {
				this._trendLineType = value;
				this.MarkDirty("TrendLineType");
			}
		}

		#endregion // TrendLineType
		#region TrendLinePeriod

		private int _trendLinePeriod;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.TrendLinePeriod">TrendLinePeriod</see> property.
		/// </summary>
		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod {
			get {
				return this._trendLinePeriod;
			}
			set {
				this._trendLinePeriod = value;
				this.MarkDirty("TrendLinePeriod");
			}
		}

		#endregion // TrendLinePeriod
		#region TrendLineThickness

		private double _trendLineThickness;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.TrendLineThickness">TrendLineThickness</see> property.
		/// </summary>
		[ClientName("trendLineThickness")]
		public double TrendLineThickness {
			get {
				return this._trendLineThickness;
			}
			set {
				this._trendLineThickness = value;
				this.MarkDirty("TrendLineThickness");
			}
		}

		#endregion // TrendLineThickness
		#region NormalRangeMinimum

		private double _normalRangeMinimum;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NormalRangeMinimum">NormalRangeMinimum</see> property.
		/// </summary>
		[ClientName("normalRangeMinimum")]
		public double NormalRangeMinimum {
			get {
				return this._normalRangeMinimum;
			}
			set {
				this._normalRangeMinimum = value;
				this.MarkDirty("NormalRangeMinimum");
			}
		}

		#endregion // NormalRangeMinimum
		#region NormalRangeMaximum

		private double _normalRangeMaximum;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.NormalRangeMaximum">NormalRangeMaximum</see> property.
		/// </summary>
		[ClientName("normalRangeMaximum")]
		public double NormalRangeMaximum {
			get {
				return this._normalRangeMaximum;
			}
			set {
				this._normalRangeMaximum = value;
				this.MarkDirty("NormalRangeMaximum");
			}
		}

		#endregion // NormalRangeMaximum
		#region DisplayType

		private string _displayType;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.DisplayType">DisplayType</see> property.
		/// </summary>
		[ClientName("displayType")]
		public string DisplayType {
			get {
				return this._displayType;
			}
			set {
				this._displayType = value;
				this.MarkDirty("DisplayType");
			}
		}

		#endregion // DisplayType
		#region UnknownValuePlotting

		private string _unknownValuePlotting;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.UnknownValuePlotting">UnknownValuePlotting</see> property.
		/// </summary>
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting {
			get {
				return this._unknownValuePlotting;
			}
			set {
				this._unknownValuePlotting = value;
				this.MarkDirty("UnknownValuePlotting");
			}
		}

		#endregion // UnknownValuePlotting
		#region VerticalAxisLabelRef

		private string _verticalAxisLabelRef;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.VerticalAxisLabel">VerticalAxisLabel</see> property.
		/// </summary>
		[ClientName("verticalAxisLabelRef")]
		public string VerticalAxisLabelRef {
			get {
				return this._verticalAxisLabelRef;
			}
			set {
				this._verticalAxisLabelRef = value;
				this.MarkDirty("VerticalAxisLabelRef");
			}
		}

		#endregion // VerticalAxisLabelRef
		#region HorizontalAxisLabelRef

		private string _horizontalAxisLabelRef;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HorizontalAxisLabel">HorizontalAxisLabel</see> property.
		/// </summary>
		[ClientName("horizontalAxisLabelRef")]
		public string HorizontalAxisLabelRef {
			get {
				return this._horizontalAxisLabelRef;
			}
			set {
				this._horizontalAxisLabelRef = value;
				this.MarkDirty("HorizontalAxisLabelRef");
			}
		}

		#endregion // HorizontalAxisLabelRef
		#region FormatLabelRef

		private string _formatLabelRef;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.FormatLabel">FormatLabel</see> property.
		/// </summary>
		[ClientName("formatLabelRef")]
		public string FormatLabelRef {
			get {
				return this._formatLabelRef;
			}
			set {
				this._formatLabelRef = value;
				this.MarkDirty("FormatLabelRef");
			}
		}

		#endregion // FormatLabelRef
		#region HorizontalLabelFormat

		private string _horizontalLabelFormat;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HorizontalLabelFormat">HorizontalLabelFormat</see> property.
		/// </summary>
		[ClientName("horizontalLabelFormat")]
		public string HorizontalLabelFormat {
			get {
				return this._horizontalLabelFormat;
			}
			set {
				this._horizontalLabelFormat = value;
				this.MarkDirty("HorizontalLabelFormat");
			}
		}

		#endregion // HorizontalLabelFormat
		#region HorizontalLabelFormatSpecifiers

		private FormatSpecifierDescription[] _horizontalLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.HorizontalLabelFormatSpecifiers">HorizontalLabelFormatSpecifiers</see> property.
		/// </summary>
		[ClientName("horizontalLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] HorizontalLabelFormatSpecifiers {
			get {
				return this._horizontalLabelFormatSpecifiers;
			}
			set {
				this._horizontalLabelFormatSpecifiers = value;
				this.MarkDirty("HorizontalLabelFormatSpecifiers");
			}
		}

		#endregion // HorizontalLabelFormatSpecifiers
		#region VerticalLabelFormat

		private string _verticalLabelFormat;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.VerticalLabelFormat">VerticalLabelFormat</see> property.
		/// </summary>
		[ClientName("verticalLabelFormat")]
		public string VerticalLabelFormat {
			get {
				return this._verticalLabelFormat;
			}
			set {
				this._verticalLabelFormat = value;
				this.MarkDirty("VerticalLabelFormat");
			}
		}

		#endregion // VerticalLabelFormat
		#region VerticalLabelFormatSpecifiers

		private FormatSpecifierDescription[] _verticalLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.VerticalLabelFormatSpecifiers">VerticalLabelFormatSpecifiers</see> property.
		/// </summary>
		[ClientName("verticalLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] VerticalLabelFormatSpecifiers {
			get {
				return this._verticalLabelFormatSpecifiers;
			}
			set {
				this._verticalLabelFormatSpecifiers = value;
				this.MarkDirty("VerticalLabelFormatSpecifiers");
			}
		}

		#endregion // VerticalLabelFormatSpecifiers
		#region PixelScalingRatio

		private double _pixelScalingRatio;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.PixelScalingRatio">PixelScalingRatio</see> property.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio {
			get {
				return this._pixelScalingRatio;
			}
			set {
				this._pixelScalingRatio = value;
				this.MarkDirty("PixelScalingRatio");
			}
		}

		#endregion // PixelScalingRatio
		#region ActualPixelScalingRatio

		private double _actualPixelScalingRatio;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.ActualPixelScalingRatio">ActualPixelScalingRatio</see> property.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio {
			get {
				return this._actualPixelScalingRatio;
			}
			set {
				this._actualPixelScalingRatio = value;
				this.MarkDirty("ActualPixelScalingRatio");
			}
		}

		#endregion // ActualPixelScalingRatio
		#region Width

		private string _width;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Width">Width</see> property.
		/// </summary>
		public string Width {
			get {
				return this._width;
			}
			set {
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		#endregion // Width
		#region Height

		private string _height;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Height">Height</see> property.
		/// </summary>
		public string Height {
			get {
				return this._height;
			}
			set {
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		#endregion // Height
		#region Background

		private string _background;

		/// <summary>
		/// Gets or sets the description for the <see cref="T:Infragistics.Controls.Charts.XamSparkline.Background">Background</see> property.
		/// </summary>
		public string Background {
			get {
				return this._background;
			}
			set {
				this._background = value;
				this.MarkDirty("Background");
			}
		}

		#endregion // Background
	#endregion // Properties

	#region Methods

	#endregion // Methods
	}

	/// <summary>
	/// The metadata class for the description of <see cref="T:Infragistics.Controls.Charts.XamSparkline">Sparkline</see>.
	/// </summary>
	public class SparklineDescriptionMetadata {
	#region Fields

		/// <summary>
		/// Built once and then shared by every Register call; FillMetadata never runs again after
		/// the first time, so keys added later to the filling code only take effect in a fresh
		/// process.
		/// </summary>
		private static Dictionary<string, string> _metadata;

	#endregion // Fields

	#region Private Methods

		/// <summary>
		/// Adds the entries that have no matching client-named property: the qualified type name
		/// and the three layout properties that carry platform mapping prefixes.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			// The "_qualifiedName" key starts with an underscore so it cannot clash with any
			// property name in this map.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamSparkline";

			// Width, Height and Background have no ClientName attribute, so these entries with
			// their mapping prefixes are the only place their wire handling is set.
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			// Background is mapped only under "wf" to BackColor through a colour transform, while
			// Width and Height are mapped only under "w".
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Lazy fill; two threads that register at the same moment could both see null and each
		/// build a map, and the last one assigned wins.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

	#endregion // Private Methods

	#region Methods

		/// <summary>
		/// Writes one type string per property name; each key must match the property name passed
		/// to MarkDirty, or that change has no type entry.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			// Brush values travel as strings but are typed "Brush" here, so the client parses them
			// as brushes.
			metadata["Brush"] = "Brush";
			metadata["NegativeBrush"] = "Brush";
			metadata["MarkerBrush"] = "Brush";
			metadata["NegativeMarkerBrush"] = "Brush";
			metadata["FirstMarkerBrush"] = "Brush";
			metadata["LastMarkerBrush"] = "Brush";
			metadata["HighMarkerBrush"] = "Brush";
			metadata["LowMarkerBrush"] = "Brush";
			metadata["TrendLineBrush"] = "Brush";
			metadata["HorizontalAxisBrush"] = "Brush";
			metadata["VerticalAxisBrush"] = "Brush";
			metadata["NormalRangeFill"] = "Brush";
			// Visibility and other enum-like settings are carried as strings and typed by the name
			// of the exported enum; a value outside that enum is not checked here.
			metadata["HorizontalAxisVisibility"] = "ExportedType:string:Visibility";
			metadata["VerticalAxisVisibility"] = "ExportedType:string:Visibility";
			metadata["MarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["NegativeMarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["FirstMarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["LastMarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["LowMarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["HighMarkerVisibility"] = "ExportedType:string:Visibility";
			metadata["NormalRangeVisibility"] = "ExportedType:string:Visibility";
			metadata["DisplayNormalRangeInFront"] = "Boolean";
			metadata["MarkerSize"] = "Number:double";
			metadata["FirstMarkerSize"] = "Number:double";
			metadata["LastMarkerSize"] = "Number:double";
			metadata["HighMarkerSize"] = "Number:double";
			metadata["LowMarkerSize"] = "Number:double";
			metadata["NegativeMarkerSize"] = "Number:double";
			metadata["LineThickness"] = "Number:double";
			metadata["Minimum"] = "Number:double";
			metadata["Maximum"] = "Number:double";
			// The parenthesised prefix maps the property to ItemsSource under "w" and to
			// DataSource under "wf"; the trailing "::object" gives the element type of the
			// referenced data.
			metadata["DataSourceRef"] = "(w:ItemsSource,wf:DataSource)DataRef::object";
			metadata["ValueMemberPath"] = "String";
			metadata["LabelMemberPath"] = "String";
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			// TrendLinePeriod is the only integer-typed number here, matching its int property;
			// every other number is a double.
			metadata["TrendLinePeriod"] = "Number:int";
			metadata["TrendLineThickness"] = "Number:double";
			metadata["NormalRangeMinimum"] = "Number:double";
			metadata["NormalRangeMaximum"] = "Number:double";
			metadata["DisplayType"] = "ExportedType:string:SparklineDisplayType";
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			// The label "Ref" properties hold references, not values; FormatLabelRef is typed
			// MethodRef, so it refers to a callback and not to data.
			metadata["VerticalAxisLabelRef"] = "(w:VerticalAxisLabel,wf:VerticalAxisLabel)DataRef";
			metadata["HorizontalAxisLabelRef"] = "(w:HorizontalAxisLabel,wf:HorizontalAxisLabel)DataRef";
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
			metadata["HorizontalLabelFormat"] = "String";
			// Format specifier arrays are typed as collections of FormatSpecifier, so the
			// FormatSpecifier descriptions must also be registered; the core module does this.
			metadata["HorizontalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["VerticalLabelFormat"] = "String";
			metadata["VerticalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";

			// Runs last, so these entries overwrite any key of the same name set above.
			RegisterOtherMetadata(context, metadata);
		}

		/// <summary>
		/// Method for registering the <see cref="SparklineDescription"/>.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> to register to.</param>
		public static void Register(TypeDescriptionContext context) {
			// The map must exist before Register runs, because the map instance itself is handed
			// to the context.
			SparklineDescriptionMetadata.EnsureMetadata(context);

			// The "Sparkline" key must equal the string the Type property returns, so a received
			// description can be built again by its type name.
			context.RegisterDescriptionConstructor("Sparkline", () => { return new SparklineDescription(); });
			context.Register("Sparkline", SparklineDescriptionMetadata._metadata);
		}

	#endregion // Methods
	}

	/// <summary>
	/// Registers client types and descriptions for core serialization via reflection.
	/// </summary>
	[DontObfuscate]
	public class SparklineCoreDescriptionModule {
		/// <summary>
		/// Registers the sparkline together with the number and date-time format specifier
		/// descriptions that its label specifier collections refer to.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			SparklineDescriptionMetadata.Register(context);
			NumberFormatSpecifierDescriptionModule.Register(context);
			DateTimeFormatSpecifierDescriptionModule.Register(context);
		}
	}

	/// <summary>
	/// Registers client types and descriptions for core and real time serialization via reflection.
	/// </summary>
	[DontObfuscate]
	public class SparklineDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
        {
			// Core registration comes first, then the chart interactivity descriptions are added
			// on top for real-time use.
			SparklineCoreDescriptionModule.Register(context);
			DataChartInteractivityDescriptionModule.Register(context);
		}
	}
}
