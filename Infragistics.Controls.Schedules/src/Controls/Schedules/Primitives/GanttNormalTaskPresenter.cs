using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Presenter of a normal <see cref="IProjectTask"/> on a <see cref="XamGantt"/>.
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
	public class GanttNormalTaskPresenter : GanttTaskPresenter
	{
		static GanttNormalTaskPresenter()
		{
			// Sets the default style key to this type, so the theme style for
			// GanttNormalTaskPresenter is used instead of a style for a base type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttNormalTaskPresenter), new FrameworkPropertyMetadata(typeof(GanttNormalTaskPresenter)));
		}

		/// <summary>
		/// Creates a new instance of the control.
		/// </summary>
		public GanttNormalTaskPresenter() { }
	}
}
