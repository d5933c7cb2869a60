using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the DataSourceSchemaChangedEventArgs type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataSourceSchemaChangedEventArgsDescription : Description
    {
        /// <summary>
        /// No properties; the description carries its type name only.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataSourceSchemaChangedEventArgs";
            }
        }

    }

}
