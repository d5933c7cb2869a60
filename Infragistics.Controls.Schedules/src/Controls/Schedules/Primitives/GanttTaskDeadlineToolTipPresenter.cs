using System.Windows;
using Infragistics.Controls.Schedules;
using System.ComponentModel;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Template control used for rendering a task deadline tooltip.
    /// </summary>
    /// <seealso cref="XamGantt.DeadlineTaskToolTipTemplate"/>
    [DesignTimeVisible(false)]
    public class GanttTaskDeadlineToolTipPresenter : GanttTaskToolTipPresenterBase
    {
        #region Static Constructor

        /// <summary>
        /// Only the default style key is registered here. The tooltip's content comes from its
        /// template, bound to the Task and TaskStates supplied by the base class.
        /// </summary>
        static GanttTaskDeadlineToolTipPresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskDeadlineToolTipPresenter), new FrameworkPropertyMetadata(typeof(GanttTaskDeadlineToolTipPresenter)));
        }

        #endregion // Static Constructor

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttTaskDeadlineToolTipPresenter"/> class.
        /// </summary>
        public GanttTaskDeadlineToolTipPresenter()
            : base() { }

        #endregion // Constructor
    }
}
