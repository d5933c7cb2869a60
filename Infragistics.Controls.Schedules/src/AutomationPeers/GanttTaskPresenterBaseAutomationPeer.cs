/*
 * Exposes a Gantt task presenter to UI Automation as a custom control. When no name is set
 * explicitly, its name comes from a resource string looked up through the presenter, with the
 * task's name supplied as an argument.
 */
using System.Windows.Automation.Peers;
using System.Text;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="GanttTaskPresenterBase"/> controls.
    /// </summary>
    public class GanttTaskPresenterBaseAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="GanttTaskPresenterBaseAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public GanttTaskPresenterBaseAutomationPeer(Infragistics.Controls.Schedules.Primitives.GanttTaskPresenterBase owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="GanttTaskPresenterBase"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }
        #endregion GetAutomationControlTypeCore

        #region GetClassNameCore
        protected override string GetClassNameCore()
        {
            // Reports the owner's runtime type name, so each derived presenter reports its own
            // type.
            return this.Owner.GetType().Name;
        }
        #endregion GetClassNameCore

        #region GetNameCore
        protected override string GetNameCore()
        {
            string name = base.GetNameCore();

            // The fallback applies only when the base peer yields a null or empty name.
            if (string.IsNullOrEmpty(name))
            {
                GanttTaskPresenterBase taskPresenter = this.Owner as GanttTaskPresenterBase;
                Infragistics.Controls.Schedules.IProjectTask task = taskPresenter.Task;

                if (task != null)
                {
                    // Looks up the presenter's DefaultAutomationNameResourceId through
                    // Project.GetString and passes the task name along. If the presenter has no
                    // task, the name stays as the base returned it.
                    name = Project.GetString(taskPresenter.DefaultAutomationNameResourceId, task.TaskName);
                }
            }

            return name;
        }
        #endregion GetNameCore
        #endregion Base Class Overrides
    }
}
