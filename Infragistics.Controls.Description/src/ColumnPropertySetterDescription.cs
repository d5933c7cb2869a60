/*
 * Describes a setter that names a column and one of its properties, plus a value reference held as
 * a string. Each setter stores its value and then calls MarkDirty with the property's name. Type
 * returns the "ColumnPropertySetter" key used for registration.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public class ColumnPropertySetterDescription : Description
    {
        private string _columnName;
        private string _propertyName;
        private string _valueRef;

        public virtual string Type
        {
            get { return "ColumnPropertySetter"; }
        }

        [ClientName("columnName")]
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; MarkDirty("ColumnName"); }
        }

        [ClientName("propertyName")]
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; MarkDirty("PropertyName"); }
        }

        [ClientName("valueRef")]
        public string ValueRef
        {
            get { return _valueRef; }
            set { _valueRef = value; MarkDirty("ValueRef"); }
        }
    }	
}
