/*
 * Resolves grouping-aware commands for two command types and defers all others to the base command
 * source. The hide-axis command hides the column of a column group-by cell, and the remove-filter
 * command takes a field out of the row groups when its item sits in the row group area. Each
 * command marks the command source handled only on its own path; the base paths return before that
 * line.
 */
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids.Grouping;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Command source that swaps in grouping-aware versions of the remove-filter and hide-axis
    /// commands.
    /// </summary>
    public class XamPivotGridGroupingCommandSource : XamPivotGridCommandSource
    {
        /// <summary>
        /// A new command instance is created on each call.
        /// </summary>
        protected override ICommand ResolveCommand()
        {
            if (CommandType == PivotGridCommandType.RemoveFilterCellOnCenter)
            {
                return new RemoveFilterCellOnCenterCommand();
            }
            if (CommandType == PivotGridCommandType.HideAxis)
            {
                return new HideAxisCommandGroupping();
            }
            else
            {
                return base.ResolveCommand();
            }
            
        }
    }
    public class HideAxisCommandGroupping : HideAxisCommand
    {
        /// <summary>
        /// Only a column group-by cell hides its column here; any other parameter keeps the base
        /// behaviour.
        /// </summary>
        public override void Execute(object parameter)
        {
            // Any other parameter type goes to the base command, which returns before the handled
            // flag is set.
            if (parameter is PivotColumnGroupByCell)
            {
                PivotColumnGroupByCell cell = parameter as PivotColumnGroupByCell;
                global::Infragistics.Controls.Grids.PivotColumnBase pivotColumnBase = cell.Column;
                var grid = cell.Grid;
                (pivotColumnBase as PivotDataColumn).IsVisible = false;
            }
            else
            {
                base.Execute(parameter);
                return;
            }
            // Reached only after the group-by cell branch, because the other branch returns early.
            CommandSource.Handled = true;
        }
    }



    public class RemoveFilterCellOnCenterCommand : RemoveFilterCellCommand
    {
        public  override void Execute(object parameter)
        {

            // The parameter must be a FieldItemControl; the direct cast throws for any other type.
            Infragistics.Controls.Grids.Primitives.FieldItemControl fieldItemControl = ((FieldItemControl)parameter);
            // Items outside the row group area keep the base behaviour.
            if (fieldItemControl.Owner.DropTargetType != PivotPartType.RowsGroupArea)
            {
                base.Execute(parameter);
                return;
            }
            Infragistics.Olap.IAreaItemViewModel content = fieldItemControl.Content as Infragistics.Olap.IAreaItemViewModel;
            // RemoveRange takes a sequence, so the single item is wrapped in a list and cast back
            // to the area item type.
            System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>() { content };
            GroupingFlatDataSource dataSource = fieldItemControl.Owner.PivotViewModel.DataSource as Infragistics.Controls.Grids.Grouping.GroupingFlatDataSource;
            // Removing from RowsGroups takes the field out of grouping only.
            dataSource.RowsGroups.RemoveRange(items.Cast<Infragistics.Olap.IAreaItemViewModel>());
            CommandSource.Handled = true;
        }

    }
}
