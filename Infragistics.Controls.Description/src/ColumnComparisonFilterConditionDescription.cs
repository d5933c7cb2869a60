/*
 * Describes one column comparison filter condition with three settable values: an operator name, a
 * value reference and a case-sensitivity flag. Each setter stores the value and then calls
 * MarkDirty with the property's name. Type returns the same key that the metadata class registers
 * this description under.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public class ColumnComparisonFilterConditionDescription : ColumnFilterConditionDescription
    {
        private string _operator;
        private string _valueRef;
        private bool _isCaseSensitive;

        /// <summary>
        /// Overrides the base Type so this subclass reports its own key instead of
        /// "ColumnFilterCondition".
        /// </summary>
        public override string Type
        {
            get { return "ColumnComparisonFilterCondition"; }
        }

        [ClientName("operator")]
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; MarkDirty("Operator"); }
        }

        [ClientName("valueRef")]
        public string ValueRef
        {
            get { return _valueRef; }
            set { _valueRef = value; MarkDirty("ValueRef"); }
        }

        [ClientName("isCaseSensitive")]
        public bool IsCaseSensitive
        {
            get { return _isCaseSensitive; }
            set { _isCaseSensitive = value; MarkDirty("IsCaseSensitive"); }
        }
    }	
}
