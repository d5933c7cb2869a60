using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// When added to a <see cref="XamDataChart"/> this series can be used to 
    /// display a Scatter based on a <see cref="ControlTemplate"/>.
    /// </summary>
    [StyleTypedPropertyAttribute(Property = "ShapeStyle", StyleTargetType = typeof(Path))]
    public class ScatterControlSeries : ShapeSeriesBase
    {


        /// <summary>
        /// Identifies the <see cref="ShapeStyleSelector"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeStyleSelectorProperty =
            DependencyProperty.Register( "ShapeStyleSelector",
            typeof( StyleSelector ),
            typeof( ScatterControlSeries ),
            new PropertyMetadata( null,
                                ( sender, e ) =>
                                {
                                    // pass this up to the property update method
                                    ( (ScatterControlSeries)sender )
                                        .RaisePropertyChanged(
                                            "ShapeStyleSelector",
                                            e.OldValue,
                                            e.NewValue );
                                } ) );

        /// <summary>
        /// Identifies the <see cref="ShapeStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeStyleProperty =
            DependencyProperty.Register( "ShapeStyle",
            typeof( Style ),
            typeof( ScatterControlSeries ),
            new PropertyMetadata( null,
                                ( sender, e ) =>
                                {
                                    // pass this up to the property update method
                                    ( (ScatterControlSeries)sender )
                                        .RaisePropertyChanged(
                                            "ShapeStyle",
                                            e.OldValue,
                                            e.NewValue );
                                } ) );

        /// <summary>
        /// These names must match the strings passed to RaisePropertyChanged in the callbacks
        /// above, or PropertyUpdatedOverride will never react.
        /// </summary>
        const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";
        const string ShapeStylePropertyName = "ShapeStyle";

        /// <summary>
        /// initializes a new <see cref="ScatterControlSeries"/>
        /// </summary>
        public ScatterControlSeries()
        {
            this.DefaultStyleKey = typeof( ScatterControlSeries );
        }
        /// <summary>
        /// Create subscriptions from the <see cref="ScatterControlSeries"/> to the <see cref="SeriesView"/>.
        /// </summary>
        /// <param name="view">The <see cref="SeriesView"/> to respond to.</param>
        protected internal override void OnViewCreated( SeriesView view )
        {
            base.OnViewCreated( view );
            ShapeControlView
                = (ScatterControlSeriesView)view;
        }
        /// <summary>
        /// Gets the <see cref="ScatterControlSeriesView"/> related to the current <see cref="ScatterControlSeries"/>
        /// </summary>
        protected ScatterControlSeriesView ShapeControlView
        {
            get;
            set;
        }

        /// <summary>
        /// Creates an instance of <see cref="ScatterControlSeriesView"/> to 
        /// use for the current <see cref="ScatterControlSeries"/>.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new ScatterControlSeriesView( this );
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Windows.Controls.StyleSelector"/> to use when determining the <see cref="Style"/> for a particular item from the item source.
        /// </summary>
        /// <remarks>
        /// The <see cref="ShapeStyleSelector"/> is a property that can use item binding to provide an 
        /// individual <see cref="Style"/> for each rendered scatter shape.
        /// If the style is not provided by the <see cref="ShapeStyleSelector"/>, it will use the 
        /// <see cref="ShapeStyle"/> property instead.
        /// </remarks>
        public StyleSelector ShapeStyleSelector
        {
            get
            {
                return (StyleSelector)this.GetValue( ShapeStyleSelectorProperty );
            }
            set
            {
                this.SetValue( ShapeStyleSelectorProperty, value );
            }
        }

        /// <summary>
        /// Gets or sets the Style to use when rendering a particular scatter shape.
        /// </summary>
        /// <remarks>
        /// If the <see cref="ShapeStyleSelector" /> is set, it will be consulted first,
        /// and falls-back to the <see cref="Style" /> on each item in order to render the Property. 
        /// </remarks>
        public Style ShapeStyle
        {
            get
            {
                return (Style)this.GetValue( ShapeStyleProperty );
            }
            set
            {
                this.SetValue( ShapeStyleProperty, value );
            }
        }
        /// <summary>
        /// Called when a property update is recieved from the model
        /// this method can be overriden to respond to changes from the
        /// model.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void PropertyUpdatedOverride( object sender,
                                                         string propertyName,
                                                         object oldValue,
                                                         object newValue )
        {
            base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );
            // The new style or selector goes to the view first so the re-render that follows
            // applies it; the thumbnail is then told its look changed.
            if ( propertyName == ShapeStylePropertyName )
            {
                // ShapeControlView is only set once a view has been created; a change that arrives
                // earlier would hit a null view.
                ShapeControlView.ShapeStyleChanged( ShapeStyle );
                RenderSeries( false );
                NotifyThumbnailAppearanceChanged();
            }
            else if ( propertyName == ShapeStyleSelectorPropertyName )
            {
                ShapeControlView.ShapeStyleSelectorChanged( ShapeStyleSelector );
                RenderSeries( false );
                NotifyThumbnailAppearanceChanged();
            }
        }

        /// <summary>
        /// Called to Render the series with a given <see cref="SeriesView"/>.
        /// </summary>
        /// <remarks>
        /// This method will be called to whenever the series needs to render
        /// itself to a given view. By default it will render itself to the 
        /// main view, and will call this method to render the alternate view
        /// if ever the platform has capability of rendering to the alt-view.
        /// </remarks>
        /// <param name="view">The <see cref="SeriesView"/> to render with.</param>
        protected override void RenderWithView( SeriesView view )
        {
            ScatterControlSeriesView myView
                = (ScatterControlSeriesView)view;
            myView.ShapeStyleChanged( ShapeStyle );
            myView.ShapeStyleSelectorChanged( ShapeStyleSelector );
            base.RenderWithView( view );
        }
    }
} // Infragistics.Controls.Charts
