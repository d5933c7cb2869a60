using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Framework;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The abstract class that is derived by all anchored category series that are orientated around a <see cref="XAxis"/>.
    /// </summary>
    public abstract class VerticalAnchoredCategorySeries : AnchoredCategorySeries
    {
        #region Constants

        /// <summary>
        /// These names are used both to register the dependency properties and as switch cases in
        /// PropertyUpdatedOverride. The two uses must stay identical.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";
        internal const string YAxisPropertyName = "YAxis";

        #endregion //Constants

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VerticalAnchoredCategorySeries"/> class.
        /// </summary>
        protected VerticalAnchoredCategorySeries( )
        {
        }

        #endregion //Constructor

        #region Fields

        /// <summary>
        /// Identifies the <see cref="XAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(XAxisPropertyName,
                                                                                             typeof(NumericXAxis),
                                                                                              typeof(VerticalAnchoredCategorySeries),
                                                                                              new PropertyMetadata(null,
                                                                                                                   (sender, e) => ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged(XAxisPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(YAxisPropertyName,
                                                                                              typeof(CategoryYAxis),
                                                                                              typeof(VerticalAnchoredCategorySeries),
                                                                                              new PropertyMetadata(null,
                                                                                                                   (sender, e) => ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// This is the backing field for the lazily created manager. It stays null until the
        /// property is first read.
        /// </summary>
        private IVerticalAnchoredCategorySeriesInteractionManager _verticalAnchoredCategorySeriesInteractionManager;
        #endregion //Fields


        #region Properties
        #region Public

        /// <summary>
        /// Gets or sets the one <see cref="NumericXAxis"/> that the series is bound to.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get
            {
                return (NumericXAxis)GetValue(XAxisProperty);
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the one <see cref="CategoryYAxis"/> that the series is bound to.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public CategoryYAxis YAxis
        {
            get
            {
                return (CategoryYAxis)GetValue(YAxisProperty);
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }
        #endregion //Public

        #endregion //Properties

        #region Methods

        #region Public

        #region CanUseAsYAxis

        /// <summary>
        /// Returns a value indicating whether the specified axis can be used as the YAxis for this series.
        /// </summary>
        /// <returns>True if the specified axis can be used for this series; otherwise, false.</returns>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsYAxis( object axis )
        {
            // A null or differently typed axis returns false.
            if ( axis is CategoryYAxis )
                return true;
            return false;
        }

        #endregion //CanUseAsYAxis

        #region CanUseAsXAxis

        /// <summary>
        /// Returns a value indicating whether the specified axis can be used as the XAxis for this series.
        /// </summary>
        /// <returns>True if the specified axis can be used for this series; otherwise, false.</returns>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsXAxis( object axis )
        {
            // A null or differently typed axis returns false.
            if ( axis is NumericXAxis )
                return true;
            return false;
        }

        #endregion //CanUseAsXAxis

        #endregion Public

        #region Internal

        private string _defaultTooltipTemplateName = "VerticalAnchoredCategorySeriesTooltipTemplate";
        /// <summary>
        /// Derived series may rely on this name to find their default tooltip template.
        /// </summary>
        internal override string DefaultTooltipTemplateName
        {
            get { return _defaultTooltipTemplateName; }
        }

        #region ClearAxes

        /// <summary>
        /// Clears any static member references to any registered axes in the series
        /// </summary>
        protected internal override void ClearAxes( )
        {
            base.ClearAxes( );
            // Setting each axis to null raises the property-changed callback whenever an axis was
            // set. That runs PropertyUpdatedOverride, which deregisters the old axis and redraws.
            this.XAxis = null;
            this.YAxis = null;
        }

        #endregion //ClearAxes

        #region IsVertical

        /// <summary>
        /// Gets if the series orientation is setup to be vertical
        /// </summary>
        public override bool IsVertical
        {
            get
            {
                // Every series derived from this class reports itself as vertical.
                return true;
            }
        }

        #endregion //IsVertical

        #region VerticalAnchoredCategorySeriesInteractionManager

        internal IVerticalAnchoredCategorySeriesInteractionManager VerticalAnchoredCategorySeriesInteractionManager
        {
            get
            {
                if ( this._verticalAnchoredCategorySeriesInteractionManager == null )
                {
                    // The manager is created on first access and cached, so every later call
                    // reuses the same instance. The lambda supplies the InteractivityNotLoaded
                    // resource text.
                    this._verticalAnchoredCategorySeriesInteractionManager = (IVerticalAnchoredCategorySeriesInteractionManager)DVContainer.Instance.CreateInstance( typeof( IVerticalAnchoredCategorySeriesInteractionManager ),
                    () =>
                    {
                        return Res.DataChart_InteractivityNotLoaded;
                    } );
                }
                return this._verticalAnchoredCategorySeriesInteractionManager;
            }
        }

        #endregion //VerticalAnchoredCategorySeriesInteractionManager

        #region GetCategoryAxis

        /// <summary>
        /// Specific property in category series, returns the <see cref="CategoryAxisBase"/> if any, associated with a series item.
        /// </summary>
        /// <returns>The <see cref="CategoryAxisBase"/> if any.</returns>
        protected internal override CategoryAxisBase GetCategoryAxis( )
        {
            // In this vertical orientation the categories lie on the YAxis.
            return YAxis;
        }

        #endregion //GetCategoryAxis

        #region GetValueAxis

        /// <summary>
        /// Returns the numeric axis that holds the values of the series.
        /// </summary>
        /// <returns>The <see cref="NumericAxisBase"/> if any.</returns>
        protected internal override NumericAxisBase GetValueAxis( )
        {
            // The values lie on the horizontal XAxis.
            return XAxis;
        }

        #endregion //GetValueAxis

        #region GetCategoryWidth

        /// <summary>
        /// Gets the size of each category in the chart window.
        /// The unit of this measurement corresponds to the unit used in the chart window, so it will be a screen pixel measurement.
        /// </summary>
        /// <returns>The size of each category in the chart window.</returns>
        public override double GetCategoryWidth( )
        {
            // YAxis must be set, because it is dereferenced without a check.
            return this.YAxis.GetCategorySize(View.WindowRect, View.Viewport, this.GetEffectiveViewport(View));
        }

        #endregion //GetCategoryWidth

        #region GetDistanceToIndex

        /// <summary>
        /// Gets the distance from the index to the specified logical point.
        /// </summary>
        /// <param name="world">Logical position.</param>
        /// <param name="index">Index of item.</param>
        /// <param name="axis">This axis is ignored.</param>
        /// <param name="p">The parameters of the axis.</param>
        /// <param name="offset">The accumulated value.</param>
        /// <returns>
        /// The distance from the index to the specified logical point.
        /// </returns>
        protected internal override double GetDistanceToIndex( Point world, int index, Axis axis, ScalerParams p, double offset )
        {
            // Without a value column, the distance is infinite, so this series can never be the
            // nearest one.
            if ( this.ValueColumn == null )
                return Double.PositiveInfinity;
            // The YAxis is passed here in place of the axis argument. The item count comes from
            // the value column.
            return this.GetDistanceToIndexHelper( world, index, this.YAxis, p, offset, this.ValueColumn.Count, this.GetExactUnsortedItemIndex );
        }

        #endregion //GetDistanceToIndex

        #region GetExactItemIndex

        /// <summary>
        /// Gets the exact item index results.
        /// </summary>
        /// <param name="world">The logical axis point.</param>
        /// <returns>The index to the series item or NaN.</returns>
        public override double GetExactItemIndex( Point world )
        {
            return this.VerticalAnchoredCategorySeriesInteractionManager.GetExactItemIndex( this, world );
        }

        #endregion //GetExactItemIndex

        #region GetItem

        /// <summary>
        /// Gets item of series at index.
        /// </summary>
        /// <param name="world">The logical axis point.</param>
        /// <returns>The item or null.</returns>
        public override object GetItem( Point world )
        {
            int index = this.GetItemIndex( world );

            // The rounded index can fall outside the source. For example, an exact index of 4.6
            // with 5 items rounds to 5, which is past the last index 4.
            if ( index < 0 || this.FastItemsSource == null || index >= this.FastItemsSource.Count )
            {
                return null;
            }

            return this.FastItemsSource[ index ];
        }

        #endregion //GetItem

        #region GetItemIndex

        /// <summary>
        /// Gets item at index.
        /// </summary>
        /// <param name="world">The logical axis point.</param>
        /// <returns>The index of the item or -1.</returns>
        public override int GetItemIndex( Point world )
        {
            // Math.Round uses banker's rounding, so an exact index of 2.5 becomes 2 and 3.5
            // becomes 4.
            return (int)Math.Round( this.GetExactItemIndex( world ) );
        }

        #endregion //GetItemIndex

        #region GetExactUnsortedItemIndex

        /// <summary>
        /// Gets the exact item index results on the unsorted data, if applicable.
        /// </summary>
        /// <param name="world">The logical axis point.</param>
        /// <returns>The exact item index on the unsorted data.</returns>
        protected internal override double GetExactUnsortedItemIndex( Point world )
        {
            // The unsorted index is measured against the category axis, which here is the YAxis.
            return GetExactUnsortedItemIndexHelper( world, GetCategoryAxis( ) );
        }

        #endregion //GetExactUnsortedItemIndex

        #region GetNextOrExactIndex

        /// <summary>
        /// Returns the most nearby element of an array of doubles.
        /// If the point falls in between items, it returns the higher index.
        /// </summary>
        /// <param name="world">Logical point.</param>
        /// <param name="skipUnknowns">Whether or not to skip unknowns.</param>
        /// <returns>Nearby index or -1.</returns>
        public override int GetNextOrExactIndex( Point world, bool skipUnknowns )
        {
            // The value column is passed so that, when skipUnknowns is set, the helper can step
            // over unknown values.
            return this.GetNextOrExactIndexHelper( world, skipUnknowns, this.GetCategoryAxis( ), this.GetExactUnsortedItemIndex, this.ValueColumn ); 
        }

        #endregion //GetNextOrExactIndex

        #region GetPreviousOrExactIndex

        /// <summary>
        /// Returns the most nearby element of an array of doubles.
        /// If the point falls in between items, it returns the lower index.
        /// </summary>
        /// <param name="world">Logical point.</param>
        /// <param name="skipUnknowns">Whether or not to skip unknowns.</param>
        /// <returns>Nearby index or -1.</returns>
        public override int GetPreviousOrExactIndex( Point world, bool skipUnknowns )
        {
            // This mirrors GetNextOrExactIndex but takes the lower index when the point falls
            // between items.
            return this.GetPreviousOrExactIndexHelper( world, skipUnknowns, this.GetCategoryAxis( ), this.GetExactUnsortedItemIndex, this.ValueColumn );
        }

        #endregion //GetPreviousOrExactIndex

        #region GetSeriesValuePosition

        /// <summary>
        /// Gets the interpolated value position based on this series within this chart control.
        /// </summary>
        /// <param name="world">The specified position.</param>
        /// <param name="useInterpolation">Whether to use interpolation.</param>
        /// <param name="skipUnknowns">Whether to skip unknowns.</param>
        /// <returns>The position of the series value.</returns>
        public override Point GetSeriesValuePosition( Point world, bool useInterpolation, bool skipUnknowns )
        {
            CategoryAxisBase categoryAxis = this.GetCategoryAxis( );
            // The offset is computed against the category axis, which is cast to ICategoryScaler,
            // using the view's window rect and viewport.
            return this.GetSeriesValuePositionHelper( world, useInterpolation, skipUnknowns, this.FramePreparer.GetOffset( (ICategoryScaler)categoryAxis, View.WindowRect, View.Viewport, GetEffectiveViewport( View ) ), this.GetValueAxis( ), categoryAxis, null, null, null );
        }

        #endregion //GetSeriesValuePosition

        #region GetSeriesValueHelper

        /// <summary>
        /// Gets the series value using a double array.
        /// </summary>
        /// <param name="world">The specified position.</param>
        /// <param name="useInterpolation">Whether to use interpolation.</param>
        /// <param name="skipUnknowns">Whether to skip unknowns.</param>
        /// <returns>Value.</returns>
        public override double GetSeriesValue( Point world, bool useInterpolation, bool skipUnknowns )
        {
            // This guard makes sure the SeriesViewer is non-null for the window rect reads below.
            if ( this.SeriesViewer == null )
                return Double.NaN;

            Rect effectiveViewport = this.GetEffectiveViewport( View );
            CategoryAxisBase categoryAxis = this.GetCategoryAxis( );
            // The scaler parameters and the offset both use the viewer's ActualWindowRect, so the
            // two agree.
            ScalerParams p = new ScalerParams( this.SeriesViewer.ActualWindowRect, View.Viewport, categoryAxis.IsInverted, effectiveViewport );
            double offset = this.FramePreparer.GetOffset( (ICategoryScaler)categoryAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, effectiveViewport );
            return this.GetSeriesValueHelper( this.ValueColumn, world, categoryAxis, p, offset, this.GetExactUnsortedItemIndex, useInterpolation, skipUnknowns );
        }

        #endregion //GetSeriesValueHelper

        #region GetOffsetValue

        /// <summary>
        /// Gets the accumulated value from the index.
        /// </summary>
        /// <returns>The accumulated value from the index.</returns>
        public override double GetOffsetValue( )
        {
            // This computes the same category offset as GetSeriesValuePosition, using
            // View.WindowRect.
            return this.FramePreparer.GetOffset( (ICategoryScaler)this.GetCategoryAxis( ), View.WindowRect, View.Viewport, this.GetEffectiveViewport( View ) );
        }

        #endregion //GetOffsetValue

        #region GetSeriesValueMarkerBoundingBox

        /// <summary>
        /// Gets the bounding box of the marker at the given point.
        /// </summary>
        /// <param name="world">The position at which to obtain the marker without transformation.</param>
        /// <returns>The bounding box of the marker at the given point or Rect.Empty if none found.</returns>
        public override Rect GetSeriesValueMarkerBoundingBox( Point world )
        {
            // With no markers, or markers not shown, this returns Rect.Empty without asking the
            // interaction manager.
            if ( !this.HasMarkers || !this.ShouldDisplayMarkers( ) )
            {
                return System.Windows.Rect.Empty;
            }

            // The manager is given a callback that maps a marker index to its bounding box in the
            // anchored view.
            return this.VerticalAnchoredCategorySeriesInteractionManager.GetSeriesValueMarkerBoundingBox( this, this.CurrentFrame.Markers, world, index =>
            {
                return this.GetMarkerBoundingBox( index );
            } );
        }

        #endregion //GetSeriesValueMarkerBoundingBox

        #region GetMarkerBoundingBox

        private Rect GetMarkerBoundingBox( int index )
        {
            return this.AnchoredView.GetMarkerBoundingBox( index );
        }

        #endregion //GetMarkerBoundingBox

        #region GetXAxis

        /// <summary>
        /// Gets the horizontal axis associated with the series
        /// </summary>
        /// <returns></returns>
        internal override Axis GetXAxis( )
        {
            return this.XAxis;
        }

        #endregion //GetXAxis

        #region GetYAxis

        /// <summary>
        /// Gets the vertical axis associated with the series
        /// </summary>
        /// <returns></returns>
        internal override Axis GetYAxis( )
        {
            return this.YAxis;
        }

        #endregion //GetYAxis

        #region SetXAxis

        /// <summary>
        /// Sets the horizontal axis for the series
        /// </summary>
        /// <param name="xAxis">The horizontal axis.</param>
        internal override void SetXAxis( Axis xAxis )
        {
            // Any axis that is not a NumericXAxis, including null, clears the property.
            this.XAxis = xAxis as NumericXAxis;
        }

        #endregion //SetXAxis

        #region SetYAxis

        /// <summary>
        /// Sets the vertical axis for the series
        /// </summary>
        /// <param name="yAxis">The vertical axis.</param>
        internal override void SetYAxis( Axis yAxis )
        {
            // Any axis that is not a CategoryYAxis, including null, clears the property.
            this.YAxis = yAxis as CategoryYAxis;
        }

        #endregion //SetYAxis

        #region TestHit

        /// <summary>
        /// Returns a value indicating whether or not an actual app point is over the specified item.
        /// </summary>
        /// <param name="position">The app point.</param>
        /// <param name="isFinger">Is this a pivot on touch.</param>
        /// <returns>Whether or not the app point is over the highlighted region.</returns>
        public override bool TestHit( Point position, bool isFinger )
        {

            // A hit on the high/low stroke is enough, so markers are tested only when the stroke
            // misses.
            if ( this.TestHighLowStrokeOver( position, isFinger ) )
            {
                return true;
            }

            if ( this.TestMarkersOver( position, isFinger ) )
            {
                return true;
            }

            return false;
        }

        #endregion //TestHit

        #region UpdateNumericAxisRange

        internal override bool UpdateNumericAxisRange( )
        {
            // Short-circuit: with no XAxis, this returns false and no range update is attempted.
            return this.XAxis != null && this.XAxis.UpdateRange( );
        }

        #endregion //UpdateNumericAxisRange

        #region GetCategoryItems

        /// <summary>
        /// Gets the array of items in the data source for the given range of category indices.
        /// </summary>
        /// <param name="startIndex">Starting index (inclusive).</param>
        /// <param name="endIndex">Ending index (inclusive).</param>
        /// <returns>Array of items from the category axis item source.</returns>
        [SuppressWidgetMember]
        public override object[] GetCategoryItems( int startIndex, int endIndex )
        {
            // Items are read for the inclusive index range of the YAxis. Both startIndex and
            // endIndex are included.
            return this.GetCategoryItemsHelper( startIndex, endIndex, this.YAxis );
        }

        #endregion //GetCategoryItems

        #region PropertyUpdatedOverride

        /// <summary>
        /// Invoked whenever a public property is changed on an object.
        /// </summary>
        /// <param name="sender">object that was changed</param>
        /// <param name="propertyName">name of the changed property.</param>
        /// <param name="oldValue">previous value of the property.</param>
        /// <param name="newValue">new value of the property.</param>
        protected override void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
        {
            base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );

            switch ( propertyName )
            {
                case VerticalAnchoredCategorySeries.XAxisPropertyName:

                    // The comparison is by reference. When the axis instance is unchanged, the
                    // method returns here, so deregistration, bucket recalculation and rendering
                    // are all skipped.
                    if ( oldValue == newValue )
                        return;
                    // Deregister the old axis before registering the new one, so the series is
                    // never registered with both. The "as Axis" conversion turns a null old or new
                    // value into a null argument.
                    this.DeregisterForAxis( oldValue as Axis );
                    this.RegisterForAxis( newValue as Axis );

                    // Buckets are recalculated before rendering so the redraw uses the new axis.
                    this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
                    this.UpdateNumericAxisRange( );
                    this.RenderSeries( false );
                    this.NotifyThumbnailAppearanceChanged( );
                    break;

                case VerticalAnchoredCategorySeries.YAxisPropertyName:

                    // The comparison is by reference. An unchanged category axis returns before
                    // any work is done.
                    if ( oldValue == newValue )
                        return;
                    this.DeregisterForAxis( oldValue as Axis );
                    this.RegisterForAxis( newValue as Axis );

                    this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
                    // As in the XAxis case, a new category axis also refreshes the value axis
                    // range before rendering. The redraw then uses the updated range.
                    this.UpdateNumericAxisRange( );
                    this.RenderSeries( false );
                    this.NotifyThumbnailAppearanceChanged( );
                    break;
                case TrendLineTypePropertyName:
                    // Only a type other than None selects a manager. Setting None leaves the
                    // current manager in place. The current manager and the category axis are
                    // passed in, so the selection is based on the vertical YAxis.
                    if ( (TrendLineType)newValue != TrendLineType.None )
                    {
                        this.AnchoredView.TrendLineManager = CategoryTrendLineManagerFactory.SelectManager( this.AnchoredView.TrendLineManager, this.YAxis, RootCanvas, this, Res);
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion //PropertyUpdatedOverride

        #endregion //Internal

        #endregion // Methods
    }
}
