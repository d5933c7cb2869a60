namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// A collection of the selected <see cref="PivotDataColumn"/> objects.
    /// </summary>
    public class PivotSelectedColumnsCollection : PivotSelectedCollectionBase<PivotDataColumn>
    {
        #region Overrides

        /// <summary>
        /// Notifies the grid that the selected columns changed.
        /// </summary>
        protected override void OnSelectionChanged(PivotSelectedCollectionBase<PivotDataColumn> oldCollection, PivotSelectedCollectionBase<PivotDataColumn> newCollection)
        {
            // The casts hold because the old snapshot comes from CreateNewInstance below, and the
            // new collection is this instance.
            if (this.Grid != null)
                this.Grid.OnSelectedColumnsCollectionChanged((PivotSelectedColumnsCollection)oldCollection, (PivotSelectedColumnsCollection)newCollection);
        }

        /// <summary>
        /// Creates a new <see cref="PivotSelectedColumnsCollection"/>.
        /// </summary>
        protected override PivotSelectedCollectionBase<PivotDataColumn> CreateNewInstance()
        {
            // Returned without a Grid, so snapshots made from it leave the columns' selection
            // flags alone.
            return new PivotSelectedColumnsCollection();
        }

        #endregion //Overrides
    }
}
