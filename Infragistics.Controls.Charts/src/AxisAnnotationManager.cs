/*
 * Lays out annotation labels on an axis and keeps the axis redrawn when those annotations change.
 * OnAddAnnotations walks the axis's auto annotations and then its user annotations. For each one,
 * it turns the value into an axis coordinate and drops it if it falls outside the viewport. Each
 * kept annotation takes the next pooled backing rectangle and text block from the axis, and its
 * LabelPosition and text are appended to the axis's label lists. ArrangeAnnotations later fits
 * each backing to its laid-out text block. The collection handlers hook each annotation's
 * PropertyChanged so that any edit sets Owner.MustInvalidateLabels and calls Owner.RenderAxis, so
 * Owner must be set first.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class AxisAnnotationManager : IAxisAnnotationManager 
	{
		public Axis Owner { get; set; }

		#region Methods

		#region Public

		#region OnAddAnnotations

		public void OnAddAnnotations(Axis axis)
		{
			// Running count that doubles as the next free pool slot: it goes through every
			// AddAnnotation call and grows only for annotations that are kept, so auto annotations
			// take the lowest slots and z-indexes.
			int textBlockCount = 0;

			// add Auto Annotations
			for (int i = 0; i < axis.AutoAnnotations.Count; i++)
			{
				IAxisAnnotation axisAnnotation = axis.AutoAnnotations[i];
				textBlockCount = this.AddAnnotation(axis, axisAnnotation, textBlockCount);
			}

			// add Annotations
			for (int i = 0; i < axis.Annotations.Count; i++)
			{
				IAxisAnnotation axisAnnotation = axis.Annotations[i];
				textBlockCount = this.AddAnnotation(axis, axisAnnotation, textBlockCount);
			}

			// clean up extraneous backings and text blocks
			axis.AnnotationBackings.Count = textBlockCount;
			// Both pools get the same count, so backing i always pairs with text block i, which
			// ArrangeAnnotations relies on.
			axis.AnnotationTextBlocks.Count = textBlockCount;
		}

		private int AddAnnotation(Axis axis, IAxisAnnotation axisAnnotation, [SwiftMutableParameter]int textBlockCount)
		{
			double value = double.NaN;
			if (axisAnnotation.Value is DateTime)
			{
				value = ((DateTime)axisAnnotation.Value).Ticks;
			}
			else
			{
				value = Convert.ToDouble(axisAnnotation.Value);
			}
			LabelPosition pos = new LabelPosition(axis.ScaleValue(value));

			// The cast assumes a category date-time axis is a CategoryAxisBase. In Mode2 the label
			// shifts half a category: with a category size of 40, a position of 200 becomes 220,
			// or 180 when the axis is inverted.
			if (axis.IsCategoryDateTime)
			{
				CategoryAxisBase cat = axis as CategoryAxisBase;
				if (cat.CategoryMode == CategoryMode.Mode2)
				{
					Rect wr = axis.SeriesViewer.ActualWindowRect;
					Rect vr = axis.ViewportRect;
					Rect er = axis.GetCurrentEffectiveViewport();
					pos.Value += axis.IsInverted ? -cat.GetCategorySize(wr, vr, er) * 0.5 : cat.GetCategorySize(wr, vr, er) * 0.5;
				}
			}

			// The bounds are inclusive, so a label exactly on an edge is kept. For example, with
			// Top 0 and Bottom 300, a position of 301 is skipped.
			if (axis.IsVertical)
			{
				if (pos.Value > axis.ViewportRect.Bottom || pos.Value < axis.ViewportRect.Top)
				{
					return textBlockCount;
				}
			}
			else if (pos.Value > axis.ViewportRect.Right || pos.Value < axis.ViewportRect.Left)
			{
				return textBlockCount;
			}
			
			// create and style the backing
			Rectangle backing = axis.AnnotationBackings[textBlockCount];
			TextBlock tb = axis.AnnotationTextBlocks[textBlockCount];

			// Panel.SetZIndex deals with compositing only and does not affect layout order, so we will increase ZIndex on the backing and textblock as we add them to keep them on top of all previous textblocks and backings
			int ZIndex = 100 + (textBlockCount * 2);

			// Incremented after ZIndex is computed, so the first annotation gets 100 for its
			// backing and 101 for its text, and the second gets 102 and 103.
			textBlockCount++;

			tb.Text = axisAnnotation.ResolveLabelValue();

			// Foreground is replaced only when set, so a null leaves whatever brush the reused
			// text block already had. Fill, Stroke and thickness are always assigned, so nulls
			// clear them.
			if (axisAnnotation.Foreground != null) tb.Foreground = axisAnnotation.Foreground;
			backing.Fill = axisAnnotation.Background;
			backing.Stroke = axisAnnotation.Outline;
			backing.StrokeThickness = axisAnnotation.StrokeThickness;
			Panel.SetZIndex(backing, ZIndex);
			Panel.SetZIndex(tb, ZIndex + 1);

			// The callback, if the annotation calls it, flags this label's position so its overlay
			// extent is recomputed.
			axisAnnotation.CheckForExtentReset(() => { pos.ResetOverlayExtent = true; });

			pos.IsOverlay = true;
			pos.OverlayPadding = axisAnnotation.BackgroundPadding;

			// Positions and texts are appended in lockstep; ArrangeAnnotations looks up
			// LabelPositions by the index a text block has in its own list, so these must stay
			// aligned.
			axis.LabelPositions.Add(pos);
			axis.LabelDataContext.Add(tb.Text);
			return textBlockCount;
		}
		#endregion // OnAddAnnotations

		#region ArrangeAnnotations

		/// <summary>
		/// For each pooled text block, finds the same instance by reference in textBlocks. That
		/// index selects the matching LabelPositions and labelBounds entries. A block not in the
		/// list leaves its backing untouched. With rotation, the backing is first arranged to the
		/// text and then given a rotation transform at effectiveAngle.
		/// </summary>
		public void ArrangeAnnotations(
			Axis axis,
			AxisLabelPanelBaseView view,
			List<FrameworkElement> textBlocks,
			List<Rect> labelBounds,
			
			bool useRotation, double effectiveAngle,

			double leftMargin, double topMargin, double rightMargin, double bottomMargin)
		{
			for (int i = 0; i < axis.AnnotationTextBlocks.Count; i++)
			{
				Rectangle backing = axis.AnnotationBackings[i];

				int textBlockIndex = -1;
				// The scan runs from the end, so if an instance appears twice, its last index is
				// used.
				for (int j = textBlocks.Count - 1; j >= 0; j--)
				{
					if (textBlocks[j] == axis.AnnotationTextBlocks[i])
					{
						textBlockIndex = j;
						break;
					}
				}

				if (textBlockIndex != -1)
				{
					if (useRotation)
					{
						view.ArrangeBackingToText(
							backing,
							axis.AnnotationTextBlocks[i],
							axis.LabelPositions[textBlockIndex],
							labelBounds[textBlockIndex],
							leftMargin, topMargin, rightMargin, bottomMargin);

						view.SetBackingRotationTransform(
							backing,
							axis.AnnotationTextBlocks[i],
							axis.LabelPositions[textBlockIndex],
							labelBounds[textBlockIndex],
							leftMargin, topMargin, rightMargin, bottomMargin,
							effectiveAngle);
					}
					else
					{
						view.ArrangeBackingToText(
							backing,
							axis.AnnotationTextBlocks[i],
							axis.LabelPositions[textBlockIndex],
							labelBounds[textBlockIndex],
							leftMargin, topMargin, rightMargin, bottomMargin);
					}
				}
			}
		}
		#endregion // ArrangeAnnotations

		#region Events

		#region Annotation_PropertyChanged

		/// <summary>
		/// Any property change on a subscribed annotation invalidates the labels and re-renders the
		/// owning axis.
		/// </summary>
		private void Annotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Owner.MustInvalidateLabels = true;
			Owner.RenderAxis();
		}
		#endregion // Annotation_PropertyChanged

		#region OnAnnotationsCollectionChanged

		/// <summary>
		/// Detaches from removed items and attaches to added ones, skipping nulls. It invalidates
		/// and re-renders once even when neither list is present.
		/// </summary>
		private void OnAnnotationsCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Remove the old Annotations.
			if (e.OldItems != null)
			{
				for (int i = 0; i < e.OldItems.Count; i++)
				{
					object annotation = e.OldItems[i];
					if (annotation != null)
					{
						(annotation as IAxisAnnotation).PropertyChanged -= new PropertyChangedEventHandler(Annotation_PropertyChanged);
					}
				}
			}

			// Add the new Annotations.
			if (e.NewItems != null)
			{
				for (int i = 0; i < e.NewItems.Count; i++)
				{
					object annotation = e.NewItems[i];
					if (annotation != null)
					{
						(annotation as IAxisAnnotation).PropertyChanged += new PropertyChangedEventHandler(Annotation_PropertyChanged);
					}
				}
			}
			Owner.MustInvalidateLabels = true;
			Owner.RenderAxis();
		}
		#endregion // OnAnnotationsCollectionChanged

		#endregion // Events

		#endregion // Public

		#region IAxisAnnotationManager Members

		/// <summary>
		/// Auto and user annotation changes share one handler, so both kinds trigger the same
		/// redraw.
		/// </summary>
		public void OnAnnotionsChanged(Axis axis, AxisAnnotationCollection annotations, NotifyCollectionChangedEventArgs e)
		{
			this.OnAnnotationsCollectionChanged(e);
		}

		/// <summary>
		/// Detaches the handler from every item still in the collection; unlike the change handler,
		/// it does not invalidate or re-render the axis.
		/// </summary>
		public void OnAnnotionsReset(Axis axis, AxisAnnotationCollection annotations, EventArgs e)
		{
			foreach (AxisAnnotation annotation in annotations)
			{
				annotation.PropertyChanged -= new PropertyChangedEventHandler(Annotation_PropertyChanged);
			}
		}

		public void OnAutoAnnotionsChanged(Axis axis, AxisAnnotationCollection autoAnnotations, NotifyCollectionChangedEventArgs e)
		{
			this.OnAnnotationsCollectionChanged(e);
		}

		public void OnAutoAnnotionsReset(Axis axis, AxisAnnotationCollection autoAnnotations, EventArgs e)
		{
			foreach (AxisAnnotation annotation in autoAnnotations)
			{
				annotation.PropertyChanged -= new PropertyChangedEventHandler(Annotation_PropertyChanged);
			}
		}
		#endregion IAxisAnnotationManager Members

		#endregion // Methods

	}

}
