using System;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// An object responsible for preparing the row data for use.
	/// </summary>
	/// <remarks>
    /// <para class="body">
    /// The PivotRowsManager provides access to row information via the <see cref="GetRow"/> method; enabling custom solutions for constructing
	/// data rows dynamically.
    /// </para>
	/// </remarks>
	/// <seealso cref="XamPivotGrid.RowsManager"/>
    public class PivotRowsManager
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PivotRowsManager"/> class associated with the specified xamPivotGrid control.
        /// </summary>
        /// <param name="grid"></param>
        public PivotRowsManager(XamPivotGrid grid)
        {
            // The grid must be set before GetRow or RowsCount is called; both read from it without
            // a null check.
            this.Grid = grid;
        }

		#region Methods

        /// <summary>
        /// Reserved for internal use.
        /// </summary>
        protected internal virtual void Initialize()
        {
			// Optimization - process that is now done once at grid initialization time
            if (this.Grid.AllowSuperCompactLayout)
                this.Init();

			// clear any cached info
			this.Clear();
		}

        private void Init()
        {
            this.Clear();
        }

        /// <summary>
        /// Returns the row at the specified index.
        /// </summary>
        /// <param name="index">The virtual level of the dataset (in the direction of the row hierarchy).</param>
        /// <remarks>
        /// <para class="body">
		/// This method provides a convenient overriding point for enabling custom solutions for constructing data rows dynamically.
        /// </para>
        /// </remarks>
        public virtual PivotRowBase GetRow(int index)
        {
            PivotDataRow row = this.Grid.GridLayout.Rows[index];
			// VisibleIndex is overwritten with the position requested, so a row shows where it was
			// last fetched.
			row.VisibleIndex = index;

            return row;
        }

		/// <summary>
		/// Returns the info record used as the <see cref="XamPivotGrid"/>'s <see cref="XamDataTreeNode.Info"/>
		/// </summary>
		public virtual object GetRowInfo(PivotRowBase row)
		{
            return null;
		}

		/// <summary>
		/// Returns the index of the row relative to its position respect to the visible rows
		/// </summary>
		public virtual int GetRowVisibleIndex(PivotRowBase row)
		{
			// this is the default behavior since there are no hidden rows by default
			return row.Index;
		}

		/// <summary>
		/// The <see cref="XamPivotGrid"/> to which this manager is attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public XamPivotGrid Grid { get; set; }

        /// <summary>
        /// Upon overidding the <see cref="GetRow"/> method this property should return the overrided number of rows as well.
        /// </summary>
        /// <remarks>
        /// <para class="body">Note: Upon overriding the GetRow method it is crucial as well that RowsCount get overrided.
        /// RowsCount should be equal to the rows that will be visible on the screen
        /// </para>
        /// </remarks>
        public virtual int RowsCount
        {
            get
            {
                // Both branches return DataRows.Count; the compact-layout branch only reads
                // DataSource first.
                if (this.Grid.AllowSuperCompactLayout)
                {
                    var gridDs = this.Grid.DataSource;
                    return this.Grid.DataRows.Count;
                }
                else
                    return this.Grid.DataRows.Count;
            }
        }

        /// <summary>
        /// Performs cleanup of the manager and releases any held resources immediately instead of waiting for the garbage collector.
        /// </summary>
        /// <remarks>
        /// <para class="body">Note: Upon overriding the <see cref="PivotRowsManager"/> class it is crucial as well that underlying resources are released in the Dispose method.
        /// In some behavioral aspects for dispose may be the following time frames
        /// </para>
        /// <ul>
        /// <li>- A new manager is set.</li>
        /// and    
        /// <li>- The grid is unloaded.</li>
        /// </ul>
        /// </remarks>
        public virtual void Clear()
        {
        }

        /// <summary>
        /// Allows you to extend a grid after the row collections have been rendered.
        /// </summary>
        /// <param name="pivotRowBase">Focused row.</param>
        /// <remarks>
        /// <para class="body">Note: Improperly designed calculations could cause a grid to perform poorly
        /// </para>
        /// </remarks>
        public virtual void SwitchRow(PivotRowBase pivotRowBase)
        {
        }

		#endregion Methods
	}
}
