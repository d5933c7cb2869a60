namespace Infragistics.Controls.Schedules.Primitives
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.ComponentModel;
	using Infragistics.Collections;

    /// <summary>
    /// Displays an individual band of timescale headers.
    /// </summary>
    [TemplatePart(Name = "IntervalPanel", Type = typeof(TimescaleIntervalPanel))]
    [DesignTimeVisible( false )]
    public class TimescaleBandPresenter : Control
    {
        #region Member Variables

        private ReadOnlyNotifyCollection<DateRange> _intervals;

        private const string PartIntervalPanel = "IntervalPanel";
        private TimescaleIntervalPanel _intervalPanel;
        private TimescaleBandData _bandData;

        #endregion // Member Variables

        #region Base Class Overrides

            #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="TimescaleBandPresenter"/>
        /// </summary>
        public TimescaleBandPresenter()
        {
            // Starts with an empty source so Intervals is never null before band data arrives. The
            // BandData setter swaps the source of this same collection instead of replacing it, so
            // anything bound to Intervals stays attached.
            _intervals = new ReadOnlyNotifyCollection<DateRange>( new DateRange[0] );
        }

        static TimescaleBandPresenter()
        {
            // Band is read-only to callers and is written only through this key, by the BandData
            // setter.
            TimescaleBandPresenter.BandPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("Band", typeof(TimescaleBandBase), typeof(TimescaleBandPresenter), null, null);
            TimescaleBandPresenter.BandProperty = TimescaleBandPresenter.BandPropertyKey.DependencyProperty;

            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimescaleBandPresenter), new FrameworkPropertyMetadata(typeof(TimescaleBandPresenter))); 
        }

             #endregion // Constructor

            #region OnCreateAutomationPeer

        /// <summary>
        /// Returns class-specific <see cref="AutomationPeer"/> implementations for the Silverlight automation infrastructure.
        /// </summary>
        /// <returns>The class-specific subclass of <see cref="AutomationPeer"/></returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.TimescaleBandPresenterAutomationPeer(this);
        }

            #endregion // OnCreateAutomationPeer

            #region OnApplyTemplate

        /// <summary>
        /// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The previous panel is kept so it can be detached. If re-applying the template
            // returns the same panel, it is left alone.
            TimescaleIntervalPanel oldPanel = _intervalPanel;
            _intervalPanel = this.GetTemplateChild(PartIntervalPanel) as TimescaleIntervalPanel;
            if ( oldPanel != _intervalPanel )
            {
                this.OnIntervalPanelChanged( oldPanel, _intervalPanel );
            }

            base.OnApplyTemplate();
        }

            #endregion // OnApplyTemplate

        #endregion // Base Class Overrides

        #region Properties

        #region Public Properties

            #region Band

        /// <summary>
        /// Identifies the <see cref="Band"/> dependency property
        /// </summary>
        public static readonly DependencyProperty BandProperty;

        private static readonly DependencyPropertyKey BandPropertyKey;

        /// <summary>
        /// Gets the <see cref="TimescaleBandBase"/> displayed by the presenter.
        /// </summary>
        /// <seealso cref="BandProperty"/>
        public TimescaleBandBase Band
        {
            get
            {
                return (TimescaleBandBase)this.GetValue(TimescaleBandPresenter.BandProperty);
            }
            private set
            {
                this.SetValue(TimescaleBandPresenter.BandPropertyKey, value);
            }
        }

            #endregion // Band

            #region Intervals

        /// <summary>
        /// Gets an <see cref="ReadOnlyNotifyCollection&lt;T&gt;"/> that contains the list of <see cref="DateRange"/> instances that define the intervals displayed by the band.
        /// </summary>
        public ReadOnlyNotifyCollection<DateRange> Intervals
        {
            get
            {
                return _intervals;
            }
        }

            #endregion // Intervals

        #endregion // Public Properties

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
                // Assigning the same data again does nothing, so the panel's attached cells are
                // not reset.
                if ( value != _bandData )
                {
                    _bandData = value;

                    // Until the template is applied there is no panel. OnIntervalPanelChanged
                    // hands the data over once the panel exists.
                    if ( _intervalPanel != null )
                        _intervalPanel.BandData = value;

                    // Null data maps to an empty array rather than null, so Intervals is an empty
                    // list when no band is shown.
                    _intervals.SetSourceCollection( value == null ? (IList<DateRange>)new DateRange[0] : value.Intervals );
                    this.Band = value != null ? value.Band : null;
                }
            }
        }

            #endregion // BandData

        #endregion // Internal Properties

        #endregion // Properties

        #region Methods

            #region Private Methods

                #region OnIntervalPanelChanged

        /// <summary>
        /// Moves the coordinate provider and band data from the old interval panel to the new one.
        /// Clearing the provider on the old panel makes it release its attached cells, and clearing
        /// its data empties its item list.
        /// </summary>
        private void OnIntervalPanelChanged(TimescaleIntervalPanel oldPanel, TimescaleIntervalPanel newPanel)
        {
            if ( null != oldPanel )
            {
                oldPanel.CoordinateProvider = null;
                oldPanel.BandData = null;
            }

            if ( null != newPanel )
            {
                // Use the coordinates of the containing presenter. Both the header and the 
                // contained interval panels share the same coordinates.
                TimescaleHeaderPresenter headerPresenter = PresentationUtilities.GetVisualAncestor<TimescaleHeaderPresenter>(this, null, null);

                // The provider is read once, when the template is applied. With no header
                // ancestor, the panel has no provider and its measure releases every cell and
                // reports zero size.
                if ( null != headerPresenter )
                    newPanel.CoordinateProvider = headerPresenter.CoordinateProvider;

                newPanel.BandData = this.BandData;
            }
        }

                #endregion // OnIntervalPanelChanged

            #endregion // Private Methods

        #endregion // Methods
    }
}
