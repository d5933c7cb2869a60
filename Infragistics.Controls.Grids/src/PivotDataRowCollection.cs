using System.ComponentModel;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Holds a collection of <see cref="PivotDataRow"/> objects.
	/// </summary>
	public class PivotDataRowCollection : CollectionBase<PivotDataRow>
	{
		private readonly PivotGridLayout _owner;

		/// <summary>
		/// Wraps the rows available at the CPE datasource into a collection.
		/// In case there's no datasource, it initializes an empty collection.
		/// </summary>
		/// <param name="owner"></param>
		public PivotDataRowCollection(PivotGridLayout owner)
		{
			_owner = owner;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void Clear()
		{
			base.Clear();
		}

		protected override PivotDataRow GetItem(int index)
		{
			// Rows are made lazily on first access and stored silently, so no change notification
			// is raised.
			var currentRow = base.GetItem(index);
			if (currentRow == null)
			{
				var newRow = new PivotDataRow(_owner) { Index = index };
				if (_owner.Result != null)
				{
					newRow.Tuple = _owner.Result.RowAxis.Tuples[index];
				}
				this.AddItemSilently(index, newRow);
				return newRow;
			}
			return currentRow;
		}

		protected override int GetCount()
		{
			// There are no rows until a result with a row axis exists.
			if (_owner.Result == null || _owner.Result.RowAxis == null)
			{
				return 0;
			}
			return _owner.Result.RowAxis.Tuples.Count;
		}
	}
}
