/*
 * Holds the settings of a grid toolbar as a Description whose Type is "DataGridToolbar", the same
 * name DataGridToolbarDescriptionMetadata uses when it registers a factory for this class. Each
 * property is a plain backing field whose setter stores the value and then calls MarkDirty with
 * the C# property name, which is also the key of that property's entry in the metadata map.
 * Setters do not compare old and new values, so assigning an unchanged value still marks it dirty.
 * Adding a property takes a field, a setter with its MarkDirty name and a matching metadata entry.
 */
using System;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using Infragistics.Controls.Grids.Primitives.Serialization;
using System.Windows.Automation.Peers;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Controls.Grids.Util;
using Infragistics.Web.ClientUtils;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
    [System.Runtime.CompilerServices.DontHideAttribute]
    public class DataGridToolbarDescription : Description
    {
		
		private string _targetGridRef;
		private string _toolbarTitle;
		private string _toolbarTitleFontFamily;
		/// <summary>
		/// Zero until set, as a double field defaults to 0.
		/// </summary>
		private double _toolbarTitleFontSize;
		private string _toolbarTitleFontStyle;
		private string _toolbarTitleFontWeight;
		private string _toolbarTitleColor;
		private string _backgroundColor;
		private string _dialogBackgroundColor;
		/// <summary>
		/// Both switches default to false until assigned, like any bool field.
		/// </summary>
		private bool _columnChooser;
		private string _columnChooserText;
		private string _columnChooserTitle;
		private bool _columnPinning;
		private string _columnPinningText;
		private string _columnPinningTitle;
		/// <summary>
		/// Density and theme are kept as strings here, while the metadata types them as exported
		/// types named ControlDisplayDensity and BaseControlTheme.
		/// </summary>
		private string _density;
		private string _baseTheme;

		/// <summary>
		/// Must stay equal to the name passed to RegisterDescriptionConstructor and Register in
		/// DataGridToolbarDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "DataGridToolbar";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataGridToolbarDescription"/> class.
		/// </summary>
		public DataGridToolbarDescription() : base()
		{
			
		}

		
		/// <summary>
		/// Each ClientNameAttribute holds the camelCase form of the property name, here
		/// "targetGridRef"; the metadata entry for this key carries the DataRef type string.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("targetGridRef")]
		public string TargetGridRef
		{
			get
			{
				return _targetGridRef;
			}
			set
			{
				_targetGridRef = value;
				// The string given to MarkDirty must match the property name exactly, not the
				// client name, or the dirty name will not match any metadata key.
				MarkDirty("TargetGridRef");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitle")]
		public string ToolbarTitle
		{
			get
			{
				return _toolbarTitle;
			}
			set
			{
				_toolbarTitle = value;
				MarkDirty("ToolbarTitle");
			}
		}
		/// <summary>
		/// The four title font properties carry NativePropertyAttribute as well, unlike the other
		/// properties of this class.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitleFontFamily")]
		public string ToolbarTitleFontFamily
		{
			get
			{
				return _toolbarTitleFontFamily;
			}
			set
			{
				_toolbarTitleFontFamily = value;
				MarkDirty("ToolbarTitleFontFamily");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitleFontSize")]
		public double ToolbarTitleFontSize
		{
			get
			{
				return _toolbarTitleFontSize;
			}
			set
			{
				_toolbarTitleFontSize = value;
				MarkDirty("ToolbarTitleFontSize");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitleFontStyle")]
		public string ToolbarTitleFontStyle
		{
			get
			{
				return _toolbarTitleFontStyle;
			}
			set
			{
				_toolbarTitleFontStyle = value;
				MarkDirty("ToolbarTitleFontStyle");
			}
		}
		[System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitleFontWeight")]
		public string ToolbarTitleFontWeight
		{
			get
			{
				return _toolbarTitleFontWeight;
			}
			set
			{
				_toolbarTitleFontWeight = value;
				MarkDirty("ToolbarTitleFontWeight");
			}
		}
		/// <summary>
		/// Colors are stored as strings, while the metadata types ToolbarTitleColor,
		/// BackgroundColor and DialogBackgroundColor as Brush.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("toolbarTitleColor")]
		public string ToolbarTitleColor
		{
			get
			{
				return _toolbarTitleColor;
			}
			set
			{
				_toolbarTitleColor = value;
				MarkDirty("ToolbarTitleColor");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("backgroundColor")]
		public string BackgroundColor
		{
			get
			{
				return _backgroundColor;
			}
			set
			{
				_backgroundColor = value;
				MarkDirty("BackgroundColor");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("dialogBackgroundColor")]
		public string DialogBackgroundColor
		{
			get
			{
				return _dialogBackgroundColor;
			}
			set
			{
				_dialogBackgroundColor = value;
				MarkDirty("DialogBackgroundColor");
			}
		}
		/// <summary>
		/// ColumnChooser and ColumnPinning each pair a bool switch with Text and Title strings that
		/// are set independently; nothing here ties them together.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("columnChooser")]
		public bool ColumnChooser
		{
			get
			{
				return _columnChooser;
			}
			set
			{
				_columnChooser = value;
				MarkDirty("ColumnChooser");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("columnChooserText")]
		public string ColumnChooserText
		{
			get
			{
				return _columnChooserText;
			}
			set
			{
				_columnChooserText = value;
				MarkDirty("ColumnChooserText");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("columnChooserTitle")]
		public string ColumnChooserTitle
		{
			get
			{
				return _columnChooserTitle;
			}
			set
			{
				_columnChooserTitle = value;
				MarkDirty("ColumnChooserTitle");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("columnPinning")]
		public bool ColumnPinning
		{
			get
			{
				return _columnPinning;
			}
			set
			{
				_columnPinning = value;
				MarkDirty("ColumnPinning");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("columnPinningText")]
		public string ColumnPinningText
		{
			get
			{
				return _columnPinningText;
			}
			set
			{
				_columnPinningText = value;
				MarkDirty("ColumnPinningText");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("columnPinningTitle")]
		public string ColumnPinningTitle
		{
			get
			{
				return _columnPinningTitle;
			}
			set
			{
				_columnPinningTitle = value;
				MarkDirty("ColumnPinningTitle");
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
	}
}
