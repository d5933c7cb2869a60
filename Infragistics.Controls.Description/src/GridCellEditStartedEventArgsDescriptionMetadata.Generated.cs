/*
 * Registers GridCellEditStartedEventArgs with a constructor and a once-built map. It uses the same
 * three tags as the edit-ended args: exported Column, int Row and a DataRef to Item.
 */
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridCellEditStartedEventArgsDescription"/>.
	/// </summary>
	public class GridCellEditStartedEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Registers the Column description that the Column tag names, and is skipped on
                // every later Register call because the map is no longer null.
                ColumnDescriptionMetadata.Register(context);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["Column"] = "ExportedType:Column";
				metadata["Row"] = "Number:int";
				metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor lambda yields a new description each time it is invoked.
			context.RegisterDescriptionConstructor("GridCellEditStartedEventArgs", () => new GridCellEditStartedEventArgsDescription());
context.Register("GridCellEditStartedEventArgs", _metadata);

		}
	}
}
