using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Shared row-look settings for grids: brushes, border widths, opacity, alignment, fonts and
    /// event references. Like the column description, each setter records its name through
    /// MarkDirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class DefinitionBaseDescription : Description 
	{
		/// <summary>
		/// This is virtual rather than abstract, so a subclass that does not override it reports
		/// "DefinitionBase".
		/// </summary>
		public virtual string Type { get { return "DefinitionBase"; } }
		public DefinitionBaseDescription() : base()
		{
		}
		
		
		
		/// 
		/// Gets / sets brush to use to fill grid rows.
		/// 
		[ClientName("background")]
		public string Background
		{
			get { return _background; }
			set {
				_background = value;
				MarkDirty("Background");
			}
		}
		
		/// 
		/// Gets / sets brush to use to draw grid rows outlines.
		/// 
		[ClientName("border")]
		public string Border
		{
			get { return _border; }
			set {
				_border = value;
				MarkDirty("Border");
			}
		}
		
		/// 
		/// Gets / sets brush to use for grid row outline when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("activationBorder")]
		public string ActivationBorder
		{
			get { return _activationBorder; }
			set {
				_activationBorder = value;
				MarkDirty("ActivationBorder");
			}
		}
		
		/// 
		/// Gets / sets brush to use for grid row outline when row contains cells with validation errors.
		/// 
		[ClientName("errorBorder")]
		public string ErrorBorder
		{
			get { return _errorBorder; }
			set {
				_errorBorder = value;
				MarkDirty("ErrorBorder");
			}
		}
		
		/// 
		/// Returns resolved brush for grid row outline.
		/// 
		[ClientName("actualBorder")]
		public string ActualBorder
		{
			get { return _actualBorder; }
			set {
				_actualBorder = value;
				MarkDirty("ActualBorder");
			}
		}
		
		/// 
		/// Gets / sets grid row left border thickness.
		/// 
		[ClientName("borderLeftWidth")]
		public int BorderLeftWidth
		{
			get { return _borderLeftWidth; }
			set {
				_borderLeftWidth = value;
				MarkDirty("BorderLeftWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row top border thickness.
		/// 
		[ClientName("borderTopWidth")]
		public int BorderTopWidth
		{
			get { return _borderTopWidth; }
			set {
				_borderTopWidth = value;
				MarkDirty("BorderTopWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row right border thickness.
		/// 
		[ClientName("borderRightWidth")]
		public int BorderRightWidth
		{
			get { return _borderRightWidth; }
			set {
				_borderRightWidth = value;
				MarkDirty("BorderRightWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row bottom border thickness.
		/// 
		[ClientName("borderBottomWidth")]
		public int BorderBottomWidth
		{
			get { return _borderBottomWidth; }
			set {
				_borderBottomWidth = value;
				MarkDirty("BorderBottomWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row left border thickness when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("activationBorderLeftWidth")]
		public int ActivationBorderLeftWidth
		{
			get { return _activationBorderLeftWidth; }
			set {
				_activationBorderLeftWidth = value;
				MarkDirty("ActivationBorderLeftWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row top border thickness when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("activationBorderTopWidth")]
		public int ActivationBorderTopWidth
		{
			get { return _activationBorderTopWidth; }
			set {
				_activationBorderTopWidth = value;
				MarkDirty("ActivationBorderTopWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row right border thickness when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("activationBorderRightWidth")]
		public int ActivationBorderRightWidth
		{
			get { return _activationBorderRightWidth; }
			set {
				_activationBorderRightWidth = value;
				MarkDirty("ActivationBorderRightWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row bottom border thickness when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("activationBorderBottomWidth")]
		public int ActivationBorderBottomWidth
		{
			get { return _activationBorderBottomWidth; }
			set {
				_activationBorderBottomWidth = value;
				MarkDirty("ActivationBorderBottomWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row left border thickness when row contains cells with validation errors.
		/// 
		[ClientName("errorBorderLeftWidth")]
		public int ErrorBorderLeftWidth
		{
			get { return _errorBorderLeftWidth; }
			set {
				_errorBorderLeftWidth = value;
				MarkDirty("ErrorBorderLeftWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row top border thickness when row contains cells with validation errors.
		/// 
		[ClientName("errorBorderTopWidth")]
		public int ErrorBorderTopWidth
		{
			get { return _errorBorderTopWidth; }
			set {
				_errorBorderTopWidth = value;
				MarkDirty("ErrorBorderTopWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row right border thickness when row contains cells with validation errors.
		/// 
		[ClientName("errorBorderRightWidth")]
		public int ErrorBorderRightWidth
		{
			get { return _errorBorderRightWidth; }
			set {
				_errorBorderRightWidth = value;
				MarkDirty("ErrorBorderRightWidth");
			}
		}
		
		/// 
		/// Gets / sets grid row bottom border thickness when row contains cells with validation errors.
		/// 
		[ClientName("errorBorderBottomWidth")]
		public int ErrorBorderBottomWidth
		{
			get { return _errorBorderBottomWidth; }
			set {
				_errorBorderBottomWidth = value;
				MarkDirty("ErrorBorderBottomWidth");
			}
		}
		
		/// 
		/// Returns resolved brush to fill grid rows.
		/// 
		[ClientName("actualBackground")]
		public string ActualBackground
		{
			get { return _actualBackground; }
			set {
				_actualBackground = value;
				MarkDirty("ActualBackground");
			}
		}
		
		/// 
		/// Returns resolved brush for grid row outline when row is in activation mode (for example, when cell editor is shown for whole row).
		/// 
		[ClientName("actualActivationBorder")]
		public string ActualActivationBorder
		{
			get { return _actualActivationBorder; }
			set {
				_actualActivationBorder = value;
				MarkDirty("ActualActivationBorder");
			}
		}
		
		/// 
		/// Returns resolved brush for grid row outline when row contains cells with validation errors.
		/// 
		[ClientName("actualErrorBorder")]
		public string ActualErrorBorder
		{
			get { return _actualErrorBorder; }
			set {
				_actualErrorBorder = value;
				MarkDirty("ActualErrorBorder");
			}
		}
		
		/// 
		/// Gets / sets brush to use to fill grid rows that have been stickied (when RowsStickAtTop and RowsStickAtBottom on GridModel are true and row has IsStickyHeader flag set to true).
		/// 
		[ClientName("stickyRowBackground")]
		public string StickyRowBackground
		{
			get { return _stickyRowBackground; }
			set {
				_stickyRowBackground = value;
				MarkDirty("StickyRowBackground");
			}
		}
		
		/// 
		/// Gets / sets brush to use to fill grid rows that are stickied (value returned will depend on value of RowStickyScrollCriterion after resolving inheritance) when row is hovered (when RowsStickAtTop and RowsStickAtBottom on GridModel are true and row has IsStickyHeader flag set to true).
		/// 
		[ClientName("actualStickyRowBackground")]
		public string ActualStickyRowBackground
		{
			get { return _actualStickyRowBackground; }
			set {
				_actualStickyRowBackground = value;
				MarkDirty("ActualStickyRowBackground");
			}
		}
		
		/// 
		/// Gets / sets brush to use to fill grid rows that have been sticked at top of grid viewport (when RowsStickAtTop is set to true. Note, properties that apply to sticky rows apply to pinned rows if RowsStickAtTop is set to true).
		/// 
		[ClientName("pinnedRowBackground")]
		public string PinnedRowBackground
		{
			get { return _pinnedRowBackground; }
			set {
				_pinnedRowBackground = value;
				MarkDirty("PinnedRowBackground");
			}
		}
		
		/// 
		/// Gets / sets brush to use to fill grid rows that are sticked at top of grid viewport (value returned will depend on value of RowStickyScrollCriterion after resolving inheritance) when row is hovered (when RowsStickAtTop is set to true. Note, properties that apply to sticky rows apply to pinned rows if RowsStickAtTop is set to true).
		/// 
		[ClientName("actualPinnedRowBackground")]
		public string ActualPinnedRowBackground
		{
			get { return _actualPinnedRowBackground; }
			set {
				_actualPinnedRowBackground = value;
				MarkDirty("ActualPinnedRowBackground");
			}
		}
		
		/// 
		/// Gets / sets the last brush to use to fill grid rows that have been sticked to view port.
		/// 
		[ClientName("lastStickyRowBackground")]
		public string LastStickyRowBackground
		{
			get { return _lastStickyRowBackground; }
			set {
				_lastStickyRowBackground = value;
				MarkDirty("LastStickyRowBackground");
			}
		}
		
		/// 
		/// Gets / sets the last brush to use to fill grid rows that are sticked at top of grid viewport value returned will depend on value of RowStickyScrollCriterion after resolving inheritance) when row is hovered (when RowsStickAtTop and RowsStickAtBottom on GridModel are true and row has IsStickyHeader flag set to true).
		/// 
		[ClientName("actualLastStickyRowBackground")]
		public string ActualLastStickyRowBackground
		{
			get { return _actualLastStickyRowBackground; }
			set {
				_actualLastStickyRowBackground = value;
				MarkDirty("ActualLastStickyRowBackground");
			}
		}
		
		/// 
		/// Gets / sets opacity value to use to draw entire grid row.
		/// 
		[ClientName("contentOpacity")]
		public double ContentOpacity
		{
			// Opacity is stored as given, with no clamping.
			get { return _contentOpacity; }
			set {
				_contentOpacity = value;
				MarkDirty("ContentOpacity");
			}
		}
		
		/// 
		/// Gets / sets value that determines how cell text and image content aligns horizontally within all grid cells in row when value is not set on cells directly or their columns.
		/// 
		[ClientName("horizontalAlignment")]
		public string HorizontalAlignment
		{
			get { return _horizontalAlignment; }
			set {
				_horizontalAlignment = value;
				MarkDirty("HorizontalAlignment");
			}
		}
		
		/// 
		/// Gets / sets value that determines how cell text and image content aligns vertically within all grid cells in row when value is not set on cells directly or their columns.
		/// 
		[ClientName("verticalAlignment")]
		public string VerticalAlignment
		{
			get { return _verticalAlignment; }
			set {
				_verticalAlignment = value;
				MarkDirty("VerticalAlignment");
			}
		}
		
		/// 
		/// Gets / sets preferred handling for cell content that is too long to fit within bounds of individual cell when value is not set on cells directly or their columns.
		/// 
		[ClientName("lineBreakMode")]
		public string LineBreakMode
		{
			get { return _lineBreakMode; }
			set {
				_lineBreakMode = value;
				MarkDirty("LineBreakMode");
			}
		}
		
		/// 
		/// Returns resolved preferred handling for cell content that is too long to fit within bounds of individual cell when value is not set directly.
		/// 
		[ClientName("actualLineBreakMode")]
		public string ActualLineBreakMode
		{
			get { return _actualLineBreakMode; }
			set {
				_actualLineBreakMode = value;
				MarkDirty("ActualLineBreakMode");
			}
		}
		
		/// 
		/// Gets / sets the brush to use to draw text on grid rows.
		/// 
		[ClientName("textColor")]
		public string TextColor
		{
			get { return _textColor; }
			set {
				_textColor = value;
				MarkDirty("TextColor");
			}
		}
		
		/// 
		/// Returns resolved brush to use to draw text on grid rows when value is not set directly.
		/// 
		[ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get { return _actualTextColor; }
			set {
				_actualTextColor = value;
				MarkDirty("ActualTextColor");
			}
		}
		
		/// 
		/// Gets / sets opacity value to use to draw rows that have been stickied (when RowsStickAtTop or RowsStickAtBottom on GridModel are true and row has IsStickyHeader flag set to true).
		/// 
		[ClientName("pinnedRowOpacity")]
		public double PinnedRowOpacity
		{
			get { return _pinnedRowOpacity; }
			set {
				_pinnedRowOpacity = value;
				MarkDirty("PinnedRowOpacity");
			}
		}
		
		/// 
		/// Returns resolved opacity value to use to draw rows that are stickied (when RowsStickAtTop or RowsStickAtBottom on GridModel are true and row has IsStickyHeader flag set to true)
		/// and row is not part of hover.
		/// 
		[ClientName("actualPinnedRowOpacity")]
		public double ActualPinnedRowOpacity
		{
			get { return _actualPinnedRowOpacity; }
			set {
				_actualPinnedRowOpacity = value;
				MarkDirty("ActualPinnedRowOpacity");
			}
		}
		
		/// 
		/// Gets / sets font family name to use to draw text on grid rows.
		/// 
		[NativeProperty]
		[ClientName("fontFamily")]
		public string FontFamily
		{
			get { return _fontFamily; }
			set {
				_fontFamily = value;
				MarkDirty("FontFamily");
			}
		}
		
		/// 
		/// Gets / sets font size to use to draw text on grid rows.
		/// 
		[NativeProperty]
		[ClientName("fontSize")]
		public double FontSize
		{
			get { return _fontSize; }
			set {
				_fontSize = value;
				MarkDirty("FontSize");
			}
		}
		
		/// 
		/// Gets / sets font style to use to draw text on grid row.
		/// 
		[NativeProperty]
		[ClientName("fontStyle")]
		public string FontStyle
		{
			get { return _fontStyle; }
			set {
				_fontStyle = value;
				MarkDirty("FontStyle");
			}
		}
		
		/// 
		/// Gets / sets font weight to use to draw text on grid rows.
		/// 
		[NativeProperty]
		[ClientName("fontWeight")]
		public string FontWeight
		{
			get { return _fontWeight; }
			set {
				_fontWeight = value;
				MarkDirty("FontWeight");
			}
		}
		
		/// 
		/// Gets / sets optional event handler function to run to provide data binding condition for cell based on its associated grid row and column.
		/// 
		[NativeProperty]
		[ClientName("dataBindingRef")]
		public string DataBindingRef
		{
			// The backing field is named _dataBinding, but the dirty name is "DataBindingRef",
			// which matches the metadata key. The same applies to DataBoundRef and
			// CellStyleKeyRequestedRef.
			get { return _dataBinding; }
			set {
				_dataBinding = value;
				MarkDirty("DataBindingRef");
			}
		}
		
		/// 
		/// Gets / sets optional event handler function to run when cell data for cell coresponding to grid row and column has changed and grid has rebound that data.
		/// 
		[NativeProperty]
		[ClientName("dataBoundRef")]
		public string DataBoundRef
		{
			get { return _dataBound; }
			set {
				_dataBound = value;
				MarkDirty("DataBoundRef");
			}
		}
		
		/// 
		/// Gets / sets optional event handler function to run when inspecting row styling is requested for parent row associated with this fragment.
		/// 
		[NativeProperty]
		[ClientName("cellStyleKeyRequestedRef")]
		public string CellStyleKeyRequestedRef
		{
			get { return _cellStyleKeyRequested; }
			set {
				_cellStyleKeyRequested = value;
				MarkDirty("CellStyleKeyRequestedRef");
			}
		}
		
		
		
		private string  _background;
		private string  _border;
		private string  _activationBorder;
		private string  _errorBorder;
		private string  _actualBorder;
		private int  _borderLeftWidth;
		private int  _borderTopWidth;
		private int  _borderRightWidth;
		private int  _borderBottomWidth;
		private int  _activationBorderLeftWidth;
		private int  _activationBorderTopWidth;
		private int  _activationBorderRightWidth;
		private int  _activationBorderBottomWidth;
		private int  _errorBorderLeftWidth;
		private int  _errorBorderTopWidth;
		private int  _errorBorderRightWidth;
		private int  _errorBorderBottomWidth;
		private string  _actualBackground;
		private string  _actualActivationBorder;
		private string  _actualErrorBorder;
		private string  _stickyRowBackground;
		private string  _actualStickyRowBackground;
		private string  _pinnedRowBackground;
		private string  _actualPinnedRowBackground;
		private string  _lastStickyRowBackground;
		private string  _actualLastStickyRowBackground;
		private double  _contentOpacity;
		private string  _horizontalAlignment;
		private string  _verticalAlignment;
		private string  _lineBreakMode;
		private string  _actualLineBreakMode;
		private string  _textColor;
		private string  _actualTextColor;
		private double  _pinnedRowOpacity;
		private double  _actualPinnedRowOpacity;
		private string  _fontFamily;
		private double  _fontSize;
		private string  _fontStyle;
		private string  _fontWeight;
		private string  _dataBinding;
		private string  _dataBound;
		/// <summary>
		/// Numeric fields start at zero until they are set. Zero is never marked dirty by default.
		/// </summary>
		private string  _cellStyleKeyRequested;
    }
}
