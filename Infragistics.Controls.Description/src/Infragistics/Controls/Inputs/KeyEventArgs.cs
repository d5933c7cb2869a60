using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
using System.Windows.Input;

namespace Infragistics.Controls.Inputs
{
    /// <summary>
    /// Arguments relating to keyboard input events.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WpfWidget]
    public class KeyEventArgs : EventArgs
    {
        #region Member Variables

        private int     _keyCode;
        private ModifierKeys _modifiers;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyEventArgs"/> class.
        /// </summary>
        /// <param name="keyCode">The key code.</param>
        /// <param name="altKey">if set to <c>true</c> [alt key].</param>
        /// <param name="shiftKey">if set to <c>true</c> [shift key].</param>
        /// <param name="ctrlKey">if set to <c>true</c> [ctrl key].</param>
        public KeyEventArgs( int keyCode, bool altKey, bool shiftKey, bool ctrlKey )
        {
            _keyCode = keyCode;
            _modifiers = GetModifiers( altKey, shiftKey, ctrlKey );
        }
        #endregion //Constructor

        #region Public Interface

        #region PUBLIC PROPERTIES
        #region Alt

        /// <summary>
        /// Value indicating whether the ALT key was pressed at the time of the event.
        /// </summary>
        public bool Alt { get { return ModifierKeys.Alt == ( _modifiers & ModifierKeys.Alt ); } }
        #endregion //Alt	

        #region Ctrl

        /// <summary>
        /// Value indicating whether the CTRL key was pressed at the time of the event.
        /// </summary>
        public bool Ctrl { get { return ModifierKeys.Control == ( _modifiers & ModifierKeys.Control ); } }
        #endregion //Ctrl	

        #region KeyCode

        /// <summary>
        /// The keycode identifying the input key.
        /// </summary>
        public int KeyCode { get { return _keyCode; } }
        #endregion //KeyCode	

        #region Modifiers

        /// <summary>
        /// Value identusing the modifier keys held down at the time of the event.
        /// </summary>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public ModifierKeys Modifiers { get { return _modifiers; } }
        #endregion //Modifiers	

        #region Shift

        /// <summary>
        /// Value indicating whether the SHIFT key was pressed at the time of the event.
        /// </summary>
        public bool Shift { get { return ModifierKeys.Shift == ( _modifiers & ModifierKeys.Shift ); } }
        #endregion //Shift	
        #endregion //PUBLIC PROPERTIES

        #endregion //Public Interface


        #region Private Interface

        #region Methods

        #region GetModifiers
        /// <summary>
        /// Combines the three flags into one ModifierKeys value; with none set the result is
        /// ModifierKeys.None.
        /// </summary>
        private static ModifierKeys GetModifiers( bool altKey, bool shiftKey, bool ctrlKey )
        {
            ModifierKeys modifiers = ModifierKeys.None;

            if ( altKey )
                modifiers |= ModifierKeys.Alt;

            if ( shiftKey )
                modifiers |= ModifierKeys.Shift;

            if ( ctrlKey )
                modifiers |= ModifierKeys.Control;

            return modifiers;
        }
        #endregion //GetModifiers	
        #endregion //Methods

        #endregion //Private Interface
    }
}
