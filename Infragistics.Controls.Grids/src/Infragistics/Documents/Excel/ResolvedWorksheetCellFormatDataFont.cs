/*
 * Presents the resolved font values of a cell format data object as a read-only IWorkbookFont,
 * with each property forwarding to the matching resolved font member of the format. Color is
 * derived by resolving FontColorResolved against the format's Workbook. Every setter and
 * SetFontFormatting throw NotSupportedException, and Initialize rebinds the instance to another
 * format so it can be reused.
 */
using System;
using System.Windows.Media;

namespace Infragistics.Documents.Excel
{
    internal class ResolvedWorksheetCellFormatDataFont : IWorkbookFont
    {
        #region Member Variables

        /// <summary>
        /// Read on each property access; no values are cached here.
        /// </summary>
        private WorksheetCellFormatData _format;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Goes through Initialize, so construction and later rebinding store the format the same
        /// way.
        /// </summary>
        internal ResolvedWorksheetCellFormatDataFont(WorksheetCellFormatData format)
        {
            this.Initialize(format);
        }

        #endregion // Constructor

        #region Methods

        #region Internal/Private Methods

        /// <summary>
        /// Called by the read-only cell format view when that view is rebound, so this font follows
        /// the same format.
        /// </summary>
        internal void Initialize(WorksheetCellFormatData format)
        {
            this._format = format;
        }

        #endregion // Internal/Private Methods

        #region IWorkbookFont Methods

        public void SetFontFormatting(IWorkbookFont source)
        {
            throw new NotSupportedException();
        }

        #endregion // IWorkbookFont Methods

        #endregion // Methods

        #region Properties

        #region IWorkbookFont Properties

        public ExcelDefaultableBoolean Bold
        {
            get { return this._format.FontBoldResolved; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo ColorInfo
        {
            get { return this._format.FontColorResolved; }
            set { throw new NotSupportedException(); }
        }

        public int Height
        {
            get { return this._format.FontHeightResolved; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Italic
        {
            get { return this._format.FontItalicResolved; }
            set { throw new NotSupportedException(); }
        }

        public string Name
        {
            get { return this._format.FontNameResolved; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Strikeout
        {
            get { return this._format.FontStrikeoutResolved; }
            set { throw new NotSupportedException(); }
        }

        public FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
        {
            get { return this._format.FontSuperscriptSubscriptStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        public FontUnderlineStyle UnderlineStyle
        {
            get { return this._format.FontUnderlineStyleResolved; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Unlike ColorInfo, this returns a concrete Color by resolving the color info with
        /// GetResolvedColor and the format's Workbook.
        /// </summary>
        public Color Color
        {
            get { return this._format.FontColorResolved.GetResolvedColor(this._format.Workbook); }
            set { throw new NotSupportedException(); }
        }

        #endregion // IWorkbookFont Properties

        #endregion // Properties
    }
}
