/*
 * Exposes a position and a resolved value by forwarding every property get and set to an inner
 * implementation object, which is linked back to this wrapper. Change notifications from that
 * inner object go to an overridable hook. SetInnerProperty suppresses the echo notification for
 * the one property it is currently writing, so a caller updating the inner state does not get
 * notified of its own change.
 */
using System;
using System.ComponentModel;
using Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Controls.Primitives;
using Infragistics.Shared.Serialization;
namespace Infragistics.Controls.Navigation
{
    public class ZoomSliderResolvingAxisValueEventArgs : IWidgetExternalObject
    {
        /// <summary>
        /// Name of the property whose inner change notifications are currently ignored; null when
        /// no SetInnerProperty call is active.
        /// </summary>
        private string _innerPropertyBeingSet;
        /// <summary>
        /// Initializes a new instance of the <see cref="ZoomSliderResolvingAxisValueEventArgs"/> class.
        /// </summary>
        public ZoomSliderResolvingAxisValueEventArgs() : this(new Infragistics.Controls.Navigation.Implementation.ZoomSliderResolvingAxisValueEventArgs())
        {
        }

        internal ZoomSliderResolvingAxisValueEventArgs(Infragistics.Controls.Navigation.Implementation.ZoomSliderResolvingAxisValueEventArgs impl)
        {
            this._implementation = impl;
            // Back-reference so the inner object can reach this wrapper.
            this._implementation.ExternalObject = this;
            INotifyPropertyChanged implAsPC = _implementation as INotifyPropertyChanged;
            
            // The hook is wired only when the implementation raises property changes; otherwise
            // OnImplementation_PropertyChanged is never called.
            if (implAsPC != null)
            {
                implAsPC.PropertyChanged += new PropertyChangedEventHandler(OnImplementation_PropertyChangedImpl);
            }

        }

        internal Implementation.ZoomSliderResolvingAxisValueEventArgs Implementation
        {
            get { return this._implementation; }
        }

        internal readonly Implementation.ZoomSliderResolvingAxisValueEventArgs _implementation;

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        #endregion
        #region Properties

        #region Position

        /// <summary>
        /// Gets/sets the position in percent where the value should be resolved.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public double Position
        {
            get
            {
                return this.Implementation.Position;
            }
            set
            {
                this.Implementation.Position = value;
            }
        }

        #endregion // Position

        #region Value

        /// <summary>
        /// The value that should be returned
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public object Value
        {
            get
            {
                return this.Implementation.Value;
            }
            set
            {
                this.Implementation.Value = value;
            }
        }
        #endregion // Value

        #endregion // Properties
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Drops the notification caused by SetInnerProperty's own write, while changes to any
			// other property still pass through.
			if (e.PropertyName == _innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		/// <summary>
		/// Does nothing here; it is the extension point that receives every non-suppressed inner
		/// property name.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
		}

        /// <summary>
        /// Only one name is suppressed at a time. For example, if setting "Value" triggers a nested
        /// call for "Position", then "Position" is ignored during the inner call, and "Value"
        /// becomes the ignored name again once it returns.
        /// </summary>
        internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName)
            where T : ZoomSliderResolvingAxisValueEventArgs
		{
            var oldInner = d._innerPropertyBeingSet;
            d._innerPropertyBeingSet = propertyName;
            try
            {
                setter(d, newValue);
            }
            finally
            {
                // Restoring in finally keeps suppression from sticking if the setter throws.
                d._innerPropertyBeingSet = oldInner;
            }
		}
    }
}
