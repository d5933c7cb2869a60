/*
 * Builds a list of indicator items for one project task and keeps it current: completion,
 * constraint status or violation, notes and a missed deadline. Setting Task hands the task to a
 * listener helper and subscribes the control to the task's project, which is held only weakly.
 * Change notifications from the task or project do not rebuild at once. They set a dirty flag and
 * invalidate measure, and the next MeasureOverride rebuilds the list a single time. That rebuild
 * also recomputes HasIndicators from the item count, so templates can bind to both.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using System.Windows.Controls;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Displays indicators about a task.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class TaskIndicatorControl : Control, Infragistics.IPropertyChangeListener, Infragistics.ITypedPropertyChangeListener<object, string>
	{
		#region Members

		/// <summary>
		/// Mutable list that the rebuild writes to, created on first use; the public Indicators
		/// wrapper is a view over this same instance.
		/// </summary>
		private ObservableCollectionExtended<TaskIndicatorItem>		_indicatorsInternal;
		private ReadOnlyObservableCollection<TaskIndicatorItem>		_indicators;
		/// <summary>
		/// Set by DirtyIndicators and cleared by VerifyIndicators, so several changes before one
		/// measure pass cost a single rebuild.
		/// </summary>
		private bool												_indicatorsDirty;
		/// <summary>
		/// Weak so this field alone does not keep the project alive; VerifyProject compares its
		/// target with the task's current project to decide whether to move the listener.
		/// </summary>
		private WeakReference										_project;
		/// <summary>
		/// OnPropertyValueChanged compares incoming data items against this reference to tell task
		/// changes from project changes.
		/// </summary>
		private IProjectTask										_task;

		#endregion //Members

		#region Constructor

		static TaskIndicatorControl( )
		{
			// Read-only to callers: only this class can set it, through the key, and it starts as
			// false.
			HasIndicatorsPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly( "HasIndicators", typeof( bool ), typeof( TaskIndicatorControl ), Infragistics.KnownBoxes.FalseBox, null );
			HasIndicatorsProperty = HasIndicatorsPropertyKey.DependencyProperty;

			// Each change of Task runs OnTaskChanged, which swaps listeners and marks the
			// indicators dirty.
			TaskProperty = Infragistics.DependencyPropertyUtilities.Register( "Task", typeof( Infragistics.Controls.Schedules.IProjectTask ), typeof( TaskIndicatorControl ),
				Infragistics.DependencyPropertyUtilities.CreateMetadata( null, OnTaskChanged ) );

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata( typeof( TaskIndicatorControl ), new FrameworkPropertyMetadata( typeof( TaskIndicatorControl ) ) );
		}

		/// <summary>
		/// Creates a new instance of <see cref="TaskIndicatorControl"/>
		/// </summary>
		public TaskIndicatorControl( ) { }

		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// <see cref="FrameworkElement.MeasureOverride(Size)"/>
		/// </summary>
		protected override Size MeasureOverride( Size availableSize )
		{
			// Rebuilding before the base measure lets the template measure against current
			// Indicators and HasIndicators; DirtyIndicators invalidates measure so that this pass
			// comes.
			this.VerifyIndicators();
			return base.MeasureOverride( availableSize );
		} 

		#endregion //Base class overrides

		#region Public Properties

		#region HasIndicators

		private static readonly System.Windows.DependencyPropertyKey HasIndicatorsPropertyKey;

		/// <summary>
		/// Identifies the <see cref="HasIndicators"/> dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty HasIndicatorsProperty;

		/// <summary>
		/// Gets whether <see cref="Indicators"/> contains any items.
		/// </summary>
		/// <seealso cref="HasIndicatorsProperty"/>
		public bool HasIndicators
		{
			get
			{
				return (bool)this.GetValue( TaskIndicatorControl.HasIndicatorsProperty );
			}
			private set
			{
				this.SetValue( TaskIndicatorControl.HasIndicatorsPropertyKey, value );
			}
		}

		#endregion //HasIndicators

		#region Indicators

		/// <summary>
		/// Gets the collection of indicators.
		/// </summary>
		public ReadOnlyObservableCollection<TaskIndicatorItem> Indicators
		{
			get
			{
				// The wrapper is built over IndicatorsInternal, so reading Indicators also creates
				// the internal list, and later rebuilds show through it.
				if ( _indicators == null )
				{
					_indicators = new ReadOnlyObservableCollection<TaskIndicatorItem>( this.IndicatorsInternal );
				}

				return _indicators;
			}
		} 

		#endregion //Indicators

		#region Task

		/// <summary>
		/// Identifies the <see cref="Task"/> dependency property
		/// </summary>
		/// <seealso cref="Task"/>
		public static readonly System.Windows.DependencyProperty TaskProperty;

		private static void OnTaskChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			((TaskIndicatorControl)d).OnTaskChanged( e.OldValue as IProjectTask, e.NewValue as IProjectTask );
		}

		/// <summary>
		/// Gets/sets the task to display indicators for..
		/// </summary>
		/// <seealso cref="TaskProperty"/>
		public Infragistics.Controls.Schedules.IProjectTask Task
		{
			get
			{
				return (Infragistics.Controls.Schedules.IProjectTask)this.GetValue( TaskIndicatorControl.TaskProperty );
			}
			set
			{
				this.SetValue( TaskIndicatorControl.TaskProperty, value );
			}
		}

		#endregion //Task

		#endregion //Public Properties

		#region Private Properties

		#region IndicatorsInternal

		private ObservableCollectionExtended<TaskIndicatorItem> IndicatorsInternal
		{
			get
			{
				if ( _indicatorsInternal == null )
				{
					_indicatorsInternal = new ObservableCollectionExtended<TaskIndicatorItem>();
				}

				return _indicatorsInternal;
			}
		}

		#endregion //IndicatorsInternal

		#endregion //Private Properties

		#region Methods

		/// <summary>
		/// Adds exactly one indicator for each constraint type in the switch and none for any other
		/// type. A violation wins when the relevant date exists and breaks the rule. Otherwise the
		/// Must types are inflexible, the NoEarlierThan types are flexible only when scheduling
		/// from start, and the NoLaterThan types are flexible only when scheduling from finish.
		/// Example: StartNoEarlierThan, constraint 10 Mar, start 8 Mar gives a violation showing
		/// both dates; start 12 Mar gives a flexible constraint when scheduling from start.
		/// </summary>
		private void AddConstraintViolation( Project project, ProjectTaskConstraintType constraintType, DateTime? start, DateTime? finish, DateTime constraintDate, string dateFormat )
		{
			var indicators = this.IndicatorsInternal;
			// A missing project counts as scheduling from start.
			bool isScheduledFromStart = project == null || project.IsScheduledFromStart;

			switch ( constraintType )
			{
				case ProjectTaskConstraintType.MustStartOn:
					// With no start date the rule cannot be checked, so the constraint is reported
					// as inflexible rather than violated.
					if ( start.HasValue && start != constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_MustStartOn", dateFormat, start.Value, constraintDate ) );
					else
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
				case ProjectTaskConstraintType.MustFinishOn:
					if ( finish.HasValue && finish != constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_MustFinishOn", dateFormat, finish.Value, constraintDate ) );
					else
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
				case ProjectTaskConstraintType.FinishNoEarlierThan:
					if ( finish.HasValue && finish < constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_FinishNoEarlierThan", dateFormat, finish.Value, constraintDate ) );
					else if ( isScheduledFromStart )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.FlexibleConstraint, constraintType, dateFormat, constraintDate ) );
					else 
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
				case ProjectTaskConstraintType.StartNoEarlierThan:
					if ( start.HasValue && start < constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_StartNoEarlierThan", dateFormat, start.Value, constraintDate ) );
					else if ( isScheduledFromStart )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.FlexibleConstraint, constraintType, dateFormat, constraintDate ) );
					else
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
				case ProjectTaskConstraintType.FinishNoLaterThan:
					if ( finish.HasValue && finish > constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_FinishNoLaterThan", dateFormat, finish.Value, constraintDate ) );
					else if ( isScheduledFromStart )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );
					else 
						indicators.Add( this.CreateIndicator( TaskIndicatorType.FlexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
				case ProjectTaskConstraintType.StartNoLaterThan:
					if ( start.HasValue && start > constraintDate )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.ConstraintViolation, "TaskConstraintViolation_StartNoLaterThan", dateFormat, start.Value, constraintDate ) );
					else if ( isScheduledFromStart )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.InflexibleConstraint, constraintType, dateFormat, constraintDate ) );			
					else 
						indicators.Add( this.CreateIndicator( TaskIndicatorType.FlexibleConstraint, constraintType, dateFormat, constraintDate ) );
					break;
			}
		}

		/// <summary>
		/// Dates arrive in UTC and are shown in the project's local time zone; without a project
		/// they are formatted unchanged. This reads _task, so it is only valid while a task is set.
		/// </summary>
		private TaskIndicatorItem CreateIndicator( TaskIndicatorType type, string resourceName, string dateFormat, DateTime date1 )
		{
			if ( _task.Project != null )
				date1 = ScheduleUtilities.ConvertFromUtc( _task.Project.TimeZoneInfoProviderResolved.LocalToken, date1 );

			return new TaskIndicatorItem( type, Project.GetString( resourceName, date1.ToString( dateFormat ) ) );
		}

		/// <summary>
		/// Both dates get the same time zone conversion; the resource receives the actual date
		/// first and the constraint date second.
		/// </summary>
		private TaskIndicatorItem CreateIndicator( TaskIndicatorType type, string resourceName, string dateFormat, DateTime date1, DateTime date2 )
		{
			if ( _task.Project != null )
			{
				TimeZoneToken token = _task.Project.TimeZoneInfoProviderResolved.LocalToken;

				date1 = ScheduleUtilities.ConvertFromUtc( token, date1 );
				date2 = ScheduleUtilities.ConvertFromUtc( token, date2 );
			}

			return new TaskIndicatorItem( type, Project.GetString( resourceName, date1.ToString( dateFormat ), date2.ToString( dateFormat ) ) );
		}

		/// <summary>
		/// Shared resource for non-violations: the constraint's display name and its local date
		/// fill the text.
		/// </summary>
		private TaskIndicatorItem CreateIndicator( TaskIndicatorType type, ProjectTaskConstraintType constraintType, string dateFormat, DateTime date1 )
		{
			if ( _task.Project != null )
				date1 = ScheduleUtilities.ConvertFromUtc( _task.Project.TimeZoneInfoProviderResolved.LocalToken, date1 );

			return new TaskIndicatorItem( type, Project.GetString( "TaskIndicatorDetails_Constraint", EnumHelper<ProjectTaskConstraintType>.ToDisplayString( constraintType ), date1.ToString( dateFormat ) ) );
		}

		/// <summary>
		/// Defers the rebuild to the next measure pass instead of running it for each property
		/// change.
		/// </summary>
		private void DirtyIndicators()
		{
			_indicatorsDirty = true;
			this.InvalidateMeasure();
		}

		private void OnTaskChanged( IProjectTask oldValue, IProjectTask newValue )
		{
			// The listener swap comes first so that VerifyProject reads the new task's project.
			PropertyChangeListenerList.ManageListenerHelperObj( ref _task, newValue, this, true );

			this.VerifyProject();
			this.DirtyIndicators();
		}

		private void VerifyIndicators()
		{
			if ( _indicatorsDirty )
			{
				// The flag is cleared before rebuilding, so a change that arrives during the
				// rebuild marks the list dirty again.
				_indicatorsDirty = false;
				this.VerifyIndicatorsImpl();
			}
		}

		private void VerifyIndicatorsImpl()
		{
			var task = _task;
			var project = task != null ? task.Project : null;

			// Without a task or project the list is emptied, or left uncreated if it never
			// existed, and HasIndicators ends up false.
			if ( task == null || project == null )
			{
				if ( _indicatorsInternal != null )
					_indicatorsInternal.Clear();
			}
			else
			{
				var indicators = this.IndicatorsInternal;

				indicators.BeginUpdate();
				indicators.Clear();

				var manualFinish = task.ManualFinish;
				var dateFormat = project.SettingsResolved.DateStringFormat;

				// A task at 100 percent or more skips constraint checks and gets only a Completed
				// indicator, and only when a finish date exists; notes and deadline are still
				// checked below.
				if ( task.PercentComplete >= 100 )
				{
					if ( manualFinish.Value != null )
						indicators.Add( this.CreateIndicator( TaskIndicatorType.Completed, "TaskIndicatorDetails_Completed", dateFormat, manualFinish.Value.Value ) );
				}
				else
				{
					var constraintDate = task.ConstraintDate;

					// Constraints are evaluated only for tasks that are not manually scheduled and
					// that have a constraint date.
					if ( constraintDate != null && task.IsManual == false )
					{
						var constraintType = task.ConstraintType;

						switch ( constraintType )
						{
							// These types produce no indicator even when a constraint date is set.
							case ProjectTaskConstraintType.None:
							case ProjectTaskConstraintType.AsLateAsPossible:
								break;
							default:
								this.AddConstraintViolation( project, task.ConstraintType, task.ManualStart.Value, manualFinish.Value, constraintDate.Value, dateFormat );
								break;
						} 
					}
				}

				// Notes made only of whitespace add no indicator.
				if (String.IsNullOrWhiteSpace(task.Notes) == false)
					indicators.Add( new TaskIndicatorItem( TaskIndicatorType.Notes, Project.GetString( "TaskIndicatorDetails_Notes", task.Notes ) ) );

				var deadline = task.Deadline;

				// A deadline counts as missed only when the finish is an actual value and lies
				// strictly after it. Example: deadline 5 Jun, finish 7 Jun gives CompareTo below
				// zero and adds the indicator; an equal finish adds nothing.
				if ( deadline != null && manualFinish.Type == ManualValueType.Value )
				{
					var deadlineDate = deadline.Value;
					if ( deadlineDate.CompareTo( manualFinish.Value.Value ) < 0 )
					{
						var localDate = project != null ? ScheduleUtilities.ConvertFromUtc( project.TimeZoneInfoProviderResolved.LocalToken, deadline.Value ) : deadline.Value;
						indicators.Add( new TaskIndicatorItem( TaskIndicatorType.Deadline, Project.GetString( "TaskIndicatorDetails_Deadline", localDate.ToString( dateFormat ) ) ) );
					}
				}

				indicators.EndUpdate();
			}

			// Reads the internal collection, which the public wrapper shares, so the count
			// reflects the items just added.
			this.SetValue( HasIndicatorsPropertyKey, Infragistics.KnownBoxes.FromValue( _indicatorsInternal != null && _indicatorsInternal.Count > 0 ) );
		}

		/// <summary>
		/// Moves this control's listener from the old project to the task's current one, because
		/// scheduling direction and time zone both come from the project.
		/// </summary>
		private void VerifyProject()
		{
			// If the old project has been collected the target is null, so no removal is attempted
			// for it.
			Project oldProject = CoreUtilities.GetWeakReferenceTargetSafe( _project ) as Project;
			Project newProject = _task != null ? _task.Project : null;

			// An unchanged project needs no listener change and no rebuild.
			if ( oldProject == newProject )
				return;

			if ( oldProject != null )
				ScheduleUtilities.RemoveListener( oldProject, this );

			_project = newProject == null ? null : new WeakReference( newProject );

			if ( newProject != null )
				ScheduleUtilities.AddListener(newProject, this, true);

			this.DirtyIndicators();
		}

		#region IPropertyChangeListener Members

		/// <summary>
		/// Task properties that feed the indicators mark the list dirty, and a change of the task's
		/// Project moves the project listener. A project's IsScheduledFromStart change is handled
		/// too, since it flips flexible and inflexible. All other properties are ignored.
		/// </summary>
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged( object dataItem, string property, object extraInfo )
		{
			// Reference comparison, so only notifications from the task currently shown count as
			// task changes.
			if ( dataItem == _task )
			{
                switch (property)
                {
                    case "ConstraintDate":
                    case "ConstraintType":
                    case "ManualStart":
                    case "ManualFinish":
                    case "Deadline":
                    case "PercentComplete":
                    case "Notes":
						this.DirtyIndicators();
						break;

					case "Project":
						// VerifyProject marks the list dirty only when the project actually
						// differs.
						this.VerifyProject();
						break;
				}
			}
			else if (dataItem is Project && property == "IsScheduledFromStart")
			{
				this.DirtyIndicators();
			}
		}

		#endregion //IPropertyChangeListener Members

		#endregion //Methods
	}
}
