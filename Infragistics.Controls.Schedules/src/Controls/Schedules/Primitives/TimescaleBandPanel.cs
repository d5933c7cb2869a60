namespace Infragistics.Controls.Schedules.Primitives
{
	using Infragistics.Collections;
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Windows;
	using System.Windows.Controls;
	using Infragistics.Controls.Schedules;
	using System.ComponentModel;

    /// <summary>
    /// Panel used to layout timescale <see cref="TimescaleBandPresenter"/> instances.
    /// </summary>
    /// <seealso cref="TimescaleBandPanel"/>
    [DesignTimeVisible( false )]
    public class TimescaleBandPanel : Panel
    {
        #region Member Variables

        /// <summary>
        /// Pairs each band data item with a recycled TimescaleBandPresenter. The attach and detach
        /// callbacks set and clear the presenter's BandData.
        /// </summary>
        private RecyclingListWrapper<TimescaleBandData, TimescaleBandPresenter> _items;

        private int _interItemSpacing;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimescaleBandPanel"/> class.
        /// </summary>
        public TimescaleBandPanel()
        {
            _items = new RecyclingListWrapper<TimescaleBandData, TimescaleBandPresenter>(null, this.AttachContainer, this.DetachContainer);
            // Any change to the band list only invalidates measure. The measure pass then attaches
            // presenters for new items.
            _items.CollectionChanged += new NotifyCollectionChangedEventHandler(OnItemsCollectionChanged);
        }

        #endregion //Constructor

        #region Base Class Overrides

        #region ArrangeOverride

        /// <summary>
        /// Arranges the content of a System.Windows.Controls.Panel element.
        /// </summary>
        /// <param name="finalSize">The System.Windows.Size object that represents the final area within the parent that 
        /// this object should use to arrange itself and its children.</param>
        /// <returns>The System.Windows.Size that represents the arranged size of this Panel element and its child elements,
        /// which may differ from the input finalSize.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Starting from the full final rect means the returned size is never smaller than
            // finalSize. The union grows it only when the stacked bands overflow.
            Rect oldArrangeRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
            Rect newArrangeRect = new Rect(0, 0, finalSize.Width, 0);

            foreach (ISupportRecycling sr in _items)
            {
                FrameworkElement element = sr.AttachedElement;
                if (element != null)
                {
                    // Each band gets the full width and its own desired height. Bands are stacked
                    // top to bottom.
                    newArrangeRect.Height = element.DesiredSize.Height;
                    element.Arrange(newArrangeRect);

                    // Example: finalSize 500x40 with two 20-high bands and spacing 2 puts the
                    // bands at y 0 and y 22. The bottom edge is 42, so the method returns 500x42.
                    oldArrangeRect.Union(newArrangeRect);

                    newArrangeRect.Y += newArrangeRect.Height + _interItemSpacing;
                }
            }

            PanelHelper.ArrangeReleasedElements(this);

            return new Size(oldArrangeRect.Width, oldArrangeRect.Height);
        }

        #endregion //ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// Measures the child elements of a <see cref="T:System.Windows.Controls.Panel"></see> in anticipation of arranging them during the <see cref="M:System.Windows.Controls.Panel.ArrangeOverride(System.Windows.Size)"></see> pass.
        /// </summary>
        /// <param name="availableSize">An upper limit <see cref="T:System.Windows.Size"></see> that should not be exceeded.</param>
        /// <returns>
        /// A <see cref="T:System.Windows.Size"></see> that represents the size that is required to arrange child content.
        /// </returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size result = new Size();
            // Height is unbounded so each band reports its natural height. Width is limited to the
            // panel's width.
            Size size = new Size(availableSize.Width, double.PositiveInfinity);
            int visibleChildCount = 0;

            foreach (ISupportRecycling sr in _items)
            {
                // Spacing goes before every item once a visible one has been counted. Three
                // visible 20-high bands with spacing 2 measure 64 high.
                if (visibleChildCount > 0)
                    result.Height += _interItemSpacing;

                FrameworkElement element = sr.AttachedElement;

                // Every band item gets a presenter during measure, so all bands are realized and
                // none are virtualized.
                if (element == null)
                {
                    RecyclingManager.Manager.AttachElement(sr, this);
                    element = sr.AttachedElement;
                }

                // Collapsed bands add no size and do not count as visible for the spacing rule.
                if (element.Visibility != Visibility.Collapsed)
                {
                    visibleChildCount++;

                    element.Measure(size);
                    Size size2 = element.DesiredSize;
                    result.Width = Math.Max(size2.Width, result.Width);
                    result.Height += size2.Height;
                }
            }
           
            return result;
        }

        #endregion //MeasureOverride

        #endregion // Base Class Overrides

        #region Methods

            #region Private Methods

                #region AttachContainer

        private bool AttachContainer(TimescaleBandPresenter presenter, TimescaleBandData data)
        {
            presenter.BandData = data;

            return false;
        }

                #endregion // AttachContainer

                #region DetachContainer

        private void DetachContainer(TimescaleBandPresenter presenter, TimescaleBandData data) 
        {
            // Clearing BandData lets the presenter empty its interval panel and its Band value
            // before the presenter is reused.
            presenter.BandData = null;
        }

                #endregion // DetachContainer

            #endregion // Private Methods

            #region Internal Methods

                #region InitializeVisibleBands

        internal void InitializeVisibleBands(IList<TimescaleBandData> visibleBands)
        {
            // A null list leaves the panel with no bands.
            _items.Initialize(visibleBands);
        }

                #endregion // InitializeVisibleBands

            #endregion // Internal Methods

        #endregion //Methods

        #region Properties

            #region Public Properties

                #region InterItemSpacing

        /// <summary>
        /// Gets/sets the space between the bands.
        /// </summary>
        public int InterItemSpacing
        {
            get
            {
                return _interItemSpacing;
            }
            set
            {
                _interItemSpacing = value;
                // Both layout passes read the spacing. Invalidating measure also brings a new
                // arrange.
                this.InvalidateMeasure();
            }
        }

                #endregion // InterItemSpacing

            #endregion // Public Properties

        #endregion //Properties

        #region Event Handlers

        #region OnItemsCollectionChanged

        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // We may have just inserted a new item.
            this.InvalidateMeasure();
        }

        #endregion // OnItemsCollectionChanged

        #endregion // Event Handlers
    }
}
