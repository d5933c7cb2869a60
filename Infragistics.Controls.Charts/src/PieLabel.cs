/*
 * Wraps one slice's label as a content presenter and holds its layout state (Bounds, Angle,
 * ActualLabelPosition) and leader line shapes. A size change to a non-empty size makes the owning
 * chart prepare and render all labels again. A mouse-up raises the owner's label click first and,
 * unless the handler clears AllowSliceClick, passes the click to the slice. The owner's
 * LeaderLineType picks the straight Line, drawn by UpdateLeaderLine, or the Bezier Path, drawn by
 * UpdateLeaderLinePath. Both methods expect Slice, its Owner and the matching shape to be set, and
 * Bounds and Angle to hold the current layout.
 */
namespace Infragistics.Controls.Charts
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using Infragistics;

	/// <summary>
	/// This class wraps a <see cref="Slice"/>.<see cref="Label"/> to facilitate 
	/// label layout and overlap resolution logic.
	/// </summary>
	internal class PieLabel : ContentPresenter
	{
		internal PieLabel()
		{
			this.SizeChanged += (o, e) =>
			{
				// A zero width or height means the label has not been laid out, so relayout is
				// skipped.
				if (e.NewSize.Width == 0 || e.NewSize.Height == 0)
				{
					return;
				}
				if (this.Slice != null)
				{
					if (this.Slice.Owner != null)
					{
						// PrepareLabels runs before RenderLabels, so labels are rendered from
						// freshly prepared state.
						this.Slice.Owner.PrepareLabels();
						this.Slice.Owner.RenderLabels();
					}
				}
			};

			this.MouseUp += (o, e) =>
			{
				if (this.Slice != null)
				{
					if (this.Slice.Owner != null)
					{
						// The label event fires first, so its handler can set AllowSliceClick to
						// false before the slice click is forwarded.
						LabelClickEventArgs args = new LabelClickEventArgs(this.Slice, e);
						this.Slice.Owner.OnLabelClick(this.Slice.Owner, args);
						if (args.AllowSliceClick)
						{
							// The last argument is true only when the label sits at the OutsideEnd
							// position.
							this.Slice.Owner.SliceClicked(this.Slice, e, (this.ActualLabelPosition == LabelsPosition.OutsideEnd));
						}
					}
				}
			};
		}

		[System.Runtime.CompilerServices.Weak]
		internal Slice Slice { get; set; }

		internal Rect Bounds { get; set; }

		internal double Angle { get; set; }

		internal object Label { get; set; }

		internal Line LeaderLine { get; set; }

		internal Path LeaderLinePath { get; set; }

		internal LabelsPosition ActualLabelPosition
		{
			get;
			set;
		}

		internal void CreateContent(PieChartBaseView view)
		{
			TextBlock label = this.Label as TextBlock;

			// Binding the font and foreground to the slice keeps a TextBlock label styled like its
			// slice after later changes.
			if (label != null && this.Slice != null)
			{
				label.SetBinding(TextBlock.ForegroundProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("Foreground") });
				label.SetBinding(TextBlock.FontFamilyProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("FontFamily") });
				label.SetBinding(TextBlock.FontSizeProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("FontSize") });
				label.SetBinding(TextBlock.FontStretchProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("FontStretch") });
				label.SetBinding(TextBlock.FontStyleProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("FontStyle") });
				label.SetBinding(TextBlock.FontWeightProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("FontWeight") });
				label.TextTrimming = TextTrimming.WordEllipsis;
			}

			// The Label value is presented whatever its type. Only a TextBlock label gets the bindings above.
			this.Content = this.Label;
		}

		internal void UpdateCascadingLeaderLineStroke()
		{
			Shape leaderLine;
			// Only the shape that matches the current leader line type gets its stroke updated. It
			// returns early when that shape is not created yet.
			if (this.Slice.Owner.LeaderLineType == LeaderLineType.Straight)
			{
				leaderLine = this.LeaderLine;
			}
			else
			{
				leaderLine = this.LeaderLinePath;
			}
			if (leaderLine == null)
			{
				return;
			}
			// An explicit owner stroke wins. Without one, an unstyled line follows the slice
			// Background, and a styled line drops its local value so the style setter applies.
			if (this.Slice.Owner.LeaderLineStroke != null)
			{
				leaderLine.Stroke = this.Slice.Owner.LeaderLineStroke;
			}
			else
			{
				if (leaderLine.Style == null)
				{
					leaderLine.SetBinding(Shape.StrokeProperty, new Binding() { Source = this.Slice, Path = new PropertyPath("Background") });
				}
				else
				{
					leaderLine.ClearValue(Shape.StrokeProperty);
				}
			}
		}

		internal void UpdateLeaderLine()
		{
			// The owner's visibility applies when it is not Visible. Otherwise the line shows or
			// hides with the slice's label.
			this.LeaderLine.Visibility = (this.Slice.Owner.LeaderLineVisibility != Visibility.Visible)
				? this.Slice.Owner.LeaderLineVisibility : this.Slice.Label.Visibility;
			Point outLinePoint;
			double margin = this.Slice.Owner.LeaderLineMargin;
			Point origin = this.Slice.GetSliceOrigin();
			Point sliceLinePoint = GeometryUtil.FindRadialPoint(origin, Angle, this.Slice.Radius);
			this.LeaderLine.X1 = sliceLinePoint.X;
			this.LeaderLine.Y1 = sliceLinePoint.Y;
		
			// Angles below 90 or from 270 end the line at the middle of the label's left edge, and
			// all others at its right edge.
			if (Angle < 90.0 || Angle >= 270.0)
			{
				outLinePoint = new Point(this.Bounds.Left, (this.Bounds.Top + this.Bounds.Bottom) / 2.0);
			}
			else
			{
				outLinePoint = new Point(this.Bounds.Right, (this.Bounds.Top + this.Bounds.Bottom) / 2.0);
			}
			// When the margin is at least the line's length, both ends meet at the slice point.
			// For example, a margin of 10 on a line of 8 gives a line of zero length.
			if (margin > 0)
			{
				double lineLength = GeometryUtil.GetSegmentLength(sliceLinePoint, outLinePoint);
				if (margin < lineLength)
				{
					outLinePoint = GeometryUtil.PointAtDistance(outLinePoint, sliceLinePoint, margin);
				}
				else
				{
					outLinePoint = sliceLinePoint;
				}
			}
			this.LeaderLine.X2 = outLinePoint.X;
			this.LeaderLine.Y2 = outLinePoint.Y;
		}

		internal void UpdateLeaderLinePath()
		{
			this.LeaderLinePath.Visibility = (this.Slice.Owner.LeaderLineVisibility != Visibility.Visible) 
				? this.Slice.Owner.LeaderLineVisibility : this.Slice.Label.Visibility;
		
			Point origin = this.Slice.GetSliceOrigin();
			// Assumes Data is a PathGeometry whose first figure starts with a BezierSegment. Any
			// other shape throws on the cast.
			PathFigure figure = ((PathGeometry)this.LeaderLinePath.Data).Figures[0];
			BezierSegment curve = (BezierSegment)figure.Segments[0];
			double margin = this.Slice.Owner.LeaderLineMargin;
			double center = (this.Bounds.Top + this.Bounds.Bottom) / 2.0;
			Point pieCenterPoint = GeometryUtil.FindRadialPoint(origin, Angle, this.Slice.Radius);
			Point offsetPoint = GeometryUtil.FindRadialPoint(origin, Angle, this.Slice.Radius + this.Slice.Owner.LabelExtent / 2.0);
			Point point1, point2, point3;

			double center2 = center;
			// The four branches reduce to two cases. From 90 up to 270 the curve ends at the
			// label's right edge, and otherwise at its left edge. point1 sits 30 units past that
			// edge at the same height.
			if (Angle < 90 && Angle >= 0)
			{
				point1 = new Point(this.Bounds.Left - 30, center2);
				point3 = new Point(this.Bounds.Left, center);
			}
			else if (Angle < 180 && Angle >= 90)
			{
				
				point1 = new Point(this.Bounds.Right + 30, center2);
				point3 = new Point(this.Bounds.Right, center);
			}
			else if (Angle < 270 && Angle >= 180)
			{

				point1 = new Point(this.Bounds.Right + 30, center2);
				point3 = new Point(this.Bounds.Right, center);
			}
			else
			{

				point1 = new Point(this.Bounds.Left - 30, center2);
				point3 = new Point(this.Bounds.Left, center);
			}
			if (margin > 0)
			{
				double lineLength = GeometryUtil.GetSegmentLength(pieCenterPoint, point3);
				if (margin < lineLength)
				{
					point2 = GeometryUtil.PointAtDistance(point3, pieCenterPoint, margin);
					double x1 = offsetPoint.X - pieCenterPoint.X;
					double y1 = offsetPoint.Y - pieCenterPoint.Y;
					offsetPoint = GeometryUtil.PointAtDistance(offsetPoint, pieCenterPoint, margin);
					double x2 = offsetPoint.X - pieCenterPoint.X;
					double y2 = offsetPoint.Y - pieCenterPoint.Y;
					// If moving the offset point by the margin flips the sign of either component
					// of its offset from the slice point, it is reset to the slice point.
					if ((x1 > 0 && x2 < 0) || (x1 < 0 && x2 > 0) || (y1 > 0 && y2 < 0) || (y1 < 0 && y2 > 0))
					{
						offsetPoint = pieCenterPoint;
					}
					point1 = GeometryUtil.PointAtDistance(point1, pieCenterPoint, margin);
					// rRel scales point1 toward the slice point. If point2 lies 80 of the 100
					// units to point3, point1 keeps 80% of its offset.
					double rRel = (GeometryUtil.GetSegmentLength(pieCenterPoint, point2) / GeometryUtil.GetSegmentLength(pieCenterPoint, point3));
					point1.X = pieCenterPoint.X + (point1.X - pieCenterPoint.X) * rRel;
					point1.Y = pieCenterPoint.Y + (point1.Y - pieCenterPoint.Y) * rRel;
				}
				else
				{
					// A margin at least as long as the line hides the curve and leaves its
					// geometry unchanged.
					this.LeaderLinePath.Visibility = Visibility.Collapsed;
					return;
				}
			}
			else
			{
				point2 = point3;
			}

			// The first control point is kept from crossing point1 vertically: below it for angles
			// 0 to 180, and above it otherwise.
			if (Angle < 180 && Angle >= 0)
			{
				if (offsetPoint.Y > point1.Y)
				{
					offsetPoint.Y = pieCenterPoint.Y;
				}
			}
			else if (offsetPoint.Y < point1.Y)
			{
				offsetPoint.Y = pieCenterPoint.Y;
			}

			figure.StartPoint = pieCenterPoint;
			// The Arc type starts the curve along the slice point itself, and other types bend it
			// through the offset point.
			if (this.Slice.Owner.LeaderLineType == LeaderLineType.Arc)
			{
				curve.Point1 = pieCenterPoint;
			}
			else
			{
				curve.Point1 = offsetPoint;
			}
			curve.Point2 = point1;
			curve.Point3 = point2;
		}

		#region Methods

		#region Protected

		/// <summary>
		/// Provides the behavior for the Measure pass of layout. Takes the given constraint as the fixed size of the label where it is finite.
		/// </summary>
		/// <param name="constraint">The available size that this element can give to child elements.</param>
		/// <returns>The size that this element determines it needs during layout.</returns>
		protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
		{
			// Finite constraint dimensions become fixed Width and Height, so the label takes the
			// size that layout offers. NaN or infinite dimensions are left unset.
			if (double.IsNaN(constraint.Width) == false && double.IsInfinity(constraint.Width) == false)
				this.Width = constraint.Width;

			if (double.IsNaN(constraint.Height) == false && double.IsInfinity(constraint.Height) == false)
				this.Height = constraint.Height;

			return base.MeasureOverride(constraint);
		}

		#endregion
		#endregion
	}
}
