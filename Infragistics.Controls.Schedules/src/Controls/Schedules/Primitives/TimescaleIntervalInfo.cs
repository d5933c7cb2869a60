/*
 * Caches the display and tooltip text for one timescale interval presenter and keeps that text
 * current as its inputs change. The text is built on first read by the band's FormatRange, using
 * the interval, the anchor date and a TimescaleInfo. A change to Interval, to the band's
 * IntervalsVersion or to the TimescaleInfo does not clear the cache at once: it sets a pending
 * flag and invalidates the presenter's measure. The cache is cleared, with change notifications,
 * when Initialize or ProcessPendingChanges runs next. PredefinedTimescaleLayers holds static
 * ElementLayerInfo definitions for seven named layers, each listing the other layer ids it relates
 * to.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Schedules.Primitives
{
	#region TimescaleIntervalInfo Class

	/// <summary>
	/// Defines the properties used by an <see cref="TimescaleIntervalPresenter"/>.
	/// </summary>
	public class TimescaleIntervalInfo : Infragistics.PropertyChangeNotifierExtended
	{
		#region Member Variables

		/// <summary>
		/// Required and set once in the constructor; deferred invalidation calls InvalidateMeasure
		/// on this presenter.
		/// </summary>
		private TimescaleIntervalPresenter _presenter;
		private DateRange _interval;
		private TimescaleBandBase _band;
		private string _displayText;
		private string _toolTipText;
		/// <summary>
		/// Starts as TimescaleInfo.CurrentCulture and may be replaced by Initialize; GetText falls
		/// back to CurrentCulture if this is null.
		/// </summary>
		private TimescaleInfo _timescaleInfo;
		private DateTime _anchorDate;

		/// <summary>
		/// A single listener serves both _band and _timescaleInfo; OnBandPropertyChanged tells them
		/// apart by comparing the sender with each field.
		/// </summary>
		private PropertyChangeListener<TimescaleIntervalInfo> _bandListener;

		/// <summary>
		/// Set when text invalidation is deferred, and cleared once ProcessPendingChanges or a
		/// direct DirtyText(false) applies it.
		/// </summary>
		private bool _hasPendingDirtyText;

		#endregion // Member Variables

		#region Constructor

		internal TimescaleIntervalInfo(TimescaleIntervalPresenter presenter)
		{
			CoreUtilities.ValidateNotNull(presenter);

			_presenter = presenter;
			_timescaleInfo = TimescaleInfo.CurrentCulture;

			_bandListener = new PropertyChangeListener<TimescaleIntervalInfo>(this, OnBandPropertyChanged, true);
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region OnSubObjectPropertyChanged
		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			// We need to handle the Interval property this way because it can be set
			// from a couple of places
			if (sender == this && property == "Interval")
			{
				// Deferred, so the cached text stays readable until the next ProcessPendingChanges
				// or Initialize call clears it.
				this.DirtyText(true);
			}

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}
		#endregion //OnSubObjectPropertyChanged	
    
		#endregion // Base Class Overrides

		#region Properties

		#region AnchorDate

		/// <summary>
		/// Gets the anchor date (present data item ) for the interval.
		/// </summary>
		public DateTime AnchorDate { get { return _anchorDate; } }

		#endregion // AnchorDate
    
		#region Band

		/// <summary>
		/// Gets the <see cref="TimescaleBandBase"/> that defines the range and fromat for the interval.
		/// </summary>
		public TimescaleBandBase Band { get { return _band; } }

		#endregion //Band

		#region DisplayText

		/// <summary>
		/// Returns the text to display in the presenter.
		/// </summary>
		public string DisplayText
		{ 
			get
			{
				// Null means not yet computed; GetText never returns null, so a result, even an
				// empty one with no band, stays cached until it is cleared.
				if (_displayText == null)
					_displayText = this.GetText(false);

				return _displayText;
			}
		}

		#endregion // DisplayText
    
		#region Interval

		/// <summary>
		/// Gets/sets the <see cref="DateRange"/> to display in the element.
		/// </summary>
		public DateRange Interval
		{
			get { return _interval; }
			set 
			{
				this.SetField(ref _interval, value, "Interval");
			}
		}

		#endregion // Interval   

		#region Presenter

		/// <summary>
		/// Gets the <see cref="TimescaleIntervalPresenter"/> for which this object provides details.
		/// </summary>
		public TimescaleIntervalPresenter Presenter { get { return _presenter; } }

		#endregion // Presenter

		#region TimescaleInfo

		internal TimescaleInfo TimescaleInfo { get { return _timescaleInfo; } }

		#endregion //TimescaleInfo	
      
		#region ToolTipText

		/// <summary>
		/// Gets the text to display as a tooltip.
		/// </summary>
		public string ToolTipText 
		{ 
			get
			{
				if (_toolTipText == null)
					_toolTipText = this.GetText(true);

				return _toolTipText;
			}
		}

		#endregion // ToolTipText

		#endregion // Properties

		#region Methods

		#region DirtyText

		/// <summary>
		/// With allowAsync true only the flag is set and a measure pass requested; with false both
		/// caches are cleared at once.
		/// </summary>
		private void DirtyText(bool allowAsync)
		{
			if (allowAsync)
			{
				_hasPendingDirtyText = true;
				_presenter.InvalidateMeasure();
			}
			else
			{
				_hasPendingDirtyText = false;

				// Notification is raised only if the text had been computed, so a value that was
				// never read produces no change event.
				if (null != _displayText)
				{
					_displayText = null;

					this.OnPropertyChanged("DisplayText");
				}

				// The tooltip is built from the same band, interval, anchor and TimescaleInfo, so
				// it is cleared together with the display text.
				this.DirtyToolTipText();
			}
		}

		#endregion // DirtyText

		#region DirtyToolTipText

		private void DirtyToolTipText()
		{
			if (null != _toolTipText)
			{
				_toolTipText = null;

				this.OnPropertyChanged("ToolTipText");
			}
		}

		#endregion // DirtyToolTipText

		#region GetText

		private string GetText(bool isToolTip)
		{
			string text = null;

			// With no band the result is an empty string, not null, so the lazy getters do not
			// call this again on every read.
			if (null != _band)
				text = _band.FormatRange(_interval, this.AnchorDate, _timescaleInfo ?? TimescaleInfo.CurrentCulture, isToolTip);

			return text ?? string.Empty;
		}

		#endregion //GetText

		#region Initialize

		internal void Initialize(TimescaleBandBase band, DateRange interval, DateTime anchorDate, TimescaleInfo timescaleInfo)
		{
			// When every input matches, listener rehooking and the broad notification are skipped,
			// but pending changes are still processed below.
			if (_band != band || _interval != interval || _anchorDate != anchorDate || _timescaleInfo != timescaleInfo)
			{
				// Both fields are swapped through the helper so the shared listener stays attached
				// to whichever band and TimescaleInfo are current.
				ScheduleUtilities.ManageListenerHelper(ref _band, band, _bandListener, true);
				ScheduleUtilities.ManageListenerHelper(ref _timescaleInfo, timescaleInfo, _bandListener, true);

				_interval = interval;
				_anchorDate = anchorDate;

				// clear out cached props
				_displayText = null;
				_toolTipText = null;

				this.OnPropertyChanged(string.Empty);
			}

			// Runs even when nothing changed, so an earlier deferred invalidation is applied;
			// after the clear above both caches are null and DirtyText(false) raises no further
			// events.
			this.ProcessPendingChanges();
		}

		#endregion // Initialize

		#region OnBandPropertyChanged

		/// <summary>
		/// Static handler; the listener passes the owning instance in as owner.
		/// </summary>
		private static void OnBandPropertyChanged(TimescaleIntervalInfo owner, object dataItem, string property, object extraInfo)
		{
			if (dataItem == owner._band)
			{
				if ("ToolTipFormat" == property)
				{
					// A format change affects only the tooltip, so it is cleared immediately
					// without deferral.
					owner.DirtyToolTipText();	
				}
				else if ("IntervalsVersion" == property)
				{
					// A change to the band's intervals version affects both texts and goes through
					// the deferred path.
					owner.DirtyText(true);
				}
			}
			else if (dataItem == owner._timescaleInfo)
			{
				// Any property change on the current TimescaleInfo triggers a deferred refresh of
				// both texts.
				owner.DirtyText(true);
			}
		}

		#endregion // OnBandPropertyChanged

		#region ProcessPendingChanges

		internal void ProcessPendingChanges()
		{
			// No-op unless a deferred invalidation is waiting.
			if (_hasPendingDirtyText)
				this.DirtyText(false);
		}

		#endregion // ProcessPendingChanges

		#endregion // Methods
	}

	#endregion // TimescaleIntervalInfo Class

	#region PredefinedTimescaleLayers Class

	/// <summary>
	/// Static layer definitions built once at type load; the public const ids are the keys the id
	/// lists refer to.
	/// </summary>
	internal static class PredefinedTimescaleLayers
	{
		#region Constants

		public const string BackgroundId = "Background";
		public const string BarsId = "Bars";
		public const string DragLayerId = "DragLayer";
		public const string NonWorkingTimeId = "NonWorkingTime";
		public const string SpecialLinesId = "SpecialLines";
		public const string SpecialRangesId = "SpecialRanges";
		public const string TimescaleIntervalLinesId = "TimescaleIntervalLines";

		#endregion // Constants Region

		#region Member Variables

		/// <summary>
		/// Background passes null for both id lists.
		/// </summary>
		private static Infragistics.Controls.Primitives.ElementLayerInfo _background =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			BackgroundId,
			null,
			null);

		private static Infragistics.Controls.Primitives.ElementLayerInfo _nonWorkingTime =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			NonWorkingTimeId,
			new string[] { SpecialRangesId },
			new string[] { BackgroundId });

		private static Infragistics.Controls.Primitives.ElementLayerInfo _specialRanges =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			SpecialRangesId,
			null,
			new string[] { BackgroundId, NonWorkingTimeId });

		private static Infragistics.Controls.Primitives.ElementLayerInfo _timescaleIntervalLines =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			TimescaleIntervalLinesId,
			null,
			new string[] { SpecialRangesId, BackgroundId, NonWorkingTimeId });

		/// <summary>
		/// Bars is the only definition built with four id lists instead of two.
		/// </summary>
		private static Infragistics.Controls.Primitives.ElementLayerInfo _bars =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			BarsId,
			new string[] { SpecialLinesId, DragLayerId },
			new string[] { TimescaleIntervalLinesId, SpecialRangesId, NonWorkingTimeId, BackgroundId },
			new string[] { SpecialRangesId, TimescaleIntervalLinesId, SpecialLinesId },
			null);

		private static Infragistics.Controls.Primitives.ElementLayerInfo _specialLines =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			SpecialLinesId,
			new string[] { DragLayerId },
			new string[] { BarsId });

		private static Infragistics.Controls.Primitives.ElementLayerInfo _dragLayer =
			new Infragistics.Controls.Primitives.ElementLayerInfo(
			DragLayerId,
			null,
			new string[] { SpecialLinesId });

		#endregion // Member Variables Region

		#region Properties

		#region Background

		public static Infragistics.Controls.Primitives.ElementLayerInfo Background { get { return _background; } }

		#endregion // Background

		#region Bars

		public static Infragistics.Controls.Primitives.ElementLayerInfo Bars { get { return _bars; } }

		#endregion // Bars

		#region DragLayer

		public static Infragistics.Controls.Primitives.ElementLayerInfo DragLayer { get { return _dragLayer; } }

		#endregion // DragLayer

		#region NonWorkingTime

		public static Infragistics.Controls.Primitives.ElementLayerInfo NonWorkingTime { get { return _nonWorkingTime; } }

		#endregion // NonWorkingTime

		#region SpecialRanges

		public static Infragistics.Controls.Primitives.ElementLayerInfo SpecialRanges { get { return _specialRanges; } }

		#endregion // SpecialRanges 

		#region SpecialLines

		public static Infragistics.Controls.Primitives.ElementLayerInfo SpecialLines { get { return _specialLines; } }

		#endregion // SpecialLines

		#region TimescaleIntervalLines

		public static Infragistics.Controls.Primitives.ElementLayerInfo TimescaleIntervalLines { get { return _timescaleIntervalLines; } }

		#endregion // TimescaleIntervalLines

		#endregion // Properties
	}

	#endregion // PredefinedTimescaleLayers Class
}
