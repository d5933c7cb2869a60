/*
 * A WPF control that draws a GS1 DataBar barcode as filled cells of a grid. DrawBarcode checks the
 * code type, gets element widths from a lazily created Gs1DataBarEncoder and hands them to
 * DrawBarcodeMatrix. That method adds proportional rows for the type, a text row, quiet-zone
 * columns and one column per module, then fills finder patterns, data and, for stacked types,
 * separator rows built by the separator helpers. The caption under the bars spans the columns
 * added during that draw. Changing CodeType resets quiet zones and the width-to-height ratio
 * before re-arranging, while changing ShowText only schedules an arrange.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Automation.Peers;
using System;
using Windows = Infragistics.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Barcodes
{
    [LicenseProvider(typeof(Infragistics.Windows.Licensing.UltraLicenseProvider))]
	[Infragistics.Windows.Licensing.UltraLicense("XamGs1DataBarBarcode", Infragistics.Windows.Licensing.UltraLicenseAttribute.WpfProductType.Pro)]
    [WFWidget("UltraGs1DataBarBarcode", IsLicensed = true)]
    public class XamGs1DataBarBarcode : XamGridBarcode
    {
        /// <summary>
        /// The encoder is created on first access through the property below and then reused;
        /// DrawBarcode reads its Segments right after calling EncodeRssExtended on it.
        /// </summary>
        private Gs1DataBarEncoder _gs1DataBarEncoder;

        private Gs1DataBarEncoder Gs1DataBarEncoder
        {
            get
            {
                if (_gs1DataBarEncoder == null)
                {
                    _gs1DataBarEncoder = new Gs1DataBarEncoder(SRP);
                }
                return _gs1DataBarEncoder;
            }
        }

		/// <summary>
		/// Identifies the <see cref="ShowText"/> dependency property
		/// </summary>
		/// <remarks>
		/// <para class="body">The identifier for the <see cref="ShowText"/> dependency property.</para>
		/// </remarks>
		/// <seealso cref="ShowText"/>
		public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register("ShowText",
			typeof(bool), typeof(XamGs1DataBarBarcode), new PropertyMetadata(true, OnShowTextChanged));

		/// <summary>
		/// Determines whether a text within the Barcode will be shown.
		/// </summary>
		/// <seealso cref="ShowTextProperty"/>
        public bool ShowText
        {
            get { return (bool)GetValue(ShowTextProperty); }
            set { this.SetValue(ShowTextProperty, value); }
        }

        private static void OnShowTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only View is needed, so the base type is enough for the cast; a ShowText change does
            // not re-encode, it just schedules a new arrange pass.
            XamBarcode barcode = (XamBarcode)d;
            barcode.View.ScheduleArrange();
        }

		/// <summary>
		/// Identifies the <see cref="CodeType"/> dependency property
		/// </summary>
		/// <remarks>
		/// <para class="body">The identifier for the <see cref="CodeType"/> dependency property.</para>
		/// </remarks>
		/// <seealso cref="CodeType"/>
		public static readonly DependencyProperty CodeTypeProperty = DependencyProperty.Register("CodeType",
			typeof(GS1CodeType), typeof(XamGs1DataBarBarcode), new PropertyMetadata(GS1CodeType.Omnidirectional, OnCodeTypeChanged));

		/// <summary>
		/// Gets or sets CodeType which controlls the type/size of the Barcode and the way how the data is encoded.
		/// </summary>
		/// <seealso cref="CodeTypeProperty"/>
#pragma warning disable CS3002 // Return type is not CLS-compliant
		public GS1CodeType CodeType
#pragma warning restore CS3002 // Return type is not CLS-compliant
		{
            get { return (GS1CodeType)this.GetValue(CodeTypeProperty); }
            set { this.SetValue(CodeTypeProperty, value); }
        }

        private static void OnCodeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamGs1DataBarBarcode barcode = (XamGs1DataBarBarcode)d;
            GS1CodeType oldValue = (GS1CodeType)e.OldValue;
            GS1CodeType newValue = (GS1CodeType)e.NewValue;

            barcode.OnCodeTypeChanged(oldValue, newValue);
        }

        /// <summary>
        /// Per-type quiet zones and WidthToHeightRatio are reset before ArrangeBarcode, so the
        /// arrange runs with the new type's values.
        /// </summary>
        private void OnCodeTypeChanged(GS1CodeType oldValue, GS1CodeType newValue)
        {
            SetQueitZonesAndDimensionsValues();
            ArrangeBarcode();
        }

        static XamGs1DataBarBarcode()
        {            
            // The XDimension default is overridden to 0.6 for this control, and
            // OnXDimensionChanged stays as the change callback.
            XDimensionProperty.OverrideMetadata(typeof(XamGs1DataBarBarcode),
                                                new PropertyMetadata(0.6, OnXDimensionChanged));
        }

        public XamGs1DataBarBarcode()
        {
            DefaultStyleKey = typeof(XamGs1DataBarBarcode);
            
            // Sets quiet zones and ratio for the default CodeType, Omnidirectional, which gives a
            // ratio of 33.
            SetQueitZonesAndDimensionsValues();

            // validate license
            Infragistics.Windows.Utilities.ValidateLicense(typeof(XamGs1DataBarBarcode), this);
        }

        protected override bool ValidateData(string data)
        {
            // Base rules run first, and the type-specific checks only narrow them. The
            // Omnidirectional family needs 11 to 13 digits: "12345678901" passes, while
            // "123456789012345" fails on length.
            bool isValid = base.ValidateData(data);

            if (isValid)
            {
                switch (CodeType)
                {
                    case GS1CodeType.Omnidirectional:
                    case GS1CodeType.StackedOmnidirectional:
                    case GS1CodeType.Truncated:
                    case GS1CodeType.Stacked:
                    case GS1CodeType.Limited:
                        // A non-digit only clears isValid here; the length checks below can still
                        // return false first, otherwise the false isValid is returned at the end.
                        isValid = isValid && BarcodeAlgorithm.AreCharsValid(data, "0123456789");
                        if (data.Length != 11 && data.Length != 12 && data.Length != 13)
                        {
                            return false;
                        }
                        if (CodeType == GS1CodeType.Limited)
                        {
                            // Limited also needs a leading 0 or 1, so "212345678901" is rejected.
                            if (!data[0].Equals('0') && !data[0].Equals('1'))
                            {
                                return false;
                            }
                        }
                        break;
                    case GS1CodeType.Expanded:
                    default:
                        // For Expanded and unlisted types, every character must be ASCII, and the
                        // length limit depends on content: 70 when every character is a digit, 40
                        // otherwise.
                        bool isDigits = data.ToCharArray().All(t => Char.IsDigit(t));
                        if (!Gs1DataBarAlgorithm.AreAllAscii(data))
                        {
                            return false;
                        }
                        if (isDigits && data.Length > 70)
                        {
                            return false;
                        }
                        if (!isDigits && data.Length > 40)
                        {
                            return false;
                        }
                        break;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Holds the rows returned by EncodeRssExtended, so that DrawExtendedStackedPattern can
        /// read them by row pair after DrawBarcode.
        /// </summary>
        private byte[][] dblPattern;
        protected override void DrawBarcode()
        {
            string str = Data;
            string checkData;
            // Non-Expanded types show "(01)" plus the data plus its check digit as the caption;
            // Expanded data is shown as entered.
            if (CodeType != GS1CodeType.Expanded)
            {
                // Prepare the barcode data and get the pattern.
                checkData = "(01)" + str + Gs1Helper.GenerateCheckDigit(Data);
            }
            else
            {
                checkData = str;
            }

            byte[] pattern;
            switch (CodeType)
            {
                case GS1CodeType.Omnidirectional:
                case GS1CodeType.StackedOmnidirectional:
                case GS1CodeType.Truncated:
                case GS1CodeType.Stacked:
                    // These four types share one encoding; they differ only in how
                    // DrawBarcodeMatrix lays out rows and separators.
                    pattern = Gs1DataBarEncoder.EncodeRss14(str);
                    break;
                case GS1CodeType.Limited:
                    pattern = Gs1DataBarEncoder.EncodeRssLimited(str);
                    break;
                case GS1CodeType.Expanded:
                    try
                    {
                        dblPattern = Gs1DataBarEncoder.EncodeRssExtended(str);
                        // A null result draws nothing and leaves the grid as it is; an
                        // ArgumentException shows its message and clears the grid.
                        if (dblPattern == null)
                        {
                            return;
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        ErrorMessage(ex.Message);
                        ClearBarcodeGrid();
                        return;
                    }

                    // Combine the separate messages if there are any into pattern array.
                    pattern = new byte[508];
                    // Each stored row holds two segments: a full pair copies 21 entries and a lone
                    // last segment copies 13. With Segments = 5, gg = 0 and 2 copy rows 0 and 1
                    // (42 entries); then gg = 4 equals Segments - 1 and copies 13 entries from row
                    // 2, 55 in all.
                    if (Gs1DataBarEncoder.Segments > 0)
                    {
                        int z = 0;
                        int gg = 0;
                        while (gg < Gs1DataBarEncoder.Segments - 1)
                        {
                            for (int l = 0; l < 21; l++)
                            {
                                pattern[z++] = dblPattern[gg / 2][l];
                            }
                            gg += 2;
                        }

                        if (gg == Gs1DataBarEncoder.Segments - 1)
                        {
                            for (int l = 0; l < 13; l++)
                            {
                                pattern[z++] = dblPattern[gg / 2][l];
                            }
                        }

                        // The 508-entry buffer holds zeros after the copied widths, and
                        // CompactData cuts at the first zero, keeping just the copied ones.
                        pattern = CompactData(pattern);
                    }
                    break;
                default:
                    // Any other CodeType marks the control invalid and draws nothing.
                    IsValid = false;
                    return;
            }

            // Counting columns before and after lets the caption span exactly the columns this
            // draw added, quiet zones included. It goes on the last row, the Auto text row that
            // DrawBarcodeMatrix appends.
            int columnsCountBeforeDrowingBarcode = BarcodeGrid.ColumnsDefinition.Count;
            DrawBarcodeMatrix(pattern);
            int columnsCountAfterDrowingBarcode = BarcodeGrid.ColumnsDefinition.Count;

            TextBlock = AddText(checkData, columnsCountBeforeDrowingBarcode,
                                columnsCountAfterDrowingBarcode - columnsCountBeforeDrowingBarcode,
                                BarcodeGrid.RowsDefinition.Count - 1, 1);
        }

        protected override string GetDesignTimeFakeData()
        {
            return "123456789012";
        }

        /// <summary>
        /// Bar rows are star-sized: single-row types use WidthToHeightRatio, Stacked uses 5:1:7 for
        /// top, separator and bottom, and StackedOmnidirectional uses 33:1:1:1:33 with three
        /// separator rows. The text row is added after these, which DrawBarcode and
        /// DrawStackedPattern rely on when they address rows from the end.
        /// </summary>
        private void DrawBarcodeMatrix(byte[] dataPattern)
        {
            switch (CodeType)
            {
                case GS1CodeType.Omnidirectional:
                case GS1CodeType.Expanded:
                case GS1CodeType.Truncated:
                case GS1CodeType.Limited:
                    AddRow(WidthToHeightRatio, GridUnitType.Star);
                    break;
                case GS1CodeType.Stacked:
                    AddRow(5, GridUnitType.Star);
                    AddRow(1, GridUnitType.Star);
                    AddRow(7, GridUnitType.Star);
                    break;
                case GS1CodeType.StackedOmnidirectional:
                    AddRow(33, GridUnitType.Star);
                    AddRow(1, GridUnitType.Star);//lineseparatorpattern
                    AddRow(1, GridUnitType.Star);
                    AddRow(1, GridUnitType.Star);
                    AddRow(33, GridUnitType.Star);
                    break;
            }

            double textRowMaxHeight = View.GetResolvedFontHeight();

            // The Auto row is sized from the font height plus one XDimension above and one below.
            AddRow(textRowMaxHeight + 2 * XDimension, GridUnitType.Auto);
            // Quiet-zone columns bracket the pattern columns, and the order of these three steps
            // sets the left-to-right order.
            AddHorizontalQuietZone(LeftQuietZoneWidth);
            switch (CodeType)
            {
                case GS1CodeType.Omnidirectional:
                case GS1CodeType.Expanded:
                case GS1CodeType.Truncated:
                case GS1CodeType.Limited:
                    DrawPattern(dataPattern);
                    break;
                case GS1CodeType.Stacked:
                    DrawStackedPattern(dataPattern);
                    break;
                case GS1CodeType.StackedOmnidirectional:
                    DrawStackedOmnidirectionalPattern(dataPattern);
                    break;
            }
            AddHorizontalQuietZone(RightQuietZoneWidth);
        }

        /// <summary>
        /// Draws Expanded data as stacked rows, where each row of bars joins one pair of dblPattern
        /// entries. The first row is drawn module by module after a margin column and a quiet-zone
        /// column. Each later row gets separator rows and finder patterns.
        /// </summary>
        private void DrawExtendedStackedPattern(byte[] dataPattern)
        {
            int compactColumnIndex = BarcodeGrid.ColumnsDefinition.Count;
            
            // Compact the data
            byte[][] compactData = new byte[Gs1DataBarEncoder.ExpandedStackedRows][];
            for (int i = 0; i < Gs1DataBarEncoder.ExpandedStackedRows; i++)
            {
                // Each row joins two segments, top then bottom, after CompactData removes their
                // zero padding.
                byte[] topPattern = CompactData(dblPattern[2 * i]);
                byte[] bottomPattern = CompactData(dblPattern[2 * i + 1]);
                int resultLength = topPattern.Length + bottomPattern.Length;
                compactData[i] = new byte[resultLength];
                for (int j = 0; j < topPattern.Length; j++)
                {
                    compactData[i][j] = topPattern[j];
                }
                for (int j = 0; j < bottomPattern.Length; j++)
                {
                    compactData[i][topPattern.Length + j] = bottomPattern[j];
                }
            }

            // The barcode will be built line by line
            AddColumns(1); // left standard margin space
            AddColumns(1); // left quiet zone
            FillCell(BarcodeGrid.ColumnsDefinition.Count, 1, 0, 1, true);

            // Draw left finder pattern and data characters
            bool isWhite = false;
            // Each width w adds w one-module columns; elements alternate starting with isWhite
            // false, and FillCell is called only for columns of the isWhite elements.
            foreach (int i in compactData[0])
            {
                for (int j = 0; j < i; j++)
                {
                    if (isWhite)
                    {
                        AddColumns(1);
                        FillCell(BarcodeGrid.ColumnsDefinition.Count, 1, 0, 1, true);
                    }
                    else
                    {
                        AddColumns(1);
                    }
                }
                isWhite = !isWhite;
            }

            // Draw right finder pattern
            int rightFinderColStart = BarcodeGrid.ColumnsDefinition.Count;
            // Two more one-module columns continue the alternation where the right finder begins.
            for (int i = 0; i < 2; i++)
            {
                if (isWhite)
                {
                    AddColumns(1);
                    FillCell(BarcodeGrid.ColumnsDefinition.Count, 1, 0, 1, true);
                }
                else
                {
                    AddColumns(1);
                }
                isWhite = !isWhite;
            }

            for (int i = 1; i < Gs1DataBarEncoder.ExpandedStackedRows; i++)
            {
                // j = 4i - 3 gives the first separator row of stacked row i (i = 1 gives 1, i = 2
                // gives 5); three separator rows come before the bar row at j + 3.
                int j = i + (i - 1) * 3;

                bool firstPatternIsWhite;
                int secondPatternStartCol;

                // Segments % 4 chooses the placement: remainders up to 2 start the second finder
                // one column right of compactColumnIndex with a non-white first element, and other
                // remainders start it at compactColumnIndex with a white one.
                if ((Gs1DataBarEncoder.Segments % 4) <= 2)
                {
                    // Draw the second finder patern from the end of separator pattern                    
                    secondPatternStartCol = compactColumnIndex + 1;
                    firstPatternIsWhite = false;
                }
                else
                {
                    // Draw the second finder patern by overlapping the last data character with black guard bar                    
                    secondPatternStartCol = compactColumnIndex;
                    firstPatternIsWhite = true;
                }

                // Fill separator pattern
                FillSeparatorPattern(dataPattern, compactData[i - 1], compactData[i], compactColumnIndex, secondPatternStartCol, j);

                // Draw second (left) finder pattern                
                j += 3;
                FillBars(Gs1DataBarAlgorithm.FinderPattern, firstPatternIsWhite, j, 1, secondPatternStartCol);
                // The row's data starts two columns after the finder's start column.
                FillBars(compactData[i], firstPatternIsWhite, j, 1, secondPatternStartCol + 2);

                // On the last row, the right finder moves to that row's module count plus 2 plus
                // the left quiet-zone width; earlier rows keep the first row's position.
                rightFinderColStart = i == Gs1DataBarEncoder.ExpandedStackedRows - 1 ? GetColumnsNumber(compactData[i]) + 2 + LeftQuietZoneWidth : rightFinderColStart;
                // The colour flag stays white only when the start column is even.
                firstPatternIsWhite = (rightFinderColStart % 2 == 0) & firstPatternIsWhite;
                FillBars(Gs1DataBarAlgorithm.FinderPattern, firstPatternIsWhite, j, 1, rightFinderColStart);
            }
        }

	    private static int GetColumnsNumber(byte[] patternArray)
	    {
	        // Returns the module count of a width array: {1, 3, 2} gives 6.
	        return patternArray.Sum(weight => weight);
	    }

	    private void DrawStackedOmnidirectionalPattern(byte[] dataPattern)
        {
            // Reuses the plain stacked drawing; StackedOmnidirectional differs through its row
            // layout and the three-row branch of FillSeparatorPattern.
            DrawStackedPattern(dataPattern);            
        }

        /// <summary>
        /// Splits the widths in half: the top row gets the first half and the bottom row the
        /// second, and with an odd length the last element is dropped. The top row is drawn as left
        /// finder, data module columns, then right finder. The separator goes to row 1, and the
        /// bottom row goes to the second-to-last grid row, starting where the top row started.
        /// </summary>
        private void DrawStackedPattern(byte[] dataPattern)
        {
            int compactColumnIndex = BarcodeGrid.ColumnsDefinition.Count;

            int numDataChars = dataPattern.Length / 2;
            byte[] topPattern = new byte[numDataChars];
            byte[] bottomPattern = new byte[numDataChars];

            for (int i = 0; i < numDataChars; i++)
            {
                topPattern[i] = dataPattern[i];
                bottomPattern[i] = dataPattern[numDataChars + i];
            }

            int leftFinderColumnStart = BarcodeGrid.ColumnsDefinition.Count;
            AddColumns(2);
            FillBars(Gs1DataBarAlgorithm.FinderPattern, false, 0, 1, leftFinderColumnStart);

            bool isWhite = false;
            foreach (int i in topPattern)
            {
                for (int j = 0; j < i; j++)
                {
                    // The variable is reused here to hold the index of the column being added, for
                    // FillCell.
                    leftFinderColumnStart = BarcodeGrid.ColumnsDefinition.Count;
                    if (isWhite)
                    {
                        AddColumns(1);
                        FillCell(leftFinderColumnStart, 1, 0, 1, true);
                    }
                    else
                    {
                        AddColumns(1);
                    }
                }
                isWhite = !isWhite;
            }

            // Draw right finder pattern 
            int rightFinderColumnStart = BarcodeGrid.ColumnsDefinition.Count;
            leftFinderColumnStart = BarcodeGrid.ColumnsDefinition.Count;
            AddColumns(2);
            FillBars(Gs1DataBarAlgorithm.FinderPattern, true, 0, 1, leftFinderColumnStart);

            FillSeparatorPattern(dataPattern, topPattern, bottomPattern, 
                compactColumnIndex,
                compactColumnIndex,
                1
                );

            // The last grid row is the text row, so the bottom bars go one row above it.
            int lastRow = BarcodeGrid.RowsDefinition.Count - 2;
            FillBars(Gs1DataBarAlgorithm.FinderPattern, true, lastRow, 1, compactColumnIndex);
            // Bottom data starts two columns after the finder, and its first colour flips when
            // each half has an odd number of elements.
            FillBars(bottomPattern, numDataChars % 2 != 0, lastRow, 1, compactColumnIndex + 2);
            FillBars(Gs1DataBarAlgorithm.FinderPattern, false, lastRow, 1, rightFinderColumnStart);
        }

        // AddHorizontalQuietZones MUST be called out side of this method because we need to insert QZ(ex. white space) with top data before bottom.
        private void DrawPattern(byte[] dataPattern)
        {
            //Construct left finder pattern
            int columnStart = BarcodeGrid.ColumnsDefinition.Count;
            AddBarsColumns(Gs1DataBarAlgorithm.FinderPattern);
            FillBars(Gs1DataBarAlgorithm.FinderPattern, false, 0, 1, columnStart);
            //Construct the data part
            columnStart = BarcodeGrid.ColumnsDefinition.Count;
            AddBarsColumns(dataPattern);
            FillBars(dataPattern, false, 0, 1, columnStart);
            // Construct the right finder pattern
            columnStart = BarcodeGrid.ColumnsDefinition.Count;
            AddBarsColumns(Gs1DataBarAlgorithm.FinderPattern);
            // With an odd number of data elements the right finder's first flag is true, with an
            // even number false, so colours keep alternating from the data into the finder.
            FillBars(Gs1DataBarAlgorithm.FinderPattern, dataPattern.Length % 2 != 0, 0, 1, columnStart);
        }

        /// <summary>
        /// Returns the widths before the first zero: {3, 1, 2, 0, 0} gives {3, 1, 2}. Null gives an
        /// empty array, and an array without zeros is copied whole.
        /// </summary>
        private static byte[] CompactData(byte[] dataPattern)
        {
            if (dataPattern == null)
            {
                return new byte[0];
            }
            int index = 0;
            for (; index < dataPattern.Length; index++)
            {
                if (dataPattern[index] == 0)
                {
                    break;
                }
            }
            byte[] compactedPattern = new byte[index];
            for (int i = 0; i < index; i++)
            {
                compactedPattern[i] = dataPattern[i];
            }
            return compactedPattern;
        }

        /// <summary>
        /// StackedOmnidirectional fills three rows from startRow: a separator derived from the
        /// upper row, a guard row of one 5-wide element followed by 1-wide ones, and a separator
        /// from the lower row starting at startColSecondPattern. Stacked fills only row 1, from the
        /// whole dataPattern; other types add nothing.
        /// </summary>
        private void FillSeparatorPattern(byte[] dataPattern, byte[] upRowPattern, byte[] lowerRowPattern, 
            int startColFirstPattern, int startColSecondPattern, int startRow)
        {
            switch (CodeType)
            {
                case GS1CodeType.StackedOmnidirectional:
                    // The guard array has one entry per grid column minus two, more widths than
                    // fit; FixGuardBarsOfSeparatorPattern cuts it to the columns that do fit.
                    byte[] topGuardPattern = new byte[BarcodeGrid.ColumnsDefinition.Count - 2];
                    topGuardPattern[0] = 5;
                    for (int i = 1; i < BarcodeGrid.ColumnsDefinition.Count - 2; i++)
                    {
                        topGuardPattern[i] = 1;
                    }
                    FillBars(GetStackedOmnidirectionalSeparatorPattern(upRowPattern, true), false, startRow,      1, startColFirstPattern);
                    FillBars(FixGuardBarsOfSeparatorPattern(topGuardPattern),               false, startRow + 1,  1, startColFirstPattern);
                    FillBars(GetStackedOmnidirectionalSeparatorPattern(lowerRowPattern,false), false, startRow + 2,  1, startColSecondPattern);
                    break;
                case GS1CodeType.Stacked:
                    FillBars(GetStackedSeparatorPattern(dataPattern), false, 1, 1, startColFirstPattern);
                    break;
            }
        }

        /// <summary>
        /// Builds a separator row's widths from one bar row's widths. For the leading guard, widths
        /// are added to 2 until more than 4 columns are counted; if rightFinderOffset is odd with
        /// isFirstBarWhite, or even without it, the guard becomes 4 plus the remainder, otherwise
        /// one merged element. For example, {3, 2, ...} gives 2 + 3 = 5 and offset 1, so a white
        /// first bar yields {4, 1, ...}.
        /// </summary>
        private byte[] GetStackedOmnidirectionalSeparatorPattern(byte[] pattern, bool isFirstBarWhite)
        {
            const int Width = 2 + 2;
            byte[] fullPattern = new byte[50];

            int rightFinderOffset = 0;
            int columnCount = 2;
            while (columnCount <= Width)
            {
                columnCount += pattern[rightFinderOffset];
                rightFinderOffset++;
            }

            int i;
            if (isFirstBarWhite && (rightFinderOffset & 1) == 1 || !isFirstBarWhite && (rightFinderOffset & 1) == 0)
            {
                fullPattern[0] = Width;
                fullPattern[1] = (byte)(columnCount - Width);
                i = 2;
            }
            else
            {
                fullPattern[0] = (byte)columnCount;
                i = 1;
            }
            int j = 0;
            // Widths are copied one by one, but a triple summing to 13 is handled specially. At
            // odd positions its outer elements are expanded into runs of 1-wide elements; at even
            // positions the following element is expanded, or replaced by a fixed run when it is 1
            // wide.
            while (j < pattern.Length && i < pattern.Length)
            {
                fullPattern[i] = pattern[j];
                if (j + 3 < pattern.Length)
                {
                    if (pattern[j] + pattern[j + 1] + pattern[j + 2] == 13)
                    {
                        if ((i & 1) == 1) // merge bars
                        {
                            int k = 0;
                            while (k < pattern[j])
                            {
                                fullPattern[i + k] = 1;
                                k++;
                            }
                            i += k - 1;
                            // An even run length ends on the starting colour, so the next width is
                            // added to the last 1; an odd length lets the next width start a new
                            // element.
                            if ((k & 1) == 0)
                            {
                                j++;
                                fullPattern[i] += pattern[j];
                            }
                            else
                            {
                                j++;
                                i++;
                                fullPattern[i] = pattern[j];
                            }
                            j++;
                            i++;
                            k = 0;
                            while (k < pattern[j])
                            {
                                fullPattern[i + k] = 1;
                                k++;
                            }
                            i += k - 1;
                            if ((k & 1) == 0)
                            {
                                j++;
                                fullPattern[i] += pattern[j];
                            }
                            else
                            {
                                j++;
                                i++;
                                fullPattern[i] = pattern[j];
                            }
                        }
                        else // preappend separator pattern
                        {
                            j++;
                            if (pattern[j] > 1)
                            {
                                i++;
                                int k = 0;
                                while (k < pattern[j])
                                {
                                    fullPattern[i + k] = 1;
                                    k++;
                                }
                                i += k - 1;
                                if ((k & 1) == 0)
                                {
                                    j++;
                                    fullPattern[i] += pattern[j];
                                }
                                else
                                {
                                    j++;
                                    i++;
                                    fullPattern[i] = pattern[j];
                                }
                            }
                            else
                            {
                                j++;
                                fullPattern[i] = 10;
                                fullPattern[i + 1] = 1;
                                fullPattern[i + 2] = 2;
                                i += 2;
                            }
                        }
                    }
                }
                j++;
                i++;
            }
            // The trailing guard mirrors the leading one: widths are summed back from the end
            // until more than 4 columns are counted, then written as the remainder followed by 4,
            // or as one merged element, depending on index parity.
            columnCount = 2;
            i--;
            while (columnCount <= Width)
            {
                columnCount += fullPattern[i];
                i--;
            }

            if ((i & 1) == 0)
            {
                i += 2;
                fullPattern[i - 1] = (byte)(columnCount - Width);
                fullPattern[i] = Width;
            }
            else
            {
                i++;
                fullPattern[i] = (byte)columnCount;
            }
            // The result is cut to the columns that fit in the grid.
            return FixGuardBarsOfSeparatorPattern(fullPattern);
        }


        private byte[] GetStackedSeparatorPattern(byte[] pattern)
        {
            byte[] fullPattern = GetFullSeparatorPattern(pattern);
            return FixGuardBarsOfSeparatorPattern(fullPattern);
        }

        /// <summary>
        /// Keeps widths while their running total stays within the column count minus two, and
        /// stops at the first zero. For a 10-column grid and {4, 3, 2}, the totals are 4 and 7,
        /// then 9 exceeds 8, so the result is {4, 3}.
        /// </summary>
        private byte[] FixGuardBarsOfSeparatorPattern(byte[] originalSeparatorPattern)
        {
            int columnCount = 0;
            int j;
            for (j = 0; originalSeparatorPattern.Length != j; j++)
            {
                columnCount += originalSeparatorPattern[j];
                if (columnCount > BarcodeGrid.ColumnsDefinition.Count - 2)
                {
                    break;
                }
                if (originalSeparatorPattern[j] == 0)
                {
                    break;
                }
            }
            byte[] cutSeparatorPattern = new byte[j];
            for (j = 0; j < cutSeparatorPattern.Length; j++)
            {
                cutSeparatorPattern[j] = originalSeparatorPattern[j];
            }
            return cutSeparatorPattern;
        }

        /// <summary>
        /// Combines the top half (from element 0) and bottom half (from element 21) of a stacked
        /// pattern module by module over 46 modules. ptr1 and ptr2 count the modules left in each
        /// current element. When the two element indices differ by an odd number, a 1-wide element
        /// is written; otherwise the module lengthens a run held in prev, which is flushed so each
        /// stored width keeps the parity of its index.
        /// </summary>
        private static byte[] GetFullSeparatorPattern(byte[] pattern)
        {
            const int Width = 2 + 2;
            byte[] intermediatePattern = new byte[50];

            // Init first element of pattern
            intermediatePattern[1] = intermediatePattern[0] = 1;

            // Merge up and down separator patterns
            int index1 = 0;
            int index2 = 21;
            int index3 = 2;

            int ptr1 = 0, ptr2 = 0;
            byte prev = 0;
            // Write source patterns to the same pattern 
            // with merging and cutting one elements
            for (int i = 0; i < 46; i++)
            {
                if (ptr1 == 0)
                {
                    ptr1 = pattern[index1++];
                }
                if (ptr2 == 0)
                {
                    ptr2 = pattern[index2++];
                }

                if ((index1 - index2 & 1) == 1)
                {
                    if (prev > 0)
                    {
                        intermediatePattern[index3++] = prev;
                        prev = 0;
                    }

                    intermediatePattern[index3++] = 1;
                }
                else
                {
                    if (prev == 0)
                    {
                        if ((index1 - index3 & 1) == 0)
                        {
                            prev = 1;
                        }
                        else
                        {
                            index3--;
                            prev = 2;
                        }
                    }
                    else
                    {
                        //We should match index of deleting element with parity of original index of element
                        if ((index1 - index3 & 1) == 1)
                        {
                            intermediatePattern[index3++] = prev;
                            prev = 1;
                        }
                        else
                        {
                            prev++;
                        }
                    }
                }
                ptr1--;
                ptr2--;
            }
            // Close the pattern with the last pair of elements
            intermediatePattern[index3 + 1] = intermediatePattern[index3] = 1;

            //Fix Left Bar Guard
            byte columnCount = 0;
            int j = 0;
            // For the left guard, widths are summed until more than 4 columns are counted; an even
            // count of consumed widths gives 4 plus the remainder, an odd count one element. The
            // remaining widths are then shifted to follow it.
            while (columnCount <= Width)
            {
                columnCount += intermediatePattern.ElementAt(j);

                j++;
            }

            int k;
            if ((j & 1) == 0)
            {
                intermediatePattern.SetValue((byte)Width, 0);
                intermediatePattern.SetValue((byte)(columnCount - Width), 1);
                k = 2;
            }
            else
            {
                intermediatePattern.SetValue(columnCount, 0);
                k = 1;
            }

            // Shift the remaining elements after the guard
            while (j < index3 + 2)
            {
                intermediatePattern[k] = intermediatePattern[j];
                j++;
                k++;
            }

            //Fix Right Bar Guard
            k--;
            columnCount = 0;
            // The right guard is fixed the same way, working back from the end of the merged
            // widths.
            while (columnCount <= Width)
            {
                columnCount += intermediatePattern[k];
                k--;
            }

            if ((k & 1) == 0)
            {
                k += 2;
                intermediatePattern.SetValue((byte)(columnCount - Width), k - 1);
                intermediatePattern.SetValue((byte)Width, k);
            }
            else
            {
                k++;
                intermediatePattern.SetValue(columnCount, k);
            }
            return intermediatePattern;
        }

        private void SetQueitZonesAndDimensionsValues()
        {
            // Every type gets quiet zones of one unit on each side, and the ratio is chosen per
            // type; Truncated falls to the default of 13.
            LeftQuietZoneWidth = 1;
            RightQuietZoneWidth = 1;

            switch (CodeType)
            {
                case GS1CodeType.Expanded:
                    WidthToHeightRatio = 34d;
                    break;
                case GS1CodeType.Limited:
                    WidthToHeightRatio = 10d;
                    break;
                case GS1CodeType.Omnidirectional:
                    WidthToHeightRatio = 33d;
                    break;
                case GS1CodeType.Stacked:
                    WidthToHeightRatio = 13d;
                    break;
                case GS1CodeType.StackedOmnidirectional:
                    WidthToHeightRatio = 69d;
                    break;
                default:
                    WidthToHeightRatio = 13d;                    
                    break;
            }
        }
    }
}
