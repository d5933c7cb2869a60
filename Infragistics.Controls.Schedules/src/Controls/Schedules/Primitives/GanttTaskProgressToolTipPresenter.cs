using System.Windows;
using Infragistics.Controls.Schedules;
using System.ComponentModel;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Template control used for rendering a task progress tooltip.
    /// </summary>
    /// <seealso cref="XamGantt.ProgressTaskToolTipTemplate"/>
    [DesignTimeVisible(false)]
    public class GanttTaskProgressToolTipPresenter : GanttTaskToolTipPresenterBase
    {
        #region Static Constructor

        /// <summary>
        /// Only the default style key is registered here. The tooltip's content comes from its
        /// template, bound to the Task and TaskStates supplied by the base class.
        /// </summary>
        static GanttTaskProgressToolTipPresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskProgressToolTipPresenter), new FrameworkPropertyMetadata(typeof(GanttTaskProgressToolTipPresenter)));
        }

        #endregion // Static Constructor

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttTaskProgressToolTipPresenter"/> class.
        /// </summary>
        public GanttTaskProgressToolTipPresenter()
            : base() { }

        #endregion // Constructor
    }
}
