namespace Infragistics.Controls.Grids
{
    using System;
    using System.ComponentModel;
    using Infragistics.Documents.Excel;

	/// <summary>
	/// Provides access to cell formatting of a range contained in spreadsheet.
	/// </summary>
	/// <remarks>
	/// <p class="body">Use this class to access and manipulate the range cell attributes information.</p>
	/// </remarks>
	/// <seealso cref="XamSpreadsheet"/>
	public class SpreadsheetCellRangeFormat : PropertyChangeNotifierExtended, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Member Variables

		/// <summary>
		/// The core format object. Every public property reads and writes it directly, so a value
		/// set here shows at once through the core object.
		/// </summary>
		internal readonly Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat _implementation;
		/// <summary>
		/// Name of the property being set through SetInnerProperty, or null when none is.
		/// </summary>
		private string _innerPropertyBeingSet;

		#endregion Member Variables
		#region Constructor

		/// <summary>
		/// Registers this wrapper as the implementation's ExternalObject and relays its property
		/// changes.
		/// </summary>
		internal SpreadsheetCellRangeFormat(Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;
			var npc = this._implementation as INotifyPropertyChanged;
			if (npc != null)
				npc.PropertyChanged += new PropertyChangedEventHandler(this.OnImplementation_PropertyChangedImpl);
		}

		#endregion // Constructor

		#region Base class overrides


		#endregion // Base class overrides

		#region Public Properties

		#region Public

		#region Alignment		

		/// <summary>
		/// Gets or sets the default horizontal alignment within a cell.
		/// </summary>
		public HorizontalCellAlignment Alignment
		{
			get
			{
				return this.Implementation.Alignment;
			}
			set
			{
				this.Implementation.Alignment = value;
			}
		}
		#endregion //Alignment		

		#region Fill (BackgroundColor ...)
		/// <summary>
		/// Gets or sets the cell fill.		
		/// </summary>
		/// <returns>Cell fill.</returns>
		public CellFill Fill
		{
			// The fill is passed through as the implementation holds it.
			get { return Implementation.Fill; }
			set { Implementation.Fill = value; }
		}
		#endregion //Fill			

		#region Font (FontColor ...)
		/// <summary>
		/// Gets the cell font.
		/// </summary>
		/// <returns>The cell font.</returns>
		public IWorkbookFont Font
		{
			get 
			{ 
				// There is no setter here. Font settings are changed through the returned
				// IWorkbookFont.
				return Implementation.Font; 
			}
		}
		#endregion //Font

		#region FormatString

		/// <summary>
		/// Gets or sets the value that represents the built-in or imported format descriptor for this range of cell(s).
		/// </summary>
		public string FormatString
		{
			get
			{
				return this.Implementation.FormatString;
			}
			set
			{
				this.Implementation.FormatString = value;
			}
		}
		#endregion //FormatString

		#region Indent
		/// <summary>
		/// Gets or sets the indent level.
		/// </summary>
		public int Indent
		{
			get { return Implementation.Indent; }
			set { Implementation.Indent = value; }
		}
		#endregion //Indent

		#region Locked
		/// <summary>
		/// Gets or sets the default lock protection state.
		/// </summary>
		public ExcelDefaultableBoolean Locked
		{
			get { return this.Implementation.Locked; }
			set { this.Implementation.Locked = value; }
		}
		#endregion //Locked

		#region Rotation
		/// <summary>
		/// Gets or sets the cell text flow; orientation direction.
		/// </summary>
		public int Rotation
		{
			get { return Implementation.Rotation; }
			set { Implementation.Rotation = value; }
		}
		#endregion //Rotation		

		#region ShrinkToFit
		/// <summary>
		/// Gets or sets the shrink to fit flag.
		/// </summary>
		public ExcelDefaultableBoolean ShrinkToFit
		{
			get { return Implementation.ShrinkToFit; }
			set { Implementation.ShrinkToFit = value; }
		}
		#endregion //ShrinkToFit
		#region Style

		/// <summary>
		/// Gets or sets the cell style for this range.
		/// </summary>
		/// <remarks>
		/// See <see cref="Workbook.Styles"/> for more information.
		/// </remarks>
		public WorkbookStyle Style
		{
			get { return this.Implementation.Style; }
			set { this.Implementation.Style = value; }
		}
		#endregion //Style

		#region VerticalAlignment

		/// <summary>
		/// Gets or sets the default vertical alignment within a cell.
		/// </summary>
		public VerticalCellAlignment VerticalAlignment
		{
			get
			{
				return this.Implementation.VerticalAlignment;
			}
			set
			{
				this.Implementation.VerticalAlignment = value;
			}
		}
		#endregion // VerticalAlignment
		#region WrapText
		/// <summary>
		/// Gets or sets wrap text (multiline) flag.
		/// </summary>
		public ExcelDefaultableBoolean WrapText
		{
			get { return this.Implementation.WrapText; }
			set { this.Implementation.WrapText = value; }
		}
		#endregion //WrapText

		#endregion //Public

		#region Internal
		#region Implementation

		internal Infragistics.Controls.Grids.Core.SpreadsheetCellRangeFormat Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Implementation
		#endregion //Internal

		#region IWidgetExternalObject interface members
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}
		#endregion

		#endregion // Properties

		#region Methods

		#region Public

		#region SetBorders
		/// <summary>
		/// Sets style's border information.
		/// </summary>
		/// <param name="borders">Borders type to be modified.</param>
		/// <param name="borderColor">The border color.</param>
		/// <param name="borderStyle">The border line style.</param>
		public void SetBorders(SpreadsheetCellRangeBorders borders, WorkbookColorInfo borderColor, CellBorderLineStyle borderStyle)
		{
			// The public borders enum is cast to the core enum by numeric value, so both enums
			// must keep the same members and values.
			this.Implementation.SetBorders((Infragistics.Controls.Grids.Core.SpreadsheetCellRangeBorders)borders, borderColor, borderStyle);
		}
		#endregion //SetBorders

		#endregion //Public

		#region Internal

		#region OnImplementation_PropertyChangedImpl

		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			// The notification for the property being set through SetInnerProperty is dropped. Any
			// other raises PropertyChanged under the same name.
			if (e.PropertyName == this._innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		#endregion
		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			// Every name from the implementation is forwarded unfiltered, including null or empty.
			this.OnImplementation_PropertyChangedInternal(propertyName);
		}

		void OnImplementation_PropertyChangedInternal(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
		}
		#endregion
		#region SetInnerProperty
		/// <summary>
		/// Marks propertyName as being set while the setter runs. The finally block restores the
		/// previous mark even when the setter throws.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : SpreadsheetCellRangeFormat
		{
			// The casts reach the private field through SetCellRangeFormat's own type, from which
			// T derives.
			var oldInner = ((SpreadsheetCellRangeFormat)d)._innerPropertyBeingSet;
			((SpreadsheetCellRangeFormat)d)._innerPropertyBeingSet = propertyName;
			try
			{
				setter(d, newValue);
			}
			finally
			{
				((SpreadsheetCellRangeFormat)d)._innerPropertyBeingSet = oldInner;
			}
		}
		#endregion

		#endregion //Internal

		#endregion //Methods		
	}
}
