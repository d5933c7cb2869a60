/*
 * Describes a filter condition group with a UsesOrOperator flag and an Item typed as the abstract
 * condition base, so a group can hold a comparison or another group. Each setter stores the value
 * and calls MarkDirty with the property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public class ColumnFilterConditionGroupDescription : ColumnFilterConditionDescription
    {
        private bool _usesOrOperator;
        /// <summary>
        /// Typed as the abstract base, so any subclass instance fits, including another group.
        /// </summary>
        private ColumnFilterConditionDescription _item;

        public override string Type
        {
            get { return "ColumnFilterConditionGroup"; }
        }

        [ClientName("usesOrOperator")]
        public bool UsesOrOperator
        {
            get { return _usesOrOperator; }
            set { _usesOrOperator = value; MarkDirty("UsesOrOperator"); }
        }

        [ClientName("item")]
        public ColumnFilterConditionDescription Item
        {
            get { return _item; }
            set { _item = value; MarkDirty("Item"); }
        }
    }	
}
