/*
 * Manages one RingControl's WPF canvas. It creates Arc controls bound to the owning series, adds
 * them to and removes them from the root canvas, positions arcs and the control itself, and
 * forwards size changes to the model. RootCanvas stays null until OnTemplateProvided copies it
 * from the model, and IsReady reports exactly that. ArcActivate and ArcDisactivate dereference
 * RootCanvas, so they need the template to have been provided first. An arc is made by ArcCreate,
 * shown by ArcActivate, hidden by ArcDisactivate and stripped of its values by ArcDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class RingControlView
	{
		#region properties

		protected RingControl Model { get; set; }
        /// <summary>
        /// Copied from Model.RootCanvas in OnTemplateProvided and null before that; IsReady tests
        /// it.
        /// </summary>
        protected internal System.Windows.Controls.Canvas RootCanvas { get; set; }
		#endregion


		#region constructors
		public RingControlView(RingControl model)
		{
			Model = model;
		}
		#endregion

		#region support methods

		
		/// <summary>
		/// Each call builds a new Arc for the model's ring. Its appearance, label, leader-line,
		/// others-category, legend, style and data properties are bound to the same-named
		/// properties of Model.Series, so changes on the series reach every arc.
		/// </summary>
		internal Arc ArcCreate( )
		{
			Arc arc = new Arc();

			arc.Ring = Model.Ring;
            arc.SetBinding(  System.Windows.Controls.Control.ForegroundProperty, new System.Windows.Data.Binding("Foreground") { Source = Model.Series });
			arc.SetBinding(System.Windows.Controls.Control.FontFamilyProperty,     new System.Windows.Data.Binding("FontFamily")                { Source = Model.Series });
			arc.SetBinding(System.Windows.Controls.Control.FontSizeProperty,       new System.Windows.Data.Binding("FontSize")                  { Source = Model.Series });
			arc.SetBinding(System.Windows.Controls.Control.FontStretchProperty,    new System.Windows.Data.Binding("FontStretch")               { Source = Model.Series });
			arc.SetBinding(System.Windows.Controls.Control.FontStyleProperty,      new System.Windows.Data.Binding("FontStyle")                 { Source = Model.Series });
			arc.SetBinding(System.Windows.Controls.Control.FontWeightProperty,     new System.Windows.Data.Binding("FontWeight")                { Source = Model.Series });
			arc.SetBinding(PieChartBase.LabelExtentProperty, new System.Windows.Data.Binding("LabelExtent") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LabelMemberPathProperty, new System.Windows.Data.Binding("LabelMemberPath") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LabelsPositionProperty, new System.Windows.Data.Binding("LabelsPosition") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LabelTemplateProperty, new System.Windows.Data.Binding("LabelTemplate") { Source = Model.Series });
			arc.SetBinding(PieChartBase.ValueMemberPathProperty, new System.Windows.Data.Binding("ValueMemberPath") { Source = Model.Series });
            arc.SetBinding(System.Windows.FrameworkElement.ToolTipProperty, new System.Windows.Data.Binding("ToolTip") { Source = Model.Series });
			arc.SetBinding(PieChartBase.ToolTipStyleProperty, new System.Windows.Data.Binding("ToolTipStyle") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LeaderLineVisibilityProperty, new System.Windows.Data.Binding("LeaderLineVisibility") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LeaderLineStyleProperty, new System.Windows.Data.Binding("LeaderLineStyle") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LeaderLineTypeProperty, new System.Windows.Data.Binding("LeaderLineType") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LeaderLineMarginProperty, new System.Windows.Data.Binding("LeaderLineMargin") { Source = Model.Series });
			arc.SetBinding(PieChartBase.OthersCategoryThresholdProperty, new System.Windows.Data.Binding("OthersCategoryThreshold") { Source = Model.Series });
			arc.SetBinding(PieChartBase.OthersCategoryTypeProperty, new System.Windows.Data.Binding("OthersCategoryType") { Source = Model.Series });
			arc.SetBinding(PieChartBase.OthersCategoryTextProperty, new System.Windows.Data.Binding("OthersCategoryText") { Source = Model.Series });
			arc.SetBinding(PieChartBase.OthersCategoryStyleProperty, new System.Windows.Data.Binding("OthersCategoryStyle") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LegendProperty, new System.Windows.Data.Binding("Legend") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LegendItemTemplateProperty, new System.Windows.Data.Binding("LegendItemTemplate") { Source = Model.Series });
			arc.SetBinding(PieChartBase.LegendItemBadgeTemplateProperty, new System.Windows.Data.Binding("LegendItemBadgeTemplate") { Source = Model.Series });
			// SelectedStyle is bound to the series' SelectedStyleResolved, not to a property named
			// SelectedStyle.
			arc.SetBinding(PieChartBase.SelectedStyleProperty, new System.Windows.Data.Binding("SelectedStyleResolved") { Source = Model.Series });
			arc.SetBinding(PieChartBase.OutlinesProperty, new System.Windows.Data.Binding("Outlines") { Source = Model.Series });
			arc.SetBinding(PieChartBase.IsSurfaceInteractionDisabledProperty, new System.Windows.Data.Binding("IsSurfaceInteractionDisabled") { Source = Model.Series });
			arc.SetBinding(PieChartBase.BrushesProperty, new System.Windows.Data.Binding("Brushes") { Source = Model.Series });
			arc.SetBinding(PieChartBase.RadiusFactorProperty, new System.Windows.Data.Binding("RadiusFactor") { Source = Model.Series });

			// Explosion and selection flags are copied once, not bound. Later changes on the ring
			// owner do not reach this arc, and without an owner the arc keeps its own defaults.
			if(Model.Ring.Owner != null)
			{
				arc.AllowSliceExplosion = Model.Ring.Owner.AllowSliceExplosion;
				arc.AllowSliceSelection = Model.Ring.Owner.AllowSliceSelection;
			}

			return arc;
		}

		/// <summary>
		/// Detach runs before the add. If RootCanvas is still null (template not yet provided), the
		/// Children access throws NullReferenceException.
		/// </summary>
		internal void ArcActivate(Arc arc)
		{
			arc.Detach();
            RootCanvas.Children.Add(arc);
		}


		/// <summary>
		/// Removing an arc that is not on the canvas is a no-op, but RootCanvas must already be
		/// set.
		/// </summary>
		internal void ArcDisactivate(Arc arc)
		{
			if (RootCanvas.Children.Contains(arc))
			{
				RootCanvas.Children.Remove(arc);
			}
		}

		/// <summary>
		/// Clears the local values and bindings set up by ArcCreate, plus ItemsSource, and empties
		/// the tooltip. It does not take the arc off the canvas; ArcDisactivate does that.
		/// </summary>
		internal void ArcDestroy(Arc arc)
		{
			arc.Background = null;
			arc.ClearValue(System.Windows.Controls.Control.ForegroundProperty);
			arc.ClearValue(System.Windows.Controls.Control.FontFamilyProperty);
			arc.ClearValue(System.Windows.Controls.Control.FontSizeProperty);
			arc.ClearValue(System.Windows.Controls.Control.FontStretchProperty);
			arc.ClearValue(System.Windows.Controls.Control.FontStyleProperty);
			arc.ClearValue(System.Windows.Controls.Control.FontWeightProperty);
			arc.ClearValue(Arc.ItemsSourceProperty);
			arc.ClearValue(Arc.LabelExtentProperty);
			arc.ClearValue(Arc.LabelMemberPathProperty);
			arc.ClearValue(Arc.LabelsPositionProperty);
			arc.ClearValue(Arc.LabelTemplateProperty);
			arc.ClearValue(Arc.ValueMemberPathProperty);
			arc.ClearValue(System.Windows.FrameworkElement.ToolTipProperty);
			arc.ClearValue(Arc.ToolTipStyleProperty);
            arc.ClearValue(Arc.LeaderLineVisibilityProperty);
			arc.ClearValue(Arc.LeaderLineStyleProperty);
			arc.ClearValue(Arc.LeaderLineTypeProperty);
			arc.ClearValue(Arc.LeaderLineMarginProperty);
			arc.ClearValue(Arc.OthersCategoryThresholdProperty);
			arc.ClearValue(Arc.OthersCategoryTypeProperty);
			arc.ClearValue(Arc.OthersCategoryTextProperty);
			arc.ClearValue(Arc.OthersCategoryStyleProperty);
			arc.ClearValue(Arc.LegendProperty);
			arc.ClearValue(Arc.LegendItemTemplateProperty);
			arc.ClearValue(Arc.LegendItemBadgeTemplateProperty);
			arc.ClearValue(Arc.SelectedStyleProperty);
			arc.ClearValue(Arc.OutlinesProperty);
			arc.ClearValue(Arc.IsSurfaceInteractionDisabledProperty);
			arc.ClearValue(Arc.BrushesProperty);

			arc.ToolTipManager.ClearContent();
		}

		/// <summary>
		/// Each call adds another anonymous SizeChanged handler that cannot be removed. Calling it
		/// twice makes OnSizeUpdated run twice per resize.
		/// </summary>
		public virtual void OnInit()
		{
			Model.SizeChanged += (o, e) =>
			{
				SizeUpdated();
			};
		}

		void SizeUpdated()
		{
			Model.OnSizeUpdated();
		}

		/// <summary>
		/// RootCanvas is assigned before Ring.RenderArcs, so IsReady is already true while the ring
		/// renders its arcs.
		/// </summary>
		protected internal virtual void OnTemplateProvided()
		{
			RootCanvas = Model.RootCanvas;

			Model.Ring.RenderArcs();
		}

		/// <summary>
		/// Canvas.Left and Canvas.Top only take effect while the arc's parent is a Canvas.
		/// </summary>
		public void PositionArc(Arc arc, double x, double y)
		{
            System.Windows.Controls.Canvas.SetLeft(arc, x);
            System.Windows.Controls.Canvas.SetTop(arc, y);
		}


		/// <summary>
		/// Places the RingControl itself within its parent canvas.
		/// </summary>
		public void PositionRingControl(double x, double y)
		{
            System.Windows.Controls.Canvas.SetLeft(Model, x);
            System.Windows.Controls.Canvas.SetTop(Model, y);
		}

		public void UpdateArcSize(Arc arc)
		{
			
		}

		public bool IsReady()
		{
			return (RootCanvas != null);
		}

		internal void OnSeriesProvided(RingSeriesBase ringSeriesBase)
		{
			
		}

		#endregion

		#region interface methods
		//for ring changes
		public void OnArcsResized() { }
		#endregion
	}
}
