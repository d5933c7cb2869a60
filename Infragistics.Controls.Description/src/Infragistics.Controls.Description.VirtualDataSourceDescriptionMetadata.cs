/*
 * Builds the VirtualDataSource metadata table once into a static dictionary, starting from the
 * base data source entries and adding a type tag for each of the seven properties. It then
 * registers the table with a constructor delegate under "VirtualDataSource". Register must run
 * EnsureMetadata first, or a null table would be passed to the context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    public class VirtualDataSourceDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
                // The base entries are added before this type's own, so the seven keys below take
                // precedence over any same-named base entry.
                BaseDataSourceDescriptionMetadata.FillMetadata(context, metadata);
                metadata["IsSectionCollapsable"] = "Boolean";
                metadata["IsSectionExpandedDefault"] = "Boolean";
                metadata["PageSizeRequested"] = "Number:int";
                metadata["MaxCachedPages"] = "Number:int";
                metadata["ActualPageSize"] = "Number:int";
                metadata["ConcurrencyTag"] = "String";
                metadata["IsBatchingEnabled"] = "Boolean";
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("VirtualDataSource", delegate() { return new VirtualDataSourceDescription(); });
            context.Register("VirtualDataSource", _metadata);
        }
    }
}
