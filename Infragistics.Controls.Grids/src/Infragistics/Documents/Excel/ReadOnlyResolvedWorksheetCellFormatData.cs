/*
 * Exposes a cell format data object as a read-only IWorksheetCellFormat whose getters return the
 * format's resolved values rather than its raw ones. Font returns a companion
 * ResolvedWorksheetCellFormatDataFont that reads the same format's resolved font values. The Color
 * properties are derived from the resolved color infos through the format's GetColor. Every setter
 * and SetFormatting throw NotSupportedException. Initialize rebinds both this object and its font
 * to a new format, so a single instance can be pointed at different formats over time.
 */
using System;
using System.Windows.Media;

namespace Infragistics.Documents.Excel
{
    internal class ReadOnlyResolvedWorksheetCellFormatData : IWorksheetCellFormat
    {
        #region Member Variables

        /// <summary>
        /// The format every getter reads its resolved value from; replaced by Initialize.
        /// </summary>
        private WorksheetCellFormatData _format;
        /// <summary>
        /// Font view created once and then rebound on later Initialize calls, so the object
        /// returned by Font stays the same instance across rebinds.
        /// </summary>
        private ResolvedWorksheetCellFormatDataFont _font;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Delegates to Initialize so construction and reuse share one path; on this first call the
        /// font field is still null, so the font wrapper gets created.
        /// </summary>
        internal ReadOnlyResolvedWorksheetCellFormatData(WorksheetCellFormatData format)
        {
            this.Initialize(format);
        }

        #endregion // Constructor

        #region Methods

        #region Internal/Private Methods

        internal void Initialize(WorksheetCellFormatData format)
        {
            this._format = format;

            // The first call creates the font wrapper, and later calls rebind the existing one so
            // it points at the same format as this object. Without this step, Font would keep
            // reading the previous format.
            if (this._font == null)
            {
                this._font = new ResolvedWorksheetCellFormatDataFont(format);
            }
            else
            {
                this._font.Initialize(format);
            }
        }

        #endregion // Internal/Private Methods

        #region IWorksheetCellFormat Methods

        /// <summary>
        /// Copying formatting into this view is refused, matching the throwing setters.
        /// </summary>
        public void SetFormatting(IWorksheetCellFormat source)
        {
            throw new NotSupportedException();
        }

        #endregion // IWorksheetCellFormat Methods

        #endregion // Methods

        #region Properties

        #region IWorksheetCellFormat Properties

        public HorizontalCellAlignment Alignment
        {
            get { return this._format.AlignmentResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo BottomBorderColorInfo
        {
            get { return this._format.BottomBorderColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellBorderLineStyle BottomBorderStyle
        {
            get { return this._format.BottomBorderStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo DiagonalBorderColorInfo
        {
            get { return this._format.DiagonalBorderColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public DiagonalBorders DiagonalBorders
        {
            get { return this._format.DiagonalBordersResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellBorderLineStyle DiagonalBorderStyle
        {
            get { return this._format.DiagonalBorderStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellFill Fill
        {
            get { return this._format.FillResolved; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Has no setter at all, and the returned font's own setters throw too, so nothing can be
        /// changed through this path.
        /// </summary>
        public IWorkbookFont Font
        {
            get { return this._font; }
        }

        public WorksheetCellFormatOptions FormatOptions
        {
            get { return this._format.FormatOptionsResolved; }
            set { throw new NotSupportedException(); }
        }

        public string FormatString
        {
            get { return this._format.FormatStringResolved; }
            set { throw new NotSupportedException(); }
        }

        public int Indent
        {
            get { return this._format.IndentResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo LeftBorderColorInfo
        {
            get { return this._format.LeftBorderColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellBorderLineStyle LeftBorderStyle
        {
            get { return this._format.LeftBorderStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Locked
        {
            get { return this._format.LockedResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo RightBorderColorInfo
        {
            get { return this._format.RightBorderColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellBorderLineStyle RightBorderStyle
        {
            get { return this._format.RightBorderStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public int Rotation
        {
            get { return this._format.RotationResolved; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean ShrinkToFit
        {
            get { return this._format.ShrinkToFitResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookStyle Style
        {
            get { return this._format.StyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo TopBorderColorInfo
        {
            get { return this._format.TopBorderColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public CellBorderLineStyle TopBorderStyle
        {
            get { return this._format.TopBorderStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public VerticalCellAlignment VerticalAlignment
        {
            get { return this._format.VerticalAlignmentResolved; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean WrapText
        {
            get { return this._format.WrapTextResolved; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Each Color property reads this object's matching ColorInfo property, which holds the
        /// resolved color info, and converts it to a Color with the format's GetColor.
        /// </summary>
        public Color BottomBorderColor
        {
            get { return this._format.GetColor(this.BottomBorderColorInfo); }
            set { throw new NotSupportedException(); }
        }

        public Color DiagonalBorderColor
        {
            get { return this._format.GetColor(this.DiagonalBorderColorInfo); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Derived from the resolved Fill through the format's GetFillPattern.
        /// </summary>
        public FillPatternStyle FillPattern
        {
            get { return this._format.GetFillPattern(this.Fill); }
            set { throw new NotSupportedException(); }
        }

        public Color FillPatternBackgroundColor
        {
            // Reads the resolved Fill's pattern color through GetFileFormatFillPatternColor with
            // true as the first flag, then converts it with GetColor.
            get { return _format.GetColor(_format.GetFileFormatFillPatternColor(this.Fill, true, false)); }
            set { throw new NotSupportedException(); }
        }

        public Color FillPatternForegroundColor
        {
            // Follows the same path as the background color, but passes false as the first flag.
            get { return this._format.GetColor(this._format.GetFileFormatFillPatternColor(this.Fill, false, false)); }
            set { throw new NotSupportedException(); }
        }

        public Color LeftBorderColor
        {
            get { return this._format.GetColor(this.LeftBorderColorInfo); }
            set { throw new NotSupportedException(); }
        }

        public Color RightBorderColor
        {
            get { return this._format.GetColor(this.RightBorderColorInfo); }
            set { throw new NotSupportedException(); }
        }

        public Color TopBorderColor
        {
            get { return this._format.GetColor(this.TopBorderColorInfo); }
            set { throw new NotSupportedException(); }
        }

        #endregion // IWorksheetCellFormat Properties

        #endregion // Properties
    }
}
