/*
 * Builds the property-to-type table for the triangulation status description, held in a static
 * field, and registers it with a context under the key "TriangulationStatusEventArgs". A factory
 * that creates new instances is registered under the same key. Register calls EnsureMetadata first
 * so that _metadata is non-null before it is handed to the context.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    public class TriangulationStatusEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The table is filled only on the first call. Later calls, even with a different
            // context, reuse the same dictionary instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
                metadata["CurrentStatus"] = "Number:int";
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("TriangulationStatusEventArgs", delegate() { return new TriangulationStatusEventArgsDescription(); });
            context.Register("TriangulationStatusEventArgs", _metadata);
        }
    }
}
