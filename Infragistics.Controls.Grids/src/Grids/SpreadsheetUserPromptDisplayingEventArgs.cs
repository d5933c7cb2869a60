/*
 * Public event arguments for user prompts. They wrap an internal argument object whose state each
 * property reads or writes directly. Handlers can read Trigger, Exception and CanCancel, and can
 * write Cancel, Caption, Message and DisplayMessage; all of these values live on the inner object.
 * The constructor links the wrapper and the inner object in both directions and subscribes to the
 * inner object's change notifications when it raises them. Those notifications reach an empty
 * hook, so nothing is relayed further.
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
using System.Linq;

using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// The event args used to raise events from processing user actions for things such a save, ctrl+z, and ctrl+s within the spreadsheet.
    /// </summary>
    public class SpreadsheetUserPromptDisplayingEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Grids.Core.SpreadsheetUserPromptDisplayingEventArgs _implementation;

        /// <summary>
        /// Name being assigned through SetInnerProperty, or null. Matching notifications are
        /// dropped before they reach the hook.
        /// </summary>
        private string _innerPropertyBeingSet;

        #region Constructor
        internal SpreadsheetUserPromptDisplayingEventArgs(Infragistics.Controls.Grids.Core.SpreadsheetUserPromptDisplayingEventArgs impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            // The inner type may not raise change notifications. In that case the as-cast gives
            // null and no handler is attached.
            INotifyPropertyChanged inpc = this._implementation as INotifyPropertyChanged;
            if (inpc != null)
            {
                inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
            }
        }
        #endregion //Constructor

        #region Properties

        #region Internal Properties

        internal Infragistics.Controls.Grids.Core.SpreadsheetUserPromptDisplayingEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }
        #endregion //Internal Properties

        #region Public Properties

        #region CanCancel

        public bool CanCancel
        {
            get
            {
                return this.Implementation.CanCancel;
            }
        }
        #endregion //CanCancel

        #region Cancel

        /// <summary>
        /// Written straight to the inner object. This wrapper does not compare the value with
        /// CanCancel.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return this.Implementation.Cancel;
            }
            set
            {
                this.Implementation.Cancel = value;
            }
        }
        #endregion //Cancel

        #region Caption

        public string Caption
        {
            get
            {
                return this.Implementation.Caption;
            }
            set
            {
                this.Implementation.Caption = value;
            }
        }
        #endregion //Caption

        #region DisplayMessage

        public bool DisplayMessage
        {
            get
            {
                return this.Implementation.DisplayMessage;
            }
            set
            {
                this.Implementation.DisplayMessage = value;
            }
        }
        #endregion //DisplayMessage

        #region Exception

        /// <summary>
        /// Read-only here, so only the inner object can set it.
        /// </summary>
        public System.Exception Exception
        {
            get
            {
                return this.Implementation.Exception;
            }
        }
        #endregion //Exception

        #region Message

        public string Message
        {
            get
            {
                return this.Implementation.Message;
            }
            set
            {
                this.Implementation.Message = value;
            }
        }
        #endregion //Message

        #region Trigger

        public Infragistics.Controls.Grids.SpreadsheetUserPromptTrigger Trigger
        {
            get
            {
                // The inner trigger value is cast to the public SpreadsheetUserPromptTrigger type
                // rather than passed through as is.
                return (SpreadsheetUserPromptTrigger)this.Implementation.Trigger;
            }
        }
        #endregion //Trigger

        #endregion //Public Properties

        #endregion //Properties		

        #region Event Handlers

        private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propName = e.PropertyName;
            // While no inner set is active the guard is null, so a null property name also matches
            // here and is dropped.
            if (propName == this._innerPropertyBeingSet)
            {
                return;
            }
            this.OnImplementation_PropertyChanged(propName);
        }

        /// <summary>
        /// Empty hook. This class has no PropertyChanged event, so relayed changes go nowhere
        /// unless a derived class overrides this method.
        /// </summary>
        internal virtual void OnImplementation_PropertyChanged(string propertyName) { }

        #endregion //Event Handlers

        #region Methods

        #region Static Methods

        internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName) where T : SpreadsheetUserPromptDisplayingEventArgs
        {
            // Restored in finally, so nested calls and setter exceptions leave the guard as it
            // was.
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
