using System.ComponentModel;
using System.Runtime;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Shared;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents the visual element used to display the deadline for a <see cref="ProjectTask"/> in both the chart and grid areas.
    /// </summary>
    [DesignTimeVisible(false)]
    public class GanttTaskDeadlinePresenter : GanttTaskPresenterBase
    {
        #region Constructor

        /// <summary>
        /// Points the default style key at this type, so the theme style for deadline presenters
        /// applies instead of the base class style.
        /// </summary>
        static GanttTaskDeadlinePresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskDeadlinePresenter),
                new FrameworkPropertyMetadata(typeof(GanttTaskDeadlinePresenter)));
        }

        #endregion

        #region Properties

        #region Private/Internal

        // Return the resource id associated with the default automation name.
        internal override string DefaultAutomationNameResourceId
        {
            // Resource key for the automation name used when no other name is set.
            get { return "DefaultTaskBarAutomationName_Deadline"; }
        }

        #endregion // Private/Internal

        #endregion // Properties
    }
}
