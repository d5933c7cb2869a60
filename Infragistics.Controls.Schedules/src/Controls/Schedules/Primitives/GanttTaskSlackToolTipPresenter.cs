using System.Windows;
using Infragistics.Controls.Schedules;
using System.ComponentModel;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Template control used for rendering a task slack tooltip.
    /// </summary>
    /// <seealso cref="XamGantt.SlackTaskToolTipTemplate"/>
    [DesignTimeVisible(false)]
    public class GanttTaskSlackToolTipPresenter : GanttTaskToolTipPresenterBase
    {
        #region Static Constructor

        /// <summary>
        /// Only the default style key is registered here. The tooltip's content comes from the
        /// template, bound to the Task and TaskStates from the base class.
        /// </summary>
        static GanttTaskSlackToolTipPresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskSlackToolTipPresenter), new FrameworkPropertyMetadata(typeof(GanttTaskSlackToolTipPresenter)));
        }

        #endregion // Static Constructor

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttTaskSlackToolTipPresenter"/> class.
        /// </summary>
        public GanttTaskSlackToolTipPresenter()
            : base() { }

        #endregion // Constructor
    }
}
