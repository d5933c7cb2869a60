/*
 * Group-by row that is laid out by a PivotGroupByRowCellsPanel and holds the group cells that
 * panel renders. New rows start with Indent 20 and Level 1.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Olap.Data;
using Infragistics.Olap.Primitives;
using Infragistics.Controls.Olap;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
    public class PivotGroupByRow : PivotRowBase
    {
		protected internal PivotGroupByRow(PivotGridLayout gridLayout) : base(gridLayout) {
			this.Indent = PivotGroupByRow.IndentDefault;
			this.Level = PivotGroupByRow.LevelDefault;
		}

		/// <summary>
		/// This type matches the panel created below, so recycled panels are of the kind this row
		/// builds.
		/// </summary>
		protected override Type RecyclingElementType
		{
			get { return typeof(PivotGroupByRowCellsPanel); }
		}

		protected override PivotCellsPanel CreateInstanceOfRecyclingElement()
		{
			return new PivotGroupByRowCellsPanel();
		}
		private const int IndentDefault = 20;
		private const int LevelDefault = 1;

		/// <summary>
		/// The panel's measure pass iterates this list, so it must be set before the row is
		/// measured.
		/// </summary>
		public List<PivotGroupByCell> GroupCells { get; set; }
		public int Indent { get; internal set; }
		public int Level { get; internal set; }
		public RowInfo RowInfo { get; set; }
    }
}
