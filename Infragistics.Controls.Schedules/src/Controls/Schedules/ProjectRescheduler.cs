/*
 * Reschedules a project with a critical-path calculation that stores early, late, calculated and
 * scheduled start/finish values on each task for the project's calculation time zone.
 * RescheduleHelper runs a forward pass and then a backward pass, each over the task order returned
 * by TaskDependencyGraph.TopologicalSort, with the direction flag flipped between them. Between
 * the passes the project bound opposite to the scheduling direction is moved to cover the task
 * range gathered in the forward pass. A final step computes slack and criticality. All steps share
 * per-instance caches of constraints and manual values, the conflict sets, and the cancel and
 * second-run flags. A declined prompt sets _isCanceled, which stops every remaining loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// One instance holds the state of one rescheduling of one project; nothing in it is cleared
    /// between the two runs that Reschedule may make, so caches, conflict sets and the accumulated
    /// task range carry over.
    /// </summary>
    internal class ProjectRescheduler
    {
        #region Members

        /// <summary>
        /// Filled by GetResolvedManualValues and keyed by task plus time zone token. Manual summary
        /// tasks without manual start or finish are not stored, because their values come from
        /// scheduled dates that change during the run.
        /// </summary>
        private readonly Dictionary<TaskTimeZonePair, ResolvedManualValues> _cachedResolvedManualValues;
        /// <summary>
        /// Each task's constraint as first seen by GetConstraint. Later reads reuse it for the life
        /// of the instance, so a constraint changed on a task during rescheduling is not picked up
        /// again here.
        /// </summary>
        private Dictionary<ProjectTask, Tuple<ProjectTaskConstraintType, DateTime?>> _constraintsByTask;
        /// <summary>
        /// Tasks whose finish slack is at or below this duration are marked critical in
        /// FinalizeTask; negative slack is therefore critical too.
        /// </summary>
        private TimeSpan _criticalSlackLimitDuration;
        /// <summary>
        /// Earliest start over the active non-summary tasks of the forward pass; null until one
        /// contributes, in which case RescheduleHelper falls back to the project finish.
        /// </summary>
        private DateTime? _earliestTaskStart;
        /// <summary>
        /// Once set, the forward, backward and finalize loops stop and Reschedule skips the second
        /// run.
        /// </summary>
        private bool _isCanceled;
        /// <summary>
        /// True only during the second run; dependency enforcement then reads
        /// ScheduledStart/ScheduledFinish of ALAP predecessors (scheduled from start) or ASAP
        /// successors (scheduled from finish) instead of their early or late values.
        /// </summary>
        private bool _isInSecondReschedule;
        /// <summary>
        /// Latest finish over the active non-summary tasks of the forward pass; null until one
        /// contributes, in which case RescheduleHelper falls back to the project start.
        /// </summary>
        private DateTime? _latestTaskFinish;
        private Project _project;
        /// <summary>
        /// Set during the first run when a dependency reads a task whose scheduled values are only
        /// known after the backward pass; it makes Reschedule run again and holds back FinalizeTask
        /// until then.
        /// </summary>
        private bool _requiresSecondReschedule;
        private ProjectSettings _settings;
        /// <summary>
        /// Raised when FinalizeTask re-applies a percent complete that disagreed with the actual
        /// dates, or when a strict constraint conflict warning is accepted.
        /// </summary>
        private bool _shouldCalculateAgain;
        private bool _shouldCalculateForRespectLinks;
        private bool _shouldCancelTransaction;
        /// <summary>
        /// Tasks that hit a conflict under a prompting mode in this instance; FinalizeTask copies
        /// membership into HadSchedulingConflictOnPreviousScheduling so the next scheduling can
        /// stay silent about them.
        /// </summary>
        private HashSet<ProjectTask> _tasksCurrentlyInConflict;
        /// <summary>
        /// Tasks flagged in the previous scheduling, gathered at the start of each forward-pass
        /// step; UpdateEarlyValues and UpdateLateValues do not prompt again for them.
        /// </summary>
        private HashSet<ProjectTask> _tasksPreviouslyInConflict;
        
        #endregion //Members

        #region Constructor

        /// <summary>
        /// Creates a new ProjectRescheduler
        /// </summary>
        /// <param name="project">The project to be rescheduled</param>
        public ProjectRescheduler(Project project)
        {
            this._project = project;
            // Settings are read once here; changes made to the project settings after construction
            // are not seen by this instance.
            this._settings = this._project.SettingsResolved;
            this._cachedResolvedManualValues = new Dictionary<TaskTimeZonePair, ResolvedManualValues>();
            // The critical slack limit setting is read as a number of days and turned into a
            // TimeSpan once, for the comparison in FinalizeTask.
            this._criticalSlackLimitDuration = this._project.CreateDurationFromFormatUnits(this._project.SettingsResolved.CriticalSlackLimit, ProjectDurationFormat.Days, null).Duration;
            this._constraintsByTask = new Dictionary<ProjectTask, Tuple<ProjectTaskConstraintType, DateTime?>>();
            this._tasksCurrentlyInConflict = new HashSet<ProjectTask>();
            this._tasksPreviouslyInConflict = new HashSet<ProjectTask>();
        }
		#endregion //Constructor

		#region Methods

		#region Internal

		#region DoesHandleTaskChanges

		/// <summary>
		/// Returns true when a change to the named task property should trigger rescheduling:
		/// Deadline, IsActive, Parent, or any name TaskValueSynchronizer reports it handles.
		/// </summary>
		public static bool DoesHandleTaskChanges(string propertyName)
        {
            if (propertyName == "Deadline" ||
                propertyName == "IsActive" ||
                propertyName == "Parent" ||
                TaskValueSynchronizer.DoesHandleChanges(propertyName))
            {
                return true;
            }

            return false;
        }
		#endregion //DoesHandleTaskChanges	
    
		#region Reschedule

		/// <summary>
		/// Runs the full schedule once. If that run was not cancelled and a dependency needed
		/// scheduled values that did not exist yet, it runs the whole schedule a second time with
		/// _isInSecondReschedule set. The first run's scheduled values are then available to those
		/// dependencies, and only this second run reaches FinalizeTask.
		/// </summary>
		public void Reschedule()
        {
            this.RescheduleHelper();
            if (this._isCanceled)
            {
                return;
            }

            if (this._requiresSecondReschedule)
            {
                this._isInSecondReschedule = true;

                this.RescheduleHelper();
            }
        }
		#endregion //Reschedule

		#endregion //Internal	
    
		#region Private

		#region CalculateScheduledValues

		/// <summary>
		/// Chooses between the early and late ranges for the task's placement. Scheduled from
		/// start, early values are used unless the task is ALAP and the early start lies before
		/// LateStart. For example, ES Monday and LS Wednesday on an ALAP task put it on Wednesday.
		/// Scheduled from finish it is the mirror: late values unless the task is ASAP and
		/// EarlyStart precedes the late scheduled start.
		/// </summary>
		private void CalculateScheduledValues(ProjectTask task, TimeZoneToken token)
        {
            var timeConstraint = this.GetConstraint(task, token);
            DateTime scheduledFinish;
            DateTime scheduledStart;
            DateTime calculatedFinish;
            DateTime calculatedStart;

            if (this._project.IsScheduledFromStart)
            {
                // The out values of the early computation are replaced below when the ALAP rule
                // switches to the late range, so only one set is ever written.
                this.GetScheduledValues(task, token, true, out scheduledStart, out scheduledFinish, out calculatedStart, out calculatedFinish);

                if (timeConstraint.Item1 == ProjectTaskConstraintType.AsLateAsPossible)
                {
                    var lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token).Value;
                    if (scheduledStart < lateStart)
                    {
                        this.GetScheduledValues(task, token, false, out scheduledStart, out scheduledFinish, out calculatedStart, out calculatedFinish);
                    }
                }
            }
            else
            {
                this.GetScheduledValues(task, token, false, out scheduledStart, out scheduledFinish, out calculatedStart, out calculatedFinish);

                if (timeConstraint.Item1 == ProjectTaskConstraintType.AsSoonAsPossible)
                {
                    var earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token).Value;
                    if (earlyStart < scheduledStart)
                    {
                        this.GetScheduledValues(task, token, true, out scheduledStart, out scheduledFinish, out calculatedStart, out calculatedFinish);
                    }
                }
            }

            // Calculated values keep the raw range used for slack, while Scheduled values may have
            // been moved into working time for manual tasks by GetScheduledValues.
            task.SetLocalInternal(ProjectTaskDateProperty.CalculatedStart, token, calculatedStart, true);
            task.SetLocalInternal(ProjectTaskDateProperty.CalculatedFinish, token, calculatedFinish, true);
            task.SetLocalInternal(ProjectTaskDateProperty.ScheduledStart, token, scheduledStart, true);
            task.SetLocalInternal(ProjectTaskDateProperty.ScheduledFinish, token, scheduledFinish, true);
        }
		#endregion //CalculateScheduledValues	
        
		#region ConstrainValuesForMCP

		/// <summary>
		/// Used only when multiple critical paths are calculated. For an unfinished task that ends
		/// its own chain of links, it pulls the late range toward the early range according to the
		/// task's constraint. This shrinks the slack of the last task of each independent network,
		/// so each network can get its own critical path.
		/// </summary>
		private void ConstrainValuesForMCP(ProjectTask task, TimeZoneToken token)
        {
            // A finished task's range is already pinned by EnforceActualValues and is left alone.
            if (task.ActualFinish != null)
            {
                return;
            }

            if (this._project.IsScheduledFromStart)
            {
                // Scheduled from start, a deadline has already lowered the late finish just before
                // this call in PerformBacktrackPassOnTask, and that bound is kept.
                if (task.Deadline != null)
                {
                    return;
                }
            }

            var isEndOfIndependentNetwork = true;

            if (this._project.IsScheduledFromStart)
            {
                // Scheduled from start, the task ends a network when no active, unfinished
                // successor is tied to its finish through FS or FF links, including links on its
                // ancestors. The callback returns false once such a successor is found, and the
                // flag stays false.
                task.IterateCurrentAndAncestorDependencies(false, (dependency) =>
                {
                    if (dependency.Link == ProjectTaskLinkType.FinishToFinish || dependency.Link == ProjectTaskLinkType.FinishToStart)
                    {
                        var successor = dependency.To;
                        if (successor.IsActiveResolved && successor.ActualFinish == null)
                        {
                            isEndOfIndependentNetwork = false;
                            return false;
                        }
                    }

                    return true;
                });
            }
            else
            {
                // Scheduled from finish the test is mirrored: any active, unfinished predecessor
                // linked FS or SS into this task or its ancestors means it is not the end of its
                // network.
                task.IterateCurrentAndAncestorDependencies(true, (dependency) =>
                {
                    if (dependency.Link == ProjectTaskLinkType.FinishToStart || dependency.Link == ProjectTaskLinkType.StartToStart)
                    {
                        var predecessor = dependency.From;
                        if (predecessor.IsActiveResolved && predecessor.ActualFinish == null)
                        {
                            isEndOfIndependentNetwork = false;
                            return false;
                        }
                    }

                    return true;
                });
            }

            if (isEndOfIndependentNetwork)
            {
                // Try to make the early finish our finish and back-calculate the late start
                // through the late start if there's no constraint.

                var earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token).Value;
                var lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token).Value;

                // Only tasks with positive room between early and late finish are adjusted; with
                // no slack there is nothing to pull in.
                if (earlyFinish < lateFinish)
                {
                    var lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token).Value;

                    switch (this.GetConstraint(task, token).Item1)
                    {
                        // An ALAP task keeps its late start and gets a late finish of late start
                        // plus scheduled duration. A started one instead gets its late finish
                        // moved to its early finish. Scheduled from finish, the early range is
                        // then copied from the late one so the task sits at its late position.
                        case ProjectTaskConstraintType.AsLateAsPossible:
                            {
                                if (task.ActualStart != null)
                                {
                                    this.UpdateLateFinish(task, token, earlyFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                    break;
                                }

                                lateFinish = this._project.DateCalculator.Add(lateStart, task.ScheduledDuration, task, true, false).Value;
                                this.UpdateLateFinish(task, token, lateFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);

                                if (!this._project.IsScheduledFromStart)
                                {
                                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, lateStart, true);
                                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, lateFinish, true);
                                }
                                break;
                            }
                        // ASAP tasks have the late finish lowered to the early finish, which
                        // brings finish slack to zero.
                        case ProjectTaskConstraintType.AsSoonAsPossible:
                            {
                                this.UpdateLateFinishMin(task, token, earlyFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                break;
                            }
                        case ProjectTaskConstraintType.StartNoEarlierThan:
                        case ProjectTaskConstraintType.FinishNoEarlierThan:
                            {
                                // The no-earlier-than limits only pull in the late finish when
                                // scheduling from start; scheduling from finish they leave the
                                // range as it is.
                                if (!this._project.IsScheduledFromStart)
                                {
                                    break;
                                }

                                this.UpdateLateFinishMin(task, token, earlyFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                break;
                            }
                        // Start-no-later-than rebuilds the late finish from the late start.
                        // Scheduled from finish, the early start is also moved to the late start.
                        case ProjectTaskConstraintType.StartNoLaterThan:
                            {
                                lateFinish = this._project.DateCalculator.Add(lateStart, task.ScheduledDuration, task, true, false).Value;
                                this.UpdateLateFinish(task, token, lateFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);

                                if (!this._project.IsScheduledFromStart)
                                {
                                    this.UpdateEarlyStart(task, token, lateStart, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                }
                                break;
                            }
                        case ProjectTaskConstraintType.FinishNoLaterThan:
                            {
                                // Finish-no-later-than changes nothing when scheduling from start;
                                // scheduling from finish it moves the early start to the late
                                // start.
                                if (this._project.IsScheduledFromStart)
                                {
                                    break;
                                }

                                this.UpdateEarlyStart(task, token, lateStart, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                break;
                            }
                        // Must-start-on lowers the late finish to the early finish; must-finish-on
                        // keeps both ranges as the constraint pass set them.
                        case ProjectTaskConstraintType.MustStartOn:
                            {
                                this.UpdateLateFinish(task, token, earlyFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                break;
                            }
                        case ProjectTaskConstraintType.MustFinishOn:
                            {
                                // Do nothing.
                                break;
                            }
                    }
                }
            }
        }
		#endregion //ConstrainValuesForMCP	
        
		#region DoesNeedToResovleToWorkingTime

		/// <summary>
		/// True only for an unstarted, non-summary manual task whose duration format is not elapsed
		/// and whose start falls outside working time. Every other case keeps its start exactly
		/// where it is.
		/// </summary>
		private bool DoesNeedToResolveToWorkingTime(ProjectTask task, DateTime scheduledStart)
        {
            if (task.ActualStart != null)
            {
                return false;
            }

            if (task.IsSummary)
            {
                return false;
            }

            if (!task.IsManual)
            {
                return false;
            }

            if (ProjectUtilities.IsElapsed(task.DurationFormat))
            {
                return false;
            }

            if (this._project.DateCalculator.IsWorkingTime(scheduledStart))
            {
                return false;
            }

            return true;
        }
		#endregion //DoesNeedToResovleToWorkingTime

		#region DoTaskAndAncestorConstraintsConflict

		/// <summary>
		/// Checks the winning dates per constraint type from EnforceConstraintsHelper for
		/// incompatible pairs and reports the first one found. taskIsInConflict tells whether one
		/// side belongs to the task itself, and conflictingSummaryTask is the lower of the two
		/// owners chosen by GetLowestSummaryTask. Types missing from the dictionary come back from
		/// TryGetValue as a default pair, with a null date that skips their checks.
		/// </summary>
		private bool DoTaskAndAncestorConstraintsConflict(ProjectTask task, Dictionary<ProjectTaskConstraintType, KeyValuePair<ProjectTask, DateTime?>> taskAndAncestorConstraints, out ProjectTask conflictingSummaryTask, out bool taskIsInConflict)
        {
            KeyValuePair<ProjectTask, DateTime?> startNoEarlierThanConstraint;
            taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.StartNoEarlierThan, out startNoEarlierThanConstraint);

            KeyValuePair<ProjectTask, DateTime?> finishNoLaterThanConstraint;
            taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.FinishNoLaterThan, out finishNoLaterThanConstraint);

            var startConstraintDate = startNoEarlierThanConstraint.Value;
            var finishConstraintDate = finishNoLaterThanConstraint.Value;

            // Only pairs that involve a start-no-earlier-than or a finish-no-later-than limit are
            // examined. Without either, the method returns false without looking at the other
            // types.
            if (startConstraintDate != null || finishConstraintDate != null)
            {
                if (startConstraintDate != null && finishConstraintDate != null)
                {
                    if (finishConstraintDate != null)
                    {
                        // The finish limit minus the scheduled duration, counted in working time,
                        // is the latest possible start. For example, a limit at the end of working
                        // day 10 and a 5-day duration give a start on day 6; a
                        // start-no-earlier-than on day 7 then conflicts.
                        var sumStartNoEarlierThanDate = this._project.DateCalculator.Subtract(
                            finishConstraintDate.Value, task.ScheduledDuration, task, true, false).Value;
                        if (sumStartNoEarlierThanDate < startConstraintDate.Value)
                        {
                            taskIsInConflict = startNoEarlierThanConstraint.Key == task || finishNoLaterThanConstraint.Key == task;
                            conflictingSummaryTask = GetLowestSummaryTask(startNoEarlierThanConstraint.Key, finishNoLaterThanConstraint.Key);

                            return true;
                        }
                    }
                }

                // Each remaining check returns on its first hit, so at most one conflicting pair
                // is ever reported, in the fixed order below.
                KeyValuePair<ProjectTask, DateTime?> startNoLaterThanConstraint;
                taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.StartNoLaterThan, out startNoLaterThanConstraint);

                KeyValuePair<ProjectTask, DateTime?> finishNoEarlierThanConstraint;
                taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.FinishNoEarlierThan, out finishNoEarlierThanConstraint);

                KeyValuePair<ProjectTask, DateTime?> mustStartOnConstraint;
                taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.MustStartOn, out mustStartOnConstraint);

                KeyValuePair<ProjectTask, DateTime?> mustFinishOnConstraint;
                taskAndAncestorConstraints.TryGetValue(ProjectTaskConstraintType.MustFinishOn, out mustFinishOnConstraint);

                var startNoLaterThanDate = startNoLaterThanConstraint.Value;
                var finishNoEarlierThanDate = finishNoEarlierThanConstraint.Value;
                var mustStartOnDate = mustStartOnConstraint.Value;
                var mustFinishOnDate = mustFinishOnConstraint.Value;

                if (startConstraintDate != null)
                {
                    // A must-start-on date before the earliest allowed start conflicts outright.
                    if (mustStartOnDate != null && mustStartOnDate.Value < startConstraintDate.Value)
                    {
                        taskIsInConflict = mustStartOnConstraint.Key == task || startNoEarlierThanConstraint.Key == task;
                        conflictingSummaryTask = GetLowestSummaryTask(mustStartOnConstraint.Key, startNoEarlierThanConstraint.Key);

                        return true;
                    }

                    // A must-finish-on date implies a start that date minus the duration; it
                    // conflicts when that start falls before the earliest allowed start.
                    if (mustFinishOnDate != null)
                    {
                        var mustFinishStartDate = this._project.DateCalculator.Subtract(
                            mustFinishOnDate.Value, task.ScheduledDuration, task, true, false).Value;
                        if (mustFinishStartDate < startConstraintDate.Value)
                        {
                            taskIsInConflict = mustFinishOnConstraint.Key == task || startNoEarlierThanConstraint.Key == task;
                            conflictingSummaryTask = GetLowestSummaryTask(mustFinishOnConstraint.Key, startNoEarlierThanConstraint.Key);

                            return true;
                        }
                    }

                    // A start-no-later-than date before the start-no-earlier-than date leaves no
                    // valid start.
                    if (startNoLaterThanDate != null && startNoLaterThanDate.Value < startConstraintDate.Value)
                    {
                        taskIsInConflict = startNoLaterThanConstraint.Key == task || startNoEarlierThanConstraint.Key == task;
                        conflictingSummaryTask = GetLowestSummaryTask(startNoLaterThanConstraint.Key, startNoEarlierThanConstraint.Key);

                        return true;
                    }
                }

                if (finishConstraintDate != null)
                {
                    if (mustStartOnDate != null)
                    {
                        // A must-start-on date plus the duration gives the implied finish; it
                        // conflicts when that lands after the finish limit.
                        var mustStartFinishDate = this._project.DateCalculator.Add(
                            mustStartOnDate.Value, task.ScheduledDuration, task, true, false).Value;
                        if (mustStartFinishDate > finishConstraintDate.Value)
                        {
                            taskIsInConflict = mustStartOnConstraint.Key == task || finishNoLaterThanConstraint.Key == task;
                            conflictingSummaryTask = GetLowestSummaryTask(mustStartOnConstraint.Key, finishNoLaterThanConstraint.Key);

                            return true;
                        }
                    }

                    // A must-finish-on or finish-no-earlier-than date later than the
                    // finish-no-later-than date leaves no valid finish.
                    if (mustFinishOnDate != null && mustFinishOnDate.Value > finishConstraintDate.Value)
                    {
                        taskIsInConflict = mustFinishOnConstraint.Key == task || finishNoLaterThanConstraint.Key == task;
                        conflictingSummaryTask = GetLowestSummaryTask(mustFinishOnConstraint.Key, finishNoLaterThanConstraint.Key);

                        return true;
                    }

                    if (finishNoEarlierThanDate != null && finishNoEarlierThanDate.Value > finishConstraintDate.Value)
                    {
                        taskIsInConflict = finishNoEarlierThanConstraint.Key == task || finishNoLaterThanConstraint.Key == task;
                        conflictingSummaryTask = GetLowestSummaryTask(finishNoEarlierThanConstraint.Key, finishNoLaterThanConstraint.Key);

                        return true;
                    }
                }
            }

            // No conflicting pair: both outs are cleared so callers can rely on them.
            taskIsInConflict = false;
            conflictingSummaryTask = null;
            return false;
        }
		#endregion //DoTaskAndAncestorConstraintsConflict

		#region EnforceActualValues

		/// <summary>
		/// Pins the range to actual dates when work has started. ES and LS become the actual start.
		/// With an actual finish, EF also becomes it, and LF does too unless the task is a manual
		/// summary. Without an actual finish, EF is the actual start plus the scheduled duration,
		/// and any existing LF is raised to at least that EF.
		/// </summary>
		private void EnforceActualValues(ProjectTask task, TimeZoneToken token)
        {
            var actualStart = task.GetLocal(ProjectTaskDateProperty.ActualStart, token);
            if (actualStart == null)
            {
                return;
            }

            task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, actualStart, true);
            task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, actualStart, true);

            var actualFinish = task.GetLocal(ProjectTaskDateProperty.ActualFinish, token);
            if (actualFinish != null)
            {
                task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, actualFinish, true);
                // A manual summary keeps its own late finish even when finished; every other
                // finished task has its late finish pinned to the actual finish.
                if (!task.IsSummary || !task.IsManual)
                {
                    task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, actualFinish, true);
                }
            }
            else
            {
                // At least set the early finish based on the actual start.
                var earlyFinish = this._project.DateCalculator.Add(actualStart, task.ScheduledDuration, task, true, false);
                // For example, an actual start on day 3 with a 4-day scheduled duration gives an
                // early finish at the end of day 6 in working time.
                task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, earlyFinish, true);

                // If we're not an empty, manual summary task, the late finish can't be less than the early finish
                var lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
                // A null late finish is left null here; ResolveTaskRange or the summary bounds
                // fill it later.
                if (lateFinish != null)
                {
                    task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, ProjectUtilities.Max(earlyFinish, lateFinish).Value, true);
                }
            }
        }
		#endregion //EnforceActualValues	
    
		#region EnforceConstraints

		/// <summary>
		/// Overload for callers that do not need to know which constraints were dropped.
		/// </summary>
		private void EnforceConstraints(ProjectTask task, TimeZoneToken token, bool isStrict)
        {
            HashSet<ProjectTask> tasksToIgnoreConstraints;
            this.EnforceConstraints(task, token, isStrict, out tasksToIgnoreConstraints);
        }

        /// <summary>
        /// A fresh ignore set is created on every call. It is handed back so InitializeTaskRange
        /// can skip the same ancestors' constraints when it reads manual summary springs.
        /// </summary>
        private void EnforceConstraints(ProjectTask task, TimeZoneToken token, bool isStrict, out HashSet<ProjectTask> tasksToIgnoreConstraints)
        {
            tasksToIgnoreConstraints = null;
            tasksToIgnoreConstraints = new HashSet<ProjectTask>();

            this.EnforceConstraintsHelper(task, token, isStrict, tasksToIgnoreConstraints);
        }

        /// <summary>
        /// Gathers one constraint per type from the task (first) and its ancestors (in
        /// WalkUpAncestorChain order), skipping tasks in the ignore set. For most types the first
        /// one seen is kept. For start-no-earlier-than the latest date wins and for
        /// finish-no-later-than the earliest, which are the tightest bounds. If the gathered set
        /// conflicts, this either cancels (strict) or drops one owner's constraints and starts
        /// over.
        /// </summary>
        private void EnforceConstraintsHelper(ProjectTask task, TimeZoneToken token, bool isStrict, HashSet<ProjectTask> tasksToIgnoreConstraints)
        {
            var constraints = new Dictionary<ProjectTaskConstraintType, KeyValuePair<ProjectTask, DateTime?>>();

            this.IterateCurrentAndAncestorConstraints(task, token, (taskWithConstraint, constraintType, constraintDate) =>
            {
                if (tasksToIgnoreConstraints != null && tasksToIgnoreConstraints.Contains(taskWithConstraint))
                {
                    return;
                }

                KeyValuePair<ProjectTask, DateTime?> existingConstraint;
                // An entry with a null date is never replaced, and a null incoming date never wins
                // the comparisons below.
                if (constraints.TryGetValue(constraintType, out existingConstraint))
                {
                    var existingDate = existingConstraint.Value;
                    if (existingDate != null)
                    {
                        switch (constraintType)
                        {
                            case ProjectTaskConstraintType.StartNoEarlierThan:
                                {
                                    if (existingDate < constraintDate)
                                    {
                                        constraints[constraintType] = new KeyValuePair<ProjectTask, DateTime?>(taskWithConstraint, constraintDate);
                                    }
                                    return;
                                }
                            case ProjectTaskConstraintType.FinishNoLaterThan:
                                {
                                    if (constraintDate < existingDate)
                                    {
                                        constraints[constraintType] = new KeyValuePair<ProjectTask, DateTime?>(taskWithConstraint, constraintDate);
                                    }
                                    return;
                                }
                        }

                        return;
                    }
                }
                else
                {
                    constraints.Add(constraintType, new KeyValuePair<ProjectTask, DateTime?>(taskWithConstraint, constraintDate));
                }
            });

            ProjectTask conflictingSummaryTask;
            bool wasTaskInConflict;
            if (this.DoTaskAndAncestorConstraintsConflict(task, constraints, out conflictingSummaryTask, out wasTaskInConflict))
            {
                if (isStrict)
                {
                    // Strict mode means constraint dates are always honoured, so an impossible
                    // combination stops this run. The warning event's result decides whether the
                    // caller calculates again or cancels the transaction.
                    this._isCanceled = true;
                    bool promptedUser;
                    if (this._project.FireTaskConstraintWarningEvent(conflictingSummaryTask, ProjectTaskConstraintWarningType.ConstraintConflictsWithSubtaskConstraint, true, this._project.DefaultTaskConstraintType, null, token, out promptedUser))
                    {
                        this._shouldCalculateAgain = true;
                    }
                    else
                    {
                        this._shouldCancelTransaction = true;
                    }

                    return;
                }
                else
                {
                    // Non-strict mode drops the conflicting summary's constraints. It drops the
                    // task's own constraints instead when the task is part of the conflict, the
                    // summary uses the project's default constraint type with a date, and the task
                    // does not.
                    var thisTaskConstraint = this.GetConstraint(task, token);
                    var conflictingTaskConstraint = this.GetConstraint(conflictingSummaryTask, token);

                    ProjectTask summaryTaskToRemoveConstraintsFrom = conflictingSummaryTask;
                    if (wasTaskInConflict && conflictingTaskConstraint.Item1 == this._project.DefaultTaskConstraintTypeWithDate && thisTaskConstraint.Item1 != this._project.DefaultTaskConstraintTypeWithDate)
                    {
                        summaryTaskToRemoveConstraintsFrom = task;
                    }

                    // Each retry adds a new task from the task's own ancestor chain to the ignore
                    // set, so the recursion ends. If the chosen task is already ignored, the
                    // remaining constraints are applied despite the conflict.
                    if (!tasksToIgnoreConstraints.Contains(summaryTaskToRemoveConstraintsFrom))
                    {
                        tasksToIgnoreConstraints.Add(summaryTaskToRemoveConstraintsFrom);
                        this.EnforceConstraintsHelper(task, token, isStrict, tasksToIgnoreConstraints);
                        return;
                    }
                }
            }

            // Strict runs prompt on a crossover and then move the opposite range; lenient runs
            // move it silently.
            var conflictResolutionMode = isStrict ? ConflictResolutionMode.Prompt :
                                                    ConflictResolutionMode.Ignore;

            // Constraints are applied in the dictionary's enumeration order. Each Update* call
            // reads what earlier ones wrote, so later types can tighten values set by earlier
            // ones.
            foreach (var pair in constraints)
            {
                this.EnforceConstraintsHelper(task, token, conflictResolutionMode, pair.Key, pair.Value.Value);
            }
        }

        /// <summary>
        /// Applies one constraint type to the task's early and late values. Limits only move a
        /// value in the tightening direction through the Min/Max updates, while must-on constraints
        /// overwrite the range. The isForcedAutoTaskCalculation flag passed as true makes the date
        /// calculator treat the task as automatic for these calculations.
        /// </summary>
        private void EnforceConstraintsHelper(ProjectTask task, TimeZoneToken token, ConflictResolutionMode conflictResolutionMode, ProjectTaskConstraintType constraintType, DateTime? constraintDate)
        {
            // Only the project bound on the scheduling side is resolved; the other stays null and
            // is not used below.
            var projectFinish = !this._project.IsScheduledFromStart ? this.GetResolvedProjectFinish(task, token) : null;
            var projectStart = this._project.IsScheduledFromStart ? this.GetResolvedProjectStart(task, token) : null;

            switch (constraintType)
            {
                case ProjectTaskConstraintType.AsSoonAsPossible:
                case ProjectTaskConstraintType.AsLateAsPossible:
                    {
                        // With no date, ASAP and ALAP only keep the task inside the project. From
                        // start, the early start is raised to the earlier of the project start and
                        // the late start. From finish, when no deadline exists, the late finish is
                        // lowered to the later of the project finish and the early finish.
                        if (this._project.IsScheduledFromStart)
                        {
                            this.UpdateEarlyStartMax(task, token, ProjectUtilities.Min(projectStart, task.GetLocal(ProjectTaskDateProperty.LateStart, token)).Value, conflictResolutionMode);
                        }
                        else
                        {
                            var deadline = task.Deadline;
                            if (deadline == null)
                            {
                                this.UpdateLateFinishMin(task, token, ProjectUtilities.Max(projectFinish, task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token)).Value, conflictResolutionMode);
                            }
                        }
                        break;
                    }
                case ProjectTaskConstraintType.MustStartOn:
                    {
                        if (constraintDate != null)
                        {
                            // Must-start-on pins the start and derives the late finish from the
                            // date plus the duration. The early update runs first when scheduling
                            // from finish and last when scheduling from start, so the scheduling
                            // side's value is written last and its crossover correction wins.
                            if (!this._project.IsScheduledFromStart)
                            {
                                this.UpdateEarlyStart(task, token, constraintDate.Value, conflictResolutionMode, true);
                            }

                            this.UpdateLateStart(task, token, constraintDate.Value, conflictResolutionMode, true);

                            var finishDate = this._project.DateCalculator.Add(constraintDate.Value, task.ScheduledDuration, task, true, true).Value;

                            this.UpdateLateFinish(task, token, finishDate, conflictResolutionMode, true);

                            if (this._project.IsScheduledFromStart)
                            {
                                this.UpdateEarlyStart(task, token, constraintDate.Value, conflictResolutionMode, true);
                            }
                        }
                        break;
                    }
                case ProjectTaskConstraintType.MustFinishOn:
                    {
                        if (constraintDate != null)
                        {
                            // Must-finish-on mirrors must-start-on: the finish is pinned, and the
                            // late start is the date minus the duration in working time.
                            if (!this._project.IsScheduledFromStart)
                            {
                                this.UpdateEarlyFinish(task, token, constraintDate.Value, conflictResolutionMode, true);
                            }

                            this.UpdateLateFinish(task, token, constraintDate.Value, conflictResolutionMode, true);

                            var startDate = this._project.DateCalculator.Subtract(constraintDate.Value, task.ScheduledDuration, task, true, true).Value;

                            this.UpdateLateStart(task, token, startDate, conflictResolutionMode, true);

                            if (this._project.IsScheduledFromStart)
                            {
                                this.UpdateEarlyFinish(task, token, constraintDate.Value, conflictResolutionMode, true);
                            }
                        }
                        break;
                    }
                case ProjectTaskConstraintType.StartNoLaterThan:
                    {
                        if (constraintDate != null)
                        {
                            // Subtracting a zero duration changes no span; it only lets the
                            // calculator place the date according to its rules for the task's
                            // duration format before it becomes the latest allowed start.
                            var latestForStart = this._project.DateCalculator.Subtract(constraintDate,
                                                                                       new ProjectDuration(TimeSpan.Zero, task.DurationFormat, false),
                                                                                       (IProjectTask)task, true, true).Value;

                            this.UpdateLateStartMin(task, token, latestForStart, conflictResolutionMode, true);
                        }
                        break;
                    }
                case ProjectTaskConstraintType.StartNoEarlierThan:
                    {
                        if (constraintDate != null)
                        {
                            // The start-no-earlier-than date is placed by adding a zero duration,
                            // then only raises the early start if it is later than the current
                            // one.
                            var earliestForStart = this._project.DateCalculator.Add(constraintDate,
                                                                                    new ProjectDuration(TimeSpan.Zero, task.DurationFormat, false),
                                                                                    task, false, true).Value;

                            this.UpdateEarlyStartMax(task, token, earliestForStart, conflictResolutionMode, true);
                        }
                        break;
                    }
                case ProjectTaskConstraintType.FinishNoLaterThan:
                    {
                        if (constraintDate != null)
                        {
                            // The finish limit first lowers the late finish. The latest start is
                            // then that finish minus the scheduled duration; for example, a limit
                            // at day 10 with a 3-day duration gives day 7 in working time.
                            var latestAdjustedForDeadline = this._project.DateCalculator.Subtract(constraintDate,
                                                                                                  new ProjectDuration(TimeSpan.Zero, task.DurationFormat, false),
                                                                                                  (IProjectTask)task, false, false).Value;
                            this.UpdateLateFinishMin(task, token, latestAdjustedForDeadline, conflictResolutionMode);

                            var latestForStart = this._project.DateCalculator.Subtract(latestAdjustedForDeadline,
                                                                                       task.ScheduledDuration,
                                                                                       (IProjectTask)task, true, true).Value;
                            this.UpdateLateStartMin(task, token, latestForStart, conflictResolutionMode, true);
                        }
                        break;
                    }
                case ProjectTaskConstraintType.FinishNoEarlierThan:
                    {
                        if (constraintDate != null)
                        {
                            // Finish-no-earlier-than only raises the early finish;
                            // UpdateEarlyFinish then derives the early start from it.
                            var earliestForFinish = this._project.DateCalculator.Add(constraintDate,
                                                                                     new ProjectDuration(TimeSpan.Zero, task.DurationFormat, false),
                                                                                     task, true, true).Value;

                            this.UpdateEarlyFinishMax(task, token, earliestForFinish, conflictResolutionMode, true);
                        }
                        break;
                    }
            }
        }
        #endregion //EnforceConstraints	
    
		#region EnforceDependencies

		/// <summary>
		/// Chooses which side of each link the task plays. Scheduled from start, the forward pass
		/// treats the task as a successor and raises its early values, while the backward pass
		/// treats it as a predecessor and lowers its late values. Scheduled from finish the roles
		/// swap. Links of the task's ancestors are included, and the callback never stops the
		/// iteration.
		/// </summary>
		private void EnforceDependencies(ProjectTask task, TimeZoneToken token, bool isForwardPass)
        {
            var isSuccessor = this._project.IsScheduledFromStart == isForwardPass;

            task.IterateCurrentAndAncestorDependencies(isSuccessor, (dependency) =>
            {
                if (isSuccessor)
                {
                    this.EnforceDependencyOnSuccessor(task, token, dependency, isForwardPass);
                }
                else
                {
                    this.EnforceDependencyOnPredecessor(task, token, dependency, isForwardPass);
                }

                return true;
            });
        }

        /// <summary>
        /// Lowers the predecessor's late start or finish so that it keeps the link to the
        /// successor, with the lag, intact. Inactive or finished successors put no limit on it.
        /// </summary>
        private void EnforceDependencyOnPredecessor(ProjectTask predecessor, TimeZoneToken token, ProjectTaskDependency dependency, bool isForwardPass)
        {
            var successor = dependency.To;
            if (!successor.IsActiveResolved ||
                successor.ActualFinish != null)
            {
                return;
            }

            DateTime? successorStart;
            DateTime? successorFinish;

            // A started successor is measured from its late finish back by its remaining duration,
            // not its full duration, because its start is already fixed by actuals.
            if (successor.ActualStart != null)
            {
                successorFinish = successor.GetLocal(ProjectTaskDateProperty.LateFinish, token).Value;
                successorStart = this._project.DateCalculator.Subtract(successorFinish, successor.RemainingDuration, successor, true, false).Value;
            }
            else
            {
                ProjectDuration successorManualDuration;
                // In the forward pass a manual successor with resolved manual values is measured
                // from those values; otherwise its late range is read.
                if (!isForwardPass ||
                    !successor.IsManual ||
                    !this.GetResolvedManualValues(successor, token, out successorManualDuration, out successorStart, out successorFinish))
                {
                    var startProperty = ProjectTaskDateProperty.LateStart;
                    var finishProperty = ProjectTaskDateProperty.LateFinish;
                    var constraint = this.GetConstraint(successor, token);

                    // Scheduled from finish, an ASAP successor ends at its early position, which
                    // is only known after the backward pass. The first run therefore requests a
                    // second one, and the second run reads its scheduled values.
                    if (!this._project.IsScheduledFromStart &&
                        constraint.Item1 == ProjectTaskConstraintType.AsSoonAsPossible)
                    {
                        if (this._isInSecondReschedule)
                        {
                            startProperty = ProjectTaskDateProperty.ScheduledStart;
                            finishProperty = ProjectTaskDateProperty.ScheduledFinish;
                        }
                        else
                        {
                            this._requiresSecondReschedule = true;
                        }
                    }

                    successorStart = successor.GetLocal(startProperty, token);
                    successorFinish = successor.GetLocal(finishProperty, token);

                    // If the successor has no range yet, this link sets no limit in this pass.
                    if (successorStart == null || successorFinish == null)
                    {
                        return;
                    }

                    // If the stored range no longer spans exactly the scheduled duration, the
                    // finish is rebuilt from the start so the link is measured against a
                    // consistent range.
                    if (this._project.DateCalculator.Subtract(successorFinish.Value, successorStart.Value, successor, true, true).Value != successor.ScheduledDuration)
                    {
                        successorFinish = this._project.DateCalculator.Add(successorStart, successor.ScheduledDuration, successor, true, false).Value;
                    }
                }
            }

            var lag = dependency.GetResolvedLag();
            // Forward-pass links may prompt when they cross a range but leave both ranges as they
            // are; backward-pass links adjust silently and also allow crossover.
            var conflictResolutionMode = isForwardPass ? ConflictResolutionMode.PromptAndAllowCrossover :
                                                         ConflictResolutionMode.IgnoreAndAllowCrossover;

            switch (dependency.Link)
            {
                case ProjectTaskLinkType.FinishToStart:
                    {
                        // Update the LF to be the LS of the successor.
                        var newLateFinish = this._project.DateCalculator.Subtract(successorStart.Value, lag, predecessor, false, false).Value;
                        // FS example: a successor starting on day 10 with a 2-day lag gives the
                        // predecessor a late finish no later than day 8, counted in the
                        // predecessor's calendar.
                        this.UpdateLateFinishMin(predecessor, token, newLateFinish, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.StartToStart:
                    {
                        // Update the LS to be the LS of the successor.
                        var newLateStart = this._project.DateCalculator.Subtract(successorStart.Value, lag, predecessor, true, false).Value;

                        // SS, FF and SF follow the same pattern, pairing the predecessor's start
                        // or finish with the successor's start or finish as the link name says,
                        // and each only ever moves the value earlier.
                        this.UpdateLateStartMin(predecessor, token, newLateStart, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.FinishToFinish:
                    {
                        // Update the LF to be the LF of the successor.
                        var newLateFinish = this._project.DateCalculator.Subtract(successorFinish.Value, lag, predecessor, false, false).Value;
                        this.UpdateLateFinishMin(predecessor, token, newLateFinish, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.StartToFinish:
                    {
                        // Update the LS to be the LF of the successor.
                        var newLateStart = this._project.DateCalculator.Subtract(successorFinish.Value, lag, predecessor, true, false).Value;
                        this.UpdateLateStartMin(predecessor, token, newLateStart, conflictResolutionMode);
                        break;
                    }
            }
        }

        /// <summary>
        /// Raises the successor's early start or finish so that it follows its predecessor by the
        /// link and lag. An inactive predecessor adds no limit; a finished one still does, through
        /// its early values pinned to actuals.
        /// </summary>
        private void EnforceDependencyOnSuccessor(ProjectTask successor, TimeZoneToken token, ProjectTaskDependency dependency, bool isForwardPass)
        {
            var predecessor = dependency.From;
            if (!predecessor.IsActiveResolved)
            {
                return;
            }

            DateTime? predecessorStart;
            DateTime? predecessorFinish;

            ProjectDuration predecessorManualDuration;
            // In the forward pass a manual predecessor with resolved manual values is measured
            // from those values; otherwise its early range is read.
            if (!isForwardPass ||
                !predecessor.IsManual ||
                !this.GetResolvedManualValues(predecessor, token, out predecessorManualDuration, out predecessorStart, out predecessorFinish))
            {
                var startProperty = ProjectTaskDateProperty.EarlyStart;
                var finishProperty = ProjectTaskDateProperty.EarlyFinish;
                var constraint = this.GetConstraint(predecessor, token);

                // Scheduled from start, an ALAP predecessor sits at its late position, which is
                // only known after the backward pass. The first run therefore requests a second
                // one, and the second run reads its scheduled values.
                if (this._project.IsScheduledFromStart &&
                    constraint.Item1 == ProjectTaskConstraintType.AsLateAsPossible)
                {
                    if (this._isInSecondReschedule)
                    {
                        startProperty = ProjectTaskDateProperty.ScheduledStart;
                        finishProperty = ProjectTaskDateProperty.ScheduledFinish;
                    }
                    else
                    {
                        this._requiresSecondReschedule = true;
                    }
                }

                predecessorStart = predecessor.GetLocal(startProperty, token);
                predecessorFinish = predecessor.GetLocal(finishProperty, token);
            }

            var lag = dependency.GetResolvedLag();
            var conflictResolutionMode = isForwardPass ? ConflictResolutionMode.PromptAndAllowCrossover :
                                                         ConflictResolutionMode.IgnoreAndAllowCrossover;

            switch (dependency.Link)
            {
                case ProjectTaskLinkType.FinishToStart:
                    {
                        // Update the ES to be the EF of the predecessor
                        var newEarlyStart = this._project.DateCalculator.Add(predecessorFinish, lag, successor, false, false).Value;
                        // FS example: a predecessor finishing at the end of day 5 with a 1-day lag
                        // makes the successor start no earlier than day 7's start in working time.
                        // The value is only raised, never lowered.
                        this.UpdateEarlyStartMax(successor, token, newEarlyStart, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.StartToStart:
                    {
                        // Update the ES to be the ES of the predecessor
                        var newEarlyStart = this._project.DateCalculator.Add(predecessorStart, lag, successor, false, false).Value;
                        this.UpdateEarlyStartMax(successor, token, newEarlyStart, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.FinishToFinish:
                    {
                        // Update the EF to be the EF of the predecessor
                        var newEarlyFinish = this._project.DateCalculator.Add(predecessorFinish, lag, successor, true, false).Value;
                        // FF and SF links move the successor's early finish instead;
                        // UpdateEarlyFinish then derives the early start by subtracting its
                        // scheduled duration.
                        this.UpdateEarlyFinishMax(successor, token, newEarlyFinish, conflictResolutionMode);
                        break;
                    }
                case ProjectTaskLinkType.StartToFinish:
                    {
                        // Update the EF to be the ES of the predecessor
                        var newEarlyFinish = this._project.DateCalculator.Add(predecessorStart, lag, successor, true, false).Value;
                        this.UpdateEarlyFinishMax(successor, token, newEarlyFinish, conflictResolutionMode);
                        break;
                    }
            }
        }
		#endregion //EnforceDependencies	
    
		#region FinalizeTask

		/// <summary>
        /// This method sets the finalized early/late start/finish
        /// and calculates the cost/total slack/free slack
        /// </summary>
        private void FinalizeTask(ProjectTask task)
        {
            // The token must be the same calculation token the passes used, since all Get/SetLocal
            // values here are read in that time zone.
            var token = this._project.CalculationTimeZoneToken;

            DateTime? earlyStart = null;
            DateTime? earlyFinish = null;
            DateTime? lateStart = null;
            DateTime? lateFinish = null;
            DateTime? calculatedStart = null;
            DateTime? calculatedFinish = null;

            // Manual tasks first copy their resolved manual values into the calculated and
            // early/late properties; the locals it fills take priority over the stored values read
            // below.
            if (task.IsManual)
            {
                this.UpdateManualValues(task, token, ref earlyStart, ref earlyFinish, ref lateStart, ref lateFinish,
                                        ref calculatedStart, ref calculatedFinish);
            }

            // If the status date is wrong for the percent completed, try to set it again.
            if (task.ActualStart == null && task.PercentComplete != 0 || task.ActualFinish == null && task.PercentComplete == 100)
            {
                // This handles a percent complete that disagrees with the actual dates: work done
                // but no actual start, or 100% but no actual finish. Clearing and re-assigning the
                // value makes the setter see a change, and ShouldCalculateAgain asks the caller
                // for another pass.
                var percentComplete = task.PercentComplete;
                task.PercentComplete = 0;
                task.PercentComplete = percentComplete;
                this._shouldCalculateAgain = true;
            }

            var zeroDuration = new ProjectDuration(TimeSpan.Zero, task.DurationFormat, task.IsEstimated);
            // Finished tasks have no slack and are never critical.
            if (task.ActualFinish != null)
            {
                task.StartSlack = zeroDuration;
                task.FinishSlack = zeroDuration;
                task.TotalSlack = zeroDuration;
                task.FreeSlack = zeroDuration;
                task.IsCritical = false;
            }
            else
            {
                if (earlyStart == null)
                {
                    earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token).Value;
                }

                if (earlyFinish == null)
                {
                    earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token).Value;
                }

                if (lateStart == null)
                {
                    lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token).Value;
                }

                if (lateFinish == null)
                {
                    lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token).Value;
                }

                if (calculatedStart == null)
                {
                    calculatedStart = task.GetLocal(ProjectTaskDateProperty.CalculatedStart, token).Value;
                }

                if (calculatedFinish == null)
                {
                    calculatedFinish = task.GetLocal(ProjectTaskDateProperty.CalculatedFinish, token).Value;
                }

                // Start slack is the late start minus the calculated start (early start when
                // scheduling from finish). Finish slack is the late finish minus the calculated
                // finish (early finish from finish). For example, a late finish on Friday and a
                // calculated finish on Wednesday give two working days of finish slack.
                var startSlack = this._project.DateCalculator.Subtract(lateStart, this._project.IsScheduledFromStart ? calculatedStart : earlyStart, task, true, false).Value;
                var finishSlack = this._project.DateCalculator.Subtract(lateFinish, this._project.IsScheduledFromStart ? calculatedFinish : earlyFinish, task, false, true).Value;
                // Free slack begins as the room to the task's own late finish and is then reduced
                // below by constraints and successor links.
                var freeSlack = this._project.DateCalculator.Subtract(lateFinish, calculatedFinish, task, false, true).Value;

                // Unstarted tasks cannot use more finish slack than start slack. Started tasks
                // instead get their slack limited by the must-finish-on and finish-no-later-than
                // dates of the task and its ancestors, measured from the calculated finish.
                if (task.ActualStart == null)
                {
                    finishSlack = ProjectUtilities.Min(finishSlack, startSlack);
                    freeSlack = ProjectUtilities.Min(freeSlack, this._project.DateCalculator.Subtract(lateStart, calculatedStart, task, true, false).Value);
                }
                else
                {
                    this.IterateCurrentAndAncestorConstraints(task, token, (taskWithConstraint, constraintType, constraintDate) =>
                    {
                        if (constraintDate == null)
                        {
                            return;
                        }

                        if (constraintType == ProjectTaskConstraintType.MustFinishOn || constraintType == ProjectTaskConstraintType.FinishNoLaterThan)
                        {
                            var constraintSlack = this._project.DateCalculator.Subtract(constraintDate.Value, calculatedFinish, task, false, true).Value;
                            finishSlack = ProjectUtilities.Min(finishSlack, constraintSlack);
                            freeSlack = ProjectUtilities.Min(freeSlack, constraintSlack);
                        }
                    });
                }

                // Free slack is the slack based only on successor tasks.
                task.IterateCurrentAndAncestorDependencies(false, (dependency) =>
                {
                    // Only links to active, unfinished successors reduce free slack.
                    var successor = dependency.To;
                    if (!successor.IsActiveResolved || successor.ActualFinish != null)
                    {
                        return true;
                    }

                    var lag = dependency.GetResolvedLag();
                    bool isSuccessorMeasure;
                    DateTime successorValue;

                    switch (dependency.Link)
                    {
                        case ProjectTaskLinkType.FinishToStart:
                        case ProjectTaskLinkType.StartToStart:
                            // The successor side of the gap is its calculated start for FS/SS
                            // links and its calculated finish for FF/SF links. Unknown link types
                            // leave free slack unchanged.
                            successorValue = successor.GetLocal(ProjectTaskDateProperty.CalculatedStart, token).Value;
                            isSuccessorMeasure = false;
                            break;
                        case ProjectTaskLinkType.FinishToFinish:
                        case ProjectTaskLinkType.StartToFinish:
                            successorValue = successor.GetLocal(ProjectTaskDateProperty.CalculatedFinish, token).Value;
                            isSuccessorMeasure = true;
                            break;
                        default:
                            return true;
                    }

                    DateTime adjustedStartForLag;
                    bool isTaskMeasureStart;

                    switch (dependency.Link)
                    {
                        case ProjectTaskLinkType.StartToFinish:
                        case ProjectTaskLinkType.StartToStart:
                            {
                                var taskStart = task.GetLocal(ProjectTaskDateProperty.CalculatedStart, token).Value;
                                // The task side is its calculated start (SS, SF) or finish (FF,
                                // FS) plus the lag. The gap to the successor's value caps free
                                // slack. For example, an FS task ending on day 5 with a 1-day lag
                                // and a successor starting on day 9 leaves at most the working
                                // time between day 6 and day 9.
                                adjustedStartForLag = this._project.DateCalculator.Add(taskStart, lag, task, isSuccessorMeasure, false).Value;
                                isTaskMeasureStart = true;
                                break;
                            }
                        case ProjectTaskLinkType.FinishToFinish:
                        case ProjectTaskLinkType.FinishToStart:
                            {
                                var taskFinish = task.GetLocal(ProjectTaskDateProperty.CalculatedFinish, token).Value;
                                adjustedStartForLag = this._project.DateCalculator.Add(taskFinish, lag, task, isSuccessorMeasure, false).Value;
                                isTaskMeasureStart = false;
                                break;
                            }
                        default:
                            return true;
                    }

                    freeSlack = ProjectUtilities.Min(freeSlack, this._project.DateCalculator.Subtract(successorValue, adjustedStartForLag, task, isTaskMeasureStart, isSuccessorMeasure).Value);

                    return true;
                });

                task.StartSlack = startSlack;
                task.FinishSlack = finishSlack;
                // Total slack equals finish slack. Free slack is not stored below zero, while
                // finish slack may be negative, and negative finish slack counts as critical for
                // an active task.
                task.TotalSlack = finishSlack;
                task.FreeSlack = ProjectUtilities.Max(zeroDuration, freeSlack);
                task.IsCritical = task.IsActive && finishSlack.Duration <= this._criticalSlackLimitDuration;
            }

            // Only active automatic leaf tasks are checked against the project bound on the
            // scheduling side. Every other task has the out-of-bounds flag cleared.
            if (!task.IsProjectRoot && !task.IsSummary && !task.IsManual && task.IsActive)
            {
                var usedMovedOutsideOfProjectBounds = false;
                ProjectTaskWarningType projectBounds;

                if (this._project.IsScheduledFromStart)
                {
                    var resolvedProjectStart = this.GetResolvedProjectStart(task, token).Value;
                    projectBounds = ProjectTaskWarningType.TaskMovedBeforeProjectStart;

                    if (task.GetLocal(ProjectTaskDateProperty.Start, token).Value < resolvedProjectStart)
                    {
                        usedMovedOutsideOfProjectBounds = true;
                    }
                }
                else
                {
                    var resolvedProjectFinish = this.GetResolvedProjectFinish(task, token).Value;
                    projectBounds = ProjectTaskWarningType.TaskMovedAfterProjectFinish;

                    if (resolvedProjectFinish < task.GetLocal(ProjectTaskDateProperty.Finish, token).Value)
                    {
                        usedMovedOutsideOfProjectBounds = true;
                    }
                }

                // The warning fires only when the task newly moved outside the bounds. If the
                // handler declines, the run and the transaction are cancelled, and the flag keeps
                // its old value.
                if (usedMovedOutsideOfProjectBounds && !task.IsAutoLeafOutsideProjectBounds && !this._project.FireTaskWarningEvent(task, projectBounds))
                {
                    this._isCanceled = true;
                    this._shouldCancelTransaction = true;
                    return;
                }

                task.IsAutoLeafOutsideProjectBounds = usedMovedOutsideOfProjectBounds;
            }
            else
            {
                task.IsAutoLeafOutsideProjectBounds = false;
            }

            // This is recorded for the next scheduling, whose forward pass moves it into
            // _tasksPreviouslyInConflict so the same conflict is not prompted for again.
            task.HadSchedulingConflictOnPreviousScheduling = this._tasksCurrentlyInConflict.Contains(task);
        }
		#endregion //FinalizeTask	
    
		#region GetAncestorManualSummaryValues

		/// <summary>
		/// Walks up from the parent, stopping before the project root, and skips ancestors whose
		/// constraints are being ignored. The first ancestor using the default constraint type with
		/// a date ends the walk with null and sets isWithinDefaultTaskConstraintType. The first
		/// manual ancestor with resolved values supplies the springs. With getRootSummaryValues, a
		/// higher manual ancestor's values take precedence. Returns null when none is found.
		/// </summary>
		private ResolvedManualValues? GetAncestorManualSummaryValues(ProjectTask task, TimeZoneToken token, HashSet<ProjectTask> tasksToIgnoreConstraints, bool getRootSummaryValues, out bool isWithinDefaultTaskConstraintType)
        {
            isWithinDefaultTaskConstraintType = false;
            var isCur = task.Parent;
            while (isCur != null && !isCur.IsProjectRoot)
            {
                var constraint = this.GetConstraint(isCur, token);

                if (tasksToIgnoreConstraints != null && tasksToIgnoreConstraints.Contains(isCur))
                {
                    isCur = isCur.Parent;
                    continue;
                }

                if (constraint.Item1 == this._project.DefaultTaskConstraintTypeWithDate)
                {
                    isWithinDefaultTaskConstraintType = true;
                    return null;
                }

                if (isCur.IsManual)
                {
                    ProjectDuration summaryDuration;
                    DateTime? summaryStart, summaryFinish;

                    if (getRootSummaryValues)
                    {
                        // Keep going up the chain to get the highest-level manual summary values.
                        var higherLevelManualValues = this.GetAncestorManualSummaryValues(isCur, token, tasksToIgnoreConstraints, getRootSummaryValues, out isWithinDefaultTaskConstraintType);
                        // The recursive call writes the same out flag. If it found nothing and hit
                        // no default constraint, this ancestor's own values are tried and the walk
                        // goes on.
                        if (higherLevelManualValues != null || isWithinDefaultTaskConstraintType)
                        {
                            return higherLevelManualValues;
                        }
                    }

                    if (this.GetResolvedManualValues(isCur, token, out summaryDuration, out summaryStart, out summaryFinish))
                    {
                        return new ResolvedManualValues(summaryDuration, summaryStart, summaryFinish);
                    }
                }

                isCur = isCur.Parent;
            }
            return null;
        }
		#endregion //GetAncestorManualSummaryValues	
    
		#region GetConstraint

		/// <summary>
		/// Memoised per task for the life of the instance, so ShouldCalculateForRespectLinks must
		/// be set before the first call that reaches here. When it is set, manual tasks are treated
		/// as having the project's default constraint type with no date.
		/// </summary>
		private Tuple<ProjectTaskConstraintType, DateTime?> GetConstraint(ProjectTask task, TimeZoneToken token)
        {
            Tuple<ProjectTaskConstraintType, DateTime?> result;
            if (!this._constraintsByTask.TryGetValue(task, out result))
            {
                if (this.ShouldCalculateForRespectLinks && task.IsManual)
                {
                    result = new Tuple<ProjectTaskConstraintType, DateTime?>(this._project.DefaultTaskConstraintType, null);
                }
                else
                {
                    result = new Tuple<ProjectTaskConstraintType, DateTime?>(task.ConstraintType, task.GetLocal(ProjectTaskDateProperty.ConstraintDate, token));
                }

                this._constraintsByTask.Add(task, result);
            }

            return result;
        }
		#endregion //GetConstraint	
    
		#region GetLowestSummaryTask

		/// <summary>
		/// Returns the more deeply nested of two constraint owners. A non-summary argument yields
		/// the other one. If both are summaries and the first is an ancestor of the second, the
		/// second is returned; otherwise the first is.
		/// </summary>
		private static ProjectTask GetLowestSummaryTask(ProjectTask task1, ProjectTask task2)
        {
            if (!task1.IsSummary)
            {
                return task2;
            }

            if (!task2.IsSummary)
            {
                return task1;
            }

            return task1.IsAncestorOf(task2) ? task2 : task1;
        }
        #endregion //GetLowestSummaryTask	
        
		#region GetResolvedManualValues

		/// <summary>
		/// Resolves a manual task's duration, start and finish, and returns true when a start could
		/// be determined. The duration is the manual duration if it has a value, else the project
		/// default for the task's format. Cached results, including a null start, are reused for
		/// the rest of the instance's life.
		/// </summary>
		private bool GetResolvedManualValues(ProjectTask task, TimeZoneToken token, out ProjectDuration durationResolved, out DateTime? startValue, out DateTime? finishValue)
        {
            var cachedKey = new TaskTimeZonePair(task, token);
            ResolvedManualValues results;

            if (!this._cachedResolvedManualValues.TryGetValue(cachedKey, out results))
            {
                var canBeCached = true;

                // Get the duration.
                var durationInFormat = task.ManualDuration;
                if (durationInFormat.Type == ManualValueType.Value)
                {
                    durationResolved = durationInFormat.Value.Value;
                }
                else
                {
                    durationResolved = this._project.CreateDefaultDuration(task.DurationFormat, task.IsEstimated);
                }

                // Set the default values for the start and the finish.
                startValue = null;
                finishValue = null;

                // Get the springs.
                if (task.ManualStartType == ManualValueType.Value)
                {
                    // Both manual dates set: both are used as they stand. Only the start set: the
                    // finish is start plus duration. Only the finish set: the start is finish
                    // minus duration, in working time.
                    startValue = task.GetLocal(ProjectTaskDateProperty.Start, token).Value;

                    if (task.ManualFinishType == ManualValueType.Value)
                    {
                        finishValue = task.GetLocal(ProjectTaskDateProperty.Finish, token).Value;
                    }
                    else
                    {
                        finishValue = this._project.DateCalculator.Add(startValue, durationResolved, task, true, false).Value;
                    }
                }
                else if (task.ManualFinishType == ManualValueType.Value)
                {
                    finishValue = task.GetLocal(ProjectTaskDateProperty.Finish, token).Value;
                    startValue = this._project.DateCalculator.Subtract(finishValue, durationResolved, task, true, false).Value;
                }
                else if (task.IsSummary)
                {
                    // A manual spring requires both a start and a finish date, so in the case where
                    // there are no manual springs but it is a summary task, we need to use the dates
                    // that are returned from the LF and ES calculations
                    canBeCached = false;
                    // For a manual summary with neither date, the springs come from the scheduled
                    // date on the scheduling side plus or minus the duration. A manual non-summary
                    // task with neither date keeps null, so the method returns false.
                    if (this._project.IsScheduledFromStart)
                    {
                        startValue = task.GetLocal(ProjectTaskDateProperty.ScheduledStart, token).Value;
                        finishValue = this._project.DateCalculator.Add(startValue, durationResolved, task, true, false).Value;
                    }
                    else
                    {
                        finishValue = task.GetLocal(ProjectTaskDateProperty.ScheduledFinish, token).Value;
                        startValue = this._project.DateCalculator.Subtract(finishValue, durationResolved, task, true, false).Value;
                    }
                }

                results = new ResolvedManualValues(durationResolved, startValue, finishValue);

                if (canBeCached)
                {
                    this._cachedResolvedManualValues[cachedKey] = results;
                }
            }

            durationResolved = results.Duration;
            startValue = results.Start;
            finishValue = results.Finish;
            // The result depends only on the start; a finish without a start still returns false.
            return startValue != null;
        }
        #endregion //GetResolvedManualValues	
    
		#region GetResolvedProjectFinish

		/// <summary>
		/// Returns the project finish as the bound for this task, or null if the project has none.
		/// Manual tasks, elapsed durations and a finish already in working time take it as is.
		/// Otherwise it is pulled back to working time by subtracting a zero duration, but not
		/// earlier than the task's own early finish.
		/// </summary>
		private DateTime? GetResolvedProjectFinish(ProjectTask task, TimeZoneToken token)
        {
            var projectFinish = this._project.GetLocal(ProjectDateProperty.Finish, token);
            if (projectFinish == null)
            {
                return null;
            }

            if (task.IsManual ||
                ProjectUtilities.IsElapsed(task.ScheduledDuration.Format) ||
                this._project.DateCalculator.IsWorkingTime(projectFinish.Value))
            {
                return projectFinish;
            }

            var usingWorkingTime = this._project.DateCalculator.Subtract(projectFinish, new ProjectDuration(TimeSpan.Zero, ProjectDurationFormat.Days, false), task, false, false);
            var early = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);

            return ProjectUtilities.Max(usingWorkingTime, early);
        }
		#endregion //GetResolvedProjectFinish	
    
		#region GetResolvedProjectStart

		/// <summary>
		/// Mirror of GetResolvedProjectFinish: a project start outside working time is moved
		/// forward to working time by adding a zero duration, but not later than the task's late
		/// start. A null project start returns null.
		/// </summary>
		private DateTime? GetResolvedProjectStart(ProjectTask task, TimeZoneToken token)
        {
            var projectStart = this._project.GetLocal(ProjectDateProperty.Start, token);
            if (projectStart == null)
            {
                return null;
            }

            if (task.IsManual ||
                ProjectUtilities.IsElapsed(task.ScheduledDuration.Format) ||
                this._project.DateCalculator.IsWorkingTime(projectStart.Value))
            {
                return projectStart;
            }

            var usingWorkingTime = this._project.DateCalculator.Add(projectStart, new ProjectDuration(TimeSpan.Zero, ProjectDurationFormat.Days, false), task, false, false);
            var late = task.GetLocal(ProjectTaskDateProperty.LateStart, token);

            return ProjectUtilities.Min(usingWorkingTime, late);
        }
		#endregion //GetResolvedProjectStart	

		#region GetScheduledValues

        /// <summary>
        /// Gets the start and finish values for scheduling this task.
        /// </summary>
        /// <param name="task">The task to schedule.</param>
        /// <param name="token">The time zone token.</param>
        /// <param name="earlyValues">Whether to use the early values.</param>
        /// <param name="scheduledStart">[Output] The date at which this task should be scheduled to start.</param>
        /// <param name="scheduledFinish">[Output] The date at which this task should be scheduled to finish.</param>
        /// <param name="calculatedStart">[Output] The actual start date to use for calculations.</param>
        /// <param name="calculatedFinish">[Output] The actual finish date to use for calculations.</param>
        private void GetScheduledValues(ProjectTask task, TimeZoneToken token, bool earlyValues, out DateTime scheduledStart, out DateTime scheduledFinish, out DateTime calculatedStart, out DateTime calculatedFinish)
        {
            // Computes the raw (calculated) range first. Only if its start needs moving into
            // working time is the range computed again with that move applied; otherwise the
            // scheduled range equals the calculated one. For example, a manual task starting on a
            // Saturday keeps Saturday as calculated start and gets the next working time as
            // scheduled start.
            this.GetScheduledValues(task, token, earlyValues, false, out calculatedStart, out calculatedFinish);

            if (this.DoesNeedToResolveToWorkingTime(task, calculatedStart))
            {
                this.GetScheduledValues(task, token, earlyValues, true, out scheduledStart, out scheduledFinish);
                return;
            }

            scheduledStart = calculatedStart;
            scheduledFinish = calculatedFinish;
        }
        private void GetScheduledValues(ProjectTask task, TimeZoneToken token, bool earlyValues, bool resolveToWorkingTime, out DateTime scheduledStart, out DateTime scheduledFinish)
        {
            // The start is EarlyStart or LateStart; the move into working time adds a zero-day
            // duration in the task's calendar.
            scheduledStart = task.GetLocal(earlyValues ? ProjectTaskDateProperty.EarlyStart : ProjectTaskDateProperty.LateStart, token).Value;

            var performedCalc = false;
            if (resolveToWorkingTime && this.DoesNeedToResolveToWorkingTime(task, scheduledStart))
            {
                scheduledStart = this._project.DateCalculator.Add(scheduledStart, new ProjectDuration(TimeSpan.Zero, ProjectDurationFormat.Days, false), task, false, true).Value;
                performedCalc = true;
            }

            if (earlyValues)
            {
                // A finished manual summary derives its early finish from the start and scheduled
                // duration rather than reading the stored early finish.
                if (task.IsSummary && task.IsManual && task.ActualFinish != null)
                {
                    scheduledFinish = this._project.DateCalculator.Add(scheduledStart, task.ScheduledDuration, task, true, false).Value;
                }
                else
                {
                    scheduledFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token).Value;
                }
            }
            else
            {
                var timeConstraint = this.GetConstraint(task, token);

                // An unstarted must-finish-on task keeps its late finish untouched so the fixed
                // finish date survives. Every other late range is checked below against the
                // scheduled duration.
                if (task.ActualStart == null && timeConstraint.Item1 == ProjectTaskConstraintType.MustFinishOn)
                {
                    scheduledFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token).Value;
                }
                else
                {
                    scheduledFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token).Value;
                    performedCalc = true;
                }
            }

            if (performedCalc)
            {
                // When the start moved or the late range was read, a span that no longer equals
                // the scheduled duration is rebuilt from the start. For example, a start moved
                // from Saturday to Monday with a 2-day duration gets a finish two working days
                // after Monday.
                if (this._project.DateCalculator.Subtract(scheduledFinish, scheduledStart, task, true, true).Value != task.ScheduledDuration)
                {
                    scheduledFinish = this._project.DateCalculator.Add(scheduledStart, task.ScheduledDuration, task, true, false).Value;
                }
            }
        }
        #endregion //GetScheduledValues	

		#region InitializeTaskRange

		/// <summary>
        /// This method performs the calculations for the early start/early 
        /// finish and late start/late finish fields. A lot of the logic depends
        /// on task-type OR whether we have a manual-summary with manual values.
        /// </summary>
        private void InitializeTaskRange(ProjectTask task, TimeZoneToken token, HashSet<ProjectTask> tasksToIgnoreConstraints)
        {
            // Springs are the start and finish bounds taken from the nearest qualifying manual
            // summary ancestor, or from the project bound when there is none.
            DateTime? springStart = null;
            DateTime? springFinish = null;

            bool isWithinDefaultTaskConstraintType;
            var manualSummaryValues = this.GetAncestorManualSummaryValues(task, token, tasksToIgnoreConstraints, true, out isWithinDefaultTaskConstraintType);
            // Under an ancestor with the default constraint type with a date, nothing is
            // initialised here; the task keeps whatever the constraint pass set.
            if (isWithinDefaultTaskConstraintType)
            {
                // If we're within a task with the DefaultTaskConstraintType, we want to base everything off 
                // the task's start and end dates instead of using the project start date and moving stuff based on that.
                return;
            }
            if (manualSummaryValues != null)
            {
                springStart = manualSummaryValues.Value.Start;
                springFinish = manualSummaryValues.Value.Finish;
            }

            // If at least one of the springs were null there wasn't a parent with manual springs,
            // so we need to fall back on the project bounds.
            if (springStart == null || springFinish == null)
            {
                // Only the bound on the scheduling side is filled from the project. A partial
                // spring from a manual summary keeps its other side, and a missing one stays null.
                if (this._project.IsScheduledFromStart)
                {
                    springStart = this.GetResolvedProjectStart(task, token).Value;
                }
                else
                {
                    springFinish = this.GetResolvedProjectFinish(task, token).Value;
                }
            }

            Tuple<ProjectTaskConstraintType, DateTime?> timeConstraint;
            // With ShouldCalculateForRespectLinks, a manual task is placed at its own resolved
            // dates. If it has none, it is placed at the spring with its resolved duration, and
            // only the scheduling-side edge is written, with silent conflict adjustment.
            if (this.ShouldCalculateForRespectLinks && task.IsManual)
            {
                ProjectDuration resolvedDuration;
                DateTime? resolvedStart;
                DateTime? resolvedFinish;

                if (!this.GetResolvedManualValues(task, token, out resolvedDuration, out resolvedStart, out resolvedFinish))
                {
                    if (this._project.IsScheduledFromStart)
                    {
                        resolvedStart = springStart;
                        resolvedFinish = this._project.DateCalculator.Add(resolvedStart, resolvedDuration, task, true, false);
                    }
                    else
                    {
                        resolvedFinish = springFinish;
                        resolvedStart = this._project.DateCalculator.Subtract(resolvedFinish, resolvedDuration, task, true, false);
                    }
                }

                if (this._project.IsScheduledFromStart)
                {
                    this.UpdateEarlyStart(task, token, resolvedStart.Value, ConflictResolutionMode.Ignore);
                }
                else
                {
                    this.UpdateLateFinish(task, token, resolvedFinish.Value, ConflictResolutionMode.Ignore);
                }
            }
            else
            {
                timeConstraint = this.GetConstraint(task, token);
                if (this._project.IsScheduledFromStart)
                {
                    // Scheduled from start, the constraint type decides how the spring start
                    // bounds the early start. Must-on constraints are left to EnforceConstraints.
                    switch (timeConstraint.Item1)
                    {
                        case ProjectTaskConstraintType.MustStartOn:
                        case ProjectTaskConstraintType.MustFinishOn:
                            {
                                // Do nothing.
                                break;
                            }
                        case ProjectTaskConstraintType.FinishNoEarlierThan:
                        {
                            // The no-earlier-than types are only applied here for automatic tasks
                            // under a manual summary. Elsewhere they come from EnforceConstraints.
                            if (!task.IsManual && manualSummaryValues != null && timeConstraint.Item2 != null)
                            {
                                this.UpdateEarlyFinish(task, token, timeConstraint.Item2.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
						case ProjectTaskConstraintType.StartNoEarlierThan:
                        {
                            // For example, a spring start on Monday and a start-no-earlier-than on
                            // Wednesday set the early start to Wednesday.
                            if (!task.IsManual && manualSummaryValues != null)
                            {
                                this.UpdateEarlyStart(task, token, ProjectUtilities.Max(springStart.Value, timeConstraint.Item2).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
                        case ProjectTaskConstraintType.AsLateAsPossible:
                        {
                            // normal calculations
                            this.UpdateEarlyStartMax(task, token, springStart.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);

                            // ALAP tasks are also bounded at the spring finish when a manual
                            // summary provides one, so the late position stays inside the summary.
                            if (springFinish != null)
                            {
                                this.UpdateLateFinishMin(task, token, springFinish.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
                        case ProjectTaskConstraintType.StartNoLaterThan:
                        {
                            DateTime? orConstraint = null;
                            // With constraint dates always honoured, the earlier of the spring
                            // start and the start-no-later-than date raises the early start. With
                            // the setting off, orConstraint stays null.
                            if (this._settings.AlwaysHonorTaskConstraintDates)
                            {
                                orConstraint = timeConstraint.Item2;
                            }

                            this.UpdateEarlyStartMax(task, token, ProjectUtilities.Min(springStart, orConstraint).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            break;
                        }
                        case ProjectTaskConstraintType.FinishNoLaterThan:
                        {
                            DateTime? orConstraint = null;
                            if (this._settings.AlwaysHonorTaskConstraintDates)
                            {
                                // The finish limit is converted into a start bound by subtracting
                                // the scheduled duration, and the earlier of this and the spring is
                                // used.
                                orConstraint = this._project.DateCalculator.Subtract(timeConstraint.Item2, task.ScheduledDuration, task, true, false);
                            }

                            // The finish-no-later-than date becomes a start bound by subtracting
                            // the scheduled duration. For example, a limit on day 10 with a 4-day
                            // duration gives a start bound of day 7 in working time.
                            this.UpdateEarlyStartMax(task, token, ProjectUtilities.Min(springStart, orConstraint).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            break;
                        }
                        default:
                        {
                            // ASAP and any other type only start no earlier than the spring start.
                            this.UpdateEarlyStartMax(task, token, springStart.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            break;
                        }
                    }
                }
                else
                {
                    // Scheduled from finish, the same choices are mirrored onto the late finish,
                    // with the spring finish as the default bound.
                    switch (timeConstraint.Item1)
                    {
                        case ProjectTaskConstraintType.StartNoLaterThan:
                        {
                            var constraintStart = timeConstraint.Item2;
                            // A start-no-later-than date becomes a finish bound by adding the
                            // duration, and the later of that and the spring finish is used.
                            var constraintFinish = this._project.DateCalculator.Add(constraintStart, task.ScheduledDuration, task, true, false);

                            this.UpdateLateFinish(task, token, ProjectUtilities.Max(springFinish, constraintFinish).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            break;
                        }
                        case ProjectTaskConstraintType.AsSoonAsPossible:
                        {
                            this.UpdateLateFinish(task, token, springFinish.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);

                            if (springStart != null)
                            {
                                this.UpdateEarlyStartMax(task, token, springStart.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
                        case ProjectTaskConstraintType.StartNoEarlierThan:
                        {
                            // Under a manual summary, an automatic task's no-earlier-than date
                            // sets its early values directly, while the late values are set to end
                            // at the spring finish. Elsewhere the constraint only widens the late
                            // finish when dates are always honoured.
                            if (!task.IsManual && manualSummaryValues != null && springFinish != null)
                            {
                                // Set values
                                if (timeConstraint.Item2 != null)
                                {
                                    this.UpdateEarlyStart(task, token, timeConstraint.Item2.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                }

                                // normal calculations
                                var latestFinish = springFinish.Value;
                                var latestStart = this._project.DateCalculator.Subtract(latestFinish, task.ScheduledDuration, task, true, false).Value;
                                this.UpdateLateValues(task, token, latestStart, latestFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            else
                            {
                                DateTime? orConstraint = null;
                                if (this._settings.AlwaysHonorTaskConstraintDates)
                                {
                                    // When constraint dates are honoured, a start limit is
                                    // converted into a finish bound by adding the duration,
                                    // and the later of this and the spring is used.
                                    orConstraint = this._project.DateCalculator.Add(timeConstraint.Item2, task.ScheduledDuration, task, true, false);
                                }

                                this.UpdateLateFinish(task, token, ProjectUtilities.Max(springFinish, orConstraint).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
                        case ProjectTaskConstraintType.FinishNoEarlierThan:
                        {
                            if (!task.IsManual && manualSummaryValues != null && springFinish != null)
                            {
                                // Set values
                                if (timeConstraint.Item2 != null)
                                {
                                    this.UpdateEarlyFinish(task, token, timeConstraint.Item2.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                                }

                                // normal calculations
                                var latestFinish = springFinish.Value;
                                var latestStart = this._project.DateCalculator.Subtract(latestFinish, task.ScheduledDuration, task, true, false).Value;
                                this.UpdateLateValues(task, token, latestStart, latestFinish, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            else
                            {
                                DateTime? orConstraint = null;
                                if (this._settings.AlwaysHonorTaskConstraintDates)
                                {
                                    orConstraint = timeConstraint.Item2;
                                }

                                // For finish-no-earlier-than the constraint date itself is the
                                // finish bound, with no duration conversion.
                                this.UpdateLateFinish(task, token, ProjectUtilities.Max(springFinish, orConstraint).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            }
                            break;
                        }
                        // Must-on and finish-no-later-than constraints are applied by
                        // EnforceConstraints, not here.
                        case ProjectTaskConstraintType.MustStartOn:
                        case ProjectTaskConstraintType.MustFinishOn:
                        case ProjectTaskConstraintType.FinishNoLaterThan:
                        {
                            // Do nothing.
                            break;
                        }
                        default:
                        {
                            this.UpdateLateFinish(task, token, springFinish.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                            break;
                        }
                    }
                }
            }
        }
		#endregion //InitializeTaskRange

		#region IsInConflict

		/// <summary>
		/// A range is in conflict when late finish precedes early finish or late start precedes
		/// early start. A null on either side of a pair means that pair cannot conflict. For
		/// example, ES day 5, EF day 8 and LF day 7 is a conflict.
		/// </summary>
		private static bool IsInConflict(DateTime? earlyStart, DateTime? earlyFinish, DateTime? lateStart, DateTime? lateFinish)
        {
            if (earlyFinish != null && lateFinish != null && lateFinish < earlyFinish)
            {
                return true;
            }

            if (earlyStart != null && lateStart != null && lateStart < earlyStart)
            {
                return true;
            }

            return false;
        }
		#endregion //IsInConflict	
    
		#region IterateCurrentAndAncestorConstraints

		/// <summary>
		/// Calls back with the task's own constraint first, then once per ancestor visited by
		/// WalkUpAncestorChain, all read through the GetConstraint cache.
		/// </summary>
		private void IterateCurrentAndAncestorConstraints(ProjectTask task, TimeZoneToken token, Action<ProjectTask, ProjectTaskConstraintType, DateTime?> callback)
        {
            var timeConstraint = this.GetConstraint(task, token);
            callback(task, timeConstraint.Item1, timeConstraint.Item2);

            task.WalkUpAncestorChain((ancestor) =>
            {
                var ancestorTimeConstraint = this.GetConstraint(ancestor, token);
                callback(ancestor, ancestorTimeConstraint.Item1, ancestorTimeConstraint.Item2);
            });
        }
        #endregion //IterateCurrentAndAncestorConstraints	
    
		#region PerformBacktrackPassOnTask

		/// <summary>
        /// Performs the calculation for the backwards pass.
        /// </summary>
        private void PerformBacktrackPassOnTask(ProjectTask task)
        {
            // Each step reads what the previous one wrote. Actual dates are applied after
            // dependency and deadline pulls so they override them, and scheduled values are taken
            // from the final early/late range.
            var token = this._project.CalculationTimeZoneToken;

            // Summary bounds need to be at the very beginning, since they override everything if the
            // task is a manual summary.
            if (!task.IsSummary ||
                !this.UpdateSummaryBounds(task, token))
            {
                // A summary with active subtasks takes its bounds from its children. Every other
                // task is clamped to the project bound by ResolveTaskRange instead.
                this.ResolveTaskRange(task, token);
            }

            var timeConstraint = this.GetConstraint(task, token);

            // Finished tasks and must-on constraints are fixed, so links may not move their late
            // values.
            if (task.ActualFinish == null &&
                timeConstraint.Item1 != ProjectTaskConstraintType.MustStartOn &&
                timeConstraint.Item1 != ProjectTaskConstraintType.MustFinishOn)
            {
                this.EnforceDependencies(task, token, false);
            }

            // Scheduled from start, a deadline lowers the late finish unless a must-on constraint
            // fixes the task.
            if (this._project.IsScheduledFromStart &&
                timeConstraint.Item1 != ProjectTaskConstraintType.MustFinishOn &&
                timeConstraint.Item1 != ProjectTaskConstraintType.MustStartOn)
            {
                var deadline = task.GetLocal(ProjectTaskDateProperty.Deadline, token);
                if (deadline != null)
                {
                    this.UpdateLateFinishMin(task, token, deadline.Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                }
            }

            if (this._settings.ShouldCalculateMultipleCriticalPaths)
            {
                this.ConstrainValuesForMCP(task, token);
            }

            this.EnforceActualValues(task, token);

            this.CalculateScheduledValues(task, token);

            if (task.IsSummary)
            {
                bool summaryPercentShouldRecalcLater;
                task.PercentComplete = task.CalculatePercentComplete(out summaryPercentShouldRecalcLater);

                // When the computed percent needs a later recalculation and no actual start
                // exists, the summary's resolved start becomes its actual start.
                if (summaryPercentShouldRecalcLater && task.ActualStart == null)
                {
                    task.SetLocal(ProjectTaskDateProperty.ActualStart, token, task.GetResolvedStart(token));
                }
            }
        }
		#endregion //PerformBacktrackPassOnTask

		#region PerformForwardPassOnTask	

		/// <summary>
        /// This method is called once for each task, and does the 
        /// calculations the Critical Path algorithm's Forward pass.
        /// </summary>
        private void PerformForwardPassOnTask(ProjectTask task)
        {
            // Conflicts flagged by the previous scheduling are remembered before this pass so
            // their prompts are not repeated.
            if (task.HadSchedulingConflictOnPreviousScheduling)
            {
                this._tasksPreviouslyInConflict.Add(task);
            }

            var token = this._project.CalculationTimeZoneToken;

            // we need to clear out our early and late properties
            task.EarlyStart = null;
            // All four range values are cleared so each pass builds them from scratch instead of
            // tightening the previous run's values.
            task.LateStart = null;
            task.EarlyFinish = null;
            task.LateFinish = null;

            if (task.IsSummary)
            {
                this.UpdateSummaryBounds(task, token);
            }

			// With constraint dates not always honoured, constraints are applied first in lenient
			// mode, so dependencies applied later can override them. The set of dropped constraint
			// owners is then passed on to InitializeTaskRange.
			HashSet<ProjectTask> tasksToIgnoreConstraints = null;
            if (!this._settings.AlwaysHonorTaskConstraintDates)
            {
                this.EnforceConstraints(task, token, false, out tasksToIgnoreConstraints);
            }

            // if the task is a spring-summary, we need to assign the early start/finish
            this.InitializeTaskRange(task, token, tasksToIgnoreConstraints);
            // Links are enforced after the spring bounds, so they can only push the early values
            // further out than the spring.
            this.EnforceDependencies(task, token, true);

            if (this._settings.AlwaysHonorTaskConstraintDates)
            {
                // With constraint dates always honoured, constraints are applied after
                // dependencies in strict mode. An impossible combination cancels the run here.
                this.EnforceConstraints(task, token, true);
                if (this._isCanceled)
                {
                    return;
                }
            }

            if (!this._project.IsScheduledFromStart)
            {
                var deadline = task.GetLocal(ProjectTaskDateProperty.Deadline, token);
                if (deadline != null)
                {
                    // Scheduled from finish, a deadline lowers the late finish, but never below
                    // the early finish.
                    this.UpdateLateFinishMin(task, token, ProjectUtilities.Max(deadline, task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token)).Value, ConflictResolutionMode.IgnoreAndAllowCrossover);
                }
            }

            this.EnforceActualValues(task, token);

            if (!task.IsSummary)
            {
                // Summaries are left out of the project range; their subtasks contribute on their
                // own.
                this.UpdateAllTasksRange(task, token);
            }
        }
		#endregion //PerformForwardPassOnTask

		#region RescheduleHelper

		private void RescheduleHelper()
        {
            var forwardPassTasks = TaskDependencyGraph.TopologicalSort(this._project.RootTask, this._project.IsScheduledFromStart);
            // The loop checks _isCanceled before each task, so a declined prompt stops the pass
            // right after the task that raised it.
            for (var i = 0; !this._isCanceled && i < forwardPassTasks.Count; i++)
            {
                this.PerformForwardPassOnTask(forwardPassTasks[i]);
            }

            if (this._isCanceled)
            {
                return;
            }

            var token = this._project.CalculationTimeZoneToken;

            // Move the opposite project bound to the range covered by the tasks.
            if (this._project.IsScheduledFromStart)
            {
                // Scheduled from start, the project finish becomes the latest task finish. If no
                // task contributed, it becomes the project start, which gives a zero-length
                // project.
                var projectFinish = this._latestTaskFinish ?? this._project.GetLocal(ProjectDateProperty.Start, token);
                this._project.SetLocalInternal(ProjectDateProperty.Finish, token, projectFinish, true);
            }
            else
            {
                var projectStart = this._earliestTaskStart ?? this._project.GetLocal(ProjectDateProperty.Finish, token);
                this._project.SetLocalInternal(ProjectDateProperty.Start, token, projectStart, true);
            }

            // The backward pass uses the order for the opposite direction, so tasks are visited
            // from the other end of their links.
            var backtrackPassTasks = TaskDependencyGraph.TopologicalSort(this._project.RootTask, !this._project.IsScheduledFromStart);
            for (var i = 0; !this._isCanceled && i < backtrackPassTasks.Count; i++)
            {
                this.PerformBacktrackPassOnTask(backtrackPassTasks[i]);
            }

            if (this._isCanceled)
            {
                return;
            }

            // Slack is only final after the last run: either no second run was requested, or this
            // is the second run.
            if (!this._requiresSecondReschedule || this._isInSecondReschedule)
            {
                for (var i = 0; !this._isCanceled && i < backtrackPassTasks.Count; i++)
                {
                    this.FinalizeTask(backtrackPassTasks[i]);
                }
            }
        }
		#endregion //RescheduleHelper

		#region ResolveTaskRange

		/// <summary>
		/// Clamps the range to the project bound opposite the scheduling side during the backward
		/// pass. Scheduled from start, the late finish is set to the project finish unless the task
		/// is finished or must-on. For example, a project finish on day 20 and a late finish on day
		/// 25 become day 20, and with a 5-day duration the late start is at most day 16 in working
		/// time.
		/// </summary>
		private void ResolveTaskRange(ProjectTask task, TimeZoneToken token)
        {
            var earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
            var earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
            var lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
            var lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
            var timeConstraint = this.GetConstraint(task, token);

            if (this._project.IsScheduledFromStart)
            {
                var projectFinish = this.GetResolvedProjectFinish(task, token).Value;

                // Fall back on the project finish when there is no late finish.
                if (lateFinish == null)
                {
                    // A missing late finish becomes the later of late start plus duration and the
                    // project finish, and the clamp below then applies to it.
                    lateFinish = ProjectUtilities.Max(this._project.DateCalculator.Add(lateStart, task.ScheduledDuration, task, true, false), projectFinish);
                }

                if (lateFinish != null && projectFinish < lateFinish.Value)
                {
                    if (task.ActualFinish == null &&
                        timeConstraint.Item1 != ProjectTaskConstraintType.MustFinishOn &&
                        timeConstraint.Item1 != ProjectTaskConstraintType.MustStartOn)
                    {
                        lateFinish = projectFinish;
                    }
                }

                // When the late finish equals the early finish, the late start is copied from the
                // early start instead of recomputed, so the two ranges stay identical.
                if (lateFinish == earlyFinish)
                {
                    lateStart = earlyStart;
                }
                else
                {
                    lateStart = ProjectUtilities.Min(lateStart, this._project.DateCalculator.Subtract(lateFinish, task.ScheduledDuration, task, true, false));
                }

                task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, lateStart, true);
                task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
            }
            else
            {
                // Scheduled from finish the mirror applies: the early start is raised to the
                // project start unless the task is started or must-on, and the early finish is at
                // least the early start plus the duration.
                var projectStart = this.GetResolvedProjectStart(task, token).Value;

                // Fall back on the project start when there is no early start.
                if (earlyStart == null)
                {
                    earlyStart = ProjectUtilities.Min(this._project.DateCalculator.Subtract(earlyFinish, task.ScheduledDuration, task, true, false), projectStart);
                }

                if (earlyStart != null && earlyStart.Value < projectStart)
                {
                    if (task.ActualStart == null &&
                        timeConstraint.Item1 != ProjectTaskConstraintType.MustFinishOn &&
                        timeConstraint.Item1 != ProjectTaskConstraintType.MustStartOn)
                    {
                        earlyStart = projectStart;
                    }
                }

                earlyFinish = ProjectUtilities.Max(earlyFinish, this._project.DateCalculator.Add(earlyStart, task.ScheduledDuration, task, true, false));

                task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earlyStart, true);
                task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, earlyFinish, true);
            }
        }
		#endregion //ResolveTaskRange	
    
		#region UpdateAllTasksRange

		/// <summary>
		/// Widens _earliestTaskStart and _latestTaskFinish with this task's placement during the
		/// forward pass; inactive tasks add nothing.
		/// </summary>
		private void UpdateAllTasksRange(ProjectTask task, TimeZoneToken token)
        {
            if (!task.IsActive)
            {
                return;
            }

            var timeConstraint = this.GetConstraint(task, token);

            // Update _latestProjectFinish and _earliestProjectStart
            DateTime? earlyStart, earlyFinish, lateStart, lateFinish;
            ProjectDuration tempResults;
            if (task.IsManual)
            {
                // A manual task with resolved dates contributes those dates directly.
                if (this.GetResolvedManualValues(task, token, out tempResults, out earlyStart, out earlyFinish))
                {
                    this._earliestTaskStart = ProjectUtilities.Min(this._earliestTaskStart, earlyStart);
                    this._latestTaskFinish = ProjectUtilities.Max(this._latestTaskFinish, earlyFinish);
                    return;
                }

                var manualDuration = task.ManualDuration;
                // A manual task with no resolved dates and no manual duration is assumed to sit at
                // the project bound for its scheduled duration. One with a manual duration falls
                // through to the early/late handling below.
                if (manualDuration.Type != ManualValueType.Value)
                {
                    if (this._project.IsScheduledFromStart)
                    {
                        var projectStart = this.GetResolvedProjectStart(task, token);
                        earlyStart = projectStart.Value;

                        this._latestTaskFinish = ProjectUtilities.Max(this._latestTaskFinish, this._project.DateCalculator.Add(earlyStart, task.ScheduledDuration, task, true, false));
                    }
                    else
                    {
                        var projectFinish = this.GetResolvedProjectFinish(task, token);
                        earlyFinish = projectFinish.Value;

                        this._earliestTaskStart = ProjectUtilities.Min(this._earliestTaskStart, this._project.DateCalculator.Subtract(earlyFinish, task.ScheduledDuration, task, true, false));
                    }

                    return;
                }
            }

            if (this._project.IsScheduledFromStart)
            {
                earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
                earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);

                // Scheduled from start an ALAP task contributes its late range, since that is
                // where it is placed; every other task contributes its early range.
                if (timeConstraint.Item1 == ProjectTaskConstraintType.AsLateAsPossible)
                {
                    lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
                    lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
                    if (lateStart != null && lateFinish != null)
                    {
                        earlyStart = lateStart;
                        earlyFinish = lateFinish;
                    }
                }

                this._earliestTaskStart = ProjectUtilities.Min(this._earliestTaskStart, earlyStart);
                this._latestTaskFinish = ProjectUtilities.Max(this._latestTaskFinish, earlyFinish);
            }
            else
            {
                lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
                lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);

                switch (timeConstraint.Item1)
                {
                    // Scheduled from finish an ASAP task contributes its early range; every other
                    // task contributes its late range, with a missing late start derived from the
                    // late finish.
                    case ProjectTaskConstraintType.AsSoonAsPossible:
                    {
                        earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
                        earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
                        if (earlyStart != null && earlyFinish != null)
                        {
                            lateStart = earlyStart;
                            lateFinish = earlyFinish;
                        }
                        break;
                    }
                }

                if (lateStart == null)
                {
                    lateStart = this._project.DateCalculator.Subtract(lateFinish, task.ScheduledDuration, task, true, false);
                }

                this._earliestTaskStart = ProjectUtilities.Min(this._earliestTaskStart, lateStart);
                this._latestTaskFinish = ProjectUtilities.Max(this._latestTaskFinish, lateFinish);
            }
        }
		#endregion //UpdateAllTasksRange	
    
		#region UpdateEarlyFinish

		/// <summary>
		/// The early finish is taken as given and the early start is that finish minus the
		/// scheduled duration, after which UpdateEarlyValues writes both and handles any conflict.
		/// </summary>
		private void UpdateEarlyFinish(ProjectTask task, TimeZoneToken token, DateTime earlyFinish, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var earlyStart = this._project.DateCalculator.Subtract(earlyFinish, task.ScheduledDuration, task, true, isForcedAutoTaskCalculation).Value;

            this.UpdateEarlyValues(task, token, earlyStart, earlyFinish, conflictResolutionMode);
        }

        /// <summary>
        /// Only moves the early finish later; an equal or earlier value is ignored, which makes
        /// several limits combine into the latest one.
        /// </summary>
        private void UpdateEarlyFinishMax(ProjectTask task, TimeZoneToken token, DateTime earlyFinish, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var currentEarlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
            if (currentEarlyFinish != null && earlyFinish <= currentEarlyFinish.Value)
            {
                return;
            }

            this.UpdateEarlyFinish(task, token, earlyFinish, conflictResolutionMode, isForcedAutoTaskCalculation);
        }
		#endregion //UpdateEarlyFinish	

		#region UpdateEarlyStart

		/// <summary>
		/// The early start is taken as given and the early finish is that start plus the scheduled
		/// duration.
		/// </summary>
		private void UpdateEarlyStart(ProjectTask task, TimeZoneToken token, DateTime earlyStart, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var earlyFinish = this._project.DateCalculator.Add(earlyStart, task.ScheduledDuration, task, true, isForcedAutoTaskCalculation).Value;

            this.UpdateEarlyValues(task, token, earlyStart, earlyFinish, conflictResolutionMode);
        }

        /// <summary>
        /// Only moves the early start later. For example, a current early start on day 4 ignores a
        /// new value of day 3 but accepts day 6.
        /// </summary>
        private void UpdateEarlyStartMax(ProjectTask task, TimeZoneToken token, DateTime earlyStart, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var currentEarlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
            if (currentEarlyStart != null && earlyStart <= currentEarlyStart.Value)
            {
                return;
            }

            this.UpdateEarlyStart(task, token, earlyStart, conflictResolutionMode, isForcedAutoTaskCalculation);
        }
		#endregion //UpdateEarlyStart	
    
		#region UpdateEarlyValues

		/// <summary>
		/// Writes the early range and deals with any crossover against the late range according to
		/// the mode. The old conflict state is taken before writing, so a task that was already in
		/// conflict is not prompted for again.
		/// </summary>
		private void UpdateEarlyValues(ProjectTask task, TimeZoneToken token, DateTime? earlyStart, DateTime? earlyFinish, ConflictResolutionMode conflictResolutionMode)
        {
            var oldEarlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
            var oldEarlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
            var lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
            var lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);

            var oldIsInConflict = ProjectRescheduler.IsInConflict(oldEarlyStart, oldEarlyFinish, lateStart, lateFinish);

            task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, earlyFinish, true);
            task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earlyStart, true);

            if (ProjectRescheduler.IsInConflict(earlyStart, earlyFinish, lateStart, lateFinish))
            {
                switch (conflictResolutionMode)
                {
                    case ConflictResolutionMode.IgnoreAndAllowCrossover:
                        {
                            // Do nothing.
                            break;
                        }
                    case ConflictResolutionMode.Ignore:
                    case ConflictResolutionMode.PromptAndAllowCrossover:
                    case ConflictResolutionMode.Prompt:
                        {
                            if (conflictResolutionMode == ConflictResolutionMode.Prompt ||
                                conflictResolutionMode == ConflictResolutionMode.PromptAndAllowCrossover)
                            {
                                // Prompting modes record the task before the warning fires, so it
                                // is flagged even when the user cancels.
                                this._tasksCurrentlyInConflict.Add(task);

                                if (!oldIsInConflict && 
                                    !this._tasksPreviouslyInConflict.Contains(task) &&
                                    !this._project.FireTaskWarningEvent(task, ProjectTaskWarningType.ConstraintOrDependencyCannotBeEnforced))
                                {
                                    // A declined warning cancels the run and the transaction,
                                    // leaving the crossed values as written.
                                    this._shouldCancelTransaction = true;
                                    this._isCanceled = true;
                                    return;
                                }

                                if (conflictResolutionMode == ConflictResolutionMode.PromptAndAllowCrossover)
                                {
                                    break;
                                }
                            }

                            // Adjust the early finish if it is null.
                            if (earlyFinish == null)
                            {
                                // Prompt and Ignore then move the late range to the early one. Any
                                // missing early edge is first derived from the other edge and the
                                // duration.
                                earlyFinish = this._project.DateCalculator.Add(earlyStart.Value, task.ScheduledDuration, task, true, false);
                            }
                            // Otherwise adjust the early start
                            else if (earlyStart == null)
                            {
                                earlyStart = this._project.DateCalculator.Subtract(earlyFinish.Value, task.ScheduledDuration, task, true, false);
                            }

                            // Move the late values so they do not cross the early values.
                            task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, earlyStart, true);

                            // The late start always becomes the early start, but the late finish
                            // only moves when it is earlier than the early finish. For example, ES
                            // day 8, EF day 12, LS day 6 and LF day 10 end with LS day 8 and LF
                            // day 12.
                            if (lateFinish == null || lateFinish.Value >= earlyFinish.Value)
                            {
                                break;
                            }

                            task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, earlyFinish, true);
                            break;
                        }
                }
            }
        }
		#endregion //UpdateEarlyValues	
    
		#region UpdateLateFinish

		/// <summary>
		/// The late start is the late finish minus the duration, but never later than the current
		/// late start. For example, a late finish on day 10 with a 3-day duration gives day 7, yet
		/// a current late start of day 5 stays day 5.
		/// </summary>
		private void UpdateLateFinish(ProjectTask task, TimeZoneToken token, DateTime lateFinish, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            DateTime? lateStart = this._project.DateCalculator.Subtract(lateFinish, task.ScheduledDuration, task, true, isForcedAutoTaskCalculation).Value;

            // Make sure the late start is smaller than the initial late start.
            var currentLateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
            lateStart = ProjectUtilities.Min(currentLateStart, lateStart);

            this.UpdateLateValues(task, token, lateStart, lateFinish, conflictResolutionMode);
        }

        /// <summary>
        /// Only moves the late finish earlier; an equal or later value is ignored, so several
        /// limits combine into the earliest one.
        /// </summary>
        private void UpdateLateFinishMin(ProjectTask task, TimeZoneToken token, DateTime lateFinish, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var currentLateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
            if (currentLateFinish != null && currentLateFinish.Value <= lateFinish)
            {
                return;
            }

            this.UpdateLateFinish(task, token, lateFinish, conflictResolutionMode, isForcedAutoTaskCalculation);
        }
		#endregion //UpdateLateFinish	

		#region UpdateLateStart

		/// <summary>
		/// Keeps the late finish at least the late start plus the duration when a late finish
		/// exists; a missing late finish stays null.
		/// </summary>
		private void UpdateLateStart(ProjectTask task, TimeZoneToken token, DateTime lateStart, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
            if (lateFinish != null)
            {
                lateFinish = ProjectUtilities.Max(lateFinish, this._project.DateCalculator.Add(lateStart, task.ScheduledDuration, task, true, isForcedAutoTaskCalculation).Value);
            }

            this.UpdateLateValues(task, token, lateStart, lateFinish, conflictResolutionMode);
        }

        /// <summary>
        /// Only moves the late start earlier; an equal or later value is ignored.
        /// </summary>
        private void UpdateLateStartMin(ProjectTask task, TimeZoneToken token, DateTime lateStart, ConflictResolutionMode conflictResolutionMode, bool isForcedAutoTaskCalculation = false)
        {
            var currentLateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
            if (currentLateStart != null && currentLateStart.Value <= lateStart)
            {
                return;
            }

            this.UpdateLateStart(task, token, lateStart, conflictResolutionMode, isForcedAutoTaskCalculation);
        }
		#endregion //UpdateLateStart	
    
		#region UpdateLateValues

		/// <summary>
		/// Mirror of UpdateEarlyValues for the late range. On an adjusting resolution, both early
		/// values are overwritten with the late ones, not only the crossed edge.
		/// </summary>
		private void UpdateLateValues(ProjectTask task, TimeZoneToken token, DateTime? lateStart, DateTime? lateFinish, ConflictResolutionMode conflictResolutionMode)
        {
            var oldLateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
            var oldLateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
            var earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
            var earlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);

            var oldIsInConflict = ProjectRescheduler.IsInConflict(earlyStart, earlyFinish, oldLateStart, oldLateFinish);

            task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
            task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, lateStart, true);

            if (ProjectRescheduler.IsInConflict(earlyStart, earlyFinish, lateStart, lateFinish))
            {
                switch (conflictResolutionMode)
                {
                    case ConflictResolutionMode.IgnoreAndAllowCrossover:
                        {
                            // Do nothing.
                            break;
                        }
                    case ConflictResolutionMode.Ignore:
                    case ConflictResolutionMode.PromptAndAllowCrossover:
                    case ConflictResolutionMode.Prompt:
                        {
                            if (conflictResolutionMode == ConflictResolutionMode.Prompt ||
                                conflictResolutionMode == ConflictResolutionMode.PromptAndAllowCrossover)
                            {
                                this._tasksCurrentlyInConflict.Add(task);

                                if (!oldIsInConflict &&
                                    !this._tasksPreviouslyInConflict.Contains(task) &&
                                    !this._project.FireTaskWarningEvent(task, ProjectTaskWarningType.ConstraintOrDependencyCannotBeEnforced))
                                {
                                    this._shouldCancelTransaction = true;
                                    this._isCanceled = true;
                                    return;
                                }

                                if (conflictResolutionMode == ConflictResolutionMode.PromptAndAllowCrossover)
                                {
                                    break;
                                }
                            }

                            // Adjust the late finish if it is null.
                            if (lateFinish == null)
                            {
                                lateFinish = this._project.DateCalculator.Add(lateStart.Value, task.ScheduledDuration, task, true, false);
                            }
                            // Otherwise adjust the late start
                            else if (lateStart == null)
                            {
                                lateStart = this._project.DateCalculator.Subtract(lateFinish.Value, task.ScheduledDuration, task, true, false);
                            }

                            // Move the early values so they do not cross the late values.
                            task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, lateStart, true);
                            // After this the early range equals the late range, so the task has no
                            // slack left between them.
                            task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, lateFinish, true);
                            break;
                        }
                }
            }
        }
		#endregion //UpdateLateValues	
    
		#region UpdateManualValues

		/// <summary>Updates the early and late values based on the calculated manual values.</summary>
        private void UpdateManualValues(ProjectTask task, TimeZoneToken token, ref DateTime? earlyStart, ref DateTime? earlyFinish, ref DateTime? lateStart, ref DateTime? lateFinish, ref DateTime? calculatedStart, ref DateTime? calculatedFinish)
        {
            ProjectDuration durationInFormat;
            DateTime? moveStart;
            DateTime? moveFinish;

            // Get the resolved manual values.
            if (this.GetResolvedManualValues(task, token, out durationInFormat, out moveStart, out moveFinish))
            {
                // Set the calculated start/finish.
                calculatedStart = moveStart;
                // Nothing is written when the task has no resolved start; the caller then reads
                // the stored values.
                calculatedFinish = moveFinish;
                task.SetLocalInternal(ProjectTaskDateProperty.CalculatedStart, token, calculatedStart, true);
                task.SetLocalInternal(ProjectTaskDateProperty.CalculatedFinish, token, calculatedFinish, true);

                if (this._project.IsScheduledFromStart)
                {
                    // Set both the early springs.
                    earlyStart = moveStart;
                    // Scheduled from start, the early range becomes the manual range, and the late
                    // range is moved so it is not earlier than the manual one.
                    earlyFinish = moveFinish;
                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earlyStart, true);
                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, earlyFinish, true);

                    // See if we need to sub in the late springs.
                    if (lateStart == null)
                    {
                        lateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
                    }

                    if (lateFinish == null)
                    {
                        lateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);
                    }

                    // The start needs all our attention.
                    if (lateStart < moveStart)
                    {
                        // The late start is before the resolved start, so we need to shift.
                        lateStart = moveStart;
                        // Comparisons with a null late value are false, so a missing late start or
                        // finish skips these branches.
                        task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, lateStart, true);
                        lateFinish = ProjectUtilities.Max(lateFinish, moveFinish);
                        task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
                    }
                    else if (lateFinish < moveFinish)
                    {
                        // Make sure the finish is at least as big as the spring.
                        lateFinish = moveFinish;
                        task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
                    }
                    // If it's a summary, we need to make sure the early fields match up
                    else if (task.IsSummary)
                    {
                        // A manual summary's late finish is also kept at least its late start plus
                        // its manual duration.
                        var newLateFinish = this._project.DateCalculator.Add(lateStart, durationInFormat, task, true, false).Value;
                        lateFinish = ProjectUtilities.Max(lateFinish, newLateFinish);
                        task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
                    }

                    // If the late start matches the resolved start and the late finish only differs
                    // from the resolved finish without changing the duration, apply the resolved finish.
                    if (lateStart == moveStart &&
                        moveFinish != lateFinish &&
                        this._project.DateCalculator.Subtract(lateFinish, lateStart, task, true, true).Value ==
                        this._project.DateCalculator.Subtract(moveFinish, lateStart, task, true, true).Value)
                    {
                        // We need to update the current finish.
                        lateFinish = moveFinish;
                        // When both finishes are the same working-time distance from the late
                        // start, they differ only by non-working time, and the manual finish is
                        // used so the dates match exactly.
                        task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);
                    }
                }
                else
                {
                    // Set the late springs.
                    lateStart = moveStart;
                    // Scheduled from finish, the late range becomes the manual range, and the
                    // early range moves to it only when the manual finish precedes the early
                    // finish. Otherwise a summary's early start is rebuilt from its early finish
                    // and manual duration.
                    lateFinish = moveFinish;
                    task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, lateStart, true);
                    task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, lateFinish, true);

                    // See if we need to sub in the early springs.
                    if (earlyFinish == null)
                    {
                        earlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
                    }

                    // The finish needs all our attention.
                    if (moveFinish < earlyFinish)
                    {
                        // The resolved finish is before the early finish, so we need to shift.
                        earlyStart = moveStart;
                        earlyFinish = moveFinish;
                        task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earlyStart, true);
                        task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, earlyFinish, true);
                    }
                    // If it's a summary, we need to make sure the early fields match up
                    else if (task.IsSummary)
                    {
                        var newEarlyStart = this._project.DateCalculator.Subtract(earlyFinish, durationInFormat, task, true, false);
                        earlyStart = newEarlyStart;
                        task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earlyStart, true);
                    }
                }
            }
        }
		#endregion //UpdateManualValues	

		#region UpdateSummaryBounds

		/// <summary>
        /// This method updates the EarlyStart/Finish and 
        /// LateStart/Finish fields for this task.
        /// </summary>
        private bool UpdateSummaryBounds(ProjectTask task, TimeZoneToken token)
        {
            // Aggregates subtasks into the summary's early and late ranges. It returns false when
            // there are no active subtasks, in which case the caller treats the summary like a
            // normal task.
            DateTime? earliestEarlyStart = null;
            DateTime? latestEarlyFinish = null;
            DateTime? earliestLateStart = null;
            DateTime? latestLateFinish = null;

            // Sanity check in case we aren't active.
            var activeSubTaskCount = 0;
            // Inactive subtasks are skipped only under an active summary; an inactive summary
            // aggregates all of its subtasks.
            foreach (var subTask in task.Tasks)
            {
                if (task.IsActive && !subTask.IsActive)
                {
                    continue;
                }

                activeSubTaskCount++;
                DateTime? earlyStart = null;
                DateTime? earlyFinish = null;
                DateTime? lateStart = null;
                DateTime? lateFinish = null;

                if (subTask.IsManual)
                {
                    DateTime? resolvedStart, resolvedFinish;
                    ProjectDuration resolvedDuration;
                    if (this.GetResolvedManualValues(subTask, token, out resolvedDuration, out resolvedStart, out resolvedFinish))
                    {
                        if (this._project.IsScheduledFromStart)
                        {
                            // A manual summary subtask whose resolved span differs from its
                            // scheduled duration is stretched or shrunk from its start (scheduled
                            // from start) or from its finish (scheduled from finish).
                            if (subTask.IsSummary && this._project.DateCalculator.Subtract(resolvedFinish, resolvedStart, subTask, true, true) != subTask.ScheduledDuration)
                            {
                                resolvedFinish = this._project.DateCalculator.Add(resolvedStart, subTask.ScheduledDuration, subTask, true, false);
                            }

                            earlyStart = resolvedStart;
                            earlyFinish = resolvedFinish;
                        }
                        else
                        {
                            if (subTask.IsSummary && this._project.DateCalculator.Subtract(resolvedFinish, resolvedStart, subTask, true, true) != subTask.ScheduledDuration)
                            {
                                resolvedStart = this._project.DateCalculator.Subtract(resolvedFinish, subTask.ScheduledDuration, subTask, true, false);
                            }

                            lateStart = resolvedStart;
                            lateFinish = resolvedFinish;
                        }
                    }
                }

                // For non-manual springs or non-spring manual tasks.
                if (earlyStart == null)
                {
                    // Any value not supplied by manual resolution is read from the subtask's
                    // stored properties.
                    earlyStart = subTask.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
                }
                if (earlyFinish == null)
                {
                    earlyFinish = subTask.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
                }
                if (lateStart == null)
                {
                    lateStart = subTask.GetLocal(ProjectTaskDateProperty.LateStart, token);
                }
                if (lateFinish == null)
                {
                    lateFinish = subTask.GetLocal(ProjectTaskDateProperty.LateFinish, token);
                }

                var timeConstraint = this.GetConstraint(subTask, token);
                if (this._project.IsScheduledFromStart)
                {
                    // ALAP subtasks scheduled from start, and ASAP subtasks scheduled from finish,
                    // count with the range they are placed in, not the one their name suggests.
                    if (timeConstraint.Item1 == ProjectTaskConstraintType.AsLateAsPossible && lateStart != null)
                    {
                        earlyStart = lateStart;
                        earlyFinish = lateFinish;
                    }
                }
                else
                {
                    if (timeConstraint.Item1 == ProjectTaskConstraintType.AsSoonAsPossible && earlyStart != null)
                    {
                        lateStart = earlyStart;
                        lateFinish = earlyFinish;
                    }
                }

                earliestEarlyStart = ProjectUtilities.Min(earliestEarlyStart, earlyStart);
                latestEarlyFinish = ProjectUtilities.Max(latestEarlyFinish, earlyFinish);
                earliestLateStart = ProjectUtilities.Min(earliestLateStart, lateStart);
                latestLateFinish = ProjectUtilities.Max(latestLateFinish, lateFinish);
            }

            ProjectDuration? finalSubTaskDurationResults = null;
            // With no active subtasks, the duration becomes zero and the stored range is left
            // untouched.
            if (activeSubTaskCount == 0)
            {
                finalSubTaskDurationResults = new ProjectDuration(TimeSpan.Zero, task.DurationFormat, task.IsEstimated);
            }
            else
            {
                var taskEarlyStart = task.GetLocal(ProjectTaskDateProperty.EarlyStart, token);
                var taskEarlyFinish = task.GetLocal(ProjectTaskDateProperty.EarlyFinish, token);
                var taskLateStart = task.GetLocal(ProjectTaskDateProperty.LateStart, token);
                var taskLateFinish = task.GetLocal(ProjectTaskDateProperty.LateFinish, token);

                // Only perform assignments if need be.
                if (taskEarlyStart != earliestEarlyStart ||
                    taskEarlyFinish != latestEarlyFinish ||
                    taskLateStart != earliestLateStart ||
                    taskLateFinish != latestLateFinish)
                {
                    // Values are only written when an aggregate differs. The duration keeps its
                    // stored value if the scheduling-side edges are unchanged; otherwise it is the
                    // span of those edges in working time.
                    if (this._project.IsScheduledFromStart)
                    {
                        if (taskEarlyStart == earliestEarlyStart &&
                            taskEarlyFinish == latestEarlyFinish)
                        {
                            finalSubTaskDurationResults = task.ScheduledDuration;
                        }
                        else
                        {
                            finalSubTaskDurationResults = this._project.DateCalculator.Subtract(latestEarlyFinish, earliestEarlyStart, task, true, true);
                        }

                        // Check for stretching.
                        if (latestLateFinish != null &&
                            (latestLateFinish != latestEarlyFinish ||
                             earliestLateStart != earliestEarlyStart))
                        {
                            // If the other range spans a different length, its non-scheduling edge
                            // is moved to match. For example, an early span of 5 days and a late
                            // span of 8 days move the late start to 5 days before the late finish.
                            var lateResults = this._project.DateCalculator.Subtract(latestLateFinish, earliestLateStart, task, true, true);
                            if (lateResults != finalSubTaskDurationResults)
                            {
                                earliestLateStart = this._project.DateCalculator.Subtract(latestLateFinish, finalSubTaskDurationResults, task, true, false);
                            }
                        }
                    }
                    else
                    {
                        if (taskLateStart == earliestLateStart &&
                            taskLateFinish == latestLateFinish)
                        {
                            finalSubTaskDurationResults = task.ScheduledDuration;
                        }
                        else
                        {
                            finalSubTaskDurationResults = this._project.DateCalculator.Subtract(latestLateFinish, earliestLateStart, task, true, true);
                        }

                        // Check for stretching.
                        if (earliestEarlyStart != null &&
                            (latestEarlyFinish != latestLateFinish ||
                             earliestEarlyStart != earliestLateStart))
                        {
                            // Scheduled from finish the roles swap: the late span sets the
                            // duration and the early finish is rebuilt from the early start.
                            var earlyResults = this._project.DateCalculator.Subtract(latestEarlyFinish, earliestEarlyStart, task, true, true);
                            if (earlyResults != finalSubTaskDurationResults)
                            {
                                latestEarlyFinish = this._project.DateCalculator.Add(earliestEarlyStart, finalSubTaskDurationResults, task, true, false);
                            }
                        }
                    }

                    // At the very end of the method, we need to set all the members of the tasks
                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyStart, token, earliestEarlyStart, true);
                    // All four aggregates are written together, including any that were already
                    // equal.
                    task.SetLocalInternal(ProjectTaskDateProperty.EarlyFinish, token, latestEarlyFinish, true);
                    task.SetLocalInternal(ProjectTaskDateProperty.LateStart, token, earliestLateStart, true);
                    task.SetLocalInternal(ProjectTaskDateProperty.LateFinish, token, latestLateFinish, true);
                }
            }

            if (finalSubTaskDurationResults != null)
            {
                // Automatic summaries also get the aggregated duration as their manual duration;
                // manual summaries keep their own, while the scheduled duration is updated for
                // both.
                if (!task.IsManual)
                {
                    task.ManualDuration = (ManualProjectDuration)finalSubTaskDurationResults;
                }

                task.SetScheduledDurationInternal(finalSubTaskDurationResults.Value, true);
            }

            return activeSubTaskCount != 0;
        }
		#endregion //UpdateSummaryBounds

		#endregion //Private

		#endregion //Methods

		#region Properties

		#region ShouldCalculateAgain

		/// <summary>
        /// Gets whether the rescheduler should calculate once more because the percent complete was invalid.
        /// </summary>
        public bool ShouldCalculateAgain
		{
            // The caller should run the scheduling again when this is true.
            get { return this._shouldCalculateAgain; }
		}
		#endregion //ShouldCalculateAgain	

		#region ShouldCalculateForRespectLinks

		/// <summary>
		/// Must be set before rescheduling begins, because GetConstraint caches each task's
		/// constraint the first time it is read.
		/// </summary>
		public bool ShouldCalculateForRespectLinks
		{
			get
			{
				return this._shouldCalculateForRespectLinks;
			}
			set
			{
				this._shouldCalculateForRespectLinks = value;
			}
		}
		#endregion //ShouldCalculateForRespectLinks
    
		#region ShouldCancelTransaction

		/// <summary>
        /// Gets whether the transaction should be cancelled (e.g. if the user decides not to change something after a prompt).
        /// </summary>
        public bool ShouldCancelTransaction
		{
            // Set whenever a warning handler declines; the caller should then roll back the
            // changes.
            get { return this._shouldCancelTransaction; }
		}
		#endregion //ShouldCancelTransaction	
        
		#endregion //Properties

		#region Nested Classes

		#region TaskTimeZonePair

		/// <summary>
		/// Key for the manual values cache. Equality is by reference on both the task and the
		/// token, so two distinct token objects for the same zone are different keys.
		/// </summary>
		private struct TaskTimeZonePair
        {
            public readonly ProjectTask Task;
            public readonly TimeZoneToken TimeZoneToken;

            public TaskTimeZonePair(ProjectTask task, TimeZoneToken timeZoneToken)
            {
                this.Task = task;
                this.TimeZoneToken = timeZoneToken;
            }

            public override bool Equals(object obj)
            {
                // Any object that is not a boxed TaskTimeZonePair gives a null nullable here and
                // compares unequal.
                TaskTimeZonePair? nullable = obj as TaskTimeZonePair?;
                if (!nullable.HasValue)
                {
                    return false;
                }

                return (object)this.Task == (object)nullable.Value.Task && (object)this.TimeZoneToken == (object)nullable.Value.TimeZoneToken;
            }

            public override int GetHashCode()
            {
                // The task's hash is taken directly, so keys need a non-null task; a null token is
                // allowed and simply adds nothing to the hash.
                var result = ((object)this.Task).GetHashCode();
                if ((object)this.TimeZoneToken != null)
                {
                    result ^= ((object)this.TimeZoneToken).GetHashCode();
                }
                return result;
            }
        }
		#endregion //TaskTimeZonePair	
    
		#region ResolvedManualValues

		/// <summary>
		/// Result triple of GetResolvedManualValues. A null Start means the task has no resolved
		/// dates.
		/// </summary>
		private struct ResolvedManualValues
        {
            public readonly ProjectDuration Duration;
            public readonly DateTime? Start;
            public readonly DateTime? Finish;

            public ResolvedManualValues(ProjectDuration duration, DateTime? start, DateTime? finish)
            {
                this.Duration = duration;
                this.Start = start;
                this.Finish = finish;
            }

            public override bool Equals(object obj)
            {
                ResolvedManualValues? nullable = obj as ResolvedManualValues?;
                if (!nullable.HasValue)
                {
                    return false;
                }

                // Equal only when duration, start and finish all match, using nullable equality
                // for the dates.
                if (this.Duration == nullable.Value.Duration &&
                    this.Start == nullable.Value.Start)
                {
                    return this.Finish == nullable.Value.Finish;
                }

                return false;
            }

            public override int GetHashCode()
            {
                // A null Start or Finish adds a hash of zero, since Nullable<T>.GetHashCode
                // returns zero when it has no value.
                return this.Duration.GetHashCode() ^ this.Start.GetHashCode() ^ this.Finish.GetHashCode();
            }
        }
		#endregion //ResolvedManualValues

		#region ConflictResolutionMode

		/// <summary>
		/// The forward-pass links use PromptAndAllowCrossover, the backward-pass links and range
		/// initialisation use IgnoreAndAllowCrossover, and constraints use Prompt in strict mode
		/// and Ignore in lenient mode.
		/// </summary>
		private enum ConflictResolutionMode
            {
            /// <summary>
            /// Resolves the conflict by adjusting the values, without prompting.
            /// </summary>
            Ignore,
            /// <summary>
            /// Leaves the conflicting values as they are, without prompting.
            /// </summary>
            IgnoreAndAllowCrossover,
            /// <summary>
            /// Prompts about the conflict and resolves it by adjusting the values.
            /// </summary>
            Prompt,
            /// <summary>
            /// Prompts about the conflict and leaves the conflicting values as they are.
            /// </summary>
            PromptAndAllowCrossover
        }
		#endregion //ConflictResolutionMode

		#endregion //Nested Classes
	}
}
