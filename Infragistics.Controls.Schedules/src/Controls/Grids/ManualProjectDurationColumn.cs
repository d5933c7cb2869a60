using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Resizing;
using System.Windows.Automation.Peers;


namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Grid column for task durations. Working-time settings (days per month, minutes per day and
	/// week), the default unit and the format all feed a shared value converter, which is rebuilt
	/// whenever any of them changes.
	/// </summary>
	internal class ManualProjectDurationColumn : CustomDisplayEditableColumn
	{
		#region Members

		private Binding _textBlockBinding;

		#endregion // Members


		#region Constructor
		public ManualProjectDurationColumn()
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
            // Same composite wrapping as the date column; for example "0.##" becomes a composite
            // format and is unwrapped by the content provider.
            get { return StringFormatHelper.ToCompositeFormat(this.StringFormat); }
        }
        #endregion //FormatStringResolved

		#region DaysPerMonth
		/// <summary>
		/// Gets/sets the number of days per month to be used during string conversions.
		/// </summary>
		public int DaysPerMonth
		{
			get { return (int)GetValue(DaysPerMonthProperty); }
			set { SetValue(DaysPerMonthProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.DaysPerMonth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DaysPerMonthProperty = DependencyPropertyUtilities.Register("DaysPerMonth",
			typeof(int), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(20, OnConverterInfoChanged));
		#endregion // DaysPerMonth


		#region DefaultFormat
		/// <summary>
		/// Gets/sets the default format to use during string conversions.
		/// </summary>
		public ProjectDurationFormat DefaultFormat
		{
			get { return (ProjectDurationFormat)GetValue(DefaultFormatProperty); }
			set { SetValue(DefaultFormatProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.DefaultFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DefaultFormatProperty = DependencyPropertyUtilities.Register("DefaultFormat",
			typeof(ProjectDurationFormat), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(ProjectDurationFormat.Days, OnConverterInfoChanged));
		#endregion // DefaultFormat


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
		/// Identifies the <see cref="ManualProjectDurationColumn.ManualTextBlockStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ManualTextBlockStyleProperty = DependencyPropertyUtilities.Register("ManualTextBlockStyle", 
			typeof(Style), typeof(ManualProjectDurationColumn), null, 
			new PropertyChangedCallback(OnManualTextBlockStyleChanged));


		private static void OnManualTextBlockStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualProjectDurationColumn c = (ManualProjectDurationColumn)d;
			c._textBlockBinding = null;
			ProjectUtilities.ResetPanelRows(c, true);
		}
		#endregion // ManualTextBlockStyle


		#region Maximum
		/// <summary>
		/// Defines the maximum value for editing, inclusive.
		/// </summary>
		public ProjectDuration Maximum
		{
			get { return (ProjectDuration)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.Maximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty = DependencyPropertyUtilities.Register("Maximum",
			typeof(ProjectDuration), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(new ProjectDuration(TimeSpan.MaxValue, ProjectDurationFormat.Days, false)));
		#endregion // Maximum


		#region Minimum
		/// <summary>
		/// Defines the minimum value for editing, inclusive.
		/// </summary>
		public ProjectDuration Minimum
		{
			get { return (ProjectDuration)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.Minimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty = DependencyPropertyUtilities.Register("Minimum",
			typeof(ProjectDuration), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(new ProjectDuration(TimeSpan.MinValue, ProjectDurationFormat.Days, false)));
		#endregion // Minimum


		#region MinutesPerDay
		/// <summary>
		/// Gets/sets the number of minutes per day to be used during string conversions.
		/// </summary>
		public int MinutesPerDay
		{
			get { return (int)GetValue(MinutesPerDayProperty); }
			set { SetValue(MinutesPerDayProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.MinutesPerDay"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinutesPerDayProperty = DependencyPropertyUtilities.Register("MinutesPerDay",
			typeof(int), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(480, OnConverterInfoChanged));
		#endregion // MinutesPerDay


		#region MinutesPerWeek
		/// <summary>
		/// Gets/sets the number of minutes per week to be used during string  conversions.
		/// </summary>
		public int MinutesPerWeek
		{
			get { return (int)GetValue(MinutesPerWeekProperty); }
			set { SetValue(MinutesPerWeekProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.MinutesPerWeek"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinutesPerWeekProperty = DependencyPropertyUtilities.Register("MinutesPerWeek",
			typeof(int), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(2400, OnConverterInfoChanged));
		#endregion // MinutesPerWeek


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
		/// Identifies the <see cref="ManualProjectDurationColumn.NullSpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinBehaviorProperty = DependencyPropertyUtilities.Register("NullSpinBehavior",
			typeof(SpinEditorNullSpinBehavior), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(SpinEditorNullSpinBehavior.UseNullSpinValue));
		#endregion // NullSpinBehavior


		#region NullSpinValue
		/// <summary>
		/// Gets/sets the spin value to emulate the desired additive spin properties when 
		/// the value is null.
		/// </summary>
		public ManualProjectDuration NullSpinValue
		{
			get { return (ManualProjectDuration)GetValue(NullSpinValueProperty); }
			set { SetValue(NullSpinValueProperty, value); }
		}


		/// <summary>
		/// Identifies the <see cref="ManualProjectDurationColumn.NullSpinValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinValueProperty = DependencyPropertyUtilities.Register("NullSpinValue",
			typeof(ManualProjectDuration), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata(default(ManualProjectDuration)));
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
		/// Identifies the <see cref="ManualProjectDurationColumn.StringFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StringFormatProperty = DependencyPropertyUtilities.Register("StringFormat",
			typeof(string), typeof(ManualProjectDurationColumn),
			DependencyPropertyUtilities.CreateMetadata("0.##", OnConverterInfoChanged));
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
		/// Identifies the <see cref="ManualProjectDurationColumn.TextBlockStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextBlockStyleProperty = DependencyPropertyUtilities.Register("TextBlockStyle",
			typeof(Style), typeof(ManualProjectDurationColumn), null, new PropertyChangedCallback(OnTextBlockStyleChanged));


		private static void OnTextBlockStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ManualProjectDurationColumn c = (ManualProjectDurationColumn)d;
			c._textBlockBinding = null;
			// The instance hook lets subclasses react to the change; the base version resets the
			// rows.
			c.OnTextBlockStyleChanged();
		}


		/// <summary>
		/// Called when the TextBlockStyle has changed.
		/// </summary>        
		protected virtual void OnTextBlockStyleChanged()
		{
			ProjectUtilities.ResetPanelRows(this, true);
		}
		#endregion // TextBlockStyle

		#region TextBlockBinding

		internal Binding TextBlockBinding
		{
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
		/// Returns a new <see cref="ManualProjectDurationColumnContentProvider"/> instance.
		/// </summary>
		/// <returns>An instance of a <see cref="ManualProjectDurationColumnContentProvider"/>.</returns>
		protected internal override ColumnContentProviderBase GenerateContentProvider()
		{
			return new ManualProjectDurationColumnContentProvider();
		}
		#endregion GenerateContentProvider

		#region OnColumnLayoutChanged
		/// <summary>
		/// Event handler invoked when <see cref="P:ColumnBase.ColumnLayout"/> is chagned.
		/// </summary>
		protected override void OnColumnLayoutChanged()
		{
			// The converters are built before the base handler runs, because they need the new
			// layout's grid; without a layout they cannot be built at all.
			InitializeValueConverters();
			base.OnColumnLayoutChanged();
		}
		#endregion // OnColumnLayoutChanged

		#endregion  // Base Class Overrides

		#region Private Methods

		#region InitializeValueConverter
		/// <summary>
		/// Intializes the <see cref="P:ColumnBase.ValueConverter"/> and <see cref="P:ColumnBase.EditorValueConverter"/>.
		/// </summary>
		private void InitializeValueConverters()
		{
			if (this.ColumnLayout == null)
				return;

			XamGrid grid = this.ColumnLayout.Grid;

			// A ProjectTableGrid is skipped and keeps whatever converters it already has.
			if (grid == null || grid is ProjectTableGrid)
				return;

			// One converter instance is shared by the display side and the editor side, so both
			// always use identical working-time settings.
			ProjectDurationValueConverter valueConverter = new ProjectDurationValueConverter(this.DaysPerMonth, this.MinutesPerDay, this.MinutesPerWeek, this.DefaultFormat, false, this.StringFormat);

			// A converter assigned from outside that is not a duration converter is never
			// replaced; only a missing one or one created here is overwritten.
			if (this.ValueConverter == null || this.ValueConverter is ProjectDurationValueConverter)
				this.ValueConverter = valueConverter;

			if (this.EditorValueConverter == null || this.EditorValueConverter is ProjectDurationValueConverter)
				this.EditorValueConverter = valueConverter;
		}
		#endregion // InitializeValueConverter

		#region OnConverterInfoChanged
		/// <summary>
		/// This can run before the column has a layout. In that case InitializeValueConverters
		/// returns early, and the converters are created later when the layout is set.
		/// </summary>
		private static void OnConverterInfoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ManualProjectDurationColumn).InitializeValueConverters();
		}
		#endregion // OnConverterInfoChanged

		#endregion // Private Methods
	}
}
