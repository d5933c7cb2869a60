using System;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for CheckboxList
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CheckboxListDescription : Description
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the CheckboxList
		/// </summary>
		public CheckboxListDescription() 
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
				return "CheckboxList";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// Every setter in this class stores the value and then calls MarkDirty with the property's
		/// own name, so the framework can tell which properties were set explicitly.
		/// </summary>
		PrimaryKeyValueDescription[] _keys;

		/// <summary>
		/// Gets/sets the Keys property for the description
		/// </summary>
		[ClientName("keys")]
		public PrimaryKeyValueDescription[] Keys
		{
			get { return this._keys; }
			set
			{
				// The array is kept as given, and later changes to its elements do not call
				// MarkDirty.
				this._keys = value;
				this.MarkDirty("Keys");
			}
		}

		string[] _primaryKey;

		/// <summary>
		/// Gets/sets the PrimaryKey property for the description
		/// </summary>
		[ClientName("primaryKey")]
		public string[] PrimaryKey
		{
			get { return this._primaryKey; }
			set
			{
				this._primaryKey = value;
				this.MarkDirty("PrimaryKey");
			}
		}

		string _dataSourceRef;

		/// <summary>
		/// Gets/sets the DataSourceRef property for the description
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get { return this._dataSourceRef; }
			set
			{
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
		}

		string _dataMemberPath;

		/// <summary>
		/// Gets/sets the DataMemberPath property for the description
		/// </summary>
		[ClientName("dataMemberPath")]
		public string DataMemberPath
		{
			get { return this._dataMemberPath; }
			set
			{
				this._dataMemberPath = value;
				this.MarkDirty("DataMemberPath");
			}
		}

		string _selectedMemberPath;

		/// <summary>
		/// Gets/sets the SelectedMemberPath property for the description
		/// </summary>
		[ClientName("selectedMemberPath")]
		public string SelectedMemberPath
		{
			get { return this._selectedMemberPath; }
			set
			{
				this._selectedMemberPath = value;
				this.MarkDirty("SelectedMemberPath");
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

		string _searchInputType;

		/// <summary>
		/// Gets/sets the SearchInputType property for the description
		/// </summary>
		[ClientName("searchInputType")]
		public string SearchInputType
		{
			get { return this._searchInputType; }
			set
			{
				this._searchInputType = value;
				this.MarkDirty("SearchInputType");
			}
		}

		/// <summary>
		/// Unset int and double properties hold zero, so only the dirty mark separates an explicit
		/// zero from a value that was never assigned.
		/// </summary>
		int _rowHeight;

		/// <summary>
		/// Gets/sets the RowHeight property for the description
		/// </summary>
		[ClientName("rowHeight")]
		public int RowHeight
		{
			get { return this._rowHeight; }
			set
			{
				this._rowHeight = value;
				this.MarkDirty("RowHeight");
			}
		}

		/// <summary>
		/// The font properties carry NativeProperty, and the metadata routes them through
		/// per-platform transforms rather than passing them through as plain strings.
		/// </summary>
		string _cellFontFamily;

		/// <summary>
		/// Gets/sets the CellFontFamily property for the description
		/// </summary>
		[ClientName("cellFontFamily")]
		[NativeProperty()]
		public string CellFontFamily
		{
			get { return this._cellFontFamily; }
			set
			{
				this._cellFontFamily = value;
				this.MarkDirty("CellFontFamily");
			}
		}

		double _cellFontSize;

		/// <summary>
		/// Gets/sets the CellFontSize property for the description
		/// </summary>
		[ClientName("cellFontSize")]
		[NativeProperty()]
		public double CellFontSize
		{
			get { return this._cellFontSize; }
			set
			{
				this._cellFontSize = value;
				this.MarkDirty("CellFontSize");
			}
		}

		string _cellFontStyle;

		/// <summary>
		/// Gets/sets the CellFontStyle property for the description
		/// </summary>
		[ClientName("cellFontStyle")]
		[NativeProperty()]
		public string CellFontStyle
		{
			get { return this._cellFontStyle; }
			set
			{
				this._cellFontStyle = value;
				this.MarkDirty("CellFontStyle");
			}
		}

		string _cellFontWeight;

		/// <summary>
		/// Gets/sets the CellFontWeight property for the description
		/// </summary>
		[ClientName("cellFontWeight")]
		[NativeProperty()]
		public string CellFontWeight
		{
			get { return this._cellFontWeight; }
			set
			{
				this._cellFontWeight = value;
				this.MarkDirty("CellFontWeight");
			}
		}

		string _indexType;

		/// <summary>
		/// Gets/sets the IndexType property for the description
		/// </summary>
		[ClientName("indexType")]
		public string IndexType
		{
			get { return this._indexType; }
			set
			{
				this._indexType = value;
				this.MarkDirty("IndexType");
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

		string _selectAllCaption;

		/// <summary>
		/// Gets/sets the SelectAllCaption property for the description
		/// </summary>
		[ClientName("selectAllCaption")]
		public string SelectAllCaption
		{
			get { return this._selectAllCaption; }
			set
			{
				this._selectAllCaption = value;
				this.MarkDirty("SelectAllCaption");
			}
		}

		/// <summary>
		/// The metadata types both caption colors as Brush, although the description stores them as
		/// strings.
		/// </summary>
		string _selectAllCaptionTextColor;

		/// <summary>
		/// Gets/sets the SelectAllCaptionTextColor property for the description
		/// </summary>
		[ClientName("selectAllCaptionTextColor")]
		public string SelectAllCaptionTextColor
		{
			get { return this._selectAllCaptionTextColor; }
			set
			{
				this._selectAllCaptionTextColor = value;
				this.MarkDirty("SelectAllCaptionTextColor");
			}
		}

		string _actualSelectAllCaptionTextColor;

		/// <summary>
		/// Gets/sets the ActualSelectAllCaptionTextColor property for the description
		/// </summary>
		[ClientName("actualSelectAllCaptionTextColor")]
		public string ActualSelectAllCaptionTextColor
		{
			get { return this._actualSelectAllCaptionTextColor; }
			set
			{
				this._actualSelectAllCaptionTextColor = value;
				this.MarkDirty("ActualSelectAllCaptionTextColor");
			}
		}

		bool _showSelectAll;

		/// <summary>
		/// Gets/sets the ShowSelectAll property for the description
		/// </summary>
		[ClientName("showSelectAll")]
		public bool ShowSelectAll
		{
			get { return this._showSelectAll; }
			set
			{
				this._showSelectAll = value;
				this.MarkDirty("ShowSelectAll");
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

		string _textColor;

		/// <summary>
		/// Gets/sets the TextColor property for the description
		/// </summary>
		[ClientName("textColor")]
		public string TextColor
		{
			get { return this._textColor; }
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
		}

		/// <summary>
		/// The backing field name leaves off the Ref suffix, but MarkDirty uses the public property
		/// name, so that name must stay in step with the metadata key.
		/// </summary>
		string _checkedChanged;

		/// <summary>
		/// Gets/sets the CheckedChangedRef property for the description
		/// </summary>
		[ClientName("checkedChangedRef")]
		[NativeProperty()]
		public string CheckedChangedRef
		{
			get { return this._checkedChanged; }
			set
			{
				this._checkedChanged = value;
				this.MarkDirty("CheckedChangedRef");
			}
		}

		/// <summary>
		/// Holds a reference name for the handler, and the metadata maps it to the
		/// selectAllCheckboxChanged event.
		/// </summary>
		string _selectAllCheckboxChanged;

		/// <summary>
		/// Gets/sets the SelectAllCheckboxChangedRef property for the description
		/// </summary>
		[ClientName("selectAllCheckboxChangedRef")]
		[NativeProperty()]
		public string SelectAllCheckboxChangedRef
		{
			get { return this._selectAllCheckboxChanged; }
			set
			{
				this._selectAllCheckboxChanged = value;
				this.MarkDirty("SelectAllCheckboxChangedRef");
			}
		}
		#endregion



	}	  /* end class CheckboxListDescription */
} /* end namespace Infragistics.Controls.Description */
