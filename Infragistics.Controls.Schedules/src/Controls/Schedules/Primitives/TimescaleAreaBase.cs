using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// A class that represents a timescale area on a horizontal or vertical timescale.
	/// </summary>
	[TemplatePart(Name=TimescaleAreaBase.PartRootPanel, Type=typeof(Grid))]
	public abstract class TimescaleAreaBase : Control, IDateTimeCoordinateProvider, 
		Infragistics.ISupportPropertyChangeNotifications, 
		Infragistics.ITypedSupportPropertyChangeNotifications<object, string>
	{
		#region Member Variables
		internal const string PartRootPanel = "RootPanel";

		private Infragistics.PropertyChangeListener<TimescaleAreaBase> _subObjectListener;
		private Infragistics.PropertyChangeListenerList _listeners;
		private DesiredSizePanel _headerContainer;
		private TimescaleHeaderPresenter _header;
		private Grid _rootPanel;
		private Infragistics.Controls.Primitives.ElementLayerManager<TimescaleAreaBase> _contentLayerManager;

		private Dictionary<Tuple<TimescaleBandBase, int>, TimescaleIntervalPresenter> _measuredTimescales;
		private Dictionary<Tuple<TimescaleBandBase, int>, double> _timescaleExtents;

		private TimescaleManager _timescaleManager;
		private double? _preferredTicksPerPixel;
		private MeasureHelper _measureHelper;
		private TimescaleBase _timescale;
		private TimescaleData _timescaleData;
		private Size _lastAvailableSize;
		private ScrollInfoTouchHelper _timelineTouchHelper;
		private ScrollInfo _verticalScrollInfo;
		#endregion //Member Variables

		#region Constructor
		static TimescaleAreaBase()
		{
			FrameworkElement.UseLayoutRoundingProperty.OverrideMetadata(typeof(TimescaleAreaBase), new FrameworkPropertyMetadata(KnownBoxes.TrueBox));
		}

		/// <summary>
		/// Initializes a new <see cref="TimescaleAreaBase"/>instance.
		/// </summary>
		protected TimescaleAreaBase()
		{
			_subObjectListener = new Infragistics.PropertyChangeListener<TimescaleAreaBase>(this, OnSubObjectPropertyChanged);
			_listeners = new Infragistics.PropertyChangeListenerList();

			_measuredTimescales = new Dictionary<Tuple<TimescaleBandBase, int>, TimescaleIntervalPresenter>();
			_timescaleExtents = new Dictionary<Tuple<TimescaleBandBase, int>, double>();

			_measureHelper = new MeasureHelper(SetTemplateItemExtent);

			_contentLayerManager = new ElementLayerManager<TimescaleAreaBase>(this, (e) => { return this.CreateLayers(); });
		} 
		#endregion //Constructor

		#region Base class overrides

		#region OnCreateAutomationPeer
		/// <summary>
		/// Creates the <see cref="AutomationPeer"/> for the control.
		/// </summary>
		/// <returns>An <see cref="AutomationPeer"/> for the control instance.</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new Infragistics.AutomationPeers.TimescaleAreaBaseAutomationPeer(this);
		}
		#endregion //OnCreateAutomationPeer

		#region MeasureOverride
		/// <summary>
		/// Called during the object measurement pass.
		/// </summary>
		/// <param name="availableSize">The available size that parent elements can give to the child elements.</param>
		/// <returns>The desired size of this element in layout.</returns>
		protected override Size MeasureOverride( Size availableSize )
		{
			_lastAvailableSize = availableSize;
			TimescaleManager manager = this.TimescaleManager;

			// initialize the preferred ticks per pixel using the new size
			// before measuring
			bool isHorz = this.IsHorizontal;
			// With an infinite extent along the time axis, the area sizes itself from the visible
			// date range instead of from the space the parent offers.
			bool isInfinite = double.IsInfinity( isHorz ? availableSize.Width : availableSize.Height );

			// The visible range must be verified before the infinite case reads
			// manager.VisibleDateRange below, because InitializeExtents is what lets the manager
			// compute it from this extent and the ticks per pixel.
			this.VerifyVisibleDateRange( availableSize );
			this.VerifyTimescaleData();

			if ( isInfinite && null != manager )
			{
				DateRange? range = manager.VisibleDateRange;
				if ( null != range )
				{
					// The desired length is the visible duration converted at the preferred rate.
					// For example, 10 days at one hour per pixel gives 240 pixels.
					double available = (range.Value.End - range.Value.Start).Ticks / this.PreferredTicksPerPixel;

					if ( isHorz )
						availableSize.Width = available;
					else
						availableSize.Height = available;
				}
			}

			Size size = base.MeasureOverride(availableSize);

			// When the extent was replaced with a finite length, that length is reported as the
			// desired size so the parent allocates the full timeline and not just whatever the
			// content asked for.
			if ( isInfinite )
			{
				if ( isHorz && !double.IsInfinity( availableSize.Width ) )
					size.Width = availableSize.Width;
				else if ( !isHorz & !double.IsInfinity( availableSize.Height ) )
					size.Height = availableSize.Height;
			}

			return size;
		}
		#endregion //MeasureOverride

		#region OnApplyTemplate
		/// <summary>
		/// Called when the <see cref="Control.Template"/> is applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			
			// before resetting our control reference remove 
			// the child from the panel so that it can be reparented
			PresentationUtilities.ReparentElement(_rootPanel, _measureHelper.Panel, false);
			PresentationUtilities.ReparentElement(_rootPanel, _headerContainer, false);

			if (_headerContainer != null)
			{
				DesiredSizePanel oldElement = _headerContainer;
				_headerContainer = null;

				oldElement.ChildDesiredSizeChanged -= new EventHandler(OnHeaderPresenterDesiredSizeChanged);

				oldElement.ClearValue( DesiredSizePanel.MinHeightProperty );
				oldElement.Child = null;
			}

			// The layer manager is detached before the new container is created, so it never keeps
			// layers hosted in the previous template's panel.
			_contentLayerManager.InitializeContainer(null);

			_rootPanel = this.GetTemplateChild(PartRootPanel) as Grid;

			if (null != _rootPanel)
			{
				_rootPanel.ColumnDefinitions.Clear();
				_rootPanel.RowDefinitions.Clear();
				// The header goes in the Auto row (row 0) and the layer content in the star row
				// (row 1).
				_rootPanel.RowDefinitions.Add( new RowDefinition { Height = GridLength.Auto });
				_rootPanel.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 1, GridUnitType.Star ) });

				ElementLayerContainer<TimescaleAreaBase> layerContainer = new ElementLayerContainer<TimescaleAreaBase>();
				Grid.SetRow(layerContainer, 1);
				_rootPanel.Children.Add(layerContainer);
				_contentLayerManager.InitializeContainer(layerContainer);
			}

			if (null == _measureHelper.Panel)
				_measureHelper.Panel = new MeasurePanel();

			PresentationUtilities.ReparentElement(_rootPanel, _measureHelper.Panel, true);

			if (null == _header)
			{
				_header = new TimescaleHeaderPresenter();
				_header.TimescaleData = _timescaleData;
				_header.CoordinateProvider = this;
			}

			if (null == _headerContainer)
			{
				_headerContainer = new DesiredSizePanel();
				// The binding lets the header's minimum height follow MinTimescaleHeaderHeight
				// without any code having to copy the value.
				_headerContainer.SetBinding(DesiredSizePanel.MinHeightProperty, new Binding(DependencyPropertyUtilities.GetName(MinTimescaleHeaderHeightProperty)) { Source = this });
				_headerContainer.ChildDesiredSizeChanged += new EventHandler(OnHeaderPresenterDesiredSizeChanged);
			}

			PresentationUtilities.ReparentElement(_rootPanel, _headerContainer, true);

			_headerContainer.Child = _header;

			if ( null != _timelineTouchHelper )
				ScrollInfoTouchHelper.InitializeTouchScrollAreaHelper( _timelineTouchHelper, _rootPanel, _timelineTouchHelper.IsEnabled );

			// Measuring presenters are queued as soon as the measure panel exists, so the
			// preferred ticks per pixel can be computed on the first measure pass.
			this.VerifyTimescaleMeasurements();
		} 
		#endregion //OnApplyTemplate

		#endregion //Base class overrides

		#region Public Properties

		#region LocalTimeZoneToken

		/// <summary>
		/// Identifies the <see cref="LocalTimeZoneToken"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LocalTimeZoneTokenProperty = DependencyPropertyUtilities.Register("LocalTimeZoneToken",
			typeof(TimeZoneToken), typeof(TimescaleAreaBase),
			DependencyPropertyUtilities.CreateMetadata((object)null, OnLocalTimeZoneTokenChanged));

		private static void OnLocalTimeZoneTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// The cast is to TimescaleAreaBase, so this property can be set on any derived type.
			TimescaleAreaBase owner = (TimescaleAreaBase)d;
			owner.NotifyListenersHelper(e);
		}

		/// <summary>
		/// Returns/sets the <see cref="TimeZoneToken"/> denoting the local time zone of the component.
		/// </summary>
		/// <seealso cref="LocalTimeZoneTokenProperty"/>
		/// <seealso cref="TimeZoneToken"/>
		[Browsable(false)]
		public TimeZoneToken LocalTimeZoneToken
		{
			get
			{
				return (TimeZoneToken)this.GetValue(TimescaleAreaBase.LocalTimeZoneTokenProperty);
			}
			set
			{
				this.SetValue(TimescaleAreaBase.LocalTimeZoneTokenProperty, value);
			}
		}

		#endregion //LocalTimeZoneToken	
	
		#region MinTimescaleHeaderHeight

		/// <summary>
		/// Identifies the <see cref="MinTimescaleHeaderHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinTimescaleHeaderHeightProperty = DependencyPropertyUtilities.Register(
			"MinTimescaleHeaderHeight",
			typeof(double),
			typeof(TimescaleAreaBase),
			DependencyPropertyUtilities.CreateMetadata(0.0)
		);

		/// <summary>
		/// Gets/sets the minimum height to use for the header area.
		/// </summary>
		/// <seealso cref="MinTimescaleHeaderHeightProperty"/>		
		public double MinTimescaleHeaderHeight
		{
			get
			{
				return (double)this.GetValue(TimescaleAreaBase.MinTimescaleHeaderHeightProperty);
			}
			set
			{
				this.SetValue(TimescaleAreaBase.MinTimescaleHeaderHeightProperty, value);
			}
		}

		#endregion //MinTimescaleHeaderHeight

		#region Timescale

		private static readonly DependencyPropertyKey TimescalePropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("Timescale", typeof(TimescaleBase), typeof(TimescaleAreaBase),
				null, OnTimescaleChanged);

		/// <summary>
		/// Identifies the <see cref="Timescale"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TimescaleProperty =
			TimescalePropertyKey.DependencyProperty;

		private static void OnTimescaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TimescaleAreaBase owner = (TimescaleAreaBase)d;
			owner.OnTimescaleChanged(e.OldValue as TimescaleBase, e.NewValue as TimescaleBase);
			owner.NotifyListenersHelper(e);
		}

		/// <summary>
		/// Gets the <see cref="Schedules.TimescaleBase"/> identifying the Timescale.
		/// </summary>
		public TimescaleBase Timescale
		{
			get
			{
				return (TimescaleBase)this.GetValue(TimescaleAreaBase.TimescaleProperty);
			}
			private set
			{
				this.SetValue(TimescaleAreaBase.TimescalePropertyKey, value);
			}
		}

		#endregion //Timescale	
	
		#region TimescaleIntervalExtraSpace

		/// <summary>
		/// Identifies the <see cref="TimescaleIntervalExtraSpace"/> dependency property.
		/// </summary>
		/// <seealso cref="TimescaleIntervalExtraSpace"/>
		public static readonly DependencyProperty TimescaleIntervalExtraSpaceProperty = DependencyPropertyUtilities.Register("TimescaleIntervalExtraSpace",
			typeof(Double), typeof(TimescaleAreaBase),
			DependencyPropertyUtilities.CreateMetadata(4.0d, OnTimescaleIntervalExtraSpaceChanged));

		private static void OnTimescaleIntervalExtraSpaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TimescaleAreaBase area = (TimescaleAreaBase)d;
			area.ClearTimescaleMeasurements();
		}

		/// <summary>
		/// Returns/sets the number of pixels to allow between the intervals.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This will be included in the calculation of the ticks per pixel to ensure that there is enough space between the 
		/// intervals to display the text. 
		/// </para>
		/// </remarks>
		/// <seealso cref="TimescaleIntervalExtraSpaceProperty"/>
		public double TimescaleIntervalExtraSpace
		{
			get
			{
				return (double)this.GetValue(TimescaleAreaBase.TimescaleIntervalExtraSpaceProperty);
			}
			set
			{
				this.SetValue(TimescaleAreaBase.TimescaleIntervalExtraSpaceProperty, value);
			}
		}

		#endregion //TimescaleIntervalExtraSpace	
		#endregion //Public Properties

		#region Internal Members
		internal abstract List<ElementLayer<TimescaleAreaBase>> CreateLayers();

		internal Size AvailableSize
		{
			get { return _lastAvailableSize; }
		}

		internal ElementLayerManager<TimescaleAreaBase> ContentLayerManager
		{
			get { return _contentLayerManager; }
		}

		internal MeasureHelper MeasureHelper
		{
			get { return _measureHelper; }
		}

		internal double PreferredTicksPerPixel
		{
			get 
			{ 
				// The result is cached until Scale changes, a template item extent is reported, or
				// the measurements are cleared. Each of those paths sets the field back to null so
				// it is recomputed here.
				if (!_preferredTicksPerPixel.HasValue)
				{
					// cache the lookup value here so that we don't have to worry about it potentially being cleared during measure
					double preferredTicksPerPixel = double.MaxValue;

					// make sure every interval is measured for each band
					this.VerifyTimescaleMeasurements();

					// now run through the actual measured interval sizes for each band to determine
					// how much would be spent on each axis scaled to 100%
					if (_measureHelper.Panel != null)
						_measureHelper.Panel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

					// Multiply the timescale scale into our consideration of how compact the timescale can currently display
					// the intervals.
					//
					double scaleFactor = _timescale == null ? 1 : _timescale.Scale / 100;
					double measureExtraSpace = Math.Max(this.TimescaleIntervalExtraSpace, 0);
					foreach (var p in _timescaleExtents)
					{
						// A zero extent means the presenter has not been measured yet. Using it
						// would divide by the extra space alone and give a misleadingly large
						// ticks per pixel.
						if (p.Value <= 0)
							continue;

						TimescaleIntervalPresenter presenter;
						
						if (!_measuredTimescales.TryGetValue(p.Key, out presenter))
							continue;

						DateRange range = presenter.IntervalInfo.Interval;
						double ticks = (range.End - range.Start).Ticks;

						// add the extent of the interval to the extra space specified by the user
						double extent = p.Value + measureExtraSpace;

						// the extent is how much space we need to show the entire interval. the ticks are convertable 
						// to the duration of that interval. find out how many ticks this extent would convert to calculate 
						// an appropriate ticks per pixel to fit the interval without intruding into others (hence the extra space)
						double interval = extent * scaleFactor;
						// Ticks per pixel is the interval's tick span divided by the pixels its
						// label needs. For example, a one-day interval (864,000,000,000 ticks)
						// whose label measures 36 pixels plus 4 pixels of extra space at 100%
						// scale gives 864,000,000,000 / 40 = 21,600,000,000 ticks per pixel. A
						// larger Scale makes the divisor larger and so yields fewer ticks per
						// pixel, which spreads the timescale out.
						double ticksPerPixel = ticks / interval;

						// keep the smallest ticks per pixel found for any band so that the intervals
						// of every band fit without being too close
						preferredTicksPerPixel = Math.Min(Math.Ceiling(ticksPerPixel), preferredTicksPerPixel);
					}

					// If no band produced a positive measured extent, the minimum stays at
					// double.MaxValue. In that case one minute per pixel is used, so position math
					// never divides by an unmeasured value.
					_preferredTicksPerPixel = preferredTicksPerPixel == double.MaxValue ? TimeSpan.FromMinutes(1).Ticks : preferredTicksPerPixel;
				}

				return _preferredTicksPerPixel.Value; 
			}
		}

		internal Infragistics.PropertyChangeListenerList PropChangeListeners
		{
			get { return _listeners; }
		}

		internal Grid RootPanel
		{
			get { return _rootPanel; }
		}

		internal IPropertyChangeListener SubObjectListener
		{
			get { return _subObjectListener; }
		}

		internal ScrollInfoTouchHelper TimelineTouchHelper
		{
			get { return _timelineTouchHelper; }
			set
			{
				if ( value != _timelineTouchHelper )
				{
					// The touch helper's scroll area is cleared only if it still points at this
					// area's panel. A helper that has since been pointed at another element is
					// left alone.
					if ( null != _timelineTouchHelper && _timelineTouchHelper.ScrollAreaElement == _rootPanel )
						_timelineTouchHelper.ScrollAreaElement = null;

					_timelineTouchHelper = value;

					if ( null != _timelineTouchHelper && null != _rootPanel )
						_timelineTouchHelper.ScrollAreaElement = _rootPanel;
				}
			}
		}

		internal TimescaleData TimescaleData
		{
			get { return _timescaleData; }
		}

		// Created a helper to access the desired size of the header.
		//
		internal Size TimescaleHeaderDesiredSize
		{
			get 
			{
				if (_headerContainer == null)
					return Size.Empty;

				return _headerContainer.ChildDesiredSize;
			}
		}

		internal TimescaleManager TimescaleManager
		{
			get { return _timescaleManager; }
			set
			{
				if (value != _timescaleManager)
				{
					// The helper moves the sub-object listener from the old manager to the new
					// one, so property changes on the manager reach OnSubObjectPropertyChanged.
					ScheduleUtilities.ManageListenerHelper<TimescaleManager>(ref _timescaleManager, value, this.SubObjectListener, true);
					this.Timescale = value != null ? value.Timescale : null;

					this.InvalidateMeasure();
				}
			}
		}

		internal ScrollInfo VerticalScrollInfo
		{
			get { return _verticalScrollInfo; }
			set { _verticalScrollInfo = value; }
		}
		#endregion //Internal Members

		#region Private Members
		bool IsHorizontal { get { return ((IDateTimeCoordinateProvider)this).Orientation == Orientation.Horizontal; } }

		internal ItemPosition? GetPosition(DateRange range, double minExtent = 0, bool constrain = true)
		{
			if (null == _timescaleManager || _timescaleManager.VisibleRanges.Count == 0)
				return null;

			double extent, start;

			// Offsets are measured from the start of the first visible range, so dates before it
			// produce negative positions.
			long ticks = (range.Start - _timescaleManager.VisibleRanges[0].Start).Ticks;
			extent = (range.End - range.Start).Ticks / this.PreferredTicksPerPixel;

			// The minimum extent applies only to non-empty ranges. An empty range keeps its
			// computed (zero) extent, so it does not draw as a bar.
			if (!range.IsEmpty && CoreUtilities.LessThan(extent, minExtent))
				extent = minExtent;

			start = ticks / PreferredTicksPerPixel;

			if (constrain)
			{
				Rect rect = new Rect(start, 0, extent, 1);

				if (TryConstrainRect(ref rect))
				{
					start = rect.Left;
					extent = rect.Width;
				}
			}

			return new ItemPosition(start, extent);
		}

		public DateTime? GetPosition(double offset)
		{
			if (null == _timescaleManager || _timescaleManager.VisibleRanges.Count == 0)
				return null;

			// This is the inverse of the range-to-offset conversion above. The fractional ticks
			// are truncated toward zero when cast to long.
			long ticks = (long)(offset * PreferredTicksPerPixel);
			return _timescaleManager.VisibleRanges[0].Start.AddTicks(ticks);
		}

		internal void NotifyListenersHelper(string propertyName)
		{
			_listeners.OnPropertyValueChanged(this, propertyName, null);
		}

		internal void NotifyListenersHelper(DependencyPropertyChangedEventArgs e)
		{
			ScheduleUtilities.NotifyListenersHelper(this, e, _listeners);
		}

		internal virtual void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
		{
			if (dataItem == _timescale)
			{
				switch (property)
				{
					case "Scale":
						// Scale is part of the ticks-per-pixel calculation, so only that cached
						// value is discarded. The interval measurements themselves stay valid.
						_preferredTicksPerPixel = null;
						this.InvalidateMeasure();
						break;
				}
			}
			else if (_timescale != null && _timescale.VisibleBands == dataItem && extraInfo is System.Collections.Specialized.NotifyCollectionChangedEventArgs)
			{
				ClearTimescaleMeasurements();
			}
			else if (dataItem is TimescaleBandBase)
			{
				switch (property)
				{
					case "IntervalsVersion":
						ClearTimescaleMeasurements();
						break;
				}
			}
			else if (dataItem == _timescaleManager)
			{
				switch (property)
				{
					case "AnchorDate":
						ClearTimescaleMeasurements();
						break;
					case "Timescale":
						this.Timescale = _timescaleManager.Timescale;
						break;
					case "TimescaleInfo":
						ClearTimescaleMeasurements();
						break;
					case "VisibleDateRange":
						this.ContentLayerManager.InvalidateMeasure();

						// if we are using infinity we want to re-measure since the timescale will
						// have a new default size now that we have a different VisibleDateRange
						if (double.IsInfinity(this.IsHorizontal ? _lastAvailableSize.Width : _lastAvailableSize.Height))
							this.InvalidateMeasure();

						break;
				}
			}
		}

		private static void OnSubObjectPropertyChanged(TimescaleAreaBase owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
		}

		internal virtual void OnTimescaleChanged(TimescaleBase oldValue, TimescaleBase newValue)
		{
			_timescale = newValue;
			// A different timescale has different bands, so every cached presenter and extent is
			// discarded.
			this.ClearTimescaleMeasurements();
		}

		internal bool TryConstrainRect(ref Rect rect)
		{
			// Only the width is used here. This matches the Orientation implementation, which
			// always reports horizontal.
			double availableExtent = double.IsInfinity(_lastAvailableSize.Width) ? 0 : _lastAvailableSize.Width;

			// allow 3 times the available size (at least 10000) on either side of the available area
			// to allow for a smoother rtl experience
			double thresh = Math.Max(availableExtent * 3, 10000);

			// The allowed band runs from -thresh to availableExtent + thresh. For example, a width
			// of 2000 gives thresh 10000, so the band is -10000 to 12000.
			return ProjectUtilities.TryConstrainRectHorizontal(new ItemPosition(-thresh, availableExtent + thresh * 2), ref rect);
		}

		/// <summary>
		/// Template items are removed from the helper first, so TemplateItemCount drops to zero.
		/// That lets VerifyTimescaleMeasurements rebuild the items on the next request.
		/// </summary>
		private void ClearTimescaleMeasurements()
		{
			var helper = this.MeasureHelper;

			// remove the existing ones
			foreach (var presenter in _measuredTimescales)
				helper.Remove(presenter.Value);

			_measuredTimescales.Clear();
			_timescaleExtents.Clear();
			_preferredTicksPerPixel = null;

			this.InvalidateMeasure();
		} 

		private void OnHeaderPresenterDesiredSizeChanged(object sender, EventArgs e)
		{
			if (null != this.HeaderPresenterDesiredSizeChanged)
				this.HeaderPresenterDesiredSizeChanged(this, e);
		}

		private void SetTemplateItemExtent(object itemId, double value)
		{
			// Only keys created by VerifyTimescaleMeasurements are recorded. Any other item id
			// tracked by the helper is ignored.
			if (itemId is Tuple<TimescaleBandBase, int>)
			{
				_timescaleExtents[itemId as Tuple<TimescaleBandBase, int>] = value;
				_preferredTicksPerPixel = null;
				this.InvalidateMeasure();
			}
		}

		private void VerifyTimescaleData()
		{
			// Both the timescale and the manager must match; otherwise the data is rebuilt.
			// Listeners are notified even when the data becomes null.
			if (null != _timescaleData && _timescaleData.Timescale == _timescale && _timescaleData.Manager == _timescaleManager)
				return;

			if (null != _timescale && null != _timescaleManager)
				_timescaleData = new TimescaleData(_timescale, _timescaleManager);
			else
				_timescaleData = null;

			if (_header != null)
				_header.TimescaleData = _timescaleData;

			this.NotifyListenersHelper("TimescaleData");
		}

		private void VerifyTimescaleMeasurements()
		{
			TimescaleBase timescale = _timescale;
			var helper = _measureHelper;

			// The method returns early while any template items are still tracked, so measurements
			// are created at most once per clear.
			if (null == timescale || helper.TemplateItemCount > 0)
				return;

			if (null != timescale)
			{
				// The intervals are measured for more than one pair of dates so that the extents
				// of the possible intervals are captured when calculating the auto scale.
				//
				DateTime[][] dateArray = new [] 
				{
					new[] { new DateTime(2012, 9, 30, 12, 59, 59), new DateTime(2008, 9, 30) },
					new[] { new DateTime(2012, 10, 30, 12, 59, 59), new DateTime(2008, 10, 30) },
				};

                for (int i = 0; i < dateArray.Length; i++)
                {
                    DateTime visibleStart = dateArray[i][0];
                    DateTime visibleEnd = dateArray[i][1];

                    // The band and date-pair index together form the key. Measuring the same band
                    // for both date pairs therefore creates two separate entries, and the larger
                    // label drives the minimum.
                    foreach (TimescaleBandBase band in timescale.VisibleBands)
                    {
                        TimescaleIntervalPresenter presenter = new TimescaleIntervalPresenter();
                        var timescaleInfo = _timescaleManager != null ? _timescaleManager.TimescaleInfo : TimescaleInfo.CurrentCulture;
                        var range = band.GetStart(visibleStart, visibleEnd, timescaleInfo);
                        presenter.IntervalInfo.Initialize(band, range, visibleEnd, timescaleInfo);
                        presenter.Tag = this;

                        // The measured items are tracked by the band and the index of the date pair
                        // since the tick count of an interval is not a unique key.
                        //
                        Tuple<TimescaleBandBase, int> keyTuple = Tuple.Create(band, i);

                        helper.TrackTemplateItem(presenter, keyTuple, null);

                        _measuredTimescales[keyTuple] = presenter;
                    }
                }
			}
		}

		private void VerifyVisibleDateRange(Size availableSize)
		{
			// we need to verify the visible date range associated with the timescale
			//  manager so that it can cache the calculated data range (which will 
			//  be used by the tick bars for example to avoid complicated calculations)
			double availableExtent = this.IsHorizontal ? availableSize.Width : availableSize.Height;
			TimescaleManager manager = _timescaleManager;

			if (null != manager)
				manager.InitializeExtents(availableExtent, this.PreferredTicksPerPixel);
		}
		#endregion //Private Members

		#region HeaderPresenterDesiredSizeChanged

		internal event EventHandler HeaderPresenterDesiredSizeChanged;

		#endregion //HeaderPresenterDesiredSizeChanged

		#region IDateTimeCoordinateProvider Members

		Orientation IDateTimeCoordinateProvider.Orientation
		{
			get { return Orientation.Horizontal; }
		}

		ItemPosition? IDateTimeCoordinateProvider.GetPosition(DateRange range, bool constrain)
		{
			return this.GetPosition(range, 0, constrain);
		}

		DateTime? IDateTimeCoordinateProvider.GetPosition(double offset)
		{
			return this.GetPosition(offset);
		}

		#endregion

		#region ISupportPropertyChangeNotifications Members

		void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(Infragistics.ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			_listeners.Add(listener, useWeakReference);
		}

		void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(Infragistics.ITypedPropertyChangeListener<object, string> listener)
		{
			_listeners.Remove(listener);
		}

		#endregion

		#region DesiredSizePanel

		/// <summary>
		/// This panel reports its child's desired size through ChildDesiredSize, so the area can
		/// expose the header's measured size and raise an event when it changes.
		/// </summary>
		private class DesiredSizePanel : Panel
		{
			private FrameworkElement _child;

			protected override Size ArrangeOverride(Size finalSize)
			{
				Rect finalRect = new Rect(0, 0, finalSize.Width, finalSize.Height);

				foreach (UIElement element in this.Children)
				{

					// Every child is arranged over the full final rectangle, which overlays the
					// children rather than stacking them.
					element.Arrange(finalRect);
				}
				return finalSize;
			}

			protected override Size MeasureOverride(Size availableSize)
			{
				Size size = new Size();

				foreach (UIElement element in this.Children)
				{
					element.Measure(availableSize);
					Size childSize = element.DesiredSize;
					size.Width = Math.Max(childSize.Width, size.Width);
					size.Height = Math.Max(childSize.Height, size.Height);
				}

				// This is updated after measuring, so the changed callback fires only when the
				// child's desired size actually differs.
				if (null != _child)
					this.ChildDesiredSize = _child.DesiredSize;

				return size;
			}

			public FrameworkElement Child
			{
				get { return _child; }
				set
				{
					if (value != _child)
					{
						PresentationUtilities.ReparentElement(this, _child, false);
						_child = value;
						PresentationUtilities.ReparentElement(this, _child, true);
					}
				}
			}

			#region ChildDesiredSize

			private static readonly DependencyPropertyKey ChildDesiredSizePropertyKey =
				DependencyPropertyUtilities.RegisterReadOnly("ChildDesiredSize", typeof(Size), typeof(DesiredSizePanel),
					Size.Empty, OnChildDesiredSizeChanged);

			private static void OnChildDesiredSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				DesiredSizePanel panel = d as DesiredSizePanel;
				EventHandler ev = panel.ChildDesiredSizeChanged;
				if ( null != ev )
					ev( panel, EventArgs.Empty );
			}

			public static readonly DependencyProperty ChildDesiredSizeProperty = ChildDesiredSizePropertyKey.DependencyProperty;

			public Size ChildDesiredSize
			{
				get { return (Size)this.GetValue(ChildDesiredSizeProperty); }
				private set { this.SetValue(ChildDesiredSizePropertyKey, value); }
			}

			#endregion //ChildDesiredSize

			#region ChildDesiredSizeChanged
			public event EventHandler ChildDesiredSizeChanged;
			#endregion //ChildDesiredSizeChanged
		}
		#endregion //DesiredSizePanel
	}
}
