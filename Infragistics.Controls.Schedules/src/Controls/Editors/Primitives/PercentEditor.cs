using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using Infragistics;


namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// A control that allows the user to select a percentage via text or a range of values using the up/down buttons. 
	/// This control can also be configured to behave like a numeric up/down.
	/// </summary>
	/// <seealso cref="SpinEditorBase"/>
	/// <remarks>
	/// <para class="body">
	/// The PercentEditor control is very similar to the XamPercentEditor except that is not templatable and it does 
	/// not inherit from HeaderedContentControl.  It was created so that people would be able to use the spin editor control in 
	/// non-header cell selection scenarios.
	/// </para>
	/// <para class="body">
	/// For more information on specific features of the PercentEditor see the following:
	/// <ul>
	/// <li><link Controls_Editors_PercentEditor, Introduction to the PercentEditor>Introduction to the PercentEditor</link></li>
	/// <li><link Controls_Editors_PercentEditor_How_Do_I_Bind_the_PercentEditor_Control_to_Data, Bind the PercentEditor to Data>How Do I Bind the PercentEditor Control to Data?</link></li>
	/// <li><link Controls_Editors_PercentEditor_How_Do_I_Create_and_Use_the_Simple_NumericUpDown_Control_Class, Create and Use the Simple NumericUpDown Control Class >How Do I Create and Use the Simple NumericUpDown Control Class?</link></li>
	/// <li><link Controls_Editors_PercentEditor_How_Do_I_Create_and_Use_the_Simple_TimeSpanUpDown_Control_Class, Create and Use the Simple TimeSpanUpDown Control Class>How Do I Create and Use the Simple TimeSpanUpDown Control Class?</link></li>
	/// </ul>
	/// </para>
	/// </remarks>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class PercentEditor : SpinEditor<decimal?>
	{
		#region FromStringFactor

		/// <summary>
		/// Identifies the <see cref="FromStringFactor"/> dependency property
		/// </summary>
		/// <seealso cref="FromStringFactor"/>
		public static readonly DependencyProperty FromStringFactorProperty = DependencyPropertyUtilities.Register("FromStringFactor",
			typeof(decimal), typeof(PercentEditor), DependencyPropertyUtilities.CreateMetadata((decimal)1.0, OnFromStringFactorChanged));

		/// <summary>
		/// Zero is rejected because ConvertFromText divides the parsed text by this factor. With 0,
		/// every typed value would fail with a divide-by-zero.
		/// </summary>
		private static void OnFromStringFactorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (0 == (decimal)e.NewValue)
				throw new ArgumentException("The FromStringFactor cannot be set to 0.");
		}

		/// <summary>
		/// Returns or sets a decimal by which the value from the text is divided to create a <see cref="Value"/> property value when the user enters custom text.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The value from the text is divided by the <b>FromStringFactor</b> to create a <see cref="Value"/> property value when the user enters custom text.  The value cannot be 
		/// set to 0. The default value for the <b>FromStringFactor</b> is 1.
		/// </para>
		/// <para class="body">
		/// If the <see cref="StringFormat"/> is custom, the value in the text box is formatted using the custom format after the <b>Value</b> property has been set.
		/// </para>
		/// <para class="note">
		/// <span class="note">Note:</span> This only occurs when the user enters custom text from the UI.  
		/// Setting the <b>Value</b> property programmatically has no affect on the <b>FromStringFactor</b> property.
		/// </para>
		/// </remarks>
		/// <example>
		/// <para class="body">
		/// This example shows the XAML for creating a XamPercentEditor.
		/// <code>
		/// <![CDATA[
		/// <ig:XamPercentEditor x:Name="PercentEditor_ToStringFromStringFactor" Grid.Row="3" Grid.Column="1"
		///						 Value="0.10" 
		///						 ToStringFactor="10" 
		///						 FromStringFactor="0.1" />
		/// ]]>
		/// </code>										
		/// This example shows the XAML for creating a PercentEditor.
		/// <code>
		/// <![CDATA[
		/// <ig:PercentEditor x:Name="PercentEditor_ToStringFromStringFactor" Grid.Row="3" Grid.Column="1"
		///						 Value="0.10" 
		///						 ToStringFactor="10" 
		///						 FromStringFactor="0.1" />
		/// ]]>
		/// </code>										
		/// </para>
		/// </example>
		/// <seealso cref="XamPercentEditor.ToStringFactorProperty"/>
		/// <seealso cref="FromStringFactorProperty"/>
		/// <seealso cref="XamPercentEditor.StringFormatProperty"/>
		/// <seealso cref="XamPercentEditor.ValueProperty"/>
		/// 
		/// <seealso cref="PercentEditor.ToStringFactorProperty"/>
		/// <seealso cref="PercentEditor.StringFormatProperty"/>
		public decimal FromStringFactor
		{
			get
			{
				return (decimal)GetValue(FromStringFactorProperty);
			}
			set
			{
				SetValue(FromStringFactorProperty, value);
			}
		}
		#endregion //FromStringFactor

		#region IsNullable

		/// <summary>
		/// Identifies the <see cref="IsNullable"/> dependency property
		/// </summary>
		internal static readonly DependencyProperty IsNullableProperty = DependencyPropertyUtilities.Register(
			"IsNullable",
			typeof(bool),
			typeof(PercentEditor),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnIsNullableChanged)
		);

		/// <summary>
		/// Empty text becomes null or keeps the current Value depending on IsNullable. The current
		/// text is therefore parsed again whenever this flag changes.
		/// </summary>
		private static void OnIsNullableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			PercentEditor control = (PercentEditor)d;

			control.UpdateValueFromText(true);
		}


		internal bool IsNullable
		{
			get { return (bool)GetValue(IsNullableProperty); }
			set { SetValue(IsNullableProperty, value); }
		}
		#endregion //IsNullable

		#region SmallChange

		/// <summary>
		/// Identifies the <see cref="SmallChange"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// When the user spins the value up or down, the <see cref="Value"/> is increased or decreased by the small change 
		/// and the <see cref="SpinValue"/> method is called.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty SmallChangeProperty = DependencyPropertyUtilities.Register("SmallChange",
			typeof(decimal), typeof(PercentEditor),
			DependencyPropertyUtilities.CreateMetadata((decimal)1.0));

		/// <summary>
		/// Returns or sets the value that represents the amount that the Value property increases or decreases when the user spins the value. The default value is 1.
		/// </summary>
		/// <seealso cref="SmallChangeProperty"/>
		/// <seealso cref="PercentEditor.ValueProperty"/>
		public decimal SmallChange
		{
			get
			{
				return (decimal)this.GetValue(PercentEditor.SmallChangeProperty);
			}

			set
			{
				this.SetValue(PercentEditor.SmallChangeProperty, value);
			}
		}
		#endregion //SmallChange

		#region SpinToNearestSmallChange


		internal static readonly DependencyProperty SpinToNearestSmallChangeProperty = DependencyPropertyUtilities.Register("SpinToNearestSmallChange",
			typeof(bool), typeof(PercentEditor),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox));


		internal bool SpinToNearestSmallChange
		{
			get
			{
				return (bool)this.GetValue(PercentEditor.SpinToNearestSmallChangeProperty);
			}
			set
			{
				this.SetValue(PercentEditor.SpinToNearestSmallChangeProperty, value);
			}
		}
		#endregion //SpinToNearestSmallChange

		#region StringFormat

		/// <summary>
		/// Identifies the <see cref="XamPercentEditor.StringFormat"/> dependency property
		/// </summary>
		/// <seealso cref="StringFormat"/>
		public static readonly DependencyProperty StringFormatProperty = DependencyPropertyUtilities.Register("StringFormat",
			typeof(string), typeof(PercentEditor),
			DependencyPropertyUtilities.CreateMetadata("G", OnStringFormatChanged));

		private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((PercentEditor)d).UpdateTextFromValue();
		}

		/// <summary>
		/// Returns or sets the format string used to display the <see cref="PercentEditor"/> control’s value in its standard and edit display modes. 
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>StringFormat</b> property contains the format string used to display the <see cref="PercentEditor"/> control’s value in its standard and edit display modes.
		/// it determines the text that is initially displayed to the user when the current value derived from the <b>Value</b> property is different than 
		/// the prior value of the <b>Text</b> property.
		/// </para>
		/// <para class="body">
		/// The <b>StringFormat</b> property is set to a standard numeric format string. 
		/// If the <b>StringFormat</b> property is not specified, the general format string ('G') is used.
		/// </para>
		/// <para class="body">
		/// If the <b>StringFormat</b> property is custom, the value in the text box is formatted using the custom format after the <b>Value</b> property has been set.
		/// </para>
		/// </remarks>
		/// <example>
		/// <para class="body">
		/// This example shows the XAML for creating a XamPercentEditor with a format specifier of n2. 
		/// <code>
		/// <![CDATA[
		/// <ig:XamPercentEditor x:Name="PercentEditor_FormatSpecifierN2" Grid.Row="5" Grid.Column="1"                     
		///						 StringFormat="n2" />
		/// ]]>
		/// </code>										
		/// This example shows the XAML for creating a PercentEditor with a format specifier of n2. 
		/// <code>
		/// <![CDATA[
		/// <ig:PercentEditor x:Name="PercentEditor_FormatSpecifierN2" Grid.Row="5" Grid.Column="1"                     
		///						 StringFormat="n2" />
		/// ]]>
		/// </code>										
		/// </para>
		/// </example>
		/// <example>
		/// <para class="body">
		/// This example shows the XAML for creating a XamPercentEditor with a format specifier of 0.00.  
		/// <code>
		/// <![CDATA[
		/// <ig:XamPercentEditor x:Name="PercentEditor_FormatSpecifierNumerical" Grid.Row="6" Grid.Column="1"    
		///						               StringFormat="0.00" />
		/// ]]>
		/// </code>										
		/// This example shows the XAML for creating a PercentEditor with a format specifier of 0.00.  
		/// <code>
		/// <![CDATA[
		/// <ig:PercentEditor x:Name="PercentEditor_FormatSpecifierNumerical" Grid.Row="6" Grid.Column="1"    
		///						               StringFormat="0.00" />
		/// ]]>
		/// </code>										
		/// </para>
		/// </example>
		/// <seealso cref="XamPercentEditor.StringFormatProperty"/>
		/// <seealso cref="XamPercentEditor.ValueProperty"/>
		/// 
		/// <seealso cref="PercentEditor.StringFormatProperty"/>
		/// <seealso cref="PercentEditor.ValueProperty"/>

		public string StringFormat
		{
			get
			{
				return (string)this.GetValue(StringFormatProperty);
			}
			set
			{
				this.SetValue(StringFormatProperty, value);
			}
		}
		#endregion //StringFormat

		#region ToStringFactor

		/// <summary>
		/// Identifies the <see cref="ToStringFactor"/> dependency property.
		/// </summary>
		/// <seealso cref="ToStringFactor"/>
		public static readonly DependencyProperty ToStringFactorProperty = DependencyPropertyUtilities.Register("ToStringFactor",
			typeof(decimal), typeof(PercentEditor), 
			DependencyPropertyUtilities.CreateMetadata((decimal)1.0, OnToStringFactorChanged));

		private static void OnToStringFactorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// We can't allow the ToStringFactor to be zeros because we need it in order to 
			// transform the values.  We'll throw an Argument exception here to prevent the user
			// from setting this property to 0.
			if (0 == (decimal)e.NewValue)
				throw new ArgumentException("The ToStringFactor cannot be set to 0.");
		}

		/// <summary>
		/// Returns or sets the decimal used to multiply the value when displaying it as text.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>ToStringFactor</b> property value cannot be set to 0. Once a value is set, the value given is used
		/// in multiplying with the value when displaying it as text.
		/// </para>
		/// <para class="body">
		/// If the <see cref="StringFormat"/> is custom, the value in the text box is formatted using the custom format after the <b>Value</b> property has been set.
		/// </para>
		/// </remarks>
		/// <example>
		/// <para class="body">
		/// This example shows the XAML for creating a XamPercentEditor.
		/// <code>
		/// <![CDATA[
		/// <ig:XamPercentEditor x:Name="PercentEditor_ToStringFromStringFactor" Grid.Row="3" Grid.Column="1" 
		///						 Value="0.10" 
		///						 ToStringFactor="10" 
		///						 FromStringFactor="0.1"
		/// ]]>
		/// </code>										
		/// This example shows the XAML for creating a PercentEditor.
		/// <code>
		/// <![CDATA[
		/// <ig:PercentEditor x:Name="PercentEditor_ToStringFromStringFactor" Grid.Row="3" Grid.Column="1" 
		///						 Value="0.10" 
		///						 ToStringFactor="10" 
		///						 FromStringFactor="0.1"
		/// ]]>
		/// </code>										
		/// </para>
		/// </example>
		/// <seealso cref="XamPercentEditor.ToStringFactorProperty"/>
		/// <seealso cref="PercentEditor.FromStringFactorProperty"/>
		/// <seealso cref="XamPercentEditor.StringFormatProperty"/>
		/// <seealso cref="XamPercentEditor.ValueProperty"/>
		/// 
		/// <seealso cref="PercentEditor.ToStringFactorProperty"/>
		/// <seealso cref="PercentEditor.FromStringFactorProperty"/>
		/// <seealso cref="PercentEditor.StringFormatProperty"/>
		public decimal ToStringFactor
		{
			get
			{
				return (decimal)GetValue(ToStringFactorProperty);
			}
			set
			{
				SetValue(ToStringFactorProperty, value);
			}
		}
		#endregion //ToStringFactor

		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="PercentEditor"/>.
		/// </summary>
		public PercentEditor()
			: base()
		{
		}
		#endregion //Constructors

		#region Base Class Overrides

		#region CompareValues
		/// <summary>
		/// Compares two values to determine equality.
		/// </summary>
		/// <param name="value1">A value to compare to <paramref name="value2"/>.</param>
		/// <param name="value2">A value to compare to <paramref name="value1"/>.</param>
		/// <returns>
		/// 1 if <paramref name="value1"/> is greater than <paramref name="value2"/>, -1 if <paramref name="value1"/> is 
		/// less than <paramref name="value2"/>, and 0 if the values are equal.
		/// </returns>
		protected override int CompareValues(decimal? value1, decimal? value2)
		{
			// Comparer<decimal?>.Default treats two nulls as equal and orders null below every
			// value. Null therefore compares as less than any bound.
			return Comparer<decimal?>.Default.Compare(value1, value2);
		}
		#endregion //CompareValues

		#region ConvertFromText
		/// <summary>
		/// Converts text to a value.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The value for the specified text.</returns>
		/// <seealso cref="ConvertToText"/>
		protected override decimal? ConvertFromText(String text)
		{
			// Clearing the box yields null only when nullable. Otherwise the current Value is
			// returned, so empty text leaves a non-nullable editor unchanged.
			if (string.IsNullOrEmpty(text))
			{
				return this.IsNullable ? new Nullable<decimal>() : this.Value;
			}


			// The current culture supplies the stripped symbols and the parse rules. ConvertToText
			// formats with the same culture, so displayed text parses back.
			CultureInfo fi = CultureInfo.CurrentCulture;
			// strip off percent symbols if they exist
			text = text.Replace(fi.NumberFormat.PercentSymbol, string.Empty);
			// Percent and per-mille signs are removed before parsing. For example, "15%" is parsed
			// as 15.
			text = text.Replace(fi.NumberFormat.PerMilleSymbol, string.Empty);

			// NumberStyles.Any also accepts currency signs, group separators, exponents and
			// parentheses. Unparseable or out-of-range text throws FormatException or
			// OverflowException, and nothing here catches it.
			decimal dValue = Decimal.Parse( text, NumberStyles.Any, fi );

			// A percent format shows the value multiplied by 100, so the parsed text is scaled back.
			if ( this.IsPercentFormat( ) )
				dValue /= 100;

			decimal factor = (decimal)this.FromStringFactor;

			// The factor is never zero, because the change callback rejects 0. With
			// FromStringFactor 100, typed "15" gives 15 / 100 = 0.15.
			return (dValue / factor);
		}
		#endregion //ConvertFromText

		#region ConvertToText
		/// <summary>
		/// Converts a value to text.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The text for the specified value.</returns>
		/// <seealso cref="ConvertFromText"/>
		protected override string ConvertToText(decimal? value)
		{
			// Null is shown as empty text, which ConvertFromText turns back into null while
			// IsNullable is true.
			if (!value.HasValue)
				return String.Empty;

			decimal d = value.Value;
			// ToStringFactor and FromStringFactor are applied independently. Text round-trips to
			// the same Value only when the two are equal. For example, with ToStringFactor 10 and
			// FromStringFactor 0.1, Value 0.10 is shown as 1, and typing 1 gives 1 / 0.1 = 10.
			d *= (decimal)ToStringFactor;

			// The value is formatted with the current culture, which is the culture
			// ConvertFromText parses with.
			return d.ToString((string)this.StringFormat);
		}
		#endregion //ConvertToText

		#region GetDefaultNullSpinValue
		internal override decimal? GetDefaultNullSpinValue()
		{
			// Supplies Minimum as the default spin value for a null value.
			return this.Minimum;
		}
		#endregion //GetDefaultNullSpinValue

		#region IsNullValue
		internal override bool IsNullValue(decimal? value)
		{
			return false == value.HasValue;
		}
		#endregion //IsNullValue

		#region OnValueChanged
		/// <summary>
		/// Raises the <see cref="ValueChanged"/> event.
		/// </summary>
		/// <param name="oldValue">The old value of the <see cref="SpinEditor{T}.Value"/></param>
		/// <param name="newValue">The new value of the <see cref="SpinEditor{T}.Value"/></param>
		/// <seealso cref="ValueChanged"/>
		protected override void OnValueChanged(decimal? oldValue, decimal? newValue)
		{
			// The handler is copied to a local so that the null check and the call use the same
			// delegate, even if a subscriber detaches in between.
			var handler = this.ValueChanged;

			if (handler != null)
				handler(this, new RoutedPropertyChangedEventArgs<decimal?>(oldValue, newValue));
		}
		#endregion //OnValueChanged

		#region SpinValue
		/// <summary>
		/// Returns a new value when the user spins the spin editor.
		/// </summary>
		/// <param name="value">The value to spin.</param>
		/// <param name="up">True to spin up, false to spin down.</param>
		/// <returns>Value when spun.</returns>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="SpinValue"/> method calculates the new value based on the <paramref name="value"/> parameter passed 
		/// by the Infragistics control and whether the spin direction is up or down.
		/// </para>
		/// </remarks>
		protected override decimal? SpinValue(decimal? value, bool up)
		{
			// A null value is not stepped; spinning from null yields NullSpinValue instead.
			if (!value.HasValue)
				return this.NullSpinValue;

			decimal d = value.Value;
			decimal smallChange = this.SmallChange;

			decimal result;
			// This branch snaps a value that is off the SmallChange grid onto it. For example,
			// with SmallChange 1 and value 7.3: 7.3 % 1 = 0.3, so spinning down gives 7 and
			// spinning up gives 8. Values already on the grid fall through to a plain step.
			if (this.SpinToNearestSmallChange && d % smallChange != 0)
			{
				result = d - (d % smallChange);

				if (up)
					result += smallChange;
			}
			else
			{
				decimal change = smallChange * (up ? 1 : -1);
				// This is a plain step of one SmallChange. For example, 7.3 spun up by 1 gives
				// 8.3. Stepping past decimal's range throws OverflowException.
				result = d + change;
			}

			return result;
		}
		#endregion //SpinValue

		#endregion //Base Class Overrides

		#region Methods

		#region IsPercentFormat

		/// <summary>
		/// Returns true for a "p" or "P" format with an optional integer precision, ignoring
		/// surrounding whitespace. For example, "P", " p2 " and "P0" return true, while "0.00%",
		/// "Percent" and a null or blank format return false.
		/// </summary>
		private bool IsPercentFormat( )
		{
			string stringFormat = this.StringFormat;

			if ( String.IsNullOrWhiteSpace( stringFormat ) )
				return false;

			stringFormat = stringFormat.Trim( );
			if ( !stringFormat.StartsWith( "p", StringComparison.InvariantCultureIgnoreCase ) )
				return false;

			string s = stringFormat.Substring( 1 );
			int i;
			if ( !String.IsNullOrWhiteSpace( s ) && !int.TryParse( s, out i ) )
				return false;

			return true;
		}

		#endregion // IsPercentFormat

		#endregion //Methods

		#region Events

		#region ValueChanged

		/// <summary>
		/// Occurs when the <see cref="SpinEditor{T}.Value"/> property is changed.
		/// </summary>
		/// <seealso cref="SpinEditor{T}.Value"/>
		public event RoutedPropertyChangedEventHandler<decimal?> ValueChanged;
		#endregion //ValueChanged

		#endregion //Events
	}
}
