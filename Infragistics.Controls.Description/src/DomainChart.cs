/*
 * Describes a domain chart's settings as a property bag and supplies the type metadata a
 * TypeDescriptionContext uses to read them. Each property setter stores its value and then calls
 * MarkDirty with the property's own name. FillMetadata maps those same names to type strings such
 * as Number:double or EventRef::seriesAdded, so the two must stay in step when a property is added
 * or renamed. Register builds that map once into a static dictionary through EnsureMetadata, which
 * on that first pass also registers three event-argument metadata types, and then registers the
 * map under "DomainChart" without a constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Abstract base for chart descriptions. Because it cannot be instantiated, its metadata class
    /// registers only the metadata map, never a constructor. Every property here is exposed to
    /// clients under the camel-case name in its ClientName attribute, while MarkDirty and the
    /// metadata keys use the Pascal-case property name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class DomainChartDescription : Description
    {
        #region Type
        /// <summary>
        /// Returns the same string that Register uses as the registration key. It is virtual so a
        /// derived description can report its own type name, as the indicator descriptions in this
        /// document do with override.
        /// </summary>
        public virtual string Type 
        {
            get
            {
                return "DomainChart";
            }
        }
        #endregion 
        
        #region Properties

        /// <summary>
        /// Like every property in this class, the value is stored as given: there is no range
        /// check, so 0, negative numbers or NaN pass through unchanged.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            // The setter does not compare against the old value, so assigning the same number
            // twice still calls MarkDirty both times. The string passed to MarkDirty must equal
            // the key used in FillMetadata ("PixelScalingRatio"), or the two would describe
            // different names.
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        /// <summary>
        /// With no initializer the field starts at 0, the default for double. The same applies to
        /// the other numeric fields, and bools start false and strings and arrays start null.
        /// </summary>
        double _pixelScalingRatio;
        
        /// <summary>
        /// The four title margins are independent doubles. Nothing ties them to the chart margins
        /// or to each other; the metadata types each one as Number:double.
        /// </summary>
        [ClientName("titleLeftMargin")]
        public double TitleLeftMargin
        {
            get { return _titleLeftMargin; }
            set
            {
                _titleLeftMargin = value;
                MarkDirty("TitleLeftMargin");
            }
        }
        double _titleLeftMargin;
        
        [ClientName("titleRightMargin")]
        public double TitleRightMargin
        {
            get { return _titleRightMargin; }
            set
            {
                _titleRightMargin = value;
                MarkDirty("TitleRightMargin");
            }
        }
        double _titleRightMargin;
        
        [ClientName("titleTopMargin")]
        public double TitleTopMargin
        {
            get { return _titleTopMargin; }
            set
            {
                _titleTopMargin = value;
                MarkDirty("TitleTopMargin");
            }
        }
        double _titleTopMargin;
        
        [ClientName("titleBottomMargin")]
        public double TitleBottomMargin
        {
            get { return _titleBottomMargin; }
            set
            {
                _titleBottomMargin = value;
                MarkDirty("TitleBottomMargin");
            }
        }
        double _titleBottomMargin;
        
        /// <summary>
        /// The subtitle margins are declared in the order left, top, right, bottom, which differs
        /// from the title margins. Order does not matter, because each one is matched to its
        /// metadata entry by name.
        /// </summary>
        [ClientName("subtitleLeftMargin")]
        public double SubtitleLeftMargin
        {
            get { return _subtitleLeftMargin; }
            set
            {
                _subtitleLeftMargin = value;
                MarkDirty("SubtitleLeftMargin");
            }
        }
        double _subtitleLeftMargin;
        
        [ClientName("subtitleTopMargin")]
        public double SubtitleTopMargin
        {
            get { return _subtitleTopMargin; }
            set
            {
                _subtitleTopMargin = value;
                MarkDirty("SubtitleTopMargin");
            }
        }
        double _subtitleTopMargin;
        
        [ClientName("subtitleRightMargin")]
        public double SubtitleRightMargin
        {
            get { return _subtitleRightMargin; }
            set
            {
                _subtitleRightMargin = value;
                MarkDirty("SubtitleRightMargin");
            }
        }
        double _subtitleRightMargin;
        
        [ClientName("subtitleBottomMargin")]
        public double SubtitleBottomMargin
        {
            get { return _subtitleBottomMargin; }
            set
            {
                _subtitleBottomMargin = value;
                MarkDirty("SubtitleBottomMargin");
            }
        }
        double _subtitleBottomMargin;
        
        /// <summary>
        /// This is held as a plain string, but FillMetadata types it as Brush, so the string is
        /// interpreted through that metadata rather than here.
        /// </summary>
        [ClientName("subtitleTextColor")]
        public string SubtitleTextColor
        {
            get { return _subtitleTextColor; }
            set
            {
                _subtitleTextColor = value;
                MarkDirty("SubtitleTextColor");
            }
        }
        string _subtitleTextColor;
        
        [ClientName("titleTextColor")]
        public string TitleTextColor
        {
            get { return _titleTextColor; }
            set
            {
                _titleTextColor = value;
                MarkDirty("TitleTextColor");
            }
        }
        string _titleTextColor;
        
        /// <summary>
        /// These are the chart's own margins, separate from the title and subtitle margins above.
        /// They are typed Number:double in the metadata.
        /// </summary>
        [ClientName("leftMargin")]
        public double LeftMargin
        {
            get { return _leftMargin; }
            set
            {
                _leftMargin = value;
                MarkDirty("LeftMargin");
            }
        }
        double _leftMargin;
        
        [ClientName("topMargin")]
        public double TopMargin
        {
            get { return _topMargin; }
            set
            {
                _topMargin = value;
                MarkDirty("TopMargin");
            }
        }
        double _topMargin;
        
        [ClientName("rightMargin")]
        public double RightMargin
        {
            get { return _rightMargin; }
            set
            {
                _rightMargin = value;
                MarkDirty("RightMargin");
            }
        }
        double _rightMargin;
        
        [ClientName("bottomMargin")]
        public double BottomMargin
        {
            get { return _bottomMargin; }
            set
            {
                _bottomMargin = value;
                MarkDirty("BottomMargin");
            }
        }
        double _bottomMargin;
        
        /// <summary>
        /// This is an int, matching Number:int in the metadata rather than Number:double. A
        /// negative value is stored without complaint.
        /// </summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get { return _transitionDuration; }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }
        int _transitionDuration;
        
        /// <summary>
        /// This holds a reference name, not a function. FillMetadata types it as MethodRef, with
        /// prefixed alternative names in parentheses.
        /// </summary>
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get { return _transitionEasingFunctionRef; }
            set
            {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }
        string _transitionEasingFunctionRef;
        
        /// <summary>
        /// The text styles are kept and typed as plain String values with no parsing, unlike the
        /// colors, which the metadata types as Brush.
        /// </summary>
        [ClientName("subtitleTextStyle")]
        public string SubtitleTextStyle
        {
            get { return _subtitleTextStyle; }
            set
            {
                _subtitleTextStyle = value;
                MarkDirty("SubtitleTextStyle");
            }
        }
        string _subtitleTextStyle;
        
        [ClientName("titleTextStyle")]
        public string TitleTextStyle
        {
            get { return _titleTextStyle; }
            set
            {
                _titleTextStyle = value;
                MarkDirty("TitleTextStyle");
            }
        }
        string _titleTextStyle;

        
        /// <summary>
        /// This is a reference string rather than the data itself. Its metadata entry is a DataRef
        /// of object.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        string _dataSourceRef;
        
        /// <summary>
        /// The setter stores the array reference as given and does not copy it. Changing elements
        /// of the same array later therefore never reaches MarkDirty; only assigning an array to
        /// the property does.
        /// </summary>
        [ClientName("includedProperties")]
        public string[] IncludedProperties
        {
            get { return _includedProperties; }
            set
            {
                _includedProperties = value;
                MarkDirty("IncludedProperties");
            }
        }
        string[] _includedProperties;
        
        [ClientName("excludedProperties")]
        public string[] ExcludedProperties
        {
            get { return _excludedProperties; }
            set
            {
                _excludedProperties = value;
                MarkDirty("ExcludedProperties");
            }
        }
        string[] _excludedProperties;
        
        /// <summary>
        /// Brushes and Outlines are string arrays that the metadata types as
        /// BrushCollection:string. The same by-reference rule as IncludedProperties applies to
        /// them.
        /// </summary>
        [ClientName("brushes")]
        public string[] Brushes
        {
            get { return _brushes; }
            set
            {
                _brushes = value;
                MarkDirty("Brushes");
            }
        }
        string[] _brushes;
        
        [ClientName("outlines")]
        public string[] Outlines
        {
            get { return _outlines; }
            set
            {
                _outlines = value;
                MarkDirty("Outlines");
            }
        }
        string[] _outlines;
        
        /// <summary>
        /// This names a legend by reference string. Its metadata is a DataRef of object, like
        /// DataSourceRef.
        /// </summary>
        [ClientName("legendRef")]
        public string LegendRef
        {
            get { return _legendRef; }
            set
            {
                _legendRef = value;
                MarkDirty("LegendRef");
            }
        }
        string _legendRef;
        
        /// <summary>
        /// The zoom and highlighting flags are plain bools that default to false until they are
        /// set.
        /// </summary>
        [ClientName("isHorizontalZoomEnabled")]
        public bool IsHorizontalZoomEnabled
        {
            get { return _isHorizontalZoomEnabled; }
            set
            {
                _isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }
        bool _isHorizontalZoomEnabled;
        
        [ClientName("isVerticalZoomEnabled")]
        public bool IsVerticalZoomEnabled
        {
            get { return _isVerticalZoomEnabled; }
            set
            {
                _isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }
        bool _isVerticalZoomEnabled;
        
        [ClientName("isSeriesHighlightingEnabled")]
        public bool IsSeriesHighlightingEnabled
        {
            get { return _isSeriesHighlightingEnabled; }
            set
            {
                _isSeriesHighlightingEnabled = value;
                MarkDirty("IsSeriesHighlightingEnabled");
            }
        }
        bool _isSeriesHighlightingEnabled;
        
        /// <summary>
        /// Only replacing the whole RectDescription goes through this setter and MarkDirty.
        /// Changing fields on the instance already stored does not call this MarkDirty.
        /// </summary>
        [ClientName("windowRect")]
        public RectDescription WindowRect
        {
            get { return _windowRect; }
            set
            {
                _windowRect = value;
                MarkDirty("WindowRect");
            }
        }
        RectDescription _windowRect;
        
        /// <summary>
        /// The property is ChartTitle, and MarkDirty and the metadata key use that name. The
        /// metadata value carries (w:Title,wf:Title) before its String type.
        /// </summary>
        [ClientName("chartTitle")]
        public string ChartTitle
        {
            get { return _chartTitle; }
            set
            {
                _chartTitle = value;
                MarkDirty("ChartTitle");
            }
        }
        string _chartTitle;
        
        [ClientName("subtitle")]
        public string Subtitle
        {
            get { return _subtitle; }
            set
            {
                _subtitle = value;
                MarkDirty("Subtitle");
            }
        }
        string _subtitle;
        
        /// <summary>
        /// The alignments are strings typed ExportedType:string:HorizontalAlignment. No value is
        /// checked against that type in this class.
        /// </summary>
        [ClientName("titleAlignment")]
        public string TitleAlignment
        {
            get { return _titleAlignment; }
            set
            {
                _titleAlignment = value;
                MarkDirty("TitleAlignment");
            }
        }
        string _titleAlignment;
        
        [ClientName("subtitleAlignment")]
        public string SubtitleAlignment
        {
            get { return _subtitleAlignment; }
            set
            {
                _subtitleAlignment = value;
                MarkDirty("SubtitleAlignment");
            }
        }
        string _subtitleAlignment;

        /// <summary>
        /// Stored as a string, typed ExportedType:string:UnknownValuePlotting in the metadata.
        /// </summary>
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get { return _unknownValuePlotting; }
            set
            {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
        string _unknownValuePlotting;
        
        /// <summary>
        /// Resolution and Thickness are unchecked doubles, typed Number:double.
        /// </summary>
        [ClientName("resolution")]
        public double Resolution
        {
            get { return _resolution; }
            set
            {
                _resolution = value;
                MarkDirty("Resolution");
            }
        }
        double _resolution;
        
        [ClientName("thickness")]
        public double Thickness
        {
            get { return _thickness; }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }
        double _thickness;
        
        /// <summary>
        /// This string array is typed as Collection:string:MarkerTypeCollection:MarkerType, not
        /// BrushCollection like the marker brush arrays below.
        /// </summary>
        [ClientName("markerTypes")]
        public string[] MarkerTypes
        {
            get { return _markerTypes; }
            set
            {
                _markerTypes = value;
                MarkDirty("MarkerTypes");
            }
        }
        string[] _markerTypes;
        
        [ClientName("markerBrushes")]
        public string[] MarkerBrushes
        {
            get { return _markerBrushes; }
            set
            {
                _markerBrushes = value;
                MarkDirty("MarkerBrushes");
            }
        }
        string[] _markerBrushes;
        
        [ClientName("markerOutlines")]
        public string[] MarkerOutlines
        {
            get { return _markerOutlines; }
            set
            {
                _markerOutlines = value;
                MarkDirty("MarkerOutlines");
            }
        }
        string[] _markerOutlines;
        
        /// <summary>
        /// This starts at 0 until set and is typed Number:int.
        /// </summary>
        [ClientName("markerMaxCount")]
        public int MarkerMaxCount
        {
            get { return _markerMaxCount; }
            set
            {
                _markerMaxCount = value;
                MarkDirty("MarkerMaxCount");
            }
        }
        int _markerMaxCount;
        
        [ClientName("animateSeriesWhenAxisRangeChanges")]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get { return _animateSeriesWhenAxisRangeChanges; }
            set
            {
                _animateSeriesWhenAxisRangeChanges = value;
                MarkDirty("AnimateSeriesWhenAxisRangeChanges");
            }
        }
        bool _animateSeriesWhenAxisRangeChanges;
        
        /// <summary>
        /// The trend line settings are spread across several properties: brushes as a
        /// BrushCollection, type as an exported TrendLineType string, thickness as a double and
        /// period as an int.
        /// </summary>
        [ClientName("trendLineBrushes")]
        public string[] TrendLineBrushes
        {
            get { return _trendLineBrushes; }
            set
            {
                _trendLineBrushes = value;
                MarkDirty("TrendLineBrushes");
            }
        }
        string[] _trendLineBrushes;
        
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get { return _trendLineType; }
            set
            {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }
        string _trendLineType;
        
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get { return _trendLineThickness; }
            set
            {
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }
        double _trendLineThickness;
        
        [ClientName("alignsGridLinesToPixels")]
        public bool AlignsGridLinesToPixels
        {
            get { return _alignsGridLinesToPixels; }
            set
            {
                _alignsGridLinesToPixels = value;
                MarkDirty("AlignsGridLinesToPixels");
            }
        }
        bool _alignsGridLinesToPixels;
        
        /// <summary>
        /// An int period with no lower bound enforced here, so 0 or a negative value is stored as
        /// given.
        /// </summary>
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get { return _trendLinePeriod; }
            set
            {
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }
        int _trendLinePeriod;
        
        /// <summary>
        /// Stored as a string, typed ExportedType:string:ToolTipType.
        /// </summary>
        [ClientName("toolTipType")]
        public string ToolTipType
        {
            get { return _toolTipType; }
            set
            {
                _toolTipType = value;
                MarkDirty("ToolTipType");
            }
        }
        string _toolTipType;
        
        /// <summary>
        /// The display mode is an exported CrosshairsDisplayMode string. The two crosshair flags
        /// that follow are plain bools.
        /// </summary>
        [ClientName("crosshairsDisplayMode")]
        public string CrosshairsDisplayMode
        {
            get { return _crosshairsDisplayMode; }
            set
            {
                _crosshairsDisplayMode = value;
                MarkDirty("CrosshairsDisplayMode");
            }
        }
        string _crosshairsDisplayMode;
        
        [ClientName("crosshairsSnapToData")]
        public bool CrosshairsSnapToData
        {
            get { return _crosshairsSnapToData; }
            set
            {
                _crosshairsSnapToData = value;
                MarkDirty("CrosshairsSnapToData");
            }
        }
        bool _crosshairsSnapToData;
        
        [ClientName("crosshairsAnnotationEnabled")]
        public bool CrosshairsAnnotationEnabled
        {
            get { return _crosshairsAnnotationEnabled; }
            set
            {
                _crosshairsAnnotationEnabled = value;
                MarkDirty("CrosshairsAnnotationEnabled");
            }
        }
        bool _crosshairsAnnotationEnabled;
        
        [ClientName("finalValueAnnotationsVisible")]
        public bool FinalValueAnnotationsVisible
        {
            get { return _finalValueAnnotationsVisible; }
            set
            {
                _finalValueAnnotationsVisible = value;
                MarkDirty("FinalValueAnnotationsVisible");
            }
        }
        bool _finalValueAnnotationsVisible;
        
        /// <summary>
        /// The callout settings are a visibility flag, a flag for the style-updating event, a data
        /// source reference and four member-path strings. The metadata types each member path as
        /// String.
        /// </summary>
        [ClientName("calloutsVisible")]
        public bool CalloutsVisible
        {
            get { return _calloutsVisible; }
            set
            {
                _calloutsVisible = value;
                MarkDirty("CalloutsVisible");
            }
        }
        bool _calloutsVisible;
        
        /// <summary>
        /// This flag is separate from CalloutStyleUpdatingRef at the end of the class. Setting one
        /// does not change the other.
        /// </summary>
        [ClientName("calloutStyleUpdatingEventEnabled")]
        public bool CalloutStyleUpdatingEventEnabled
        {
            get { return _calloutStyleUpdatingEventEnabled; }
            set
            {
                _calloutStyleUpdatingEventEnabled = value;
                MarkDirty("CalloutStyleUpdatingEventEnabled");
            }
        }
        bool _calloutStyleUpdatingEventEnabled;
        
        /// <summary>
        /// This is a DataRef of object, with its own prefixed names in the metadata, separate from
        /// the main DataSourceRef.
        /// </summary>
        [ClientName("calloutsDataSourceRef")]
        public string CalloutsDataSourceRef
        {
            get { return _calloutsDataSourceRef; }
            set
            {
                _calloutsDataSourceRef = value;
                MarkDirty("CalloutsDataSourceRef");
            }
        }
        string _calloutsDataSourceRef;
        
        [ClientName("calloutsXMemberPath")]
        public string CalloutsXMemberPath
        {
            get { return _calloutsXMemberPath; }
            set
            {
                _calloutsXMemberPath = value;
                MarkDirty("CalloutsXMemberPath");
            }
        }
        string _calloutsXMemberPath;
        
        [ClientName("calloutsYMemberPath")]
        public string CalloutsYMemberPath
        {
            get { return _calloutsYMemberPath; }
            set
            {
                _calloutsYMemberPath = value;
                MarkDirty("CalloutsYMemberPath");
            }
        }
        string _calloutsYMemberPath;
        
        [ClientName("calloutsLabelMemberPath")]
        public string CalloutsLabelMemberPath
        {
            get { return _calloutsLabelMemberPath; }
            set
            {
                _calloutsLabelMemberPath = value;
                MarkDirty("CalloutsLabelMemberPath");
            }
        }
        string _calloutsLabelMemberPath;
        
        [ClientName("calloutsContentMemberPath")]
        public string CalloutsContentMemberPath
        {
            get { return _calloutsContentMemberPath; }
            set
            {
                _calloutsContentMemberPath = value;
                MarkDirty("CalloutsContentMemberPath");
            }
        }
        string _calloutsContentMemberPath;

        
        /// <summary>
        /// The event reference properties carry NativeProperty as well as ClientName. Their backing
        /// fields drop the Ref suffix, but MarkDirty and the metadata keys both use the full
        /// property name, such as "SeriesAddedRef".
        /// </summary>
        [NativeProperty]
        [ClientName("seriesAddedRef")]
        public string SeriesAddedRef
        {
            get { return _seriesAdded; }
            set
            {
                _seriesAdded = value;
                MarkDirty("SeriesAddedRef");
            }
        }
        /// <summary>
        /// Set only through SeriesAddedRef. The field name differs from the property name and is
        /// used only inside this class.
        /// </summary>
        string _seriesAdded;
        
        [NativeProperty]
        [ClientName("seriesRemovedRef")]
        public string SeriesRemovedRef
        {
            get { return _seriesRemoved; }
            set
            {
                _seriesRemoved = value;
                MarkDirty("SeriesRemovedRef");
            }
        }
        string _seriesRemoved;
        
        [NativeProperty]
        [ClientName("seriesPointerEnterRef")]
        public string SeriesPointerEnterRef
        {
            get { return _seriesPointerEnter; }
            set
            {
                _seriesPointerEnter = value;
                MarkDirty("SeriesPointerEnterRef");
            }
        }
        string _seriesPointerEnter;
        
        [NativeProperty]
        [ClientName("seriesPointerLeaveRef")]
        public string SeriesPointerLeaveRef
        {
            get { return _seriesPointerLeave; }
            set
            {
                _seriesPointerLeave = value;
                MarkDirty("SeriesPointerLeaveRef");
            }
        }
        string _seriesPointerLeave;
        
        [NativeProperty]
        [ClientName("seriesPointerMoveRef")]
        public string SeriesPointerMoveRef
        {
            get { return _seriesPointerMove; }
            set
            {
                _seriesPointerMove = value;
                MarkDirty("SeriesPointerMoveRef");
            }
        }
        string _seriesPointerMove;
        
        [NativeProperty]
        [ClientName("seriesPointerDownRef")]
        public string SeriesPointerDownRef
        {
            get { return _seriesPointerDown; }
            set
            {
                _seriesPointerDown = value;
                MarkDirty("SeriesPointerDownRef");
            }
        }
        string _seriesPointerDown;
        
        [NativeProperty]
        [ClientName("seriesPointerUpRef")]
        public string SeriesPointerUpRef
        {
            get { return _seriesPointerUp; }
            set
            {
                _seriesPointerUp = value;
                MarkDirty("SeriesPointerUpRef");
            }
        }
        string _seriesPointerUp;
        
        /// <summary>
        /// This is typed EventRef::calloutStyleUpdating. Like every EventRef entry, the text after
        /// "::" is the ClientName with "Ref" removed.
        /// </summary>
        [NativeProperty]
        [ClientName("calloutStyleUpdatingRef")]
        public string CalloutStyleUpdatingRef
        {
            get { return _calloutStyleUpdating; }
            set
            {
                _calloutStyleUpdating = value;
                MarkDirty("CalloutStyleUpdatingRef");
            }
        }
        string _calloutStyleUpdating;

        #endregion
    }

	/// <summary>Type description metadata for <see cref="DomainChartDescription"/>.</summary>
	public class DomainChartDescriptionMetadata
	{
		#region Fields and properties

		/// <summary>
		/// One map is shared by every call to Register, whatever context is passed. It stays null
		/// until the first EnsureMetadata call.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion  // //Fields and properties

		#region Methods

		#region EnsureMetadata

		/// <summary>
		/// Builds the map lazily on the first call. On later calls _metadata is already non-null,
		/// so nothing in the block runs again, including the dependent registrations.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// The new dictionary is stored in the static field before it is filled.
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);

				// These three metadata types are registered only on the first pass, into the
				// context given at that time. A later Register call with a different context
				// reaches only context.Register for "DomainChart", not these three.
				ChartSeriesEventArgsDescriptionMetadata.Register(context);
				DomainChartSeriesPointerEventArgsDescriptionMetadata.Register(context);
				CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context);
			}
		}

		#endregion

		#region FillMetadata

		/// <summary>
		/// Internal so that a derived type's metadata can call it to inherit these entries, as the
		/// indicator metadata in this document does with its base. Each line uses the dictionary
		/// indexer, so a key already present is overwritten rather than throwing.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Each key is a property name exactly as passed to MarkDirty, and each value is a type
			// string read by the context.
			metadata["PixelScalingRatio"] = @"Number:double";
			metadata["TitleLeftMargin"] = @"Number:double";
			metadata["TitleRightMargin"] = @"Number:double";
			metadata["TitleTopMargin"] = @"Number:double";
			metadata["TitleBottomMargin"] = @"Number:double";
			metadata["SubtitleLeftMargin"] = @"Number:double";
			metadata["SubtitleTopMargin"] = @"Number:double";
			metadata["SubtitleRightMargin"] = @"Number:double";
			metadata["SubtitleBottomMargin"] = @"Number:double";
			metadata["SubtitleTextColor"] = @"Brush";
			metadata["TitleTextColor"] = @"Brush";
			metadata["LeftMargin"] = @"Number:double";
			metadata["TopMargin"] = @"Number:double";
			metadata["RightMargin"] = @"Number:double";
			metadata["BottomMargin"] = @"Number:double";
			metadata["TransitionDuration"] = @"Number:int";
			// A method reference, with alternative names given in the parenthesised prefix.
			metadata["TransitionEasingFunctionRef"] = @"(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["SubtitleTextStyle"] = @"String";
			metadata["TitleTextStyle"] = @"String";
			// Data references are typed DataRef::object.
			metadata["DataSourceRef"] = @"(w:ItemsSource,wf:DataSource)DataRef::object";
			metadata["IncludedProperties"] = @"Array:string";
			metadata["ExcludedProperties"] = @"Array:string";
			// The color arrays are typed BrushCollection:string, unlike IncludedProperties and
			// ExcludedProperties, which are typed Array:string.
			metadata["Brushes"] = @"BrushCollection:string";
			metadata["Outlines"] = @"BrushCollection:string";
			metadata["LegendRef"] = @"(w:Legend,wf:Legend)DataRef::object";
			metadata["IsHorizontalZoomEnabled"] = @"Boolean";
			metadata["IsVerticalZoomEnabled"] = @"Boolean";
			metadata["IsSeriesHighlightingEnabled"] = @"Boolean";
			metadata["WindowRect"] = @"Rect";
			metadata["ChartTitle"] = @"(w:Title,wf:Title)String";
			metadata["Subtitle"] = @"String";
			// ExportedType entries give the stored kind (string) followed by the exported type
			// name.
			metadata["TitleAlignment"] = @"ExportedType:string:HorizontalAlignment";
			metadata["SubtitleAlignment"] = @"ExportedType:string:HorizontalAlignment";
			metadata["UnknownValuePlotting"] = @"ExportedType:string:UnknownValuePlotting";
			metadata["Resolution"] = @"Number:double";
			metadata["Thickness"] = @"Number:double";
			metadata["MarkerTypes"] = @"Collection:string:MarkerTypeCollection:MarkerType";
			metadata["MarkerBrushes"] = @"BrushCollection:string";
			metadata["MarkerOutlines"] = @"BrushCollection:string";
			metadata["MarkerMaxCount"] = @"Number:int";
			metadata["AnimateSeriesWhenAxisRangeChanges"] = @"Boolean";
			metadata["TrendLineBrushes"] = @"BrushCollection:string";
			metadata["TrendLineType"] = @"ExportedType:string:TrendLineType";
			metadata["TrendLineThickness"] = @"Number:double";
			metadata["AlignsGridLinesToPixels"] = @"Boolean";
			metadata["TrendLinePeriod"] = @"Number:int";
			metadata["ToolTipType"] = @"ExportedType:string:ToolTipType";
			metadata["CrosshairsDisplayMode"] = @"ExportedType:string:CrosshairsDisplayMode";
			metadata["CrosshairsSnapToData"] = @"Boolean";
			metadata["CrosshairsAnnotationEnabled"] = @"Boolean";
			metadata["FinalValueAnnotationsVisible"] = @"Boolean";
			metadata["CalloutsVisible"] = @"Boolean";
			metadata["CalloutStyleUpdatingEventEnabled"] = @"Boolean";
			metadata["CalloutsDataSourceRef"] = @"(w:CalloutsItemsSource,wf:CalloutsDataSource)DataRef::object";
			metadata["CalloutsXMemberPath"] = @"String";
			metadata["CalloutsYMemberPath"] = @"String";
			metadata["CalloutsLabelMemberPath"] = @"String";
			metadata["CalloutsContentMemberPath"] = @"String";
			// The eight EventRef entries correspond one-to-one with the NativeProperty properties
			// at the end of the description class.
			metadata["SeriesAddedRef"] = @"EventRef::seriesAdded";
			metadata["SeriesRemovedRef"] = @"EventRef::seriesRemoved";
			metadata["SeriesPointerEnterRef"] = @"EventRef::seriesPointerEnter";
			metadata["SeriesPointerLeaveRef"] = @"EventRef::seriesPointerLeave";
			metadata["SeriesPointerMoveRef"] = @"EventRef::seriesPointerMove";
			metadata["SeriesPointerDownRef"] = @"EventRef::seriesPointerDown";
			metadata["SeriesPointerUpRef"] = @"EventRef::seriesPointerUp";
			metadata["CalloutStyleUpdatingRef"] = @"EventRef::calloutStyleUpdating";
		}

		#endregion  // FillMetadata

		#region Register

		/// <summary>Registers the type with the specified context.</summary>
		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata must run first, because _metadata is null until it has been built.
			EnsureMetadata(context);

			// The key matches DomainChartDescription.Type. No constructor is registered, since the
			// description class is abstract.
			context.Register("DomainChart", _metadata);
		}

		#endregion //Register

		#endregion  // Methods
	}
}
