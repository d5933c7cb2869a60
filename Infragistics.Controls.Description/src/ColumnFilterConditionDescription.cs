/*
 * Abstract base for filter condition descriptions; subclasses override Type, and a group's Item is
 * typed as this class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public abstract class ColumnFilterConditionDescription : Description
    {
        public virtual string Type
        {
            get { return "ColumnFilterCondition"; }
        }
    }	
}
