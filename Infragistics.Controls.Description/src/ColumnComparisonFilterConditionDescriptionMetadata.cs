/*
 * Builds a static map from property name to type string for the comparison condition, and
 * registers it with a TypeDescriptionContext together with a factory for the description. The map
 * starts with the base filter condition entries, which add nothing, and then gets one entry per
 * property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnComparisonFilterConditionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the static map, so the context given to later calls is
            // never used for filling.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnComparisonFilterConditionDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base entries go in first, so an entry below with the same key replaces the base one.
            ColumnFilterConditionDescriptionMetadata.FillMetadata(context, metadata);
            metadata[@"Operator"] =     @"ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata[@"ValueRef"] =     @"(w:Value,wf:Value)DataRef";
            metadata[@"IsCaseSensitive"] =     @"Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory creates a new description each time it is invoked.
            context.RegisterDescriptionConstructor(@"ColumnComparisonFilterCondition", () => new ColumnComparisonFilterConditionDescription());
            context.Register(@"ColumnComparisonFilterCondition", _metadata);
        }
    }
}
