/*
 * Backs a spreadsheet sort dialog. It reads the existing sort settings of a selection, a
 * worksheet, a filter region or a table into an observable list of sort-level wrappers, lets the
 * UI add, copy, delete and reorder those levels, and writes them back through ApplySort. The
 * constructor records the sort context and the target region, then CalculateInitialValues sets the
 * orientation, header and case-sensitivity state and builds the level list. The data and header
 * region addresses are computed lazily by VerifySortRegionAddresses and cached until a change to
 * MyDataHasHeaders or SortOrientation marks them dirty. OnPropertyChanged turns those two property
 * changes into rebuilds of the header-name, sort-direction and color-criteria combo box lists,
 * while ActiveRowIndex changes raise both an event and a property change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.FormulaUtilities;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Documents.Excel.Filtering;

namespace Infragistics.Controls.Grids.Dialogs
{
    [WpfWidget("SpreadsheetSortDialogViewModel")]
    internal class SortDialogViewModel : IWidgetInternalObject, INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Wrapper handed out by IWidgetInternalObject.ExternalObject when this field is set; while
        /// it is null, each request for the external object builds a new wrapper instead of reusing
        /// one.
        /// </summary>
        internal SpreadsheetSortDialogViewModel ExternalObject;

        /// <summary>
        /// Starts as true, but CalculateInitialValues ends by calling VerifyMyDataHasHeaderEnabled,
        /// which overwrites it based on the sort context and orientation.
        /// </summary>
        private bool myDataHasHeadersEnabled = true;
        private Spreadsheet spreadsheet;
        /// <summary>
        /// Region the dialog was opened on. In Table context CalculateInitialValues replaces it
        /// with the table's sort-and-headers region, and VerifySortRegionAddresses derives the data
        /// and header regions from it in the Selection and WorksheetSortSettings contexts.
        /// </summary>
        private WorksheetRegionAddress targetSortRegionAddress;
        /// <summary>
        /// When true, VerifySortRegionAddresses treats the row just above targetSortRegionAddress
        /// as the header row rather than the region's own first row. Only the non-table contexts
        /// set it.
        /// </summary>
        private bool hasHeadersAboveRegion = false;
        private SortContext sortContext;
        /// <summary>
        /// Assigned only in Table context; ApplySort, CalculateInitialValues and
        /// VerifySortRegionAddresses read it only on their Table branches.
        /// </summary>
        private WorksheetTable worksheetTable;
        private Worksheet worksheet;
        private ObservableCollection<SortConditionWrapper> sortConditionWrappers;
        /// <summary>
        /// Zero-based index into sortConditionWrappers of the selected level, or null when none is
        /// selected. CanCopyLevel, CanDeleteLevel, CanMoveUp and CanMoveDown are all derived from
        /// it.
        /// </summary>
        private int? activeRowIndex;
        private bool myDataHasHeaders;
        /// <summary>
        /// While true, the next read of DataRegionAddress or HeaderRegionAddress recomputes both
        /// cached addresses. It starts true and is set again whenever MyDataHasHeaders or
        /// SortOrientation changes.
        /// </summary>
        private bool sortRegionAddressesDirty = true;
        /// <summary>
        /// Cached region of cells that are sorted; valid only after VerifySortRegionAddresses has
        /// run while the dirty flag was set.
        /// </summary>
        private WorksheetRegionAddress dataRegionAddress;
        /// <summary>
        /// Cached single header row (or filter header row) used to label column choices when the
        /// data is treated as having headers.
        /// </summary>
        private WorksheetRegionAddress headerRegionAddress;
        private bool caseSensitive;
        private WorksheetSortType sortOrientation;
        private bool allowSortingLeftToRight;
        private string columnColumnHeaderText;
        /// <summary>
        /// Column or row choices for each level's sort key; built lazily on first access and
        /// rebuilt or refreshed by VerifyHeaderNames.
        /// </summary>
        private ObservableCollectionExtended<ComboBoxListItem> headerNamesListItems;
        private ObservableCollection<ComboBoxListItem> colorSortDirectionListItems;
        private ObservableCollection<ComboBoxListItem> sortConditionTypesListItems;

        /// <summary>
        /// Optional callback given the freshly computed data region each time
        /// VerifySortRegionAddresses recalculates, including the first calculation during
        /// construction.
        /// </summary>
        private Action<WorksheetRegionAddress> initSelection;

        #endregion //Member Variables

        #region Event Declarations

        /// <summary>
        /// Raised from OnActiveRowIndexChanged with the old and new indices, before the matching
        /// PropertyChanged notification.
        /// </summary>
        internal event EventHandler<ActiveRowIndexChangedEventArgs> ActiveRowIndexChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Event Declarations

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDialogViewModel"/> class.
        /// </summary>
        /// <param name="spreadsheet">The spreadsheet.</param>
        /// <param name="sortTarget">The sort target.</param>
        /// <param name="initSelection">Called with the data region address once it has been calculated.</param>
        internal SortDialogViewModel(Spreadsheet spreadsheet, SortTargetResult sortTarget, Action<WorksheetRegionAddress> initSelection)
        {
            // Only sortTarget is checked; the spreadsheet and callback are stored as given, and
            // the callback is null-checked before each use.
            if (null == sortTarget)
                throw new ArgumentNullException("sortTarget");

            this.spreadsheet = spreadsheet;

            this.sortContext = sortTarget.SortContext;
            this.initSelection = initSelection;

            // Table context takes the worksheet from the table itself, while the other three
            // contexts take the worksheet and the headers-above flag directly from the sort
            // target. A context outside these cases leaves the fields at their defaults, and
            // CalculateInitialValues then returns at its default branch.
            switch (sortContext)
            {
                case SortContext.Selection:
                case SortContext.WorksheetSortSettings:
                case SortContext.FilterRegion:
                    this.targetSortRegionAddress = sortTarget.RegionAddress;
                    this.hasHeadersAboveRegion = sortTarget.HasHeadersAboveRegion;
                    this.worksheetTable = null;
                    this.worksheet = sortTarget.Worksheet;
                    break;
                case SortContext.Table:
                    this.worksheetTable = sortTarget.Table;
                    this.targetSortRegionAddress = sortTarget.RegionAddress;
                    this.worksheet = this.worksheetTable.Worksheet;
                    break;
            }

            // Must come after the fields above are assigned, because it reads the worksheet or
            // table settings and, through the level list, computes region addresses.
            this.CalculateInitialValues();
        }

        #endregion //Constructor

        #region IWidgetInternalObject

        /// <summary>
        /// Builds a wrapper around this instance and immediately calls its property-change handler
        /// with an empty name before returning it. The new wrapper is not stored in the
        /// ExternalObject field here.
        /// </summary>
        internal virtual SpreadsheetSortDialogViewModel CreateExternalObject()
        {
            SpreadsheetSortDialogViewModel externalObject = new SpreadsheetSortDialogViewModel(this);
            externalObject.OnImplementation_PropertyChanged(string.Empty);
            return externalObject;
        }

        object IWidgetInternalObject.ExternalObject
        {
            // Falls back to creating a wrapper whenever the field is null, so callers always
            // receive a non-null object.
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        #endregion //IWidgetInternalObject

        #region Properties

        #region Public Properties

        /// <summary>
        /// Gets or sets the index of the active row.
        /// </summary>
        /// <value>The index of the active row.</value>
        public int? ActiveRowIndex
        {
            get
            {
                return this.activeRowIndex;
            }

            // Equal values return early, so ActiveRowIndexChanged fires only on a real change;
            // SetActiveRowIndex exists to force the notification when the index stays the same but
            // the level at it does not.
            set
            {
                int? oldActiveRowIndex = this.activeRowIndex;
                int? newActiveRowIndex = value;

                if (oldActiveRowIndex == newActiveRowIndex)
                    return;

                this.activeRowIndex = value;

                this.FireActiveRowIndexChanged(oldActiveRowIndex, newActiveRowIndex);
            }
        }

        /// <summary>
        /// Gets the text for <i>Add Level</i> button.
        /// </summary>
        /// <value>The text for <i>Add Level</i> button.</value>
        public string AddLevelButtonText
        {
            // Every caption property resolves its text on each read through GetResourceString, so
            // the localized and mnemonic-adjusted string comes from the spreadsheet at that moment
            // rather than being cached.
            get { return this.GetResourceString("SortDialog_AddLevel"); }
        }

        /// <summary>
        /// Gets a value indicating whether left-to-right sorting is allowed.
        /// </summary>
        public bool AllowSortingLeftToRight
        {
            get { return this.allowSortingLeftToRight; }
        }

        /// <summary>
        /// Gets the text for the cancel button.
        /// </summary>
        /// <value>The text for the cancel button.</value>
        public string CancelButtonText
        {
            get { return this.GetResourceString("SortDialog_Cancel"); }
        }

        /// <summary>
        /// Gets a value indicating whether the selected level can be copied.
        /// </summary>
        public bool CanCopyLevel
        {
            get
            {
                return this.HasActiveRow;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the selected level can be 'deleted' --
        /// i.e. removed from the sort.
        /// </summary>
        public bool CanDeleteLevel
        {
            get
            {
                return this.HasActiveRow;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the selected level can be moved down.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can move down; otherwise, <c>false</c>.
        /// </value>
        public bool CanMoveDown
        {
            get
            {
                if (false == this.HasActiveRow)
                    return false;

                // True only when the active level is not the last one. For example, with three
                // levels an active index of 1 gives 1 < 2, which is true, while an active index of
                // 2 gives false.
                return this.ActiveRowIndex.Value < this.SortConditionWrappers.Count - 1;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the selected level can be moved up.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can move up; otherwise, <c>false</c>.
        /// </value>
        public bool CanMoveUp
        {
            get
            {
                if (false == this.HasActiveRow)
                    return false;

                // The first level (index 0) cannot move up; any later active level can.
                return this.ActiveRowIndex.Value > 0;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the sort is case-sensitive.
        /// </summary>
        public bool CaseSensitive
        {
            get { return this.caseSensitive; }
            // Stores the flag that ApplySort copies into the target's sort settings. No change
            // notification is raised for it.
            set
            {
                if (value == this.caseSensitive)
                    return;

                this.caseSensitive = value;
            }
        }

        /// <summary>
        /// Gets or sets the text for the 'Column' column header.
        /// </summary>
        public string ColumnColumnHeaderText
        {
            get { return this.columnColumnHeaderText; }
            set
            {
                // Uses a culture-aware comparison, so equal text, including two nulls, returns
                // early without raising PropertyChanged.
                if (string.Compare(this.columnColumnHeaderText, value, StringComparison.CurrentCulture) == 0)
                    return;

                this.columnColumnHeaderText = value;
                this.OnPropertyChanged("ColumnColumnHeaderText");
            }
        }

        /// <summary>
        /// Gets the possible color sort criteria list items.
        /// </summary>
        /// <value>The color sort direction list items.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public ObservableCollection<ComboBoxListItem> ColorSortDirectionListItems
        {
            get
            {
                // Built on first read; later orientation changes refresh the existing two items
                // through VerifyColorSortDirectionList rather than replacing the collection.
                if (null == this.colorSortDirectionListItems)
                    this.VerifyColorSortDirectionList();

                return this.colorSortDirectionListItems;
            }
        }

        /// <summary>
        /// Gets the text for the <i>Copy Level</i> button.
        /// </summary>
        /// <value>The text for the <i>Copy Level</i> button.</value>
        public string CopyLevelButtonText
        {
            get { return this.GetResourceString("SortDialog_CopyLevel"); }
        }

        /// <summary>
        /// Gets the text for the <i>Delete Level</i> button.
        /// </summary>
        /// <value>The text for the <i>Delete Level</i> button.</value>
        public string DeleteLevelButtonText
        {
            get { return this.GetResourceString("SortDialog_DeleteLevel"); }
        }

        /// <summary>
        /// Gets the list of possible header names.
        /// </summary>
        public ObservableCollectionExtended<ComboBoxListItem> HeaderNamesListItems
        {
            get
            {
                // The first read creates the list with fresh items. Passing false has no
                // wrapper-reset effect here, because the list does not exist yet.
                if (null == this.headerNamesListItems)
                    this.VerifyHeaderNames(false);

                return this.headerNamesListItems;
            }
        }

        /// <summary>
        /// Gets the text used for the 'Move Down' button tool tip.
        /// </summary>
        /// <value>The text used for the 'Move Down' button tool tip.</value>
        public string MoveDownButtonToolTipText
        {
            get { return this.GetResourceString("SortDialog_MoveDown"); }
        }

        /// <summary>
        /// Gets the text used for the 'Move Up' button tool tip.
        /// </summary>
        /// <value>The text used for the 'Move Up' button tool tip.</value>
        public string MoveUpButtonToolTipText
        {
            get { return this.GetResourceString("SortDialog_MoveUp"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not my data has headers.
        /// </summary>
        public bool MyDataHasHeaders
        {
            get
            {
                return this.myDataHasHeaders;
            }
            // Unlike the other setters there is no equality check: every assignment marks the
            // region addresses dirty and raises the notification. OnPropertyChanged then refreshes
            // the header names while reusing the existing items.
            set
            {
                this.myDataHasHeaders = value;
                this.sortRegionAddressesDirty = true;

                this.OnPropertyChanged("MyDataHasHeaders");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the 'My data has headers' check box is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the  'My data has headers' check box is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool MyDataHasHeadersEnabled
        {
            get
            {
                return this.myDataHasHeadersEnabled;
            }
            set
            {
                if (value == this.myDataHasHeadersEnabled)
                    return;

                this.myDataHasHeadersEnabled = value;
                this.OnPropertyChanged("MyDataHasHeadersEnabled");
            }
        }


        /// <summary>
        /// Gets the text for the 'My data has headers' check box.
        /// </summary>
        public string MyDataHasHeadersText
        {
            get { return this.GetResourceString("SortDialog_MyDataHasHeaders"); }
        }

        /// <summary>
        /// Gets the text for the OK button.
        /// </summary>
        /// <value>The text for the OK button.</value>
        public string OkButtonText
        {
            get { return this.GetResourceString("SortDialog_OK"); }
        }

        /// <summary>
        /// Gets the text used for the 'Options' button.
        /// </summary>
        /// <value>The text for the 'Options' button.</value>
        public string OptionsText
        {
            get { return this.GetResourceString("SortDialog_Options"); }
        }

        /// <summary>
        /// Gets the text for the 'ORDER' column header.
        /// </summary>
        public string OrderColumnHeaderText
        {
            get { return this.GetResourceString("SortDialog_Order_ColumnHeader"); }
        }

        /// <summary>
        /// Gets the text for the 'Sort by' label.
        /// </summary>
        /// <value>The text for the 'sort by' label.</value>
        public string SortByText
        {
            get { return this.GetResourceString("SortDialog_SortBy_Label"); }
        }

        /// <summary>
        /// Gets the possible sort condition types.
        /// </summary>
        /// <value>The sort condition types.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public ObservableCollection<ComboBoxListItem> SortConditionTypesListItems
        {
            get
            {
                // Built once on first read and appended to by BuildSortConditionTypesList; nothing
                // shown here clears it.
                if (null == this.sortConditionTypesListItems)
                    this.BuildSortConditionTypesList();

                return this.sortConditionTypesListItems;
            }
        }

        /// <summary>
        /// Gets the sort levels.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public ObservableCollection<SortConditionWrapper> SortConditionWrappers
        {
            get { return this.sortConditionWrappers; }
        }

        /// <summary>
        /// Gets the sort dialog title.
        /// </summary>
        /// <value>The sort dialog title.</value>
        public string SortDialogTitle
        {
            get { return this.GetResourceString("SortDialog_Title"); }
        }

        /// <summary>
        /// Gets the text for the 'SORT ON' column header.
        /// </summary>
        public string SortOnColumnHeaderText
        {
            get { return this.GetResourceString("SortDialog_SortOn_ColumnHeader"); }
        }


        /// <summary>
        /// Gets the text of the 'Case sensitive' check box.
        /// </summary>
        public string SortOptionsDialogCaseSensitiveText
        {
            get { return this.GetResourceString("SortOptionsDialog_CaseSensitive"); }
        }

        /// <summary>
        /// Gets the text of the options dialog Cancel button.
        /// </summary>
        /// <value>The text of the options dialog Cancel button.</value>
        public string SortOptionsDialogCancelButtonText
        {
            get { return this.GetResourceString("SortOptionsDialog_Cancel"); }
        }

        /// <summary>
        /// Gets the text for the 'Sort Left to Right' button.
        /// </summary>
        public string SortOptionsDialogSortLeftToRightText
        {
            get { return this.GetResourceString("SortOptionsDialog_SortLeftToRight"); }
        }

        /// <summary>
        /// Gets the text for the 'Sort Top to Bottom' button.
        /// </summary>
        public string SortOptionsDialogSortTopToBottomText
        {
            get { return this.GetResourceString("SortOptionsDialog_SortTopToBottom"); }
        }

        /// <summary>
        /// Gets the title of the options dialog.
        /// </summary>
        /// <value>The title of the options dialog.</value>
        public string SortOptionsDialogTitle
        {
            get { return this.GetResourceString("SortOptionsDialog_Title"); }
        }

        /// <summary>
        /// Gets the text of the options dialog OK button.
        /// </summary>
        /// <value>The text of the options dialog OK button.</value>
        public string SortOptionsDialogOkButtonText
        {
            get { return this.GetResourceString("SortOptionsDialog_OK"); }
        }

        /// <summary>
        /// Gets the text of the options dialog 'Orientation' label.
        /// </summary>
        public string SortOptionsDialogOrientationText
        {
            get { return this.GetResourceString("SortOptionsDialog_Orientation"); }
        }

        /// <summary>
        /// Gets or sets the sort orientation.
        /// </summary>
        public WorksheetSortType SortOrientation
        {
            get
            {
                return this.sortOrientation;
            }
            set
            {
                if (value == this.sortOrientation)
                    return;

                this.sortOrientation = value;
                this.OnPropertyChanged("SortOrientation");
            }
        }

        /// <summary>
        /// Gets the text for the 'Then by' label.
        /// </summary>
        /// <value>The text for the 'Then by' label.</value>
        public string ThenByText
        {
            get { return this.GetResourceString("SortDialog_ThenBy_Label"); }
        }

        #endregion Public Properties

        #region Internal Properties

        #region DataRegionAddress

        /// <summary>
        /// Gets the address of the data region to sort.
        /// </summary>
        internal WorksheetRegionAddress DataRegionAddress
        {
            get
            {
                // Recomputes both cached addresses only when they are dirty, which may also invoke
                // the initSelection callback.
                this.VerifySortRegionAddresses();
                return this.dataRegionAddress;
            }
        }

        #endregion DataRegionAddress

        #region HeaderRegionAddress

        /// <summary>
        /// Gets the address of the header region.
        /// </summary>
        internal WorksheetRegionAddress HeaderRegionAddress
        {
            get
            {
                this.VerifySortRegionAddresses();
                return this.headerRegionAddress;
            }
        }

        #endregion

        #region MyDataHasHeadersResolved

        /// <summary>
        /// Gets a value indicating whether the first row or first column of the sorted range should be considered headers.
        /// </summary>
        public bool MyDataHasHeadersResolved
        {
            // Selection and WorksheetSortSettings contexts report no headers when sorting by row,
            // matching the disabled check box. Every other combination returns the stored
            // myDataHasHeaders flag unchanged.
            get
            {
                switch (sortContext)
                {
                    case SortContext.Selection:
                    case SortContext.WorksheetSortSettings:
                        switch (this.SortOrientation)
                        {
                            case WorksheetSortType.ByColumn:
                                return this.myDataHasHeaders;
                            case WorksheetSortType.ByRow:
                                // When sorting by row, 'My Data Has Headers' is disabled and the data is considered to have no headers.
                                return false;
                        }

                        return this.myDataHasHeaders;
                    case SortContext.FilterRegion:
                    case SortContext.Table:
                        return this.myDataHasHeaders;
                }

                return this.myDataHasHeaders;
            }
        }

        #endregion MyDataHasHeadersResolved

        #region Spreadsheet

        /// <summary>
        /// Gets the spreadsheet in which the dialog appears.
        /// </summary>
        internal Spreadsheet Spreadsheet
        {
            get { return this.spreadsheet; }
        }

        #endregion Spreadsheet

        #endregion Internal Properties

        #region Private Properties

        /// <summary>
        /// Gets a value indicating whether this instance has active level.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has active level; otherwise, <c>false</c>.
        /// </value>
        private bool HasActiveRow
        {
            // A level is active whenever the index is non-null; the index is not range-checked
            // here.
            get { return this.ActiveRowIndex.HasValue; }
        }

        #endregion Private Properties

        #endregion Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Adds a new sort condition to the UI.
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Wpf cmd.")]
        public SortConditionWrapper AddNewSortCondition()
        {
            // The new wrapper has no underlying sort condition and a zero index fix-up. It is
            // appended and made active, so with two existing levels it becomes level 2 and the
            // active index changes to 2.
            SortConditionWrapper sortConditionWrapper = new SortConditionWrapper(this, null, 0);
            this.SortConditionWrappers.Add(sortConditionWrapper);
            this.ActiveRowIndex = this.SortConditionWrappers.Count - 1;
            return sortConditionWrapper;
        }

        /// <summary>
        /// Applies the sort to the sort target.
        /// </summary>
        /// <param name="applySortErrorInfo">Receives the error information when the sort could not be applied.</param>
        [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes")]
        internal bool ApplySort(out ApplySortErrorInfo applySortErrorInfo)
        {
            // For the current context, copies case sensitivity (and, for worksheet sorts, the
            // orientation and region), converts each wrapper with TryCreateSortCondition, then
            // replaces the target's conditions. The first wrapper that fails returns false with
            // its error, after the settings written before the loop have already been applied.
            ObservableCollection<SortConditionWrapper> sortConditionWrappers = this.SortConditionWrappers;

            SortCondition sortCondition;

            switch (this.sortContext)
            {
                case SortContext.FilterRegion:
                    // Filter sort conditions are keyed by a RelativeIndex made from the wrapper's
                    // relative column index within the filter.
                    RelativeIndexSortSettings filterSortSettings = this.worksheet.FilterSettings.SortSettings;
                    filterSortSettings.CaseSensitive = this.CaseSensitive;

                    List<KeyValuePair<RelativeIndex, SortCondition>> sortConditions = new List<KeyValuePair<RelativeIndex, SortCondition>>();

                    foreach (SortConditionWrapper sortConditionWrapper in sortConditionWrappers)
                    {
                        // NOTE: The RelativeIndex for worksheet filter sort conditions
                        // represent the column of the filter.  The regions are ignored.
                        RelativeIndex columnIndex = new RelativeIndex(sortConditionWrapper.RelativeColumnIndex);

                        if (false == sortConditionWrapper.TryCreateSortCondition(out sortCondition, out applySortErrorInfo))
                            return false;

                        sortConditions.Add(new KeyValuePair<RelativeIndex, SortCondition>(columnIndex, sortCondition));
                    }

                    // With no levels, the existing conditions are left untouched, although
                    // CaseSensitive has already been written.
                    if (sortConditions.Count > 0)
                    {
                        try
                        {
                            // Conditions are cleared and then re-added as a whole. A thrown
                            // exception becomes an error result through
                            // BuildApplySortErrorInfoFromException, where an ArgumentException
                            // maps to the duplicate-item message.
                            filterSortSettings.SortConditions.Clear();
                            filterSortSettings.SortConditions.AddRange(sortConditions);
                        }
                        catch (Exception ex)
                        {
                            applySortErrorInfo = this.BuildApplySortErrorInfoFromException(ex);
                            return false;
                        }
                    }
                    applySortErrorInfo = null;
                    return true;
                case SortContext.Selection:
                case SortContext.WorksheetSortSettings:
                    // Both the Selection and WorksheetSortSettings contexts write into the
                    // worksheet's own sort settings. Reading DataRegionAddress here may trigger a
                    // recalculation of the region addresses first.
                    WorksheetSortSettings worksheetSortSettings = this.worksheet.SortSettings;

                    worksheetSortSettings.CaseSensitive = this.CaseSensitive;
                    worksheetSortSettings.SortType = this.SortOrientation;
                    worksheetSortSettings.SetRegion(this.DataRegionAddress.ToString());

                    List<KeyValuePair<RelativeIndex, SortCondition>> sortConditions2 =
                        new List<KeyValuePair<RelativeIndex, SortCondition>>();

                    foreach (SortConditionWrapper sortConditionWrapper in sortConditionWrappers)
                    {
                        RelativeIndex columnIndex = new RelativeIndex(sortConditionWrapper.RelativeColumnIndex);

                        if (false == sortConditionWrapper.TryCreateSortCondition(out sortCondition, out applySortErrorInfo))
                            return false;

                        sortConditions2.Add(new KeyValuePair<RelativeIndex, SortCondition>(columnIndex, sortCondition));
                    }

                    if (sortConditions2.Count > 0)
                    {
                        try
                        {
                            // A null collection is not cleared, but AddRange is still called on it
                            // on the next line.
                            if (worksheetSortSettings.SortConditions != null)
                                worksheetSortSettings.SortConditions.Clear();

                            worksheetSortSettings.SortConditions.AddRange(sortConditions2);
                        }
                        catch (Exception ex)
                        {
                            applySortErrorInfo = this.BuildApplySortErrorInfoFromException(ex);
                            return false;
                        }
                    }
                    applySortErrorInfo = null;
                    return true;
                case SortContext.Table:
                    // Table levels are keyed by the table column found at the wrapper's relative
                    // column index, counted from the table's first column.
                    SortSettings<WorksheetTableColumn> tableSortSettings = this.worksheetTable.SortSettings;
                    tableSortSettings.CaseSensitive = this.CaseSensitive;

                    List<KeyValuePair<WorksheetTableColumn, SortCondition>> sortConditions3 =
                        new List<KeyValuePair<WorksheetTableColumn, SortCondition>>();

                    foreach (SortConditionWrapper sortConditionWrapper in sortConditionWrappers)
                    {
                        WorksheetTableColumn worksheetTableColumn = this.worksheetTable.Columns[sortConditionWrapper.RelativeColumnIndex];
                        if (false == sortConditionWrapper.TryCreateSortCondition(out sortCondition, out applySortErrorInfo))
                            return false;

                        sortConditions3.Add(new KeyValuePair<WorksheetTableColumn, SortCondition>(worksheetTableColumn, sortCondition));
                    }

                    if (sortConditions3.Count > 0)
                    {
                        try
                        {
                            tableSortSettings.SortConditions.Clear();
                            tableSortSettings.SortConditions.AddRange(sortConditions3);
                        }
                        catch (Exception ex)
                        {
                            applySortErrorInfo = this.BuildApplySortErrorInfoFromException(ex);
                            return false;
                        }
                    }
                    applySortErrorInfo = null;
                    return true;
            }

            // Reached only for a context not handled above; the result is failure without any
            // error details.
            applySortErrorInfo = null;
            return false;
        }

        /// <summary>
        /// Copies the active condition.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "WPF command.")]
        public void CopyActiveCondition()
        {
            // Clones the active level, inserts the clone directly below it and selects the clone.
            // For example, with levels 0 to 2 and level 0 active, the clone becomes level 1 and
            // the old levels 1 and 2 shift to 2 and 3.
            SortConditionWrapper copyFrom = this.GetActiveSortCondition();

            if (null == copyFrom)
                return;

            SortConditionWrapper copyTo = this.SortConditionWrappers[this.activeRowIndex.Value];

            if (null == copyTo)
                return;

            SortConditionWrapper copyOfTo = copyTo.Clone();

            int index = this.ActiveRowIndex.Value + 1;
            this.InsertSortCondition(index, copyOfTo);

            // The new index always differs from the old one here, so the normal setter already
            // raises the change notification.
            this.SetActiveRowIndex(index, true);
        }

        /// <summary>
        /// Deletes the active sort condition.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "WPF command.")]
        public void DeleteActiveSortCondition()
        {
            // Removes the active level and keeps a sensible selection. Deleting level 2 of three
            // leaves a count of 2, which equals the old index, so level 1 is selected; deleting
            // level 0 of three keeps index 0, which now points at a different level; deleting the
            // only level leaves no selection.
            if (this.HasActiveRow)
            {
                int index = this.ActiveRowIndex.Value;
                int? newIndexToMakeActive = index;

                this.SortConditionWrappers.RemoveAt(index);

                if (0 == this.sortConditionWrappers.Count)
                    newIndexToMakeActive = null;
                else if (this.sortConditionWrappers.Count == newIndexToMakeActive)
                    newIndexToMakeActive = newIndexToMakeActive - 1;

                // Forcing matters when the index is unchanged but now refers to the level that
                // slid into its place, because the plain setter would stay silent in that case.
                this.SetActiveRowIndex(newIndexToMakeActive, true);
            }
        }

        /// <summary>
        /// Moves the active row down.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "WPF command.")]
        public void MoveActiveRowDown()
        {
            // Moving down increases the index by one; moving up (below) decreases it.
            this.MoveActiveRow(false);
        }

        /// <summary>
        /// Moves the active row up.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "WPF command.")]
        public void MoveActiveRowUp()
        {
            this.MoveActiveRow(true);
        }


        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Falls back to the header region when the data region is invalid, as happens for a filter
        /// with no sort-and-filter area.
        /// </summary>
        internal int GetIndexOffset()
        {
            var regionAddress = this.DataRegionAddress.IsValid ? this.DataRegionAddress : this.HeaderRegionAddress;
            return this.GetIndexOffset(regionAddress);
        }
        /// <summary>
        /// Returns the region's first column for column-oriented sorts and its first row for
        /// row-oriented ones. For example, a region B3:D10 sorted by column gives 1, and sorted by
        /// row gives 2.
        /// </summary>
        internal int GetIndexOffset(WorksheetRegionAddress regionAddress)
        {
            switch (this.SortOrientation)
            {
                case WorksheetSortType.ByColumn:
                    return regionAddress.FirstColumnIndex;
                case WorksheetSortType.ByRow:
                    return regionAddress.FirstRowIndex;
            }
            return regionAddress.FirstColumnIndex;
        }

        /// <summary>
        /// Gets a resource string from the loaded spreadsheet instance.
        /// </summary>
        /// <param name="resourceName">The name of the resource to obtain.</param>
        /// <param name="args">Any arguments to insert.</param>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        [SuppressMessage("Microsoft.Localization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        [SuppressMessage("Microsoft.Naming", "CA1727:UsePascalCaseForNamedFormatTypes")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters")]
        internal string GetResourceString(string resourceName, params object[] args)
        {
            // Every caption goes through the spreadsheet's resource lookup followed by
            // SpreadsheetUtilities.AdjustMnemonics before it reaches the UI.
            return SpreadsheetUtilities.AdjustMnemonics(this.spreadsheet.GetResourceString(resourceName, args));
        }

        

        /// <summary>
        /// Returns the value one cell contributes to a level's color or icon criteria list. For
        /// fill and font color, a conditional format's value takes priority over the cell's
        /// resolved format.
        /// </summary>
        private object GetSpreadsheetSortDialogCriteriaDataValue(int rowIndex, short colIndex, SpreadsheetSortDialogConditionType spreadsheetSortDialogConditionType)
        {
            switch (spreadsheetSortDialogConditionType)
            {

                case SpreadsheetSortDialogConditionType.OrderedSortCondition:
                case SpreadsheetSortDialogConditionType.CustomListSortCondition:
                    // Value and custom-list conditions have no color criteria;
                    // VerifyColorSortingCriteriaListItems returns before it would call this method
                    // for them.
                    throw new ArgumentOutOfRangeException();

                case SpreadsheetSortDialogConditionType.FillSortCondition:

                    WorksheetRow row = this.worksheet.Rows.GetIfCreated(rowIndex);
                    CellConditionalFormat conditionalFormat = worksheet.GetCellConditionalFormat(rowIndex, colIndex);

                    if (conditionalFormat != null)
                    {
                        if (conditionalFormat.CellFormat != null && conditionalFormat.CellFormat.Fill != null)
                        {
                            return conditionalFormat.CellFormat.Fill;
                        }
                    }

                    // Normalizes the empty cases: a null fill, or a pattern fill whose style is
                    // None, both become CellFill.NoColor, so such cells share a single list entry.
                    CellFill fill = this.worksheet.GetCellFormatElementReadOnly(row, colIndex).FillResolved;

                    if (null == fill)
                        return CellFill.NoColor;

                    CellFillPattern cellPattern = fill as CellFillPattern;

                    if (null != cellPattern && cellPattern.PatternStyle == FillPatternStyle.None)
                        return CellFill.NoColor;

                    return fill;

                case SpreadsheetSortDialogConditionType.FontColorSortCondition:

                    WorksheetRow row2 = this.worksheet.Rows.GetIfCreated(rowIndex);
                    CellConditionalFormat conditionalFormat2 = worksheet.GetCellConditionalFormat(rowIndex, colIndex);

                    if (conditionalFormat2!=null)
                    {
                        if (conditionalFormat2.CellFormat != null && conditionalFormat2.CellFormat.Font != null)
                        {
                            if (conditionalFormat2.CellFormat.Font.ColorInfo!=null)
                            {
                                return conditionalFormat2.CellFormat.Font.ColorInfo;
                            }
                        }
                    }

                    WorkbookColorInfo workbookColorInfo = this.worksheet.GetCellFormatElementReadOnly(row2, colIndex).FontColorResolved;

                    Workbook workbook = this.worksheet.Workbook;

                    // A font color that resolves to the same color as Automatic in this workbook
                    // is reported as Automatic, so both cases collapse into one entry.
                    Color automaticColor = WorkbookColorInfo.Automatic.GetResolvedColor(workbook);
                    Color workbookColor = workbookColorInfo.GetResolvedColor(workbook);

                    if (automaticColor == workbookColor)
                        return WorkbookColorInfo.Automatic;

                    return workbookColorInfo;

                case SpreadsheetSortDialogConditionType.IconSortCondition:

                    // Icons come only from conditional formatting; a cell without one yields the
                    // shared NoIcon value.
                    CellConditionalFormat cellConditionalFormat = worksheet.GetCellConditionalFormat(rowIndex, colIndex);

                    if (cellConditionalFormat != null)
                    {
                        CellIconInfo cellIconInfo = cellConditionalFormat.IconInfo;

                        if (cellIconInfo != null)
                        {
                            int? iconIndex = cellIconInfo.IconIndex;
                            FormatConditionIconSet iconset = cellIconInfo.IconSet;

                            if (iconIndex.HasValue && iconIndex.Value < 0)
                            {
                                // When an icon that was previously set has since been removed from the icon set,
                                // the cell still stores the invalid index.  We can't ask the Resolved version for
                                // what it's value is (as it will generate an ArgumentException), and we can't
                                // use new NoPersistedIcon error information since we have no source.

                                return SpreadsheetUtilities.NoIcon;
                            }

                            // Return a Tuple object that contains the icon set and the index value
                            return Tuple.Create(iconset, iconIndex);
                        }
                    }

                    // Also reached when a conditional format exists but has no icon information.
                    return SpreadsheetUtilities.NoIcon;

                default:
                    // Any other condition type contributes a null value.
                    return null;
            }
        }

        /// <summary>
        /// Supplies the single entry that is shown when the data region is invalid and there are no
        /// cells to scan.
        /// </summary>
        private object GetSpreadsheetSortDialogCriteriaDefaultDataValue(SpreadsheetSortDialogConditionType spreadsheetSortDialogConditionType)
        {
            switch (spreadsheetSortDialogConditionType)
            {
                case SpreadsheetSortDialogConditionType.OrderedSortCondition:
                case SpreadsheetSortDialogConditionType.CustomListSortCondition:
                    throw new ArgumentOutOfRangeException();
                case SpreadsheetSortDialogConditionType.FillSortCondition:
                    return CellFill.NoColor;
                case SpreadsheetSortDialogConditionType.FontColorSortCondition:
                    return WorkbookColorInfo.Automatic;
                case SpreadsheetSortDialogConditionType.IconSortCondition:
                    return SpreadsheetUtilities.NoIcon;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Picks the text for a criteria value, checking in order: null, the NoColor fill, gradient
        /// fills, a pattern fill's background color, a plain color info, and finally an icon tuple.
        /// Anything unrecognized yields an empty string.
        /// </summary>
        private string GetSpreadsheetSortDialogSortCriteriaDisplayText(object data)
        {
            if (data == null)
                return string.Empty;

            Workbook workbook = this.spreadsheet.Workbook;
            WorkbookColorInfo workbookColorInfo = null;

            CellFill cellFill = data as CellFill;

            if (null != cellFill)
            {
                // The value is compared against CellFill.NoColor with the == operator, matching
                // the value that GetSpreadsheetSortDialogCriteriaDataValue returns for uncolored
                // cells.
                if (cellFill == CellFill.NoColor)
                    return SpreadsheetUtilities.GetResourceString(this.spreadsheet, "SortDialog_CellFill_NoColor");

                if (cellFill is CellFillRectangularGradient || cellFill is CellFillLinearGradient)
                {
                    return SpreadsheetUtilities.GetResourceString(this.spreadsheet, "SortDialog_CellFill_Gradient");
                }
                CellFillPattern cellPattern = cellFill as CellFillPattern;

                if (cellPattern != null)
                    workbookColorInfo = cellPattern.BackgroundColorInfo;
            }

            // A pattern fill without a background color info falls through to this cast, which
            // fails for a CellFill, so that fill ends up with an empty string.
            if (null == workbookColorInfo)
                workbookColorInfo = data as WorkbookColorInfo;

            if (null != workbookColorInfo)
                return this.GetColorDisplayName(workbookColorInfo);

            Tuple<FormatConditionIconSet, int?> iconInfo = data as Tuple<FormatConditionIconSet, int?>;

            if (iconInfo != null) // it is an icon
            {
                if (iconInfo.Item2.HasValue)
                {
                    // When the unique data value is for an actual ConditionalFormatIcon, 
                    // this text will be drawn as a single space.
                    return " ";
                }

                // A tuple whose icon index is null means the cell has an icon set but no specific
                // icon.
                return this.Spreadsheet.GetResourceString("SortDialog_ConditionalFormatIcon_NoCellIcon");
            }

            return string.Empty;
        }

        /// <summary>
        /// Determines whether the given sort condition wrapper is the <c>ActiveRowIndex</c> level.
        /// </summary>
        /// <param name="sortConditionWrapper">The sort condition wrapper to check.</param>
        /// <returns>
        ///     <c>true</c> if the given sort condition wrapper is the active level; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsActive(SortConditionWrapper sortConditionWrapper)
        {
            // The bounds check makes a wrapper with an Index of -1 or beyond the list count report
            // as inactive, even when an active index exists.
            int? activeLevel = this.ActiveRowIndex;

            if (false == activeLevel.HasValue)
                return false;

            int sortConditionIndex = sortConditionWrapper.Index;

            if (sortConditionIndex < 0 || sortConditionIndex >= this.SortConditionWrappers.Count)
                return false;

            return sortConditionIndex == activeLevel.Value;
        }

        /// <summary>
        /// Only the WorksheetSortSettings context drops stored conditions that fall outside the
        /// dialog's target region. In a row sort the wrapper's AbsoluteColumnIndex is compared
        /// against row bounds; for example, with target rows 5 to 9, a condition at 12 is dropped.
        /// </summary>
        private bool IsSortConditionValidForTargetSortRegion(SortConditionWrapper sortConditionWrapper)
        {
            switch (this.sortContext)
            {
                case SortContext.WorksheetSortSettings:
                    int columnIndex = sortConditionWrapper.AbsoluteColumnIndex;

                    switch (this.SortOrientation)
                    {
                        case WorksheetSortType.ByColumn:
                            if (columnIndex < this.targetSortRegionAddress.FirstColumnIndex ||
                                columnIndex > this.targetSortRegionAddress.LastColumnIndex)
                            {
                                return false;
                            }
                            break;
                        case WorksheetSortType.ByRow:
                            if (columnIndex < this.targetSortRegionAddress.FirstRowIndex ||
                                columnIndex > this.targetSortRegionAddress.LastRowIndex)
                            {
                                return false;
                            }
                            break;
                    }
                    return true;
                default:
                    return true;
            }
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Null-aware equality: two nulls match, a single null never matches, and otherwise the
        /// first value's Equals decides.
        /// </summary>
        private static bool AreColorValuesTheSame(object colorValue1, object colorValue2)
        {
            bool isFirstNull = colorValue1 == null;
            bool isSecondNull = colorValue2 == null;

            if (isFirstNull && isSecondNull)
                return true;

            if (isFirstNull != isSecondNull)
                return false;

            return colorValue1.Equals(colorValue2);
        }

        private SortDialogViewModel.ApplySortErrorInfo BuildApplySortErrorInfoFromException(System.Exception ex)
        {
            // An ArgumentException raised while adding conditions is reported with the
            // duplicate-item message; any other exception is reported with its own message.
            if (ex is ArgumentException)
            {
                return new ApplySortErrorInfo(this.Spreadsheet.GetResourceString("SortDialog_SortConditionError_DuplicateItemSorted"));
            }

            return new ApplySortErrorInfo(ex.Message);
        }


        /// <summary>
        /// Replaces the level collection. The handler is detached from the old collection first so
        /// that it no longer calls back into this view model, and then attached to the new one
        /// before any level is added, so label updates run for each added level.
        /// </summary>
        private void BuildSortConditionsList(IEnumerable sortConditions)
        {
            if (null != sortConditionWrappers)
            {
                sortConditionWrappers.CollectionChanged -= new NotifyCollectionChangedEventHandler(sortConditonWrappers_CollectionChanged);
            }

            sortConditionWrappers = new ObservableCollection<SortConditionWrapper>();

            sortConditionWrappers.CollectionChanged += new NotifyCollectionChangedEventHandler(sortConditonWrappers_CollectionChanged);

            if (sortConditions != null)
            {
                foreach (object sortCondition in sortConditions)
                {
                    // Converts the stored condition's index into the dialog's region by the offset
                    // between the stored sort region and the dialog's region. This reads
                    // DataRegionAddress and can therefore compute the region addresses during
                    // construction.
                    int targetSortRegionAddressOffset = this.CalculateIndexFixUp();
                    SortConditionWrapper sortConditionWrapper = new SortConditionWrapper(this, sortCondition, targetSortRegionAddressOffset);

                    // Conditions outside the target region are skipped rather than clamped.
                    if (this.IsSortConditionValidForTargetSortRegion(sortConditionWrapper))
                        sortConditionWrappers.Add(sortConditionWrapper);
                }
            }

            // The list always ends with at least one level: when nothing survived the filtering, a
            // blank level is added.
            if (0 == this.sortConditionWrappers.Count)
                this.AddNewSortCondition();

            // If AddNewSortCondition has just made index 0 active, this assignment is equal to the
            // current value and raises no second notification.
            this.ActiveRowIndex = 0;
        }

        /// <summary>
        /// Lists every condition type except CustomListSortCondition. Each display text comes from
        /// a resource named after the enum value, for example FillSortCondition gives
        /// SpreadsheetSortDialogConditionTypes_FillSortCondition_DisplayText. Each call appends to
        /// the existing list.
        /// </summary>
        private void BuildSortConditionTypesList()
        {
            if (null == this.sortConditionTypesListItems)
                this.sortConditionTypesListItems = new ObservableCollection<ComboBoxListItem>();

            SpreadsheetSortDialogConditionType[] possibleTypes =
                (SpreadsheetSortDialogConditionType[])Enum.GetValues(typeof(SpreadsheetSortDialogConditionType));

            ComboBoxListItem comboBoxListItem;

            string resourceNameFormat = "SpreadsheetSortDialogConditionTypes_{0}_DisplayText";

            foreach (SpreadsheetSortDialogConditionType type in possibleTypes)
            {
                if (type != SpreadsheetSortDialogConditionType.CustomListSortCondition)
                {
                    string resourceName = string.Format(resourceNameFormat, type.ToString());
                    string displayText = this.spreadsheet.GetResourceString(resourceName);
                    comboBoxListItem = new ComboBoxListItem(type, displayText);
                    this.sortConditionTypesListItems.Add(comboBoxListItem);
                }
            }
        }


        /// <summary>
        /// Only the WorksheetSortSettings context needs a fix-up. For example, if the stored sort
        /// region starts at column 3 and the dialog's data region starts at column 1, the result is
        /// 3 - 1 = 2; every other context returns 0.
        /// </summary>
        private int CalculateIndexFixUp()
        {
            switch (this.sortContext)
            {
                case SortContext.WorksheetSortSettings:
                    int targetSortRegionOffet = this.GetIndexOffset();
                    int regionOffset = this.GetIndexOffset(this.worksheet.SortSettings.Region.Address);
                    return regionOffset - targetSortRegionOffet;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Calculates the initial values.
        /// </summary>
        private void CalculateInitialValues()
        {
            // Orientation, header and case flags are set before BuildSortConditionsList in each
            // branch, because building levels computes the region addresses from sortOrientation
            // and myDataHasHeaders.
            switch (this.sortContext)
            {
                case SortContext.WorksheetSortSettings:
                    WorksheetSortSettings worksheetSortSettings = this.worksheet.SortSettings;
                    this.sortOrientation = worksheetSortSettings.SortType;
                    this.allowSortingLeftToRight = true;
                    // A stored row-oriented sort starts with headers off, matching
                    // MyDataHasHeadersResolved; a column-oriented one inherits the sort target's
                    // headers-above flag.
                    this.myDataHasHeaders = (this.sortOrientation == WorksheetSortType.ByColumn) ? this.hasHeadersAboveRegion : false;
                    this.caseSensitive = worksheetSortSettings.CaseSensitive;
                    this.BuildSortConditionsList(worksheetSortSettings.SortConditions);
                    break;
                case SortContext.Selection:
                    // A fresh selection sort always starts top to bottom, case-insensitive, with
                    // no stored conditions, so it gets a single blank level.
                    this.sortOrientation = WorksheetSortType.ByColumn;
                    this.allowSortingLeftToRight = true;
                    this.myDataHasHeaders = (this.sortOrientation == WorksheetSortType.ByColumn) ? this.hasHeadersAboveRegion : false;
                    this.caseSensitive = false;
                    this.BuildSortConditionsList(null);
                    break;
                case SortContext.FilterRegion:
                    RelativeIndexSortSettings filterSortSettings = this.worksheet.FilterSettings.SortSettings;

                    this.sortOrientation = WorksheetSortType.ByColumn;
                    // Filter and table sorts are fixed to column orientation, always treat the
                    // first row as headers, and disallow left-to-right sorting.
                    this.allowSortingLeftToRight = false;
                    this.myDataHasHeaders = true;
                    this.caseSensitive = filterSortSettings.CaseSensitive;
                    this.BuildSortConditionsList(filterSortSettings.SortConditions);
                    break;
                case SortContext.Table:
                    SortSettings<WorksheetTableColumn> tableSortSettings = this.worksheetTable.SortSettings;

                    this.sortOrientation = WorksheetSortType.ByColumn;
                    this.allowSortingLeftToRight = false;
                    // The table's own sort-and-headers region replaces the target region passed
                    // in, before the levels are built.
                    this.targetSortRegionAddress = this.worksheetTable.SortAndHeadersRegion.Address;
                    this.myDataHasHeaders = true;
                    this.caseSensitive = tableSortSettings.CaseSensitive;
                    this.BuildSortConditionsList(tableSortSettings.SortConditions);
                    break;
                default:
                    // Skips the header-text and check box setup below for an unhandled context.
                    return;
            }

            // Runs after the switch so the caption matches the orientation just chosen.
            this.VerifyColumnColumnHeaderText();

            // Column/Row Header - enable/disable and verify the checked state
            this.VerifyMyDataHasHeaderEnabled();
        }

        private void FireActiveRowIndexChanged(int? oldActiveRowIndex, int? newActiveRowIndex)
        {
            this.OnActiveRowIndexChanged(oldActiveRowIndex, newActiveRowIndex);
        }

        /// <summary>
        /// Returns the wrapper at the active index without a bounds check, or null when there is no
        /// active level.
        /// </summary>
        private SortConditionWrapper GetActiveSortCondition()
        {
            int? activeLevel = this.ActiveRowIndex;

            if (activeLevel.HasValue)
                return this.SortConditionWrappers[activeLevel.Value];

            return null;
        }

        /// <summary>
        /// Automatic colors show a localized Automatic caption; any other color is resolved against
        /// the spreadsheet's workbook and shown as its red, green and blue components.
        /// </summary>
        private string GetColorDisplayName(WorkbookColorInfo workbookColorInfo)
        {
            if (workbookColorInfo.IsAutomatic)
            {
                return SpreadsheetUtilities.GetResourceString(this.spreadsheet, "SortDialog_Text_Automatic");
            }
            else
            {
                Color color = workbookColorInfo.GetResolvedColor(this.spreadsheet.Workbook);
                return this.GetColorDisplayName(color);
            }
        }

        private string GetColorDisplayName(Color color)
        {
            return SpreadsheetUtilities.GetResourceString(this.spreadsheet, "SortDialog_Color_RGB", color.R, color.G, color.B);
        }

        /// <summary>
        /// Inserts the given sort condition at the specified index.
        /// </summary>
        /// <param name="index">The index at which to insert the sort condition.</param>
        /// <param name="sortConditionWrapper">The sort condition to insert.</param>
        private void InsertSortCondition(int index, SortConditionWrapper sortConditionWrapper)
        {
            // Inserting raises CollectionChanged, which refreshes the affected levels' labels.
            this.SortConditionWrappers.Insert(index, sortConditionWrapper);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "WPF command.")]
        private void MoveActiveRow(bool up)
        {
            // Does nothing when the active level is already at the relevant end or there is no
            // active level.
            bool canMove = up ? this.CanMoveUp : this.CanMoveDown;
            int offset = up ? -1 : +1;

            if (canMove)
            {
                int activeLevel = this.ActiveRowIndex.Value;
                int newLocation = activeLevel + offset;
                // Move raises a Move notification first, so the labels are fixed up before the
                // active index follows the moved level.
                this.SortConditionWrappers.Move(activeLevel, newLocation);
                this.ActiveRowIndex = newLocation;
            }
        }

        /// <summary>
        /// The plain setter already notifies on a change. With forceNotification, an unchanged
        /// index raises the notification anyway, passing the same value as both old and new.
        /// </summary>
        private void SetActiveRowIndex(int? newActiveRowIndex, bool forceNotification)
        {
            int? oldActiveRowIndex = this.ActiveRowIndex;

            this.ActiveRowIndex = newActiveRowIndex;

            if (forceNotification)
            {
                if (oldActiveRowIndex == newActiveRowIndex)
                    this.FireActiveRowIndexChanged(oldActiveRowIndex, this.ActiveRowIndex);
            }
        }

        /// <summary>
        /// Keeps each level's label text in step with its position. A level's label depends on
        /// whether it is first, so only the levels entering or leaving index 0 are re-verified,
        /// besides the newly added ones.
        /// </summary>
        private void sortConditonWrappers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (SortConditionWrapper addedWrapper in e.NewItems)
                        addedWrapper.VerifySortbyLabelText();

                    // An insert at index 0 pushes the previous first level to index 1, so that
                    // level's label is refreshed too.
                    if (e.NewStartingIndex == 0 && this.sortConditionWrappers.Count > 1)
                        this.sortConditionWrappers[1].VerifySortbyLabelText();
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Removing the first level promotes the next one to index 0.
                    if (e.OldStartingIndex == 0 && this.sortConditionWrappers.Count > 0)
                        this.sortConditionWrappers[0].VerifySortbyLabelText();
                    break;
                case NotifyCollectionChangedAction.Move:
                    // A move involving index 0 can change which levels hold positions 0 and 1, so
                    // both are refreshed when they exist.
                    if (e.OldStartingIndex == 0 || e.NewStartingIndex == 0)
                    {
                        if (this.sortConditionWrappers.Count > 0)
                            this.sortConditionWrappers[0].VerifySortbyLabelText();

                        if (this.sortConditionWrappers.Count > 1)
                            this.sortConditionWrappers[1].VerifySortbyLabelText();
                    }
                    break;
            }
        }

        /// <summary>
        /// Updates or adds the sort direction list item.
        /// </summary>
        /// <param name="dataValue">The data value.</param>
        /// <param name="displayText">The display text.</param>
        /// <param name="sortDirectionListItems">The sort direction list items.</param>
        /// <param name="index">The index.</param>
        private void UpdateOrAddSortDirectionListItem(object dataValue, string displayText, IList<ComboBoxListItem> sortDirectionListItems, int index)
        {
            // Reuses the item at the index when one exists, so bound items keep their identity and
            // only change value and text; otherwise the new item is appended. An index beyond the
            // count still appends at the end.
            ComboBoxListItem listItem;

            if (index < sortDirectionListItems.Count)
            {
                listItem = sortDirectionListItems[index];
                listItem.DataValue = dataValue;
                listItem.DisplayText = displayText;
            }
            else
            {
                listItem = new ComboBoxListItem(dataValue, displayText);
                sortDirectionListItems.Add(listItem);
            }
        }

        /// <summary>
        /// Verifies all of the color sorting criteria list items.
        /// </summary>
        private void VerifyAllColorSortingCriteriaListItems()
        {
            // Each wrapper rebuilds its own list, which is expected to call back into
            // VerifyColorSortingCriteriaListItems with itself.
            foreach (SortConditionWrapper sortConditionWrapper in this.SortConditionWrappers)
                sortConditionWrapper.VerifyColorSortingCriteriaListItems();
        }



        /// <summary>
        /// Verifies all the sort direction lists.
        /// </summary>
        private void VerifyAllSortDirectionLists()
        {
            foreach (SortConditionWrapper sortConditionWrapper in this.SortConditionWrappers)
                this.VerifySortDirectionList(sortConditionWrapper);
        }

        /// <summary>
        /// Verifies the color sorting criteria list items for the given sort condition.
        /// </summary>
        /// <param name="sortConditionWrapper">The sort condition wrapper.</param>
        internal void VerifyColorSortingCriteriaListItems(SortConditionWrapper sortConditionWrapper)
        {
            // Rebuilds a level's list of the distinct colors or icons found along its row or
            // column of the data region. It clears the level's chosen color when that color no
            // longer appears.
            SpreadsheetSortDialogConditionType spreadsheetSortDialogConditionType = sortConditionWrapper.SortConditionTypeResolved;

            if (SpreadsheetSortDialogConditionType.OrderedSortCondition == spreadsheetSortDialogConditionType ||
                SpreadsheetSortDialogConditionType.CustomListSortCondition == spreadsheetSortDialogConditionType)
            {
                return;
            }

            ComboBoxListItem comboBoxListItem;
            int absoluteColumnIndex = sortConditionWrapper.AbsoluteColumnIndex;

            IList<ComboBoxListItem> colorSortingCriteriaListItems = sortConditionWrapper.ColorSortingCriteriaListItems;
            colorSortingCriteriaListItems.Clear();

            // Uniqueness relies on each value's Equals and GetHashCode; icon tuples compare by
            // their set and index.
            HashSet<object> uniqueValues = new HashSet<object>();

            bool hasCurrentSortValue;

            switch (this.sortOrientation)
            {
                case WorksheetSortType.ByColumn:
                    // When the data region is invalid, the list holds only the default value for
                    // the condition type.
                    if (this.DataRegionAddress.IsValid)
                    {
                        int colIndex = absoluteColumnIndex;

                        for (int rowIndex = this.DataRegionAddress.FirstRowIndex; rowIndex <= this.DataRegionAddress.LastRowIndex; rowIndex++)
                        {
                            object value = this.GetSpreadsheetSortDialogCriteriaDataValue(rowIndex, (short)colIndex, spreadsheetSortDialogConditionType);

                            if (false == uniqueValues.Contains(value))
                            {
                                uniqueValues.Add(value);

                                string displayText = this.GetSpreadsheetSortDialogSortCriteriaDisplayText(value);
                                comboBoxListItem = new ComboBoxListItem(value, displayText);

                                // At most one Automatic entry exists because values are unique,
                                // and it is moved to the top of the list.
                                if (comboBoxListItem.DataValue is WorkbookColorInfo &&
                                    ((WorkbookColorInfo)comboBoxListItem.DataValue).IsAutomatic)
                                {
                                    // always put automatic first 
                                    colorSortingCriteriaListItems.Insert(0, comboBoxListItem);
                                }
                                else
                                {
                                    colorSortingCriteriaListItems.Add(comboBoxListItem);
                                }
                            }
                        }
                    }
                    else
                    {
                        object value = this.GetSpreadsheetSortDialogCriteriaDefaultDataValue(spreadsheetSortDialogConditionType);
                        uniqueValues.Add(value);

                        string displayText = this.GetSpreadsheetSortDialogSortCriteriaDisplayText(value);
                        comboBoxListItem = new ComboBoxListItem(value, displayText);

                        colorSortingCriteriaListItems.Add(comboBoxListItem);
                    }
                    break;
                case WorksheetSortType.ByRow:
                    {
                        // In a row sort the level's absolute index is a row, and the scan runs
                        // across the data region's columns. This branch does not check that the
                        // region is valid.
                        int rowIndex = absoluteColumnIndex;

                        for (short colIndex = this.DataRegionAddress.FirstColumnIndex; colIndex <= this.DataRegionAddress.LastColumnIndex; colIndex++)
                        {
                            object value = this.GetSpreadsheetSortDialogCriteriaDataValue(rowIndex, (short)colIndex, spreadsheetSortDialogConditionType);

                            if (false == uniqueValues.Contains(value))
                            {
                                uniqueValues.Add(value);

                                string displayText = this.GetSpreadsheetSortDialogSortCriteriaDisplayText(value);
                                comboBoxListItem = new ComboBoxListItem(value, displayText);

                                colorSortingCriteriaListItems.Add(comboBoxListItem);
                            }
                        }
                    }
                    break;
            }

            // After rebuilding, the current choice is kept only if an equal value is still listed;
            // otherwise it is reset to null.
            hasCurrentSortValue = false;
            foreach (ComboBoxListItem checkCBLi in colorSortingCriteriaListItems)
            {
                if (AreColorValuesTheSame(sortConditionWrapper.ColorValue, checkCBLi.DataValue))
                {
                    hasCurrentSortValue = true;
                    break;
                }
            }
            if (false == hasCurrentSortValue)
            {
                // reset situation where new list doesnt support old ColorValue -- so gets auto cleared out
                sortConditionWrapper.ColorValue = null;
            }
        }

        /// <summary>
        /// Verifies the color sort direction list.
        /// </summary>
        private void VerifyColorSortDirectionList()
        {
            // Maintains exactly two items, ascending and descending, worded for the orientation;
            // for example, a row sort uses SortDialog_SortDirectionLeftOrRight_Ascending. Existing
            // items only get new text, keeping their data values.
            if (null == this.colorSortDirectionListItems)
                this.colorSortDirectionListItems = new ObservableCollection<ComboBoxListItem>();

            string resourceNameFormat;
            ComboBoxListItem listItem;
            switch (this.SortOrientation)
            {
                case WorksheetSortType.ByColumn:
                    resourceNameFormat = "SortDialog_SortDirectionTopOrBottom_{0}";
                    break;
                case WorksheetSortType.ByRow:
                    resourceNameFormat = "SortDialog_SortDirectionLeftOrRight_{0}";
                    break;
                default:
                    resourceNameFormat = "SortDialog_SortDirectionTopOrBottom_{0}";
                    break;
            }

            object dataValue = SortDirectionWithCustomListOptions.Ascending;
            string resourceName = string.Format(resourceNameFormat, dataValue.ToString());
            string displayText = this.spreadsheet.GetResourceString(resourceName);

            if (this.colorSortDirectionListItems.Count >= 1)
            {
                // The enum value doubles as the list position: CustomListAscending is 0 and
                // CustomListDescending (below) is 1.
                listItem = this.colorSortDirectionListItems[(int)SortDialogViewModel.SortDirectionCustomListItems.CustomListAscending];
                listItem.DisplayText = displayText;
            }
            else
            {
                listItem = new ComboBoxListItem(dataValue, displayText);
                this.colorSortDirectionListItems.Add(listItem);
            }

            dataValue = SortDirectionWithCustomListOptions.Descending;
            resourceName = string.Format(resourceNameFormat, dataValue.ToString());
            displayText = this.spreadsheet.GetResourceString(resourceName);

            if (this.colorSortDirectionListItems.Count >= 2)
            {
                listItem = this.colorSortDirectionListItems[(int)SortDialogViewModel.SortDirectionCustomListItems.CustomListDescending];
                listItem.DisplayText = displayText;
            }
            else
            {
                listItem = new ComboBoxListItem(dataValue, displayText);
                this.colorSortDirectionListItems.Add(listItem);
            }
        }

        /// <summary>
        /// Verifies the 'Column' column header text.
        /// </summary>
        private void VerifyColumnColumnHeaderText()
        {
            // Chooses between the Column and Row captions; any orientation other than row uses the
            // Column caption.
            string resourceName;

            switch (this.SortOrientation)
            {
                case WorksheetSortType.ByColumn:
                    resourceName = "SortDialog_Column_ColumnHeader";
                    break;
                case WorksheetSortType.ByRow:
                    resourceName = "SortDialog_Row_ColumnHeader";
                    break;
                default:
                    resourceName = "SortDialog_Column_ColumnHeader";
                    break;
            }

            // The setter raises PropertyChanged only when the text actually differs.
            this.ColumnColumnHeaderText = this.GetResourceString(resourceName);
        }

        /// <summary>
        /// Verifies the header names.
        /// </summary>
        /// <param name="reUseExistingItems">if set to <c>true</c> any existing combo box list items are re-used.</param>
        private void VerifyHeaderNames(bool reUseExistingItems)
        {
            // With reUseExistingItems false, an existing list is cleared and every level's
            // relative index is reset to 0 so that none points at a vanished entry. With true, the
            // items in the column branch are updated in place by position.
            ComboBoxListItem listItem;
            if (null == this.headerNamesListItems)
            {
                this.headerNamesListItems = new ObservableCollectionExtended<ComboBoxListItem>();
            }
            else if (false == reUseExistingItems)
            {
                //wipe everything out if we're not re-using the lists
                this.headerNamesListItems.Clear();
                foreach (SortConditionWrapper wrapper in this.SortConditionWrappers)
                {
                    wrapper.SetRelativeColumnIndex(0, true);
                }
            }

            // Row sorts always append one entry per data row without reusing existing items.
            switch (this.sortOrientation)
            {
                case WorksheetSortType.ByRow:
                    {
                        WorksheetRegionAddress dataRegionAddress = this.DataRegionAddress;

                        short columnIndex = dataRegionAddress.FirstColumnIndex;

                        for (int rowIndex = dataRegionAddress.FirstRowIndex; rowIndex <= dataRegionAddress.LastRowIndex; rowIndex++)
                        {
                            // Builds a row label in the workbook's current reference mode, then
                            // strips any absolute-reference dollar signs before wrapping it in the
                            // SortDialog_RowName resource.
                            string rowstring =
                                CellAddress.GetRowString(
                                rowIndex,
                                false,
                                this.worksheet.Workbook.CurrentFormat,
                                1, false,
                                this.worksheet.Workbook.CellReferenceMode);

                            rowstring = rowstring.Replace("$", string.Empty);

                            string text = this.spreadsheet.GetResourceString("SortDialog_RowName", rowstring);

                            listItem = new ComboBoxListItem(rowIndex, text);

                            this.headerNamesListItems.Add(listItem);
                        }
                        break;
                    }
                case WorksheetSortType.ByColumn:
                    {
                        WorksheetRegionAddress headerRegionAddress;

                        // Column labels come from the header row when headers are in effect,
                        // otherwise from the first data row, whose column letters are what gets
                        // shown.
                        if (this.MyDataHasHeadersResolved)
                            headerRegionAddress = this.HeaderRegionAddress;
                        else
                            headerRegionAddress = this.DataRegionAddress;

                        int rowIndex = headerRegionAddress.FirstRowIndex;

                        int firstColIndex = headerRegionAddress.FirstColumnIndex;
                        int lastColIndex = headerRegionAddress.LastColumnIndex;

                        // resolve if the row we want the header text for is the first row of the worksheet.
                        var firstRow = this.worksheet.Rows.GetIfCreated(rowIndex);

                        for (int colIndex = firstColIndex; colIndex <= lastColIndex; colIndex++)
                        {
                            string colstring;

                            // Header cell text is used only when the header row has been created;
                            // otherwise the column letter is shown instead.
                            if (this.MyDataHasHeadersResolved && firstRow != null)
                            {
                                colstring = SpreadsheetUtilities.GetHeaderNameForDisplay(firstRow, colIndex);
                            }
                            else
                            {
                                colstring =
                                    CellAddress.GetColumnString(
                                    colIndex,
                                    false,
                                    16384,
                                    -1, false,
                                    this.worksheet.Workbook.CellReferenceMode);

                                colstring = colstring.Replace("$", string.Empty);
                                colstring = this.spreadsheet.GetResourceString("SortDialog_ColumnName", colstring);
                            }

                            // The list position is relative to the first column. For example,
                            // columns C to E (2 to 4) map to slots 0 to 2, and an existing slot
                            // gets its value and text replaced.
                            int relativeColumnIndex = colIndex - firstColIndex;

                            if (relativeColumnIndex < this.headerNamesListItems.Count)
                            {
                                listItem = this.headerNamesListItems[relativeColumnIndex];
                                listItem.DataValue = colIndex;
                                listItem.DisplayText = colstring;
                            }
                            else
                            {
                                listItem = new ComboBoxListItem(colIndex, colstring);

                                this.headerNamesListItems.Add(listItem);
                            }

                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Verifies the enabled state of the 'My Data Has Headers' check box.
        /// </summary>
        private void VerifyMyDataHasHeaderEnabled()
        {
            // The check box is enabled only for column sorts in the Selection and
            // WorksheetSortSettings contexts; filter and table sorts always have headers and keep
            // it disabled.
            switch (this.sortContext)
            {
                case SortContext.Selection:
                case SortContext.WorksheetSortSettings:
                    switch (this.SortOrientation)
                    {
                        case WorksheetSortType.ByColumn:
                            this.MyDataHasHeadersEnabled = true;
                            break;
                        case WorksheetSortType.ByRow:
                            this.MyDataHasHeadersEnabled = false;
                            break;
                        default:
                            this.MyDataHasHeadersEnabled = true;
                            break;
                    }
                    break;
                case SortContext.FilterRegion:
                case SortContext.Table:
                    this.MyDataHasHeadersEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Verifies the sort direction list.
        /// </summary>
        internal void VerifySortDirectionList(SortConditionWrapper sortConditionWrapper)
        {
            // Fills slots 0 and 1 with ascending and descending options worded for the most common
            // content type in the level's row or column, and slots 2 and 3 with custom-list
            // options only for custom-list conditions.
            IList<ComboBoxListItem> sortDirectionsListItems = sortConditionWrapper.SortDirectionsListItems;

            bool columnOriented = this.SortOrientation == WorksheetSortType.ByColumn;
            // Reads the cached dataRegionAddress field directly, so it does not trigger
            // VerifySortRegionAddresses.
            CellContentType dataTypeToSort = SpreadsheetUtilities.GetMostCommonCellContentType(
                    this.worksheet, this.dataRegionAddress, sortConditionWrapper.RelativeColumnIndex, columnOriented);

            // The first format keeps a literal {0} placeholder, so the second format below can
            // insert the direction, giving a resource name such as
            // SortDialog_SortDirection_<type>_Ascending.
            string resourceNameFormat = string.Format("SortDialog_SortDirection_{0}_{1}",
                dataTypeToSort.ToString(), "{0}");

            object dataValue = SortDirectionWithCustomListOptions.Ascending;
            string resourceName = string.Format(resourceNameFormat, dataValue.ToString());
            string displayText = this.spreadsheet.GetResourceString(resourceName);
            this.UpdateOrAddSortDirectionListItem(dataValue, displayText, sortDirectionsListItems, 0);

            dataValue = SortDirectionWithCustomListOptions.Descending;
            resourceName = string.Format(resourceNameFormat, dataValue.ToString());
            displayText = this.spreadsheet.GetResourceString(resourceName);
            this.UpdateOrAddSortDirectionListItem(dataValue, displayText, sortDirectionsListItems, 1);

            if (SpreadsheetSortDialogConditionType.CustomListSortCondition == sortConditionWrapper.SortConditionTypeResolved)
            {
                dataValue = SortDirectionWithCustomListOptions.AscendingCustomList;
                displayText = sortConditionWrapper.GetCustomListDisplayText(true);
                this.UpdateOrAddSortDirectionListItem(dataValue, displayText, sortDirectionsListItems, 2);

                dataValue = SortDirectionWithCustomListOptions.DescendingCustomList;
                displayText = sortConditionWrapper.GetCustomListDisplayText(false);
                this.UpdateOrAddSortDirectionListItem(dataValue, displayText, sortDirectionsListItems, 3);
            }
            else
            {
                // Any custom-list entries left from an earlier custom-list condition are trimmed
                // so only the two plain directions remain.
                while (sortDirectionsListItems.Count > 2)
                {
                    sortDirectionsListItems.RemoveAt(2);
                }
            }

        }

        /// <summary>
        /// Computes the data and header regions for the context, then reports the data region
        /// through initSelection and clears the dirty flag. Clean calls return immediately.
        /// </summary>
        private void VerifySortRegionAddresses()
        {
            if (false == this.sortRegionAddressesDirty)
                return;

            WorksheetRegionAddress targetSortRegionAddress = this.targetSortRegionAddress;

            switch (this.sortContext)
            {
                case SortContext.Selection:
                case SortContext.WorksheetSortSettings:
                    {
                        int rowIndex = targetSortRegionAddress.FirstRowIndex;

                        // Headers above the region take the row just above it. For example, a
                        // target starting at row index 5 gets header row 4; a target already at
                        // row 0 has no row above, so it keeps 0.
                        if (this.hasHeadersAboveRegion && targetSortRegionAddress.FirstRowIndex != 0)
                            rowIndex--;

                        this.headerRegionAddress = new WorksheetRegionAddress(rowIndex, rowIndex, targetSortRegionAddress.FirstColumnIndex,
                            targetSortRegionAddress.LastColumnIndex);

                        switch (this.SortOrientation)
                        {
                            case WorksheetSortType.ByColumn:
                                {
                                    int firstRowIndex;

                                    // Without headers above, a header row inside the region pushes
                                    // the data start down by one. With headers above, checking the
                                    // box keeps the target as it is, while unchecking it pulls the
                                    // row above into the data. For example, for target rows 5 to
                                    // 10 with headers above: checked gives 5 to 10, unchecked
                                    // gives 4 to 10.
                                    if (false == this.hasHeadersAboveRegion)
                                        firstRowIndex = this.myDataHasHeaders ? targetSortRegionAddress.FirstRowIndex + 1 : targetSortRegionAddress.FirstRowIndex;
                                    else
                                        firstRowIndex = this.myDataHasHeaders ? targetSortRegionAddress.FirstRowIndex : rowIndex;

                                    this.dataRegionAddress = new WorksheetRegionAddress(firstRowIndex,
                                        targetSortRegionAddress.LastRowIndex, targetSortRegionAddress.FirstColumnIndex,
                                        targetSortRegionAddress.LastColumnIndex);

                                    break;
                                }
                            case WorksheetSortType.ByRow:
                                // Row sorts have no header row, so the data starts at the computed
                                // header row index and spans the full target columns.
                                this.dataRegionAddress = new WorksheetRegionAddress(rowIndex,
                                    targetSortRegionAddress.LastRowIndex, targetSortRegionAddress.FirstColumnIndex,
                                    targetSortRegionAddress.LastColumnIndex);
                                break;
                        }
                        break;
                    }
                case SortContext.FilterRegion:
                    {
                        WorksheetFilterSettings filterSettings = this.worksheet.FilterSettings;
                        WorksheetRegion dataRegion = filterSettings.SortAndFilterAreaRegion;

                        // A filter with no sort-and-filter area yields an invalid data region;
                        // GetIndexOffset and VerifyColorSortingCriteriaListItems check for that.
                        this.dataRegionAddress = dataRegion != null ? dataRegion.Address : WorksheetRegionAddress.InvalidReference;

                        WorksheetRegionAddress headersRegionAddress = filterSettings.Region.Address;

                        // The header is the first row of the filter region, spanning all of its
                        // columns.
                        this.headerRegionAddress = new WorksheetRegionAddress(headersRegionAddress.FirstRowIndex,
                            headersRegionAddress.FirstRowIndex, headersRegionAddress.FirstColumnIndex,
                            headersRegionAddress.LastColumnIndex);
                    }
                    break;

                case SortContext.Table:
                    this.dataRegionAddress = this.worksheetTable.DataAreaRegion.Address;
                    this.headerRegionAddress = this.worksheetTable.HeaderRowRegion.Address;
                    break;
            }

            // The callback receives the data region each time it is recomputed, not only the first
            // time.
            if (this.initSelection != null)
                this.initSelection(this.dataRegionAddress);

            this.sortRegionAddressesDirty = false;
        }

        /// <summary>
        /// Raises the ActiveRowIndexChanged event and the property change notification for ActiveRowIndex.
        /// </summary>
        /// <param name="oldActiveRowIndex">The previous active row index.</param>
        /// <param name="newActiveRowIndex">The new active row index.</param>
        [SuppressMessage("Microsoft.Globalization", "CA1303")]
        protected void OnActiveRowIndexChanged(int? oldActiveRowIndex, int? newActiveRowIndex)
        {
            // The event is raised before PropertyChanged for ActiveRowIndex, so event subscribers
            // see the change first.
            if (null != ActiveRowIndexChanged)
            {
                ActiveRowIndexChangedEventArgs e = new ActiveRowIndexChangedEventArgs(oldActiveRowIndex, newActiveRowIndex);
                ActiveRowIndexChanged(this, e);
            }

            this.OnPropertyChanged("ActiveRowIndex");
        }

        /// <summary>
        /// Called when a property changes.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This method performs some logic that shouldn't be duplicated elsewhere.")]
        protected void OnPropertyChanged(string propertyName)
        {
            // Some property changes cascade into list rebuilds before listeners are told. The
            // dirty flag is set first so that VerifyHeaderNames recomputes the regions for the new
            // orientation.
            switch (propertyName)
            {
                case "SortOrientation":

                    // May need to recalculate.
                    this.sortRegionAddressesDirty = true;

                    // Header names are rebuilt from scratch because the entries switch between
                    // rows and columns, which also resets every level's relative index to 0.
                    this.VerifyHeaderNames(false);
                    this.VerifyColumnColumnHeaderText();

                    // Recalculate the Color Sort list
                    this.VerifyColorSortDirectionList();

                    // Column/Row Header - enable/disable and verify the checked state
                    this.VerifyMyDataHasHeaderEnabled();

                    // verify sortdirection list
                    this.VerifyAllSortDirectionLists();

                    // Runs last so the color lists scan the regions and level indices that were
                    // just reset.
                    this.VerifyAllColorSortingCriteriaListItems();

                    break;

                case "MyDataHasHeaders":
                    // Only the header text changes here, so the existing items are kept and
                    // updated by position.
                    this.VerifyHeaderNames(true);

                    break;
            }

            // Copies the handler to a local first, so a subscriber removed between the null check
            // and the call does not cause a null reference.
            PropertyChangedEventHandler handlers = this.PropertyChanged;

            if (null != handlers)
                handlers(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Private Methods

        #endregion Methods

        #region Internal Subclasses

        /// <summary>
        /// Describes why ApplySort failed: either a general message, or one tied to a specific
        /// level and field.
        /// </summary>
        internal class ApplySortErrorInfo
        {
            internal ApplySortErrorInfo(string errorMessage)
            {
                this.ErrorMessage = errorMessage;
            }

            internal ApplySortErrorInfo(SortConditionWrapper sortConditionWrapper, string fieldName, string errorMessage)
            {
                this.SortConditionWrapper = sortConditionWrapper;
                this.FieldName = fieldName;
                this.ErrorMessage = errorMessage;
            }

            public SortConditionWrapper SortConditionWrapper { get; private set; }
            public string FieldName { get; private set; }
            public string ErrorMessage { get; private set; }
            /// <summary>
            /// Gives -1 when the error is not tied to a level, otherwise the wrapper's current
            /// position.
            /// </summary>
            public int SortConditionIndex
            {
                get
                {
                    if (this.SortConditionWrapper == null)
                        return -1;

                    return this.SortConditionWrapper.Index;
                }
            }

        }
        #endregion Internal Subclasses

        #region Internal Enums

        /// <summary>
        /// Values are used as positions in colorSortDirectionListItems by
        /// VerifyColorSortDirectionList.
        /// </summary>
        internal enum SortDirectionCustomListItems
        {
            CustomListAscending,
            CustomListDescending,
            CustomList
        }

        #endregion Internal Enums

    }
}
