using System;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for ColumnPinning
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class ColumnPinningDescription : Description
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the ColumnPinning
		/// </summary>
		public ColumnPinningDescription() 
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// Gets the type of control described.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "ColumnPinning";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// The same reference string as in the column chooser, used to find the target grid by
		/// name.
		/// </summary>
		string _targetGridRef;

		/// <summary>
		/// Gets/sets the TargetGridRef property for the description
		/// </summary>
		[ClientName("targetGridRef")]
		public string TargetGridRef
		{
			get { return this._targetGridRef; }
			set
			{
				this._targetGridRef = value;
				this.MarkDirty("TargetGridRef");
			}
		}

		string _title;

		/// <summary>
		/// Gets/sets the Title property for the description
		/// </summary>
		[ClientName("title")]
		public string Title
		{
			get { return this._title; }
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
		}

		/// <summary>
		/// A NativeProperty that is routed through font transforms per platform by the pinning
		/// metadata.
		/// </summary>
		string _titleFontFamily;

		/// <summary>
		/// Gets/sets the TitleFontFamily property for the description
		/// </summary>
		[ClientName("titleFontFamily")]
		[NativeProperty()]
		public string TitleFontFamily
		{
			get { return this._titleFontFamily; }
			set
			{
				this._titleFontFamily = value;
				this.MarkDirty("TitleFontFamily");
			}
		}

		double _titleFontSize;

		/// <summary>
		/// Gets/sets the TitleFontSize property for the description
		/// </summary>
		[ClientName("titleFontSize")]
		[NativeProperty()]
		public double TitleFontSize
		{
			get { return this._titleFontSize; }
			set
			{
				this._titleFontSize = value;
				this.MarkDirty("TitleFontSize");
			}
		}

		string _titleFontStyle;

		/// <summary>
		/// Gets/sets the TitleFontStyle property for the description
		/// </summary>
		[ClientName("titleFontStyle")]
		[NativeProperty()]
		public string TitleFontStyle
		{
			get { return this._titleFontStyle; }
			set
			{
				this._titleFontStyle = value;
				this.MarkDirty("TitleFontStyle");
			}
		}

		string _titleFontWeight;

		/// <summary>
		/// Gets/sets the TitleFontWeight property for the description
		/// </summary>
		[ClientName("titleFontWeight")]
		[NativeProperty()]
		public string TitleFontWeight
		{
			get { return this._titleFontWeight; }
			set
			{
				this._titleFontWeight = value;
				this.MarkDirty("TitleFontWeight");
			}
		}

		/// <summary>
		/// A color held as a string, which the framework treats as a brush.
		/// </summary>
		string _titleColor;

		/// <summary>
		/// Gets/sets the TitleColor property for the description
		/// </summary>
		[ClientName("titleColor")]
		public string TitleColor
		{
			get { return this._titleColor; }
			set
			{
				this._titleColor = value;
				this.MarkDirty("TitleColor");
			}
		}

		string _filterPlaceholderText;

		/// <summary>
		/// Gets/sets the FilterPlaceholderText property for the description
		/// </summary>
		[ClientName("filterPlaceholderText")]
		public string FilterPlaceholderText
		{
			get { return this._filterPlaceholderText; }
			set
			{
				this._filterPlaceholderText = value;
				this.MarkDirty("FilterPlaceholderText");
			}
		}

		string _baseTheme;

		/// <summary>
		/// Gets/sets the BaseTheme property for the description
		/// </summary>
		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get { return this._baseTheme; }
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
		}

		string _density;

		/// <summary>
		/// Gets/sets the Density property for the description
		/// </summary>
		[ClientName("density")]
		public string Density
		{
			get { return this._density; }
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
		}

		string _backgroundColor;

		/// <summary>
		/// Gets/sets the BackgroundColor property for the description
		/// </summary>
		[ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get { return this._backgroundColor; }
			set
			{
				this._backgroundColor = value;
				this.MarkDirty("BackgroundColor");
			}
		}
		#endregion



	}	  /* end class ColumnPinningDescription */
} /* end namespace Infragistics.Controls.Description */
