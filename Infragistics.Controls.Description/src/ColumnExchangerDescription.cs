/*
 * Describes a column exchanger holding one target index, and Type returns the "ColumnExchanger"
 * key its metadata registers under.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public class ColumnExchangerDescription : Description
    {
        private int _targetIndex;

        public virtual string Type
        {
            get { return "ColumnExchanger"; }
        }

        [ClientName("targetIndex")]
        public int TargetIndex
        {
            get { return _targetIndex; }
            // Stores the index and marks TargetIndex dirty; no range check is made, so negative
            // values are kept as given.
            set { _targetIndex = value; MarkDirty("TargetIndex"); }
        }
    }	
}
