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
    /// This is a wrapper around the DataSourceDataProviderSchemaChangedEventArgs type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataSourceDataProviderSchemaChangedEventArgsDescription : Description
    {
        /// <summary>
        /// This type has no properties, so only the type name is serialized.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataSourceDataProviderSchemaChangedEventArgs";
            }
        }

    }

}
