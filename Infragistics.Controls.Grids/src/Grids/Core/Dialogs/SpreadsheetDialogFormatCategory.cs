using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// Represents a category that applies to a number format, for example, General, Number, Currency, etc.
	/// </summary>
	internal class SpreadsheetDialogFormatCategory : SpreadsheetDialogFormatBase
	{
		private string categoryName;
		private string formatsHeader;
		private string description;
		private List<SpreadsheetDialogFormat> formats;
		private int decimalPlaces;
		private bool isCustom;
		private bool areFormatsVisible;
		private FormatCategoryType formatCategoryType;

		#region Constructors

		/// <summary>
		/// Defaults here fit a Number category; the service overrides the type and decimal places
		/// for most categories.
		/// </summary>
		internal SpreadsheetDialogFormatCategory()
		{
			this.Formats = new List<SpreadsheetDialogFormat>();
			// Two decimal places is the default; the service uses -1 for categories with no
			// decimal places setting.
			this.DecimalPlaces = 2;
			this.IsCustom = false;
			this.AreFormatsVisible = true;
			this.CategoryType = FormatCategoryType.Number;
		}

		#endregion Constructors

		#region ToString

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string  ToString()
		{
			// Returns the display name so a list bound to categories shows it without a template;
			// null if the name was never set.
			return this.CategoryName;
		}

		#endregion ToString

		#region internal properties

		/// <summary>
		/// Gets or sets the last format that was selected by the user.
		/// </summary>
		internal SpreadsheetDialogFormat LastSelectedFormat { get; set; }

		#endregion internal properties

		#region Public Properties


		/// <summary>
		/// Gets or sets the category name.
		/// </summary>
		public string CategoryName
		{
			get { return this.categoryName; }
            set
            {
                this.categoryName = value;
                this.RaisePropertyChanged("CategoryName");
            }  
		}

		/// <summary>
		/// Gets or sets the header with information about the formats.
		/// </summary>
		public string FormatsHeader
		{
			get { return this.formatsHeader; }
			set { this.formatsHeader = value; this.RaisePropertyChanged("FormatsHeader");  }
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public string Description
		{
			get { return this.description; }
			set { this.description = value; this.RaisePropertyChanged("Description"); }
		}

		/// <summary>
		/// Gets or sets the available formats in this category.
		/// </summary>
		public List<SpreadsheetDialogFormat> Formats
		{
			get { return this.formats; }
			// Replacing the list raises a change, but adding to or removing from the existing list
			// does not notify.
			set { this.formats = value; this.RaisePropertyChanged("Formats"); }
		}

		/// <summary>
		/// Gets or sets the default number of decimal places to display in the Decimal Places combo box for this format category.
		/// </summary>
		/// <remarks>
		/// Use the value 0 (zero) to disable the decimal places combo box for this format category.
		/// </remarks>
		public int DecimalPlaces
		{
			get { return this.decimalPlaces; }
            // In SpreadsheetDialogFormatCategoryEx, setting this rewrites every format's mask and
            // preview text, even when the value is unchanged.
            set { this.decimalPlaces = value; this.RaisePropertyChanged("DecimalPlaces");  }
		}

		/// <summary>
		/// Gets or sets whether this category is for custom formats.
		/// </summary>
		public bool IsCustom
		{
			get { return this.isCustom; }
			set { this.isCustom = value; this.RaisePropertyChanged("IsCustom"); }
		}

		/// <summary>
		/// Gets or sets whether the Formats list control is available for the user to select a built-in number format.
		/// </summary>
		public bool AreFormatsVisible
		{
			get { return this.areFormatsVisible; }
			set { this.areFormatsVisible = value; this.RaisePropertyChanged("AreFormatsVisible"); }
		}

		/// <summary>
		/// Gets or sets the category type.
		/// </summary>
		public FormatCategoryType CategoryType
		{
			get { return this.formatCategoryType; }
            set { this.formatCategoryType = value; this.RaisePropertyChanged("CategoryType");  }
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Adds the format.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <returns></returns>
		public SpreadsheetDialogFormat AddFormat(string mask)
		{
			// Uses the mask as its own preview text, for entries whose mask is what the list
			// shows.
			SpreadsheetDialogFormat f = new SpreadsheetDialogFormat(mask, mask);
			this.Formats.Add(f);
			return f;
		}

		/// <summary>
		/// Adds the format.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <param name="previewText">The preview text.</param>
		public void AddFormat(string mask, string previewText)
		{
			this.Formats.Add(new SpreadsheetDialogFormat(mask, previewText));
		}

		/// <summary>
		/// Finds the format.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <returns></returns>
		public SpreadsheetDialogFormat FindFormat(string mask)
		{
			// Compares case-insensitively using the current culture; throws if mask or any stored
			// mask is null; returns null when nothing matches.
			return this.Formats.FirstOrDefault(delegate(SpreadsheetDialogFormat x) { return x.Mask.ToLower() == mask.ToLower(); });
		}

		#endregion Public Methods

		#region Helper Properties

		/// <summary>
		/// Gets whether this category is general.
		/// </summary>
		public bool IsGeneral
		{
			get { return this.formatCategoryType == FormatCategoryType.General; }
		}

		/// <summary>
		/// Gets whether this category is number.
		/// </summary>
		public bool IsNumber
		{
			get { return this.formatCategoryType == FormatCategoryType.Number; }
		}

		/// <summary>
		/// Gets whether this category is currency.
		/// </summary>
		public bool IsCurrency
		{
			get { return this.formatCategoryType == FormatCategoryType.Currency; }
		}

		/// <summary>
		/// Gets whether this category is accounting.
		/// </summary>
		public bool IsAccounting
		{
			get { return this.formatCategoryType == FormatCategoryType.Accounting; }
		}

		/// <summary>
		/// Gets whether this category is date.
		/// </summary>
		public bool IsDate
		{
			get { return this.formatCategoryType == FormatCategoryType.Date; }
		}

		/// <summary>
		/// Gets whether this category is time.
		/// </summary>
		public bool IsTime
		{
			get { return this.formatCategoryType == FormatCategoryType.Time; }
		}

		/// <summary>
		/// Gets whether this category is percentage.
		/// </summary>
		public bool IsPercentage
		{
			get { return this.formatCategoryType == FormatCategoryType.Percentage; }
		}

		/// <summary>
		/// Gets whether this category is fraction.
		/// </summary>
		public bool IsFraction
		{
			get { return this.formatCategoryType == FormatCategoryType.Fraction; }
		}

		/// <summary>
		/// Gets whether this category is scientific.
		/// </summary>
		public bool IsScientific
		{
			get { return this.formatCategoryType == FormatCategoryType.Scientific; }
		}

		/// <summary>
		/// Gets whether this category is text.
		/// </summary>
		public bool IsText
		{
			get { return this.formatCategoryType == FormatCategoryType.Text; }
		}

		/// <summary>
		/// Gets whether this category is special.
		/// </summary>
		public bool IsSpecial
		{
			get { return this.formatCategoryType == FormatCategoryType.Special; }
		}

		#endregion Helper Properties

        /// <summary>
        /// What "category" is a format in based off how they show up in the built in dialog. 
        /// </summary>
        internal enum FormatCategoryType
        {
            General,
            Number,
            Currency,
            Accounting,
            Date,
            Time,
            Percentage,
            Fraction,
            Scientific,
            Text,
            Special,
            Custom
        }
	}
}
