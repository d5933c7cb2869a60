/*
 * Holds the settable values of a GridColumnOptions description. On top of the inherited base
 * fields, it adds column-name fonts, padding, section visibility, captions, filter-list density
 * and placeholder, and two event references. Each property is a backing field whose setter stores
 * the value with no check, then calls the inherited MarkDirty with the property's own name. Those
 * names are the keys GridColumnOptionsDescriptionMetadata.FillMetadata types, and Type returns the
 * name under which that class registers a constructor for this description.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Infragistics control type : GridColumnOptions metadata description.
    /// </summary>
    /// <exportedType name="GridColumnOptions" />
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnOptionsDescription : GridColumnOptionsBaseDescription
    {
        #region Metadata

        /// <summary>
        /// None of these backing fields is initialized here. Strings start null, the double 0.0,
        /// the ints 0 and the bools false until a setter runs.
        /// </summary>
        private string _columnNameFontFamily;
        private double _columnNameFontSize;
        private string _columnNameFontStyle;
        private string _columnNameFontWeight;
        /// <summary>
        /// Padding is int here and Number:int in the metadata, so fractional padding can't be held;
        /// all four sides default to 0.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        /// <summary>
        /// Seven independent visibility flags, each reading false until its setter is called.
        /// </summary>
        private bool _headerVisible;
        private bool _sortOptionsVisible;
        private bool _moveOptionsVisible;
        private bool _pinOptionsVisible;
        private bool _hideOptionsVisible;
        private bool _groupOptionsVisible;
        private bool _filterOptionsVisible;
        /// <summary>
        /// Caption texts stay null until set; nothing in this class supplies a default.
        /// </summary>
        private string _sortHeaderCaption;
        private string _sortAscendingCaption;
        private string _sortDescendingCaption;
        private string _moveHeaderCaption;
        private string _moveLeftCaption;
        private string _moveRightCaption;
        private string _pinHeaderCaption;
        private string _pinLeftCaption;
        private string _pinRightCaption;
        private string _applyFiltersButtonCaption;
        private string _cancelFiltersButtonCaption;
        private string _clearColumnFiltersCaption;
        /// <summary>
        /// Densities are stored as plain strings, though the metadata types them as
        /// ExportedType:string:ControlDisplayDensity; no check here ties the value to that type.
        /// </summary>
        private string _filterListDensity;
        private string _actualFilterListDensity;
        private string _filterListPlaceholderText;
        /// <summary>
        /// These two fields drop the Ref suffix that their properties and metadata keys carry.
        /// </summary>
        private string _filterApplyButtonClick;
        private string _filterCancelButtonClick;

        #endregion
        #region Type method

        /// <summary>
        /// Gets the association name of the type described by this metadata description.
        /// </summary>
        public override string Type
        {
            // Overrides the base getter, which returns GridColumnOptionsBase.
            get
            {
                // This must equal the name GridColumnOptionsDescriptionMetadata.Register passes to
                // both RegisterDescriptionConstructor and Register, as that name links this class
                // to its metadata.
                return "GridColumnOptions";
            }
        }

        #endregion

        #region Column Name FontFamily Section

        /// <summary>
        /// Gets or sets the value of the ColumnNameFontFamily
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("columnNameFontFamily")]
        public string ColumnNameFontFamily
        {
            get
            {
                // Returns null when never set; this class has no fallback to LabelFontFamily or
                // ButtonFontFamily.
                return _columnNameFontFamily;
            }

            set
            {
                // Any string is accepted, including null or empty.
                _columnNameFontFamily = value;
                // The name matches the ColumnNameFontFamily metadata key, whose entry applies
                // FontFamilyTransform on two of its three prefixed targets.
                MarkDirty("ColumnNameFontFamily");
            }
        }
        #endregion
        #region Column Name FontSize Section

        /// <summary>
        /// Gets or sets the value of the ColumnNameFontSize
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("columnNameFontSize")]
        public double ColumnNameFontSize
        {
            get
            {
                // Reads 0.0 when never set, which can't be told apart from an explicit 0.
                return _columnNameFontSize;
            }

            set
            {
                _columnNameFontSize = value;
                // This is the only double among the column-name font properties, and its metadata
                // entry is typed Number:double.
                MarkDirty("ColumnNameFontSize");
            }
        }
        #endregion
        #region Column Name FontStyle Section

        /// <summary>
        /// Gets or sets the value of the ColumnNameFontStyle
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("columnNameFontStyle")]
        public string ColumnNameFontStyle
        {
            get
            {
                return _columnNameFontStyle;
            }

            set
            {
                _columnNameFontStyle = value;
                // Style is a free string; no parsing into a font style happens in this class.
                MarkDirty("ColumnNameFontStyle");
            }
        }
        #endregion
        #region Column Name FontWeight Section

        /// <summary>
        /// Gets or sets the value of the ColumnNameFontWeight
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("columnNameFontWeight")]
        public string ColumnNameFontWeight
        {
            get
            {
                return _columnNameFontWeight;
            }

            set
            {
                // Stored verbatim, like the other font strings.
                _columnNameFontWeight = value;
                // MarkDirty runs even when the new value equals the old one, because the setter
                // does no comparison; the same holds for every setter in this class.
                MarkDirty("ColumnNameFontWeight");
            }
        }
        #endregion
        #region PaddingLeft Section

        /// <summary>
        /// Gets or sets the value of the PaddingLeft
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                // Reads 0 until set.
                return _paddingLeft;
            }

            set
            {
                // Negative values are stored as given; no range check is made.
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }
        #endregion
        #region PaddingTop Section

        /// <summary>
        /// Gets or sets the value of the PaddingTop
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }

            set
            {
                _paddingTop = value;
                // Each side is independent, so setting one padding property passes only that
                // property's name to MarkDirty.
                MarkDirty("PaddingTop");
            }
        }
        #endregion
        #region PaddingRight Section

        /// <summary>
        /// Gets or sets the value of the PaddingRight
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }

            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }
        #endregion
        #region PaddingBottom Section

        /// <summary>
        /// Gets or sets the value of the PaddingBottom
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }

            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }
        #endregion
        #region HeaderVisible Section

        /// <summary>
        /// Gets or sets the value of the HeaderVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerVisible")]
        public bool HeaderVisible
        {
            get
            {
                // Reads false until set.
                return _headerVisible;
            }

            set
            {
                _headerVisible = value;
                // Setting false still calls MarkDirty, exactly as setting true does.
                MarkDirty("HeaderVisible");
            }
        }
        #endregion
        #region SortOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the SortOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortOptionsVisible")]
        public bool SortOptionsVisible
        {
            get
            {
                return _sortOptionsVisible;
            }

            set
            {
                _sortOptionsVisible = value;
                // Nothing here keeps this flag in step with the sort captions; each is set on its
                // own.
                MarkDirty("SortOptionsVisible");
            }
        }
        #endregion
        #region MoveOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the MoveOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveOptionsVisible")]
        public bool MoveOptionsVisible
        {
            get
            {
                return _moveOptionsVisible;
            }

            set
            {
                _moveOptionsVisible = value;
                // Independent of the other six visibility flags.
                MarkDirty("MoveOptionsVisible");
            }
        }
        #endregion
        #region PinOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the PinOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pinOptionsVisible")]
        public bool PinOptionsVisible
        {
            get
            {
                return _pinOptionsVisible;
            }

            set
            {
                _pinOptionsVisible = value;
                // Setting this flag leaves the pin captions untouched.
                MarkDirty("PinOptionsVisible");
            }
        }
        #endregion
        #region HideOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the HideOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("hideOptionsVisible")]
        public bool HideOptionsVisible
        {
            get
            {
                return _hideOptionsVisible;
            }

            set
            {
                _hideOptionsVisible = value;
                // Like every other flag, this is stored without side effects beyond MarkDirty.
                MarkDirty("HideOptionsVisible");
            }
        }
        #endregion
        #region GroupOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the GroupOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("groupOptionsVisible")]
        public bool GroupOptionsVisible
        {
            get
            {
                return _groupOptionsVisible;
            }

            set
            {
                _groupOptionsVisible = value;
                // This flag is not linked to any caption in this class.
                MarkDirty("GroupOptionsVisible");
            }
        }
        #endregion
        #region FilterOptionsVisible Section

        /// <summary>
        /// Gets or sets the value of the FilterOptionsVisible
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterOptionsVisible")]
        public bool FilterOptionsVisible
        {
            get
            {
                return _filterOptionsVisible;
            }

            set
            {
                _filterOptionsVisible = value;
                // This flag is separate from the filter captions and event references further
                // down, and setting it doesn't change them.
                MarkDirty("FilterOptionsVisible");
            }
        }
        #endregion
        #region SortHeaderCaption Section

        /// <summary>
        /// Gets or sets the value of the SortHeaderCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortHeaderCaption")]
        public string SortHeaderCaption
        {
            get
            {
                // Null until set.
                return _sortHeaderCaption;
            }

            set
            {
                _sortHeaderCaption = value;
                // Each caption setter stores the text unchanged; an empty string counts as a value
                // like any other.
                MarkDirty("SortHeaderCaption");
            }
        }
        #endregion
        #region SortAscendingCaption Section

        /// <summary>
        /// Gets or sets the value of the SortAscendingCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortAscendingCaption")]
        public string SortAscendingCaption
        {
            get
            {
                return _sortAscendingCaption;
            }

            set
            {
                _sortAscendingCaption = value;
                MarkDirty("SortAscendingCaption");
            }
        }
        #endregion
        #region SortDescendingCaption Section

        /// <summary>
        /// Gets or sets the value of the SortDescendingCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortDescendingCaption")]
        public string SortDescendingCaption
        {
            get
            {
                return _sortDescendingCaption;
            }

            set
            {
                _sortDescendingCaption = value;
                MarkDirty("SortDescendingCaption");
            }
        }
        #endregion
        #region MoveHeaderCaption Section

        /// <summary>
        /// Gets or sets the value of the MoveHeaderCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveHeaderCaption")]
        public string MoveHeaderCaption
        {
            get
            {
                return _moveHeaderCaption;
            }

            set
            {
                _moveHeaderCaption = value;
                MarkDirty("MoveHeaderCaption");
            }
        }
        #endregion
        #region MoveLeftCaption Section

        /// <summary>
        /// Gets or sets the value of the MoveLeftCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                return _moveLeftCaption;
            }

            set
            {
                _moveLeftCaption = value;
                // This uses the same client name, moveLeftCaption, as
                // GridColumnMoveOptionsDescription, but the two classes hold separate values.
                MarkDirty("MoveLeftCaption");
            }
        }
        #endregion
        #region MoveRightCaption Section

        /// <summary>
        /// Gets or sets the value of the MoveRightCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                return _moveRightCaption;
            }

            set
            {
                _moveRightCaption = value;
                // Its client name, moveRightCaption, is also shared with
                // GridColumnMoveOptionsDescription; no value flows between the two.
                MarkDirty("MoveRightCaption");
            }
        }
        #endregion
        #region PinHeaderCaption Section

        /// <summary>
        /// Gets or sets the value of the PinHeaderCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pinHeaderCaption")]
        public string PinHeaderCaption
        {
            get
            {
                return _pinHeaderCaption;
            }

            set
            {
                _pinHeaderCaption = value;
                // The pin captions follow the same pattern as the move captions: header, left,
                // right.
                MarkDirty("PinHeaderCaption");
            }
        }
        #endregion
        #region PinLeftCaption Section

        /// <summary>
        /// Gets or sets the value of the PinLeftCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pinLeftCaption")]
        public string PinLeftCaption
        {
            get
            {
                return _pinLeftCaption;
            }

            set
            {
                _pinLeftCaption = value;
                MarkDirty("PinLeftCaption");
            }
        }
        #endregion
        #region PinRightCaption Section

        /// <summary>
        /// Gets or sets the value of the PinRightCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pinRightCaption")]
        public string PinRightCaption
        {
            get
            {
                return _pinRightCaption;
            }

            set
            {
                _pinRightCaption = value;
                MarkDirty("PinRightCaption");
            }
        }
        #endregion
        #region ApplyFiltersButtonCaption Section

        /// <summary>
        /// Gets or sets the value of the ApplyFiltersButtonCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("applyFiltersButtonCaption")]
        public string ApplyFiltersButtonCaption
        {
            get
            {
                return _applyFiltersButtonCaption;
            }

            set
            {
                _applyFiltersButtonCaption = value;
                // Keyed ApplyFiltersButtonCaption here, while the filter-options metadata uses
                // ApplyButtonCaption; the two keys are distinct.
                MarkDirty("ApplyFiltersButtonCaption");
            }
        }
        #endregion
        #region CancelFiltersButtonCaption Section

        /// <summary>
        /// Gets or sets the value of the CancelFiltersButtonCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("cancelFiltersButtonCaption")]
        public string CancelFiltersButtonCaption
        {
            get
            {
                return _cancelFiltersButtonCaption;
            }

            set
            {
                _cancelFiltersButtonCaption = value;
                // Likewise distinct from the CancelButtonCaption key in the filter-options
                // metadata.
                MarkDirty("CancelFiltersButtonCaption");
            }
        }
        #endregion
        #region ClearColumnFiltersCaption Section

        /// <summary>
        /// Gets or sets the value of the ClearColumnFiltersCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption
        {
            get
            {
                return _clearColumnFiltersCaption;
            }

            set
            {
                _clearColumnFiltersCaption = value;
                // This is the one filter caption key that the filter-options metadata shares,
                // where it is also typed String.
                MarkDirty("ClearColumnFiltersCaption");
            }
        }
        #endregion
        #region FilterListDensity Section

        /// <summary>
        /// Gets or sets the value of the FilterListDensity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterListDensity")]
        public string FilterListDensity
        {
            get
            {
                return _filterListDensity;
            }

            set
            {
                _filterListDensity = value;
                // FilterListDensity and ActualFilterListDensity are separate, so setting one
                // leaves the other as it was.
                MarkDirty("FilterListDensity");
            }
        }
        #endregion
        #region ActualFilterListDensity Section

        /// <summary>
        /// Gets or sets the value of the ActualFilterListDensity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualFilterListDensity")]
        public string ActualFilterListDensity
        {
            get
            {
                return _actualFilterListDensity;
            }

            set
            {
                _actualFilterListDensity = value;
                // Set like any other property; nothing here derives it from FilterListDensity.
                MarkDirty("ActualFilterListDensity");
            }
        }
        #endregion
        #region FilterListPlaceholderText Section

        /// <summary>
        /// Gets or sets the value of the FilterListPlaceholderText
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterListPlaceholderText")]
        public string FilterListPlaceholderText
        {
            get
            {
                return _filterListPlaceholderText;
            }

            set
            {
                _filterListPlaceholderText = value;
                // The same key, also typed String, appears in the filter-options metadata.
                MarkDirty("FilterListPlaceholderText");
            }
        }
        #endregion

        #region FilterApplyButtonClickRef Section

        /// <summary>
        /// Apart from the column-name font properties, only these two event references carry
        /// NativeProperty. The stored string is what the metadata maps to
        /// EventRef::filterApplyButtonClick.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("filterApplyButtonClickRef")]
        public string FilterApplyButtonClickRef
        {
            get
            {
                // Returns the field that lacks the Ref suffix.
                return _filterApplyButtonClick;
            }

            set
            {
                _filterApplyButtonClick = value;
                // Passes the full property name, with its Ref suffix, to match the metadata key
                // rather than the field name.
                MarkDirty("FilterApplyButtonClickRef");
            }
        }
        #endregion
        #region FilterCancelButtonClickRef Section

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("filterCancelButtonClickRef")]
        public string FilterCancelButtonClickRef
        {
            get
            {
                // Null until a reference string is assigned.
                return _filterCancelButtonClick;
            }

            set
            {
                _filterCancelButtonClick = value;
                // The name matches the FilterCancelButtonClickRef key, which maps to
                // EventRef::filterCancelButtonClick.
                MarkDirty("FilterCancelButtonClickRef");
            }
        }
        #endregion
    }
}
