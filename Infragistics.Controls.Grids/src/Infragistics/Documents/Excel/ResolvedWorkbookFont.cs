/*
 * Combines two fonts into one read-only view. Each property takes the primary font's value and,
 * when it is unset (Default, null, a negative height or the empty color), uses the fallback font's
 * value instead. Name also passes the chosen name through the workbook's GetActualFontName when a
 * workbook is supplied. InitializeFont can swap the primary font while the fallback and workbook
 * stay fixed. Every setter and SetFontFormatting throw NotSupportedException.
 */
using System;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Documents.Excel
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instances may be created dynamically at run-time.")]
    internal class ResolvedWorkbookFont : IWorkbookFont
    {
        #region Member Variables

        /// <summary>
        /// Consulted only for properties the primary font leaves unset; its value is returned as
        /// is, even if it is unset too.
        /// </summary>
        private IWorkbookFont _fallback;
        /// <summary>
        /// Primary font read first by every property; replaceable through InitializeFont.
        /// </summary>
        private IWorkbookFont _font;
        /// <summary>
        /// May be null, in which case Name returns the chosen name without mapping it.
        /// </summary>
        private Workbook _workbook;

        #endregion // Member Variables

        #region Constructor

        internal ResolvedWorkbookFont(IWorkbookFont font, IWorkbookFont fallback, Workbook workbook)
        {
            this._font = font;
            this._fallback = fallback;
            this._workbook = workbook;
        }

        #endregion // Constructor

        #region Methods

        #region Internal/Private Methods

        /// <summary>
        /// Replaces only the primary font, so one instance can resolve several fonts against the
        /// same fallback and workbook.
        /// </summary>
        internal void InitializeFont(IWorkbookFont font)
        {
            this._font = font;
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
            get
            {
                ExcelDefaultableBoolean b = this._font.Bold;

                if (b == ExcelDefaultableBoolean.Default)
                    b = this._fallback.Bold;

                return b;
            }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo ColorInfo
        {
            get
            {
                WorkbookColorInfo info = this._font.ColorInfo;

                if (info == null)
                    info = this._fallback.ColorInfo;

                return info;
            }
            set { throw new NotSupportedException(); }
        }

        public int Height
        {
            get
            {
                int height = this._font.Height;

                // Negative heights mean unset. For example, -1 with a fallback height of 220 gives
                // 220, while 0 is kept.
                if (height < 0)
                    height = this._fallback.Height;

                return height;
            }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Italic
        {
            get
            {
                ExcelDefaultableBoolean i = this._font.Italic;

                if (i == ExcelDefaultableBoolean.Default)
                    i = this._fallback.Italic;

                return i;
            }
            set { throw new NotSupportedException(); }
        }

        public string Name
        {
            get
            {
                string n = this._font.Name;

                if (n == null)
                    n = this._fallback.Name;

                // The mapping applies whichever font supplied the name, including a null from both
                // fonts, which is passed to GetActualFontName as is.
                if (this._workbook != null)
                    n = this._workbook.GetActualFontName(n);

                return n;
            }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Strikeout
        {
            get
            {
                ExcelDefaultableBoolean s = this._font.Strikeout;

                if (s == ExcelDefaultableBoolean.Default)
                    s = this._fallback.Strikeout;

                return s;
            }
            set { throw new NotSupportedException(); }
        }

        public FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
        {
            get
            {
                FontSuperscriptSubscriptStyle s = this._font.SuperscriptSubscriptStyle;

                if (s == FontSuperscriptSubscriptStyle.Default)
                    s = this._fallback.SuperscriptSubscriptStyle;

                return s;
            }
            set { throw new NotSupportedException(); }
        }

        public FontUnderlineStyle UnderlineStyle
        {
            get
            {
                FontUnderlineStyle s = this._font.UnderlineStyle;

                if (s == FontUnderlineStyle.Default)
                    s = this._fallback.UnderlineStyle;

                return s;
            }
            set { throw new NotSupportedException(); }
        }

        public Color Color
        {
            get
            {
                Color c = this._font.Color;

                // Falls back to the fallback font's Color rather than its ColorInfo, so the
                // fallback performs its own color resolution.
                if (c == ColorsInternal.Empty)
                    c = this._fallback.Color;

                return c;
            }
            set { throw new NotSupportedException(); }
        }

        #endregion // IWorkbookFont Properties

        #endregion // Properties
    }
}
