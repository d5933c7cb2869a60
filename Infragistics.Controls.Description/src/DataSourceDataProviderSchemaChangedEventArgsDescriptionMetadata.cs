/*
 * Registers DataSourceDataProviderSchemaChangedEventArgs with a TypeDescriptionContext. It follows
 * the same lazy pattern as the other metadata classes: EnsureMetadata creates the static
 * dictionary once. Register then registers a factory for the description and the dictionary under
 * the same name.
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
    /// This is a metadata class that is used to register the DataSourceDataProviderSchemaChangedEventArgsDescription class with the type info context. 
    /// </summary>
    public class DataSourceDataProviderSchemaChangedEventArgsDescriptionMetadata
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
        /// Left empty because the description exposes no properties beyond Type. Register therefore
        /// passes an empty dictionary to context.Register rather than skipping the call.
        /// </summary>
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataSourceDataProviderSchemaChangedEventArgs", () => {
                return new DataSourceDataProviderSchemaChangedEventArgsDescription();
            });
            context.Register("DataSourceDataProviderSchemaChangedEventArgs", _metadata);
        }
    }
}
