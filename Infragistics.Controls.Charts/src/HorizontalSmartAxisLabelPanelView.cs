/*
 * Lays out the labels of a horizontal axis label panel in WPF in one of three ways: unrotated and
 * staggered, wrapped to a category width, or rotated about an anchor. Each arrange pass walks
 * GetLabels() in order. It uses the running index to pick a bounds entry or a position from the
 * model. It then converts the element to a TextBlock where it can, applies the model's font, and
 * calls Measure before Arrange. Rotated labels get a translate-then-rotate transform built from
 * the angle, the font height and the measured text width. Helpers work out label text from
 * strings, templates or bindings, and measure strings. Width comes from FontUtil and height from
 * the model's font-size lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.IO;
using System.Windows.Threading;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Xaml;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	internal class HorizontalSmartAxisLabelPanelView : HorizontalAxisLabelPanelBaseView
	{
		#region properties
		protected HorizontalSmartAxisLabelPanel HorizontalSmartAxisModel { get; set; }

		#endregion

		#region constructors
		public HorizontalSmartAxisLabelPanelView(HorizontalSmartAxisLabelPanel model)
			: base(model)
		{
			this.HorizontalSmartAxisModel = model;
		}
		#endregion

		#region support methods

		/// <summary>
		/// Reads the content area of the series viewer that owns this panel's axis.
		/// </summary>
		internal Rect GetSeriesViewerViewContainer()
		{
			return this.Model.Axis.SeriesViewer.View.GetContentArea();
		}

		/// <summary>
		/// Never trims: the full text is returned whatever width and margins are passed.
		/// </summary>
		internal override string TrimTextBlock(System.Windows.Controls.TextBlock textblock, double availableWidth, double leftMargin, double rightMargin)
		{
			return textblock.Text;
		}

		/// <summary>
		/// A null TextBlock is a no-op, since ConvertToTextBlock returns null for elements it
		/// cannot convert. The font size is only overwritten when the model's ActualFontSize is
		/// zero or more. Otherwise the TextBlock keeps its current size.
		/// </summary>
		private void SetTextBlockFont(System.Windows.Controls.TextBlock tb, Infragistics.FontInfo fontInfo)
		{
			if (tb == null)
			{
				return;
			}
			tb.FontFamily = fontInfo.FontFamily;
			if (this.HorizontalSmartAxisModel.ActualFontSize >= 0)
			{
				tb.FontSize = this.HorizontalSmartAxisModel.ActualFontSize;
			}
			tb.FontStyle = fontInfo.FontStyle.Value;
			tb.FontStretch = fontInfo.FontStretch.Value;
			tb.LineHeight = fontInfo.LineHeight.Value;
			tb.FontWeight = fontInfo.FontWeight.Value;
		}

		/// <summary>
		/// Resolves label text in this order. A string is returned as is. Next comes a templated
		/// ContentControl holding an AxisItemDataContext whose template root is a TextBlock with a
		/// Text binding. Next comes a non-ContentControl label while the axis Label is a
		/// DataTemplate. After that, the axis' own GetLabel result if it is a string. Last,
		/// label.ToString().
		/// </summary>
		internal string GetLabel(object label)
		{
			if (label is string)
				return (string)label;

			ContentControl content = label as ContentControl;

			if (content != null && content.ContentTemplate != null)
			{
				AxisItemDataContext dataContext = content.Content as AxisItemDataContext;
				if (dataContext != null)
				{
					// LoadContent builds a new, undisplayed copy of the template only to read its
					// Text binding's path and StringFormat. The value is then pulled from the data
					// context and formatted without WPF binding.
					TextBlock tb = content.ContentTemplate.LoadContent() as TextBlock;
					if (tb != null)
					{
						System.Windows.Data.BindingExpression bindingExpression = tb.GetBindingExpression(TextBlock.TextProperty);
						if (bindingExpression != null && bindingExpression.ParentBinding != null)
						{
							PropertyPath pp = bindingExpression.ParentBinding.Path;
							string format = bindingExpression.ParentBinding.StringFormat;
                            Infragistics.StringFormatter stringFormatter = new Infragistics.StringFormatter();stringFormatter.FormatString = format;
							object propertyValue = Infragistics.StringFormatter.GetPropertyValue(dataContext, pp.Path);
							return stringFormatter.Format(propertyValue, null);
						}
					}
				}
			}

			if (content == null && Model.Axis.Label is DataTemplate)
			{
				TextBlock tb = ((DataTemplate)Model.Axis.Label).LoadContent() as TextBlock;

				if (tb != null)
				{
					System.Windows.Data.BindingExpression bindingExpression = tb.GetBindingExpression(TextBlock.TextProperty);
					if (bindingExpression != null && bindingExpression.ParentBinding != null)
					{
						string propertyPath = bindingExpression.ParentBinding.Path.Path;
						// Here the property is read from the label object itself, so a leading
						// "Item." is removed. For example, "Item.Name" becomes "Name" (Remove(0,
						// 5) drops exactly those five characters).
						if (propertyPath.StartsWith("Item."))
							propertyPath = propertyPath.Remove(0, 5);
						string format = bindingExpression.ParentBinding.StringFormat;

                        Infragistics.StringFormatter stringFormatter = new Infragistics.StringFormatter();stringFormatter.FormatString = format;
                        object propertyValue = Infragistics.StringFormatter.GetPropertyValue(label, propertyPath);
						return stringFormatter.Format(propertyValue, null);
					}
				}
			}

			object str = Model.Axis.GetLabel(label);
			if (str is string)
			{
				return (string)str;
			}
			return label.ToString();
		}

		/// <summary>
		/// For a ContentControl, this returns a newly loaded instance of the axis label template,
		/// not the control's own content. Any other element type yields null.
		/// </summary>
		private TextBlock ConvertToTextBlock(FrameworkElement element)
		{
			if (element is TextBlock)
			{
				return (TextBlock)element;
			}
			else if (element is ContentControl && Model.Axis.Label is DataTemplate)
			{
				return ((DataTemplate)Model.Axis.Label).LoadContent() as TextBlock;
			}
			return null;
		}

        /// <summary>
        /// In this method the font is applied prior to the element being asked to be sized via the Measure and Arrange syncopation. 
        /// </summary>
		internal void ArrangeTextblockWithoutRotation(FrameworkElement element, int index, Rect arrangeBounds, bool useWrapping)
		{
			// textBlock can be null here. SetTextBlockFont ignores null, and the wrapping setters
			// below are guarded.
			TextBlock textBlock = ConvertToTextBlock(element); 

			SetTextBlockFont(textBlock, HorizontalSmartAxisModel.Font);

			Rect realSpace;
			// With wrapping, the element is arranged into the whole bounds so text wraps at the
			// bounds width. Without wrapping, it is measured against the bounds and arranged at
			// its desired size. So infinite bounds give the label its natural single-line size.
			if (useWrapping)
			{
				if (textBlock != null)
					textBlock.TextWrapping = TextWrapping.Wrap;
				element.Measure(RectUtil.Size(arrangeBounds));

				realSpace = new Rect(arrangeBounds.X, arrangeBounds.Y, arrangeBounds.Width, arrangeBounds.Height);
			}
			else
			{		
				if (textBlock != null)
					textBlock.TextWrapping = TextWrapping.NoWrap;
				element.Measure(RectUtil.Size(arrangeBounds));
				realSpace = new Rect(arrangeBounds.X, arrangeBounds.Y, element.DesiredSize.Width, element.DesiredSize.Height);
			}

			// Clearing RenderTransform removes any rotation left by a rotated pass. Setting
			// Visible undoes HideAllLabels.
			element.VerticalAlignment = VerticalAlignment.Top;
			element.Visibility = Visibility.Visible;
			element.RenderTransform = null;
			element.Arrange(realSpace);
		}

        /// <summary>
        /// In this method the font is applied prior to the element being asked to be sized via the Measure and Arrange syncopation. 
        /// </summary>
		internal void ArrangeTextblockWithRotation(FrameworkElement textBlock, int index, double angle, double anchor, Infragistics.FontInfo font, double fontHeight)
		{
			TextBlock tl = ConvertToTextBlock(textBlock);

			SetTextBlockFont(tl, HorizontalSmartAxisModel.Font);
			if (tl != null)
				tl.TextWrapping = TextWrapping.NoWrap;

			// Measuring with infinite space makes DesiredSize the full single-line extent. The
			// label is then arranged at (0,0), and its on-screen position comes only from the
			// RenderTransform set just before.
			textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

			SetRotationTransform(textBlock, angle, index, anchor, font, fontHeight);

			textBlock.Visibility = Visibility.Visible;
			textBlock.Arrange(new Rect(0, 0, textBlock.DesiredSize.Width, textBlock.DesiredSize.Height));
		}

		/// <summary>
		/// For angles in (0, 90], text starts at the anchor and is shifted left by half the font
		/// height times sin(angle). For example, with angle 45, fontHeight 20 and anchor 100, X ≈
		/// 100 - 10*0.707 = 92.93, rotated 45° around (100, top+10). Other angles get 180 added so
		/// the text ends at the anchor. For example, with angle -45 and text width 60, X = 100 - 60
		/// + 10*0.707 ≈ 47.07, rotated 135°.
		/// </summary>
		private void SetRotationTransform(FrameworkElement textBlock, double angle, int index, double anchorX, Infragistics.FontInfo font, double fontHeight)
		{
			Point p = new Point(anchorX, HorizontalSmartAxisModel.TopMargin);

			// The vertical origin adds the label viewport top, the resolved top margin and
			// TopMargin (p.Y).
			double top = HorizontalSmartAxisModel.LabelViewport.Top + HorizontalSmartAxisModel.ResolveTopMargin() + p.Y;

			TransformGroup group = new TransformGroup();
			TranslateTransform tt = new TranslateTransform();
			RotateTransform rt = new RotateTransform();

			var a = angle;
			if (a > 0 && a <= 90)
			{
                tt.X = p.X - (fontHeight / 2 * Math.Sin(a * (Math.PI / 180)));                
				rt.Angle = a;
			}
			else
			{
                // Width is measured with the font passed in, not the element's font. Non-TextBlock
                // elements get their text through GetLabel.
                double size = FontUtil.MeasureStringWidth((textBlock is TextBlock) ? ((TextBlock)textBlock).Text : GetLabel(textBlock), font);
				tt.X = p.X - size + fontHeight / 2 * Math.Cos(a * (Math.PI / 180));
				rt.Angle = a + 180;
			}
			tt.Y = top;

			rt.CenterX = p.X;
			rt.CenterY = top + (fontHeight / 2);

			// The translate is added before the rotate, so the rotation centre is in the already
			// translated coordinates. That centre is the anchor X and the middle of the text line.
			group.Children.Add(tt);
			group.Children.Add(rt);
			
			textBlock.RenderTransform = group;
		}

		/// <summary>
		/// Each label gets a box one category wide, centred on the model's label position. For
		/// example, position 150 and width 40 give X = 130, width 40. labelBounds must hold at
		/// least as many entries as there are labels, or indexing throws.
		/// </summary>
		internal void ArrangeTextBlocksForWrapping(List<Rect> labelBounds, Size labelSize, double availableCategoryWidth)
		{
			int count = 0;
			foreach (FrameworkElement textBlock in GetLabels())
			{
				double ax = HorizontalSmartAxisModel.GetLabelPosition(count) - availableCategoryWidth / 2;

				double infinity = availableCategoryWidth;

				double ay = labelBounds[count].Y;

				double anHeight = labelSize.Height;

				Rect r = new Rect(ax, ay, infinity, anHeight);

				ArrangeTextblockWithoutRotation(textBlock, count, r, true);
				count++;
			}
		}

		/// <summary>
		/// X comes from labelBounds. Y adds the viewport top plus a stagger offset of fontHeight
		/// times (index modulo stagger levels). With 3 levels and fontHeight 12, labels 0, 1, 2 and
		/// 3 are offset by 0, 12, 24 and 0.
		/// </summary>
		internal void ArrangeTextblocskWithoutRotation(List<Rect> labelBounds, double fontHeight)
		{
			int count = 0;
			foreach (FrameworkElement textBlock in GetLabels())
			{

				double ax = labelBounds[count].X;

				double ay = labelBounds[count].Y + HorizontalSmartAxisModel.LabelViewport.Top + fontHeight * (count % HorizontalSmartAxisModel.ActualNumberOfStaggerLevels);

				double infinity = double.PositiveInfinity;

				double anHeight = double.PositiveInfinity;

				Rect r = new Rect(ax, ay, infinity, anHeight);

				ArrangeTextblockWithoutRotation(textBlock, count, r, false);

				count++;
			}
		}

		/// <summary>
		/// Only an available height of exactly 0 collapses every label. Otherwise each label is
		/// rotated to the model's ActualAngle around its own label position.
		/// </summary>
		internal void ArrangeTextblocksWithRotation(FontInfo font, double fontHeight, double availableHeight)
		{
			if (availableHeight == 0)
			{
				HideAllLabels();
				return;
			}
			int count = 0;
			foreach (FrameworkElement textBlock in GetLabels())
			{
				ArrangeTextblockWithRotation(textBlock, count, HorizontalSmartAxisModel.ActualAngle, HorizontalSmartAxisModel.GetLabelPosition(count), font, fontHeight);
				count++;
			}
		}

		internal void HideAllLabels()
		{
			foreach (object textBlock in GetLabels())
			{
				((FrameworkElement)textBlock).Visibility = Visibility.Collapsed;
			}
		}

		internal List<string> SplitString(string label, char[] delimiters)
		{
            return new List<string>(Infragistics.FontUtil.SplitString(label, delimiters));
		}

		/// <summary>
		/// Size.Empty in WPF has negative-infinity width and height, not zero.
		/// </summary>
		internal Size GetEmptySize()
		{
			return Size.Empty;
		}

		/// <summary>
		/// Returns the width of a string as it appears on the UI. 
		/// </summary>
		internal double MeasureStringWidth(string text, FontInfo fontInfo)
		{
			return Infragistics.FontUtil.MeasureStringWidth(text, fontInfo);
		}

		/// <summary>
		/// The text is ignored. Height depends only on the font size truncated to an int (12.7
		/// becomes 12) and looked up in the model.
		/// </summary>
		internal double MeasureStringHeight(string text, FontInfo fontInfo)
		{
            return HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontInfo.FontSize.Value);
		}

		internal double MeasureStringHeight(string text, double fontSize)
		{
            return (HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontSize));
		}
		/// <summary>
		/// Returns the size of a string as it appears on the UI. 
		/// </summary>
		internal Rect MeasureString(string text, FontInfo fontInfo)
		{
			var width = Infragistics.FontUtil.MeasureStringWidth(text, fontInfo);
			var height = this.HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontInfo.FontSize.Value);

			return new Rect(0, 0, width, height);
		}

		#endregion
	}
}
