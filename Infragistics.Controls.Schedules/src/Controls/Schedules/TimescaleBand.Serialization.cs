/*
 * Holds a timescale's bands and keeps a second list containing only the visible bands, ordered
 * from the longest estimated interval to the shortest. A listener on Bands hears both collection
 * changes and band property changes. Visibility or interval changes schedule a deferred rebuild of
 * the visible list, and every change is passed on to listeners as "BandsVersion". BeginInit and
 * EndInit wrap bulk loading of Bands in a single update. The nested SerializationInfo handles the
 * reflected properties plus Bands, which is a get-only collection, so its items are written out
 * and later added back one by one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

using Infragistics.Collections;
using Infragistics.Controls.Schedules.Serialization;

namespace Infragistics.Controls.Schedules
{

    /// <summary>
    /// Represents the timescale made up of a collection of <see cref="TimescaleBand"/> objects.
    /// </summary>
    [ContentProperty("Bands")]
    public class Timescale : TimescaleBase, ISupportInitialize
    {
        #region Member Variables

        private bool _isInitializing;
        private ObservableCollectionExtended<TimescaleBand> _bands;
        private ObservableCollectionExtended<TimescaleBandBase> _visibleBandsSource;
        private DeferredOperation _deferredOperation;
        private PropertyChangeListener<Timescale> _bandsListener;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="Timescale"/>
        /// </summary>
        public Timescale()
        {
            this._bands = new ObservableCollectionExtended<TimescaleBand>(false, true);
            this._visibleBandsSource = new ObservableCollectionExtended<TimescaleBandBase>(false, true);
            // Rebuilding the visible list goes through this operation: the change handler calls
            // StartAsyncOperation instead of calling ResetVisibleBands directly.
            this._deferredOperation = new DeferredOperation(new Action(this.ResetVisibleBands));
            // The listener passes its owner as the first argument, so the callback can be static
            // and forward to the instance overload.
            this._bandsListener = new PropertyChangeListener<Timescale>(this, new Action<Timescale, object, string, object>(Timescale.OnBandsPropertyChanged), false);
            this._bands.PropChangeListeners.Add(this._bandsListener, false);
        }

        #endregion //Constructor

        #region Properties

        #region VisibleBandsSource
        /// <summary>
        /// Returns the list that provides the visible bands.
        /// </summary>
        protected override IList<TimescaleBandBase> VisibleBandsSource
        {
            // The base class VisibleBands wraps this list, so replacing its contents updates what
            // VisibleBands shows.
            get { return this._visibleBandsSource; }
        }
        #endregion //VisibleBandsSource

        #region Bands
        /// <summary>
        /// Returns the collection of bands in the timescale.
        /// </summary>
        public ObservableCollection<TimescaleBand> Bands
        {
            get { return this._bands; }
        }
        #endregion //Bands

        #endregion //Properties

        #region Methods

        #region Public Methods

        #region FromXml
        /// <summary>
        /// Creates a <see cref="Timescale"/> from its XML representation.
        /// </summary>
        /// <param name="xml">The XML to parse.</param>
        /// <returns>The timescale described by the XML.</returns>
        public static Timescale FromXml(string xml)
        {
            // FromXml and ToXml pass ProjectUtilities the same storage info and the same
            // identifier, so the two must be changed together.
            return ProjectUtilities.PropValFromString<Timescale>(ProjectView.StorageProps.Info.Instance, 8, xml);
        }
        #endregion //FromXml

        #region ToXml
        /// <summary>
        /// Returns the XML representation of a <see cref="Timescale"/>.
        /// </summary>
        /// <param name="timescale">The timescale to serialize.</param>
        /// <returns>The XML describing the timescale.</returns>
        public static string ToXml(Timescale timescale)
        {
            return ProjectUtilities.PropValToXml<Timescale>(ProjectView.StorageProps.Info.Instance, 8, timescale);
        }
        #endregion //ToXml

        #endregion //Public Methods

        #region Private Methods

        #region OnBandsPropertyChanged
        private static void OnBandsPropertyChanged(Timescale owner, object dataItem, string propertyName, object extraInfo)
        {
            owner.OnBandsPropertyChanged(dataItem, propertyName, extraInfo);
        }

        private void OnBandsPropertyChanged(object dataItem, string propertyName, object extraInfo)
        {
            if (dataItem is TimescaleBandBase)
            {
                // Only these two properties can change which bands are visible or how they sort;
                // InvalidateIntervals raises IntervalsVersion when Unit, UnitCount or
                // DisplayFormat change.
                if (propertyName == "IntervalsVersion" || propertyName == "IsVisible")
                    this._deferredOperation.StartAsyncOperation();
            }
            else if (dataItem == (object)this._bands && extraInfo is NotifyCollectionChangedEventArgs)
            {
                this._deferredOperation.StartAsyncOperation();
            }

            // This is raised for every change, including ones that schedule no rebuild, such as
            // HorizontalAlignment.
            this.NotifyListeners(this, "BandsVersion", extraInfo);
        }
        #endregion //OnBandsPropertyChanged

        #region ResetVisibleBands
        private void ResetVisibleBands()
        {
            // ToArray takes a snapshot of the visible bands, which is then sorted in place.
            TimescaleBand[] visibleBands = this._bands.Where(band => band.IsVisible).ToArray();

            // With zero or one visible band there is nothing to order. The comparer sorts
            // descending, so a band whose estimated interval is 7 days comes before one of 1 day.
            // A new comparer is made on each rebuild, so its cached durations never outlive the
            // current unit settings.
            if (visibleBands.Length > 1)
                CoreUtilities.SortMergeGeneric<TimescaleBandBase>(visibleBands, new TimescaleBandBase.IntervalDurationComparer(TimescaleInfo.CurrentCulture));

            // ReInitialize replaces the whole contents at once instead of raising one change per
            // band.
            this._visibleBandsSource.ReInitialize(visibleBands);
        }
        #endregion //ResetVisibleBands

        #endregion //Private Methods

        #endregion //Methods

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
            this._isInitializing = true;
            // Changes to Bands during initialization, such as XAML filling the content property,
            // are grouped until EndInit; each BeginInit call needs a matching EndInit.
            this._bands.BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            this._isInitializing = false;
            this._bands.EndUpdate();
        }

        #endregion //ISupportInitialize Members

        internal class SerializationInfo : ObjectSerializationInfo
        {
            /// <summary>
            /// Reflection covers every serialized property except Bands, which is added separately
            /// below.
            /// </summary>
            ReflectionSerializationInfo _info = new ReflectionSerializationInfo(typeof(Timescale));

            private const string BANDS = "Bands";


            protected override System.Collections.Generic.IEnumerable<PropertySerializationInfo> GetSerializedProperties()
            {
                var r = new System.Collections.Generic.List<PropertySerializationInfo>(this._info.SerializedProperties);

                var bandsInfo = new PropertySerializationInfo(typeof(TimescaleBand), BANDS);
                // Flagging Bands as a get-only collection means a reader fills the existing
                // collection instead of assigning a new one.
                bandsInfo.IsGetOnlyCollectionProperty = true;

                r.Add(bandsInfo);

                return r;
            }


            public override System.Collections.Generic.Dictionary<string, object> Serialize(object obj)
            {
                var r = this._info.Serialize(obj);
                Timescale timescale = (Timescale)obj;

                // An empty Bands is left out of the output; on reading, a missing key just leaves
                // Bands empty, so the result is the same.
                if (timescale.Bands.Count > 0)
                    r[BANDS] = timescale.Bands;

                return r;
            }


            public override object Deserialize(System.Collections.Generic.Dictionary<string, object> values)
            {
                object bands;
                // Bands is taken out first so the reflection step only gets the properties it can
                // set.
                if (values.TryGetValue(BANDS, out bands))
                    values.Remove(BANDS);

                var r = (Timescale)this._info.Deserialize(values);

                // bands is null when the key was missing. Each item is cast to TimescaleBand, so
                // an item of any other type throws InvalidCastException.
                if (bands != null)
                {
                    foreach (var item in (System.Collections.IEnumerable)bands)
                    {
                        // Each Add reaches the bands listener, which schedules a rebuild of the
                        // visible bands.
                        r.Bands.Add((TimescaleBand)item);
                    }
                }

                return r;
            }

            internal static ObjectSerializer GetSerializer()
            {
                ObjectSerializer s = new ObjectSerializer(new AttributeValueParser()
                    );

                // Timescale uses the custom info above, while TimescaleBand items inside Bands are
                // handled through reflection.
                s.RegisterInfo(typeof(Timescale), new SerializationInfo());
                s.RegisterReflectionSerializationInfo(typeof(TimescaleBand));

                return s;
            }
        }
    }
}
