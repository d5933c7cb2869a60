/*
 * Lazily builds the static metadata table that tags both ValueChangedEventArgs properties. It then
 * registers that table and a constructor delegate with the given context under
 * "ValueChangedEventArgs".
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    public class ValueChangedEventArgsDescriptionMetadata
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
                // The keys are the exact property names the description's setters pass to
                // MarkDirty. Both get the same type string because both properties are DateTime.
                metadata["OldValue"] = "Date";
                metadata["NewValue"] = "Date";
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("ValueChangedEventArgs", delegate() { return new ValueChangedEventArgsDescription(); });
            context.Register("ValueChangedEventArgs", _metadata);
        }
    }
}
