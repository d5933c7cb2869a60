/*
 * Defines the header row type and a collection that builds header rows on demand. Reading an index
 * that holds no row creates a PivotHeaderRow for the owning layout and stores it with
 * AddItemSilently. Every read sets the row's Index to the position it was read from.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
	public class PivotHeaderRow : PivotRowBase
	{
		public PivotHeaderRow(PivotGridLayout gridLayout)
			: base(gridLayout)
		{
		}
	}

	public class PivotHeaderRowCollection : CollectionBase<PivotHeaderRow>
	{
		// Constructor
		///<summary>
		/// Initializes a new instance of the <see cref="PivotHeaderRowCollection"/> class.
		///</summary>
		public PivotHeaderRowCollection(PivotGridLayout owner)
		{
            _owner = owner;
		}

		private readonly PivotGridLayout _owner;

		protected override PivotHeaderRow GetItem(int index)
		{
			var row = base.GetItem(index);

            if (row == null)
            {
                var newRow = new PivotHeaderRow(this._owner) { Index = index };

                this.AddItemSilently(index, newRow);

                return newRow;
            }

            row.Index = index;

            return row;
		}

	}
}
