using Infragistics.Documents.Excel;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Exposed as the value for the <see cref="XamSpreadsheet.ActiveCellFormat"/> property of <see cref="XamSpreadsheet"/> class.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	internal class SpreadsheetCellRangeFormat : PropertyChangeNotifierExtended, IWidgetInternalObject
	{
		#region Member Variables

		/// <summary>
		/// The underlying range format does all the reading and writing. This class forwards to it
		/// and relays its change notifications.
		/// </summary>
		private RangeWorksheetCellFormatBase					_format;
		/// <summary>
		/// When set, this font replaces the one from the format for reads only. Setters still go to
		/// the format.
		/// </summary>
		private IWorkbookFont									_fontOverride;

		#endregion // Member Variables

		#region CreateExternalObject
		internal xControls.SpreadsheetCellRangeFormat ExternalObject;

		/// <summary>
		/// Builds the public wrapper. The empty property name tells listeners that every property
		/// may have changed.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetCellRangeFormat CreateExternalObject()
		{
			var result = new xControls.SpreadsheetCellRangeFormat(this);
            result.OnImplementation_PropertyChanged(string.Empty);

			return result;
		}

		object IWidgetInternalObject.ExternalObject
		{
			get { return ExternalObject ?? CreateExternalObject(); }
		}
		#endregion // CreateExternalObject
		#region Constructor

		internal SpreadsheetCellRangeFormat(RangeWorksheetCellFormatBase format)
		{
			// Null is refused first, because every property reads through the format with no null
			// check.
			CoreUtilities.ValidateNotNull(format);
			
			// Stores the format and hooks up change listening, so the format's changes are sent on
			// through OnSubObjectPropertyChanged.
			PropertyChangeListenerList.ManageListenerHelper<RangeWorksheetCellFormatBase>(ref _format, format, this, true);
		}
		#endregion //Constructor
		#region Base Class Overrides

		#region OnSubObjectPropertyChanged
		/// <summary>
		/// Changes from the wrapped format are raised again under the same property name, so
		/// bindings on this object see them. Other senders are only passed to the base class.
		/// </summary>
		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (sender == _format)
				this.OnPropertyChanged(property);

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion // OnSubObjectPropertyChanged

		#endregion // Base Class Overrides

		#region Public Properties

		#region Alignment

		///<summary>horizontal alignment of the content of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
        public HorizontalCellAlignment Alignment
		{
			get { return _format.Alignment; }
			set { _format.Alignment = value; }
		}

		#endregion // Alignment

		#region Fill
		
		///<summary>fill object of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
        public CellFill Fill
		{
            get { return _format.Fill; }
            set { _format.Fill = value; }
		}

		#endregion // Fill

		#region Font

		///<summary>font object of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
		public IWorkbookFont Font
		{
			// The override takes priority. Clearing it with null falls back to the format's own
			// font.
			get { return _fontOverride ?? _format.Font; }
		}

		#endregion // Font

		#region FormatString

		///<summary>format string of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
		public string FormatString
		{
			get { return _format.FormatString; }
			set { _format.FormatString = value; }
		}

		#endregion // FormatString

		#region Indent

		///<summary>indentation of the content inside each cell.</summary>
		public int Indent
		{
			get { return _format.Indent; }
			set { _format.Indent = value; }
		}

		#endregion // Indent

		#region Locked

		///<summary>indicates whether the content of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/> is locked.</summary>
        public ExcelDefaultableBoolean Locked
		{
			get { return _format.Locked; }
			set { _format.Locked = value; }
		}

		#endregion // Locked

		#region Rotation

		///<summary>indicates the rotation angle for the content of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
		public int Rotation
		{
			get { return _format.Rotation; }
			set { _format.Rotation = value; }
		}

		#endregion // Rotation

		#region ShrinkToFit

		///<summary>indicates whether the content should be shrunk to fit in the cell</summary>
        public ExcelDefaultableBoolean ShrinkToFit
		{
			get { return _format.ShrinkToFit; }
			set { _format.ShrinkToFit = value; }
		}

		#endregion // ShrinkToFit

		#region Style

        ///<summary>specified style of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
        public WorkbookStyle Style
		{
            // The setter comes before the getter here, but it forwards to the format in the same
            // way as the other properties.
            set { _format.Style = value; }
			get { return _format.Style; }
		}

		#endregion // Style

		#region VerticalAlignment

		///<summary>vertical alignment of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
        public VerticalCellAlignment VerticalAlignment
		{
			get { return _format.VerticalAlignment; }
			set { _format.VerticalAlignment = value; }
		}

		#endregion // VerticalAlignment

		#region WrapText

		///<summary>indicates the text wrap behavior of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/></summary>
        public ExcelDefaultableBoolean WrapText
		{
			get { return _format.WrapText; }
			set { _format.WrapText = value; }
		}

		#endregion // WrapText

		#endregion // Public Properties
		#region Public Methods

		#region SetBorders

		///<summary>
		///Sets the borders in the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat"/> with the specified color and style.
		///</summary>
		///<param name="borders">Defines the borders to be set for the format.</param>
		///<param name="borderColor">Defines the color for the borders.</param>
		///<param name="borderStyle">Defines the style for the borders.</param>
		public void SetBorders(SpreadsheetCellRangeBorders borders, WorkbookColorInfo borderColor, CellBorderLineStyle borderStyle)
		{
			// Applies the borders to the whole wrapped range at once.
			_format.SetBorders(borders, borderColor, borderStyle);
		}

		#endregion // SetBorders

		#endregion // Public Methods

		#region Methods

		#region SetFontOverride

		/// <summary>
		/// A notification is raised only when the override actually changes, so setting the same
		/// font twice does not make listeners refresh.
		/// </summary>
		internal void SetFontOverride(IWorkbookFont font)
		{
			if (font != _fontOverride)
			{
				_fontOverride = font;
				this.OnPropertyChanged("Font");
			}
		}

		#endregion // SetFontOverride

		#endregion // Methods
	}
}
