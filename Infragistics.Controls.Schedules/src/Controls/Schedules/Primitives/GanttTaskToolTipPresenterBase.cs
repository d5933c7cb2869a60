using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Base class for tool tip presenters related to tasks.
    /// </summary>
    public class GanttTaskToolTipPresenterBase : Control, IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
    {
        #region Private Members

        /// <summary>
        /// Updated only in OnTaskChanged. The Task getter reads this field rather than the
        /// dependency property.
        /// </summary>
        private IProjectTask _task;

        #endregion // Private Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttTaskToolTipPresenterBase"/> class.
        /// </summary>
        protected GanttTaskToolTipPresenterBase()
            : base()
        {

        }

        #endregion // Constructor

        #region Event Handlers

        #region OnTaskChanged

        /// <summary>
        /// The helper receives the cached field by ref together with the new task, with this
        /// presenter as the listener. Task changes then arrive through OnSubObjectPropertyChanged.
        /// </summary>
        private static void OnTaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var p = (GanttTaskToolTipPresenterBase)d;
            ScheduleUtilities.ManageListenerHelperObj<IProjectTask>(
                ref p._task, e.NewValue as IProjectTask,
                p, true);

            // Derived presenters compute their values during measure, so a new task has to trigger
            // a new measure.
            p.InvalidateMeasure();
        }

        #endregion //OnTaskChanged

        #region OnTaskStatesChanged

        private static void OnTaskStatesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GanttTaskToolTipPresenterBase)d).OnTaskStatesChanged((ProjectTaskStates)e.OldValue, (ProjectTaskStates)e.NewValue);
        }

        /// <summary>
        /// Virtual hook. The default only remeasures so derived classes can refresh state-dependent
        /// values.
        /// </summary>
        internal virtual void OnTaskStatesChanged(ProjectTaskStates oldValue, ProjectTaskStates newValue)
        {
            this.InvalidateMeasure();
        }

        #endregion // OnTaskStatesChanged

        #endregion // Event Handlers

        #region Public Properties

        #region Task

        /// <summary>
        /// Identifies the <see cref="Task"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="Task"/>
        public static readonly DependencyProperty TaskProperty = DependencyPropertyUtilities.Register("Task", typeof(IProjectTask), typeof(GanttTaskToolTipPresenterBase), DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnTaskChanged)));

        /// <summary>
        /// Returns or sets the associated <see cref="IProjectTask"/>.
        /// </summary>
        /// <value>
        /// Returns or sets the associated <see cref="IProjectTask"/>.
        /// </value>
        /// <seealso cref="TaskProperty"/>
        public IProjectTask Task
        {
            // Returns the field kept in sync by OnTaskChanged, not GetValue.
            get
            {
                return _task;
            }
            set
            {
                this.SetValue(GanttTaskToolTipPresenterBase.TaskProperty, value);
            }
        }

        #endregion // Task

        #region TaskState

        /// <summary>
        /// Identifies the <see cref="TaskStates"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="TaskStates"/>
        public static readonly DependencyProperty TaskStatesProperty = DependencyPropertyUtilities.Register("TaskStates", typeof(ProjectTaskStates), typeof(GanttTaskToolTipPresenterBase), DependencyPropertyUtilities.CreateMetadata(ProjectTaskStates.None, new PropertyChangedCallback(OnTaskStatesChanged)));

        /// <summary>
        /// Returns or sets the <see cref="ProjectTaskStates"/> of the task for displaying styling.
        /// </summary>
        /// <value>
        /// Returns or sets the <see cref="ProjectTaskStates"/> of the task for displaying styling.
        /// </value>
        /// <seealso cref="TaskStatesProperty"/>
        public ProjectTaskStates TaskStates
        {
            get
            {
                return (ProjectTaskStates)this.GetValue(GanttTaskToolTipPresenterBase.TaskStatesProperty);
            }
            set
            {
                this.SetValue(GanttTaskToolTipPresenterBase.TaskStatesProperty, value);
            }
        }

        #endregion // TaskState

        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// Empty by default. Derived presenters override it to react to changes on the task.
        /// </summary>
        internal virtual void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
        {

        }

        #endregion // Internal Methods

        #region IPropertyChangeListener Members

        /// <summary>
        /// Routes listener notifications into the virtual hook so derived classes never implement
        /// the interface themselves.
        /// </summary>
        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
        {
            this.OnSubObjectPropertyChanged(dataItem, property, extraInfo);
        }

        #endregion // IPropertyChangeListener Members
    }
}
