using System;
using System.Windows;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents the configuration settings for any <see cref="ProjectTask"/> in the given <see cref="Project"/> associated with the target <see cref="XamGantt"/> control.
    /// </summary>
    /// <seealso cref="ProjectSettings"/>
    /// <seealso cref="Project.SettingsResolved"/>
    /// <seealso cref="XamGantt"/>
    public class ProjectTaskSettings : ProjectSettingsBase
    {
        #region Member variables

        /// <summary>
        /// Cached copies of the dependency values, refreshed by each change callback so the getters
        /// avoid GetValue.
        /// </summary>
        private Nullable<Boolean> _allowDragDeadline;
        private Nullable<Boolean> _allowDragMilestone;
        private Nullable<Boolean> _allowDragPercentComplete;
        private Nullable<AllowDragSummaryTask> _allowDragSummary;
        private Nullable<Boolean> _allowDragTask;
        private Nullable<AllowDragSummaryTask> _allowResizeSummary;
        private Nullable<Boolean> _allowResizeTask;
        #endregion Memeber variables

        /// <summary>
        /// Identifies the <see cref="AllowChangeIndentation"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowChangeIndentation"/>
        public static readonly DependencyProperty AllowChangeIndentationProperty = DependencyPropertyUtilities.Register("AllowChangeIndentation",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
            null,
            new PropertyChangedCallback(ProjectTaskSettings.OnPropertyChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDelete"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDelete"/>
        public static readonly DependencyProperty AllowDeleteProperty = DependencyPropertyUtilities.Register("AllowDelete",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null, 
                new PropertyChangedCallback(ProjectTaskSettings.OnPropertyChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDragDeadline"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDragDeadline"/>
        public static readonly DependencyProperty AllowDragDeadlineProperty = DependencyPropertyUtilities.Register("AllowDragDeadline",
            typeof(Nullable<Boolean>), 
            typeof(ProjectTaskSettings), 
            DependencyPropertyUtilities.CreateMetadata(
                null, 
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowDragDeadlineChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDragMilestone"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDragMilestone"/>
        public static readonly DependencyProperty AllowDragMilestoneProperty = DependencyPropertyUtilities.Register("AllowDragMilestone",
            typeof(Nullable<Boolean>), 
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null,  
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowDragMilestoneChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDragPercentComplete"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDragPercentComplete"/>
        public static readonly DependencyProperty AllowDragPercentCompleteProperty = DependencyPropertyUtilities.Register("AllowDragPercentComplete",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null,
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowDragPercentCompleteChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDragSummary"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDragSummary"/>
        public static readonly DependencyProperty AllowDragSummaryProperty = DependencyPropertyUtilities.Register("AllowDragSummary",
            typeof(Nullable<AllowDragSummaryTask>),
            typeof(ProjectTaskSettings), 
            DependencyPropertyUtilities.CreateMetadata(
                null, 
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowDragSummaryChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowDragTask"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowDragTask"/>
        public static readonly DependencyProperty AllowDragTaskProperty = DependencyPropertyUtilities.Register("AllowDragTask",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings), 
            DependencyPropertyUtilities.CreateMetadata(
                null, 
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowDragTaskChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowInsert"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowInsert"/>
        public static readonly DependencyProperty AllowInsertProperty = DependencyPropertyUtilities.Register("AllowInsert",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null,
                new PropertyChangedCallback(ProjectTaskSettings.OnPropertyChanged)));

        /// <summary>
        /// Identifies the <see cref="AllowResizeSummary"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowResizeSummary"/>
        public static readonly DependencyProperty AllowResizeSummaryProperty = DependencyPropertyUtilities.Register("AllowResizeSummary",
            typeof(Nullable<AllowDragSummaryTask>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null,
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowResizeSummaryChanged)));

        /// <summary>
        /// Indentifies the <see cref="AllowResizeTask"/> dependency property.
        /// </summary>
        /// <seealso cref="AllowResizeTask"/>
        public static readonly DependencyProperty AllowResizeTaskProperty = DependencyPropertyUtilities.Register("AllowResizeTask",
            typeof(Nullable<Boolean>),
            typeof(ProjectTaskSettings),
            DependencyPropertyUtilities.CreateMetadata(
                null,
                new PropertyChangedCallback(ProjectTaskSettings.OnAllowResizeTaskChanged)));

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectTaskSettings"/> class.
        /// </summary>
        public ProjectTaskSettings() 
        {
            // Created cached members

            this._allowDragDeadline = (Nullable<Boolean>)this.GetValue(AllowDragDeadlineProperty);
            // Seeds the caches from the registered defaults, because change callbacks do not fire
            // for default values.
            this._allowDragMilestone = (Nullable<Boolean>)this.GetValue(AllowDragMilestoneProperty);
            this._allowDragPercentComplete = (Nullable<Boolean>)this.GetValue(AllowDragPercentCompleteProperty);
            this._allowDragSummary = (Nullable<AllowDragSummaryTask>)this.GetValue(AllowDragSummaryProperty);
            this._allowDragTask = (Nullable<Boolean>)this.GetValue(AllowDragTaskProperty);
            this._allowResizeSummary = (Nullable<AllowDragSummaryTask>)this.GetValue(AllowResizeSummaryProperty);
            this._allowResizeTask = (Nullable<Boolean>)this.GetValue(AllowResizeTaskProperty);
        }

        /// <summary>
        /// Shared callback that forwards a dependency property change as a regular property change
        /// notification.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        { ((ProjectTaskSettings)d).NotifyPropertyChanged(e); }

        #region Public properties

        /// <summary>
        /// Gets/sets whether indentation changes are allowed. 
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>in the XamGantt user interface, the user should be allowed to  indent/outdent tasks in the grid area.</description></item>
        /// <item><term>False</term><description>the user interface should not allow indenting/outdenting tasks in the grid area.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowChangeIndentationProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowChangeIndentation
        {
            // Not cached, so it is read through GetValue each time.
            get { return (Nullable<Boolean>)this.GetValue(AllowChangeIndentationProperty); }
            set { this.SetValue(AllowChangeIndentationProperty, value); }
        }

        /// <summary>
        /// Gets/sets whether task deletion is allowed.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>in the XamGantt user interface, the user should be allowed to  delete any task.</description></item>
        /// <item><term>False</term><description>the user interface should not allow the deleting of tasks.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowDeleteProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowDelete
        {
            get { return (Nullable<Boolean>)this.GetValue(AllowDeleteProperty); }
            set { this.SetValue(AllowDeleteProperty, value); }
        }

        private static void OnAllowDragDeadlineChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowDragDeadline = (Nullable<Boolean>)e.NewValue;
            // The cache is updated before notifying, so handlers reading AllowDragDeadline get the
            // new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether deadline marker dragging is allowed. The AllowDragDealine applies to deadline marker for both Milestone and Task.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>indicates that any deadline marker in the Project can be dragged.</description></item>
        /// <item><term>False</term><description>the user interface should not allow the deadline marker to be dragged.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// <para class="note"><b>Note:</b> See the topic <a href="XamGantt_Deadline_Marker_Configurations.html">Deadline Marker Configurations</a> for examples of configuring deadline markers.</para>
        /// </remarks>
        /// <seealso cref="AllowDragDeadlineProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowDragDeadline
        {
            // Returns the cached field kept in sync by OnAllowDragDeadlineChanged.
            get { return this._allowDragDeadline; }
            set { this.SetValue(AllowDragDeadlineProperty, value); }
        }

        private static void OnAllowDragMilestoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowDragMilestone = (Nullable<Boolean>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether milestone dragging is allowed
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>indicates that in the XamGantt user interface any milestone task can be dragged.</description></item>
        /// <item><term>False</term><description>the user interface should not allow milestone tasks to be dragged.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowDragMilestoneProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowDragMilestone
        {
            get { return this._allowDragMilestone; }
            set { this.SetValue(AllowDragMilestoneProperty, value); }
        }

        private static void OnAllowDragPercentCompleteChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowDragPercentComplete = (Nullable<Boolean>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether percent complete marker dragging is allowed.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>indicates that in the XamGantt user interface the percent complete property can be dragged.</description></item>
        /// <item><term>False</term><description>the user interface should not allow the percent complete marker to be dragged.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowDragPercentCompleteProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowDragPercentComplete
        {
            get { return this._allowDragPercentComplete; }
            set { this.SetValue(AllowDragPercentCompleteProperty, value); }
        }

        private static void OnAllowDragSummaryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowDragSummary = (Nullable<AllowDragSummaryTask>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether to allow dragging of summary tasks.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>None</term><description>indicates that any summary task will not move. So trying to drag a summary task does nothing.</description></item>
        /// <item><term>SummaryStartAndEnd</term><description>indicates that the summary task can be dragged as a single tasks. So wihen any summary task is dragged it will drag all the subtasks along with it.</description></item>
        /// <item><term>SummaryOnly</term><description>indicates that in the XamGantt user interface the user is only alowed to drag the start/end of a summary task which will then resize the summary task.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, None.</description></item>
        /// </list>
        /// <para class="note">
        /// <b>Note:</b> <see cref="AllowDragSummaryTask.SummaryStartAndEnd">SummaryStartAndEnd</see> and <see cref="AllowDragSummaryTask.SummaryOnly">SummaryOnly</see> 
        /// settings only pertain to project summary tasks.
        /// </para>
        /// </remarks>
        /// <seealso cref="AllowDragSummaryProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<AllowDragSummaryTask> AllowDragSummary
        {
            get { return this._allowDragSummary; }
            set { this.SetValue(AllowDragSummaryProperty, value); }
        }

        private static void OnAllowDragTaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowDragTask = (Nullable<Boolean>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether task dragging is allowed.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>indicates that in the XamGantt user interface any task can be dragged.</description></item>
        /// <item><term>False</term><description>the user interface should not allow tasks to be dragged.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowDragTaskProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowDragTask
        {
            get { return this._allowDragTask; }
            set { this.SetValue(AllowDragTaskProperty, value); }
        }

        /// <summary>
        /// Gets/sets whether task insertion is allowed.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>the XamGantt user interface should allow the insertion of tasks.</description></item>
        /// <item><term>False</term><description>the user interface should not allow the insertion of tasks.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowInsertProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowInsert
        {
            // Not cached, so it is read through GetValue each time.
            get { return (Nullable<Boolean>)this.GetValue(AllowInsertProperty); }
            set { this.SetValue(AllowInsertProperty, value); }
        }

        private static void OnAllowResizeSummaryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowResizeSummary = (Nullable<AllowDragSummaryTask>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether to allow resizing of summary tasks.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>None</term><description>indicates that any summary task will not change. So trying to resize a summary task does nothing.</description></item>
        /// <item><term>SummaryStartAndEnd</term><description>indicates that the summary task can be resized as a single tasks. So when any summary task is resized it will resize all the subtasks along with it.</description></item>
        /// <item><term>SummaryOnly</term><description>indicates that in the XamGantt user interface the user is only alowed to resize the start/end of a summary task which then will resize the summary task.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, None.</description></item>
        /// </list>
        /// <para class="note">
        /// <b>Note:</b> <see cref="AllowDragSummaryTask.SummaryStartAndEnd">SummaryStartAndEnd</see> and <see cref="AllowDragSummaryTask.SummaryOnly">SummaryOnly</see> 
        /// settings only pertain to project summary tasks.
        /// </para>
        /// </remarks>
        /// <seealso cref="AllowResizeSummaryProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<AllowDragSummaryTask> AllowResizeSummary
        {
            get { return this._allowResizeSummary; }
            set { this.SetValue(AllowResizeSummaryProperty, value); }
        }

        private static void OnAllowResizeTaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskSettings)d)._allowResizeTask = (Nullable<Boolean>)e.NewValue;
            // The cache is updated before notifying, so handlers see the new value.
            ProjectTaskSettings.OnPropertyChanged(d, e);
        }
        /// <summary>
        /// Gets/sets whether task resizing is allowed.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item><term>True</term><description>indicates that in the XamGantt user interface any nonsummary task can be resized.</description></item>
        /// <item><term>False</term><description>the user interface should not allow tasks to be resized.</description></item>
        /// <item><term>Undefined</term><description>the parent object does not define this setting, in which case the assumed value is the default value, true.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="AllowResizeTaskProperty"/>
        /// <seealso cref="Project"/>
        /// <seealso cref="DefaultSettings"/>
        /// <seealso cref="ProjectTaskSettings"/>
        /// <seealso cref="SettingsResolved"/>
        /// <seealso cref="XamGantt"/>
        public Nullable<Boolean> AllowResizeTask
        {
            get { return this._allowResizeTask; }
            set { this.SetValue(AllowResizeTaskProperty, value); }
        }
        #endregion Public properties

    }
}
