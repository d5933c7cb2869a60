using System;
using System.Resources;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// Contains version and feature name constants.
	/// </summary>
	internal static class FeatureInfo
	{
		#region Constants

		// Shared

		#region Version_9_2

		/// <summary>
		/// Version 9.2
		/// </summary>
		internal const string Version_9_2 = "9.2";

		/// <summary>
		/// CrossBand Grouping
		/// </summary>
		internal const string FeatureName_CrossBandGrouping = "CrossBandGrouping";

		/// <summary>
		/// IDataErrorInfo interface
		/// </summary>
		internal const string FeatureName_IDataErrorInfo = "IDataErrorInfo";

		/// <summary>
		/// Field Chooser
		/// </summary>
		internal const string FeatureName_FieldChooser = "FieldChooser";

		/// <summary>
		/// ClipboardSupport
		/// </summary>
		internal const string FeatureName_ClipboardSupport = "ClipboardSupport";

		/// <summary>
		/// DataValueChanged
		/// </summary>
		internal const string FeatureName_DataValueChangedEvent = "DataValueChanged";

		/// <summary>
		/// FieldSizing
		/// </summary>
		internal const string FeatureName_FieldSizing = "FieldSizing";

		/// <summary>
		/// RecordFixing
		/// </summary>
		internal const string FeatureName_RecordFixing = "RecordFixing";

		/// <summary>
		/// ExcelExporter
		/// </summary>
		internal const string FeatureName_ExcelExporter = "ExcelExporter";

		/// <summary>
		/// EnhancedGridView
		/// </summary>
		internal const string FeatureName_EnhancedGridView = "EnhancedGridView";

		#endregion //Version_9_2

		#region Version_10_1

		/// <summary>
		/// Version 10.1
		/// </summary>
		internal const string Version_10_1 = "10.1";

		/// <summary>
		/// TilesPanel
		/// </summary>
		internal const string FeatureName_TilesPanel = "TilesPanel";
		
		/// <summary>
		/// SpinButtons
		/// </summary>
		internal const string FeatureName_SpinButtons = "SpinButtons";

		/// <summary>
		/// Whole host of XamDockManager features
		/// </summary>
		internal const string FeatureName_MiscDockManagerFeatures_10_1 = "MiscDockManager_10_1";

		/// <summary>
		/// CardView
		/// </summary>
		internal const string FeatureName_CardView = "CardView";

		#endregion //Version_10_1

		#region Version_10_2

		/// <summary>
		/// Version 10.2
		/// </summary>
		internal const string Version_10_2 = "10.2";

		#endregion //Version_10_2

		#region Version_11_1

		/// <summary>
		/// Version 11.1
		/// </summary>
		internal const string Version_11_1 = "11.1";

		/// <summary>
		/// DatePicker
		/// </summary>
		internal const string FeatureName_DatePicker = "DatePicker";

		/// <summary>
		/// CompactMonthView
		/// </summary>
		internal const string FeatureName_CompactMonthView = "CompactMonthView";

		/// <summary>
		/// IGWord
		/// </summary>
		internal const string FeatureName_IGWord = "IGWord";

		/// <summary>
		/// WordWriter
		/// </summary>
		internal const string FeatureName_WordWriter = "WordWriter";

		/// <summary>
		/// ExchangeConnector
		/// </summary>
		internal const string FeatureName_ExchangeConnector = "ExchangeConnector";

		#endregion //Version_11_1

		#region Version_11_2

		/// <summary>
		/// Version 11.2
		/// </summary>
		internal const string Version_11_2 = "11.2";

		/// <summary>
		/// Excel Filtering
		/// </summary>
		internal const string FeatureName_ExcelFiltering = "ExcelFiltering";

		/// <summary>
		/// Excel Additions
		/// </summary>
		internal const string FeatureName_ExcelAdditions = "ExcelAdditions";

		/// <summary>
		/// Multi-Column Combo
		/// </summary>
		internal const string FeatureName_MultiColumnCombo = "MultiColumnCombo";
		
		/// <summary>
		/// ExcelShapesSupport
		/// </summary>
		internal const string FeatureName_ExcelShapesSupport = "ExcelShapesSupport";

		/// <summary>
		/// IGGrammar
		/// </summary>
		internal const string FeatureName_IGGrammar = "IGGrammer";

		#endregion //Version_11_2

		#region Version_12_1

		/// <summary>
		/// Version 12.1
		/// </summary>
		internal const string Version_12_1 = "12.1";

		/// <summary>
		/// ExcelTables
		/// </summary>
		internal const string FeatureName_ExcelTables = "ExcelTables";

		/// <summary>
		/// ExcelCellFormats
		/// </summary>
		internal const string FeatureName_ExcelCellFormats = "ExcelCellFormats";

		/// <summary>
		/// ExcelGetCellByName
		/// </summary>
		internal const string FeatureName_ExcelGetCellByName = "ExcelGetCellByName";

		#endregion //Version_12_1

		#region Version_12_2

		/// <summary>
		/// Version 12.2
		/// </summary>
		internal const string Version_12_2 = "12.2";

		/// <summary>
		/// XamGantt
		/// </summary>
		internal const string FeatureName_XamGantt = "XamGantt";

		internal const string SubFeatureName_Notifications = "Notifications";
		#endregion //Version_12_2

		#region Version_13_1

		/// <summary>
		/// Version 13.1
		/// </summary>
		internal const string Version_13_1 = "13.1";

		/// <summary>
		/// XamRibbonBackstage
		/// </summary>
		internal const string FeatureName_Backstage = "Backstage";

		#endregion //Version_13_1

		#region Version_13_2

		/// <summary>
		/// Version 13.2
		/// </summary>
		internal const string Version_13_2 = "13.2";

		/// <summary>
		/// XamRichTextEditor
		/// </summary>
		internal const string FeatureName_RichTextEditor = "RichTextEditor";

		/// <summary>
		/// XamRichTextEditor Word Document Adapters
		/// </summary>
		internal const string SubFeatureName_RichTextDocumentAdapters = "RichTextDocumentAdapters";

		/// <summary>
		/// XamRichTextEditor Word Document Theme Fonts
		/// </summary>
		internal const string SubFeatureName_RichTextThemeFonts = "RichTextThemeFonts";

		/// <summary>
		/// XamRichTextEditor Word Document Unsupported Content
		/// </summary>
		internal const string SubFeatureName_RichTextUnsupportedContent = "RichTextUnsupportedContent";

		/// <summary>
		/// ExcelHyperlinks
		/// </summary>
		internal const string FeatureName_ExcelHyperlinks = "ExcelHyperlinks";

		#endregion //Version_13_2

		#region Version_14_1

		/// <summary>
		/// Version 14.1
		/// </summary>
		internal const string Version_14_1 = "14.1";

		/// <summary>
		/// XamRibbonBackstage 2013
		/// </summary>
		internal const string FeatureName_Backstage_2013 = "Backstage_2013";

		/// <summary>
		/// Html Serialization
		/// </summary>
		internal const string FeatureName_HtmlSerialization = "HtmlSerialization";

		/// <summary>
		/// XamDataPresenter Record Numbering
		/// </summary>
		internal const string FeatureName_RecordNumbering = "RecordNumbering";

		/// <summary>
		/// XamDataPresenter SelectedDataItems
		/// </summary>
		internal const string FeatureName_SelectedDataItems = "SelectedDataItems";

		/// <summary>
		/// XamDataPresenter TabItemAreaToolbar
		/// </summary>
		internal const string FeatureName_TabItemAreaToolbar = "TabItemAreaToolbar";

		#endregion //Version_14_1

		#region Version_14_2

		/// <summary>
		/// Version 14.2
		/// </summary>
		internal const string Version_14_2 = "14.2";

		/// <summary>
		/// Customizable TabStop
		/// </summary>
		internal const string FeatureName_CustomizableTabStop = "CustomizableTabStop";

		/// <summary>
		/// Editor Specific Fields
		/// </summary>
		internal const string FeatureName_EditorSpecificFields = "EditorSpecificFields";

		/// <summary>
		/// ExcelProtection
		/// </summary>
		internal const string FeatureName_ExcelProtection = "ExcelProtection";

		#endregion //Version_14_2

		#region Version_15_1

		/// <summary>
		/// Version 15.1
		/// </summary>
		internal const string Version_15_1 = "15.1";

		/// <summary>
		/// TreeGrid
		/// </summary>
		internal const string FeatureName_TreeGrid = "TreeGrid";

		/// <summary>
		/// GridResizingArea
		/// </summary>
		internal const string FeatureName_GridResizingArea = "GridResizingArea";

		/// <summary>
		/// XamRichTextEditor BulletedLists
		/// </summary>
		internal const string FeatureName_WordBulletLists = "WordBulletLists";

		#endregion //Version_15_1

		#region Version_15_2

		/// <summary>
		/// Version 15.2
		/// </summary>
		internal const string Version_15_2 = "15.2";

		/// <summary>
		/// ExcelDataValidation
		/// </summary>
		internal const string FeatureName_DataValidation = "DataValidation";

		/// <summary>
		/// BusyIndicator
		/// </summary>
		internal const string FeatureName_BusyIndicator = "BusyIndicator";

		#endregion //Version_15_2

		#region Version_16_1

		/// <summary>
		/// Version 16.1
		/// </summary>
		internal const string Version_16_1 = "16.1";

		#region XamDataGrid

		/// <summary>
		/// Feature name for XamDataGrid's CrossFieldFilteringSettings
		/// </summary>
		internal const string FeatureName_CrossFieldFiltering = "CrossFieldFiltering";

		/// <summary>
		/// Feature name for XamDataGrid's Grouping support
		/// </summary>
		internal const string FeatureName_FieldGrouping = "FieldGrouping";

		#endregion // XamDataGrid

		#region XamDataPresenter

		/// <summary>
		/// Feature name for XamDataPresenter's TabDragging
		/// </summary>
		internal const string FeatureName_TabDragging = "TabDragging";

		#endregion // XamDataPresenter

		/// <summary>
		/// Feature name for XamPropertyGrid's DataTemplateSelector
		/// </summary>
		internal const string FeatureName_PropertyGridDataTemplateSelector = "PropertyGridDataTemplateSelector";

		#endregion //Version_16_1

		#region Version_16_2

		/// <summary>
		/// Version 16.2
		/// </summary>
		internal const string Version_16_2 = "16.2";

		#endregion //Version_16_2

		#region Version_17_1

		/// <summary>
		/// Version 17.1
		/// </summary>
		internal const string Version_17_1 = "17.1";

		#endregion //Version_17_1

		#region Version_18_1

		/// <summary>
		/// Version 18.1
		/// </summary>
		internal const string Version_18_1 = "18.1";

		#region Spreadsheet

		#region MergedCell

		/// <summary>
		/// Feature name for XamSpreadsheet Merge Cell
		/// </summary>
		internal const string FeatureName_MergedCell = "MergedCell";

		#endregion // MergedCell

		#region ConditionalFormatting

		/// <summary>
		/// Feature name for XamSpreadsheet Conditional Formatting
		/// </summary>
		internal const string FeatureName_ConditionalFormatting = "ConditionalFormatting";

		/// <summary>
		/// Feature name for XamSpreadsheet
		/// </summary>
		internal const string FeatureName_Spreadsheet = "Spreadsheet";

		#endregion // ConditionalFormatting

		#region Tables

		/// <summary>
		/// Feature name for XamSpreadsheet Tables
		/// </summary>
		internal const string FeatureName_SpreadsheetTables = "Tables";

		#endregion // Tables

		#region FilterSort

		/// <summary>
		/// Feature name for XamSpreadsheet FilterSort
		/// </summary>
		internal const string FeatureName_SpreadsheetFilterSort = "FilterSort";

		/// <summary>
		/// Feature name for SpreadsheetData Filter Sort for v18.1
		/// </summary>
		internal const string FeatureName_WorksheetSortFilter = "WorksheetSortFilter";

		#endregion // FilterSort

		#endregion // Spreadsheet

		#endregion //Version_18_1

		#region Version_18_2

		/// <summary>
		/// Version 18.2
		/// </summary>
		internal const string Version_18_2 = "18.2";

		#region Spreadsheet

		#region Excel

		/// <summary>
		/// Feature name for XamSpreadsheet Excel
		/// </summary>
		internal const string FeatureName_Excel = "Excel";

		/// <summary>
		/// Feature name for Excel Charts
		/// </summary>
		internal const string FeatureName_Charts = "Charts";

		/// <summary>
		/// Feature name for Excel Sparklines
		/// </summary>
		internal const string FeatureName_Sparklines = "Sparklines";

		#endregion // Excel

		#region FilterSort

		/// <summary>
		/// Feature name for the spreadsheet Top or Bottom dialog for v18.2
		/// </summary>
		internal const string FeatureName_SpreadsheetTopOrBottomDialog = "SpreadsheetTopOrBottomDialog";

		/// <summary>
		/// Feature name for the spreadsheet Sort dialog for v18.2
		/// </summary>
		internal const string FeatureName_SpreadsheetSortDialog = "SpreadsheetSortDialog";
        #endregion // FilterSort

        #region Excel

        /// <summary>
        /// Sub-Feature name for Excel Trendlines
        /// </summary>
        internal const string SubFeatureName_Trendlines = "Trendlines";

        /// <summary>
        /// Sub-Feature name for Excel DataPoints
        /// </summary>
        internal const string SubFeatureName_DataPoints = "DataPoints";
		#endregion // Excel
		#endregion // Spreadsheet
		#endregion //Version_18_2
		#endregion // Constants
	}
}
