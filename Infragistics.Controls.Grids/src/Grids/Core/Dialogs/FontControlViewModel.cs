/*
 * Backs a font-selection dialog by holding the chosen font name, size, bold/italic style,
 * underline, color, strikeout and sub/superscript, raising change notifications for each. The
 * constructor loads the initial values while an initializing flag suppresses change tracking and
 * keeps "mixed" (null) tri-state values. After that, every property change runs through
 * RaisePropertyChanged, then OnPropertyChanged, which records the property name and keeps
 * IsNormalFont in step with the workbook's Normal style font. Turning IsNormalFont on resets every
 * selection to that Normal font, and UpdateFontPreviewCellFontInfo copies the current selection
 * onto a worksheet cell for preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// View model for the font dialog; nullable bools and a null SelectedFontStyle stand for a
	/// mixed or default value in the source formatting.
	/// </summary>
	internal class FontControlViewModel : INotifyPropertyChanged
	{
		#region Members		

		#region Property Name Consts

		/// <summary>
		/// Property names used both for change notifications and as the entries recorded in
		/// ModifiedProperties.
		/// </summary>
		internal const string SelectedFontNamePropertyName = "SelectedFontName";
        internal const string SelectedFontSizePropertyName = "SelectedFontSize";
        internal const string SelectedFontStylePropertyName = "SelectedFontStyle";
        internal const string IsNormalFontPropertyName = "IsNormalFont";
        internal const string FontStylesPropertyName = "FontStyles";
        internal const string SubscriptPropertyName = "Subscript";
        internal const string SuperscriptPropertyName = "Superscript";
        internal const string StrikeoutPropertyName = "Strikeout";
        internal const string SelectedFontColorInfoPropertyName = "SelectedFontColorInfo";
        internal const string SelectedFontUnderlineStylePropertyName = "SelectedFontUnderlineStyle"; 
		#endregion //Property Name Consts

		private ISpreadsheetDialogServicesManager _dialogServicesManager;
		private List<int> _fontSizes;
		private List<string> _fontNames;
		private List<DialogFontStyleInfo> _fontStyles;
		private bool _isNormalFont;
		private string _selectedFontName; 
        private int _selectedFontSize;
        private DialogFontStyleInfo _selectedFontStyle;
        private FontUnderlineStyle _selectedFontUnderlineStyle;
        private WorkbookColorInfo _selectedFontColorInfo;
        private bool? _subscript;
        private bool? _superscript;
        private bool? _strikeout;
        /// <summary>
        /// Set while IsNormalFont is resetting the other properties, so those assignments do not
        /// re-evaluate IsNormalFont halfway through.
        /// </summary>
        private bool _ignoreIsNormalFontPropChange;
		/// <summary>
		/// True only inside the constructor; OnPropertyChanged returns early and
		/// NormalizeNullableBoolSetting keeps null values while it is set.
		/// </summary>
		private bool _initializing;
		/// <summary>
		/// Stays null during construction, so the initial assignments are never recorded as user
		/// modifications.
		/// </summary>
		private List<string> _modifiedProperties;
		private IWorkbookFont _normalFont;
		private DialogFontStyle? _normalFontStyle;

		#endregion //Members

		#region Constructor
		/// <summary>
		/// fontSize is a height in twentieths of a point; a negative value is passed through
		/// unchanged and is not scaled.
		/// </summary>
		internal FontControlViewModel (string fontName, int fontSize, ExcelDefaultableBoolean isBold, ExcelDefaultableBoolean isItalic, ExcelDefaultableBoolean isStrikeout, FontSuperscriptSubscriptStyle fontSuperscriptSubscriptStyle, FontUnderlineStyle fontUnderlineStyle, WorkbookColorInfo fontColorInfo, ISpreadsheetDialogServicesManager dialogServicesManager, bool isFontNameSelectionEnabled, bool isFontSizeSelectionEnabled, bool isSubscriptSelectionEnabled, bool isSuperscriptSelectionEnabled, Workbook workbook, ThemeColorPickerControlViewModel themeColorPickerControlViewModel)
		{
			CoreUtilities.ValidateNotNull(dialogServicesManager, "dialogServicesManager");
			this._dialogServicesManager = dialogServicesManager;
			// Must be set before any property assignment so the initial values are neither tracked
			// nor normalized from null to false.
			this._initializing = true;
			Workbook = workbook;
			ThemeColorPickerControlViewModel = themeColorPickerControlViewModel;
			this.SelectedFontName = fontName;
			DialogFontStyle resolvedFontStyle = ResolveFontStyle(isBold, isItalic);
			// If ResolveFontStyle returns None because bold or italic is Default, no FontStyles
			// entry matches and SelectedFontStyle stays null.
			this.SelectedFontStyle = FontStyles.FirstOrDefault(x => x.DialogFontStyle == resolvedFontStyle);
			this.SelectedFontUnderlineStyle = fontUnderlineStyle;
			// Integer division converts twips to points and truncates, e.g. 220 becomes 11 and 230
			// also becomes 11.
			if (fontSize > -1)
			    SelectedFontSize = fontSize/20;
			else
			    SelectedFontSize = fontSize;

			// A Default style means the value is unknown or mixed, so both flags stay null rather
			// than being forced to false.
			if (fontSuperscriptSubscriptStyle != FontSuperscriptSubscriptStyle.Default)
			{
			    Subscript = GetIsSubscript(fontSuperscriptSubscriptStyle);
			    Superscript = GetIsSuperscript(fontSuperscriptSubscriptStyle);
			}
			else
			{
			    Subscript = null;
			    Superscript = null;
			}

			this.Strikeout = ExcelDefaultableBooleanToNullableBool(isStrikeout);
			this.SelectedFontColorInfo = fontColorInfo;
			this.IsFontNameSelectionEnabled = isFontNameSelectionEnabled;
			this.IsFontSizeSelectionEnabled = isFontSizeSelectionEnabled;
			this.IsSubscriptSelectionEnabled = isSubscriptSelectionEnabled;
			this.IsSuperscriptSelectionEnabled = isSuperscriptSelectionEnabled;
			// Forced, because EvaluateIsNormalFont skips its work unless IsNormalFont is already
			// true or force is passed.
			EvaluateIsNormalFont(true);
			this._initializing = false;
			// Created only after initialization, so later changes start from an empty list.
			this._modifiedProperties = new List<string>();
		}

		#endregion //Constructor

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion Events

		#region Properties

		#region Public Properties

		/// <summary>
		/// Names of the properties changed after construction, each listed once in the order first
		/// changed; cleared when IsNormalFont is switched on.
		/// </summary>
		internal List<string> ModifiedProperties
		{
			get
			{
				return this._modifiedProperties;
			}
		}

		/// <summary>
		/// Loaded from the fonts service on first access and then cached for the life of this view
		/// model.
		/// </summary>
		public List<string> FontNames
		{
			get
			{
				if (this._fontNames == null)
				{
					this._fontNames = _dialogServicesManager.FontsService.GetFontNames();
				}
				return this._fontNames;
			}
		}

		public List<int> FontSizes
		{
			get
			{
				if (this._fontSizes == null)
				{
					this._fontSizes = _dialogServicesManager.FontsService.GetFontSizes();
				}
				return this._fontSizes;
			}
		}

	    /// <summary>
	    /// Built on first access with four entries (Regular, Bold, Italic, BoldItalic); there is no
	    /// entry for None, which is how a mixed style maps to a null selection.
	    /// </summary>
	    public List<DialogFontStyleInfo> FontStyles
	    {
	        get
	        {
	            if (this._fontStyles == null)
	            {
	                _fontStyles = new List<DialogFontStyleInfo>();
	                _fontStyles.Add(new DialogFontStyleInfo(DialogFontStyle.Regular));
	                _fontStyles.Add(new DialogFontStyleInfo(DialogFontStyle.Bold));
	                _fontStyles.Add(new DialogFontStyleInfo(DialogFontStyle.Italic));
	                _fontStyles.Add(new DialogFontStyleInfo(DialogFontStyle.BoldItalic));
	            }
	            return this._fontStyles;
	        }
            private set
            {
                this.FontStyles = value;
                this.RaisePropertyChanged(FontStylesPropertyName);
            }
	    }

	    /// <summary>
	    /// Returns a new array of every FontUnderlineStyle value on each access.
	    /// </summary>
	    public Array FontUnderlineStyles
	    {
	        get
	        {
	            return Enum.GetValues(typeof (FontUnderlineStyle));
	        }
	    }

	    public bool IsFontNameSelectionEnabled { get; private set; }

	    public bool IsFontSizeSelectionEnabled { get; private set; }

        /// <summary>
        /// Setting this to true from outside overwrites every font selection with the Normal style
        /// font (see OnPropertyChanged); it is set back to false automatically when a selection
        /// stops matching.
        /// </summary>
        public bool IsNormalFont
		{
			get
			{
				return this._isNormalFont;
			}
			set
			{
				if (value != this._isNormalFont)
				{
					this._isNormalFont = value;
					this.RaisePropertyChanged(IsNormalFontPropertyName);
				}
			}
		}

	    public bool IsSubscriptSelectionEnabled { get; private set; }

	    public bool IsSuperscriptSelectionEnabled { get; private set; }

	    /// <summary>
	    /// Resolves the selected color against the workbook, so theme colors use the workbook's
	    /// theme; without a selection it falls back to the automatic color, and without a workbook
	    /// it resolves with no workbook.
	    /// </summary>
	    public System.Windows.Media.Color SelectedFontColor
	    {
	        get
	        {
	            if (null != _selectedFontColorInfo && null != Workbook)
	                return _selectedFontColorInfo.GetResolvedColor(Workbook);
	            if (null != Workbook)
	                return WorkbookColorInfo.Automatic.GetResolvedColor(Workbook);
	            return WorkbookColorInfo.Automatic.GetResolvedColor();
	        }
	    }

		/// <summary>
		/// Gets or sets the value for SelectedFontColorInfo property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
        public WorkbookColorInfo SelectedFontColorInfo
		{
			get
			{
				return this._selectedFontColorInfo;
			}
			set
			{
				if (value != this._selectedFontColorInfo)
				{
					this._selectedFontColorInfo = value;
					this.RaisePropertyChanged(SelectedFontColorInfoPropertyName);
				}
			}
		}

        /// <summary>
		/// Gets or sets the value for SelectedFontName property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public string SelectedFontName
		{
			get
			{
				return this._selectedFontName;
			}
			set
			{
				if (value != this._selectedFontName)
				{
					this._selectedFontName = value;
					this.RaisePropertyChanged(SelectedFontNamePropertyName);
				}
			}
		} 
		/// <summary>
		/// Gets or sets the value for SelectedFontSize property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public int SelectedFontSize
		{
			get
			{
				return this._selectedFontSize;
			}
			set
			{
				if (value != this._selectedFontSize)
				{
					this._selectedFontSize = value;
					this.RaisePropertyChanged(SelectedFontSizePropertyName);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for SelectedFontStyle property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public DialogFontStyleInfo SelectedFontStyle
		{
			get
			{
				return this._selectedFontStyle;
			}
			set
			{
				if (value != this._selectedFontStyle)
				{
					this._selectedFontStyle = value;
					this.RaisePropertyChanged(SelectedFontStylePropertyName);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for SelectedFontUnderlineStyle property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public FontUnderlineStyle SelectedFontUnderlineStyle
		{
			get
			{
				return this._selectedFontUnderlineStyle;
			}
			set
			{
				if (value != this._selectedFontUnderlineStyle)
				{
					this._selectedFontUnderlineStyle = value;
					this.RaisePropertyChanged(SelectedFontUnderlineStylePropertyName);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Strikeout property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public bool? Strikeout
		{
			get
			{
				return this._strikeout;
			}
			set
			{
			    // After construction a null becomes false, so the user cannot return strikeout to
			    // the mixed state.
			    bool? normalizedVal = NormalizeNullableBoolSetting(value);
				if (normalizedVal != this._strikeout)
				{
					this._strikeout = normalizedVal;
					this.RaisePropertyChanged(StrikeoutPropertyName);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Subscript property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public bool? Subscript
		{
			get
			{
				return this._subscript;
			}
		    set
		    {
		        bool? normalizedVal = NormalizeNullableBoolSetting(value);
                if (normalizedVal != this._subscript)
                {
                    this._subscript = normalizedVal;
                    this.RaisePropertyChanged(SubscriptPropertyName);
                    // Subscript and superscript are mutually exclusive: choosing subscript clears
                    // superscript. The nested setter stops recursing because it sets Subscript to
                    // false only when superscript is true, and that false matches nothing new.
                    if (true == this._subscript)
                    {
                        Superscript = false;
                        return;
                    }

                    // When subscript is cleared after construction while superscript is still
                    // mixed, superscript is fixed to false so the pair leaves the mixed state
                    // together.
                    if ( ! this._initializing && null == Superscript)
                    {
                        Superscript = false;
                    }
                }
		    }
		}

		/// <summary>
		/// Gets or sets the value for Superscript property  
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public bool? Superscript
		{
			get
			{
				return this._superscript;
			}
		    set
		    {
		        bool? normalizedVal = NormalizeNullableBoolSetting(value);
                if (normalizedVal != this._superscript)
				{
					this._superscript = normalizedVal;
					this.RaisePropertyChanged(SuperscriptPropertyName);
				    // Mirror of the Subscript setter: turning superscript on clears subscript.
				    if (true == this._superscript)
				    {
				        Subscript = false;
				        return;
				    }

				    if (!this._initializing && null == Subscript)
				    {
				        Subscript = false;
				    }
				}
		    }
		}

		public ThemeColorPickerControlViewModel ThemeColorPickerControlViewModel { get; private set; }

	    public Workbook Workbook { get; private set; }

	    #endregion //Public Properties						                                                       

		#region Private/Internal Properties

	    /// <summary>
	    /// Font of the workbook's Normal style, read once and cached; requires Workbook to be set.
	    /// </summary>
	    private IWorkbookFont NormalFont
	    {
	        get
	        {
	            if (null == _normalFont)
	            {
	                _normalFont = this.Workbook.Styles.NormalStyle.StyleFormat.Font;
	            }
	            return this._normalFont;
	        }
	    }

	    /// <summary>
	    /// Bold/italic of the Normal font mapped to a DialogFontStyle once and cached in the
	    /// nullable field.
	    /// </summary>
	    private DialogFontStyle NormalFontStyle
	    {
	        get
	        {
	            if ( ! _normalFontStyle.HasValue)
	            {
                    _normalFontStyle = ResolveFontStyle(NormalFont.Bold, NormalFont.Italic);   
	            }
	            return _normalFontStyle.Value;
	        }
	    }

		#endregion //Private/Internal Properties		

		#endregion //Properties

		#region Methods

		#region Internal/Private Methods

        /// <summary>
        /// Writes the current selection onto the preview cell, using the font name as the cell text
        /// and converting size back to twips (12 points gives 240), while a negative size is
        /// written unchanged.
        /// </summary>
        internal void UpdateFontPreviewCellFontInfo(WorksheetCell cell)
        {
            cell.Value = SelectedFontName;
            cell.CellFormat.Font.Height = SelectedFontSize < 0 ? SelectedFontSize : SelectedFontSize * 20;
            cell.CellFormat.Font.Name = SelectedFontName;
            // With a mixed style (null) the cell's existing bold and italic are left untouched.
            if (SelectedFontStyle != null)
            {
                DialogFontStyle style = SelectedFontStyle.DialogFontStyle;
                cell.CellFormat.Font.Italic = style == DialogFontStyle.Italic || style == DialogFontStyle.BoldItalic ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;
                cell.CellFormat.Font.Bold = style == DialogFontStyle.Bold || style == DialogFontStyle.BoldItalic ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;
            }
            cell.CellFormat.Font.ColorInfo = SelectedFontColorInfo;
            // A null (mixed) strikeout is shown as not struck out. Only an explicit true sets it.
            cell.CellFormat.Font.Strikeout = (true == Strikeout) ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;
            // Subscript wins if both flags are somehow true; mixed (null) flags produce None.
            if (true == Subscript)
                cell.CellFormat.Font.SuperscriptSubscriptStyle = FontSuperscriptSubscriptStyle.Subscript;
            else if (true == Superscript)
                cell.CellFormat.Font.SuperscriptSubscriptStyle = FontSuperscriptSubscriptStyle.Superscript;
            else
                cell.CellFormat.Font.SuperscriptSubscriptStyle = FontSuperscriptSubscriptStyle.None;
            cell.CellFormat.Font.UnderlineStyle = SelectedFontUnderlineStyle;
        }

	    /// <summary>
	    /// Recomputes IsNormalFont only when it is currently true or when forced, so ordinary edits
	    /// can switch it off but never switch it on.
	    /// </summary>
	    private void EvaluateIsNormalFont(bool force = false)
	    {
	        if (!force && !IsNormalFont)
	            return;

	        // Height is compared in whole points, so 230 twips on the Normal font matches a
	        // selected size of 11; a null style or null color never matches.
	        IsNormalFont =
	            SelectedFontSize == NormalFont.Height / 20
	            && SelectedFontName == NormalFont.Name
	            && null != SelectedFontStyle
	            && SelectedFontStyle.DialogFontStyle == NormalFontStyle
	            && SelectedFontUnderlineStyle == NormalFont.UnderlineStyle
	            && IsExcelDefaultableBooleanEqualToNullableBool(NormalFont.Strikeout, Strikeout)
	            && Subscript == GetIsSubscript(NormalFont.SuperscriptSubscriptStyle)
	            && Superscript == GetIsSuperscript(NormalFont.SuperscriptSubscriptStyle)
	            && null != SelectedFontColorInfo
	            &&
	            (SelectedFontColorInfo == NormalFont.ColorInfo
	             ||
	             (SelectedFontColorInfo.ThemeColorType.HasValue &&
	              SelectedFontColorInfo.ThemeColorType == NormalFont.ColorInfo.ThemeColorType &&
	              (SelectedFontColorInfo.Tint == null || SelectedFontColorInfo.Tint == 0d)));
	    }

	    private bool ExcelDefaultableBooleanToBool(ExcelDefaultableBoolean defaultableBoolean)
	    {
	        return ExcelDefaultableBoolean.True == defaultableBoolean;
	    }

	    /// <summary>
	    /// Default maps to null (mixed), True to true, False to false.
	    /// </summary>
	    private bool? ExcelDefaultableBooleanToNullableBool(ExcelDefaultableBoolean defaultableBoolean)
	    {
            if (ExcelDefaultableBoolean.Default == defaultableBoolean)
                return null;
            return ExcelDefaultableBoolean.True == defaultableBoolean;
	    }

	    private bool GetIsSubscript(FontSuperscriptSubscriptStyle style)
	    {
	        return style == FontSuperscriptSubscriptStyle.Subscript;
	    }

	    private bool GetIsSuperscript(FontSuperscriptSubscriptStyle style)
	    {
	        return style == FontSuperscriptSubscriptStyle.Superscript;
	    }

	    /// <summary>
	    /// Default matches only a null value; True and False match only the same non-null bool.
	    /// </summary>
	    private bool IsExcelDefaultableBooleanEqualToNullableBool(ExcelDefaultableBoolean defaultableBoolean, bool? nullableBool)
	    {
            if (ExcelDefaultableBoolean.Default == defaultableBoolean)
                return !nullableBool.HasValue;

            if (!nullableBool.HasValue)
                return false;

            if (ExcelDefaultableBoolean.True == defaultableBoolean)
                return nullableBool.Value;

            return !nullableBool.Value;
        }

        /// <summary>
        /// Keeps a null only during construction; afterwards a null assignment, such as a check box
        /// cleared from its mixed state, is stored as false.
        /// </summary>
        private bool? NormalizeNullableBoolSetting(bool? setting)
        {
            if (setting.HasValue)
                return setting.Value;

            if (_initializing)
                return null;

            return false;
        }

		/// <summary>
		/// Runs before PropertyChanged is raised, so listeners see IsNormalFont and
		/// ModifiedProperties already updated.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
            if (_initializing)
                return;
		    
			// The null check covers any call made before the list exists; Contains keeps each name
			// in the list once.
			if (this._modifiedProperties != null && !this._modifiedProperties.Contains(propertyName))
			{
				this._modifiedProperties.Add(propertyName);
			}

			switch (propertyName)
			{
				case SelectedFontNamePropertyName:
			    case SelectedFontSizePropertyName:
			    case SelectedFontStylePropertyName:
			    case SelectedFontUnderlineStylePropertyName:
			    case StrikeoutPropertyName:
			    case SuperscriptPropertyName:
			    case SubscriptPropertyName:
				case SelectedFontColorInfoPropertyName:
					// While IsNormalFont is resetting the selections, this evaluation is skipped,
					// because a partly reset set of values would switch IsNormalFont back off.
					if ( ! this._ignoreIsNormalFontPropChange)
						EvaluateIsNormalFont();
			        break;
                case IsNormalFontPropertyName:
                    // Only a change to true triggers the reset; switching it off leaves the
                    // selections as they are.
                    if (!this._ignoreIsNormalFontPropChange && IsNormalFont)
                    {
                        // Cleared before the assignments below, so afterwards the list holds only
                        // the properties the reset actually changed.
                        this._modifiedProperties.Clear();
                        this._ignoreIsNormalFontPropChange = true;
                        // The finally block guarantees the ignore flag is lowered even if reading
                        // the Normal font throws.
                        try
                        {
                            SelectedFontName = NormalFont.Name;
                            SelectedFontSize = NormalFont.Height/20;
                            SelectedFontStyle = FontStyles.FirstOrDefault(x => x.DialogFontStyle == NormalFontStyle);
                            SelectedFontUnderlineStyle = NormalFont.UnderlineStyle;
                            // These are set to false rather than copied from the Normal font;
                            // EvaluateIsNormalFont compares them against the Normal font's values.
                            Strikeout = false;
                            Subscript = false;
                            Superscript = false;
                            SelectedFontColorInfo = NormalFont.ColorInfo;
                        }
                        finally
                        {
                            this._ignoreIsNormalFontPropChange = false;
                        }
                    }
			        break;
			}
		}

	    /// <summary>
	    /// A Default on either flag gives None; otherwise the two flags choose one of four styles,
	    /// e.g. bold True and italic False gives Bold.
	    /// </summary>
	    private DialogFontStyle ResolveFontStyle(ExcelDefaultableBoolean bold, ExcelDefaultableBoolean italic)
	    {
            if (bold == ExcelDefaultableBoolean.Default || italic == ExcelDefaultableBoolean.Default)
                return DialogFontStyle.None;
	        if (bold == ExcelDefaultableBoolean.False && italic == ExcelDefaultableBoolean.False)
	            return DialogFontStyle.Regular;
	        if (bold == ExcelDefaultableBoolean.True && italic == ExcelDefaultableBoolean.False)
	            return DialogFontStyle.Bold;
	        if (bold == ExcelDefaultableBoolean.False && italic == ExcelDefaultableBoolean.True)
	            return DialogFontStyle.Italic;
	        return DialogFontStyle.BoldItalic;
		}
		
		/// <summary>
		/// Updates internal state first and notifies subscribers second, so a setter that triggers
		/// a reset raises events for the nested changes before its own.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion //Internal/Private Methods		

		#endregion //Methods		
	
	}

    /// <summary>
    /// Item shown in the style list, pairing a DialogFontStyle with its localized display text.
    /// </summary>
    internal class DialogFontStyleInfo
    {
        internal DialogFontStyleInfo(DialogFontStyle dialogFontStyle)
        {
            DialogFontStyle = dialogFontStyle;
        }

        public override string ToString()
        {
            return DisplayText;
        }

        internal DialogFontStyle DialogFontStyle { get; private set; }

        /// <summary>
        /// Looks up a localized resource string for each of the four listed styles; any other
        /// value, such as None, shows an empty string.
        /// </summary>
        public string DisplayText
        {
            get
            {
                switch(DialogFontStyle)
                {
                    case DialogFontStyle.Regular:
                        return SpreadsheetUtilities.GetResourceString(null, "SpreadsheetFontControl_FontStyle_Regular");
                    case DialogFontStyle.Bold:
                        return SpreadsheetUtilities.GetResourceString(null, "SpreadsheetFontControl_FontStyle_Bold");
                    case DialogFontStyle.Italic:
                        return SpreadsheetUtilities.GetResourceString(null, "SpreadsheetFontControl_FontStyle_Italic");
                    case DialogFontStyle.BoldItalic:
                        return SpreadsheetUtilities.GetResourceString(null, "SpreadsheetFontControl_FontStyle_BoldItalic");
                    default:
                        return string.Empty;
                }
            }
        }
    }
}
