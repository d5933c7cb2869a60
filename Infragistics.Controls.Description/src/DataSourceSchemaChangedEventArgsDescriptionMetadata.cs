/*
 * Registers DataSourceSchemaChangedEventArgs with a TypeDescriptionContext. Register builds the
 * static dictionary once through EnsureMetadata, registers a factory for
 * DataSourceSchemaChangedEventArgsDescription, and registers the dictionary under that same name.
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
    /// This is a metadata class that is used to register the DataSourceSchemaChangedEventArgsDescription class with the type info context. 
    /// </summary>
    public class DataSourceSchemaChangedEventArgsDescriptionMetadata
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
        /// No entries are added, since the description has only its Type property. The dictionary
        /// handed to context.Register is empty but not null.
        /// </summary>
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataSourceSchemaChangedEventArgs", () => {
                return new DataSourceSchemaChangedEventArgsDescription();
            });
            context.Register("DataSourceSchemaChangedEventArgs", _metadata);
        }
    }
}
