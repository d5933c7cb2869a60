/*
 * Registers DataChartMouseButtonEventArgs with a TypeDescriptionContext. On the first Register
 * call it builds a four-entry descriptor dictionary and also registers the Series and SeriesViewer
 * description types that two of those entries refer to. It then registers a factory for
 * DataChartMouseButtonEventArgsDescription and the cached dictionary under the same name.
 */
using System;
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
    /// This is a metadata class that is used to register the DataChartMouseButtonEventArgsDescription class with the type info context. 
    /// </summary>
    public class DataChartMouseButtonEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
                // These registrations sit inside the null check. They run only on the first
                // Register call, so a different context passed later does not receive them from
                // this method.
                SeriesDescriptionMetadata.Register( context );
                SeriesViewerDescriptionMetadata.Register( context );
            }
        }
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
            metadata[ "Handled" ] = "Boolean";
            // The Ref property uses a DataRef descriptor. The Series and Chart properties are
            // described by exported type names rather than by nested collections.
            metadata[ "ItemRef" ] = "(w:Item,wf:Item)DataRef";
            metadata[ "Series" ] = "ExportedType:Series";
            metadata[ "Chart" ] = "ExportedType:SeriesViewer";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataChartMouseButtonEventArgs", () => {
                return new DataChartMouseButtonEventArgsDescription();
            });
            context.Register("DataChartMouseButtonEventArgs", _metadata);
        }
    }
}
