using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Presenter of a summary <see cref="IProjectTask"/> on a <see cref="XamGantt"/>.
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
	public class GanttSummaryTaskPresenter : GanttTaskPresenter
	{
		static GanttSummaryTaskPresenter()
		{
			// Sets the default style key to this type, so summary bars use the theme style for
			// GanttSummaryTaskPresenter instead of a style for a base type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttSummaryTaskPresenter), new FrameworkPropertyMetadata(typeof(GanttSummaryTaskPresenter)));
		}

		/// <summary>
		/// Creates a new instance of the control.
		/// </summary>
		public GanttSummaryTaskPresenter() { }
	}
}
