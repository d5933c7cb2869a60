/*
 * Registers the group metadata, made of the base entries plus UsesOrOperator as Boolean and Item
 * as an exported ColumnFilterCondition. While filling the map for the first time, it also
 * registers the abstract ColumnFilterCondition metadata in the same context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnFilterConditionGroupDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnFilterConditionGroupDescriptionMetadata.FillMetadata(context, _metadata);
                // This sits inside the null check, so only the first context passed here gets
                // ColumnFilterCondition registered by this call.
                ColumnFilterConditionDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            ColumnFilterConditionDescriptionMetadata.FillMetadata(context, metadata);
            metadata[@"UsesOrOperator"] =     @"Boolean";
            // The exported type names the same key that ColumnFilterConditionDescriptionMetadata
            // registers under.
            metadata[@"Item"] =     @"(w:this[],wf:this[])ExportedType:ColumnFilterCondition";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"ColumnFilterConditionGroup", () => new ColumnFilterConditionGroupDescription());
            context.Register(@"ColumnFilterConditionGroup", _metadata);
        }
    }
}
