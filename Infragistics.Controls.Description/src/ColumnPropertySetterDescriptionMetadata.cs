/*
 * Registers metadata and a factory for the column property setter under "ColumnPropertySetter",
 * filling the static map on the first call only. ColumnName and PropertyName are plain strings,
 * and ValueRef gets the same data-reference type string as the comparison condition's ValueRef.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnPropertySetterDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnPropertySetterDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {

            metadata[@"ColumnName"] =     @"String";
            metadata[@"PropertyName"] =     @"String";
            // This is the same string used for ValueRef in the comparison condition metadata, so
            // both properties are described alike.
            metadata[@"ValueRef"] =     @"(w:Value,wf:Value)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Later calls skip the filling step and register the cached map again.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"ColumnPropertySetter", () => new ColumnPropertySetterDescription());
            context.Register(@"ColumnPropertySetter", _metadata);
        }
    }
}
