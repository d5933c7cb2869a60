/*
 * Defines the visual row presenter and the timescale area that lays out, rounds and tracks tasks
 * in a Gantt chart. GanttRowPresenter watches its GanttRow and maps the row's mouse-over, active
 * and selected flags onto visual states. GanttTimescaleArea gathers the project, view and view
 * settings through read-only dependency properties and resolves settings into cached fields. It
 * keeps a working-time cache for the project calendar and uses it to snap bar dates to day
 * boundaries. MouseMoveHelper forwards mouse events so the area can track which task row is under
 * the pointer.
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Schedules.Primitives {
	using System;
	using System.Collections.Generic;
	
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Markup;
	using System.ComponentModel;
	using Infragistics.Controls.Primitives;


	#region GanttRowPresenter

	/// <summary>
	/// A control representing a row in a <see cref="XamGantt"/>.
	/// </summary>
	[TemplateVisualState(Name = "Inactive", GroupName = "ActiveStates")]
	[TemplateVisualState(Name = "Active", GroupName = "ActiveStates")]
	[TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
	[TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
	[TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
	[DesignTimeVisible(false)]
	public class GanttRowPresenter : Control, IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
	{
		#region Base class overrides

		/// <summary>
		/// Invoked when the template for the element has been applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Lets the base control finish applying the template before any visual state is set on
			// it.
			base.OnApplyTemplate();

			// Sets the states without transitions so a freshly templated presenter shows its
			// current state at once rather than animating into it.
			this.ChangeVisualState(false);
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Sets one state in each of the three groups from the bound row; with no row, every group
		/// falls back to Normal, Inactive and Unselected. When a flag is set, both state names of
		/// the group are passed, with the wanted one first.
		/// </summary>
		private void ChangeVisualState(bool useTransitions)
		{
			GanttRow row = this.Row;

			if (row != null && row.IsMouseOver)
				VisualStateUtilities.GoToState(this, useTransitions, new string[] { "MouseOver", "Normal" });
			else
				VisualStateManager.GoToState(this, "Normal", useTransitions);

			if (row != null && row.IsActive)
				VisualStateUtilities.GoToState(this, useTransitions, new string[] { "Active", "Inactive" });
			else
				VisualStateManager.GoToState(this, "Inactive", useTransitions);

			if (row != null && row.IsSelected)
				VisualStateUtilities.GoToState(this, useTransitions, new string[] { "Selected", "Unselected" });
			else
				VisualStateManager.GoToState(this, "Unselected", useTransitions);
		}

		/// <summary>
		/// Same as ChangeVisualState but with transitions, for changes that happen while the
		/// presenter is already shown.
		/// </summary>
		internal void UpdateVisualState()
		{
			this.ChangeVisualState(true);
		}

		#endregion

		#region Properties

		#region Row

		/// <summary>
		/// Identifies the <see cref="Row"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RowProperty;

		/// <summary>
		/// Registers Row with a change callback that moves the property listener from the old row
		/// to the new one, and points the default style key at this type so its theme style is
		/// found.
		/// </summary>
		static GanttRowPresenter()
		{
			RowProperty = DependencyPropertyUtilities.Register(
				"Row",
				typeof(GanttRow),
				typeof(GanttRowPresenter),
				DependencyPropertyUtilities.CreateMetadata(
					null,
					OnRowChanged));

			DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttRowPresenter), new FrameworkPropertyMetadata(typeof(GanttRowPresenter)));
		}

		/// <summary>
		/// Returns or sets the <see cref="GanttRow"/> represented by the element.
		/// </summary>
		public GanttRow Row
		{
			get
			{
				return (GanttRow)this.GetValue(RowProperty);
			}
			set
			{
				this.SetValue(RowProperty, value);
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// Detaches from the old row before attaching to the new one, so the presenter stops
		/// reacting to a row it no longer shows. It then refreshes the visual state, because the
		/// new row (or null) may have different flags.
		/// </summary>
		private static void OnRowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttRowPresenter item = (GanttRowPresenter)d;

			GanttRow oldRow = e.OldValue as GanttRow;
			GanttRow newRow = e.NewValue as GanttRow;

			if (oldRow != null)
			{
				ScheduleUtilities.RemoveListener(oldRow, item);
			}

			if (newRow != null)
			{
				ScheduleUtilities.AddListener(newRow, item, true);
			}

			item.UpdateVisualState();
		}

		#region ITypedPropertyChangeListener<object,string> Members

		/// <summary>
		/// Only the three flags that drive visual states trigger a refresh; any other property
		/// change on the row, or a change from another source, is ignored.
		/// </summary>
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
		{
			if (dataItem is GanttRow)
			{
				if (property == "IsActive" ||
					property == "IsSelected" ||
					property == "IsMouseOver")
				{
					this.ChangeVisualState(true);
				}
			}
		}

		#endregion
	}

	#endregion // GanttRowPresenter

	#region GanttTimescaleArea

	/// <summary>
	/// A element that represents the actual content of a XamGantt along with the rows representing the tasks.
	/// </summary>
	[DesignTimeVisible(false)]
	public class GanttTimescaleArea : TimescaleAreaBase
	{
		#region Member Variables

		/// <summary>
		/// Holds no value until something sets GridRowDesiredExtents, unlike the task-row tracker,
		/// which the constructor creates.
		/// </summary>
		private ExtentTracker<IProjectTask> _gridRowDesiredExtents;
		private ExtentTracker<IProjectTask> _taskRowDesiredExtents;
		/// <summary>
		/// Created with this area in the constructor and shared through VisibleRowsManager, which
		/// maps a vertical position to a row.
		/// </summary>
		private VisibleRowsManager _visibleRowsManager;

		/// <summary>
		/// These four fields hold settings resolved from the view and view settings by
		/// VerifyViewSettingsProperties; each setter raises a notification only when the value
		/// changes.
		/// </summary>
		private bool _areCriticalTasksHighlighted;
		private bool _isSlackVisible;
		private bool _areSummaryTasksVisible;
		private NonWorkingTimeHighlightStyle _nonWorkingTimeHighlightStyle;

		/// <summary>
		/// Stays null while the project has no resolved calendar; RoundToDays then returns dates
		/// unchanged.
		/// </summary>
		private DayCalendarWorkingTimeCache _projectWorkingTimeCache;
		private TimeZoneToken _projectLocalToken;
		private Project _project;
		private GanttTaskBarRoundingBehavior _taskBarRoundingBehavior;
		/// <summary>
		/// Copied from the project's resolved settings in each measure pass and used by RoundToDays
		/// as the day's working start and finish.
		/// </summary>
		private TimeSpan _defaultStartTime, _defaultFinishTime;

		private GanttTaskBarDragManager _dragManager;

		private MouseMoveHelper _mouseMoveHelper;
		private IProjectTask _taskRowUnderMouse;

		#endregion // Member Variables

		#region Base class overrides

		/// <summary>
		/// Identifies the <see cref="Gantt"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty GanttProperty;

		/// <summary>
		/// Identifies the <see cref="Items"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemsProperty;

		/// <summary>
		/// Identifies the <see cref="Project"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ProjectProperty;

		/// <summary>
		/// Identifies the <see cref="TaskBarHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TaskBarHeightProperty = DependencyPropertyUtilities.Register(
				"TaskBarHeight",
				typeof(double), typeof(GanttTimescaleArea),
				DependencyPropertyUtilities.CreateMetadata(12d, OnTaskBarHeightChanged));

		/// <summary>
		/// Identifies the <see cref="TaskDependencyLineType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TaskDependencyLineTypeProperty = DependencyPropertyUtilities.Register(
				"TaskDependencyLineType",
				typeof(ProjectTaskDependencyLineType),
				typeof(GanttTimescaleArea),
				DependencyPropertyUtilities.CreateMetadata(
					ProjectTaskDependencyLineType.Direct,
					OnTaskDependencyLineTypeChanged));

		/// <summary>
		/// Identifies the <see cref="VerticalScrollOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollOffsetProperty;

		/// <summary>
		/// Identifies the <see cref="View"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewProperty;

		/// <summary>
		/// Identifies the <see cref="ViewSettings"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewSettingsProperty;

		/// <summary>
		/// The Key fields are set by their own initializers, which C# runs before this body, so the
		/// public identifiers can be read from them here.
		/// </summary>
		static GanttTimescaleArea()
		{
			GanttProperty = GanttPropertyKey.DependencyProperty;
			ItemsProperty = ItemsPropertyKey.DependencyProperty;
			ProjectProperty = ProjectPropertyKey.DependencyProperty;
			VerticalScrollOffsetProperty = VerticalScrollOffsetPropertyKey.DependencyProperty;
			ViewProperty = ViewPropertyKey.DependencyProperty;
			ViewSettingsProperty = ViewSettingsPropertyKey.DependencyProperty;

			DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTimescaleArea), new FrameworkPropertyMetadata(typeof(GanttTimescaleArea)));
		}

		/// <summary>
		/// Initializes a new <see cref="GanttTimescaleArea"/>
		/// </summary>
		public GanttTimescaleArea()
		{
			// Created here and exposed without a setter, so this tracker is never null and is
			// never replaced.
			_taskRowDesiredExtents = new ExtentTracker<IProjectTask>();

			_visibleRowsManager = new VisibleRowsManager(this);

			_dragManager = new GanttTaskBarDragManager(this);

			// The helper calls VerifyTaskRowUnderMouse on mouse enter and move and
			// ClearTaskRowUnderMouse on leave, which keeps TaskRowUnderMouse current.
			_mouseMoveHelper = new MouseMoveHelper(this, VerifyTaskRowUnderMouse, ClearTaskRowUnderMouse);

			// The TaskDependencyLineType getter reads this field rather than the dependency
			// property, so it is seeded from the property's default (Direct). After that,
			// OnTaskDependencyLineTypeChanged keeps it in sync.
			_taskDependencyLineType = (ProjectTaskDependencyLineType)this.GetValue(GanttTimescaleArea.TaskDependencyLineTypeProperty);
		}

		/// <summary>
		/// Builds one generator for each content layer, each tied to a predefined layer identifier:
		/// task bars, row backgrounds, dependency lines, non-working time and the drag layer.
		/// </summary>
		internal override List<Infragistics.Controls.Primitives.ElementLayer<TimescaleAreaBase>> CreateLayers()
		{
			return new List<Infragistics.Controls.Primitives.ElementLayer<TimescaleAreaBase>>()
			{
				new GanttRowTaskGenerator(this, PredefinedTimescaleLayers.Bars),
				new GanttRowBackgroundGenerator(this, PredefinedGanttLayers.GanttRows),
				new TaskDependencyLineGenerator(this, PredefinedGanttLayers.TaskDependencyLines),
				new GanttNonWorkingTimeGenerator(this, PredefinedTimescaleLayers.NonWorkingTime),
				new GanttDragLayerGenerator(this, PredefinedTimescaleLayers.DragLayer)
			};
		}

		/// <summary>
		/// Determines the size of the element
		/// </summary>
		/// <param name="availableSize">The maxiumum size of the element</param>
		/// <returns>The size of the element</returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Refreshes the times RoundToDays compares against before the base measure runs.
			// Without a project, the values from the last project stay in place.
			if (_project != null)
			{
				_defaultStartTime = _project.SettingsResolved.DefaultStartTime;
				_defaultFinishTime = _project.SettingsResolved.DefaultFinishTime;
			}

			return base.MeasureOverride(availableSize);
		}

		/// <summary>
		/// Routes change notifications by their source. Changes to this element, the view, view
		/// settings, timescale bands, the project and project settings either re-resolve settings,
		/// rebuild the calendar cache or update the time-zone token. Other changes trigger a fresh
		/// rounding pass.
		/// </summary>
		internal override void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
		{
			base.OnSubObjectPropertyChanged(dataItem, property, extraInfo);

			if (dataItem == this)
			{
				if (property == ViewProperty.Name || property == ViewSettingsProperty.Name)
				{
					this.VerifyViewSettingsProperties();
				}
				else
				if (property == ProjectProperty.Name)
				{
					// Runs before the token is set, so the ProjectLocalToken setter can also push
					// the new token into the cache that now exists.
					VerifyProjectCalendarCache();

					this.ProjectLocalToken = _project != null ? _project.CalculationTimeZoneToken : null;

					// A new project may bring a different calendar and different default times, so
					// rounded bars must be measured again.
					this.InvalidateIfRoundingToDays();
				}
			}
			else if (dataItem is ProjectView)
			{
				if (property == "Settings")
					this.VerifyViewSettingsProperties();
			}
			else if (dataItem is TimescaleBandBase)
			{
				if (property == "IntervalsVersion") // timescale points to compare are changing
					this.InvalidateIfRoundingToDays();
			}
			else if (dataItem is ProjectViewSettings)
			{
				if (property == "AreCriticalTasksHighlighted" ||
					property == "IsSlackVisible" ||
					property == "AreSummaryTasksVisible" ||
					property == "NonWorkingTimeHighlightStyle")
				{
					this.VerifyViewSettingsProperties();
				}
			}
			else if (dataItem is Project)
			{
				if (property == "CalculationTimeZoneToken")
					this.ProjectLocalToken = ((Project)dataItem).CalculationTimeZoneToken;
				else if (property == "CalendarResolved")
					this.VerifyProjectCalendarCache();
				else if (property == "SettingsResolved")
					this.InvalidateIfRoundingToDays();
			}
			else if (dataItem is ProjectSettings)
			{
				if (property == "DefaultStartTime" ||
					property == "DefaultFinishTime")
					this.InvalidateIfRoundingToDays();
			}
		}

		#endregion // Base class overrides

		#region Properties

		#region Gantt

		/// <summary>
		/// Read-only from outside; only internal code can assign Gantt, and the change is forwarded
		/// to this area's listeners.
		/// </summary>
		private static readonly DependencyPropertyKey GanttPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("Gantt", typeof(XamGantt), typeof(GanttTimescaleArea), null,
			OnGanttChanged);

		private static void OnGanttChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as GanttTimescaleArea).NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns the <see cref="XamGantt"/> that is using this element.
		/// </summary>
		public XamGantt Gantt
		{
			get
			{
				return (XamGantt)this.GetValue(GanttProperty);
			}
			internal set
			{
				this.SetValue(GanttPropertyKey, value);
			}
		}
		#endregion // Gantt

		#region Items

		private static readonly DependencyPropertyKey ItemsPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("Items", typeof(IList<IProjectTask>), typeof(GanttTimescaleArea), null,
			OnItemsChanged);

		private static void OnItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GanttTimescaleArea)d).NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns the tasks to display in this element.
		/// </summary>
		public IList<IProjectTask> Items
		{
			get
			{
				return (IList<IProjectTask>)this.GetValue(ItemsProperty);
			}
			internal set
			{
				this.SetValue(ItemsPropertyKey, value);
			}
		}

		#endregion // Items

		#region Project

		private static readonly DependencyPropertyKey ProjectPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("Project", typeof(Project), typeof(GanttTimescaleArea), null,
			OnProjectChanged);

		/// <summary>
		/// Copies the new project into _project first, because the Project getter and RoundToDays
		/// read the field and not the dependency property. It then hooks the sub-object listener to
		/// the new project (ProjectSettings changes also reach OnSubObjectPropertyChanged) and
		/// notifies this area's own listeners.
		/// </summary>
		private static void OnProjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttTimescaleArea element = (GanttTimescaleArea)d;
			element._project = (Project)e.NewValue;
			ScheduleUtilities.NotifyListenersHelper(d, e, element.SubObjectListener, true, true);
			element.NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns the project.
		/// </summary>
		public Project Project
		{
			get
			{
				return _project;
			}
			internal set
			{
				this.SetValue(ProjectPropertyKey, value);
			}
		}

		#endregion // Project

		#region TaskBarHeight

		private static void OnTaskBarHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GanttTimescaleArea)d).NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns or sets a number that indicates how tall the bar should be for a task.
		/// </summary>
		public double TaskBarHeight
		{
			get
			{
				return (double)this.GetValue(TaskBarHeightProperty);
			}
			set
			{
				this.SetValue(TaskBarHeightProperty, value);
			}
		}

		#endregion // TaskBarHeight

		#region TaskDependencyLineType

		/// <summary>
		/// Updates the cached field before notifying, so listeners that read TaskDependencyLineType
		/// during the notification already see the new value.
		/// </summary>
		private static void OnTaskDependencyLineTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var s = (GanttTimescaleArea)d;

			s._taskDependencyLineType = (ProjectTaskDependencyLineType)e.NewValue;

			s.NotifyListenersHelper(e);
		}

		private ProjectTaskDependencyLineType _taskDependencyLineType;

		/// <summary>
		/// Returns or sets the <see cref="ProjectTaskDependencyLineType"/> indicating how the track lines for <see cref="IProjectTask"/> dependencies are determined.
		/// </summary>
		public ProjectTaskDependencyLineType TaskDependencyLineType
		{
			get
			{
				return _taskDependencyLineType;
			}
			set
			{
				this.SetValue(TaskDependencyLineTypeProperty, value);
			}
		}

		#endregion // TaskDependencyLineType

		#region VerticalScrollOffset

		private static readonly DependencyPropertyKey VerticalScrollOffsetPropertyKey =
		DependencyPropertyUtilities.RegisterReadOnly("VerticalScrollOffset", typeof(double), typeof(GanttTimescaleArea),
			0d, OnVerticalScrollOffsetChanged);

		private static void OnVerticalScrollOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GanttTimescaleArea)d).NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns how far the content has been scrolled from the top.
		/// </summary>
		public double VerticalScrollOffset
		{
			get
			{
				return (double)this.GetValue(VerticalScrollOffsetProperty);
			}
			internal set
			{
				this.SetValue(VerticalScrollOffsetPropertyKey, value);
			}
		}
		#endregion // VerticalScrollOffset

		#region View

		private static readonly DependencyPropertyKey ViewPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("View", typeof(ProjectView), typeof(GanttTimescaleArea), null,
			OnViewChanged);

		/// <summary>
		/// Hooks the sub-object listener to the new view so its Settings changes reach
		/// OnSubObjectPropertyChanged, then notifies this area's listeners.
		/// </summary>
		private static void OnViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttTimescaleArea element = (GanttTimescaleArea)d;
			ScheduleUtilities.NotifyListenersHelper(d, e, element.SubObjectListener, true, true);
			element.NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns the <see cref="ProjectView"/> being displayed.
		/// </summary>
		public ProjectView View
		{
			get
			{
				return (ProjectView)this.GetValue(ViewProperty);
			}
			internal set
			{
				this.SetValue(ViewPropertyKey, value);
			}
		}

		#endregion // View

		#region ViewSettings

		private static readonly DependencyPropertyKey ViewSettingsPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("ViewSettings", typeof(ProjectViewSettings), typeof(GanttTimescaleArea), null,
			OnViewSettingsChanged);

		private static void OnViewSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Assigning the same settings object again does nothing, so listeners are not attached
			// twice or notified for no change.
			if (e.OldValue == e.NewValue)
				return;

			GanttTimescaleArea element = (GanttTimescaleArea)d;
			ScheduleUtilities.NotifyListenersHelper(d, e, element.SubObjectListener, true, true);
			element.NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns the resolved <see cref="ProjectViewSettings"/>.
		/// </summary>
		public ProjectViewSettings ViewSettings
		{
			get
			{
				return (ProjectViewSettings)this.GetValue(ViewSettingsProperty);
			}
			internal set
			{
				this.SetValue(ViewSettingsPropertyKey, value);
			}
		}
		#endregion // ViewSettings

		#region AreCriticalTasksHighlighted

		internal bool AreCriticalTasksHighlighted
		{
			get
			{
				return _areCriticalTasksHighlighted;
			}
			set
			{
				if (value != _areCriticalTasksHighlighted)
				{
					_areCriticalTasksHighlighted = value;
					this.NotifyListenersHelper("AreCriticalTasksHighlighted");
				}
			}
		}
		#endregion // AreCriticalTasksHighlighted

		#region AreSummaryTasksVisible

		internal bool AreSummaryTasksVisible
		{
			get
			{
				return _areSummaryTasksVisible;
			}
			set
			{
				if (value != _areSummaryTasksVisible)
				{
					_areSummaryTasksVisible = value;
					this.NotifyListenersHelper("AreSummaryTasksVisible");
				}
			}
		}

		#endregion // AreSummaryTasksVisible

		#region DragManager

		internal GanttTaskBarDragManager DragManager 
		{
			get { return _dragManager; } 
		}

		#endregion // DragManager

		#region GridRowDesiredExtents

		internal ExtentTracker<IProjectTask> GridRowDesiredExtents
		{
			get { return _gridRowDesiredExtents; }
			set
			{
				if (value != _gridRowDesiredExtents)
				{
					_gridRowDesiredExtents = value;
					this.NotifyListenersHelper("GridRowDesiredExtents");
				}
			}
		}
		#endregion // GridRowDesiredExtents

		#region IsSlackVisible

		internal bool IsSlackVisible
		{
			get
			{
				return _isSlackVisible;
			}
			set
			{
				if (value != _isSlackVisible)
				{
					_isSlackVisible = value;
					this.NotifyListenersHelper("IsSlackVisible");
				}
			}
		}
		#endregion // IsSlackVisible

		#region NonWorkingTimeHighlightStyle

		internal NonWorkingTimeHighlightStyle NonWorkingTimeHighlightStyle
		{
			get
			{
				return _nonWorkingTimeHighlightStyle;
			}
			set
			{
				if (value != _nonWorkingTimeHighlightStyle)
				{
					_nonWorkingTimeHighlightStyle = value;
					this.NotifyListenersHelper("NonWorkingTimeHighlightStyle");
				}
			}
		}
		#endregion // NonWorkingTimeHighlightStyle

		#region ProjectLocalToken

		/// <summary>
		/// The setter is private and is fed from the project's CalculationTimeZoneToken. A changed
		/// token is pushed into the working-time cache as well, so the cache and RoundToDays use
		/// the same zone.
		/// </summary>
		internal TimeZoneToken ProjectLocalToken
		{
			get { return _projectLocalToken; }
			private set
			{
				if (value != _projectLocalToken)
				{
					_projectLocalToken = value;

					if (_projectWorkingTimeCache != null)
						_projectWorkingTimeCache.LocalToken = value;

					this.NotifyListenersHelper("ProjectLocalToken");
				}
			}
		}

		#endregion // ProjectLocalToken

		#region ProjectWorkingTimeCache

		/// <summary>
		/// The field is passed by reference to ManageListenerHelper, which does the assignment; the
		/// setter itself never writes the field. A notification follows only when the cache
		/// instance actually changes.
		/// </summary>
		internal DayCalendarWorkingTimeCache ProjectWorkingTimeCache
		{
			get { return _projectWorkingTimeCache; }
			private set
			{
				if (value != _projectWorkingTimeCache)
				{
					ScheduleUtilities.ManageListenerHelper<DayCalendarWorkingTimeCache>(ref _projectWorkingTimeCache, value, this.SubObjectListener, false);

					this.NotifyListenersHelper("ProjectWorkingTimeCache");
				}
			}
		}

		#endregion // ProjectWorkingTimeCache

		#region TaskBarRoundingBehavior

		internal GanttTaskBarRoundingBehavior TaskBarRoundingBehavior
		{
			get
			{
				return _taskBarRoundingBehavior;
			}
			set
			{
				if (value != _taskBarRoundingBehavior)
				{
					_taskBarRoundingBehavior = value;
					this.NotifyListenersHelper("TaskBarRoundingBehavior");
				}
			}
		}
		#endregion // TaskBarRoundingBehavior

		#region TaskRowDesiredExtents

		internal ExtentTracker<IProjectTask> TaskRowDesiredExtents
		{
			get { return _taskRowDesiredExtents; }
		}
		#endregion // TaskRowDesiredExtents

		#region TaskRowUnderMouse

		/// <summary>
		/// Updated by VerifyTaskRowUnderMouse and cleared when the mouse leaves; listeners are told
		/// only when the task actually changes.
		/// </summary>
		internal IProjectTask TaskRowUnderMouse
		{
			get { return _taskRowUnderMouse; }
			set
			{
				if (value != _taskRowUnderMouse)
				{
					_taskRowUnderMouse = value;
					this.NotifyListenersHelper("TaskRowUnderMouse");
				}
			}
		}

		#endregion // TaskRowUnderMouse

		#region VisibleRowsManager

		internal VisibleRowsManager VisibleRowsManager 
		{
			get { return _visibleRowsManager; } 
		}

		#endregion // VisibleRowsManager


		#endregion // Properties

		#region Methods

		/// <summary>
		/// Snaps a UTC bar date to a day boundary in project-local time and returns it unchanged
		/// unless every condition here holds: a value is present, a working-time cache exists,
		/// and rounding is DaysAndWorkingTimeIntervals. A null input always comes back as null.
		/// </summary>
		internal DateTime? RoundToDays(DateTime? utcDate, bool isFinish)
		{
			// Checks the finish threshold first, so when both default times are zero every time of
			// day takes that branch. A time strictly between the default start and finish is
			// returned unchanged.
			if (utcDate.HasValue && _projectWorkingTimeCache != null &&
				_taskBarRoundingBehavior != GanttTaskBarRoundingBehavior.Never &&
				_taskBarRoundingBehavior == GanttTaskBarRoundingBehavior.DaysAndWorkingTimeIntervals)
			{
				DateTime projectLocalTime = ScheduleUtilities.ConvertFromUtc(_projectLocalToken, utcDate.Value);
				TimeSpan projectLocalTimeOfDay = projectLocalTime.TimeOfDay;
				DateRange? range = null;

				// if _defaultStartTime and _defaultFinishTime are zero then we are "off" a day unless the actual
				// extents are 24 hours in size
				if (projectLocalTimeOfDay >= _defaultFinishTime)
				{
					// Looks up the timescale range for the instant just before the date, converted
					// to the area's local zone, so a finish that falls exactly on a boundary is
					// matched to the range that ends there.
					range = this.TimescaleManager.GetSmallestRange(ScheduleUtilities.ConvertFromUtc(LocalTimeZoneToken, ScheduleUtilities.GetNonInclusiveEnd(utcDate.Value)));

					// A time at exact local midnight stays as it is; any other time past the
					// finish moves to the next day's midnight.
					if (projectLocalTimeOfDay.Ticks != 0)
						utcDate = ScheduleUtilities.ConvertToUtc(_projectLocalToken, projectLocalTime.Date.AddDays(1));

					if (range.HasValue)
					{
						DateTime max = ScheduleUtilities.ConvertToUtc(LocalTimeZoneToken, range.Value.End);

						// Example with finish at 17:00: a 17:30 finish first becomes midnight of
						// the next day. If the range is an hour from 17:00 to 18:00, shorter than
						// a day, the result is 18:00. If the range is a whole day or more, the
						// result is whichever of next midnight and the range end comes first.
						if (ProjectUtilities.GetDuration(range.Value).Ticks < TimeSpan.TicksPerDay)
							utcDate = max;
						else
							utcDate = ScheduleUtilities.Min(utcDate.Value, max);
					}
				}
				else if (projectLocalTimeOfDay <= _defaultStartTime)
				{
					// Uses the start instant itself for the lookup, because a start belongs to the
					// range that begins at or contains it.
					range = this.TimescaleManager.GetSmallestRange(ScheduleUtilities.ConvertFromUtc(LocalTimeZoneToken, utcDate.Value));

					// A start at or before the default start moves back to midnight of the same
					// local day; one already at midnight is left in place.
					if (projectLocalTimeOfDay.Ticks != 0)
						utcDate = ScheduleUtilities.ConvertToUtc(_projectLocalToken, projectLocalTime.Date);

					if (range.HasValue)
					{
						DateTime min = ScheduleUtilities.ConvertToUtc(LocalTimeZoneToken, range.Value.Start);

						// Example with start at 08:00: a 07:00 start first becomes midnight. If
						// the range is an hour from 07:00 to 08:00, the result is 07:00. With a
						// range of a day or more, the result is whichever of midnight and the
						// range start comes later.
						if (ProjectUtilities.GetDuration(range.Value).Ticks < TimeSpan.TicksPerDay)
							utcDate = min;
						else
							utcDate = ScheduleUtilities.Max(utcDate.Value, min);
					}
				}
			}

			return utcDate;
		}

		private void ClearTaskRowUnderMouse()
		{
			this.TaskRowUnderMouse = null;
		}

		/// <summary>
		/// Does nothing when rounding is Never. Otherwise it re-measures to reload the default
		/// times and re-raises the TaskBarRoundingBehavior notification without changing the value,
		/// so listeners recompute rounded bars.
		/// </summary>
		private void InvalidateIfRoundingToDays()
		{
			if (_taskBarRoundingBehavior != GanttTaskBarRoundingBehavior.Never)
			{
				this.InvalidateMeasure();
				this.NotifyListenersHelper("TaskBarRoundingBehavior");
			}
		}

		/// <summary>
		/// Predicate for the ancestor search in VerifyTaskRowUnderMouse. It matches task and row
		/// presenters, and this area's own content layer container only, not a container belonging
		/// to another area.
		/// </summary>
		private bool IsTaskRowRelatedElement(FrameworkElement fe)
		{
			if (fe is GanttTaskPresenterBase || fe is GanttRowPresenter)
				return true;

			if (fe is ElementLayerContainer<TimescaleAreaBase> && fe == this.ContentLayerManager.Container)
			{
				return true;
			}

			return false;
		}

		private void OnMouseMoveInternal(object sender, MouseEventArgs e)
		{
			if (this.DragManager.DragInfo != null)
				return;

			this.VerifyTaskRowUnderMouse(e);
		}

		/// <summary>
		/// Rebuilds the cache only when the resolved calendar differs from the one the current
		/// cache was built on. A null project or calendar clears the cache.
		/// </summary>
		private void VerifyProjectCalendarCache()
		{
			Project project = this.Project;
			var calendar = project != null ? project.CalendarResolved : null;

			if ((_projectWorkingTimeCache != null ? _projectWorkingTimeCache.Calendar : null) != calendar)
			{
				if (calendar == null)
				{
					this.ProjectWorkingTimeCache = null;
				}
				else
				{
					var cache = new DayCalendarWorkingTimeCache(calendar);
					// Sets the token before assignment, so the new cache already uses the
					// project's zone when listeners are notified of it.
					cache.LocalToken = project.CalculationTimeZoneToken;
					this.ProjectWorkingTimeCache = cache;
				}
			}
		}

		/// <summary>
		/// Finds the task under the pointer. During a task-bar drag it keeps the drag's source
		/// task. Otherwise it walks up from the event source to the nearest row presenter, task
		/// presenter or content container. If it lands on the container or a drag is running, it
		/// looks the row up by the pointer's Y position in the row layer. If none of these yields a
		/// task, TaskRowUnderMouse is cleared.
		/// </summary>
		private void VerifyTaskRowUnderMouse(MouseEventArgs e)
		{
			IProjectTask taskRow = null;

			// cache this information in case we need it for dragging later since the mouse may only be 
			// over the task bar if we start dragging its end edges
			if (this.DragManager.DragInfo is GanttTaskBarDragManager.TaskBarDragOperationInfo)
			{
				taskRow = this.DragManager.DragInfo.SourceTask;
			}
			else
			{
				var target = e.OriginalSource as DependencyObject;
				var fe = target != null ? PresentationUtilities.GetVisualAncestor<FrameworkElement>(target, IsTaskRowRelatedElement, this) : null;

				if (fe is GanttRowPresenter)
					taskRow = ((GanttRowPresenter)fe).Row.Task;
				else if (fe is GanttTaskPresenterBase)
					taskRow = ((GanttTaskPresenterBase)fe).Task;
				else if (fe is ElementLayerContainer<TimescaleAreaBase> || this.DragManager.DragInfo != null) /* dragging can cause the mouse to not be over a task row if the bar is narrow enough, so look it up */ 
				{
					var gridLayer = this.ContentLayerManager.GetLayer(PredefinedGanttLayers.GanttRows);

					if (gridLayer != null)
					{
						// The position is taken relative to the row-background layer, because
						// VisibleRowsManager resolves rows in that layer's coordinates.
						var pt = e.GetPosition(gridLayer.ToView<TimescaleAreaBase>());
						var rowInfo = this.VisibleRowsManager.GetRowFromPosition(pt.Y);

						if (rowInfo != null)
							taskRow = rowInfo.Task;
					}
				}
			}

			this.TaskRowUnderMouse = taskRow;
		}

		/// <summary>
		/// Resolves each setting from the view's Settings and the area's ViewSettings through
		/// ResolveProperty, falling back to the given default when neither supplies one. The
		/// defaults are no critical highlighting, no slack, summary tasks shown, and timescale
		/// intervals without working hours.
		/// </summary>
		private void VerifyViewSettingsProperties()
		{
			var view = View;
			var projectSettings = view != null ? view.Settings : null;
			var viewSettings = this.ViewSettings;

			this.AreCriticalTasksHighlighted = ProjectViewSettings.ResolveProperty<bool?>(
				projectSettings,
				viewSettings,
				ProjectViewSettings.AreCriticalTasksHighlightedProperty,
				false).Value;

			this.IsSlackVisible = ProjectViewSettings.ResolveProperty<bool?>(
				projectSettings,
				viewSettings,
				ProjectViewSettings.IsSlackVisibleProperty,
				false).Value;

			this.AreSummaryTasksVisible = ProjectViewSettings.ResolveProperty<bool?>(
				projectSettings,
				viewSettings,
				ProjectViewSettings.AreSummaryTasksVisibleProperty,
				true).Value;

			this.NonWorkingTimeHighlightStyle = ProjectViewSettings.ResolveProperty<NonWorkingTimeHighlightStyle?>(
				projectSettings,
				viewSettings,
				ProjectViewSettings.NonWorkingTimeHighlightStyleProperty,
				NonWorkingTimeHighlightStyle.TimescaleIntervalsWithoutWorkingHours).Value;
		}

		#endregion // Methods
	}

	#endregion // GanttTimescaleArea

	#region MouseMoveHelper

	/// <summary>
	/// Forwards mouse enter and move to one callback and mouse leave to another, so the owner
	/// handles pointer tracking in a single place.
	/// </summary>
	internal class MouseMoveHelper
	{
		Action<MouseEventArgs> _moveAction;
		Action _leaveAction;
		UIElement _source;

		internal MouseMoveHelper(UIElement sourceElement, Action<MouseEventArgs> moveAction, Action leaveAction)
		{
			_source = sourceElement;
			_moveAction = moveAction;
			_leaveAction = leaveAction;

			// Passing true registers the handlers for events that a child has already marked
			// handled, so the pointer is still tracked over presenters that handle mouse input
			// themselves.
			sourceElement.AddHandler(UIElement.MouseEnterEvent, new MouseEventHandler(OnMouseEnter), true);
			sourceElement.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(OnMouseLeave), true);
			sourceElement.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(OnMouseMove), true);
		}

		/// <summary>
		/// Enter is treated like a move, so the row under the pointer is known as soon as the mouse
		/// comes in, before the first move event.
		/// </summary>
		void OnMouseEnter(object sender, MouseEventArgs e)
		{
			_moveAction(e);
		}

		void OnMouseLeave(object sender, MouseEventArgs e)
		{
			_leaveAction();
		}

		void OnMouseMove(object sender, MouseEventArgs e)
		{
			_moveAction(e);
		}
	}
	#endregion //MouseMoveHelper
}


#pragma warning restore 1591
