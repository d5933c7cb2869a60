/*
 * Maps the AdvancedFilterFieldCommandType set in markup to a new command object, seeded with data
 * read from the element that raised it. The command then runs against the
 * AdvancedFilterFieldControl that the command target passes as its parameter.
 */
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Grids
{
	public enum AdvancedFilterFieldCommandType
	{
		AddLabelCondition,
		RemoveLabelCondition,
		ClearLabelConditions,
		SelectHierarchySubTree
	}
}

namespace Infragistics.Controls.Grids.Primitives
{
	public class AdvancedFilterFieldCommandSource : Infragistics.CommandSource
	{
		public AdvancedFilterFieldCommandType CommandType { get; set; }

		protected override System.Windows.Input.ICommand ResolveCommand()
		{
			switch (CommandType)
			{
				case AdvancedFilterFieldCommandType.AddLabelCondition:
					{
						return new AdvancedFilterFieldAddLabelConditionCommand();
					}
				case AdvancedFilterFieldCommandType.RemoveLabelCondition:
					{
						// The condition comes from the source element's DataContext. If that is
						// missing or is not an ILabelConditionViewModel, ConditionToRemove stays
						// null and Execute removes nothing.
						var labelCondition = SourceElement != null ? SourceElement.DataContext : null;
						return new AdvancedFilterFieldRemoveLabelConditionCommand()
						{
							ConditionToRemove = labelCondition as Olap.ILabelConditionViewModel
						};
					}
				case AdvancedFilterFieldCommandType.ClearLabelConditions:
					{
						return new AdvancedFilterFieldClearLabelConditionsCommand();
					}
				case AdvancedFilterFieldCommandType.SelectHierarchySubTree:
					{
						string searchText = null;

						// The search text is read once, when the command is resolved. A source
						// that is not a TextBox yields null.
						var box = SourceElement as TextBox;
						if (box != null)
						{
							searchText = box.Text;
						}

						return new AdvancedFilterFieldSelectHierarchySubTreeCommand() { SearchText = searchText };
					}
			}

			return null;
		}
	}
}
