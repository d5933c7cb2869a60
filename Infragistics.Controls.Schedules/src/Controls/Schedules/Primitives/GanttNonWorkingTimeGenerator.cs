/*
 * Supplies the non-working time highlights for the gantt timescale area from the project
 * calendar's per-day working times. GetNonWorkingTimes converts each requested range into the
 * project time zone when it differs from the layer's local zone. It then walks the range day by
 * day, collects the gaps around working times clipped to the range, converts them back, and merges
 * them in an AggregateTimeRange. HasWorkingTime walks the same days and returns at the first
 * working time that overlaps the interval. The highlight style and the working time cache are
 * copied from the area at construction and refreshed when its properties change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Schedules;
using System.Windows;
using Infragistics.Controls.Primitives;
using Infragistics;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class GanttNonWorkingTimeGenerator : NonWorkingTimeGenerator
	{
		public GanttNonWorkingTimeGenerator( GanttTimescaleArea ganttArea, ElementLayerInfo layerInfo )
			: base( ganttArea, layerInfo )
		{
			this.NonWorkingTimeHighlightStyle = ganttArea.NonWorkingTimeHighlightStyle;
			this.ProjectWorkingTimeCache = ganttArea.ProjectWorkingTimeCache;
		}

		

		protected override IList<DateRange> GetNonWorkingTimes( IList<DateRange> ranges )
		{
			// Returns null when there is no working time cache or no ranges.
			DayCalendarWorkingTimeCache projectWorkingTimeCache = this.Gantt.ProjectWorkingTimeCache;

			if ( null != projectWorkingTimeCache && null != ranges )
			{
				var value = this.Gantt.ProjectLocalToken;
				// Conversion happens only when both tokens are set and differ; otherwise the
				// ranges are used as they are.
				bool useTokens = this.LocalToken != value
					&& null != value && null != this.LocalToken;

				AggregateTimeRange aggregate = new AggregateTimeRange( );

				foreach ( DateRange range in ranges )
				{
					// Convert the date range to the project token as we need to find out the 
					// non-working time relative to the project calendar.
					//
					DateRange convertedRange = range;

					if ( useTokens )
					{
						convertedRange = ScheduleUtilities.ConvertToUtc( this.LocalToken, convertedRange );
						convertedRange = ScheduleUtilities.ConvertFromUtc( value, convertedRange );
					}

					// Now iterate through individual day slots and add the corresponding nonworking 
					// ranges from calendar day slot to the aggregate range.
					//
					DateTime minTime = convertedRange.Start.Date;
					// Each pass handles one calendar day, starting at midnight of the range's
					// start date and stopping once a day begins at or after the range end. A range
					// from Monday 10:00 to Tuesday 14:00 visits Monday and Tuesday.
					do
					{
						IList<TimeRange> workingTimes = projectWorkingTimeCache.GetWorkingTimes( minTime );

						// A day with no working times is non-working as a whole, and is clipped to
						// the range.
						if ( null == workingTimes || 0 == workingTimes.Count )
						{
							DateRange projectRangeForDay = new DateRange( minTime, minTime.AddDays( 1 ) );
							this.AddProjectRangeToAggregate( useTokens, aggregate, ref convertedRange, ref projectRangeForDay );
						}
						else
						{
							DateTime minTimeOfCurrDay = minTime;

							foreach ( TimeRange workingTime in workingTimes )
							{
								workingTime.Normalize( );

								// Adds the gap from the previous working end (or midnight) to this
								// working start. With working times 8–12 and 13–17, the gaps 0–8
								// and 12–13 are added here.
								DateRange projectRange = new DateRange( minTimeOfCurrDay, minTime.Add( workingTime.Start ) );
								this.AddProjectRangeToAggregate( useTokens, aggregate, ref convertedRange, ref projectRange );

								minTimeOfCurrDay = minTime.Add( workingTime.End );
							}

							// Adds the rest of the day after the last working end, such as 17–24
							// in that example. If the last working end already reaches the next
							// midnight, the date differs and nothing is added.
							if ( minTimeOfCurrDay.Date == minTime )
							{
								DateRange projectRange = new DateRange( minTimeOfCurrDay, minTime.AddDays( 1 ) );
								this.AddProjectRangeToAggregate( useTokens, aggregate, ref convertedRange, ref projectRange );
							}
						}

						minTime = minTime.AddDays( 1 );
					} while ( minTime < convertedRange.End );
				}

				return aggregate.CombinedRanges;
			}

			return null;
		}

		private GanttTimescaleArea Gantt
		{
			get
			{
				return this.ViewModel as GanttTimescaleArea;
			}
		}

		#region Overrides

		#region HasWorkingTime

		protected override bool HasWorkingTime( DateRange interval )
		{
			DayCalendarWorkingTimeCache projectWorkingTimeCache = this.Gantt.ProjectWorkingTimeCache;

			// Without a calendar cache, every interval counts as containing working time.
			if ( null == projectWorkingTimeCache )
				return true;

			var value = this.Gantt.ProjectLocalToken;
			bool useTokens = this.LocalToken != value && null != value && null != this.LocalToken;

			DateRange convertedRange = interval;

			if ( useTokens )
			{
				convertedRange = ScheduleUtilities.ConvertToUtc( this.LocalToken, convertedRange );
				convertedRange = ScheduleUtilities.ConvertFromUtc( value, convertedRange );
			}

			DateTime minTime = convertedRange.Start.Date;

			// Iterate over individual days. Ensures we don't indefinitely loop.
			//
			do
			{
				IList<TimeRange> workingTimes = projectWorkingTimeCache.GetWorkingTimes( minTime );

				if ( null != workingTimes )
				{
					foreach ( TimeRange workingTime in workingTimes )
					{
						workingTime.Normalize( );

						DateRange workingRange = new DateRange( minTime.Add( workingTime.Start ), minTime.Add( workingTime.End ) );

						// Uses an exclusive test, so a working range that only touches the
						// interval at an endpoint does not count.
						if ( workingRange.IntersectsWithExclusive( convertedRange ) )
							return true;
					}
				}

				minTime = minTime.AddDays( 1 );
			} while ( minTime < convertedRange.End );
			
			return false; 
		}

		#endregion // HasWorkingTime

		#region OnSubObjectPropertyChanged

		/// <summary>
		/// Copies the style or cache when the area changes them. A project token change or a new
		/// calendar version triggers a new measure so the highlights are rebuilt.
		/// </summary>
		protected override void OnSubObjectPropertyChanged( object dataItem, string propertyName, object extraInfo )
		{
			base.OnSubObjectPropertyChanged( dataItem, propertyName, extraInfo );

			if ( dataItem is GanttTimescaleArea )
			{
				var ganttArea = dataItem as GanttTimescaleArea;

				switch ( propertyName )
				{
					case "NonWorkingTimeHighlightStyle":
						this.NonWorkingTimeHighlightStyle = ganttArea.NonWorkingTimeHighlightStyle;
						break;
					case "ProjectWorkingTimeCache":
						this.ProjectWorkingTimeCache = ganttArea.ProjectWorkingTimeCache;
						break;
					case "ProjectLocalToken":
						this.InvalidateMeasure( );
						break;
				}
			}
			else if ( dataItem is DayCalendarWorkingTimeCache )
			{
				if ( "CalendarVersion" == propertyName )
					this.InvalidateMeasure( );
			}
		}

		#endregion // OnSubObjectPropertyChanged

		#endregion // Overrides

		#region ProjectWorkingTimeCache

		private DayCalendarWorkingTimeCache _projectWorkingTimeCache;

		private DayCalendarWorkingTimeCache ProjectWorkingTimeCache
		{
			get
			{
				return _projectWorkingTimeCache;
			}
			set
			{
				if ( value != _projectWorkingTimeCache )
				{
					// Swaps the stored cache using SubObjectListener, which is how the
					// CalendarVersion notifications handled above are received.
					ScheduleUtilities.ManageListenerHelper<DayCalendarWorkingTimeCache>( ref _projectWorkingTimeCache, value, this.SubObjectListener, true );

					this.InvalidateMeasure( );
				}
			}
		}

		#endregion // ProjectWorkingTimeCache

		#region Private Methods

		#region AddProjectRangeToAggregate

		/// <summary>
		/// Clips tempRange to the range being processed and drops it if empty. It converts the
		/// result from the project time zone back to the local one before adding it.
		/// projectInterval is only read.
		/// </summary>
		private void AddProjectRangeToAggregate( bool useTokens, AggregateTimeRange aggregate, 
			ref DateRange projectInterval, ref DateRange tempRange )
		{
			tempRange.Intersect( projectInterval );

			if ( !tempRange.IsEmpty )
			{
				if ( useTokens )
				{
					tempRange = ScheduleUtilities.ConvertToUtc( this.Gantt.ProjectLocalToken, tempRange );
					tempRange = ScheduleUtilities.ConvertFromUtc( this.LocalToken, tempRange );
				}

				aggregate.Add( tempRange );
			}
		}

		#endregion // AddProjectRangeToAggregate

		#endregion // Private Methods
	}

}
