using Infragistics.Documents.Excel.Serialization;
using System;
using System.Windows.Markup;
using System.ComponentModel;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Describes the display options for a document window.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Advanced )]
	[TypeConverter( typeof( ExpandableObjectConverter ) )]
	[ContentProperty( "" )]
	public abstract class WindowOptions : IChangeInfoContext, IWorkbookProvider, ISheetProvider, INotifyPropertyChanged, IRaisePropChangeEvent
	{
		#region Constants

		
		// id's for objects that can have a changeinfo
		private const int ResetID = 0;
		/// <summary>
		/// These IDs index _ChangeInfos. NextID sizes that array, so it must stay one greater than
		/// the highest ID.
		/// </summary>
		private const int ObjectDisplayStyleID = 1;
		private const int ScrollBarsID = 2;
		private const int SelectedSheetID = 3;
		private const int TabBarVisibleID = 4;
		private const int TabBarWidthID = 5;

		// the next id
		private const int NextID = 6;
		
		#endregion // Constants

		#region Member Variables

		private Workbook workbook;
		private ObjectDisplayStyle objectDisplayStyle = ObjectDisplayStyle.ShowAll;
		private ScrollBars scrollBars = ScrollBars.Both;
		private Sheet selectedSheet;
		private bool tabBarVisible = true;
		/// <summary>
		/// Default tab bar width; Reset restores it.
		/// </summary>
		internal const int defaultTabBarWidth = 600;
		private int tabBarWidth = defaultTabBarWidth;

		/// <summary>
		/// Static and built once, so every WindowOptions instance shares the same change
		/// descriptions.
		/// </summary>
		private static readonly ChangeInfo[] _ChangeInfos = CreateChangeInfos();

		#endregion Member Variables

		#region Constructor

		internal WindowOptions( Workbook workbook )
		{
			this.workbook = workbook;
		}

		#endregion Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
		/// Resets the workbook window options to default.
		/// </summary>
		public virtual void Reset()
		{
			// set our private member variables to their default
			this.objectDisplayStyle = ObjectDisplayStyle.ShowAll;
			this.scrollBars = ScrollBars.Both;
			this.tabBarVisible = true;
			this.tabBarWidth = defaultTabBarWidth;
			// When a null selection is not allowed, the first sheet is selected. This requires the
			// workbook to hold at least one sheet.
			if ( this.AllowNullSelectedSheet )
			{
				this.selectedSheet = null;
			}
			else
			{
				this.selectedSheet = this.workbook.Sheets[ 0 ];
			}

			// let the changeinfo know that a change has occurred
			( (ChangeInfo<WindowOptions, WindowOptions>)_ChangeInfos[ ResetID ] ).OnChange( this, this, this );
		}

		#endregion // Reset

		#endregion // Public Methods

		#region Internal Methods

		#region InitializeFrom
		/// <summary>
		/// Fields are written directly rather than through the change infos, so copying raises no
		/// change notification for them.
		/// </summary>
		internal void InitializeFrom(WindowOptions windowOptions, bool canCopySelectedWorksheet)
		{
			this.objectDisplayStyle = windowOptions.objectDisplayStyle;
			this.scrollBars = windowOptions.scrollBars;
			this.tabBarVisible = windowOptions.tabBarVisible;
			this.tabBarWidth = windowOptions.tabBarWidth;

			// When copying is not allowed, or the source has no selection, the current selection
			// stays as it is.
			if (canCopySelectedWorksheet && windowOptions.selectedSheet != null)
			{
				this.selectedSheet = windowOptions.selectedSheet;
				this.ResetSelection();
			}
		}

		/// <summary>
		/// Does nothing here; derived classes override it to clear selection state when the
		/// selected sheet changes.
		/// </summary>
		internal virtual void ResetSelection() { }
		#endregion // InitializeFrom

		/// <summary>
		/// Validation runs before any state changes, so a rejected value leaves the current
		/// selection untouched.
		/// </summary>
		internal void SetSelectedSheet(Sheet value, bool clearExistingSelection)
		{
			if ( selectedSheet != value )
			{
				if (value == null)
				{
					if (!this.AllowNullSelectedSheet)
						throw new ArgumentNullException( "value", Utilities.GetString( "LE_ArgumentNullException_SelectedWorksheet" ) );
				}
				else
				{
					if (value.Workbook != this.workbook)
						throw new ArgumentException(Utilities.GetString("LE_ArgumentException_SelectedWorksheetFromOtherWorkbook"), "value");

					// only visible worksheets can be selected
					DisplayOptionsBase otherDisplayOptions = this.GetDisplayOptionsForSheet(value);

					// A sheet with no display options skips the visibility check.
					if (null != otherDisplayOptions &&
						otherDisplayOptions.Visibility != WorksheetVisibility.Visible)
						throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_HiddenWorksheetCannotBeSelected"));
				}

				// The old sheet is captured before the update so that both the old and the new
				// sheet get OnSelectedChanged.
				Sheet oldSelectedWorksheet = this.selectedSheet;

				_ChangeInfos[SelectedSheetID].UpdateField<WindowOptions, Sheet>( this, ref this.selectedSheet, value );

				if (oldSelectedWorksheet != null)
					oldSelectedWorksheet.OnSelectedChanged();

				if (this.selectedSheet != null)
					this.selectedSheet.OnSelectedChanged();

				// The property setter always passes true; other internal callers can keep the
				// existing selection.
				if ( clearExistingSelection )
					ResetSelection();
			}
		}
		#endregion // Internal Methods

		#region Private Methods

		#region CreateChangeInfo

		/// <summary>
		/// Change infos are not undoable and need no permissions unless told otherwise.
		/// </summary>
		private static ChangeInfo CreateChangeInfo<TValue>(string name, Func<WindowOptions, TValue> getter, 
			Action<WindowOptions, TValue> setter,
			Action<WindowOptions, TValue> setterCore = null, 
			bool isUndoable = false, WorksheetPermissions permissionsRequired = WorksheetPermissions.None)
		{
			return new ChangeInfo<WindowOptions, TValue>(name, ExcelChangeAction.WindowOptions,
				getter, setter, setterCore, isUndoable, permissionsRequired);
		}

		#endregion // CreateChangeInfo

		#region CreateChangeInfos

		private static ChangeInfo[] CreateChangeInfos()
		{
			ChangeInfo[] changeinfos = new ChangeInfo[NextID];

			// Reset has no single field. Its getter returns the options object and its setter does
			// nothing, so the entry exists only to announce that a reset happened.
			ChangeInfo.PopulateArray(changeinfos, ResetID,
				CreateChangeInfo<WindowOptions>("Reset", 
				w => w, 
				(w,v) => {} ) );

			ChangeInfo.PopulateArray(changeinfos, ObjectDisplayStyleID,
				CreateChangeInfo<ObjectDisplayStyle>("ObjectDisplayStyle",
				w => w.ObjectDisplayStyle,
				(w,v) => w.ObjectDisplayStyle = v));

			ChangeInfo.PopulateArray(changeinfos, ScrollBarsID,
				CreateChangeInfo<ScrollBars>("ScrollBars",
				w => w.ScrollBars,
				(w,v) => w.ScrollBars = v));

			ChangeInfo.PopulateArray(changeinfos, SelectedSheetID,
				CreateChangeInfo<Sheet>("SelectedSheet",
				w => w.SelectedSheet,
				(w,v) => w.SelectedSheet = v));

			ChangeInfo.PopulateArray(changeinfos, TabBarVisibleID,
				CreateChangeInfo<bool>("TabBarVisible",
				w => w.TabBarVisible,
				(w,v) => w.TabBarVisible = v));

			ChangeInfo.PopulateArray(changeinfos, TabBarWidthID,
				CreateChangeInfo<int>("TabBarWidth",
				w => w.TabBarWidth,
				(w,v) => w.TabBarWidth = v));

			return changeinfos;
		}

		#endregion // CreateChangeInfos

		#region RaisePropertyChanged

		private void RaisePropertyChanged( string propname )
		{
			// Nothing is built when no handler is attached. SelectedWorksheet is raised before
			// SelectedSheet.
			if ( PropertyChanged != null )
			{
				// SelectedWorksheet is derived from SelectedSheet
				// so raise notifications for both
				if (propname == "SelectedSheet")
					this.RaisePropertyChanged("SelectedWorksheet");

				PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( propname ) );
			}
		} 
		#endregion //RaisePropertyChanged

		#region VerifySelectedSheet

		/// <summary>
		/// May replace a selection that is no longer visible. It searches forward first, then
		/// backward, and writes the field directly, so no notification is raised. If no visible
		/// sheet is found, the current selection stays.
		/// </summary>
		private void VerifySelectedSheet()
		{
			if (this.selectedSheet != null)
			{
				var otherDisplayOptions = this.GetDisplayOptionsForSheet(this.selectedSheet);
				
				if (null != otherDisplayOptions &&
					otherDisplayOptions.Visibility != WorksheetVisibility.Visible)
				{
					int currentIndex = this.selectedSheet.SheetIndex;

					// A negative index together with an empty sheet collection means there is
					// nothing left to select.
					if (currentIndex < 0 && this.workbook.Sheets.Count == 0)
					{
						this.selectedSheet = null;
						return;
					}

					// find a visible one after the current selectedSheet
					for (int i = currentIndex + 1; i < this.workbook.Sheets.Count; i++)
					{
						var s = this.workbook.Sheets[i];
						otherDisplayOptions = this.GetDisplayOptionsForSheet(s);

						if (null == otherDisplayOptions || otherDisplayOptions.Visibility == WorksheetVisibility.Visible)
						{
							this.selectedSheet = s;
							return;
						}
					}

					// find a visible one before the current selectedSheet
					for (int i = currentIndex - 1; i >= 0; i--)
					{
						var s = this.workbook.Sheets[i];
						otherDisplayOptions = this.GetDisplayOptionsForSheet(s);

						if (null == otherDisplayOptions || otherDisplayOptions.Visibility == WorksheetVisibility.Visible)
						{
							this.selectedSheet = s;
							return;
						}
					}
				}
			}
		}
		#endregion // VerifySelectedSheet

		#endregion //Private Methods

		#endregion //Methods		

		#region Properties

		#region Public Properties

		#region ObjectDisplayStyle

		/// <summary>
		/// Gets or sets and object that determines objects are displayed.
		/// </summary>
		public ObjectDisplayStyle ObjectDisplayStyle
		{
			get
			{
				return this.objectDisplayStyle;
			}
			set
			{
				// If the value is a new value, and is one of the valid values
				if(this.objectDisplayStyle != value)
				{
					// The value is validated only when it differs from the current one.
					if(!Enum.IsDefined(typeof(ObjectDisplayStyle), value))
						throw new InvalidEnumArgumentException("value", (int)value, typeof(ObjectDisplayStyle));
					
					_ChangeInfos[ObjectDisplayStyleID].UpdateField<WindowOptions, ObjectDisplayStyle>( this, ref this.objectDisplayStyle, value );
				}
			}
		}

		#endregion //ObjectDisplayStyle

		#region ScrollBars

		/// <summary>
		/// Gets or sets a value that determines which scroll bars are to be displayed for the specified worksheet. 
		/// </summary>
		public ScrollBars ScrollBars
		{
			get
			{
				return this.scrollBars;
			}
			set
			{
				if(this.scrollBars != value)
				{
					if(!Enum.IsDefined(typeof(ScrollBars), value))
						throw new InvalidEnumArgumentException("value", (int)value, typeof(ScrollBars));

					_ChangeInfos[ScrollBarsID].UpdateField<WindowOptions, ScrollBars>( this, ref this.scrollBars, value );
				}
			}
		}

		#endregion //ScrollBars

		#region SelectedSheet
		/// <summary>
		/// Gets or sets the selected worksheet. If there are multiple displays of the <see cref="WorkbookView"/>, only the active view maintains this selection.
		/// </summary>
		/// <exception cref="ArgumentException">The value is not a sheet of the current workbook.</exception>
		/// <exception cref="ArgumentNullException">The value is null and a null selected sheet is not allowed.</exception> 
		/// <exception cref="InvalidOperationException">The value is not a visible sheet.</exception>
		/// <seealso cref="SelectedWorksheet"/>
		public Sheet SelectedSheet
		{
			get 
			{
				// Reading the property can change the stored selection.
				this.VerifySelectedSheet();
				return this.selectedSheet;
			}
			set { this.SetSelectedSheet(value, true); }
		}

		/// <summary>
		/// Returns the stored sheet without checking its visibility and without the fallback
		/// search.
		/// </summary>
		internal Sheet SelectedSheetInternal { get { return this.selectedSheet; } }
		#endregion // SelectedSheet

		#region SelectedWorksheet
		/// <summary>
		/// Gets or sets the selected worksheet. If there are multiple displays of the <see cref="WorkbookView"/>, only the active view maintains this selection.  
		/// This is same as the <see cref="SelectedSheet"/> if the selected sheet is of <see cref="Worksheet"/> sheet type.
		/// </summary>
		/// <exception cref="ArgumentException">The value is not a sheet of the current workbook.</exception>
		/// <exception cref="ArgumentNullException">The value is null and a null selected sheet is not allowed.</exception> 
		/// <exception cref="InvalidOperationException">The value is not a visible sheet.</exception>
		/// <seealso cref="SelectedSheet"/>
		public Worksheet SelectedWorksheet
		{
			get
			{
				// Null when the selected sheet is not a Worksheet, even though a sheet is
				// selected.
				return this.SelectedSheet as Worksheet;
			}
			set
			{
				// Goes through the SelectedSheet setter, so a null value follows the same null
				// rules.
				this.SelectedSheet = value;
			}
		}
		#endregion // SelectedWorksheet

		#region TabBarVisible
		/// <summary>
		/// Gets or sets a value indicating whether to display the worksheet tab bar.
		/// </summary>
		public bool TabBarVisible
		{
			get
			{
				return this.tabBarVisible;
			}
			set
			{
				if( value != this.tabBarVisible )
						_ChangeInfos[TabBarVisibleID].UpdateField<WindowOptions, bool>( this, ref this.tabBarVisible, value );
			}
		}

		#endregion //TabBarVisible

		#region TabBarWidth

		/// <summary>
		/// Gets or sets the relative width of the tab bar as a fraction of the width of the window. The value must be between 0 and 1000 inclusive.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">The value is less than zero or greater than 1000.</exception>
		public int TabBarWidth
		{
			get
			{
				return this.tabBarWidth;
			}
			set
			{
				if (this.tabBarWidth != value)
				{
					if(value < 0 || 1000 < value)
						throw Utilities.CreateArgumentOutOfRangeException("value",value,Utilities.GetString("LE_ArgumentOutOfRangeException_TabBarWidth"));
					
					_ChangeInfos[TabBarWidthID].UpdateField<WindowOptions, int>( this, ref this.tabBarWidth, value );
				}
			}
		}

		#endregion // TabBarWidth

		#endregion //Public Properties

		#region Internal Properties

		#region Workbook
		internal Workbook Workbook
		{
			get
			{
				return this.workbook;
			}
		} 
		#endregion // Workbook

		#endregion //Internal Properties

		#region Protected Properties

		#region AllowNullSelectedSheet
		/// <summary>
		/// Decided by each derived class; it governs both Reset and SetSelectedSheet.
		/// </summary>
		internal abstract bool AllowNullSelectedSheet { get; }
		#endregion // AllowNullSelectedSheet

		#endregion // Protected Properties

		#endregion //Properties

		#region GetDisplayOptionsForSheet

		internal abstract DisplayOptionsBase GetDisplayOptionsForSheet(Sheet sheet);

		#endregion // GetDisplayOptionsForSheet
	

		#region IChangeInfoContext Members

		object IChangeInfoContext.Source
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IWorkbookProvider Members

		Workbook IWorkbookProvider.Workbook
		{
			get
			{
				return this.Workbook;
			}
		}

		#endregion // IWorkbookProvider Members

		#region ISheetProvider Members

		Sheet ISheetProvider.Sheet
		{
			get
			{
				// These are workbook-level options and are not tied to any sheet.
				return null;
			}
		}

		#endregion // ISheetProvider Members
	
		#region IPropChangeInfo Members

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		void IRaisePropChangeEvent.RaisePropertyChanged(string property)
		{
			this.RaisePropertyChanged(property);
		}
		#endregion
	}

	#region ActiveCellChangedInfo
	/// <summary>
	/// A snapshot of the selected worksheet and its active cell, taken when the object is built and
	/// again on each Update.
	/// </summary>
	internal class ActiveCellChangedInfo
	{
		readonly Workbook _workbook;

		internal ActiveCellChangedInfo(Workbook workbook)
		{
			_workbook = workbook;

			this.Update();
		}

		internal void Update()
		{
			// Reads SelectedWorksheet, which can change the selection through VerifySelectedSheet.
			Worksheet worksheet = _workbook.WindowOptions.SelectedWorksheet;
			this.Worksheet = worksheet;

			if (worksheet == null)
			{
				// With no worksheet selected, the cell indexes are reported as 0, 0.
				this.RowIndex = this.ColumnIndex = 0;
			}
			else
			{
				var paneSelection = worksheet.DisplayOptions.Selection.GetSelection(worksheet.DisplayOptions.ActivePane);

				// A pane with no selection is reported as cell 0, 0 as well.
				this.RowIndex = null == paneSelection ? 0 : paneSelection.ActiveCell.RowIndex;
				this.ColumnIndex = null == paneSelection ? 0 : paneSelection.ActiveCell.ColumnIndex;
			}
		}

		public Worksheet Worksheet { get; private set; }

		public int RowIndex { get; private set; }

		public int ColumnIndex { get; private set; }
	} 
	#endregion	
}
