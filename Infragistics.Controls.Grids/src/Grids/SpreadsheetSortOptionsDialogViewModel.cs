/*
 * Exposes the sort options dialog's internal view model publicly, following the same pattern as
 * the sort dialog wrapper. Properties read or write straight through to the wrapped
 * SortOptionsDialogViewModel. Its PropertyChanged notifications are relayed through a list of
 * names and the SetInnerProperty echo guard. Unlike the sort dialog wrapper, this class has a
 * public constructor: it takes the public sort dialog wrapper, unwraps it to its inner model and
 * builds a new options model on that. ApplyOptions is the only action and is forwarded unchanged.
 */
using System.ComponentModel;
using Infragistics.Documents.Excel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics.Controls.Menus;
using Infragistics.Collections;
using Infragistics;
using Infragistics.Shared;

using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids
{
    public class SpreadsheetSortOptionsDialogViewModel : INotifyPropertyChanged, IWidgetExternalObject
    {
        /// <summary>
        /// Built once per wrapper and never replaced. All option state is held there.
        /// </summary>
        internal readonly Infragistics.Controls.Grids.Dialogs.SortOptionsDialogViewModel _implementation;

        /// <summary>
        /// Name being assigned through SetInnerProperty, or null. Notifications with this name are
        /// dropped instead of relayed.
        /// </summary>
        private string _innerPropertyBeingSet;

        #region Constructor
        /// <summary>
        /// The public wrapper is turned back into its inner object and cast to SortDialogViewModel.
        /// An inner object of another type makes the cast throw before any options model is built.
        /// </summary>
        public SpreadsheetSortOptionsDialogViewModel(Infragistics.Controls.Grids.SpreadsheetSortDialogViewModel sortDialogViewModel) :
            this(new Infragistics.Controls.Grids.Dialogs.SortOptionsDialogViewModel((Infragistics.Controls.Grids.Dialogs.SortDialogViewModel)WidgetUtilities.FromExternalObject(sortDialogViewModel)))
        {

        }

        internal SpreadsheetSortOptionsDialogViewModel(Infragistics.Controls.Grids.Dialogs.SortOptionsDialogViewModel impl)
        {
            this._implementation = impl;
            // Links the inner model back to this wrapper, mirroring the InternalObject property
            // below.
            this._implementation.ExternalObject = this;
            System.ComponentModel.INotifyPropertyChanged inpc = this._implementation; 
            if (inpc != null)
            {
                inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
            }
        }
        #endregion //Constructor

        #region Properties

        #region Public Properties

        #region AllowSortingLeftToRight

        /// <summary>
        /// Read-only here, unlike the orientation flags below.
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

        #region IsSortingColumns

        /// <summary>
        /// IsSortingColumns and IsSortingRows are separate settable flags. Whether setting one
        /// clears the other, and how both relate to SortOrientation, is decided by the inner model.
        /// </summary>
        public bool IsSortingColumns
        {
            get
            {
                return this.Implementation.IsSortingColumns;
            }
            set
            {
                this.Implementation.IsSortingColumns = value;
            }
        }
        #endregion //IsSortingColumns

        #region IsSortingRows

        public bool IsSortingRows
        {
            get
            {
                return this.Implementation.IsSortingRows;
            }
            set
            {
                this.Implementation.IsSortingRows = value;
            }
        }
        #endregion //IsSortingRows

        #region OkButtonText

        public string OkButtonText
        {
            get
            {
                return this.Implementation.OkButtonText;
            }
        }
        #endregion //OkButtonText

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
        /// Same WorksheetSortType as the sort dialog wrapper uses, passed through without
        /// conversion.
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

        #endregion //Public Properties

        #region Internal Properties

        internal Infragistics.Controls.Grids.Dialogs.SortOptionsDialogViewModel Implementation
        {
            get
            {
                return this._implementation;
            }
        }
        #endregion //Internal Properties

        #endregion //Properties		

        #region Event Handlers

        private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propName = e.PropertyName;
            // Drops a change to the name that SetInnerProperty is assigning. While the guard is
            // null, a null name also matches and is dropped, so only an empty name reaches the
            // refresh-all branch.
            if (propName == this._innerPropertyBeingSet)
            {
                return;
            }
            this.OnImplementation_PropertyChanged(propName);
        }

        internal virtual void OnImplementation_PropertyChanged(string propertyName)
        {
            // A null or empty name becomes the empty-string notification, meaning every property
            // may have changed.
            if (string.IsNullOrEmpty(propertyName)) { this.OnPropertyChanged(""); return; }
            // The cases cover exactly the public properties of this class, and any other inner
            // name is dropped. A new public property needs a case here.
            switch (propertyName)
            {
                case "CancelButtonText":
                case "CaseSensitive":
                case "IsSortingColumns":
                case "IsSortingRows":
                case "OkButtonText":
                case "SortOptionsDialogOkButtonText":
                case "SortOptionsDialogCancelButtonText":
                case "SortOptionsDialogCaseSensitiveText":
                case "SortOptionsDialogOrientationText":
                case "SortOptionsDialogSortLeftToRightText":
                case "SortOptionsDialogSortTopToBottomText":
                case "SortOptionsDialogTitle":
                case "AllowSortingLeftToRight":
                case "SortOrientation":
                    this.OnPropertyChanged(propertyName);
                    break;

                default:
                    break;
            }
        }
        #endregion //Event Handlers

        #region Methods

        #region Static Methods

        internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName) where T : SpreadsheetSortOptionsDialogViewModel
        {
            // The previous guard is restored in finally, so nested calls unwind correctly and an
            // exception from the setter cannot leave a name blocked. Example: setting
            // "IsSortingRows" this way hides the inner "IsSortingRows" notification. If the inner
            // model also raises "IsSortingColumns" during that set, that notification is still
            // relayed.
            string innerPropBeingSet = d._innerPropertyBeingSet;
            d._innerPropertyBeingSet = propertyName;
            try
            {
                setter(d, newValue);
            }
            finally
            {
                d._innerPropertyBeingSet = innerPropBeingSet;
            }
        }
        #endregion //Static Methods

        #region Public Methods

        #region ApplyOptions

        public void ApplyOptions()        
        {
            // Forwards to the inner model with no checks of its own. The wrapper keeps no state
            // that applying would need to update.
            this.Implementation.ApplyOptions();
        }
        #endregion //ApplyOptions

        #endregion //Public Methods

        #endregion //Methods

        #region INotifyPropertyChanged Members

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy guards against a subscriber being removed on another thread between
            // the null check and the call.
            var handler = this._propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Subscriptions are stored in the private _propertyChanged delegate, which
        /// OnPropertyChanged invokes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        #endregion

        #region IWidgetExternalObject Members

        /// <summary>
        /// Explicit member, so the inner model is reachable only through the interface.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #endregion
    }

}
