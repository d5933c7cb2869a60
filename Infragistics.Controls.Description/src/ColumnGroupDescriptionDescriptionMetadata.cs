/*
 * Builds the group description metadata once from the sort description entries plus its own, and
 * registers it with a factory under "ColumnGroupDescription". The first fill also registers
 * FormatGroupTextEventArgs metadata in the same context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnGroupDescriptionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnGroupDescriptionDescriptionMetadata.FillMetadata(context, _metadata);
                // Like every step inside the null check, this runs only for the first context
                // passed to Register.
                FormatGroupTextEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The sort entries come first, so any key written below with the same name overrides
            // them.
            ColumnSortDescriptionDescriptionMetadata.FillMetadata(context, metadata);
            metadata[@"ValueFormat"] =                @"String";
            // Both specifier arrays map to the same collection type string.
            metadata[@"ValueFormatSpecifiers"] =      @"Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[@"DisplayFormat"] =              @"String";
            metadata[@"DisplayFormatSpecifiers"] =    @"Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[@"DisplayName"] =                @"String";
            // Maps the property to the formatText event rather than to a plain string, matching
            // the FormatTextRef property name.
            metadata[@"FormatTextRef"] =              @"EventRef::formatText"; 
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"ColumnGroupDescription", () => new ColumnGroupDescriptionDescription());
            context.Register(@"ColumnGroupDescription", _metadata);
        }
    }
}
