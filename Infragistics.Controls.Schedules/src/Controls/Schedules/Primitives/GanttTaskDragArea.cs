using System.ComponentModel;
using System.Windows;

using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Exposes a part of a <see cref="GanttTaskPresenterBase"/> for dragging/resizing.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The <b>GanttTaskDragArea</b> control defines an area within
    /// visualized <see cref="Task"/> that can initiate user interactions like
    /// dragging or resizing.
    /// </para>
    /// </remarks>
    /// <seealso cref="GanttTaskDragAreaType"/>
    /// <seealso cref="GanttTaskPresenterBase"/>
    /// <seealso cref="GanttView.GanttTaskPresenterTemplateKey"/>
	[DesignTimeVisible(false)]
	public class GanttTaskDragArea : GanttTaskDragAreaBase
    {
        #region Dependency properties

        #region AreaType

        /// <summary>
        /// Identifies the <see cref="AreaType"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty AreaTypeProperty = DependencyPropertyUtilities.Register("AreaType",
			typeof(GanttTaskDragAreaType), typeof(GanttTaskDragArea),
			DependencyPropertyUtilities.CreateMetadata(GanttTaskDragAreaType.MoveTaskBar, new PropertyChangedCallback(OnAreaTypeChanged)));

        /// <summary>
        /// The area type maps to the set of drag states it needs. The base class compares that set
        /// with what the task allows.
        /// </summary>
        private static void OnAreaTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GanttTaskDragArea area = (GanttTaskDragArea)d;

            // Assigning through CurrentAreaType refreshes the cursor and re-checks whether the
            // area is enabled.
            area.CurrentAreaType = ProjectUtilities.GetAllowableTaskDragStates(area.AreaType);
        }

        #endregion //AreaType

        #endregion //Dependency Properties

        #region Constructor

        static GanttTaskDragArea()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskDragArea), new FrameworkPropertyMetadata(typeof(GanttTaskDragArea)));
        }

        #endregion //Constructor

        #region Base class overrides

        #region Instance Constructor

        /// <summary>
        /// Initializes a new <see cref="GanttTaskDragArea"/>.
        /// </summary>
        public GanttTaskDragArea()
        {
            // A property-changed callback does not fire for a default value, so the default area
            // type is applied here by hand.
            CurrentAreaType = ProjectUtilities.GetAllowableTaskDragStates(AreaType);
        }

        #endregion //Instance Constructor

        #endregion //Base class overrides

        #region Properties

        #region Public Properties

        #region AreaType
        
        /// <summary>
        /// Gets/sets the type of the area.
        /// </summary>
        /// <seealso cref="GanttTaskDragAreaType"/>
        /// <seealso cref="AreaTypeProperty"/>
		public GanttTaskDragAreaType AreaType
        {
            get { return (GanttTaskDragAreaType)this.GetValue(GanttTaskDragArea.AreaTypeProperty); }
            set { this.SetValue(GanttTaskDragArea.AreaTypeProperty, value); }
        }

        #endregion //AreaType

        #endregion //Public Properties

        #endregion //Properties
    }
}
