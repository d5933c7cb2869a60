using System;
using System.Windows;
using System.Collections.Generic;
using System.Text;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Data;
using System.Windows.Threading;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Controls.Schedules.Primitives
{
	#region ManualDateTimeEditor Class

	#region ManualDateTimeEditor

	/// <summary>
    /// An editor control that supports manually requested date/time values in a Gantt report. 
    /// </summary>
	[TemplatePart(Name = CalendarPart, Type = typeof(XamCalendar))]
    [DesignTimeVisible(false)]
    public class ManualDateTimeEditor : SpinEditorWithDropDown<ManualDateTime>
    {
		#region Constants

		private const string CalendarPart = "Calendar";

		#endregion Constants

		#region Member Variables

		private XamCalendar _calendar; 
		private bool _initializingSelectedDate;

		#endregion Member Variables

		#region Constructor

		static ManualDateTimeEditor()
        {
			ConvertValueToLocalProperty = DependencyPropertyUtilities.Register(
				"ConvertValueToLocal",
				typeof(bool),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnConvertValueToLocalChanged));

			DefaultTimeOfDayProperty = DependencyPropertyUtilities.Register(
				"DefaultTimeOfDay",
				typeof(TimeSpan?),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata((TimeSpan?)null, OnDefaultTimeOfDayChanged));

			LocalTimeZoneTokenProperty = DependencyPropertyUtilities.Register(
				"LocalTimeZoneToken",
				typeof(TimeZoneToken),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata((TimeZoneToken)null, OnLocalTokenChanged));

			SmallChangeProperty = DependencyPropertyUtilities.Register(
				"SmallChange",
				typeof(TimeSpan),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata(TimeSpan.FromDays(1)));

			StringFormatProperty = DependencyPropertyUtilities.Register(
				"StringFormat",
				typeof(string),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata("d", OnStringFormatChanged));

			TreatStringOutsideMinMaxAsTextProperty = DependencyPropertyUtilities.Register(
				"TreatStringOutsideMinMaxAsText",
				typeof(bool),
				typeof(ManualDateTimeEditor),
				DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnTreatStringOutsideMinMaxAsTextChanged));

			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(ManualDateTimeEditor),
				new FrameworkPropertyMetadata(typeof(ManualDateTimeEditor)));
        }

		#endregion Constructor

		#region Base Overrides

		#region CompareValues

		/// <summary>
		/// Compares two <see cref="ManualDateTime"/> values and determines if they are equal.
		/// </summary>
		/// <param name="value1">The first <see cref="ManualDateTime"/> value to compare.</param>
		/// <param name="value2">The second <see cref="ManualDateTime"/> value to compare.</param>
		/// <returns>Returns -1 if value1 is less than value2, 0 if value1 is equal to value2, and 1 if value1 is greater than value2.</returns>
		protected override int CompareValues(ManualDateTime value1, ManualDateTime value2)
		{
			// Only the nested dates are compared, so text and empty values, which carry no date,
			// compare as equal to each other.
			return Comparer<DateTime?>.Default.Compare(value1.Value, value2.Value);
		} 
		#endregion //CompareValues

		#region ConvertFromText

		/// <summary>
		/// Converts a string to the manual date/time type.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <returns>Returns the converted value, or null if the conversion could not be performed.</returns>
		protected override ManualDateTime ConvertFromText(string text)
		{
			ManualDateTime value = ManualDateTimeConverter.FromString(text, CultureInfo.CurrentCulture, this.StringFormat, this.DefaultTimeOfDay, this.LocalTimeZoneToken);

			// Only parsed dates are range-checked and time-converted; text and empty results pass
			// through unchanged.
			if (ManualValueType.Value == value.Type)
			{
				if (this.TreatStringOutsideMinMaxAsText)
				{
					// An in-range check against Minimum and Maximum; a parsed date outside them is
					// kept as the typed text so the display is not replaced by a clamped value.
					if (0 > this.CompareValues(value, this.Minimum) ||
						0 < this.CompareValues(value, this.Maximum))
					{
						value = new ManualDateTime(text);
						return value;
					}
				}

				// The range check above runs on the parsed local date, before it is converted to
				// universal time.
				if (this.ConvertValueToLocal)
				{
					TimeZoneToken tz = this.LocalTimeZoneToken;
					DateTime dt = value.Value.Value;
					// With a time-zone token the conversion follows that zone; without one it
					// falls back to the machine's local zone.
					value = tz != null
						? tz.ConvertToUtc(dt)
						: dt.ToUniversalTime();
				}
			}

			return value;
		}
		#endregion //ConvertFromText

		#region ConvertToText

		/// <summary>
		/// Converts the manual date/time to a string representation.
		/// </summary>
		/// <param name="value">The manual date/time value to convert to a string.</param>
		/// <returns>Returns the converted string, or null if the conversion could not be performed.</returns>
		protected override string ConvertToText(ManualDateTime value)
		{
			// Mirrors ConvertFromText: stored values are universal and shown in local time, so
			// both methods must use the same token or round trips shift the time.
			if (this.ConvertValueToLocal && ManualValueType.Value == value.Type)
			{
				TimeZoneToken tz = this.LocalTimeZoneToken;
				DateTime utc = value.Value.Value;
				value = tz != null
					? tz.ConvertFromUtc(utc)
					: utc.ToLocalTime();
			}

			return ManualDateTimeConverter.ToString(value, this.StringFormat, CultureInfo.CurrentCulture);
		} 
		#endregion //ConvertToText

		#region GetDefaultNullSpinValue

		internal override ManualDateTime GetDefaultNullSpinValue()
		{
			// Spinning from an empty editor starts at today's date plus DefaultTimeOfDay when one
			// is set, otherwise midnight.
			DateTime value = DateTime.Today;

			if (this.DefaultTimeOfDay.HasValue)
				value = value.Add(this.DefaultTimeOfDay.Value);

			return new ManualDateTime(value);
		} 
		#endregion //GetDefaultNullSpinValue

		#region IsNullValue

		internal override bool IsNullValue(ManualDateTime value)
		{
			// Text and empty values both count as null for the spin base class.
			return ManualValueType.Value != value.Type;
		} 
		#endregion //IsNullValue

		#region OnApplyTemplate

		/// <summary>
		/// Called when the template has been applied to the instance.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Handlers are removed from the calendar of the previous template so a reapplied
			// template never leaves the old calendar raising events here.
			if (null != _calendar)
			{
				_calendar.SelectionCommitted -= this.OnSelectionCommitted;
				_calendar.SelectedDatesChanged -= this.OnCalendarSelectedDatesChanged;
			}

			_calendar = this.GetTemplateChild(CalendarPart) as XamCalendar;

			if (null != _calendar)
			{
				// The calendar is seeded with the current date before the handlers are attached,
				// so this initial selection raises nothing back into the editor.
				this.InitializeSelectedDate(this.Value.Value);

				_calendar.SelectionCommitted += this.OnSelectionCommitted;
				_calendar.SelectedDatesChanged += this.OnCalendarSelectedDatesChanged;
			}
		} 
		#endregion //OnApplyTemplate

		#region OnGotFocus

		/// <summary>
		/// Called when the control receives focus, through mouse press or keyboard navigation.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			base.OnGotFocus(e);

			// While the drop-down is open, focus reaching the editor is passed to the calendar so
			// keyboard input goes to the calendar.
			if (this.IsDropDownOpen)
			{
				if (null != _calendar)
					_calendar.Focus();
			}
		} 
		#endregion //OnGotFocus

		#region OnIsKeyboardFocusWithinChanged

		/// <summary>
		/// Called when the keyboard focus moves into or out of the control. 
		/// </summary>
		/// <param name="e">Details of the property that changed.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnIsKeyboardFocusWithinChanged(e);

			if (this.IsDropDownOpen)
			{
				if (null != _calendar)
					_calendar.Focus();
			}
		}
		#endregion //OnIsKeyboardFocusWithinChanged

		#region OnPopupOpened

		/// <summary>
		/// Invoked when the popup has finished opening and is visible onscreen.
		/// </summary>
		protected override void OnPopupOpened()
		{
			base.OnPopupOpened();

			this.EnsureFocusInCalendar();

			if (null != _calendar)
			{
				// The calendar opens showing the month of the selected date rather than wherever
				// it last was.
				if (_calendar.SelectedDate.HasValue)
					_calendar.ActiveDate = _calendar.SelectedDate;
			}
		}
		#endregion //OnPopupOpened

		#region OnValueChanged

		/// <summary>
		/// Invoked when the value property is changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnValueChanged(ManualDateTime oldValue, ManualDateTime newValue)
		{
			RoutedPropertyChangedEventHandler<ManualDateTime> handler = this.ValueChanged;

			if (null != handler)
				handler(this, new RoutedPropertyChangedEventArgs<ManualDateTime>(oldValue, newValue));

			// Keeps the calendar's selection in step with every value change, including typed and
			// spun values.
			this.InitializeSelectedDate(this.Value.Value);
		}
		#endregion //OnValueChanged

		#region SpinValue

		/// <summary>
		/// Spins the value of the control, given a boolean indicating whether the control was spun up or down.
		/// </summary>
		/// <param name="value">The manual date/time value to spin.</param>
		/// <param name="up">True if the value was spun up, false if it was spun down.</param>
		/// <returns>The value to change to when spinning.</returns>
		protected override ManualDateTime SpinValue(ManualDateTime value, bool up)
		{
			// Text and Empty are handled first; every other type carries a date, so the default
			// branch can read Value.Value directly.
			switch (value.Type)
			{
				case ManualValueType.Text:
					// Spinning free text replaces it with the null spin value, falling back to the
					// minimum when spinning up or the maximum when spinning down if that value is
					// empty.
					value = this.NullSpinValue;
					if (ManualValueType.Empty == value.Type)
						value = up ? this.GetMinimum(value) : this.GetMaximum(value);
					return value;

				default:
					DateTime dt = value.Value.Value;
					TimeSpan ts = this.SmallChange;
					// Each spin moves the date by SmallChange, one day by default, keeping the
					// time of day.
					return new ManualDateTime(up ? dt.Add(ts) : dt.Subtract(ts));

				case ManualValueType.Empty:
					// Spinning an empty editor supplies the null spin value instead of moving
					// anything.
					return this.NullSpinValue;
			}
		}
		#endregion //SpinValue

		#endregion //Base Overrides

		#region Properties

		#region ConvertValueToLocal

		/// <summary>
		/// Identifies the <see cref="ConvertValueToLocal"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ConvertValueToLocalProperty;

		private static void OnConvertValueToLocalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeEditor editor = (ManualDateTimeEditor)d;
			editor.UpdateTextFromValue();
		}

		/// <summary>
		/// Returns/sets whether the date/time values in the control are converted back and forth with <see cref="DateTime.Kind"/>
		/// set to <see cref="DateTimeKind.Local"/>. 
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> This property is <b>false</b> by default.</p>
		/// </remarks>
		/// <seealso cref="LocalTimeZoneTokenProperty"/>
		public bool ConvertValueToLocal
		{
			get { return (bool)this.GetValue(ManualDateTimeEditor.ConvertValueToLocalProperty); }
			set { this.SetValue(ManualDateTimeEditor.ConvertValueToLocalProperty, value); }
		}
		#endregion //ConvertValueToLocal

		#region DefaultTimeOfDay

		/// <summary>
		/// Identifies the <see cref="DefaultTimeOfDay"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DefaultTimeOfDayProperty;

		private static void OnDefaultTimeOfDayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is TimeSpan)
			{
				ProjectUtilities.ValidateTimeOfDay((TimeSpan)e.NewValue);
			}
		}

		/// <summary>
		/// Returns/sets the time of day that should be used in date-only contexts, such as when a date-only string is being converted to a date/time value. 
		/// </summary>
		public TimeSpan? DefaultTimeOfDay
		{
			get { return (TimeSpan?)this.GetValue(ManualDateTimeEditor.DefaultTimeOfDayProperty); }
			set { this.SetValue(ManualDateTimeEditor.DefaultTimeOfDayProperty, value); }
		}
		#endregion //DefaultTimeOfDay

		#region LocalTimeZoneToken

		/// <summary>
		/// Identifies the <see cref="LocalTimeZoneToken"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LocalTimeZoneTokenProperty;

		private static void OnLocalTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeEditor editor = (ManualDateTimeEditor)d;
			editor.UpdateTextFromValue();
		}

		/// <summary>
		/// Returns/sets the <see cref="TimeZoneToken"/> that describes the currently local time zone if the <see cref="ConvertValueToLocal"/> 
		/// property is <b>true</b>. 
		/// </summary>
		/// <seealso cref="ConvertValueToLocalProperty"/>
		public TimeZoneToken LocalTimeZoneToken
		{
			get { return (TimeZoneToken)this.GetValue(ManualDateTimeEditor.LocalTimeZoneTokenProperty); }
			set { this.SetValue(ManualDateTimeEditor.LocalTimeZoneTokenProperty, value); }
		}
		#endregion //LocalTimeZoneToken

		#region SmallChange

		/// <summary>
		/// Identifies the <see cref="SmallChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SmallChangeProperty;

		/// <summary>
		/// Returns/sets the amount the <see cref="ManualDateTimeEditor"/> is increased or
		/// decreased when the spin button is clicked. 
		/// </summary>
		public TimeSpan SmallChange
		{
			get { return (TimeSpan)this.GetValue(ManualDateTimeEditor.SmallChangeProperty); }
			set { this.SetValue(ManualDateTimeEditor.SmallChangeProperty, value); }
		}
		#endregion //SmallChange

		#region StringFormat

		/// <summary>
		/// Identifies the <see cref="StringFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StringFormatProperty;

		private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeEditor editor = (ManualDateTimeEditor)d;
			editor.UpdateTextFromValue();
		}

		/// <summary>
		/// Returns/sets a string defining the format to use when formatting the date/time value. 
		/// </summary>
		public string StringFormat
		{
			get { return (string)this.GetValue(ManualDateTimeEditor.StringFormatProperty); }
			set { this.SetValue(ManualDateTimeEditor.StringFormatProperty, value); }
		}
		#endregion //StringFormat

		#region TreatStringOutsideMinMaxAsText

		internal static readonly DependencyProperty TreatStringOutsideMinMaxAsTextProperty;

		private static void OnTreatStringOutsideMinMaxAsTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeEditor editor = (ManualDateTimeEditor)d;

			// If the text is outside the min/max, we should keep the text, and it will convert to the new min/max. If the text is not outside 
			// the new min/max, we want to get the text to value again to make sure the value of the editor is up to date based on what is displayed.
			editor.UpdateValueFromText(true);
		}

		internal bool TreatStringOutsideMinMaxAsText
		{
			get { return (bool)this.GetValue(ManualDateTimeEditor.TreatStringOutsideMinMaxAsTextProperty); }
			set { this.SetValue(ManualDateTimeEditor.TreatStringOutsideMinMaxAsTextProperty, value); }
		}
		#endregion //TreatStringOutsideMinMaxAsText 

		#endregion //Properties
		
		#region Events

		/// <summary>
		/// Raised when the <see cref="SpinEditor{T}.Value"/> property changes.
		/// </summary>
		public event RoutedPropertyChangedEventHandler<ManualDateTime> ValueChanged;

		#endregion //Events

		#region Methods

		#region Private

		#region EnsureFocusInCalendar

		/// <summary>
		/// Moves keyboard focus into the calendar once the popup is open, retrying at idle priority
		/// until it succeeds.
		/// </summary>
		private void EnsureFocusInCalendar()
		{
			// If we don't have a calendar or the drop down isn't open, we shouldn't do anything.
			if (_calendar == null || this.IsDropDownOpen == false)
				return;

			if (_calendar.IsFocused)
				return;

			_calendar.Focus();

			// While the popup is opening, the calendar may not be visible, so it might not be able to take focus. If this is the case, set an idle operation that will
			// try again later.
			if (_calendar.IsFocused == false && _calendar.IsEnabled)
			{
				this.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(this.EnsureFocusInCalendar));
				return;
			}

			// Mode and visible month are reset only after focus succeeded, once the calendar is
			// displayed.
			this.InitializeCalendarStateInPopup();
		} 
		#endregion //EnsureFocusInCalendar

		#region InitializeCalendarStateInPopup

		/// <summary>
		/// Assumes _calendar is not null; only called after EnsureFocusInCalendar has checked it.
		/// </summary>
		private void InitializeCalendarStateInPopup()
		{
			// assume days view
			_calendar.CurrentMode = _calendar.MinCalendarMode;

			// make sure the selected date is in view
			if (_calendar.SelectedDate.HasValue)
				_calendar.BringDateIntoView(_calendar.SelectedDate.Value);
		} 
		#endregion //InitializeCalendarStateInPopup

		#region InitializeSelectedDate

		/// <summary>
		/// Only the date part is selected in the calendar; the time of day stays in Value.
		/// </summary>
		private void InitializeSelectedDate(DateTime? date)
		{
			if (_calendar == null)
				return;

			// If we are initializing the selected date and the calendar chooses a date or causes the ConvertFromText to occur,
			// ignore those changes. This will cause it to raise the SelectionCommitted event which we want to ignore. We also want
			// to ignore the changes it makes to the Value property.
			bool oldInitSelectedDate = _initializingSelectedDate;
			try
			{
				_initializingSelectedDate = true;
				_calendar.SelectedDate = date.HasValue ? (DateTime?)date.Value.Date : null;
			}
			finally
			{
				// The previous flag is restored instead of cleared so nested calls keep ignoring
				// calendar events until the outermost one ends.
				_initializingSelectedDate = oldInitSelectedDate;
			}
		}
		#endregion //InitializeSelectedDate

		#region OnCalendarSelectedDatesChanged

		private void OnCalendarSelectedDatesChanged(object sender, SelectedDatesChangedEventArgs e)
		{
			// Ignore this event when we are initializing the selected date.
			if (_initializingSelectedDate)
				return;

			XamCalendar calendar = (XamCalendar)sender;
			this.ProcessCalendarSelectionCommitted(calendar);
		}

		#endregion //OnCalendarSelectedDatesChanged

		#region OnSelectionCommitted

		private void OnSelectionCommitted(object sender, EventArgs e)
		{
			// A commit only applies while the drop-down is open; the popup is closed before the
			// value is updated.
			if (sender == _calendar && this.IsDropDownOpen)
			{
				this.ToggleDropDown();
				this.ProcessCalendarSelectionCommitted(_calendar);
			}
		} 
		#endregion //OnSelectionCommitted

		#region ProcessCalendarSelectionCommitted

		/// <summary>
		/// Applies the calendar's first selected date to Value, ignoring calendars other than the
		/// current template part.
		/// </summary>
		private void ProcessCalendarSelectionCommitted(XamCalendar calendar)
		{
			if (null == calendar || calendar != this._calendar)
				return;

			// keep the existing time of day when processing the selected date
			ManualDateTime value = this.Value;
			DateTime? date = calendar.SelectedDates.Count > 0 ? (DateTime?)calendar.SelectedDates[0] : default(DateTime?);

			if (date.HasValue)
			{
				DateTime dt = date.Value;
				DateTime actualDate = dt.Date;

				// An existing time of day is kept, so picking a new day for 9:30 on one date gives
				// 9:30 on the new date.
				if (value.Value.HasValue)
				{
					dt = value.Value.Value;
					this.Value = new ManualDateTime(actualDate.Add(dt.TimeOfDay));
				}
				else
				{
					// With no existing date, DefaultTimeOfDay is used, or midnight when that is
					// not set.
					TimeSpan? ts = this.DefaultTimeOfDay;
					TimeSpan actualTS = ts.HasValue ? ts.GetValueOrDefault() : TimeSpan.Zero;
					this.Value = new ManualDateTime(actualDate.Add(actualTS));
				}
			}
			else
			{
				// A cleared calendar selection clears Value.
				this.Value = date;
			}
		}
		#endregion //ProcessCalendarSelectionCommitted

		#endregion //Private

		#endregion //Methods

		#region ManualDateToDateTimeTimeConverter

		/// <summary>
		/// Adapts between ManualDateTime and a plain DateTime? for binding; text values have no
		/// DateTime and map to null.
		/// </summary>
		private class ManualDateToDateTimeTimeConverter : IValueConverter
        {
            #region Member Variables

			ManualDateTimeEditor _owner;
		
			#endregion //Member Variables  

			#region Constructor
			internal ManualDateToDateTimeTimeConverter(ManualDateTimeEditor owner)
			{
				_owner = owner;
			}
			#endregion //Constructor	
    
			#region IValueConverter Members

			object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                if (null == value)
                    return null;

				if (value is ManualDateTime)
					return ((ManualDateTime)value).Value;

				// Values of any other type are left unset rather than converted.
				return DependencyProperty.UnsetValue;
			}

			object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
			{
                if (null == value)
                {
					// Both directions go through the owner's text conversion so the owner's
					// format, range and time-zone rules apply to the result.
					return _owner.ConvertFromText(_owner.ConvertToText(default(ManualDateTime)));
                }
                else if (value is DateTime)
                {
					DateTime dt = (DateTime)value;

					// A date from the binding gets DefaultTimeOfDay added, so a bare date does not
					// fall at midnight.
					if (_owner.DefaultTimeOfDay.HasValue)
						dt = dt.Add(_owner.DefaultTimeOfDay.Value);

                    return _owner.ConvertFromText(_owner.ConvertToText(new ManualDateTime(dt)));
                }

                return DependencyProperty.UnsetValue;
			}

			#endregion
		} 
		#endregion //ManualDateToDateTimeTimeConverter 
	}
	#endregion //ManualDateTimeEditor

	#endregion // ManualDateTimeEditor Class

	#region ManualProjectDurationEditor Class

	#region ManualProjectDurationEditor
	/// <summary>
    /// An editor control that supports manually requested duration values in a Gantt report. 
    /// </summary>
    [DesignTimeVisible(false)]
    public class ManualProjectDurationEditor : SpinEditor<ManualProjectDuration>
    {
		#region Constructor
		static ManualProjectDurationEditor()
		{
			ClearEstimatedDuringSpinProperty = DependencyPropertyUtilities.Register(
				"ClearEstimatedDuringSpin",
				typeof(bool),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox));

			DaysPerMonthProperty = DependencyPropertyUtilities.Register(
				"DaysPerMonth",
				typeof(int),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(20));

			DefaultFormatProperty = DependencyPropertyUtilities.Register(
				"DefaultFormat",
				typeof(ProjectDurationFormat),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(ProjectDurationFormat.Days, OnDefaultFormatChanged));

			MinutesPerDayProperty = DependencyPropertyUtilities.Register(
				"MinutesPerDay",
				typeof(int),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(480));

			MinutesPerWeekProperty = DependencyPropertyUtilities.Register(
				"MinutesPerWeek",
				typeof(int),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(2400));

			NullSpinValueUnitCountProperty = DependencyPropertyUtilities.Register(
				"NullSpinValueUnitCount",
				typeof(double),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(1.0));

			SmallChangeProperty = DependencyPropertyUtilities.Register(
				"SmallChange",
				typeof(double),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(1.0));

			StringFormatProperty = DependencyPropertyUtilities.Register(
				"StringFormat",
				typeof(string),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata("0.##", OnStringFormatChanged));

			TreatStringOutsideMinMaxAsTextProperty = DependencyPropertyUtilities.Register(
				"TreatStringOutsideMinMaxAsText",
				typeof(bool),
				typeof(ManualProjectDurationEditor),
				DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnTreatStringOutsideMinMaxAsTextChanged));
		}	
		#endregion Constructor

		#region Base Overrides

		#region CompareValues

		/// <summary>
		/// Compares two <see cref="ManualProjectDuration"/> values and determines if they are equal. 
		/// </summary>
		/// <param name="value1">The first <see cref="ManualProjectDuration"/> value to compare.</param>
		/// <param name="value2">The second <see cref="ManualProjectDuration"/> value to compare.</param>
		/// <returns>Returns -1 if value1 is less than value2, 0 if value1 is equal to value2, and 1 if value1 is greater than value2.</returns>
		protected override int CompareValues(ManualProjectDuration value1, ManualProjectDuration value2)
		{
			// different types are only equal if both are text
			if (value1.Type != value2.Type)
				return value1.Type.CompareTo(value2.Type);

			// Two text or two empty values are treated as equal.
			if (value1.Type != ManualValueType.Value)
				return 0;

			ProjectDuration pd1 = value1.Value.Value;
			ProjectDuration pd2 = value2.Value.Value;
			int result = Comparer<TimeSpan>.Default.Compare(pd1.Duration, pd2.Duration);

			// Equal durations are further ordered by the estimated flag, so 5 days and 5 days
			// estimated are not equal.
			if (0 == result)
				result = Comparer<bool>.Default.Compare(value1.IsEstimated, value2.IsEstimated);

			return result;
		}
		#endregion //CompareValues

		#region ConvertFromText

		/// <summary>
		/// Converts a string to the manual project duration type.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <returns>Returns the converted value, or null if the conversion could not be performed.</returns>
		protected override ManualProjectDuration ConvertFromText(string text)
		{
			// Parsing uses the working-time settings so unit words map to minutes, and bare
			// numbers take DefaultFormat.
			ManualProjectDuration value = ManualProjectDurationConverter.FromString(text, CultureInfo.CurrentCulture, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth, this.DefaultFormat, false);

			// Unlike the date editor, the range check only runs when
			// TreatStringOutsideMinMaxAsText is set; otherwise out-of-range durations come back as
			// parsed values.
			if (false == this.TreatStringOutsideMinMaxAsText)
				return value;

			if (ManualValueType.Value == value.Type)
			{
				if (0 > this.CompareValues(value, this.Minimum) ||
					0 < this.CompareValues(value, this.Maximum))
				{
					value = new ManualProjectDuration(text);
				}
			}

			return value;
		}
		#endregion //ConvertFromText

		#region ConvertToText

		/// <summary>
		/// Converts the manual project duration to a string representation.
		/// </summary>
		/// <param name="value">The manual project duration value to convert to a string.</param>
		/// <returns>Returns the converted string, or null if the conversion could not be performed.</returns>
		protected override string ConvertToText(ManualProjectDuration value)
		{
			return ManualProjectDurationConverter.ToString(value, this.StringFormat, CultureInfo.CurrentCulture, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth, this.DefaultFormat);
		}
		#endregion //ConvertToText

		#region GetDefaultNullSpinValue

		internal override ManualProjectDuration GetDefaultNullSpinValue()
		{
			// The null spin value is NullSpinValueUnitCount units of DefaultFormat, one day by
			// default, and not estimated.
			return ProjectDuration.FromFormatUnits(this.NullSpinValueUnitCount, this.DefaultFormat, false, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth);
		}
		#endregion //GetDefaultNullSpinValue

		#region GetMaximum

		internal override ManualProjectDuration GetMaximum(ManualProjectDuration value)
		{
			// The limit is returned with the estimated flag of the value being spun so a spin does
			// not change that flag.
			ManualProjectDuration availableValue = this.Maximum;

			if (availableValue.IsEstimated != value.IsEstimated)
				return availableValue.ToggleEstimated();

			return availableValue;
		}

		#endregion //GetMaximum

		#region GetMinimum

		internal override ManualProjectDuration GetMinimum(ManualProjectDuration value)
		{
			ManualProjectDuration availableValue = this.Minimum;

			if (availableValue.IsEstimated != value.IsEstimated)
				return availableValue.ToggleEstimated();

			return availableValue;
		}
		#endregion //GetMinimum

		#region IsNullValue

		internal override bool IsNullValue(ManualProjectDuration value)
		{
			return ManualValueType.Value != value.Type;
		}
		#endregion //IsNullValue

		#region OnValueChanged

		/// <summary>
		/// Invoked when the value property is changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnValueChanged(ManualProjectDuration oldValue, ManualProjectDuration newValue)
		{
			RoutedPropertyChangedEventHandler<ManualProjectDuration> handler = this.ValueChanged;

			if (null != handler)
				handler(this, new RoutedPropertyChangedEventArgs<ManualProjectDuration>(oldValue, newValue));
		}
		#endregion //OnValueChanged

		#region SpinValue

		/// <summary>
		/// Spins the value of the control, given a boolean indicating whether the control was spun up or down.
		/// </summary>
		/// <param name="value">The value to spin.</param>
		/// <param name="up">True if the value was spun up, false if it was spun down.</param>
		/// <returns>The value to change to when spinning.</returns>
		protected override ManualProjectDuration SpinValue(ManualProjectDuration value, bool up)
		{
			switch (value.Type)
			{
				case ManualValueType.Text:
					// Spinning typed text starts from the resolved null spin value; if that is
					// itself empty, spinning up jumps to the minimum and down to the maximum.
					value = this.NullSpinValueResolved;
					if (ManualValueType.Empty == value.Type)
						value = up ? this.GetMinimum(value) : this.GetMaximum(value);
					return value;

				default:
					break;

				case ManualValueType.Empty:
					return this.NullSpinValueResolved;
			}

			// Only Value durations reach here; Text and Empty returned above, so the nested Value
			// is present.
			ProjectDuration pd = value.Value.Value;
			ProjectDurationFormat format = pd.Format;

			// A duration without its own unit is stepped in the editor's DefaultFormat, but the
			// result below keeps pd.Format so it still displays in the default unit.
			if (ProjectDurationFormat.Default == format)
				format = this.DefaultFormat;

			// The amount is expressed in the chosen unit using the working-time settings, so with
			// 480 minutes per day a 960-minute duration in Days is 2.0.
			double amount = ProjectDuration.ToFormatUnits(pd.Duration, format, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth);
			double amountChange = this.SmallChange;
			TimeSpan ts;

			// start by dealing in the interval's unit format
			double difference = amount % amountChange;

			// the value is on an increment boundary
			if (CoreUtilities.AreClose(difference, 0.0))
			{
				ProjectDuration pdChange = ProjectDuration.FromFormatUnits(amountChange, format, false, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth);
				ts = up ? pd.Duration.Add(pdChange.Duration) : pd.Duration.Subtract(pdChange.Duration);
			}
			else
			{
				double newAmount = amount - difference;

				// Snapping toward zero already moves a positive value down and a negative value
				// up; only when the spin direction points away from zero is a further full
				// increment added. With SmallChange 1, 2.4 up gives 3 and 2.4 down gives 2; -2.4
				// down gives -3 and -2.4 up gives -2.
				if (up == (amount >= 0))
					newAmount += amountChange;

				ts = ProjectDuration.FromFormatUnits(newAmount, format, false, this.MinutesPerDay, this.MinutesPerWeek, this.DaysPerMonth).Duration;
			}

			// The estimated flag is kept only when ClearEstimatedDuringSpin is false; by default
			// spinning always produces a non-estimated duration.
			return new ManualProjectDuration(new ProjectDuration(ts, pd.Format, this.ClearEstimatedDuringSpin ? false : pd.IsEstimated));
		}
		#endregion //SpinValue

		#endregion //Base Overrides

		#region Properties

		#region ClearEstimatedDuringSpin

		/// <summary>
		/// Identifies the <see cref="ClearEstimatedDuringSpin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ClearEstimatedDuringSpinProperty;

		/// <summary>
		/// Returns/sets a flag indicating whether the estimated state of the duration is cleared when spinning the value. 
		/// </summary>
		public bool ClearEstimatedDuringSpin
		{
			get { return (bool)this.GetValue(ManualProjectDurationEditor.ClearEstimatedDuringSpinProperty); }
			set { this.SetValue(ManualProjectDurationEditor.ClearEstimatedDuringSpinProperty, value); }
		}

		#endregion //ClearEstimatedDuringSpin

		#region DaysPerMonth

		/// <summary>
		/// Identifies the <see cref="DaysPerMonth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DaysPerMonthProperty;

		/// <summary>
		/// Returns/sets the number of working days per month used in UI representations.
		/// </summary>
		public int DaysPerMonth
		{
			get { return (int)this.GetValue(ManualProjectDurationEditor.DaysPerMonthProperty); }
			set { this.SetValue(ManualProjectDurationEditor.DaysPerMonthProperty, value); }
		}
		#endregion //DaysPerMonth

		#region DefaultFormat

		/// <summary>
		/// Identifies the <see cref="DefaultFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DefaultFormatProperty;

		private static void OnDefaultFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualProjectDurationEditor editor = (ManualProjectDurationEditor)d;

			// Changes applied during initialization are skipped; text is refreshed only when the
			// value has no unit of its own, since only those values render with DefaultFormat.
			if (editor.IsInitializing)
				return;

			ManualProjectDuration spd = editor.Value;

			if (ManualValueType.Value == spd.Type)
				if (ProjectDurationFormat.Default == spd.Value.Value.Format)
					editor.UpdateTextFromValue();
		}

		/// <summary>
		/// Returns/sets the default format to use when the editor contains an unformatted numeric value.
		/// </summary>
		public ProjectDurationFormat DefaultFormat
		{
			get { return (ProjectDurationFormat)this.GetValue(ManualProjectDurationEditor.DefaultFormatProperty); }
			set { this.SetValue(ManualProjectDurationEditor.DefaultFormatProperty, value); }
		}
		#endregion //DefaultFormat

		#region MinutesPerDay

		/// <summary>
		/// Identifies the <see cref="MinutesPerDay"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinutesPerDayProperty;

		/// <summary>
		/// Returns/sets the number of minutes per day used in UI representations.
		/// </summary>
		public int MinutesPerDay
		{
			get { return (int)this.GetValue(ManualProjectDurationEditor.MinutesPerDayProperty); }
			set { this.SetValue(ManualProjectDurationEditor.MinutesPerDayProperty, value); }
		}
		#endregion //MinutesPerDay

		#region MinutesPerWeek

		/// <summary>
		/// Identifies the <see cref="MinutesPerWeek"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinutesPerWeekProperty;

		/// <summary>
		/// Returns/sets the number of minutes per week used in UI representations.
		/// </summary>
		public int MinutesPerWeek
		{
			get { return (int)this.GetValue(ManualProjectDurationEditor.MinutesPerWeekProperty); }
			set { this.SetValue(ManualProjectDurationEditor.MinutesPerWeekProperty, value); }
		}
		#endregion //MinutesPerWeek

		#region NullSpinValueUnitCount

		internal static readonly DependencyProperty NullSpinValueUnitCountProperty;

		internal double NullSpinValueUnitCount
		{
			get { return (double)this.GetValue(NullSpinValueUnitCountProperty); }
			set { this.SetValue(NullSpinValueUnitCountProperty, value); }
		}

		#endregion //NullSpinValueUnitCount

		#region SmallChange

		/// <summary>
		/// Identifies the <see cref="SmallChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SmallChangeProperty;

		/// <summary>
		/// Returns/sets the amount the <see cref="ManualProjectDurationEditor"/> is increased or
		/// decreased when the spin button is clicked. 
		/// </summary>
		public double SmallChange
		{
			get { return (double)this.GetValue(ManualProjectDurationEditor.SmallChangeProperty); }
			set { this.SetValue(ManualProjectDurationEditor.SmallChangeProperty, value); }
		}
		#endregion //SmallChange

		#region StringFormat

		/// <summary>
		/// Identifies the <see cref="StringFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StringFormatProperty;

		private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualProjectDurationEditor editor = (ManualProjectDurationEditor)d;
			editor.UpdateTextFromValue();
		}

		/// <summary>
		/// Returns/sets a string defining the format to use when formatting the duration value. 
		/// </summary>
		public string StringFormat
		{
			get { return (string)this.GetValue(ManualProjectDurationEditor.StringFormatProperty); }
			set { this.SetValue(ManualProjectDurationEditor.StringFormatProperty, value); }
		}
		#endregion //StringFormat

		#region TreatStringOutsideMinMaxAsText

		internal static readonly DependencyProperty TreatStringOutsideMinMaxAsTextProperty;

		private static void OnTreatStringOutsideMinMaxAsTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualProjectDurationEditor editor = (ManualProjectDurationEditor)d;

			// If the text is outside the min/max, we should keep the text, and it will convert to the new min/max. If the text is not outside 
			// the new min/max, we want to get the text to value again to make sure the value of the editor is up to date based on what is displayed.
			editor.UpdateValueFromText(true);
		}

		internal bool TreatStringOutsideMinMaxAsText
		{
			get { return (bool)this.GetValue(ManualProjectDurationEditor.TreatStringOutsideMinMaxAsTextProperty); }
			set { this.SetValue(ManualProjectDurationEditor.TreatStringOutsideMinMaxAsTextProperty, value); }
		}
		#endregion //TreatStringOutsideMinMaxAsText 

		#endregion //Properties
 
		#region Events

		/// <summary>
		/// Raised when the <see cref="SpinEditor{T}.Value"/> property changes. 
		/// </summary>
		public event RoutedPropertyChangedEventHandler<ManualProjectDuration> ValueChanged;

		#endregion //Events
	}
	#endregion //ManualProjectDurationEditor 

	#endregion // ManualProjectDurationEditor Class
}
