/*
 * Registers DateTimeCellInfo with a TypeDescriptionContext. On the first Register call,
 * FillMetadata copies the CellInfo base entries into a static dictionary and adds the six
 * date-time properties. Register then registers a factory for DateTimeCellInfoDescription and that
 * cached dictionary under "DateTimeCellInfo".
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
    /// This is a metadata class that is used to register the DateTimeCellInfoDescription class with the type info context. 
    /// </summary>
    public class DateTimeCellInfoDescriptionMetadata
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
            // Base entries go in first, so any key repeated below overrides the inherited
            // descriptor.
            CellInfoDescriptionMetadata.FillMetadata( context, metadata );
            metadata[ "DateTimeValue" ] = "Date";
            metadata[ "FormatStringOverride" ] = "String";
            // FormatSpecifiers is described as a collection of FormatSpecifier items, matching the
            // array of nested descriptions on the description class.
            metadata[ "FormatSpecifiers" ] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[ "FormatOverrideRef" ] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata[ "DateTimeFormat" ] = "ExportedType:string:DateTimeFormats";
            metadata[ "IsOffsetValue" ] = "Boolean";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DateTimeCellInfo", () => {
                return new DateTimeCellInfoDescription();
            });
            context.Register("DateTimeCellInfo", _metadata);
        }
    }
}
