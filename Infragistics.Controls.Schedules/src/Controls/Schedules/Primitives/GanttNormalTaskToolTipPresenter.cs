using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Tooltip presenter of a normal <see cref="IProjectTask"/> on a <see cref="XamGantt"/>.
	/// </summary>
	/// <remarks>
	/// <para class="note">This element appears in the control's template for reference.
	/// To replace this control in the visual template, use a different style with a <see cref="GanttTaskToolTipPresenterBase"/> target type instead.</para>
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
	public class GanttNormalTaskToolTipPresenter : GanttTaskToolTipPresenterBase
	{
		static GanttNormalTaskToolTipPresenter()
		{
			// Sets the default style key to this type, so normal task tooltips use the theme style
			// for GanttNormalTaskToolTipPresenter instead of a base style.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttNormalTaskToolTipPresenter), new FrameworkPropertyMetadata(typeof(GanttNormalTaskToolTipPresenter)));
		}

		/// <summary>
		/// Creates a new instance of the control.
		/// </summary>
		public GanttNormalTaskToolTipPresenter() { }
	}
}
