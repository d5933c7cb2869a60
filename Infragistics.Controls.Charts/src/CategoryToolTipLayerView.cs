/*
 * Shows one WPF ToolTip for a category tooltip layer. The ToolTip contains a PointerTooltip
 * holding a StackPanel, and ConfigureTooltip adds one row per series with the series' tooltip
 * moved into that row. Callers size the tooltip with GetTooltipSize, turn points into root
 * coordinates, then MoveTooltip opens it. ClearTooltipContent empties the rows before the next
 * set, and export reads the stack's text and the tooltip's offsets.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	public class CategoryToolTipLayerView : AnnotationLayerView
	{
		public CategoryToolTipLayerView(CategoryToolTipLayer model)
			: base(model)
		{
			CategoryToolTipModel = model;
		}

		#region Properties

		protected CategoryToolTipLayer CategoryToolTipModel { get; set; }

		/// <summary>
		/// One ToolTip and one stack are reused for every display; rows accumulate until
		/// ClearTooltipContent.
		/// </summary>
		ToolTip _container = new ToolTip();
		StackPanel _stack = new StackPanel();

		public object GetContainer()
		{
			return _container;
		}

		public override void OnInit()
		{
			base.OnInit();
			_container.IsOpen = false;
			_container.IsHitTestVisible = false;
			PointerTooltip pt = new PointerTooltip();
			pt.IsHitTestVisible = false;
			// A template made of a bare ContentPresenter drops the default tooltip chrome, so only
			// the PointerTooltip is drawn.
			ControlTemplate template = new ControlTemplate(typeof(ToolTip));
			FrameworkElementFactory builder = new FrameworkElementFactory(typeof(ContentPresenter));
			template.VisualTree = builder;
			_container.Template = template;
			// StaysOpen and a zero initial delay let the layer open and close the tooltip itself.
			_container.StaysOpen = true;
			ToolTipService.SetInitialShowDelay(_container, 0);
			_container.Content = pt;
			_container.Opened += _container_Opened;
			ContentControl contentParent = new ContentControl();
			contentParent.Content = _stack;
			pt.Content = contentParent;
		}
		/// <summary>
		/// The ToolTip is hosted in a Popup; turning off its animation makes the tooltip appear at
		/// once at each new position.
		/// </summary>
		void _container_Opened(object sender, RoutedEventArgs e)
		{
			DependencyObject parent = LogicalTreeHelper.GetParent(_container);
			if (parent is Popup)
			{
				((Popup)parent).PopupAnimation = PopupAnimation.None;
			}
		}

		protected internal override void OnTemplateProvided()
		{
			base.OnTemplateProvided();
		}

		/// <summary>
		/// The series' tooltip is first removed from its current parent because a WPF element can
		/// only have one logical parent, then placed inside a new row; the method always returns
		/// true.
		/// </summary>
		internal bool ConfigureTooltip(Series series, object obj, DataContext context)
		{
			var pt = (PointerTooltip)_container.Content;
			pt.Style = CategoryToolTipModel.PointerToolTipStyle;
			pt.ToolTipStyle = CategoryToolTipModel.ToolTipStyle;
			series.RemoveToolTipFromCurrentParent();
			ContentControl container = new ContentControl()
			{
				IsHitTestVisible = false
			};
			// grab the series item template, if available.
			if (Model.SeriesViewer != null)
			{
				// Without a series viewer the row has no item template.
				container.ContentTemplate = Model.SeriesViewer.CrosshairTooltipItemTemplate;
			}
			container.DataContext = context;
			container.Content = new CategoryToolTipItemContext()
			{
				SubContent = new ContentControl(),
				ItemContext = context
			};
			ContentControl subCC = (ContentControl)((CategoryToolTipItemContext)container.Content).SubContent;
			subCC.Content = obj;
			subCC.DataContext = context;
			series.CurrentToolTipParent = subCC;
			_stack.Children.Add(container);

			return true;
		}

		/// <summary>
		/// A closed tooltip has no layout, so it is opened at zero opacity long enough to measure
		/// and then closed with opacity restored; a tooltip that was already open is left open.
		/// </summary>
		internal Size GetTooltipSize(object container)
		{
			ToolTip tt = (ToolTip)container;
			PointerTooltip pt = (PointerTooltip)tt.Content;
			ContentControl cc = (ContentControl)pt.Content;
			Size size = new Size(double.PositiveInfinity, double.PositiveInfinity);
			// get the size of it while we're still in this altnerate context
			bool wasNotOpen = !tt.IsOpen;
			if (wasNotOpen)
			{
				tt.Opacity = 0;
				tt.IsOpen = true;
			}
			pt.UpdateLayout();
			// I feel awkward doing this but I cannot seem to make it behave as expected without it.
			pt.InvalidateMeasure();
			pt.Measure(size);	
			// make sure we capture the height/width. The container should be sized appropriately.
			Size ret = new Size(pt.ActualBoxWidth, pt.ActualBoxHeight);
			pt.UpdateLayout();
			if (wasNotOpen)
			{
				tt.IsOpen = false;
				tt.Opacity = 1;
			}
			return ret;
		}

		/// <summary>
		/// Returns NaN coordinates when there is no root visual or series viewer, or when the
		/// transform throws, which TransformToVisual does if the two elements share no visual
		/// ancestor.
		/// </summary>
		public Point RelativeToAbsolute(Point pt)
		{
			var tt = _container;
			Point ret = new Point(double.NaN, double.NaN);
			UIElement rootElement = PlatformProxy.GetRootVisual(Model);
			if (rootElement == null || Model.SeriesViewer == null)
			{
				return ret;
			}
			try
			{
				// the point relative to the crosshair layer.
				ret = Model.TransformToVisual(rootElement).Transform(pt);
			}
			catch
			{
			}
			return ret;
		}

		/// <summary>
		/// The container parameter is ignored; the single owned ToolTip is moved.
		/// </summary>
		public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
		{
			ToolTip tt = _container;
			PointerTooltip pt = (PointerTooltip)tt.Content;
			tt.PlacementTarget = PlatformProxy.GetRootVisual(Model);
			pt.PointerPosition = new Point(pointerPosX, pointerPosY);
			UIElement root = tt.Parent as UIElement;
			var main = Application.Current.MainWindow;
			// MenuDropAlignment is sometimes true. When this is true, we need to push the result horizontal
			// location to the left the width of the tooltip.
			if (SystemParameters.MenuDropAlignment)
			{
				x += tt.DesiredSize.Width;
			}
			// With Relative placement, set in OnSeriesViewerChanged, these offsets count from the
			// root visual.
			tt.HorizontalOffset = x;
			tt.VerticalOffset = y;
			tt.IsOpen = true;
		}

		public Size GetValidAreaSize()
		{
			UIElement rootElement = PlatformProxy.GetRootVisual(Model);
			// No null check on the root visual, unlike RelativeToAbsolute.
			return rootElement.RenderSize;
		}

		public void HideContainer(object container)
		{
			((ToolTip)container).IsOpen = false;
		}

		public void ClearTooltipContent()
		{
			_stack.Children.Clear();
		}

		internal void OnSeriesViewerChanged()
		{
			if (Model.SeriesViewer != null)
			{
				// Relative placement ties the offsets used in MoveTooltip to the root visual.
				_container.Placement = PlacementMode.Relative;
				_container.PlacementTarget = PlatformProxy.GetRootVisual(Model);
			}
			else
			{
				_container.PlacementTarget = null;
			}
		}
		#endregion

		#region Export
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			var tt = _container;
			var pt = (PointerTooltip)tt.Content;
			UIElement root = PlatformProxy.GetRootVisual(Model);
			// Maps the tooltip's offsets from root-visual coordinates into the layer's own
			// coordinates.
			var ttToFauxRoot = root.TransformToVisual(Model);
			
			double ttOrigX = tt.HorizontalOffset;
			// Undoes the menu-drop shift applied in MoveTooltip, so the exported x is the left
			// edge again.
			if (SystemParameters.MenuDropAlignment)
			{
				ttOrigX -= pt.DesiredSize.Width;
			}
			double ttOrigY = tt.VerticalOffset;
			var ttOrigPt = ttToFauxRoot.Transform(new Point(ttOrigX, ttOrigY));
			var data = pt.ExportVisualData();
			if (data == null)
			{
				// With no visual data from the PointerTooltip, nothing is exported for it.
				return;
			}
			double x = ttOrigPt.X;
			double y = ttOrigPt.Y;
			List<string> textData = new List<string>();
			foreach (FrameworkElement child in _stack.Children)
			{
				// Only the first TextBlock in each row is exported; rows without one add no text.
				var desc = child.VisualDescendantsOfType<TextBlock>();
				var tb = desc.FirstOrDefault();
				if (tb != null)
				{
					textData.Add(tb.Text);
				}
				
			}
			Model.SeriesVisualDataManager.AddPointerTooltipData(svd,
				data,
				x,
				y,
				textData);
		}
		#endregion
	}
}
