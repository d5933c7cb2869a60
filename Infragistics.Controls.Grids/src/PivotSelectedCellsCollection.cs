namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// A collection of the selected <see cref="PivotCell"/> objects.
    /// </summary>
    public class PivotSelectedCellsCollection : PivotSelectedCollectionBase<PivotCell>
    {
        #region Overrides

        /// <summary>
        /// Notifies the grid that the selected cells changed.
        /// </summary>
        protected override void OnSelectionChanged(PivotSelectedCollectionBase<PivotCell> oldCollection, PivotSelectedCollectionBase<PivotCell> newCollection)
        {
            // The casts hold because CreateNewInstance returns a PivotSelectedCellsCollection for
            // the old snapshot, and the new collection is this instance.
            if (this.Grid != null)
                this.Grid.OnSelectedCellsCollectionChanged((PivotSelectedCellsCollection)oldCollection, (PivotSelectedCellsCollection)newCollection);
        }

        /// <summary>
        /// Creates a new <see cref="PivotSelectedCellsCollection"/>.
        /// </summary>
        protected override PivotSelectedCollectionBase<PivotCell> CreateNewInstance()
        {
            // Returned without a Grid, so snapshots made from it leave the cells' selection flags
            // alone.
            return new PivotSelectedCellsCollection();
        }

        #endregion //Overrides
    }
}
