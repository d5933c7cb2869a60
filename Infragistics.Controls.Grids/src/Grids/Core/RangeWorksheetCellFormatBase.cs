/*
 * Presents the combined formatting of a cell range as one IWorksheetCellFormat. Its values are
 * cached in private fields and reloaded lazily. Every getter, including those of the nested font
 * object, first calls Verify; while the dirty flag is set, Verify asks the subclass for a resolved
 * format through GetResolvedFormat and copies each value from it, falling back to the all-default
 * EmptyFormat when none is returned. Setters never touch the cache: each hands a proxy setter, the
 * value and a CellFormatValue flag to the subclass's SetField, so new values show up only after
 * the subclass calls Dirty. Color-typed interface members convert to and from WorkbookColorInfo
 * around the cached values.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using System.Windows;
    using Infragistics.Controls.Editors;
    using Infragistics.Controls.Menus;
    using Infragistics.Controls.Grids.Primitives;
    using Infragistics.Documents.Excel;
    using System.Windows.Media;
    using Infragistics.Controls.Menus.Primitives;
    using Infragistics.Windows.Themes;

    /// <summary>
    /// Subclasses supply the resolved source format, the workbook used for color conversion, border
    /// application and the routing of writes. The base keeps the cache, the dirty flag and the
    /// change notification.
    /// </summary>
    internal abstract class RangeWorksheetCellFormatBase : 
        PropertyChangeNotifierExtended, 
        IWorksheetCellFormat
    {
        /// <summary>
        /// Has every bit below the sign bit set. SetFormatting uses it to report that all format
        /// values may be affected, rather than listing each flag.
        /// </summary>
        private const CellFormatValue AllFormatValues = (CellFormatValue)int.MaxValue;

        /// <summary>
        /// Cached copies of the resolved values. They are private, so only SetFormattingImpl writes
        /// them, and each getter refreshes them through Verify before reading.
        /// </summary>
        private HorizontalCellAlignment _alignment;
        private WorkbookColorInfo _bottomBorderColorInfo;
        private CellBorderLineStyle _bottomBorderStyle;
        private WorkbookColorInfo _diagonalBorderColorInfo;
        private DiagonalBorders _diagonalBorders;
        private CellBorderLineStyle _diagonalBorderStyle;
        private CellFill _fill;
        private RangeWorksheetCellFormatFont _font;
        private string _formatString;
        private int _indent;
        private WorkbookColorInfo _leftBorderColorInfo;
        private CellBorderLineStyle _leftBorderStyle;
        private ExcelDefaultableBoolean _locked;
        private WorkbookColorInfo _rightBorderColorInfo;
        private CellBorderLineStyle _rightBorderStyle;
        private int _rotation;
        private ExcelDefaultableBoolean _shrinkToFit;
        private WorkbookStyle _style;
        private WorkbookColorInfo _topBorderColorInfo;
        private CellBorderLineStyle _topBorderStyle;
        private VerticalCellAlignment _verticalAlignment;
        private ExcelDefaultableBoolean _wrapText;

        /// <summary>
        /// The font object is created once and kept for the life of the format, so Font always
        /// returns the same instance, whose state is refreshed through this format's Verify.
        /// </summary>
        internal RangeWorksheetCellFormatBase()
        {
            _font = new RangeWorksheetCellFormatFont(this);
        }

        /// <summary>
        /// Starts true so that the first read of any property loads values from GetResolvedFormat.
        /// If it started false, the getters would return type defaults until Dirty was called.
        /// </summary>
        private bool _isDirty = true;

        public HorizontalCellAlignment Alignment 
        { 
            get 
            { 
                this.Verify();
                return _alignment;
            } 
            set 
            { 
                // Like the other simple setters, this passes a proxy setter method group plus the
                // flag naming the value. The cached _alignment is not changed here, so reading
                // Alignment right after still returns the old value until the subclass marks the
                // format dirty.
                this.SetField(SpreadsheetUtilities.SetAlignment, value, CellFormatValue.Alignment); 
            } 
        }
        public WorkbookColorInfo BottomBorderColorInfo 
        { 
            get 
            { 
                this.Verify();
                return _bottomBorderColorInfo;
            } 
            set 
            { 
                // Border setters ask the proxy to reset any existing setting. When the proxy's
                // owner is a row or column they also add UnderlineIndicatorChanged to the change
                // options; for any other owner the options are zero. The same lambda shape repeats
                // for every border color and style setter.
                this.SetField((f, v) => f.SetBottomBorderColorInfo( v,
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.BottomBorderColorInfo); 
            } 
        }
        public CellBorderLineStyle BottomBorderStyle 
        { 
            get 
            { 
                this.Verify();
                return _bottomBorderStyle;
            } 
            set 
            {
                this.SetField((f, v) => f.SetBottomBorderStyle(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.BottomBorderStyle); 
            } 
        }
        public WorkbookColorInfo DiagonalBorderColorInfo 
        { 
            get 
            { 
                this.Verify();
                return _diagonalBorderColorInfo;
            } 
            set 
            {
                this.SetField((f, v) => f.SetDiagonalBorderColorInfo(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.DiagonalBorderColorInfo); 
            } 
        }
        public DiagonalBorders DiagonalBorders 
        { 
            get 
            { 
                this.Verify();
                return _diagonalBorders;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetDiagonalBorders, value, CellFormatValue.DiagonalBorders); 
            } 
        }
        public CellBorderLineStyle DiagonalBorderStyle 
        { 
            get 
            { 
                this.Verify();
                return _diagonalBorderStyle;
            } 
            set 
            {
                this.SetField((f, v) => f.SetDiagonalBorderStyle(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.DiagonalBorderStyle); 
            } 
        }
        public CellFill Fill 
        { 
            get 
            { 
                this.Verify();
                return _fill;
            } 
            set 
            { 
                this.SetField(SpreadsheetUtilities.SetFill, value, CellFormatValue.Fill);
            } 
        }
        public IWorkbookFont Font 
        { 
            get 
            { 
                // Unlike the other getters, this one does not call Verify; the font's own getters
                // do so when a font value is read.
                return _font;
            } 
        }

        #region IWorksheetCellFormat Members

        /// <summary>
        /// The range format reports every option group as in use, and this cannot be changed;
        /// assigning throws NotSupportedException.
        /// </summary>
        WorksheetCellFormatOptions IWorksheetCellFormat.FormatOptions
        {
            get 
            {
                return WorksheetCellFormatOptions.All;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion IWorksheetCellFormat Members

        public string FormatString 
        { 
            get 
            { 
                this.Verify();
                return _formatString;
            }
            set 
            { 
                this.SetField(SpreadsheetUtilities.SetFormatString, value, CellFormatValue.FormatString);
            } 
        }
        public int Indent 
        { 
            get 
            { 
                this.Verify();
                return _indent;
            } 
            set 
            { 
                this.SetField(SpreadsheetUtilities.SetIndent, value, CellFormatValue.Indent);
            } 
        }

        /// <summary>
        /// Lets callers see whether the cache will be reloaded on the next read of any property.
        /// </summary>
        internal bool IsDirty { get { return _isDirty; } }
        public WorkbookColorInfo LeftBorderColorInfo 
        { 
            get 
            { 
                this.Verify();
                return _leftBorderColorInfo;
            } 
            set 
            {
                this.SetField((f, v) => f.SetLeftBorderColorInfo(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.LeftBorderColorInfo); 
            } 
        }
        public CellBorderLineStyle LeftBorderStyle 
        { 
            get 
            { 
                this.Verify();
                return _leftBorderStyle;
            } 
            set 
            {
                this.SetField((f, v) => f.SetLeftBorderStyle(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.LeftBorderStyle); 
            } 
        }
        public ExcelDefaultableBoolean Locked 
        { 
            get 
            { 
                this.Verify();
                return _locked;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetLocked, value, CellFormatValue.Locked); 
            } 
        }
        public WorkbookColorInfo RightBorderColorInfo 
        { 
            get 
            { 
                this.Verify();
                return _rightBorderColorInfo;
            } 
            set 
            {
                this.SetField((f, v) => f.SetRightBorderColorInfo(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.RightBorderColorInfo); 
            } 
        }
        public CellBorderLineStyle RightBorderStyle 
        { 
            get 
            { 
                this.Verify();
                return _rightBorderStyle;
            } 
            set 
            {
                this.SetField((f, v) => f.SetRightBorderStyle(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.RightBorderStyle); 
            } 
        }
        public int Rotation 
        { 
            get 
            { 
                this.Verify();
                return _rotation;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetRotation, value, CellFormatValue.Rotation); 
            } 
        }
        public ExcelDefaultableBoolean ShrinkToFit 
        { 
            get 
            { 
                this.Verify();
                return _shrinkToFit;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetShrinkToFit, value, CellFormatValue.ShrinkToFit); 
            } 
        }
        public WorkbookStyle Style 
        { 
            get 
            { 
                this.Verify();
                return _style;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetStyle, value, CellFormatValue.Style); 
            } 
        }
        public WorkbookColorInfo TopBorderColorInfo 
        { 
            get 
            { 
                this.Verify();
                return _topBorderColorInfo;
            } 
            set 
            {
                this.SetField((f, v) => f.SetTopBorderColorInfo(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.TopBorderColorInfo); 
            } 
        }
        public CellBorderLineStyle TopBorderStyle 
        { 
            get 
            { 
                this.Verify();
                return _topBorderStyle;
            } 
            set 
            {
                this.SetField((f, v) => f.SetTopBorderStyle(v, 
                    resetExisting: true, 
                    options: f.Owner is Infragistics.Documents.Excel.RowColumnBase ? CellFormatValueChangedOptions.UnderlineIndicatorChanged : 0), 
                    value, CellFormatValue.TopBorderStyle); 
            } 
        }
        public VerticalCellAlignment VerticalAlignment 
        { 
            get 
            { 
                this.Verify();
                return _verticalAlignment;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetVerticalAlignment, value, CellFormatValue.VerticalAlignment); 
            } 
        }
        public ExcelDefaultableBoolean WrapText 
        { 
            get 
            { 
                this.Verify();
                return _wrapText;
            } 
            set 
            {
                this.SetField(SpreadsheetUtilities.SetWrapText, value, CellFormatValue.WrapText); 
            } 
        }

        public void SetFormatting(IWorksheetCellFormat source)
        {
            // Copies the whole source format onto the target through the proxy, flagged with
            // AllFormatValues because any value may change.
            this.SetField((f, v) => f.SetFormatting(v), source, AllFormatValues);
        }

        /// <summary>
        /// Marks the cache stale so the next read reloads it. The notification is raised only on
        /// the change from clean to dirty: calling Dirty twice with no read in between raises one
        /// event, and passing false marks the format dirty silently.
        /// </summary>
        internal void Dirty(bool sendChangeNotification = true)
        {
            if (!_isDirty)
            {
                _isDirty = true;

                if (sendChangeNotification)
                {
                    this.SendChangeNotification();
                }
            }                
        }

        internal void SendChangeNotification()
        {
            // An empty property name in PropertyChanged signals that all properties may have
            // changed, which matches a full cache reload.
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Reloads the cache at most once per dirty period. Example: after Dirty, reading Indent
        /// calls GetResolvedFormat once and copies all values; reading Rotation next finds the flag
        /// false and returns the cached field without resolving again.
        /// </summary>
        private void Verify()
        {
            if (_isDirty)
            {
                // Prevent recursion.
                _isDirty = false;

                // The flag must be cleared before copying, because copying reads the source's
                // properties. When the source is this object, as with EmptyFormat, those getters
                // re-enter Verify and return the current fields instead of looping.
                IWorksheetCellFormat format = this.GetResolvedFormat();
                // A null result means nothing was resolved. EmptyFormat then supplies default
                // values, so every field is reset rather than keeping stale data.
                if(format == null)
                {
                    format = EmptyFormat.Instance;
                }

                this.SetFormattingImpl(format);
            }
        }

        private void SetFormattingImpl(IWorksheetCellFormat source)
        {
            // A null source throws here. Reading the source's getters below may trigger that
            // source's own Verify if it is another range format.
            CoreUtilities.ValidateNotNull(source, "source");

            _alignment = source.Alignment;
            _bottomBorderColorInfo = source.BottomBorderColorInfo;
            _bottomBorderStyle = source.BottomBorderStyle;
            _diagonalBorderColorInfo = source.DiagonalBorderColorInfo;
            _diagonalBorders = source.DiagonalBorders;
            _diagonalBorderStyle = source.DiagonalBorderStyle;
            _fill = source.Fill;
            _formatString = source.FormatString;
            _indent = source.Indent;
            _leftBorderColorInfo = source.LeftBorderColorInfo;
            _leftBorderStyle = source.LeftBorderStyle;
            _locked = source.Locked;
            _rightBorderColorInfo = source.RightBorderColorInfo;
            _rightBorderStyle = source.RightBorderStyle;
            _rotation = source.Rotation;
            _shrinkToFit = source.ShrinkToFit;
            _style = source.Style;
            _topBorderColorInfo = source.TopBorderColorInfo;
            _topBorderStyle = source.TopBorderStyle;
            _verticalAlignment = source.VerticalAlignment;
            _wrapText = source.WrapText;
            // The font cache is refreshed in the same pass, so format and font values always come
            // from the same resolved source.
            _font.SetFontFormattingImpl(source.Font);
        }

        /// <summary>
        /// Subclasses return the format that describes the range's current values, or null when
        /// there is none.
        /// </summary>
        protected abstract IWorksheetCellFormat GetResolvedFormat();

        /// <summary>
        /// Turns a color info into a concrete Color using this format's workbook, which for
        /// EmptyFormat is null.
        /// </summary>
        private Color ToColor(WorkbookColorInfo colorInfo)
        {
            return WorkbookFontSnapshot.ToColor(colorInfo, this.Workbook);
        }

        /// <summary>
        /// Passes the color through RemoveAlphaChannel before building the color info. It is shared
        /// by the border, fill and font Color setters.
        /// </summary>
        internal static WorkbookColorInfo ToColorInfo(Color color)
        {
            color = Utilities.RemoveAlphaChannel(color);
            return Utilities.ToColorInfo(color);
        }

        /// <summary>
        /// Color-typed interface members read through the ColorInfo properties, so they also
        /// trigger Verify. They write back through those properties, so the change still goes
        /// through SetField.
        /// </summary>
        Color IWorksheetCellFormat.BottomBorderColor 
        { 
            get 
            {
                return this.ToColor(this.BottomBorderColorInfo);
            } 
            set 
            {
                this.BottomBorderColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
            }
        }

        Color IWorksheetCellFormat.DiagonalBorderColor
        {
            get
            {
                return this.ToColor(this.DiagonalBorderColorInfo);
            }
            set
            {
                this.DiagonalBorderColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
            }
        }

        /// <summary>
        /// Always true. It is the flag handed to every fill-pattern helper call below, so all of
        /// them use the same setting.
        /// </summary>
        private bool DoesReverseColorsForSolidFill
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The pattern is derived from the cached Fill. Setting it builds a new CellFill from the
        /// current one and assigns it through Fill, so the write goes through SetField like any
        /// other.
        /// </summary>
        FillPatternStyle IWorksheetCellFormat.FillPattern
        {
            get
            {
                return WorksheetCellFormatData.GetFillPattern(Fill, this);
            }
            set
            {
                this.Fill = WorksheetCellFormatData.UpdateFillPattern(this.Fill, value, this, this.DoesReverseColorsForSolidFill);
            }
        }

        /// <summary>
        /// The boolean argument selects background (true) or foreground (false). The getter's
        /// result is converted to a Color with this format's workbook.
        /// </summary>
        Color IWorksheetCellFormat.FillPatternBackgroundColor
        {
            get
            {
                return this.ToColor(WorksheetCellFormatData.GetFileFormatFillPatternColor(this.Fill, true, false, this, this.DoesReverseColorsForSolidFill));
            }
            set
            {
                this.Fill = WorksheetCellFormatData.UpdatedFillPatternColor(this.Fill, value, true, this.DoesReverseColorsForSolidFill);
            }
        }

        /// <summary>
        /// Foreground counterpart of FillPatternBackgroundColor. Both setters replace Fill with an
        /// updated copy rather than changing the existing CellFill.
        /// </summary>
        Color IWorksheetCellFormat.FillPatternForegroundColor
        {
            get
            {
                return this.ToColor(WorksheetCellFormatData.GetFileFormatFillPatternColor(this.Fill, false, false, this, this.DoesReverseColorsForSolidFill));
            }
            set
            {
                this.Fill = WorksheetCellFormatData.UpdatedFillPatternColor(this.Fill, value, false, this.DoesReverseColorsForSolidFill);
            }
        }

        Color IWorksheetCellFormat.LeftBorderColor 
        { 
            get 
            {
                return this.ToColor(this.LeftBorderColorInfo);
            } 
            set 
            {
                this.LeftBorderColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
            }
        }
        Color IWorksheetCellFormat.RightBorderColor 
        { 
            get 
            {
                return this.ToColor(this.RightBorderColorInfo);
            } 
            set 
            {
                this.RightBorderColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
            }
        }
        Color IWorksheetCellFormat.TopBorderColor 
        { 
            get 
            {
                return this.ToColor(this.TopBorderColorInfo);
            } 
            set 
            {
                this.TopBorderColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
            }
        }

        /// <summary>
        /// Workbook used when converting color infos to concrete colors.
        /// </summary>
        internal abstract Workbook Workbook { get; }

        /// <summary>
        /// Applies a border style and color to the chosen border sides of the range; the behavior
        /// is left to subclasses.
        /// </summary>
        public abstract void SetBorders(SpreadsheetCellRangeBorders borders,
            WorkbookColorInfo borderColor,
            CellBorderLineStyle borderStyle);

        /// <summary>
        /// Applies a change by running setter on a WorksheetCellFormatProxy with value. The
        /// property argument names which format values the change touches, either one flag or a
        /// combination.
        /// </summary>
        protected abstract void SetField<T>(Action<WorksheetCellFormatProxy, T> setter, T value, CellFormatValue property);

        /// <summary>
        /// Font view over the owning format. Its getters call the owner's Verify and read fields
        /// that the owner's SetFormattingImpl fills, and its setters go through the owner's
        /// SetField with font flags.
        /// </summary>
        private class RangeWorksheetCellFormatFont : 
            PropertyChangeNotifier, 
            IWorkbookFont
        {
            private ExcelDefaultableBoolean _bold;
            private WorkbookColorInfo _colorInfo;
            private int _height;
            private ExcelDefaultableBoolean _italic;
            private string _name;
            private ExcelDefaultableBoolean _strikeout;
            private FontSuperscriptSubscriptStyle _superscriptSubscriptStyle;
            private FontUnderlineStyle _underlineStyle;
            /// <summary>
            /// The owning format; it is never null, because the constructor validates it.
            /// </summary>
            private RangeWorksheetCellFormatBase _format;

            internal RangeWorksheetCellFormatFont(RangeWorksheetCellFormatBase format)
            {
                CoreUtilities.ValidateNotNull(format);
                _format = format;
            }

            public ExcelDefaultableBoolean Bold
            {
                get 
                {
                    _format.Verify();
                    return _bold;
                }
                set
                {
                    // As with the format's own setters, the cached _bold changes only when the
                    // owner reloads after being marked dirty.
                    _format.SetField(SpreadsheetUtilities.SetBold, value, CellFormatValue.FontBold);
                }
            }

            public WorkbookColorInfo ColorInfo
            {
                get
                {
                    _format.Verify();
                    return _colorInfo;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetFontColor, value, CellFormatValue.FontColorInfo);
                }
            }

            public int Height
            {
                get
                {
                    _format.Verify();
                    return _height;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetFontSize, value, CellFormatValue.FontHeight);
                }
            }

            public ExcelDefaultableBoolean Italic
            {
                get
                {
                    _format.Verify();
                    return _italic;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetItalic, value, CellFormatValue.FontItalic);
                }
            }

            public string Name
            {
                get
                {
                    _format.Verify();
                    return _name;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetFontName, value, CellFormatValue.FontName);
                }
            }

            public ExcelDefaultableBoolean Strikeout
            {
                get
                {
                    _format.Verify();
                    return _strikeout;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetStrikeThrough, value, CellFormatValue.FontStrikeout);
                }
            }

            public FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
            {
                get
                {
                    _format.Verify();
                    return _superscriptSubscriptStyle;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetSuperscriptSubscriptStyle, value, CellFormatValue.FontSuperscriptSubscriptStyle);
                }
            }

            public FontUnderlineStyle UnderlineStyle
            {
                get
                {
                    _format.Verify();
                    return _underlineStyle;
                }
                set
                {
                    _format.SetField(SpreadsheetUtilities.SetUnderline, value, CellFormatValue.FontUnderlineStyle);
                }
            }

            public void SetFontFormatting(IWorkbookFont source)
            {
                // Copies a whole font through the proxy's font and reports all eight font flags
                // together, so listeners know that every font value may have changed.
                _format.SetField((f, v) => f.Font.SetFontFormatting(v), source,
                    CellFormatValue.FontBold | CellFormatValue.FontColorInfo | CellFormatValue.FontHeight |
                    CellFormatValue.FontItalic | CellFormatValue.FontName | CellFormatValue.FontStrikeout |
                    CellFormatValue.FontSuperscriptSubscriptStyle | CellFormatValue.FontUnderlineStyle);
            }

            internal void SetFontFormattingImpl(IWorkbookFont source)
            {
                // Called by the owner's SetFormattingImpl to copy each font value from source into
                // the cache. A null source throws.
                CoreUtilities.ValidateNotNull(source, "source");

                _bold = source.Bold;
                _colorInfo = source.ColorInfo;
                _height = source.Height;
                _italic = source.Italic;
                _name = source.Name;
                _strikeout = source.Strikeout;
                _superscriptSubscriptStyle = source.SuperscriptSubscriptStyle;
                _underlineStyle = source.UnderlineStyle;
            }

            Color IWorkbookFont.Color
            {
                get
                {
                    // Reads ColorInfo, which triggers the owner's Verify, and converts it with the
                    // owner's workbook. The setter goes through ColorInfo after converting the
                    // Color.
                    return _format.ToColor(this.ColorInfo);
                }
                set
                {
                    this.ColorInfo = RangeWorksheetCellFormatBase.ToColorInfo(value);
                }
            }
        }

        /// <summary>
        /// A read-only format whose values are all type defaults, used when a range resolves to no
        /// format. Its first read resolves to itself: Verify clears the flag, then copies from its
        /// own getters, which see the flag already false and return the default fields.
        /// </summary>
        internal class EmptyFormat : RangeWorksheetCellFormatBase
        {
            private EmptyFormat() 
            {
            }

            /// <summary>
            /// Shared single instance; the private constructor keeps other instances from being
            /// created.
            /// </summary>
            internal static readonly IWorksheetCellFormat Instance = new EmptyFormat();

            internal override Workbook Workbook
            {
                get 
                {
                    // With no workbook, color conversion for this format receives null.
                    return null;
                }
            }

            protected override IWorksheetCellFormat GetResolvedFormat()
            {
                return this;
            }

            public override void SetBorders(SpreadsheetCellRangeBorders borders, WorkbookColorInfo borderColor, CellBorderLineStyle borderStyle)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Every setter, including those of its font, routes through SetField, so any write to
            /// EmptyFormat throws NotSupportedException, as SetBorders does.
            /// </summary>
            protected override void SetField<T>(Action<WorksheetCellFormatProxy, T> setter, T value, CellFormatValue property)
            {
                throw new NotSupportedException();
            }
        }
    }
}
