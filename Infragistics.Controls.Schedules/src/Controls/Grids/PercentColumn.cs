using System;
using System.Windows;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// A Column class that provides support for formatting data in the Column using a format string.
    /// </summary>
    /// <seealso cref="XamGrid"/>
    /// <seealso cref="DataColumn"/>
    /// <seealso cref="Column"/>
    /// <seealso cref="CustomDisplayMemberColumn"/>
    /// <seealso cref="CustomDisplayEditableColumn"/>
    /// <seealso cref="EnumColumn"/>
    internal class PercentColumn : CustomDisplayEditableColumn
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PercentColumn"/> class.
        /// </summary>
        public PercentColumn()
            : base()
        {
        }

        #endregion // Constructor

        #region Base Class Overrides

        #region FormatStringResolved

        /// <summary>
        /// The format string that will be used to format the value using <see cref="string.Format"/>
        /// </summary>
        protected internal override string FormatStringResolved
        {
            get
            {
                // The stored format, "g" by default, is passed through ToCompositeFormat before it
                // is used with string.Format.
                return StringFormatHelper.ToCompositeFormat(this.StringFormat);
            }
        }
        #endregion //FormatStringResolved

        #region GenerateContentProvider

        /// <summary>
        /// Creates a <see cref="ColumnContentProviderBase"/> that is responsible for
        /// maintaining the content providers that are bound to an area of the column.
        /// </summary>
        /// <returns>Returns an instance of a <see cref="PercentColumnContentProvider"/>.</returns>
        protected internal override ColumnContentProviderBase GenerateContentProvider()
        {
            return new PercentColumnContentProvider();
        }
        #endregion //GenerateContentProvider

        #endregion //Base Class Overrides

        #region Properties

        #region Public Properties

        #region FromStringFactorProperty

        /// <summary>
        /// Identifies the <see cref="FromStringFactor"/> dependency property
        /// </summary>
        public static readonly DependencyProperty FromStringFactorProperty = DependencyPropertyUtilities.Register("FromStringFactor",
            typeof(decimal), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(1M, OnFromStringFactorChanged));

        private static void OnFromStringFactorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A factor of zero is rejected. This check runs after the value has already been
            // stored, so the exception is raised after the zero was set.
            if (0M.Equals(e.NewValue))
                throw new ArgumentException();
        }

        /// <summary>
        /// Returns/sets the value to divide by before converting to a string.
        /// </summary>
        /// <seealso cref="FromStringFactorProperty"/>
        /// <seealso cref="ToStringFactor"/>
        public decimal FromStringFactor
        {
            get
            {
                return (decimal)this.GetValue(PercentColumn.FromStringFactorProperty);
            }
            set
            {
                this.SetValue(PercentColumn.FromStringFactorProperty, value);
            }
        }
        #endregion //FromStringFactor

        #region MaximumProperty

        /// <summary>
        /// Identifies the <see cref="Maximum"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyPropertyUtilities.Register("Maximum",
            typeof(decimal), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(decimal.MaxValue));

        /// <summary>
        /// Returns/sets the maximum value that can be entered.
        /// </summary>
        /// <seealso cref="MaximumProperty"/>
        /// <seealso cref="Minimum"/>
        public decimal Maximum
        {
            get
            {
                return (decimal)this.GetValue(PercentColumn.MaximumProperty);
            }
            set
            {
                this.SetValue(PercentColumn.MaximumProperty, value);
            }
        }
        #endregion //Maximum

        #region MinimumProperty

        /// <summary>
        /// Identifies the <see cref="Minimum"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyPropertyUtilities.Register("Minimum",
            typeof(decimal), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(decimal.MinValue));

        /// <summary>
        /// Returns/sets the minimum value that can be entered.
        /// </summary>
        /// <seealso cref="MinimumProperty"/>
        /// <seealso cref="Maximum"/>
        public decimal Minimum
        {
            get
            {
                return (decimal)this.GetValue(PercentColumn.MinimumProperty);
            }
            set
            {
                this.SetValue(PercentColumn.MinimumProperty, value);
            }
        }
        #endregion //Minimum

        #region NullSpinBehaviorProperty

        /// <summary>
        /// Identifies the <see cref="NullSpinBehavior"/> dependency property
        /// </summary>
        public static readonly DependencyProperty NullSpinBehaviorProperty = DependencyPropertyUtilities.Register("NullSpinBehavior",
            typeof(SpinEditorNullSpinBehavior), typeof(PercentColumn),
            DependencyPropertyUtilities.CreateMetadata(SpinEditorNullSpinBehavior.UseNullSpinValue));

        /// <summary>
        /// Returns/sets a value that determines how to process a spin operation when the value is null.
        /// </summary>
        /// <seealso cref="NullSpinBehaviorProperty"/>
        /// <seealso cref="NullSpinValue"/>
        public SpinEditorNullSpinBehavior NullSpinBehavior
        {
            get
            {
                return (SpinEditorNullSpinBehavior)this.GetValue(PercentColumn.NullSpinBehaviorProperty);
            }
            set
            {
                this.SetValue(PercentColumn.NullSpinBehaviorProperty, value);
            }
        }
        #endregion //NullSpinBehavior

        #region NullSpinValueProperty

        /// <summary>
        /// Identifies the <see cref="NullSpinValue"/> dependency property
        /// </summary>
        public static readonly DependencyProperty NullSpinValueProperty = DependencyPropertyUtilities.Register("NullSpinValue",
            typeof(Nullable<decimal>), typeof(PercentColumn),
            DependencyPropertyUtilities.CreateMetadata(null));

        /// <summary>
        /// Returns/sets the value to apply when spinning when the value is null.
        /// </summary>
        /// <seealso cref="NullSpinValueProperty"/>
        /// <seealso cref="NullSpinBehavior"/>
        public decimal? NullSpinValue
        {
            get
            {
                return (decimal?)this.GetValue(PercentColumn.NullSpinValueProperty);
            }
            set
            {
                this.SetValue(PercentColumn.NullSpinValueProperty, value);
            }
        }
        #endregion //NullSpinValue

        #region SmallChangeProperty

        /// <summary>
        /// Identifies the <see cref="SmallChange"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SmallChangeProperty = DependencyPropertyUtilities.Register("SmallChange",
            typeof(decimal), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(1M));

        /// <summary>
        /// Returns/sets the modification size.
        /// </summary>
        /// <seealso cref="SmallChangeProperty"/>
        public decimal SmallChange
        {
            get
            {
                return (decimal)this.GetValue(PercentColumn.SmallChangeProperty);
            }
            set
            {
                this.SetValue(PercentColumn.SmallChangeProperty, value);
            }
        }
        #endregion //SmallChange

        #region SpinToNearestSmallChangeProperty

        /// <summary>
        /// Identifies the <see cref="SpinToNearestSmallChange"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty SpinToNearestSmallChangeProperty = DependencyPropertyUtilities.Register("SpinToNearestSmallChange",
            typeof(bool), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox));

        /// <summary>
        /// Returns/sets a value that determines if the value should always the nearest small change
        /// </summary>
        /// <seealso cref="SpinToNearestSmallChangeProperty"/>
        /// <seealso cref="SmallChange"/>
        internal bool SpinToNearestSmallChange
        {
            get
            {
                return (bool)this.GetValue(PercentColumn.SpinToNearestSmallChangeProperty);
            }
            set
            {
                this.SetValue(PercentColumn.SpinToNearestSmallChangeProperty, value);
            }
        }
        #endregion //SpinToNearestSmallChange

        #region StringFormatProperty

        /// <summary>
        /// Identifies the <see cref="StringFormat"/> dependency property
        /// </summary>
        public static readonly DependencyProperty StringFormatProperty = DependencyPropertyUtilities.Register("StringFormat",
            typeof(string), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata("g", OnStringFormatChanged));

        private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PercentColumn column = (PercentColumn)d;
            // Changing the format resets the panel rows so cells already shown pick up the new
            // text. The false argument here differs from the true used when the style changes.
            Schedules.ProjectUtilities.ResetPanelRows(column, false);
        }

        /// <summary>
        /// Returns/sets a format string that defines how to display the value.
        /// </summary>
        /// <seealso cref="StringFormatProperty"/>
        public string StringFormat
        {
            get
            {
                return (string)this.GetValue(PercentColumn.StringFormatProperty);
            }
            set
            {
                this.SetValue(PercentColumn.StringFormatProperty, value);
            }
        }
        #endregion //StringFormat

        #region ToStringFactorProperty

        /// <summary>
        /// Identifies the <see cref="ToStringFactor"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ToStringFactorProperty = DependencyPropertyUtilities.Register("ToStringFactor",
            typeof(decimal), typeof(PercentColumn), DependencyPropertyUtilities.CreateMetadata(1M, OnToStringFactorChanged));

        private static void OnToStringFactorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A factor of zero is rejected. This check runs after the value has already been
            // stored, so the exception is raised after the zero was set.
            if (0M.Equals(e.NewValue))
                throw new ArgumentException();
        }

        /// <summary>
        /// Returns/sets the value to multiply by when converting to a string.
        /// </summary>
        /// <seealso cref="ToStringFactorProperty"/>
        /// <seealso cref="FromStringFactor"/>
        public decimal ToStringFactor
        {
            get
            {
                return (decimal)this.GetValue(PercentColumn.ToStringFactorProperty);
            }
            set
            {
                this.SetValue(PercentColumn.ToStringFactorProperty, value);
            }
        }
        #endregion //ToStringFactor

        #region TextBlockStyleProperty

        /// <summary>
        /// Identifies the <see cref="TextBlockStyle"/> dependency property
        /// </summary>
        public static readonly DependencyProperty TextBlockStyleProperty = DependencyPropertyUtilities.Register("TextBlockStyle",
            typeof(Style), typeof(PercentColumn),
            DependencyPropertyUtilities.CreateMetadata(null, OnTextBlockStyleChanged));

        private static void OnTextBlockStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PercentColumn column = (PercentColumn)d;
            Schedules.ProjectUtilities.ResetPanelRows(column, true);
        }

        /// <summary>
        /// Returns/sets the style that should be used for TextBlocks that are generated within the column.
        /// </summary>
        /// <seealso cref="TextBlockStyleProperty"/>
        public Style TextBlockStyle
        {
            get
            {
                return (Style)this.GetValue(PercentColumn.TextBlockStyleProperty);
            }
            set
            {
                this.SetValue(PercentColumn.TextBlockStyleProperty, value);
            }
        }
        #endregion //TextBlockStyle

        #endregion //Public Properties

        #endregion //Properties
    }
}
