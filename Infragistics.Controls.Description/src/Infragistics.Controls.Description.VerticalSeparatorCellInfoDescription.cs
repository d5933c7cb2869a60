/*
 * Describes a vertical separator cell by adding a hit-test flag, false by default, to the
 * CellInfoDescription base. The flag's setter marks "IsHitTestVisible" on every assignment.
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
    public class VerticalSeparatorCellInfoDescription : CellInfoDescription {
        public override string Type {
            get {
                return "VerticalSeparatorCellInfo";
            }
        }

        private bool _isHitTestVisible;

        public VerticalSeparatorCellInfoDescription() { }

        [ClientName("isHitTestVisible")]
        public bool IsHitTestVisible { 
            get {
                return _isHitTestVisible;
            } 
            set {
                _isHitTestVisible = value; 
                MarkDirty("IsHitTestVisible"); 
            } 
        }
        /// <summary>
        /// These two static values are set at type initialization and shared by every instance: a
        /// flag set to true and the alias string "VerticalSeparatorCellModel".
        /// </summary>
        [DontObfuscate]
        static private bool __marshalByValue = true;
        [DontObfuscate]
        static private string __marshalByValueAlias = "VerticalSeparatorCellModel";
    }


}
