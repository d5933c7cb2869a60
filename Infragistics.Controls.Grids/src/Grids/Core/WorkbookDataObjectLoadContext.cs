using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Documents.Excel;
using System.IO;

namespace Infragistics.Controls.Grids.Core
{
	#region WorkbookDataObjectLoadContext Class
	/// <summary>
	/// Contains the information used during a <see cref="DataObject"/> load operation.
	/// </summary>
	internal class WorkbookDataObjectLoadContext : ISpreadsheetEditInfo
	{
		#region Member Variables

		private IDataObject _dataObject;
		private WorkbookSerializationLoadOptions _loadOptions;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="WorkbookDataObjectLoadContext"/> class.
		/// </summary>
		/// <param name="workbook">The <see cref="Workbook"/> into which the existing clipboard contents is to be loaded.</param>
		/// <param name="dataObject">The <see cref="IDataObject"/> implementation that has the data to be copied from.</param>
		/// <param name="loadOptions">Settings that affect the behavior of the load operation and how validation is performed.</param>
		internal WorkbookDataObjectLoadContext(Workbook workbook, IDataObject dataObject, WorkbookSerializationLoadOptions loadOptions)
		{
			// The workbook is required, while the load options may be null and every option then
			// falls back to a default.
			CoreUtilities.ValidateNotNull(workbook, "workbook");
			
			this.Workbook = workbook;			
			this.DataObject = dataObject;

			_loadOptions = loadOptions;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the categories of state that should be copied when loading data into a worksheet.
		/// </summary>
		public WorkbookSerializationLoadCategories CategoriesToLoad
		{
			get 
			{
				// With no options, all categories load.
				if (_loadOptions == null)
					return WorkbookSerializationLoadCategories.AllGroup;

				return _loadOptions.CategoriesToLoad;
			}
		}

		/// <summary>
		/// Returns the object from which the data should be obtained.
		/// </summary>
		internal IDataObject DataObject
		{
			get { return _dataObject; }
			set
			{
				if (_dataObject != value)
				{
					// Setting the same instance again is skipped; a new value must not be null.
					if (value == null)
						throw new ArgumentNullException();
					
					_dataObject = value;
				}
			}
		}

		/// <summary>
		/// Returns the format of the data to be obtained from this object.
		/// </summary>
		internal string Format { get; set; }

		/// <summary>
		/// Indicates whether the selection consists of multiple cell ranges.
		/// </summary>
		public bool HasMultipleSelectedCellRanges
		{
			get
			{
				Worksheet selectedWorksheet = this.Workbook.WindowOptions.SelectedWorksheet;
				WorksheetDisplayOptions displayOptions = selectedWorksheet != null ? selectedWorksheet.DisplayOptions : null;

				if (displayOptions != null && displayOptions.HasSelection)
				{
					var selection = displayOptions.Selection.GetSelection(displayOptions.ActivePane);

					if (selection != null &&
						selection.Ranges.Count > 1)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Gets the math operation that will be applied to target cells when copying from a source.
		/// </summary>
		public LoadMathOperation MathOperation
		{
			get
			{ 
				if (_loadOptions == null)
					return LoadMathOperation.None;

				return _loadOptions.MathOperation;
			}
		}

		/// <summary>
		/// Gets whether blank source cells are skipped when applying copied values.
		/// </summary>
		public bool SkipBlanks
		{
			get
			{ 
				if (_loadOptions == null)
					return false;

				return _loadOptions.SkipBlanks;
			}
		}

		/// <summary>
		/// Returns the parent workbook.
		/// </summary>
		public Workbook Workbook { get; private set; }

		#endregion //Properties

		#region Methods

		#region Internal

		/// <summary>
		/// Forwards the call to IDataObject
		/// </summary>
		/// <param name="dataformat"></param>
		/// <returns></returns>
		internal object GetData(string dataformat)
		{
			return _dataObject.GetData(dataformat);
		}

		/// <summary>
		/// Returns the data for the specified format as a string. 
		/// </summary>
		/// <param name="format">The data format to convert to a string.</param>
		/// <returns>The data for the specified format as a string.</returns>
		public string GetDataAsString(string format)
		{
			// A stream is read to the end and disposed; empty text is returned as null, the same
			// as an absent format.
			object objData = (this.GetDataPresent(format)) ? this.GetData(format) : null;

			if (objData == null)
				return null;

			Stream dataStream = objData as Stream;
			string data = null;

			if (dataStream != null)
			{
				using (StreamReader reader = new StreamReader(dataStream))
				{
					data = reader.ReadToEnd();
				}
			}
			else
			{
				data = objData as string;
			}

			if (string.IsNullOrEmpty(data))
				return null;

			return data;
		}

		/// <summary>
		/// Forwards the call to IDataObject
		/// </summary>
		/// <param name="dataformat"></param>
		/// <returns></returns>
		internal bool GetDataPresent(string dataformat)
		{
			return _dataObject.GetDataPresent(dataformat);
		}

		#region OnError
		/// <summary>
		/// Always throws; callers that return after it never reach that return.
		/// </summary>
		internal void OnError(WorkbookSerializationLoadError error)
		{
			throw new WorkbookSerializationLoadException(error);
		}
		#endregion // OnError

		#region ValidateSource
		/// <summary>
		/// Invoked to validate source information prior to loading based on the requirements.
		/// </summary>
		/// <param name="numberOfCellsAffected">The number of cells that will be affected by the load.</param>
		/// <returns>false if the operation should be cancelled; otherwise true.</returns>
		internal bool ValidateSource(long numberOfCellsAffected)
		{
			var action = _loadOptions != null ? _loadOptions.ValidateSourceAction : null;

			// A missing validation callback allows the load.
			if (action != null && action(numberOfCellsAffected) == false)
				return false;

			return true;
		} 
		#endregion // ValidateSource

		#region ValidateTarget
		/// <summary>
		/// Invoked to validate target information prior to loading based on the requirements.
		/// </summary>
		/// <param name="targetWorksheets">The worksheets that will be loaded.</param>
		/// <param name="targetRanges">The ranges that will be loaded.</param>
		/// <param name="canPromptForPassword">Indicates whether the implementation is allowed to prompt the user for a password. When true, the user may be prompted.</param>
		/// <returns></returns>
		internal bool ValidateTarget(IList<Worksheet> targetWorksheets, IList<WorksheetRegionAddress> targetRanges, bool canPromptForPassword)
		{
			var action = _loadOptions != null ? _loadOptions.ValidateTargetAction : null;

			if (action != null && action(targetWorksheets, targetRanges, canPromptForPassword) == false)
				return false;

			return true;
		}
		#endregion // ValidateTarget

		#endregion //Internal

		#endregion //Methods

		#region ISpreadsheetEditInfo Members

		Workbook ISpreadsheetEditInfo.Workbook
		{
			get { return this.Workbook; }
		}

		bool ISpreadsheetEditInfo.IsFixedDecimalEnabled
		{
			get 
			{ 
				if (_loadOptions == null)
					return false;

				return _loadOptions.IsFixedDecimalEnabled;
			}
		}

		int ISpreadsheetEditInfo.FixedDecimalPlaceCount
		{
			get 
			{
				// With no options, the fixed-decimal place count is 2.
				if (_loadOptions == null)
					return 2;

				return _loadOptions.FixedDecimalPlaceCount;
			}
		}

		#endregion
	}
	#endregion // WorkbookDataObjectLoadContext Class
}
