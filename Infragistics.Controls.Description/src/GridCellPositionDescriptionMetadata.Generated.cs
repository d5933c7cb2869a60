using System;
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GridCellPositionDescription"/>.
	/// </summary>
	public class GridCellPositionDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["RowIndex"] = "Number:int";
				metadata["ColumnUniqueKey"] = "String";
        }

		/// <summary>
		/// Both the constructor and the metadata use the GridCellPosition key, which matches the
		/// alias above.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridCellPosition", () => new GridCellPositionDescription());
context.Register("GridCellPosition", _metadata);

		}
	}
}
