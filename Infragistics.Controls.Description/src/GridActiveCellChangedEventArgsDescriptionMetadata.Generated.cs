/*
 * Registers the active-cell-changed args under GridActiveCellChangedEventArgs, with a constructor
 * and a map that tags both cell properties as the exported GridCellPosition type. The map is built
 * only while the static field is null.
 */
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridActiveCellChangedEventArgsDescription"/>.
	/// </summary>
	public class GridActiveCellChangedEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

                // Runs only on the first pass, after the map is filled, and registers the
                // GridCellPosition description that both tags name; later Register calls skip it.
                GridCellPositionDescriptionMetadata.Register(context);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["NewActiveCell"] = "ExportedType:GridCellPosition";
				metadata["OldActiveCell"] = "ExportedType:GridCellPosition";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridActiveCellChangedEventArgs", () => new GridActiveCellChangedEventArgsDescription());
context.Register("GridActiveCellChangedEventArgs", _metadata);

		}
	}
}
