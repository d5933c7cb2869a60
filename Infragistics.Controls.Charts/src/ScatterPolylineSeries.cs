using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Collections;
using System.Windows.Shapes;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A styleable series plotted in Scatter mode that connects the data points in the order the data appears in the ItemSource.
    /// Should be used with numeric axes only.
    /// </summary>
    [StyleTypedProperty(Property = "ShapeStyle", StyleTargetType = typeof(Path))]
    public class ScatterPolylineSeries : ShapeSeriesBase
    {

        #region ShapeStyleSelector

        private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";

        /// <summary>
        /// Defines the ShapeStyleSelector dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeStyleSelectorProperty = DependencyProperty.Register(ShapeStyleSelectorPropertyName,
            typeof(StyleSelector),
            typeof(ScatterPolylineSeries),
            new PropertyMetadata((StyleSelector)null, (sender, e) =>
            {
                ((ScatterPolylineSeries)sender).RaisePropertyChanged(ShapeStyleSelectorPropertyName, e.OldValue, e.NewValue);
            }));


        /// <summary>
        /// Gets or sets the StyleSelector that determines what <see cref="ShapeStyle" /> to use for the shape.
        /// </summary>
        /// <remarks>
        /// Setting this to a non-null value is currently not supported inside Silverlight.
        /// </remarks>
        [TSSuppressWidgetMember]
        public StyleSelector ShapeStyleSelector
        {
            get
            {
                return (StyleSelector)GetValue(ShapeStyleSelectorProperty);
            }
            set
            {
                SetValue(ShapeStyleSelectorProperty, value);
            }
        }
        #endregion

        #region ShapeStyle

        private const string ShapeStylePropertyName = "ShapeStyle";

        /// <summary>
        /// Defines the ShapeStyle dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeStyleProperty = DependencyProperty.Register(ShapeStylePropertyName,
            typeof(Style),
            typeof(ScatterPolylineSeries),
            new PropertyMetadata((Style)null, (sender, e) =>
            {
                ((ScatterPolylineSeries)sender).RaisePropertyChanged(ShapeStylePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="Style"/> of the connecting line of the <see cref="ScatterPolylineSeries"/>.
        /// </summary>
        public Style ShapeStyle
        {
            get
            {
                return (Style)GetValue(ShapeStyleProperty);
            }
            set
            {
                SetValue(ShapeStyleProperty, value);
            }
        }

        #endregion //ShapeStyle 

        string _defaultTooltipTemplateName = "ScatterPolylineSeriesTooltipTemplate";

        public ScatterPolylineSeries()
            : base()
        {
            this.DefaultStyleKey = typeof(ScatterPolylineSeries);
        }

        /// <summary>
        /// Called when the view is created.
        /// </summary>
        /// <returns>The view to use to render the series.</returns>
        protected override SeriesView CreateView()
        {
            return new ScatterPolylineSeriesView(this);
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.PolylineView = (ScatterPolylineSeriesView)view;
        }


        [TSSuppressSynthesizedInitializer]
        protected ScatterPolylineSeriesView PolylineView
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether the polyline should connect to the start point, making a polygon.
        /// </summary>
        /// <value>True if the polyline should connect to the start point, otherwise false.</value>
        protected override bool IsClosed
        {
            get
            {
                // The polyline is never joined back to its first point, so the shape stays open.
                return false;
            }
        }

        /// <summary>
		/// Callback for the PropertyUpdated.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="propertyName">The name of the property that was modified.</param>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == ShapeStylePropertyName)
            {
                // PolylineView is assigned only in OnViewCreated, so a style change that arrives
                // before a view exists throws here.
                PolylineView.ShapeStyleChanged(this.ShapeStyle);
                // The view takes the new style first and then the series is redrawn without
                // animation, so the new style appears at once; the thumbnail is told last so that
                // it copies the updated look.
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == ShapeStyleSelectorPropertyName)
            {
                PolylineView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
        }

        #region Rendering

        protected override void RenderWithView(SeriesView view)
        {
            ScatterPolylineSeriesView spView = (ScatterPolylineSeriesView)view;
            // Both the style and the selector are pushed to this view before every render, because
            // an alternate view may never have received the change notifications that reached
            // PolylineView.
            spView.ShapeStyleChanged(ShapeStyle);
            spView.ShapeStyleSelectorChanged(ShapeStyleSelector);
            base.RenderWithView(view);
        }
        #endregion //Rendering

        #region Tooltips

        internal override string DefaultTooltipTemplateName
        {
            get { return _defaultTooltipTemplateName; }
        }

        internal override DataContext GetTooltipContext(object item)
        {
            // Only items found in FastItemsSource get a scatter value context. Its Value stays
            // null because this series has no value column; any other item gets a plain context.
            if (item != null && FastItemsSource.IndexOf(item) != -1)
            {
                object value = null;

                ScatterSeriesValueDataContext context = new ScatterSeriesValueDataContext();

                context.Series = this;
                context.Item = item;
                context.Value = value;

                return context;
            }

            return new DataContext()
            {
                Series = this,
                Item = item
            };
        }

        #endregion
    }
}
