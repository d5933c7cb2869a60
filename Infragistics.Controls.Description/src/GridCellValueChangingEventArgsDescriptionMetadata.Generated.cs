/*
 * Registers GridCellValueChangingEventArgs with a constructor and a once-built map. The map tags
 * EditID as an int, Column as an exported type and both values as Unknown.
 */
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridCellValueChangingEventArgsDescription"/>.
	/// </summary>
	public class GridCellValueChangingEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Runs only when the map was just created, so repeated Register calls never reach
                // this Column registration again.
                ColumnDescriptionMetadata.Register(context);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["EditID"] = "Number:int";
				metadata["Column"] = "ExportedType:Column";
				metadata["OldValue"] = "Unknown";
				metadata["NewValue"] = "Unknown";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor and then the shared map are registered on every Register call, not
			// just the first.
			context.RegisterDescriptionConstructor("GridCellValueChangingEventArgs", () => new GridCellValueChangingEventArgsDescription());
context.Register("GridCellValueChangingEventArgs", _metadata);

		}
	}
}
