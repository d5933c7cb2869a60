/*
 * Describes column filter options as nine string settings: button and clear captions, placeholder
 * text, requested and actual list density, a text filter caption and two click references. Each
 * setter stores its value and then calls MarkDirty with the PascalCase property name. The Type
 * override replaces the name from GridColumnOptionsSectionBaseDescription.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public class GridColumnFilterOptionsDescription : GridColumnOptionsSectionBaseDescription
	{
		#region Fields

		string _applyButtonCaption;
		string _cancelButtonCaption;
		string _clearColumnFiltersCaption;
		string _filterListPlaceholderText;
		/// <summary>
		/// Density values are kept as free strings, and nothing here checks them against a set of
		/// allowed names.
		/// </summary>
		string _filterListDensity;
		/// <summary>
		/// Has a public setter like the requested density, so a caller can assign it too.
		/// </summary>
		string _actualFilterListDensity;
		string _textFilterCaption;
		/// <summary>
		/// The click fields drop the Ref suffix that their properties, client names and MarkDirty
		/// arguments carry.
		/// </summary>
		string _applyButtonClick;
		string _cancelButtonClick;
		#endregion // Fields
		public override string Type
		{
			get { return "GridColumnFilterOptions"; }
		}

		[ClientName("applyButtonCaption")]
		public string ApplyButtonCaption
		{
		  get
		  {
		    return _applyButtonCaption;
		  }
		  set
		  {
		    _applyButtonCaption = value;
		    MarkDirty("ApplyButtonCaption");
		  }
		}
		[ClientName("cancelButtonCaption")]
		public string CancelButtonCaption
		{
		  get
		  {
		    return _cancelButtonCaption;
		  }
		  set
		  {
		    _cancelButtonCaption = value;
		    MarkDirty("CancelButtonCaption");
		  }
		}
		[ClientName("clearColumnFiltersCaption")]
		public string ClearColumnFiltersCaption
		{
		  get
		  {
		    return _clearColumnFiltersCaption;
		  }
		  set
		  {
		    _clearColumnFiltersCaption = value;
		    MarkDirty("ClearColumnFiltersCaption");
		  }
		}
		[ClientName("filterListPlaceholderText")]
		public string FilterListPlaceholderText
		{
		  get
		  {
		    return _filterListPlaceholderText;
		  }
		  set
		  {
		    _filterListPlaceholderText = value;
		    MarkDirty("FilterListPlaceholderText");
		  }
		}
		[ClientName("filterListDensity")]
		public string FilterListDensity
		{
		  get
		  {
		    return _filterListDensity;
		  }
		  set
		  {
		    _filterListDensity = value;
		    MarkDirty("FilterListDensity");
		  }
		}
		[ClientName("actualFilterListDensity")]
		public string ActualFilterListDensity
		{
		  get
		  {
		    return _actualFilterListDensity;
		  }
		  set
		  {
		    _actualFilterListDensity = value;
		    MarkDirty("ActualFilterListDensity");
		  }
		}
		[ClientName("textFilterCaption")]
		public string TextFilterCaption
		{
		  get
		  {
		    return _textFilterCaption;
		  }
		  set
		  {
		    _textFilterCaption = value;
		    MarkDirty("TextFilterCaption");
		  }
		}
		/// <summary>
		/// Marked NativeProperty, unlike the caption properties, and its client name is
		/// applyButtonClickRef.
		/// </summary>
		[NativeProperty]
		[ClientName("applyButtonClickRef")]
		public string ApplyButtonClickRef
		{
		  get
		  {
		    return _applyButtonClick;
		  }
		  set
		  {
		    _applyButtonClick = value;
		    MarkDirty("ApplyButtonClickRef");
		  }
		}
		/// <summary>
		/// Follows the same pattern as ApplyButtonClickRef: it stores into _cancelButtonClick and
		/// reports CancelButtonClickRef.
		/// </summary>
		[NativeProperty]
		[ClientName("cancelButtonClickRef")]
		public string CancelButtonClickRef
		{
		  get
		  {
		    return _cancelButtonClick;
		  }
		  set
		  {
		    _cancelButtonClick = value;
		    MarkDirty("CancelButtonClickRef");
		  }
		}
	}
}
