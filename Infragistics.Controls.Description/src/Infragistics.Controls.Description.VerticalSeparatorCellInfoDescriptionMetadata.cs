/*
 * Registers the vertical separator cell description with a context. A static table is built on
 * first use from the CellInfo base entries plus a Boolean tag for IsHitTestVisible. A delegate
 * creates a new description for each request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    public class VerticalSeparatorCellInfoDescriptionMetadata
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
                // The base entries are copied first, so the IsHitTestVisible entry written next
                // wins if the base table already has that key.
                CellInfoDescriptionMetadata.FillMetadata(context, metadata);
                metadata["IsHitTestVisible"] = "Boolean";
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("VerticalSeparatorCellInfo", delegate() { return new VerticalSeparatorCellInfoDescription(); });
            context.Register("VerticalSeparatorCellInfo", _metadata);
        }
    }
}
