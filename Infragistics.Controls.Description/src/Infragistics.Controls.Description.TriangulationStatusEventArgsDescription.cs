/*
 * Describes a triangulation status event argument as a settable description object with one
 * integer property, which calls MarkDirty with its own property name whenever it is assigned.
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
    public class TriangulationStatusEventArgsDescription : Description {
        public virtual string Type {
            get {
                return "TriangulationStatusEventArgs";
            }
        }

        private int _currentStatus;

        public TriangulationStatusEventArgsDescription() { }

        [ClientName("currentStatus")]
        public int CurrentStatus { 
            get {
                return _currentStatus;
            } 
            // The setter does not compare with the old value, so assigning the same number still
            // calls MarkDirty. Any int, negatives included, is stored unchanged.
            set {
                _currentStatus = value; 
                MarkDirty("CurrentStatus"); 
            } 
        }
    }


}
