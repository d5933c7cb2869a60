/*
 * Moves a workbook's content into and out of a data object for clipboard copy, paste and
 * drag-drop. WorkbookDataObjectManager fixes an ordered list of serialization providers when it is
 * constructed. To copy, it builds a save context, lets each provider that has save formats write
 * into the data object, and then raises Copying. To paste, it asks the providers in order for a
 * preferred format, raises Pasting (whose handler may replace the data object or the format), and
 * hands the context to the first provider that loads that format. Exceptions from building the
 * context, from clipboard access and from loading are reported through Error, and the call returns
 * false or null. The remaining classes carry data between these steps.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Helpers;
using Infragistics.Documents.Core;
using System.Linq;

namespace Infragistics.Controls.Grids.Core
{
	#region WorkbookDataObjectManager Class

	/// <summary>
	/// A class that handles the details of working with a <see cref="Workbook"/> and its information in a <see cref="IDataObject"/>
	/// ready to be copied to the clipboard or an object that was set on the clipboard.
	/// </summary>
	internal class WorkbookDataObjectManager
	{
		#region Member Variables

		/// <summary>
		/// Order matters: GetPreferredLoadFormat and GetProvider both return the first match, so
		/// earlier providers win.
		/// </summary>
		private IList<WorkbookSerializationProviderBase> _providers;

		#endregion // Member Variables

		#region Constructor

		internal WorkbookDataObjectManager( Workbook workbook )
		{
			CoreUtilities.ValidateNotNull( workbook, "workbook" );
			this.Workbook = workbook;

			_providers = new List<WorkbookSerializationProviderBase>( );
			// The native provider is added only when both the load and save functions for the
			// workbook's current format family are registered. BIFF8 needs only its load function.
			// TSV and CSV are always added, last.
			if ( ( Utilities.Is2003Format( workbook.CurrentFormat ) ) ? ( Workbook._LoadBIFF8Func != null && Workbook._SaveBIFF8Func != null ) : ( Workbook._LoadXLSXFunc != null && Workbook._SaveXLSXFunc != null ) )
				_providers.Add( new IGExcelSerializationProvider( ) );
			if ( Workbook._LoadBIFF8Func != null )
				_providers.Add( new BIFF8SerializationProvider( ) );
			_providers.Add( new TSVWorkbookSerializationProvider( ) );
			_providers.Add( new CSVWorkbookSerializationProvider( ) );
		}

		#endregion // Constructor

		#region Events

		/// <summary>
		/// SettingData is raised at most once per format per copy, because the save context caches
		/// each answer.
		/// </summary>
		internal event EventHandler<WorkbookDataObjectSettingDataEventArgs> SettingData;
		internal event EventHandler<WorkbookDataObjectPastingEventArgs> Pasting;
		internal event EventHandler<WorkbookDataObjectCopyingEventArgs> Copying;
		internal event EventHandler<EventArgs> BeforeCopying;
		internal event EventHandler<WorkbookSerializationErrorEventArgs> Error;

		#endregion // Events

		#region Properties

		public Workbook Workbook { get; private set; }

		#endregion // Properties

		#region Methods

		#region Non-Public

		#region CreateDataObject

		/// <summary>
		/// Raises BeforeCopying before the save context is built, so handlers can act before the
		/// selection and tab-selected sheets are read.
		/// </summary>
		private IDataObject CreateDataObject( bool isDragDrop, Func< bool > shouldProcessLargeCellCount )
		{
			var dataObject = ClipboardHelper.CreateDataObject( );
			if ( dataObject == null )
				return null;

			var beforeCopyingHandler = this.BeforeCopying;
			if ( beforeCopyingHandler != null )
				beforeCopyingHandler( this, EventArgs.Empty );

			// Callers' callbacks are asked at most once per copy. The answer is cached, and a
			// non-null value also records that the question was asked.
			bool? processLargeCellCountResponse = SpreadsheetUtilities.NullBool;
			Func< bool > delayedShouldProcessLargeCellCount =
				( ) =>
				{
					if ( processLargeCellCountResponse == null )
						processLargeCellCountResponse = shouldProcessLargeCellCount( );
					return processLargeCellCountResponse.Value;
				};

			WorkbookDataObjectSaveContext context;
			try
			{
				context = new WorkbookDataObjectSaveContext( this.Workbook, dataObject, ( format ) => this.ShouldAddFormat( dataObject, format ), delayedShouldProcessLargeCellCount );
			}
			catch ( Exception exc )
			{
				this.RaiseSerializationError( isLoading: true, exception: exc );
				return null;
			}
			int count = 0;
			// A provider that returns false after the large-cell question was asked aborts the
			// whole copy. A provider that returns false without the question being asked is just
			// skipped.
			foreach ( var provider in _providers )
				if ( provider.SupportedSaveFormats.Count > 0 )
					if ( provider.Save( context ) )
						count += 1;
					else if ( processLargeCellCountResponse != null )
						return null;
			// If no provider saved anything, null is returned and Copying is never raised.
			if ( count == 0 )
				return null;

			{
				var ev = this.Copying;
				if ( ev != null )
				{
					var args = new WorkbookDataObjectCopyingEventArgs( dataObject, isDragDrop );
					ev( this, args );
					if ( args.Cancel )
						return null;
				}
			}
			return dataObject;
		}

		#endregion // CreateDataObject

		#region GetPreferredLoadFormat

		/// <summary>
		/// Returns the first non-null format in provider order, or null when no provider recognizes
		/// the data.
		/// </summary>
		private string GetPreferredLoadFormat( WorkbookDataObjectLoadContext context )
		{
			foreach ( var item in _providers )
			{
				var format = item.GetPreferredLoadFormat( context );
				if ( format != null )
					return format;
			}
			return null;
		}

		#endregion // GetPreferredLoadFormat

		#region GetProvider

		/// <summary>
		/// Returns the first provider listing the format among its load or save formats, depending
		/// on isLoading.
		/// </summary>
		private WorkbookSerializationProviderBase GetProvider( string format, bool isLoading )
		{
			foreach ( var item in _providers )
			{
				if ( ( isLoading ? item.SupportedLoadFormats : item.SupportedSaveFormats ).Contains( format ) )
				{
					return item;
				}
			}
			return null;
		}

		#endregion GetProvider

		#region RaiseSerializationError

		private void RaiseSerializationError( bool isLoading, Exception exception )
		{
			var ev = this.Error;
			if ( ev != null )
			{
				var args = new WorkbookSerializationErrorEventArgs( isLoading, exception );
				ev( this, args );
			}
		}

		#endregion // RaiseSerializationError

		#region ShouldAddFormat

		/// <summary>
		/// With no handlers every format is allowed; this path always reports isDragDrop as false.
		/// </summary>
		private bool ShouldAddFormat( IDataObject dataObject, string clipboardFormat )
		{
			var ev = this.SettingData;
			if ( ev != null )
			{
				var eventArgs = new WorkbookDataObjectSettingDataEventArgs( dataObject, clipboardFormat, isDragDrop: false );
				ev( this, eventArgs );
				return !eventArgs.Cancel;
			}
			return true;
		}

		#endregion // ShouldAddFormat

		#endregion Non-Public

		#region Internal

		/// <summary>
		/// Returns false when nothing was produced, when a handler cancelled, or when setting the
		/// clipboard throws.
		/// </summary>
		internal bool CopyToClipboard( Func< bool > shouldProcessLargeCellCount )
		{
			IDataObject dataObject = this.CreateDataObject( false, shouldProcessLargeCellCount);
			if ( dataObject == null )
				return false;

			try
			{
				return ClipboardHelper.SetDataObject( dataObject, copy: true );
			}
			catch ( Exception exc )
			{
				this.RaiseSerializationError( isLoading: false, exception: exc );
				return false;
			}
		}

		/// <summary>
		/// A cheap check against fixed format names that does not consult the providers.
		/// </summary>
		internal static bool HasAnyPasteFormat( IDataObject dataObject )
		{
			return dataObject != null && ( dataObject.GetDataPresent( DataFormats.Text )
				|| dataObject.GetDataPresent( DataFormats.UnicodeText )
				|| dataObject.GetDataPresent( DataFormats.StringFormat )
				|| dataObject.GetDataPresent( DataFormats.CommaSeparatedValue )
				|| dataObject.GetDataPresent( "IGExcel" )
				|| dataObject.GetDataPresent( "BIFF8" ) );
		}


		/// <summary>
		/// Reading the clipboard can throw; such a failure is reported as a loading error.
		/// </summary>
		internal bool PerformPaste( WorkbookSerializationLoadOptions loadOptions )
		{
			IDataObject dataObject;
			try
			{
				dataObject = ClipboardHelper.GetDataObject( );
			}
			catch ( Exception exc )
			{
				this.RaiseSerializationError( isLoading: true, exception: exc );
				return false;
			}
			return this.PerformPaste( loadOptions, dataObject );
		}


		/// <summary>
		/// In this method, dragDropTargetCell only decides IsDragDrop on the Pasting arguments.
		/// </summary>
		internal bool PerformPaste( WorkbookSerializationLoadOptions loadOptions, IDataObject dataObject, WorksheetCell dragDropTargetCell = null )
		{
			bool isDragDrop = dragDropTargetCell != null;
			if ( dataObject == null )
				return false;

			WorkbookDataObjectLoadContext context = new WorkbookDataObjectLoadContext( this.Workbook, dataObject, loadOptions );

			// Get the most appropriate format for the clipboard object.
			String preferredFormat = this.GetPreferredLoadFormat( context );
			if ( String.IsNullOrEmpty( preferredFormat ) )
				return false;
			context.Format = preferredFormat;

			// Fire Pasting.
			EventHandler<WorkbookDataObjectPastingEventArgs> ev = this.Pasting;
			if ( ev != null )
			{
				WorkbookDataObjectPastingEventArgs args = new WorkbookDataObjectPastingEventArgs( dataObject, preferredFormat, isDragDrop );
				ev( this, args );
				if ( args.Cancel )
					return false;

				// Handlers may swap the data object (its setter rejects null) and the format; both
				// are written back into the context before loading.
				dataObject = args.DataObject;
				if ( dataObject == null )
					return false;
				context.DataObject = dataObject;

				preferredFormat = args.FormatToApply;
				context.Format = preferredFormat;
			}

			// Perform the paste.
			if ( String.IsNullOrWhiteSpace( preferredFormat ) || ( !context.GetDataPresent( preferredFormat ) ) )
				return false;
			WorkbookSerializationProviderBase providerToUse = this.GetProvider( preferredFormat, isLoading: true );
			if ( providerToUse == null )
				return false;
			try
			{
				return providerToUse.Load( context );
			}
			catch ( Exception exc )
			{
				this.RaiseSerializationError( isLoading: true, exception: exc );
				return false;
			}
		}

		#endregion // Internal


		#endregion // Methods
	}

	#endregion // WorkbookDataObjectManager Class

	#region WorkbookDataObjectEventArgs Class
	/// <summary>
	/// Cancel lets a handler veto the operation that raised the event.
	/// </summary>
	internal abstract class WorkbookDataObjectEventArgs : EventArgs
	{
		#region Constructor

		internal WorkbookDataObjectEventArgs( bool isDragDrop )
		{
			this.IsDragDrop = isDragDrop;
		}

		#endregion // Constructor

		#region Properties

		public bool Cancel { get; set; }

		public bool IsDragDrop { get; private set; }

		#endregion // Properties
	}

	#endregion // WorkbookDataObjectEventArgs Class

	#region WorkbookDataObjectSettingDataEventArgs Class

	internal class WorkbookDataObjectSettingDataEventArgs : WorkbookDataObjectEventArgs
	{
		#region Constructor

		internal WorkbookDataObjectSettingDataEventArgs( IDataObject dataObject, string format, bool isDragDrop )
			: base( isDragDrop )
		{
			CoreUtilities.ValidateNotNull( dataObject, "dataObject" );
			CoreUtilities.ValidateNotNull( format, "format" );
			this.DataObject = dataObject;
			this.Format = format;
		}

		#endregion // Constructor

		#region Properties
		public IDataObject DataObject { get; private set; }

		public string Format { get; private set; }

		#endregion // Properties
	}

	#endregion // WorkbookDataObjectSettingDataEventArgs Class

	#region WorkbookDataObjectCopyingEventArgs Class

	internal class WorkbookDataObjectCopyingEventArgs : WorkbookDataObjectEventArgs
	{
		#region Constructor

		internal WorkbookDataObjectCopyingEventArgs( IDataObject dataObject, bool isDragDrop )
			: base( isDragDrop )
		{
			CoreUtilities.ValidateNotNull( dataObject, "dataObject" );
			this.DataObject = dataObject;
		}

		#endregion // Constructor

		#region Properties
		public IDataObject DataObject { get; private set; }

		#endregion // Properties
	}

	#endregion // WorkbookDataObjectCopyingEventArgs Class

	#region WorkbookDataObjectPastingEventArgs Class

	internal class WorkbookDataObjectPastingEventArgs : WorkbookDataObjectEventArgs
	{
		#region Member Variables

		private IDataObject _dataObject;
		private string _formatToApply;

		#endregion // Member Variables

		#region Constructors

		/// <summary>
		/// Unlike the setter, the constructor accepts null and does not check it.
		/// </summary>
		internal WorkbookDataObjectPastingEventArgs( IDataObject dataObject, string formatToApply, bool isDragDrop )
			: base( isDragDrop )
		{
			_dataObject = dataObject;
			_formatToApply = formatToApply;
		}

		#endregion // Constructors

		#region Properties

		#region Public

		public IDataObject DataObject
		{
			get
			{
				return _dataObject;
			}
			set
			{
				// Setting the same value is a no-op; an exception is thrown only when changing the
				// value to null.
				if ( _dataObject != value )
				{
					if ( value == null )
					{
						throw new ArgumentNullException( );
					}
					_dataObject = value;
				}
			}
		}

		public string FormatToApply
		{
			get
			{
				return _formatToApply;
			}
			set
			{
				_formatToApply = value;
			}
		}

		#endregion // Public

		#endregion // Properties
	}

	#endregion // WorkbookDataObjectPastingEventArgs Class

	#region WorkbookSerializationErrorEventArgs Class

	internal class WorkbookSerializationErrorEventArgs : EventArgs
	{
		#region Constructor

		internal WorkbookSerializationErrorEventArgs( bool isLoading, Exception exception )
		{
			this.IsLoading = isLoading;
			this.Exception = exception;
		}

		#endregion // Constructor

		#region Properties

		#region Public

		public Exception Exception { get; private set; }

		public bool IsLoading { get; private set; }

		#endregion // Public

		#endregion // Properties
	}

	#endregion // WorkbookSerializationErrorEventArgs Class

	#region WorkbookSerializationLoadException Class

	/// <summary>
	/// Carries a load error value; nothing in this class raises it.
	/// </summary>
	internal class WorkbookSerializationLoadException : Exception
	{
		#region Constructor

		internal WorkbookSerializationLoadException( WorkbookSerializationLoadError error )
		{
			Error = error;
		}

		#endregion // Constructor

		#region Properties

		#region Internal

		internal WorkbookSerializationLoadError Error { get; private set; }

		#endregion // Internal

		#endregion // Properties
	}

	#endregion // WorkbookSerializationLoadException Class

	#region WorkbookDataObjectSaveContext Class

	/// <summary>
	/// Collects what the providers need for one copy: the target data object, the tab-selected
	/// sheets, the active selection and the two caller callbacks.
	/// </summary>
	internal class WorkbookDataObjectSaveContext
	{
		#region Member Variables

		private IDataObject _dataObject;
		private Dictionary<string, bool> _formatResults;
		private readonly Func<string, bool> _shouldAddFormatCallback;
		private readonly Func<bool> _shouldProcessLargeCellCount;
		private readonly IList<Worksheet> _worksheetsToSave;
		private readonly IList<Sheet> _sheetsToSave;
		private readonly bool _hasColumnSelection;
		private readonly bool _hasRowSelection;
		internal readonly CellRegionMapBase CellRegionMap;

		#endregion // Member Variables

		#region Constructor

		internal WorkbookDataObjectSaveContext( Workbook workbook, IDataObject dataObject, Func<string, bool> shouldAddFormatCallback, Func<bool> shouldProcessLargeCellCount )
		{
			CoreUtilities.ValidateNotNull( workbook, "workbook" );
			this.Workbook = workbook;
			_shouldAddFormatCallback = shouldAddFormatCallback;
			_shouldProcessLargeCellCount = shouldProcessLargeCellCount;
			// The setter throws on null, so constructing with a null data object fails;
			// CreateDataObject catches that and raises Error.
			this.DataObject = dataObject;

			// Only tab-selected worksheets are included, and both lists hold the same worksheets
			// in the same order.
			var sheetsToSaveNonGeneric = new List<Sheet>( );
			var worksheetsToSaveNonGeneric = new List<Worksheet>( );
			foreach( var worksheet in workbook.Worksheets )
			{
				if( worksheet.IsTabSelected )
				{
					worksheetsToSaveNonGeneric.Add( worksheet );
					sheetsToSaveNonGeneric.Add( worksheet );
				}
			}
			_worksheetsToSave = new ReadOnlyCollection<Worksheet>( worksheetsToSaveNonGeneric );
			_sheetsToSave = new ReadOnlyCollection<Sheet>( sheetsToSaveNonGeneric );

			Worksheet activeWorksheet = workbook.WindowOptions.SelectedWorksheet;
			// When no selected worksheet is set, or it is not a worksheet, the first tab-selected
			// worksheet is used instead. With no tab-selected worksheets the map stays null and
			// both selection flags stay false.
			if( activeWorksheet == null || activeWorksheet.Type != SheetType.Worksheet )
				activeWorksheet = worksheetsToSaveNonGeneric.FirstOrDefault( );
			if( activeWorksheet != null )
			{
				// The selection is verified before it is read so GetSelection sees current data.
				activeWorksheet.DisplayOptions.VerifySelectionInfo( );
				var selection = activeWorksheet.DisplayOptions.Selection.GetSelection( activeWorksheet.DisplayOptions.ActivePane );
				if( selection != null )
				{
					// A single range uses the single-range map; any other count, including zero,
					// goes to the many-range map.
					if( selection.Ranges.Count == 1 )
						this.CellRegionMap = new CellRegionMapSingle( selection.Ranges[ 0 ] );
					else
						this.CellRegionMap = new CellRegionMapMany( selection.Ranges.ToArray( ) );

					// True when the one row span covers every row from 0 to the last, meaning
					// whole columns are selected. Example: with MaxCount 65536, a span of 0–65535
					// counts and 0–65534 does not.
					_hasColumnSelection = this.CellRegionMap.SourceRows.Length == 1 && this.CellRegionMap.SourceRows[ 0 ].Start == 0
					&& !( this.CellRegionMap.SourceRows[ 0 ].End < activeWorksheet.Rows.MaxCount - 1 );

					// The same test on columns: one span covering all columns means whole rows are
					// selected.
					_hasRowSelection = this.CellRegionMap.SourceColumns.Length == 1 && this.CellRegionMap.SourceColumns[ 0 ].Start == 0
					&& !( this.CellRegionMap.SourceColumns[ 0 ].End < activeWorksheet.Columns.MaxCount - 1 );
				}
			}
		}

		#endregion // Constructor

		#region Properties

		#region Internal

		internal IDataObject DataObject
		{
			get { return _dataObject; }
			private set
			{
				if( _dataObject != value )
				{
					if( value == null )
					{
						throw new ArgumentNullException( );
					}
					_dataObject = value;
				}
			}
		}
		#endregion // Internal

		#region Public

		public bool HasSelectedColumns
		{
			get { return _hasColumnSelection; }
		}

		public bool HasSelectedRows
		{
			get { return _hasRowSelection; }
		}

		public IList<Worksheet> Worksheets
		{
			get { return _worksheetsToSave; }
		}

		public IList<Sheet> Sheets
		{
			get { return _sheetsToSave; }
		}

		public Workbook Workbook { get; private set; }

		#endregion // Public

		#endregion // Properties

		#region Methods

		#region Public

		public void AddData( string format, object data )
		{
			_dataObject.SetData( format, data );
		}

		/// <summary>
		/// Each format's answer is cached, so the callback runs once per format. With no callback,
		/// every format is allowed and nothing is cached.
		/// </summary>
		public bool ShouldAddFormat( string format )
		{
			if( _shouldAddFormatCallback == null )
				return true;
			if( _formatResults == null )
				_formatResults = new Dictionary<string, bool>( );
			bool shouldAddFormat;
			if( !_formatResults.TryGetValue( format, out shouldAddFormat ) )
				shouldAddFormat = _formatResults[ format ] = _shouldAddFormatCallback( format );
			return shouldAddFormat;
		}

		public bool ShouldProcessLargeCellCount( )
		{
			// Returns false when there is no callback, so large copies are refused by default.
			return ( _shouldProcessLargeCellCount != null && _shouldProcessLargeCellCount( ) );
		}

		#endregion // Public

		#endregion // Methods
	}

	#endregion // WorkbookDataObjectSaveContext Class

	#region WorkbookSerializationLoadOptions Class

	internal class WorkbookSerializationLoadOptions
	{
		#region Constructor

		/// <summary>
		/// Defaults: load every category, 2 fixed decimal places, and fixed-decimal mode off.
		/// </summary>
		internal WorkbookSerializationLoadOptions( )
		{
			this.CategoriesToLoad = WorkbookSerializationLoadCategories.AllGroup;
			this.FixedDecimalPlaceCount = 2;
		}

		#endregion // Constructor

		#region Properties

		#region Public

		public WorkbookSerializationLoadCategories CategoriesToLoad { get; set; }

		public int FixedDecimalPlaceCount { get; set; }

		public bool IsFixedDecimalEnabled { get; set; }

		public LoadMathOperation MathOperation { get; set; }

		public bool SkipBlanks { get; set; }

		public Func<long, bool> ValidateSourceAction { get; set; }

		public Func<IList<Worksheet>, IList<WorksheetRegionAddress>, bool, bool> ValidateTargetAction { get; set; }

		#endregion // Public

		#endregion // Properties
	}

	#endregion // WorkbookSerializationLoadOptions Class
}
