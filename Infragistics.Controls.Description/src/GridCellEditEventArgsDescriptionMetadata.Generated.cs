/*
 * Fills, once, a map for the cell edit args: the column as an exported type, both value references
 * as DataRefs, the message as a string and Cancel as a boolean. It then registers the map under
 * GridCellEditEventArgs with a constructor.
 */
using System;
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridCellEditEventArgsDescription"/>.
	/// </summary>
	public class GridCellEditEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Reached only while the map was null, so this class registers the Column
                // description at most once.
                ColumnDescriptionMetadata.Register(context);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["Column"] = "ExportedType:Column";
				metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
				metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
				metadata["ErrorMessage"] = "String";
				metadata["Cancel"] = "Boolean";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridCellEditEventArgs", () => new GridCellEditEventArgsDescription());
// Passes the shared map, so every registration sees the same instance.
context.Register("GridCellEditEventArgs", _metadata);

		}
	}
}
