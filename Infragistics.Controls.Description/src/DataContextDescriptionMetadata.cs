/*
 * Registers DataContext with a TypeDescriptionContext. On first use, Register fills a static
 * dictionary that maps each of the seven DataContextDescription properties to a descriptor string.
 * It then registers a factory for the description and that dictionary under "DataContext". No base
 * FillMetadata is called, so only these seven entries are present.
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
    /// This is a metadata class that is used to register the DataContextDescription class with the type info context. 
    /// </summary>
    public class DataContextDescriptionMetadata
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
            // Keys match the property names passed to MarkDirty. Ref properties map to DataRef,
            // brush and outline strings map to Brush, and Thickness maps to Number:double.
            metadata[ "ItemRef" ] = "(w:Item,wf:Item)DataRef";
            metadata[ "ActualItemBrush" ] = "Brush";
            metadata[ "Outline" ] = "Brush";
            metadata[ "ItemLabelRef" ] = "(w:ItemLabel,wf:ItemLabel)DataRef";
            metadata[ "ItemBrush" ] = "Brush";
            metadata[ "Thickness" ] = "Number:double";
            metadata[ "LegendLabelRef" ] = "(w:LegendLabel,wf:LegendLabel)DataRef";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataContext", () => {
                return new DataContextDescription();
            });
            context.Register("DataContext", _metadata);
        }
    }
}
