/*
 * Adapts FormattedFontBase runs to IRunAdapter so shared text code can read per-run font
 * attributes. Excel defaultable values map to nullable WPF values, where null means "not set" and
 * lets the caller fall back to an inherited value. Font heights are stored in twips and converted
 * to logical pixels, shrunk for subscript and superscript.
 */
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal static partial class SpreadsheetUtilities
    {
        private partial class FormattedFontRunAdapter : IRunAdapter<FormattedFontBase>
        {
            /// <summary>
            /// This is an instance of <see cref="FormattedFontRunAdapter"/>.
            /// </summary>
            internal static readonly IRunAdapter<FormattedFontBase> Instance = new FormattedFontRunAdapter();

            #region IRunAdapter<FormattedFontBase> Members

            /// <summary>
            /// True maps to Italic and False maps to Normal; a default value returns null so the
            /// caller can inherit the style.
            /// </summary>
            public FontStyle? GetFontStyle(FormattedFontBase run)
            {
                FontStyle? fs = null;

                if (run.Italic == ExcelDefaultableBoolean.True)
                    fs = FontStyles.Italic;
                else if (run.Italic == ExcelDefaultableBoolean.False)
                    fs = FontStyles.Normal;

                return fs;
            }

            public FontFamily GetFontFamily(FormattedFontBase run)
            {
                // An empty or null name returns null rather than a lookup.
                return string.IsNullOrEmpty(run.Name) ? null : SpreadsheetUtilities.GetFontFamily(run.Name);
            }

            public ExcelDefaultableBoolean GetStrikeout(FormattedFontBase run)
            {
                return run.Strikeout;
            }

            public FontUnderlineStyle GetUnderlineStyle(FormattedFontBase run)
            {
                return run.UnderlineStyle;
            }

            public FontSuperscriptSubscriptStyle GetSuperscriptSubscriptStyle(FormattedFontBase run)
            {
                return run.SuperscriptSubscriptStyle;
            }

            public double GetFontHeight(FormattedFontBase run)
            {
                // A zero or negative height returns 0; otherwise the height is converted from
                // twips and scaled by GetFontFactor.
                return run.Height > 0 ? ConvertTwipsToLogicalPixels(run.Height) * GetFontFactor(run) : 0;
            }

            public Brush GetForeground(FormattedFontBase run, IWorkbookBrushFactory brushFactory, Workbook workbook)
            {
                Brush brush = null;
                // A run without ColorInfo gets no brush. The workbook argument takes priority,
                // falling back to the run's own workbook.
                if (run.ColorInfo != null)
                    brush = brushFactory.CreateBrush(workbook ?? run.Workbook, run.ColorInfo);

                return brush;
            }

            #endregion //IRunAdapter<FormattedFontBase> Members

            #region GetFontFactor

            /// <summary>
            /// Subscript and superscript both shrink by the shared factor, and every other style
            /// keeps a factor of 1.
            /// </summary>
            private double GetFontFactor(FormattedFontBase run)
            {
                switch (run.SuperscriptSubscriptStyle)
                {
                    case FontSuperscriptSubscriptStyle.Subscript:
                    case FontSuperscriptSubscriptStyle.Superscript:
                        return SubscriptSuperscriptFontFactor;
                }

                return 1;
            }

            #endregion //GetFontFactor
        }

        #region Font stuff

        /// <summary>
        /// Generic so different run types can feed the same font-handling code. Nullable results
        /// signal that an attribute is unset.
        /// </summary>
        internal interface IRunAdapter<T>
        {
            int GetStart(T run);
            int GetLength(T run);
            FontWeight? GetFontWeight(T run);
            FontStyle? GetFontStyle(T run);
            FontFamily GetFontFamily(T run);
            ExcelDefaultableBoolean GetStrikeout(T run);

            FontUnderlineStyle GetUnderlineStyle(T run);
            FontSuperscriptSubscriptStyle GetSuperscriptSubscriptStyle(T run);

            double GetFontHeight(T run);

            Brush GetForeground(T run, IWorkbookBrushFactory brushFactory, Workbook workbook);
        }

        #endregion Font stuff
    }
}
