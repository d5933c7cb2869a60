/*
 * Abstract layer that fills a timescale area with NonWorkingTimeArea elements marking spans
 * without working time, measured against the visible band whose band is the timescale's smallest
 * interval band. Measure locates that band, picks the spans to highlight according to the
 * highlight style, reuses or creates elements for them in order, and removes leftovers. Arrange
 * then places each element horizontally at the pixel position the view model reports for its date
 * range. Derived classes decide what counts as working time through GetNonWorkingTimes and
 * HasWorkingTime. Changes to the band's intervals, the visible bands list, the highlight style or
 * the local time zone token invalidate measure so the elements are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;

using Infragistics.Controls.Schedules;
using System.Collections.Specialized;
using Infragistics.Collections;

namespace Infragistics.Controls.Schedules.Primitives
{
    internal abstract class NonWorkingTimeGenerator : TimescaleIntervalBasedGenerator
    {
        #region Member Variables

        /// <summary>
        /// Elements in the order measure assigns ranges to them; GetNextElement and the trim loop
        /// in MeasureOverride keep this list and the view's Children in step.
        /// </summary>
        private List<NonWorkingTimeArea>    _elements;
        private TimescaleBandData           _smallestBand;
        /// <summary>
        /// Created in the first measure and set as the view's clip; arrange sizes it to the final
        /// size so elements reaching past the area are cut off.
        /// </summary>
        private RectangleGeometry           _clipGeometry;
        private NonWorkingTimeHighlightStyle _nonWorkingTimeHighlightStyle;
        private TimeZoneToken               _localTimeZoneToken;

        #endregion //Member Variables

        #region Constructor

        public NonWorkingTimeGenerator(TimescaleAreaBase timescaleArea, ElementLayerInfo layerInfo)
            : base(timescaleArea, layerInfo)
        {
            _elements = new List<NonWorkingTimeArea>();
            // Seeded from the area here; later token changes arrive through
            // OnSubObjectPropertyChanged.
            this.LocalToken = timescaleArea.LocalTimeZoneToken;
        }

        #endregion //Constructor

        #region Base Class Overrides

        #region ArrangeOverride

        protected internal override Rect ArrangeOverride(Size finalSize)
        {
            TimescaleAreaBase area = this.ViewModel;
            Rect rectResult = new Rect(0, 0, finalSize.Width, finalSize.Height);
            Rect clipRect = rectResult;

            // Every element spans the full final height; only X and Width vary per element.
            Rect arrangeRect = new Rect(0, 0, 0, finalSize.Height);

            int count = _elements.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                NonWorkingTimeArea element = _elements[i];
                DateRange dr = element.DateRange;

                // A null position means the range cannot be placed in the area, so the element is
                // moved out of view rather than left where it was last arranged.
                ItemPosition? pos = area.GetPosition(dr, 0, true);
                if (pos == null)
                {
                    PanelHelper.ArrangeOutOfView((UIElement)element);
                    continue;
                }

                arrangeRect.X = pos.Value.Start;
				arrangeRect.Width = pos.Value.Extent;

                element.Arrange(arrangeRect);

                // rectResult starts as the full final size, so the union only grows it when an
                // element extends past those bounds.
                rectResult.Union(arrangeRect);                
            }

            this._clipGeometry.Rect = clipRect;

            //  We have to hide/collapse any elements we are no longer using.
            //
            PanelHelper.ArrangeReleasedElements(this.ToView());
           
            return rectResult;
        }

        #endregion //ArrangeOverride	
    
        #region MeasureOverride

        protected internal override Size MeasureOverride(Size availableSize)
        {
            // The clip is made once and kept for the life of the layer; arrange only updates its
            // rectangle.
            if (_clipGeometry == null)
                this.ToView().Clip = _clipGeometry = new RectangleGeometry();

            this.VerifySmallestBand();
            Size desiredSize = new Size();

            Size sizeForIntervals = availableSize;

            TimescaleBandData band = this.SmallestBand;
            TimescaleAreaBase area = this.ViewModel;
            int elementIndex = 0;

            NonWorkingTimeHighlightStyle nonWorkingTimeHighlightStyle = _nonWorkingTimeHighlightStyle;


            // With no smallest band or the None style, elementIndex stays 0 and the trim loop
            // below removes every element.
            if (band != null && 
                nonWorkingTimeHighlightStyle != NonWorkingTimeHighlightStyle.None)
            {
                if (nonWorkingTimeHighlightStyle == NonWorkingTimeHighlightStyle.ActualNonWorkingHours)
                {
                    // We are going to get all of the visible intervals, unite it (so
                    // that we don't contruct multiple UI elements unnecessarily) and
                    // call the GetNonWorkingTimes method to figure out where the 
                    // non-working times are.
                    //
                    DateRange[] ranges = DateRange.CombineRanges(band.Intervals);

                    // A null result assigns no elements, so all existing ones are trimmed below.
                    IList<DateRange> drs = this.GetNonWorkingTimes(ranges);

                    if (drs != null)
                    {
                        foreach (DateRange range in drs)
                        {
                            this.GetNextElement(elementIndex).DateRange = range;
                            elementIndex++;
                        }
                    }
                }
                else
                {
                    // Holds the merged range of the previous interval when it lacked working time;
                    // an interval with working time resets it to null so a run never merges across
                    // it.
                    DateRange? lastRange = null;

                    //  Figure out if each interval has any working time at all,
                    //  we'll assume that any interval that doesn't have any working
                    //  time is all non-working time.
                    //
                    foreach (DateRange range in band.Intervals)
                    {
                        // We used to query the calendar for the working hours of
                        // the range (the day) but that was only allowing us to
                        // test with the exact range of the interval and as such 
                        // it was telling us working time exists because of the fact
                        // that the working time range was returned as moved to cover
                        // the entire day, which may not have been consistent with the
                        // actual working times of the day in the calendar.
                        //
                        if (this.HasWorkingTime(range))
                        {
                            lastRange = null;
                            continue;
                        }

                        DateRange drEx = range;
                        NonWorkingTimeArea current = null;
                        if (lastRange != null)
                        {
                            //  If two continuous intervals have no working time at all,
                            //  we are going to combine their ranges so only one element is used.
                            //
                            if (lastRange.Value.End == range.Start)
                            {
                                // The previous interval's element is at elementIndex - 1; for
                                // example, day intervals Mon 00:00–Tue 00:00 and Tue 00:00–Wed
                                // 00:00, both without working time, share one element whose range
                                // becomes Mon 00:00–Wed 00:00.
                                current = _elements[elementIndex - 1];
                                drEx.Start = lastRange.Value.Start;
                            }                            
                        }

                        // Either the first interval of a run or not contiguous with the last one,
                        // so the next slot is taken.
                        if (current == null)
                        {
                            current = this.GetNextElement(elementIndex);
                            elementIndex++;
                        }

                        // The merged range is stored, not the single interval, so a third
                        // contiguous interval still extends from the run's original start.
                        lastRange = drEx;

                        current.DateRange = drEx;
                    
                    }
                }

                // Each element is measured with the available height and its own pixel extent as
                // width; the layer itself still reports a zero desired size.
                for (int i = 0; i < elementIndex; i++)
                {
                    NonWorkingTimeArea element = _elements[i];
                    DateRange range = element.DateRange;

                    ItemPosition? pos = area.GetPosition(range, 0, true);

                    if (pos != null)
                    {
                        sizeForIntervals.Width = pos.Value.Extent;                        
                    }
                    else
                    {
                        Debug.Assert(false, "Unable to determine pixel location of interval, will use 0 width.");
                        sizeForIntervals.Width = 0;
                    }

                    element.Measure(sizeForIntervals);
                }
            }

            // Drops elements beyond the count used in this pass from both the list and the view,
            // walking backward so RemoveAt does not shift indices still to be visited.
            for (int i = _elements.Count - 1; i >= elementIndex; i--)
            {
                NonWorkingTimeArea element = _elements[i];
                _elements.RemoveAt(i);
				this.ToView().Children.Remove(element);
            }

            return desiredSize;
        }
		    
        #endregion //MeasureOverride	
    
        #region OnSubObjectPropertyChanged

        protected override void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);

            
            // A collection change in the visible bands list invalidates measure, and that measure
            // runs VerifySmallestBand again.
            if (dataItem is IList<TimescaleBandData>)
            {
                    if (extraInfo is NotifyCollectionChangedEventArgs)
                    {
                        this.InvalidateMeasure();
                    }
            }
            else if (dataItem is TimescaleBand)
            {
                // Of the smallest band's property changes, only IntervalsVersion triggers a
                // rebuild.
                if (propertyName == "IntervalsVersion")
                {
                    this.InvalidateMeasure();
                }
            }
            else if (dataItem is IList<DateRange>)
            {
                // A change to a date range list alters which spans exist, so the elements must be
                // rebuilt.
                this.InvalidateMeasure();
            }
            else if (dataItem is TimescaleAreaBase && propertyName == "LocalTimeZoneToken")
            {
                // Goes through the LocalToken setter, which invalidates measure only when the
                // token actually differs.
                this.LocalToken = ((TimescaleAreaBase)dataItem).LocalTimeZoneToken;
            }
        }

        #endregion //OnSubObjectPropertyChanged

        #region OnUnloaded

        /// <summary>
        /// Clearing SmallestBand removes the listeners it added to the band and its intervals.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            this.SmallestBand = null;
        }

        #endregion //OnUnloaded	
        #endregion //Base Class Overrides

        #region Properties

        #region Protected/Internal Properties

        /// <summary>
        /// A different style invalidates measure so the elements are rebuilt under the new rule.
        /// </summary>
        protected NonWorkingTimeHighlightStyle NonWorkingTimeHighlightStyle
        {
            get { return _nonWorkingTimeHighlightStyle; }
            set
            {
                if (value != _nonWorkingTimeHighlightStyle)
                {
                    _nonWorkingTimeHighlightStyle = value;
                    this.InvalidateMeasure();
                }
            }
        }

        /// <summary>
        /// A different token invalidates measure so the non-working spans are computed again.
        /// </summary>
        protected TimeZoneToken LocalToken
        {
            get { return _localTimeZoneToken; }
            set
            {
                if (value != _localTimeZoneToken)
                {
                    _localTimeZoneToken = value;
                    this.InvalidateMeasure();
                }
            }
        }


        #endregion //Protected/Internal Properties

        #region Private Properties

        #region SmallestBandData

        /// <summary>
        /// Replacing the band moves the listener from the old band and its intervals to the new
        /// ones, so notifications come only from the band currently measured.
        /// </summary>
        private TimescaleBandData SmallestBand
        {
            get { return _smallestBand; }
            set
            {
                if (value != _smallestBand)
                {
                    if (_smallestBand != null)
                    {
						ScheduleUtilities.RemoveListener((ISupportPropertyChangeNotifications)_smallestBand.Band, this.SubObjectListener);
						ScheduleUtilities.RemoveListener((ISupportPropertyChangeNotifications)_smallestBand.Intervals, this.SubObjectListener);
                    }

                    _smallestBand = value;

                    if (_smallestBand != null)
                    {
                        ScheduleUtilities.AddListener((ISupportPropertyChangeNotifications)_smallestBand.Band, this.SubObjectListener, true);
                        ScheduleUtilities.AddListener((ISupportPropertyChangeNotifications)_smallestBand.Intervals, this.SubObjectListener, true);
                    }


                }
            }
        }

        #endregion //SmallestBandData

        #endregion //Private Properties

        #endregion //Properties

        #region Methods

        #region Private Methods			

        #region GetNextElement

        /// <summary>
        /// Reuses the element at the index when there is one, otherwise appends a new one to both
        /// the list and the view; callers pass consecutive indices from 0, so an appended element
        /// always lands at the requested index.
        /// </summary>
        private NonWorkingTimeArea GetNextElement(int elementIndex)
        {
            NonWorkingTimeArea result;

            if (elementIndex < _elements.Count)
            {
                result = _elements[ elementIndex];
            }
            else
            {
                result = new NonWorkingTimeArea();
                _elements.Add(result);
				this.ToView().Children.Add(result);
            }

            return result;
        }

        #endregion //GetNextElement

        #region VerifySmallestBand

        /// <summary>
        /// If the bands or the timescale are missing, or no visible entry matches the smallest
        /// interval band, SmallestBand becomes null and no areas are produced.
        /// </summary>
        private void VerifySmallestBand()
        {
            TimescaleBandData nextBand = null;
            IList<TimescaleBandData> vBands = this.VisibleBands;
            TimescaleBase owner = this.ViewModel.Timescale;

            if (vBands != null && owner != null)
            {
                TimescaleBandBase smallestIntervalBand = owner.SmallestIntervalBand;

                foreach (TimescaleBandData data in vBands)
                {
                    if (data.Band == smallestIntervalBand)
                    {
                        nextBand = data;
                        break;
                    }
                }
            }

            this.SmallestBand = nextBand;
        }

        #endregion //VerifySmallestBand	

        #endregion //Private Methods			
        
        #region Protected/Internal Methods

        /// <summary>
        /// Called under the ActualNonWorkingHours style with the combined visible ranges; returns
        /// the spans to highlight, and null means none.
        /// </summary>
        protected abstract IList<DateRange> GetNonWorkingTimes(IList<DateRange> ranges);

        /// <summary>
        /// Used by the other styles one interval at a time; an interval for which this returns
        /// false is highlighted in full.
        /// </summary>
        protected abstract bool HasWorkingTime(DateRange interval);

        #endregion //Protected/Internal Methods		
	
        #endregion //Methods

    }
}
