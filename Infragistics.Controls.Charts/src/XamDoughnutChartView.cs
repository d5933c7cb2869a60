/*
 * Builds and owns the doughnut chart's visual root: a Canvas holding a centre ContentControl and
 * the ring series controls. OnInit must run first because it creates Root and CenterPresenter,
 * which every other method uses. OnContentPresenterProvided puts Root into the model's
 * ContentPresenter. OnTemplateProvided binds the centre content to the model and renders the
 * chart. Each Root resize refreshes Viewport and notifies the model. ExportViewShapes walks
 * series, rings, arcs and slices, copying geometry, state and labels into a visual-data tree.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	internal class XamDoughnutChartView
	{
		#region properties

		protected XamDoughnutChart Model { get; set; }

		/// <summary>
		/// Null until OnInit creates it.
		/// </summary>
		internal System.Windows.Controls.Canvas Root
		{
			get;
			set;
		}
		internal ContentControl CenterPresenter
		{
			get;
			set;
		}
		#endregion

		#region constructors
		public XamDoughnutChartView(XamDoughnutChart model)
		{
			// Stays Rect.Empty until the first SizeChanged of Root.
			this.Viewport = Rect.Empty;
			Model = model;
		}
		#endregion

		#region support methods

		public virtual void OnInit()
		{
			this.Root = new Canvas();
			this.Root.SizeChanged += (o, e) => {
				SizeUpdated();
			};

			this.CenterPresenter = new System.Windows.Controls.ContentControl();
			this.CenterPresenter.VerticalContentAlignment = VerticalAlignment.Stretch;
			this.CenterPresenter.HorizontalContentAlignment = HorizontalAlignment.Stretch;

			// The centre presenter is added to Root before any series.
			this.Root.Children.Add(this.CenterPresenter);
		}

		internal void OnContentPresenterProvided()
		{
			Model.ContentPresenter.Content = this.Root;
		}

		internal void OnTemplateProvided()
		{
			// The centre's content and template follow the model's CenterData and
			// CenterDataTemplate through these bindings.
			this.CenterPresenter.SetBinding(ContentControl.ContentProperty, new System.Windows.Data.Binding("CenterData") { Source = Model });
			this.CenterPresenter.SetBinding(ContentControl.ContentTemplateProperty, new System.Windows.Data.Binding("CenterDataTemplate") { Source = Model });

			Model.RenderChart();
		}

		internal void ProvideContainer(object container)
		{
			
		}

		internal void UpdateView()
		{

		}

		internal void PositonCenterPresenter(double x, double y)
		{
			Canvas.SetLeft(this.CenterPresenter, x);
			Canvas.SetTop(this.CenterPresenter, y);
		}

		/// <summary>
		/// A series already in Root is not added again.
		/// </summary>
		internal void AddSeries(RingSeriesBase series)
		{
			if (!this.Root.Children.Contains(series))
			{
				this.Root.Children.Add(series);
			}
		}

		/// <summary>
		/// Legend items are re-rendered even when the series was not in Root.
		/// </summary>
		internal void RemoveSeries(RingSeriesBase series)
		{
			if (this.Root.Children.Contains(series))
			{
				this.Root.Children.Remove(series);
			}
			series.RenderLegendItems();
		}

		/// <summary>
		/// Only asks each series to clear its own canvas; the series themselves stay children of
		/// Root.
		/// </summary>
		internal void ClearSeries()
		{
			foreach (object o in this.Root.Children)
			{
				if (o is RingSeriesBase)
				{
					((RingSeriesBase)o).ClearView();
				}
			}
		}
		public System.Windows.Rect Viewport { get; set; }

		void SizeUpdated()
		{
			// Viewport always starts at (0,0) with Root's rendered width and height.
			this.Viewport = new System.Windows.Rect(0, 0, this.Root.RenderSize.Width, this.Root.RenderSize.Height);
			Model.OnSizeUpdated();
		}

		/// <summary>
		/// Puts the centre presenter back on Root if it is no longer a child there.
		/// </summary>
		internal void EnsureCenterPresenter()
		{
			if (!Root.Children.Contains(CenterPresenter))
			{
				Root.Children.Add(CenterPresenter);
			}
		}

		internal void SetCenterPresenterSize(double width, double height)
		{
            this.CenterPresenter.Width = width;
            this.CenterPresenter.Height = height;
		}

		protected internal virtual void ExportViewShapes(Infragistics.Controls.Charts.VisualData.DoughnutChartVisualData doughnutChart)
		{			
			doughnutChart.Width = Model.ActualWidth;
			doughnutChart.Height = Model.ActualHeight;
			// Needs at least one series. For example, Height 400, InnerExtent 40 and RadiusFactor
			// 0.9 give 200 * 40 / 100 * 0.9 = 72.
			doughnutChart.HoleRadius = (Model.Height / 2) * Model.InnerExtent / 100 * Model.Series[0].RadiusFactor;

			//export doughnut series visual data
			for (int i = 0; i < Model.Series.Count; i++)
			{
				doughnutChart.Series.Add(new Infragistics.Controls.Charts.VisualData.RingSeriesVisualData());
				doughnutChart.Series[i].Rings = new Infragistics.Controls.Charts.VisualData.RingVisualDataList();
				doughnutChart.Series[i].Name = Model.Series[i].Name;				
				doughnutChart.Series[i].LabelExtent = Model.Series[i].LabelExtent;				
				doughnutChart.Series[i].LeaderLineMargin = Model.Series[i].LeaderLineMargin;
				// Only Visible maps to true; Hidden and Collapsed both map to false.
				doughnutChart.Series[i].LeaderLineVisibility = Model.Series[i].LeaderLineVisibility == System.Windows.Visibility.Visible ? true : false;
				doughnutChart.Series[i].LeaderLineType = Model.Series[i].LeaderLineType.ToString();
				doughnutChart.Series[i].LabelsPosition = Model.Series[i].LabelsPosition.ToString();

				// Rings and arcs are appended in step with j and k, so indexing with j and k finds
				// the entry just added.
				for (int j = 0; j < Model.Series[i].AnalyzeRings().Count; j++)
				{
					//export ring visual data
					doughnutChart.Series[i].Rings.Add(new Infragistics.Controls.Charts.VisualData.RingVisualData());
					doughnutChart.Series[i].Rings[j].Arcs = new Infragistics.Controls.Charts.VisualData.ArcVisualDataList();
					
					for (int k = 0; k < Model.Series[i].AnalyzeRings()[j].ArcItems.Count; k++)
					{
						//export arc visual data
						doughnutChart.Series[i].Rings[j].Arcs.Add(new Infragistics.Controls.Charts.VisualData.ArcVisualData());
						doughnutChart.Series[i].Rings[j].Arcs[k].Slices = new Infragistics.Controls.Charts.VisualData.SliceVisualDataList();
	
						for (int l = 0; l < Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems.Count; l++)
						{							
							//export slice visual data
							if (Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[l].Slice != null)
							{
								doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Add(new Infragistics.Controls.Charts.VisualData.SliceVisualData());
								Infragistics.Controls.Charts.VisualData.SliceVisualData visualData = new Infragistics.Controls.Charts.VisualData.SliceVisualData();
							
								Slice slice = Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[l].Slice;
								visualData.Visibility = slice.Visibility == System.Windows.Visibility.Visible ? true : false;
								visualData.EndAngle = slice.EndAngle;
								visualData.StartAngle = slice.StartAngle;
								visualData.Radius = slice.Radius;
								visualData.Origin = Infragistics.PointData.FromPoint(slice.Origin);
								visualData.ExplodedOrigin = Infragistics.PointData.FromPoint(slice.ExplodedOrigin);
								visualData.Index = slice.Index;
								visualData.IsExploded = slice.IsExploded;
								visualData.IsSelected = slice.IsSelected;								
								visualData.Outline = Infragistics.AppearanceHelper.FromBrushExtended(slice.BorderBrush);
                                visualData.BackgroundPath = new Infragistics.PathVisualData("slicePath", slice.View.GetSlicePath());
								// Writes the filled object into the entry appended above, which is
								// at the list's last index.
								doughnutChart.Series[i].Rings[j].Arcs[k].Slices[doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Count - 1] = visualData;
								
								PieLabel sliceLabel = slice.Label;
								if (sliceLabel != null)
								{
									// The label's Label is cast to TextBlock for its text; any
									// other type throws InvalidCastException.
									visualData.LabelVisualData = new Infragistics.Controls.Charts.VisualData.DoughnutChartLabelVisualData() { LabelSize = Infragistics.SizeData.FromSize(Infragistics.RectUtil.Size(sliceLabel.Bounds)), LabelValue = ((System.Windows.Controls.TextBlock)sliceLabel.Label).Text };
									// A position is exported only when both Left and Top are
									// numbers; otherwise LabelPosition is left unset.
									if (!double.IsNaN(sliceLabel.Bounds.Left))
									{
										if (!double.IsNaN(sliceLabel.Bounds.Top))
										{
											visualData.LabelVisualData.LabelPosition = new Infragistics.PointData(sliceLabel.Bounds.Left, sliceLabel.Bounds.Top);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		#endregion

		#region interface methods

		public void OnDetachedFromUI()
		{

		}

		public void OnAttachedToUI()
		{

		}

		#endregion
	}

}
