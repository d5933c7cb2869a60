/*
 * Static helpers for the project and Gantt controls: deciding whether a task column may be edited,
 * which drag gestures a task bar allows, reducing or ordering task selections, min/max and
 * rounding, time-zone conversion, and reading or converting stored property values by index.
 * CanEditColumn first resolves the column's read-only setting through
 * ResolveColumnSettingWithDefault, which walks the layered lookup in ResolveColumnSetting, and
 * then applies task-state rules and project capability rules; ForceActive calls CanEditColumn on
 * every task it visits in a hierarchy. GetStoragePropValue picks a property table from the item's
 * runtime type and reads one entry by index or name. Apart from the cached ResetArgs and
 * EmptyDisposable.Instance, the class keeps no state of its own and works only on its arguments.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules.Primitives;
using GanttTaskDragAreaType = Infragistics.Controls.Schedules.Primitives.GanttTaskDragAreaType;

#endregion // Using directives

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Every member is static; IsElapsed and ToElapsed are extension methods on
    /// ProjectDurationFormat, so they can be called directly on a format value.
    /// </summary>
    internal static class ProjectUtilities
    {
        #region Constants

        /// <summary>
        /// The same tick count as DateTime.MaxValue.Ticks. DateFromTicks clamps to it so the
        /// DateTime constructor never receives a value above its range.
        /// </summary>
        internal const long MaxDateTimeTicks = 3155378975999999999L;

        /// <summary>
        /// Mask of every flag GetPlaceholderState can set, so the full placeholder state can be
        /// tested or cleared in one operation.
        /// </summary>
        internal const ProjectTaskStates AllPlaceholderStates = ProjectTaskStates.PlaceholderStart | ProjectTaskStates.PlaceholderFinish | ProjectTaskStates.PlaceholderDuration | ProjectTaskStates.Placeholder;

        #endregion //Constants

        #region Methods

        #region Public Static Methods

        #region Abs

        /// <summary>
        /// Gets the absolute value of a decimal.
        /// </summary>
        /// <param name="value">A decimal to get the absolute value of.</param>
        /// <returns>The absolute value.</returns>
        public static decimal Abs(decimal value)
        {
            // Decimal's range is symmetric, so negating any negative decimal cannot overflow,
            // unlike Math.Abs on integer minimum values.
            if (value < 0.0M)
                return -value;
            return value;
        }

        #endregion //Abs

        #region AddRange

        /// <summary>
        /// A null itemsToAdd is a no-op, but list itself must not be null. Items are added one at a
        /// time in enumeration order, and duplicates are handled however the target collection's
        /// Add handles them.
        /// </summary>
        internal static void AddRange<T>(ICollection<T> list, IEnumerable<T> itemsToAdd)
        {
            if (itemsToAdd != null)
            {
                foreach (T item in itemsToAdd)
                    list.Add(item);
            }
        }

        #endregion //AddRange

        #region CanEditColumn

        /// <summary>
        /// Determines whether an <see cref="ProjectColumnDefinition"/> is editable within a <see cref="ProjectTableGrid"/>
        /// given the data associated with the <see cref="IProjectTask"/>.
        /// </summary>
        /// <param name="project"><see cref="Project"/> the table is created for.</param>
        /// <param name="grid"><see cref="ProjectTableGrid"/> that the column will be added to.</param>
        /// <param name="viewProvider"><see cref="ProjectViewProviderBase"/> that provides the view containing the column.</param>
        /// <param name="columnDefinition"><see cref="ProjectColumnDefinition"/> to test.</param>
        /// <param name="task">The <see cref="IProjectTask"/> that the <see cref="ProjectColumnDefinition"/> would be edited on.</param>
        /// <returns>A value indicating whether the column is editable.</returns>
        public static bool CanEditColumn(Project project, ProjectTableGrid grid, ProjectViewProviderBase viewProvider, ProjectColumnDefinition columnDefinition, IProjectTask task)
        {
            // There must be a column definition
            if (columnDefinition is null || project is null || project.IsReadOnly)
                return false;

            // grid is dereferenced without a null check, so callers must pass a grid even when the
            // column definition has no table.
            ProjectTable table = grid.ProjectTable;

            // The lookup order decides which ProjectColumn supplies per-column settings. With no
            // view provider, column stays null and only the definition and grid-level settings
            // count. Otherwise the table's own column wins, and the view provider's column is used
            // when there is no table or the table lacks that key.
            ProjectColumn column;
            if (viewProvider is null)
                column = null;
            else if (table is null || !table.Columns.TryGetItem(columnDefinition.Key, out column))
                column = viewProvider.GetColumn(columnDefinition.Key);

            // The first non-null IsReadOnly found, from the definition, then the column, the table
            // defaults, the grid's keyed settings and finally the grid defaults, decides the
            // result. If every level leaves it null, the default of false keeps the column
            // editable.
            if (ProjectUtilities.ResolveColumnSettingWithDefault(s => s.IsReadOnly, column, grid, false, columnDefinition, c => c.IsReadOnly))
                return false;

            // With a null task, only the column and project-level rules below apply, so the answer
            // describes the column in general rather than one row.
            if (task != null)
            {
                // A task owned by a different project is never editable through this project's
                // grid.
                if (task.Project != project)
                    return false;

                ProjectTask rootTask = project.RootTask;
                // This switch applies rules that depend on the task's own state. Keys not listed
                // here pass through without a task-level restriction.
                switch (columnDefinition.Key)
                {
                    // The scheduled values and constraints are computed by the scheduler, so they
                    // can be edited only on auto-scheduled tasks, and never on the project's root
                    // task.
                    case "ConstraintDate":
                    case "ConstraintType":
                    case "ScheduledDuration":
                    case "ScheduledFinish":
                    case "ScheduledStart":
                        // must not be manual to set the schedule value
                        // never allow editing schedule properties on the 
                        // project summary task.
                        if (task.IsManual || task == rootTask)
                            return false;

                        break;

                    // These values can be edited on any task except the project's root task, which
                    // summarizes the whole project.
                    case "ManualDuration":
                    case "ManualStart":
                    case "ManualFinish":
                    case "IsActive":
                    case "Deadline":
                    case "IsEstimated":
                    case "PredecessorsIdText":
                    case "SuccessorsIdText":
                    case "IsManual":
                        // never allow editing this value on the project 
                        // summary task.
                        if (task == rootTask)
                            return false;

                        break;

                    // Percent complete follows the task's active state: an inactive task rejects
                    // it even if the project otherwise allows it.
                    case "PercentComplete":
                        // can't edit percent complete on inactive tasks.
                        if (task.IsActive == false)
                            return false;

                        break;

                    // Actual and remaining values describe progress on a leaf task, so they are
                    // rejected on summaries and on inactive tasks.
                    case "ActualStart":
                    case "ActualDuration":
                    case "ActualFinish":
                    case "RemainingDuration":
                        // don't allow setting this value on the Summary task
                        if (task.IsSummary)
                            return false;

                        // can't edit percent complete on inactive tasks.
                        if (task.IsActive == false)
                            return false;

                        break;
                }
            }

            // This switch applies project-wide capability and permission checks, and runs even
            // when task is null. The task checks repeated here are guarded by task != null so that
            // a null task does not throw.
            switch (columnDefinition.Key)
            {
                // Example: a summary task in a project where IsManual cannot be edited gets false
                // for all six of these keys, even when it is auto-scheduled and the scheduled
                // columns passed the checks above.
                case "ManualDuration":
                case "ManualStart":
                case "ManualFinish":
                case "ScheduledDuration":
                case "ScheduledFinish":
                case "ScheduledStart":
                    // Per project/service settings, if you can't edit manual summaries then you also cannot edit these
                    // computed values on manual summaries.
                    if (task != null && task.IsSummary && project.IsEditingAllowed(ProjectTaskProperty.IsManual) == false)
                        return false;

                    break;

                // Percent complete is editable only when the project recalculates after each edit
                // and supports the PercentComplete feature. Both checks must pass.
                case "PercentComplete":
                    if (project.SettingsResolved.ShouldCalculateAfterEachEdit == false)
                        return false;

                    if (project.IsFeatureSupported( ProjectFeature.PercentComplete ) == false)
                        return false;

                    break;

                // The actual and remaining columns are tied to the PercentComplete feature as
                // well, so a project without that feature rejects them for every task.
                case "ActualStart":
                case "ActualDuration":
                case "ActualFinish":
                case "RemainingDuration":
                    // don't allow setting this value on the Summary task
                    if (task != null && task.IsSummary)
                        return false;

                    // can't edit percent complete on inactive tasks.
                    if (task != null && task.IsActive == false)
                        return false;

                    if (project.IsFeatureSupported( ProjectFeature.PercentComplete ) == false)
                        return false;

                    break;

                case "IsActive":
                    if (project.IsEditingAllowed(ProjectTaskProperty.IsActive) == false)
                        return false;

                    break;

                case "Deadline":
                    if (project.IsEditingAllowed(ProjectTaskProperty.Deadline) == false)
                        return false;

                    break;

                case "IsBarHidden":
                    if (project.IsEditingAllowed(ProjectTaskProperty.IsBarHidden) == false)
                        return false;

                    break;

                case "IsMilestone":
                    if (project.IsEditingAllowed(ProjectTaskProperty.IsMilestone) == false)
                        return false;

                    break;

                case "TaskName":
                    if (project.IsEditingAllowed(ProjectTaskProperty.TaskName) == false)
                        return false;

                    break;

                case "IsMarked":
                    if (project.IsEditingAllowed(ProjectTaskProperty.IsMarked) == false)
                        return false;

                    break;

                case "IsEstimated":
                    if (project.IsFeatureSupported(ProjectFeature.EstimatedTaskDurations) == false)
                        return false;

                    break;

                case "Notes":
                    if (project.IsEditingAllowed(ProjectTaskProperty.Notes) == false)
                        return false;

                    break;

                case "ResourcesText":
                    if (project.IsFeatureSupported(ProjectFeature.Resources) == false)
                        return false;

                    break;

                case "PredecessorsIdText":
                case "SuccessorsIdText":
                    if (project.IsFeatureSupported(ProjectFeature.Predecessors) == false)
                        return false;

                    break;

                case "IsManual":
                    if (project.IsEditingAllowed(ProjectTaskProperty.IsManual) == false)
                        return false;

                    break;
            }
            
            // Any key not named in either switch, such as a custom column, is editable once the
            // read-only resolution and project checks have passed.
            return true;
        }

        #endregion //CanEditColumn

        #region CommitPendingUpdates

        /// <summary>
        /// Commits pending store updates for tasks, resources and calendars, in that order, by
        /// reaching into the project's internal list managers.
        /// </summary>
        internal static void CommitPendingUpdates(ListBackedProject project)
        {
            project._taskListManager.CommitPendingStoreUpdates();
            project._resourceListManager.CommitPendingStoreUpdates();
            project._calendarListManager.CommitPendingStoreUpdates();
        }

        #endregion // CommitPendingUpdates

        #region ConvertFromOsLocal

        /// <summary>
        /// The date is first made UTC with DateTime.ToUniversalTime, which treats Unspecified as OS
        /// local and leaves Utc unchanged, and then expressed in the token's zone. A null token
        /// returns the date untouched.
        /// </summary>
        internal static DateTime ConvertFromOsLocal(DateTime date, TimeZoneToken localToken)
        {
            return localToken is null
                ? date
                : localToken.ConvertFromUtc(date.ToUniversalTime());
        }

        #endregion // ConvertFromOsLocal

        #region ConvertToOsLocal

        /// <summary>
        /// The reverse of ConvertFromOsLocal: the date is read as a time in the token's zone,
        /// converted to UTC and then to OS local with ToLocalTime. A null token returns the date
        /// untouched.
        /// </summary>
        internal static DateTime ConvertToOsLocal(DateTime date, TimeZoneToken localToken)
        {
            return localToken is null
                ? date
                : localToken.ConvertToUtc(date).ToLocalTime();
        }

        #endregion // ConvertToOsLocal

        #region CreateGetSetDatePropertyHelper

        /// <summary>
        /// Creates an array of helpers to get and set the DateTime? value of the property named by each
        /// member of <typeparamref name="TEnum"/>.
        /// </summary>
        /// <typeparam name="TOwner">The object that will be passed to the getter and setter methods.</typeparam>
        /// <typeparam name="TEnum">An enum whose names match the method class names and whose values are the indices
        /// in the array to store the helpers.</typeparam>
        internal static GetSetDatePropertyHelper<TOwner>[] CreateGetSetDatePropertyHelper<TOwner, TEnum>()
            where TOwner : class
            where TEnum : struct
        {
            // Passes a creator that builds the date-specific helper subclass for each enum member
            // name. The generic implementation does the rest.
            return CreateGetSetPropertyHelperImpl<TOwner, DateTime?, TEnum, GetSetDatePropertyHelper<TOwner>>(s => new GetSetDatePropertyHelper<TOwner>(s));
        }

        #endregion // CreateGetSetDatePropertyHelper

        #region CreateGetSetPropertyHelper

        /// <summary>
        /// Creates an array of helpers to get and set the <typeparamref name="TProperty"/> value of the property named
        /// by each member of <typeparamref name="TEnum"/>.
        /// </summary>
        /// <typeparam name="TOwner">The object that will be passed to the getter and setter methods.</typeparam>
        /// <typeparam name="TProperty">The type of property to get or set.</typeparam>
        /// <typeparam name="TEnum">An enum whose names match the method class names and whose values are the indices
        /// in the array to store the helpers.</typeparam>
        internal static GetSetPropertyHelper<TOwner, TProperty>[] CreateGetSetPropertyHelper<TOwner, TProperty, TEnum>()
            where TOwner : class
            where TEnum : struct
        {
            // Passes a creator that builds the plain helper type, so this and the date variant
            // share one enumeration routine.
            return CreateGetSetPropertyHelperImpl<TOwner, TProperty, TEnum, GetSetPropertyHelper<TOwner, TProperty>>(s => new GetSetPropertyHelper<TOwner, TProperty>(s));
        }

        /// <summary>
        /// Each enum member's name is given to the creator, and the helper is stored at the
        /// member's integer value. The array length equals the member count, so the values must run
        /// from 0 to count - 1. Example: an enum with Start = 0 and Finish = 1 yields a two-element
        /// array holding helpers built from "Start" and "Finish". A gap or an out-of-range value
        /// throws IndexOutOfRangeException or leaves a slot null.
        /// </summary>
        private static THelper[] CreateGetSetPropertyHelperImpl<TOwner, TProperty, TEnum, THelper>(Func<string, THelper> creator)
            where TOwner : class
            where TEnum : struct
            where THelper : GetSetPropertyHelper<TOwner, TProperty>
        {
            Type enumType = typeof(TEnum);
            List<TEnum> enumValues = ScheduleUtilities.GetEnumValues<TEnum>();
            THelper[] helpers = new THelper[enumValues.Count];

            foreach (TEnum enumValue in enumValues)
            {
                string methodName = System.Enum.GetName(enumType, enumValue);
                // Convert.ToInt32 works on the boxed enum value, so the enum's underlying type
                // must fit in an int.
                int index = Convert.ToInt32(enumValue);
                helpers[index] = creator(methodName);
            }
            return helpers;
        }

        #endregion //CreateGetSetPropertyHelper

        #region CreateManualTextBlockBinding

        internal static Binding CreateManualTextBlockBinding(string path, Style manualTextBlockStyle, Style textBlockStyle)
        {
            // The binding is one-way, and its converter is given both styles so that the bound
            // value at path can select between the manual style and the default text block style.
            return new Binding(path)
            {
                Mode = BindingMode.OneWay,
                Converter = new ManualToTextBoxStyleConverter()
                {
                    ManualStyle = manualTextBlockStyle,
                    DefaultStyle = textBlockStyle
                }
            };
        }

        #endregion //CreateManualTextBlockBinding

        #region DateFromTicks

        internal static DateTime DateFromTicks(long ticks)
        {
            // Clamps ticks into the valid DateTime range, so out-of-range input saturates instead
            // of throwing. Example: -5 becomes 0 (DateTime.MinValue), and long.MaxValue becomes
            // MaxDateTimeTicks (DateTime.MaxValue). The result has DateTimeKind.Unspecified.
            return new DateTime(Math.Max(Math.Min(ticks, ProjectUtilities.MaxDateTimeTicks), 0));
        }

        #endregion //DateFromTicks

        #region DebugColumnKeys

        /// <summary>
        /// If the <see cref="Project.AllTaskColumns"/> are specified, any columns within <paramref name="columns"/>
        /// with unreferenced/null keys are debug logged in addition to the owner (<paramref name="sourceObjectType"/>
        /// and <paramref name="sourceObjectKey"/>) and source collection.
        /// </summary>
        /// <typeparam name="T">Must be <see cref="ProjectTableColumn"/>, <see cref="FieldBand"/>, ore <see cref="ExtendedProjectColumn"/>.</typeparam>
        /// <param name="columns">The columns within a collection.</param>
        /// <param name="allColumns">Must be <see cref="Project.AllTaskColumns"/>.</param>
        /// <param name="getKeyMethod">Avoiding <c>dynamic</c> to play nice with darn 3.5.</param>
        /// <param name="sourceCollection">Only used in the logged message.</param>
        /// <param name="sourceObjectType">Only used in the logged message.</param>
        /// <param name="sourceObjectKey">Only used in the logged message.</param>
        /// <remarks><paramref name="columns"/> is typed as <c>IList</c> to play nice with darn 3.5.</remarks>
        internal static void DebugColumnKeys<T>(IList<T> columns, IKeyedList<ProjectColumnDefinition, string> allColumns, Func<T, string> getKeyMethod, string sourceCollection, string sourceObjectType, string sourceObjectKey)
        {
            // The key check runs only while a debugger is attached and logging, so in normal runs
            // the method does no work and allocates nothing.
            if (allColumns != null && columns != null && Debugger.IsAttached && Debugger.IsLogging())
            {
                // Allocated only when the first bad key is found, so a valid column list costs no
                // allocation.
                List<string> badKeys = null;
                foreach (T column in columns)
                {
                    string key = getKeyMethod(column);
                    // A null or empty key counts as bad, just as a key missing from allColumns
                    // does. A null key still goes into the list and shows as empty text after
                    // string.Join.
                    if (string.IsNullOrEmpty(key) || allColumns.IndexOfKey(key) < 0)
                    {
                        if (badKeys == null)
                            badKeys = new List<string>();

                        badKeys.Add(key);
                    }
                }

                if (badKeys != null)
                {
                    // The message lists the bad keys, the source collection, the owner's type and
                    // key, and every valid key, each list comma-joined.
                    string msg = string.Format(Project.GetString("LE_Diagnostics_UnrecognizedColumnKey", string.Join(",", badKeys), sourceCollection, sourceObjectType, sourceObjectKey, string.Join(",", allColumns.Select(c => c.Key))));
                    // Written at level 20 under the "Global" category to the attached debugger's
                    // output.
                    Debugger.Log(20, "Global", msg);
                }
            }
        }

        #endregion // DebugColumnKeys

        #region ForceActive

        /// <summary>
        /// Makes each given task and all of its descendants active wherever the IsActive column may
        /// be edited for that task. processedTasks is shared across every recursive call so that a
        /// listed task already activated as a descendant of an earlier one is not walked again.
        /// </summary>
        internal static void ForceActive(IEnumerable<IProjectTask> multipleTasks, Project project, ProjectTableGrid grid, ProjectViewProviderBase viewProvider)
        {
            HashSet<IProjectTask> processedTasks = new HashSet<IProjectTask>();
            // Without an IsActive column definition in the project, nothing is changed.
            ProjectColumnDefinition column = ProjectUtilities.GetTaskColumn(project, "IsActive");
            if (column is null)
                return;

            // Only tasks that were actually activated are recorded, so a listed task that
            // CanEditColumn rejects for IsActive is still walked for its children.
            foreach (IProjectTask task in multipleTasks)
            {
                if (!processedTasks.Contains(task))
                    ProjectUtilities.ForceActive(task, project, grid, viewProvider, column, processedTasks);
            }
        }

        private static void ForceActive(IProjectTask task, Project project, ProjectTableGrid grid, ProjectViewProviderBase viewProvider, ProjectColumnDefinition column, HashSet<IProjectTask> processedTasks)
        {
            // Only ProjectTask instances can be activated. Other IProjectTask implementations are
            // still walked so that their ProjectTask descendants are reached.
            ProjectTask projectTask = task as ProjectTask;

            // CanEditColumn rejects the project's root task and any project that disallows editing
            // IsActive, so those tasks keep their current state.
            if (projectTask != null && ProjectUtilities.CanEditColumn(project, grid, viewProvider, column, task))
            {
                processedTasks.Add(task);
                projectTask.SetActive(true, false);
            }

            // TasksIfAllocated is used for ProjectTask, while other implementations fall back to
            // Tasks. A null result means there are no children to visit.
            IEnumerable<IProjectTask> children = projectTask != null ? projectTask.TasksIfAllocated : task.Tasks; // For performance
            if (children != null)
            {
                foreach (IProjectTask child in children)
                    ProjectUtilities.ForceActive(child, project, grid, viewProvider, column, processedTasks);
            }
        }

        #endregion //ForceActive

        #region GetAllowableTaskDragStates
        /// <summary>
        /// Builds the set of drag gestures allowed on a task, based on which presenter was hit. A
        /// task that is not a ProjectTask, or an unrecognized presenter, yields None.
        /// </summary>
        internal static AllowedGanttTaskDragAreaTypes GetAllowableTaskDragStates(IProjectTask task, GanttTaskPresenterBase element)
        {
            ProjectTask projectTask = task as ProjectTask;
            AllowedGanttTaskDragAreaTypes areaTypes = AllowedGanttTaskDragAreaTypes.None;


            if (projectTask != null)
            {
                // The main bar presenter can offer links, percent-complete dragging, moving and
                // resizing. Dependency links require a writable project that supports
                // predecessors.
                if (element is GanttTaskPresenter)
                {
                    Project project = task.Project;
                    if (project != null && project.IsReadOnly == false && project.IsFeatureSupported(ProjectFeature.Predecessors))
                        areaTypes |= AllowedGanttTaskDragAreaTypes.StartLink | AllowedGanttTaskDragAreaTypes.FinishLink;

                    if (projectTask.AllowDragPercentCompleteResolved)
                        areaTypes |= AllowedGanttTaskDragAreaTypes.ChangePercentComplete;

                    // The checks are mutually exclusive: a milestone can only be moved, a summary
                    // follows the summary settings, and every other task uses its own move and
                    // resize settings.
                    if (task.IsMilestone)
                    {
                        if (projectTask.AllowDragMilestoneResolved)
                            areaTypes |= AllowedGanttTaskDragAreaTypes.MoveTaskBar;
                    }
                    else if (task.IsSummary)
                    {
                        // Summary bars can be dragged or resized only when the project supports
                        // manual tasks. Inherit allows the gesture only for manual summaries,
                        // Always allows it for any summary, and any other setting adds nothing.
                        if (project != null && project.IsFeatureSupported(ProjectFeature.ManualTasks))
                        {
                            switch (projectTask.AllowDragSummaryResolved)
                            {
                                case AllowDragSummaryTask.Inherit:
                                    if (task.IsManual)
                                        areaTypes |= AllowedGanttTaskDragAreaTypes.MoveTaskBar;
                                    break;
                                case AllowDragSummaryTask.Always:
                                    areaTypes |= AllowedGanttTaskDragAreaTypes.MoveTaskBar;
                                    break;
                            }

                            switch (projectTask.AllowResizeSummaryResolved)
                            {
                                case AllowDragSummaryTask.Inherit:
                                    if (task.IsManual)
                                        areaTypes |= AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd;
                                    break;
                                case AllowDragSummaryTask.Always:
                                    areaTypes |= AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (projectTask.AllowDragTaskResolved)
                            areaTypes |= AllowedGanttTaskDragAreaTypes.MoveTaskBar;

                        if (projectTask.AllowResizeTaskResolved)
                            areaTypes |= AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd;
                    }
                }
                else if (element is GanttTaskProgressPresenter)
                {
                    if (projectTask.AllowDragPercentCompleteResolved)
                        areaTypes |= AllowedGanttTaskDragAreaTypes.ChangePercentComplete;
                }
                else if (element is GanttTaskDeadlinePresenter)
                {
                    if (projectTask.AllowDragDeadlineResolved)
                        areaTypes |= AllowedGanttTaskDragAreaTypes.MoveTaskBar;
                }
            }

            return areaTypes;
        }

        /// <summary>
        /// Maps one drag area to its single flag. An unknown value raises a debug assertion and
        /// falls back to MoveTaskBar in release builds.
        /// </summary>
        internal static AllowedGanttTaskDragAreaTypes GetAllowableTaskDragStates(GanttTaskDragAreaType areaType)
        {
            switch (areaType)
            {
                case Infragistics.Controls.Schedules.Primitives.GanttTaskDragAreaType.MoveTaskBar:
                    return AllowedGanttTaskDragAreaTypes.MoveTaskBar;
                case Infragistics.Controls.Schedules.Primitives.GanttTaskDragAreaType.ChangePercentComplete:
                    return AllowedGanttTaskDragAreaTypes.ChangePercentComplete;
                case Infragistics.Controls.Schedules.Primitives.GanttTaskDragAreaType.ResizeTaskBarEnd:
                    return AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd;
            }

            Debug.Fail("Unrecognized value");
            return AllowedGanttTaskDragAreaTypes.MoveTaskBar;
        }

        /// <summary>
        /// Maps the start or finish link handle to its link flag. Any other value asserts and falls
        /// back to MoveTaskBar.
        /// </summary>
        internal static AllowedGanttTaskDragAreaTypes GetAllowableTaskDragStates(GanttTaskDependencyDragAreaType areaType)
        {
            switch (areaType)
            {
                case GanttTaskDependencyDragAreaType.Start:
                    return AllowedGanttTaskDragAreaTypes.StartLink;
                case GanttTaskDependencyDragAreaType.Finish:
                    return AllowedGanttTaskDragAreaTypes.FinishLink;
            }

            Debug.Fail("Unrecognized value");
            return AllowedGanttTaskDragAreaTypes.MoveTaskBar;
        }
        #endregion // GetAllowableTaskDragStates

        #region GetAncestorTasksOnly

        /// <summary>
        /// Convenience overload for callers that do not need to know whether the project summary
        /// task was in the input.
        /// </summary>
        internal static IEnumerable<ProjectTask> GetAncestorTasksOnly(IEnumerable<IProjectTask> uniqueTasks, bool ignoreProjectSummary = false)
        {
            bool dontCare;
            return ProjectUtilities.GetAncestorTasksOnly(uniqueTasks, out dontCare, ignoreProjectSummary);
        }

        /// <summary>
        /// Reduces a selection to the tasks that have no ancestor of their own in the selection,
        /// for example so that an operation on a parent is not repeated for its children. Entries
        /// that are not ProjectTask are skipped and never returned. The result is a HashSet, so its
        /// order is not defined.
        /// </summary>
        internal static IEnumerable<ProjectTask> GetAncestorTasksOnly(IEnumerable<IProjectTask> uniqueTasks, out bool hasProjectSummary, bool ignoreProjectSummary = false)
        {
            hasProjectSummary = false;
            HashSet<ProjectTask> ancestors = new HashSet<ProjectTask>();

            IProjectTask[] tasksByOutlineLevel = uniqueTasks.ToArray();
            Comparison<IProjectTask> comparisonSortByOutlineLevel = (t1, t2) => t1.OutlineLevel.CompareTo(t2.OutlineLevel);
            // Sorting by outline level ascending means that any selected ancestor is processed
            // before its descendants, and the first task sets the shallowest level.
            Array.Sort(tasksByOutlineLevel, Infragistics.CoreUtilities.CreateComparer(comparisonSortByOutlineLevel));
            int baseOutlineLevel = -1;
            
            for (int i = 0; i < tasksByOutlineLevel.Length; i++)
            {
                ProjectTask task = tasksByOutlineLevel[i] as ProjectTask; // Avoid allocation

                if (task == null)
                    continue;

                // The root is detected only while the base level is still unset, that is, only
                // when it is the first ProjectTask in sorted order. When ignoreProjectSummary is
                // set, the root is skipped and the next task becomes the base.
                if (baseOutlineLevel < 0 && task.Project != null && task.Project.RootTask == task)
                {
                    if (ignoreProjectSummary)
                        continue; // This *shouldn't* ever be the case, just being safe

                    hasProjectSummary = true;
                }

                int outlineLevel = task.OutlineLevel;

                if (baseOutlineLevel < 0)
                    baseOutlineLevel = outlineLevel;

                // Tasks at the base level cannot have a selected ancestor, since nothing shallower
                // was selected, so they are kept without a walk.
                if (baseOutlineLevel == outlineLevel)
                {
                    ancestors.Add(task);
                    continue;
                }

                ProjectTask ancestor = task;
                bool add = false;
                // Walks up exactly as many parents as the task sits below the base level. Example:
                // with A at level 1 kept, A.1 at level 2 finds A and is dropped, while B.2.1 at
                // level 3 checks B.2 and B, finds neither and is kept.
                for (int j = outlineLevel - baseOutlineLevel; j > 0; j--)
                {
                    ancestor = ancestor.Parent;
                    // Only kept tasks are in the set, but a dropped middle task's own ancestor is
                    // also on this path, so deeper descendants are still dropped.
                    if (ancestors.Contains(ancestor))
                    {
                        add = true;
                        break;
                    }
                }

                if (add == false)
                    ancestors.Add(task);
            }

            return ancestors;
        }

        #endregion // GetAncestorTasksOnly

        #region GetDependenciesIfAllocated

        /// <summary>
        /// Returns null for tasks that are not ProjectTask, and whatever
        /// ProjectTask.GetDependenciesIfAllocated gives otherwise, so callers must handle null.
        /// </summary>
        internal static ProjectTaskDependencyCollection GetDependenciesIfAllocated(IProjectTask task, bool predecessors)
        {
            ProjectTask projectTask = task as ProjectTask;
            return projectTask != null ? projectTask.GetDependenciesIfAllocated(predecessors) : null;
        }

        #endregion
        #region GetDesiredSize

        /// <summary>
        /// Gets the desired size of the element.
        /// </summary>
        /// <param name="element">The element for which to get the desired size.</param>
        /// <returns>
        /// The desired size of the element.
        /// </returns>
        internal static Size GetDesiredSize(UIElement element)
        {
            // A null element measures as a zero-sized Size rather than throwing.
            return element is null ? new Size() : element.DesiredSize;
        }

        #endregion //GetDesiredSize

        #region GetDuration

        internal static TimeSpan GetDuration(DateRange range)
        {
            // Normalize is applied to the parameter before subtracting, so the span is measured on
            // the normalized range.
            range.Normalize();
            return range.End - range.Start;
        }

        #endregion //GetDuration

        #region GetListManagerErrors

        /// <summary>
        /// Validation runs only when the list manager has a list; any errors found are appended to
        /// the caller's errors list.
        /// </summary>
        internal static void GetListManagerErrors<TViewItem, TMappingKey>(ProjectListManager<TViewItem, TMappingKey> lm, List<DataErrorInfo> errors) where TViewItem : class
        {
            if (lm.HasList)
            {
                lm.ValidateMinimumFieldMappings(errors);
                lm.ValidateInterdependentPropertyMappings(errors);
            }
        }

        #endregion //GetListManagerErrors

        #region GetPercentageOfTime

        /// <summary>
        /// Percentage of specified time
        /// </summary>
        /// <param name="totalTime"></param>
        /// <param name="percent"></param>
        /// <returns></returns>
        public static TimeSpan GetPercentageOfTime(TimeSpan totalTime, decimal percent)
        {
            // A value exactly halfway between two tick counts is rounded away from zero rather than
            // to the nearest even number.
            return TimeSpan.FromTicks((long)ProjectUtilities.MidpointRoundingAwayFromZero(totalTime.Ticks * percent / 100m));
        }

        #endregion //GetPercentageOfTime

        #region GetPlaceholderState

        /// <summary>
        /// At most one detail flag is added, with the start value taking precedence over finish and
        /// finish over duration. Example: a placeholder with both a manual start and a manual
        /// duration gets Placeholder | PlaceholderStart. A task that is not a placeholder returns
        /// None.
        /// </summary>
        internal static ProjectTaskStates GetPlaceholderState(IProjectTask task)
        {
            ProjectTaskStates state = ProjectTaskStates.None;
            if (task.IsPlaceholder)
            {
                state |= ProjectTaskStates.Placeholder;
                if (task.ManualStart.Type == ManualValueType.Value)
                    state |= ProjectTaskStates.PlaceholderStart;
                else if (task.ManualFinish.Type == ManualValueType.Value)
                    state |= ProjectTaskStates.PlaceholderFinish;
                else if (task.ManualDuration.Type == ManualValueType.Value)
                    state |= ProjectTaskStates.PlaceholderDuration;
            }

            return state;
        }

        #endregion // GetPlaceholderState

        #region GetSortedTasks

        /// <summary>
        /// Orders tasks by outline level first, shallower before deeper in both directions. Within
        /// a level, order follows tree position, reversed when forward is false. Same-level tasks
        /// from different projects compare as equal.
        /// </summary>
        internal static IEnumerable<ProjectTask> GetSortedTasks(IEnumerable<ProjectTask> tasks, bool forward)
        {
            Comparison<ProjectTask> comparer =
                (t1, t2) =>
                {
                    int outlineDiff = t1.OutlineLevel.CompareTo(t2.OutlineLevel);
                    if (outlineDiff == 0 && t1.Project == t2.Project)
                    {
                        // Both tasks are at the same depth, so climbing one parent at a time on
                        // each reaches siblings under a shared parent. Example: 1.2 and 2.1 climb
                        // to 1 and 2, so 1.2 sorts first when forward is true.
                        for (; t1.Parent != t2.Parent; t1 = t1.Parent, t2 = t2.Parent) { }

                        // For some reason, this wasn't catching the reversed order. Because we are working up the tasks to the specific level at which they are sequential,
                        // we don't know whether t1 can ever be greater than t2 in the sequence so we must check. 
                        if (forward)
                            outlineDiff = t1.Index.CompareTo(t2.Index);
                        else
                            outlineDiff = t2.Index.CompareTo(t1.Index);
                    }

                    return outlineDiff;
                };

            ProjectTask[] sortedTasks = tasks.ToArray();
            // The comparison is passed to CoreUtilities.SortMergeGeneric, which sorts the copied
            // array in place; the input sequence itself is not reordered.
            CoreUtilities.SortMergeGeneric(sortedTasks, CoreUtilities.CreateComparer(comparer));
            return sortedTasks;
        }

        #endregion // GetSortedTasks

        #region GetStoragePropValue

        /// <summary>
        /// Resolves the property's index from its name through the item's property table and then
        /// reads it by index. The item must be a ProjectColumn, ProjectTable, ProjectView or
        /// ProjectTask, since GetPropsInfo returns null for anything else.
        /// </summary>
        internal static TValue GetStoragePropValue<TValue>(object item, string propName)
        {
            return ProjectUtilities.GetStoragePropValue<TValue>(item, ProjectUtilities.GetPropsInfo(item).GetPropInfoFromName(propName)._key);
        }

        internal static TValue GetStoragePropValue<TValue>(object item, int prop)
        {
            StoragePropsInfo.PropInfo propInfo = ProjectUtilities.GetPropsInfo(item).Props[prop];
            // A typed accessor reads the value directly. Otherwise the untyped accessor's object
            // result is cast, which throws InvalidCastException if TValue does not match.
            IFieldValueAccessor<TValue> accessor = propInfo as IFieldValueAccessor<TValue>;
            return accessor != null
                ? accessor.GetValue(item)
                : (TValue)((IFieldValueAccessor)propInfo).GetValue(item);
        }

        /// <summary>
        /// Checked in this order against the item's runtime type; an unrecognized type yields null.
        /// </summary>
        private static StoragePropsInfo GetPropsInfo(object item)
        {
            if (item is ProjectColumn)
                return ProjectColumn.StorageProps.Info.Instance;

            if (item is ProjectTable)
                return ProjectTable.StorageProps.Info.Instance;

            if (item is ProjectView)
                return ProjectView.StorageProps.Info.Instance;

            if (item is ProjectTask)
                return ProjectTask.StorageProps.Info.Instance;

            return null;
        }

        #endregion //GetStoragePropValue

        #region GetTaskColumn

        /// <summary>
        /// Returns null for a null project; for an unknown key, whatever TryGetItem leaves in its
        /// out parameter is returned.
        /// </summary>
        internal static ProjectColumnDefinition GetTaskColumn(Project project, string columnKey)
        {
            if (project is null)
                return null;

            ProjectColumnDefinition column;
            project.AllTaskColumns.TryGetItem(columnKey, out column);
            return column;
        }

        #endregion //GetTaskColumn

        #region GetUncollapsedTask

        /// <summary>
        /// Walks from the task up to the root, keeping the last collapsed ancestor found. The
        /// result is therefore the topmost collapsed ancestor, or the task itself when none is
        /// collapsed. Example: in Root &gt; A (collapsed) &gt; B (collapsed) &gt; C, passing C
        /// returns A. A non-ProjectTask input returns null.
        /// </summary>
        internal static IProjectTask GetUncollapsedTask(IProjectTask task, ProjectView view)
        {
            ProjectTask projectTask = task as ProjectTask;
            for (ProjectTask ancestor = projectTask; ancestor != null; ancestor = ancestor.Parent)
            {
                if (ancestor.IsExpanded == false)
                    projectTask = ancestor;
            }

            return projectTask;
        }

        #endregion // GetUncollapsedTask

        #region GetUniqueItems

        /// <summary>
        /// Null lists and lists with fewer than two items are returned as they are. When there are
        /// no duplicates the same instance comes back; otherwise a new list holds the first
        /// occurrence of each item in its original order.
        /// </summary>
        internal static IList<T> GetUniqueItems<T>(IList<T> list, IEqualityComparer<T> comparer = null)
        {
            if (list is null || list.Count < 2)
                return list;

            // A null comparer makes HashSet use the default equality comparer, so that also
            // applies when the caller passes none.
            HashSet<T> set = new HashSet<T>(list, comparer);
            if (set.Count == list.Count)
                return list;

            List<T> u = new List<T>();
            // The set is cleared and reused to track first occurrences, which avoids a second
            // allocation.
            set.Clear();
            foreach (T item in list)
            {
                if (set.Add(item))
                    u.Add(item);
            }

            return u;
        }

        #endregion //GetUniqueItems

        #region HasDependencies

        /// <summary>
        /// Only dependency collections that already exist are inspected, so a task whose collection
        /// was never created counts as having none.
        /// </summary>
        internal static bool HasDependencies(IProjectTask task, bool predecessors)
        {
            ProjectTaskDependencyCollection dependencies = ProjectUtilities.GetDependenciesIfAllocated(task, predecessors);
            return dependencies != null && dependencies.Count > 0;
        }
        #endregion //HasDependencies

        #region IsElapsed

        /// <summary>
        /// Null and the plain formats return false. An unrecognized value asserts in debug builds
        /// and returns false.
        /// </summary>
        internal static bool IsElapsed(this ProjectDurationFormat format)
        {
            switch (format)
            {
                case ProjectDurationFormat.ElapsedSeconds:
                case ProjectDurationFormat.ElapsedMinutes:
                case ProjectDurationFormat.ElapsedHours:
                case ProjectDurationFormat.ElapsedDays:
                case ProjectDurationFormat.ElapsedWeeks:
                case ProjectDurationFormat.ElapsedMonths:
                case ProjectDurationFormat.ElapsedPercent:
                    return true;

                case ProjectDurationFormat.Null:
                case ProjectDurationFormat.Seconds:
                case ProjectDurationFormat.Minutes:
                case ProjectDurationFormat.Hours:
                case ProjectDurationFormat.Days:
                case ProjectDurationFormat.Weeks:
                case ProjectDurationFormat.Months:
                case ProjectDurationFormat.Percent:
                    return false;

                default:
                    Debug.Fail("Unknown format");
                    return false;
            }
        }

        #endregion // IsElapsed

        #region IsEditingAllowed

        /// <summary>
        /// A null task or a task without a project is treated as not editable.
        /// </summary>
        internal static bool IsEditingAllowed(ProjectTask projectTask, ProjectTaskProperty property)
        {
            Project project = projectTask != null ? projectTask.Project : null;
            return project != null && project.IsEditingAllowed(property);
        }

        #endregion //IsEditingAllowed

        #region IsFeatureSupported

        /// <summary>
        /// A null task or a task without a project is treated as not supporting the feature.
        /// </summary>
        internal static bool IsFeatureSupported(ProjectTask projectTask, ProjectFeature feature)
        {
            Project project = projectTask != null ? projectTask.Project : null;
            return project != null && project.IsFeatureSupported(feature);
        }

        #endregion IsFeatureSupported

        #region Max

        /// <summary>
        /// On a tie date1 is returned. DateTime comparison uses ticks only and ignores Kind.
        /// </summary>
        public static DateTime Max(DateTime date1, DateTime date2)
        {
            return date1 >= date2 ? date1 : date2;
        }

        /// <summary>
        /// Null means "no value" rather than "smallest": Max(null, d) is d, Max(d, null) is d, and
        /// Max(null, null) is null.
        /// </summary>
        public static DateTime? Max(DateTime? date1, DateTime? date2)
        {
            if (date2 is null)
                return date1;

            if (date1 != null)
                return ProjectUtilities.Max(date1.Value, date2.Value);

            return date2;
        }

        /// <summary>
        /// Compared only by the Duration part. The whole winning value is returned, and on a tie it
        /// is duration1.
        /// </summary>
        public static ProjectDuration Max(ProjectDuration duration1, ProjectDuration duration2)
        {
            return duration1.Duration >= duration2.Duration ? duration1 : duration2;
        }

        public static TimeSpan Max(TimeSpan date1, TimeSpan date2)
        {
            return date1 >= date2 ? date1 : date2;
        }

        #endregion //Max

        #region MidpointRoundingAwayFromZero

        /// <summary>
        /// Rounds a decimal value to the nearest integer, using midpoint rounding away from zero rule.
        /// </summary>
        /// <param name="value">A decimal value to be rounded.</param>
        /// <returns>The number nearest to the value.  If the value to is halfway  between two numbers, 
        ///          the one further away from zero is returned.</returns>
        public static decimal MidpointRoundingAwayFromZero(decimal value)
        {
            // decimal.Round rounds midpoints to the nearest even number by default, so round away from zero explicitly.
            return ProjectUtilities.MidpointRoundingAwayFromZero(value, 0);
        }

        /// <summary>
        /// Rounds a decimal value to a specified number of fractional digits using the MidpointRounding.AwayFromZero rounding convention.
        /// </summary>
        /// <param name="value">The value to the rounded.</param>
        /// <param name="digits">The number of significant digits to round to.</param>
        /// <returns>The number that results from rounding value to the specified number of fractional digits.</returns>
        public static decimal MidpointRoundingAwayFromZero(decimal value, int digits)
        {
            // For more than 15 digits, the value is scaled by 10^digits, half a unit is added in
            // the direction of the sign, the result is truncated and then scaled back. Example: a
            // scaled value of -2.5 becomes -3.0, which truncates to -3. The decimal cast or
            // multiplication throws OverflowException when the scaled result exceeds decimal's
            // range.
            if (digits > 15)
            {
                // Round manually, taking the sign into account so that the value is rounded away from zero.
                decimal roundingDigits = (decimal)Math.Pow(10, digits);
                System.Int32 sign = Math.Sign(value);
                return decimal.Truncate(value * roundingDigits + (0.5m * sign)) / roundingDigits;
            }

            // AwayFromZero rounds midpoints outward: 2.5 gives 3, -2.5 gives -3, and 2.45 at one
            // digit gives 2.5, while 2.44 gives 2.4.
            return decimal.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        #endregion //MidpointRoundingAwayFromZero

        #region Min

        /// <summary>
        /// Returns the minimum date of the 2 dates
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns></returns>
        public static DateTime Min(DateTime date1, DateTime date2)
        {
            // On a tie date1 is returned; Kind plays no part in the comparison.
            return date1 <= date2 ? date1 : date2;
        }

        /// <summary>
        /// Returns the minimum date or null of the 2 date ranges
        /// </summary>
        public static DateTime? Min(DateTime? date1, DateTime? date2)
        {
            // As with Max, null means "no value": Min(null, d) and Min(d, null) are d, and
            // Min(null, null) is null.
            if (date2 is null)
                return date1;

            if (date1 != null)
                return ProjectUtilities.Min(date1.Value, date2.Value);

            return date2;
        }

        /// <summary>
        /// Returns the minimum duration of the 2 durations.
        /// </summary>
        public static ProjectDuration Min(ProjectDuration duration1, ProjectDuration duration2)
        {
            // Compared only by the Duration part; on a tie duration1 is returned.
            return duration1.Duration <= duration2.Duration ? duration1 : duration2;
        }

        /// <summary>
        /// Returns the minimum duration of the 2 durations.
        /// </summary>
        public static TimeSpan Min(TimeSpan date1, TimeSpan date2)
        {
            return date1 <= date2 ? date1 : date2;
        }

        #endregion //Min

        #region ResetPanelRows

        /// <summary>
        /// Resets the panel rows of the xamGrid that owns the column, if the column belongs to one.  Spares users from having 
        /// to prepend a Null check or an 'as' cast with every call.  A <see cref="ProjectTableGrid"/> releases its cell panels asynchronously instead.
        /// </summary>
        /// <param name="column">Column property is being changed on.</param>
        /// <param name="releaseCellPanels">Release CellPanels and reset panelrows? Or deferred to column cleanup.</param>
        internal static void ResetPanelRows(Infragistics.Controls.Grids.Column column, bool releaseCellPanels)
        {
            // Each missing link in the chain from column to layout to grid ends the call silently.
            if (column is null)
                return;

            Infragistics.Controls.Grids.ColumnLayout columnLayout = column.ColumnLayout;
            if (columnLayout is null)
                return;

            Infragistics.Controls.Grids.XamGrid grid = columnLayout.Grid;
            if (grid is null)
                return;

            // A ProjectTableGrid always releases its cell panels asynchronously and ignores
            // releaseCellPanels; any other grid resets its panel rows right away using the flag.
            if (grid is ProjectTableGrid)
                ((ProjectTableGrid)grid).ReleaseCellPanelsAsync();
            else
                grid.ResetPanelRows(releaseCellPanels);
        }

        #endregion //ResetPanelRows

        #region ResolveColumnSetting

        /// <summary>
        /// Finds a column setting by checking, in order: the column definition, the table column's
        /// settings, the table's default column settings, the grid's settings keyed by the
        /// definition's key, and the grid's default settings. The first value that differs from
        /// default(T) wins. For a plain value type, an explicit false or 0 therefore cannot stop
        /// the search, which is why the nullable wrapper below exists.
        /// </summary>
        public static T ResolveColumnSetting<T>(
            Func<ProjectColumnSettingsBase, T> settingGetter,
            ProjectColumn tableColumn,
            ProjectTableGrid grid,
            ProjectColumnDefinition columnDefinition,
            Func<ProjectColumnDefinition, T> definitionSettingGetter = null)
        {
            // default(T) serves both as the "not set" sentinel and as the result when no level
            // supplies a value.
            T str = default;
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;

            if (definitionSettingGetter != null && columnDefinition != null)
            {
                T val = definitionSettingGetter(columnDefinition);

                if (comparer.Equals(val, str) == false)
                    return val;
            }

            // A null tableColumn or null settings skips this level and does not stop the search.
            if (tableColumn != null)
            {
                ProjectColumnSettings setting = tableColumn.Settings;

                if (setting != null)
                {
                    T val = settingGetter(setting);

                    if (comparer.Equals(val, str) == false)
                        return val;
                }
            }

            if (grid != null)
            {
                ProjectTable table = grid.ProjectTable;

                if (table != null)
                {
                    var setting = table.DefaultColumnSettings;

                    if (setting != null)
                    {
                        T val = settingGetter(setting);

                        if (comparer.Equals(val, str) == false)
                            return val;
                    }
                }

                // The keyed grid settings are consulted only when a column definition is available
                // to provide the key.
                IKeyedList<ProjectKeyedColumnSettings, string> dict = grid.ColumnSettings;

                ProjectKeyedColumnSettings settingCollection;
                if (dict != null && columnDefinition != null && dict.TryGetItem(columnDefinition.Key, out settingCollection))
                {
                    T val = settingGetter(settingCollection);

                    if (comparer.Equals(val, str) == false)
                        return val;
                }

                var setting2 = grid.DefaultColumnSettings;

                if (setting2 != null)
                {
                    T val = settingGetter(setting2);

                    if (comparer.Equals(val, str) == false)
                        return val;
                }
            }

            return str;
        }

        /// <summary>
        /// Searches for values in the column, grid, or global defaults for the specified property of <see cref="ProjectColumnSettings"/>.
        /// </summary>
        public static T ResolveColumnSettingWithDefault<T>(Func<ProjectColumnSettingsBase, T?> settingGetter, ProjectColumn tableColumn, ProjectTableGrid grid, T defaultValue, ProjectColumnDefinition columnDefinition, Func<ProjectColumnDefinition, T?> definitionSettingGetter = null) where T : struct
        {
            // Uses T? so that null alone means "not set" and an explicit false or 0 is honored.
            // Example: with IsReadOnly null on the column and false in the table defaults, false
            // is returned; with null everywhere, defaultValue is returned.
            return ProjectUtilities.ResolveColumnSetting(settingGetter, tableColumn, grid, columnDefinition, definitionSettingGetter).GetValueOrDefault(defaultValue);
        }

        #endregion //ResolveColumnSetting

        #region SetVerifyLinksAfterInitialization

        /// <summary>
        /// Has an effect only while the project is initializing its data; at other times the flag
        /// is left as it is.
        /// </summary>
        internal static void SetVerifyLinksAfterInitialization(Project project)
        {
            if (project != null && project.IsInitializingData)
                project.VerifyLinksAfterInitialization = true;
        }

        #endregion // SetVerifyLinksAfterInitialization

        #region SpecifyKindUtc

        internal static DateTime? SpecifyKindUtc(DateTime? date)
        {
            // This method verifies that the Kind property is set to "DateTimeKind.Utc" on the specified DateTime?
            // This is needed so that all dates will resolve to UTC time.

            if (date.HasValue)
                return ScheduleUtilities.SpecifyKindUtc(date.Value);

            return null;
        }

        #endregion // SpecifyKindUtc

        #region ToElapsed

        /// <summary>
        /// Maps each plain format to its elapsed counterpart, and returns elapsed formats
        /// unchanged. Null or an unknown value asserts in debug builds and falls back to
        /// ElapsedDays.
        /// </summary>
        internal static ProjectDurationFormat ToElapsed(this ProjectDurationFormat format)
        {
            switch (format)
            {
                case ProjectDurationFormat.Seconds: return ProjectDurationFormat.ElapsedSeconds;
                case ProjectDurationFormat.Minutes: return ProjectDurationFormat.ElapsedMinutes;
                case ProjectDurationFormat.Hours: return ProjectDurationFormat.ElapsedHours;
                case ProjectDurationFormat.Days: return ProjectDurationFormat.ElapsedDays;
                case ProjectDurationFormat.Weeks: return ProjectDurationFormat.ElapsedWeeks;
                case ProjectDurationFormat.Months: return ProjectDurationFormat.ElapsedMonths;
                case ProjectDurationFormat.Percent: return ProjectDurationFormat.ElapsedPercent;
                case ProjectDurationFormat.ElapsedSeconds:
                case ProjectDurationFormat.ElapsedMinutes:
                case ProjectDurationFormat.ElapsedHours:
                case ProjectDurationFormat.ElapsedDays:
                case ProjectDurationFormat.ElapsedWeeks:
                case ProjectDurationFormat.ElapsedMonths:
                case ProjectDurationFormat.ElapsedPercent:
                    return format;
                case ProjectDurationFormat.Null:
                default:
                    Debug.Fail("Unknown format");
                    return ProjectDurationFormat.ElapsedDays;
            }
        }

        #endregion // ToElapsed

        #region TryConstrainRectHorizontal

        /// <summary>
        /// Narrows a rect that is wider than the visible extent so that its width is no more than
        /// pos.Extent, and returns whether it changed anything. Each later test uses the rect as
        /// already adjusted by the step before it.
        /// </summary>
        internal static bool TryConstrainRectHorizontal(ItemPosition pos, ref Rect rect)
        {
            // A rect that already fits, as judged by CoreUtilities.LessThanOrClose, is left
            // unchanged and false is returned.
            if (CoreUtilities.LessThanOrClose(rect.Width, pos.Extent))
                return false;

            // If the rect is to the left of the visible area or the right is before the start, move it so it starts at the start
            if (rect.Right < pos.Start)
            {
                // The right edge is kept and the width shrunk. Example: with Start 100 and Extent
                // 200, a rect at X -500 with width 400 (Right -100) becomes X -300 with width 200,
                // still ending at -100.
                rect.X = rect.Right - pos.Extent;
                rect.Width = pos.Extent;
            }
            else if (rect.X > pos.End) // If the rect is to the right of the visible area or the left is after the end, move it so it starts at the end
            {
                // X is kept and only the width shrinks, so the rect still starts past the end.
                rect.Width = pos.Extent;
            }
            else
            {
                if (rect.X < pos.Start)
                {
                    // Example: with Start 100, End 300 and Extent 200, a rect at X 50 with width
                    // 600 gets width min(200, 550) = 200 and X 100, so Right is 300 and the next
                    // check leaves it alone.
                    rect.Width = Math.Min(pos.Extent, rect.Width - (pos.Start - rect.X));
                    rect.X = pos.Start;
                }

                if (rect.Right > pos.End)
                    rect.Width = pos.Extent;
            }

            return true;
        }

        #endregion // TryConstrainRectHorizontal

        #region PropValFromString

        internal static T PropValFromString<T>(StoragePropsInfo info, int prop, string xml)
        {
            // Parses the string with the property's own converter under
            // ScheduleUtilities.ParseCulture, so the result does not depend on the current UI
            // culture; the cast throws if the converter returns another type.
            return (T)info.Props[prop]._converter.Convert(xml, typeof(T), null, ScheduleUtilities.ParseCulture);
        }

        #endregion // PropValFromString

        #region PropValToXml

        internal static string PropValToXml<T>(StoragePropsInfo info, int prop, T item)
        {
            // The inverse of PropValFromString: the same converter and culture turn the value back
            // into a string.
            return (string)info.Props[prop]._converter.ConvertBack(item, typeof(string), null, ScheduleUtilities.ParseCulture);
        }

        #endregion // PropValToXml

        #region Union

        internal static Rect Union(Rect rect1, Rect rect2)
        {
            // An empty rect acts as the identity, so an empty rect1 simply yields rect2. rect1 is
            // a struct copy, so the caller's value is not modified.
            if (rect1.IsEmpty)
                return rect2;

            if (rect2.IsEmpty == false)
                rect1.Union(rect2);

            return rect1;
        }

        #endregion // Union

        #region ValidateTimeOfDay

        internal static void ValidateTimeOfDay(TimeSpan value)
        {
            // Accepts the half-open range from zero up to, but not including, one day. Example:
            // 23:59:59.9999999 passes, while exactly 24 hours or any negative span throws
            // ArgumentOutOfRangeException with a localized message.
            if (value < TimeSpan.Zero || TimeSpan.TicksPerDay <= value.Ticks)
                throw new ArgumentOutOfRangeException(Project.GetString("LE_InvalidSingleDayTime"));
        }

        #endregion // ValidateTimeOfDay

        #endregion //Public Static Methods

        #endregion //Methods

        #region EmptyDisposable class

        /// <summary>
        /// A do-nothing IDisposable for code paths that must return something to dispose, even when
        /// there is nothing to release.
        /// </summary>
        internal class EmptyDisposable : IDisposable
        {
            /// <summary>
            /// Shared instance; since Dispose does nothing, one object can be handed out
            /// everywhere.
            /// </summary>
            internal static readonly IDisposable Instance = new EmptyDisposable();

            internal EmptyDisposable()
            {
            }

            /// <summary>
            /// Implemented explicitly, so Dispose is reachable only through an IDisposable
            /// reference, such as in a using statement.
            /// </summary>
            void IDisposable.Dispose()
            {
            }
        }

        #endregion // EmptyDisposable class

        #region Properties

        #region ResetArgs

        // Private cached version of the NotifyCollectionChangedEventArgs to avoid allocating the
        // object every time.
        internal static readonly NotifyCollectionChangedEventArgs ResetArgs = new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset );

        #endregion //ResetArgs

        #endregion // Properties
    }
}
