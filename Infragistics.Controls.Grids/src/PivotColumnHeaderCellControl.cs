/*
 * Control for a column-header cell: it finds its SortToggle template part, syncs that toggle with
 * the column's sort direction on mouse enter, and accepts column commands, passing the cell's
 * column as their parameter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Grids
{
	[TemplatePart(Name = "SortToggle", Type = typeof(ToggleButton))]
	public class PivotColumnHeaderCellControl : PivotHeaderCellControl
	{
		/// <summary>
		/// State names that the header cell passes to GoToState for its sort indicator.
		/// </summary>
		internal const string SortedAscendingState = "Ascending";
		internal const string SortedDescendingState = "Descending";
		internal const string NotSortedState = "NotSorted";

		public PivotColumnHeaderCellControl()
		{
			this.DefaultStyleKey = typeof(PivotColumnHeaderCellControl);
		}

		internal ToggleButton SortToggle { get; private set; }

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			this.SortToggle = GetTemplateChild("SortToggle") as ToggleButton;
		}

		protected override void OnMouseEnter(MouseEventArgs e)
		{
			// Runs only for sortable columns when sorting is allowed. The toggle is disabled while
			// measures are on rows; Ascending shows unchecked, Descending checked, and no sort the
			// indeterminate null state.
			if (Cell != null && Cell.Grid.SortingSettings.AllowSorting && ((PivotColumnHeaderCell)Cell).DataColumn.IsSortable)
			{
				var sorted = ((PivotDataColumn)(Cell as PivotColumnHeaderCell).Column).IsSorted;
				if (this.SortToggle != null)
				{
					this.SortToggle.IsEnabled = Cell.Grid.DataSource.MeasureListLocation != Infragistics.Olap.MeasureListLocation.OnRows;
					switch (sorted)
					{
						case PivotSortDirection.Ascending:
							this.SortToggle.IsChecked = false;
							break;
						case PivotSortDirection.Descending:
							this.SortToggle.IsChecked = true;
							break;
						default:
							this.SortToggle.IsChecked = null;
							break;
					}
				}
				
			}
			base.OnMouseEnter(e);
		}

		protected override bool SupportsCommand(ICommand command)
		{
			return base.SupportsCommand(command) || command is PivotColumnCommandBase;
		}

		protected override object GetParameter(CommandSource source)
		{
			// Column commands receive the header's Column; other commands fall back to the base
			// parameter.
			if (source.Command is PivotColumnCommandBase && Cell is PivotColumnHeaderCell)
			{
				return ((PivotColumnHeaderCell)Cell).Column;
			}
			return base.GetParameter(source);
		}

	}
}
