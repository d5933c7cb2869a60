/*
 * Base for the scrollable pivot panels. It reaches the grid layout and the reverse-measure state
 * through the grid's GridPanel, so every panel sharing that grid reads and writes the same values.
 * Assigning Grid also makes the grid this panel's ScrollInfo.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base class for rows and columns scrollable panels.
	/// </summary>
	public abstract class PivotScrollPanel : PivotPanelBase
	{
		#region Properties
		internal override XamPivotGrid Grid
		{
			get
			{
				return base.Grid;
			}
			set
			{
				base.Grid = value;
				// The grid itself serves as the scroll information source, so ScrollInfo stays
				// null until Grid is set.
				ScrollInfo = value;
			}
		}

		internal bool IsReverseRowsMeasure
		{
			// These accessors forward to GridPanel and store no state of their own, so a non-null
			// Grid and GridPanel are required.
			get { return this.Grid.GridPanel.IsReverseRowsMeasure; }
			set { this.Grid.GridPanel.IsReverseRowsMeasure = value; }
		}

		internal int ReverseRowStartIndex
		{
			get { return this.Grid.GridPanel.ReverseRowStartIndex; }
			set
			{
				this.Grid.GridPanel.ReverseRowStartIndex = value;
			}
		}

		internal bool IsReverseCellsMeasure
		{
			get { return this.Grid.GridPanel.IsReverseCellMeasure; }
			set { this.Grid.GridPanel.IsReverseCellMeasure = value; }
		}

		internal int ReverseCellStartIndex
		{
			get { return this.Grid.GridPanel.ReverseCellStartIndex; }
			set
			{
				this.Grid.GridPanel.ReverseCellStartIndex = value;
			}
		}

		internal PivotGridLayout GridLayout
		{
			get { return this.Grid.GridLayout; }
		}

		#endregion Properties

		#region Properties
		protected IPivotScrollInfo ScrollInfo { get; private set; }
		
		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="PivotScrollPanel"/> class.
		/// </summary>
		protected PivotScrollPanel()
		{
		}
	}
}
