using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Reflection.Emit;

using Infragistics.Olap.FlatData;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.CalcEngine;

namespace Infragistics.Olap.Excel
   {
    /// <summary>
    /// Class which encapsulates Excel data connection settings.
    /// </summary>
    public class ExcelDataConnectionSettings
		: IFlatDataConnectionSettings
	{
		#region Members
		private const string	ExcelDynamicDataTypeName		= "ExcelData";
		private const string	ExcelDynamicDataAssemblyName	= "ExcelData";
        private const string    DataFormatStringPropertyName    = "DataFormatString";

		Stream _fileStream;
		IEnumerable _itemsSource;
		BackgroundWorker _backgroundWorker;
		Workbook _excelWorkbook;
		bool _reloadPending;
        static readonly Dictionary<string,string> CustomExcelToSystemFormats               = new Dictionary<string,string>();
        static readonly Dictionary<string,string> ExcelToSystemFormats                     = new Dictionary<string,string>();
        static readonly Dictionary<string,string> CustomExcelDateTimeToSystemFormats       = new Dictionary<string,string>();
        static readonly Dictionary<string,string> ExcelDateTimeToSystemFormats             = new Dictionary<string,string>();

		#endregion // Members

		#region IDataConnectionSettings Members
		/// <summary>
		/// Occurs when items source is changed.
		/// </summary>
		public event EventHandler<ItemsSourceChangedEventArgs> ItemsSourceChanged;

		/// <summary>
		/// Gets items source.
		/// </summary>
		public IEnumerable ItemsSource
		{
			get
			{
				return _itemsSource;
			}
		}
		#endregion

		#region Public Methods

        /// <summary>
        /// Adds Excel cell format string to system value format string mapping - for example "[$-F800]dddd\\,\\ mmmm\\ dd\\,\\ yyyy" = "dddd\\,\\ MMMM\\ dd\\,\\ yyyy"
        /// Note that by default common Excel format strings are already mapped
        /// </summary>
        /// <param name="excelCellFormat">Excel Cell Format String</param>
        /// <param name="systemValueFormat">.NET parsable value format string</param>
        public static void AddExcelCellFormatMapping(string excelCellFormat, string systemValueFormat)
        {
            // Adding an existing key replaces its value instead of throwing.
            if (DoesMappingExist(CustomExcelToSystemFormats, excelCellFormat))
            {
                CustomExcelToSystemFormats[excelCellFormat] = systemValueFormat;
            }
            else
            {
                CustomExcelToSystemFormats.Add(excelCellFormat, systemValueFormat);
            }
        }

        /// <summary>
        /// Adds Excel DateTime cell format string to system value format string mapping - for example "[$-F800]dddd\\,\\ mmmm\\ dd\\,\\ yyyy" = "dddd\\,\\ MMMM\\ dd\\,\\ yyyy"
        /// Note that by default common Excel DateTime format strings are already mapped
        /// Note that you should specify what is a date time cell format when DateTime values are saved in Excel
        /// As a rule of thumb you should always specify implicit mappings for standard date time formats
        /// </summary>
        /// <param name="excelCellFormat">Excel Cell Format String</param>
        /// <param name="systemValueFormat">.NET parsable DateTime value format string</param>
        public static void AddExcelDateTimeCellFormatMapping(string excelCellFormat, string systemValueFormat)
        {
            // Adding an existing key replaces its value instead of throwing.
            if (DoesMappingExist(CustomExcelDateTimeToSystemFormats, excelCellFormat))
            {
                CustomExcelDateTimeToSystemFormats[excelCellFormat] = systemValueFormat;
            }
            else
            {
                CustomExcelDateTimeToSystemFormats.Add(excelCellFormat, systemValueFormat);
            }
        }

        /// <summary>
        /// Gets the .NET parsable value format string, that is mapped to the Excel cell format
        /// </summary>
        /// <param name="excelCellFormat">Excel Cell format value</param>
        /// <returns>.NET parsable value format string</returns>
        public static string GetValueFormat(string excelCellFormat)
        {
            string result;
            // Custom mappings are checked first, so they override the built-in ones for the same
            // spreadsheet format.
            if (!TryGetMappedValueFormat(CustomExcelToSystemFormats, excelCellFormat, out result))
            {
                TryGetMappedValueFormat(ExcelToSystemFormats, excelCellFormat, out result);
            }
            // An unmapped format yields an empty string, never null. Callers treat empty as "no
            // format".
            return result ?? string.Empty;
        }

        /// <summary>
        /// Gets the .NET parsable value format string, that is mapped to the ExcelDateTime cell format
        /// </summary>
        /// <param name="excelCellDateTimeFormat">Excel DateTime Cell format value</param>
        /// <returns>.NET parsable DateTime value format string</returns>
        public static string GetDateTimeValueFormat(string excelCellDateTimeFormat)
        {
            string result;
            // Custom date mappings are checked first, so they override the built-in date formats.
            if (!TryGetMappedValueFormat(CustomExcelDateTimeToSystemFormats, excelCellDateTimeFormat, out result))
            {
                TryGetMappedValueFormat(ExcelDateTimeToSystemFormats, excelCellDateTimeFormat, out result);
            }
            // An empty result means the format is not a date format; BuildFlatData relies on this
            // to keep double columns as numbers.
            return result ?? string.Empty;
        }

        /// <summary>
        /// Removes the Excel cell format string to system value format string mapping
        /// </summary>
        /// <param name="excelCellFormat">Excel Cell format string to be removed</param>
        public static void RemoveExcelCellFormatMapping(string excelCellFormat)
        {
            // Only custom mappings can be removed; the built-in ones stay.
            if (DoesMappingExist(CustomExcelToSystemFormats, excelCellFormat))
            {
                CustomExcelToSystemFormats.Remove(excelCellFormat);
            }
        }

        /// <summary>
        /// Removes the Excel date time cell format string to system value format string mapping
        /// </summary>
        /// <param name="excelCellFormat">Excel Cell format string to be removed</param>
        public static void RemoveExcelDateTimeCellFormatMapping(string excelCellFormat)
        {
            // Only custom date mappings can be removed; the built-in ones stay.
            if (DoesMappingExist(CustomExcelDateTimeToSystemFormats, excelCellFormat))
            {
                CustomExcelDateTimeToSystemFormats.Remove(excelCellFormat);
            }
        }
		#endregion

		#region Private Methods

		/// <summary>
		/// Raises ItemsSourceChanged event.
		/// </summary>
		protected virtual void OnItemsSourceChanged()
		{
			if (ItemsSourceChanged != null)
			{
				ItemsSourceChanged(this, new ItemsSourceChangedEventArgs(_itemsSource));
			}
		}

		private void CreateData()
		{
            // The worker is created once and reused for every load, so the handlers are attached
            // only once.
            if (_backgroundWorker == null)
            {
                _backgroundWorker = new BackgroundWorker
                {
                    WorkerSupportsCancellation = false,
                    WorkerReportsProgress = false
                };                
                _backgroundWorker.DoWork += DoWork;
                _backgroundWorker.RunWorkerCompleted += RunWorkerCompleted;
            }
            // A load requested while the worker is still busy is started when the current one
            // completes.
            if (_backgroundWorker.IsBusy)
            {
                _reloadPending = true;
                return;
            }
            _backgroundWorker.RunWorkerAsync(_excelWorkbook);
		}

        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_reloadPending)
            {
                _reloadPending = false;
                _backgroundWorker.RunWorkerAsync(_excelWorkbook);
                return;
            }
            // This rethrows a worker failure on the thread that handles completion, instead of
            // dropping it silently.
            if (e.Error != null)
            {
                throw e.Error;
            }
            if (e.Cancelled)
            {
                return;
            }
            // A null Result, from a workbook with no worksheets, sets ItemsSource to null and
            // still raises ItemsSourceChanged.
            _itemsSource = e.Result as IEnumerable;
            OnItemsSourceChanged();
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // An empty workbook leaves Result unset.
            var workbook = (Workbook) e.Argument;
            if (workbook.Worksheets.Count > 0)
            {
                // A missing or empty WorksheetName falls back to WorksheetIndex, which must be a
                // valid index.
                var worksheet = String.IsNullOrEmpty(WorksheetName) || !workbook.Worksheets.Exists(WorksheetName) ?
                    workbook.Worksheets[WorksheetIndex] : workbook.Worksheets[WorksheetName];
                e.Result = BuildFlatData(worksheet);
            }
        }

		private IEnumerable BuildFlatData(Worksheet worksheet)
		{
			var propertyDescriptors = new List<DynamicTypePropertyInfo>();
			// The generated type is named from GeneratedTypeName, or "ExcelData" when that is
			// empty.
			var typeName = GeneratedTypeName;
			if (String.IsNullOrEmpty(typeName))
			{
				typeName = ExcelDynamicDataTypeName;
			}
            var typeGenerator = new DynamicTypeBuilder()
            {
                DynamicAssemblyName = ExcelDynamicDataAssemblyName,
                DynamicTypeName = typeName,
            };
			
			// Row 0 is the header: its cell values become property names, and data rows start at
			// index 1.
			WorksheetRow headerRow = (worksheet.Rows as WorksheetRowCollection)[0];
			var columnIndexToNameMap = new Dictionary<int, string>();

			Infragistics.Documents.Excel.WorksheetRowCollection rows = worksheet.Rows;
			Infragistics.Documents.Excel.WorksheetCellCollection cells = headerRow.Cells;
			if (cells != null)
			{
				for (int columnIndex = 0; columnIndex < cells.Count; columnIndex++)
				{
					if (worksheet.Rows[0].Cells[columnIndex].Value == null)
					{
						continue;
					}
					WorksheetCell cell = null;
					Type newPropertyType  = null;
					// A column's type comes from the first non-null cell below the header. Later
					// cells of another type in the same column are left unset on the
					// property.
					for (int rowIndex = 1; rowIndex < rows.Count; rowIndex++)
					{
						cell = worksheet.Rows[rowIndex].Cells[columnIndex];
						if (cell.Value != null)
						{
							newPropertyType = cell.Value.GetType();
							break;
						}
					}

					if (newPropertyType == null)
					{
						newPropertyType = typeof(object);
					}

                    var formatString = String.Empty;
                    var valueFormat = String.Empty;

                    // After the scan, cell is the first non-null data cell, or else the last cell
                    // scanned. With only a header row it stays null and the format stays empty.
                    if (cell != null)
                    {
                        if (!String.IsNullOrEmpty(cell.CellFormat.FormatString))
                        {
                            formatString = cell.CellFormat.FormatString;
                        }
                        valueFormat = GetValueFormat(formatString);
                        // Spreadsheet dates are stored as doubles. A double column becomes
                        // DateTime only when its format string has a date mapping, so a plain
                        // number column stays double.
                        if (newPropertyType == typeof(double))
                        {
                            var valueDateTimeFormat = GetDateTimeValueFormat(formatString);
                            if (valueDateTimeFormat != String.Empty)
                            {
                                var excelDate = (double) cell.Value;
                                var dateTime = ExcelCalcValue.ExcelDateToDateTime(worksheet.Workbook, excelDate);
                                if (dateTime != null)
                                {
                                    newPropertyType = typeof (DateTime);
                                    valueFormat = valueDateTimeFormat;
                                }
                            }
                        }
                    }

			        // Each property carries a DisplayFormatAttribute whose DataFormatString is the
			        // mapped .NET format, or empty when no mapping exists.
			        var data = new DynamicCustomAttributeBuilder(typeof(DisplayFormatAttribute));
			        data.NamedProperties = new [] {DataFormatStringPropertyName};
			        data.NamedPropertiesValues = new object[] { valueFormat };

			        var newProperty = new DynamicTypePropertyInfo
			                              {
			                                  PropertyName = (worksheet.Rows[0].Cells[columnIndex].Value).ToString(),
			                                  PropertyType = newPropertyType
			                              };
                    newProperty.DynamicCustomAttributeBuilders.Add(data);

					propertyDescriptors.Add(newProperty);					
					columnIndexToNameMap.Add(columnIndex, newProperty.PropertyName);
				}
			}

		    var type = typeGenerator.GenerateType(propertyDescriptors);
            var result = (System.Collections.IList) Activator.CreateInstance(
                typeof (List<>).MakeGenericType(new[] {type}));

			for (int rowIndex = 1; rowIndex < rows.Count; rowIndex++)
			{
				var dynObject = Activator.CreateInstance(type);
				// Data rows are read only for the columns that have a header value. Other cells
				// are ignored.
				foreach (var columnIndex in columnIndexToNameMap.Keys)
				{
					var value = worksheet.Rows[rowIndex].Cells[columnIndex].Value;
					var propName = columnIndexToNameMap[columnIndex];
				    var prop = type.GetProperty(propName);
				    if (prop != null)
				    {
                        // The values for date columns are still doubles in the sheet, so each one
                        // is converted the same way as the sample cell before assignment.
                        if (value != null && prop.PropertyType == typeof(DateTime) && value.GetType() == typeof(double))
                        {
                            value = ExcelCalcValue.ExcelDateToDateTime(worksheet.Workbook, (double) value);
                        }
                        if (value == null || prop.PropertyType.IsInstanceOfType(value))
                        {
                            prop.SetValue(dynObject, value, null);
                        }
				    }
				}
                result.Add(dynObject);
			}

			return result;
		}
        #endregion

		#region IDataConnectionSettings Members

        /// <summary>
        /// Gets or sets the stream of the Excel file.
        /// </summary>
		public Stream FileStream 
		{
			get 
			{
				return _fileStream;
			}
			set
			{
				// Assigning the same stream again does nothing. A new stream loads the workbook
				// synchronously here, and only the row building runs in the background.
				if (_fileStream != value)
				{
					_fileStream = value;
				    _excelWorkbook = Workbook.Load(_fileStream);					
					CreateData();
				}
			}
		}

        /// <summary>
        /// Gets or sets a value of worksheet name.
        /// </summary>
        public string WorksheetName
        {
            set;
            get;
        }

        /// <summary>
        /// Gets or sets a value of worksheet index.
        /// </summary>
        public int WorksheetIndex
        {
            set;
            get;
        }

        /// <summary>
        /// Gets or sets a value which represents generated type name.
        /// </summary>
		public string GeneratedTypeName
		{
			get;
			set;
		}
		#endregion

        #region Private Methods

        /// <summary>
        /// The dictionaries use ordinal, case-sensitive keys, so a format must match exactly. A
        /// null key throws.
        /// </summary>
        private static bool TryGetMappedValueFormat(Dictionary<string, string> formatMappings, string excelCellFormat,
                                                    out string systemValueFormat)
        {
            return formatMappings.TryGetValue(excelCellFormat, out systemValueFormat);
        }

        private static bool DoesMappingExist(Dictionary<string, string> source, string excelCellFormat)
        {
            string value;
            return
                source.TryGetValue(excelCellFormat, out value);
        }

        #endregion

        #region Static Constructor (initialize static containers)

        /// <summary>
        /// This registers compositions so that analysis views, data providers, filter views and
        /// measure views can resolve this settings type. It then fills the built-in format tables.
        /// </summary>
        static ExcelDataConnectionSettings()
        {
            var composition = new OlapComposition();
            composition.AddOlapPart<FlatDataSource>(typeof(IDataProvider));
            composition.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            composition.AddOlapPart<ExcelDataConnectionSettings>();
            OlapContainer<IOlapViewModel>.Instance.Register(typeof(ExcelDataConnectionSettings), composition);

            composition = new OlapComposition();
            composition.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            composition.AddOlapPart<ExcelDataConnectionSettings>();
            OlapContainer<IDataProvider>.Instance.Register(typeof(ExcelDataConnectionSettings), composition);

            composition = new OlapComposition();
            composition.AddOlapPart<FlatDataFilterViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(Data.ICube), typeof(Data.IHierarchy));
            composition.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            composition.AddOlapPart<ExcelDataConnectionSettings>();
            composition.AddOlapPart<Data.Base.Cube>();
            composition.AddOlapPart<Data.Base.Hierarchy>();
            OlapContainer<IFilterViewModel>.Instance.Register(typeof(ExcelDataConnectionSettings), composition);

            composition = new OlapComposition();
            composition.AddOlapPart<BaseMeasureViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(Data.ICube), typeof(Data.IMeasure));
            composition.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            composition.AddOlapPart<ExcelDataConnectionSettings>();
            composition.AddOlapPart<Data.Base.Cube>();
            composition.AddOlapPart<Data.Base.Measure>();
            OlapContainer<IMeasureViewModel>.Instance.Register(typeof(ExcelDataConnectionSettings), composition);

            // "General" maps to an empty .NET format, so values are shown unformatted.
            ExcelToSystemFormats.Add("General", String.Empty);

            #region DateTime Formats

            // Spreadsheet month tokens (m, mmm, mmmm) become MM-style .NET tokens, because
            // lowercase m means minutes in .NET. For example "m/d/yy" becomes "M/d/yyyy".
            ExcelDateTimeToSystemFormats.Add("m/d/yy", "M/d/yyyy");
            ExcelDateTimeToSystemFormats.Add("[$-F800]dddd\\,\\ mmmm\\ dd\\,\\ yyyy", "dddd\\,\\ MMMM\\ dd\\,\\ yyyy");
            ExcelDateTimeToSystemFormats.Add("m/d;@", "M/d");
            ExcelDateTimeToSystemFormats.Add("m/d/yy;@", "M/d/yy");
            ExcelDateTimeToSystemFormats.Add("mm/dd/yy;@", "MM/dd/yy");
            ExcelDateTimeToSystemFormats.Add("[$-409]d\\-mmm;@", "d\\-MMM");
            ExcelDateTimeToSystemFormats.Add("[$-409]d\\-mmm\\-yy;@", "d\\-MMM\\-yy");
            ExcelDateTimeToSystemFormats.Add("[$-409]dd\\-mmm\\-yy;@", "dd\\-MMM\\-yy");
            ExcelDateTimeToSystemFormats.Add("[$-409]mmm\\-yy;@", "MMM\\-yy");
            ExcelDateTimeToSystemFormats.Add("[$-409]mmmm\\-yy;@", "MMMM\\-yy");
            ExcelDateTimeToSystemFormats.Add("[$-409]mmmm\\ d\\,\\ yyyy;@", "MMMM\\ d\\,\\ yyyy");
            // This maps "h:mm AM/PM" to "h:mm" with no AM/PM designator, while the 24-hour format
            // below maps to "H:mm".
            ExcelDateTimeToSystemFormats.Add("[$-409]m/d/yy\\ h:mm\\ AM/PM;@", "M/d/yy\\ h:mm");
            ExcelDateTimeToSystemFormats.Add("m/d/yy\\ h:mm;@", "M/d/yy\\ H:mm");
            // Here "mmmmm" (five m's) maps to the full month name "MMMM".
            ExcelDateTimeToSystemFormats.Add("[$-409]mmmmm;@", "MMMM");
            ExcelDateTimeToSystemFormats.Add("[$-409]mmmmm\\-yy;@", "MMMM\\-yy");
            ExcelDateTimeToSystemFormats.Add("m/d/yyyy;@", "M/d/yyyy");
            ExcelDateTimeToSystemFormats.Add("[$-409]d\\-mmm\\-yyyy;@", "d\\-MMM\\-yyyy");
            #endregion
        }
        #endregion
       }
}
