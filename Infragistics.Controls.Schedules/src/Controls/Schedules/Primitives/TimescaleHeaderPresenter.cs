namespace Infragistics.Controls.Schedules.Primitives
{
	using Infragistics.Controls.Schedules;
	using System;

	using System.Windows.Controls;
	using System.Windows;
	using System.ComponentModel;
 

    /// <summary>
    /// Displays a collection of <see cref="TimescaleBandPresenter"/> instances that together constitute an overall timescale header.
    /// </summary>
    [TemplatePart(Name = "BandPanel", Type = typeof(TimescaleBandPanel))]
    [DesignTimeVisible( false )]
    public class TimescaleHeaderPresenter : Control
    {
        #region Member Variables

        private const string PartBandPanel = "BandPanel";
        private TimescaleBandPanel _bandPanel;
        /// <summary>
        /// Size.Empty stands for no measure pass having happened yet.
        /// </summary>
        private Size _lastMeasureSize = Size.Empty;

        private TimescaleData _timescaleData;

        private Size _lastBaseDesiredSize;
        private IDateTimeCoordinateProvider _coordinateProvider;

        #endregion // Member Variables

        #region Base Class Overrides

            #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="TimescaleHeaderPresenter"/>
        /// </summary>
        public TimescaleHeaderPresenter()
        {
        }

        static TimescaleHeaderPresenter()
        {
            // Timescale is read-only to callers and is written only by the TimescaleData setter.
            TimescaleHeaderPresenter.TimescalePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("Timescale", typeof(TimescaleBase), typeof(TimescaleHeaderPresenter), null, null);
            TimescaleHeaderPresenter.TimescaleProperty = TimescaleHeaderPresenter.TimescalePropertyKey.DependencyProperty;

            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimescaleHeaderPresenter), new FrameworkPropertyMetadata(typeof(TimescaleHeaderPresenter))); 
        }

            #endregion // Constructor

            #region OnCreateAutomationPeer

        /// <summary>
        /// Returns class-specific <see cref="AutomationPeer"/> implementations for the Silverlight automation infrastructure.
        /// </summary>
        /// <returns>The class-specific subclass of <see cref="AutomationPeer"/></returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.TimescaleHeaderPresenterAutomationPeer(this);
        }

            #endregion // OnCreateAutomationPeer
	
            #region MeasureOverride

		/// <summary>
		/// Provides the behavior for the Measure pass of layout. Classes can override this method to define their own Measure pass behavior.
		/// </summary>
		/// <param name="availableSize">The available size that was given by the parent layout system.</param>
		/// <returns>The size that this object determines it needs during layout, based on its calculations of child object allotted sizes.</returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Keeps the constraint of the latest measure pass.
			_lastMeasureSize = availableSize;

			 Size result = base.MeasureOverride(availableSize);
			// Keeps the base desired size of the latest measure pass.
			_lastBaseDesiredSize = result;
			 return result;
		}

            #endregion // MeasureOverride

            #region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		/// <seealso cref="FrameworkElement.OnApplyTemplate"/>
		public override void OnApplyTemplate()
		{
			// The old band panel is emptied before the template part is read again. Its band
			// presenters are then detached, and their BandData cleared, instead of staying bound
			// to this header's data.
			if (_bandPanel != null)
			{
				_bandPanel.InitializeVisibleBands(null);
			}

            _bandPanel = GetTemplateChild(PartBandPanel) as TimescaleBandPanel;

            // Covers data that was set before the template was applied. The TimescaleData setter
            // covers the opposite order.
            if (_bandPanel != null && _timescaleData != null)
                _bandPanel.InitializeVisibleBands(_timescaleData.VisibleBands);

            base.OnApplyTemplate();
		}

            #endregion // OnApplyTemplate  
  
        #endregion // Base Class Overrides
	
        #region Properties

            #region Public Properties

                #region Timescale

        /// <summary>
        /// Identifies the <see cref="Timescale"/> dependency property
        /// </summary>
        public static readonly DependencyProperty TimescaleProperty;

        private static readonly DependencyPropertyKey TimescalePropertyKey;

        /// <summary>
        /// Returns the timescale associated with the presenter.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note: </b>Although TimescaleBase is exposed to implementations of customized timescales, currently it is developed as an extensibility model and is not intended to be implemented fully as of yet.</para>
        /// </remarks>
        public TimescaleBase Timescale
        {
            get
            {
                return (TimescaleBase)this.GetValue(TimescaleHeaderPresenter.TimescaleProperty);
            }
            private set
            {
                this.SetValue(TimescaleHeaderPresenter.TimescalePropertyKey, value);
            }
        }

                #endregion // Timescale

            #endregion // Public Properties

            #region Internal Properties

                #region CoordinateProvider

        /// <summary>
        /// The setter only stores the value. Band presenters copy it when their own template is
        /// applied, so existing interval panels keep the provider they read at that time.
        /// </summary>
        internal IDateTimeCoordinateProvider CoordinateProvider
        {
            get { return _coordinateProvider; }
            set 
            { 
                _coordinateProvider = value; 
            }
        }

                #endregion // CoordinateProvider

                #region TimescaleData

        internal TimescaleData TimescaleData
        {
            get
            {
                return _timescaleData;
            }
            set
            {
                // Assigning the same data again does nothing, so the band presenters are not
                // detached and re-attached.
                if ( value != _timescaleData )
                {
                    _timescaleData = value;

                    if ( _bandPanel != null )
                        _bandPanel.InitializeVisibleBands( value != null ? value.VisibleBands : null );

                    // Timescale follows the data and is null when the data is null.
                    this.Timescale = value != null ? value.Timescale : null;
                }
            }
        }

                #endregion // TimescaleData

            #endregion // Internal Properties

        #endregion // Properties
    }
}
