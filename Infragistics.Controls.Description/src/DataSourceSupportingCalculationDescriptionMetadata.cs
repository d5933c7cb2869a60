/*
 * Registers DataSourceSupportingCalculation with a TypeDescriptionContext. Register lazily creates
 * the cached static dictionary, then registers a factory for
 * DataSourceSupportingCalculationDescription and that dictionary under the same name.
 */
using System.Collections.Generic;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a metadata class that is used to register the DataSourceSupportingCalculationDescription class with the type info context. 
    /// </summary>
    public class DataSourceSupportingCalculationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
            }
        }
        /// <summary>
        /// Intentionally adds nothing: the description declares no properties of its own. An empty,
        /// non-null dictionary is still registered.
        /// </summary>
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataSourceSupportingCalculation", () => {
                return new DataSourceSupportingCalculationDescription();
            });
            context.Register("DataSourceSupportingCalculation", _metadata);
        }
    }
}
