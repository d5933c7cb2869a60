/*
 * Wraps an internal selection-changed event argument object in a public EventArgs type whose data
 * is read through to that object. The constructor links the two objects both ways: it stores the
 * inner object and sets that object's ExternalObject back to this wrapper. It also listens to the
 * inner object's property changes when that object raises them. Those changes reach
 * OnImplementation_PropertyChanged, which does nothing here, unless SetInnerProperty is assigning
 * a property of the same name at that moment.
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
    public class SpreadsheetSelectionChangedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Grids.Core.SpreadsheetSelectionChangedEventArgs _implementation;

        /// <summary>
        /// Name of the property that SetInnerProperty is assigning right now, or null when no
        /// assignment is in progress. Change notifications carrying this name are dropped instead
        /// of passed on.
        /// </summary>
        private string _innerPropertyBeingSet;

        #region Constructor
        internal SpreadsheetSelectionChangedEventArgs(Infragistics.Controls.Grids.Core.SpreadsheetSelectionChangedEventArgs impl)
        {
            this._implementation = impl;
            // Back-reference that lets the inner object be mapped to this wrapper. The explicit
            // InternalObject property at the end of the class gives the reverse direction.
            this._implementation.ExternalObject = this;
            INotifyPropertyChanged inpc = this._implementation as INotifyPropertyChanged;
            if (inpc != null)
            {
                inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
            }
        }
        #endregion //Constructor

        #region Properties

        #region Internal Properties

        internal Infragistics.Controls.Grids.Core.SpreadsheetSelectionChangedEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }
        #endregion //Internal Properties

        #region Public Properties

        #region Pane

        public Infragistics.Controls.Grids.SpreadsheetPane Pane
        {
            get
            {
                // The inner object's pane is mapped to its external counterpart and then cast. A
                // mapped object of another type makes the cast throw, while null passes through as
                // null.
                return (SpreadsheetPane)WidgetUtilities.ToExternalObject(this.Implementation.Pane);
            }
        }
        #endregion //Pane

        #endregion //Public Properties

        #endregion //Properties		

        #region Event Handlers

        private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propName = e.PropertyName;
            // While no inner set is active the field is null, so a null property name also matches
            // here and is dropped.
            if (propName == this._innerPropertyBeingSet)
            {
                return;
            }
            this.OnImplementation_PropertyChanged(propName);
        }

        internal virtual void OnImplementation_PropertyChanged(string propertyName) { }

        #endregion //Event Handlers

        #region Methods

        #region Static Methods

        internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName) where T : SpreadsheetSelectionChangedEventArgs
        {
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
