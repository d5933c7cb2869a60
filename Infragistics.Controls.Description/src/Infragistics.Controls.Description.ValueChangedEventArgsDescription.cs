/*
 * Describes a value-changed event argument as a pair of DateTime values, old and new. Each one
 * calls MarkDirty with its own property name when assigned.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;


namespace Infragistics.Controls.Description {
    [DontHide]
    [DontObfuscate]
    public class ValueChangedEventArgsDescription : Description {
        public virtual string Type {
            get {
                return "ValueChangedEventArgs";
            }
        }

        /// <summary>
        /// Both fields start as default(DateTime), the minimum DateTime, until a setter runs. The
        /// setters accept any DateTime and do not check that old and new are in any order.
        /// </summary>
        private DateTime _oldValue;
        private DateTime _newValue;

        public ValueChangedEventArgsDescription() { }

        [ClientName("oldValue")]
        public DateTime OldValue { 
            get {
                return _oldValue;
            } 
            set {
                _oldValue = value; 
                MarkDirty("OldValue"); 
            } 
        }

        [ClientName("newValue")]
        public DateTime NewValue { 
            get {
                return _newValue;
            } 
            set {
                _newValue = value; 
                MarkDirty("NewValue"); 
            } 
        }
    }


}
