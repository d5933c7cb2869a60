using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Orders tasks by their predecessor or successor lists, element by element, so a column
	/// showing those lists as text sorts consistently.
	/// </summary>
	internal class ProjectTaskDependencyStringSortComparer : IComparer<IProjectTask>
	{
		#region IComparer

		#region Fields

		private bool _isPredecessors;

		#endregion // Fields

		#region Instances

		internal static readonly IComparer<IProjectTask> Predecessors = new ProjectTaskDependencyStringSortComparer(isPredecessors: true);
		internal static readonly IComparer<IProjectTask> Successors = new ProjectTaskDependencyStringSortComparer(isPredecessors: false);

		#endregion // Instances

		#region Constructors

		private ProjectTaskDependencyStringSortComparer(bool isPredecessors)
		{
			_isPredecessors = isPredecessors;
		}

		#endregion // Constructors

		int IComparer<IProjectTask>.Compare(IProjectTask x, IProjectTask y)
		{
			bool isPredecessors = _isPredecessors;

			//Use the GetDependenciesIfAllocated method to get the dependency list without instantiating it
			var xDependencies = ProjectUtilities.GetDependenciesIfAllocated(x, isPredecessors);
			var yDependencies = ProjectUtilities.GetDependenciesIfAllocated(y, isPredecessors);

			// Same reference covers both null and the same list; a task with no allocated list
			// sorts before one with a list.
			if (xDependencies == yDependencies)
				return 0;

			if (xDependencies == null)
				return -1;

			if (yDependencies == null)
				return 1;

			int xCount = xDependencies.Count;
			int yCount = yDependencies.Count;

			// An empty list sorts with a missing one, ahead of any non-empty list.
			if (0 == xCount)
			{
				if (0 == yCount)
				{
					return 0;
				}

				return -1;
			}
			else if (0 == yCount)
			{
				return 1;
			}

			bool isSuccessors = isPredecessors == false;

			// arbitrary, everyting after this compare we should be sorting at 
			// least on Id first since we know at least one of these has something in it.
			for (int i = 0, count = Math.Min(xCount, yCount); i < count; i++)
			{
				ProjectTaskDependency xDependency = xDependencies[i];
				ProjectTaskDependency yDependency = yDependencies[i];

				// For successors the linked task is the To end, for predecessors the From end.
				ProjectTask xTask = isSuccessors ? xDependency.To : xDependency.From;
				ProjectTask yTask = isSuccessors ? yDependency.To : yDependency.From;

				// compare Ids first
				int compareResult = xTask.Id.CompareTo(yTask.Id);

				if (0 != compareResult)
					return compareResult;

				// next sort by the Link.
				compareResult = xDependency.Link.CompareTo(yDependency.Link);

				if (0 != compareResult)
					return compareResult;

				// The Link values already compared equal above, so this second compare always
				// yields 0 and the FinishToStart branch is never reached.
				var x2 = xDependency.Link;
				var y2 = yDependency.Link;

				// number sort will work here, we're doing a special thing with FS
				// link so it'll always sort ahead of the others.
				compareResult = x2.CompareTo(y2);

				if (0 != compareResult)
				{
					// Alter standard enum sorting logic so finish to start dependencies come first.
					if (x2 == ProjectTaskLinkType.FinishToStart)
					{
						return -1;
					}
					else if (y2 == ProjectTaskLinkType.FinishToStart)
					{
						return 1;
					}
					else
					{
						return compareResult;
					}
				}

				ProjectDuration lagX = xDependency.Lag;
				ProjectDuration lagY = yDependency.Lag;

				Project project = x.Project;

				// if the formats are the same we can just directly compare the lags.
				if (null == project || lagX.Format == lagY.Format)
				{
					compareResult = ProjectDurationSortComparer.Instance.Compare(xDependency.Lag, yDependency.Lag);
				}
				else
				{
					var settingsResolved = project.SettingsResolved;
					// Converts each lag into units using the project's minutes per day, minutes
					// per week and days per month so lags in different formats can be measured
					// against each other.
					var xDuration = ProjectDuration.ToFormatUnits(lagX.Duration, lagX.Format, settingsResolved.MinutesPerDay, settingsResolved.MinutesPerWeek, settingsResolved.DaysPerMonth);
					var yDuration = ProjectDuration.ToFormatUnits(lagY.Duration, lagY.Format, settingsResolved.MinutesPerDay, settingsResolved.MinutesPerWeek, settingsResolved.DaysPerMonth);

					compareResult = xDuration.CompareTo(yDuration);

					// if they match still then we need to do the string compare since simply comparing the hours or days may be the same.
					if (0 == compareResult)
					{
						// We can't just use ProjectDuration.ToString because that will do the format conversion based on the formats and that's being done.
						var xString = ProjectDurationConverter.GetFormatString(xDependency.Lag.Format, true, xDuration);
						var yString = ProjectDurationConverter.GetFormatString(yDependency.Lag.Format, true, yDuration);

						compareResult = xString.CompareTo(yString);
					}

				}

				if (0 != compareResult)
					return compareResult;
			}

			// if still a match compare on the count of items.
			return xCount.CompareTo(yCount);
		}

		#endregion // IComparer

	}
}
