/*
 * Adds a trend line to category series views that are anchored to data points. The constructor
 * installs a CategoryTrendLineManager, and AttachUI hands the root canvas and the series to that
 * manager after the base view has attached. The getter only falls back to
 * CategoryTrendLineManagerFactory when the field has been set to null. Three brush methods switch
 * ActualTrendLineBrush between having no local value, following TrendLineBrush and following
 * ActualBrush. The view also supplies an AnchoredCategoryBucketCalculator and looks up marker
 * bounds by index.
 */
namespace Infragistics.Controls.Charts
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Data;

    internal class AnchoredCategorySeriesView : CategorySeriesView
    {
        internal AnchoredCategorySeries AnchoredModel { get; private set; }

        /// <summary>
        /// Set in the constructor, so it is null only after a caller assigns null through
        /// TrendLineManager.
        /// </summary>
        private ITrendLineManager _trendLineManager;
        #region Constructor
        ///<summary>
        ///Constructor
        ///</summary>
        public AnchoredCategorySeriesView(AnchoredCategorySeries model)
            : base(model)
        {
            AnchoredModel = model;

            //initialize default TrendLine manager
            _trendLineManager = new CategoryTrendLineManager();
        }
        #endregion // Constructor

        #region Properties

        internal ITrendLineManager TrendLineManager
        {
            get
            {
                if (_trendLineManager == null)
                {
                    
                    // The factory gets the current (null) manager, the category axis if there is
                    // one, the root canvas, the model and its resources, and the result is cached
                    // for later reads.
                    _trendLineManager = CategoryTrendLineManagerFactory.SelectManager(_trendLineManager, this.Model.GetCategoryAxisIfPresent(), this.Model.RootCanvas, this.Model, this.Model.Res);
                }

                return _trendLineManager;
            }
            set
            {
                _trendLineManager = value;
            }
        }
        /// <summary>
        /// Reads the field rather than the property, so checking does not trigger the factory
        /// fallback in the getter.
        /// </summary>
        internal bool HasTrendLineManager { get { return _trendLineManager != null; } }
        #endregion // Properties
        #region Members
        /// <summary>
        /// Attaches series view UI elements to Canvas.
        /// </summary>
        /// <param name="rootCanvas"></param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);
            var sso = this.Model.GetSeriesComponentsForView();
            // The trend line is tied to the series taken from the model's series components and
            // uses the same root canvas as the base UI.
            Series s = sso.Series;
            // initialize the trendline container
            this.TrendLineManager.AttachPolyLine(rootCanvas, s);
        }
        internal void ResetTrendlineBrush()
        {
            // ClearValue also removes a binding set by either method below, so the property
            // reverts to its non-local value.
            this.Model.ClearValue(AnchoredCategorySeries.ActualTrendLineBrushProperty);
        }
        internal void BindTrendlineBrushToActualTrendlineBrush()
        {
            // Because the source is the model itself, ActualTrendLineBrush follows later changes
            // to TrendLineBrush; this replaces any earlier binding on the property.
            this.Model.SetBinding(AnchoredCategorySeries.ActualTrendLineBrushProperty, new Binding("TrendLineBrush") { Source = this.Model });   
        }
        internal void BindTrendlineBrushToActualBrush()
        {
            // Makes the trend line follow the series' own ActualBrush instead of TrendLineBrush.
            this.Model.SetBinding(AnchoredCategorySeries.ActualTrendLineBrushProperty, new Binding("ActualBrush") { Source = this.Model });    
        }
        #endregion
        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new AnchoredCategoryBucketCalculator(this);
        }
        internal Rect GetMarkerBoundingBox(int index)
        {
            // The index must be valid for Markers; it is not range-checked here.
            Marker m = this.Markers[index];
            return  this.GetBoundingBoxForMarker(m);
        }
    }
}
