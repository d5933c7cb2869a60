/*
 * Lays out the interval presenters of one timescale band along a time axis. Setting BandData loads
 * the band's intervals into a recycling wrapper, and any change to that list invalidates measure.
 * Measure asks the coordinate provider where each interval goes. It attaches a presenter to each
 * positioned interval, releases the presenter of each unpositioned one, then initializes and
 * measures each attached presenter. Arrange then places each presenter at the provider's start and
 * extent, so both passes depend on the same provider. A vertical provider puts time along Y, and
 * any other orientation puts it along X. Replacing the provider releases the attached presenters
 * and forces a new measure.
 */
namespace Infragistics.Controls.Schedules.Primitives
{
	using Infragistics.Collections;
	using Infragistics.Controls.Primitives;
	using System;
	using System.Collections.Specialized;
	using System.Windows;
	using System.Windows.Controls;
	using System.ComponentModel;

    /// <summary>
    /// Panel used to layout timescale <see cref="TimescaleIntervalPresenter"/> instances.
    /// </summary>
    [DesignTimeVisible( false )]
    public class TimescaleIntervalPanel : Panel
    {
        #region Member Variables

        /// <summary>
        /// Supplies the orientation and each interval's start and extent; while it is null, measure
        /// releases every element and returns a zero size.
        /// </summary>
        private IDateTimeCoordinateProvider _coordinateProvider;
        /// <summary>
        /// Pairs each DateRange of the band with a recyclable slot that holds the presenter
        /// attached to it, if any.
        /// </summary>
        private RecyclingListWrapper<DateRange, TimescaleIntervalPresenter> _viewItems;

        private TimescaleBandData _bandData;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimescaleIntervalPanel"/> class.
        /// </summary>
        public TimescaleIntervalPanel()
        {
            // The attach and detach callbacks keep a presenter's interval info in step with the
            // slot it is given to or taken from.
            _viewItems = new RecyclingListWrapper<DateRange, TimescaleIntervalPresenter>(null, this.AttachContainer, this.DetachContainer);
            _viewItems.CollectionChanged += new NotifyCollectionChangedEventHandler(OnViewItemsCollectionChanged);
        }

        #endregion //Constructor

        #region Base Class Overrides

            #region ArrangeOverride

        /// <summary>
        /// Arranges the content of a <see cref="T:System.Windows.Controls.Panel"></see> element.
        /// </summary>
        /// <param name="finalSize">The <see cref="T:System.Windows.Size"></see> object that represents the final area within the parent that this object should use to arrange itself and its children.</param>
        /// <returns>The <see cref="T:System.Windows.Size"></see> that represents the arranged size of this <see cref="T:System.Windows.Controls.Panel"></see> element and its child elements, which may differ from the input finalSize.</returns>
        protected sealed override Size ArrangeOverride(Size finalSize)
        {
            IDateTimeCoordinateProvider provider = _coordinateProvider;
            // With a vertical provider only Y and Height change per item; otherwise only X and
            // Width change, and the other axis keeps the full final size.
            bool isInverse = provider != null && provider.Orientation == Orientation.Vertical;

            // The union of the arranged rects is stored so that released elements are
            // arranged relative to the full arranged area.
            Rect totalRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
            // The rect is reused across items, but each item overwrites both its offset and its
            // length on the time axis, so no item inherits a previous item's position.
            Rect arrangeRect = totalRect;

            // Out of view children are shown as well so the indexes come from the
            // view items collection which is the source of the position data.
            //
            int itemsCount = _viewItems.Count;

            for (int i = 0; i < itemsCount; i++)
            {
                // A slot that measure did not attach has no element and is skipped.
                FrameworkElement element = _viewItems[i].AttachedElement;
                if (element != null)
                {
                    DateRange interval = _viewItems.GetItem(i);

                    ItemPosition? pos = null == provider ? null : provider.GetPosition(interval, true);

                    if (pos != null)
                    {
                        ItemPosition itemPosition = pos.Value;

                        if (isInverse)
                        {
                            arrangeRect.Y = itemPosition.Start;
                            arrangeRect.Height = itemPosition.Extent;
                        }
                        else
                        {
                            arrangeRect.X = itemPosition.Start;
                            arrangeRect.Width = itemPosition.Extent;
                        }

                        Rect workingRect = arrangeRect;

                        // An interval the provider gives no length, for example Start 120 and
                        // Extent 0, is moved out of view instead of being arranged with zero
                        // width.
                        if (workingRect.IsEmpty || workingRect.Width == 0 || workingRect.Height == 0)
                        {
                            PanelHelper.ArrangeOutOfView(element);
                        }
                        else
                        {
                            element.Arrange(workingRect);
                            // totalRect starts at the final size, so the returned size never falls
                            // below it and grows only when an item reaches past it: with a width
                            // of 300, an item at 280 with extent 50 gives 330.
                            totalRect.Union(arrangeRect);
                        }
                    }
                    else
                    {
                        PanelHelper.ArrangeOutOfView(element);
                    }
                }
            }

            PanelHelper.ArrangeReleasedElements(this);

            return new Size(totalRect.Width, totalRect.Height);
        }

            #endregion // ArrangeOverride

            #region MeasureOverride

        /// <summary>
        /// Measures the child elements of a <see cref="T:System.Windows.Controls.Panel"></see> in anticipation of arranging them during the <see cref="M:System.Windows.Controls.Panel.ArrangeOverride(System.Windows.Size)"></see> pass.
        /// </summary>
        /// <param name="availableSize">An upper limit <see cref="T:System.Windows.Size"></see> that should not be exceeded.</param>
        /// <returns>
        /// A <see cref="T:System.Windows.Size"></see> that represents the size that is required to arrange child content.
        /// </returns>
        protected sealed override Size MeasureOverride(Size availableSize)
        {
            Size result = new Size();
            IDateTimeCoordinateProvider provider = _coordinateProvider;
            bool isInverse = null != provider && provider.Orientation == Orientation.Vertical;

            // With no provider no position can be computed, so every presenter is handed back to
            // the recycling manager and nothing is measured.
            if (provider == null)
            {
                RecyclingManager.Manager.ReleaseAll(this);
                return result;
            }

            // The cross axis stays infinite so each presenter reports its natural size there; the
            // time axis is replaced per item by that interval's extent.
            Size measureSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            // Without band data the presenters are initialized with no band, today as the anchor
            // date and no timescale info, the same fallbacks AttachContainer uses.
            TimescaleBandBase band = null != _bandData ? _bandData.Band : null;
            DateTime anchorDate = null != _bandData ? _bandData.Intervals.AnchorDate : DateTime.Today;
            TimescaleInfo timescaleInfo = null != _bandData ? _bandData.Manager.TimescaleInfo : null;

            int count = _viewItems.Count;
            for (int i = 0; i < count; i++)
            {
                DateRange interval = _viewItems.GetItem(i);
                ISupportRecycling recyclingInterval = _viewItems[i];

                ItemPosition? posOffset = null == provider ? null :provider.GetPosition(interval, true);

                if (null == posOffset)
                {
                    // An interval the provider cannot place loses its presenter, which keeps the
                    // number of live presenters down to the positioned intervals.
                    RecyclingManager.Manager.ReleaseElement(recyclingInterval, this);
                }
                else if (recyclingInterval.AttachedElement == null)
                {
                    // Only positioned slots without a presenter get one; already attached slots
                    // keep theirs.
                    RecyclingManager.Manager.AttachElement(recyclingInterval, this);
                }

                // The posOffset.Value reads below rely on a released slot no longer having an
                // attached presenter.
                TimescaleIntervalPresenter intervalPresenter = recyclingInterval.AttachedElement as TimescaleIntervalPresenter;
                if (intervalPresenter != null)
                {
                    if (isInverse)
                    {
                        // For example, a vertical interval with extent 45 is measured with height
                        // 45 and unbounded width.
                        measureSize.Height = posOffset.Value.Extent;
                    }
                    else
                    {
                        measureSize.Width = posOffset.Value.Extent;
                    }

                    // Reinitializing on every measure makes a reused presenter show this slot's
                    // band, interval and anchor date before it measures.
                    intervalPresenter.IntervalInfo.Initialize(band, interval, anchorDate, timescaleInfo);

                    intervalPresenter.Measure(measureSize);
                    if (isInverse)
                    {
                        result.Width = Math.Max(result.Width, intervalPresenter.DesiredSize.Width);
                    }
                    else
                    {
                        // Only the cross-axis size is reported, as the tallest presenter (heights
                        // 20 and 24 give 24); the time-axis size stays 0 because arrange places
                        // items by coordinates.
                        result.Height = Math.Max(result.Height, intervalPresenter.DesiredSize.Height);
                    }
                }
            }

            return result;
        }

            #endregion // MeasureOverride
   
        #endregion // Base Class Overrides

        #region Properties

            #region Internal Properties

                #region BandData

        internal TimescaleBandData BandData
        {
            get
            {
                return _bandData;
            }
            set
            {
                // A new band reloads the wrapper with its intervals, and null clears it; the
                // wrapper's change event then invalidates measure.
                if ( value != _bandData )
                {
                    _bandData = value;
                    _viewItems.Initialize( value != null ? value.Intervals : null );
                }
            }
        }

                #endregion // BandData

                #region CoordinateProvider

        internal IDateTimeCoordinateProvider CoordinateProvider
        {
            get
            {
                return _coordinateProvider;
            }
            set
            {
                // Positions from the old provider no longer apply, so attached presenters are
                // released and measure reattaches them with the new one.
                if (value != _coordinateProvider)
                {
                    _coordinateProvider = value;
                    this.RecycleAll();
                }
            }
        }

                #endregion // CoordinateProvider

            #endregion // Internal Properties
        
        #endregion //Properties
  
        #region Methods

            #region Private Methods

                #region AttachContainer

        /// <summary>
        /// Fills a reused presenter's interval info with the same values and fallbacks that measure
        /// uses.
        /// </summary>
        private bool AttachContainer(TimescaleIntervalPresenter presenter, DateRange dataItem)
        {
            // we attached an existing container so update the info to the new date info
            presenter.IntervalInfo.Initialize(
                null != _bandData ? _bandData.Band : null,
                dataItem,
                null != _bandData ? _bandData.Intervals.AnchorDate : DateTime.Today,
                null != _bandData ? _bandData.Manager.TimescaleInfo : null );


            return false;
        }

                #endregion // AttachContainer

                #region DetachContainer

        private void DetachContainer(TimescaleIntervalPresenter presenter, DateRange dataItem)
        {
            TimescaleIntervalInfo intervalInfo = presenter.IntervalInfo;
            // The band and timescale info are cleared, but the interval and anchor date are kept.
            intervalInfo.Initialize(null, intervalInfo.Interval, intervalInfo.AnchorDate, null);
        }

                #endregion // DetachContainer

                #region OnViewItemsCollectionChanged

        private void OnViewItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Added or removed intervals must be attached or released, and that happens only in
            // measure.
            this.InvalidateMeasure();
        }

                #endregion // OnViewItemsCollectionChanged

                #region RecycleAll

        private void RecycleAll()
        {
            // only recycle if there are containers actually attached
            if (RecyclingManager.Manager.GetAvailableElements(this).Count != this.Children.Count)
            {
                foreach (ISupportRecycling recyclable in _viewItems)
                {
                    if (recyclable.AttachedElement != null)
                        RecyclingManager.Manager.ReleaseElement(recyclable, this);
                }
            }

            // Measure is invalidated even when nothing was released, so the new provider's
            // positions are applied.
            this.InvalidateMeasure();
        }

                #endregion // RecycleAll

            #endregion // Private Methods

        #endregion // Methods
    }
}
