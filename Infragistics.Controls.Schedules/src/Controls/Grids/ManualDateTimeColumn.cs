using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Grids.Resizing;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Grid column for manually entered dates. The editor and the plain text display share one
	/// format, so changing StringFormat rebuilds the panel rows, and changing either text block
	/// style also drops the cached style binding.
	/// </summary>
	internal class ManualDateTimeColumn : CustomDisplayEditableColumn
	{
		#region Constructor
		public ManualDateTimeColumn()
			: base() { }
		#endregion

		#region Properties

        #region FormatStringResolved
        /// <summary>
        /// Returns the <see cref="P:Infragistics.Controls.Grids.ColumnBase.FormatStringResolved"/> property or the 
        /// <see cref="P:Infragistics.Controls.Grids.ColumnBase.DataField"/>' <see cref="P:Infragistics.Controls.Grids.DataFieldInfo.FormatString"/> if the 
        /// <see cref="P:Infragistics.Controls.Grids.Column.StringFormat"/> is an empty string.
        /// </summary>
        protected internal override string FormatStringResolved
        {
            // StringFormat is a plain format such as "d". It is wrapped as a composite format
            // here, and the content provider unwraps it again before formatting.
            get { return StringFormatHelper.ToCompositeFormat(this.StringFormat); }
        }
        #endregion //FormatStringResolved

		#region DefaultTimeOfDay
		/// <summary>
		/// Get/sets the time of day to use by default for dates without any time of day
		/// information. Will be ignored if null.
		/// </summary>
		public TimeSpan? DefaultTimeOfDay
		{
			get { return (TimeSpan?)GetValue(DefaultTimeOfDayProperty); }
			set { SetValue(DefaultTimeOfDayProperty, value); }
		}


		/// <summary>
		/// Idenfified the <see cref="ManualDateTimeColumn.DefaultTimeOfDay"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DefaultTimeOfDayProperty = DependencyPropertyUtilities.Register("DefaultTimeOfDay",
			typeof(TimeSpan?), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata((TimeSpan?)null, OnDefaultTimeOfDayChanged));


		/// <summary>
		/// Only a non-null value is validated. Null means no default time of day, so it is accepted
		/// as it stands.
		/// </summary>
		private static void OnDefaultTimeOfDayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeColumn c = (ManualDateTimeColumn)d;
			if (e.NewValue is TimeSpan)
				ProjectUtilities.ValidateTimeOfDay((TimeSpan)e.NewValue);
		}
		#endregion // DefaultTimeOfDay


		#region LocalTimeZoneToken
		/// <summary>
		/// Gets/sets the local time zone used for converting between strings and date/times.
		/// </summary>
		public TimeZoneToken LocalTimeZoneToken
		{
			get { return (TimeZoneToken)GetValue(LocalTimeZoneTokenProperty); }
			set { SetValue(LocalTimeZoneTokenProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.LocalTimeZoneToken"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LocalTimeZoneTokenProperty = DependencyPropertyUtilities.Register("LocalTimeZoneToken",
			typeof(TimeZoneToken), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata((TimeZoneToken)null, OnLocalTimeZoneTokenChanged));


		/// <summary>
		/// Nothing depends on this here. The token is read only when an editor is initialized, so a
		/// change reaches the next editor that opens, not one that is already open.
		/// </summary>
		private static void OnLocalTimeZoneTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeColumn c = (ManualDateTimeColumn)d;
			// Nothing required based on local time zone token changing
		}
		#endregion // LocalTimeZoneToken


		#region ManualTextBlockStyle
		/// <summary>
		/// Style for the alternate text block, which is used when the TextBlockStyle cannot represent the cell value.
		/// </summary>
		public Style ManualTextBlockStyle
		{
			get { return (Style)GetValue(ManualTextBlockStyleProperty); }
			set { SetValue(ManualTextBlockStyleProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.ManualTextBlockStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ManualTextBlockStyleProperty = DependencyPropertyUtilities.Register("ManualTextBlockStyle",
			typeof(Style), typeof(ManualDateTimeColumn), null,
			new PropertyChangedCallback(OnManualTextBlockStyleChanged));


		/// <summary>
		/// The cached binding reads both styles, so it is cleared and recreated on next use. Rows
		/// are reset so that existing text blocks pick up the new binding.
		/// </summary>
		private static void OnManualTextBlockStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeColumn c = (ManualDateTimeColumn)d;
			c._textBlockBinding = null;
			ProjectUtilities.ResetPanelRows(c, true);
		}
		#endregion // ManualTextBlockStyle


		#region Maximum
		/// <summary>
		/// Defines the maximum value for editing, inclusive.
		/// </summary>
		public ManualDateTime Maximum
		{
			get { return (ManualDateTime)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.Maximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty = DependencyPropertyUtilities.Register("Maximum",
			typeof(ManualDateTime), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata(new ManualDateTime(DateTime.MaxValue)));
		#endregion // Maximum


		#region Minimum
		/// <summary>
		/// Defines the minimum value for editing, inclusive.
		/// </summary>
		public ManualDateTime Minimum
		{
			get { return (ManualDateTime)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.Minimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty = DependencyPropertyUtilities.Register("Minimum", 
			typeof(ManualDateTime), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata(new ManualDateTime(DateTime.MinValue)));
		#endregion // Minimum


		#region NullSpinBehavior
		/// <summary>
		/// Defines how spin actions are handled when the current value is null. 
		/// When set to UseNullSpinValue, the NullSpinValue determines the result of the spin once it becomes 
		/// non-null. When set to UseSmallChange, the small change value is applied to the current value, which is 
		/// interpreted as zero if it is null.
		/// </summary>
		public SpinEditorNullSpinBehavior NullSpinBehavior
		{
			get { return (SpinEditorNullSpinBehavior)GetValue(NullSpinBehaviorProperty); }
			set { SetValue(NullSpinBehaviorProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.NullSpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinBehaviorProperty = DependencyPropertyUtilities.Register("NullSpinBehavior",
			typeof(SpinEditorNullSpinBehavior), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata(SpinEditorNullSpinBehavior.UseNullSpinValue));
		#endregion // NullSpinBehavior


		#region NullSpinValue
		/// <summary>
		/// Gets/sets the spin value to emulate the desired additive spin properties when 
		/// the value is null.
		/// </summary>
		public ManualDateTime NullSpinValue
		{
			get { return (ManualDateTime)GetValue(NullSpinValueProperty); }
			set { SetValue(NullSpinValueProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.NullSpinValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinValueProperty = DependencyPropertyUtilities.Register("NullSpinValue",
			typeof(ManualDateTime), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata(default(ManualDateTime)));
		#endregion // NullSpinValue


		#region StringFormat
		/// <summary>
		/// Gets/sets the format for the columns to use for formatting its cells' content/value.
		/// </summary>        
		public string StringFormat
		{
			get { return (string)GetValue(StringFormatProperty); }
			set { SetValue(StringFormatProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.StringFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StringFormatProperty = DependencyPropertyUtilities.Register("StringFormat",
			typeof(string), typeof(ManualDateTimeColumn),
			DependencyPropertyUtilities.CreateMetadata("d", OnStringFormatChanged));


		/// <summary>
		/// Only the rows are reset; the cached text block binding does not depend on the format, so
		/// it is kept.
		/// </summary>
		private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeColumn dateColumn = (ManualDateTimeColumn)d;
			// Format used by both editor and text-only display
			ProjectUtilities.ResetPanelRows(dateColumn, false);
		}
		#endregion // StringFormat


		#region TextBlockStyle
		/// <summary>
		/// Gets/sets the style for the text block that displays the cells' content/value.
		/// </summary>        
		public Style TextBlockStyle
		{
			get { return (Style)GetValue(TextBlockStyleProperty); }
			set { SetValue(TextBlockStyleProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualDateTimeColumn.TextBlockStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextBlockStyleProperty = DependencyPropertyUtilities.Register("TextBlockStyle",
			typeof(Style), typeof(ManualDateTimeColumn), null, 
			new PropertyChangedCallback(OnTextBlockStyleChanged));


		/// <summary>
		/// Clears the same cache as the ManualTextBlockStyle handler, since the binding is built
		/// from both styles.
		/// </summary>
		private static void OnTextBlockStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualDateTimeColumn c = (ManualDateTimeColumn)d;
			c._textBlockBinding = null;
			ProjectUtilities.ResetPanelRows(c, true);
		}
		#endregion // TextBlockStyle

		#region TextBlockBinding

		private Binding _textBlockBinding;

		internal Binding TextBlockBinding
		{
			// Built lazily and reused by every cell's text block until one of the two styles
			// changes.
			get
			{
				if (_textBlockBinding == null)
					_textBlockBinding = ProjectUtilities.CreateManualTextBlockBinding(
						this.Key, this.ManualTextBlockStyle, this.TextBlockStyle);
				return _textBlockBinding;
			}
		}
		#endregion // TextBlockBinding

		#endregion // Properties

		#region Base Class Overrides

		#region GenerateContentProvider
		/// <summary>
		/// Returns a new <see cref="ManualDateTimeColumnContentProvider"/> instance.
		/// </summary>
		/// <returns>An instance of a <see cref="ManualDateTimeColumnContentProvider"/>.</returns>
		protected internal override ColumnContentProviderBase GenerateContentProvider()
		{
			return new ManualDateTimeColumnContentProvider();
		}
		#endregion GenerateContentProvider

		#endregion  // Base Class Overrides
	}
}
