using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Supports rendering of shape and chart elements in a <see cref="SpreadsheetPane"/>.
	/// </summary>
	internal class ShapeVisualContainer : Infragistics.Controls.Primitives.VisualContainer
	{
		#region Base class overridres

		#region ArrangeOverride
		/// <summary>
		/// Arranges the shape elements in the container.
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize)
		{
			// UI elements are arranged into their shape bounds. Drawing visuals are drawn and
			// placed by ArrangeShape.
			int count = this.VisualChildrenCount;
			for (int i = 0; i < count; i++)
			{
				var visual = this.GetVisualChild(i);
				var spreadsheetShape = GetSpreadsheetShape(visual);
				if (spreadsheetShape != null)
				{
					var uie = visual as UIElement;
					if (uie != null && spreadsheetShape != null)
					{
						// Elements with empty bounds are skipped so they are not arranged into an
						// empty rect.
						if (spreadsheetShape.Bounds.IsEmpty == false)
							uie.Arrange(spreadsheetShape.Bounds);
					}

					var dv = visual as Infragistics.Controls.Grids.Primitives.ShapeDrawingVisual;
					if (dv != null)
						this.ArrangeShape(dv);
				}
			}

			return base.ArrangeOverride(finalSize);
		} 
		#endregion // ArrangeOverride

		#region MeasureOverride
		/// <summary>
		/// Measures the shape elements in the container.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize)
		{
			int count = this.VisualChildrenCount;
			for (int i = 0; i < count; i++)
			{
				var uie = this.GetVisualChild(i) as UIElement;
				if (uie != null)
				{
					var spreadsheetShape = GetSpreadsheetShape(uie);
					if (spreadsheetShape != null)
					{
						// Each element is measured at its shape's size rather than the panel size.
						if (spreadsheetShape.Bounds.IsEmpty == false)
							uie.Measure(spreadsheetShape.Bounds.Size);
					}
				}
			}

			return base.MeasureOverride(availableSize);
		} 
		#endregion // MeasureOverride

		#endregion // Base class overridres

		#region Properties

		#region GetFormatter
		/// <summary>
		/// Returns a formatter that can be used when determining the text layout of the shape.
		/// </summary>
		/// <remarks>
		/// This is used when the result of the shape rendering is to be used in a rendering target other than 
		/// itself e.g. rendering the SpreadsheetPane in a PrintDocument.
		/// </remarks>
		internal Func<TextFormatter> GetFormatter { get; set; }
		#endregion // GetFormatter

		#endregion // Properties

		#region Methods

		#region GetSpreadsheetShape
		/// <summary>
		/// Returns the shape to be displayed in the element.
		/// </summary>
		/// <param name="obj">The visual.</param>
		/// <returns>The <see cref="SpreadsheetShape"/> associated with the visual</returns>
		public static SpreadsheetShape GetSpreadsheetShape(DependencyObject obj)
		{
			// Returns null for a visual that never had a shape attached.
			return (SpreadsheetShape)obj.GetValue(SpreadsheetShapeProperty);
		}
		#endregion // GetSpreadsheetShape

		#region SetSpreadsheetShape
		/// <summary>
		/// Sets the shape to be displayed in the element.
		/// </summary>
		/// <param name="obj">The visual.</param>
		/// <param name="value">The shape to be displayed in the visual element.</param>
		public static void SetSpreadsheetShape(DependencyObject obj, SpreadsheetShape value)
		{
			obj.SetValue(SpreadsheetShapeProperty, value);
		} 
		#endregion // SetSpreadsheetShape

		#region ArrangeShape
		private void ArrangeShape(Infragistics.Controls.Grids.Primitives.ShapeDrawingVisual visual)
		{
			var ss = visual.Shape;
			var bounds = ss.Bounds;

			// A transform is needed only for a flip or for rotation that is not a whole multiple
			// of 360. For example 720 needs none, but 90 does.
			bool checkTransform = ss.FlipHorizontalResolved || ss.FlipVerticalResolved || (ss.TotalRotation % 360) != 0;
			var matrixTransform = visual.Transform as MatrixTransform;

			// out initial drawing just draws it at 0,0 and the container positions it
			if (ss.DrawVersion != visual.DrawVersion)
			{
				visual.DrawVersion = ss.DrawVersion;

				using (var dc = visual.RenderOpen())
				{
					this.DrawShape(ss, dc, new Rect(0, 0, bounds.Width, bounds.Height));
				}
			}

			// account for transform/rotation
			if (checkTransform)
			{
				double centerX = bounds.Width / 2;
				double centerY = bounds.Height / 2;

				if (matrixTransform == null)
					visual.Transform = matrixTransform = new MatrixTransform();

				// Flip and rotation are built about the shape center, so the visual turns in place
				// inside its bounds.
				var m = System.Windows.Media.Matrix.Identity;
				m.ScaleAt(ss.FlipHorizontalResolved ? -1 : 1, ss.FlipVerticalResolved ? -1 : 1, centerX, centerY);
				m.RotateAt(ss.TotalRotation, centerX, centerY);
				matrixTransform.Matrix = m;
			}
			else if (matrixTransform != null)
				matrixTransform.Matrix = System.Windows.Media.Matrix.Identity;

			// position the visual
			visual.Offset = new Vector(bounds.X, bounds.Y);
		} 
		#endregion // ArrangeShape

		#region DrawShape
		private void DrawShape(SpreadsheetShape ssShape, DrawingContext dc, Rect relativeRect)
		{
			var shape = ssShape.Shape;

			if (shape is Infragistics.Documents.Excel.WorksheetImage)
			{
				var image = (Infragistics.Documents.Excel.WorksheetImage)shape;
				var bmp = image.Image as System.Drawing.Bitmap;

				if (bmp != null)
				{
					var imageSource = SpreadsheetUtilities.ConvertToImageSource(bmp, ((Infragistics.Documents.Excel.IWorksheetImage)image).PreferredFormat);

					if (imageSource != null)
					{
						// account for fill and outline
						if (image.CanHaveOutline || image.CanHaveFill)
						{
							var fill = SpreadsheetUtilities.GetShapeFill(image);
							var outline = SpreadsheetUtilities.GetShapeOutline(image);
							var fillBrush = SpreadsheetUtilities.CreateShapeFillBrush(image.Worksheet, fill);
							var borderPen = SpreadsheetUtilities.CreateShapeOutlinePen(image.Worksheet, outline, 1);
							var imageRect = relativeRect;

							if (borderPen != null)
							{
								// the border needs to be inside
								double amt = borderPen.Thickness / 2;
								imageRect.Inflate(amt, amt);
								dc.DrawRectangle(null, borderPen, imageRect);
								imageRect.Inflate(-amt, -amt);
							}

							if (fillBrush != null)
								dc.DrawRectangle(fillBrush, null, imageRect);
						}

						// The image source is frozen before drawing so the drawing can hold it
						// without change tracking.
						imageSource.Freeze();
						dc.DrawImage(imageSource, relativeRect);
					}
				}
			}
			else
			{
				var outerRect = relativeRect;

				// calculate the geometry of the shape
				Rect shapeRect;
				Infragistics.Controls.Grids.Core.ShapeGeometry.Draw(
					dc,
					outerRect.Width, outerRect.Height,
					shape, out shapeRect);

				// Text is drawn only when the geometry leaves a text area with positive size.
				if (shapeRect.Width > 0 && shapeRect.Height > 0)
				{
					// only shape with text will have text
					var shapeWithText = shape as Infragistics.Documents.Excel.WorksheetShapeWithText;
					if (null != shapeWithText && shapeWithText.HasText)
					{
						var formattedText = shapeWithText.Text;
						var workbook = shapeWithText.Worksheet.Workbook;

						if (shapeRect.Width > 0 && shapeRect.Height > 0)
						{
							var alignedParagraphs = new List<MultilineFormattedText>();
							double totalHeight = 0;

							// Text is clipped unless the text settings allow overflow. Clipped
							// lines are then skipped, and drawing stops when the space runs out.
							bool clipText = !Infragistics.Controls.Grids.Core.ShapeGeometry.AllowOverflow(formattedText);

							foreach (var paragraph in formattedText.Paragraphs)
							{
								IGTextAlignment ta;

								switch (paragraph.Alignment)
								{
									case Infragistics.Documents.Excel.HorizontalTextAlignment.Left:
										ta = IGTextAlignment.Left;
										break;
									case Infragistics.Documents.Excel.HorizontalTextAlignment.Right:
										ta = IGTextAlignment.Right;
										break;
									case Infragistics.Documents.Excel.HorizontalTextAlignment.Center:
										ta = IGTextAlignment.Center;
										break;
									case Infragistics.Documents.Excel.HorizontalTextAlignment.Justified:
									case Infragistics.Documents.Excel.HorizontalTextAlignment.JustifiedLow:
										ta = IGTextAlignment.Justify;
										break;
									case Infragistics.Documents.Excel.HorizontalTextAlignment.Distributed:
									case Infragistics.Documents.Excel.HorizontalTextAlignment.ThaiDistributed:
										ta = IGTextAlignment.Distributed;
										break;
									default:
										ta = IGTextAlignment.Left;
										break;
								}

								// A formatter supplied from outside takes precedence, so printing
								// can lay out text the same way as its own target.
								TextFormatter tf = this.GetFormatter != null
									? this.GetFormatter()
									: IGFormattedText.IdealTextFormatter;

								var textSource = new FormattedTextParagraphTextSource(workbook, paragraph, tf);
								// Each paragraph takes its base properties from its first run.
								var props = textSource.GetTextRun(0).Properties;
								var paraProps = new IGTextParagraphProperties(FlowDirection.LeftToRight, props,
									TextWrapping.Wrap, ta);

								var igft = new MultilineFormattedText(textSource, props, paraProps, 
									shapeRect.Width, textSource.Length, tf);

								igft.SkipClippedLines = clipText;

								totalHeight += igft.Height;
								alignedParagraphs.Add(igft);
							}

							var va = IGVerticalTextAlignment.Top;
							double bottom;

							// align the text vertically
							if (totalHeight < shapeRect.Height || clipText == false)
							{
								switch (formattedText.VerticalAlignment)
								{
									case Infragistics.Documents.Excel.VerticalTextAlignment.Bottom:
										shapeRect.Y = shapeRect.Bottom - totalHeight;
										break;
									case Infragistics.Documents.Excel.VerticalTextAlignment.Center:
										shapeRect.Y = shapeRect.Top + shapeRect.Height / 2 - totalHeight / 2;
										break;
								}
							}
							else
							{
								// respect the align when we are rendering a single line so it doesn't
								// get top aligned;
								if (1 == alignedParagraphs.Count)
								{
									switch (formattedText.VerticalAlignment)
									{
										case Infragistics.Documents.Excel.VerticalTextAlignment.Bottom:
											va = IGVerticalTextAlignment.Bottom;
											break;
										case Infragistics.Documents.Excel.VerticalTextAlignment.Center:
											va = IGVerticalTextAlignment.Center;
											break;
									}
								}
							}

							// if DrawingShape.FlipHorizontal we end up flipping the z-axis
							// so text appears at offset left initially we used to offset - 
							// the totalheight but we've moved back to a vertical center 
							// alignment
							bool flip = ssShape.FlipHorizontalResolved != ssShape.FlipVerticalResolved;
							if (flip)
							{
								dc.PushTransform(new ScaleTransform(-1, 1,
									shapeRect.X + shapeRect.Width / 2, shapeRect.Y + shapeRect.Height / 2));
							}

							foreach (MultilineFormattedText t in alignedParagraphs)
							{
								// Each paragraph starts below the one before it, and the area left
								// shrinks until nothing remains.
								t.Draw(dc, null, shapeRect, va, 1, 1, out bottom);
								shapeRect.Y += t.Height;
								shapeRect.Height = Math.Max(shapeRect.Height - t.Height, 0);
								if (shapeRect.Height == 0)
									break;
							}

							if (flip)
								dc.Pop();
						}
					}
				}
			}
		} 
		#endregion // DrawShape

		#endregion // Methods

		#region Dependency Properties

		#region SpreadsheetShape

		/// <summary>
		/// Identifies the SpreadsheetShape attached dependency property. 
		/// </summary>
		public static readonly DependencyProperty SpreadsheetShapeProperty =
			DependencyProperty.RegisterAttached("SpreadsheetShape",
			typeof(SpreadsheetShape),
			typeof(ShapeVisualContainer),
			new PropertyMetadata(null));
		#endregion // SpreadsheetShape

		#endregion // Dependency Properties
	}
}
