/*
 * Holds the settings of a date picker as a Description whose Type is "DatePicker": a date value,
 * density and theme, text font and colors, a clear-button switch and an event reference. Every
 * setter stores the value and calls MarkDirty with the C# property name, which is also the key of
 * its entry in DatePickerDescriptionMetadata. No setter compares old and new values, so
 * reassigning the same value still marks it dirty.
 */
using System;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Editors;
using System.Windows;
using Infragistics.Controls.Internal;
using System.Windows.Markup;
using Infragistics.Controls.Primitives;
using System.Windows.Controls.Primitives;

using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
    [System.Runtime.CompilerServices.DontHideAttribute]
    public class DatePickerDescription : Description
    {
		
		/// <summary>
		/// Until Value is set this holds default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private DateTime _value;
		private string _density;
		private string _baseTheme;
		private string _textFontFamily;
		/// <summary>
		/// Zero until assigned, as for any double field.
		/// </summary>
		private double _textFontSize;
		private string _textFontStyle;
		private string _textFontWeight;
		private string _textColor;
		private string _iconColor;
		/// <summary>
		/// False until assigned.
		/// </summary>
		private bool _showClearButton;
		/// <summary>
		/// Backs ValueChangedRef. The field name lacks the Ref suffix, but the setter marks
		/// "ValueChangedRef", the name used as the metadata key.
		/// </summary>
		private string _valueChanged;

		/// <summary>
		/// Must equal the "DatePicker" literal in both registration calls of the metadata class.
		/// </summary>
		public override string Type
		{
			get
			{
				return "DatePicker";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DatePickerDescription"/> class.
		/// </summary>
		public DatePickerDescription() : base()
		{
			
		}

		
		/// <summary>
		/// Client name "value"; the metadata types it as Date.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("value")]
		public DateTime Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("density")]
		public string Density
		{
			get
			{
				return _density;
			}
			set
			{
				_density = value;
				MarkDirty("Density");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
		public string BaseTheme
		{
			get
			{
				return _baseTheme;
			}
			set
			{
				_baseTheme = value;
				MarkDirty("BaseTheme");
			}
		}
		/// <summary>
		/// The four text font properties and ValueChangedRef also carry NativePropertyAttribute;
		/// the other properties do not.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("textFontFamily")]
		public string TextFontFamily
		{
			get
			{
				return _textFontFamily;
			}
			set
			{
				_textFontFamily = value;
				MarkDirty("TextFontFamily");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("textFontSize")]
		public double TextFontSize
		{
			get
			{
				return _textFontSize;
			}
			set
			{
				_textFontSize = value;
				MarkDirty("TextFontSize");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("textFontStyle")]
		public string TextFontStyle
		{
			get
			{
				return _textFontStyle;
			}
			set
			{
				_textFontStyle = value;
				MarkDirty("TextFontStyle");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("textFontWeight")]
		public string TextFontWeight
		{
			get
			{
				return _textFontWeight;
			}
			set
			{
				_textFontWeight = value;
				MarkDirty("TextFontWeight");
			}
		}
		/// <summary>
		/// Colors are strings here but typed as Brush in the metadata.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
		public string TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				MarkDirty("TextColor");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("iconColor")]
		public string IconColor
		{
			get
			{
				return _iconColor;
			}
			set
			{
				_iconColor = value;
				MarkDirty("IconColor");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("showClearButton")]
		public bool ShowClearButton
		{
			get
			{
				return _showClearButton;
			}
			set
			{
				_showClearButton = value;
				MarkDirty("ShowClearButton");
			}
		}
		/// <summary>
		/// The client name adds Ref too, "valueChangedRef", while the metadata types it as an
		/// EventRef naming valueChanged.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("valueChangedRef")]
		public string ValueChangedRef
		{
			get
			{
				return _valueChanged;
			}
			set
			{
				_valueChanged = value;
				MarkDirty("ValueChangedRef");
			}
		}
	}
}
