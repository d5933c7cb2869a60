using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Represents the visual element of a <see cref="GanttTaskBarPresenter"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public class GanttTaskContentPanel : Panel
	{
		#region Member Variables

		private PropertyChangeListener<GanttTaskContentPanel> _listener;
		private GanttTaskContentPositionInfo _positionInfo;
		private Thickness _adornerExtents;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="GanttTaskContentPanel"/> object.
		/// </summary>
		public GanttTaskContentPanel()
		{
			_listener = new PropertyChangeListener<GanttTaskContentPanel>(this, OnSubObjectPropertyChanged, false);
			_positionInfo = new GanttTaskContentPositionInfo();
			_positionInfo.AddListener(_listener, false);
		} 

		#endregion //Constructor

		#region Base class overrides

		#region ArrangeOverride
		/// <summary>
		/// Arranges the panel children.
		/// </summary>
		/// <param name="finalSize">
		/// A <see cref="Size"/> representing the area into which the control should be arranged.
		/// </param>
        /// <returns>Returns a <see cref="Size" /> which represents the size that the panel should use to arrange its children.</returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			Thickness adornerExtents = _adornerExtents;
			adornerExtents.Bottom = Math.Max(adornerExtents.Bottom, _positionInfo.MinHeightBottom);
			adornerExtents.Top = Math.Max(adornerExtents.Top, _positionInfo.MinHeightTop);


			// Adorner bands come from the last measure pass, raised to the minimums in the
			// position info. The middle band gets what is left and is clamped at zero, so a panel
			// shorter than its top and bottom bands still arranges instead of producing a negative
			// height.
			double mainPanelHeight = Math.Max(finalSize.Height - (adornerExtents.Top + adornerExtents.Bottom), 0d);
			double mainContentHeight = mainPanelHeight;
			double barHeight = this.BarHeight;
			// A NaN or infinite BarHeight makes the bar fill the whole middle band. A finite one
			// is centered vertically within it; for example, band 20 and bar 12 give an offset of
			// 4.
			if (!double.IsNaN(barHeight) && !double.IsInfinity(barHeight))
				mainContentHeight = barHeight;

			double mainContentVerticalOffset = (mainPanelHeight - mainContentHeight) / 2;
			FrameworkElement leftShape = this.LeftShape;
			FrameworkElement rightShape = this.RightShape;
			Rect availableRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
			Rect contentArea = Rect.Empty;
			// Captured before the shapes are arranged. The Top and Bottom adorners below center
			// over the shape area only when MeasureOverride recorded no middle bar.
			bool middleBarPositioned = !_positionInfo.MiddleBarPosition.IsEmpty;

			// arrange the left shape, if any
			if (leftShape != null)
			{
				// OverEdge places the shape half outside the left edge; for example, a width of 10
				// gives X of -5. InsideEdge keeps X at 0, and InsideEdgeReserveSpace also takes
				// the shape's width out of the area left for the right shape.
				Rect arrangeRect = new Rect(0, adornerExtents.Top + mainContentVerticalOffset, leftShape.DesiredSize.Width, mainContentHeight);

				switch (this.LeftShapeAlignment)
				{
					case GanttTaskBarShapeAlignment.OutsideEdge:
						arrangeRect.X = -leftShape.DesiredSize.Width;
						break;
					case GanttTaskBarShapeAlignment.OverEdge:
						arrangeRect.X = -leftShape.DesiredSize.Width / 2;
						break;
					case GanttTaskBarShapeAlignment.InsideEdgeReserveSpace:
						availableRect.X += arrangeRect.Width;
						availableRect.Width = Math.Max(availableRect.Width - arrangeRect.Width, 0);
						break;
				}

				// When the bar is longer (in pixels) than the activation area of the shape for resizing we have
				// to translate the shape so that it doesn't overlap with the resize area from the right which is wider
				double xTr = 0;
				// xTr is zero or negative. It shifts the left shape's drag area left until its
				// right side is at most 3 pixels left of the middle bar's right edge; for example,
				// bar right 10 and shape right 12 give -5.
				if (!_positionInfo.MiddleBarPosition.IsEmpty)
					xTr = Math.Min(0, _positionInfo.MiddleBarPosition.Right - 3 - arrangeRect.Right);

				this.LeftShapeDragAreaTransform = xTr < 0 ? new TranslateTransform(xTr, 0) : Transform.Identity;

				// The shape is arranged even when collapsed, but only a visible shape counts
				// toward contentArea, which positions the side and top or bottom adorners.
				leftShape.Arrange(arrangeRect);
				if (leftShape.Visibility != Visibility.Collapsed)
					contentArea = ProjectUtilities.Union(contentArea, arrangeRect);
			}

			// arrange the right shape, if any
			if (rightShape != null)
			{
				// Must run after the left shape, because availableRect.Right already excludes any
				// space the left shape reserved.
				Rect arrangeRect = new Rect(0, adornerExtents.Top + mainContentVerticalOffset, rightShape.DesiredSize.Width, mainContentHeight);

				switch (this.RightShapeAlignment)
				{
					case GanttTaskBarShapeAlignment.InsideEdge:
						arrangeRect.X = availableRect.Right - rightShape.DesiredSize.Width;
						break;
					case GanttTaskBarShapeAlignment.OverEdge:
						arrangeRect.X = availableRect.Right - rightShape.DesiredSize.Width / 2;
						break;
					case GanttTaskBarShapeAlignment.OutsideEdge:
						arrangeRect.X = availableRect.Right;
						break;
					// Only the width is reduced and X is left unchanged, so the reserved space
					// comes off the right side of availableRect.
					case GanttTaskBarShapeAlignment.InsideEdgeReserveSpace:
						arrangeRect.X = availableRect.Right - rightShape.DesiredSize.Width;
						availableRect.Width = Math.Max(availableRect.Width - arrangeRect.Width, 0);
						break;
				}

				// When the bar is longer (in pixels) than the activation area of the shape for resizing we have
				// to translate the shape so that it doesn't overlap with the resize area from the left which is wider
				double xTr = 0;
				// This mirrors the left shape: xTr is zero or positive, keeping the right drag
				// area at least 3 pixels right of the middle bar's left edge.
				if (!_positionInfo.MiddleBarPosition.IsEmpty)
					xTr = Math.Max(0, _positionInfo.MiddleBarPosition.Left + 3 - arrangeRect.Left);

				this.RightShapeDragAreaTransform = xTr > 0 ? new TranslateTransform(xTr, 0) : Transform.Identity;

				rightShape.Arrange(arrangeRect);
				if (rightShape.Visibility != Visibility.Collapsed)
					contentArea = ProjectUtilities.Union(contentArea, arrangeRect);
			}

			// Shapes also live in Children, because OnShapePropertyChanged adds them, so they are
			// skipped here to avoid arranging them twice.
			foreach (UIElement child in this.Children)
			{
				if (child == leftShape || child == rightShape)
					continue;

				GanttTaskBarAdornerLocation? locationNullable = GetAdornerLocation(child);

				Rect arrangeRect;

				if (!locationNullable.HasValue)
				{
					// A child with no location is treated as the bar itself. It spans the full
					// width and uses the same vertical band as the shapes.
					arrangeRect = new Rect(0, adornerExtents.Top + mainContentVerticalOffset, finalSize.Width, mainContentHeight);
				}
				else
				{
					GanttTaskBarAdornerLocation location = locationNullable.Value;

					switch (location)
					{
						// An unrecognized location value falls through to Right. That places the
						// child just past the shape area, or past the panel width when there are
						// no visible shapes.
						default:
						case GanttTaskBarAdornerLocation.Right:
							{
								arrangeRect = new Rect(finalSize.Width, adornerExtents.Top, adornerExtents.Right, mainPanelHeight);
								if (!contentArea.IsEmpty)
									arrangeRect.X = contentArea.Right;
							}
							break;
						case GanttTaskBarAdornerLocation.Top:
							{
								arrangeRect = new Rect((finalSize.Width - child.DesiredSize.Width) / 2, 0, child.DesiredSize.Width, adornerExtents.Top);
								if (!middleBarPositioned && !contentArea.IsEmpty)
									arrangeRect.X = contentArea.X + (contentArea.Width - arrangeRect.Width) / 2;
							}
							break;
						case GanttTaskBarAdornerLocation.Bottom:
							{
								arrangeRect = new Rect((finalSize.Width - child.DesiredSize.Width) / 2, finalSize.Height - adornerExtents.Bottom, child.DesiredSize.Width, adornerExtents.Bottom);
								if (!middleBarPositioned && !contentArea.IsEmpty)
									arrangeRect.X = contentArea.X + (contentArea.Width - arrangeRect.Width) / 2;
							}
							break;
						case GanttTaskBarAdornerLocation.Left:
							{
								// The negative X places the child entirely left of the panel, or
								// left of the shape area when one exists. Its width is the widest
								// Left adorner from the measure pass.
								arrangeRect = new Rect(-adornerExtents.Left, adornerExtents.Top, adornerExtents.Left, mainPanelHeight);
								if (!contentArea.IsEmpty)
									arrangeRect.X += contentArea.X;
							}
							break;
						case GanttTaskBarAdornerLocation.Inside:
							arrangeRect = new Rect(0, adornerExtents.Top, finalSize.Width, mainPanelHeight);
							break;
					}
				}

				child.Arrange(arrangeRect);
			}

			// Children may be arranged outside finalSize, for example outside edge shapes and side
			// adorners, but the panel still reports only finalSize.
			return finalSize;
		}
		#endregion //ArrangeOverride

		#region MeasureOverride
		/// <summary>
		/// Provides the behavior for the Measure pass of layout. 
		/// </summary>
		/// <returns>The size that this <see cref="GanttTaskContentPanel"/> requires for its own layout.</returns>
		/// <param name="availableSize">The total available size the panel.</param>
		protected override Size MeasureOverride(Size availableSize)
		{
			// The left and right extents are nonzero only for InsideEdgeReserveSpace. Only that
			// mode adds width to the panel and shrinks the width left for the bar.
			double leftExtent = 0, rightExtent = 0;
			Size panelSize = new Size();
			
			double barHeight = this.BarHeight;
			FrameworkElement leftShape = this.LeftShape;
			FrameworkElement rightShape = this.RightShape;

			double desiredHeightTop = 0;
			double desiredHeightMiddle = 0;
			double desiredHeightBottom = 0;

			Rect leftContentArea = Rect.Empty, rightContentArea = Rect.Empty, middleContentArea = Rect.Empty; 
			#region measure left shape

			if (leftShape != null)
			{
				// Shapes are measured with unbounded width and BarHeight as the height, so a NaN
				// BarHeight passes NaN to Measure.
				leftShape.Measure(new Size(double.PositiveInfinity, barHeight));

				if (leftShape.Visibility != Visibility.Collapsed)
				{
					Size shapeSize = leftShape.DesiredSize;

					switch (this.LeftShapeAlignment)
					{
						case GanttTaskBarShapeAlignment.InsideEdge:
							// These rects hold only an X offset and a width; the height is filled
							// in after all children are measured. Left offsets are relative to the
							// panel's left edge, and right offsets to its right edge.
							leftContentArea = new Rect(0, 0, shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.InsideEdgeReserveSpace:
							leftContentArea = new Rect(0, 0, shapeSize.Width, 0);
							leftExtent = shapeSize.Width;
							availableSize.Width = Math.Max(availableSize.Width - shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.OutsideEdge:
							leftContentArea = new Rect(-shapeSize.Width, 0, shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.OverEdge:
							double offset = shapeSize.Width / 2;
							leftContentArea = new Rect(-offset, 0, shapeSize.Width, 0);
							break;
					}

					desiredHeightMiddle = Math.Max(shapeSize.Height, desiredHeightMiddle);
					panelSize.Height = Math.Max(shapeSize.Height, panelSize.Height);
				}
			}
			#endregion

			#region measure right shape

			if (rightShape != null)
			{
				rightShape.Measure(new Size(double.PositiveInfinity, barHeight));

				if (rightShape.Visibility != Visibility.Collapsed)
				{
					Size shapeSize = rightShape.DesiredSize;

					switch (this.RightShapeAlignment)
					{
						case GanttTaskBarShapeAlignment.InsideEdge:
							rightContentArea = new Rect(-shapeSize.Width, 0, shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.InsideEdgeReserveSpace:
							rightContentArea = new Rect(-shapeSize.Width, 0, shapeSize.Width, 0);
							rightExtent = shapeSize.Width;
							availableSize.Width = Math.Max(availableSize.Width - shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.OutsideEdge:
							rightContentArea = new Rect(0, 0, shapeSize.Width, 0);
							break;
						case GanttTaskBarShapeAlignment.OverEdge:
							double offset = shapeSize.Width / 2;
							rightContentArea = new Rect(-offset, 0, shapeSize.Width, 0);
							break;
					}

					desiredHeightMiddle = Math.Max(shapeSize.Height, desiredHeightMiddle);
					panelSize.Height = Math.Max(shapeSize.Height, panelSize.Height);
				}
			}

			#endregion

			// Side, top and bottom adorners get unbounded width and may extend beyond the panel.
			// Inside adorners get the width that remains after the reserved shape space.
			Size adornerMeasure = new Size(double.PositiveInfinity, availableSize.Height);

			Thickness adornerExtents = new Thickness();
			bool hasCenterAdorner = false;

			Size availableContentSize = availableSize;
			// Only NaN is checked here, so an infinite BarHeight is passed through as the height
			// constraint for bar content.
			if (!double.IsNaN(barHeight))
				availableContentSize.Height = barHeight;

			foreach (UIElement child in this.Children)
			{
				if (child == leftShape || child == rightShape)
					continue;

				GanttTaskBarAdornerLocation? location = GetAdornerLocation(child);

				// Since we have background adorners we can't measure the panel when we know some pieces of
				// content are meant to be before/left/top/bottom of the content of this panel, therefore we should
				// make sure we measure every piece of content without knowing their size. For example if we have 
				// a child we want to be at the bottom of our content we have to measure everything first, 
				// not knowing the size from the child we want to display at the bottom, measure it and then add 
				// the new height to the already measured content. Also the maximum can't be known beforehand 
				// especially when having multiple children
				if (!location.HasValue)
				{
					child.Measure(availableContentSize);
				}
				else if(location.Value == GanttTaskBarAdornerLocation.Inside)
				{
					child.Measure(availableSize);
				}
				else
					child.Measure(adornerMeasure);

				// Collapsed children are still measured, as WPF expects, but they contribute no
				// size.
				if (child.Visibility != Visibility.Collapsed)
				{
					Size childSize = child.DesiredSize;

					if (!location.HasValue)
					{
						hasCenterAdorner = true;
						// Only bar content adds to the panel's width. Adorners affect the band
						// extents, and side adorners do not change the returned width.
						panelSize.Width = Math.Max(childSize.Width, panelSize.Width);
						panelSize.Height = Math.Max(childSize.Height, panelSize.Height);
						desiredHeightMiddle = Math.Max(childSize.Height, desiredHeightMiddle);
					}
					else
					{
						switch (location.Value)
						{
							case GanttTaskBarAdornerLocation.Inside:
								{
									desiredHeightMiddle = Math.Max(childSize.Height, desiredHeightMiddle);
								}
								break;
							case GanttTaskBarAdornerLocation.Left:
								{
									adornerExtents.Left = Math.Max(childSize.Width, adornerExtents.Left);
									desiredHeightMiddle = Math.Max(childSize.Height, desiredHeightMiddle);
								}
								break;
							case GanttTaskBarAdornerLocation.Right:
								{
									adornerExtents.Right = Math.Max(childSize.Width, adornerExtents.Right);
									desiredHeightMiddle = Math.Max(childSize.Height, desiredHeightMiddle);
								}
								break;
							case GanttTaskBarAdornerLocation.Top:
								{
									desiredHeightTop = Math.Max(childSize.Height, desiredHeightTop);
									adornerExtents.Top = Math.Max(childSize.Height, adornerExtents.Top);
								}
								break;
							case GanttTaskBarAdornerLocation.Bottom:
								{
									desiredHeightBottom = Math.Max(childSize.Height, desiredHeightBottom);
									adornerExtents.Bottom = Math.Max(childSize.Height, adornerExtents.Bottom);
								}
								break;
						}
					}
				}
			}

			// With bar content present, the middle band is at least a finite BarHeight even when
			// the content is shorter.
			if (hasCenterAdorner && !double.IsNaN(barHeight) && !double.IsInfinity(barHeight))
			{
				panelSize.Height = Math.Max(barHeight, panelSize.Height);
				desiredHeightMiddle = Math.Max(barHeight, desiredHeightMiddle);
			}

			if (hasCenterAdorner)
				middleContentArea = new Rect(leftExtent, 0, Math.Max(availableSize.Width - (leftExtent + rightExtent), 0), panelSize.Height);

			if (!leftContentArea.IsEmpty)
				leftContentArea.Height = Math.Max(panelSize.Height, leftContentArea.Height);

			if (!rightContentArea.IsEmpty)
				rightContentArea.Height = Math.Max(panelSize.Height, rightContentArea.Height);

			panelSize.Height = Math.Max(desiredHeightMiddle, panelSize.Height);

			if (!double.IsNaN(barHeight) && !double.IsInfinity(barHeight)) 
				panelSize.Height = Math.Max(barHeight, panelSize.Height);

			// Stored for ArrangeOverride, which runs later and combines these extents with the
			// MinHeight values.
			_adornerExtents = adornerExtents;
			panelSize.Height += adornerExtents.Top + adornerExtents.Bottom;
			panelSize.Width += leftExtent + rightExtent;

			// These setters raise change notifications for other code. Changes to the MinHeight
			// properties trigger a new arrange through OnSubObjectPropertyChanged.
			_positionInfo.LeftShapePosition = leftContentArea;
			_positionInfo.RightShapePosition = rightContentArea;
			_positionInfo.MiddleBarPosition = middleContentArea;
			_positionInfo.DesiredHeightBottom = desiredHeightBottom;
			_positionInfo.DesiredHeightTop = desiredHeightTop;
			_positionInfo.DesiredHeightMiddle = desiredHeightMiddle;

			return panelSize;
		}
		#endregion //MeasureOverride

		#endregion //Base class overrides

		#region Dependency properties

		#region AdornerLocation
		/// <summary>
		/// Identifies the attached <see cref="GanttTaskContentPanel.AdornerLocation"/> dependency property.
		/// </summary>
		/// <seealso cref="GanttTaskContentPanel.AdornerLocation"/>
		public static readonly DependencyProperty AdornerLocationProperty =
			DependencyPropertyUtilities.RegisterAttached("AdornerLocation",
			typeof(GanttTaskBarAdornerLocation?), typeof(GanttTaskContentPanel),
			DependencyPropertyUtilities.CreateMetadata(null,
				OnAdornerLocationChanged));

		/// <summary>
		/// The owner is found through the visual parent, so a child that is not yet in the visual
		/// tree does not trigger a measure invalidation here.
		/// </summary>
		private static void OnAdornerLocationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			UIElement element = d as UIElement;
			GanttTaskContentPanel owner = element != null ? VisualTreeHelper.GetParent(element)as GanttTaskContentPanel : null;

			if (owner != null)
			{
				owner.InvalidateMeasure();	
			}
		}

		/// <summary>
		/// Returns the value of the <see cref="GanttTaskContentPanel.AdornerLocation"/> attached property for a given dependency object.
		/// </summary>
		/// <param name="d">The DependencyObject from which the property value is read.</param>
		/// <returns>The <see cref="GanttTaskContentPanel.AdornerLocation"/> property value for the dependency object.</returns>
		/// <seealso cref="GanttTaskContentPanel.AdornerLocationProperty"/>
		public static GanttTaskBarAdornerLocation? GetAdornerLocation(DependencyObject d)
		{
			return (GanttTaskBarAdornerLocation?)d.GetValue(AdornerLocationProperty);
		}

		/// <summary>
		/// Sets the value of the <see cref="GanttTaskContentPanel.AdornerLocation"/> attached property for a given dependency object.
		/// </summary>
		/// <param name="d">The DependencyObject on which to set the  <see cref="GanttTaskContentPanel.AdornerLocation"/> property value.</param>
		/// <param name="value">The nullable value to set.</param>
		/// <seealso cref="GanttTaskContentPanel.AdornerLocationProperty"/>
		public static void SetAdornerLocation(DependencyObject d, GanttTaskBarAdornerLocation? value)
		{
			d.SetValue(AdornerLocationProperty, value);
		}
		#endregion //AdornerLocation

		#region BarHeight

		/// <summary>
        /// Identifies the <see cref="BarHeight"/> dependency property.
		/// </summary>
        /// <seealso cref="BarHeight"/>
        public static readonly DependencyProperty BarHeightProperty = DependencyPropertyUtilities.Register("BarHeight",
            typeof(double), typeof(GanttTaskContentPanel),
            DependencyPropertyUtilities.CreateMetadata(12d,
				OnBarHeightChanged));

		private static void OnBarHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GanttTaskContentPanel)d).InvalidateMeasure();
		}

		/// <summary>
		/// Gets/sets the height of the bar within this panel.
		/// </summary>
        /// <seealso cref="BarHeightProperty"/>
		public double BarHeight
		{
			get { return (double)this.GetValue(BarHeightProperty); }
			set { this.SetValue(BarHeightProperty, value); }
		}

		#endregion //BarHeight

		#region LeftShape
		/// <summary>
        /// Identifies the <see cref="LeftShape"/> dependency property.
		/// </summary>
        /// <seealso cref="LeftShape"/>
        public static readonly DependencyProperty LeftShapeProperty = DependencyPropertyUtilities.Register("LeftShape",
            typeof(FrameworkElement), typeof(GanttTaskContentPanel),
			DependencyPropertyUtilities.CreateMetadata(null,
				OnShapePropertyChanged));

		/// <summary>
		/// Gets/sets the shape to be displayed before this task bar.
		/// </summary>
        /// <seealso cref="LeftShapeProperty"/>
		public FrameworkElement LeftShape
		{
			get { return (FrameworkElement)this.GetValue(LeftShapeProperty); }
			set { this.SetValue(LeftShapeProperty, value); }
		}

		#endregion //LeftShape

		#region LeftShapeAlignment
		/// <summary>
        /// Identifies the <see cref="LeftShapeAlignment"/> dependency property.
		/// </summary>
        /// <seealso cref="LeftShapeAlignment"/>
        public static readonly DependencyProperty LeftShapeAlignmentProperty = DependencyPropertyUtilities.Register("LeftShapeAlignment",
            typeof(GanttTaskBarShapeAlignment), typeof(GanttTaskContentPanel),
			DependencyPropertyUtilities.CreateMetadata(GanttTaskBarShapeAlignment.OverEdge,
				OnShapePropertyChanged));

		/// <summary>
		/// Gets/sets the value which indicates how to align the LeftShape relative to this panel.
		/// </summary>
        /// <seealso cref="LeftShapeAlignmentProperty"/>
		public GanttTaskBarShapeAlignment LeftShapeAlignment
		{
			get { return (GanttTaskBarShapeAlignment)this.GetValue(LeftShapeAlignmentProperty); }
			set { this.SetValue(LeftShapeAlignmentProperty, value); }
		} 
		#endregion //LeftShapeAlignment

		#region LeftShapeDragAreaTransform
		private static readonly DependencyPropertyKey LeftShapeDragAreaTransformPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("LeftShapeDragAreaTransform", typeof(Transform), typeof(GanttTaskContentPanel), 
			Transform.Identity, null);

		/// <summary>
        /// Identifies the <see cref="LeftShapeDragAreaTransform"/> dependency property.
		/// </summary>
        /// <seealso cref="LeftShapeDragAreaTransform"/>
        public static readonly DependencyProperty LeftShapeDragAreaTransformProperty = LeftShapeDragAreaTransformPropertyKey.DependencyProperty;

		/// <summary>
        /// Gets the <see cref="Transform"/> representing the offset from the layout position for the <see cref="LeftShape"/> to position it for dragging, if necessary.
		/// </summary>
        /// <seealso cref="LeftShapeDragAreaTransformProperty"/>
		public Transform LeftShapeDragAreaTransform
		{
            get { return (Transform)this.GetValue(LeftShapeDragAreaTransformProperty); }
			private set { this.SetValue(LeftShapeDragAreaTransformPropertyKey, value); }
		}
		#endregion //LeftShapeDragAreaTransform

		#region RightShape
		/// <summary>
        /// Identifies the <see cref="RightShape"/> dependency property.
		/// </summary>
        /// <seealso cref="RightShape"/>
        public static readonly DependencyProperty RightShapeProperty = DependencyPropertyUtilities.Register("RightShape",
            typeof(FrameworkElement), typeof(GanttTaskContentPanel),
			DependencyPropertyUtilities.CreateMetadata(null,
				OnShapePropertyChanged));

		/// <summary>
		/// Gets/sets the shape to be displayed at the end of this task bar.
		/// </summary>
        /// <seealso cref="RightShapeProperty"/>
		public FrameworkElement RightShape
		{
			get { return (FrameworkElement)this.GetValue(RightShapeProperty); }
			set { this.SetValue(RightShapeProperty, value); }
		}

		#endregion //RightShape

		#region RightShapeAlignment
		/// <summary>
        /// Identifies the <see cref="RightShapeAlignment"/> dependency property.
		/// </summary>
        /// <seealso cref="RightShapeAlignment"/>
        public static readonly DependencyProperty RightShapeAlignmentProperty = DependencyPropertyUtilities.Register("RightShapeAlignment",
            typeof(GanttTaskBarShapeAlignment), typeof(GanttTaskContentPanel),
			DependencyPropertyUtilities.CreateMetadata(GanttTaskBarShapeAlignment.OverEdge,
				OnShapePropertyChanged));

		/// <summary>
		/// Gets/sets the value which indicates how to align the RightShape relative to this panel.
		/// </summary>
        /// <seealso cref="RightShapeAlignmentProperty"/>
		public GanttTaskBarShapeAlignment RightShapeAlignment
		{
			get { return (GanttTaskBarShapeAlignment)this.GetValue(RightShapeAlignmentProperty); }
			set { this.SetValue(RightShapeAlignmentProperty, value); }
		}

		#endregion //RightShapeAlignment

		#region RightShapeDragAreaTransform
		private static readonly DependencyPropertyKey RightShapeDragAreaTransformPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("RightShapeDragAreaTransform", typeof(Transform), typeof(GanttTaskContentPanel),
			Transform.Identity, null);

		/// <summary>
        /// Identifies the <see cref="RightShapeDragAreaTransform"/> dependency property.
		/// </summary>
        /// <seealso cref="RightShapeDragAreaTransform"/>
        public static readonly DependencyProperty RightShapeDragAreaTransformProperty = RightShapeDragAreaTransformPropertyKey.DependencyProperty;

		/// <summary>
        /// Gets the <see cref="Transform"/> representing the offset from the layout position for the <see cref="RightShape"/> to position it for dragging, if necessary.
		/// </summary>
        /// <seealso cref="RightShapeDragAreaTransformProperty"/>
		public Transform RightShapeDragAreaTransform
		{
            get { return (Transform)this.GetValue(RightShapeDragAreaTransformProperty); }
			private set { this.SetValue(RightShapeDragAreaTransformPropertyKey, value); }
		}

		#endregion //RightShapeDragAreaTransform

		#endregion //Dependency properties

		#region Methods

		#region Private

		#region OnShapePropertyChanged
		/// <summary>
		/// Shape elements are added to Children so that they join the visual tree. The old element
		/// is removed first, so replacing a shape never leaves both attached.
		/// </summary>
		private static void OnShapePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttTaskContentPanel panel = (GanttTaskContentPanel)d;

			if (e.Property == LeftShapeProperty || e.Property == RightShapeProperty)
			{
				if (e.OldValue != null)
					panel.Children.Remove(e.OldValue as UIElement);
				if (e.NewValue != null)
					panel.Children.Add(e.NewValue as UIElement);
			}

			panel.InvalidateMeasure();
		} 
		#endregion //OnShapePropertyChanged 

		#region OnSubObjectPropertyChanged
		/// <summary>
		/// Only changes to the MinHeight properties cause a new arrange. Position and DesiredHeight
		/// changes come from this panel's own measure pass, so reacting to them would loop.
		/// </summary>
		private void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
		{
			if (dataItem == _positionInfo)
			{
				switch (propertyName)
				{
					case "MinHeightTop":
					case "MinHeightBottom":
					case "MinHeightMiddle":
						this.InvalidateArrange();
						break;
				}
			}
		}

		/// <summary>
		/// Static forwarder used by the listener; it holds the panel only through the listener.
		/// </summary>
		private static void OnSubObjectPropertyChanged(GanttTaskContentPanel owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
		}
		#endregion //OnSubObjectPropertyChanged

		#endregion //Private

		#region Internal

		internal GanttTaskContentPositionInfo PositionInfo
		{
			get { return _positionInfo; }
		}

		#endregion //Internal

		#endregion //Methods
	}
}
