/*
 * Describes a series viewer chart as a flat set of stored values, and publishes a table mapping
 * each property name to a type string so a TypeDescriptionContext can interpret those values. Each
 * property setter stores its value, then calls the inherited MarkDirty with the C# property name,
 * which is also that property's key in the metadata table. SeriesViewerDescriptionMetadata builds
 * the table lazily on the first Register call and caches it in a static field. On that first call
 * it also registers several event-args metadata types, then hands the table to the context under
 * "SeriesViewer", the same string the Type property returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Abstract, so only derived descriptions are created. It adds no logic beyond storing values
	/// and flagging changes. No field is initialized here, so until a setter runs, bool values read
	/// false, int and double values read 0, and the strings and the Series array read null. Setters
	/// do not compare the old and new values, so assigning the same value again still calls
	/// MarkDirty.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class SeriesViewerDescription : Description {

		private SeriesDescription[] _series;

		private PointDescription _crosshairPoint;

		private string _legendRef;

		private bool _animateSeriesWhenAxisRangeChanges;

		private RectDescription _effectiveViewport;

		private RectDescription _windowRect;

		private bool _useTiledZooming;

		private bool _preferHigherResolutionTiles;

		private int _zoomTileCacheSize;

		private int _highlightingTransitionDuration;

		private bool _isPagePanningAllowed;

		private string _contentHitTestMode;

		/// <summary>
		/// The Actual* fields are written only through their own setters; nothing in this class
		/// derives them from the matching non-Actual values.
		/// </summary>
		private string _actualContentHitTestMode;

		private bool _isSurfaceInteractionDisabled;

		private string _windowResponse;

		private double _windowRectMinWidth;

		private string _crosshairVisibility;

		private string _plotAreaBackground;

		private string _defaultInteraction;

		private string _rightButtonDefaultInteraction;

		private string _dragModifier;

		private string _panModifier;

		private RectDescription _previewRect;

		private double _windowPositionHorizontal;

		private double _windowPositionVertical;

		private string _chartTitle;

		private string _titleHorizontalAlignment;

		private string _subtitleHorizontalAlignment;

		private string _titleTextStyle;

		private string _subtitleTextStyle;

		private string _titleTextColor;

		private string _subtitleTextColor;

		private double _titleTopMargin;

		private double _titleLeftMargin;

		private double _titleRightMargin;

		private double _titleBottomMargin;

		private double _subtitleTopMargin;

		private double _subtitleLeftMargin;

		private double _subtitleRightMargin;

		private double _subtitleBottomMargin;

		private string _subtitle;

		private double _topMargin;

		private double _leftMargin;

		private double _rightMargin;

		private double _bottomMargin;

		private double _autoMarginWidth;

		private double _autoMarginHeight;

		private bool _isAntiAliasingEnabledDuringInteraction;

		private double _pixelScalingRatio;

		private double _interactionPixelScalingRatio;

		private double _actualPixelScalingRatio;

		private double _actualInteractionPixelScalingRatio;

		private RectDescription _actualWindowRect;

		private double _actualWindowPositionHorizontal;

		private double _actualWindowPositionVertical;

		/// <summary>
		/// The event fields drop the Ref suffix that their properties, client names and dirty-flag
		/// names carry. The metadata key uses the suffixed name, while the EventRef token names the
		/// event without it; for example, SeriesCursorMouseMoveRef maps to
		/// EventRef::seriesCursorMouseMove.
		/// </summary>
		private string _seriesCursorMouseMove;

		private string _seriesMouseLeftButtonDown;

		private string _seriesMouseLeftButtonUp;

		private string _seriesMouseMove;

		private string _seriesMouseEnter;

		private string _seriesMouseLeave;

		private string _windowRectChanged;

		private string _sizeChanged;

		private string _actualWindowRectChanged;

		private string _gridAreaRectChanged;

		private string _refreshCompleted;

		/// <summary>
		/// Background and the title and subtitle font fields below back properties with no
		/// ClientNameAttribute. Their metadata comes from RegisterOtherMetadata rather than from
		/// the main list in FillMetadata.
		/// </summary>
		private string _background;

		private string _titleFontFamily;

		private double _titleFontSize;

		private string _titleFontWeight;

		private string _titleFontStyle;

		private string _subtitleFontFamily;

		private double _subtitleFontSize;

		private string _subtitleFontWeight;

		private string _subtitleFontStyle;

		/// <summary>
		/// Returns the same "SeriesViewer" key under which SeriesViewerDescriptionMetadata.Register
		/// stores this class's table. It is virtual, so derived descriptions may override it.
		/// </summary>
		public virtual string Type {
			get {
				return "SeriesViewer";
			}
		}

		/// <summary>
		/// Leaves every field at its default; values arrive only through the setters, and each
		/// setter flags its own property.
		/// </summary>
		public SeriesViewerDescription() {
		}

		[ClientNameAttribute("series")]
		public SeriesDescription[] Series {
			get {
				return _series;
			}
			set {
				// The setter keeps the array reference it is given. Changing elements of that
				// array later does not reach MarkDirty; assigning a new array does.
				this._series = value;
				// The string passed to MarkDirty is the C# property name, not the camelCase client
				// name. It matches the key FillMetadata uses for this property, so renaming one
				// without the other breaks that correspondence.
				MarkDirty("Series");
			}
		}

		[ClientNameAttribute("crosshairPoint")]
		public PointDescription CrosshairPoint {
			get {
				return _crosshairPoint;
			}
			set {
				this._crosshairPoint = value;
				MarkDirty("CrosshairPoint");
			}
		}

		[ClientNameAttribute("legendRef")]
		public string LegendRef {
			get {
				return _legendRef;
			}
			set {
				this._legendRef = value;
				MarkDirty("LegendRef");
			}
		}

		[ClientNameAttribute("animateSeriesWhenAxisRangeChanges")]
		public bool AnimateSeriesWhenAxisRangeChanges {
			get {
				return _animateSeriesWhenAxisRangeChanges;
			}
			set {
				this._animateSeriesWhenAxisRangeChanges = value;
				MarkDirty("AnimateSeriesWhenAxisRangeChanges");
			}
		}

		[ClientNameAttribute("effectiveViewport")]
		public RectDescription EffectiveViewport {
			get {
				return _effectiveViewport;
			}
			set {
				this._effectiveViewport = value;
				MarkDirty("EffectiveViewport");
			}
		}

		[ClientNameAttribute("windowRect")]
		public RectDescription WindowRect {
			get {
				return _windowRect;
			}
			set {
				this._windowRect = value;
				MarkDirty("WindowRect");
			}
		}

		[ClientNameAttribute("useTiledZooming")]
		public bool UseTiledZooming {
			get {
				return _useTiledZooming;
			}
			set {
				this._useTiledZooming = value;
				MarkDirty("UseTiledZooming");
			}
		}

		[ClientNameAttribute("preferHigherResolutionTiles")]
		public bool PreferHigherResolutionTiles {
			get {
				return _preferHigherResolutionTiles;
			}
			set {
				this._preferHigherResolutionTiles = value;
				MarkDirty("PreferHigherResolutionTiles");
			}
		}

		/// <summary>
		/// Declared int, and FillMetadata types it as Number:int, unlike the double-valued
		/// properties, which are typed Number:double. The metadata entry has to follow any change
		/// to the C# type.
		/// </summary>
		[ClientNameAttribute("zoomTileCacheSize")]
		public int ZoomTileCacheSize {
			get {
				return _zoomTileCacheSize;
			}
			set {
				this._zoomTileCacheSize = value;
				MarkDirty("ZoomTileCacheSize");
			}
		}

		[ClientNameAttribute("highlightingTransitionDuration")]
		public int HighlightingTransitionDuration {
			get {
				return _highlightingTransitionDuration;
			}
			set {
				this._highlightingTransitionDuration = value;
				MarkDirty("HighlightingTransitionDuration");
			}
		}

		[ClientNameAttribute("isPagePanningAllowed")]
		public bool IsPagePanningAllowed {
			get {
				return _isPagePanningAllowed;
			}
			set {
				this._isPagePanningAllowed = value;
				MarkDirty("IsPagePanningAllowed");
			}
		}

		/// <summary>
		/// Held as a plain string rather than an enum. The metadata entry
		/// ExportedType:string:ChartHitTestMode records which exported type the string names, but
		/// nothing here restricts the string to that type's members.
		/// </summary>
		[ClientNameAttribute("contentHitTestMode")]
		public string ContentHitTestMode {
			get {
				return _contentHitTestMode;
			}
			set {
				this._contentHitTestMode = value;
				MarkDirty("ContentHitTestMode");
			}
		}

		/// <summary>
		/// Settable like ContentHitTestMode and typed the same in the metadata; this class keeps
		/// the two values independent.
		/// </summary>
		[ClientNameAttribute("actualContentHitTestMode")]
		public string ActualContentHitTestMode {
			get {
				return _actualContentHitTestMode;
			}
			set {
				this._actualContentHitTestMode = value;
				MarkDirty("ActualContentHitTestMode");
			}
		}

		[ClientNameAttribute("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled {
			get {
				return _isSurfaceInteractionDisabled;
			}
			set {
				this._isSurfaceInteractionDisabled = value;
				MarkDirty("IsSurfaceInteractionDisabled");
			}
		}

		[ClientNameAttribute("windowResponse")]
		public string WindowResponse {
			get {
				return _windowResponse;
			}
			set {
				this._windowResponse = value;
				MarkDirty("WindowResponse");
			}
		}

		[ClientNameAttribute("windowRectMinWidth")]
		public double WindowRectMinWidth {
			get {
				return _windowRectMinWidth;
			}
			set {
				this._windowRectMinWidth = value;
				MarkDirty("WindowRectMinWidth");
			}
		}

		[ClientNameAttribute("crosshairVisibility")]
		public string CrosshairVisibility {
			get {
				return _crosshairVisibility;
			}
			set {
				this._crosshairVisibility = value;
				MarkDirty("CrosshairVisibility");
			}
		}

		/// <summary>
		/// A string here, but its metadata type is Brush rather than String, as with TitleTextColor
		/// and SubtitleTextColor. The setter accepts any string without parsing it.
		/// </summary>
		[ClientNameAttribute("plotAreaBackground")]
		public string PlotAreaBackground {
			get {
				return _plotAreaBackground;
			}
			set {
				this._plotAreaBackground = value;
				MarkDirty("PlotAreaBackground");
			}
		}

		[ClientNameAttribute("defaultInteraction")]
		public string DefaultInteraction {
			get {
				return _defaultInteraction;
			}
			set {
				this._defaultInteraction = value;
				MarkDirty("DefaultInteraction");
			}
		}

		[ClientNameAttribute("rightButtonDefaultInteraction")]
		public string RightButtonDefaultInteraction {
			get {
				return _rightButtonDefaultInteraction;
			}
			set {
				this._rightButtonDefaultInteraction = value;
				MarkDirty("RightButtonDefaultInteraction");
			}
		}

		[ClientNameAttribute("dragModifier")]
		public string DragModifier {
			get {
				return _dragModifier;
			}
			set {
				this._dragModifier = value;
				MarkDirty("DragModifier");
			}
		}

		[ClientNameAttribute("panModifier")]
		public string PanModifier {
			get {
				return _panModifier;
			}
			set {
				this._panModifier = value;
				MarkDirty("PanModifier");
			}
		}

		[ClientNameAttribute("previewRect")]
		public RectDescription PreviewRect {
			get {
				return _previewRect;
			}
			set {
				this._previewRect = value;
				MarkDirty("PreviewRect");
			}
		}

		[ClientNameAttribute("windowPositionHorizontal")]
		public double WindowPositionHorizontal {
			get {
				return _windowPositionHorizontal;
			}
			set {
				this._windowPositionHorizontal = value;
				MarkDirty("WindowPositionHorizontal");
			}
		}

		[ClientNameAttribute("windowPositionVertical")]
		public double WindowPositionVertical {
			get {
				return _windowPositionVertical;
			}
			set {
				this._windowPositionVertical = value;
				MarkDirty("WindowPositionVertical");
			}
		}

		/// <summary>
		/// The client name is chartTitle. The metadata entry for ChartTitle puts a parenthesised
		/// list of prefix:Title pairs before String, so for those prefixes the entry names a
		/// member, Title, that differs from the C# property name.
		/// </summary>
		[ClientNameAttribute("chartTitle")]
		public string ChartTitle {
			get {
				return _chartTitle;
			}
			set {
				this._chartTitle = value;
				MarkDirty("ChartTitle");
			}
		}

		[ClientNameAttribute("titleHorizontalAlignment")]
		public string TitleHorizontalAlignment {
			get {
				return _titleHorizontalAlignment;
			}
			set {
				this._titleHorizontalAlignment = value;
				MarkDirty("TitleHorizontalAlignment");
			}
		}

		[ClientNameAttribute("subtitleHorizontalAlignment")]
		public string SubtitleHorizontalAlignment {
			get {
				return _subtitleHorizontalAlignment;
			}
			set {
				this._subtitleHorizontalAlignment = value;
				MarkDirty("SubtitleHorizontalAlignment");
			}
		}

		/// <summary>
		/// TitleTextStyle is a separate string from the TitleFont* properties. In
		/// RegisterOtherMetadata, the web: part of each title font entry points at TitleTextStyle
		/// through a transform.
		/// </summary>
		[ClientNameAttribute("titleTextStyle")]
		public string TitleTextStyle {
			get {
				return _titleTextStyle;
			}
			set {
				this._titleTextStyle = value;
				MarkDirty("TitleTextStyle");
			}
		}

		[ClientNameAttribute("subtitleTextStyle")]
		public string SubtitleTextStyle {
			get {
				return _subtitleTextStyle;
			}
			set {
				this._subtitleTextStyle = value;
				MarkDirty("SubtitleTextStyle");
			}
		}

		[ClientNameAttribute("titleTextColor")]
		public string TitleTextColor {
			get {
				return _titleTextColor;
			}
			set {
				this._titleTextColor = value;
				MarkDirty("TitleTextColor");
			}
		}

		[ClientNameAttribute("subtitleTextColor")]
		public string SubtitleTextColor {
			get {
				return _subtitleTextColor;
			}
			set {
				this._subtitleTextColor = value;
				MarkDirty("SubtitleTextColor");
			}
		}

		[ClientNameAttribute("titleTopMargin")]
		public double TitleTopMargin {
			get {
				return _titleTopMargin;
			}
			set {
				this._titleTopMargin = value;
				MarkDirty("TitleTopMargin");
			}
		}

		[ClientNameAttribute("titleLeftMargin")]
		public double TitleLeftMargin {
			get {
				return _titleLeftMargin;
			}
			set {
				this._titleLeftMargin = value;
				MarkDirty("TitleLeftMargin");
			}
		}

		[ClientNameAttribute("titleRightMargin")]
		public double TitleRightMargin {
			get {
				return _titleRightMargin;
			}
			set {
				this._titleRightMargin = value;
				MarkDirty("TitleRightMargin");
			}
		}

		[ClientNameAttribute("titleBottomMargin")]
		public double TitleBottomMargin {
			get {
				return _titleBottomMargin;
			}
			set {
				this._titleBottomMargin = value;
				MarkDirty("TitleBottomMargin");
			}
		}

		[ClientNameAttribute("subtitleTopMargin")]
		public double SubtitleTopMargin {
			get {
				return _subtitleTopMargin;
			}
			set {
				this._subtitleTopMargin = value;
				MarkDirty("SubtitleTopMargin");
			}
		}

		[ClientNameAttribute("subtitleLeftMargin")]
		public double SubtitleLeftMargin {
			get {
				return _subtitleLeftMargin;
			}
			set {
				this._subtitleLeftMargin = value;
				MarkDirty("SubtitleLeftMargin");
			}
		}

		[ClientNameAttribute("subtitleRightMargin")]
		public double SubtitleRightMargin {
			get {
				return _subtitleRightMargin;
			}
			set {
				this._subtitleRightMargin = value;
				MarkDirty("SubtitleRightMargin");
			}
		}

		[ClientNameAttribute("subtitleBottomMargin")]
		public double SubtitleBottomMargin {
			get {
				return _subtitleBottomMargin;
			}
			set {
				this._subtitleBottomMargin = value;
				MarkDirty("SubtitleBottomMargin");
			}
		}

		[ClientNameAttribute("subtitle")]
		public string Subtitle {
			get {
				return _subtitle;
			}
			set {
				this._subtitle = value;
				MarkDirty("Subtitle");
			}
		}

		/// <summary>
		/// TopMargin, LeftMargin, RightMargin and BottomMargin are stored independently of
		/// AutoMarginWidth and AutoMarginHeight; nothing here combines them.
		/// </summary>
		[ClientNameAttribute("topMargin")]
		public double TopMargin {
			get {
				return _topMargin;
			}
			set {
				this._topMargin = value;
				MarkDirty("TopMargin");
			}
		}

		[ClientNameAttribute("leftMargin")]
		public double LeftMargin {
			get {
				return _leftMargin;
			}
			set {
				this._leftMargin = value;
				MarkDirty("LeftMargin");
			}
		}

		[ClientNameAttribute("rightMargin")]
		public double RightMargin {
			get {
				return _rightMargin;
			}
			set {
				this._rightMargin = value;
				MarkDirty("RightMargin");
			}
		}

		[ClientNameAttribute("bottomMargin")]
		public double BottomMargin {
			get {
				return _bottomMargin;
			}
			set {
				this._bottomMargin = value;
				MarkDirty("BottomMargin");
			}
		}

		[ClientNameAttribute("autoMarginWidth")]
		public double AutoMarginWidth {
			get {
				return _autoMarginWidth;
			}
			set {
				this._autoMarginWidth = value;
				MarkDirty("AutoMarginWidth");
			}
		}

		[ClientNameAttribute("autoMarginHeight")]
		public double AutoMarginHeight {
			get {
				return _autoMarginHeight;
			}
			set {
				this._autoMarginHeight = value;
				MarkDirty("AutoMarginHeight");
			}
		}

		[ClientNameAttribute("isAntiAliasingEnabledDuringInteraction")]
		public bool IsAntiAliasingEnabledDuringInteraction {
			get {
				return _isAntiAliasingEnabledDuringInteraction;
			}
			set {
				this._isAntiAliasingEnabledDuringInteraction = value;
				MarkDirty("IsAntiAliasingEnabledDuringInteraction");
			}
		}

		/// <summary>
		/// PixelScalingRatio and its Interaction and Actual variants are four independent doubles.
		/// The setters place no range on them, so 0 or negative values are stored as given.
		/// </summary>
		[ClientNameAttribute("pixelScalingRatio")]
		public double PixelScalingRatio {
			get {
				return _pixelScalingRatio;
			}
			set {
				this._pixelScalingRatio = value;
				MarkDirty("PixelScalingRatio");
			}
		}

		[ClientNameAttribute("interactionPixelScalingRatio")]
		public double InteractionPixelScalingRatio {
			get {
				return _interactionPixelScalingRatio;
			}
			set {
				this._interactionPixelScalingRatio = value;
				MarkDirty("InteractionPixelScalingRatio");
			}
		}

		[ClientNameAttribute("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio {
			get {
				return _actualPixelScalingRatio;
			}
			set {
				this._actualPixelScalingRatio = value;
				MarkDirty("ActualPixelScalingRatio");
			}
		}

		[ClientNameAttribute("actualInteractionPixelScalingRatio")]
		public double ActualInteractionPixelScalingRatio {
			get {
				return _actualInteractionPixelScalingRatio;
			}
			set {
				this._actualInteractionPixelScalingRatio = value;
				MarkDirty("ActualInteractionPixelScalingRatio");
			}
		}

		[ClientNameAttribute("actualWindowRect")]
		public RectDescription ActualWindowRect {
			get {
				return _actualWindowRect;
			}
			set {
				this._actualWindowRect = value;
				MarkDirty("ActualWindowRect");
			}
		}

		[ClientNameAttribute("actualWindowPositionHorizontal")]
		public double ActualWindowPositionHorizontal {
			get {
				return _actualWindowPositionHorizontal;
			}
			set {
				this._actualWindowPositionHorizontal = value;
				MarkDirty("ActualWindowPositionHorizontal");
			}
		}

		[ClientNameAttribute("actualWindowPositionVertical")]
		public double ActualWindowPositionVertical {
			get {
				return _actualWindowPositionVertical;
			}
			set {
				this._actualWindowPositionVertical = value;
				MarkDirty("ActualWindowPositionVertical");
			}
		}

		/// <summary>
		/// Each event-reference property carries NativePropertyAttribute in addition to its client
		/// name, and no other property here has that attribute. The string is stored and flagged
		/// like any other value.
		/// </summary>
		[NativePropertyAttribute]
		[ClientNameAttribute("seriesCursorMouseMoveRef")]
		public string SeriesCursorMouseMoveRef {
			get {
				return _seriesCursorMouseMove;
			}
			set {
				this._seriesCursorMouseMove = value;
				MarkDirty("SeriesCursorMouseMoveRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("seriesMouseLeftButtonDownRef")]
		public string SeriesMouseLeftButtonDownRef {
			get {
				return _seriesMouseLeftButtonDown;
			}
			set {
				this._seriesMouseLeftButtonDown = value;
				MarkDirty("SeriesMouseLeftButtonDownRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("seriesMouseLeftButtonUpRef")]
		public string SeriesMouseLeftButtonUpRef {
			get {
				return _seriesMouseLeftButtonUp;
			}
			set {
				this._seriesMouseLeftButtonUp = value;
				MarkDirty("SeriesMouseLeftButtonUpRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("seriesMouseMoveRef")]
		public string SeriesMouseMoveRef {
			get {
				return _seriesMouseMove;
			}
			set {
				this._seriesMouseMove = value;
				MarkDirty("SeriesMouseMoveRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("seriesMouseEnterRef")]
		public string SeriesMouseEnterRef {
			get {
				return _seriesMouseEnter;
			}
			set {
				this._seriesMouseEnter = value;
				MarkDirty("SeriesMouseEnterRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("seriesMouseLeaveRef")]
		public string SeriesMouseLeaveRef {
			get {
				return _seriesMouseLeave;
			}
			set {
				this._seriesMouseLeave = value;
				MarkDirty("SeriesMouseLeaveRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("windowRectChangedRef")]
		public string WindowRectChangedRef {
			get {
				return _windowRectChanged;
			}
			set {
				this._windowRectChanged = value;
				MarkDirty("WindowRectChangedRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("sizeChangedRef")]
		public string SizeChangedRef {
			get {
				return _sizeChanged;
			}
			set {
				this._sizeChanged = value;
				MarkDirty("SizeChangedRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("actualWindowRectChangedRef")]
		public string ActualWindowRectChangedRef {
			get {
				return _actualWindowRectChanged;
			}
			set {
				this._actualWindowRectChanged = value;
				MarkDirty("ActualWindowRectChangedRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("gridAreaRectChangedRef")]
		public string GridAreaRectChangedRef {
			get {
				return _gridAreaRectChanged;
			}
			set {
				this._gridAreaRectChanged = value;
				MarkDirty("GridAreaRectChangedRef");
			}
		}

		[NativePropertyAttribute]
		[ClientNameAttribute("refreshCompletedRef")]
		public string RefreshCompletedRef {
			get {
				return _refreshCompleted;
			}
			set {
				this._refreshCompleted = value;
				MarkDirty("RefreshCompletedRef");
			}
		}

		/// <summary>
		/// Has no ClientNameAttribute. Its metadata entry, "(wf:BackColor/ColorTransform)Brush",
		/// lists a single prefix with the member name BackColor and a transform, whereas each font
		/// entry lists three prefixes.
		/// </summary>
		public string Background {
			get {
				return _background;
			}
			set {
				this._background = value;
				MarkDirty("Background");
			}
		}

		/// <summary>
		/// Title font values are stored separately: TitleFontSize as a double and the others as
		/// strings. This matches the Number:double and String tokens at the end of their metadata
		/// entries.
		/// </summary>
		public string TitleFontFamily {
			get {
				return _titleFontFamily;
			}
			set {
				this._titleFontFamily = value;
				MarkDirty("TitleFontFamily");
			}
		}

		public double TitleFontSize {
			get {
				return _titleFontSize;
			}
			set {
				this._titleFontSize = value;
				MarkDirty("TitleFontSize");
			}
		}

		public string TitleFontWeight {
			get {
				return _titleFontWeight;
			}
			set {
				this._titleFontWeight = value;
				MarkDirty("TitleFontWeight");
			}
		}

		public string TitleFontStyle {
			get {
				return _titleFontStyle;
			}
			set {
				this._titleFontStyle = value;
				MarkDirty("TitleFontStyle");
			}
		}

		public string SubtitleFontFamily {
			get {
				return _subtitleFontFamily;
			}
			set {
				this._subtitleFontFamily = value;
				MarkDirty("SubtitleFontFamily");
			}
		}

		/// <summary>
		/// The subtitle font properties mirror the title ones field for field. Their metadata
		/// entries mirror the title entries with Subtitle in place of Title.
		/// </summary>
		public double SubtitleFontSize {
			get {
				return _subtitleFontSize;
			}
			set {
				this._subtitleFontSize = value;
				MarkDirty("SubtitleFontSize");
			}
		}

		public string SubtitleFontWeight {
			get {
				return _subtitleFontWeight;
			}
			set {
				this._subtitleFontWeight = value;
				MarkDirty("SubtitleFontWeight");
			}
		}

		public string SubtitleFontStyle {
			get {
				return _subtitleFontStyle;
			}
			set {
				this._subtitleFontStyle = value;
				MarkDirty("SubtitleFontStyle");
			}
		}

	}

	/// <summary>
	/// Has no instance state; its only state is the static _metadata table. Once built, the same
	/// table is reused by every later Register call.
	/// </summary>
	public class SeriesViewerDescriptionMetadata {

		/// <summary>
		/// Null until the first EnsureMetadata call; after that it holds the filled table and is
		/// never replaced in this class.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Adds the entries for the properties that have no ClientNameAttribute. Each value is a
		/// parenthesised, comma-separated list of prefix:Member or prefix:Member/Transform items,
		/// followed by the type token. For example, TitleFontSize lists w:TitleFontSize,
		/// wf:TitleFontSize and web:TitleTextStyle/FontSizeTransform, then Number:double. The
		/// context parameter is not used here.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleFontSize,wf:TitleFontSize,web:TitleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";
			metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,wf:SubtitleFontFamily,web:SubtitleTextStyle/FontFamilyTransform)String";
			metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,wf:SubtitleFontSize,web:SubtitleTextStyle/FontSizeTransform)Number:double";
			metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,wf:SubtitleTextStyle/FontStyleTransform,web:SubtitleTextStyle/FontStyleTransform)String";
			metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,wf:SubtitleTextStyle/FontWeightTransform,web:SubtitleTextStyle/FontWeightTransform)String";
		}

		/// <summary>
		/// Builds the table and registers metadata for five event-args description types. Both
		/// steps sit inside the null check, so they run on the first call only. Later calls skip
		/// them and reuse the cached table, whatever context they pass.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				// The dictionary is assigned to _metadata before it is filled, so the field is
				// already non-null while FillMetadata runs. If filling threw, the partly filled
				// table would stay cached and later calls would not refill it.
				FillMetadata(context, _metadata);

				// These registrations run once, after the table is filled, using the context from
				// the first call.
				ChartCursorEventArgsDescriptionMetadata.Register(context);
				DataChartMouseButtonEventArgsDescriptionMetadata.Register(context);
				ChartMouseEventArgsDescriptionMetadata.Register(context);
				RectChangedEventArgsDescriptionMetadata.Register(context);
				RefreshCompletedEventArgsDescriptionMetadata.Register(context);
			}
		}

		/// <summary>
		/// Writes this type's entries into whatever dictionary it receives. It uses the indexer, so
		/// a key that is already present is overwritten instead of throwing. Type tokens follow
		/// each property's C# type: bool becomes Boolean, int becomes Number:int, double becomes
		/// Number:double, RectDescription becomes Rect, and PointDescription becomes Point.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
			// Series is described as a collection rather than a plain array type; the parts after
			// Collection name Series and SeriesCollection.
			metadata["Series"] = "Collection:Series:SeriesCollection:Series";
			metadata["CrosshairPoint"] = "Point";
			// LegendRef holds a string reference. Its entry marks it DataRef with object after the
			// double colon, and a prefix list maps it to a member named Legend.
			metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
			metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
			metadata["EffectiveViewport"] = "Rect";
			metadata["WindowRect"] = "Rect";
			metadata["UseTiledZooming"] = "Boolean";
			metadata["PreferHigherResolutionTiles"] = "Boolean";
			metadata["ZoomTileCacheSize"] = "Number:int";
			metadata["HighlightingTransitionDuration"] = "Number:int";
			metadata["IsPagePanningAllowed"] = "Boolean";
			// String-valued enumerations use ExportedType:string:Name. DragModifier and
			// PanModifier share ModifierKeys, and DefaultInteraction and
			// RightButtonDefaultInteraction share InteractionState.
			metadata["ContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
			metadata["ActualContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
			metadata["IsSurfaceInteractionDisabled"] = "Boolean";
			metadata["WindowResponse"] = "ExportedType:string:WindowResponse";
			metadata["WindowRectMinWidth"] = "Number:double";
			metadata["CrosshairVisibility"] = "ExportedType:string:Visibility";
			metadata["PlotAreaBackground"] = "Brush";
			metadata["DefaultInteraction"] = "ExportedType:string:InteractionState";
			metadata["RightButtonDefaultInteraction"] = "ExportedType:string:InteractionState";
			metadata["DragModifier"] = "ExportedType:string:ModifierKeys";
			metadata["PanModifier"] = "ExportedType:string:ModifierKeys";
			metadata["PreviewRect"] = "Rect";
			metadata["WindowPositionHorizontal"] = "Number:double";
			metadata["WindowPositionVertical"] = "Number:double";
			metadata["ChartTitle"] = "(w:Title,wf:Title)String";
			metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["SubtitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["TitleTextStyle"] = "String";
			metadata["SubtitleTextStyle"] = "String";
			metadata["TitleTextColor"] = "Brush";
			metadata["SubtitleTextColor"] = "Brush";
			metadata["TitleTopMargin"] = "Number:double";
			metadata["TitleLeftMargin"] = "Number:double";
			metadata["TitleRightMargin"] = "Number:double";
			metadata["TitleBottomMargin"] = "Number:double";
			metadata["SubtitleTopMargin"] = "Number:double";
			metadata["SubtitleLeftMargin"] = "Number:double";
			metadata["SubtitleRightMargin"] = "Number:double";
			metadata["SubtitleBottomMargin"] = "Number:double";
			metadata["Subtitle"] = "String";
			metadata["TopMargin"] = "Number:double";
			metadata["LeftMargin"] = "Number:double";
			metadata["RightMargin"] = "Number:double";
			metadata["BottomMargin"] = "Number:double";
			metadata["AutoMarginWidth"] = "Number:double";
			metadata["AutoMarginHeight"] = "Number:double";
			metadata["IsAntiAliasingEnabledDuringInteraction"] = "Boolean";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["InteractionPixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
			metadata["ActualWindowRect"] = "Rect";
			metadata["ActualWindowPositionHorizontal"] = "Number:double";
			metadata["ActualWindowPositionVertical"] = "Number:double";
			// Event entries use EventRef:: followed by the camelCase event name, which is the
			// client name without its Ref suffix. For example, refreshCompletedRef pairs with
			// EventRef::refreshCompleted.
			metadata["SeriesCursorMouseMoveRef"] = "EventRef::seriesCursorMouseMove";
			metadata["SeriesMouseLeftButtonDownRef"] = "EventRef::seriesMouseLeftButtonDown";
			metadata["SeriesMouseLeftButtonUpRef"] = "EventRef::seriesMouseLeftButtonUp";
			metadata["SeriesMouseMoveRef"] = "EventRef::seriesMouseMove";
			metadata["SeriesMouseEnterRef"] = "EventRef::seriesMouseEnter";
			metadata["SeriesMouseLeaveRef"] = "EventRef::seriesMouseLeave";
			metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
			metadata["SizeChangedRef"] = "EventRef::sizeChanged";
			metadata["ActualWindowRectChangedRef"] = "EventRef::actualWindowRectChanged";
			metadata["GridAreaRectChangedRef"] = "EventRef::gridAreaRectChanged";
			metadata["RefreshCompletedRef"] = "EventRef::refreshCompleted";
			// Runs last, so any key it shared with the list above would take its value. Its keys
			// differ from every key written above.
			RegisterOtherMetadata(context, metadata);
		}

		/// <summary>
		/// Entry point for callers: it makes sure the cached table exists, then registers it under
		/// "SeriesViewer". Calling it more than once passes the same dictionary instance to
		/// context.Register again; how a repeat registration is handled is up to
		/// TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.Register("SeriesViewer", _metadata);
		}
	}
}
