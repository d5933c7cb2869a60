namespace Infragistics.Controls.Schedules.Primitives
{
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
 

    /// <summary>
    /// Displays an individual header.
    /// </summary>
    /// <seealso cref="TimescaleBandPresenter"/>
    /// <seealso cref="TimescaleBandPanel"/>
    /// <seealso cref="TimescaleIntervalPanel"/>
    [DesignTimeVisible( false )]
    public class TimescaleIntervalPresenter : Control
    {
        #region Member Variables

        /// <summary>
        /// Created once per presenter and never replaced. Recycling re-initializes this same
        /// object, so template bindings to IntervalInfo survive reuse of the presenter.
        /// </summary>
        private TimescaleIntervalInfo _intervalInfo;

        #endregion // Member Variables

        #region Base Class Overrides

            #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="TimescaleIntervalPresenter"/>
        /// </summary>
        public TimescaleIntervalPresenter()
        {
            _intervalInfo = new TimescaleIntervalInfo(this);
        }

        static TimescaleIntervalPresenter()
        {
            // Lets the theme style keyed by this type supply the default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimescaleIntervalPresenter), new FrameworkPropertyMetadata(typeof(TimescaleIntervalPresenter))); 
        }

            #endregion // Constructor

            #region OnCreateAutomationPeer

        /// <summary>
        /// Returns class-specific <see cref="AutomationPeer"/> implementations for the Silverlight automation infrastructure.
        /// </summary>
        /// <returns>The class-specific subclass of <see cref="AutomationPeer"/></returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.TimescaleIntervalPresenterAutomationPeer(this);
        }

            #endregion // OnCreateAutomationPeer

            #region MeasureOverride

        // The presenter can create content when it measures so pending changes of the 
        // interval info are processed first to ensure the template reflects them.
        //
        /// <summary>
        /// Provides the behavior for the Measure pass of Silverlight layout. Classes can override this method to define their own Measure pass behavior.
        /// </summary>
        /// <param name="availableSize">The available size that was given by the parent layout system.</param>
        /// <returns>The size that this object determines it needs during layout, based on its calculations of child object allotted sizes.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            this.IntervalInfo.ProcessPendingChanges();

            // The base measure runs only after pending changes are processed, so the content it
            // builds sees the current interval.
            return base.MeasureOverride(availableSize);
        }

            #endregion // MeasureOverride

        #endregion // Base Class Overrides

        #region Properties

        #region Public Properties

            #region IntervalInfo

        /// <summary>
        /// Gets an object containing information about the interval the presenter is used to display.
        /// </summary>
        public TimescaleIntervalInfo IntervalInfo
        {
            get
            {
                return _intervalInfo;
            }
        }

            #endregion // IntervalInfo

        #endregion // Public Properties

        #endregion // Properties
    }
}
