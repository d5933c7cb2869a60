/*
 * Carries the options for producing a cell's display text, and the result of doing so.
 * GetCellTextParameters fixes only the column index at construction, and callers set its other
 * public fields afterwards. GetCellTextResult holds the text together with its numeric value, the
 * format section it was formatted as, a color, flags and padding details.
 */
using Infragistics.Documents.Excel.CalcEngine;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Specifies options for how the cell text is obtained.
    /// </summary>
    internal class GetCellTextParameters
    {
        public readonly short ColumnIndex;
        public PreventTextFormattingTypes PreventTextFormattingTypes;
        public TextFormatMode TextFormatMode;
        public bool? UseCalculatedValues;
        public System.Func<TextMetricsProviderBase> MetricsProviderFactory;
        public ValueFormatterOptions Options;
        public float ScaleFactor;
        public int ReservedSpace;

        public GetCellTextParameters(short columnIndex)
        {
            ColumnIndex = columnIndex;
        }
    }

    internal struct GetCellTextResult
    {
        public string Text;
        public double NumericValue;
        public ValueFormatter.SectionType FormattedAs;
        public string Color;
        public ValueFormatterFlags Flags;
        public int PaddingStart;
        public int PaddingLength;

        public string MeasureText;

        /// <summary>
        /// Sets NumericValue to NaN, FormattedAs to Text and PaddingStart to -1. A default instance
        /// of this struct has 0 and the enum's default value in those fields instead.
        /// </summary>
        public GetCellTextResult(
            string text)
        {
            this.Text = text;
            this.NumericValue = double.NaN;
            this.FormattedAs = ValueFormatter.SectionType.Text;
            this.Color = null;
            this.Flags = ValueFormatterFlags.None;
            this.PaddingStart = -1;
            this.PaddingLength = 0;
            this.MeasureText = null;
        }

        internal bool IsFormattedAsDate { get { return this.FormattedAs == ValueFormatter.SectionType.Date; } }
        internal bool IsFormattedAsNumber { get { return this.FormattedAs == ValueFormatter.SectionType.Number; } }
    }    
}
