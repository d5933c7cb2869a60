using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Infragistics.Shared;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Annotates an axis with text and a colored background.
	/// </summary>
	[WidgetAttribute]
	[DontObfuscateAttribute]
	public class AxisAnnotation : Freezable, INotifyPropertyChanged, IAxisAnnotation
	{
		#region Fields

		internal const string ValuePropertyName = "Value";
		internal const string TextPropertyName = "Text";
		internal const string LabelFormatPropertyName = "LabelFormat";
		internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";
		internal const string ForegroundPropertyName = "Foreground";
		internal const string BackgroundPropertyName = "Background";
		internal const string OutlinePropertyName = "Outline";
		internal const string StrokeThicknessPropertyName = "StrokeThickness";
		internal const string BackgroundPaddingPropertyName = "BackgroundPadding";

		#endregion // Fields

		#region Events

		/// <summary>
		/// Used when any property of this axis annotation changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Methods

		#region CreateInstanceCore

		/// <summary>
		/// Creates an instance of AxisAnnotation.
		/// </summary>
		/// <returns>An instance of AxisAnnotation.</returns>
		protected override Freezable CreateInstanceCore()
		{
			// Freezable needs this so that clones and frozen copies are AxisAnnotation instances.
			return new AxisAnnotation();
		}

		#endregion // CreateInstanceCore

		#region Extent Reset

		/// <summary>
		/// Whether or not the Extent property should be reset, to update cached values. For internal use only.
		/// </summary>
		protected bool ShouldResetExtent { get; set; }

		/// <summary>
		/// Sets the ShouldResetExtent to true, so the Extent property will be reset. For internal use only.
		/// </summary>
		public void ResetCachedExtent()
		{
			// This is a one-shot flag that is consumed by CheckForExtentReset.
			ShouldResetExtent = true;
		}

		void IAxisAnnotation.CheckForExtentReset(Action act)
		{
			if (ShouldResetExtent)
			{
				// The flag is cleared before act runs, so each reset triggers act once even if act
				// resets the flag again.
				ShouldResetExtent = false;
				act();
			}
		}

		#endregion // Extent Reset

		#endregion // Methods

		#region Value

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(object), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Value", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value for this axis annotation.
		/// </summary>
		public object Value
		{
			get
			{
				return GetValue(ValueProperty);
			}
			set
			{
				SetValue(ValueProperty, value);
			}
		}

		#endregion // Value

		#region Text

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty =
			DependencyProperty.Register("Text", typeof(string), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Text", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the text of this axis annotation.
		/// </summary>
		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}

		#endregion // Text

		#region RaisePropertyChanged and PropertyChangedOverride

		/// <summary>
		/// The internal update runs before the event, so PropertyChanged handlers already see the
		/// new BindingFormatter and CheckDirty.
		/// </summary>
		private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			PropertyUpdatedOverride(propertyName, oldValue, newValue);

			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			// Every property change marks the annotation dirty, including changes that do not
			// affect text.
			CheckDirty = true;
			if (propertyName == LabelFormatPropertyName || propertyName == LabelFormatSpecifiersPropertyName)
			{
				// The formatter is rebuilt when either property changes. Specifiers without a
				// LabelFormat give no formatter.
				if(LabelFormat != null)
				{
					BindingFormatter = new BindingFormatter();
					BindingFormatter.FormatString = LabelFormat;
					BindingFormatter.FormatSpecifiers = LabelFormatSpecifiers;
				}
				else
				{
					BindingFormatter = null;
				}
			}
		}

		#endregion // RaisePropertyChanged and PropertyChangedOverride

		#region ResolveLabelValue

		/// <summary>
		/// Returns the current text of the Axis Annotation using a combination of properties. For internal use only.
		/// </summary>
		/// <returns>The current text of the Axis Annotation.</returns>
		public string ResolveLabelValue()
		{
			// Precedence is Text, then the FormatLabel handler, then LabelFormat, then
			// Value.ToString(). Only null is tested, so an empty Text still wins.
			if (Text != null)
			{
				return Text;
			}

			// A FormatLabel handler overrides LabelFormat even when both are set.
			if (FormatLabel != null)
			{
				return FormatLabel(this, Value);
			}

			if (BindingFormatter != null)
			{
				return BindingFormatter.Format(Value);
			}

			// With no Text, handler or format, a null Value gives a null label.
			if (Value == null)
			{
				return null;
			}
			return this.Value.ToString(); 
			
		}

		#endregion // ResolveLabelValue

		#region LabelFormat

		/// <summary>
		/// Identifies the <see cref="LabelFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelFormatProperty =
			DependencyProperty.Register("LabelFormat", typeof(string), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("LabelFormat", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the format string that controls the value of the axis annotation
		/// </summary>
		[WidgetDefaultString("null")]
		public string LabelFormat
		{
			get
			{
				return (string)GetValue(LabelFormatProperty);
			}
			set
			{
				SetValue(LabelFormatProperty, value);
			}
		}
		#endregion // LabelFormat

		#region LabelFormatSpecifiers

		/// <summary>
		/// Identifies the <see cref="LabelFormatSpecifiers"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelFormatSpecifiersProperty
			= DependencyProperty.Register("LabelFormatSpecifiers", typeof(object[]), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged("LabelFormatSpecifiers", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets an optional array of runtime values that correspond to the informal format string; labels.
		/// Example of its usage would be as follows: Given the format string, "{0:Large}", the value of the first entry
		/// in LabelFormatSpecifiers would replace "Large" in the format string. Additional {#:KeyValue} entries of the format
		/// string would be similarly replaced with indexed entries of the LabelFormatSpecifiers object array. For this to
		/// work correctly, the KeyValue type entries be in numeric ascending order, and fill the array.
		/// </summary>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		[WidgetDefaultString("null")]
		public object[] LabelFormatSpecifiers
		{
			get
			{
				return (object[])GetValue(LabelFormatSpecifiersProperty);
			}
			set
			{
				SetValue(LabelFormatSpecifiersProperty, value);
			}
		}
		#endregion // LabelFormatSpecifiers

		#region FormatLabel

		/// <summary>
		/// Occurs when the Axis Annotation is updating its text. For internal use only.
		/// </summary>
		public event AxisFormatLabelEventHandler FormatLabel;

		#endregion // FormatLabel

		#region Foreground

		/// <summary>
		/// Identifies the <see cref="Foreground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ForegroundProperty =
			DependencyProperty.Register("Foreground", typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Foreground", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> that controls the foreground (text color) of the axis annotation
		/// </summary>
		public Brush Foreground
		{
			get
			{
				return (Brush)GetValue(ForegroundProperty);
			}
			set
			{
				SetValue(ForegroundProperty, value);
			}
		}

		#endregion // Foreground

		#region Background

		/// <summary>
		/// Identifies the <see cref="Background"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundProperty =
			DependencyProperty.Register("Background", typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Background", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> that controls the background of the axis annotation
		/// </summary>
		public Brush Background
		{
			get
			{
				return (Brush)GetValue(BackgroundProperty);
			}
			set
			{
				SetValue(BackgroundProperty, value);
			}
		}

		#endregion // Background

		#region Outline

		/// <summary>
		/// Identifies the <see cref="Outline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OutlineProperty =
			DependencyProperty.Register("Outline", typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Outline", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> that controls the outline of the axis annotation.
		/// </summary>
		public Brush Outline
		{
			get
			{
				return (Brush)GetValue(OutlineProperty);
			}
			set
			{
				SetValue(OutlineProperty, value);
			}
		}

		#endregion // Outline

		#region StrokeThickness

		/// <summary>
		/// Identifies the <see cref="StrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StrokeThicknessProperty =
			DependencyProperty.Register("StrokeThickness", typeof(double), typeof(AxisAnnotation),
			new PropertyMetadata(0d, (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("StrokeThickness", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the width of the outline of the axis annotation.
		/// </summary>
		public double StrokeThickness
		{
			get
			{
				return (double)GetValue(StrokeThicknessProperty);
			}
			set
			{
				SetValue(StrokeThicknessProperty, value);
			}
		}

		#endregion // StrokeThickness

		#region CheckDirty

		/// <summary>
		/// This is set to true by any property change through PropertyUpdatedOverride.
		/// </summary>
		internal bool CheckDirty { get; set; }

		#endregion // CheckDirty

		#region BindingFormatter

		/// <summary>
		/// This is set only by a LabelFormat or LabelFormatSpecifiers change. It is null whenever
		/// LabelFormat is null.
		/// </summary>
		internal BindingFormatter BindingFormatter { get; private set; }

		#endregion // BindingFormatter

		#region BackgroundPadding

		/// <summary>
		/// Identifies the <see cref="BackgroundPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundPaddingProperty = 
			DependencyProperty.Register("BackgroundPadding", typeof(Thickness), typeof(AxisAnnotation),
			new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("BackgroundPadding", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the amount of space in pixels between the background and the text.
		/// </summary>
		public Thickness BackgroundPadding
		{
			// The default is NaN on all four sides, which marks the padding as not set.
			get { return (Thickness)GetValue(BackgroundPaddingProperty); }
			set { SetValue(BackgroundPaddingProperty, value); }
		}

		#endregion // BackgroundPadding
	}
}
