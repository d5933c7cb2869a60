using System;


using System.Collections.Generic;
using Infragistics.Collections;

using Infragistics.Controls.Schedules.Serialization;


using System.ComponentModel;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Base class for the top header.
    /// </summary>
    public abstract class TimescaleBase : PropertyChangeNotifierExtended
    {
        private ReadOnlyNotifyCollection<TimescaleBandBase> _visibleBands;
        private WeakReference _smallestIntervalBand;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="TimescaleBase"/>
        /// </summary> 
        protected TimescaleBase()
        {
        }
        #endregion //Constructors

        #region Methods

        #region Internal Methods

        #region OnSubObjectPropertyChanged
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (sender is TimescaleBandBase)
            {
                // A band's intervals changed, so the cached smallest band may no longer be the
                // smallest.
                if (property == "IntervalsVersion")
                    this._smallestIntervalBand = null;
            }
            else if (sender == this._visibleBands)
                this._smallestIntervalBand = null;


            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        } 
        #endregion //OnSubObjectPropertyChanged
        #endregion //Internal Methods

        #endregion //Methods

        #region Properties
        #region Public Properties



        #region Scale

        /// <summary>
        /// Percentage of the default interval width. The allowed range is 25 to 1000, and 100 is
        /// the default width.
        /// </summary>
        private int _scale = 100;

        /// <summary>
        /// Gets or sets the scale of all intervals within the timescale.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Represents the width of each interval. By default, width is set to 100%, which represents the default width of each interval of time.
        /// Changing the scale level to 50% ensures that each interval will be half the width of the default setting.
        /// </para>
        /// </remarks>
        [DefaultValue(100)]
        public int Scale
        {
            get { return this._scale; }
            set
            {
                if (value < 25 || value > 1000)
                    throw new ArgumentOutOfRangeException(Project.GetString("LE_InvalidTimescaleScale"));

                this.SetField(ref this._scale, value, "Scale");
            }
        } 
        #endregion //Scale


        #region VisibleBands

        /// <summary>
        /// Returns a collection of visible bands.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Contains the set of bands of the timescale that are visible.  Ordered by the estimated interval durations.
        /// If two bands have identical estimated durations, the one defined earlier in the <see cref="Timescale"/> appears first.
        /// </para>
        /// </remarks>
        [Browsable(false)]
        public ReadOnlyNotifyCollection<TimescaleBandBase> VisibleBands
        {
            get
            {
                // Created on first access. It wraps VisibleBandsSource, and this timescale is
                // registered as a listener so that changes reach OnSubObjectPropertyChanged.
                if (this._visibleBands == null)
                    ScheduleUtilities.ManageListenerHelper(ref this._visibleBands,
                        new ItemNotificationCollection<TimescaleBandBase>(this.VisibleBandsSource), this, false);

                return this._visibleBands;
            }
        }
        #endregion //VisibleBands

        #endregion //Public Properties

        #region Internal Properties

        #region SmallestIntervalBand
        /// <summary>
        /// Returns the visible band with the shortest estimated interval. Ties keep the earlier
        /// band. Returns null when no band is visible.
        /// </summary>
        internal TimescaleBandBase SmallestIntervalBand
        {
            get
            {
                if (this._smallestIntervalBand == null)
                {
                    TimescaleBandBase smallest = null;
                    TimeSpan smallestDuration = TimeSpan.Zero;

                    foreach (TimescaleBandBase item in this.VisibleBands)
                    {
                        TimeSpan duration = item.CalculateEstimatedDuration(TimescaleInfo.CurrentCulture);

                        if (smallest == null || duration < smallestDuration)
                        {
                            smallestDuration = duration;
                            smallest = item;
                        }
                    }
                    // Held weakly, so a band removed from the timescale is not kept alive by this
                    // cache.
                    this._smallestIntervalBand = smallest == null ? null : new WeakReference(smallest);
                }

                return CoreUtilities.GetWeakReferenceTargetSafe(this._smallestIntervalBand) as TimescaleBandBase;
            }
        }
        #endregion //SmallestIntervalBand

        #endregion //Internal Properties

        #region Protected Properties

        #region VisibleBandsSource
        /// <summary>
        /// Returns the list that provides the visible bands.
        /// </summary>
        protected abstract IList<TimescaleBandBase> VisibleBandsSource { get; }
        #endregion //VisibleBandsSource

        #endregion //Protected Properties

        #endregion //Properties
    }
}
