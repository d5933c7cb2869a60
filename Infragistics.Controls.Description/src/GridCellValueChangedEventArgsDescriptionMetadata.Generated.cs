/*
 * Builds, once, a map for the value-changed args and registers it with a constructor under
 * GridCellValueChangedEventArgs. The map tags TransactionID as an int, Column as an exported type
 * and the value references as DataRefs. It tags the error message as a string and PendingState as
 * a string-backed exported TransactionPendingState type.
 */
using System;
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridCellValueChangedEventArgsDescription"/>.
	/// </summary>
	public class GridCellValueChangedEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Only the Column description is registered here, and TransactionPendingState is
                // named in a tag but not registered by this class.
                ColumnDescriptionMetadata.Register(context);
            }
        }

        #endregion // Fields

        /// <summary>
        /// No base entries are added, so the map holds only these six keys.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["TransactionID"] = "Number:int";
				metadata["Column"] = "ExportedType:Column";
				metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
				metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
				metadata["ErrorMessage"] = "String";
                metadata["PendingState"] = "ExportedType:string:TransactionPendingState";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridCellValueChangedEventArgs", () => new GridCellValueChangedEventArgsDescription());
context.Register("GridCellValueChangedEventArgs", _metadata);

		}
	}
}
