/*
 * Creates, pools and places the WPF callout visuals of a callout annotation layer. OnInit builds a
 * hash pool whose four callbacks add each new CalloutView to the root canvas, show it on
 * activation, collapse it on deactivation and remove it on destroy, so pooled views are reused
 * instead of rebuilt. A separate invisible CalloutView stays on the root canvas to measure content
 * before real callouts are laid out. Positioning writes canvas coordinates and informs the view,
 * and export walks only the pool's active keys.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	public class CalloutLayerView : AnnotationLayerView
	{
		public CalloutLayerView(CalloutLayer model)
			: base(model)
		{
			CalloutModel = model;
		}

		#region Properties

		protected CalloutLayer CalloutModel { get; set; }
		/// <summary>
		/// With a series, the background is its ActualBrush brightened by 0.1; with no series it
		/// falls back to the layer's own ActualBrush.
		/// </summary>
		internal Brush GetDefaultCalloutBackground(Series s)
		{
			if (s != null)
			{
				return GetBrightenedBrush(s.ActualBrush, .1);
			}
			else
			{
				return Model.ActualBrush;
			}
		}

		internal Brush GetDefaultCalloutTextColor()
		{
			return new SolidColorBrush(Colors.White);
		}

		internal Brush GetDefaultCalloutOutline()
		{
			return new SolidColorBrush(Colors.White);
		}
		/// <summary>
		/// Follows the same series-or-layer fallback as the default background, so leader and box
		/// match by default.
		/// </summary>
		internal Brush GetDefaultCalloutLeaderBrush(Series s)
		{
			if (s != null)
			{
				return GetBrightenedBrush(s.ActualBrush, .1);
			}
			else
			{
				return Model.ActualBrush;
			}
		}
		#endregion

		public override void OnInit()
		{
			base.OnInit();

			// The pool has to exist before ExportViewShapes or any other caller reads CalloutPool,
			// since only this method assigns it.
			CalloutPool = new Infragistics.HashPool<CalloutAnnotationWrapper, CalloutView>
			{
				Create = CalloutCreate,
				Activate = CalloutActivate,
				Disactivate = CalloutDisactivate,
				Destroy = CalloutDestroy
			};
		}

		private CalloutView CalloutCreate()
		{
			var CalloutView = new CalloutView();
			// Each pooled view gets its own TranslateTransform as its render transform.
			CalloutView.RenderTransform = new TranslateTransform();
			RootCanvas.Children.Add(CalloutView);
			return CalloutView;
		}

		private void CalloutActivate(CalloutView Callout)
		{
			Callout.Visibility = Visibility.Visible;
		}

		private void CalloutDisactivate(CalloutView Callout)
		{
			Callout.Visibility = Visibility.Collapsed;
		}

		private void CalloutDestroy(CalloutView Callout)
		{
			RootCanvas.Children.Remove(Callout);
		}

		protected internal override void OnTemplateProvided()
		{
			Canvas rootCanvas = RootCanvas;
			// A new template can leave the measuring view attached to the old canvas, so it is
			// detached first and re-added after the base call sets up RootCanvas, which keeps it
			// from being added twice.
			if (rootCanvas != null && rootCanvas.Children.Contains(_testView))
			{
				rootCanvas.Children.Remove(_testView);
			}
			base.OnTemplateProvided();
			// Zero opacity keeps the measuring view in layout but never visible.
			_testView.Opacity = 0;
			RootCanvas.Children.Add(_testView);
		}
		internal HashPool<CalloutAnnotationWrapper, CalloutView> CalloutPool { get; set; }

		private CalloutView _testView = new CalloutView();

		public Brush GetLightenedBrush(Brush brush)
		{
			return BrushUtil.GetLightened(brush, .1);
		}

		/// <summary>
		/// Measures by loading the content into the shared measuring view, then clears it, so the
		/// view does not keep the last content alive; the size includes the given padding.
		/// </summary>
		public Size GetSizeForContent(object content, Thickness calloutPadding)
		{
			_testView.Content = content;
			_testView.CalloutPadding = calloutPadding;
			Size size = _testView.GetSize();
			_testView.Content = null;
			return size;
		}

		#region Export
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// Only active callouts are exported; deactivated pooled views stay on the canvas but
			// are skipped here.
			foreach (var key in CalloutPool.ActiveKeys)
			{
				var callout = CalloutPool[key];
				callout.Export(CalloutModel, CalloutModel.FontInfo, svd);
			}
		}

		#endregion

		public IExecutionContext GetExecutionContext()
		{
			return new WPFExecutionContext(Model.Dispatcher);
		}

		internal void SetCalloutPosition(CalloutView callout, double x, double y)
		{
			// Canvas coordinates place the view, and PositionUpdated records the same x and y on
			// it.
			Canvas.SetTop(callout, y);
			Canvas.SetLeft(callout, x);
			callout.PositionUpdated(x, y);
		}

		internal void UpdateContext(CalloutView callout, CalloutAnnotationWrapper wrapper, object v)
		{
			callout.SetContext(Model, wrapper, v);
		}
	}
}
