/*
 * Registers the selected cell ranges changed event args description with a context, giving each of
 * its four CellRange arrays a metadata entry and adding a factory. All four entries share one
 * descriptor, so a change to how cell ranges are described must be made four times. The table is
 * built once and reused, and no cell range metadata is registered here.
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
	public class GridSelectedCellRangesChangedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Null until the first Register fills it.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			// Only the first call fills the table; later calls pass the cached one.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // The current, added, removed and updated ranges are each a CellRangeDescription array
            // on the description, and all four are described alike.
            metadata["CurrentRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["AddedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["RemovedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["UpdatedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each factory call returns a description with all four arrays null.
			context.RegisterDescriptionConstructor("GridSelectedCellRangesChangedEventArgs",	() => { return new GridSelectedCellRangesChangedEventArgsDescription();} );
			context.Register("GridSelectedCellRangesChangedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
