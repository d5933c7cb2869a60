using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Lays out only its first child, rotated by Angle, and sizes itself to the rotated bounding
	/// box. Further children are never measured or arranged.
	/// </summary>
	public class SingleSpinPanel : Panel
	{
		#region Private Members

		private const double HalfPI = Math.PI / 2d;

		public static readonly DependencyProperty AngleProperty =
			DependencyProperty.Register("Angle", typeof(double), typeof(SingleSpinPanel),
			new PropertyMetadata(new PropertyChangedCallback(OnAngleChanged)));

		public double Angle
		{
			get { return (double)GetValue(AngleProperty); }
			set { SetValue(AngleProperty, value); }
		}

		private static void OnAngleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SingleSpinPanel vtb = d as SingleSpinPanel;
			// Only measure is invalidated. The new rotation is applied to the child during the
			// next measure pass.
			vtb.InvalidateMeasure();
		}

		protected virtual void OnApplyRotateTransform(UIElement element)
		{
			// An existing RotateTransform on the child is reused. Any other kind of
			// RenderTransform is replaced.
			RotateTransform transform = element.RenderTransform as RotateTransform;

			if (transform == null)
			{
				transform = new RotateTransform();
				element.RenderTransform = transform;
			}

			transform.Angle = Angle;
		}

		#endregion // Private Members

		#region Overridden Methods

		/// <summary>
		/// Returns the size the children of this panel
		/// </summary>
		/// <param name="availableSize">Maximum allowable size for the children</param>
		/// <returns>The desired size</returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			if (Children.Count == 0)
				return base.MeasureOverride(availableSize);

			UIElement child = Children[0];
			child.Measure(availableSize);

			this.OnApplyRotateTransform(child);

			Size finalDesired = child.DesiredSize;

			if (Angle != 0)
			{
				//Use this formula:

				//A1 = W * |cos(θ)| + H * |cos(90° - θ)|
				//A2 = W * |sin(θ)| + H * |sin(90°-θ)|

				//where A1 and A2 are the rotated box dimensions, W and H are the unrotated box dimensions and θ is the angle of rotation.

				Double angle = this.Angle;
				// Also normalises the local angle into 0–360. Example: -90 becomes 270 and 450
				// becomes 90.
				var theta = this.ToRadians(ref angle);

				// Example: a 100×20 child at 90° gives A1 = 100·0 + 20·1 = 20 and A2 = 100·1 +
				// 20·0 = 100, so width and height swap.
				Double A1 = Math.Abs(child.DesiredSize.Width * Math.Abs(Math.Cos(theta)) + child.DesiredSize.Height * Math.Abs(Math.Cos(HalfPI - theta)));
				Double A2 = Math.Abs(child.DesiredSize.Width * Math.Abs(Math.Sin(theta)) + child.DesiredSize.Height * Math.Abs(Math.Sin(HalfPI - theta)));
				
				finalDesired = new Size(Math.Abs(A1), Math.Abs(A2));
			}

			return finalDesired;
		}

		/// <summary>
		/// Arranges the layout of the content
		/// </summary>
		/// <param name="finalSize">The size according to the parent</param>
		/// <returns>The rotated size of the panel</returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			if (Children.Count == 0)
				return base.ArrangeOverride(finalSize);

			var child = Children[0];
			if (child == null)
				return base.ArrangeOverride(finalSize);

			// This cap applies only without rotation. The rotated branch returns the A1×A2 box
			// uncapped.
			double resultWidth = Math.Min(child.DesiredSize.Width, finalSize.Width);
			double resultHeight = Math.Min(child.DesiredSize.Height, finalSize.Height);

			Size actualSize = new Size(resultWidth, resultHeight);

			double offsetX = 0;
			double offsetY = 0;

			if (Angle != 0d)
			{
				//Use this formula:

				//A1 = W * |cos(θ)| + H * |cos(90° - θ)|
				//A2 = W * |sin(θ)| + H * |sin(90°-θ)|

				//where A1 and A2 are the rotated box dimensions, W and H are the unrotated box dimensions and θ is the angle of rotation.

				Double angle = this.Angle;
				var theta = this.ToRadians(ref angle);

				Double A1 = child.DesiredSize.Width * Math.Abs(Math.Cos(theta)) + child.DesiredSize.Height * Math.Abs(Math.Cos(HalfPI - theta));
				Double A2 = child.DesiredSize.Width * Math.Abs(Math.Sin(theta)) + child.DesiredSize.Height * Math.Abs(Math.Sin(HalfPI - theta));
				
				//Use this ugly hack to position the text
				if (angle <= 90d)
				{
					// Rotation is about the child's top-left corner. Each quadrant's offset shifts
					// the rotated box back to start at the panel's origin. Example: a 20-high
					// child at 90° gets offsetX = 20·cos(0) = 20.
					offsetX = child.DesiredSize.Height * Math.Cos(HalfPI - theta);
				}
				else if (angle <= 180d)
				{
					offsetX = A1;
					offsetY = child.DesiredSize.Height * Math.Abs(Math.Sin(HalfPI - theta));
				}
				else if (angle <= 270d)
				{
					offsetX = child.DesiredSize.Width * Math.Abs(Math.Cos(theta));
					offsetY = A2;
				}
				else
				{
					offsetY = child.DesiredSize.Width * Math.Abs(Math.Sin(theta));
				}

				actualSize = new Size(Math.Abs(A1), Math.Abs(A2));
			}

			// The child always gets its full unrotated desired size, and only the offset changes
			// with the angle.
			child.Arrange(new Rect(offsetX, offsetY, child.DesiredSize.Width, child.DesiredSize.Height));

			return new Size(actualSize.Width, actualSize.Height);
		}

		#endregion // Overridden Methods

		#region Private Methods

		private double ToRadians(ref Double angle)
		{
			// Multiples of 360, including 0, give 0 radians and leave angle unchanged.
			double newAngle = angle % 360d;
			if (newAngle != 0d)
			{
				if (newAngle < 0)
					newAngle = newAngle % 360d + 360d;
				angle = newAngle;
			}

			return newAngle * Math.PI / 180d;
		}

		#endregion // Private Methods
	}
}
