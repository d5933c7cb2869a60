/*
 * Exposes the sort dialog's internal view model to the public API as a bindable object. Each
 * property and action reads, writes or calls straight through to the wrapped SortDialogViewModel,
 * and inner objects are converted to their public wrappers where the types differ. The inner
 * model's PropertyChanged notifications are relayed as this object's own PropertyChanged. They are
 * filtered by a list of the public property names and by SetInnerProperty's echo guard. All dialog
 * state lives in the inner model; the wrapper keeps only the guard name and its own subscriber
 * list, and its only constructor links the two objects to each other.
 */
using System.ComponentModel;
using Infragistics.Documents.Excel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics.Controls.Menus;
using System.Collections.ObjectModel;
using Infragistics.Collections;
using Infragistics;
using Infragistics.Shared;

using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids
{
    public class SpreadsheetSortDialogViewModel : INotifyPropertyChanged, IWidgetExternalObject
    {
        /// <summary>
        /// The wrapped model holds all dialog state. Because the field is readonly, one wrapper
        /// stays bound to one model for its whole lifetime.
        /// </summary>
        internal readonly Infragistics.Controls.Grids.Dialogs.SortDialogViewModel _implementation;

        /// <summary>
        /// Name currently being assigned through SetInnerProperty, or null otherwise. Notifications
        /// carrying this name are not relayed, so a set made through that helper does not echo back
        /// as a change event.
        /// </summary>
        private string _innerPropertyBeingSet;

        #region Constructor
        internal SpreadsheetSortDialogViewModel(Infragistics.Controls.Grids.Dialogs.SortDialogViewModel impl)
        {
            this._implementation = impl;
            // Stores this wrapper on the inner model. This is the counterpart of the explicit
            // InternalObject property at the end of the class, so each side can reach the other.
            this._implementation.ExternalObject = this;
            System.ComponentModel.INotifyPropertyChanged inpc = this._implementation;
            if (inpc != null)
            {
                // The class never removes this subscription. Through it, the inner model keeps
                // this wrapper reachable for as long as the model itself is reachable.
                inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
            }
        }
        #endregion //Constructor

        #region Properties

        #region Internal Properties

        internal Infragistics.Controls.Grids.Dialogs.SortDialogViewModel Implementation
        {
            get
            {
                return this._implementation;
            }
        }
        #endregion //Internal Properties

        #region Public Properties

        #region ActiveRowIndex

        /// <summary>
        /// Nullable, and both get and set pass null through untouched. The wrapper does no range
        /// checking, so any value goes to the inner model as given.
        /// </summary>
        public int? ActiveRowIndex
        {
            get
            {
                return this.Implementation.ActiveRowIndex;
            }
            set
            {
                // This is a plain assignment, not SetInnerProperty. If the inner model raises
                // "ActiveRowIndex" in response, the notification is relayed to this object's
                // subscribers like any other change.
                this.Implementation.ActiveRowIndex = value;
            }
        }
        #endregion //ActiveRowIndex

        #region AddLevelButtonText

        /// <summary>
        /// Read-only here. The text comes from the inner model, and a change there is relayed under
        /// the same name.
        /// </summary>
        public string AddLevelButtonText
        {
            get
            {
                return this.Implementation.AddLevelButtonText;
            }
        }
        #endregion //AddLevelButtonText

        #region AllowSortingLeftToRight

        /// <summary>
        /// Read-only here. Only the inner model decides whether left-to-right sorting is allowed.
        /// </summary>
        public bool AllowSortingLeftToRight
        {
            get
            {
                return this.Implementation.AllowSortingLeftToRight;
            }
        }
        #endregion //AllowSortingLeftToRight

        #region CancelButtonText

        public string CancelButtonText
        {
            get
            {
                return this.Implementation.CancelButtonText;
            }
        }
        #endregion //CancelButtonText

        #region CanCopyLevel

        /// <summary>
        /// The Can* flags are read-only views of the inner model's state. The action methods below
        /// do not check these flags themselves.
        /// </summary>
        public bool CanCopyLevel
        {
            get
            {
                return this.Implementation.CanCopyLevel;
            }
        }
        #endregion //CanCopyLevel

        #region CanDeleteLevel

        public bool CanDeleteLevel
        {
            get
            {
                return this.Implementation.CanDeleteLevel;
            }
        }
        #endregion //CanDeleteLevel

        #region CanMoveDown

        public bool CanMoveDown
        {
            get
            {
                return this.Implementation.CanMoveDown;
            }
        }
        #endregion //CanMoveDown

        #region CanMoveUp

        public bool CanMoveUp
        {
            get
            {
                return this.Implementation.CanMoveUp;
            }
        }
        #endregion //CanMoveUp

        #region CaseSensitive

        public bool CaseSensitive
        {
            get
            {
                return this.Implementation.CaseSensitive;
            }
            set
            {
                this.Implementation.CaseSensitive = value;
            }
        }
        #endregion //CaseSensitive

        #region ColorSortDirectionListItems

        /// <summary>
        /// Unlike SortConditionWrappers, this collection is passed on without mapping its items to
        /// another type.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem> ColorSortDirectionListItems
        {
            get
            {
                return this.Implementation.ColorSortDirectionListItems;
            }
        }
        #endregion //ColorSortDirectionListItems

        #region ColumnColumnHeaderText

        public string ColumnColumnHeaderText
        {
            get
            {
                return this.Implementation.ColumnColumnHeaderText;
            }
            set
            {
                this.Implementation.ColumnColumnHeaderText = value;
            }
        }
        #endregion //ColumnColumnHeaderText

        #region CopyLevelButtonText

        public string CopyLevelButtonText
        {
            get
            {
                return this.Implementation.CopyLevelButtonText;
            }
        }
        #endregion //CopyLevelButtonText

        #region DeleteLevelButtonText

        public string DeleteLevelButtonText
        {
            get
            {
                return this.Implementation.DeleteLevelButtonText;
            }
        }
        #endregion //DeleteLevelButtonText

        #region HeaderNamesListItems

        /// <summary>
        /// Same pass-through as the other list properties, but typed as
        /// ObservableCollectionExtended rather than ObservableCollection.
        /// </summary>
        public Infragistics.Collections.ObservableCollectionExtended<Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem> HeaderNamesListItems
        {
            get
            {
                return this.Implementation.HeaderNamesListItems;
            }
        }
        #endregion //HeaderNamesListItems

        #region MoveDownButtonToolTipText

        public string MoveDownButtonToolTipText
        {
            get
            {
                return this.Implementation.MoveDownButtonToolTipText;
            }
        }
        #endregion //MoveDownButtonToolTipText

        #region MoveUpButtonToolTipText

        public string MoveUpButtonToolTipText
        {
            get
            {
                return this.Implementation.MoveUpButtonToolTipText;
            }
        }
        #endregion //MoveUpButtonToolTipText

        #region MyDataHasHeaders

        /// <summary>
        /// Settable, as is MyDataHasHeadersEnabled, while MyDataHasHeadersResolved below is
        /// read-only. How the resolved value follows from these two is decided inside the inner
        /// model.
        /// </summary>
        public bool MyDataHasHeaders
        {
            get
            {
                return this.Implementation.MyDataHasHeaders;
            }
            set
            {
                this.Implementation.MyDataHasHeaders = value;
            }
        }
        #endregion //MyDataHasHeaders

        #region MyDataHasHeadersEnabled

        public bool MyDataHasHeadersEnabled
        {
            get
            {
                return this.Implementation.MyDataHasHeadersEnabled;
            }
            set
            {
                this.Implementation.MyDataHasHeadersEnabled = value;
            }
        }
        #endregion //MyDataHasHeadersEnabled

        #region MyDataHasHeadersResolved

        public bool MyDataHasHeadersResolved
        {
            get
            {
                return this.Implementation.MyDataHasHeadersResolved;
            }
        }
        #endregion //MyDataHasHeadersResolved

        #region MyDataHasHeadersText

        public string MyDataHasHeadersText
        {
            get
            {
                return this.Implementation.MyDataHasHeadersText;
            }
        }
        #endregion //MyDataHasHeadersText

        #region OkButtonText

        public string OkButtonText
        {
            get
            {
                return this.Implementation.OkButtonText;
            }
        }
        #endregion //OkButtonText

        #region OptionsText

        public string OptionsText
        {
            get
            {
                return this.Implementation.OptionsText;
            }
        }
        #endregion //OptionsText

        #region OrderColumnHeaderText

        public string OrderColumnHeaderText
        {
            get
            {
                return this.Implementation.OrderColumnHeaderText;
            }
        }
        #endregion //OrderColumnHeaderText

        #region SortByText

        public string SortByText
        {
            get
            {
                return this.Implementation.SortByText;
            }
        }
        #endregion //SortByText

        #region SortConditionTypesListItems

        public System.Collections.ObjectModel.ObservableCollection<Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem> SortConditionTypesListItems
        {
            get
            {
                return this.Implementation.SortConditionTypesListItems;
            }
        }
        #endregion //SortConditionTypesListItems

        #region SortConditionWrappers

        /// <summary>
        /// Each read asks ConversionUtilities for a public collection over the inner list. The
        /// items in that list are of the internal Dialogs.SortConditionWrapper type, and the
        /// collection exposes them as the public SortConditionWrapper type of the same name.
        /// </summary>
        public Infragistics.Collections.ObservableCollectionWrapper<Infragistics.Controls.Grids.SortConditionWrapper> SortConditionWrappers
        {
            get
            {
                // Whether repeated reads return the same collection object depends on
                // GetPublicCollection, since the wrapper stores no result of its own.
                return System.Runtime.CompilerServices.ConversionUtilities<Infragistics.Controls.Grids.Dialogs.SortConditionWrapper, SortConditionWrapper>.GetPublicCollection(
                    this.Implementation.SortConditionWrappers);
            }
        }
        #endregion //SortConditionWrappers

        #region SortDialogTitle

        public string SortDialogTitle
        {
            get
            {
                return this.Implementation.SortDialogTitle;
            }
        }
        #endregion //SortDialogTitle

        #region SortOnColumnHeaderText

        public string SortOnColumnHeaderText
        {
            get
            {
                return this.Implementation.SortOnColumnHeaderText;
            }
        }
        #endregion //SortOnColumnHeaderText

        #region SortOptionsDialogCancelButtonText

        public string SortOptionsDialogCancelButtonText
        {
            get
            {
                return this.Implementation.SortOptionsDialogCancelButtonText;
            }
        }
        #endregion //SortOptionsDialogCancelButtonText

        #region SortOptionsDialogCaseSensitiveText

        public string SortOptionsDialogCaseSensitiveText
        {
            get
            {
                return this.Implementation.SortOptionsDialogCaseSensitiveText;
            }
        }
        #endregion //SortOptionsDialogCaseSensitiveText

        #region SortOptionsDialogOkButtonText

        public string SortOptionsDialogOkButtonText
        {
            get
            {
                return this.Implementation.SortOptionsDialogOkButtonText;
            }
        }
        #endregion //SortOptionsDialogOkButtonText

        #region SortOptionsDialogOrientationText

        public string SortOptionsDialogOrientationText
        {
            get
            {
                return this.Implementation.SortOptionsDialogOrientationText;
            }
        }
        #endregion //SortOptionsDialogOrientationText

        #region SortOptionsDialogSortLeftToRightText

        public string SortOptionsDialogSortLeftToRightText
        {
            get
            {
                return this.Implementation.SortOptionsDialogSortLeftToRightText;
            }
        }
        #endregion //SortOptionsDialogSortLeftToRightText

        #region SortOptionsDialogSortTopToBottomText

        public string SortOptionsDialogSortTopToBottomText
        {
            get
            {
                return this.Implementation.SortOptionsDialogSortTopToBottomText;
            }
        }
        #endregion //SortOptionsDialogSortTopToBottomText

        #region SortOptionsDialogTitle

        public string SortOptionsDialogTitle
        {
            get
            {
                return this.Implementation.SortOptionsDialogTitle;
            }
        }
        #endregion //SortOptionsDialogTitle

        #region SortOrientation

        /// <summary>
        /// Uses the Excel document library's WorksheetSortType directly, so no conversion happens
        /// in either direction.
        /// </summary>
        public Infragistics.Documents.Excel.WorksheetSortType SortOrientation
        {
            get
            {
                return this.Implementation.SortOrientation;
            }
            set
            {
                this.Implementation.SortOrientation = value;
            }
        }
        #endregion //SortOrientation

        #region ThenByText

        public string ThenByText
        {
            get
            {
                return this.Implementation.ThenByText;
            }
        }
        #endregion //ThenByText

        #endregion //Public Properties

        #endregion //Properties		

        #region Event Handlers

        private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propName = e.PropertyName;
            // A change to the property that SetInnerProperty is assigning is dropped. While the
            // guard is null, a null property name also matches and is dropped, so only an empty
            // name reaches the refresh-all branch below.
            if (propName == this._innerPropertyBeingSet)
            {
                return;
            }
            this.OnImplementation_PropertyChanged(propName);
        }

        internal virtual void OnImplementation_PropertyChanged(string propertyName)
        {
            // A null or empty name is relayed as the empty string. Under the
            // INotifyPropertyChanged convention, that tells bound views that every property may
            // have changed.
            if (string.IsNullOrEmpty(propertyName)) { this.OnPropertyChanged(""); return; }
            // Only names in this list are relayed, and the list matches the public properties of
            // this class. A new public property needs its own case here, or its changes stay
            // silent; names of inner-only properties fall to the default and are dropped.
            switch (propertyName)
            {
                case "AllowSortingLeftToRight":
                case "CancelButtonText":
                case "CanCopyLevel":
                case "CanDeleteLevel":
                case "CanMoveDown":
                case "CanMoveUp":
                case "CaseSensitive":
                case "ColorSortDirectionListItems":
                case "ColumnColumnHeaderText":
                case "CopyLevelButtonText":
                case "DeleteLevelButtonText":
                case "HeaderNamesListItems":
                case "MoveDownButtonToolTipText":
                case "MoveUpButtonToolTipText":
                case "MyDataHasHeaders":
                case "MyDataHasHeadersEnabled":
                case "MyDataHasHeadersResolved":
                case "MyDataHasHeadersText":
                case "OkButtonText":
                case "OptionsText":
                case "OrderColumnHeaderText":
                case "SortByText":
                case "SortConditionTypesListItems":
                case "SortConditionWrappers":
                case "SortDialogTitle":
                case "SortOnColumnHeaderText":
                case "SortOptionsDialogCancelButtonText":
                case "SortOptionsDialogCaseSensitiveText":
                case "SortOptionsDialogOkButtonText":
                case "SortOptionsDialogOrientationText":
                case "SortOptionsDialogSortLeftToRightText":
                case "SortOptionsDialogSortTopToBottomText":
                case "SortOptionsDialogTitle":
                case "SortOrientation":
                case "ThenByText":
                case "ActiveRowIndex":
                case "AddLevelButtonText":
                    this.OnPropertyChanged(propertyName);
                    break;

                default:
                    break;
            }
        }
        #endregion //Event Handlers

        #region Methods

        #region Static Methods

        internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName) where T : SpreadsheetSortDialogViewModel
        {
            // Saving the previous name and restoring it in finally lets calls nest and keeps an
            // exception from the setter from leaving the guard set. For example, with the guard
            // null, SetInnerProperty(vm, true, setter, "CaseSensitive") sets the guard and the
            // setter's "CaseSensitive" notification is dropped. Any other name raised meanwhile is
            // still relayed, and the guard is back to null afterwards.
            string innerPropBeingSet = d._innerPropertyBeingSet;
            d._innerPropertyBeingSet = propertyName;
            try
            {
                // The setter receives the wrapper and the untyped value. Converting the value and
                // writing it to the inner model is left to the caller's delegate.
                setter(d, newValue);
            }
            finally
            {
                d._innerPropertyBeingSet = innerPropBeingSet;
            }
        }
        #endregion //Static Methods

        #region Public Methods

        #region AddNewSortCondition

        public Infragistics.Controls.Grids.SortConditionWrapper AddNewSortCondition()
        {
            // The inner model creates and returns the new condition, which is then mapped to its
            // external wrapper. The cast throws if that mapping yields an object of another type.
            return (Infragistics.Controls.Grids.SortConditionWrapper)WidgetUtilities.ToExternalObject(this.Implementation.AddNewSortCondition());
        }
        #endregion //AddNewSortCondition

        #region CopyActiveCondition

        public void CopyActiveCondition()
        {
            // Forwards straight to the inner model with no precondition check. Any state changes
            // the inner model announces come back through the relay above.
            this.Implementation.CopyActiveCondition();
        }
        #endregion //CopyActiveCondition

        #region DeleteActiveSortCondition

        public void DeleteActiveSortCondition()
        {
            // Forwards unchanged. The CanDeleteLevel flag is not consulted here.
            this.Implementation.DeleteActiveSortCondition();
        }
        #endregion //DeleteActiveSortCondition

        #region MoveActiveRowDown

        public void MoveActiveRowDown()
        {
            // Forwards unchanged. The CanMoveDown flag is not consulted here.
            this.Implementation.MoveActiveRowDown();
        }
        #endregion //MoveActiveRowDown

        #region MoveActiveRowUp

        public void MoveActiveRowUp()
        {
            // Forwards unchanged. The CanMoveUp flag is not consulted here.
            this.Implementation.MoveActiveRowUp();
        }
        #endregion //MoveActiveRowUp

        #endregion //Public Methods

        #endregion //Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Backing delegate for the public PropertyChanged event. The explicit add and remove
        /// accessors below route subscriptions here so that OnPropertyChanged can invoke them.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Every relayed notification ends here, so a derived class can override this method to
        /// observe or alter all of them.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A subscriber removed on another thread
            // between the null check and the call therefore cannot cause a null invocation.
            var handler = this._propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        #endregion

        #region IWidgetExternalObject Members

        /// <summary>
        /// The explicit implementation keeps the inner model off the public surface. Code that
        /// holds the interface can still reach it.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #endregion
    }

}
