using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Collections;
using Infragistics.Controls.Schedules.Events;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// An adornment representing an area in <see cref="GanttTaskBarPresenter"/> that is used for form task dependency creation in <see cref="XamGantt"/>.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// Specify the <see cref="AreaType"/> to control which part of the bar the drag area occupies.
    /// </para>
    /// <para class="body">
    /// The default implementation of GanttTaskBarPresenter includes two GanttTaskDependencyDragArea defined at the left and right edges of the bar presenter.  If specified
    /// these areas can be used to drag a new dependency to or from the target task.  For this purpose, two objects of the GanttTaskDependencyDragArea type are created
    /// and added to the left and right edge of the presenter respectively.  To support this, the presenter exposes properties for each of these areas (LeadingDragArea
    /// and TrailingDragArea).
    /// </para>    
    /// <para class="note">
    /// <b>Note:</b> modifying the drag area visibility or width (CompleteDragAreaMinWidth) using the predefined drag area in code or XAML can prevent the operation
    /// from starting. For example, defining the <b>Width</b> property to be less than the threshold limit defined by <see cref="GanttTaskDependencyDragManager.DragThreshold"/>
    /// or making the area invisible will prevent the begining of the operation.  If this is not the controls default behavior, an attempt to drag the dependency will
    /// result in the regular bar drag operation instead of the link creation.
    /// </para>	
    /// </remarks>
    /// <seealso cref="GanttTaskBarPresenter.LeadingDragArea"/>
    /// <seealso cref="GanttTaskBarPresenter.TrailingDragArea"/>
    /// <seealso cref="GanttView.TaskDependencyDragManager"/>
    /// <seealso cref="XamGantt.TaskDependencyDragStarting"/>
    /// <seealso cref="XamGantt.TaskDependencyDragDropping"/>
    /// <seealso cref="XamGantt.TaskDependencyDragCanceling"/>
    /// <seealso cref="XamGantt.TaskDependencyDragEnded"/>
    [DesignTimeVisible( false )]
    public class GanttTaskDependencyDragArea : GanttTaskDragAreaBase
    {
        #region Static Members

        /// <summary>
        /// AreaType defaults to Start. CurrentAreaType is derived from it, here and whenever it
        /// changes.
        /// </summary>
        static GanttTaskDependencyDragArea()
        {
            GanttTaskDependencyDragArea.AreaTypeProperty
                = DependencyPropertyUtilities.Register( "AreaType",
                typeof( GanttTaskDependencyDragAreaType ), typeof( GanttTaskDependencyDragArea ),
                DependencyPropertyUtilities.CreateMetadata(
                GanttTaskDependencyDragAreaType.Start,
                new PropertyChangedCallback( GanttTaskDependencyDragArea.OnAreaTypeChanged ) ) );

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof( GanttTaskDependencyDragArea ),
                new FrameworkPropertyMetadata( typeof( GanttTaskDependencyDragArea ) )
            );
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="GanttTaskDependencyDragArea"/> class.
		/// </summary>
		public GanttTaskDependencyDragArea( )
        {
            // The property changed callback does not fire for the default value, so the derived
            // value is set here for a new instance.
            this.CurrentAreaType = ProjectUtilities.GetAllowableTaskDragStates( this.AreaType );
        }

		private static void OnAreaTypeChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			GanttTaskDependencyDragArea area = (GanttTaskDependencyDragArea)d;
			area.CurrentAreaType = ProjectUtilities.GetAllowableTaskDragStates( area.AreaType );
		}

        #endregion // Static Members

        #region Properties

        #region AreaType

        /// <summary>
        /// Gets/sets the area type (see <see cref="GanttTaskDependencyDragAreaType"/>) that specifies where in the task bar the drag area is located.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Specify the <see cref="AreaType"/> to control which part of the bar the drag area occupies.  Set this property in code or XAML to define the
        /// drag area.  Specifying the <b>Leading</b> or <b>Trailing</b> value points the direction the dependency line proceeds after its creation.  For example,
        /// defining the drag area as <b>Leading</b> allows establishing the dependecy relationship from a Successor to a Predecessor.  The alternative (and 
        /// default behavior for the default implementation of GanttTaskBarPresenter) is <b>Trailing</b> which establishes a Predecessor to Successor association.
        /// </para>
        /// </remarks>
        public GanttTaskDependencyDragAreaType AreaType
        {
            get
            {
                return (GanttTaskDependencyDragAreaType)this.GetValue( GanttTaskDependencyDragArea.AreaTypeProperty );
            }
            set
            {
                this.SetValue( GanttTaskDependencyDragArea.AreaTypeProperty, value );
            }

        }
		/// <summary>
		/// Identifies the <see cref="AreaType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreaTypeProperty;

        #endregion // AreaType

        #endregion // Properties

    }


}
