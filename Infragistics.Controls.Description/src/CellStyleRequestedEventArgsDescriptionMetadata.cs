/*
 * Builds the property table for CellStyleRequestedEventArgs once and registers it, together with a
 * factory that returns a new CellStyleRequestedEventArgsDescription, under that name. Register
 * runs EnsureMetadata first so the static table is filled before it is handed over.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.AutomationPeers;
using System.ComponentModel;

    // Begin Class: CellStyleRequestedEventArgsDescriptionMetadata
    
    public class CellStyleRequestedEventArgsDescriptionMetadata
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
            
            			metadata["StyleKey"] = "String";
            
            			metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            
            			metadata["RowNumber"] = "Number:int";

        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			// The lambda creates a fresh description on each invocation, and it is registered
			// under the same string as the table below and the description's Type value.
			context.RegisterDescriptionConstructor("CellStyleRequestedEventArgs", () => { return new CellStyleRequestedEventArgsDescription(); });
			context.Register("CellStyleRequestedEventArgs", _metadata);
        }
    }
    
    // End Class: CellStyleRequestedEventArgsDescriptionMetadata
}
