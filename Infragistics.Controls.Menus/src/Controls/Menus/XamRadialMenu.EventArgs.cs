using System;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Event args for value changed events on <see cref="XamRadialMenu"/> value items.
    /// </summary>
    public class RadialMenuValueChangedEventArgs<T> : EventArgs
    {
        #region Fields

        /// <summary>
        /// Both values are fixed at construction. The constructors are internal, so only the
        /// control raises these.
        /// </summary>
        private T _oldValue;
        private T _newValue;

        #endregion //Fields

        #region Constructor

        internal RadialMenuValueChangedEventArgs(T oldValue, T newValue)
            : base()
        {
            this._oldValue = oldValue;
            this._newValue = newValue;
        }

        #endregion //Constructor

        #region Properties

        #region Old Value

        /// <summary>
        /// Gets the old value on this instance.
        /// </summary>
        [ClientName("oldValue")]
        [DontObfuscate]
        public T OldValue
        {
            get
            {
                return this._oldValue;
            }
        }

        #endregion //Old Value

        #region New Value
        /// <summary>
        /// Gets the new value on this instance.
        /// </summary>
        [ClientName("newValue")]
        [DontObfuscate]
        public T NewValue
        {
            get
            {
                return this._newValue;
            }
        }

        #endregion //New Value

        #endregion //Properties
    }

    /// <summary>
    /// Event args for value changed events for numeric <see cref="XamRadialMenu"/> items.
    /// </summary>
    public class RadialMenuNumericValueChangedEventArgs : RadialMenuValueChangedEventArgs<double>
    {
        #region Constructor

        /// <summary>
        /// Carries the before and after values of a numeric item.
        /// </summary>
        internal RadialMenuNumericValueChangedEventArgs(double oldValue, double newValue)
            : base(oldValue, newValue)
        {
        }

        #endregion //Constructor
    }

    /// <summary>
    /// Event args for value changed events for <see cref="RadialMenuColorItem"/> instances.
    /// </summary>
    public class RadialMenuColorChangedEventArgs : RadialMenuValueChangedEventArgs<Color>
    {
        #region Constructor

        /// <summary>
        /// Carries the Color before and after a change that RadialMenuUtilities.Equals reports as
        /// different.
        /// </summary>
        internal RadialMenuColorChangedEventArgs(Color oldValue, Color newValue)
            : base(oldValue, newValue)
        {
        }

        #endregion //Constructor
    }

    /// <summary>
    /// Event args for value changed events for <see cref="RadialMenuListItem"/> instances.
    /// </summary>
    public class RadialMenuListValueChangedEventArgs : RadialMenuValueChangedEventArgs<object>
    {
        #region Constructor

        /// <summary>
        /// Values are untyped because list items may hold any object.
        /// </summary>
        internal RadialMenuListValueChangedEventArgs(object oldValue, object newValue)
            : base(oldValue, newValue)
        {
        }

        #endregion //Constructor
    }
}
