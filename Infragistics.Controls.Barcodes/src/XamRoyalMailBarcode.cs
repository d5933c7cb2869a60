/*
 * Draws a Royal Mail barcode on a grid. Three weighted bar rows sit between top and bottom quiet
 * zones, with an auto-height text row beneath them, and left and right quiet zones of width 5.
 * DrawBarcode lays out all rows first, then adds columns left to right: a start mark, each data
 * character's bars with its letter below, a computed check character, and a stop mark. Bar shapes
 * come from the RoyalMailAlgorithm tables, and ValidateData limits data to the characters those
 * tables accept.
 */
using System.ComponentModel;
using System.Windows;
using Infragistics.Windows.Licensing;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// <see cref="XamRoyalMailBarcode"/> class creates visual data onto which Royal Mail Barcode will be drawn.
    /// <seealso cref="BarcodeVisualData"/>
    /// <seealso cref="GridBarcodeVisualData"/>
    /// </summary>
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("XamRoyalMailBarcode", UltraLicenseAttribute.WpfProductType.Dvtools)]
    [System.Runtime.CompilerServices.WFWidget("UltraRoyalMailBarcode", IsLicensed = true)]
    public class XamRoyalMailBarcode : XamGridBarcode
    {
        #region MEMBERS

        /// <summary>
        /// Registered in the static constructor with a default of true; changing it schedules a new
        /// arrange of the view.
        /// </summary>
        public static readonly DependencyProperty ShowTextProperty;

        private RoyalMailAlgorithm RoyalMailAlgorithm { get; set; }

        #endregion //MEMBERS

        static XamRoyalMailBarcode()
        {
            XamRoyalMailBarcode.ShowTextProperty = DependencyProperty.Register(
                                                        "ShowText", 
                                                        typeof(bool), 
                                                        typeof(XamRoyalMailBarcode), 
                                                        new PropertyMetadata(true, new PropertyChangedCallback(XamRoyalMailBarcode.OnShowTextChanged)));

            // Type-specific defaults of XDimension 0.63 and WidthToHeightRatio 11.0, keeping the
            // inherited callbacks.
            XamRoyalMailBarcode.XDimensionProperty.OverrideMetadata(typeof(XamRoyalMailBarcode), new PropertyMetadata(0.63, new PropertyChangedCallback(XamGridBarcode.OnXDimensionChanged)));
            XamRoyalMailBarcode.WidthToHeightRatioProperty.OverrideMetadata(typeof(XamRoyalMailBarcode), new PropertyMetadata(11.0, new PropertyChangedCallback(XamGridBarcode.OnWidthToHeightRatioChanged)));
        }

        #region CONSTRUCTORS

        public XamRoyalMailBarcode()
        {
            this.RoyalMailAlgorithm = new RoyalMailAlgorithm();
            this.DefaultStyleKey = typeof(XamRoyalMailBarcode);
            // Per-instance quiet-zone widths, which DrawBarcode passes to AddHorizontalQuietZone
            // on both sides.
            this.LeftQuietZoneWidth = 5;
            this.RightQuietZoneWidth = 5;
            Infragistics.Windows.Utilities.ValidateLicense(typeof(XamRoyalMailBarcode), this);
        }

        #endregion //CONSTRUCTORS

        #region METHODS

        protected override void DrawBarcode()
        {
            this.AddVerticalQuietZone(RoyalMailAlgorithm.TopQuietZone);
            // The row count after the top quiet zone is the index of the first bar row. Bar rows
            // are addressed from it, and the text row is CharacterArea + 3.
            int CharacterArea = this.BarcodeGrid.RowsDefinition.Count;
            // Three star rows weighted 3.423, 2.413 and 3.423 hold the bars. Every bar value
            // covers the middle row.
            this.AddRow(3.423, GridUnitType.Star);
            this.AddRow(2.413, GridUnitType.Star);
            this.AddRow(3.423, GridUnitType.Star);
            double fontHeight = this.View.GetResolvedFontHeight();
            // An auto-sized text row below the bars, requested at font height plus two X
            // dimensions.
            this.AddRow(fontHeight + 2 * this.XDimension, GridUnitType.Auto);
            this.AddVerticalQuietZone(RoyalMailAlgorithm.BottomQuietZone);
            this.AddHorizontalQuietZone(this.LeftQuietZoneWidth);
            // The start mark '(' has a single value, giving one spacer column and one bar column.
            this.AddMailCharBars(RoyalMailAlgorithm.RoyalMailChars['('], CharacterArea);
            foreach (char ch in this.Data)
            {
                // The column counts before and after each character bound its text span. Four
                // values add eight columns, so each letter spans 8 columns.
                int startPos = this.BarcodeGrid.ColumnsDefinition.Count;
                AddMailCharBars(RoyalMailAlgorithm.RoyalMailChars[ch], CharacterArea);
                int stopSPos = this.BarcodeGrid.ColumnsDefinition.Count;
                this.AddText(ch.ToString(), startPos, stopSPos - startPos, CharacterArea + 3, 1);
            }
            int start = this.BarcodeGrid.ColumnsDefinition.Count;
            // The check character is computed from Data alone, without the start and stop marks.
            char checksum = RoyalMailAlgorithm.GenerateCheckSum(this.Data);
            AddMailCharBars(RoyalMailAlgorithm.RoyalMailChars[checksum], CharacterArea);
            int stop = this.BarcodeGrid.ColumnsDefinition.Count;
            // Only the check character's text block is kept in TextBlock; the data letters are
            // added without being stored.
            this.TextBlock = this.AddText(checksum.ToString(), start, stop - start, CharacterArea + 3, 1);
            AddMailCharBars(RoyalMailAlgorithm.RoyalMailChars[')'], CharacterArea);
            this.AddHorizontalQuietZone(this.RightQuietZoneWidth);
        }

        protected override bool ValidateData(string data)
        {
            // Base checks plus a whitelist of 0-9 and A-Z, so '(' and ')' cannot appear in data
            // even though they are table keys.
            return base.ValidateData(data) && BarcodeAlgorithm.AreCharsValid(data, RoyalMailAlgorithm.ValidRoyalMailChars);
        }

        protected override string GetDesignTimeFakeData()
        {
            return "ROYALMAIL";
        }

        /// <summary>
        /// Each value adds two columns: a spacer whose cell in the second-to-last row, marked as
        /// the text row, gets a false fill, then a filled bar. Bar rows are offsets from
        /// startBarsRow: 1 covers the middle row only, 2 the top and middle, 3 the middle and
        /// bottom, and 4 all three.
        /// </summary>
        private void AddMailCharBars(byte[] bars, int startBarsRow)
        {
            foreach (int row in bars)
            {
                //add bar place
                this.AddColumns(1);
                FillCell(this.BarcodeGrid.ColumnsDefinition.Count - 1, 1, this.BarcodeGrid.RowsDefinition.Count - 1 - 1 /*bottom text block*/, 1, false);
                switch (row)
                {
                    case 1:
                        this.AddColumns(1);
                        this.FillCell(this.BarcodeGrid.ColumnsDefinition.Count - 1, 1, startBarsRow + 1, 1, true);
                        break;
                    case 2:
                        this.AddColumns(1);
                        this.FillCell(this.BarcodeGrid.ColumnsDefinition.Count - 1, 1, startBarsRow, 2, true);
                        break;
                    case 3:
                        this.AddColumns(1);
                        this.FillCell(this.BarcodeGrid.ColumnsDefinition.Count - 1, 1, startBarsRow + 1, 2, true);
                        break;
                    case 4:
                    // Any value other than 1, 2 or 3 draws a full-height bar across all three bar
                    // rows.
                    default:
                        this.AddColumns(1);
                        this.FillCell(this.BarcodeGrid.ColumnsDefinition.Count - 1, 1, startBarsRow, 3, true);
                        break;
                }
            }
        }

        #endregion //METHODS

        #region PROPERTIES

        public bool ShowText
        {
            get
            {
                return (bool)this.GetValue(ShowTextProperty);
            }
            set
            {
                this.SetValue(ShowTextProperty, value);
            }
        }

        /// <summary>
        /// Invoked when ShowText changes; schedules a new arrange of the view.
        /// </summary>
        private static void OnShowTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamBarcode)d).View.ScheduleArrange();
        }

        #endregion //PROPERTIES
    }
}
