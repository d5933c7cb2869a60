/*
 * Content control that exposes an Angle value for its template to use. The property has no change
 * callback, so any rotation comes from the default style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids.Primitives
{
	public class VerticalTextBlock : ContentControl
	{
		#region Dependency Properties

		public static readonly DependencyProperty AngleProperty =
			DependencyProperty.Register("Angle", typeof(double), typeof(VerticalTextBlock), new PropertyMetadata(0d));

		#endregion // Dependency Properties

		#region Constructors

		public VerticalTextBlock()
		{
			DefaultStyleKey = typeof(VerticalTextBlock);
			// Kept out of keyboard tab navigation.
			this.IsTabStop = false;
		}
		#endregion // Constructors

		#region Properties

		public double Angle
		{
			get { return (double)GetValue(AngleProperty); }
			set { SetValue(AngleProperty, value); }
		}

		#endregion // Properties
	}
}
