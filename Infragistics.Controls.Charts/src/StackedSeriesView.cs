using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for item visuals of <see cref="StackedSeriesBase"/>
	/// </summary>
	internal class StackedSeriesView : CategorySeriesView
	{
		#region Members

		readonly Canvas _plotArea = new Canvas();
		readonly Grid _seriesPanel = new Grid();
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedSeriesView"/> class.
		/// </summary>
		/// <param name="model">The model that the view represents.</param>
		public StackedSeriesView( StackedSeriesBase model )
			: base( model )
		{
			this.StackedModel = model;
		}
		#endregion //Constructor

		#region Internal Properties

		internal StackedSeriesBase StackedModel { get; private set; }


		#endregion //Internal Properties

		#region Protected Internal Properties

		/// <summary>
		/// Gets the <see cref="Canvas"/> that contains the series visuals.
		/// </summary>
		/// <value>The plot area.</value>
		protected internal Canvas PlotArea
		{
			get
			{
				return _plotArea;
			}
		}

		/// <summary>
		/// Gets the <see cref="Grid"/> that contains series markers.
		/// </summary>
		/// <value>The markers panel.</value>
		protected internal Grid SeriesPanel
		{
			get
			{
				return _seriesPanel;
			}
		}

		#endregion

		#region Methods

		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			return new StackedBucketCalculator(this);
		}

		public override void OnInit()
		{
			base.OnInit();


			// Binds the model's own Visibility, Cursor and Effect into the Series* properties,
			// with the model as both source and target, so those properties follow every later
			// change on the stacked series.
			this.Model.SetBinding( StackedSeriesBase.SeriesVisibilityProperty, new Binding( "Visibility" ) { Source = this.Model } );
			this.Model.SetBinding( StackedSeriesBase.SeriesCursorProperty, new Binding( "Cursor" ) { Source = this.Model } );
			this.Model.SetBinding( StackedSeriesBase.SeriesEffectProperty, new Binding( "Effect" ) { Source = this.Model } );


			// GenerateSeries runs on every Loaded event, not just the first, and each call to
			// OnInit adds one more handler.
			this.StackedModel.Loaded += ( o, e ) => { this.StackedModel.GenerateSeries(); };
		}

		/// <summary>
		/// Called when a template has been provided for rendering the view's content.
		/// </summary>
		protected internal override void OnTemplateProvided()
		{
			base.OnTemplateProvided();

			if ( this.Model.RootCanvas != null )
			{
				// The Contains checks let the template be applied again without adding either
				// panel twice; WPF throws when an element that already has this parent is added to
				// it again.
				if ( !this.Model.RootCanvas.Children.Contains( this.PlotArea ) )
				{
					this.Model.RootCanvas.Children.Add( this.PlotArea );
				}

				if ( !this.Model.RootCanvas.Children.Contains( this.SeriesPanel ) )
				{
					this.Model.RootCanvas.Children.Add( this.SeriesPanel );
				}

				// A Canvas does not stretch its children, so the series panel is sized by hand to
				// follow the root canvas. Each call attaches one more handler.
				this.Model.RootCanvas.SizeChanged += ( o, e ) =>
				{
					this.SeriesPanel.Width = e.NewSize.Width;
					this.SeriesPanel.Height = e.NewSize.Height;
				};
			}
		}

		protected internal override void HideTooltip()
		{
			base.HideTooltip();

			// Sub-series keep their own tooltips, so each one is hidden along with this view's.
			for ( int i = 0; i < this.StackedModel.StackedSeriesManager.SeriesVisual.Count; i++ )
			{
				this.StackedModel.StackedSeriesManager.SeriesVisual[i].View.HideTooltip();
			}
		}

		#endregion //Methods

	}
}
