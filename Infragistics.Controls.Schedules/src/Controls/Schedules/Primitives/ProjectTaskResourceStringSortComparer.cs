using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Orders tasks by their assigned resources, comparing name then units for each position in
	/// turn.
	/// </summary>
	internal class ProjectTaskResourceStringSortComparer : IComparer<IProjectTask>
	{
		#region IComparer

		#region Instances

		internal static readonly IComparer<IProjectTask> Instance = new ProjectTaskResourceStringSortComparer();

		#endregion // Instances

		#region Constructors

		private ProjectTaskResourceStringSortComparer() { }

		#endregion // Constructor

		#region Methods

		#region Private

		/// <summary>
		/// Falls back to the raw resource id when there is no collection or the id is not found in
		/// it.
		/// </summary>
		private static string GetName(ProjectResourceCollection resources, ProjectTaskResource resource)
		{
			var name = resource.ResourceId;

			if (null != resources)
			{
				var projResource = resources.FromUniqueId(resource.ResourceId);

				if (null != projResource)
					name = projResource.DisplayName;
			}

			return name;
		}

		#endregion // Private

		#endregion // Methods

		#region IComparer Implementation

		int IComparer<IProjectTask>.Compare(IProjectTask x, IProjectTask y)
		{
			var xResources = x.Resources;
			var yResources = y.Resources;

			// Same reference covers both null and the same collection; a task with no collection
			// sorts before one with a collection.
			if (xResources == yResources)
				return 0;

			if (xResources == null)
				return -1;

			if (yResources == null)
				return 1;

			int xCount = xResources.Count;
			int yCount = yResources.Count;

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

			// Uses whichever task has a project, so names still resolve if only one task is
			// attached.
			var project = x.Project ?? y.Project;
			ProjectResourceCollection resources = project != null ? project.ResourceItems : null;

			// arbitrary, everyting after this compare we should be sorting at 
			// least on the name first since we know at least one of these has something in it.
			for (int i = 0, count = Math.Min(xCount, yCount); i < count; i++)
			{
				// retrieve the names
				var xResource = xResources[i];
				var yResource = yResources[i];

				var xName = GetName(resources, xResource);
				var yName = GetName(resources, yResource);

				int compareResult = xName.CompareTo(yName);

				if (0 != compareResult)
					return compareResult;

				// then compare the units
				compareResult = xResource.Units.CompareTo(yResource.Units);

				if (0 != compareResult)
					return compareResult;
			}

			// if still a match compare on the count of items.
			return xCount.CompareTo(yCount);
		}

		#endregion // IComparer Implementation

		#endregion

	}
}
