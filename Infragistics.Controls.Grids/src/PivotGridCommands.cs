using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Olap;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents the command source that can raise the commands specific for the <see cref="XamPivotGrid"/>.
    /// </summary>
    /// <seealso cref="PivotGridCommandType"/>
    public class XamPivotGridCommandSource : CommandSource
    {
        /// <summary>
        /// Gets or sets the <see cref="Infragistics.Controls.Grids.PivotGridCommandType"/> for this command.
        /// </summary>
        /// <seealso cref="Infragistics.Controls.Grids.PivotGridCommandType"/>
        public PivotGridCommandType CommandType { get; set; }

        /// <summary>
        /// Resolves the command associated with this source.
        /// </summary>
        /// <returns>The command to use for command source.</returns>
        protected override System.Windows.Input.ICommand ResolveCommand()
        {
            // Each resolve creates a new command instance; command types not listed yield null.
            switch (this.CommandType)
            {
                case PivotGridCommandType.NeedChangeSource:
                    return new NeedChangeSourceCommand();
                case PivotGridCommandType.RefreshGrid:
                    return new RefreshGridCommand();
                case PivotGridCommandType.RefreshGridImmediately:
                    return new RefreshGridImmediatelyCommand();
                case PivotGridCommandType.LoadCubes:
                    return new LoadCubesCommand();
                case PivotGridCommandType.PivotGrid:
                    return new PivotGridCommand();
                case PivotGridCommandType.RequestMembers:
                    return new RequestMembersCommand();
                case PivotGridCommandType.PivotChanged:
                    return new PivotChangedCommand();
                case PivotGridCommandType.RemoveFilterCell:
                    return new RemoveFilterCellCommand();
                case PivotGridCommandType.SwitchAxisMember:
                    return new SwitchAxisMemberCommand();
                case PivotGridCommandType.SortAxisMember:
                    return new SortAxisMemberCommand();
                case PivotGridCommandType.HideAxis:
                    return new HideAxisCommand();
            }

            return null;
        }
    }

    /// <summary>
    /// Command for raising refresh.
    /// </summary>
    public class RefreshGridCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.        /// 
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for raising refresh.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Raises refresh of the grid. If the grid doesn't support rebinding immediately, it will execute after the fix.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for raising refresh.</param>
        /// <seealso cref="IOlapViewModel.RefreshGrid"/>
        public override void Execute(object parameter)
        {
            IOlapViewModel viewModel = parameter as IOlapViewModel;
            // With deferred layout update on, the refresh is skipped and Handled stays false, so
            // the command remains unhandled for other targets.
            if (viewModel != null && viewModel.DeferredLayoutUpdate == false)
            {
                viewModel.RefreshGrid();
                this.CommandSource.Handled = true;
            }

            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Command for raising refresh ignoring the bind on fix.
    /// </summary>
    public class RefreshGridImmediatelyCommand : CommandBase
    {
        /// <summary>
        /// Determinesif the command can be executed.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for raising refresh.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Raises the refresh immediately. This will raise refresh of the grid.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for raising refresh without waiting Fix()</param>
        public override void Execute(object parameter)
        {
            IOlapViewModel viewModel = parameter as IOlapViewModel;
            if (viewModel != null)
            {
                // Unlike RefreshGridCommand, refreshes even when DeferredLayoutUpdate is set.
                viewModel.RefreshGrid();
                this.CommandSource.Handled = true;
            }
            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Executes load cubes.
    /// </summary>
    public class LoadCubesCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.        /// 
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for which this command will be executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes loading cubes.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> that we have to load cubes for.</param>
        public override void Execute(object parameter)
        {
            IOlapViewModel viewModel = parameter as IOlapViewModel;
            if (viewModel != null)
            {
                viewModel.LoadSchemaAsync();
                this.CommandSource.Handled = true;
            }
            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Command for removing the Filter cell.
    /// </summary>
    public class RemoveFilterCellCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter"><see cref="FieldItemControl"/>will be removed from view model (It may be FilterCell, Column, Row or Measure).</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes remove filter cell.
        /// </summary>
        /// <param name="parameter"><see cref="FieldItemControl"/> that will be removed.</param>
        public override void Execute(object parameter)
        {
            // A direct cast: a parameter that is not a FieldItemControl throws
            // InvalidCastException.
            var fieldControl = (FieldItemControl)parameter;

            IMeasureViewModel measureViewModel = fieldControl.Content as IMeasureViewModel;
            // Measures are removed from the Measures collection regardless of which drop area owns
            // the field control.
            if (measureViewModel != null)
            {
                // Wraps the single item in a list so it can be passed to RemoveRange, which takes
                // a sequence.
                IEnumerable<IAreaItemViewModel> removeItems = new List<object>() { measureViewModel }.Cast<IAreaItemViewModel>();
                fieldControl.Owner.PivotViewModel.DataSource.Measures.RemoveRange(removeItems);
                this.CommandSource.Handled = true;
                base.Execute(parameter);
                return;
            }

            IAreaItemViewModel item = fieldControl.Content as IAreaItemViewModel;
            List<object> removeItme = new List<object>() { item };
            if (item != null)
            {               
                // The owning drop area decides which collection loses the item; any other area
                // type removes nothing but still marks the command handled.
                switch (fieldControl.Owner.DropTargetType)
                {
                    case PivotPartType.Rows:
                        IEnumerable<IAreaItemViewModel> removeRowItems = removeItme.Cast<IAreaItemViewModel>();
                        fieldControl.Owner.PivotViewModel.DataSource.Rows.RemoveRange(removeRowItems);
                        break;

                    case PivotPartType.Columns:
                        IEnumerable<IAreaItemViewModel> removeColumnItems = removeItme.Cast<IAreaItemViewModel>();
                        fieldControl.Owner.PivotViewModel.DataSource.Columns.RemoveRange(removeColumnItems);
                        break;

                    case PivotPartType.Filters:
                        IEnumerable<IAreaItemViewModel> removeFlterItems = removeItme.Cast<IAreaItemViewModel>();
                        fieldControl.Owner.PivotViewModel.DataSource.Filters.RemoveRange(removeFlterItems);
                        break;
                }

                this.CommandSource.Handled = true;
            }

            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Executes the refresh while not showing the calculated measures.
    /// </summary>
    public class PivotGridCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.        /// 
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for which this command will be executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes refreshing data in case when don't need to see the calculated measures.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> that will be refreshed.</param>
        public override void Execute(object parameter)
        {
            IOlapViewModel itemViewModelBase = parameter as IOlapViewModel;
            if (itemViewModelBase != null)
            {
                itemViewModelBase.PivotGrid();
                this.CommandSource.Handled = true;
            }

            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Command with no functionality. This is simply marker command for the command source that will request raising of event ChangeDataSource.
    /// </summary>
    public class NeedChangeSourceCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter"><see cref="XamPivotGrid"/> for which the command is executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }
    }

    /// <summary>
    /// Command for requesting members for the ADOMD data sources.
    /// </summary>
    public class RequestMembersCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter">Parameter for which this command will be executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes requesting of the members. The requesting occurs while adding IOlapViewModel. Thus handled is set to true to prevent the adding.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            // Only marks the request handled for a view model parameter; no members are fetched
            // here.
            if (parameter is IOlapViewModel)
                CommandSource.Handled = true;
            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Represents command for raising information about modifying collections. This command is executed while the collections are modifying.
    /// </summary>
    public class PivotChangedCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter"> <see cref="IOlapViewModel"/> that may need refreshing.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes the command. This command raises the modifying the collections - adding, removing, replacing or moving items in the collection.
        /// </summary>
        /// <param name="parameter">Refresherble item that may need updating after the command is executed - It can be any IOlapViewModel.</param>
        public override void Execute(object parameter)
        {
            IOlapViewModel refresherableItem = parameter as IOlapViewModel;

            // Prefers the resolved command parameter; when it is not a ModifyCollectionInfo, the
            // info attached to the source element is used instead.
            ModifyCollectionInfo modifyCollectionInfo = CommandSource.ParameterResolved as ModifyCollectionInfo ?? PivotCollectionModifier.GetCollectionInfo(CommandSource.SourceElement);

            // Assumes the parameter is a view model and the info is present; the collection is
            // chosen only by the part type.
            AreaItemsCollection targetDataSourceViewModel = PivotExtensions.GetItemCollection(refresherableItem, modifyCollectionInfo.PivotPartType);

            PivotExtensions.ModifyCollections(refresherableItem, modifyCollectionInfo, targetDataSourceViewModel);


            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Switches the expanded state of the axis header.
    /// </summary>
    public class SwitchAxisMemberCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.        /// 
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for which this command will be executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes the switching of the header.
        /// </summary>
        /// <param name="parameter"><see cref="PivotHeaderCell"/> of the check box that will be checked/unchecked.</param>
        public override void Execute(object parameter)
        {
            PivotHeaderCell axisHeaderCell = parameter as PivotHeaderCell;
            if (axisHeaderCell != null)
            {
                // Toggling IsExpanded on the cell triggers the expand or collapse; the command
                // itself touches no data.
                axisHeaderCell.IsExpanded = !axisHeaderCell.IsExpanded;
                CommandSource.Handled = true;
            }
            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Command for sorting the header.
    /// </summary>
    public class SortAxisMemberCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter"><see cref="IOlapViewModel"/> for which this command will be executed.</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Switches the sorting direction of the axis header.
        /// </summary>
        /// <param name="parameter"> <see cref="PivotHeaderCell"/> of the AxisHeader for which we will switch the sorting.</param>
        public override void Execute(object parameter)
        {
            PivotHeaderCell axisHeaderCell = parameter as PivotHeaderCell;
            if (axisHeaderCell != null)
            {
                if (axisHeaderCell.Grid.DataSource != null && axisHeaderCell.Grid.DataSource is ISortableOlapDatasource)
                {
                    // OnAxisHeaderSortChanging returning true cancels the sort, so neither the
                    // direction switch nor the changed notification happens.
                    if (!axisHeaderCell.Grid.OnAxisHeaderSortChanging(axisHeaderCell))
                    {
                        ((ISortableOlapDatasource)axisHeaderCell.Grid.DataSource).SwitchMemberSortDirection(axisHeaderCell.Member);
                        axisHeaderCell.Grid.OnAxisHeaderSrotChanged(axisHeaderCell);
                    }
                    
                }

                // Marked handled for every header cell, including when the source cannot sort or
                // the sort was cancelled.
                CommandSource.Handled = true;
            }

            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Command for hiding axis.
    /// </summary>
    public class HideAxisCommand : CommandBase
    {
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter">Header for which the command will be executed</param>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes the hiding.
        /// </summary>
        /// <param name="parameter">The header that should be hide.</param>
        public override void Execute(object parameter)
        {
            if (parameter is PivotColumnHeaderCell)
            {
                PivotColumnHeaderCell cell = parameter as PivotColumnHeaderCell;
                XamPivotGrid grid = cell.Grid;
                int startIndex = cell.RealColumn.Index;
                // A column header spanning several data columns hides all of them, e.g. index 4
                // with span 3 hides columns 4, 5 and 6.
                for (int i = startIndex; i < startIndex + cell.RealColumnSpan; i++)
                {
                    grid.DataColumns[i].IsVisible = false;
                }
            }

            if (parameter is PivotRowHeaderCell)
            {
                PivotRowHeaderCell cell = parameter as PivotRowHeaderCell;
                XamPivotGrid grid = cell.Grid;

                // In compact layout with parents not placed first, the header sits at the last row
                // of its group, so rows are hidden walking upwards, e.g. index 9 with span 3 hides
                // rows 9, 8 and 7.
                if (grid.AllowCompactLayout && !grid.ParentInFrontForRows)
                {
                    int startIndex = cell.RealRow.Index;

                    for (int i = startIndex; i > startIndex - cell.RealRowSpanSelect; i--)
                    {
                        grid.DataRows[i].IsVisible = false;
                    }
                }
                else
                {
                    int startIndex = cell.RealRow.Index;
                    // Otherwise the header is at the first row of its group and the rows below it
                    // are hidden, e.g. index 2 with span 2 hides rows 2 and 3.
                    for (int i = startIndex; i < startIndex + cell.RealRowSpanSelect; i++)
                    {
                        grid.DataRows[i].IsVisible = false;
                    }
                }
            }

            // Handled is set for any parameter, even one that is not a header cell and hid
            // nothing.
            this.CommandSource.Handled = true;
            base.Execute(parameter);
        }
    }
}
