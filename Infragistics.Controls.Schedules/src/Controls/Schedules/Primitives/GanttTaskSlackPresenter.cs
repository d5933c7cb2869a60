using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Presenter of slack time associated with an <see cref="IProjectTask"/> on a <see cref="XamGantt"/>.
	/// </summary>
	/// <remarks>
	/// <para class="note">This element appears in the control's template for reference.
	/// To replace this control in the visual template, use a different style with a <see cref="GanttTaskPresenterBase"/> target type instead.</para>
	/// </remarks>
	/// <platform mode="Silverlight">
	/// <endpoint>
	/// <path uri="Silverlight/XamGantt.html"/>
	/// </endpoint>
	/// </platform>
	/// <platform mode="WPF">
	/// <endpoint>
	/// <path uri="Wpf/XamGantt.html"/>
	/// </endpoint>
	/// </platform>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class GanttTaskSlackPresenter : GanttTaskPresenterBase
	{
		static GanttTaskSlackPresenter()
		{
			// Sets the default style key to this type, so slack bars use the theme style declared
			// for GanttTaskSlackPresenter rather than one for the base class.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttTaskSlackPresenter), new FrameworkPropertyMetadata(typeof(GanttTaskSlackPresenter)));
		}

		/// <summary>
		/// Creates a new instance of the control.
		/// </summary>
		public GanttTaskSlackPresenter() { }

		#region Base Class Overrides

		#region DefaultAutomationNameResourceId
		internal override string DefaultAutomationNameResourceId
		{
			get
			{
				// Resource key for the automation name of slack bars. The base class declares this
				// abstract, so each direct subclass must supply one.
				return "DefaultTaskBarAutomationName_Slack";
			}
		} 
		#endregion //DefaultAutomationNameResourceId

		#endregion //Base Class Overrides
	}
}
