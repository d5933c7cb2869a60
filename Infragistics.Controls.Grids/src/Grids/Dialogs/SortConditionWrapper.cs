/*
 * Holds one row of a spreadsheet sort dialog: the column, the condition kind, the direction and
 * any color, icon or custom-list value, read from an existing Excel sort condition and turned back
 * into one when the dialog is applied. The constructor unpacks a boxed key/value pair into fields.
 * The property setters raise PropertyChanged, and OnPropertyChanged asks the owning
 * SortDialogViewModel to rebuild this row's direction and color lists when the column or condition
 * kind changes. A custom-list sort is stored as an ordered condition with a custom-list direction,
 * and SortConditionTypeResolved turns that pair back into CustomListSortCondition.
 * TryCreateSortCondition then builds the matching SortCondition or reports a missing value.
 */
namespace Infragistics.Controls.Grids.Dialogs
{
    using Infragistics;
    using Infragistics.Controls.Grids;
    using Infragistics.Controls.Grids.Core.Dialogs;
    using Infragistics.Documents.Excel;
    using Infragistics.Documents.Excel.Sorting;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    [WpfWidget()]
    internal class SortConditionWrapper : IWidgetInternalObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null unless set elsewhere; the interface getter falls back to building a new
        /// external wrapper whenever it is null.
        /// </summary>
        internal Infragistics.Controls.Grids.SortConditionWrapper ExternalObject;
        /// <summary>
        /// Wraps this instance in the external SortConditionWrapper and raises a property change on
        /// it with an empty name before returning it.
        /// </summary>
        internal virtual Infragistics.Controls.Grids.SortConditionWrapper CreateExternalObject()
        {
            Infragistics.Controls.Grids.SortConditionWrapper extObj = new Infragistics.Controls.Grids.SortConditionWrapper(this);
            extObj.OnImplementation_PropertyChanged(string.Empty);
            return extObj;
        }
        
        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                return this.ExternalObject ?? this.CreateExternalObject();
            }
        }
        
        #region Member Variables
        
        /// <summary>
        /// The stored kind; a custom-list condition is kept here as OrderedSortCondition, and
        /// SortConditionTypeResolved derives the real kind from the direction.
        /// </summary>
        private SpreadsheetSortDialogConditionType sortConditionType;
        /// <summary>
        /// Always equals relativeColumnIndex plus the view model's index offset at the time either
        /// index was last set.
        /// </summary>
        private int absoluteColumnIndex;
        private int relativeColumnIndex;
        /// <summary>
        /// Holds a CellFill for fill sorts, a WorkbookColorInfo for font-color sorts or a Tuple of
        /// icon set and icon index for icon sorts; TryCreateSortCondition casts it to the type its
        /// condition kind expects.
        /// </summary>
        private object colorValue;
        private SortDirectionWithCustomListOptions sortDirection;
        private SortDialogViewModel sortDialogViewModel;
        private string customListAscendingString;
        private string customListDescendingString;
        /// <summary>
        /// The custom-list entries in their original order, used to rebuild a
        /// CustomListSortCondition.
        /// </summary>
        private string[] customList;
        private string sortByLabelText;
        private Collections.ObservableCollectionExtended<ComboBoxListItem> colorSortingCriteriaListItems;
        private Collections.ObservableCollectionExtended<ComboBoxListItem> sortDirectionsCollection;
        /// <summary>
        /// Runtime type of the boxed pair passed in for worksheet or filter-region sorts, compared
        /// by exact type in CalculateInitialValuesFromSortCondition.
        /// </summary>
        [ThreadStatic()]
        private static Type sortConditionForWorksheetorFilterRegionType = typeof(KeyValuePair<RelativeIndex, SortCondition>);
        /// <summary>
        /// Runtime type of the boxed pair passed in for table sorts, keyed by the table column.
        /// </summary>
        [ThreadStatic()]
        private static Type sortConditionForTableType = typeof(KeyValuePair<WorksheetTableColumn, SortCondition>);
        
        /// <summary>
        /// Built lazily by TypeToSpreadsheetSortDialogConditionTypeDictionary.
        /// </summary>
        [ThreadStatic()]
        private static Dictionary<Type, SpreadsheetSortDialogConditionType> typeToSpreadsheetSortDialogConditionTypeDictionary = null;
        #endregion //Member Variables
        
        
        #region Constructor
        /// <summary>
        /// The view model must be set before the values are calculated, because setting
        /// RelativeColumnIndex reads its index offset and raises notifications that call back into
        /// it. indexFixUp is added to the column index taken from the condition.
        /// </summary>
        internal SortConditionWrapper(SortDialogViewModel sortDialogViewModel, object sortCondition, int indexFixUp = 0)
        {
            this.sortDialogViewModel = sortDialogViewModel;
            this.CalculateInitialValuesFromSortCondition(sortCondition, indexFixUp);
        }
		#endregion //Constructor

		#region Events
		#region PropertyChanged

		/// <summary>
		/// Fired when a property value has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invoked when a property changes to raise the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
		{
            // Column and condition-kind changes invalidate the direction and color choices offered
            // for this row, so both lists are refreshed before listeners hear of the change.
            switch (propertyName)
            {
                case "SortConditionType":
                    // Fill, font-color and icon conditions cannot use a custom-list direction, so
                    // such a direction is reduced to plain ascending or descending. For
                    // OrderedSortCondition with a custom-list direction, the resolved kind is
                    // CustomListSortCondition, so that direction is kept.
                    switch (this.SortConditionTypeResolved)
                    {
                        case SpreadsheetSortDialogConditionType.OrderedSortCondition:
                        case SpreadsheetSortDialogConditionType.FillSortCondition:
                        case SpreadsheetSortDialogConditionType.FontColorSortCondition:
                        case SpreadsheetSortDialogConditionType.IconSortCondition:
                            switch (this.SortDirection)
                            {
                                case SortDirectionWithCustomListOptions.AscendingCustomList:
                                    // Setting the property raises its own SortDirection
                                    // notification before this SortConditionType notification is
                                    // raised below.
                                    this.SortDirection = SortDirectionWithCustomListOptions.Ascending;
                                    break;
                                case SortDirectionWithCustomListOptions.DescendingCustomList:
                                    this.SortDirection = SortDirectionWithCustomListOptions.Descending;
                                    break;
                            }
                            break;
                    }

                    this.sortDialogViewModel.VerifySortDirectionList(this);
                    this.VerifyColorSortingCriteriaListItems();
                    break;
                case "Column":
                    this.sortDialogViewModel.VerifySortDirectionList(this);
                    this.VerifyColorSortingCriteriaListItems();
                    break;
            }

            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
		#endregion //PropertyChanged

        #region ToString
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="object"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="object"/>.</returns>
        public override string ToString()
        {
            // Produces text such as "0 - FillSortCondition", the row's position in the view model
            // list and its resolved kind.
            return string.Format("{0} - {1}", this.Index, this.SortConditionTypeResolved);
        }
        #endregion //ToString

        #endregion // Events

        #region Methods
        #region Private Methods
        #region CalculateInitialValuesFromSortCondition
        /// <summary>
        /// Accepts null, a KeyValuePair of RelativeIndex and SortCondition, or a KeyValuePair of
        /// WorksheetTableColumn and SortCondition. For any other object no condition is read and
        /// the column index becomes indexFixUp.
        /// </summary>
        private void CalculateInitialValuesFromSortCondition(object sortCondition, int indexFixUp)
        {
            if (sortCondition == null)
            {
                // A new empty row starts at relative column 0. The absolute index becomes the view
                // model's offset, and notifications fire only if that offset is non-zero.
                this.RelativeColumnIndex = 0;
                return;
            }

            SortCondition actualSortCondition = null;
            int index = 0;
            Type sortCondition2 = sortCondition.GetType();
            // Compared by exact runtime type because the pair arrives boxed as object; the key's
            // Index becomes the starting column.
            if (sortCondition2 == sortConditionForWorksheetorFilterRegionType)
            {
                KeyValuePair<RelativeIndex, SortCondition> sortCondition3 = (KeyValuePair<RelativeIndex, SortCondition>)sortCondition;
                actualSortCondition = sortCondition3.Value;
                index = sortCondition3.Key.Index;
            }
            else if (sortCondition2 == sortConditionForTableType)
            {
                KeyValuePair<WorksheetTableColumn, SortCondition> sortCondition3 = (KeyValuePair<WorksheetTableColumn, SortCondition>)sortCondition;
                actualSortCondition = sortCondition3.Value;
                index = sortCondition3.Key.Index;
            }

            bool isCustomList = false;

            if (actualSortCondition != null)
            {
                // Matching is by exact runtime type, so a condition type missing from the map
                // makes the method return here. The column index is then not set, and the out
                // argument leaves sortConditionType at the enum's default.
                if (!TypeToSpreadsheetSortDialogConditionTypeDictionary.TryGetValue(actualSortCondition.GetType(), out this.sortConditionType))
                {
                    return;
                }

                switch (this.sortConditionType)
                {
                    case SpreadsheetSortDialogConditionType.FillSortCondition:
                        FillSortCondition fillSortCondition = actualSortCondition as FillSortCondition;
                        if (fillSortCondition != null)
                        {
                            this.colorValue = fillSortCondition.Fill;
                        }
                        break;
                    case SpreadsheetSortDialogConditionType.FontColorSortCondition:
                        FontColorSortCondition fontColorSortCondition = actualSortCondition as FontColorSortCondition;
                        if (fontColorSortCondition != null)
                        {
                            this.colorValue = fontColorSortCondition.FontColorInfo;
                        }
                        break;
                    case SpreadsheetSortDialogConditionType.IconSortCondition:
                        IconSortCondition iconSortCondition = actualSortCondition as IconSortCondition;
                        if (iconSortCondition != null)
                        {
                            // The icon set and optional icon index are packed together so that one
                            // ColorValue can be matched against the icon items in the color list.
                            Tuple<FormatConditionIconSet, int?> tuple = Tuple.Create(iconSortCondition.IconSet, iconSortCondition.IconIndex);
                            this.colorValue = tuple;
                        }
                        break;

                    case SpreadsheetSortDialogConditionType.CustomListSortCondition:
                        CustomListSortCondition customListSortCondition = actualSortCondition as CustomListSortCondition;
                        if (customListSortCondition != null)
                        {
                            // Builds both display strings in one pass: the ascending one appends
                            // each entry and the descending one prepends it. For the list Low,
                            // Medium, High this gives "Low, Medium, High" and "High, Medium, Low".
                            StringBuilder sbAscending = new StringBuilder();
                            StringBuilder sbDescending = new StringBuilder();
                            List<string> customListList = new List<string>();
                            foreach (string customString in customListSortCondition.List)
                            {
                                if (sbAscending.Length > 0)
                                {
                                    sbAscending.Append(", ");
                                }
                                sbAscending.Append(customString);

                                if (sbDescending.Length > 0)
                                {
                                    sbDescending.Insert(0, ", ");
                                }
                                sbDescending.Insert(0, customString);

                                customListList.Add(customString);
                            }
                            this.customListAscendingString = sbAscending.ToString();
                            this.customListDescendingString = sbDescending.ToString();
                            this.customList = customListList.ToArray();
                            // Stored as an ordered condition; the custom-list direction set below
                            // is what makes SortConditionTypeResolved report
                            // CustomListSortCondition again.
                            this.sortConditionType = SpreadsheetSortDialogConditionType.OrderedSortCondition; // default to ordered
                            isCustomList = true;
                        }
                        break;
                }

                // Any direction value other than Descending is treated as ascending. isCustomList
                // picks the custom-list variant of either direction.
                switch (actualSortCondition.SortDirection)
                {
                    case Infragistics.Documents.Excel.Sorting.SortDirection.Ascending:
                    default:
                        this.sortDirection = (SortDirectionWithCustomListOptions)(isCustomList ? SortDirectionWithCustomListOptions.AscendingCustomList : SortDirectionWithCustomListOptions.Ascending);
                        break;
                    case Infragistics.Documents.Excel.Sorting.SortDirection.Descending:
                        this.sortDirection = (SortDirectionWithCustomListOptions)(isCustomList ? SortDirectionWithCustomListOptions.DescendingCustomList : SortDirectionWithCustomListOptions.Descending);
                        break;
                }
            }

            // Goes through the property so that the absolute index is derived and notifications
            // fire. Example: key index 2, fix-up 1 and offset 5 give relative 3 and absolute 8.
            index += indexFixUp;
            this.RelativeColumnIndex = index;
        }
        #endregion // CalculateInitialValuesFromSortCondition

        #region GetCustomListDisplayText
        /// <summary>
        /// Returns the strings built when the custom list was read; both stay null for rows not
        /// loaded from a custom-list condition.
        /// </summary>
        internal string GetCustomListDisplayText(bool asc)
        {
            return asc ? this.customListAscendingString : this.customListDescendingString;
        }
        #endregion // GetCustomListDisplayText

        #region GetIndexOffset
        /// <summary>
        /// The offset is read from the view model on every call, so the two indexes only agree with
        /// the offset in force when they were last set.
        /// </summary>
        private int GetIndexOffset()
        {
            return this.sortDialogViewModel.GetIndexOffset();
        }
        #endregion // GetIndexOffset

        #region Internal Methods

        #region SetRelativeColumnIndex
        /// <summary>
        /// Sets the relative index and derives the absolute one by adding the offset; for example,
        /// 3 with offset 5 gives 8. With forceNotification all three notifications fire even when
        /// nothing changed, which lets callers refresh bindings after the offset moves.
        /// </summary>
        internal void SetRelativeColumnIndex(int value, bool forceNotification = false)
        {
            int newRelativeColumnIndex = value;
            int newAbsoluteColumnIndex = newRelativeColumnIndex + this.GetIndexOffset();
            // The absolute index can differ even when the relative one does not, because the
            // offset may have changed since the last call.
            bool shouldFireAbsoluteIndexChanged = !(this.absoluteColumnIndex == newAbsoluteColumnIndex);
            bool shouldFireRelativeIndexChanged = !(this.relativeColumnIndex == newRelativeColumnIndex);

            if (!forceNotification && !shouldFireRelativeIndexChanged && !shouldFireAbsoluteIndexChanged)
            {
                return;
            }

            this.absoluteColumnIndex = newAbsoluteColumnIndex;
            this.relativeColumnIndex = newRelativeColumnIndex;

            // "Column" is raised whenever anything changed, and it triggers the rebuild of the
            // direction and color lists in OnPropertyChanged.
            this.OnPropertyChanged("Column");

            if (forceNotification || shouldFireAbsoluteIndexChanged)
            {
                this.OnPropertyChanged("AbsoluteColumnIndex");
            }
            if (forceNotification || shouldFireRelativeIndexChanged)
            {
                this.OnPropertyChanged("RelativeColumnIndex");
            }
        }
        #endregion // SetRelativeColumnIndex

        #region VerifyColorSortingCriteriaListItems
        /// <summary>
        /// Lets the view model refill this row's color list and then tells bindings the list
        /// changed. The ColorSortingCriteriaListItems getter also calls this when it first creates
        /// the list.
        /// </summary>
        internal void VerifyColorSortingCriteriaListItems()
        {
            this.sortDialogViewModel.VerifyColorSortingCriteriaListItems(this);
            this.OnPropertyChanged("ColorSortingCriteriaListItems");
        }
        #endregion // VerifyColorSortingCriteriaListItems

        #region VerifySortbyLabelText
        /// <summary>
        /// The first row in the view model's list gets the "sort by" caption and every other row
        /// gets the "then by" caption. A row not in the list has Index -1 and also gets the "then
        /// by" caption.
        /// </summary>
        internal void VerifySortbyLabelText()
        {
            if (this.Index == 0)
            {
                this.SortByLabelText = this.sortDialogViewModel.SortByText;
            }
            else
            {
                this.SortByLabelText = this.sortDialogViewModel.ThenByText;
            }
        }
        #endregion // VerifySortbyLabelText

        #region Clone
        /// <summary>
        /// Builds an empty row and copies the fields directly, so the copy raises no property
        /// notifications for them. customList is an array reference, so the copy and the original
        /// share the same array. Only the direction list is rebuilt for the copy; its color list is
        /// created and filled on first access.
        /// </summary>
        public SortConditionWrapper Clone()
        {
            var clone = new SortConditionWrapper(this.sortDialogViewModel, null, 0);
            
            clone.sortDirection = this.sortDirection;
            clone.sortConditionType = this.sortConditionType;
            clone.relativeColumnIndex = this.relativeColumnIndex;
            clone.absoluteColumnIndex = this.absoluteColumnIndex;
            clone.colorValue = this.colorValue;
            clone.customListAscendingString = this.customListAscendingString;
            clone.customListDescendingString = this.customListDescendingString;
            clone.customList = this.customList;
            clone.sortByLabelText = this.sortByLabelText;

            this.sortDialogViewModel.VerifySortDirectionList(clone);
            return clone;
        }
		#endregion // Clone

        #region GetColorValueIndex
        /// <summary>
        /// Returns the position of the first color item whose DataValue equals ColorValue, using
        /// the item value's Equals. A null ColorValue matches the first null item. Returns -1 when
        /// nothing matches. Reading the list may create and fill it first.
        /// </summary>
        public int GetColorValueIndex()
        {
            var colorValue = this.ColorValue;
            var isColorValueNull = colorValue == null;
            for (int i = 0; i < this.ColorSortingCriteriaListItems.Count; i++)
            {
                var itemDataValue = this.ColorSortingCriteriaListItems[i].DataValue;
                var isItemDataValueNull = itemDataValue == null;
                if (isColorValueNull)
                {
                    if (isItemDataValueNull)
                    {
                        return i;
                    }
                }
                else if (itemDataValue.Equals(colorValue))
                {
                    return i;
                }
            }
                
            return -1;
        }
        #endregion // GetColorValueIndex

        #region TryCreateSortCondition
        /// <summary>
        /// Turns the row back into a spreadsheet SortCondition for its resolved kind and direction.
        /// Color, font and icon kinds fail with error information when ColorValue is null. The
        /// default branch fails with no error information. ColorValue must hold the type its kind
        /// expects, or the cast throws InvalidCastException.
        /// </summary>
        internal bool TryCreateSortCondition(out SortCondition sortCondition, out SortDialogViewModel.ApplySortErrorInfo applySortErrorInfo)
        {
            SortDirection sortDirection = this.SortDirectionResolved;
            SpreadsheetSortDialogConditionType conditionType = this.SortConditionTypeResolved;
            switch (conditionType)
            {
                case SpreadsheetSortDialogConditionType.OrderedSortCondition:
                    sortCondition = new OrderedSortCondition(sortDirection);
                    applySortErrorInfo = null;
                    return true;
                case SpreadsheetSortDialogConditionType.FillSortCondition:
                    CellFill fill = (CellFill)this.ColorValue;
                    if (fill == null)
                    {
                        // The error gets the row, a field label and a localized message that
                        // includes the display text of the condition kind.
                        var conditionTypeDisplayText = Spreadsheet.GetResourceString("SpreadsheetSortDialogConditionTypes_FillSortCondition_DisplayText");
                        applySortErrorInfo = new SortDialogViewModel.ApplySortErrorInfo(this, "Cell Color", Spreadsheet.GetResourceString("SortDialog_SortConditionError_FieldCannotBeNull", conditionTypeDisplayText));
                        sortCondition = null;
                        return false;
                    }
                    sortCondition = new FillSortCondition(fill, sortDirection);
                    applySortErrorInfo = null;
                    return true;
                case SpreadsheetSortDialogConditionType.FontColorSortCondition:
                    WorkbookColorInfo fontColor = (WorkbookColorInfo)this.ColorValue;
                    if (null == fontColor)
                    {
                        var conditionTypeDisplayText = Spreadsheet.GetResourceString("SpreadsheetSortDialogConditionTypes_FontColorSortCondition_DisplayText");
                        applySortErrorInfo = new SortDialogViewModel.ApplySortErrorInfo(this, "Font Color", Spreadsheet.GetResourceString("SortDialog_SortConditionError_FieldCannotBeNull", conditionTypeDisplayText));
                        sortCondition = null;
                        return false;
                    }
                    sortCondition = new FontColorSortCondition(fontColor, sortDirection);
                    applySortErrorInfo = null;
                    return true;
                case SpreadsheetSortDialogConditionType.IconSortCondition:
                    Tuple<FormatConditionIconSet, int?> conditionalFormattingIcons = (Tuple<FormatConditionIconSet, int?>)this.ColorValue;
                    if (conditionalFormattingIcons == null)
                    {
                        var conditionTypeDisplayText = Spreadsheet.GetResourceString("SpreadsheetSortDialogConditionTypes_IconSortCondition_DisplayText");
                        applySortErrorInfo = new SortDialogViewModel.ApplySortErrorInfo(this, "Conditional Formatting Icon", Spreadsheet.GetResourceString("SortDialog_SortConditionError_FieldCannotBeNull", conditionTypeDisplayText));
                        sortCondition = null;
                        return false;
                    }
                    sortCondition = new IconSortCondition(conditionalFormattingIcons.Item1, conditionalFormattingIcons.Item2, sortDirection);
                    applySortErrorInfo = null;
                    return true;
                // Reached when the stored kind is ordered and the direction is a custom-list one;
                // it reuses the entries captured when the condition was read.
                case SpreadsheetSortDialogConditionType.CustomListSortCondition:
                    sortCondition = new CustomListSortCondition(sortDirection, this.customList);
                    applySortErrorInfo = null;
                    return true;
                default:
                    sortCondition = null;
                    applySortErrorInfo = null;
                    return false;
            }
        }
        #endregion // TryCreateSortCondition

        #endregion // Internal Methods

        #endregion // Private Methods

        #endregion // Methods

        #region Properties
        #region Public Properties
        #region SortByLabelText
        public string SortByLabelText
        {
            get
            {
                return this.sortByLabelText;
            }
            set
            {
                // Equal text, including both being null, causes no notification.
                if (string.Compare(this.sortByLabelText, value) == 0)
                {
                    return;
                }
                this.sortByLabelText = value;
                this.OnPropertyChanged("SortByLabelText");
            }
        }
        #endregion // SortByLabelText

        #region SortDirectionResolved
        /// <summary>
        /// Maps the four dialog directions onto the two spreadsheet directions, with both
        /// custom-list variants keeping their ascending or descending sense. An unknown value
        /// yields Ascending.
        /// </summary>
        internal SortDirection SortDirectionResolved
        {
            get
            {
                switch(this.sortDirection)
                {
                    case SortDirectionWithCustomListOptions.Ascending:
                    case SortDirectionWithCustomListOptions.AscendingCustomList:
                        return Infragistics.Documents.Excel.Sorting.SortDirection.Ascending;
                    case SortDirectionWithCustomListOptions.Descending:
                    case SortDirectionWithCustomListOptions.DescendingCustomList:
                        return Infragistics.Documents.Excel.Sorting.SortDirection.Descending;
                    default:
                        return Infragistics.Documents.Excel.Sorting.SortDirection.Ascending;
                }
            }
        }
        #endregion // SortDirectionResolved

        #region Spreadsheet
        internal Core.Spreadsheet Spreadsheet
        {
            get
            {
                return this.sortDialogViewModel.Spreadsheet;
            }
        }
		#endregion // Spreadsheet

        #region TypeToSpreadsheetSortDialogConditionTypeDictionary
        /// <summary>
        /// Maps each supported SortCondition class to its dialog kind. It is built on first use,
        /// with capacity set to the number of enum values, and is used only for exact-type lookups.
        /// </summary>
        private static Dictionary<Type, SpreadsheetSortDialogConditionType> TypeToSpreadsheetSortDialogConditionTypeDictionary
        {
            get
            {
                if (SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary == null)
                {
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary = new Dictionary<Type, SpreadsheetSortDialogConditionType>(Enum.GetValues(typeof(SpreadsheetSortDialogConditionType)).Length);
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary.Add(typeof(OrderedSortCondition), SpreadsheetSortDialogConditionType.OrderedSortCondition);
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary.Add(typeof(FillSortCondition), SpreadsheetSortDialogConditionType.FillSortCondition);
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary.Add(typeof(FontColorSortCondition), SpreadsheetSortDialogConditionType.FontColorSortCondition);
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary.Add(typeof(IconSortCondition), SpreadsheetSortDialogConditionType.IconSortCondition);
                    SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary.Add(typeof(CustomListSortCondition), SpreadsheetSortDialogConditionType.CustomListSortCondition);
                }

                return SortConditionWrapper.typeToSpreadsheetSortDialogConditionTypeDictionary;
            }
        }
        #endregion // TypeToSpreadsheetSortDialogConditionTypeDictionary

        #region AbsoluteColumnIndex
        /// <summary>
        /// Mirrors SetRelativeColumnIndex in reverse: the relative index is the absolute one minus
        /// the view model's offset, so with offset 5, setting 8 gives 3. It has no
        /// forced-notification option.
        /// </summary>
        public int AbsoluteColumnIndex
        {
            get
            {
                return this.absoluteColumnIndex;
            }
            set
            {
                int newAbsoluteColumnIndex = value;
                int newRelativeColumnIndex = newAbsoluteColumnIndex - this.GetIndexOffset();
                bool shouldFireAbsoluteIndexChanged = !(this.absoluteColumnIndex == newAbsoluteColumnIndex);
                bool shouldFireRelativeIndexChanged = !(this.relativeColumnIndex == newRelativeColumnIndex);

                if (!shouldFireRelativeIndexChanged && !shouldFireAbsoluteIndexChanged)
                {
                    return;
                }

                this.absoluteColumnIndex = newAbsoluteColumnIndex;
                this.relativeColumnIndex = newRelativeColumnIndex;
                // Raised before the individual index notifications so that the lists are rebuilt
                // first.
                this.OnPropertyChanged("Column");
                if (shouldFireAbsoluteIndexChanged)
                {
                    this.OnPropertyChanged("AbsoluteColumnIndex");
                }
                if (shouldFireRelativeIndexChanged)
                {
                    this.OnPropertyChanged("RelativeColumnIndex");
                }
            }
        }
        #endregion // AbsoluteColumnIndex

        #region ColorSortingCriteriaListItems
        [WpfSuppressWidgetMember()]
        public IList<ComboBoxListItem> ColorSortingCriteriaListItems
        {
            get
            {
                // The field is assigned before the lists are filled, so the PropertyChanged raised
                // while filling does not re-enter this branch.
                if (this.colorSortingCriteriaListItems == null)
                {
                    this.colorSortingCriteriaListItems = new Collections.ObservableCollectionExtended<ComboBoxListItem>();
                    this.VerifyColorSortingCriteriaListItems();
                }
                return this.colorSortingCriteriaListItems;
            }
        }
		#endregion // ColorSortingCriteriaListItems

        #region ColorValue
        public object ColorValue
        {
            get
            {
                return this.colorValue;
            }
            set
            {
                // Raises a notification on every set, even when the value is unchanged; nothing
                // checks here that the value fits the condition kind.
                this.colorValue = value;
                this.OnPropertyChanged("ColorValue");
            }
        }
		#endregion // ColorValue

        #region Index
        /// <summary>
        /// Position of this row in the view model's SortConditionWrappers list, or -1 when the row
        /// is not in it. The value is looked up on every read.
        /// </summary>
        internal int Index
        {
            get
            {
                return this.sortDialogViewModel.SortConditionWrappers.IndexOf(this);
            }
        }
		#endregion // Index

        #region IsActive
        public bool IsActive
        {
            get
            {
                return this.sortDialogViewModel.IsActive(this);
            }
        }
		#endregion // IsActive

        #region RelativeColumnIndex
        public int RelativeColumnIndex
        {
            get
            {
                return this.relativeColumnIndex;
            }
            set
            {
                this.SetRelativeColumnIndex(value);
            }
        }
		#endregion // RelativeColumnIndex

		#region SortDirection
		public SortDirectionWithCustomListOptions SortDirection
        {
            get
            {
                return this.sortDirection;
            }
            set
            {
                if (value == this.sortDirection)
                {
                    return;
                }
                this.sortDirection = value;
                this.OnPropertyChanged("SortDirection");
            }
		}
		#endregion // SortDirection

        #region SortConditionType
        public SpreadsheetSortDialogConditionType SortConditionType
        {
            get
            {
                return this.sortConditionType;
            }
            set
            {
                // A custom list cannot be picked as a kind directly; it is stored as ordered, and
                // a custom-list direction is what selects it. The notification fires even when the
                // value is unchanged.
                if (value == SpreadsheetSortDialogConditionType.CustomListSortCondition)
                {
                    value = SpreadsheetSortDialogConditionType.OrderedSortCondition;
                }
                this.sortConditionType = value;
                this.OnPropertyChanged("SortConditionType");
            }
        }

        /// <summary>
        /// Returns CustomListSortCondition when the stored kind is ordered and the direction is a
        /// custom-list one; otherwise it returns the stored kind unchanged.
        /// </summary>
        public SpreadsheetSortDialogConditionType SortConditionTypeResolved
        {
            get
            {
                if (this.sortConditionType == SpreadsheetSortDialogConditionType.OrderedSortCondition)
                {
                    switch (this.SortDirection)
                    {
                        case SortDirectionWithCustomListOptions.Ascending:
                        case SortDirectionWithCustomListOptions.Descending:
                            break;
                        case SortDirectionWithCustomListOptions.AscendingCustomList:
                        case SortDirectionWithCustomListOptions.DescendingCustomList:
                            return SpreadsheetSortDialogConditionType.CustomListSortCondition;
                    }
                }
                return this.sortConditionType;
            }
        }
		#endregion // SortConditionType

        #region SortDirectionsListItems
        public IList<ComboBoxListItem> SortDirectionsListItems
        {
            get
            {
                // Created empty and then filled by the view model for this row's current kind and
                // column.
                if (this.sortDirectionsCollection == null)
                {
                    this.sortDirectionsCollection = new Collections.ObservableCollectionExtended<ComboBoxListItem>();
                    this.sortDialogViewModel.VerifySortDirectionList(this);
                }
                return this.sortDirectionsCollection;
            }
        }
		#endregion // SortDirectionsListItems
        #endregion // Public Properties
        #endregion // Properties
    }
}
