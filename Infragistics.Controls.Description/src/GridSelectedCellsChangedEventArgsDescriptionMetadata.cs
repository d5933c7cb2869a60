/*
 * Registers the selected cells changed event args description under
 * "GridSelectedCellsChangedEventArgs": three metadata entries for the current, added and removed
 * CellKey arrays, plus a factory. The table is filled on the first Register and reused, and no
 * cell key metadata is registered from here. It has the same shape as the cell ranges metadata,
 * minus an updated entry.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class that provides some of the implementation for the data metadata collection.
	/// </summary>
	public class GridSelectedCellsChangedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Filled once and shared by every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			// The table is built only when the cache is null.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // All three keys use the same descriptor, and each matches a CellKeyDescription array
            // property on the description.
            metadata["CurrentCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["AddedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["RemovedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each factory call yields a new description with all three arrays null.
			context.RegisterDescriptionConstructor("GridSelectedCellsChangedEventArgs",	() => { return new GridSelectedCellsChangedEventArgsDescription();} );
			context.Register("GridSelectedCellsChangedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
