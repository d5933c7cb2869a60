namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// A collection of the selected <see cref="PivotDataRow"/> objects.
    /// </summary>
    public class PivotSelectedRowsCollection : PivotSelectedCollectionBase<PivotDataRow>
    {
        #region Overrides

        /// <summary>
        /// Notifies the grid that the selected rows changed.
        /// </summary>
        protected override void OnSelectionChanged(PivotSelectedCollectionBase<PivotDataRow> oldCollection, PivotSelectedCollectionBase<PivotDataRow> newCollection)
        {
            // The casts hold because the old snapshot comes from CreateNewInstance below, and the
            // new collection is this instance.
            if (this.Grid != null)
                this.Grid.OnSelectedRowsCollectionChanged((PivotSelectedRowsCollection)oldCollection, (PivotSelectedRowsCollection)newCollection);
        }

        /// <summary>
        /// Creates a new <see cref="PivotSelectedRowsCollection"/>.
        /// </summary>
        protected override PivotSelectedCollectionBase<PivotDataRow> CreateNewInstance()
        {
            // Returned without a Grid, so snapshots made from it leave the rows' selection flags
            // alone.
            return new PivotSelectedRowsCollection();
        }

        #endregion //Overrides
    }
}
