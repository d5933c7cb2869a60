/*
 * Registers DataBindingEventArgs with a TypeDescriptionContext. Register makes sure the static
 * descriptor dictionary exists, then registers a factory for DataBindingEventArgsDescription and
 * the dictionary under that same name. FillMetadata calls no base FillMetadata, so the dictionary
 * holds exactly the two entries written below.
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
    /// This is a metadata class that is used to register the DataBindingEventArgsDescription class with the type info context. 
    /// </summary>
    public class DataBindingEventArgsDescriptionMetadata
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
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
            // Each key matches a property name and the string that property passes to MarkDirty.
            // Keep the two in step when renaming a property.
            metadata[ "ResolvedValueRef" ] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            metadata[ "RowObjectRef" ] = "(w:RowObject,wf:RowObject)DataRef";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataBindingEventArgs", () => {
                return new DataBindingEventArgsDescription();
            });
            context.Register("DataBindingEventArgs", _metadata);
        }
    }
}
