/*
 * Keeps one project task's interdependent schedule values consistent after a single property
 * changes, or reconciles all of them at once. An instance is built for one task, its project, the
 * name of the changed property and a flag marking internally caused changes, and it captures the
 * project's calculation time zone token. ProcessChangedValue looks up a per-thread handler by
 * property name and runs it with the old value. Unless a handler sets IsCancelled, it then has the
 * task recompute its scheduled values. Most handlers adjust actual, remaining, manual and
 * constraint values and then call SynchronizeManualValues, which derives the one of start, finish
 * and duration that was not supplied. SynchronizeAllValues runs a staged reconciliation and always
 * resets the task's modification flags afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Schedules.Primitives;

namespace Infragistics.Controls.Schedules
{
	internal class TaskValueSynchronizer
	{
		#region Constructor

		/// <summary>
		/// Every local date read or written by this instance's handlers uses the token captured
		/// here, and _project must be non-null because it is read at once.
		/// SynchronizeAllValuesHelper is the exception: it reads the project's token again for its
		/// later stages.
		/// </summary>
		public TaskValueSynchronizer( ProjectTask task, Project project, string changedPropertyName, bool isChangedInternally )
		{
			_task = task;
			_project = project;
			_changedPropertyName = changedPropertyName;
			_isChangedInternally = isChangedInternally;
			_token = _project.CalculationTimeZoneToken;
		}

		#endregion // Constructor

		#region ChangeHandlers

		/// <summary>
		/// Because the field is ThreadStatic, each thread builds its own table in the getter below
		/// the first time it is read, so the lazy null check needs no lock.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<string, Action<TaskValueSynchronizer, object>> _changeHandlers;
		/// <summary>
		/// Maps each of the sixteen handled property names to a static forwarder. The forwarder
		/// casts the boxed old value to the type the instance handler expects. Keys use the default
		/// ordinal, case-sensitive comparer, and a name not listed here is ignored by
		/// ProcessChangedValue.
		/// </summary>
		private static Dictionary<string, Action<TaskValueSynchronizer, object>> ChangeHandlers
		{
			get
			{
				if ( _changeHandlers == null )
				{
					_changeHandlers = new Dictionary<string, Action<TaskValueSynchronizer, object>>();
					_changeHandlers.Add( "ActualDuration", OnActualDurationChanged );
					_changeHandlers.Add( "ActualFinish", OnActualFinishChanged );
					_changeHandlers.Add( "ActualStart", OnActualStartChanged );
					_changeHandlers.Add( "ConstraintDate", OnConstraintDateChanged );
					_changeHandlers.Add( "ConstraintType", OnConstraintTypeChanged );
					_changeHandlers.Add( "DurationFormat", OnDurationFormatChanged );
					_changeHandlers.Add( "IsEstimated", OnEstimatedChanged );
					_changeHandlers.Add( "IsManual", OnManualChanged );
					_changeHandlers.Add( "ManualDuration", OnManualDurationChanged );
					_changeHandlers.Add( "ManualFinish", OnManualFinishChanged );
					_changeHandlers.Add( "ManualStart", OnManualStartChanged );
					_changeHandlers.Add( "PercentComplete", OnPercentCompleteChanged );
					_changeHandlers.Add( "RemainingDuration", OnRemainingDurationChanged );
					_changeHandlers.Add( "ScheduledDuration", OnScheduledDurationChanged );
					_changeHandlers.Add( "ScheduledFinish", OnScheduledFinishChanged );
					_changeHandlers.Add( "ScheduledStart", OnScheduledStartChanged );
				}

				return _changeHandlers;
			}
		}

		#endregion // ChangeHandlers

		#region Properties

		/// <summary>
		/// When ManualDuration holds a value, that value is the total. Otherwise the total is
		/// actual plus remaining; for example, 2 days actual and 3 days remaining give 5 days.
		/// Handlers use this total as the denominator for PercentComplete and to split it into
		/// actual and remaining parts.
		/// </summary>
		private TimeSpan DurationResolved
		{
			get
			{
				if ( _task.ManualDuration.Type == ManualValueType.Value )
					return _task.ManualDuration.Value.Value.Duration;

				return _task.ActualDuration.Duration + _task.RemainingDuration.Duration;
			}
		}


		/// <summary>
		/// Set when a confirmation event (constraint warning, actual-values-lost warning,
		/// non-working-day warning) returns false. Handlers stop at that point, and
		/// ProcessChangedValue then skips UpdateScheduledValues.
		/// </summary>
		public bool IsCancelled
		{
			get { return _isCancelled; }
			private set { _isCancelled = value; }
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Uses the same key lookup as ProcessChangedValue, so a true result means
		/// ProcessChangedValue will run a handler for this name.
		/// </summary>
		public static bool DoesHandleChanges( string propertyName )
		{
			return ChangeHandlers.ContainsKey( propertyName );
		}

		/// <summary>
		/// oldValue must box the type the handler casts to, such as ProjectDuration for
		/// ActualDuration or ManualProjectDuration for ManualDuration. A mismatched type, or null
		/// for a struct-typed property, makes the forwarder's cast throw.
		/// </summary>
		public void ProcessChangedValue( object oldValue )
		{
			Action<TaskValueSynchronizer, object> handler;
			if ( !ChangeHandlers.TryGetValue( _changedPropertyName, out handler ) )
				return;

			handler( this, oldValue );

			if ( IsCancelled )
				return;

			// The field is read after the handler has run, so a scheduled-value handler that
			// renamed it to a manual property is steered by the new name here. Only the three
			// scheduled names skip the recompute.
			switch ( _changedPropertyName )
			{
				case "ScheduledDuration":
				case "ScheduledFinish":
				case "ScheduledStart":
					break;
				default:
					_task.UpdateScheduledValues( _token );
					break;
			}
		}

		/// <summary>
		/// The finally block clears the modification flags even if the helper throws. This matters
		/// because the helper reads flags such as IsEstimatedHasBeenSet and IsMilestoneHasBeenSet,
		/// and stale values would affect a later call.
		/// </summary>
		public void SynchronizeAllValues()
		{
			try
			{
				this.SynchronizeAllValuesHelper();
			}
			finally
			{
				// We need to make sure we clear the flags once we're done so calling 
				// this manually will not have incorrect behavior.
				//
				_task.ResetPropertyModificationFlags();
			}
		}

		/// <summary>
		/// Runs five stages in order: actual dates, duration format and estimate, manual
		/// start/finish/duration with actual and remaining, scheduled values and percent complete,
		/// and finally the constraint date. Each stage reads values that earlier stages have
		/// written.
		/// </summary>
		private void SynchronizeAllValuesHelper()
		{
			// Give the task a chance to act on the data before we continue.
			//
			_task.OnBeforeSynchronizeAllValues();
			

			// The two actual dates are read once. Later stages use and update these locals rather
			// than reading the task again.
			DateTime? actualStart = _task.GetLocal( ProjectTaskDateProperty.ActualStart, _token );
			DateTime? actualFinish = _task.GetLocal( ProjectTaskDateProperty.ActualFinish, _token );

			// -----------------------------------------------------------
			// 1) Actual Start and Actual Finish
			if ( actualFinish.HasValue )
			{
				// A task with an actual finish is no longer estimated, and its Finish is pinned to
				// the actual finish.
				_task.IsEstimated = false;
				_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, actualFinish, true );

				if ( actualStart.HasValue )
				{
					// An actual finish earlier than the actual start pulls the start back onto the
					// finish, leaving a zero actual span; for example, a start on day 5 and a
					// finish on day 3 move the start to day 3.
					if ( actualFinish.Value < actualStart.Value )
					{
						actualStart = actualFinish;
						_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, actualStart, true );
					}

					// With both actual dates known, the manual duration is cleared and later
					// rederived from them.
					_task.ManualDuration = null;
				}
			}
			
			// Start follows the actual start, including a start that was just pulled back to the
			// finish.
			if ( actualStart.HasValue )
				_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, actualStart, true );

			ProjectDuration defaultDuration;


			// The project default supplies the fallback estimate flag and format. It also serves
			// as the total duration when no manual duration value exists.
			defaultDuration = _project.CreateDefaultDuration( _task.DurationFormat, _task.IsEstimated );

			ManualProjectDuration manualDuration = _task.ManualDuration;
			ProjectDuration actualDuration = _task.ActualDuration;
			ProjectDuration remainingDuration = _task.RemainingDuration;
			ProjectDuration scheduledDuration = _task.ScheduledDuration;

			ProjectDurationFormat format;
			bool isEstimated;
			// The format and estimate flag are taken from the first source that has one: the
			// manual duration value, then the actual duration if its format is known, then the
			// remaining duration, and last the task's DurationFormat with the default's flag. For
			// example, with no manual value, an Unknown actual format and a remaining duration in
			// days, days are used with the remaining duration's flag.
			if ( manualDuration.Value != null )
			{
				ProjectDuration value = manualDuration.Value.Value;
				format = value.Format;
				isEstimated = value.IsEstimated;
			}
			else if ( actualDuration.Format != ProjectDurationFormat.Unknown )
			{
				format = actualDuration.Format;
				isEstimated = actualDuration.IsEstimated;
			}
			else if ( remainingDuration.Format != ProjectDurationFormat.Unknown )
			{
				format = remainingDuration.Format;
				isEstimated = remainingDuration.IsEstimated;
			}
			else
			{
				format = _task.DurationFormat;
				isEstimated = defaultDuration.IsEstimated;
			}

			// If the format is still unknown just use the one the task resolves to.
			//
			if (format == ProjectDurationFormat.Unknown)
				format = defaultDuration.Format;

			// An explicitly set IsEstimated overrides the derived flag and is pushed into the
			// manual duration with ToggleEstimated.
			if ( _task.IsEstimatedHasBeenSet )
			{
				isEstimated = _task.IsEstimated;
				if ( manualDuration.IsEstimated != isEstimated )
				{
					manualDuration = manualDuration.ToggleEstimated();
					_task.ManualDuration = manualDuration;
				}
			}

			// The scheduled duration is seeded from the manual value first. The manual value is
			// then converted to the chosen format.
			if ( manualDuration.Value != null )
			{
				scheduledDuration = manualDuration.Value.Value;
				_task.SetScheduledDurationInternal( scheduledDuration, true );


				ProjectDuration value2 = manualDuration.Value.Value;
				if ( value2.Format != format )
				{
					manualDuration = manualDuration.UpdateFormat( format );
					_task.ManualDuration = manualDuration;
				}
			}

			// Actual durations are converted only when their format differs, and they are then
			// marked not estimated. Remaining and scheduled durations take both the chosen format
			// and the chosen flag.
			if ( actualDuration.Format != format )
			{
				actualDuration = actualDuration.UpdateFormat( format );
				actualDuration = actualDuration.UpdateEstimated(false);
				_task.ActualDuration = actualDuration;
			}

			if ( remainingDuration.Format != format ||
				remainingDuration.IsEstimated != isEstimated )
			{
				remainingDuration = remainingDuration.UpdateFormat( format );
				remainingDuration = remainingDuration.UpdateEstimated( isEstimated );
				_task.RemainingDuration = remainingDuration;
			}

			if ( scheduledDuration.Format != format ||
				scheduledDuration.IsEstimated != isEstimated )
			{
				scheduledDuration = scheduledDuration.UpdateFormat( format );
				scheduledDuration = scheduledDuration.UpdateEstimated( isEstimated );
				_task.SetScheduledDurationInternal( scheduledDuration, true );
			}

			// The resolved flag and format are written to the task so that later stages and
			// CreateDefaultDuration calls see them.
			_task.IsEstimated	= isEstimated;
			_task.DurationFormat = format;

			// -----------------------------------------------------------
			// 2) Manual Start, Manual Finish, and Duration
			if ( this.ShouldSynchronizeManualValues() )
			{
				this.SynchronizeManualValues( null, !_task.IsMilestoneHasBeenSet );
				manualDuration = _task.ManualDuration;
			}

			// With both actual dates, the actual duration is their calendar difference through the
			// date calculator, and it is not estimated. With only a start and a nonzero percent,
			// the actual duration is PercentComplete applied through GetPercentageOfTime to the
			// manual duration, or to the default when no manual value exists.
			if ( actualStart.HasValue )
			{
				if ( actualFinish.HasValue )
				{
					ProjectDuration value2 = _project.DateCalculator.Subtract( actualFinish, actualStart, _task, true, true ).Value;
					actualDuration = value2.UpdateEstimated( false );
					_task.ActualDuration = actualDuration;
				}
				else if ( _task.PercentComplete != 0 )
				{
					ProjectDuration duration = manualDuration.Value != null ? manualDuration.Value.GetValueOrDefault() : defaultDuration;
					actualDuration = actualDuration.UpdateDuration( ProjectUtilities.GetPercentageOfTime( duration.Duration, _task.PercentComplete ) );
					_task.ActualDuration = actualDuration;
				}
			}
			else if ( actualDuration.Duration != TimeSpan.Zero || actualFinish.HasValue )
			{
				TimeSpan duration;
				if ( manualDuration.Value != null )
				{
					ProjectDuration value =	manualDuration.Value.Value;

					if ( value.Duration < actualDuration.Duration )
					{
						manualDuration = manualDuration.UpdateDuration( actualDuration.Duration );
						_task.ManualDuration = manualDuration;
					}

					value =	manualDuration.Value.Value;
					duration = value.Duration;
				}
				else
				{
					duration = ProjectUtilities.Max( actualDuration.Duration, defaultDuration.Duration );
				}

				_task.PercentComplete = _task.GetTimePercentage( actualDuration.Duration, duration );

				// With an actual finish, the start is found by subtracting the total from the
				// finish. Manual and actual durations are then recomputed from the two dates so
				// that all three agree.
				if ( actualFinish.HasValue )
				{
					DateTime? newStart = _project.DateCalculator.Subtract( actualFinish, new ProjectDuration( duration, format, isEstimated ),  _task, true, false);
					actualStart = newStart;
					_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, actualStart, true );
					_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, actualStart, true );

					manualDuration = _project.DateCalculator.Subtract( actualFinish, actualStart, _task, true, true );
					_task.ManualDuration = manualDuration;

					ProjectDuration value = manualDuration.Value.Value;
					actualDuration = value.UpdateEstimated( false );
					_task.ActualDuration = actualDuration;
				}
			}

			// The remaining duration is total minus actual. The total is first raised to the
			// actual duration so that remaining never goes negative. For example, manual 5 days
			// and actual 2 days give 3 days remaining, while manual 1 day and actual 2 days raise
			// manual to 2 days and give 0 remaining.
			if ( remainingDuration.Duration == TimeSpan.Zero || manualDuration.Value != null )
			{
				ProjectDuration duration = manualDuration.Value != null ? manualDuration.Value.GetValueOrDefault() : defaultDuration;

				if ( duration.Duration < actualDuration.Duration )
				{
					duration = duration.UpdateDuration( actualDuration.Duration );
					_task.ManualDuration = duration;
				}

				_task.RemainingDuration = remainingDuration.UpdateDuration( duration.Duration - actualDuration.Duration );
			}

			// -----------------------------------------------------------
			// 3) Scheduled Start, Scheduled Finish, and Scheduled Duration
			TimeZoneToken token = _project.CalculationTimeZoneToken;
			// The scheduled values are recomputed with the project's current token, and the
			// constraint stage below uses this same local.
			_task.UpdateScheduledValues( token );

			// -----------------------------------------------------------
			// 4) Percent Complete and CompleteThrough
			if ( actualStart.HasValue )
			{
				// Percent is recomputed once remaining is settled, because DurationResolved may
				// depend on it.
				_task.PercentComplete = _task.GetTimePercentage( actualDuration.Duration, this.DurationResolved );
				_task.UpdateCompleteThrough( token );
			}

			// -----------------------------------------------------------
			if ( _task.IsManual == false )
				this.OnManualChanged( format );

			// -----------------------------------------------------------
			// 5) Constraint Date
			switch ( _task.ConstraintType )
			{
				case ProjectTaskConstraintType.AsSoonAsPossible:
				case ProjectTaskConstraintType.AsLateAsPossible:
					if ( _task.ConstraintDate != null )
						_task.SetLocalInternal( ProjectTaskDateProperty.ConstraintDate, token, null, true );
					break;
				case ProjectTaskConstraintType.MustStartOn:
				case ProjectTaskConstraintType.StartNoEarlierThan:
				case ProjectTaskConstraintType.StartNoLaterThan:
					if ( _task.ConstraintDate == null )
						_task.SetLocalInternal( ProjectTaskDateProperty.ConstraintDate, token, _task.GetLocal( ProjectTaskDateProperty.ScheduledStart, token ), true );
					break;
				case ProjectTaskConstraintType.MustFinishOn:
				case ProjectTaskConstraintType.FinishNoEarlierThan:
				case ProjectTaskConstraintType.FinishNoLaterThan:
					if ( _task.ConstraintDate == null )
						_task.SetLocalInternal( ProjectTaskDateProperty.ConstraintDate, token, _task.GetLocal( ProjectTaskDateProperty.ScheduledFinish, token ), true );
					break;
			}
		}

		/// <summary>
		/// The task resolves its start, and that value is written back as Start so that later reads
		/// of Start agree with the actual start the caller is about to set.
		/// </summary>
		private DateTime InitializeStartValue()
		{
			DateTime start = _task.GetResolvedStart( _token );

			_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, start, true );

			return start;
		}

		/// <summary>
		/// Must-on constraints always count as a possible conflict. No-earlier-than constraints
		/// count only when the project schedules from finish, and no-later-than constraints only
		/// when it schedules from start. Flexible constraints and any other value do not count.
		/// </summary>
		private bool IsPossibleFutureConflict( ProjectTaskConstraintType constraintType )
		{
			switch ( constraintType )
			{
				case ProjectTaskConstraintType.AsSoonAsPossible:
				case ProjectTaskConstraintType.AsLateAsPossible:
					return false;

				case ProjectTaskConstraintType.StartNoEarlierThan:
				case ProjectTaskConstraintType.FinishNoEarlierThan:
					return _project.IsScheduledFromStart == false;

				case ProjectTaskConstraintType.StartNoLaterThan:
				case ProjectTaskConstraintType.FinishNoLaterThan:
					return _project.IsScheduledFromStart;

				case ProjectTaskConstraintType.MustStartOn:
				case ProjectTaskConstraintType.MustFinishOn:
					return true;
			}

			return false;
		}

		#region Change Handlers

		/// <summary>
		/// Each static forwarder in this region casts the boxed old value, or ignores it, and calls
		/// the matching instance handler.
		/// </summary>
		private static void OnActualDurationChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnActualDurationChanged( (ProjectDuration)oldValue );
		}

		/// <summary>
		/// Normalizes the new actual duration's format and estimate flag. It then either clears
		/// progress or rebalances remaining, completing the task when the actual duration consumes
		/// everything that remained.
		/// </summary>
		private void OnActualDurationChanged( ProjectDuration oldActualDuration )
		{
			ProjectDuration currentActualDuration	= _task.ActualDuration;
			
			bool actualDurationDurationNeedsToBeUpdated = false;

			ProjectDurationFormat newFormat;
			// An auto task pushes the actual duration's format to all of its durations. A manual
			// task instead converts the actual duration to the task's own format.
			if ( _task.IsManual == false )
			{
				_task.SetDurationValues( currentActualDuration.Format, _task.IsEstimated, _token );
			}
			else
			{
				newFormat = _task.DurationFormat;
				if ( newFormat != currentActualDuration.Format )
				{
					currentActualDuration = currentActualDuration.UpdateFormat( newFormat );
					actualDurationDurationNeedsToBeUpdated = true;
				}
			}

			// Actual durations are never estimated. Any conversion is written back, and
			// CompleteThrough is refreshed.
			if ( currentActualDuration.IsEstimated )
			{
				currentActualDuration = currentActualDuration.ToggleEstimated();
				actualDurationDurationNeedsToBeUpdated = true;
			}

			if ( actualDurationDurationNeedsToBeUpdated )
			{
				_task.ActualDuration = currentActualDuration;
				_task.UpdateCompleteThrough( _token );
			}

			// Returning to zero clears the actual dates and percent without raising the
			// lost-values warning.
			if ( currentActualDuration.Duration == TimeSpan.Zero )
			{
				// If the ActualDuration goes back to zero, clear all actual values.
				this.TryClearActualValues( false );
				return;
			}

			// RemainingDuration must be re-evaluated when setting ActualDuration.
			DateTime actualStart = this.InitializeStartValue();

			// The actual start is anchored to the resolved start before remaining is adjusted.
			_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, actualStart, true );

			// The signed change shrinks remaining when it is smaller than remaining. For example,
			// with remaining 4 days and actual going from 1 to 2 days, the change of 1 day leaves
			// 3 days remaining. A decrease from 3 to 1 day gives a change of minus 2 days, which
			// adds 2 days to remaining.
			TimeSpan actualDurationDifference = currentActualDuration.Duration - oldActualDuration.Duration;

			if ( actualDurationDifference < _task.RemainingDuration.Duration )
			{
				ProjectDuration remainingDuration = _task.RemainingDuration;

				_task.RemainingDuration = remainingDuration.UpdateDuration( remainingDuration.Duration - actualDurationDifference );
			}
			else
			{
				// If we're to go to not started through a textual value for manual duration etc. then
				// we need to reset the duration format using the duration format.
				if ( _task.ManualDuration.Type != ManualValueType.Value &&
					 _task.ManualFinishType == ManualValueType.Value )
				{
					_task.SetDurationValues( _task.DurationFormat, false, _token );
				}

				// Otherwise the task is complete. Its manual duration becomes the actual duration,
				// carrying the task's estimate flag. Finish and actual finish become start plus
				// that duration, and remaining is zero.
				ProjectDuration manualDuration = _task.ActualDuration.UpdateEstimated( _task.IsEstimated );
				DateTime? finish = _project.DateCalculator.Add( actualStart, manualDuration, _task, true, false );
				
				_task.ManualDuration = manualDuration;
				_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, finish, true );
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, finish, true );

				_task.RemainingDuration = new ProjectDuration( TimeSpan.Zero, _task.DurationFormat, _task.IsEstimated );
			}

			// Any remaining work means the task is unfinished, so an actual finish set above or
			// earlier is cleared.
			if ( _task.RemainingDuration.Duration != TimeSpan.Zero )
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, null, true );

			this.SynchronizeManualValues( updateIsMilestone : true );

			_task.PercentComplete = _task.GetTimePercentage( _task.ActualDuration.Duration, this.DurationResolved );
			_task.UpdateCompleteThrough( _token );
		}

		private static void OnActualFinishChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnActualFinishChanged();
		}

		/// <summary>
		/// A cleared actual finish reopens the task at 99 percent. A set actual finish marks the
		/// task complete, with actual equal to the whole span from start to finish.
		/// </summary>
		private void OnActualFinishChanged()
		{
			DateTime? actualFinish				= _task.GetLocal( ProjectTaskDateProperty.ActualFinish, _token );

			if ( actualFinish == null )
			{
				_task.PercentComplete = 99m;

				// The total is read once before either split, so both parts come from the same
				// figure. GetPercentageOfTime gives remaining 1 percent and actual 99 percent of
				// it.
				TimeSpan resolvedDuration = this.DurationResolved;

				_task.RemainingDuration = _task.RemainingDuration.UpdateDuration( ProjectUtilities.GetPercentageOfTime( resolvedDuration, 1.0m ) );
				_task.ActualDuration	= _task.ActualDuration.UpdateDuration( ProjectUtilities.GetPercentageOfTime( resolvedDuration, 99m ) );
			}
			else
			{
				if ( _task.IsManual )
				{
					// A finished manual task's durations are no longer estimated.
					_task.SetDurationValues( _task.DurationFormat, false, _token );
				}

				DateTime actualStart = this.InitializeStartValue();
				
				// A finish before the resolved start moves Start onto the finish, giving a
				// zero-length task.
				if ( actualFinish.Value < actualStart )
				{
					actualStart = actualFinish.Value;
					_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, actualStart, true );
				}
				
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, actualStart, true );
				_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, actualFinish, true );
				// Clearing ManualDuration lets SynchronizeManualValues derive it from Start and
				// Finish. The read that follows assumes it now holds a value.
				_task.ManualDuration = null;

				this.SynchronizeManualValues( updateIsMilestone : true );

				ManualProjectDuration manualDuration = _task.ManualDuration;
				ProjectDuration value = manualDuration.Value.Value;

				_task.ActualDuration = new ProjectDuration( value.Duration, value.Format, false );
				_task.RemainingDuration = new ProjectDuration( TimeSpan.Zero, value.Format, _task.IsEstimated );
				_task.PercentComplete	= _task.GetTimePercentage( _task.ActualDuration.Duration, this.DurationResolved );
			}

			_task.UpdateCompleteThrough( _token );
		}

		private static void OnActualStartChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnActualStartChanged();
		}

		/// <summary>
		/// Applies a new actual start. Clearing it discards progress. Setting it moves Start and,
		/// where needed, Finish, then recomputes remaining, actual finish and percent.
		/// </summary>
		private void OnActualStartChanged()
		{
			DateTime? actualStart = _task.GetLocal( ProjectTaskDateProperty.ActualStart, _token );

			if ( actualStart == null )
			{
				this.TryClearActualValues( false );
				return;
			}

			ManualProjectDuration previousManualDuration = _task.ManualDuration;

			// With only a manual finish fixed and no duration value, durations are marked not
			// estimated.
			if ( previousManualDuration.Type != ManualValueType.Value &&
				 _task.ManualFinishType == ManualValueType.Value )
			{
				_task.SetDurationValues( _task.DurationFormat, false, _token );
			}

			// Start follows the actual start unless the task is a manual summary.
			if ( _task.IsManual == false || _task.IsSummary == false )
				_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, actualStart, true );

			// Reset the finish if there is a duration or the ActualStart has moved beyond it
			previousManualDuration = _task.ManualDuration;
			// When a duration value exists, or a fixed finish now precedes the new actual start,
			// the manual finish is cleared so that synchronization recomputes it. A manual finish
			// that is a value is assumed to resolve to a non-null Finish here.
			if ( previousManualDuration.Type == ManualValueType.Value ||
				( _task.ManualFinishType == ManualValueType.Value && _task.GetLocal( ProjectTaskDateProperty.Finish, _token ).Value < actualStart.Value ) )
			{
				_task.ManualFinish = null;
				previousManualDuration = _task.ManualDuration;
				if ( previousManualDuration.Type != ManualValueType.Value )
				{
					// If no duration value is left, remaining becomes the manual duration so that
					// the finish can still be derived.
					_task.ManualDuration = _task.RemainingDuration;
				}
			}

			this.SynchronizeManualValues();

			// Recalculating the remaining duration is only applicable if duration is set.
			TimeSpan? Duration = _task.Duration;
			if ( Duration != null )
			{
				_task.RemainingDuration = _task.RemainingDuration.UpdateDuration( Duration.Value - _task.ActualDuration.Duration );
			}

			// An existing actual finish is moved to actual start plus actual duration.
			DateTime? actualFinish = _task.ActualFinish;
			
			if ( actualFinish != null )
			{
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, _project.DateCalculator.Add( actualStart, _task.ActualDuration, _task, true, false ), true );
			}

			_task.PercentComplete = _task.GetTimePercentage( _task.ActualDuration.Duration, this.DurationResolved );

			// A started non-summary task whose percent computes to 0 while nothing remains is set
			// to 99 rather than left at 0.
			if ( _task.PercentComplete == 0 && _task.IsSummary == false && _task.RemainingDuration.Duration == TimeSpan.Zero )
			{
				_task.PercentComplete = 99M;
			}

			_task.UpdateCompleteThrough( _token );
		}

		private static void OnConstraintDateChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnConstraintDateChanged( (DateTime?)oldValue );
		}

		/// <summary>
		/// Giving a date where there was none requests the project's default dated constraint type.
		/// Clearing a date requests the plain default type. Changing one date to another keeps the
		/// type. The request is raised with constraintMustBeModified set to true.
		/// </summary>
		private void OnConstraintDateChanged( DateTime? oldConstraintDate )
		{
			ProjectTaskConstraintType? newConstraintType = null;

			if ( oldConstraintDate == null )
			{
				newConstraintType = _project.DefaultTaskConstraintTypeWithDate;
			}
			else
			{
				if ( _task.ConstraintDate == null )
				{
					newConstraintType = _project.DefaultTaskConstraintType;
				}
			}

			if ( newConstraintType != null )
			{
				this.TryChangeTaskConstraintType( (ProjectTaskConstraintType)newConstraintType, _task.GetLocal( ProjectTaskDateProperty.ConstraintDate, _token ), true );
			}
		}

		private static void OnConstraintTypeChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnConstraintTypeChanged( (ProjectTaskConstraintType)oldValue );
		}

		/// <summary>
		/// Aligns the constraint date with the new constraint type. It then raises a conflict
		/// warning when the type newly risks conflicting with dependencies, and may revert the
		/// type.
		/// </summary>
		private void OnConstraintTypeChanged( ProjectTaskConstraintType oldConstraintType )
		{
			DateTime? constraintDate = _task.GetLocal( ProjectTaskDateProperty.ConstraintDate, _token );

			switch ( _task.ConstraintType )
			{
				case ProjectTaskConstraintType.AsSoonAsPossible:
				case ProjectTaskConstraintType.AsLateAsPossible:
					{
						// Flexible constraints carry no date.
						constraintDate = null;
						break;
					}

				case ProjectTaskConstraintType.MustStartOn:
				case ProjectTaskConstraintType.StartNoEarlierThan:
				case ProjectTaskConstraintType.StartNoLaterThan:
					{
						if ( constraintDate != null )
						{
							// Initialize ConstraintDate in a manner similar to ScheduledStart-ScheduledFinish.
							switch ( oldConstraintType )
							{
								case ProjectTaskConstraintType.MustFinishOn:
								case ProjectTaskConstraintType.FinishNoEarlierThan:
								case ProjectTaskConstraintType.FinishNoLaterThan:
								{
									// When moving from a finish-type constraint, a date sitting
									// exactly at the default finish time moves to the default
									// start time on the same day. For example, with defaults of
									// 8:00 and 17:00, day 3 at 17:00 becomes day 3 at 8:00. With
									// no date at all, Start is used.
									ProjectSettings projectSettings = _project.SettingsResolved;
									if ( constraintDate.Value.TimeOfDay == projectSettings.DefaultFinishTime)
										constraintDate = constraintDate.Value.Date + projectSettings.DefaultStartTime;

									break;
								}
							}
						}
						else
						{
							constraintDate = _task.GetLocal( ProjectTaskDateProperty.Start, _token );
						}

						break;
					}

				case ProjectTaskConstraintType.MustFinishOn:
				case ProjectTaskConstraintType.FinishNoEarlierThan:
				case ProjectTaskConstraintType.FinishNoLaterThan:
					{
						if ( constraintDate != null )
						{
							// Initialize ConstraintDate in a manner similar to ScheduledStart-ScheduledFinish.
							switch ( oldConstraintType )
							{
								case ProjectTaskConstraintType.MustStartOn:
								case ProjectTaskConstraintType.StartNoEarlierThan:
								case ProjectTaskConstraintType.StartNoLaterThan:
								{
									// This mirrors the start case: a date at the default start
									// time moves to the default finish time, and a missing date is
									// taken from Finish.
									ProjectSettings projectSettings = _project.SettingsResolved;
									if ( constraintDate.Value.TimeOfDay == projectSettings.DefaultStartTime)
										constraintDate = constraintDate.Value.Date + projectSettings.DefaultFinishTime;

									break;
								}
							}
						}
						else
						{
							constraintDate = _task.GetLocal( ProjectTaskDateProperty.Finish, _token );
						}

						break;
					}
			}

			// Check for warnings
			ProjectTaskDependencyCollection dependencies = _task.GetDependenciesIfAllocated( _project.IsScheduledFromStart );
			// The warning fires only when the task has dependencies for the project's scheduling
			// direction, the new type can conflict and the old type could not. A false event
			// result cancels processing. A false fixDependencies reverts the type even when the
			// event allowed it. In every warning case the constraint date is left unwritten.
			if ( dependencies != null && dependencies.Count > 0 &&
				this.IsPossibleFutureConflict( _task.ConstraintType ) == true &&
				this.IsPossibleFutureConflict( oldConstraintType ) == false )
			{
				bool fixDependencies;
				if ( _project.FireTaskConstraintWarningEvent( _task, ProjectTaskConstraintWarningType.PossibleFutureConflict, false, _task.ConstraintType, constraintDate, _token, out fixDependencies ) == false )
					this.IsCancelled = true;

				if ( fixDependencies == false )
					_task.SetConstraintTypeInternal( oldConstraintType, true );

				return;
			}

			// Everything was okay
			_task.SetLocalInternal( ProjectTaskDateProperty.ConstraintDate, _token, constraintDate, true );
		}

		private static void OnDurationFormatChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnDurationFormatChanged( (ProjectDurationFormat)oldValue );
		}

		/// <summary>
		/// Converts every duration to the new format. Crossing between elapsed and working-time
		/// formats with start, finish and duration all fixed clears the date opposite the
		/// scheduling direction, so the unchanged duration recomputes it under the new rules.
		/// </summary>
		private void OnDurationFormatChanged( ProjectDurationFormat oldDurationFormat )
		{
			_task.SetDurationValues( _task.DurationFormat, _task.IsEstimated, _token );

			// If we change between elapsed and non-elapsed durations we need to reset
			// the ManualFinish or ManualStart to be consistent with the way that we calculate
			// the duration based on the ManualDuration. That is when we are based on an elapsed
			// format we need to calculate the duration assuming full elapse time (e.g. 24 hour days)
			// because when we are not using an elapsed duration format we don't count the non-work
			// hours as part of the duration calculation.
			if ( ProjectUtilities.IsElapsed( oldDurationFormat ) != ProjectUtilities.IsElapsed( _task.DurationFormat ) &&
				_task.ManualFinishType == ManualValueType.Value &&
				_task.ManualStartType == ManualValueType.Value )
			{
				if (_task.ManualDuration.Type == ManualValueType.Value)
				{
					// We want to be sure that the ManualDuration stays the same so we need
					// to update one of the start/finishes in this scenario.
					//
					if (this._project.IsScheduledFromStart)
						_task.ManualFinish = null;
					else
						_task.ManualStart = null;

					this.SynchronizeManualValues();
				}
			}
		}

		private static void OnEstimatedChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnEstimatedChanged();
		}

		private void OnEstimatedChanged()
		{
			// Pushes the task's estimate flag, in the current format, to all of its duration
			// values.
			_task.SetDurationValues( _task.DurationFormat, _task.IsEstimated, _token );
		}

		private static void OnManualChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnManualChanged();
		}

		/// <summary>
		/// For a manual task with start, finish and duration all fixed, recomputes the date
		/// opposite the scheduling direction from the other date and the duration. For an auto
		/// task, rebuilds the manual values from the scheduled ones.
		/// </summary>
		private void OnManualChanged( ProjectDurationFormat? defaultDurationFormat = null )
		{
			if ( _task.IsManual )
			{
				if ( _task.ManualFinishType == ManualValueType.Value &&
					_task.ManualStartType == ManualValueType.Value )
				{
					// Task gets turned into manual from an auto task in the UI where there is DURATION
					if ( _task.ManualDuration.Type == ManualValueType.Value )
					{
						if (_project.IsScheduledFromStart)
							_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, _project.DateCalculator.Add( _task.GetLocal( ProjectTaskDateProperty.Start, _token), _task.ManualDuration.Value.Value, _task, true, false ), true );
						else
							_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, _project.DateCalculator.Subtract( _task.GetLocal( ProjectTaskDateProperty.Finish, _token ), _task.ManualDuration.Value.Value, _task, true, false ), true );

						return;
					}
				}
			}
			else
			{
				if ( _task.IsSummary && _task.PercentComplete > 0)
				{
					// An auto summary with progress drops its actual dates.
					_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, null, true );
					_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, null, true );
				}

				_task.ManualDuration = _task.ScheduledDuration;

				// The scheduled start must be non-null here, since .Value is read. Finish becomes
				// scheduled start plus scheduled duration, and an existing actual finish follows
				// it.
				DateTime start						= _task.GetLocal( ProjectTaskDateProperty.ScheduledStart, _token ).Value;
				_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, start, true );

				DateTime? finish					= _project.DateCalculator.Add(start, _task.ScheduledDuration, _task, true, false );
				_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, finish, true );

				DateTime? actualFinish				= _task.ActualFinish;

				if ( actualFinish != null )
				{
					_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, finish, true );
				}

				_task.UpdateCompleteThrough( _token );
			}
		}

		private static void OnManualDurationChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnManualDurationChanged( (ManualProjectDuration)oldValue );
		}

		/// <summary>
		/// Handles a manual duration that was cleared or turned to text, then applies a new
		/// duration value by pushing its format, synchronizing the dates and refitting the actual
		/// values.
		/// </summary>
		private void OnManualDurationChanged( ManualProjectDuration oldManualDuration )
		{
			if ( _task.ManualDuration.Type != ManualValueType.Value )
			{
				if ( _task.IsManual )
				{
					if ( oldManualDuration.Type == ManualValueType.Value )
					{
						// Going from a value to no value on a manual task discards progress, but
						// only after the lost-values warning is accepted.
						if ( this.TryClearActualValues( shouldNotify : true ) == false )
						{
							return;
						}

						// A manual task that is supposed to go back to being a unscheduled manually
						// gets its duration marked as estimated so its known its not scheduled
						if ( _task.ManualDuration.Type == ManualValueType.Null )
						{
							// A null duration marks durations estimated and the task not a
							// milestone. When both dates are fixed, the one opposite the
							// scheduling direction is cleared, leaving the task with a single
							// date.
							_task.SetDurationValues( _task.DurationFormat, true, _token );

							_task.IsMilestone = false;

							// Make sure to clear the other property so the task becomes unscheduled.
							if ( _task.ManualStartType == ManualValueType.Value && _task.ManualFinishType == ManualValueType.Value )
							{
								if ( _project.IsScheduledFromStart )
									_task.ManualFinish = null;
								else
									_task.ManualStart = null;
							}
						}
						else
						{
							// This should always correspond to RemainingDuration
							_task.RemainingDuration = oldManualDuration.Value.Value;
						}
					}
				}
				else
				{
					// If the manual duration was cleared for a non-manual task,
					// restore a default duration.
					_task.ManualDuration = _project.CreateDefaultDuration( _task.DurationFormat, true );
				}
			}

			// If we set the manual duration for a non-manual summary task,
			// switch it to manual mode before proceeding.
			if ( _project.IsRecalculating == false && _task.IsManual == false && _task.IsSummary == true )
			{
				// Editing an auto summary's duration outside recalculation turns the summary
				// manual.
				_task.IsManual = true;
			}

			// Apply the new duration if it exists
			if ( _task.ManualDuration.Type == ManualValueType.Value )
			{
				ProjectDuration manualDuration = _task.ManualDuration.Value.Value;
				_task.SetDurationValues( manualDuration.Format, manualDuration.IsEstimated, _token );
				// The previous duration is passed on so that the milestone flag is cleared only
				// when it was previously zero.
				this.SynchronizeManualValues( oldManualDuration, true );

				this.UpdateActualValues( );
			}
		}

		private static void OnManualFinishChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnManualFinishChanged( (ManualDateTime)oldValue );
		}

		/// <summary>
		/// Applies a new manual finish. Depending on the task mode and the value type, it adjusts
		/// the opposing constraint, checks working time, clears actuals or drops the duration, then
		/// synchronizes the dates and refits the actual values.
		/// </summary>
		private void OnManualFinishChanged( ManualDateTime oldManualFinish )
		{
			// If we set the manual finish for a non-manual summary task, switch it to manual mode
			// before proceeding, unless we are changing ManualFinish as the result of a change to IsManual.
			if ( _isChangedInternally == false && _project.IsRecalculating == false && _task.IsManual == false && _task.IsSummary == true )
			{
				_task.IsManual = true;
			}

			// A fixed finish is protected by FinishNoEarlierThan when the project schedules from
			// start, and by FinishNoLaterThan when it schedules from finish.
			ProjectTaskConstraintType opposingConstraintType = _project.IsScheduledFromStart ? ProjectTaskConstraintType.FinishNoEarlierThan : ProjectTaskConstraintType.FinishNoLaterThan;

			// Added a local so we can retain the old value.
			//
			ManualProjectDuration originalManualDuration = _task.ManualDuration;
			// The local named actualFinish holds the task's Finish date, not ActualFinish.
			DateTime? actualFinish = _task.GetLocal( ProjectTaskDateProperty.Finish, _token );

			if ( _task.IsManual )
			{
				switch ( _task.ManualFinishType )
				{
					case ManualValueType.Value:
						// In a project scheduled from finish, a task with a dated constraint has
						// its constraint switched to the opposing type at the new finish, which
						// needs confirmation; a refusal ends the handler.
						if ( _project.IsScheduledFromStart == false )
						{
							ProjectTaskConstraintType constraintType = _task.ConstraintType;
							if ( constraintType != ProjectTaskConstraintType.AsSoonAsPossible &&
								constraintType != ProjectTaskConstraintType.AsLateAsPossible &&
								this.TryChangeTaskConstraintType( opposingConstraintType, actualFinish, false ) == false )
								return;
						}

						this.SynchronizeManualValues( originalManualDuration, true );

						// If IsEstimated is true, and the calculation changed the duration, make
						// IsEstimated false
						if ( _task.IsEstimated == true && originalManualDuration != _task.ManualDuration )
						{
							_task.SetDurationValues( _task.DurationFormat, false, _token );
						}
						break;

					case ManualValueType.Null:
						// We want to keep the manual duration unchanged to the extent possible
						// so clear out the non-null value.
						//
						if ( oldManualFinish.Type == ManualValueType.Value &&
							_task.ManualDuration.Type == ManualValueType.Value &&
							_task.ManualStartType == ManualValueType.Value )
								_task.ManualDuration = null;

						if ( this.TryClearActualValues( shouldNotify : true ) == false )
							return;
						break;

					case ManualValueType.Text:
						if ( this.TryClearActualValues( shouldNotify : true ) == false )
							return;
						break;
				}
			}
			// Don't adjust the ConstraintType or synchronize Manual Values if we're changing ManualFinish as the
			// result of a change to IsManual.
			else if ( _isChangedInternally == false )
			{
				// If ManualFinish is changed to a non-working day, let the project decide how to proceed
				if ( ProjectUtilities.IsElapsed( _task.DurationFormat ) == false && actualFinish != null )
				{
					DateTime finishValue = actualFinish.Value;
					if ( this.VerifyTimeInWorkingDay( false, ref finishValue ) == false )
						return;

					if ( finishValue != actualFinish.Value )
					{
						actualFinish = finishValue;
						_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, actualFinish, true );
					}
				}

				if ( _task.ManualFinishType == ManualValueType.Value )
				{
					// A finish arriving right after a manual start invalidates the old duration,
					// so it is cleared and derived from the two dates.
					if ( _task.PreviouslySetValue == "ManualStart" )
					{
						// When we've manual start (in lose focus state for instance), we underlying duration is not 
						// valid. So clear it out if we are gaining manual finish in that case,
						//
						_task.ManualDuration = null;
					}

					DateTime? actualFinishValue = _task.GetLocal( ProjectTaskDateProperty.ActualFinish, _token );
					// The constraint follows the finish only when the task has no actual finish or
					// its actual finish is earlier. Finish must be non-null here.
					if ( ( !actualFinishValue.HasValue || actualFinishValue.Value < actualFinish.Value ) &&
						this.TryChangeTaskConstraintType( opposingConstraintType, actualFinish, false ) == false )
						return;
				}
				// In all cases where we're not going to unschedulable we need to reset to the default constraint.
				//
				else if (_task.ConstraintType == opposingConstraintType)
				{
					// A finish that is no longer a value releases an opposing constraint back to
					// the project default, with no date.
					ProjectTaskConstraintType constraintToSet = _project.DefaultTaskConstraintType;
					if ( this.TryChangeTaskConstraintType( constraintToSet, null, false ) == false )
						return;
				}

				this.SynchronizeManualValues( originalManualDuration, true );
			}

			// After synchronization, an existing actual start is realigned to Start.
			if ( _task.ActualStart != null )
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, _task.GetLocal( ProjectTaskDateProperty.Start, _token ), true );

			if ( this._task.ManualFinishType == ManualValueType.Value )
				this.UpdateActualValues( );
		}

		private static void OnManualStartChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnManualStartChanged( (ManualDateTime)oldValue );
		}

		/// <summary>
		/// Mirrors the manual finish handler for the start side. Here the constraint check applies
		/// in projects scheduled from start, and constraint changes for auto tasks happen only
		/// while the task has no actual start.
		/// </summary>
		private void OnManualStartChanged( ManualDateTime oldManualStart )
		{
			// If we set the manual start for a non-manual summary task, switch it to manual mode
			// before proceeding, unless we are changing ManualStart as the result of a change to IsManual.
			if ( _isChangedInternally == false && _project.IsRecalculating == false && _task.IsManual == false && _task.IsSummary == true )
			{
				_task.IsManual = true;
			}

			// A fixed start is protected by StartNoEarlierThan in a project scheduled from start,
			// and by StartNoLaterThan in a project scheduled from finish.
			ProjectTaskConstraintType opposingConstraintType = _project.IsScheduledFromStart ? ProjectTaskConstraintType.StartNoEarlierThan : ProjectTaskConstraintType.StartNoLaterThan;

			// Added a local so we can retain the old value.
			//
			ManualProjectDuration originalManualDuration = _task.ManualDuration;

			if ( _task.IsManual )
			{
				switch ( _task.ManualStartType )
				{
					case ManualValueType.Value:
						if ( _project.IsScheduledFromStart )
						{
							ProjectTaskConstraintType constraintType = _task.ConstraintType;
							if ( constraintType != ProjectTaskConstraintType.AsSoonAsPossible &&
								constraintType != ProjectTaskConstraintType.AsLateAsPossible &&
								this.TryChangeTaskConstraintType( opposingConstraintType, _task.GetLocal( ProjectTaskDateProperty.Start, _token ), false ) == false )
								return;
						}

						this.SynchronizeManualValues( originalManualDuration, true );

						// If IsEstimated is true, and the calculation changed the duration, make
						// IsEstimated false
						if ( _task.IsEstimated == true && originalManualDuration != _task.ManualDuration )
						{
							_task.SetDurationValues( _task.DurationFormat, false, _token );
						}
						break;

					case ManualValueType.Null:
						// We want to keep the manual duration unchanged to the extent possible
						// so clear out the non-null value.
						//
						if ( oldManualStart.Type == ManualValueType.Value &&
							_task.ManualDuration.Type == ManualValueType.Value &&
							_task.ManualFinishType == ManualValueType.Value )
								_task.ManualDuration = null;

						if ( this.TryClearActualValues( true ) == false )
							return;
						break;

					case ManualValueType.Text:
						if ( this.TryClearActualValues( true ) == false )
							return;
						break;
				}
			}
			// Don't adjust the ConstraintType or synchronize Manual Values if we're changing ManualStart as the
			// result of a change to IsManual.
			else if ( _isChangedInternally == false )
			{
				if ( ProjectUtilities.IsElapsed( _task.DurationFormat ) == false )
				{
					// If ManualStart is changed to a non-working day, let the project decide how to proceed.
					DateTime? managedStart = _task.GetLocal( ProjectTaskDateProperty.Start, _token );

					if ( managedStart != null )
					{
						DateTime startValue = managedStart.Value;
						// For working-time formats, a start on a day with no working time raises
						// the warning. The event may move the start through the ref parameter.
						if ( this.VerifyTimeInWorkingDay( true, ref startValue ) == false )
							return;

						if ( startValue != managedStart.Value )
							_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, startValue, true );
					}
				}

				DateTime? actualStart = _task.ActualStart;

				if ( actualStart == null )
				{
					if ( _task.ManualStartType == ManualValueType.Value )
					{
						// A start arriving right after a manual finish invalidates the old
						// duration, so it is cleared and derived from the two dates.
						if ( _task.PreviouslySetValue == "ManualFinish" )
						{
							// When we've manual finish (in lose focus state for instance), we underlying duration is not 
							// valid. So clear it out if we are gaining manual start in that case,
							//
							_task.ManualDuration = null;
						}

						if ( this.TryChangeTaskConstraintType( opposingConstraintType, _task.GetLocal( ProjectTaskDateProperty.Start, _token ), false ) == false )
							return;
					}
					// Only if our constraint is for the other type should we allow ourselves to
					// reset the constraint to the default.
					//
					else if (_task.ConstraintType == opposingConstraintType)
					{
						ProjectTaskConstraintType constraintToSet = _project.DefaultTaskConstraintType;
						if ( this.TryChangeTaskConstraintType( constraintToSet, null, false ) == false )
							return;
					}
				}
				this.SynchronizeManualValues( originalManualDuration, true );
			}

			// Actual values are realigned and refit only while the start holds a value.
			if ( _task.ManualStartType == ManualValueType.Value )
			{
				DateTime? actualStart = _task.ActualStart;
				if ( actualStart != null )
					_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, _task.GetLocal( ProjectTaskDateProperty.Start, _token ), true );

				this.UpdateActualValues();
			}
		}

		private static void OnPercentCompleteChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnPercentCompleteChanged();
		}

		/// <summary>
		/// Splits the resolved total into actual and remaining by the new percent. It also sets or
		/// clears the actual dates and fills in duration and finish when the task reaches 100
		/// percent.
		/// </summary>
		private void OnPercentCompleteChanged()
		{
			// For summaries...if the Summary does not contain any remaining work, and is 100% complete, but the
			// % complete of the tasks calculated to be less than 100 percent, adjust the summary's % complete to reflect this.
			if ( _task.IsSummary )
			{
				ProjectDuration scheduledDuration = _task.ScheduledDuration;
				bool oneTaskComplete;

				// A zero-length summary set to 100 percent whose children compute below 100 is
				// corrected to 99 if any child is complete, and to 0 otherwise.
				if ( scheduledDuration.Duration == TimeSpan.Zero && _task.PercentComplete == 100 && _task.CalculatePercentComplete( out oneTaskComplete ) != 100 )
				{
					decimal adjustedPercentComplete = oneTaskComplete ? 99m : 0m;
					_task.PercentComplete = adjustedPercentComplete;
				}
			}

			if ( _task.PercentComplete == 0 )
			{
				// Zero percent clears actual values without the lost-values warning.
				this.TryClearActualValues( false );
				return;
			}

			bool becameCompleted = ( _task.PercentComplete == 100 );

			if ( becameCompleted )
			{
				if ( _task.IsManual && _task.IsSummary == false )
				{
					_task.SetDurationValues( _task.DurationFormat, false, _token );
				}
			}
			else
			{
				// Anything below 100 percent cannot have an actual finish.
				_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, null, true  );
			}

			// The total is captured before the completion branch may write ManualDuration, and the
			// split below uses this captured value.
			TimeSpan durationResolved = this.DurationResolved;

			DateTime? paStart = null;

			// Don't set Actual Duration as long as we are dealing with a manual summary 
			// task that will eventually inherit its ManualDuration from its children.
			if ( becameCompleted || _task.IsManual == false || _task.IsSummary == false )
			{
				paStart = this.InitializeStartValue();

				// Do this before setting ActualDuration
				if ( becameCompleted )
				{
					// Completing a task without a duration value fixes the total as its duration.
					// A finish that is not fixed is then computed as start plus that duration.
					if ( _task.ManualDuration.Type != ManualValueType.Value )
						_task.ManualDuration = new ProjectDuration( durationResolved, _task.DurationFormat, _task.IsEstimated );

					if ( _task.ManualFinishType != ManualValueType.Value )
					{
						DateTime? finish = _project.DateCalculator.Add( paStart, _task.ManualDuration.Value, _task, true, false );

						DateTime finishLocal = finish.Value;
						_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, finishLocal, true );
					}
				}
			}

			this.SynchronizeManualValues( );

			// Actual Start is needed to be set here because when the task goes into InProgress state for the first time,
			// the PercentComplete setter does not update the Actual Start from its current value which is usually null.
			if ( paStart == null )
			{
				if ( _task.IsManual )
					paStart = _task.GetLocal( ProjectTaskDateProperty.Start, _token );

				if ( paStart == null )
					paStart = _task.GetLocal( ProjectTaskDateProperty.ScheduledStart, _token );
			}

			_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, paStart.Value, true );

			// For example, a 10-day total at 30 percent gives GetPercentageOfTime shares of 30 and
			// 70 percent for actual and remaining.
			_task.ActualDuration = _task.ActualDuration.UpdateDuration( ProjectUtilities.GetPercentageOfTime( durationResolved, _task.PercentComplete ) );
			_task.RemainingDuration = _task.RemainingDuration.UpdateDuration( ProjectUtilities.GetPercentageOfTime( durationResolved, 100 - _task.PercentComplete ) );

			this.UpdateActualValues();
		}

		private static void OnRemainingDurationChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnRemainingDurationChanged();
		}

		/// <summary>
		/// Treats remaining as the editable part of the total. For example, 3 days remaining plus 2
		/// days actual makes a manual duration of 5 days, and percent is then recomputed from 2 of
		/// 5.
		/// </summary>
		private void OnRemainingDurationChanged()
		{
			ProjectDuration remainingDuration = _task.RemainingDuration;

			// A manual task keeps its own format, so remaining is converted to it before the
			// format is pushed to every duration.
			if ( _task.IsManual && _task.DurationFormat != remainingDuration.Format )
			{
				remainingDuration = remainingDuration.UpdateFormat( _task.DurationFormat );
				_task.RemainingDuration = remainingDuration;
			}

			_task.SetDurationValues( remainingDuration.Format, remainingDuration.IsEstimated, _token );

			ProjectDuration actualDuration = _task.ActualDuration;
			_task.ManualDuration = new ProjectDuration( remainingDuration.Duration + actualDuration.Duration, remainingDuration.Format, remainingDuration.IsEstimated );

			_task.PercentComplete = _task.GetTimePercentage( _task.ActualDuration.Duration, this.DurationResolved );
			_task.UpdateCompleteThrough( _token );

			this.SynchronizeManualValues();
		}

		private static void OnScheduledDurationChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnScheduledDurationChanged();
		}

		private void OnScheduledDurationChanged()
		{
			// An auto task copies the scheduled duration into the manual one. When the change is
			// external, the handler renames the change to ManualDuration and runs it again with
			// the previous manual duration as the old value.
			if ( !_task.IsManual )
			{
				ManualProjectDuration oldManualDuration = _task.ManualDuration;
				_task.ManualDuration = _task.ScheduledDuration;

				if ( !_isChangedInternally )
				{
					// This overwrites the field for the rest of this instance, and later reads of
					// the name, including in SynchronizeManualValues, see the manual name.
					_changedPropertyName = "ManualDuration";
					this.ProcessChangedValue( oldManualDuration );
				}
			}
		}

		private static void OnScheduledFinishChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnScheduledFinishChanged();
		}

		private void OnScheduledFinishChanged()
		{
			if ( !_task.IsManual )
			{
				// The scheduled finish is copied into Finish, and an external change is
				// re-dispatched as a ManualFinish change.
				ManualDateTime oldManualFinish = _task.ManualFinish;
				_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, _task.GetLocal(ProjectTaskDateProperty.ScheduledFinish, _token), true );

				if ( !_isChangedInternally )
				{
					_changedPropertyName = "ManualFinish";
					this.ProcessChangedValue( oldManualFinish );
				}
			}
		}

		private static void OnScheduledStartChanged( TaskValueSynchronizer synchronizer, object oldValue )
		{
			synchronizer.OnScheduledStartChanged();
		}

		private void OnScheduledStartChanged()
		{
			if ( !_task.IsManual )
			{
				// The scheduled start is copied into Start, and an external change is
				// re-dispatched as a ManualStart change.
				ManualDateTime oldManualStart = _task.ManualStart;
				_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, _task.GetLocal( ProjectTaskDateProperty.ScheduledStart, _token ), true );

				if ( !_isChangedInternally )
				{
					_changedPropertyName = "ManualStart";
					this.ProcessChangedValue( oldManualStart );
				}
			}
		}

		#endregion Change Handlers

		#region Private methods

		/// <summary>
		/// Auto tasks always synchronize. A manual task with any text value never does. Otherwise
		/// at least two of duration, finish and start must be values; for example, start and
		/// duration fixed with finish null gives two, so the result is true.
		/// </summary>
		private bool ShouldSynchronizeManualValues()
		{
			if ( _task.IsManual == false )
			{
				return true;
			}
		
			ManualValueType managedDuration		= _task.ManualDuration.Type;
			if ( managedDuration == ManualValueType.Text )
			{
				return false;
			}

			ManualValueType managedFinish		= _task.ManualFinishType;
			if ( managedFinish == ManualValueType.Text )
			{
				return false;
			}

			ManualValueType managedStart		= _task.ManualStartType;
			if ( managedStart == ManualValueType.Text )
			{
				return false;
			}

			int valueSetCount = 0;

			if ( managedDuration == ManualValueType.Value )
			{
				valueSetCount++;
			}

			if ( managedFinish == ManualValueType.Value )
			{
				valueSetCount++;
			}

			if ( managedStart == ManualValueType.Value )
			{
				valueSetCount++;
			}

			return ( 2 <= valueSetCount );
		}

		/// <summary>
		/// Chooses which of start, finish and duration to derive from the other two, guided by
		/// which property changed, whether the task has started and its constraint. It writes that
		/// value, and updates the milestone flag when asked.
		/// </summary>
		private void SynchronizeManualValues(
			ManualProjectDuration? oldDuration = null, 
			bool updateIsMilestone = true
			)
		{
			ManualProjectDuration oldManualDuration;
			
			// The old manual duration is passed through the parameters since the ManualDuration property
			// isn't correct in the case where we are clearing all the manual values.
			if ( oldDuration.HasValue )
				oldManualDuration = oldDuration.Value;
			else
				oldManualDuration = _task.ManualDuration;

			// Keep track of which value is changing
			bool durationChanged = _changedPropertyName == "ManualDuration";
			bool startChanged = _changedPropertyName == "ManualStart";
			bool finishChanged = _changedPropertyName == "ManualFinish";

			ManualValueType managedStart = _task.ManualStartType;
			ManualValueType managedFinish = _task.ManualFinishType;

			// Don't exercise events when inserting a non-manual task
			if ( _task.IsManual == false )
			{
				// For an auto task, a change counts only if the changed property holds a value.
				if ( _task.ManualDuration.Type != ManualValueType.Value )
					durationChanged = false;

				if ( managedStart != ManualValueType.Value )
					startChanged = false;

				if ( managedFinish != ManualValueType.Value )
					finishChanged = false;
			}

			bool calculateDuration = false;
			bool calculateStart = false;
			bool calculateFinish = false;

			// Determine which other property to update
			bool normalPriority;
			DateTime? actualStart = _task.GetLocal( ProjectTaskDateProperty.ActualStart, _token );


			// A started task uses normal priority. An unstarted manual task follows the scheduling
			// direction. An unstarted auto task uses normal priority for start-side constraints
			// unless the finish changed, and the reverse for finish-side constraints unless the
			// start changed.
			if ( actualStart != null )
			{
				// Task has been started
				normalPriority = true;
			}
			else
			{
				if ( _task.IsManual )
				{
					normalPriority = this._project.IsScheduledFromStart;
				}
				else
				{
					switch ( _task.ConstraintType )
					{
						case ProjectTaskConstraintType.AsSoonAsPossible:
						case ProjectTaskConstraintType.MustStartOn:
						case ProjectTaskConstraintType.StartNoEarlierThan:
						case ProjectTaskConstraintType.StartNoLaterThan:
							normalPriority = !finishChanged;
							break;
						case ProjectTaskConstraintType.AsLateAsPossible:
						case ProjectTaskConstraintType.MustFinishOn:
						case ProjectTaskConstraintType.FinishNoEarlierThan:
						case ProjectTaskConstraintType.FinishNoLaterThan:
							normalPriority = startChanged;
							break;
						default:
							// This case should never hit
							normalPriority = true;
							break;
					}
				}
			}


			// Normal priority derives start first, then a duration that is not a value, then
			// finish, skipping the property that changed. For example, if the start changed and
			// the duration is fixed, the finish is computed.
			if ( normalPriority )
			{
				if ( startChanged == false && managedStart != ManualValueType.Value )  // Calculate Start
				{
					calculateStart = true;
				}
				else if ( durationChanged == false && _task.ManualDuration.Type != ManualValueType.Value )
				{
					calculateDuration = true;
				}
				else if ( finishChanged == false )
				{
					calculateFinish = true;
				}
				else if ( durationChanged == false )
				{
					calculateDuration = true;
				}
				else if ( startChanged == false )
				{
					calculateStart = true;
				}
			}
			else   // Constrained task or milestone, task not started
			{
				// Reverse priority mirrors this, deriving finish first and then duration and
				// start.
				if ( finishChanged == false && managedFinish != ManualValueType.Value )  // Calculate Finish
				{
					calculateFinish = true;
				}
				else if ( durationChanged == false && _task.ManualDuration.Type != ManualValueType.Value )
				{
					calculateDuration = true;
				}
				else if ( startChanged == false )
				{
					calculateStart = true;
				}
				else if ( durationChanged == false )
				{
					calculateDuration = true;
				}
				else if ( finishChanged == false )
				{
					calculateFinish = true;
				}
			}

			DateTime? finish = _task.GetLocal( ProjectTaskDateProperty.Finish, _token);
			DateTime? start = _task.GetLocal( ProjectTaskDateProperty.Start, _token );

			// Finish date before start...set duration to 0, and clear the lesser property.
			if ( calculateDuration == true && managedFinish == ManualValueType.Value && managedStart == ManualValueType.Value )
			{
				if ( finish.Value < start.Value )
				{
					// Update Manual Duration with a zero duration value if it already exists.
					if ( _task.ManualDuration.Type == ManualValueType.Value )
						_task.ManualDuration = _task.ManualDuration.UpdateDuration( TimeSpan.Zero );
					else
						_task.ManualDuration = _project.CreateDefaultDuration( _task.DurationFormat, _task.IsEstimated );

					if ( normalPriority )
					{
						if ( finishChanged == false )
						{
							calculateFinish = true;
						}
						else if ( startChanged == false )
						{
							calculateStart = true;
						}
					}
					else
					{
						if ( startChanged == false )
						{
							calculateStart = true;
						}
						else if ( finishChanged == false )
						{
							calculateFinish = true;
						}
					}
				}
				else
				{
					_task.ManualDuration = _project.DateCalculator.Subtract( finish.Value, start.Value, _task, true, true );
				}
			}

			// Text values of a manual task are left alone while recalculating.
			if ( _task.IsManual && this._project.IsRecalculating )
			{
				if ( calculateStart && managedStart == ManualValueType.Text )
					calculateStart = false;
				if ( calculateFinish && managedFinish == ManualValueType.Text )
					calculateFinish = false;
			}

			// Apply the calculation
			bool shouldCalcFinishIfNoDuration = finish != null && start != null && finish.Value < start.Value;
			if ( calculateStart == true )
			{
				if ( shouldCalcFinishIfNoDuration == true || _task.IsManual == false
					|| (ManualProjectDuration)this._project.DateCalculator.Subtract( finish, start, _task, true, true ) != _task.ManualDuration )
				{
					// Start is finish minus duration. A null result leaves Start unchanged, and
					// auto tasks mirror the result into ScheduledStart.
					start = _project.DateCalculator.Subtract( finish, _task.ManualDuration.Value, _task, true, false );

					if ( start != null )
					{
						_task.SetLocalInternal( ProjectTaskDateProperty.Start, _token, start, true );

						// When coming from a non-manual task, these two values need to match.
						if ( _task.IsManual == false )
							_task.SetLocalInternal( ProjectTaskDateProperty.ScheduledStart, _token, start, true );
					}
				}
			}
			else if ( calculateFinish == true )
			{
				if ( shouldCalcFinishIfNoDuration == true || _task.IsManual == false
					|| (ManualProjectDuration)this._project.DateCalculator.Subtract( finish, start, _task, true, true ) != _task.ManualDuration )
				{
					// Finish is start plus duration. A null result leaves Finish unchanged, and
					// auto tasks mirror the result into ScheduledFinish.
					finish = _project.DateCalculator.Add( start, _task.ManualDuration.Value, _task, true, false );

					if ( finish != null )
					{
						_task.SetLocalInternal( ProjectTaskDateProperty.Finish, _token, finish, true );

						// When coming from a non-manual task, these two values need to match.
						if ( _task.IsManual == false )
							_task.SetLocalInternal( ProjectTaskDateProperty.ScheduledFinish, _token, finish, true );
					}
				}
			}

			if ( updateIsMilestone )
			{
				// A zero duration value makes the task a milestone. A nonzero value clears the
				// flag only when the previous duration was a zero value, so an explicitly set
				// milestone with a non-value previous duration keeps its flag.
				if ( _task.ManualDuration.Type == ManualValueType.Value )
				{
					if ( _task.ManualDuration.Value.Value.Duration == TimeSpan.Zero )
					{
						_task.IsMilestone = true;
					}
					else
					{
                        if (oldManualDuration.Type == ManualValueType.Value)
                        {
							// Need to ensure that we don't do the opposite of the above if we had a non-manual duration.
							if ( oldManualDuration.Value.Value.Duration == TimeSpan.Zero )
							{
								_task.IsMilestone = false;
							}
                        }
					}
				}
			}
		}

		/// <summary>
		/// Asks the project for permission only when the type or the local date actually differs. A
		/// refusal sets IsCancelled and returns false. This method itself assigns neither the type
		/// nor the date.
		/// </summary>
		private bool TryChangeTaskConstraintType(ProjectTaskConstraintType newConstraintType, DateTime? newConstraintDateLocal, bool constraintMustBeModified = false )
		{
			// only fire the event if we're changing the constraint type or date
			if (_task.ConstraintType != newConstraintType ||
				_task.GetLocal( ProjectTaskDateProperty.ConstraintDate, _token ) != newConstraintDateLocal )
			{
				bool ignored;

				if (_project.FireTaskConstraintWarningEvent(_task, 
						ProjectTaskConstraintWarningType.ChangeConstraintType, 
						constraintMustBeModified, 
						newConstraintType,
						newConstraintDateLocal,
						_token, 
						out ignored ) == false)
				{
					this.IsCancelled = true;
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Resets progress to none: zero non-estimated actual duration, no actual dates, 0 percent,
		/// and remaining equal to the manual duration, or the project default when no value exists.
		/// It returns false only when the optional warning is refused.
		/// </summary>
		private bool TryClearActualValues( bool shouldNotify = true )
		{
			if ( shouldNotify &&
				_project.FireActualValuesLostWarning( _task ) == false )
			{
				this.IsCancelled = true;
				return false;
			}

			ProjectDurationFormat durationFormat = _task.DurationFormat;

			_task.ActualDuration = new ProjectDuration( TimeSpan.Zero, durationFormat, false );
			_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, null, true );
			_task.SetLocalInternal( ProjectTaskDateProperty.ActualStart, _token, null, true );
			_task.PercentComplete = 0m;

			if ( _task.ManualDuration.Type == ManualValueType.Value )
			{
				_task.RemainingDuration = _task.ManualDuration.Value.Value;
			}
			else
			{
				_task.RemainingDuration = _project.CreateDefaultDuration( durationFormat, _task.IsEstimated );
			}

			_task.UpdateCompleteThrough( _token );
			return true;
		}

		/// <summary>
		/// Recomputes remaining from the resolved total, capping actual at the total. For example,
		/// a total of 4 days with 6 days actual gives 4 days actual and 0 remaining. It then sets
		/// or clears the actual finish and refreshes percent.
		/// </summary>
		private void UpdateActualValues()
		{
			// When ManualDuration is not set and there is no actual duration, the remaining duration
			// is just the default duration.
			//
			ManualProjectDuration manualDuration = _task.ManualDuration;
			if ( manualDuration.Type != ManualValueType.Value && _task.ActualDuration.Duration == TimeSpan.Zero )
				_task.RemainingDuration = _project.CreateDefaultDuration( _task.DurationFormat, _task.IsEstimated );
			else
			{
				// The remaining duration is never negative. Instead the actual duration is limited
				// to the resolved duration.
				//
				TimeSpan durationResolved = this.DurationResolved;

				if (durationResolved < _task.ActualDuration.Duration)
					_task.ActualDuration = new ProjectDuration(durationResolved, _task.DurationFormat, false);

				_task.RemainingDuration = new ProjectDuration( durationResolved - _task.ActualDuration.Duration, _task.DurationFormat, _task.IsEstimated );
			}
			
			DateTime? actualFinish = null;
			TimeSpan durationResolved2 = this.DurationResolved;

			// A zero-length task counts as finished when the percent change reached 100, or when
			// it already had an actual finish. Any other task counts as finished when nothing
			// remains. Otherwise the actual finish is cleared.
			if ( durationResolved2 == TimeSpan.Zero )
			{
				// Determine if the task is completed based on a % complete change or on
				// the task already having been finished.
				// 
				if ( "PercentComplete" == _changedPropertyName )
				{
					if ( _task.PercentComplete == 100 )
						actualFinish = _task.GetLocal( ProjectTaskDateProperty.Finish, _token );
				}
				else if ( _task.ActualFinish != null )
					actualFinish = _task.GetLocal( ProjectTaskDateProperty.Finish, _token );
			}
			else
			{
				if( _task.RemainingDuration.Duration == TimeSpan.Zero )
				{
					
					actualFinish = 	_task.GetLocal( ProjectTaskDateProperty.Finish, _token ); 
				}
			}
			_task.SetLocalInternal( ProjectTaskDateProperty.ActualFinish, _token, actualFinish, true );

			// When percent is the property being changed, the entered value is kept rather than
			// recomputed.
			if ( this._changedPropertyName != "PercentComplete" )
				_task.PercentComplete = _task.GetTimePercentage( _task.ActualDuration.Duration, this.DurationResolved );

			_task.UpdateCompleteThrough( _token );
		}

		/// <returns>Returns false if the desired value was in a non-working time and the user did not give permission to change it.</returns>
		private bool VerifyTimeInWorkingDay( bool isStartValue, ref DateTime valueLocal )
		{
			// Only a day with no working times at all raises the warning. On a working day the
			// time is not checked against the working ranges. The event may move the value through
			// the ref parameter.
			DayCalendarWorkingTimeCache schedulingDayCalendar = new DayCalendarWorkingTimeCache( _project.CalendarResolved );

			IList<TimeRange> workingTimes = schedulingDayCalendar.GetWorkingTimes( valueLocal.Date );

			// Ask the project how to proceed if there are no working times defined.
			if ( workingTimes == null || workingTimes.Count == 0 )
			{
				ProjectTaskInNonWorkingDayWarningType warningType = isStartValue ? ProjectTaskInNonWorkingDayWarningType.StartInNonWorkingDay : ProjectTaskInNonWorkingDayWarningType.FinishInNonWorkingDay;
				if( _project.FireTaskInNonWorkingDayWarningEvent( _task, warningType, ref valueLocal, _token ) == false  )
				{
					this.IsCancelled = true;
					return false;
				}
			}

			return true;
		}
		#endregion // Private methods
		#endregion // Methods

		#region Member Variables

		/// <summary>
		/// Initially the changed property's name. The scheduled-value handlers overwrite it, and
		/// SynchronizeManualValues and UpdateActualValues read it.
		/// </summary>
		private string _changedPropertyName;
		private bool _isCancelled;
		/// <summary>
		/// True suppresses re-dispatch from scheduled values and the automatic switch of summaries
		/// to manual mode.
		/// </summary>
		private bool _isChangedInternally;
		private Project _project;
		private ProjectTask _task;
		private TimeZoneToken _token;

		#endregion // Member Variables
	}
}
