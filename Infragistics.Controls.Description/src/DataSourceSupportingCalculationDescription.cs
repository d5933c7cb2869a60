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
    /// This is a wrapper around the DataSourceSupportingCalculation type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataSourceSupportingCalculationDescription : Description
    {
        /// <summary>
        /// No properties; only this type name identifies it.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataSourceSupportingCalculation";
            }
        }

    }

}
