/*
 * Builds a provider holding the tables from ProjectTable.CreateTables and a single view, keyed
 * "Gantt Chart", bound to the "Entry" table.
 */
namespace Infragistics.Controls.Schedules
{
	internal class DefaultProjectViewProvider : ProjectViewProviderBase
	{
		public DefaultProjectViewProvider()
		{			
			foreach (ProjectTable table in ProjectTable.CreateTables())
				this.Tables.Add(table);

			ProjectView view = new ProjectView();
			view.Key = "Gantt Chart";
			view.TableKey = "Entry";
			view.Settings = new ProjectViewSettings();
			
			this.Views.Add(view);
		}
	}
}
