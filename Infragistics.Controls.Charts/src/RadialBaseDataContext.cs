using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Radial Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class RadialBaseDataContext : DataContext
	{
		#region Properties
		#region AngleAxisLabel

		/// <summary>
		/// Identifies the AngleAxisLabel dependency property
		/// </summary>
		public static readonly DependencyProperty AngleAxisLabelProperty = DependencyProperty.Register("AngleAxisLabel", typeof(object), typeof(RadialBaseDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as RadialBaseDataContext).RaisePropertyChanged("AngleAxisLabel", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// Gets or sets the label of the angle axis
		/// </summary>
		public object AngleAxisLabel
		{
			get
			{
				// Untyped label, null until set; a template must format it itself.
				return GetValue(AngleAxisLabelProperty);
			}
			set
			{
				// Changes raise AngleAxisLabel; an unchanged value raises nothing.
				SetValue(AngleAxisLabelProperty, value);
			}
		}

		#endregion //AngleAxisLabel
		#endregion Properties
	}
}
