/*
 * Presents a read-only font view for a formatted string run. Each getter takes the run font's own
 * value and, when that value is unset (Default, null, a negative height or the empty color), uses
 * the resolved font value of the cell format data instead. Every setter and SetFontFormatting
 * throw NotSupportedException, so callers can read fonts through this view but never change them.
 * Initialize rebinds both sources, so one instance can be reused for another run and format.
 */
using System;
using System.Windows.Media;

namespace Infragistics.Documents.Excel
{
    internal class FormattedStringFontResolved : IWorkbookFont
    {
        #region Member Variables

        /// <summary>
        /// Cell format data whose resolved font values fill in whatever the run font leaves unset.
        /// </summary>
        private WorksheetCellFormatData _format;
        /// <summary>
        /// The run font that is read first; its explicit values take priority over the format's.
        /// </summary>
        private FormattedStringFont _font;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Both sources must be non-null before any property is read, since each getter
        /// dereferences them without a check.
        /// </summary>
        internal FormattedStringFontResolved(FormattedStringFont font,
            WorksheetCellFormatData format)
        {
            this._font = font;
            this._format = format;
        }

        #endregion // Constructor

        #region Methods

        #region Internal/Private Methods

        /// <summary>
        /// Rebinds the instance to a new run font and format, so one object can be reused rather
        /// than allocated per run; reads after this call see only the new pair.
        /// </summary>
        internal void Initialize(FormattedStringFont font, WorksheetCellFormatData format)
        {
            this._font = font;
            this._format = format;
        }

        #endregion // Internal/Private Methods

        #region IWorkbookFontSnapshot Methods

        public void SetFontFormatting(IWorkbookFont source)
        {
            throw new NotSupportedException();
        }

        #endregion // IWorkbookFontSnapshot Methods

        #endregion // Methods

        #region Properties

        #region IWorkbookFontSnapshot Properties

        public ExcelDefaultableBoolean Bold
        {
            get
            {
                ExcelDefaultableBoolean bold = this._font.Bold;

                if (bold == ExcelDefaultableBoolean.Default)
                    bold = this._format.FontBoldResolved;

                return bold;
            }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo ColorInfo
        {
            get
            {
                WorkbookColorInfo colorInfo = this._font.ColorInfo;

                if (colorInfo == null)
                    colorInfo = this._format.FontColorResolved;

                return colorInfo;
            }
            set { throw new NotSupportedException(); }
        }

        public int Height
        {
            get
            {
                int height = this._font.Height;

                // A negative height marks the run's height as unset, while zero or any positive
                // value is kept. For example, -1 yields the format's FontHeightResolved, and 220
                // is returned unchanged.
                if (height < 0)
                    height = this._format.FontHeightResolved;

                return height;
            }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Italic
        {
            get
            {
                ExcelDefaultableBoolean italic = this._font.Italic;

                if (italic == ExcelDefaultableBoolean.Default)
                    italic = this._format.FontItalicResolved;

                return italic;
            }
            set { throw new NotSupportedException(); }
        }

        public string Name
        {
            get
            {
                string name = this._font.Name;

                // Only null triggers the fallback to the format's resolved name.
                if (name == null)
                    name = this._format.FontNameResolved;

                return name;
            }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Strikeout
        {
            get
            {
                ExcelDefaultableBoolean strikeOut = this._font.Strikeout;

                if (strikeOut == ExcelDefaultableBoolean.Default)
                    strikeOut = this._format.FontStrikeoutResolved;

                return strikeOut;
            }
            set { throw new NotSupportedException(); }
        }

        public FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
        {
            get
            {
                FontSuperscriptSubscriptStyle style = this._font.SuperscriptSubscriptStyle;

                if (style == FontSuperscriptSubscriptStyle.Default)
                    style = this._format.FontSuperscriptSubscriptStyleResolved;

                return style;
            }
            set { throw new NotSupportedException(); }
        }

        public FontUnderlineStyle UnderlineStyle
        {
            get
            {
                FontUnderlineStyle underlineStyle = this._font.UnderlineStyle;

                if (underlineStyle == FontUnderlineStyle.Default)
                    underlineStyle = this._format.FontUnderlineStyleResolved;

                return underlineStyle;
            }
            set { throw new NotSupportedException(); }
        }

        public Color Color
        {
            get
            {
                Color color = this._font.Color;

                // Unlike ColorInfo, this fallback is turned into a concrete Color by resolving the
                // format's FontColorResolved against the format's Workbook.
                if (color == ColorsInternal.Empty)
                    color = this._format.FontColorResolved.GetResolvedColor(this._format.Workbook);

                return color;
            }
            set { throw new NotSupportedException(); }
        }

        #endregion // IWorkbookFontSnapshot Properties

        #endregion // Properties
    }
}
