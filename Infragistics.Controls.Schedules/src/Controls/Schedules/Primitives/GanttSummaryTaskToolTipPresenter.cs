using System;
using System.Windows;
using Infragistics.Controls.Schedules;
using System.ComponentModel;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Template control used for rendering a summary task tooltip.
    /// </summary>
    /// <seealso cref="XamGantt.SummaryTaskToolTipTemplate"/>
    [DesignTimeVisible(false)]
    public class GanttSummaryTaskToolTipPresenter : GanttTaskToolTipPresenterBase
    {
        #region Static Constructor

        /// <summary>
        /// All five properties are read-only and are written only through their private keys. The
        /// flags default to false and the texts to null, so ClearValue returns them to "no
        /// difference".
        /// </summary>
        static GanttSummaryTaskToolTipPresenter()
        {
            HasDurationDifferencePropertyKey = DependencyPropertyUtilities.RegisterReadOnly(
                "HasDurationDifference",
                typeof(bool), typeof(GanttSummaryTaskToolTipPresenter),
                KnownBoxes.FalseBox, null);
            HasDurationDifferenceProperty = HasDurationDifferencePropertyKey.DependencyProperty;

            HasFinishDifferencePropertyKey = DependencyPropertyUtilities.RegisterReadOnly(
                "HasFinishDifference",
                typeof(bool), typeof(GanttSummaryTaskToolTipPresenter),
                KnownBoxes.FalseBox, null);
            HasFinishDifferenceProperty = HasFinishDifferencePropertyKey.DependencyProperty;

            HasStartDifferencePropertyKey = DependencyPropertyUtilities.RegisterReadOnly(
                "HasStartDifference",
                typeof(bool), typeof(GanttSummaryTaskToolTipPresenter),
                KnownBoxes.FalseBox, null);
            HasStartDifferenceProperty = HasStartDifferencePropertyKey.DependencyProperty;

            FinishDifferenceTextPropertyKey = DependencyPropertyUtilities.RegisterReadOnly(
                "FinishDifferenceText",
                typeof(string), typeof(GanttSummaryTaskToolTipPresenter),
                null, null);
            FinishDifferenceTextProperty = FinishDifferenceTextPropertyKey.DependencyProperty;

            StartDifferenceTextPropertyKey = DependencyPropertyUtilities.RegisterReadOnly(
                "StartDifferenceText",
                typeof(string), typeof(GanttSummaryTaskToolTipPresenter),
                null, null);
            StartDifferenceTextProperty = StartDifferenceTextPropertyKey.DependencyProperty;

            // Without this override the control would take its base class's default style instead
            // of the template for summary tasks.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttSummaryTaskToolTipPresenter), new FrameworkPropertyMetadata(typeof(GanttSummaryTaskToolTipPresenter))); 
        }

        #endregion // Static Constructor

        #region Private Members

        /// <summary>
        /// Starts true so that the first measure fills in the difference properties even if no task
        /// change has been reported yet.
        /// </summary>
        private bool _recalculateDifferences = true;

        #endregion // Private Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttSummaryTaskToolTipPresenter"/> class.
        /// </summary>
        public GanttSummaryTaskToolTipPresenter()
            : base()
        {

        }

        #endregion // Constructor

        #region Base Class Overrides

        #region MeasureOverride

        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the <see cref="T:System.Windows.FrameworkElement"/>-derived class.
        /// </summary>
        /// <param name="availableSize">The available size that parent elements can give to the child elements.</param>
        /// <returns>The size that this element determines it needs during layout, based on its calculations of child element sizes.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Differences are computed lazily here rather than on each property change, so a burst
            // of changes costs one recalculation. It runs before the base measure so the template
            // measures against current values.
            this.VerifyDifferenceInfo();
            return base.MeasureOverride(availableSize);
        } 
        #endregion // MeasureOverride

        #endregion // Base Class Overrides

        #region Internal Methods

        #region OnSubObjectPropertyChanged

        internal override void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
        {
            if (dataItem == this.Task)
            {
                // Only these six task properties cause a recalculation. A change to any other
                // property leaves the cached difference values in place until one of these fires.
                if (property == "ScheduledStart" ||
                    property == "ScheduledFinish" ||
                    property == "CalculatedStart" ||
                    property == "CalculatedFinish" ||
                    property == "ManualDuration" ||
                    property == "ScheduledDuration")
                {
                    // Setting the flag alone recomputes nothing. The values are rebuilt only in
                    // VerifyDifferenceInfo, which runs during measure, so a new measure pass must
                    // be requested as well.
                    _recalculateDifferences = true;
                    this.InvalidateMeasure();
                }
            }

            // Still forwarded so the base class sees every change, including ones this class
            // ignores.
            base.OnSubObjectPropertyChanged(dataItem, property, extraInfo);
        }

        #endregion // OnSubObjectPropertyChanged

        #endregion // Internal Methods

        #region Public Properties

        #region HasDurationDifference

        private static readonly DependencyPropertyKey HasDurationDifferencePropertyKey;

        /// <summary>
        /// Identifies the read-only <see cref="HasDurationDifference"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="HasDurationDifference"/>
        public static readonly DependencyProperty HasDurationDifferenceProperty;

        /// <summary>
        /// Retrieves whether there is a duration difference between the calculated and scheduled values.
        /// </summary>
        /// <value>
        /// Retrieves whether there is a duration difference between the calculated and scheduled values.
        /// </value>
        /// <seealso cref="HasDurationDifferenceProperty"/>
        public bool HasDurationDifference
        {
            get
            {
                return (bool)this.GetValue(HasDurationDifferenceProperty);
            }
            private set
            {
                this.SetValue(HasDurationDifferencePropertyKey, value);

            }
        }

        #endregion // HasDurationDifference

        #region HasFinishDifference

        private static readonly DependencyPropertyKey HasFinishDifferencePropertyKey;

        /// <summary>
        /// Identifies the read-only <see cref="HasFinishDifference"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="HasFinishDifference"/>
        public static readonly DependencyProperty HasFinishDifferenceProperty;

        /// <summary>
        /// Retrieves whether there is a finish difference between the calculated and scheduled values.
        /// </summary>
        /// <value>
        /// Retrieves whether there is a finish difference between the calculated and scheduled values.
        /// </value>
        /// <seealso cref="HasFinishDifferenceProperty"/>
        public bool HasFinishDifference
        {
            get
            {
                return (bool)this.GetValue(HasFinishDifferenceProperty);
            }
            private set
            {
                this.SetValue(HasFinishDifferencePropertyKey, value);

            }
        }

        #endregion // HasFinishDifference

        #region HasStartDifference

        private static readonly DependencyPropertyKey HasStartDifferencePropertyKey;

        /// <summary>
        /// Identifies the read-only <see cref="HasStartDifference"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="HasStartDifference"/>
        public static readonly DependencyProperty HasStartDifferenceProperty;

        /// <summary>
        /// Retrieves whether there is a start difference between the calculated and scheduled values
        /// </summary>
        /// <value>
        /// Retrieves whether there is a start difference between the calculated and scheduled values.
        /// </value>
        /// <seealso cref="HasStartDifferenceProperty"/>
        public bool HasStartDifference
        {
            get
            {
                return (bool)this.GetValue(HasStartDifferenceProperty);
            }
            private set
            {
                this.SetValue(HasStartDifferencePropertyKey, value);

            }
        }

        #endregion // HasStartDifference

        #region FinishDifferenceText

        private static readonly DependencyPropertyKey FinishDifferenceTextPropertyKey;

        /// <summary>
        /// Identifies the read-only <see cref="FinishDifferenceText"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="FinishDifferenceText"/>
        public static readonly DependencyProperty FinishDifferenceTextProperty;

        /// <summary>
        /// Retrieves the finish difference text.
        /// </summary>
        /// <value>
        /// Retrieves the finish difference text.
        /// </value>
        /// <seealso cref="FinishDifferenceTextProperty"/>
        public string FinishDifferenceText
        {
            get
            {
                return (string)this.GetValue(FinishDifferenceTextProperty);
            }
            private set
            {
                this.SetValue(FinishDifferenceTextPropertyKey, value);

            }
        }
        #endregion // FinishDifferenceText

        #region StartDifferenceText

        private static readonly DependencyPropertyKey StartDifferenceTextPropertyKey;

        /// <summary>
        /// Identifies the read-only <see cref="StartDifferenceText"/> dependency property
        /// </summary>
        /// <value><see cref="DependencyProperty"/> instance</value>
        /// <see cref="StartDifferenceText"/>
        public static readonly DependencyProperty StartDifferenceTextProperty;

        /// <summary>
        /// Retrieves the start difference text.
        /// </summary>
        /// <value>
        /// Retrieves the start difference text.
        /// </value>
        /// <seealso cref="StartDifferenceTextProperty"/>
        public string StartDifferenceText
        {
            get
            {
                return (string)this.GetValue(StartDifferenceTextProperty);
            }
            private set
            {
                this.SetValue(StartDifferenceTextPropertyKey, value);

            }
        }
        #endregion // StartDifferenceText

        #endregion // Public Properties

        #region Private Methods

        #region InitializeDifferenceText

        /// <summary>
        /// Sets the start or finish difference text for the given key. When there is no calculated
        /// value, the text is cleared, so the flag can be true while the text stays null.
        /// </summary>
        private void InitializeDifferenceText(IProjectTask task, DateTime? calculated, DateTime scheduled, bool isStartValue, string earlyResourceName, string lateResourceName, DependencyPropertyKey propertyKey)
        {
            if (!calculated.HasValue)
            {
                this.ClearValue(propertyKey);
                return;
            }

            string resourceName;
            ProjectDuration? duration;
            Project project = task.Project;
            // A calculated date earlier than the scheduled date picks lateResourceName. Otherwise
            // earlyResourceName is used, and equal dates also land there.
            if (calculated < scheduled)
            {
                resourceName = lateResourceName;
                // With a project, the project's date calculator measures the gap. Without one, the
                // raw time span is wrapped as elapsed days.
                duration = project != null ? project.DateCalculator.Subtract(scheduled, calculated, task, isStartValue,
                                                                        !isStartValue)
                                  : new ProjectDuration(scheduled.Subtract(calculated.Value).Negate(),
                                                        ProjectDurationFormat.ElapsedDays, false);
            }
            else
            {
                resourceName = earlyResourceName;
                duration = project != null ? project.DateCalculator.Subtract(calculated, scheduled, task, isStartValue,
                                                                        !isStartValue) :
                                  new ProjectDuration(scheduled.Subtract(calculated.Value),
                                                      ProjectDurationFormat.ElapsedDays, false);
            }

            if (duration != null)
            {
                // ToggleEstimated is only reached when IsEstimated is set, so the duration passed
                // to the text is never flagged as estimated.
                if (duration.Value.IsEstimated)
                {
                    duration = duration.Value.ToggleEstimated();
                }
            }

            // The resource string is formatted with the duration as its argument.
            this.SetValue(propertyKey, Project.GetString(resourceName, duration));
        } 

        #endregion // InitializeDifferenceText

        #region VerifyDifferenceInfo

        /// <summary>
        /// The flag is cleared before any work, so this runs once per invalidation no matter how
        /// many measures follow.
        /// </summary>
        private void VerifyDifferenceInfo()
        {
            if (!_recalculateDifferences)
                return;

            _recalculateDifferences = false;

            IProjectTask task = this.Task;

            // With no task, all five values are reset so nothing from a previously shown task
            // lingers.
            if (task == null)
            {
                this.ClearValue(HasStartDifferencePropertyKey);
                this.ClearValue(HasFinishDifferencePropertyKey);
                this.ClearValue(HasDurationDifferencePropertyKey);
                this.ClearValue(StartDifferenceTextPropertyKey);
                this.ClearValue(FinishDifferenceTextPropertyKey);
                return;
            }

            DateTime? calculatedStart = task.CalculatedStart;
            DateTime scheduledStart = task.ScheduledStart;
            DateTime? calculatedFinish = task.CalculatedFinish;
            DateTime scheduledFinish = task.ScheduledFinish;
            // The calculated duration is actual plus remaining, in the task's own format and
            // estimated state. For example, 3 days actual and 2 days remaining give 5 days, which
            // is compared with ScheduledDuration.
            ProjectDuration calculatedDuration = new ProjectDuration(task.ActualDuration.Duration.Add(task.RemainingDuration.Duration), task.DurationFormat, task.IsEstimated);
            ProjectDuration scheduledDuration = task.ScheduledDuration;            

            // A null calculated start never equals the scheduled start. In that case
            // HasStartDifference becomes true while InitializeDifferenceText clears the text.
            if (calculatedStart == scheduledStart)
            {
                this.ClearValue(HasStartDifferencePropertyKey);
                this.ClearValue(StartDifferenceTextPropertyKey);
            }
            else
            {
                this.SetValue(HasStartDifferencePropertyKey, KnownBoxes.TrueBox);                
                InitializeDifferenceText(task, calculatedStart, scheduledStart, true, "SummaryTaskToolTip_StartEarly", "SummaryTaskToolTip_StartLate", StartDifferenceTextPropertyKey);
            }

            if (calculatedFinish == scheduledFinish)
            {
                this.ClearValue(HasFinishDifferencePropertyKey);
                this.ClearValue(FinishDifferenceTextPropertyKey);
            }
            else
            {
                this.SetValue(HasFinishDifferencePropertyKey, KnownBoxes.TrueBox);
                InitializeDifferenceText(task, calculatedFinish, scheduledFinish, false, "SummaryTaskToolTip_FinishEarly", "SummaryTaskToolTip_FinishLate", FinishDifferenceTextPropertyKey);
            }

            // Duration has only a flag and no text property.
            if (calculatedDuration == scheduledDuration)
            {
                this.ClearValue(HasDurationDifferencePropertyKey);
            }
            else
            {
                this.SetValue(HasDurationDifferencePropertyKey, KnownBoxes.TrueBox);
            }
        } 

        #endregion // VerifyDifferenceInfo

        #endregion // Private Methods
    }
}
