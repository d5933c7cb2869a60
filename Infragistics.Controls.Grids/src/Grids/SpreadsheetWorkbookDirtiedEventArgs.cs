/*
 * Event arguments that hold no public data of their own. They wrap an internal
 * SpreadsheetWorkbookDirtiedEventArgs object and can be built empty, which creates a fresh inner
 * object, or around an existing one. Either way, the wrapper and the inner object are linked both
 * ways. The inner object's change notifications, if it raises any, go to an empty hook behind the
 * same SetInnerProperty echo guard used by the other wrappers.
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
    public class SpreadsheetWorkbookDirtiedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Grids.Core.SpreadsheetWorkbookDirtiedEventArgs _implementation;

        private string _innerPropertyBeingSet;

        #region Constructor
        /// <summary>
        /// Chains to the other constructor with a new inner object, so that constructor's linking
        /// steps run in both cases.
        /// </summary>
        internal SpreadsheetWorkbookDirtiedEventArgs():
            this(new Infragistics.Controls.Grids.Core.SpreadsheetWorkbookDirtiedEventArgs())
        {
        }

        internal SpreadsheetWorkbookDirtiedEventArgs(Infragistics.Controls.Grids.Core.SpreadsheetWorkbookDirtiedEventArgs impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            INotifyPropertyChanged inpc = this._implementation as INotifyPropertyChanged;
            // Null when the inner type does not implement INotifyPropertyChanged, in which case no
            // handler is attached.
            if (inpc != null)
            {
                inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
            }
        }
        #endregion //Constructor

        #region Properties

        #region Internal Properties

        internal Infragistics.Controls.Grids.Core.SpreadsheetWorkbookDirtiedEventArgs Implementation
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
            // While the guard is null, a null property name also matches here and is dropped.
            if (propName == this._innerPropertyBeingSet)
            {
                return;
            }
            this.OnImplementation_PropertyChanged(propName);
        }

        /// <summary>
        /// Empty hook that a derived class may override to react to inner changes.
        /// </summary>
        internal virtual void OnImplementation_PropertyChanged(string propertyName) { }

        #endregion //Event Handlers

        #region Methods

        #region Static Methods

        internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName) where T : SpreadsheetWorkbookDirtiedEventArgs
        {
            // Saves the current guard so the finally block can restore it after nested or failing
            // setter calls.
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

        #endregion //Methods


        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #endregion
    }
}
